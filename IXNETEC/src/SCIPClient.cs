namespace IXNETEC
{
    /// <summary>
    /// คลาสข้อมูลของ PSIP Client ที่เป็นคนเรียก Web Service
    /// </summary>
    public class SCIPClient
    {
        /// <summary>
        /// รหัสประเภทหน่วยงาน
        /// </summary>
        public string ClientType;
        /// <summary>
        /// รหัสของหน่วยงาน
        /// </summary>
        public string ClientCode;
        /// <summary>
        /// ชื่อของหน่วยงาน
        /// </summary>
        public string ClientName;
        /// <summary>
        /// รหัสผ่านของหน่วยงาน (กรณีมีการเปิดให้ Login)
        /// </summary>
        public string ClientPassword;
        /// <summary>
        /// ระดับของ Client: ยิ่งน้อยยิ่งเป็น Client ระดับสูง ตัวอย่างเช่น ระดับ 0 จะเป็น Client ที่ใช้ Web Service นี้ ส่วนระดับ 1 จะเป็น Client ที่ใช้ระบบจริง
        /// </summary>
        public int ClientLevel;
        /// <summary>
        /// หมายเลข Mac Address ก่อนที่ Login
        /// </summary>
        public string LoginMAC;
        /// <summary>
        /// หมายเลข Mac Address หลังจาก Login: ควรจะต้องเท่ากับ LoginMAC เวลาที่มีการใช้เครื่องจะได้เป็นคนเดียวกัน
        /// </summary>
        public string CurrentMAC;
    }
}
