/*
 * Gives the tests direct access to the MySQL database named "ixnetec" in App.config, using the
 * program's own DataLayer only to log in. Reset drops every table and view and reruns the bundled
 * script. Execute, Query and Scalar each open their own connection and bind Values to @p0, @p1 and
 * so on, in order. Login adds a user row and returns a DataLayer logged in as that user. Because
 * every test rebuilds this one database, the assembly attribute turns off parallel test runs.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXNETEC.Tests
{
    /// <summary>
    /// The tests' database (App.config): made afresh from ixnetec.sql, and read or written directly.
    /// </summary>
    public static class TestDb
    {
        static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ixnetec"].ConnectionString; }
        }

        /// <summary>
        /// Drops every table and view, then runs ixnetec.sql: the schema and its seed only.
        /// </summary>
        public static void Reset()
        {
            string strDrop = "";
            foreach (DataRow dr in Query("select table_name, table_type from information_schema.tables where table_schema=database()").Rows)
            {
                // Views get drop view and everything else drop table; with no tables the string
                // stays empty and only the script runs.
                strDrop += (dr[1].ToString() == "VIEW" ? "drop view " : "drop table ") + dr[0] + ";";
            }
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ixnetec.sql");
            // The drops and the script go in one command, so the connection must accept several
            // statements at once.
            Execute(strDrop + File.ReadAllText(strFile));
        }

        public static void Execute(string Sql, params object[] Values)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                Command(conn, Sql, Values).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string Sql, params object[] Values)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                DataTable dt = new DataTable();
                new MySqlDataAdapter(Command(conn, Sql, Values)).Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string Sql, params object[] Values)
        {
            DataTable dt = Query(Sql, Values);
            // Returns null when there is no row, otherwise the provider's type, so count(*) comes
            // back as a long, hence 1L in the tests.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        static MySqlCommand Command(MySqlConnection conn, string Sql, object[] Values)
        {
            MySqlCommand cmd = new MySqlCommand(Sql, conn);
            for (int i = 0; i < Values.Length; i++)
            {
                // The same name may appear several times in Sql, as @p0 and @p4 do in Note;
                // AddWithValue infers each type from its value.
                cmd.Parameters.AddWithValue("@p" + i, Values[i]);
            }
            return cmd;
        }

        /// <summary>
        /// A DataLayer logged in as a user added to a project, the seed's TTBSG unless named.
        /// </summary>
        public static DataLayer Login(string UserCode, string CompanyType, string CompanyCode, int AdminFlag, string ProjectCode = "TTBSG")
        {
            // The password is always pw, and the user, company and full names are the codes
            // themselves.
            Execute("insert into ixnetec_user (project_code, user_code, user_password, user_name, company_type, company_code, company_name, company_full_name, admin_flag) values (@p4, @p0, 'pw', @p0, @p1, @p2, @p2, @p2, @p3)", UserCode, CompanyType, CompanyCode, AdminFlag, ProjectCode);
            DataLayer dl = new DataLayer();
            // Fails the test at once if the login is not OK.
            Assert.Equal(BrineLin.DataLayerResult.OK, dl.IXNETECUserLogin(ProjectCode, "", UserCode, "pw"));
            return dl;
        }
    }
}
