/*
 * Builds daily tray stock balances and storage fees for the current project's clients, warehouses,
 * depots and projects. On load it reads the project's trays and the configuration tables, merges
 * the four party lists into dtUser, and fills the grid with each party's latest balance record
 * from subGetBalance. Entering a grid row copies that party, its last balance ID and its first
 * unbalanced day into the selected-state fields and the date pickers. The balance button then
 * calls subBalance once for a party that has never been balanced, or once per unbalanced day
 * otherwise. Each call passes on the balance ID returned by the previous one, and the grid is
 * rebuilt afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IXNETEC
{
	/// <summary>
	/// 仓储费
	/// </summary>
	public partial class frmBalance : IXNETEC.Comm.BaseForm
	{
        /// <summary>
        /// Configuration set returned by getConfigure; subInitializeForm reads its tables 0 to 3 as
        /// clients, warehouses, depots and projects, in that order.
        /// </summary>
        private DataSet dsConfigure = null;

        #region 变量
        /// <summary>
        /// Combined party list with columns type (C, W, D or F), title (display name) and value
        /// (code); it feeds cmbTarget, the grid rows and frmBalanceDetail.
        /// </summary>
        private DataTable dtUser;
        /// <summary>
        /// Trays of the current project with tray_type 'C', ordered by tray_code; each row's
        /// storage_fee is the unit price that subBalance applies to the remaining quantity.
        /// </summary>
        private DataTable dtTray;

        //计算出来的结算ID
        private string strSelectedID = "";
        /// <summary>
        /// Together with strSelectedID, these fields hold the party and starting day chosen for
        /// balancing. dgvMain_CellEnter fills them from the current grid row, tbtnBalance_Click
        /// reloads them when cmbTarget shows a different code, and subBalance advances the ID and
        /// date after each saved day.
        /// </summary>
        private string strSelectedCompanyType = "";
        private string strSelectedCompanyCode = "";
        /// <summary>
        /// Short date string of the first unbalanced day, which is the last balance date plus one.
        /// It is empty when the party has no balance yet, and that makes tbtnBalance_Click run a
        /// single initial balance instead of a day range.
        /// </summary>
        private string strSelectedBalanceDate = "";
        #endregion

        /// <summary>
        /// Every query in this form goes through m_DataLayer, so it is set here before any event
        /// handler can run.
        /// </summary>
        public frmBalance(DataLayer dl)
        {
            this.m_DataLayer = dl;
            
            InitializeComponent();
        }

        #region Formのイベント processing method
        /// <summary>
        /// Form Load
        /// </summary>
        private void frmBalance_Load(object sender, System.EventArgs e)
        {
            // subInitializeData must run first, because subInitializeForm fills dtUser and reads
            // dsConfigure, and both are created there.
            subInitializeData();
            subInitializeForm();
        }

        #endregion

        #region Initialize method
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void subInitializeData()
        {
            // Loads the tray list once per form load, so later changes to tray prices are not seen
            // until the form is reopened.
            dtTray = m_DataLayer.getQueryResult("","select tray_code,tray_model,storage_fee from ixnetec_tray where project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and tray_type='C' order by tray_code");

            dsConfigure = m_DataLayer.getConfigure();
            // Gets only its columns here; subInitializeForm adds the rows.
            dtUser = new DataTable();
            dtUser.Columns.Add(new DataColumn("type",Type.GetType("System.String")));
            dtUser.Columns.Add(new DataColumn("title",Type.GetType("System.String")));
            dtUser.Columns.Add(new DataColumn("value",Type.GetType("System.String")));
        }

        /// <summary>
        /// Copies the rows of the four configuration tables into dtUser, tagging each with its type
        /// letter and trimming code and name. It then binds the three lists and builds the grid.
        /// </summary>
        private void subInitializeForm()
        {
            int I;
            DataRow dr;

            //客户
            if(dsConfigure.Tables[0] != null)
            {
                // Each client row becomes a party of type C; the warehouse, depot and project
                // loops below do the same with W, D and F.
                for(I = 0;I < dsConfigure.Tables[0].Rows.Count;I++)
                {
                    dr = dtUser.NewRow();
                    dr["type"] = "C";
                    dr["value"] = dsConfigure.Tables[0].Rows[I]["client_code"].ToString().Trim();
                    dr["title"] = dsConfigure.Tables[0].Rows[I]["client_name"].ToString().Trim();
                    dtUser.Rows.Add(dr);
                }
            }

            //仓库
            if(dsConfigure.Tables[1] != null)
            {
                for(I = 0;I < dsConfigure.Tables[1].Rows.Count;I++)
                {
                    dr = dtUser.NewRow();
                    dr["type"] = "W";
                    dr["value"] = dsConfigure.Tables[1].Rows[I]["warehouse_code"].ToString().Trim();
                    dr["title"] = dsConfigure.Tables[1].Rows[I]["warehouse_name"].ToString().Trim();
                    dtUser.Rows.Add(dr);
                }
            }

            //Depot
            if(dsConfigure.Tables[2] != null)
            {
                for(I = 0;I < dsConfigure.Tables[2].Rows.Count;I++)
                {
                    dr = dtUser.NewRow();
                    dr["type"] = "D";
                    dr["value"] = dsConfigure.Tables[2].Rows[I]["depot_code"].ToString().Trim();
                    dr["title"] = dsConfigure.Tables[2].Rows[I]["depot_name"].ToString().Trim();
                    dtUser.Rows.Add(dr);
                }
            }

            //Project
            if(dsConfigure.Tables[3] != null)
            {
                for(I = 0;I < dsConfigure.Tables[3].Rows.Count;I++)
                {
                    dr = dtUser.NewRow();
                    dr["type"] = "F";
                    dr["value"] = dsConfigure.Tables[3].Rows[I]["project_code"].ToString().Trim();
                    dr["title"] = dsConfigure.Tables[3].Rows[I]["factory_name"].ToString().Trim();
                    dtUser.Rows.Add(dr);
                }
            }
            // The combo is bound to a copy of dtUser's rows, so its binding position stays
            // separate from dtUser. SelectedValue is the party code, which dgvMain_CellEnter uses
            // to move the combo to the row's party. If codes repeat across types, the first
            // matching item is chosen.
            this.cmbTarget.DataSource = dtUser.Copy().DefaultView;
            cmbTarget.DisplayMember = "Title";
            cmbTarget.ValueMember = "Value";

            //结算方区分
            this.cmbType.DataSource = m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_FIRST_BLANK,ParameterType.SOURCE_TARGET,"");
            cmbType.DisplayMember = "Title";
            cmbType.ValueMember = "Value";

            //DataGridView的结算方类型
            this.dgvcType.DataSource = m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.SOURCE_TARGET,"");
            dgvcType.DisplayMember = "Title";
            dgvcType.ValueMember = "Value";

            //刷新显示
            subDGVRefresh();
        }
        /// <summary>
        /// Rebuilds the grid from dtUser, one row per party, optionally filtered by type. Each row
        /// costs a subGetBalance call, which makes one system-time request and one query per party.
        /// Values are added in column order: type, code, name, days, last date, last ID, fee,
        /// confirmation, view.
        /// </summary>
        private void subDGVRefresh()
        {
            dgvMain.Rows.Clear();
            // The blank first item of cmbType gives an empty value, which selects the else branch
            // and lists every party.
            string strType = cmbType.SelectedValue.ToString().Trim();
            if(strType != string.Empty)
            {
                DataRow[] drs = dtUser.Select("type='" + strType + "'");
                for(int i = 0;i < drs.Length;i++)
                {
                    // subGetBalance returns {days since last balance, last balance date, fee,
                    // confirmed flag, balance ID}, and those are spread over the row's cells.
                    string[] strBalance = subGetBalance(drs[i]["type"].ToString().Trim(),drs[i]["value"].ToString().Trim());
                    string strLastDate = "";
                    // The last date is shown in the yyyy年MM月dd日 form; tbtnView_Click,
                    // dgvMain_CellClick and dgvMain_CellEnter convert this cell text back with
                    // Convert.ToDateTime.
                    if(strBalance[1] != string.Empty)
                        strLastDate = Convert.ToDateTime(strBalance[1]).ToString("yyyy年MM月dd日",System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    // A confirmed flag of "1" shows the confirmed label; any other value,
                    // including empty, shows the unconfirmed one. The last cell is the text of the
                    // view button.
                    dgvMain.Rows.Add(drs[i]["type"].ToString().Trim(),drs[i]["value"].ToString().Trim(),drs[i]["title"].ToString().Trim(),strBalance[0],strLastDate,strBalance[4],strBalance[2],strBalance[3] == "1" ? "已确认" : "未确认","查看");
                }
            }
            else
            {
                // Same row building as above, but over every party in dtUser.
                for(int i = 0;i < dtUser.Rows.Count;i++)
                {
                    string[] strBalance = subGetBalance(dtUser.Rows[i]["type"].ToString().Trim(),dtUser.Rows[i]["value"].ToString().Trim());
                    string strLastDate = "";
                    if(strBalance[1] != string.Empty)
                        strLastDate = Convert.ToDateTime(strBalance[1]).ToString("yyyy年MM月dd日",System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    dgvMain.Rows.Add(dtUser.Rows[i]["type"].ToString().Trim(),dtUser.Rows[i]["value"].ToString().Trim(),dtUser.Rows[i]["title"].ToString().Trim(),strBalance[0],strLastDate,strBalance[4],strBalance[2],strBalance[3] == "1" ? "已确认" : "未确认","查看");
                }
            }
        }

        /// <summary>
        /// Builds a DataSet for one party and one day. Its Balance table holds one header row, and
        /// its Detail table holds one row per tray with stock or movement. The set is passed to
        /// IXNETECBalance. All columns are strings; numbers are written with ToString.
        /// </summary>
        private void subBalance(string CompanyType,string CompanyCode,string FromDate,string LastBalanceID)
        {
            DataSet ds = new DataSet();

            DataTable tabBalance = new DataTable("Balance");
            tabBalance.Columns.Add(new DataColumn("balance_date",Type.GetType("System.String")));
            tabBalance.Columns.Add(new DataColumn("init_date_flag",Type.GetType("System.String")));
            tabBalance.Columns.Add(new DataColumn("company_type",Type.GetType("System.String")));
            tabBalance.Columns.Add(new DataColumn("company_code",Type.GetType("System.String")));
            tabBalance.Columns.Add(new DataColumn("storage_fee",Type.GetType("System.String")));
            tabBalance.Columns.Add(new DataColumn("confirmed_flag",Type.GetType("System.String")));

            DataTable tabDetail = new DataTable("Detail");
            tabDetail.Columns.Add(new DataColumn("tray_code",Type.GetType("System.String")));
            tabDetail.Columns.Add(new DataColumn("last_remain_qty",Type.GetType("System.String")));
            tabDetail.Columns.Add(new DataColumn("in_qty",Type.GetType("System.String")));
            tabDetail.Columns.Add(new DataColumn("out_qty",Type.GetType("System.String")));
            tabDetail.Columns.Add(new DataColumn("remain_qty",Type.GetType("System.String")));
            tabDetail.Columns.Add(new DataColumn("unit_price",Type.GetType("System.String")));
            tabDetail.Columns.Add(new DataColumn("total_price",Type.GetType("System.String")));
            // dblTotalPrice is one tray's fee, and dblSum adds these up to become the header's
            // storage_fee.
            double dblTotalPrice = 0;
            double dblSum = 0;

            string strDate = "";
            // An empty FromDate means an initial balance. It covers all movements with no date
            // filter, is dated with the database's current date, and has no previous stock
            // (last_remain_qty is 0).
            if(FromDate == string.Empty)
            {
                //ALL
                strDate = Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToShortDateString();

                // Movements where the party is the target count as stock in; in the next query,
                // movements where it is the source count as stock out.
                string strSQL = "select * from v_ixnetec_out where project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and target_type='" + SqlValue(CompanyType) + "' and target_code= '" + SqlValue(CompanyCode) + "' ";
                strSQL += " order by tray_code";
                DataTable tabFromTarget = m_DataLayer.getQueryResult("",strSQL);
                strSQL = "select * from v_ixnetec_out where project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and source_type='" + SqlValue(CompanyType) + "' and source_code= '" + SqlValue(CompanyCode) + "' ";
                strSQL += " order by tray_code";
                DataTable tabFromSource = m_DataLayer.getQueryResult("",strSQL);

                // Trays with no movement at all are skipped. Example: in 10, out 4 gives remain 6,
                // and at a unit price of 2.5 the fee is 15.
                for(int I = 0;I < dtTray.Rows.Count;I++)
                {
                    string strTrayCode = dtTray.Rows[I]["tray_code"].ToString().Trim();
                    string strUnitPrice = dtTray.Rows[I]["storage_fee"].ToString().Trim();
                    int intRemain = 0;

                    // The tray code is placed inside a DataTable.Select filter literal, so only
                    // rows whose tray_code equals it are returned.
                    DataRow[] drFromTarget = tabFromTarget.Select("tray_code='" + strTrayCode + "'");
                    DataRow[] drFromSource = tabFromSource.Select("tray_code='" + strTrayCode + "'");
                    if(drFromTarget.Length > 0 || drFromSource.Length > 0)
                    {
                        DataRow drDetail = tabDetail.NewRow();
                        drDetail["tray_code"] = strTrayCode;

                        int intInQty = 0;
                        for(int J = 0;J < drFromTarget.Length;J++)
                            intInQty += Convert.ToInt32(drFromTarget[J]["tray_qty"].ToString().Trim());
                        int intOutQty = 0;
                        for(int J = 0;J < drFromSource.Length;J++)
                            intOutQty += Convert.ToInt32(drFromSource[J]["tray_qty"].ToString().Trim());

                        intRemain = intInQty - intOutQty;

                        drDetail["tray_code"] = strTrayCode;
                        drDetail["last_remain_qty"] = "0";
                        drDetail["in_qty"] = intInQty.ToString();
                        drDetail["out_qty"] = intOutQty.ToString();
                        drDetail["remain_qty"] = intRemain.ToString();
                        drDetail["unit_price"] = strUnitPrice;
                        dblTotalPrice = intRemain * Convert.ToDouble(strUnitPrice);
                        drDetail["total_price"] = dblTotalPrice.ToString();
                        tabDetail.Rows.Add(drDetail);

                        dblSum += dblTotalPrice;
                    }
                }
            }
            else
            {
                // The dated branch counts only movements whose operation_date equals FromDate, and
                // adds the remaining stock of the balance in this.strSelectedID.
                strDate = FromDate;

                // operation_date is compared as a string with the short date string that
                // tbtnBalance_Click produces.
                string strSQL = "select * from v_ixnetec_out where project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and target_type='" + SqlValue(CompanyType) + "' and target_code= '" + SqlValue(CompanyCode) + "' ";
                strSQL += " and operation_date='" + SqlValue(FromDate) + "'";
                strSQL += " order by tray_code";
                DataTable tabFromTarget = m_DataLayer.getQueryResult("",strSQL);
                strSQL = "select * from v_ixnetec_out where project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and source_type='" + SqlValue(CompanyType) + "' and source_code= '" + SqlValue(CompanyCode) + "' ";
                strSQL += " and operation_date='" + SqlValue(FromDate) + "'";
                strSQL += " order by tray_code";
                DataTable tabFromSource = m_DataLayer.getQueryResult("",strSQL);

                // Reads the detail rows of the previous balance, this.strSelectedID, which is set
                // either by the selection code or by the last subBalance call. Each tray's
                // remain_qty becomes today's last_remain_qty.
                strSQL = "select ";
                strSQL += "main.balance_id,";
                strSQL += "main.balance_date,";
                strSQL += "main.company_type,";
                strSQL += "main.company_code,";
                strSQL += "main.storage_fee,";
                strSQL += "main.confirmed_flag,";
                strSQL += "detail.tray_code,";
                strSQL += "detail.last_remain_qty,";
                strSQL += "detail.in_qty,";
                strSQL += "detail.out_qty,";
                strSQL += "detail.remain_qty,";
                strSQL += "detail.unit_price,";
                strSQL += "detail.total_price ";
                strSQL += " FROM ixnetec_balance main RIGHT OUTER JOIN ixnetec_balance_detail detail ON main.project_code=detail.project_code AND main.balance_id = detail.balance_id ";
                strSQL += " WHERE main.project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and main.balance_id='" + SqlValue(this.strSelectedID) + "'";
                strSQL += " ORDER BY main.balance_id,detail.tray_code";
                DataTable tabLast = m_DataLayer.getQueryResult("",strSQL);
                
                for(int I = 0;I < dtTray.Rows.Count;I++)
                {
                    string strTrayCode = dtTray.Rows[I]["tray_code"].ToString().Trim();
                    string strUnitPrice = dtTray.Rows[I]["storage_fee"].ToString().Trim();
                    int intRemain = 0;

                    DataRow[] drFromTarget = tabFromTarget.Select("tray_code='" + strTrayCode + "'");
                    DataRow[] drFromSource = tabFromSource.Select("tray_code='" + strTrayCode + "'");
                    DataRow[] drLast = tabLast.Select("tray_code='" + strTrayCode + "'");
                    // A tray is kept if it had movement that day or appears in the previous
                    // balance, so stock carried over is charged again each day even without
                    // movement.
                    if(drFromTarget.Length > 0 || drFromSource.Length > 0 || drLast.Length > 0)
                    {
                        DataRow drDetail = tabDetail.NewRow();
                        drDetail["tray_code"] = strTrayCode;

                        int intInQty = 0;
                        for(int J = 0;J < drFromTarget.Length;J++)
                            intInQty += Convert.ToInt32(drFromTarget[J]["tray_qty"].ToString().Trim());
                        int intOutQty = 0;
                        for(int J = 0;J < drFromSource.Length;J++)
                            intOutQty += Convert.ToInt32(drFromSource[J]["tray_qty"].ToString().Trim());
                        int intLast = 0;
                        for(int J = 0;J < drLast.Length;J++)
                            intLast += Convert.ToInt32(drLast[J]["remain_qty"].ToString().Trim());

                        // Example: last 6, in 3, out 2 gives remain 7, and at 2.5 per tray the fee
                        // is 17.5.
                        intRemain = (intLast + intInQty) - intOutQty;

                        drDetail["tray_code"] = strTrayCode;
                        drDetail["last_remain_qty"] = intLast.ToString();
                        drDetail["in_qty"] = intInQty.ToString();
                        drDetail["out_qty"] = intOutQty.ToString();
                        drDetail["remain_qty"] = intRemain.ToString();
                        drDetail["unit_price"] = strUnitPrice;
                        dblTotalPrice = intRemain * Convert.ToDouble(strUnitPrice);
                        drDetail["total_price"] = dblTotalPrice.ToString();
                        tabDetail.Rows.Add(drDetail);

                        dblSum += dblTotalPrice;
                    }
                }
            }
            // The new header is always written unconfirmed (confirmed_flag "0") with
            // init_date_flag "0", and its fee is the sum over all detail rows.
            DataRow dr = tabBalance.NewRow();
            dr["balance_date"] = strDate;
            dr["init_date_flag"] = "0";
            dr["company_type"] = CompanyType;
            dr["company_code"] = CompanyCode;
            dr["storage_fee"] = dblSum;
            dr["confirmed_flag"] = "0";
            tabBalance.Rows.Add(dr);

            ds.Tables.Add(tabBalance);
            ds.Tables.Add(tabDetail);

            // Storing the returned ID means the next day's subBalance call reads this day's
            // remains as its starting stock; this is why days must be balanced in order.
            string strID = m_DataLayer.IXNETECBalance(ds);
            this.strSelectedID = strID;
            this.strSelectedBalanceDate = strDate;
        }

        /// <summary>
        /// Returns five strings for the party's most recent balance, the one with the highest
        /// balance_id: [0] days from that balance date to the system date ("0" if there is none),
        /// [1] balance date, [2] fee, [3] confirmed flag, [4] balance ID. Without any balance, [1]
        /// to [4] stay empty.
        /// </summary>
        private string[] subGetBalance(string TargetType,string TargetCode)
        {
            string strSystemDate = m_DataLayer.getSystemDatetime();

            string[] strResult = new string[5];
            strResult[0] = "0";
            strResult[1] = "";
            strResult[2] = "";
            strResult[3] = "";
            strResult[4] = "";

            string strSQL = "select top 1 * from ixnetec_balance where project_code= '" + SqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and company_type='" + SqlValue(TargetType) + "'" + " and company_code='" + SqlValue(TargetCode) + "'"  + " order by balance_id desc";
            DataTable tabLast = m_DataLayer.getQueryResult("",strSQL);
            if(tabLast.Rows.Count > 0)
            {
                strResult[1] = tabLast.Rows[0]["balance_date"].ToString().Trim();
                // TotalDays is cut to a whole number by the int cast. A balance dated three days
                // before the system date gives 3, and time-of-day parts can lower the result by
                // one.
                int intDays = (int)(Convert.ToDateTime(strSystemDate) - Convert.ToDateTime(strResult[1])).TotalDays;
                strResult[0] = intDays.ToString().Trim();
                strResult[2] = tabLast.Rows[0]["storage_fee"].ToString().Trim();
                strResult[3] = tabLast.Rows[0]["confirmed_flag"].ToString().Trim();
                strResult[4] = tabLast.Rows[0]["balance_id"].ToString().Trim();
            }
            return strResult;
        }
        #endregion

        /// <summary>
        /// Balances the party shown in cmbTarget when rbtnTarget is checked. The grid is always
        /// rebuilt afterwards so the new latest balances appear.
        /// </summary>
        private void tbtnBalance_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if(rbtnAll.Checked)
            {
            }
            else if(rbtnTarget.Checked)
            {
                // When the combo shows a different code from the remembered one, that party's
                // latest balance is reloaded. The range then runs from the day after its balance
                // date to start plus days minus one. Example: last balance on day D with the
                // system date D+3 gives from D+1 to D+3.
                string strTargetCode = cmbTarget.SelectedValue.ToString().Trim();
                if(strTargetCode != strSelectedCompanyCode)
                {
                    // The type comes from the selected row, because a code on its own does not
                    // name the party's type.
                    string strTargetType = ((DataRowView)cmbTarget.SelectedItem)["type"].ToString().Trim();
                    string[] strBalance = subGetBalance(strTargetType,strTargetCode);
                    strSelectedCompanyType = strTargetType;
                    strSelectedCompanyCode = strTargetCode;
                    strSelectedID = strBalance[4];
                    strSelectedBalanceDate = "";
                    if(strBalance[1] != string.Empty)
                    {
                        dtpFrom.Value = Convert.ToDateTime(strBalance[1]).AddDays(1);
                        dtpTo.Value = dtpFrom.Value.AddDays(Convert.ToInt32(strBalance[0]) - 1);
                        strSelectedBalanceDate = dtpFrom.Value.ToShortDateString();
                    }
                }
                // A party with no earlier balance gets a single initial balance over all its
                // movements.
                if(strSelectedBalanceDate == string.Empty)
                {
                    subBalance(strSelectedCompanyType,strSelectedCompanyCode,"",strSelectedID);
                }
                else
                {
                    // Rejects the range if from is not before to, or if to is not in the past.
                    if(DateTime.Compare(dtpFrom.Value,dtpTo.Value) >= 0 || DateTime.Compare(DateTime.Now,dtpTo.Value) <= 0)
                    {
                        MessageBox.Show("结算日期错误","错误",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        dtpTo.Focus();
                    }
                    else
                    {
                        // One subBalance call per day, from dtpFrom up to but not including dtpTo.
                        // In the D+1 to D+3 example, days D+1 and D+2 are balanced, and each call
                        // chains on the ID saved by the one before it.
                        DateTime dt = dtpFrom.Value;
                        while(dt < dtpTo.Value)
                        {
                            subBalance(strSelectedCompanyType,strSelectedCompanyCode,dt.ToShortDateString(),strSelectedID);
                            dt = dt.AddDays(1);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选定结算对象","错误",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            subDGVRefresh();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the detail dialog for the current row's party on its last balance date; rows with
        /// no balance date are ignored.
        /// </summary>
        private void tbtnView_Click(object sender, EventArgs e)
        {
            if(dgvMain.CurrentRow != null && dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim() != string.Empty)
            {
                frmBalanceDetail fbd = new frmBalanceDetail(m_DataLayer,dtUser,dtTray,dgvMain.CurrentRow.Cells["dgvcType"].Value.ToString().Trim(),dgvMain.CurrentRow.Cells["dgvcCode"].Value.ToString().Trim(),Convert.ToDateTime(dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim()).ToShortDateString());
                fbd.ShowDialog();
            }
        }

        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //Mono进入新加的第一行时该行还没有值，待赋值后再处理
            if(dgvMain.CurrentRow != null && dgvMain.CurrentRow.Cells["dgvcCode"].Value == null)
            {
                // The same handler is queued again on the UI thread until the new row's code cell
                // has a value; the return stops the null cells from being read now.
                BeginInvoke(new DataGridViewCellEventHandler(dgvMain_CellEnter), sender, e);
                return;
            }
            if(dgvMain.CurrentRow != null)
            {
                // Moves the combo to the row's party by code, so tbtnBalance_Click sees an
                // unchanged code and uses the fields set here.
                cmbTarget.SelectedValue = dgvMain.CurrentRow.Cells["dgvcCode"].Value.ToString().Trim();
                
                // Same date arithmetic as tbtnBalance_Click, but using the grid's last date and
                // day count instead of a new query.
                if(dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim() != string.Empty)
                {
                    dtpFrom.Value = Convert.ToDateTime(dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim()).AddDays(1);
                    dtpTo.Value = dtpFrom.Value.AddDays(Convert.ToInt32(dgvMain.CurrentRow.Cells["dgvcDays"].Value.ToString().Trim()) - 1);
                    strSelectedBalanceDate = Convert.ToDateTime(dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim()).AddDays(1).ToShortDateString();
                }
                else
                {
                    // With no balance yet, both pickers show now and the empty date makes the next
                    // balance an initial one.
                    dtpFrom.Value = DateTime.Now;
                    dtpTo.Value = DateTime.Now;
                    strSelectedBalanceDate = "";
                }
                strSelectedID = dgvMain.CurrentRow.Cells["dgvcLastID"].Value.ToString().Trim();
                strSelectedCompanyType = dgvMain.CurrentRow.Cells["dgvcType"].Value.ToString().Trim();
                strSelectedCompanyCode = dgvMain.CurrentRow.Cells["dgvcCode"].Value.ToString().Trim();
            }
            else
            {
                // With no current row, the selection is cleared and both date pickers are
                // disabled.
                dtpFrom.Enabled = false;
                dtpTo.Enabled = false;
                strSelectedID = "";
                strSelectedCompanyType = "";
                strSelectedCompanyCode = "";
                strSelectedBalanceDate = "";
            }
        }

        /// <summary>
        /// Changing the type filter rebuilds the grid, which queries each listed party again.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            subDGVRefresh();
        }

        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the view column open the dialog, only on a data row (RowIndex of 0 or
            // more rules out the header), and only when the row has a last balance date.
            if(dgvMain.Columns[e.ColumnIndex].Name=="dgvcView" && e.RowIndex >= 0 && dgvMain.CurrentRow != null && dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim() != string.Empty)
            {
                frmBalanceDetail fbd = new frmBalanceDetail(m_DataLayer, dtUser,dtTray,dgvMain.CurrentRow.Cells["dgvcType"].Value.ToString().Trim(),dgvMain.CurrentRow.Cells["dgvcCode"].Value.ToString().Trim(),Convert.ToDateTime(dgvMain.CurrentRow.Cells["dgvcLastDate"].Value.ToString().Trim()).ToShortDateString());
                fbd.ShowDialog();
            }
        }
	}
}
