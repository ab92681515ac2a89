/*
 * Shows one client reconciliation record as a read-only form and lets that client confirm it. The
 * constructor stores the data layer, the company table, a private copy of the tray table and the
 * record id. On Load, a totals entry is added to the tray copy, the combo boxes and the tray
 * column are bound, and one joined query fills the form. The header fields come from the query's
 * first row, and the grid gets one line per tray plus a tinted totals line. Confirming writes
 * status '1' with the user and the server time, then closes the dialog with OK. Every value placed
 * in the SQL text passes through SqlText or SqlNumber.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 经销商对帐
    /// </summary>
    public class frmClientCheckDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Held by reference, so the caller's table is read in place; the client combo sees it only
        /// through a filtered view.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Holds a copy, so the totals entry added on load stays in this form and never reaches the
        /// caller's table.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Kept as text and passed through SqlNumber in both the select and the update, so a
        /// non-numeric id loads nothing and updates nothing.
        /// </summary>
        private string strCheckedID;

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
        private GroupBox grpbQuery;
        private Label label1;
        public TextBox txtCheckedNo;
        private Label label5;
        private ComboBox cmbStatus;
        private DataGridView dgvMain;
        private ComboBox cmbClient;
        private Label label2;
        public TextBox txtCheckedBy;
        private Label label3;
        private Label label4;
        private DateTimePicker dtpCheckedDate;
        public TextBox txtConfirmedDate;
        private Label label8;
        public TextBox txtConfirmedBy;
        private Label label7;
        public TextBox txtPrevCheckedNo;
        private Label label6;
        /// <summary>
        /// Bound to tray codes but shows model names, and its display style hides the drop-down
        /// button, so cells read like plain text.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcTray;
        private DataGridViewTextBoxColumn dgvcLastTotalIn;
        private DataGridViewTextBoxColumn dgvcLastTotalReturn;
        private DataGridViewTextBoxColumn dgvcLastTotalHandling;
        private DataGridViewTextBoxColumn dgvcReturnDate;
        private DataGridViewTextBoxColumn dgvcDriver;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
        private DataGridViewTextBoxColumn dgvcTargetName;
        private DataGridViewTextBoxColumn dgvcReturnQty;
        private DataGridViewTextBoxColumn dgvcTotalHandling;

        public frmClientCheckDetail(DataLayer dl, DataTable DTCompany, DataTable DTTray, string CheckedID)
        {
            m_DataLayer = dl;
            dtCompany = DTCompany;
            // DataTable.Copy duplicates structure and rows, so adding to dtTray later leaves
            // DTTray unchanged.
            dtTray = DTTray.Copy();
            strCheckedID = CheckedID;
            // The designer code only builds controls and binds no data, so it can run before any
            // query; all loading waits for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Only a whole number that parses as a long is put into the SQL; anything else becomes
        /// NULL. Surrounding spaces are accepted by the default parse, so " 42" gives 42. With
        /// NULL, "checked_id=NULL" matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// The order matters. The totals entry must be in dtTray before the grid column binds to
        /// it, and the combo boxes need their data sources before subSetValue sets SelectedValue on
        /// them.
        /// </summary>
        private void frmClientCheckDetail_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
            subSetValue();
        }

        /// <summary>
        /// 卡板型号
        /// </summary>
        private void subInitializeData()
        {
            // This adds an entry with an empty tray_code and the model "合计" to the form's own copy.
            // The totals row passes "" as its tray code, so its combo cell displays "合计".
            DataRow dr = dtTray.NewRow();
            dr["tray_code"] = "";
            dr["tray_model"] = "合计";
            dtTray.Rows.Add(dr);
        }

        /// <summary>
        /// 初始化选择项目
        /// </summary>
        private void subInitializeForm()
        {
            // The filter lives on a DataView, so the caller's dtCompany keeps all its rows while
            // the combo lists only type 'C' companies.
            DataView dv = new DataView(dtCompany);
            dv.RowFilter = "company_type='C'";
            cmbClient.DataSource = dv;
            cmbClient.DisplayMember = "company_name";
            cmbClient.ValueMember = "company_code";

            // The Value column of this list is what checked_status is matched against in
            // subSetValue.
            cmbStatus.DataSource = m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CHECK_STATUS, "");
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "Value";

            // The view is created after subInitializeData, so the empty code of the totals row
            // already has an entry to resolve against.
            DataView dvTray = new DataView(dtTray);
            // The filter drops models that are empty strings. The "合计" entry stays in the list so
            // the totals row can still resolve its empty code.
            dvTray.RowFilter = "tray_model<>''";
            dgvcTray.DataSource = dvTray;
            dgvcTray.DisplayMember = "tray_model";
            dgvcTray.ValueMember = "tray_code";
        }

        /// <summary>
        /// 设定资料
        /// </summary>
        private void subSetValue()
        {
            // Detail columns are aliased with a detail_ prefix because main.* brings in totals
            // columns with the same names. The unprefixed names then give the header totals, and
            // the prefixed ones give the per-tray values.
            string strSql = "SELECT main.*,";
            strSql = strSql + "detail.tray_code,";
            strSql = strSql + "detail.last_in_qty AS detail_last_in_qty,";
            strSql = strSql + "detail.last_return_qty AS detail_last_return_qty,";
            strSql = strSql + "detail.last_handling_qty AS detail_last_handling_qty,";
            strSql = strSql + "detail.last_total_in_qty AS detail_last_total_in_qty,";
            strSql = strSql + "detail.last_total_return_qty AS detail_last_total_return_qty,";
            strSql = strSql + "detail.last_total_handling_qty AS detail_last_total_handling_qty,";
            strSql = strSql + "detail.this_in_qty AS detail_this_in_qty,";
            strSql = strSql + "detail.this_return_qty AS detail_this_return_qty,";
            strSql = strSql + "detail.this_handling_qty AS detail_this_handling_qty,";
            strSql = strSql + "detail.this_total_in_qty AS detail_this_total_in_qty,";
            strSql = strSql + "detail.this_total_return_qty AS detail_this_total_return_qty,";
            strSql = strSql + "detail.this_total_handling_qty AS detail_this_total_handling_qty ";
            // Because this is an inner join, a header that has no detail rows returns nothing, and
            // the form stays at its designer defaults.
            strSql = strSql + " FROM ixnetec_client_check AS main INNER JOIN ixnetec_client_check_detail AS detail ON main.project_code=detail.project_code AND main.checked_id = detail.checked_id ";

            // The project comes from the logged-in user, so a record belonging to another project
            // is not found even with a valid id. For example, id "17" produces "checked_id=17",
            // while "abc" produces "checked_id=NULL".
            strSql = strSql + " WHERE main.project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and main.checked_id=" +
                     SqlNumber(strCheckedID);
            // Sorting by tray code keeps the detail rows in a stable order above the totals row.
            strSql = strSql + " ORDER BY tray_code";
            DataTable dt = m_DataLayer.getQueryResult("", strSql);
            // With no rows, the header and grid keep their designer defaults and no totals row is
            // added.
            if (dt.Rows.Count > 0)
            {
                // Values are trimmed so they match the trimmed codes used as ValueMember.
                cmbClient.SelectedValue = dt.Rows[0]["client_code"].ToString().Trim();
                txtCheckedNo.Text = dt.Rows[0]["checked_no"].ToString().Trim();
                // The date goes through its string form, so parsing follows the current culture.
                dtpCheckedDate.Value = Convert.ToDateTime(dt.Rows[0]["checked_date"].ToString().Trim());
                cmbStatus.SelectedValue = dt.Rows[0]["checked_status"].ToString().Trim();
                txtCheckedBy.Text = dt.Rows[0]["checked_by"].ToString().Trim();
                txtConfirmedBy.Text = dt.Rows[0]["confirmed_by"].ToString().Trim();
                // Unlike the checked date, this value is shown as raw text with no parsing. A
                // DBNull converts to "", so an unconfirmed record shows an empty box.
                txtConfirmedDate.Text = dt.Rows[0]["confirmed_date"].ToString().Trim();
                txtPrevCheckedNo.Text = dt.Rows[0]["prev_checked_no"].ToString().Trim();

                // The grid is unbound, so rows are added as plain value arrays and every cell
                // holds a string, not the query's typed value.
                dgvMain.Rows.Clear();
                // A DBNull quantity turns into "" through ToString, so a missing amount appears as
                // an empty cell rather than 0.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The cell order must match the grid column order: tray, three previous
                    // balances, three current amounts, three current totals. The column field
                    // names do not describe their contents; the header texts do.
                    dgvMain.Rows.Add(new object[10]
                                         {
                                             dt.Rows[i]["tray_code"].ToString(),
                                             dt.Rows[i]["detail_last_total_in_qty"].ToString(),
                                             dt.Rows[i]["detail_last_total_return_qty"].ToString(),
                                             dt.Rows[i]["detail_last_total_handling_qty"].ToString(),
                                             dt.Rows[i]["detail_this_in_qty"].ToString(),
                                             dt.Rows[i]["detail_this_return_qty"].ToString(),
                                             dt.Rows[i]["detail_this_handling_qty"].ToString(),
                                             dt.Rows[i]["detail_this_total_in_qty"].ToString(),
                                             dt.Rows[i]["detail_this_total_return_qty"].ToString(),
                                             dt.Rows[i]["detail_this_total_handling_qty"].ToString()
                                         });
                }
                // The totals come from the header columns of the first row, not from summing the
                // detail rows. Every joined row carries the same main.* values, so row 0 is
                // representative.
                dgvMain.Rows.Add(new object[10]
                                     {
                                         "",
                                         dt.Rows[0]["last_total_in_qty"].ToString(),
                                         dt.Rows[0]["last_total_return_qty"].ToString(),
                                         dt.Rows[0]["last_total_handling_qty"].ToString(),
                                         dt.Rows[0]["this_in_qty"].ToString(),
                                         dt.Rows[0]["this_return_qty"].ToString(),
                                         dt.Rows[0]["this_handling_qty"].ToString(),
                                         dt.Rows[0]["this_total_in_qty"].ToString(),
                                         dt.Rows[0]["this_total_return_qty"].ToString(),
                                         dt.Rows[0]["this_total_handling_qty"].ToString()
                                     });
                // The totals row is at index dt.Rows.Count because the grid was cleared and holds
                // exactly one row per detail row. User-added rows are disabled, so no extra row
                // shifts this index.
                dgvMain.Rows[dt.Rows.Count].DefaultCellStyle.BackColor = Color.MistyRose;
                // Together with TabStop off, this leaves no row highlighted after loading and
                // makes tabbing skip the grid.
                dgvMain.ClearSelection();
                dgvMain.TabStop = false;
            }
        }

        /// <summary>
        /// The current status is not read here. The outcome depends on the company match, the Yes
        /// answer and the update result.
        /// </summary>
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            // Only a user whose company code equals this reconciliation's client may confirm it.
            if (m_DataLayer.CurrentUser.CompanyCode == cmbClient.SelectedValue.ToString().Trim())
            {
                // The default button is No, so pressing Enter does not confirm.
                if (MessageBox.Show("确认 " + txtCheckedNo.Text + " 对帐吗？", "对帐确认提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The status is set to '1' and the current user's name and the system time are
                    // stamped, scoped by project and checked_id. Any non-negative result from
                    // subExecuteSQL counts as success.
                    if (
                        m_DataLayer.subExecuteSQL("",
                                                  "update ixnetec_client_check set checked_status='1',confirmed_by='" +
                                                  SqlText(m_DataLayer.CurrentUser.UserName) + "',confirmed_date='" +
                                                  SqlText(m_DataLayer.getSystemDatetime()) + "' where project_code= '" +
                                                  SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_id=" +
                                                  SqlNumber(strCheckedID)) >= 0)
                    {
                        // Setting DialogResult closes a form shown with ShowDialog and reports OK
                        // to the caller.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                // Nothing is written when the codes differ, and the form stays open.
                MessageBox.Show("只有经销商才能确认自己的对帐！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Closing a modal form this way leaves its DialogResult as Cancel, so the caller can tell
        /// an exit apart from a confirm.
        /// </summary>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load and click handlers. Every header field is
        /// read-only or disabled, every grid column is read-only, and the grid allows no adding or
        /// deleting of rows. The edit, export, print, save and cancel buttons are hidden, so
        /// confirm and exit are the only visible actions. The return-total column is tinted for all
        /// rows, and subSetValue later overrides the totals row's background.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientCheckDetail));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle trayStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lastTotalInStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lastTotalReturnStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle lastTotalHandlingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thisInStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thisReturnStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thisHandlingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thisTotalInStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thisTotalReturnStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thisTotalHandlingStyle = new DataGridViewCellStyle();
            this.tstpMain = new ToolStrip();
            this.tbtnEdit = new ToolStripButton();
            this.tbtnConfirm = new ToolStripButton();
            this.tbtnExport = new ToolStripButton();
            this.tbtnPrint = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tbtnSave = new ToolStripButton();
            this.tbtnCancel = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tbtnExit = new ToolStripButton();
            this.grpbQuery = new GroupBox();
            this.txtConfirmedDate = new TextBox();
            this.label8 = new Label();
            this.txtConfirmedBy = new TextBox();
            this.label7 = new Label();
            this.txtPrevCheckedNo = new TextBox();
            this.label6 = new Label();
            this.dtpCheckedDate = new DateTimePicker();
            this.label4 = new Label();
            this.txtCheckedBy = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.cmbClient = new ComboBox();
            this.label1 = new Label();
            this.cmbStatus = new ComboBox();
            this.txtCheckedNo = new TextBox();
            this.label5 = new Label();
            this.dgvMain = new DataGridView();
            this.dgvcTray = new DataGridViewComboBoxColumn();
            this.dgvcLastTotalIn = new DataGridViewTextBoxColumn();
            this.dgvcLastTotalReturn = new DataGridViewTextBoxColumn();
            this.dgvcLastTotalHandling = new DataGridViewTextBoxColumn();
            this.dgvcReturnDate = new DataGridViewTextBoxColumn();
            this.dgvcDriver = new DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new DataGridViewTextBoxColumn();
            this.dgvcTargetName = new DataGridViewTextBoxColumn();
            this.dgvcReturnQty = new DataGridViewTextBoxColumn();
            this.dgvcTotalHandling = new DataGridViewTextBoxColumn();
            this.tstpMain.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new ToolStripItem[] {
                this.tbtnEdit,
                this.tbtnConfirm,
                this.tbtnExport,
                this.tbtnPrint,
                this.toolStripSeparator3,
                this.tbtnSave,
                this.tbtnCancel,
                this.toolStripSeparator1,
                this.tbtnExit});
            this.tstpMain.Location = new Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new Size(830, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 660;
            this.tstpMain.Text = "          ";
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new Size(67, 27);
            this.tbtnEdit.Text = "(&E)重盘";
            this.tbtnEdit.Visible = false;
            // 
            // tbtnConfirm
            // 
            this.tbtnConfirm.Image = ((Image)(resources.GetObject("tbtnConfirm.Image")));
            this.tbtnConfirm.ImageTransparentColor = Color.Magenta;
            this.tbtnConfirm.Name = "tbtnConfirm";
            this.tbtnConfirm.Size = new Size(67, 27);
            this.tbtnConfirm.Text = "(&O)确认";
            this.tbtnConfirm.Click += new EventHandler(this.tbtnConfirm_Click);
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = ((Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
            this.tbtnExport.Visible = false;
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new Size(67, 27);
            this.tbtnPrint.Text = "(&P)打印";
            this.tbtnPrint.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 30);
            this.toolStripSeparator3.Visible = false;
            // 
            // tbtnSave
            // 
            this.tbtnSave.Enabled = false;
            this.tbtnSave.Image = ((Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new Size(67, 27);
            this.tbtnSave.Text = "(&S)保存";
            this.tbtnSave.Visible = false;
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Enabled = false;
            this.tbtnCancel.Image = ((Image)(resources.GetObject("tbtnCancel.Image")));
            this.tbtnCancel.ImageTransparentColor = Color.Magenta;
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Size = new Size(67, 27);
            this.tbtnCancel.Text = "(&C)放弃";
            this.tbtnCancel.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 30);
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = ((Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new Size(73, 27);
            this.tbtnExit.Text = " (&X)返回";
            this.tbtnExit.Click += new EventHandler(this.tbtnExit_Click);
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.grpbQuery.Controls.Add(this.txtConfirmedDate);
            this.grpbQuery.Controls.Add(this.label8);
            this.grpbQuery.Controls.Add(this.txtConfirmedBy);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.txtPrevCheckedNo);
            this.grpbQuery.Controls.Add(this.label6);
            this.grpbQuery.Controls.Add(this.dtpCheckedDate);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.txtCheckedBy);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.cmbClient);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbStatus);
            this.grpbQuery.Controls.Add(this.txtCheckedNo);
            this.grpbQuery.Controls.Add(this.label5);
            this.grpbQuery.Location = new Point(5, 30);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new Size(821, 82);
            this.grpbQuery.TabIndex = 659;
            this.grpbQuery.TabStop = false;
            // 
            // txtConfirmedDate
            // 
            this.txtConfirmedDate.Location = new Point(475, 49);
            this.txtConfirmedDate.MaxLength = 50;
            this.txtConfirmedDate.Name = "txtConfirmedDate";
            this.txtConfirmedDate.ReadOnly = true;
            this.txtConfirmedDate.Size = new Size(124, 21);
            this.txtConfirmedDate.TabIndex = 838;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = SystemColors.Desktop;
            this.label8.Location = new Point(417, 53);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 837;
            this.label8.Text = "确认时间";
            // 
            // txtConfirmedBy
            // 
            this.txtConfirmedBy.Location = new Point(282, 49);
            this.txtConfirmedBy.MaxLength = 50;
            this.txtConfirmedBy.Name = "txtConfirmedBy";
            this.txtConfirmedBy.ReadOnly = true;
            this.txtConfirmedBy.Size = new Size(124, 21);
            this.txtConfirmedBy.TabIndex = 836;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = SystemColors.Desktop;
            this.label7.Location = new Point(213, 53);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 835;
            this.label7.Text = "经销商确认";
            // 
            // txtPrevCheckedNo
            // 
            this.txtPrevCheckedNo.Location = new Point(688, 49);
            this.txtPrevCheckedNo.MaxLength = 50;
            this.txtPrevCheckedNo.Name = "txtPrevCheckedNo";
            this.txtPrevCheckedNo.ReadOnly = true;
            this.txtPrevCheckedNo.Size = new Size(124, 21);
            this.txtPrevCheckedNo.TabIndex = 834;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.Desktop;
            this.label6.Location = new Point(608, 53);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 12);
            this.label6.TabIndex = 833;
            this.label6.Text = "上期对帐期号";
            // 
            // dtpCheckedDate
            // 
            this.dtpCheckedDate.CustomFormat = "yyyy年MM月dd日";
            this.dtpCheckedDate.Enabled = false;
            this.dtpCheckedDate.Format = DateTimePickerFormat.Custom;
            this.dtpCheckedDate.Location = new Point(475, 19);
            this.dtpCheckedDate.Name = "dtpCheckedDate";
            this.dtpCheckedDate.Size = new Size(124, 21);
            this.dtpCheckedDate.TabIndex = 832;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.Desktop;
            this.label4.Location = new Point(417, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 831;
            this.label4.Text = "对帐时间";
            // 
            // txtCheckedBy
            // 
            this.txtCheckedBy.Location = new Point(78, 49);
            this.txtCheckedBy.MaxLength = 50;
            this.txtCheckedBy.Name = "txtCheckedBy";
            this.txtCheckedBy.ReadOnly = true;
            this.txtCheckedBy.Size = new Size(124, 21);
            this.txtCheckedBy.TabIndex = 830;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.Desktop;
            this.label3.Location = new Point(8, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 829;
            this.label3.Text = "恒远确认";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.Desktop;
            this.label2.Location = new Point(608, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 828;
            this.label2.Text = "对帐状态";
            // 
            // cmbClient
            // 
            this.cmbClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClient.Enabled = false;
            this.cmbClient.FormattingEnabled = true;
            this.cmbClient.Location = new Point(78, 19);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Size = new Size(124, 20);
            this.cmbClient.TabIndex = 827;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 789;
            this.label1.Text = "经销商名称";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new Point(688, 19);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new Size(124, 20);
            this.cmbStatus.TabIndex = 785;
            // 
            // txtCheckedNo
            // 
            this.txtCheckedNo.Location = new Point(282, 19);
            this.txtCheckedNo.MaxLength = 50;
            this.txtCheckedNo.Name = "txtCheckedNo";
            this.txtCheckedNo.ReadOnly = true;
            this.txtCheckedNo.Size = new Size(124, 21);
            this.txtCheckedNo.TabIndex = 788;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.Desktop;
            this.label5.Location = new Point(213, 23);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 787;
            this.label5.Text = "对帐期号";
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvMain.BorderStyle = BorderStyle.Fixed3D;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.SkyBlue;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvMain.ColumnHeadersHeight = 22;
            this.dgvMain.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcTray,
                this.dgvcLastTotalIn,
                this.dgvcLastTotalReturn,
                this.dgvcLastTotalHandling,
                this.dgvcReturnDate,
                this.dgvcDriver,
                this.dgvcVehicleNo,
                this.dgvcTargetName,
                this.dgvcReturnQty,
                this.dgvcTotalHandling});
            this.dgvMain.Location = new Point(5, 116);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new Size(822, 420);
            this.dgvMain.TabIndex = 661;
            // 
            // dgvcTray
            // 
            this.dgvcTray.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            trayStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTray.DefaultCellStyle = trayStyle;
            this.dgvcTray.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTray.HeaderText = "卡板型号";
            this.dgvcTray.Name = "dgvcTray";
            this.dgvcTray.ReadOnly = true;
            this.dgvcTray.Resizable = DataGridViewTriState.True;
            this.dgvcTray.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcLastTotalIn
            // 
            lastTotalInStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcLastTotalIn.DefaultCellStyle = lastTotalInStyle;
            this.dgvcLastTotalIn.HeaderText = "上期入库结存";
            this.dgvcLastTotalIn.Name = "dgvcLastTotalIn";
            this.dgvcLastTotalIn.ReadOnly = true;
            this.dgvcLastTotalIn.Width = 85;
            // 
            // dgvcLastTotalReturn
            // 
            lastTotalReturnStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcLastTotalReturn.DefaultCellStyle = lastTotalReturnStyle;
            this.dgvcLastTotalReturn.HeaderText = "上期返还结存";
            this.dgvcLastTotalReturn.Name = "dgvcLastTotalReturn";
            this.dgvcLastTotalReturn.ReadOnly = true;
            this.dgvcLastTotalReturn.Width = 85;
            // 
            // dgvcLastTotalHandling
            // 
            lastTotalHandlingStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcLastTotalHandling.DefaultCellStyle = lastTotalHandlingStyle;
            this.dgvcLastTotalHandling.HeaderText = "上期在途结存";
            this.dgvcLastTotalHandling.Name = "dgvcLastTotalHandling";
            this.dgvcLastTotalHandling.ReadOnly = true;
            this.dgvcLastTotalHandling.Width = 85;
            // 
            // dgvcReturnDate
            // 
            thisInStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcReturnDate.DefaultCellStyle = thisInStyle;
            this.dgvcReturnDate.HeaderText = "本期入库";
            this.dgvcReturnDate.Name = "dgvcReturnDate";
            this.dgvcReturnDate.ReadOnly = true;
            this.dgvcReturnDate.Width = 65;
            // 
            // dgvcDriver
            // 
            thisReturnStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDriver.DefaultCellStyle = thisReturnStyle;
            this.dgvcDriver.HeaderText = "本期返还";
            this.dgvcDriver.Name = "dgvcDriver";
            this.dgvcDriver.ReadOnly = true;
            this.dgvcDriver.Width = 65;
            // 
            // dgvcVehicleNo
            // 
            thisHandlingStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcVehicleNo.DefaultCellStyle = thisHandlingStyle;
            this.dgvcVehicleNo.HeaderText = "本期在途";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 65;
            // 
            // dgvcTargetName
            // 
            thisTotalInStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTargetName.DefaultCellStyle = thisTotalInStyle;
            this.dgvcTargetName.HeaderText = "本期入库总计";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.ReadOnly = true;
            this.dgvcTargetName.Width = 85;
            // 
            // dgvcReturnQty
            // 
            thisTotalReturnStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            thisTotalReturnStyle.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcReturnQty.DefaultCellStyle = thisTotalReturnStyle;
            this.dgvcReturnQty.HeaderText = "本期返还总计";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.ReadOnly = true;
            this.dgvcReturnQty.Width = 85;
            // 
            // dgvcTotalHandling
            // 
            thisTotalHandlingStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalHandling.DefaultCellStyle = thisTotalHandlingStyle;
            this.dgvcTotalHandling.HeaderText = "本期在途总计";
            this.dgvcTotalHandling.Name = "dgvcTotalHandling";
            this.dgvcTotalHandling.ReadOnly = true;
            this.dgvcTotalHandling.Width = 85;
            // 
            // frmClientCheckDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(830, 539);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.grpbQuery);
            this.MaximizeBox = false;
            this.Name = "frmClientCheckDetail";
            this.Text = "经销商对帐明细";
            this.Load += new EventHandler(this.frmClientCheckDetail_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
