/*
 * Lists the current project's outbound tray orders in a grid with one row per order, and opens
 * frmOut to add, edit, confirm shipping, view or void an order. On Load, subInitializeData reads
 * the company, tray and source/target tables, adds a "全部" row at the top of each and bundles them
 * into dsConfigure for frmOut. subInitializeForm then binds the filter combos and grid combo
 * columns, and the search runs. tbtnSearch_Click builds a parameterised query from the user's
 * company and the filters, fills dtOutbound, and subDGVRefresh folds it to one row per out_id.
 * Each action reads the current order through subSelectedRows, which also records strCurrentID, so
 * the refresh after a dialog returns OK reselects the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 卡板出库列表：发货方的出库单，新增、修改、发货确认、查看（打印）、作废都经 frmOut
    /// </summary>
    public partial class frmOutList : BaseForm
    {
        #region members
        //数据集：frmOut 的 [公司, 卡板, 发货方/收货方类型]
        private DataSet dsConfigure;
        /// <summary>
        /// Company rows for the project, with a blank-type, blank-code "全部" row at index 0; it
        /// feeds the target combo, frmSelectClient and frmOut.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Used here only to hand tray definitions to frmOut through dsConfigure.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Source/target type parameters, with a "全部" row whose value is '' at index 0; the two
        /// views in subInitializeForm filter that row in or out.
        /// </summary>
        private DataTable dtSourceTarget;
        //出库单
        private DataTable dtOutbound;
        //记忆当前ID，刷新后重新选中
        private string strCurrentID = string.Empty;
        #endregion

        #region constructor & destructor

        /// <summary>
        /// Only stores the data layer that every query and update here goes through; loading waits
        /// for the Load event.
        /// </summary>
        public frmOutList(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Must run before subInitializeForm, because the views bound there wrap these tables. Each
        /// inserted "全部" row carries empty codes, so choosing it yields an empty value, which the
        /// search treats as "no filter".
        /// </summary>
        private void subInitializeData()
        {
            // @p0 is the user's project code, so only that project's companies are listed, sorted
            // by type and then code.
            dtCompany = m_DataLayer.getQueryResult(
                 "Company",
                 "select company_type,company_code,company_name,company_full_name from ixnetec_company " +
                 "where project_code=@p0 order by company_type,company_code", m_DataLayer.CurrentUser.ProjectCode);
            //全部
            DataRow drwCompany = dtCompany.NewRow();
            drwCompany["company_type"] = "";
            drwCompany["company_name"] = "全部";
            drwCompany["company_code"] = "";
            // The blank company_type on this row lets the RowFilter in
            // cmbTargetType_SelectedIndexChanged keep "全部" for every target type.
            dtCompany.Rows.InsertAt(drwCompany, 0);

            dtTray = m_DataLayer.getQueryResult(
                "Tray",
                "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray " +
                "where project_code=@p0 order by owner_code,tray_code", m_DataLayer.CurrentUser.ProjectCode);
            //全部
            DataRow drwTray = dtTray.NewRow();
            drwTray["owner_code"] = "";
            drwTray["tray_model"] = "全部";
            drwTray["tray_code"] = "";
            // Putting this row first keeps it at the top for frmOut, which receives this table.
            dtTray.Rows.InsertAt(drwTray, 0);

            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            //全部
            DataRow drwType = dtSourceTarget.NewRow();
            drwType["seq"] = "0";
            drwType["title"] = "全部";
            drwType["value"] = "";
            // value '' is what the "全部" choice returns as SelectedValue.
            dtSourceTarget.Rows.InsertAt(drwType, 0);

            // Tables go in as company, tray, source/target; the same DataSet object is passed to
            // every frmOut opened from this list.
            dsConfigure = new DataSet();
            dsConfigure.Tables.Add(dtCompany);
            dsConfigure.Tables.Add(dtTray);
            dsConfigure.Tables.Add(dtSourceTarget);
        }

        /// <summary>
        /// Binds every filter combo and grid combo column to the tables loaded by
        /// subInitializeData, sets the default filters, and hides edit actions for users who only
        /// view.
        /// </summary>
        private void subInitializeForm()
        {
            // 收货方类型：物流公司不是收货方
            DataView dvwTargetType = new DataView(dtSourceTarget);
            // Drops the 'T' type but keeps the '' "全部" row, so the target type list starts with
            // "全部".
            dvwTargetType.RowFilter = "value<>'T'";
            cmbTargetType.DataSource = dvwTargetType;
            cmbTargetType.DisplayMember = "Title";
            cmbTargetType.ValueMember = "Value";

            // The filter list is loaded with SELECT_FIRST_BLANK, while the grid column below uses
            // SELECT_NO_BLANK.
            cmbInOutType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.IN_OUT_TYPE, "");
            cmbInOutType.DisplayMember = "Title";
            cmbInOutType.ValueMember = "Value";

            //DataGridView色列
            dgvcInOutType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.IN_OUT_TYPE, "");
            // Grid combo columns receive stored codes from subDGVRefresh and show the matching
            // title. The designer sets DisplayStyle to Nothing, so these cells read like plain
            // text.
            dgvcInOutType.DisplayMember = "Title";
            dgvcInOutType.ValueMember = "Value";

            DataView dvwDGVTarget = new DataView(dtSourceTarget);
            // Unlike the filter view, this keeps 'T' and removes only "全部", so the grid can show
            // every real type code.
            dvwDGVTarget.RowFilter = "value<>''";
            dgvcTarget.DataSource = dvwDGVTarget;
            dgvcTarget.DisplayMember = "Title";
            dgvcTarget.ValueMember = "Value";

            // The status table gets its own "全部" row below; two views over it serve the grid
            // column and the status filter.
            DataTable dtdStatus = m_DataLayer.getParameter(ParameterType.MISSION_STATUS, "");
            //全部
            DataRow drwDGVStatus = dtdStatus.NewRow();
            drwDGVStatus["title"] = "全部";
            drwDGVStatus["value"] = "";
            dtdStatus.Rows.InsertAt(drwDGVStatus, 0);
            DataView dvwDGVStatus = new DataView(dtdStatus);
            // The grid column lists only real statuses, not "全部".
            dvwDGVStatus.RowFilter = "value<>''";
            dgvcStatus.DataSource = dvwDGVStatus;
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";

            // 作废的单（'#'）不列出；默认列出录入状态的单
            DataView dvwStatus = new DataView(dtdStatus);
            // The '' term keeps the inserted "全部" row, which the >= '0' test alone would drop
            // because '' sorts before '0'.
            dvwStatus.RowFilter = "value>='0' or value=''";
            cmbStatus.DataSource = dvwStatus;
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "Value";
            // The first search on Load therefore lists only orders in status '0'.
            cmbStatus.SelectedValue = "0";

            //时间
            DateTime dteNow = System.DateTime.Now;
            // The range defaults to yesterday through now, but it is applied only when
            // chkbDatetime is checked. The designer leaves it unchecked, so the first search
            // ignores dates.
            dtpFrom.Value = dteNow.AddDays(-1);
            dtpTo.Value = dteNow;

            // 物流公司和经销商不是发货方，只能查看
            if (m_DataLayer.CurrentUser.CompanyType == "T" || m_DataLayer.CurrentUser.CompanyType == "C")
            {
                tbtnConfirm.Visible = false;
                tbtnAdd.Visible = false;
                tbtnEdit.Visible = false;
                tbtnDelete.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from dtOutbound. Rows arrive ordered by out_id and seq_no, so one
        /// order's tray lines are adjacent and only the first is shown. For example, rows A/1, A/2,
        /// B/1 become grid rows A and B. Without that ordering an order could appear twice.
        /// </summary>
        private void subDGVRefresh()
        {
            int intSelectedRow = -1;
            dgvMain.Rows.Clear();
            string preID = "";
            for (int i = 0; i < dtOutbound.Rows.Count; i++)
            {
                DataRow dr = dtOutbound.Rows[i];
                string strID = dr["out_id"].ToString().Trim();
                // 按 out_id, seq_no 排序，每张单只显示第一行
                if (strID != preID)
                {
                    // Cells follow the designer column order. transport_type, target_type and
                    // mission_status are raw codes that the combo columns turn into titles.
                    dgvMain.Rows.Add(
                        dr["operation_date"] is DateTime ? ((DateTime)dr["operation_date"]).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo) : "",
                        strID,
                        dr["temp_no"].ToString().Trim(),
                        dr["transport_type"].ToString().Trim(),
                        dr["source_name"].ToString().Trim(),
                        dr["target_type"].ToString().Trim(),
                        dr["target_name"].ToString().Trim(),
                        dr["send_qty"].ToString().Trim(),
                        dr["mission_status"].ToString().Trim(),
                        dr["vehicle_no"].ToString().Trim(),
                        dr["driver_name"].ToString().Trim(),
                        dr["inputted_by"].ToString().Trim());
                    // Remembers the grid index of the order last acted on, so it can be selected
                    // again after a refresh.
                    if (strID == strCurrentID)
                    {
                        intSelectedRow = dgvMain.Rows.Count - 1;
                    }
                    preID = strID;
                }
            }
            // If strCurrentID is empty or filtered out, no row is selected here.
            if (intSelectedRow >= 0)
            {
                // Setting CurrentCell moves CurrentRow, which subSelectedRows reads.
                dgvMain.CurrentCell = dgvMain.Rows[intSelectedRow].Cells["dgvcID"];
                dgvMain.Rows[intSelectedRow].Selected = true;
            }
        }

        /// <summary>
        /// 列表当前出库单的所有行（按 seq_no），没有选中时提示并返回 null
        /// </summary>
        private DataRow[] subSelectedRows()
        {
            // CurrentRow is null when the grid is empty.
            if (dgvMain.CurrentRow == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            // strCurrentID is set even if the caller then rejects the status or the dialog is
            // cancelled; the next refresh reselects this order.
            strCurrentID = dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
            // Quotes are doubled for the DataTable.Select expression. Header fields repeat on
            // every joined row, so callers read mission_status from element 0. If the id is not in
            // dtOutbound, an empty array is returned, which callers check.
            return dtOutbound.Select("out_id='" + strCurrentID.Replace("'", "''") + "'", "seq_no");
        }

        #endregion

        #region 画面事件

        /// <summary>
        /// Order matters: tables first, then bindings that wrap them, then the search that reads
        /// the bound filters.
        /// </summary>
        private void frmOutList_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
            tbtnSearch_Click(null, null);
            // The search may have selected the first row; this clears the highlight so nothing is
            // shown as chosen on first display.
            dgvMain.ClearSelection();
            dgvMain.TabStop = false;
        }

        /// <summary>
        /// Rebinds cmbTarget to the companies of the chosen type; the guard skips the moment when
        /// nothing is selected.
        /// </summary>
        private void cmbTargetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTargetType.SelectedIndex >= 0)
            {
                string strCmbValue = cmbTargetType.SelectedValue.ToString().Trim();
                // With type 'W' the filter is "company_type='W' or company_type=''", which gives
                // "全部" plus the W companies. With "全部" (value '') only the "全部" row remains, so no
                // target filter applies.
                DataView dvwTarget = new DataView(dtCompany);
                // company_type='' 保留“全部”
                dvwTarget.RowFilter = "company_type='" + strCmbValue.Replace("'", "''") + "' or company_type=''";
                cmbTarget.DataSource = dvwTarget;
                cmbTarget.DisplayMember = "company_name";
                cmbTarget.ValueMember = "company_code";

                // 经销商从选择窗口挑选
                if (strCmbValue == "C")
                {
                    // For 'C' the combo is disabled and a choice can only come through
                    // btnSelectTarget.
                    cmbTarget.Enabled = false;
                    btnSelectTarget.Visible = true;
                }
                else
                {
                    cmbTarget.Enabled = true;
                    btnSelectTarget.Visible = false;
                }
            }
        }

        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            // The dialog receives the whole company table, not the filtered view.
            frmSelectClient frmS = new frmSelectClient(dtCompany);
            if (frmS.ShowDialog() == DialogResult.OK)
            {
                // Sets the combo to the code picked in the dialog; the combo is bound to
                // company_code.
                cmbTarget.SelectedValue = frmS.strSelectedCode;
            }
        }

        /// <summary>
        /// e is not checked, so any cell double-click, including a header, views whatever row is
        /// current.
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbtnView_Click(null, null);
        }

        #endregion

        #region 按钮控制

        /// <summary>
        /// Builds the query text and its parameter list together, runs it into dtOutbound, and
        /// redraws the grid.
        /// </summary>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            string strCompanyType = m_DataLayer.CurrentUser.CompanyType;
            string strCompanyCode = m_DataLayer.CurrentUser.CompanyCode;
            string strTarget = cmbTarget.SelectedIndex >= 0 ? cmbTarget.SelectedValue.ToString().Trim() : "";
            string strTargetType = cmbTargetType.SelectedIndex >= 0 ? cmbTargetType.SelectedValue.ToString().Trim() : "";
            string strInOutType = cmbInOutType.SelectedIndex >= 0 ? cmbInOutType.SelectedValue.ToString().Trim() : "";
            string strMissionStatus = cmbStatus.SelectedIndex >= 0 ? cmbStatus.SelectedValue.ToString().Trim() : "";
            string strOutID = txtOutID.Text.Trim();
            // Each placeholder number is values.Count at the moment it is appended, so @pN always
            // matches list position N. For example, a plain company user with dates gets @p0
            // project, @p1 type, @p2 code, @p3 from, @p4 to.
            List<object> values = new List<object>();
            values.Add(m_DataLayer.CurrentUser.ProjectCode);

            string strQuery = "select main.out_id,main.temp_no,main.order_no,main.source_type,main.source_code,main.source_name," +
                "main.target_type,main.target_code,main.target_name,main.transport_type,main.dispatch_no,main.transport_no," +
                "main.vehicle_team,main.vehicle_no,main.driver_name,main.site_from,main.site_to,main.operation_date," +
                "main.mission_status,main.inputted_by,main.inputted_date,main.remark," +
                "main.source_confirmed_by,main.source_confirmed_date,main.target_confirmed_by,main.target_confirmed_date," +
                "main.finish_confirmed_by,main.finish_confirmed_date,main.send_qty,main.return_qty," +
                "tray.send_return,tray.seq_no,tray.owner_code,tray.tray_code,tray.tray_model,tray.tray_qty," +
                "tray.received_qty,tray.good_qty,tray.bad_qty,tray.cargo_remark,tray.adjust_id ";
            // The WHERE terms on main.* drop tray rows with no order header. Each result row is
            // therefore an order header paired with one of its 'S' tray lines.
            strQuery += " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            // 作废的单（'#'）不列出
            strQuery += " WHERE main.project_code=@p0 and main.mission_status>='0' AND tray.send_return='S' ";

            // 发货方：与 frmOut 新增时可选的发货方一致
            if (strCompanyType != "Admin")
            {
                // && binds before ||, so this reads as (code starts with "SGCPK") or (type is
                // "W"). The Length check keeps Substring from throwing on codes shorter than five
                // characters.
                if (strCompanyCode.Length >= 5 && strCompanyCode.Substring(0, 5) == "SGCPK" || strCompanyType == "W")
                {
                    strQuery += " AND (main.source_code like 'SGCPK%' or main.source_type='W') ";
                }
                else if (strCompanyCode == "SGBZB")
                {
                    // This company sees every order whose source has its own company type,
                    // whatever the source code.
                    strQuery += " AND main.source_type=@p" + values.Count + " ";
                    values.Add(strCompanyType);
                }
                else
                {
                    // All other users see only orders sent by their own company.
                    strQuery += " AND main.source_type=@p" + values.Count + " AND main.source_code=@p" + (values.Count + 1) + " ";
                    values.Add(strCompanyType);
                    values.Add(strCompanyCode);
                }
            }

            if (chkbDatetime.Checked)
            {
                // between is inclusive. The end value is the day after dtpTo's date minus one
                // second, 23:59:59, so picking day D through day E covers all of day E.
                strQuery += " AND (main.operation_date between @p" + values.Count + " and @p" + (values.Count + 1) + ") ";
                values.Add(dtpFrom.Value.Date);
                values.Add(dtpTo.Value.Date.AddDays(1).AddSeconds(-1));
            }
            // 选了收货方按收货方，否则按收货方类型
            if (strTarget != string.Empty)
            {
                // A chosen target company takes precedence; the type filter is used only when the
                // company is "全部".
                strQuery += " AND main.target_code=@p" + values.Count + " ";
                values.Add(strTarget);
            }
            else if (strTargetType != string.Empty)
            {
                strQuery += " AND main.target_type=@p" + values.Count + " ";
                values.Add(strTargetType);
            }
            if (strInOutType != string.Empty)
            {
                strQuery += " AND main.transport_type=@p" + values.Count + " ";
                values.Add(strInOutType);
            }
            if (strMissionStatus != string.Empty)
            {
                strQuery += " AND main.mission_status=@p" + values.Count + " ";
                values.Add(strMissionStatus);
            }
            if (strOutID != string.Empty)
            {
                strQuery += " AND main.out_id=@p" + values.Count + " ";
                values.Add(strOutID);
            }
            // subDGVRefresh depends on this ordering to fold rows per order.
            strQuery += " ORDER BY main.out_id,tray.seq_no";

            // Replaces the previous result; later selections read only this table.
            dtOutbound = m_DataLayer.getQueryResult("Outbound", strQuery, values.ToArray());

            subDGVRefresh();
        }

        /// <summary>
        /// frmOut opens in NEW mode with an empty id and no rows. On OK its strID becomes
        /// strCurrentID, so the new order is reselected if it passes the current filters.
        /// </summary>
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            frmOut frmNew = new frmOut(m_DataLayer, OperateType.NEW, "", null, dsConfigure);
            if (frmNew.ShowDialog() == DialogResult.OK)
            {
                strCurrentID = frmNew.strID;
                tbtnSearch_Click(null, null);
            }
        }

        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            DataRow[] drwSelected = subSelectedRows();
            if (drwSelected == null || drwSelected.Length == 0)
            {
                return;
            }
            // mission_status comes from the order header, so element 0 stands for the whole order.
            if (drwSelected[0]["mission_status"].ToString().Trim() != "0")
            {
                MessageBox.Show("只有录入状态的出库单才能修改！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // strCurrentID was just set by subSelectedRows; frmOut gets the order's rows in seq_no
            // order.
            frmOut frmEdit = new frmOut(m_DataLayer, OperateType.MODIFY, strCurrentID, drwSelected, dsConfigure);
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                tbtnSearch_Click(null, null);
            }
        }

        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            DataRow[] drwSelected = subSelectedRows();
            if (drwSelected == null || drwSelected.Length == 0)
            {
                return;
            }
            // 发货确认只对录入状态的单；其他状态在 frmOut 的确认是收货方、完成的确认
            if (drwSelected[0]["mission_status"].ToString().Trim() != "0")
            {
                MessageBox.Show("只有录入状态的出库单才能做发货确认！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // CONFIRM mode is reached from this list only for orders in status '0'.
            frmOut frmConfirm = new frmOut(m_DataLayer, OperateType.CONFIRM, strCurrentID, drwSelected, dsConfigure);
            if (frmConfirm.ShowDialog() == DialogResult.OK)
            {
                tbtnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 查看出库单；发货确认后的单在查看窗口中打印
        /// </summary>
        private void tbtnView_Click(object sender, EventArgs e)
        {
            DataRow[] drwSelected = subSelectedRows();
            if (drwSelected == null || drwSelected.Length == 0)
            {
                return;
            }
            // The dialog result is ignored and the list is not refreshed after viewing.
            frmOut frmView = new frmOut(m_DataLayer, OperateType.DEFAULT, strCurrentID, drwSelected, dsConfigure);
            frmView.ShowDialog();
        }

        /// <summary>
        /// Voiding sets the header status to '#' directly instead of going through frmOut, and only
        /// after the status check and a Yes answer.
        /// </summary>
        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            DataRow[] drwSelected = subSelectedRows();
            if (drwSelected == null || drwSelected.Length == 0)
            {
                return;
            }
            if (drwSelected[0]["mission_status"].ToString().Trim() != "0")
            {
                MessageBox.Show("只有录入状态的出库单才能作废！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Button2 makes No the default, so pressing Enter does not void.
            if (MessageBox.Show("确定作废出库单 " + strCurrentID + " 吗？", "作废", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // 作废：状态改为 '#'
                if (m_DataLayer.subExecuteSQL("", "update ixnetec_out set mission_status='#' where project_code=@p0 and out_id=@p1 and mission_status='0'",
                    m_DataLayer.CurrentUser.ProjectCode, strCurrentID) < 0)
                {
                    // A negative result from subExecuteSQL counts as failure. The UPDATE also
                    // rechecks mission_status='0' in the database, so an order whose status
                    // changed since the search is left unchanged.
                    MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Refreshes whether or not the update succeeded; strCurrentID still holds this id.
                tbtnSearch_Click(null, null);
            }
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 输出Excel
        /// <summary>
        /// Copies the grid's displayed text into a new Excel workbook through COM; an empty grid
        /// only toggles the cursor.
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (dgvMain.Rows.Count > 0)
            {
                // Starts a new, visible Excel instance. The workbook is left open and unsaved for
                // the user.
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
                titleRange.Value2 = "出库列表";
                titleRange.Font.Size = 16;
                titleRange.Font.Bold = true;

                //列数
                int intColumns = dgvMain.Columns.Count;
                //titile
                Excel.Range rowRange = null;
                // The header goes on sheet row 5 and data from row 6; three grid rows fill rows 6
                // to 8.
                int intRowCount = 5;
                int j = 0;
                int k = 0;
                // Counts visible columns to size the header and row arrays.
                for (k = 0; k < intColumns; k++)
                {
                    if (dgvMain.Columns[k].Visible == true)
                    {
                        j++;
                    }
                }
                object[] oRowTitle = new object[j];
                // One array is reused for every row; each visible-column slot is overwritten per
                // row.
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
                // The fixed A-to-L range is twelve cells wide, the number of columns the designer
                // adds to dgvMain.
                string strEnd = "L";
                rowRange = xSheet.get_Range(strStart + intRowCount.ToString().Trim(), strEnd + intRowCount.ToString().Trim());
                rowRange.Font.Size = 10;
                // A one-dimensional array assigned to a one-row range fills its cells left to
                // right.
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
                            // 输出显示文字（如状态名称），不是代码
                            oRow[j] = dgvMain.Rows[l].Cells[k].FormattedValue.ToString().Trim();
                            j++;
                        }
                    }
                    // Each grid row is written to its own sheet row, one range per row.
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
    }
}
