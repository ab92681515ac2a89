// Stand-in for the IXNETEC web service: the usage-fee balance and inventory operations (see
// IXNETECWebService.cs).
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace IXNETEC.IXNETECWeb
{
    public partial class IXNETECWebService
    {
        private static readonly string[] BALANCE_COLUMNS = { "balance_date", "init_date_flag", "company_type", "company_code", "storage_fee", "confirmed_flag" };
        private static readonly string[] BALANCE_DETAIL_COLUMNS = { "tray_code", "last_remain_qty", "in_qty", "out_qty", "remain_qty", "unit_price", "total_price" };
        private static readonly string[] INVENTORY_DETAIL_COLUMNS = { "owner_code", "tray_code", "actual_qty", "surplus_qty", "adjust_qty", "adjust_remark" };

        /// <summary>
        /// The counterparties of the session's project, by type: [0] dealers (client_code,
        /// client_name), [1] warehouses (warehouse_code, warehouse_name), [2] depots (depot_code,
        /// depot_name), [3] the project's own factory (project_code, factory_name). Code is not used
        /// (the callers pass "").
        /// </summary>
        public DataSet GetConfigure(string Code)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection conn = OpenConnection())
            {
                foreach (string[] t in new[] { new[] { "C", "client" }, new[] { "W", "warehouse" }, new[] { "D", "depot" } })
                {
                    ds.Tables.Add(Query(conn, null, "select company_code as " + t[1] + "_code, company_name as " + t[1] + "_name from ixnetec_company where project_code=@p0 and company_type=@p1 order by company_code", strSessionProject, t[0]));
                }
                ds.Tables.Add(Query(conn, null, "select project_code, company_name as factory_name from ixnetec_company where project_code=@p0 and company_type='F' and company_code=project_code", strSessionProject));
            }
            return ds;
        }

        /// <summary>
        /// Saves a balance of the session's project: its header (table "Balance", one row) and its
        /// tray rows (table "Detail"). Returns the new balance_id, "" on failure.
        /// </summary>
        public string IXNETECBalance(DataSet DS)
        {
            List<object> values = new List<object> { strSessionProject };
            foreach (string col in BALANCE_COLUMNS)
            {
                values.Add(DS.Tables["Balance"].Rows[0][col]);
            }
            try
            {
                using (MySqlConnection conn = OpenConnection())
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    Execute(conn, tran, "insert into ixnetec_balance (project_code, " + string.Join(", ", BALANCE_COLUMNS) + ") values (" + Placeholders(0, values.Count) + ")", values.ToArray());
                    string strID = Query(conn, tran, "select last_insert_id()").Rows[0][0].ToString();
                    foreach (DataRow dr in DS.Tables["Detail"].Rows)
                    {
                        List<object> detail = new List<object> { strSessionProject, strID };
                        foreach (string col in BALANCE_DETAIL_COLUMNS)
                        {
                            detail.Add(dr[col]);
                        }
                        Execute(conn, tran, "insert into ixnetec_balance_detail (project_code, balance_id, " + string.Join(", ", BALANCE_DETAIL_COLUMNS) + ") values (" + Placeholders(0, detail.Count) + ")", detail.ToArray());
                    }
                    tran.Commit();
                    return strID;
                }
            }
            catch (MySqlException)
            {
                return "";
            }
        }

        /// <summary>
        /// Saves the counted lines (DS.Tables[0]: owner_code, tray_code, actual_qty, surplus_qty,
        /// adjust_qty, adjust_remark) of stock count KeyWord, replacing those saved before; NEW
        /// also records the count. Returns KeyWord, "" on failure.
        /// </summary>
        public string IXNETECInventoryCheck(string ProjectCode, int OperateType, string KeyWord, DataSet DS)
        {
            try
            {
                using (MySqlConnection conn = OpenConnection())
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    if (OperateType == BrineLin.OperateType.NEW)
                    {
                        Execute(conn, tran, "insert into ixnetec_inventory_adjust (project_code, checked_id) values (@p0, @p1)", ProjectCode, KeyWord);
                    }
                    Execute(conn, tran, "delete from ixnetec_inventory_detail where project_code=@p0 and checked_id=@p1", ProjectCode, KeyWord);
                    foreach (DataRow dr in DS.Tables[0].Rows)
                    {
                        List<object> values = new List<object> { ProjectCode, KeyWord };
                        foreach (string col in INVENTORY_DETAIL_COLUMNS)
                        {
                            values.Add(dr[col]);
                        }
                        Execute(conn, tran, "insert into ixnetec_inventory_detail (project_code, checked_id, " + string.Join(", ", INVENTORY_DETAIL_COLUMNS) + ") values (" + Placeholders(0, values.Count) + ")", values.ToArray());
                    }
                    tran.Commit();
                    return KeyWord;
                }
            }
            catch (MySqlException)
            {
                return "";
            }
        }

        /// <summary>
        /// A company's stock by tray (table "Inventory": tray_code, in_qty, out_qty, remain_qty),
        /// from the trays sent to it and by it, counted as frmBalance counts them.
        /// </summary>
        public DataSet IXNETECGetInventory(string ProjectCode, string CompanyType, string CompanyCode)
        {
            const string IN = "target_type=@p1 and target_code=@p2", OUT = "source_type=@p1 and source_code=@p2";
            DataSet ds = new DataSet();
            using (MySqlConnection conn = OpenConnection())
            {
                DataTable dt = Query(conn, null, "select tray_code, sum(case when " + IN + " then tray_qty else 0 end) as in_qty, sum(case when " + OUT + " then tray_qty else 0 end) as out_qty, " +
                    "sum(case when " + IN + " then tray_qty else 0 end) - sum(case when " + OUT + " then tray_qty else 0 end) as remain_qty " +
                    "from v_ixnetec_out where project_code=@p0 and ((" + IN + ") or (" + OUT + ")) group by tray_code order by tray_code", ProjectCode, CompanyType, CompanyCode);
                dt.TableName = "Inventory";
                ds.Tables.Add(dt);
            }
            return ds;
        }
    }
}
