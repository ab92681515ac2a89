// Stand-in for the IXNETEC web service (the SOAP proxy IXNETEC.IXNETECWeb.IXNETECWebService and the
// server behind it, in one). It runs the callers' SQL unchanged on the local MariaDB named by the
// "ixnetec" connection string (App.config), rewriting only "select top N" to "limit N", and does the
// service's business operations there. Its own SQL takes parameters.
using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        /// <summary>
        /// The project of the user that asked for a ticket: the session that GetConfigure and
        /// IXNETECBalance, which carry no project code, work in.
        /// </summary>
        private string strSessionProject = "";

        private static MySqlConnection OpenConnection()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["ixnetec"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// SQL Server's "select top N ..." is MariaDB's "select ... limit N".
        /// </summary>
        private static string Rewrite(string Sql)
        {
            Match m = Regex.Match(Sql, @"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            return m.Success ? "select " + Sql.Substring(m.Length) + " limit " + m.Groups[1].Value : Sql;
        }

        private static MySqlCommand NewCommand(MySqlConnection conn, MySqlTransaction tran, string Sql, object[] Values)
        {
            MySqlCommand cmd = new MySqlCommand(Rewrite(Sql), conn, tran);
            for (int i = 0; i < Values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, Values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private static DataTable Query(MySqlConnection conn, MySqlTransaction tran, string Sql, params object[] Values)
        {
            DataTable dt = new DataTable();
            new MySqlDataAdapter(NewCommand(conn, tran, Sql, Values)).Fill(dt);
            return dt;
        }

        private static int Execute(MySqlConnection conn, MySqlTransaction tran, string Sql, params object[] Values)
        {
            return NewCommand(conn, tran, Sql, Values).ExecuteNonQuery();
        }

        /// <summary>
        /// The rows of a query, in a table of its own; null when the database cannot be reached.
        /// An error in the SQL is thrown to the caller, as the service's fault would be.
        /// </summary>
        public DataTable getQueryResult(string Ticket, string QueryString)
        {
            return getQueryResult(Ticket, QueryString, new object[0]);
        }

        public DataTable getQueryResult(string Ticket, string QueryString, object[] Values)
        {
            MySqlConnection conn;
            try
            {
                conn = OpenConnection();
            }
            catch (MySqlException)
            {
                return null;
            }
            using (conn)
            {
                return Query(conn, null, QueryString, Values);
            }
        }

        /// <summary>
        /// 0 on success, -1 on failure.
        /// </summary>
        public int subExecuteSQL(string QueryString)
        {
            return subExecuteSQL(QueryString, new object[0]);
        }

        public int subExecuteSQL(string QueryString, object[] Values)
        {
            if (QueryString.Trim() == "")
            {
                return 0;
            }
            try
            {
                using (MySqlConnection conn = OpenConnection())
                {
                    Execute(conn, null, QueryString, Values);
                }
                return 0;
            }
            catch (MySqlException)
            {
                return -1;
            }
        }

        /// <summary>
        /// All the statements in one transaction: 0 when all ran, -1 (nothing kept) otherwise.
        /// </summary>
        public int subExecuteSQLArray(string[] QueryString)
        {
            try
            {
                using (MySqlConnection conn = OpenConnection())
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    foreach (string strSql in QueryString)
                    {
                        if (strSql != null && strSql.Trim() != "")
                        {
                            Execute(conn, tran, strSql);
                        }
                    }
                    tran.Commit();
                }
                return 0;
            }
            catch (MySqlException)
            {
                return -1;
            }
        }

        /// <summary>
        /// 0=SystemServer,1=SystemName,2=SystemClient,3=SystemVersion,4=SystemWebSite,5=CompanyName,
        /// 6=CompanyAddress,7=CompanyPostcode,8=CompanyTel,9=CompanyFax,10=CompanyURL (settings).
        /// </summary>
        public string[] getSystemInfo()
        {
            string[] strKeys = { "SystemServer", "SystemName", "SystemClient", "SystemVersion", "SystemWebSite", "CompanyName", "CompanyAddress", "CompanyPostcode", "CompanyTel", "CompanyFax", "CompanyURL" };
            string[] strInfo = new string[strKeys.Length];
            for (int i = 0; i < strKeys.Length; i++)
            {
                strInfo[i] = ConfigurationManager.AppSettings[strKeys[i]] ?? "";
            }
            return strInfo;
        }

        /// <summary>
        /// The database server's time, yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public string getSystemDatetime()
        {
            using (MySqlConnection conn = OpenConnection())
            {
                return Convert.ToDateTime(Query(conn, null, "select now()").Rows[0][0]).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Every parameter row (type, seq, value, title), the blank-type row first.
        /// </summary>
        public DataTable getAllParameters()
        {
            using (MySqlConnection conn = OpenConnection())
            {
                return Query(conn, null, "select type, seq, value, title from ixnetec_parameter order by type, seq");
            }
        }

        /// <summary>
        /// A ticket for a company's user with this password, null when there is none; the user's
        /// project becomes the session's.
        /// </summary>
        public string getAuthorizationTicket(string CompanyCode, string Password)
        {
            using (MySqlConnection conn = OpenConnection())
            {
                DataTable dt = Query(conn, null, "select project_code from ixnetec_user where company_code=@p0 and trim(user_password)=@p1", CompanyCode, Password);
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                strSessionProject = dt.Rows[0]["project_code"].ToString();
                return Guid.NewGuid().ToString();
            }
        }

        public bool MemberLogoff(string CompanyCode)
        {
            strSessionProject = "";
            return true;
        }
    }
}
