// Stand-in for the IXNETEC web service: the stock-count operations (see IXNETECWebService.cs).
using System;
using System.Data;
using MySqlConnector;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        // The movements a count takes in: tray lines of notes the receiver has confirmed (returns
        // once the return is confirmed), and confirmed purchases and write-offs.
        private const string COUNTED_OUT = "((tray.send_return='R' and main.mission_status>'2') or (tray.send_return<>'R' and main.mission_status>'1'))";
        private const string COUNTED_PURCHASE = "purchase_status='1'";
        private const string COUNTED_CONSUME = "consume_status='1'";
        // A return line moves trays from the note's receiver to the one who collects them.
        private const string OUT_SOURCE = "case when tray.send_return='R' then main.target_code else main.source_code end";

        private static readonly string[] CHECK_DETAIL_COLUMNS = { "company_type", "company_code", "owner_code", "tray_code", "last_qty", "in_qty", "out_qty", "purchase_qty", "consume_qty", "book_qty", "actual_qty", "good_qty", "bad_qty", "surplus_qty", "adjust_qty" };

        /// <summary>
        /// The figures a new count starts from: [0] the detail of count CheckedID (the last
        /// confirmed one, none for "0"), and the movements no confirmed count holds yet: [1] tray
        /// lines, [2] purchases, [3] write-offs, each with its tray's owner as owner_code.
        /// </summary>
        public DataSet IXNETECGetCheckData(string ProjectCode, string CheckedID)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection conn = OpenConnection())
            {
                AddTable(ds, "Check", Query(conn, null, "select owner_code, tray_code, company_code, actual_qty, adjust_qty from ixnetec_check_detail where project_code=@p0 and checked_id=@p1", ProjectCode, CheckedID));
                AddTable(ds, "InOut", Query(conn, null, "select tray.owner_code, tray.tray_code, main.target_code, main.return_code, " + OUT_SOURCE + " as source_code, tray.send_return, tray.received_qty " +
                    "from ixnetec_out_tray tray join ixnetec_out main on main.project_code=tray.project_code and main.out_id=tray.out_id " +
                    "where tray.project_code=@p0 and tray.checked_flag=0 and " + COUNTED_OUT, ProjectCode));
                AddTable(ds, "Purchase", Query(conn, null, "select " + TrayOwner("p") + " as owner_code, p.tray_code, p.company_code, p.purchase_qty from ixnetec_purchase_tray p " +
                    "where p.project_code=@p0 and p.checked_flag=0 and " + COUNTED_PURCHASE, ProjectCode));
                AddTable(ds, "Consume", Query(conn, null, "select " + TrayOwner("c") + " as owner_code, c.tray_code, c.company_code, c.consume_qty from ixnetec_consume_tray c " +
                    "where c.project_code=@p0 and c.checked_flag=0 and " + COUNTED_CONSUME, ProjectCode));
            }
            return ds;
        }

        /// <summary>
        /// Saves a count. NEW (CheckedID "0"): a new checked_id, its header and detail rows, and
        /// the movements it takes in linked to it. MODIFY of an unconfirmed count: a redone count
        /// (table "NewCheck") replaces the detail rows and relinks the movements; an edited one
        /// (the detail rows as read) updates the counted quantities of each row. Returns the
        /// checked_id, "0" on failure.
        /// </summary>
        public string IXNETECCheck(string ProjectCode, string CheckedID, string CheckedNo, string CheckedBy, DataTable DT, int OperateType)
        {
            try
            {
                using (MySqlConnection conn = OpenConnection())
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    if (OperateType == BrineLin.OperateType.NEW)
                    {
                        Execute(conn, tran, "insert into ixnetec_check (project_code, checked_no, checked_by, checked_date, confirmed_flag, main_flag) values (@p0, @p1, @p2, now(), 0, 0)", ProjectCode, CheckedNo, CheckedBy);
                        CheckedID = Query(conn, tran, "select last_insert_id()").Rows[0][0].ToString();
                    }
                    else if (Execute(conn, tran, "update ixnetec_check set checked_no=@p0, checked_by=@p1, checked_date=now() where project_code=@p2 and checked_id=@p3 and confirmed_flag=0", CheckedNo, CheckedBy, ProjectCode, CheckedID) == 0)
                    {
                        return "0";
                    }
                    if (OperateType == BrineLin.OperateType.NEW || DT.TableName == "NewCheck")
                    {
                        Execute(conn, tran, "delete from ixnetec_check_detail where project_code=@p0 and checked_id=@p1", ProjectCode, CheckedID);
                        foreach (DataRow dr in DT.Rows)
                        {
                            object[] values = new object[CHECK_DETAIL_COLUMNS.Length + 3];
                            values[0] = ProjectCode;
                            values[1] = CheckedID;
                            values[2] = CheckedNo;
                            for (int i = 0; i < CHECK_DETAIL_COLUMNS.Length; i++)
                            {
                                values[i + 3] = dr[CHECK_DETAIL_COLUMNS[i]];
                            }
                            Execute(conn, tran, "insert into ixnetec_check_detail (project_code, checked_id, checked_no, " + string.Join(", ", CHECK_DETAIL_COLUMNS) + ", adjust_status, adjust_fee) values (" + Placeholders(0, values.Length) + ", '0', 0)", values);
                        }
                        LinkMovements(conn, tran, ProjectCode, CheckedID);
                    }
                    else
                    {
                        foreach (DataRow dr in DT.Rows)
                        {
                            Execute(conn, tran, "update ixnetec_check_detail set actual_qty=@p0, good_qty=@p1, bad_qty=@p2, surplus_qty=@p3 where project_code=@p4 and checked_id=@p5 and owner_code=@p6 and company_code=@p7 and tray_code=@p8",
                                dr["actual_qty"], dr["good_qty"], dr["bad_qty"], dr["surplus_qty"], ProjectCode, CheckedID, dr["owner_code"], dr["company_code"], dr["tray_code"]);
                        }
                    }
                    tran.Commit();
                    return CheckedID;
                }
            }
            catch (MySqlException)
            {
                return "0";
            }
        }

        /// <summary>
        /// What lies behind one line of count CheckedID ("0": the movements no count holds yet)
        /// for a company and tray: [0] tray lines to or from it (a return line as from the note's
        /// receiver to its collector), [1] its purchases, [2] its write-offs.
        /// </summary>
        public DataSet IXNETECGetInOutData(string ProjectCode, string CompanyCode, string TrayCode, string CheckedID)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection conn = OpenConnection())
            {
                AddTable(ds, "InOut", Query(conn, null, "select * from (select main.out_id, main.operation_date, tray.tray_qty, tray.received_qty, " +
                    "case when tray.send_return='R' then main.target_type else main.source_type end as source_type, " + OUT_SOURCE + " as source_code, " +
                    "case when tray.send_return='R' then main.return_type else main.target_type end as target_type, " +
                    "case when tray.send_return='R' then main.return_code else main.target_code end as target_code, " +
                    "main.target_confirmed_by, tray.cargo_remark " +
                    "from ixnetec_out_tray tray join ixnetec_out main on main.project_code=tray.project_code and main.out_id=tray.out_id " +
                    "where tray.project_code=@p0 and tray.tray_code=@p1 and tray.checked_id=@p2 and " + COUNTED_OUT + ") moves " +
                    "where source_code=@p3 or target_code=@p3 order by operation_date, out_id", ProjectCode, TrayCode, CheckedID, CompanyCode));
                AddTable(ds, "Purchase", Query(conn, null, "select purchase_id, purchase_date, purchase_qty, unit_price, total_price, confirmed_by, purchase_remark from ixnetec_purchase_tray " +
                    "where project_code=@p0 and tray_code=@p1 and checked_id=@p2 and company_code=@p3 and " + COUNTED_PURCHASE + " order by purchase_date, purchase_id", ProjectCode, TrayCode, CheckedID, CompanyCode));
                AddTable(ds, "Consume", Query(conn, null, "select consume_id, consume_date, consume_type, consume_qty, unit_fee, total_fee, consume_method, confirmed_by, consume_remark from ixnetec_consume_tray " +
                    "where project_code=@p0 and tray_code=@p1 and checked_id=@p2 and company_code=@p3 and " + COUNTED_CONSUME + " order by consume_date, consume_id", ProjectCode, TrayCode, CheckedID, CompanyCode));
            }
            return ds;
        }

        /// <summary>
        /// Links to count CheckedID the movements it takes in (those IXNETECGetCheckData returns),
        /// after unlinking the ones an earlier save of it linked.
        /// </summary>
        private static void LinkMovements(MySqlConnection conn, MySqlTransaction tran, string ProjectCode, string CheckedID)
        {
            foreach (string table in new[] { "ixnetec_out_tray", "ixnetec_purchase_tray", "ixnetec_consume_tray" })
            {
                Execute(conn, tran, "update " + table + " set checked_id=0 where project_code=@p0 and checked_flag=0 and checked_id=@p1", ProjectCode, CheckedID);
            }
            Execute(conn, tran, "update ixnetec_out_tray tray join ixnetec_out main on main.project_code=tray.project_code and main.out_id=tray.out_id set tray.checked_id=@p1 " +
                "where tray.project_code=@p0 and tray.checked_flag=0 and tray.checked_id=0 and " + COUNTED_OUT, ProjectCode, CheckedID);
            Execute(conn, tran, "update ixnetec_purchase_tray set checked_id=@p1 where project_code=@p0 and checked_flag=0 and checked_id=0 and " + COUNTED_PURCHASE, ProjectCode, CheckedID);
            Execute(conn, tran, "update ixnetec_consume_tray set checked_id=@p1 where project_code=@p0 and checked_flag=0 and checked_id=0 and " + COUNTED_CONSUME, ProjectCode, CheckedID);
        }

        /// <summary>
        /// The owner of the tray a purchase or write-off (alias Alias) is of.
        /// </summary>
        private static string TrayOwner(string Alias)
        {
            return "(select min(t.owner_code) from ixnetec_tray t where t.project_code=" + Alias + ".project_code and t.tray_code=" + Alias + ".tray_code)";
        }

        private static void AddTable(DataSet ds, string Name, DataTable dt)
        {
            dt.TableName = Name;
            ds.Tables.Add(dt);
        }
    }
}
