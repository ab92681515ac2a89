namespace IXNETEC
{
    /// <summary>
    /// Each field holds a lowercase snake_case key naming one group of parameter values, such as
    /// tray types or adjust statuses. Every caller reads these same strings, so editing a value
    /// changes the key all of them use. The fields are static and not readonly, so any code can
    /// reassign them at runtime, and the new value is then seen everywhere in the process.
    /// </summary>
    public static class ParameterType
    {
        /// <summary>
        /// ลักษณะถาด
        /// </summary>
        public static string TRAY_TYPE = "tray_type";
        /// <summary>
        /// ชนิดวัสดุ
        /// </summary>
        public static string MATERIAL_TYPE = "material_type";
        /// <summary>
        /// นำเข้า/ส่งออก
        /// </summary>
        public static string IN_OUT_TYPE = "in_out_type";
        /// <summary>
        /// ประเภทหน่วยงาน
        /// </summary>
        public static string CLIENT_TYPE = "client_type";
        /// <summary>
        /// ระดับของหน่วยงาน
        /// </summary>
        public static string CLIENT_LEVEL = "client_level";
        /// <summary>
        /// ที่มา-ที่ไป
        /// </summary>
        public static string SOURCE_TARGET = "source_target";
        /// <summary>
        /// สถานะการสั่งงาน
        /// </summary>
        public static string MISSION_STATUS = "mission_status";
        /// <summary>
        /// สถานะการส่งถาด
        /// </summary>
        public static string RETURN_STATUS = "return_status";
        /// <summary>
        /// ส่ง-คืน
        /// </summary>
        public static string SEND_RETURN = "send_return";
        /// <summary>
        /// ชนิดการขอซื้อ
        /// </summary>
        public static string PURCHASE_TYPE = "purchase_type";
        /// <summary>
        /// ชนิดการเบิกใช้
        /// </summary>
        public static string CONSUME_TYPE = "consume_type";
        /// <summary>
        /// วิธีเบิกใช้
        /// </summary>
        public static string CONSUME_METHOD = "consume_method";
        /// <summary>
        /// สถานะการเบิกใช้
        /// </summary>
        public static string CONSUME_STATUS = "consume_status";
        /// <summary>
        /// สาเหตุการปรับจำนวน
        /// </summary>
        public static string ADJUST_CAUSE = "adjust_cause";
        /// <summary>
        /// ชนิดการปรับจำนวน
        /// </summary>
        public static string ADJUST_TYPE = "adjust_type";
        /// <summary>
        /// วิธีการปรับจำนวน
        /// </summary>
        public static string ADJUST_METHOD = "adjust_method";
        /// <summary>
        /// สถานะการปรับจำนวน
        /// </summary>
        public static string ADJUST_STATUS = "adjust_status";
        /// <summary>
        /// สถานะการตรวจนับ
        /// </summary>
        public static string CHECK_STATUS = "check_status";
    }
}
