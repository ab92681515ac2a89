/*
 * Defines three plain data holders with public fields and no behaviour: a user record, a member
 * record, and system and company details. None of them validates or converts the values it
 * carries.
 */
namespace BrineLin
{
	public class User
	{
		public int UserID;
		public string GroupCode;
		public int AdminFlag;
		public string UserCode;
		public string UserPassword;
		public string UserName;
		public string UserEmail;
		public string LoginMAC;
		public string LoginIP;
		/// <summary>
		/// Login and logoff times are held as strings, so no date format is enforced here.
		/// </summary>
		public string LoginDatetime;
		public string LogoffDatetime;
		public bool IsAccountLocked;

		public User()
		{
		}
	}

    /// <summary>
    /// Every string field starts as string.Empty, so reading one before assignment gives an empty
    /// string, whereas string fields of User and SystemInformation start as null.
    /// </summary>
    public class Member
    {
        public string MemberType = string.Empty;
        public string MemberID = string.Empty;
        public string MemberPassword = string.Empty;
        public string MemberName = string.Empty;
        public string ProfileCompleteFlag = string.Empty;
        public string ActiveFlag = string.Empty;
        public string ContactPerson = string.Empty;
        public string ContactTel = string.Empty;
        public string ContactMobile = string.Empty;
        public string ContactEmail = string.Empty;
        public string LoginIP = string.Empty;
        public string LoginDatetime = string.Empty;
    }

	/// <summary>
	/// With no constructor declared, the compiler supplies a default one, leaving every field null
	/// until set.
	/// </summary>
	public class SystemInformation
	{
		public string SystemServer;
		public string SystemName;
		public string SystemClient;
		public string SystemVersion;
		public string SystemWebSite;
		public string RegistryKey;
		public string CompanyName;
		public string CompanyAddress;
		public string CompanyPostcode;
		public string CompanyTel;
		public string CompanyFax;
		public string CompanyURL;
	}
}
