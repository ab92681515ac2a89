// Stand-in for the IXNETEC web service: the outbound note operation (see IXNETECWebService.cs).
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        private static readonly string[] OUT_COLUMNS = { "temp_no", "order_no", "dispatch_no", "source_type", "source_code", "source_name", "target_type", "target_code", "target_name", "send_qty", "return_qty", "transport_type", "vehicle_team", "transport_no", "site_from", "site_to", "vehicle_no", "driver_name", "operation_date", "inputted_by", "inputted_date", "remark" };
        private static readonly string[] OUT_TRAY_COLUMNS = { "seq_no", "send_return", "owner_code", "tray_code", "tray_model", "tray_qty", "received_qty", "good_qty", "bad_qty", "cargo_remark" };

        /// <summary>
        /// Saves an outbound note: its header (table "Out", one row) and its tray lines (table
        /// "OutItem"). NEW gives the note a new out_id, status '0'; MODIFY (only while the note is
        /// still at the status it was read with) replaces the header fields sent and the lines,
        /// each line keeping its adjustment and stock-count links. Returns the out_id, "" on failure.
        /// </summary>
        public string IXNETECOut(string ProjectCode, int OperateType, string ID, DataSet DS)
        {
            DataRow drOut = DS.Tables["Out"].Rows[0];
            try
            {
                using (MySqlConnection conn = OpenConnection())
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    Dictionary<string, object[]> links = new Dictionary<string, object[]>();
                    if (OperateType == BrineLin.OperateType.NEW)
                    {
                        ID = NewOutID(conn, tran, ProjectCode);
                        List<object> values = new List<object> { ProjectCode, ID };
                        foreach (string col in OUT_COLUMNS)
                        {
                            values.Add(drOut[col]);
                        }
                        Execute(conn, tran, "insert into ixnetec_out (project_code, out_id, " + string.Join(", ", OUT_COLUMNS) + ", mission_status) values (" + Placeholders(0, values.Count) + ", '0')", values.ToArray());
                    }
                    else
                    {
                        DataTable dt = Query(conn, tran, "select mission_status from ixnetec_out where project_code=@p0 and out_id=@p1 for update", ProjectCode, ID);
                        if (dt.Rows.Count == 0 || dt.Rows[0][0].ToString() != drOut["mission_status"].ToString())
                        {
                            return "";
                        }
                        List<object> values = new List<object>();
                        List<string> sets = new List<string>();
                        foreach (string col in OUT_COLUMNS)
                        {
                            sets.Add(col + "=@p" + values.Count);
                            values.Add(drOut[col]);
                        }
                        values.Add(ProjectCode);
                        values.Add(ID);
                        Execute(conn, tran, "update ixnetec_out set " + string.Join(", ", sets.ToArray()) + " where project_code=@p" + (values.Count - 2) + " and out_id=@p" + (values.Count - 1), values.ToArray());
                        foreach (DataRow dr in Query(conn, tran, "select send_return, tray_code, adjust_id, checked_flag, checked_id from ixnetec_out_tray where project_code=@p0 and out_id=@p1", ProjectCode, ID).Rows)
                        {
                            links[dr["send_return"] + "|" + dr["tray_code"]] = new object[] { dr["adjust_id"], dr["checked_flag"], dr["checked_id"] };
                        }
                        Execute(conn, tran, "delete from ixnetec_out_tray where project_code=@p0 and out_id=@p1", ProjectCode, ID);
                    }
                    foreach (DataRow dr in DS.Tables["OutItem"].Rows)
                    {
                        List<object> values = new List<object> { ProjectCode, ID };
                        foreach (string col in OUT_TRAY_COLUMNS)
                        {
                            values.Add(dr[col]);
                        }
                        object[] link;
                        values.AddRange(links.TryGetValue(dr["send_return"] + "|" + dr["tray_code"], out link) ? link : new object[] { 0, 0, 0 });
                        Execute(conn, tran, "insert into ixnetec_out_tray (project_code, out_id, " + string.Join(", ", OUT_TRAY_COLUMNS) + ", adjust_id, checked_flag, checked_id) values (" + Placeholders(0, values.Count) + ")", values.ToArray());
                    }
                    tran.Commit();
                    return ID;
                }
            }
            catch (MySqlException)
            {
                return "";
            }
        }

        /// <summary>
        /// The next out_id of the project: yyMMdd and a four-digit number of the day.
        /// </summary>
        private static string NewOutID(MySqlConnection conn, MySqlTransaction tran, string ProjectCode)
        {
            string strDay = Convert.ToDateTime(Query(conn, tran, "select now()").Rows[0][0]).ToString("yyMMdd");
            object objLast = Query(conn, tran, "select max(out_id) from ixnetec_out where project_code=@p0 and out_id like @p1", ProjectCode, strDay + "____").Rows[0][0];
            int intNext = objLast == DBNull.Value ? 1 : Convert.ToInt32(objLast.ToString().Substring(6)) + 1;
            return strDay + intNext.ToString("0000");
        }

        private static string Placeholders(int From, int Count)
        {
            List<string> p = new List<string>();
            for (int i = From; i < Count; i++)
            {
                p.Add("@p" + i);
            }
            return string.Join(", ", p.ToArray());
        }
    }
}
