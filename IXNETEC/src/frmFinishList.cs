/*
 * Lists outbound records that have moved past mission status '1' for the current user's company,
 * and lets the user view, finish-confirm or export them. On load, subInitializeData reads the
 * company, tray and source/target lookup tables into dsConfigure. subInitializeForm then binds the
 * filter combos and grid combo columns, and tbtnSearch_Click builds a SQL query from the filters
 * and keeps the joined header/tray rows in dtOutbound. subDGVRefresh splits dtOutbound into
 * dgvMain (target type C) and dgvIn (other targets). The CellEnter handlers keep strSelectedID in
 * step with the current grid row, and the view and confirm handlers look that ID up in dtOutbound
 * before opening frmReturn or frmOut with the matching rows and dsConfigure.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BrineLin;
using IXNETEC.Comm;

#endregion

namespace IXNETEC
{
    /// <summary>
    /// Every handler reaches user, project and query data through m_DataLayer, so the constructor
    /// must set it before anything else runs.
    /// </summary>
    public class frmFinishList : BaseForm
    {
        public frmFinishList(DataLayer dl)
        {
            // Assigned before InitializeComponent so the data layer is already in place when the
            // designer wires up the Load and other handlers.
            m_DataLayer = dl;
            InitializeComponent();
        }

        //--Internal variable
        private DataSet dsConfigure;
        /// <summary>
        /// Company lookup with a blank-coded row at index 0; cmbSourceType_SelectedIndexChanged
        /// filters a view of it to fill cmbSource.
        /// </summary>
        private DataTable dtCompany;
        private DataTable dtTray;
        private DataTable dtSourceTarget;
        /// <summary>
        /// Replaced on each search and holds one row per tray line; view and confirm select from it
        /// by out_id, so a search must have run before either works.
        /// </summary>
        private DataTable dtOutbound;

        /// <summary>
        /// Shared by both grids: whichever grid last raised CellEnter sets it, so switching tabs
        /// without entering a cell keeps the other grid's ID.
        /// </summary>
        private string strSelectedID = string.Empty;
        private string strCurrentID = string.Empty;
        private int intSelectedRow = -1;
        private int intSelectedColumn = 1;

        /// <summary>
        /// Runs on every visibility change; the early return limits the company-type check to when
        /// the form becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible)
                return;
            if (m_DataLayer.CurrentUser.CompanyType != "F" && m_DataLayer.CurrentUser.CompanyType != "P")
            {
                MessageBox.Show("只有酒厂用户才能使用此功能！",
                                "权限受限", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is posted with BeginInvoke so the form is closed after the current
                // visibility change has finished, not from inside it.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Loads three lookup tables and gives each a placeholder row at index 0 with empty codes.
        /// An empty code is the value the search treats as "no filter". All three tables are
        /// grouped in dsConfigure, which is handed to frmReturn and frmOut.
        /// </summary>
        private void subInitializeData()
        {
            dtCompany = m_DataLayer.getQueryResult("Company",
                                                   "select company_type,company_code,company_name,company_full_name from ixnetec_company where project_code= '" +
                                                   m_DataLayer.CurrentUser.ProjectCode +
                                                   "' order by company_type,company_code");
            DataRow dr_company = dtCompany.NewRow();
            dr_company["company_type"] = "";
            dr_company["company_name"] = "全部";
            dr_company["company_code"] = "";
            // InsertAt(…, 0) puts the placeholder first, so a combo bound to the table shows it as
            // the default entry.
            dtCompany.Rows.InsertAt(dr_company, 0);

            dtTray = m_DataLayer.getQueryResult("Tray",
                                                "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '" +
                                                m_DataLayer.CurrentUser.ProjectCode +
                                                "' order by owner_code,tray_code");
            DataRow dr_tray = dtTray.NewRow();
            dr_tray["owner_code"] = "";
            dr_tray["tray_model"] = "全部";
            dr_tray["tray_code"] = "";
            dtTray.Rows.InsertAt(dr_tray, 0);

            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            DataRow dr = dtSourceTarget.NewRow();
            // The placeholder gets seq "0" and an empty value, so it sits ahead of the real
            // source/target rows.
            dr["seq"] = "0";
            dr["title"] = "全部";
            dr["value"] = "";
            dtSourceTarget.Rows.InsertAt(dr, 0);

            dsConfigure = new DataSet();
            dsConfigure.Tables.Add(dtCompany);
            dsConfigure.Tables.Add(dtTray);
            dsConfigure.Tables.Add(dtSourceTarget);
        }

        private void subInitializeForm()
        {
            // Fills the status filter, the source-type filter, the grid combo columns and the
            // default date range.
            DataTable dt = m_DataLayer.getParameter(ParameterType.MISSION_STATUS, "");
            DataRow dr = dt.NewRow();
            dr["title"] = "全部";
            dr["value"] = "";
            dt.Rows.InsertAt(dr, 0);
            DataView dv = new DataView(dt);
            // The comparison is on strings, so value>'1' keeps codes such as '2', '3' and '9' but
            // drops '1' itself, matching the search's mission_status>'1' clause. value='' keeps
            // the placeholder.
            dv.RowFilter = "value>'1' or value=''";
            cmbStatus.DataSource = dv;
            cmbStatus.DisplayMember = "title";
            cmbStatus.ValueMember = "value";
            //--DGV
            dgvcSourceType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            dgvcSourceType.DisplayMember = "Title";
            dgvcSourceType.ValueMember = "Value";
            dgvcTargetType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            dgvcTargetType.DisplayMember = "Title";
            dgvcTargetType.ValueMember = "Value";
            dgvcReturnType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            dgvcReturnType.DisplayMember = "Title";
            dgvcReturnType.ValueMember = "Value";
            // Uses its own table rather than dtSourceTarget, so this placeholder and filter do not
            // change the table shared through dsConfigure.
            DataTable dtTemp = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            DataRow drTemp = dtTemp.NewRow();
            drTemp["Value"] = "";
            drTemp["Title"] = "全部";
            dtTemp.Rows.InsertAt(drTemp, 0);
            DataView dvTemp = new DataView(dtTemp);
            // Leaves the user's own company type out of the source-type choices. For example, a
            // user whose CompanyType is F sees every type except F.
            dvTemp.RowFilter = "value<>'" + m_DataLayer.CurrentUser.CompanyType + "'";
            // Binding a data source normally selects the first row and raises
            // SelectedIndexChanged, which fills cmbSource. tbtnSearch_Click reads
            // cmbSource.SelectedValue, so this binding has to happen first.
            cmbSourceType.DataSource = dvTemp;
            cmbSourceType.DisplayMember = "Title";
            cmbSourceType.ValueMember = "Value";
            dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.MISSION_STATUS, "");
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";
            dgvcSendReturn.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SEND_RETURN, "");
            dgvcSendReturn.DisplayMember = "title";
            dgvcSendReturn.ValueMember = "value";
            dgvcInSourceType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            dgvcInSourceType.DisplayMember = "Title";
            dgvcInSourceType.ValueMember = "Value";
            dgvcInTargetType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            dgvcInTargetType.DisplayMember = "Title";
            dgvcInTargetType.ValueMember = "Value";
            dgvcInStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.MISSION_STATUS, "");
            dgvcInStatus.DisplayMember = "title";
            dgvcInStatus.ValueMember = "value";
            dgvcInSendReturn.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SEND_RETURN, "");
            dgvcInSendReturn.DisplayMember = "title";
            dgvcInSendReturn.ValueMember = "value";
            // By default the range runs from one day back to today; tbtnSearch_Click widens it to
            // whole days.
            DateTime now = DateTime.Now;
            dtpFrom.Value = now.AddDays(-1);
            dtpTo.Value = now;
        }

        /// <summary>
        /// Rebuilds both grids from dtOutbound. Only the seq_no '1' line of each outbound is shown,
        /// so each outbound gets one grid row no matter how many tray lines it has.
        /// </summary>
        private void subDGVRefresh()
        {
            int iRecordCount = 0;
            // Both grids are cleared first so a new search replaces their rows instead of adding
            // to them.
            dgvMain.Rows.Clear();
            dgvIn.Rows.Clear();
            string strOutID = "";
            string strPrevOutID = "";
            // C targets need status above '2' (string compare, so '3' or '9'). Every other target
            // type needs only above '1' and goes to dgvIn.
            DataRow[] drsM = dtOutbound.Select("target_type='C' and mission_status>'2' and seq_no='1'", "seq_no");
            DataRow[] drsI = dtOutbound.Select("target_type<>'C' and mission_status>'1'  and seq_no='1'", "seq_no");
            for (int i = 0; i < drsM.Length; i++)
            {
                strOutID = drsM[i]["out_id"].ToString().Trim();
                // A row whose out_id equals the one just added is skipped, so an outbound is never
                // listed twice in a row.
                if (strOutID != strPrevOutID)
                {
                    // The arguments follow dgvMain's column order one to one: 18 values for 18
                    // columns. Reordering columns in the designer means reordering these arguments
                    // too. The date is shown with the same year-month-day pattern as the date
                    // pickers, using the invariant culture.
                    dgvMain.Rows.Add(
                        Convert.ToDateTime(drsM[i]["operation_date"].ToString().Trim()).ToString(@"yyyy年MM月dd日",
                                                                                                 DateTimeFormatInfo.
                                                                                                     InvariantInfo),
                        drsM[i]["out_id"].ToString().Trim(),
                        drsM[i]["temp_no"].ToString().Trim(),
                        drsM[i]["seq_no"].ToString().Trim(),
                        drsM[i]["send_return"].ToString().Trim(),
                        drsM[i]["tray_model"].ToString().Trim(),
                        drsM[i]["tray_qty"].ToString().Trim(),
                        drsM[i]["source_type"].ToString().Trim(),
                        drsM[i]["source_name"].ToString().Trim(),
                        drsM[i]["send_qty"].ToString().Trim(),
                        drsM[i]["target_type"].ToString().Trim(),
                        drsM[i]["target_name"].ToString().Trim(),
                        drsM[i]["mission_status"].ToString().Trim(),
                        drsM[i]["return_type"].ToString().Trim(),
                        drsM[i]["return_name"].ToString().Trim(),
                        drsM[i]["return_qty"].ToString().Trim(),
                        drsM[i]["vehicle_no"].ToString().Trim(),
                        drsM[i]["driver_name"].ToString().Trim());
                    strPrevOutID = strOutID;
                }
            }
            // strPrevOutID is not reset here. The two row sets have different target types, and
            // each outbound has only one target type, so an outbound never appears in both sets.
            for (int i = 0; i < drsI.Length; i++)
            {
                strOutID = drsI[i]["out_id"].ToString().Trim();
                if (strOutID != strPrevOutID)
                {
                    // Same order as dgvIn's 15 columns, which have no return type, name or
                    // quantity.
                    dgvIn.Rows.Add(
                        Convert.ToDateTime(drsI[i]["operation_date"].ToString().Trim()).ToString(@"yyyy年MM月dd日",
                                                                                                 DateTimeFormatInfo.
                                                                                                     InvariantInfo),
                        drsI[i]["out_id"].ToString().Trim(),
                        drsI[i]["temp_no"].ToString().Trim(),
                        drsI[i]["seq_no"].ToString().Trim(),
                        drsI[i]["send_return"].ToString().Trim(),
                        drsI[i]["tray_model"].ToString().Trim(),
                        drsI[i]["tray_qty"].ToString().Trim(),
                        drsI[i]["source_type"].ToString().Trim(),
                        drsI[i]["source_name"].ToString().Trim(),
                        drsI[i]["send_qty"].ToString().Trim(),
                        drsI[i]["target_type"].ToString().Trim(),
                        drsI[i]["target_name"].ToString().Trim(),
                        drsI[i]["mission_status"].ToString().Trim(),
                        drsI[i]["vehicle_no"].ToString().Trim(),
                        drsI[i]["driver_name"].ToString().Trim());
                    strPrevOutID = strOutID;
                }
            }
            // Mono enters the first row while adding it, before its values are set
            dgvMain_CellEnter(null, null);
        }

        /// <summary>
        /// The order matters: the lookup data must exist before the combos are bound, and the
        /// combos must be bound before the search reads their SelectedValue.
        /// </summary>
        private void frmFinishList_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
            tbtnSearch_Click(null, null);
            // Removes the selection left after the first fill. strSelectedID still holds whatever
            // the last CellEnter call set.
            dgvMain.ClearSelection();
            dgvMain.TabStop = false;
        }

        private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the handler while the combo is being rebound and has no selection (index -1).
            if (cmbSourceType.SelectedIndex >= 0)
            {
                string tempType = cmbSourceType.SelectedValue.ToString().Trim();
                DataView dv = new DataView(dtCompany);
                // Keeps companies of the chosen type plus the placeholder (type ''). When the
                // placeholder "all" entry is chosen, tempType is '' and the filter reduces to
                // company_type='', so only the placeholder remains.
                dv.RowFilter = "company_type='" + tempType + "' or company_type=''";
                cmbSource.DataSource = dv;
                cmbSource.DisplayMember = "company_name";
                cmbSource.ValueMember = "company_code";
            }
        }

        /// <summary>
        /// Also called with null arguments after a refresh. With no current row the ID becomes
        /// empty, and view and confirm then find no rows and do nothing.
        /// </summary>
        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMain.CurrentRow != null)
            {
                // The ID is read by the column name dgvcID, so renaming that column in the
                // designer breaks selection.
                strSelectedID = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcID"].Value).Trim();
            }
            else
            {
                strSelectedID = "";
            }
        }

        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbtnView_Click(null, null);
        }

        /// <summary>
        /// Mirrors dgvMain_CellEnter for the internal-transfer grid and writes the same
        /// strSelectedID.
        /// </summary>
        private void dgvIn_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvIn.CurrentRow != null)
            {
                strSelectedID = Convert.ToString(dgvIn.CurrentRow.Cells["dgvcInID"].Value).Trim();
            }
            else
            {
                strSelectedID = "";
            }
        }

        private void dgvIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbtnView_Click(null, null);
        }

        /// <summary>
        /// Builds the outbound query from the filter controls, runs it into dtOutbound and redraws
        /// both grids. An empty filter value leaves out its condition.
        /// </summary>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // Time suffixes are appended to the short date strings so the range covers the whole
            // From day through the end of the To day. The date text follows the current culture's
            // short-date pattern.
            string dateFrom = dtpFrom.Value.ToShortDateString();
            dateFrom += "  00:00:00";
            string dateTo = dtpTo.Value.ToShortDateString().Trim();
            dateTo += "  23:59:59";
            // Single quotes are doubled so each value stays inside its SQL string literal; for
            // example O'B becomes O''B.
            string sourceId = cmbSource.SelectedValue.ToString().Trim().Replace("'", "''");
            string sourceType = cmbSourceType.SelectedValue.ToString().Trim().Replace("'", "''");
            string missionStatus = cmbStatus.SelectedValue.ToString().Trim().Replace("'", "''");
            string strOutIDFilter = txtOutID.Text.Trim().Replace("'", "''");

            string strSQLCmd = "select ";
            strSQLCmd += "main.out_id,";
            strSQLCmd += "main.temp_no,";
            strSQLCmd += "main.order_no,";
            strSQLCmd += "main.source_type,";
            strSQLCmd += "main.source_code,";
            strSQLCmd += "main.source_name,";
            strSQLCmd += "main.target_type,";
            strSQLCmd += "main.target_code,";
            strSQLCmd += "main.target_name,";
            strSQLCmd += "main.transport_type,";
            strSQLCmd += "main.dispatch_no,";
            strSQLCmd += "main.transport_no,";
            strSQLCmd += "main.vehicle_team,";
            strSQLCmd += "main.vehicle_no,";
            strSQLCmd += "main.driver_name,";
            strSQLCmd += "main.site_from,";
            strSQLCmd += "main.site_to,";
            strSQLCmd += "main.operation_date,";
            strSQLCmd += "main.mission_status,";
            strSQLCmd += "main.inputted_by,";
            strSQLCmd += "main.inputted_date,";
            strSQLCmd += "main.remark,";
            strSQLCmd += "main.source_confirmed_by,";
            strSQLCmd += "main.source_confirmed_date,";
            strSQLCmd += "main.target_confirmed_by,";
            strSQLCmd += "main.target_confirmed_date,";
            strSQLCmd += "main.finish_confirmed_by,";
            strSQLCmd += "main.finish_confirmed_date,";
            strSQLCmd += "main.send_qty,";
            strSQLCmd += "main.return_qty,";
            strSQLCmd += "main.return_status,";
            strSQLCmd += "main.return_type,";
            strSQLCmd += "main.return_code,";
            strSQLCmd += "main.return_name,";
            strSQLCmd += "main.return_confirmed_by,";
            strSQLCmd += "main.return_confirmed_date,";
            strSQLCmd += "main.client_confirmed_by,";
            strSQLCmd += "main.client_confirmed_date,";
            strSQLCmd += "tray.send_return,";
            strSQLCmd += "tray.seq_no,";
            strSQLCmd += "tray.owner_code,";
            strSQLCmd += "tray.tray_code,";
            strSQLCmd += "tray.tray_model,";
            strSQLCmd += "tray.tray_qty,";
            strSQLCmd += "tray.received_qty,";
            strSQLCmd += "tray.good_qty,";
            strSQLCmd += "tray.bad_qty,";
            strSQLCmd += "tray.cargo_remark,";
            strSQLCmd += "tray.adjust_id ";
            // The RIGHT OUTER JOIN returns one row per tray line. An outbound with three tray
            // lines gives three rows that share out_id and differ in seq_no.
            strSQLCmd +=
                " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            // The condition on main.project_code also drops tray rows that have no matching header
            // row.
            strSQLCmd += " WHERE main.project_code= '" + m_DataLayer.CurrentUser.ProjectCode +
                         "' and main.mission_status>'1' ";
            if (chkbDatetime.Checked)
            {
                strSQLCmd += " AND (operation_date between '" + dateFrom + "' and '" + dateTo + "') ";
            }
            if (sourceId != string.Empty)
            {
                strSQLCmd += " AND source_code='" + sourceId + "' ";
            }
            if (sourceType != string.Empty)
            {
                strSQLCmd += " AND source_type='" + sourceType + "' ";
            }
            if (missionStatus != string.Empty)
            {
                strSQLCmd += " AND mission_status='" + missionStatus + "' ";
            }
            else
            {
                // With no status chosen, only the state each kind awaits is shown: status '2' for
                // non-C targets and '3' for C targets.
                strSQLCmd += " AND ((mission_status='2' and target_type<>'C') or (mission_status='3' and target_type='C')) ";
            }
            if (strOutIDFilter != string.Empty)
            {
                strSQLCmd += " AND main.out_id='" + strOutIDFilter + "' ";
            }
            // Restricts targets by the user's company. Company SGTPK sees its own targets plus
            // types C and D, company SGBZB sees type P targets, and every other company sees only
            // rows targeted at itself.
            if (m_DataLayer.CurrentUser.CompanyCode == "SGTPK")
            {
                strSQLCmd += " AND (main.target_code='" + m_DataLayer.CurrentUser.CompanyCode +
                             "' or main.target_type='C' or main.target_type='D') ";
            }
            else if (m_DataLayer.CurrentUser.CompanyCode == "SGBZB")
            {
                strSQLCmd += " AND main.target_type='P'";
            }
            else
            {
                strSQLCmd += " AND main.target_code='" + m_DataLayer.CurrentUser.CompanyCode + "'  ";
            }

            // Ordering by out_id then seq_no keeps each outbound's lines together with its first
            // line on top.
            strSQLCmd += " ORDER BY main.out_id,seq_no";

            dtOutbound = m_DataLayer.getQueryResult(@"Outbound", strSQLCmd);
            subDGVRefresh();
        }

        /// <summary>
        /// Opens the selected outbound read-only (OperateType.DEFAULT). drs is ordered by seq_no,
        /// so drs[0] is the first tray line and decides which dialog is used.
        /// </summary>
        private void tbtnView_Click(object sender, EventArgs e)
        {
            DataRow[] drs = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");
            if (drs.Length > 0)
            {
                // C and T targets open frmReturn and every other target opens frmOut; T rows come
                // from dgvIn, since subDGVRefresh puts only C rows in dgvMain.
                if (drs[0]["target_type"].ToString().Trim()=="C" || drs[0]["target_type"].ToString().Trim()=="T")
                {
                    frmReturn fro = new frmReturn(m_DataLayer, OperateType.DEFAULT, strSelectedID, drs, dsConfigure);
                    fro.ShowDialog();
                }
                else
                {
                    frmOut fo = new frmOut(m_DataLayer, OperateType.DEFAULT, strSelectedID, drs, dsConfigure);
                    fo.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Finish-confirms the selected outbound. C and T targets need status "3" and use
        /// frmReturn, other targets need status "2" and use frmOut. Only an OK result from the
        /// dialog changes anything.
        /// </summary>
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            DataRow[] drs = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");
            if (drs.Length > 0)
            {
                if (drs[0]["target_type"].ToString().Trim() == "C" || drs[0]["target_type"].ToString().Trim() == "T")
                {
                    if (drs[0]["mission_status"].ToString().Trim() != "3")
                    {
                        MessageBox.Show("只有选中记录当前状态为返还收货方确认，才能做酒厂完成确认操作！",
                                        "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                    }
                    else
                    {
                        frmReturn fr = new frmReturn(m_DataLayer, OperateType.CONFIRM, strSelectedID, drs, dsConfigure);
                        if (fr.ShowDialog() == DialogResult.OK)
                        {
                            // Every tray line of the outbound is updated, not only the displayed
                            // one. The change is made to the dtOutbound rows and a grid cell only;
                            // this method sends nothing to the database.
                            for (int i = 0; i < drs.Length; i++)
                            {
                                drs[i].BeginEdit();
                                drs[i]["mission_status"] = "9";
                                drs[i]["finish_confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                                // The confirmation date is stored as a short date string in the
                                // current culture, without a time.
                                drs[i]["finish_confirmed_date"] = DateTime.Now.ToShortDateString();
                                drs[i].EndEdit();
                            }
                            (drs[0]["target_type"].ToString().Trim() == "C" ? dgvMain.CurrentRow.Cells["dgvcStatus"] : dgvIn.CurrentRow.Cells["dgvcInStatus"]).Value = "9";
                        }
                    }
                }
                else
                {
                    if (drs[0]["mission_status"].ToString().Trim() != "2")
                    {
                        MessageBox.Show("只有选中记录当前状态为收货方确认，才能做酒厂完成确认操作！",
                                        "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                    }
                    else
                    {
                        frmOut fo = new frmOut(m_DataLayer, OperateType.CONFIRM, strSelectedID, drs, dsConfigure);
                        if (fo.ShowDialog() == DialogResult.OK)
                        {
                            for (int i = 0; i < drs.Length; i++)
                            {
                                drs[i].BeginEdit();
                                drs[i]["mission_status"] = "9";
                                drs[i]["finish_confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                                drs[i]["finish_confirmed_date"] = DateTime.Now.ToShortDateString();
                                drs[i].EndEdit();
                            }
                            // Non-C, non-T outbounds are always shown in dgvIn, so its status cell
                            // is updated.
                            dgvIn.CurrentRow.Cells["dgvcInStatus"].Value = "9";
                        }
                    }
                }
            }
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports only dgvMain into a new visible Excel workbook through COM interop, and does
        /// nothing when the grid is empty. The title goes in E2, column headers in row 7 and one
        /// data row per grid row from row 8 on.
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (dgvMain.Rows.Count > 0)
            {
                //--创建一个excel表
                Excel.Application excel;
                Excel.Workbooks wbs;
                Excel._Workbook wb;
                Excel.Sheets wss;
                Excel._Worksheet ws;
                Excel.Range rg;
                excel = new Excel.ApplicationClass();
                excel.Visible = true;
                wbs = excel.Workbooks;
                wb = wbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                //--获取表sheet
                wss = wb.Worksheets;
                ws = (Excel._Worksheet)wss.get_Item(1);
                //--获取并设置标题单元格格式
                rg = ws.get_Range("E2", "E2");
                //--赋值
                rg.Value2 = "出库完成列表";
                rg.Font.Size = 16;
                rg.Font.Bold = true;
                //--从第7行开始，设置列标题
                int rowNum = 7;
                int j = 0;
                int iCol = dgvMain.Columns.Count;
                Excel.Range range = null;
                // Visible columns are counted first so the title and content arrays are exactly
                // one cell per exported column.
                for (int i = 0; i < iCol; i++)
                {
                    if (dgvMain.Columns[i].Visible)
                    {
                        j++;
                    }
                }
                string[] titlestr = new string[j];
                string[] contentstr = new string[j];
                j = 0;
                for (int i = 0; i < iCol; i++)
                {
                    if (dgvMain.Columns[i].Visible)
                    {
                        titlestr[j] = dgvMain.Columns[i].HeaderText.Trim();
                        j++;
                    }
                }
                string beginColumn = "A";
                // The range is fixed at A to L, twelve cells. That matches dgvMain's twelve
                // visible columns: ID, manual number, source type and name, send quantity, target
                // type and name, return type, name and quantity, vehicle and driver. Changing
                // column visibility requires changing endColumn.
                string endColumn = "L";
                range = ws.get_Range(beginColumn + rowNum.ToString().Trim(), endColumn + rowNum.ToString().Trim());
                range.Font.Size = 10;
                // A one-dimensional string array assigned to a one-row range fills the cells left
                // to right.
                range.Value2 = titlestr;
                range.Font.Bold = true;
                range.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Borders.LineStyle = 1;
                //--逐行写入记录
                for (int rowIndex = 0; rowIndex < dgvMain.Rows.Count; rowIndex++)
                {
                    rowNum++;
                    j = 0;
                    for (int i = 0; i < iCol; i++)
                    {
                        if (dgvMain.Columns[i].Visible)
                        {
                            // FormattedValue is used so combo columns export their titles instead
                            // of their stored codes.
                            contentstr[j] = dgvMain.Rows[rowIndex].Cells[i].FormattedValue.ToString().Trim();
                            j++;
                        }
                    }
                    range = ws.get_Range(beginColumn + rowNum.ToString().Trim(), endColumn + rowNum.ToString().Trim());
                    range.Font.Size = 9;
                    range.Value2 = contentstr;
                    range.Font.Bold = false;
                    range.Borders.LineStyle = 1;
                }
            }
            Cursor = Cursors.Default;
        }

        #region [Windows Form Designer generated code]

        //--Method Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only when called from Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //--Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Designer code that builds the toolbar, filter group and the two grids on their tab
        /// pages, and wires Load, CellEnter, CellDoubleClick, cmbSourceType's SelectedIndexChanged
        /// and the Search, Export, View, Confirm and Exit clicks to the handlers above. The Add,
        /// Edit, Delete, Save and Cancel buttons are hidden and have no handlers. chkbDatetime
        /// starts checked, so the first search is limited by date. The grid column order set here
        /// must match the Rows.Add arguments in subDGVRefresh.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinishList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOutID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSourceType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcOperatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendReturn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSourceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcSourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpReturn = new System.Windows.Forms.TabPage();
            this.tpIn = new System.Windows.Forms.TabPage();
            this.dgvIn = new System.Windows.Forms.DataGridView();
            this.dgvcInOperatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemp_no2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInSendReturn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcInModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInSourceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcInSourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInTargetType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcInTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcInVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tstpMain.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpReturn.SuspendLayout();
            this.tpIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIn)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)修改";
            this.tbtnEdit.Visible = false;
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Enabled = false;
            this.tbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCancel.Image")));
            this.tbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Size = new System.Drawing.Size(67, 27);
            this.tbtnCancel.Text = "(&C)放弃";
            this.tbtnCancel.Visible = false;
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(79, 27);
            this.tbtnExit.Text = " (&X)退出 ";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelete.Image")));
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(67, 27);
            this.tbtnDelete.Text = "(&D)删除";
            this.tbtnDelete.Visible = false;
            // 
            // tbtnSave
            // 
            this.tbtnSave.Enabled = false;
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(67, 27);
            this.tbtnSave.Text = "(&S)保存";
            this.tbtnSave.Visible = false;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.cmbStatus);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.txtOutID);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbSourceType);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbSource);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Location = new System.Drawing.Point(4, 36);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(1003, 45);
            this.grpbQuery.TabIndex = 569;
            this.grpbQuery.TabStop = false;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(748, 18);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(101, 20);
            this.cmbStatus.TabIndex = 762;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(689, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 761;
            this.label4.Text = "当前状态";
            // 
            // txtOutID
            // 
            this.txtOutID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOutID.Location = new System.Drawing.Point(906, 17);
            this.txtOutID.MaxLength = 12;
            this.txtOutID.Name = "txtOutID";
            this.txtOutID.Size = new System.Drawing.Size(87, 21);
            this.txtOutID.TabIndex = 760;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(853, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 653;
            this.label1.Text = "出库单号";
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.FormattingEnabled = true;
            this.cmbSourceType.Location = new System.Drawing.Point(390, 18);
            this.cmbSourceType.Name = "cmbSourceType";
            this.cmbSourceType.Size = new System.Drawing.Size(87, 20);
            this.cmbSourceType.TabIndex = 650;
            this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 649;
            this.label3.Text = "发货方类型";
            // 
            // cmbSource
            // 
            this.cmbSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(556, 18);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(119, 20);
            this.cmbSource.TabIndex = 646;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(488, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "发货方名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(181, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 222;
            this.label7.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(200, 18);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(107, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(70, 18);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Checked = true;
            this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDatetime.Location = new System.Drawing.Point(7, 20);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(60, 16);
            this.chkbDatetime.TabIndex = 214;
            this.chkbDatetime.Text = "日期从";
            this.chkbDatetime.UseVisualStyleBackColor = true;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator3.Visible = false;
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(79, 27);
            this.tbtnAdd.Text = "(&S)新增  ";
            this.tbtnAdd.Visible = false;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeight = 22;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcOperatedDate,
            this.dgvcID,
            this.dgvcTemp_no,
            this.dgvcSeqNo,
            this.dgvcSendReturn,
            this.dgvcModel,
            this.dgvcQty,
            this.dgvcSourceType,
            this.dgvcSourceName,
            this.dgvcSendQty,
            this.dgvcTargetType,
            this.dgvcTargetName,
            this.dgvcStatus,
            this.dgvcReturnType,
            this.dgvcReturnName,
            this.dgvcReturnQty,
            this.dgvcVehicleNo,
            this.dgvcDriverName});
            this.dgvMain.Location = new System.Drawing.Point(0, 2);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(994, 465);
            this.dgvMain.TabIndex = 570;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcOperatedDate
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOperatedDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcOperatedDate.HeaderText = "出库日期";
            this.dgvcOperatedDate.Name = "dgvcOperatedDate";
            this.dgvcOperatedDate.ReadOnly = true;
            this.dgvcOperatedDate.Visible = false;
            this.dgvcOperatedDate.Width = 80;
            // 
            // dgvcID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcID.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcID.HeaderText = "出库单号";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.ReadOnly = true;
            this.dgvcID.Width = 80;
            // 
            // dgvcTemp_no
            // 
            this.dgvcTemp_no.HeaderText = "手工单号";
            this.dgvcTemp_no.Name = "dgvcTemp_no";
            this.dgvcTemp_no.Width = 70;
            // 
            // dgvcSeqNo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcSeqNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcSeqNo.HeaderText = "系号";
            this.dgvcSeqNo.Name = "dgvcSeqNo";
            this.dgvcSeqNo.ReadOnly = true;
            this.dgvcSeqNo.Visible = false;
            this.dgvcSeqNo.Width = 40;
            // 
            // dgvcSendReturn
            // 
            this.dgvcSendReturn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSendReturn.HeaderText = "类型";
            this.dgvcSendReturn.Name = "dgvcSendReturn";
            this.dgvcSendReturn.ReadOnly = true;
            this.dgvcSendReturn.Visible = false;
            this.dgvcSendReturn.Width = 50;
            // 
            // dgvcModel
            // 
            this.dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcModel.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Visible = false;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcQty.HeaderText = "数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.ReadOnly = true;
            this.dgvcQty.Visible = false;
            this.dgvcQty.Width = 60;
            // 
            // dgvcSourceType
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcSourceType.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSourceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSourceType.HeaderText = "发货方类型";
            this.dgvcSourceType.Name = "dgvcSourceType";
            this.dgvcSourceType.ReadOnly = true;
            this.dgvcSourceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSourceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSourceType.Width = 80;
            // 
            // dgvcSourceName
            // 
            this.dgvcSourceName.HeaderText = "发货方名称";
            this.dgvcSourceName.Name = "dgvcSourceName";
            this.dgvcSourceName.ReadOnly = true;
            this.dgvcSourceName.Width = 110;
            // 
            // dgvcSendQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcSendQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcSendQty.HeaderText = "发货数量";
            this.dgvcSendQty.Name = "dgvcSendQty";
            this.dgvcSendQty.ReadOnly = true;
            this.dgvcSendQty.Width = 75;
            // 
            // dgvcTargetType
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTargetType.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTargetType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTargetType.HeaderText = "收货方类型";
            this.dgvcTargetType.Name = "dgvcTargetType";
            this.dgvcTargetType.ReadOnly = true;
            this.dgvcTargetType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTargetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTargetType.Width = 80;
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcTargetName.HeaderText = "收货方名称";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.ReadOnly = true;
            // 
            // dgvcStatus
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcStatus.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "当前状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcStatus.Visible = false;
            this.dgvcStatus.Width = 80;
            // 
            // dgvcReturnType
            // 
            this.dgvcReturnType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcReturnType.HeaderText = "返还收货方类型";
            this.dgvcReturnType.Name = "dgvcReturnType";
            this.dgvcReturnType.ReadOnly = true;
            this.dgvcReturnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcReturnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcReturnName
            // 
            this.dgvcReturnName.HeaderText = "返还收货方名称";
            this.dgvcReturnName.Name = "dgvcReturnName";
            this.dgvcReturnName.ReadOnly = true;
            this.dgvcReturnName.Width = 110;
            // 
            // dgvcReturnQty
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcReturnQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcReturnQty.HeaderText = "返还数量";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.ReadOnly = true;
            this.dgvcReturnQty.Width = 75;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 60;
            // 
            // dgvcDriverName
            // 
            this.dgvcDriverName.HeaderText = "司机姓名";
            this.dgvcDriverName.Name = "dgvcDriverName";
            this.dgvcDriverName.ReadOnly = true;
            this.dgvcDriverName.Width = 80;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnConfirm
            // 
            this.tbtnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfirm.Image")));
            this.tbtnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfirm.Name = "tbtnConfirm";
            this.tbtnConfirm.Size = new System.Drawing.Size(67, 27);
            this.tbtnConfirm.Text = "(&O)确认";
            this.tbtnConfirm.Click += new System.EventHandler(this.tbtnConfirm_Click);
            // 
            // tbtnView
            // 
            this.tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            this.tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Size = new System.Drawing.Size(67, 27);
            this.tbtnView.Text = "(&V)查看";
            this.tbtnView.Click += new System.EventHandler(this.tbtnView_Click);
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSearch.Image")));
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(67, 27);
            this.tbtnSearch.Text = "(&S)查询";
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnExport,
            this.toolStripSeparator4,
            this.tbtnView,
            this.tbtnConfirm,
            this.toolStripSeparator2,
            this.tbtnAdd,
            this.tbtnEdit,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(1009, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 568;
            this.tstpMain.Text = "          ";
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
            this.tbtnExport.Click += new System.EventHandler(this.tbtnExport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpReturn);
            this.tcMain.Controls.Add(this.tpIn);
            this.tcMain.Location = new System.Drawing.Point(2, 87);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1005, 493);
            this.tcMain.TabIndex = 571;
            // 
            // tpReturn
            // 
            this.tpReturn.Controls.Add(this.dgvMain);
            this.tpReturn.Location = new System.Drawing.Point(4, 21);
            this.tpReturn.Name = "tpReturn";
            this.tpReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tpReturn.Size = new System.Drawing.Size(997, 468);
            this.tpReturn.TabIndex = 0;
            this.tpReturn.Text = "经销商返还";
            this.tpReturn.UseVisualStyleBackColor = true;
            // 
            // tpIn
            // 
            this.tpIn.Controls.Add(this.dgvIn);
            this.tpIn.Location = new System.Drawing.Point(4, 21);
            this.tpIn.Name = "tpIn";
            this.tpIn.Padding = new System.Windows.Forms.Padding(3);
            this.tpIn.Size = new System.Drawing.Size(997, 468);
            this.tpIn.TabIndex = 1;
            this.tpIn.Text = "内部中转";
            this.tpIn.UseVisualStyleBackColor = true;
            // 
            // dgvIn
            // 
            this.dgvIn.AllowUserToAddRows = false;
            this.dgvIn.AllowUserToDeleteRows = false;
            this.dgvIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvIn.ColumnHeadersHeight = 22;
            this.dgvIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcInOperatedDate,
            this.dgvcInID,
            this.dgvcTemp_no2,
            this.dgvcInSeqNo,
            this.dgvcInSendReturn,
            this.dgvcInModel,
            this.dgvcInQty,
            this.dgvcInSourceType,
            this.dgvcInSourceName,
            this.dgvcInSendQty,
            this.dgvcInTargetType,
            this.dgvcInTargetName,
            this.dgvcInStatus,
            this.dgvcInVehicleNo,
            this.dgvcInDriverName});
            this.dgvIn.Location = new System.Drawing.Point(0, 2);
            this.dgvIn.Name = "dgvIn";
            this.dgvIn.RowHeadersVisible = false;
            this.dgvIn.RowTemplate.Height = 23;
            this.dgvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIn.Size = new System.Drawing.Size(997, 465);
            this.dgvIn.TabIndex = 572;
            this.dgvIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIn_CellDoubleClick);
            this.dgvIn.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIn_CellEnter);
            // 
            // dgvcInOperatedDate
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcInOperatedDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcInOperatedDate.HeaderText = "出库日期";
            this.dgvcInOperatedDate.Name = "dgvcInOperatedDate";
            this.dgvcInOperatedDate.ReadOnly = true;
            this.dgvcInOperatedDate.Visible = false;
            this.dgvcInOperatedDate.Width = 80;
            // 
            // dgvcInID
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInID.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcInID.HeaderText = "出库单号";
            this.dgvcInID.Name = "dgvcInID";
            this.dgvcInID.ReadOnly = true;
            this.dgvcInID.Width = 80;
            // 
            // dgvcTemp_no2
            // 
            this.dgvcTemp_no2.HeaderText = "手工单号";
            this.dgvcTemp_no2.Name = "dgvcTemp_no2";
            this.dgvcTemp_no2.Width = 70;
            // 
            // dgvcInSeqNo
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInSeqNo.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcInSeqNo.HeaderText = "系号";
            this.dgvcInSeqNo.Name = "dgvcInSeqNo";
            this.dgvcInSeqNo.ReadOnly = true;
            this.dgvcInSeqNo.Visible = false;
            this.dgvcInSeqNo.Width = 40;
            // 
            // dgvcInSendReturn
            // 
            this.dgvcInSendReturn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInSendReturn.HeaderText = "类型";
            this.dgvcInSendReturn.Name = "dgvcInSendReturn";
            this.dgvcInSendReturn.ReadOnly = true;
            this.dgvcInSendReturn.Visible = false;
            this.dgvcInSendReturn.Width = 50;
            // 
            // dgvcInModel
            // 
            this.dgvcInModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcInModel.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcInModel.HeaderText = "规格型号";
            this.dgvcInModel.Name = "dgvcInModel";
            this.dgvcInModel.ReadOnly = true;
            // 
            // dgvcInQty
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcInQty.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcInQty.HeaderText = "数量";
            this.dgvcInQty.Name = "dgvcInQty";
            this.dgvcInQty.ReadOnly = true;
            this.dgvcInQty.Visible = false;
            this.dgvcInQty.Width = 60;
            // 
            // dgvcInSourceType
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInSourceType.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcInSourceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInSourceType.HeaderText = "发货方类型";
            this.dgvcInSourceType.Name = "dgvcInSourceType";
            this.dgvcInSourceType.ReadOnly = true;
            this.dgvcInSourceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInSourceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcInSourceType.Width = 80;
            // 
            // dgvcInSourceName
            // 
            this.dgvcInSourceName.HeaderText = "发货方名称";
            this.dgvcInSourceName.Name = "dgvcInSourceName";
            this.dgvcInSourceName.ReadOnly = true;
            this.dgvcInSourceName.Width = 120;
            // 
            // dgvcInSendQty
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcInSendQty.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcInSendQty.HeaderText = "发货数量";
            this.dgvcInSendQty.Name = "dgvcInSendQty";
            this.dgvcInSendQty.ReadOnly = true;
            this.dgvcInSendQty.Visible = false;
            this.dgvcInSendQty.Width = 75;
            // 
            // dgvcInTargetType
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInTargetType.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcInTargetType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInTargetType.HeaderText = "收货方类型";
            this.dgvcInTargetType.Name = "dgvcInTargetType";
            this.dgvcInTargetType.ReadOnly = true;
            this.dgvcInTargetType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInTargetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcInTargetType.Width = 80;
            // 
            // dgvcInTargetName
            // 
            this.dgvcInTargetName.HeaderText = "收货方名称";
            this.dgvcInTargetName.Name = "dgvcInTargetName";
            this.dgvcInTargetName.ReadOnly = true;
            this.dgvcInTargetName.Width = 120;
            // 
            // dgvcInStatus
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInStatus.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcInStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInStatus.HeaderText = "当前状态";
            this.dgvcInStatus.Name = "dgvcInStatus";
            this.dgvcInStatus.ReadOnly = true;
            this.dgvcInStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcInStatus.Width = 80;
            // 
            // dgvcInVehicleNo
            // 
            this.dgvcInVehicleNo.HeaderText = "车牌号";
            this.dgvcInVehicleNo.Name = "dgvcInVehicleNo";
            this.dgvcInVehicleNo.ReadOnly = true;
            this.dgvcInVehicleNo.Width = 60;
            // 
            // dgvcInDriverName
            // 
            this.dgvcInDriverName.HeaderText = "司机姓名";
            this.dgvcInDriverName.Name = "dgvcInDriverName";
            this.dgvcInDriverName.ReadOnly = true;
            this.dgvcInDriverName.Width = 80;
            // 
            // frmFinishList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 581);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Name = "frmFinishList";
            this.Text = "出库完成列表";
            this.Load += new System.EventHandler(this.frmFinishList_Load);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpReturn.ResumeLayout(false);
            this.tpIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnCancel;
        private ToolStripButton tbtnExit;
        private ToolStripButton tbtnDelete;
        private ToolStripButton tbtnSave;
        private GroupBox grpbQuery;
        /// <summary>
        /// Holds the out_id typed in as a filter; tbtnSearch_Click matches it exactly against
        /// main.out_id.
        /// </summary>
        public TextBox txtOutID;
        private Label label1;
        private ComboBox cmbSourceType;
        private Label label3;
        private ComboBox cmbSource;
        private Label label2;
        private Label label7;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private CheckBox chkbDatetime;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbtnAdd;
        /// <summary>
        /// Lists C-target outbounds; it is the only grid tbtnExport_Click writes to Excel.
        /// </summary>
        private DataGridView dgvMain;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbtnConfirm;
        private ToolStripButton tbtnView;
        private ToolStripButton tbtnSearch;
        private ToolStrip tstpMain;
        private ToolStripButton tbtnExport;
        private ToolStripSeparator toolStripSeparator4;
        private TabControl tcMain;
        private TabPage tpReturn;
        private TabPage tpIn;
        /// <summary>
        /// Lists outbounds with any target type other than C, including T targets that open
        /// frmReturn.
        /// </summary>
        private DataGridView dgvIn;
        /// <summary>
        /// Bound to a filtered view of the mission-status parameters; its empty value means the
        /// search's default per-target status rule.
        /// </summary>
        private ComboBox cmbStatus;
        private Label label4;
        private DataGridViewTextBoxColumn dgvcInOperatedDate;
        private DataGridViewTextBoxColumn dgvcInID;
        private DataGridViewTextBoxColumn dgvcTemp_no2;
        private DataGridViewTextBoxColumn dgvcInSeqNo;
        private DataGridViewComboBoxColumn dgvcInSendReturn;
        private DataGridViewTextBoxColumn dgvcInModel;
        private DataGridViewTextBoxColumn dgvcInQty;
        private DataGridViewComboBoxColumn dgvcInSourceType;
        private DataGridViewTextBoxColumn dgvcInSourceName;
        private DataGridViewTextBoxColumn dgvcInSendQty;
        private DataGridViewComboBoxColumn dgvcInTargetType;
        private DataGridViewTextBoxColumn dgvcInTargetName;
        private DataGridViewComboBoxColumn dgvcInStatus;
        private DataGridViewTextBoxColumn dgvcInVehicleNo;
        private DataGridViewTextBoxColumn dgvcInDriverName;
        private DataGridViewTextBoxColumn dgvcOperatedDate;
        /// <summary>
        /// Read by name in dgvMain_CellEnter to set strSelectedID.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcID;
        private DataGridViewTextBoxColumn dgvcTemp_no;
        private DataGridViewTextBoxColumn dgvcSeqNo;
        private DataGridViewComboBoxColumn dgvcSendReturn;
        private DataGridViewTextBoxColumn dgvcModel;
        private DataGridViewTextBoxColumn dgvcQty;
        private DataGridViewComboBoxColumn dgvcSourceType;
        private DataGridViewTextBoxColumn dgvcSourceName;
        private DataGridViewTextBoxColumn dgvcSendQty;
        private DataGridViewComboBoxColumn dgvcTargetType;
        private DataGridViewTextBoxColumn dgvcTargetName;
        /// <summary>
        /// Hidden, but it holds the status code that tbtnConfirm_Click sets to "9" after a C-target
        /// confirmation.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcStatus;
        private DataGridViewComboBoxColumn dgvcReturnType;
        private DataGridViewTextBoxColumn dgvcReturnName;
        private DataGridViewTextBoxColumn dgvcReturnQty;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
        private DataGridViewTextBoxColumn dgvcDriverName;
    }
}
