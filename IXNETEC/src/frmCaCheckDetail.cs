/*
 * Shows one day's outbound shipments to target type 'C' for the current project and turns them
 * into a daily reconciliation record. On load, parameter lists are read and bound to the combos,
 * the day's rows go into dtOutbound, and the grid is filled while the day's in, return and
 * in-transit counts are summed. After that, subSetValue fills the header, running totals and quota
 * from the previous check row, this day's saved check row or the company configuration. Save
 * inserts a new ixnetec_ca_check row holding accumulated totals, and Confirm moves an existing row
 * from status "0" to "1". Export copies the visible grid columns into a new Excel workbook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IXNETEC.Comm;
using BrineLin;
using Excel;


namespace IXNETEC
{
    /// <summary>
    /// 对帐明细
    /// </summary>
    public partial class frmCaCheckDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The day being checked, as text. It is concatenated into SQL in subGetData and
        /// subSaveData (as checked_no) and parsed with Convert.ToDateTime in subDGVRefresh, so it
        /// must be a date string that both accept.
        /// </summary>
        private string strOutDate;
        /// <summary>
        /// Filled by subGetData and read row by row in subDGVRefresh; it stays null until
        /// subGetData has run, so the refresh cannot run before it.
        /// </summary>
        private DataTable dtOutbound;
        /// <summary>
        /// The source/target type list with an extra "全部" row at index 0; the three grid combo
        /// columns each read it through their own filtered DataView.
        /// </summary>
        private DataTable dtSourceTarget;
        /// <summary>
        /// The previous check record; it supplies the running totals and a quota. Null means no
        /// earlier check, so the totals start at zero.
        /// </summary>
        private DataRow drLastCheck;
        /// <summary>
        /// The saved check for this day, or null for a new one. tbtnConfirm_Click indexes it
        /// directly, so confirming needs a non-null row.
        /// </summary>
        private DataRow drThisCheck;

        private DataGridView dgvMain;
        private ToolStrip tstpMain;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnConfirm;
        private ToolStripButton tbtnExport;
        private ToolStripButton tbtnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbtnSave;
        private ToolStripButton tbtnCancel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnExit;
        private GroupBox groupBox1;
        private Label label13;
        private TextBox txtHandling;
        private Label label8;
        private Label label5;
        private TextBox txtIn;
        private TextBox txtReturn;
        private GroupBox grpbTotal;
        private TextBox txtAvailableQty;
        private Label label12;
        private TextBox txtLastTotalHandling;
        private Label label11;
        private TextBox txtLastTotalReturn;
        private Label label10;
        private TextBox txtLastTotalIn;
        private Label label9;
        private TextBox txtQuotaQty;
        private Label label6;
        private GroupBox groupBox2;
        private TextBox txtOutDate;
        private Label label1;
        private TextBox txtCheckedBy;
        private Label label2;
        private TextBox txtCheckedDate;
        private Label label3;
        private ComboBox cmbStatus;
        private Label label4;
        private TextBox txtConfirmedDate;
        private Label label7;
        private TextBox txtConfirmedBy;
        private Label label14;
        private GroupBox groupBox3;
        /// <summary>
        /// AddRange adds the fourteen columns in this order, and subDGVRefresh passes its fourteen
        /// values by position in the same order, so adding or moving a column means changing both
        /// places.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcID;
        private DataGridViewTextBoxColumn dgvcOperatedDate;
        private DataGridViewComboBoxColumn dgvcSourceType;
        private DataGridViewTextBoxColumn dgvcSource;
        private DataGridViewTextBoxColumn dgvcQty;
        private DataGridViewComboBoxColumn dgvcTargetType;
        private DataGridViewTextBoxColumn dgvcTargetName;
        private DataGridViewComboBoxColumn dgvcStatus;
        private DataGridViewTextBoxColumn dgvcReturnQty;
        private DataGridViewComboBoxColumn dgvcReturnType;
        private DataGridViewTextBoxColumn dgvcReturn;
        private DataGridViewTextBoxColumn dgvcReturnDate;
        private DataGridViewTextBoxColumn dgvcDriver;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
       
        /// <summary>
        /// The fields are stored before InitializeComponent; the Load handler reads them later.
        /// </summary>
        public frmCaCheckDetail(DataLayer dl, string OutDate, DataRow DRLast, DataRow DRThis ,int ot)
        {
            // Every query and update in the form goes through this data layer; Load also reads its
            // CurrentUser, so it must be set before the form is shown.
            m_DataLayer = dl;

            strOutDate = OutDate;
            drLastCheck = DRLast;
            drThisCheck = DRThis;
            // Compared against the OperateType constants in Load and subSetStatus to decide which
            // toolbar buttons are enabled.
            intOperateType = ot;

            // Nothing is read from the database here; InitializeComponent only builds the controls
            // and wires the Load handler, which does the loading.
            InitializeComponent();
        }

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string strSqlText(string strValue)
        {
            // Only single quotes are doubled, so O'Neil becomes O''Neil; a null value becomes an
            // empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 窗体初始化事件
        /// </summary>
        private void frmClientDailyCheck_Load(object sender, EventArgs e)
        {
            // This has to run before subInitializeForm, because the grid combo views are built
            // over the table it prepares.
            subInitializeData();
            subInitializeForm();
            // subGetData already calls subDGVRefresh, so the next line fills the grid a second
            // time from the same rows.
            subGetData();
            subDGVRefresh();
            
            // Button states are only set for NEW; in every other mode the designer defaults stay
            // in place.
            if (intOperateType == OperateType.NEW)
            {
                // subSetStatus has branches for MODIFY, CONFIRM and DEFAULT as well, but Load only
                // reaches it for NEW.
                subSetStatus();
            }
            // This runs after subDGVRefresh, so the figures it writes replace the ones the refresh
            // just computed.
            subSetValue();
            // The Confirm button is shown only to users of company CA56, compared without regard
            // to case.
            if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "CA56")
            {
                // ToUpper is called on CompanyCode directly, so a null company code throws here.
                tbtnConfirm.Visible = true;
        
            }
            else
            {
                tbtnConfirm.Visible = false;
            }
           
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void subInitializeData()
        {
            // A "全部" row with an empty value is inserted at index 0; the grid combo views filter
            // it back out.
            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            DataRow drNew= dtSourceTarget.NewRow();
            // The seq value is given as the string "0" so it sorts ahead of the real entries.
            drNew["seq"] = "0";
            drNew["title"] = "全部";
            drNew["value"] = "";
            dtSourceTarget.Rows.InsertAt(drNew,0);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void subInitializeForm()
        {

            // The check status list excludes blanks; subSetValue later selects an entry by
            // checked_status, so the stored codes must match this list's Value column.
            cmbStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CHECK_STATUS, "");
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "Value";

            DataView dvSourceType = new DataView(dtSourceTarget);
            // The filter drops the empty-valued "全部" entry, so grid cells only map real type codes
            // to titles.
            dvSourceType.RowFilter = "value<>''";
            dgvcSourceType.DataSource = dvSourceType;
            dgvcSourceType.DisplayMember = "Title";
            dgvcSourceType.ValueMember = "Value";

            DataView dvTargetType = new DataView(dtSourceTarget);
            dvTargetType.RowFilter = "value<>''";
            dgvcTargetType.DataSource = dvTargetType;
            dgvcTargetType.DisplayMember = "Title";
            dgvcTargetType.ValueMember = "Value";

            DataView dvReturnType = new DataView(dtSourceTarget);
            dvReturnType.RowFilter = "value<>''";
            dgvcReturnType.DataSource = dvReturnType;
            dgvcReturnType.DisplayMember = "Title";
            dgvcReturnType.ValueMember = "Value";

            // Maps the mission_status codes in the grid to titles; a code missing from this list
            // has no title to show in its cell.
            dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.RETURN_STATUS, "");
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";
        }
       
        /// <summary>
        /// Builds one SELECT for the day, stores the result in dtOutbound and rebuilds the grid.
        /// For a date text D, the range runs from "D 00:00:00" to "D 23:59:59".
        /// </summary>
        private void subGetData()
        {
            // The bounds cover the whole of strOutDate from its first to its last second. The date
            // text is quote-escaped before it goes into the SQL.
            string strBeginDate = strSqlText(strOutDate) + " 00:00:00";
            string strEndDate = strSqlText(strOutDate) + " 23:59:59";
            string strSql = "select ";
            strSql += "out_id,";
            strSql += "temp_no,";
            strSql += "order_no,";
            strSql += "source_type,";
            strSql += "source_code,";
            strSql += "source_name,";
            strSql += "target_type,";
            strSql += "target_code,";
            strSql += "target_name,";
            strSql += "transport_type,";
            strSql += "transport_no,";
            strSql += "vehicle_team,";
            strSql += "vehicle_no,";
            strSql += "driver_name,";
            strSql += "operation_date,";
            strSql += "mission_status,";
            strSql += "inputted_by,";
            strSql += "inputted_date,";
            strSql += "remark,";
            strSql += "source_confirmed_by,";
            strSql += "source_confirmed_date,";
            strSql += "target_confirmed_by,";
            strSql += "target_confirmed_date,";
            strSql += "finish_confirmed_by,";
            strSql += "finish_confirmed_date,";
            strSql += "send_qty,";
            strSql += "return_qty,";
            strSql += "return_status,";
            strSql += "return_type,";
            strSql += "return_code,";
            strSql += "return_name,";
            strSql += "return_confirmed_by,";
            strSql += "return_confirmed_date,";
            strSql += "client_confirmed_by,";
            strSql += "client_confirmed_date";
            strSql += " FROM ixnetec_out ";
            // mission_status is compared as text, so '2' and '10' both pass the > '1' test, while
            // '1' and '0' do not.
            strSql += " WHERE project_code= '" + strSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and target_type='C' and mission_status>'1' ";
            // A row is picked up when any one of its three confirmation dates falls within the
            // day, so a shipment sent on an earlier day shows up here on the day it returns.
            strSql += " AND ((source_confirmed_date between '" + strBeginDate + "' and  '" + strEndDate + "') or (target_confirmed_date between '" + strBeginDate + "' and  '" + strEndDate + "') or (return_confirmed_date between '" + strBeginDate + "' and  '" + strEndDate + "')) ";
            strSql += " ORDER BY out_id";
            // The result table is named "Outbound"; its columns are read by name in subDGVRefresh.
            dtOutbound = m_DataLayer.getQueryResult("Outbound", strSql);

            subDGVRefresh();
        }

       

        /// <summary>
        /// 为各项信息赋值
        /// </summary>
        private void subSetValue()
        {
            // With no previous check, the running totals start at zero. The quota then comes from
            // the branch below, or from drThisCheck.
            if (drLastCheck == null)
            {
                // The quota box is left as it is here; one of the two branches below fills it.
                txtLastTotalIn.Text = "0";
                txtLastTotalReturn.Text = "0";
                txtLastTotalHandling.Text = "0";
            }
            else
            { 
                // This quota is only provisional, because both later branches overwrite
                // txtQuotaQty.
                txtQuotaQty.Text=drLastCheck["quota_qty"].ToString();
                txtLastTotalIn.Text = drLastCheck["total_in_qty"].ToString();
                txtLastTotalReturn.Text = drLastCheck["total_return_qty"].ToString();
                txtLastTotalHandling.Text = drLastCheck["total_handling_qty"].ToString();
            }
            // For an existing check, the stored figures are shown rather than the ones recounted
            // from the grid.
            if (drThisCheck != null)
            {
                // checked_no is parsed as a date and shown with the Chinese year, month and day
                // markers; a checked_no that is not a valid date throws here.
                txtOutDate.Text = Convert.ToDateTime(drThisCheck["checked_no"].ToString()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);
                txtCheckedBy.Text = drThisCheck["checked_by"].ToString();
                txtCheckedDate.Text = Convert.ToDateTime(drThisCheck["checked_date"].ToString()).ToString("yyyy年MM月dd日 HH:mm", DateTimeFormatInfo.InvariantInfo);
                // If no entry's Value equals checked_status, the combo shows no selection.
                cmbStatus.SelectedValue = drThisCheck["checked_status"].ToString();
                txtConfirmedBy.Text = drThisCheck["confirmed_by"].ToString();
                // confirmed_date is shown as raw text, unlike checked_date, which is reformatted
                // above.
                txtConfirmedDate.Text = drThisCheck["confirmed_date"].ToString();
                txtIn.Text = drThisCheck["in_qty"].ToString();
                txtReturn.Text = drThisCheck["return_qty"].ToString();
                txtHandling.Text = drThisCheck["handling_qty"].ToString();
                txtQuotaQty.Text = drThisCheck["quota_qty"].ToString().Trim();
                // For a saved check, the stored available figure is shown as it is, not
                // recalculated.
                txtAvailableQty.Text = drThisCheck["available_qty"].ToString();

            }
            else
            {
                string strSql = "select quota_qty,in_qty,out_qty ";
                strSql += "from ixnetec_company_configure ";
                // The configuration row is always read for company code CA56 within the current
                // project.
                strSql += "where project_code= '" + strSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and company_code='CA56'";               

                DataTable dt = m_DataLayer.getQueryResult("", strSql);
                // This assumes a configuration row exists for the project and CA56; an empty
                // result throws here.
                txtQuotaQty.Text = dt.Rows[0]["quota_qty"].ToString().Trim();
                // With no saved check yet, available stock starts equal to the quota.
                txtAvailableQty.Text = txtQuotaQty.Text;
                txtOutDate.Text = "";
                txtCheckedBy.Text = "";
                txtCheckedDate.Text = "";
                txtIn.Text = "0";
                txtReturn.Text = "0";
                txtHandling.Text = "0";
            }
          
        }
        /// <summary>
        /// 刷新Material明细
        /// </summary>
        private void subDGVRefresh()
        {
            // Per-day sums that are written to the three "本期" boxes after the loop.
            int intOutcount = 0;
            int intInCount = 0;
            int intReturnCount = 0;
            int intHandlingCount = 0;
            string strSourceOutDate = "";
            string strReturnDate = "";
            // Rows are cleared first, so calling this more than once (subGetData and Load both
            // call it) rebuilds the grid instead of duplicating it.
            dgvMain.Rows.Clear();
            // Holds the display form of the return date, while strReturnDate below keeps the raw
            // value used for comparing days.
            string strReturnOutDate = "";

          
            for (int i = 0; i < dtOutbound.Rows.Count; i++)
            {
                strReturnOutDate = dtOutbound.Rows[i]["return_confirmed_date"].ToString().Trim();
                if (strReturnOutDate != string.Empty)
                {
                    // An empty return date stays empty, so the grid cell is blank for rows not yet
                    // returned.
                    strReturnOutDate = Convert.ToDateTime(strReturnOutDate).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);        
                }

                // Combo columns receive the raw codes (source_type, target_type, mission_status,
                // return_type) and show the matching titles from their bound lists.
                dgvMain.Rows.Add(
                    dtOutbound.Rows[i]["out_id"].ToString().Trim(),
                    Convert.ToDateTime(dtOutbound.Rows[i]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo),
                    dtOutbound.Rows[i]["source_type"].ToString().Trim(),
                    dtOutbound.Rows[i]["source_name"].ToString().Trim(),
                    dtOutbound.Rows[i]["send_qty"].ToString().Trim(),

                    dtOutbound.Rows[i]["target_type"].ToString().Trim(),
                    dtOutbound.Rows[i]["target_name"].ToString().Trim(),
                   
                    dtOutbound.Rows[i]["mission_status"].ToString().Trim(),
                    dtOutbound.Rows[i]["return_qty"].ToString().Trim(),
                    dtOutbound.Rows[i]["return_type"].ToString().Trim(),
                    dtOutbound.Rows[i]["return_name"].ToString().Trim(),
                    strReturnOutDate,
                    dtOutbound.Rows[i]["driver_name"].ToString().Trim(),
                    dtOutbound.Rows[i]["vehicle_no"].ToString().Trim()
                   
                    );
                // Example for a day with three rows: A is sent that day with 10 and not yet
                // returned; B was sent earlier and 4 come back that day; C is sent and returned
                // that day, 5 each. The result is in 10+5=15, return 4+5=9 and in transit 10.
                strSourceOutDate = dtOutbound.Rows[i]["source_confirmed_date"].ToString().Trim();
                strReturnDate = dtOutbound.Rows[i]["return_confirmed_date"].ToString().Trim();
                // The day's counts compare the calendar day of the stored confirmation date with
                // strOutDate; any time part of the stored value is ignored.
                if (strSourceOutDate != string.Empty && Convert.ToDateTime(strSourceOutDate).Date == Convert.ToDateTime(strOutDate).Date)
                {
                    // Convert.ToInt32 throws on a blank or non-numeric send_qty, so one bad row
                    // stops the whole refresh.
                    intInCount += Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());
                }
                // A row returned on this day adds its return_qty. A row with no return date adds
                // its send_qty to the in-transit figure. A row returned on some other day adds to
                // neither.
                if (strReturnDate != string.Empty && Convert.ToDateTime(strReturnDate).Date == Convert.ToDateTime(strOutDate).Date)
                {
                    intReturnCount += Convert.ToInt32(dtOutbound.Rows[i]["return_qty"].ToString().Trim());
                }
                else if(strReturnDate == string.Empty)
                {
                    intHandlingCount += Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());
                }
                intOutcount++;
            }

            // These values show only until subSetValue runs, and it replaces them on load.
            txtIn.Text = intInCount.ToString().Trim();
            txtReturn.Text = intReturnCount.ToString().Trim();
            txtHandling.Text = intHandlingCount.ToString().Trim();

            // No row is highlighted after a rebuild.
            dgvMain.ClearSelection();
            // Tabbing through the form skips the grid.
            dgvMain.TabStop = false;
            
        }

        /// <summary>
        /// 菜单状态设置
        /// </summary>
        private void subSetStatus()
        {
            // NEW and MODIFY allow saving or cancelling only, while CONFIRM allows confirming and
            // leaving but not saving.
            if (intOperateType == OperateType.NEW)
            {
                // NEW and MODIFY both lock Edit, Confirm and Exit, so the dialog can only be left
                // through Save or Cancel.
                tbtnEdit.Enabled = false;
                tbtnConfirm.Enabled = false;
               
                tbtnSave.Enabled = true;
                tbtnCancel.Enabled = true;
                tbtnExit.Enabled = false;
            }
            else if (intOperateType == OperateType.MODIFY)
            {
                tbtnEdit.Enabled = false;
                tbtnConfirm.Enabled = false;

                tbtnSave.Enabled = true;
                tbtnCancel.Enabled = true;
                tbtnExit.Enabled = false;
            }
            else if (intOperateType == OperateType.CONFIRM)
            {
                // In CONFIRM mode, Edit and Confirm are enabled; Save and Cancel stay disabled.
                tbtnEdit.Enabled = true;
                tbtnConfirm.Enabled = true;
               
                tbtnSave.Enabled = false;
                tbtnCancel.Enabled = false;
                tbtnExit.Enabled = true;
            }
            else if (intOperateType == OperateType.DEFAULT)
            {
                // DEFAULT is a read-only view: only Edit and Exit are enabled.
                tbtnEdit.Enabled =true;
                tbtnConfirm.Enabled = false;
                tbtnSave.Enabled = false;
                tbtnCancel.Enabled = false;
                tbtnExit.Enabled = true;
            }

        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool subSaveData()
        {
            // Every box parsed here must hold an integer; blank or non-numeric text throws
            // FormatException.
            int intLastTotalIn = Convert.ToInt32(txtLastTotalIn.Text.Trim());
            int intLastTotalReturn = Convert.ToInt32(txtLastTotalReturn.Text.Trim());
            int intLastTotalHandling = Convert.ToInt32(txtLastTotalHandling.Text.Trim());
            int intIn = Convert.ToInt32(txtIn.Text.Trim());
            int intReturn = Convert.ToInt32(txtReturn.Text.Trim());
            int intHandling = Convert.ToInt32(txtHandling.Text.Trim());

            // Worked example: last total in 100 + today's 15 = 115; last in-transit 30 + today's
            // 10 = 40; with a quota of 200, available = 200 - 40 = 160.
            int intTotalIn = intLastTotalIn + intIn;
            int intTotalReturn = intLastTotalReturn + intReturn;
            int intTotalHandling = intLastTotalHandling + intHandling;

            int intQuotaQty = Convert.ToInt32(txtQuotaQty.Text.Trim());
            // Available stock is taken from the quota and the in-transit total only; the in and
            // return totals do not change it.
            int intAvailableQty = intQuotaQty - intTotalHandling;

            // Whatever the boxes hold when Save is pressed is what gets stored, including the
            // figures subSetValue wrote.
            string strSql = "insert into ixnetec_ca_check(project_code,company_code,checked_no,quota_qty,available_qty,total_in_qty,total_return_qty,total_handling_qty,in_qty,return_qty,handling_qty,checked_by,checked_date) ";
            strSql += " values ('" + strSqlText(m_DataLayer.CurrentUser.ProjectCode) +"','CA56','" + strSqlText(strOutDate) + "'," + intQuotaQty.ToString() + "," + intAvailableQty + ","
                       + intTotalIn.ToString() + "," + intTotalReturn.ToString() + "," + intTotalHandling.ToString() + "," + intIn.ToString() + "," + intReturn.ToString() + "," + intHandling.ToString() + ",'"
                       + strSqlText(m_DataLayer.CurrentUser.UserName) + "','" + DateTime.Now.ToShortDateString() + "')";

            // Only a negative result from subExecuteSQL counts as failure, so a result of 0 is
            // still reported as saved.
            if (m_DataLayer.subExecuteSQL("", strSql) >= 0)
            {
                // The caller closes the dialog with OK only on this result.
                return true;
            }
            else
            {
               return false;
            }
        }
      
        /// <summary>
        /// 确认对帐
        /// </summary>
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {

            // Confirmation is limited to CA56 users, the same rule that decides whether the button
            // is visible on load.
            if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "CA56")
            {
                // A grid row has to be selected even though the update only uses drThisCheck,
                // which must not be null here.
                if (dgvMain.CurrentRow != null)
                {
                    // Only a check still at status "0" can be confirmed; it is moved to "1", so it
                    // cannot be confirmed a second time.
                    if (drThisCheck["checked_status"].ToString().Trim() == "0")
                    {
                        // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter
                        // declines the confirmation.
                        if (MessageBox.Show("对" + drThisCheck["checked_no"].ToString().Trim() + "对帐进行确认吗？", "对帐确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Unlike the insert in subSaveData, the confirmation time comes from
                            // the data layer's getSystemDatetime rather than the local clock;
                            // checked_id is inserted without quotes, so it is used as a numeric
                            // key.
                            string strSql = "update ixnetec_ca_check set checked_status='1',confirmed_by='"
                                             + strSqlText(m_DataLayer.CurrentUser.UserName) + "',confirmed_date='"+m_DataLayer.getSystemDatetime()+"' where project_code= '"
                                             + strSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_id=" + drThisCheck["checked_id"].ToString().Trim() ;
                            // When the update fails, the form stays open and no message is shown.
                            if (m_DataLayer.subExecuteSQL("", strSql) >= 0)
                            {
                                // DialogResult is set only when the update succeeds, which closes
                                // the modal form with OK.
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    { MessageBox.Show("本期对帐已经经销商确认，不能重复操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                }
            }
            else
            { MessageBox.Show("只有经销商用户才能确认对帐！", "权限错误", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        /// <summary>
        /// 输出Excel
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {

            // The wait cursor is reset at the end of the method, even when the grid has no rows to
            // export.
            this.Cursor = Cursors.WaitCursor;
            // With an empty grid, no Excel instance is created and only the cursor changes.
            if (dgvMain.Rows.Count > 0)
            {
                //声明Excel各对象
                Excel.Application excel;
                Excel.Workbooks workbooks;
                Excel._Workbook workbookT;
                Excel.Sheets sheetsT;
                Excel._Worksheet worksheetT;
                Excel.Range range;

                //创建Excel对象            
                excel = new Excel.ApplicationClass();
                // Excel is made visible and left open for the user, so the workbook is never saved
                // or closed here.
                excel.Visible = true;
                workbooks = excel.Workbooks;
                // The xlWBATWorksheet template creates a workbook with a single worksheet, which
                // item 1 below refers to.
                workbookT = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                sheetsT = workbookT.Worksheets;
                // Excel collections are 1-based, so item 1 is the first sheet.
                worksheetT = (Excel._Worksheet)sheetsT.get_Item(1);

                //抬头设置
                range = worksheetT.get_Range("E2", "E2");
                range.Value2 = "经销商对帐明细";
                range.Font.Size = 16;
                range.Font.Bold = true;
                //detail columns title
                int intSum, intCloumns, intNum;
                Excel.Range rowRange = null;
                // The header goes on row 5, under the title in E2, and each data row follows on
                // the next line.
                intSum = 5;
                intCloumns = dgvMain.Columns.Count;
                // The first pass counts the visible columns so both arrays can be sized before
                // they are filled.
                intNum = 0;

                for (int j = 0; j < intCloumns; j++)
                {
                    if (dgvMain.Columns[j].Visible) intNum = intNum + 1;
                }

                // The arrays are sized to the visible column count, so hidden columns such as
                // target type are left out of the export.
                object[] objTitle = new object[intNum];
                object[] objContent = new object[intNum];
               

                // intNum is reset and reused as the write index into the arrays.
                intNum = 0;
                for (int j = 0; j < intCloumns; j++)
                {
                    if (dgvMain.Columns[j].Visible)
                    {
                        objTitle[intNum] = dgvMain.Columns[j].HeaderText.Trim();
                        intNum = intNum + 1;
                    }
                }

                // Columns A to M make 13 cells, which has to equal the number of visible grid
                // columns for Value2 to fill each header and row exactly.
                string strBeginColumn = "A", strEndColumn = "M";
                // The header row is written in one call by assigning the whole object array to
                // A5:M5.
                rowRange = worksheetT.get_Range(strBeginColumn + intSum.ToString().Trim(), strEndColumn + intSum.ToString().Trim());
                rowRange.Font.Size = 10;
                rowRange.Value2 = objTitle;
                rowRange.Font.Bold = true;
                rowRange.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rowRange.Borders.LineStyle = 1;

                //detail                
                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    // Grid row i goes to sheet row 6 + i, so the first data row lands on row 6,
                    // right under the header.
                    intSum = intSum + 1;
                    intNum = 0;
                    for (int j = 0; j < intCloumns; j++)
                    {
                        if (dgvMain.Columns[j].Visible)
                        {
                            // FormattedValue is used so that combo columns export their titles
                            // rather than the stored codes.
                            objContent[intNum] = dgvMain.Rows[i].Cells[j].FormattedValue.ToString().Trim();
                            intNum = intNum + 1;
                        }
                    }

                    // Each row is written as a single range assignment rather than cell by cell.
                    rowRange = worksheetT.get_Range(strBeginColumn + intSum.ToString().Trim(), strEndColumn + intSum.ToString().Trim());
                    rowRange.Font.Size = 9;
                    rowRange.Value2 = objContent;
                    rowRange.Font.Bold =false;
                    rowRange.Borders.LineStyle = 1;
                }
            }
            // The cursor goes back to default once the workbook is filled, or straight away when
            // nothing was exported.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 输出打印
        /// </summary>
        private void tbtnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 保存编辑的信息
        /// </summary>
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // A false result leaves the form open with no message; a FormatException from parsing
            // the boxes is not caught here.
            if (subSaveData())
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 取消本次操作
        /// </summary>
        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal form and returns Cancel without writing anything.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            // On a modal form, Close returns DialogResult.Cancel to the caller.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Edit, Print, Save and Cancel start hidden, and Save and Cancel start
        /// disabled. subSetStatus changes only Enabled, never Visible, and Load sets Confirm's
        /// visibility. The target type column is hidden, which is what the export's visible-column
        /// count relies on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaCheckDetail));
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOperatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSourceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHandling = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtIn = new System.Windows.Forms.TextBox();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.grpbTotal = new System.Windows.Forms.GroupBox();
            this.txtLastTotalHandling = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLastTotalReturn = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLastTotalIn = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAvailableQty = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtQuotaQty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtOutDate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCheckedBy = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCheckedDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtConfirmedDate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtConfirmedBy = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tstpMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpbTotal.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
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
            this.dgvcID,
            this.dgvcOperatedDate,
            this.dgvcSourceType,
            this.dgvcSource,
            this.dgvcQty,
            this.dgvcTargetType,
            this.dgvcTargetName,
            this.dgvcStatus,
            this.dgvcReturnQty,
            this.dgvcReturnType,
            this.dgvcReturn,
            this.dgvcReturnDate,
            this.dgvcDriver,
            this.dgvcVehicleNo});
            this.dgvMain.Location = new System.Drawing.Point(4, 72);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1085, 469);
            this.dgvMain.TabIndex = 568;
            // 
            // dgvcID
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcID.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcID.HeaderText = "出库单号";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.ReadOnly = true;
            this.dgvcID.Width = 80;
            // 
            // dgvcOperatedDate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOperatedDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcOperatedDate.HeaderText = "出库日期";
            this.dgvcOperatedDate.Name = "dgvcOperatedDate";
            this.dgvcOperatedDate.ReadOnly = true;
            this.dgvcOperatedDate.Width = 90;
            // 
            // dgvcSourceType
            // 
            this.dgvcSourceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSourceType.HeaderText = "发货方类型";
            this.dgvcSourceType.Name = "dgvcSourceType";
            this.dgvcSourceType.ReadOnly = true;
            this.dgvcSourceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSourceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSourceType.Width = 80;
            // 
            // dgvcSource
            // 
            this.dgvcSource.HeaderText = "发货方名称";
            this.dgvcSource.Name = "dgvcSource";
            this.dgvcSource.ReadOnly = true;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcQty.HeaderText = "发货数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.ReadOnly = true;
            this.dgvcQty.Width = 70;
            // 
            // dgvcTargetType
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTargetType.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTargetType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTargetType.HeaderText = "收货方类型";
            this.dgvcTargetType.Name = "dgvcTargetType";
            this.dgvcTargetType.ReadOnly = true;
            this.dgvcTargetType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTargetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTargetType.Visible = false;
            this.dgvcTargetType.Width = 80;
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "收货方名称";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.ReadOnly = true;
            // 
            // dgvcStatus
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcStatus.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "当前状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcStatus.Width = 80;
            // 
            // dgvcReturnQty
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcReturnQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcReturnQty.HeaderText = "返还数量";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.ReadOnly = true;
            this.dgvcReturnQty.Width = 70;
            // 
            // dgvcReturnType
            // 
            this.dgvcReturnType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcReturnType.HeaderText = "返还收货方类型";
            this.dgvcReturnType.Name = "dgvcReturnType";
            this.dgvcReturnType.ReadOnly = true;
            // 
            // dgvcReturn
            // 
            this.dgvcReturn.HeaderText = "返还收货方名称";
            this.dgvcReturn.Name = "dgvcReturn";
            this.dgvcReturn.ReadOnly = true;
            this.dgvcReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcReturn.Width = 110;
            // 
            // dgvcReturnDate
            // 
            this.dgvcReturnDate.HeaderText = "返还日期";
            this.dgvcReturnDate.Name = "dgvcReturnDate";
            this.dgvcReturnDate.ReadOnly = true;
            this.dgvcReturnDate.Width = 90;
            // 
            // dgvcDriver
            // 
            this.dgvcDriver.HeaderText = "司机姓名";
            this.dgvcDriver.Name = "dgvcDriver";
            this.dgvcDriver.ReadOnly = true;
            this.dgvcDriver.Width = 70;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 60;
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnEdit,
            this.tbtnConfirm,
            this.tbtnExport,
            this.tbtnPrint,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(1090, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 658;
            this.tstpMain.Text = "          ";
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)重盘";
            this.tbtnEdit.Visible = false;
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
            // tbtnExport
            // 
            this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
            this.tbtnExport.Click += new System.EventHandler(this.tbtnExport_Click);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(67, 27);
            this.tbtnPrint.Text = "(&P)打印";
            this.tbtnPrint.Visible = false;
            this.tbtnPrint.Click += new System.EventHandler(this.tbtnPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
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
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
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
            this.tbtnCancel.Click += new System.EventHandler(this.tbtnCancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(73, 27);
            this.tbtnExit.Text = " (&X)返回";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtHandling);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtIn);
            this.groupBox1.Controls.Add(this.txtReturn);
            this.groupBox1.Location = new System.Drawing.Point(409, 550);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 61);
            this.groupBox1.TabIndex = 660;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "本期统计";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label13.Location = new System.Drawing.Point(269, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 573;
            this.label13.Text = "本期在途";
            // 
            // txtHandling
            // 
            this.txtHandling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHandling.Location = new System.Drawing.Point(325, 26);
            this.txtHandling.MaxLength = 100;
            this.txtHandling.Name = "txtHandling";
            this.txtHandling.ReadOnly = true;
            this.txtHandling.Size = new System.Drawing.Size(62, 21);
            this.txtHandling.TabIndex = 572;
            this.txtHandling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label8.Location = new System.Drawing.Point(15, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 569;
            this.label8.Text = "本期入库";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(142, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 571;
            this.label5.Text = "本期返还";
            // 
            // txtIn
            // 
            this.txtIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIn.Location = new System.Drawing.Point(71, 26);
            this.txtIn.MaxLength = 100;
            this.txtIn.Name = "txtIn";
            this.txtIn.ReadOnly = true;
            this.txtIn.Size = new System.Drawing.Size(62, 21);
            this.txtIn.TabIndex = 568;
            this.txtIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReturn
            // 
            this.txtReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReturn.Location = new System.Drawing.Point(198, 26);
            this.txtReturn.MaxLength = 100;
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.ReadOnly = true;
            this.txtReturn.Size = new System.Drawing.Size(62, 21);
            this.txtReturn.TabIndex = 570;
            this.txtReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpbTotal
            // 
            this.grpbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbTotal.Controls.Add(this.txtLastTotalHandling);
            this.grpbTotal.Controls.Add(this.label11);
            this.grpbTotal.Controls.Add(this.txtLastTotalReturn);
            this.grpbTotal.Controls.Add(this.label10);
            this.grpbTotal.Controls.Add(this.txtLastTotalIn);
            this.grpbTotal.Controls.Add(this.label9);
            this.grpbTotal.Location = new System.Drawing.Point(5, 550);
            this.grpbTotal.Name = "grpbTotal";
            this.grpbTotal.Size = new System.Drawing.Size(390, 60);
            this.grpbTotal.TabIndex = 659;
            this.grpbTotal.TabStop = false;
            this.grpbTotal.Text = "本期统计前";
            // 
            // txtLastTotalHandling
            // 
            this.txtLastTotalHandling.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLastTotalHandling.Location = new System.Drawing.Point(317, 26);
            this.txtLastTotalHandling.MaxLength = 100;
            this.txtLastTotalHandling.Name = "txtLastTotalHandling";
            this.txtLastTotalHandling.ReadOnly = true;
            this.txtLastTotalHandling.Size = new System.Drawing.Size(62, 21);
            this.txtLastTotalHandling.TabIndex = 578;
            this.txtLastTotalHandling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label11.Location = new System.Drawing.Point(261, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 579;
            this.label11.Text = "在途总计";
            // 
            // txtLastTotalReturn
            // 
            this.txtLastTotalReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLastTotalReturn.Location = new System.Drawing.Point(191, 26);
            this.txtLastTotalReturn.MaxLength = 100;
            this.txtLastTotalReturn.Name = "txtLastTotalReturn";
            this.txtLastTotalReturn.ReadOnly = true;
            this.txtLastTotalReturn.Size = new System.Drawing.Size(62, 21);
            this.txtLastTotalReturn.TabIndex = 576;
            this.txtLastTotalReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(135, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 577;
            this.label10.Text = "返还总计";
            // 
            // txtLastTotalIn
            // 
            this.txtLastTotalIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLastTotalIn.Location = new System.Drawing.Point(65, 26);
            this.txtLastTotalIn.MaxLength = 100;
            this.txtLastTotalIn.Name = "txtLastTotalIn";
            this.txtLastTotalIn.ReadOnly = true;
            this.txtLastTotalIn.Size = new System.Drawing.Size(62, 21);
            this.txtLastTotalIn.TabIndex = 574;
            this.txtLastTotalIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Location = new System.Drawing.Point(9, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 575;
            this.label9.Text = "入库总计";
            // 
            // txtAvailableQty
            // 
            this.txtAvailableQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAvailableQty.Location = new System.Drawing.Point(191, 26);
            this.txtAvailableQty.MaxLength = 100;
            this.txtAvailableQty.Name = "txtAvailableQty";
            this.txtAvailableQty.ReadOnly = true;
            this.txtAvailableQty.Size = new System.Drawing.Size(62, 21);
            this.txtAvailableQty.TabIndex = 580;
            this.txtAvailableQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label12.Location = new System.Drawing.Point(135, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 581;
            this.label12.Text = "可用库存";
            // 
            // txtQuotaQty
            // 
            this.txtQuotaQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtQuotaQty.Location = new System.Drawing.Point(64, 26);
            this.txtQuotaQty.MaxLength = 100;
            this.txtQuotaQty.Name = "txtQuotaQty";
            this.txtQuotaQty.ReadOnly = true;
            this.txtQuotaQty.Size = new System.Drawing.Size(62, 21);
            this.txtQuotaQty.TabIndex = 572;
            this.txtQuotaQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Location = new System.Drawing.Point(8, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 573;
            this.label6.Text = "额定库存";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtAvailableQty);
            this.groupBox2.Controls.Add(this.txtQuotaQty);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(824, 550);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 61);
            this.groupBox2.TabIndex = 661;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "当前";
            // 
            // txtOutDate
            // 
            this.txtOutDate.Location = new System.Drawing.Point(61, 13);
            this.txtOutDate.MaxLength = 100;
            this.txtOutDate.Name = "txtOutDate";
            this.txtOutDate.ReadOnly = true;
            this.txtOutDate.Size = new System.Drawing.Size(94, 21);
            this.txtOutDate.TabIndex = 580;
            this.txtOutDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 581;
            this.label1.Text = "对帐期号";
            // 
            // txtCheckedBy
            // 
            this.txtCheckedBy.Location = new System.Drawing.Point(230, 13);
            this.txtCheckedBy.MaxLength = 100;
            this.txtCheckedBy.Name = "txtCheckedBy";
            this.txtCheckedBy.ReadOnly = true;
            this.txtCheckedBy.Size = new System.Drawing.Size(61, 21);
            this.txtCheckedBy.TabIndex = 662;
            this.txtCheckedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(162, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 663;
            this.label2.Text = "恒远确认人";
            // 
            // txtCheckedDate
            // 
            this.txtCheckedDate.Location = new System.Drawing.Point(354, 13);
            this.txtCheckedDate.MaxLength = 100;
            this.txtCheckedDate.Name = "txtCheckedDate";
            this.txtCheckedDate.ReadOnly = true;
            this.txtCheckedDate.Size = new System.Drawing.Size(133, 21);
            this.txtCheckedDate.TabIndex = 664;
            this.txtCheckedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(298, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 665;
            this.label3.Text = "对帐时间";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(550, 13);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(90, 20);
            this.cmbStatus.TabIndex = 667;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(494, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 668;
            this.label4.Text = "对帐状态";
            // 
            // txtConfirmedDate
            // 
            this.txtConfirmedDate.Location = new System.Drawing.Point(867, 13);
            this.txtConfirmedDate.MaxLength = 100;
            this.txtConfirmedDate.Name = "txtConfirmedDate";
            this.txtConfirmedDate.ReadOnly = true;
            this.txtConfirmedDate.Size = new System.Drawing.Size(107, 21);
            this.txtConfirmedDate.TabIndex = 671;
            this.txtConfirmedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.Location = new System.Drawing.Point(787, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 672;
            this.label7.Text = "酒厂确认时间";
            // 
            // txtConfirmedBy
            // 
            this.txtConfirmedBy.Location = new System.Drawing.Point(717, 13);
            this.txtConfirmedBy.MaxLength = 100;
            this.txtConfirmedBy.Name = "txtConfirmedBy";
            this.txtConfirmedBy.ReadOnly = true;
            this.txtConfirmedBy.Size = new System.Drawing.Size(61, 21);
            this.txtConfirmedBy.TabIndex = 669;
            this.txtConfirmedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label14.Location = new System.Drawing.Point(649, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 670;
            this.label14.Text = "酒厂确认人";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txtConfirmedDate);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtOutDate);
            this.groupBox3.Controls.Add(this.txtConfirmedBy);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtCheckedBy);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cmbStatus);
            this.groupBox3.Controls.Add(this.txtCheckedDate);
            this.groupBox3.Location = new System.Drawing.Point(4, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1084, 41);
            this.groupBox3.TabIndex = 673;
            this.groupBox3.TabStop = false;
            // 
            // frmCaCheckDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 613);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpbTotal);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.dgvMain);
            this.Name = "frmClientDailyCheck";
            this.Text = "恒远日常对帐明细";
            this.Load += new System.EventHandler(this.frmClientDailyCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpbTotal.ResumeLayout(false);
            this.grpbTotal.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
