namespace IXNETEC
{
    /// <summary>
    /// คลาสข้อมูลของ User ใน IXNETEC
    /// </summary>
    public class IXNETECUser
    {
        /// <summary>
        /// รหัสของโครงการ
        /// </summary>
        public string ProjectCode;
        /// <summary>
        /// ประเภทของหน่วยงาน
        /// </summary>
        public string CompanyType;
        /// <summary>
        /// รหัสของหน่วยงาน
        /// </summary>
        public string CompanyCode;
        /// <summary>
        /// ชื่อหน่วยงาน
        /// </summary>
        public string CompanyName;
        /// <summary>
        /// ชื่อเต็มของหน่วยงาน
        /// </summary>
        public string CompanyFullName;
        /// <summary>
        /// รหัสของผู้ใช้งาน
        /// </summary>
        public string UserCode;
        /// <summary>
        /// ชื่อของผู้ใช้งาน
        /// </summary>
        public string UserName;
        /// <summary>
        /// รหัสผ่าน
        /// </summary>
        public string UserPassword;
        /// <summary>
        /// ระดับ Admin
        /// </summary>
        public int AdminFlag;
    }
}
