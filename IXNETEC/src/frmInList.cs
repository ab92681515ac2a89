/*
 * Lists inbound transfer orders by querying ixnetec_out joined to its send tray lines, then lets
 * the user view or confirm an order and export the grid to Excel. On load, subInitializeData
 * fetches the lookup tables and puts an empty-valued "全部" row first in each; subInitializeForm
 * binds filtered views of those tables to the query combos and grid combo columns, so it must run
 * after subInitializeData. tbtnSearch_Click builds the SQL from the filters and the user's
 * company, stores the result in dtOutbound, and subDGVRefresh rebuilds the grid with one row per
 * out_id. dgvMain_CellEnter keeps strSelectedID in step with the current row, and the view and
 * confirm handlers read that order's lines back from dtOutbound, not from the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    public partial class frmInList : BaseForm
    {
        #region members
        //数据集
        private DataSet dsConfigure;
        /// <summary>
        /// Companies of the current project, with a leading "all" row; cmbSource shows a view of
        /// it, and frmSelectClient receives the whole table.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Trays of the current project; this form binds no control to it and only hands it to
        /// frmOut through dsConfigure.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Party-type parameter list with a leading "all" row whose value is empty; it feeds
        /// cmbSourceType and the two party-type grid columns.
        /// </summary>
        private DataTable dtSourceTarget;
        //出库单
        private DataTable dtOutbound;
        //记忆当前ID
        private string strSelectedID = string.Empty;
        /// <summary>
        /// subDGVRefresh reselects the grid row whose out_id equals this value; strSelectedID
        /// instead follows the current row and is the key for view and confirm.
        /// </summary>
        private string strCurrentID = string.Empty;
        //记忆行位置
        private int intSelectedRow = -1;
        //记忆列位置
        private int intSelectedColumn = 1;
        #endregion

        #region constructor & destructor

        /// <summary>
        /// The constructor only keeps the data layer; every query runs later, from the Load
        /// handler, once the controls exist.
        /// </summary>
        public frmInList(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        #endregion

        #region private methods

        private void subInitializeData()
        {
            // Every value spliced into SQL here and in the search has its single quotes doubled,
            // so an apostrophe stays inside the string literal.
            dtCompany = m_DataLayer.getQueryResult(
                 "Company",
                 "select company_type,company_code,company_name,company_full_name from ixnetec_company " +
                 "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode.Replace("'", "''") + "' " +
                 "order by company_type,company_code");
            //全部
            DataRow drwCompany = dtCompany.NewRow();
            // Empty type and code make this row pass the "company_type=''" filter for every source
            // type, and an empty SelectedValue is read by the search as "no source filter".
            drwCompany["company_type"] = "";
            drwCompany["company_name"] = "全部";
            drwCompany["company_code"] = "";
            dtCompany.Rows.InsertAt(drwCompany, 0);

            dtTray = m_DataLayer.getQueryResult(
                "Tray",
                "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray " +
                "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode.Replace("'", "''") + "' " +
                "order by owner_code,tray_code");
            //全部
            DataRow drwTray = dtTray.NewRow();
            // Same "all" placeholder as for companies, placed first by InsertAt(0).
            drwTray["owner_code"] = "";
            drwTray["tray_model"] = "全部";
            drwTray["tray_code"] = "";
            dtTray.Rows.InsertAt(drwTray, 0);

            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            //全部
            DataRow drwType = dtSourceTarget.NewRow();
            // The empty value lets the "all" type act as "no type filter" in the search.
            drwType["seq"] = "0";
            drwType["title"] = "全部";
            drwType["value"] = "";
            dtSourceTarget.Rows.InsertAt(drwType, 0);

            // The three lookup tables are passed together to frmOut by view and confirm.
            dsConfigure = new DataSet();
            dsConfigure.Tables.Add(dtCompany);
            dsConfigure.Tables.Add(dtTray);
            dsConfigure.Tables.Add(dtSourceTarget);

        }

        private void subInitializeForm()
        {
            DataView dvwCompany = new DataView(dtCompany);
            // "全部" has a non-empty name, so this filter keeps it along with every named company
            // until a source type is chosen.
            dvwCompany.RowFilter = "company_name<>''";
            cmbSource.DataSource = dvwCompany;
            cmbSource.DisplayMember = "company_name";
            cmbSource.ValueMember = "company_code";


            DataView dvwSourceType = new DataView(dtSourceTarget);
            // Types 'T' and 'C' are not offered as source types; the empty "all" row stays and
            // comes first.
            dvwSourceType.RowFilter = "value<>'T' and value<>'C'";
            cmbSourceType.DataSource = dvwSourceType;
            cmbSourceType.DisplayMember = "Title";
            cmbSourceType.ValueMember = "Value";


            //DataGridView色列
            DataView dvwDGVSource = new DataView(dtSourceTarget);
            // The grid stores the type code in each cell and shows the matching title from this
            // view.
            dvwDGVSource.RowFilter = "value<>'T' and value<>'C'";
            dgvcSourceType.DataSource = dvwDGVSource;
            dgvcSourceType.DisplayMember = "Title";
            dgvcSourceType.ValueMember = "Value";


            DataView dvwDGVTarget = new DataView(dtSourceTarget);
            // The target column drops only the empty "all" row, so 'T' and 'C' targets still get
            // their titles.
            dvwDGVTarget.RowFilter = "value<>''";
            dgvcTarget.DataSource = dvwDGVTarget;
            dgvcTarget.DisplayMember = "Title";
            dgvcTarget.ValueMember = "Value";

            // Status parameters, given an empty "all" row that cmbStatus shows and the grid column
            // filters out.
            DataTable dtdStatus = m_DataLayer.getParameter(ParameterType.MISSION_STATUS, "");
            //全部
            DataRow drwDGVStatus = dtdStatus.NewRow();
            drwDGVStatus["title"] = "全部";
            drwDGVStatus["value"] = "";
            dtdStatus.Rows.InsertAt(drwDGVStatus, 0);
            DataView dvwDGVStatus = new DataView(dtdStatus);
            dvwDGVStatus.RowFilter = "value<>''";
            dgvcStatus.DataSource = dvwDGVStatus;
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";

            DataView dvwStatus = new DataView(dtdStatus);
            // The comparison is on strings: with codes "0" to "3" plus the empty row, the list is
            // "all", "1", "2", since "0" is not greater than "0" and "3" is excluded.
            dvwStatus.RowFilter = "(value>'0' or value='') and value<>'3' ";
            cmbStatus.DataSource = dvwStatus;
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "Value";
            if (cmbStatus.Items.Count > 0)
            {
                // The form opens filtered to status "1", the only status that tbtnConfirm_Click
                // accepts.
                cmbStatus.SelectedValue = "1";
            }

            //时间
            DateTime dteNow = System.DateTime.Now;
            // Default range is yesterday to today; the search applies it only when chkbDatetime is
            // checked.
            dtpFrom.Value = dteNow.AddDays(-1);
            dtpTo.Value = dteNow;

            // Users whose company type is "T" see the return quantity and return party columns
            // instead of the model column.
            if (m_DataLayer.CurrentUser.CompanyType == "T" || m_DataLayer.CurrentUser.CompanyType =="T")
            {
                dgvcReturn.Visible = true;
                dgvcReturnQty.Visible = true;
                dgvcModel.Visible = false;
            }
            else
            {
                dgvcReturn.Visible = false;
                dgvcReturnQty.Visible = false;
                dgvcModel.Visible = true;
            }

        }

        /// <summary>
        /// The search sorts by out_id then seq_no, so all lines of one order are adjacent and
        /// comparing each row with the previous ID keeps only the first line. For example, rows
        /// A/1, A/2, B/1 give grid rows A (from seq 1) and B. Tray columns such as model and
        /// quantity therefore show the first line only.
        /// </summary>
        private void subDGVRefresh()
        {
            int intRowCount = 0;
            //clear datagridview
            intSelectedRow = -1;
            // The saved index is reset before clearing, so an index from the old grid is never
            // reused.
            dgvMain.Rows.Clear();
            //update data grid
            string strID = "";
            string preID = "";
            for (int i = 0; i < dtOutbound.Rows.Count; i++)
            {
                strID = dtOutbound.Rows[i]["out_id"].ToString().Trim();
                if (strID != preID)
                {
                    // Seventeen values in the same order as the seventeen grid columns;
                    // operation_date must parse as a date, and is shown in the form's own date
                    // pattern.
                    dgvMain.Rows.Add(
                        Convert.ToDateTime(dtOutbound.Rows[i]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日",
                        DateTimeFormatInfo.InvariantInfo),
                        dtOutbound.Rows[i]["out_id"].ToString().Trim(),
                        dtOutbound.Rows[i]["temp_no"].ToString().Trim(),
                        dtOutbound.Rows[i]["source_type"].ToString().Trim(),
                        dtOutbound.Rows[i]["source_name"].ToString().Trim(),
                        dtOutbound.Rows[i]["seq_no"].ToString().Trim(),
                        dtOutbound.Rows[i]["send_return"].ToString().Trim(),
                        dtOutbound.Rows[i]["tray_model"].ToString().Trim(),
                        dtOutbound.Rows[i]["tray_qty"].ToString().Trim(),
                        dtOutbound.Rows[i]["send_qty"].ToString().Trim(),
                        dtOutbound.Rows[i]["target_type"].ToString().Trim(),
                        dtOutbound.Rows[i]["target_name"].ToString().Trim(),
                        dtOutbound.Rows[i]["mission_status"].ToString().Trim(),
                        dtOutbound.Rows[i]["return_qty"].ToString().Trim(),
                        dtOutbound.Rows[i]["return_name"].ToString().Trim(),
                        dtOutbound.Rows[i]["vehicle_no"].ToString().Trim(),
                        dtOutbound.Rows[i]["driver_name"].ToString().Trim());
                    // Remembers the grid index of the order to reselect.
                    if (dtOutbound.Rows[i]["out_id"].ToString().Trim() == strCurrentID)
                    {
                        intSelectedRow = intRowCount;
                    }
                    intRowCount++;
                    preID = strID;
                }
            }
            if (intRowCount > 0)
            {
                if (intSelectedRow >= 0)
                {
                    dgvMain.Rows[intSelectedRow].Selected = true;
                    // Column 1 is dgvcID; column 0 is hidden, and the grid does not allow a hidden
                    // cell to become the current cell.
                    dgvMain.CurrentCell = dgvMain.Rows[intSelectedRow].Cells[intSelectedColumn];
                }
            }
            // Mono enters the first row while adding it, before its values are set
            dgvMain_CellEnter(null, null);
        }


        #endregion


        #region 画面事件

        /// <summary>
        /// Load order matters: lookups, then bindings, then a first search with the default
        /// filters. ClearSelection removes the highlight but leaves the current cell, so
        /// strSelectedID still names the first row.
        /// </summary>
        private void frmInList_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
            //清除选择
            tbtnSearch_Click(null, null);
            dgvMain.ClearSelection();
            // Tabbing through the form skips the grid.
            dgvMain.TabStop = false;
        }
        #endregion

        #region 画面事件2
        /// <summary>
        /// Rebuilds the source company list for the chosen type, always keeping the "all" row.
        /// Choosing the "all" type gives the filter "company_type='' or company_type=''", which
        /// leaves only the "all" row.
        /// </summary>
        private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSourceType.SelectedIndex >= 0)
            {
                string strCmbValue = cmbSourceType.SelectedValue.ToString().Trim();
                DataView dvwSource = new DataView(dtCompany);
                dvwSource.RowFilter = "company_type='" + strCmbValue + "' or company_type=''";
                    
                    cmbSource.DataSource = dvwSource;
                    cmbSource.DisplayMember = "company_name";
                    cmbSource.ValueMember = "company_code";
              
                // For type 'C' the list is disabled, and the company is picked through
                // btnSelectTarget instead.
                if (strCmbValue == "C")
                {
                    cmbSource.DropDownStyle = ComboBoxStyle.Simple;
                    cmbSource.Enabled = false;
                    btnSelectTarget.Visible = true;
                }
                else
                {
                    cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbSource.Enabled = true;
                    btnSelectTarget.Visible = false;
                }
            }
        }
        #endregion

        #region 按钮控制

        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // Each date becomes a whole-day bound, midnight to 23:59:59. ToShortDateString follows
            // the machine's culture, so the database must accept that date format.
            string strBeginDateTime = dtpFrom.Value.ToShortDateString();
            strBeginDateTime += "  00:00:00";
            string strEndDateTime = dtpTo.Value.ToShortDateString().Trim();
            strEndDateTime += "  23:59:59";

            string strCompanyType = m_DataLayer.CurrentUser.CompanyType.Replace("'", "''");
            string strCompanyCode = m_DataLayer.CurrentUser.CompanyCode.Replace("'", "''");
            string strSource = cmbSource.SelectedValue.ToString().Trim().Replace("'", "''");
            string strSourceType = cmbSourceType.SelectedValue.ToString().Trim().Replace("'", "''");
            string strMissionStatus = cmbStatus.SelectedValue.ToString().Trim().Replace("'", "''");
            string strOutID = txtOutID.Text.Trim().Replace("'", "''");

            string strQuery = "select ";
            strQuery += "main.out_id,";
            strQuery += "main.temp_no,";
            strQuery += "main.order_no,";
            strQuery += "main.source_type,";
            strQuery += "main.source_code,";
            strQuery += "main.source_name,";
            strQuery += "main.target_type,";
            strQuery += "main.target_code,";
            strQuery += "main.target_name,";
            strQuery += "main.transport_type,";
            strQuery += "main.dispatch_no,";
            strQuery += "main.transport_no,";
            strQuery += "main.vehicle_team,";
            strQuery += "main.vehicle_no,";
            strQuery += "main.driver_name,";
            strQuery += "main.site_from,";
            strQuery += "main.site_to,";
            strQuery += "main.operation_date,";
            strQuery += "main.mission_status,";
            strQuery += "main.inputted_by,";
            strQuery += "main.inputted_date,";
            strQuery += "main.remark,";
            strQuery += "main.source_confirmed_by,";
            strQuery += "main.source_confirmed_date,";
            strQuery += "main.target_confirmed_by,";
            strQuery += "main.target_confirmed_date,";
            strQuery += "main.finish_confirmed_by,";
            strQuery += "main.finish_confirmed_date,";
            strQuery += "main.send_qty,";
            strQuery += "main.return_qty,";
            strQuery += "main.return_status,";
            strQuery += "main.return_type,";
            strQuery += "main.return_code,";
            strQuery += "main.return_name,";
            strQuery += "main.return_confirmed_by,";
            strQuery += "main.return_confirmed_date,";
            strQuery += "main.client_confirmed_by,";
            strQuery += "main.client_confirmed_date,";
            strQuery += "tray.send_return,";
            strQuery += "tray.seq_no,";
            strQuery += "tray.owner_code,";
            strQuery += "tray.tray_code,";
            strQuery += "tray.tray_model,";
            strQuery += "tray.tray_qty,";
            strQuery += "tray.received_qty,";
            strQuery += "tray.good_qty,";
            strQuery += "tray.bad_qty,";
            strQuery += "tray.cargo_remark,";
            strQuery += "tray.adjust_id ";
            // The join starts from the tray table. The WHERE conditions on main columns drop any
            // tray line with no matching ixnetec_out row, so in practice it behaves like an inner
            // join.
            strQuery += " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            //強制選條件~必須選擇有質料出來者
            strQuery += " WHERE main.project_code= '" + m_DataLayer.CurrentUser.ProjectCode.Replace("'", "''") + "' and main.mission_status>'0' "; 
            // Orders whose target type is 'C' are never listed.
            strQuery += " AND main.target_type<>'C' ";

            // Admin users see every target. Because && binds tighter than ||, type "W" qualifies
            // on its own, while a code must be at least five characters before its prefix is
            // tested. Those users see targets with the "SGCPK" prefix or type 'W'; code "SGBZB"
            // sees type 'P' targets; anyone else sees only orders sent to their own company type
            // and code.
            if (m_DataLayer.CurrentUser.CompanyType != "Admin")
            {
                if (m_DataLayer.CurrentUser.CompanyCode.Length >= 5 && m_DataLayer.CurrentUser.CompanyCode.Substring(0, 5) == "SGCPK" || m_DataLayer.CurrentUser.CompanyType=="W")
                {
                    strQuery += " AND  (main.target_code like 'SGCPK%' or main.target_type='W') ";
                }
                else if (m_DataLayer.CurrentUser.CompanyCode == "SGBZB")
                {
                    strQuery += " AND (main.target_type='P')";
                }
                else
                {
                    strQuery += " AND (main.target_type='" + strCompanyType + "' and  main.target_code='" + strCompanyCode + "')  ";
                }
            }
            // Only send lines ('S') are listed.
            strQuery += " AND tray.send_return='S' ";

            if (chkbDatetime.Checked)
            {
                strQuery +=
                    " AND (operation_date between '" + strBeginDateTime + "' and '" + strEndDateTime + "') ";
            }

            // A chosen company overrides the type. If the company is "all" (empty) but a type is
            // chosen, only that type filters; if both are empty, neither filter is added.
            if (strSource != string.Empty)
            {
                strQuery += " AND source_code='" + strSource + "' ";
            }
            else if (strSourceType != string.Empty)
            {
                strQuery += " AND source_type='" + strSourceType + "' ";
            }
            // An empty status ("all") adds no status condition.
            if (strMissionStatus != string.Empty)
            {
                strQuery += " AND mission_status='" + strMissionStatus + "' ";
            }
            if (strOutID != string.Empty)
            {
                strQuery += " AND main.out_id='" + strOutID + "' ";
            }
            // subDGVRefresh depends on this order to group the lines of each order.
            strQuery +=
                " ORDER BY main.out_id,seq_no";

            // The result replaces dtOutbound, so confirm-time changes held only in memory are
            // replaced by database values.
            dtOutbound = m_DataLayer.getQueryResult("Outbound", strQuery);

            subDGVRefresh();
        }

        /// <summary>
        /// Opens the current order read-only in frmOut, passing all of its lines sorted by seq_no;
        /// nothing happens with no current row or no matching lines.
        /// </summary>
        private void tbtnView_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
                return;
            }

            DataRow[] drwSelected;

            drwSelected = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");

            if (drwSelected.Length > 0)
            {
                frmOut FrmOut = new frmOut(m_DataLayer, OperateType.DEFAULT, strSelectedID, drwSelected, dsConfigure);
                FrmOut.ShowDialog();
            }
        }

        /// <summary>
        /// Confirms receipt of the current order through frmOut in CONFIRM mode, then updates the
        /// cached lines to match the dialog's result so the grid can refresh without a new query.
        /// </summary>
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
            }
            else
            {
                DataRow[] drwSelected;
                drwSelected = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");
                if (drwSelected.Length > 0)
                {
                    // Every line of one out_id carries the same main-table status from the join,
                    // so the first line stands for the order. Only status "1" may be confirmed.
                    if (drwSelected[0]["mission_status"].ToString().Trim() != "1")
                    {
                        MessageBox.Show("只有发货方确认后，才能做收货方确认！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frmOut frmR = new frmOut(m_DataLayer, OperateType.CONFIRM, strSelectedID, drwSelected, dsConfigure);
                    DialogResult drt = frmR.ShowDialog();
                    if (drt == DialogResult.OK)
                    {
                        // On OK every line of the order moves to status "2" and records the
                        // confirming user and the date without time.
                        for (int i = 0; i < drwSelected.Length; i++)
                        {
                            drwSelected[i].BeginEdit();
                            drwSelected[i]["mission_status"] = "2";
                            drwSelected[i]["target_confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                            drwSelected[i]["target_confirmed_date"] = System.DateTime.Now.ToShortDateString();
                            drwSelected[i].EndEdit();
                        }
                        // subDGVRefresh redraws the status from dtOutbound, which the loop above
                        // has already set.
                        dgvMain.CurrentRow.Cells["dgvcStatus"].Value = "2";
                        subDGVRefresh();
                    }
                    else if (drt == DialogResult.Yes)
                    {
                        // On Yes the dialog reports one tray code and its new received quantity;
                        // only lines with that tray code are changed.
                        for (int i = 0; i < drwSelected.Length; i++)
                        {
                            if (drwSelected[i]["tray_code"].ToString().Trim() == frmR.strSelectedTray)
                            {
                                drwSelected[i].BeginEdit();
                                drwSelected[i]["received_qty"] = frmR.strNewReceivedQty;
                                drwSelected[i].EndEdit();
                            }
                        }
                        subDGVRefresh();
                    }
                }
            }
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region DataGridView事件
        /// <summary>
        ///DataGridView选择一行时，ID变成当行ID
        /// </summary>
        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // No current row means no order is selected, so strSelectedID is emptied.
            if (dgvMain.CurrentRow != null)
            {
                strSelectedID = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcID"].Value).Trim();
            }
            else
            {
                strSelectedID = "";
            }
        }

        /// <summary>
        /// DataGridView选择某个单元二次击打时
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell acts like the View button.
            tbtnView_Click(null, null);
        }
        #endregion

        #region 输出Excel
        /// <summary>
        /// Converts a 1-based column number to spreadsheet letters in bijective base 26: 1→"A",
        /// 26→"Z", 27→(26%26=0 gives "A", then 26/26=1 gives "A") "AA", 28→"AB". Zero or a negative
        /// number gives "".
        /// </summary>
        private string subColumnName(int intColumn)
        {
            string strName = "";
            while (intColumn > 0)
            {
                int intMod = (intColumn - 1) % 26;
                strName = (char)('A' + intMod) + strName;
                intColumn = (intColumn - 1) / 26;
            }
            return strName;
        }

        /// <summary>
        /// Opens a visible Excel workbook with one sheet, writes the title in E2 and the headers in
        /// row 5, then one sheet row per grid row from row 6. Only visible columns are exported, in
        /// grid order. An empty grid exports nothing.
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (dgvMain.Rows.Count > 0)
            {
                Excel.Application app = new Excel.ApplicationClass();
                app.Visible = true;

                Excel.Workbooks wbs = app.Workbooks;

                //创建Excel文件
                Excel._Workbook xBook = wbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);

                Excel.Sheets xSheets = xBook.Worksheets;

                //获得worksheet的引用
                Excel._Worksheet xSheet = (Excel._Worksheet)xSheets.get_Item(1);

                //设置大标题
                Excel.Range titleRange = xSheet.get_Range("E2", "E2");
                titleRange.Value2 = "入库列表";
                titleRange.Font.Size = 16;
                titleRange.Font.Bold = true;
                
                //列数
                int intColumns = dgvMain.Columns.Count;
                //titile
                Excel.Range rowRange = null;
                int intRowCount = 5;
                int j = 0;
                int k = 0;
                // The first pass counts visible columns to size the header and row arrays; the
                // second fills the headers.
                for (k = 0; k < intColumns; k++)
                {
                    if (dgvMain.Columns[k].Visible == true)
                    {
                        j++;
                    }
                }
                object[] oRowTitle = new object[j];
                // One array is reused for every data row, since each Value2 assignment writes its
                // values into the sheet cells.
                object[] oRow = new object[j];
                j = 0;
                for (k = 0; k < intColumns; k++)
                {
                    if (dgvMain.Columns[k].Visible == true)
                    {
                        oRowTitle[j] = dgvMain.Columns[k].HeaderText.Trim();
                        j++;
                    }
                }
                string strStart = "A";
                // The last column letter comes from the visible column count; with 12 visible
                // columns each row goes to A through L.
                string strEnd = subColumnName(oRowTitle.Length);
                rowRange = xSheet.get_Range(strStart + intRowCount.ToString().Trim(), strEnd + intRowCount.ToString().Trim());
                rowRange.Font.Size = 10;
                rowRange.Value2 = oRowTitle;
                rowRange.Font.Bold = true;
                rowRange.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rowRange.Borders.LineStyle = 1;
                for (int l = 0; l < dgvMain.Rows.Count; l++)
                {
                    intRowCount++;
                    j = 0;
                    for (k = 0; k < intColumns; k++)
                    {
                        if (dgvMain.Columns[k].Visible == true)
                        {
                            // FormattedValue exports what the grid shows, so combo columns produce
                            // titles rather than codes.
                            oRow[j] = dgvMain.Rows[l].Cells[k].FormattedValue.ToString().Trim();
                            j++;
                        }
                    }
                    rowRange = xSheet.get_Range(strStart + intRowCount.ToString().Trim(), strEnd + intRowCount.ToString().Trim());
                    rowRange.Font.Size = 9;
                    rowRange.Value2 = oRow;
                    rowRange.Font.Bold = false;
                    rowRange.Borders.LineStyle = 1;
                }
            }
            Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Used when the source type is 'C': the company picked in the dialog becomes cmbSource's
        /// selected value.
        /// </summary>
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            //Source
            frmSelectClient frmS = new frmSelectClient(dtCompany);
            if (frmS.ShowDialog() == DialogResult.OK)
            {
                cmbSource.SelectedValue = frmS.strSelectedCode;
            }
        }
    }
}
