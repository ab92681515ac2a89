/*
 * Holds a fixed set of string keys, one per named category, that the rest of the program can
 * reference by name instead of repeating the literal text. Each value is its field's name in lower
 * case, e.g. MEMBER_TYPE holds "member_type".
 */
namespace BrineLin
{
    /// <summary>
    /// The class is static, so it cannot be instantiated and keys are read as ParameterType.NAME.
    /// The fields are static rather than const, so callers read them at run time instead of
    /// compiling the text into their own code.
    /// </summary>
    public static class ParameterType
    {
        /// <summary>
        /// Keep each new key in the same pattern: upper-case field name, identical lower-case
        /// snake_case value.
        /// </summary>
        public static string SYSTEM_LANGUAGE = "system_language";
        public static string MEMBER_TYPE = "member_type";
        public static string MEMBER_LEVEL = "member_level";
        public static string RELATION_TYPE = "relation_type";
        public static string REGISTERED_METHOD = "registered_method";
        public static string MARRIAGE_STATUS = "marriage_status";
        public static string EDUCATION_LEVEL = "education_level";
        public static string ENTERPRISE_PROPERTY = "enterprise_property";
        public static string BUSINESS_TYPE = "business_type";
        public static string ACTIVE_TYPE = "active_type";
        public static string APPROVE_STATUS = "approve_status";
        public static string PROFILE_OPEN_TYPE = "profile_open_type";
        public static string LOGIN_METHOD = "login_method";
        public static string INFO_TYPE = "info_type";
        public static string CARGO_TYPE = "cargo_type";
        public static string CARRY_TYPE = "carry_type";
        public static string QUOTE_METHOD = "quote_method";
        /// <summary>
        /// The vehicle, container and transport keys come next, followed by message, account and
        /// payment keys.
        /// </summary>
        public static string VEHICLE_BELONG = "vehicle_belong";
        public static string VEHICLE_TYPE = "vehicle_type";
        public static string VEHICLE_MODEL = "vehicle_model";
        public static string VEHICLE_STATUS = "vehicle_status";
        public static string CONTAINER_TYPE = "container_type";
        public static string CONTAINER_SIZE = "container_size";
        public static string CONTAINER_STATUS = "container_status";
        public static string BOXCAR_TYPE = "boxcar_type";
        public static string TRANSPORT_TYPE = "transport_type";
        public static string LINE_TYPE = "line_type";
        public static string MESSAGE_TYPE = "message_type";
        public static string TRANSMIT_TYPE = "transmit_type";
        public static string ACCOUNT_TYPE = "account_type";
        public static string ACCOUNT_ITEM = "account_item";
        public static string PAY_METHOD = "pay_method";
	    public static string CAPITAL_STATUS = "capital_status";
    }
}
