using BrineLin;
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace IXNETEC
{
    /// <summary>
    /// คลาสที่ใช้ติดต่อกับ Web Services - เป็น Class หลักของระบบ 
    /// ถ้าจะติดต่อกับ Web Services ต้องเรียกใช้งานผ่าน Class นี้เท่านั้น
    /// </summary>
    public class DataLayer
    {
        #region Constant declaration
        /// <summary>
        /// ชื่อ Log Text File ของระบบ
        /// </summary>
        const string LOG_NAME = "log_ixnetec";
        /// <summary>
        /// ชื่อ Event Source ของระบบ
        /// </summary>
        const string EVENT_SOURCE = "event_ixnetec";
        /// <summary>
        /// ค่า Timeout ของ Web Services
        /// </summary>
        const int TIMEOUT_INTERVAL = 30000;
        #endregion

        #region Variable declaration
        /// <summary>
        /// ตารางข้อมูลความสัมพันธ์ระหว่างหน่วยงาน ว่าใครจะติดต่อกับใครได้บ้าง
        /// </summary>
        public DataTable DTClientRelation;
        /// <summary>
        /// ข้อมูลของ Client
        /// </summary>
        public SCIPClient CurrentClient = new SCIPClient(); 
        /// <summary>
        /// ชื่อของ Registry ของระบบ
        /// </summary>
        public string REGISTRY_KEY = @"Software\IXNETEC";
        /// <summary>
        /// ตัวเรียกใช้งาน Web Services
        /// </summary>
        private IXNETEC.IXNETECWeb.IXNETECWebService objWebClient = new IXNETEC.IXNETECWeb.IXNETECWebService();
        /// <summary>
        /// ข้อมูลของระบบ
        /// </summary>
        public BrineLin.SystemInformation SystemInfo = new BrineLin.SystemInformation();
        /// <summary>
        /// ข้อมูล User ทั้งหมด
        /// </summary>
        public IXNETECUser CurrentUser = new IXNETECUser();
        /// <summary>
        /// ค่า Parameter ทั้งหมด
        /// </summary>
        public DataTable dtAllParameters = null;
        /// <summary>
        /// ค่า Ticket ที่ได้จาก Web Services
        /// </summary>
        private string strTicket = null;
        /// <summary>
        /// ค่าข้อมูลระบบ System Information ของ IXNETEC: 0=SystemServer,1=SystemName,2=SystemClient,3=SystemVersion,4=SystemWebSite,5=CompanyName,6=CompanyAddress,7=CompanyPostcode,8=CompanyTel,9=CompanyFax,10=CompanyURL
        /// </summary>
        public string[] strSystemInfo;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DataLayer()
        {
            subInit();
        }
        /// <summary>
        ///  Intialize ค่าเริ่มต้น และ ข้อมูลตั้งต้น
        /// </summary>
        private void subInit()
        {
            subInitSystemInfo();
            subInitUser();
            
            dtAllParameters = getAllParameters();
        }
        /// <summary>
        /// Intialize ข้อมูลระบบ
        /// </summary>
        private void subInitSystemInfo()
        {
            string[] SystemInfoArray = getSystemInfo();
            SystemInfo.SystemServer = SystemInfoArray[0];
            SystemInfo.SystemName = SystemInfoArray[1];
            SystemInfo.SystemClient = SystemInfoArray[2];
            SystemInfo.SystemVersion = SystemInfoArray[3];
            SystemInfo.SystemWebSite = SystemInfoArray[4];
            SystemInfo.CompanyName = SystemInfoArray[5];
            SystemInfo.CompanyAddress = SystemInfoArray[6];
            SystemInfo.CompanyPostcode = SystemInfoArray[7];
            SystemInfo.CompanyTel = SystemInfoArray[8];
            SystemInfo.CompanyFax = SystemInfoArray[9];
            SystemInfo.CompanyURL = SystemInfoArray[10];
        }

        private void subInitUser()
        {
            CurrentUser.ProjectCode = string.Empty;
            CurrentUser.CompanyType = string.Empty;
            CurrentUser.CompanyCode = string.Empty;
            CurrentUser.CompanyName = string.Empty;
            CurrentUser.CompanyFullName = string.Empty;
            CurrentUser.UserPassword = string.Empty;
            CurrentUser.AdminFlag = 0;
        }

        /// <summary>
        /// ป้องกันเครื่องหมาย ' ในค่าที่นำไปต่อเป็นคำสั่ง SQL
        /// </summary>
        /// <param name="Value">ค่าที่ต้องการ</param>
        /// <returns></returns>
        private static string EscapeSql(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Login เข้าสู่ระบบ IXNETEC
        /// </summary>
        /// <param name="ProjectCode">รหัสของโครงการ</param>
        /// <param name="CompanyType">ประเภทของหน่วยงาน</param>
        /// <param name="UserCode">รหัสของผู้ใช้งาน</param>
        /// <param name="UserPWD">รหัสผ่านของผู้ใช้งาน</param>
        /// <returns>
        /// DataLayerResult: OK, NotFound, ConnectError, PasswordInvalid
        /// </returns>
        public DataLayerResult IXNETECUserLogin(string ProjectCode, string CompanyType, string UserCode, string UserPWD)
        {
            //Reset ค่าของ User Flag ให้เป็นไม่มีการ Login
            subInitUser();

            DataTable dt = objWebClient.getQueryResult("", "select * from ixnetec_user where project_code='" + EscapeSql(ProjectCode) + "' " +
                          "AND   user_code='" + EscapeSql(UserCode) + "'");
            if (dt == null)
            {
                return DataLayerResult.ConnectError;
            }
            if (dt.Rows.Count == 0)
            {
                return DataLayerResult.NotFound;
            }
            else
            {
                if (dt.Rows[0]["user_password"].ToString().Trim() != UserPWD)
                {
                    return DataLayerResult.PasswordInvalid;
                }
                else
                {
                    CurrentUser.ProjectCode = ProjectCode;
                    CurrentUser.CompanyType = dt.Rows[0]["company_type"].ToString().Trim();
                    CurrentUser.CompanyCode = dt.Rows[0]["company_code"].ToString().Trim();
                    CurrentUser.CompanyName = dt.Rows[0]["company_name"].ToString().Trim();
                    CurrentUser.CompanyFullName = dt.Rows[0]["company_full_name"].ToString().Trim();

                    CurrentUser.UserCode = UserCode;
                    CurrentUser.UserName = dt.Rows[0]["user_name"].ToString().Trim();
                    CurrentUser.UserPassword = UserPWD;
                    CurrentUser.AdminFlag = Convert.ToInt32(dt.Rows[0]["admin_flag"].ToString().Trim());
                    subGetAuthorizationTicket();
                    
                    return DataLayerResult.OK;
                }
            }
        }

        /// <summary>
        /// Logoff ออกจากระบบ
        /// </summary>
        /// <returns></returns>
        public DataLayerResult Logoff()
        {
            if (objWebClient.MemberLogoff(CurrentUser.CompanyCode))
            {
                return DataLayerResult.OK;
            }
            else
            {
                return DataLayerResult.ConnectError;
            }
        }
        private DataLayerResult subGetAuthorizationTicket()
        {
            try
            {
                strTicket = objWebClient.getAuthorizationTicket(CurrentUser.CompanyCode, CurrentUser.UserPassword);

            }

            catch (System.Exception ex)
            {
                strTicket = null;

                return HandleException(ex);
            }

            if (strTicket == null)
            {
                return DataLayerResult.PasswordInvalid;
            }

            return DataLayerResult.OK;
        }

        /// <summary>
        /// // คำสั่ง  Insert, Delete, Update
        /// </summary>
        /// <param name="DBType"></param>
        /// <param name="QueryString"></param>
        /// <returns></returns>
        public int subExecuteSQLArray(string DBType, string[] QueryString)
        {
            return objWebClient.subExecuteSQLArray(QueryString);
        }

        /// <summary>
        /// เรียก Web Service เพื่อรับข้อมูลของระบบ
        /// </summary>
        /// <returns>0=SystemServer,1=SystemName,2=SystemClient,3=SystemVersion,4=SystemWebSite,5=CompanyName,6=CompanyAddress,7=CompanyPostcode,8=CompanyTel,9=CompanyFax,10=CompanyURL</returns>
        public string[] getSystemInfo()
        {
            return objWebClient.getSystemInfo();
        }
    
  
        /// <summary>
        /// เรียก Web Service ที่แสดงวันเวลาของ Server: Web Service Function=getSystemDatetime
        /// </summary>
        /// <returns></returns>
        public string getSystemDatetime()
        {
            return objWebClient.getSystemDatetime();
        }

        
        /// <summary>
        /// ทำการ Load ค่าของ Parameter ของหน่วยงานทั้งหมด มาเก็บไว้เลย
        /// </summary>
        /// <returns></returns>
        private DataTable getAllParameters()
        {
            return objWebClient.getAllParameters();
        }

        /// <summary>
        /// ดึงค่าของ Parameter ตามที่ระบบ Filter มา
        /// </summary>
        /// <param name="ParameterType">Type ของ Parameter ที่ต้องการ</param>
        /// <param name="OrderBy">การเรียงลำดับ</param>
        /// <returns>DataTable: ค่าของ Parameter</returns>
        /// <example>IXNETECClientDataLayer.getParameter(ParameterType.TRAY_TYPE, "seq ASC");</example>
        public DataTable getParameter(string ParameterType, string OrderBy)
        {
            DataRow[] drFiltered = dtAllParameters.Select("Type='" + ParameterType + "'", OrderBy);
            DataTable dtTmpFiltered = dtAllParameters.Clone();

            for (int i = 0; i < drFiltered.Length; i++)
            {
                DataRow NewRow = dtTmpFiltered.NewRow();
                NewRow["type"] = drFiltered[i]["type"];
                NewRow["seq"] = drFiltered[i]["seq"];
                NewRow["value"] = drFiltered[i]["value"];
                NewRow["title"] = drFiltered[i]["title"];
                dtTmpFiltered.Rows.Add(NewRow);
            }

            return dtTmpFiltered;
        }

        /// <summary>
        /// ดึงข้อมูลของ Parameter ออกมาเป็น array เพื่อใส่ใน PopupBox
        /// </summary>
        /// <param name="IsAll">1=รวมข้อมูลของ Parameter ที่ไม่ระบุ Type</param>
        /// <param name="ParameterType"></param>
        /// <param name="OrderBy"></param>
        /// <returns></returns>
        public DataView getParameters(int IsAll, string ParameterType, string OrderBy)
        {
           
            string criteria;
            criteria = "Type='" + ParameterType + "'";
            if (IsAll == 1)
            {
                criteria = criteria + " or Type=''";
            }

            DataView dvFiltered;
            dvFiltered = new DataView(dtAllParameters);
            dvFiltered.RowFilter = criteria;
            if (OrderBy != string.Empty)
            {
                dvFiltered.Sort = OrderBy;
            }

            return dvFiltered;
        }

        /// <summary>
        /// ดึง Title ของค่า Parameter ออกมาด้วย Type และ Value
        /// </summary>
        /// <param name="ParameterType"></param>
        /// <param name="ParameterValue"></param>
        /// <returns></returns>
        /// <example> DLayer.getParameterTitle(ParameterType.TRAY_TYPE, txtTrayType.Text) </example>
        public string getParameterTitle(string ParameterType, string ParameterValue)
        {
            string strTitle = "";
            DataRow[] drFound = dtAllParameters.Select("type='" + ParameterType + "' and value='" + ParameterValue + "'");
            if (drFound.Length > 0)
            {
                strTitle = drFound[0]["title"].ToString().Trim();
            }
            return strTitle;
        }

        /// <summary>
        /// สร้าง Log File เวลาเกิด Error ขึ้น
        /// </summary>
        /// <param name="ErrorMessage">รายละเอียดเหตุการณ์</param>
        public void subErrorWrite(string ErrorMessage)
        {
            LogError.Write(LOG_NAME, EVENT_SOURCE, ErrorMessage);
        }

        public int subExecuteSQL(string DBType, string QueryString)
        {
            return objWebClient.subExecuteSQL(QueryString);
        }

        /// <summary>
        /// Insert, Delete, Update with values for @p0, @p1...
        /// </summary>
        public int subExecuteSQL(string DBType, string QueryString, params object[] Values)
        {
            return objWebClient.subExecuteSQL(QueryString, Values);
        }

        /// <summary>
        /// ขอ query dataset จาก server
        /// </summary>
        /// <param name="TableName">ชื่อของตาราง</param>
        /// <param name="QueryString">คำสั่ง SQL</param>
        /// <returns>Dataset</returns>
        public DataTable getQueryResult(string TableName, string QueryString)
        {
            DataTable dt = objWebClient.getQueryResult(strTicket, QueryString);
            dt.TableName = TableName;
            return dt;
        }

        /// <summary>
        /// query with values for @p0, @p1...
        /// </summary>
        public DataTable getQueryResult(string TableName, string QueryString, params object[] Values)
        {
            DataTable dt = objWebClient.getQueryResult(strTicket, QueryString, Values);
            dt.TableName = TableName;
            return dt;
        }

        /// <summary>
        /// ตรวจสอบความถูกต้องของตัวเลข
        /// </summary>
        /// <param name="ntType"></param>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        /// <example>
        /// objfrmData.txtMn.Text
        /// DLayer.IsValidNumber(NumberType.NO_NEGATIVE_FLOAT, objfrmData.txtMn.Text); -- เป็นทศนิยม
        /// DLayer.IsValidNumber(NumberType.NO_NEGATIVE_INTEGER, objfrmData.txtMn.Text); -- เป็น integer
        /// </example>
        public bool IsValidNumber(NumberType ntType, string strNumber)
        {
            if (ntType == NumberType.NO_NEGATIVE_FLOAT)     //not negative float
            {
                Regex objRegOpnameNotNum = new Regex("[^0-9.]");
                Regex objRegOpnameCorrectFormat = new Regex(@"^[.][0-9]+$|[0-9]*[.]*[0-9]+$");
                Regex objRegOpnameDoubleDot = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*"); //มี . ตั้งแต่ 2 ตัวขึ้นไป

                if (!objRegOpnameNotNum.IsMatch(strNumber) && objRegOpnameCorrectFormat.IsMatch(strNumber) && !objRegOpnameDoubleDot.IsMatch(strNumber))
                    return true;
                else
                    return false;
            }
            else if (ntType == NumberType.NO_NEGATIVE_INTEGER)
            {
                Regex objRegOpnameNotNum = new Regex("[^0-9-]");
                Regex objRegOpnameCorrectFormat = new Regex(@"^[0-9]+$");

                if (!objRegOpnameNotNum.IsMatch(strNumber) && objRegOpnameCorrectFormat.IsMatch(strNumber))
                    return true;
                else
                    return false;
            }
            else if (ntType == NumberType.NEGATIVE_INTEGER_ONLY)
            {
                Regex objRegOpnameCorrectFormat = new Regex(@"^-[0-9]*[1-9][0-9]*$"); //อนุญาตให้ใส่ได้ เฉพาะ -[อินทิเจอร์]

                if (!objRegOpnameCorrectFormat.IsMatch(strNumber))
                    return false;
                else
                    return true;
            }
            else
                return true;
        }

        /// <summary>
        /// ตรวจสอบความถูกต้องของตัวอักษร ใช้ได้เฉพาะ ตัวเลข a-zA-Z
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        /// <example>DLayer.IsValidString(objUserData.tbUserName.Text)</example>
        public bool IsValidString(string strInput)
        {
            Regex objRegOpnameNotChar = new Regex("[^a-zA-Z0-9]");

            if (!objRegOpnameNotChar.IsMatch(strInput))
                return true;
            else
                return false;
        }

        /// <summary>
        /// เช็คว่าเป็น Format อีเมล์
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public bool IsValidEmailFormat(string strInput)
        {
            string strPattern = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            Regex objRegEmail = new Regex(strPattern);
            return objRegEmail.IsMatch(strInput);
        }

        /// <summary>
        /// ตรวจสอบความถูกต้องของ URL
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public bool IsValidURLFormat(string strInput)
        {
            if (strInput.IndexOf("http") < 0)
                strInput = "http://" + strInput;

            string strPattern = @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
            Regex objRegURL = new Regex(strPattern);
            return objRegURL.IsMatch(strInput);
        }

		private int SendEmail(string _MailFrom, string _DisplayName,
			string _MailTo, string _MailCopyTo, string _MailBCC,
            string _MailSubject, string _MailBody, string _AttachmentFile, 
			string _SMTPServer, int _SMTPPort, string _MailUser, string _MailPassword )
        {
            int res = 0;

            MailMessage mMessage = new MailMessage();
            mMessage.From = new MailAddress(_MailFrom, _DisplayName);
            char[] SplitChar = { ',' };

            // add to
            string[] to = _MailTo.Split(SplitChar);
            for (int i = 0; i < to.Length; i++)
            {
                if (to[i].Length > 0)
                {
                    mMessage.To.Add(new MailAddress(to[i]));
                }
            }

            // add cc
            string[] cc = _MailCopyTo.Split(SplitChar);
            for (int i = 0; i < cc.Length; i++)
            {
                if (cc[i].Length > 0)
                {
                    mMessage.CC.Add(new MailAddress(cc[i]));
                }
            }

            // add bcc
            string[] bcc = _MailBCC.Split(SplitChar);
            for (int i = 0; i < bcc.Length; i++)
            {
                if (bcc[i].Length > 0)
                {
                    mMessage.Bcc.Add(new MailAddress(bcc[i]));
                }
            }

            // add subject
            mMessage.Subject = _MailSubject;
            mMessage.IsBodyHtml = true;

            // umm.. encoding.
            mMessage.BodyEncoding = Encoding.UTF8;

            // email content
            mMessage.Body = _MailBody;

            // set priority
            mMessage.Priority = MailPriority.High;

            // set out going mail server
            SmtpClient client = new SmtpClient(_SMTPServer, _SMTPPort);
            NetworkCredential credentials = new NetworkCredential(_MailUser, _MailPassword);

            // we authenticate ourself to own server.
            client.Credentials = credentials;

            // if it supports ssl, then set true, otherwise false.
            client.EnableSsl = false;

            // ready to go, just send it.
            object userState = mMessage;
            try
            {
                client.Send(mMessage);
            }
            catch (Exception ex)
            {
                res = -1;

                // if any error occur, we do have error written in log for record.
                subErrorWrite(ex.Message + "\r\n" + ex.StackTrace);
            }
            return res;
        }

        public DataSet getConfigure()
        {
            DataSet dsIXNETEC = objWebClient.GetConfigure("");

            if (dsIXNETEC != null)
            {
                return dsIXNETEC;
            }
            else
                return null;
        }

        public string IXNETECOut(int OperateType, string ID, DataSet DT)
        {
            string res = "";
            try
            {
                res = objWebClient.IXNETECOut(CurrentUser.ProjectCode, OperateType, ID, DT);
            }
            catch (System.Exception ex)
            {
                subErrorWrite(ex.Message + "\r\n" + ex.StackTrace);
                return "-1";
            }
            return res;
        }

        public string IXNETECBalance(DataSet ds)
        {
            return objWebClient.IXNETECBalance(ds);
        }

        public string IXNETECInventoryCheck(int OperateType, string KeyWord, DataSet ds)
        {
            return objWebClient.IXNETECInventoryCheck(CurrentUser.ProjectCode, OperateType, KeyWord, ds);
        }

        public DataSet IXNETECGetInventory(string CompanyType, string CompannyCode)
        {
            return objWebClient.IXNETECGetInventory(CurrentUser.ProjectCode, CompanyType, CompannyCode);
        }

        public DataSet IXNETECGetInOutData(string CompanyCode, string TrayCode, string CheckedID)
        {
            return objWebClient.IXNETECGetInOutData(CurrentUser.ProjectCode, CompanyCode, TrayCode, CheckedID);
        }

        public string IXNETECCheck(string ProjectCode, string CheckedID, string CheckedNo, string CheckedBy, DataTable dt, int op)
        {
            return objWebClient.IXNETECCheck(ProjectCode, CheckedID, CheckedNo, CheckedBy, dt, op);
        }

        public DataSet IXNETECGetCheckData(string ProjectCode, string CheckedID)
        {
            return objWebClient.IXNETECGetCheckData(ProjectCode, CheckedID);
        }

        public string IXNETECClientCheck(string ClientCode, string PrevCheckedID, string PrevCheckedNo, string NewCheckedID, string NewCheckedNo, DataSet CheckData)
        {
            return objWebClient.IXNETECClientCheck(CurrentUser.ProjectCode, ClientCode, PrevCheckedID, PrevCheckedNo, NewCheckedID, NewCheckedNo, CheckData);
        }

        /// <summary>
        /// จัดการกับ Exception / error ต่างๆ ของระบบ (2/7/08)
        /// </summary>
        /// <param name="ex">Exception Message</param>
        /// <returns></returns>
        private DataLayerResult HandleException(System.Exception ex)
        {
            // write error message to log for record.
            subErrorWrite(ex.Message + Environment.NewLine + ex.StackTrace);

            // whether it is a connection error or not
            if (ex is System.Net.WebException)
                return DataLayerResult.ConnectError;

            // whether it is a specific webservice error or not.
            if (ex is System.Web.Services.Protocols.SoapException)
                return DataLayerResult.TimeOutError;

            return DataLayerResult.UnknownError;
        }
    }
}
