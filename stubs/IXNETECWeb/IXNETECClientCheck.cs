// Stand-in for the IXNETEC web service: the dealer reconciliation operation (see IXNETECWebService.cs).
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        private static readonly string[] CLIENT_CHECK_QTY = { "last_in_qty", "last_return_qty", "last_handling_qty", "last_total_in_qty", "last_total_return_qty", "last_total_handling_qty", "this_in_qty", "this_return_qty", "this_handling_qty", "this_total_in_qty", "this_total_return_qty", "this_total_handling_qty" };
        private static readonly string[] CLIENT_CHECK_COLUMNS = { "checked_no", "prev_checked_id", "prev_checked_no", "client_code", "checked_status", "checked_by", "checked_date", "confirmed_by", "confirmed_date" };

        /// <summary>
        /// Saves a dealer's reconciliation period: its totals (table "Main", one row) and one row
        /// per tray (table "Detail"). NewCheckedID "0" inserts the period under a new checked_id;
        /// any other id updates that period and replaces its detail rows. Empty texts of who
        /// confirmed and of the dates are stored as NULL. Returns the checked_id, "" on failure.
        /// </summary>
        public string IXNETECClientCheck(string ProjectCode, string ClientCode, string PrevCheckedID, string PrevCheckedNo, string NewCheckedID, string NewCheckedNo, DataSet CheckData)
        {
            DataRow drMain = CheckData.Tables["Main"].Rows[0];
            List<string> columns = new List<string>(CLIENT_CHECK_COLUMNS);
            columns.AddRange(CLIENT_CHECK_QTY);
            List<object> values = new List<object>();
            foreach (string col in columns)
            {
                bool blankIsNull = col == "confirmed_by" || col.EndsWith("_date");
                values.Add(blankIsNull && drMain[col].ToString() == "" ? null : drMain[col]);
            }
            values.Add(ProjectCode);
            try
            {
                using (MySqlConnection conn = OpenConnection())
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    if (NewCheckedID == "0")
                    {
                        Execute(conn, tran, "insert into ixnetec_client_check (" + string.Join(", ", columns.ToArray()) + ", project_code) values (" + Placeholders(0, values.Count) + ")", values.ToArray());
                        NewCheckedID = Query(conn, tran, "select last_insert_id()").Rows[0][0].ToString();
                    }
                    else
                    {
                        List<string> sets = new List<string>();
                        for (int i = 0; i < columns.Count; i++)
                        {
                            sets.Add(columns[i] + "=@p" + i);
                        }
                        values.Add(NewCheckedID);
                        Execute(conn, tran, "update ixnetec_client_check set " + string.Join(", ", sets.ToArray()) + " where project_code=@p" + (values.Count - 2) + " and checked_id=@p" + (values.Count - 1), values.ToArray());
                        Execute(conn, tran, "delete from ixnetec_client_check_detail where project_code=@p0 and checked_id=@p1", ProjectCode, NewCheckedID);
                    }
                    foreach (DataRow dr in CheckData.Tables["Detail"].Rows)
                    {
                        List<object> detail = new List<object> { ProjectCode, NewCheckedID, dr["tray_code"] };
                        foreach (string col in CLIENT_CHECK_QTY)
                        {
                            detail.Add(dr[col]);
                        }
                        Execute(conn, tran, "insert into ixnetec_client_check_detail (project_code, checked_id, tray_code, " + string.Join(", ", CLIENT_CHECK_QTY) + ") values (" + Placeholders(0, detail.Count) + ")", detail.ToArray());
                    }
                    tran.Commit();
                    return NewCheckedID;
                }
            }
            catch (MySqlException)
            {
                return "";
            }
        }
    }
}
