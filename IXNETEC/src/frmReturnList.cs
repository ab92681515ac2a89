/*
 * Lists outbound shipments sent to dealers (target_type 'C') with their tray lines, and runs the
 * receive, return, confirm and edit steps on them through child dialogs. On load, lookup tables
 * are read once and bound to the filter combos and the grid's combo columns. A search then builds
 * a SQL query from the filters into dtOutbound, and subDGVRefresh turns that table into one grid
 * row per out_id plus the summary totals. dgvMain_CellEnter keeps strSelectedID in step with the
 * current row, and each action button uses that ID to pick its rows from dtOutbound, so the
 * actions only have data after a search has filled the table. After a dialog succeeds, an action
 * either patches dtOutbound in place and redraws, or sets strCurrentID and searches again so the
 * same shipment is reselected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
	/// <summary>
	/// Every query goes through the data layer given to the constructor. The current user's project
	/// code and company type decide which rows are listed and which actions are allowed.
	/// </summary>
	public class frmReturnList : BaseForm
	{
        /// <summary>
        /// Bundles the company, tray and source/target tables so the child dialogs receive all
        /// three lookups in one object.
        /// </summary>
        private DataSet dsConfigure;
        /// <summary>
        /// Companies of the user's project, ordered by type then code, with a placeholder row at
        /// index 0 whose code and type are empty.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Trays of the project, with the same leading placeholder row. This form only passes them
        /// on through dsConfigure.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Source/target type codes from the parameter table, with columns seq, title and value,
        /// plus a placeholder row whose value is empty.
        /// </summary>
        private DataTable dtSourceTarget;
        /// <summary>
        /// Result of the last search or voided-list query. There is one row per tray line, ordered
        /// by out_id then seq_no, so a shipment occupies consecutive rows. Actions select from it
        /// by out_id, and some edit its rows in place.
        /// </summary>
        private DataTable dtOutbound;

        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.ComboBox cmbSourceType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.CheckBox chkbDatetime;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridView dgvMain;

        /// <summary>
        /// out_id of the grid's current row, maintained by dgvMain_CellEnter. It is empty when no
        /// row is current.
        /// </summary>
        private string strSelectedID = string.Empty;
        /// <summary>
        /// out_id to reselect after the grid is rebuilt. It is set by the actions that re-run the
        /// search.
        /// </summary>
        private string strCurrentID = string.Empty;
        /// <summary>
        /// Grid row index where strCurrentID was found during the last refresh, or -1 if it was not
        /// found.
        /// </summary>
        private int intSelectedRow = -1;
        /// <summary>
        /// Column that becomes the current cell on reselect. Index 1 is dgvcID, the out_id column.
        /// </summary>
        private int intSelectedColumn = 1;
        private System.Windows.Forms.Button btnSelectClient;
        private System.Windows.Forms.ComboBox cmbClient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHandling;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.TextBox txtReturn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtTotalOut;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtTotalInQty;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtQuotaQty;
        public System.Windows.Forms.TextBox txtAvailableQty;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtOutID;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripButton tbtnModify;
        public System.Windows.Forms.TextBox txtTotalHandling;
        private System.Windows.Forms.Label label15;
        private DataGridViewTextBoxColumn dgvcOperatedDate;
        private DataGridViewTextBoxColumn dgvcID;
        private DataGridViewTextBoxColumn dgvcTemp_no;
        private DataGridViewComboBoxColumn dgvcSourceType;
        private DataGridViewTextBoxColumn dgvcSource;
        private DataGridViewTextBoxColumn dgvcSeqNo;
        private DataGridViewComboBoxColumn dgvcSendReturn;
        private DataGridViewTextBoxColumn dgvcModel;
        private DataGridViewTextBoxColumn dgvcSendQty;
        private DataGridViewTextBoxColumn dgvcReturnQty;
        private DataGridViewComboBoxColumn dgvcTarget;
        private DataGridViewTextBoxColumn dgvcTargetName;
        private DataGridViewComboBoxColumn dgvcStatus;
        private DataGridViewComboBoxColumn dgvcReturnType;
        private DataGridViewTextBoxColumn dgvcReturnName;
        private DataGridViewTextBoxColumn dgvcReturnDate;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
        private DataGridViewTextBoxColumn dgvcDriverName;
        private DataGridViewTextBoxColumn dgvcSiteFrom;
        private DataGridViewTextBoxColumn dgvcSiteTo;
        private ToolStripButton tbtnZuoFei;
       
		/// <summary>
		/// Designer container, disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The data layer is stored in the base-class field before the designer code runs. Every
        /// query and user check in this form goes through it.
        /// </summary>
        public frmReturnList(DataLayer dl)
        {
            m_DataLayer = dl;

            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The lookups must be loaded and bound before the search, because
        /// tbtnSearch_Click calls ToString on each filter combo's SelectedValue. The selection is
        /// then cleared so no shipment looks chosen at start.
        /// </summary>
        private void frmReturnList_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();

            tbtnSearch_Click(null, null);
            dgvMain.ClearSelection();
            dgvMain.TabStop = false;
        }

        #region 窗体的初始化
        /// <summary>
        /// Reads the three lookup tables for the user's project and inserts into each a placeholder
        /// row titled '全部' with an empty code or value. Downstream, an empty value in a filter
        /// combo means 'no condition' when the search query is built.
        /// </summary>
        private void subInitializeData()
        {
            //配置共用
            dtCompany = m_DataLayer.getQueryResult("Company", "select company_type,company_code,company_name,company_full_name from ixnetec_company where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by company_type,company_code");
            DataRow dr = dtCompany.NewRow();
            dr["company_type"] = "";
            dr["company_name"] = "全部";
            dr["company_code"] = "";
            dtCompany.Rows.InsertAt(dr, 0);

            dtTray = m_DataLayer.getQueryResult("Tray", "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by owner_code,tray_code");
            DataRow drTray = dtTray.NewRow();
            drTray["owner_code"] = "";
            drTray["tray_model"] = "全部";
            drTray["tray_code"] = "";
            dtTray.Rows.InsertAt(drTray, 0);

            // The source/target list comes from the parameter table rather than a query. Its
            // placeholder row has to fill seq, title and value.
            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            DataRow drst = dtSourceTarget.NewRow();
            drst["seq"] = "0";
            drst["title"] = "全部"; 
            drst["value"] = "";
            dtSourceTarget.Rows.InsertAt(drst, 0);

            // The tables are added to the DataSet after their placeholders are inserted, so the
            // child dialogs see the '全部' rows too.
            dsConfigure = new DataSet();
            dsConfigure.Tables.Add(dtCompany);
            dsConfigure.Tables.Add(dtTray);
            dsConfigure.Tables.Add(dtSourceTarget);
        }

        /// <summary>
        /// Binds each filter combo and each grid combo column to its own filtered DataView over the
        /// shared lookup tables. Each control therefore shows a different subset of the same rows.
        /// </summary>
        private void subInitializeForm()
        {
            // 发货方
            DataView dvCompanySource = new DataView(dtCompany);
            // Drops companies whose name is empty. The placeholder is named '全部', so it stays as
            // the 'all sources' entry.
            dvCompanySource.RowFilter = "company_name<>''";
            cmbSource.DataSource = dvCompanySource;
            cmbSource.DisplayMember = "company_name";
            cmbSource.ValueMember = "company_code";

            // 经销商

            DataView dvCompanyClient = new DataView(dtCompany);
            // Keeps only dealer companies (type C) and the placeholder, whose type is empty.
            dvCompanyClient.RowFilter = "company_type='C' or company_type=''";
            cmbClient.DataSource = dvCompanyClient;
            cmbClient.DisplayMember = "company_name";
            cmbClient.ValueMember = "company_code";

            DataView dvTarget1 = new DataView(dtSourceTarget);
            // Grid combo columns only translate stored codes into titles. The placeholder row is
            // therefore filtered out here and in the source and target views below.
            dvTarget1.RowFilter = "value<>''";
            dgvcReturnType.DataSource = dvTarget1;
            dgvcReturnType.DisplayMember = "Title";
            dgvcReturnType.ValueMember = "value";

            // 发货方类型

            DataView dvSource = new DataView(dtSourceTarget);
            // Source type choices exclude T and C. The placeholder value '' passes both tests and
            // remains as the 'all types' entry.
            dvSource.RowFilter = "value<>'T' and value<>'C'";
            cmbSourceType.DataSource = dvSource;
            cmbSourceType.DisplayMember = "Title";
            cmbSourceType.ValueMember = "Value";

            // 发货方
            DataView dvSource1 = new DataView(dtSourceTarget);
            dvSource1.RowFilter = "value<>''";
            dgvcSourceType.DataSource = dvSource1;
            dgvcSourceType.DisplayMember = "Title";
            dgvcSourceType.ValueMember = "Value";

            //经销商
            DataView dvTarget = new DataView(dtSourceTarget);
            dvTarget.RowFilter = "value<>''";
            dgvcTarget.DataSource = dvTarget;
            dgvcTarget.DisplayMember = "Title";
            dgvcTarget.ValueMember = "Value";


            // The status and send/return columns use getParameters with SELECT_NO_BLANK, so they
            // get no placeholder row.
            dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.MISSION_STATUS, "");
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";

            dgvcSendReturn.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SEND_RETURN, "");
            dgvcSendReturn.DisplayMember = "title";
            dgvcSendReturn.ValueMember = "value";

            // The status filter's list comes from a separate getParameter call and gets a '全部'
            // placeholder, which the grid column does not need.
            DataTable dtbStatus = m_DataLayer.getParameter(ParameterType.MISSION_STATUS, "");
            DataRow drbStatus = dtbStatus.NewRow();
            drbStatus["Title"] = "全部";
            drbStatus["value"] = "";
            dtbStatus.Rows.InsertAt(drbStatus, 0);

            DataView dvStatus = new DataView(dtbStatus);
            // This is a string comparison. Codes that sort above '0' pass, such as '1', '2', '3'
            // and '9', as does the placeholder ''. Status '0' is not offered.
            dvStatus.RowFilter = "value>'0' or value=''";
            cmbStatus.DataSource = dvStatus;
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "Value";
            // The default filter depends on the user's company type. Types T and C start on status
            // '1' and see the 入库 button. All others start on '2' and see the 返还 button instead.
            if (cmbStatus.Items.Count > 0)
            {
                if (m_DataLayer.CurrentUser.CompanyType == "T" || m_DataLayer.CurrentUser.CompanyType == "C")
                {
                    cmbStatus.SelectedValue = "1";
                    tbtnAdd.Visible = true;
                    tbtnEdit.Visible = false;
                }
                else
                {
                    cmbStatus.SelectedValue = "2";
                    tbtnAdd.Visible = false;
                    tbtnEdit.Visible = true;
                }
            }

            // The default range is yesterday to now. It only narrows results once chkbDatetime is
            // ticked.
            DateTime tdToday = System.DateTime.Now;
            dtpFrom.Value = tdToday.AddDays(-1);
            dtpTo.Value = tdToday;

        }

        /// <summary>
        /// Rebuilds the grid from dtOutbound and recomputes both sets of panel totals: period
        /// figures from the listed shipments, and running figures counted from the last stock
        /// check. It must run after dtOutbound is assigned. It also restores the row named by
        /// strCurrentID.
        /// </summary>
        private void subDGVRefresh()//刷新单身
        {
            int iRowsIndex = 0;
            intSelectedRow = -1;

            int iSend = 0;
            int iReturn = 0;
            int iHaving = 0;

            dgvMain.Rows.Clear();
            string tsID = string.Empty;
            string tsPreID = string.Empty;
            string tsReturnDate = string.Empty;

            // Rows arrive ordered by out_id, so comparing with the previous out_id keeps only the
            // first tray line of each shipment. The header quantities repeat on every tray line of
            // the join. For rows A, A, B, it adds A's send_qty and return_qty once and B's once,
            // and shows two grid rows.
            for (int ii = 0; ii < dtOutbound.Rows.Count; ii++)//单头部分
            {
                tsID = dtOutbound.Rows[ii]["out_id"].ToString().Trim();

                if (tsID != tsPreID)
                {
                    iSend += Convert.ToInt32(dtOutbound.Rows[ii]["send_qty"].ToString().Trim());
                    iReturn += Convert.ToInt32(dtOutbound.Rows[ii]["return_qty"].ToString().Trim());

                    // A blank return confirmation date stays blank in column 15. Any other value
                    // is parsed and reformatted to the year-month-day pattern with the invariant
                    // culture.
                    tsReturnDate = dtOutbound.Rows[ii]["return_confirmed_date"].ToString().Trim();
                    if (tsReturnDate != string.Empty)
                    {
                        DateTime tdDate = Convert.ToDateTime(tsReturnDate);
                        tsReturnDate = tdDate.ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    }
                    // Values are positional and must follow the column order set in
                    // InitializeComponent, indexes 0 to 19. source_confirmed_date is parsed
                    // without a blank check, so every listed shipment needs a valid date there.
                    dgvMain.Rows.Add(new object[] {
                           Convert.ToDateTime(dtOutbound.Rows[ii]["source_confirmed_date"].ToString().Trim()).ToString("yyyy年MM月dd日",System.Globalization.DateTimeFormatInfo.InvariantInfo),//0
                           dtOutbound.Rows[ii]["out_id"].ToString().Trim(),//1
                           dtOutbound.Rows[ii]["temp_no"].ToString().Trim(),//2
                           dtOutbound.Rows[ii]["source_type"].ToString().Trim(),//3
                           dtOutbound.Rows[ii]["source_name"].ToString().Trim(),//4
                           dtOutbound.Rows[ii]["seq_no"].ToString().Trim(),//5
                           dtOutbound.Rows[ii]["send_return"].ToString().Trim(),//6
                           dtOutbound.Rows[ii]["tray_model"].ToString().Trim(),//7
                           dtOutbound.Rows[ii]["send_qty"].ToString().Trim(),//8
                           dtOutbound.Rows[ii]["return_qty"].ToString().Trim(),//9
                           dtOutbound.Rows[ii]["target_type"].ToString().Trim(),//10
                           dtOutbound.Rows[ii]["target_name"].ToString().Trim(),//11
                           dtOutbound.Rows[ii]["mission_status"].ToString().Trim(),//12
                           dtOutbound.Rows[ii]["return_type"].ToString().Trim(),//13
                           dtOutbound.Rows[ii]["return_name"].ToString().Trim(),//14
                           tsReturnDate,//15
                           dtOutbound.Rows[ii]["vehicle_no"].ToString().Trim(),//16
                           dtOutbound.Rows[ii]["driver_name"].ToString().Trim(),//17
                           dtOutbound.Rows[ii]["site_from"].ToString().Trim(),//18
                           dtOutbound.Rows[ii]["site_to"].ToString().Trim()//19
                    });
                    // iRowsIndex counts grid rows, not dtOutbound rows, so it is the right index
                    // for the later reselect.
                    if (dtOutbound.Rows[ii]["out_id"].ToString().Trim() == strCurrentID)
                    {
                        intSelectedRow = iRowsIndex;
                    }
                    iRowsIndex++;
                    tsPreID = tsID;
                }//end if
            }//end Outer for

            // These are the same bounds the search query uses: the start of the From day and the
            // end of the To day.
            string tsFrom = dtpFrom.Value.ToShortDateString();
            tsFrom += "  00:00:00";

            string tsTo = dtpTo.Value.ToShortDateString().Trim();
            tsTo += "  23:59:59";

            // With the date filter on, the period totals are recomputed, using the seq_no '1' tray
            // line of each shipment. Sends count only shipments whose source confirmation falls in
            // range, and returns only those whose return confirmation does. Without the filter,
            // the totals from the loop above stand.
            if (chkbDatetime.Checked)
            {
                iSend = 0;
                iReturn = 0;
                DataRow[] drsSend = dtOutbound.Select("seq_no='1' and source_confirmed_date>='" + tsFrom + "' and source_confirmed_date<='" + tsTo + "'");
                DataRow[] drsReturn = dtOutbound.Select("seq_no='1' and return_confirmed_date>= '" + tsFrom + "' and return_confirmed_date<='" + tsTo + "'");

                for (int li = 0; li < drsSend.Length; li++)
                {
                    iSend += Convert.ToInt32(drsSend[li]["send_qty"].ToString());
                }

                for (int li = 0; li < drsReturn.Length; li++)
                {
                    iReturn += Convert.ToInt32(drsReturn[li]["return_qty"].ToString());
                }
            }

            // Period on hand is sent minus returned. For example, 120 sent and 45 returned shows
            // 75.
            iHaving = iSend - iReturn;
            txtSend.Text = iSend.ToString().Trim();
            txtReturn.Text = iReturn.ToString().Trim();
            txtHandling.Text = iHaving.ToString().Trim();

            // The newest stock check (highest checked_id) is the baseline for the running totals.
            // If no check exists, the counts start at zero from the fallback start date below.
            DataTable dtbCheck = m_DataLayer.getQueryResult("", "select top 1 checked_no,checked_status,total_in_qty,total_return_qty,total_handling_qty,quota_qty from ixnetec_ca_check where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by checked_id desc");
            int iTotalInQty = 0;
            int iTotalOut = 0;
            int iTotalHanding = 0;
            int iQuotaQty = 0;
            int iCanUsed = 0;
            string tsPreEnd = "2010-01-01";

            if (dtbCheck.Rows.Count > 0)
            {
                // Counting restarts the day after the check, so checked_no must parse as a date. A
                // check on day D gives a start of D+1 at 00:00:00.
                tsPreEnd = Convert.ToDateTime(dtbCheck.Rows[0]["checked_no"].ToString().Trim()).AddDays(1).ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                iQuotaQty = Convert.ToInt32(dtbCheck.Rows[0]["quota_qty"].ToString().Trim());
                iTotalInQty = Convert.ToInt32(dtbCheck.Rows[0]["total_in_qty"].ToString().Trim());
                iTotalOut = Convert.ToInt32(dtbCheck.Rows[0]["total_return_qty"].ToString().Trim());
            }

            // A quota configured for this fixed company code replaces the quota read from the
            // check, when such a row exists.
            DataTable dtbQuota = m_DataLayer.getQueryResult("", "select quota_qty from ixnetec_company_configure where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='CA56'");
            if (dtbQuota.Rows.Count > 0)
            {
                iQuotaQty = Convert.ToInt32(dtbQuota.Rows[0]["quota_qty"].ToString().Trim());
            }
            tsPreEnd += " 00:00:00";
            // The end bound is the database server's date from getSystemDatetime, not the local
            // clock, extended to 23:59:59.
            DateTime dtSystemDatetime = Convert.ToDateTime(m_DataLayer.getSystemDatetime());
            string tsToday = dtSystemDatetime.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            tsToday += " 23:59:59";
            // Fetches only the header columns of dealer shipments in the same scope as the search,
            // where any of the three confirmation dates falls between the baseline and today.
            // There is no tray join, so each shipment is one row.
            DataTable dtbQueryOnGoing = m_DataLayer.getQueryResult("", "select send_qty,return_qty,source_confirmed_date,target_confirmed_date,return_confirmed_date " +
                                                                       " FROM ixnetec_out WHERE project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and mission_status>'0' " +
                                                                       " AND transport_type<>'5'  AND target_type='C' " +
                                                                       " AND ((source_confirmed_date between '" + tsPreEnd + "' and '" + tsToday + "') " +
                                                                       " or (target_confirmed_date between '" + tsPreEnd + "' and '" + tsToday + "') " +
                                                                       " or (return_confirmed_date between '" + tsPreEnd + "' and '" + tsToday + "'))");

            // The server matches on any of the three dates, so sends and returns are separated
            // again locally. A shipment sent before the baseline but returned after it adds only
            // to the return total.
            DataRow[] drsOnGoingSend = dtbQueryOnGoing.Select("source_confirmed_date >= '" + tsPreEnd + "' and  source_confirmed_date <='" + tsToday + "'");
            DataRow[] drsOnGoingReturn = dtbQueryOnGoing.Select("return_confirmed_date >= '" + tsPreEnd + "' and  return_confirmed_date <='" + tsToday + "'");

            for (int li = 0; li < drsOnGoingSend.Length; li++)
            {
                iTotalInQty += Convert.ToInt32(drsOnGoingSend[li]["send_qty"].ToString().Trim());
            }
            for (int li = 0; li < drsOnGoingReturn.Length; li++)
            {
                iTotalOut += Convert.ToInt32(drsOnGoingReturn[li]["return_qty"].ToString().Trim());
            }
            // Running figures: handling = in − out, and available = quota − handling. Example: a
            // check with 500 in and 300 returned, then 40 sent and 10 returned since, with a quota
            // of 1000. This gives in 540, out 310, handling 230 and available 770.
            iTotalHanding = iTotalInQty - iTotalOut;

            iCanUsed = iQuotaQty - iTotalHanding;

            txtTotalInQty.Text = iTotalInQty.ToString().Trim();
            txtTotalOut.Text = iTotalOut.ToString().Trim();
            txtTotalHandling.Text = iTotalHanding.ToString().Trim();
            txtQuotaQty.Text = iQuotaQty.ToString().Trim();
            txtAvailableQty.Text = iCanUsed.ToString().Trim();

            // The remembered shipment is reselected only if it is still in the new result.
            // Otherwise no row is selected.
            if (iRowsIndex > 0)
            {
                if (intSelectedRow >= 0)
                {
                    dgvMain.Rows[intSelectedRow].Selected = true;
                    dgvMain.CurrentCell = dgvMain.Rows[intSelectedRow].Cells[intSelectedColumn];
                }
            }
            // Mono enters the first row while adding it, before its values are set
            dgvMain_CellEnter(null, null);
            
        }
        #endregion
         
        #region 操作按钮处理

        /// <summary>
        /// Narrows the source-company combo to the chosen type plus the placeholder. For type 'C',
        /// the combo is shown as a fixed box and disabled, so a source name cannot be picked.
        /// </summary>
        private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo has no selection, and that case is skipped.
            if (cmbSourceType.SelectedIndex >= 0)
            {
                string tsSourceType = cmbSourceType.SelectedValue.ToString().Trim();
                DataView dvSource = new DataView(dtCompany);
                dvSource.RowFilter = "company_type='" + tsSourceType + "' or company_type=''";

                cmbSource.DataSource = dvSource;
                cmbSource.DisplayMember = "company_name";
                cmbSource.ValueMember = "company_code";
                if (tsSourceType == "C")
                {
                    cmbSource.DropDownStyle = ComboBoxStyle.Simple;
                    cmbSource.Enabled = false;
                }
                else
                {
                    cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbSource.Enabled = true;
                }
            }
        }

       
        //查询
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // Builds the list query from the filter controls. A filter left on the placeholder
            // yields an empty string and adds no condition.
            string tsFrom = dtpFrom.Value.ToShortDateString();
            tsFrom += "  00:00:00";

            string tsTo = dtpTo.Value.ToShortDateString().Trim();
            tsTo += "  23:59:59";

            string tsSourceCode = cmbSource.SelectedValue.ToString().Trim();
            string tsSourceType = cmbSourceType.SelectedValue.ToString().Trim();
            string tsClientCode = cmbClient.SelectedValue.ToString().Trim();
            string tsStatus = cmbStatus.SelectedValue.ToString().Trim();
            // Only the free-text out_id is escaped, by doubling apostrophes. The other values come
            // from the lookup combos.
            string tsOutID = txtOutID.Text.Trim().Replace("'", "''");

            string sql = "select ";
            sql = sql + "main.out_id,";
            sql = sql + "main.temp_no,";
            sql = sql + "main.order_no,";
            sql = sql + "main.source_type,";
            sql = sql + "main.source_code,";
            sql = sql + "main.source_name,";
            sql = sql + "main.target_type,";
            sql = sql + "main.target_code,";
            sql = sql + "main.target_name,";
            sql = sql + "main.transport_type,";
            sql = sql + "main.dispatch_no,";
            sql = sql + "main.transport_no,";
            sql = sql + "main.vehicle_team,";
            sql = sql + "main.vehicle_no,";
            sql = sql + "main.driver_name,";
            sql = sql + "main.site_from,";
            sql = sql + "main.site_to,";
            sql = sql + "main.operation_date,";
            sql = sql + "main.mission_status,";
            sql = sql + "main.inputted_by,";
            sql = sql + "main.inputted_date,";
            sql = sql + "main.remark,";
            sql = sql + "main.source_confirmed_by,";
            sql = sql + "main.source_confirmed_date,";
            sql = sql + "main.target_confirmed_by,";
            sql = sql + "main.target_confirmed_date,";
            sql = sql + "main.finish_confirmed_by,";
            sql = sql + "main.finish_confirmed_date,";
            sql = sql + "main.send_qty,";
            sql = sql + "main.return_qty,";
            sql = sql + "main.return_status,";
            sql = sql + "main.return_type,";
            sql = sql + "main.return_code,";
            sql = sql + "main.return_name,";
            sql = sql + "main.return_confirmed_by,";
            sql = sql + "main.return_confirmed_date,";
            sql = sql + "main.client_confirmed_by,";
            sql = sql + "main.client_confirmed_date,";
            sql = sql + "tray.send_return,";
            sql = sql + "tray.seq_no,";
            sql = sql + "tray.owner_code,";
            sql = sql + "tray.tray_code,";
            sql = sql + "tray.tray_model,";
            sql = sql + "tray.tray_qty,";
            sql = sql + "tray.received_qty,";
            sql = sql + "tray.good_qty,";
            sql = sql + "tray.bad_qty,";
            sql = sql + "tray.cargo_remark,";
            sql = sql + "tray.adjust_id ";
            // The join starts from the tray table, giving one result row per tray line, with the
            // shipment header repeated on each.
            sql = sql + " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            // Fixed scope: the user's project, status above '0' as a string, transport_type other
            // than '5', and dealer targets only. The running totals in subDGVRefresh use the same
            // scope.
            sql = sql + " WHERE main.project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and main.mission_status>'0' and transport_type<>'5' ";
            sql = sql + " AND main.target_type='C' ";

            // With the date box ticked, a shipment matches if any one of its send, receive or
            // return confirmation dates lies in the range.
            if (chkbDatetime.Checked)
            {
                sql = sql + " AND ((source_confirmed_date between '" + tsFrom + "' and '" + tsTo + "') ";
                sql = sql + " or (target_confirmed_date between '" + tsFrom + "' and '" + tsTo + "') ";
                sql = sql + " or (return_confirmed_date between '" + tsFrom + "' and '" + tsTo + "')) ";
            }

            // A chosen source company takes precedence. The source type applies only when no
            // company is chosen.
            if (tsSourceCode != string.Empty)
            {
                sql = sql + " AND source_code='" + tsSourceCode + "' ";
            }
            else if (tsSourceType != string.Empty)
            {
                sql = sql + " AND source_type='" + tsSourceType + "' ";
            }

            if (tsClientCode != string.Empty)
            {
                sql = sql + " AND main.target_code='" + tsClientCode + "' ";
            }

            if (tsStatus != string.Empty)
            {
                sql = sql + " AND mission_status='" + tsStatus + "' ";
            }

            if (tsOutID != string.Empty)
            {
                sql = sql + " AND main.out_id='" + tsOutID + "' ";
            }
            // subDGVRefresh depends on this order, because it groups consecutive rows by out_id
            // and keeps the first.
            sql = sql + " ORDER BY main.out_id,seq_no";
            dtOutbound = m_DataLayer.getQueryResult("Outbound", sql);

            subDGVRefresh();

        }

        //入库
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // Receive step (入库): allowed only for a shipment at status '1' and only for users of
            // company type T. The shipment's tray lines, ordered by seq_no, are passed to
            // frmReturn in CONFIRM mode.
            if (dgvMain.CurrentRow == null)
            {
                return;
            }

            // Uses strSelectedID set by dgvMain_CellEnter. drsSelect holds every loaded tray line
            // of that shipment.
            DataRow[] drsSelect = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");

            if (drsSelect[0]["mission_status"].ToString().Trim() != "1")
            {
                MessageBox.Show("所选记录当前状态不是发货方确认！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (m_DataLayer.CurrentUser.CompanyType != "T")
            {
                MessageBox.Show("非物流公司不能在此处做入库操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
               
            frmReturn form = new frmReturn(m_DataLayer, OperateType.CONFIRM, strSelectedID, drsSelect, dsConfigure);
            DialogResult drChild = form.ShowDialog();

            // OK means the receipt was confirmed. The loaded rows are marked status '2' with the
            // user and today's date, and the grid is redrawn from dtOutbound without a new query.
            if (drChild == DialogResult.OK)
            {
                for (int ii = 0; ii < drsSelect.Length; ii++)
                {
                    drsSelect[ii].BeginEdit();
                    drsSelect[ii]["mission_status"] = "2";
                    drsSelect[ii]["target_confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                    drsSelect[ii]["target_confirmed_date"] = DateTime.Now.ToShortDateString();
                    drsSelect[ii].EndEdit();
                }
                dgvMain.CurrentRow.Cells["dgvcStatus"].Value = "2";
                subDGVRefresh();
            }

            // Yes means one tray's received quantity changed. Only the line whose tray_code equals
            // the dialog's selected tray takes the new value.
            if (drChild == DialogResult.Yes)
            {
                for (int ii = 0; ii < drsSelect.Length; ii++)
                {
                    if (drsSelect[ii]["tray_code"].ToString().Trim() == form.strSelectedTray)
                    {
                        drsSelect[ii].BeginEdit();
                        drsSelect[ii]["received_qty"] = form.strNewReceivedQty;
                        drsSelect[ii].EndEdit();
                    }
                }
                subDGVRefresh();
            }
        }

        //返还
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            // Return entry (返还): refused for T and C users and allowed only at status '2'. On OK,
            // the list is re-queried and the same shipment is reselected through strCurrentID.
            if (dgvMain.CurrentRow == null)
            {
                return;
            }
                
            DataRow[] drsSelect = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");

            // Stops silently when the selected ID matches no loaded row.
            if (drsSelect.Length <=0)
            {
                return; 
            }

            if (m_DataLayer.CurrentUser.CompanyType=="T" ||
                m_DataLayer.CurrentUser.CompanyType=="C")
            {
                MessageBox.Show("物流公司或者经销商不能做返还录入！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (drsSelect[0]["mission_status"].ToString().Trim() != "2")
            {
                MessageBox.Show("只有收货确认后，才能做返还录入！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            frmReturn form = new frmReturn(m_DataLayer, OperateType.MODIFY, strSelectedID, drsSelect,dsConfigure);
            DialogResult drChild = form.ShowDialog();

            if (drChild == DialogResult.OK)
            {
                strCurrentID = strSelectedID;
                tbtnSearch_Click(null, null);
            }
        }

        //修改
        private void tbtnModify_Click(object sender, EventArgs e)
        {
            // 只有系统管理员才能修改已经完成的
            if (m_DataLayer.CurrentUser.UserCode.ToUpper() == "LJM" ||
                m_DataLayer.CurrentUser.UserCode.ToUpper() == "PSL")
            {
            }
            else
            {
                // Only the two user codes tested above may continue. Every other user gets this
                // message and stops.
                MessageBox.Show("物流公司或者经销商不能做返还录入！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // This method has no CurrentRow check. The length test below is what stops it when
            // nothing matches.
            DataRow[] drsSelect = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");

            if (drsSelect.Length <= 0)
            {
                return;
            }

            // 系统录入，完成确认或作废的记录不能修改
            if (drsSelect[0]["mission_status"].ToString().Trim() == "0" ||
               drsSelect[0]["mission_status"].ToString().Trim() == "9")
            {
                MessageBox.Show("录入状态或者完成确认了的单不能修改！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Editing uses frmOutEdit rather than frmReturn. On OK, the list is re-queried and the
            // same shipment is reselected.
            frmOutEdit form = new frmOutEdit(m_DataLayer, OperateType.MODIFY, strSelectedID, drsSelect, dsConfigure);
            DialogResult drChild = form.ShowDialog();

            if (drChild == DialogResult.OK)
            {
                strCurrentID = strSelectedID;
                tbtnSearch_Click(null, null);
            }
        }
        
        //查看
        private void tbtnView_Click(object sender, EventArgs e)
        {
            // Read-only view: frmReturn opens in DEFAULT mode and its result is ignored.
            // Double-clicking a grid cell also reaches this method.
            if (dgvMain.CurrentRow == null)
            {
                return;
            }
            DataRow[] drsSelect = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");

            if (drsSelect.Length <= 0)
            {
                return; 
            }

            frmReturn form = new frmReturn(m_DataLayer, OperateType.DEFAULT, strSelectedID, drsSelect,dsConfigure);
            form.ShowDialog();
        }

        //返还收货确认
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            // One button with two meanings by company type. T and C users confirm a shipment
            // already at status '3' (client confirmation). All others confirm return receipt of a
            // shipment at status '2', which moves it to '3'.
            if (dgvMain.CurrentRow == null)
            {
                return;
            }
            DataRow[] drsSelect = dtOutbound.Select("out_id='" + strSelectedID + "'", "seq_no");

            if (drsSelect.Length <= 0)
            {
                return;
            }

            if (m_DataLayer.CurrentUser.CompanyType == "T" ||
                m_DataLayer.CurrentUser.CompanyType == "C")
            {
                if (drsSelect[0]["mission_status"].ToString().Trim() != "3")
                {
                    MessageBox.Show("只有选中记录的当前状态是返还收货确认，才能做客户确认操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                if (drsSelect[0]["mission_status"].ToString().Trim() != "2")
                {
                    MessageBox.Show("只有选中记录的当前状态是收货确认，才能做返还收货确认操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            frmReturn form = new frmReturn(m_DataLayer, OperateType.CONFIRM, strSelectedID, drsSelect,dsConfigure);
            DialogResult drChild = form.ShowDialog();

            // On OK, the changes are applied to the loaded rows and the grid is redrawn from them,
            // not re-queried.
            if (drChild == DialogResult.OK)
            {
                // Client confirmation records who and when, but leaves mission_status unchanged.
                if (m_DataLayer.CurrentUser.CompanyType == "T" || m_DataLayer.CurrentUser.CompanyType=="C")
                {
                    for (int ii = 0; ii < drsSelect.Length; ii++)
                    {
                        drsSelect[ii].BeginEdit();
                        drsSelect[ii]["client_confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                        drsSelect[ii]["client_confirmed_date"] = DateTime.Now.ToShortDateString();
                        drsSelect[ii].EndEdit();
                    }
                }
                else
                {
                    for (int ii = 0; ii < drsSelect.Length; ii++)
                    {
                        drsSelect[ii].BeginEdit();
                    drsSelect[ii]["mission_status"] = "3";
                    drsSelect[ii]["return_confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                        drsSelect[ii]["return_confirmed_date"] = DateTime.Now.ToShortDateString();
                    drsSelect[ii].EndEdit();
                }
                    dgvMain.CurrentRow.Cells["dgvcStatus"].Value = "3";
                }
                subDGVRefresh();
            }
        }

		//退出
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
		#endregion

        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, so strSelectedID never
        /// becomes null. subDGVRefresh also calls this method with null arguments, which is why it
        /// reads dgvMain rather than the event arguments.
        /// </summary>
        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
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
        /// Double-clicking any cell opens the read-only view of the current shipment.
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbtnView_Click(null, null);
        }

        #region 打印
        /// <summary>
        /// Writes the grid's visible columns to a new Excel workbook through automation: a title in
        /// F2, headers in row 5, then one sheet row per grid row. Nothing happens when the grid is
        /// empty apart from the cursor change.
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (dgvMain.Rows.Count > 0)
            {
                // Excel is made visible before filling. The user watches the sheet being written,
                // and it stays open afterwards, since nothing here saves or closes it.
                Excel.Application oXL = new Excel.Application();//创建Excel对象
                oXL.Visible = true;//设置excel为可见状态，为false则excel会在后台执行，在进程中可以找到
                Excel.Workbooks wbs = oXL.Workbooks;
                Excel._Workbook wb = wbs.Add(true);//true是加载默认工作表模板，也可以写个路径
                Excel.Sheets xlSheets = wb.Worksheets;
                Excel._Worksheet worksheet = (Excel._Worksheet)xlSheets.get_Item(1);//取得工作表，相当于sheet,前面的是个下标，为1，默认的图表从1开始

                Excel.Range rg3 = worksheet.get_Range("F2", "F2");
                rg3.Value2 = "经销商入库返还列表";
                rg3.Font.Size = 16;
                rg3.Font.Bold = true;

                int iColumnCount = dgvMain.Columns.Count;
                Excel.Range rg = null;


                int li = 0;
                int lj = 0;
                // The first pass counts the visible columns to size the header and content arrays.
                for (lj = 0; lj < iColumnCount; lj++)
                {
                    if (dgvMain.Columns[lj].Visible)
                    {
                        li++;
                    }
                }

                //提取列头
                int liRow = 5;
                object[] arrTitle = new object[li];
                object[] arrContent = new object[li];

                li = 0;
                for (lj = 0; lj < iColumnCount; lj++)
                {
                    if (dgvMain.Columns[lj].Visible)
                    {
                        arrTitle[li] = dgvMain.Columns[lj].HeaderText.Trim();
                        li++;
                    }
                }

                // The range is fixed at A to P, 16 cells, which matches the 16 grid columns now
                // visible (20 minus four hidden ones). Changing column visibility means changing
                // tsEndColumn as well.
                string tsBeginColumn = "A";
                string tsEndColumn = "P";

                rg = worksheet.get_Range(tsBeginColumn + liRow.ToString().Trim(), tsEndColumn + liRow.ToString().Trim());
                rg.Font.Size = 10;
                rg.Value2 = arrTitle;
                rg.Font.Bold = true;
                rg.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.Borders.LineStyle = 1;

                for (int li2 = 0; li2 < dgvMain.Rows.Count; li2++)
                {
                    liRow++;
                    li = 0;
                    for (lj = 0; lj < iColumnCount; lj++)
                    {
                        if (dgvMain.Columns[lj].Visible)
                        {
                            // FormattedValue is the displayed text, so combo columns export their
                            // titles rather than their stored codes.
                            arrContent[li] = dgvMain.Rows[li2].Cells[lj].FormattedValue.ToString().Trim();
                            li++;
                        }
                    }

                    rg = worksheet.get_Range(tsBeginColumn + liRow.ToString().Trim(), tsEndColumn + liRow.ToString().Trim());
                    rg.Font.Size = 9;
                    rg.Value2 = arrContent;
                    rg.Font.Bold = false;
                    rg.Borders.LineStyle = 1;
                }

            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Opens a picker over the full company table and, on OK, selects the returned code in
        /// cmbClient.
        /// </summary>
        private void btnSelectClient_Click(object sender, EventArgs e)
        {
            frmSelectClient form = new frmSelectClient(dtCompany);
            if (form.ShowDialog() == DialogResult.OK)
            {
                cmbClient.SelectedValue = form.strSelectedCode;
            }
        }

       

        /// <summary>
        /// Lists shipments whose status is '#' (the button reads 作废的单). It uses the same columns,
        /// join and scope as tbtnSearch_Click, but with '#' in place of the '&gt; 0' test. Only the
        /// date range is added as an extra condition. The grid and totals are then rebuilt in the
        /// same way.
        /// </summary>
        private void tbtnZuoFei_Click(object sender, EventArgs e)
        {

            string tsFrom = dtpFrom.Value.ToShortDateString();
            tsFrom += "  00:00:00";

            string tsTo = dtpTo.Value.ToShortDateString().Trim();
            tsTo += "  23:59:59";

            string tsSourceCode = cmbSource.SelectedValue.ToString().Trim();
            string tsSourceType = cmbSourceType.SelectedValue.ToString().Trim();
            string tsClientCode = cmbClient.SelectedValue.ToString().Trim();
            string tsStatus = cmbStatus.SelectedValue.ToString().Trim();
            string tsOutID = txtOutID.Text.Trim();

            string sql = "select ";
            sql = sql + "main.out_id,";
            sql = sql + "main.temp_no,";
            sql = sql + "main.order_no,";
            sql = sql + "main.source_type,";
            sql = sql + "main.source_code,";
            sql = sql + "main.source_name,";
            sql = sql + "main.target_type,";
            sql = sql + "main.target_code,";
            sql = sql + "main.target_name,";
            sql = sql + "main.transport_type,";
            sql = sql + "main.dispatch_no,";
            sql = sql + "main.transport_no,";
            sql = sql + "main.vehicle_team,";
            sql = sql + "main.vehicle_no,";
            sql = sql + "main.driver_name,";
            sql = sql + "main.site_from,";
            sql = sql + "main.site_to,";
            sql = sql + "main.operation_date,";
            sql = sql + "main.mission_status,";
            sql = sql + "main.inputted_by,";
            sql = sql + "main.inputted_date,";
            sql = sql + "main.remark,";
            sql = sql + "main.source_confirmed_by,";
            sql = sql + "main.source_confirmed_date,";
            sql = sql + "main.target_confirmed_by,";
            sql = sql + "main.target_confirmed_date,";
            sql = sql + "main.finish_confirmed_by,";
            sql = sql + "main.finish_confirmed_date,";
            sql = sql + "main.send_qty,";
            sql = sql + "main.return_qty,";
            sql = sql + "main.return_status,";
            sql = sql + "main.return_type,";
            sql = sql + "main.return_code,";
            sql = sql + "main.return_name,";
            sql = sql + "main.return_confirmed_by,";
            sql = sql + "main.return_confirmed_date,";
            sql = sql + "main.client_confirmed_by,";
            sql = sql + "main.client_confirmed_date,";
            sql = sql + "tray.send_return,";
            sql = sql + "tray.seq_no,";
            sql = sql + "tray.owner_code,";
            sql = sql + "tray.tray_code,";
            sql = sql + "tray.tray_model,";
            sql = sql + "tray.tray_qty,";
            sql = sql + "tray.received_qty,";
            sql = sql + "tray.good_qty,";
            sql = sql + "tray.bad_qty,";
            sql = sql + "tray.cargo_remark,";
            sql = sql + "tray.adjust_id ";
            sql = sql + " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            sql = sql + " WHERE main.project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and main.mission_status='#' and transport_type<>'5' ";
            sql = sql + " AND main.target_type='C' ";

            if (chkbDatetime.Checked)
            {
                sql = sql + " AND ((source_confirmed_date between '" + tsFrom + "' and '" + tsTo + "') ";
                sql = sql + " or (target_confirmed_date between '" + tsFrom + "' and '" + tsTo + "') ";
                sql = sql + " or (return_confirmed_date between '" + tsFrom + "' and '" + tsTo + "')) ";
            }
            sql = sql + " ORDER BY main.out_id,seq_no";
            dtOutbound = m_DataLayer.getQueryResult("Outbound", sql);

            subDGVRefresh();
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The order passed to dgvMain.Columns.AddRange fixes the column indexes
        /// that subDGVRefresh fills positionally, that intSelectedColumn points into, and that the
        /// export walks. dgvcSeqNo, dgvcSendReturn, dgvcModel and dgvcTarget are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReturnList));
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
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.txtOutID = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSelectClient = new System.Windows.Forms.Button();
            this.cmbClient = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSourceType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnModify = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcOperatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSourceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendReturn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSiteFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSiteTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHandling = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalHandling = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtQuotaQty = new System.Windows.Forms.TextBox();
            this.txtAvailableQty = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotalOut = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotalInQty = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbtnZuoFei = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery.SuspendLayout();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.txtOutID);
            this.grpbQuery.Controls.Add(this.label14);
            this.grpbQuery.Controls.Add(this.btnSelectClient);
            this.grpbQuery.Controls.Add(this.cmbClient);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbStatus);
            this.grpbQuery.Controls.Add(this.label6);
            this.grpbQuery.Controls.Add(this.cmbSourceType);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbSource);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Location = new System.Drawing.Point(4, 32);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(1104, 45);
            this.grpbQuery.TabIndex = 566;
            this.grpbQuery.TabStop = false;
            // 
            // txtOutID
            // 
            this.txtOutID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutID.Location = new System.Drawing.Point(1016, 17);
            this.txtOutID.MaxLength = 12;
            this.txtOutID.Name = "txtOutID";
            this.txtOutID.Size = new System.Drawing.Size(82, 21);
            this.txtOutID.TabIndex = 825;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(960, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 824;
            this.label14.Text = "出库单号";
            // 
            // btnSelectClient
            // 
            this.btnSelectClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectClient.Location = new System.Drawing.Point(792, 18);
            this.btnSelectClient.Name = "btnSelectClient";
            this.btnSelectClient.Size = new System.Drawing.Size(23, 18);
            this.btnSelectClient.TabIndex = 821;
            this.btnSelectClient.Text = ">";
            this.btnSelectClient.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectClient.UseVisualStyleBackColor = true;
            this.btnSelectClient.Click += new System.EventHandler(this.btnSelectClient_Click);
            // 
            // cmbClient
            // 
            this.cmbClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClient.FormattingEnabled = true;
            this.cmbClient.Location = new System.Drawing.Point(701, 17);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Size = new System.Drawing.Size(115, 20);
            this.cmbClient.TabIndex = 823;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(634, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 822;
            this.label1.Text = "经销商名称";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(876, 17);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(81, 20);
            this.cmbStatus.TabIndex = 652;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(820, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 651;
            this.label6.Text = "当前状态";
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.FormattingEnabled = true;
            this.cmbSourceType.Location = new System.Drawing.Point(378, 17);
            this.cmbSourceType.Name = "cmbSourceType";
            this.cmbSourceType.Size = new System.Drawing.Size(74, 20);
            this.cmbSourceType.TabIndex = 650;
            this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 649;
            this.label3.Text = "发货方类型";
            // 
            // cmbSource
            // 
            this.cmbSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(523, 17);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(106, 20);
            this.cmbSource.TabIndex = 646;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(456, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "发货方名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(179, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 222;
            this.label7.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(198, 17);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(109, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(67, 17);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(109, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Location = new System.Drawing.Point(6, 19);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(60, 16);
            this.chkbDatetime.TabIndex = 214;
            this.chkbDatetime.Text = "日期从";
            this.chkbDatetime.UseVisualStyleBackColor = true;
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnExport,
            this.toolStripSeparator4,
            this.tbtnAdd,
            this.tbtnEdit,
            this.toolStripSeparator3,
            this.tbtnView,
            this.tbtnZuoFei,
            this.tbtnConfirm,
            this.toolStripSeparator2,
            this.tbtnModify,
            this.tbtnDelete,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(1110, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 565;
            this.tstpMain.Text = "          ";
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
            // tbtnAdd
            // 
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(67, 27);
            this.tbtnAdd.Text = "(&I)入库";
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)返还";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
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
            // tbtnConfirm
            // 
            this.tbtnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfirm.Image")));
            this.tbtnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfirm.Name = "tbtnConfirm";
            this.tbtnConfirm.Size = new System.Drawing.Size(67, 27);
            this.tbtnConfirm.Text = "(&O)确认";
            this.tbtnConfirm.Click += new System.EventHandler(this.tbtnConfirm_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnModify
            // 
            this.tbtnModify.Image = ((System.Drawing.Image)(resources.GetObject("tbtnModify.Image")));
            this.tbtnModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnModify.Name = "tbtnModify";
            this.tbtnModify.Size = new System.Drawing.Size(67, 27);
            this.tbtnModify.Text = "(&E)修改";
            this.tbtnModify.Click += new System.EventHandler(this.tbtnModify_Click);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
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
            this.dgvcSourceType,
            this.dgvcSource,
            this.dgvcSeqNo,
            this.dgvcSendReturn,
            this.dgvcModel,
            this.dgvcSendQty,
            this.dgvcReturnQty,
            this.dgvcTarget,
            this.dgvcTargetName,
            this.dgvcStatus,
            this.dgvcReturnType,
            this.dgvcReturnName,
            this.dgvcReturnDate,
            this.dgvcVehicleNo,
            this.dgvcDriverName,
            this.dgvcSiteFrom,
            this.dgvcSiteTo});
            this.dgvMain.Location = new System.Drawing.Point(4, 85);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1105, 504);
            this.dgvMain.TabIndex = 567;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcOperatedDate
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOperatedDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcOperatedDate.Frozen = true;
            this.dgvcOperatedDate.HeaderText = "出库日期";
            this.dgvcOperatedDate.Name = "dgvcOperatedDate";
            this.dgvcOperatedDate.ReadOnly = true;
            this.dgvcOperatedDate.Width = 90;
            // 
            // dgvcID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcID.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcID.Frozen = true;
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
            // dgvcSourceType
            // 
            this.dgvcSourceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSourceType.HeaderText = "发货方类型";
            this.dgvcSourceType.Name = "dgvcSourceType";
            this.dgvcSourceType.ReadOnly = true;
            this.dgvcSourceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSourceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSourceType.Width = 90;
            // 
            // dgvcSource
            // 
            this.dgvcSource.HeaderText = "发货方名称";
            this.dgvcSource.Name = "dgvcSource";
            this.dgvcSource.ReadOnly = true;
            this.dgvcSource.Width = 110;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcSendReturn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcSendReturn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSendReturn.FillWeight = 40F;
            this.dgvcSendReturn.HeaderText = "类型";
            this.dgvcSendReturn.Name = "dgvcSendReturn";
            this.dgvcSendReturn.ReadOnly = true;
            this.dgvcSendReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSendReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSendReturn.Visible = false;
            this.dgvcSendReturn.Width = 40;
            // 
            // dgvcModel
            // 
            this.dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcModel.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Visible = false;
            // 
            // dgvcSendQty
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSendQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSendQty.HeaderText = "发货数量";
            this.dgvcSendQty.Name = "dgvcSendQty";
            this.dgvcSendQty.ReadOnly = true;
            this.dgvcSendQty.Width = 70;
            // 
            // dgvcReturnQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcReturnQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcReturnQty.HeaderText = "返货数量";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.ReadOnly = true;
            this.dgvcReturnQty.Width = 70;
            // 
            // dgvcTarget
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTarget.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTarget.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTarget.HeaderText = "经销商类型";
            this.dgvcTarget.Name = "dgvcTarget";
            this.dgvcTarget.ReadOnly = true;
            this.dgvcTarget.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTarget.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTarget.Visible = false;
            this.dgvcTarget.Width = 80;
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "经销商名称";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.ReadOnly = true;
            this.dgvcTargetName.Width = 110;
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
            this.dgvcStatus.Width = 90;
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
            // dgvcReturnDate
            // 
            this.dgvcReturnDate.HeaderText = "返还日期";
            this.dgvcReturnDate.Name = "dgvcReturnDate";
            this.dgvcReturnDate.ReadOnly = true;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 70;
            // 
            // dgvcDriverName
            // 
            this.dgvcDriverName.HeaderText = "司机姓名";
            this.dgvcDriverName.Name = "dgvcDriverName";
            this.dgvcDriverName.ReadOnly = true;
            this.dgvcDriverName.Width = 80;
            // 
            // dgvcSiteFrom
            // 
            this.dgvcSiteFrom.HeaderText = "起运地";
            this.dgvcSiteFrom.Name = "dgvcSiteFrom";
            this.dgvcSiteFrom.ReadOnly = true;
            // 
            // dgvcSiteTo
            // 
            this.dgvcSiteTo.HeaderText = "目的地";
            this.dgvcSiteTo.Name = "dgvcSiteTo";
            this.dgvcSiteTo.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label13.Location = new System.Drawing.Point(376, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 573;
            this.label13.Text = "本期在途数量";
            // 
            // txtHandling
            // 
            this.txtHandling.Location = new System.Drawing.Point(456, 3);
            this.txtHandling.MaxLength = 100;
            this.txtHandling.Name = "txtHandling";
            this.txtHandling.ReadOnly = true;
            this.txtHandling.Size = new System.Drawing.Size(42, 21);
            this.txtHandling.TabIndex = 572;
            this.txtHandling.Text = "0";
            this.txtHandling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label8.Location = new System.Drawing.Point(117, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 569;
            this.label8.Text = "本期入库数量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(247, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 571;
            this.label5.Text = "本期返还数量";
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(197, 3);
            this.txtSend.MaxLength = 100;
            this.txtSend.Name = "txtSend";
            this.txtSend.ReadOnly = true;
            this.txtSend.Size = new System.Drawing.Size(42, 21);
            this.txtSend.TabIndex = 568;
            this.txtSend.Text = "0";
            this.txtSend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReturn
            // 
            this.txtReturn.Location = new System.Drawing.Point(327, 3);
            this.txtReturn.MaxLength = 100;
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.ReadOnly = true;
            this.txtReturn.Size = new System.Drawing.Size(42, 21);
            this.txtReturn.TabIndex = 570;
            this.txtReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.MistyRose;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalHandling);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtQuotaQty);
            this.panel1.Controls.Add(this.txtAvailableQty);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtTotalOut);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtTotalInQty);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtHandling);
            this.panel1.Controls.Add(this.txtReturn);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtSend);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(3, 591);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1105, 29);
            this.panel1.TabIndex = 584;
            // 
            // txtTotalHandling
            // 
            this.txtTotalHandling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalHandling.Location = new System.Drawing.Point(813, 3);
            this.txtTotalHandling.MaxLength = 12;
            this.txtTotalHandling.Name = "txtTotalHandling";
            this.txtTotalHandling.ReadOnly = true;
            this.txtTotalHandling.Size = new System.Drawing.Size(55, 21);
            this.txtTotalHandling.TabIndex = 833;
            this.txtTotalHandling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(757, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 832;
            this.label15.Text = "在途累计";
            // 
            // txtQuotaQty
            // 
            this.txtQuotaQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuotaQty.Location = new System.Drawing.Point(927, 3);
            this.txtQuotaQty.MaxLength = 12;
            this.txtQuotaQty.Name = "txtQuotaQty";
            this.txtQuotaQty.ReadOnly = true;
            this.txtQuotaQty.Size = new System.Drawing.Size(55, 21);
            this.txtQuotaQty.TabIndex = 831;
            this.txtQuotaQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAvailableQty
            // 
            this.txtAvailableQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvailableQty.Location = new System.Drawing.Point(1041, 3);
            this.txtAvailableQty.MaxLength = 12;
            this.txtAvailableQty.Name = "txtAvailableQty";
            this.txtAvailableQty.ReadOnly = true;
            this.txtAvailableQty.Size = new System.Drawing.Size(55, 21);
            this.txtAvailableQty.TabIndex = 830;
            this.txtAvailableQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Tomato;
            this.label11.Location = new System.Drawing.Point(985, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 829;
            this.label11.Text = "可用库存";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(871, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 828;
            this.label12.Text = "额定库存";
            // 
            // txtTotalOut
            // 
            this.txtTotalOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalOut.Location = new System.Drawing.Point(699, 3);
            this.txtTotalOut.MaxLength = 12;
            this.txtTotalOut.Name = "txtTotalOut";
            this.txtTotalOut.ReadOnly = true;
            this.txtTotalOut.Size = new System.Drawing.Size(55, 21);
            this.txtTotalOut.TabIndex = 816;
            this.txtTotalOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(643, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 815;
            this.label9.Text = "返还累计";
            // 
            // txtTotalInQty
            // 
            this.txtTotalInQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalInQty.Location = new System.Drawing.Point(585, 3);
            this.txtTotalInQty.MaxLength = 12;
            this.txtTotalInQty.Name = "txtTotalInQty";
            this.txtTotalInQty.ReadOnly = true;
            this.txtTotalInQty.Size = new System.Drawing.Size(55, 21);
            this.txtTotalInQty.TabIndex = 814;
            this.txtTotalInQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(529, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 813;
            this.label10.Text = "入库累计";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Teal;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 650;
            this.label4.Text = "远航货运当前情况：";
            // 
            // tbtnZuoFei
            // 
            this.tbtnZuoFei.Image = global::IXNETEC.Properties.Resources.Searchs;
            this.tbtnZuoFei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnZuoFei.Name = "tbtnZuoFei";
            this.tbtnZuoFei.Size = new System.Drawing.Size(91, 27);
            this.tbtnZuoFei.Text = "(&Z)作废的单";
            this.tbtnZuoFei.Click += new System.EventHandler(this.tbtnZuoFei_Click);
            // 
            // frmReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 621);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Name = "frmReturnList";
            this.Text = "经销商返还列表";
            this.Load += new System.EventHandler(this.frmReturnList_Load);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
