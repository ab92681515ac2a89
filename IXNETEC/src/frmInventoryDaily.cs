/*
 * Shows a daily tray inventory report built from stored daily close records. On load,
 * subInitializeData reads the company, tray and source/target lookup tables and adds 全部, 合计 and 总计
 * rows to them. subInitializeForm binds those tables to the filter combos and the grid's combo
 * columns, and then the newest close record is loaded. subDGVRefresh takes the close header in
 * dtInventory, fetches that date's report rows, and filters them in memory by type, company and
 * model. It writes detail rows, one subtotal row per tray_code and a final grand total row into
 * the grid. Search, the close dialog and the Excel export all work from the shared dtInventory and
 * the grid, so each handler sets dtInventory before subDGVRefresh reads it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace IXNETEC
{
    public class frmInventoryDaily : Comm.BaseForm
    {
        private ToolStrip tstpMain;
        private ToolStripButton tbtnSearch;
        private ToolStripButton tbtnView;
        private ToolStripButton tbtnExport;
        private ToolStripButton tbtnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbtnSave;
        private ToolStripButton tbtnCancel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnExit;
        private GroupBox grpbQuery;
        /// <summary>
        /// Filters the report by tray_code. It is bound to a view that keeps the 全部 row, whose code
        /// is "", which means no model restriction.
        /// </summary>
        private ComboBox cmbModel;
        private Label label4;
        private Label label2;
        /// <summary>
        /// Used as the search key in tbtnSearch_Click. subDGVRefresh overwrites it with the date of
        /// whichever record it shows.
        /// </summary>
        private DateTimePicker dtpCheckedNo;
        /// <summary>
        /// Its DataSource is replaced each time cmbType's selection changes, and again in the Load
        /// handler for SGCPK users.
        /// </summary>
        private ComboBox cmbCompany;
        private ComboBox cmbType;
        private Label label3;
        private Label label1;
        private ToolStripButton tbtnCheck;
        /// <summary>
        /// Rows are added by hand with Rows.Add, not through data binding. The column order given
        /// to Columns.AddRange is the order of the sixteen values each Rows.Add call passes.
        /// </summary>
        private DataGridView dgvMain;
        /// <summary>
        /// The cell holds a tray_code, and the combo column shows the matching tray_model from
        /// dtTray.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcModel;
        /// <summary>
        /// The cell holds a company_code, or "##" for a subtotal and "###" for the grand total.
        /// These are shown as names through the rows added to dtCompany.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcCompany;
        /// <summary>
        /// Hidden at design time, like the two plain in and out columns. It still holds values that
        /// the grand total sums, but the export skips it.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcLastInventory;
        private DataGridViewTextBoxColumn dgvcLastGood;
        private DataGridViewTextBoxColumn dgvcLastBad;
        private DataGridViewTextBoxColumn dgvcTodayIn;
        private DataGridViewTextBoxColumn dgvcTodayInGood;
        private DataGridViewTextBoxColumn dgvcTodayInBad;
        private DataGridViewTextBoxColumn dgvcTodayOut;
        private DataGridViewTextBoxColumn dgvcTodayOutGood;
        private DataGridViewTextBoxColumn dgvcTodayOutBad;
        private DataGridViewTextBoxColumn dgvcTotalGood;
        private DataGridViewTextBoxColumn dgvcTotalBad;
        private DataGridViewTextBoxColumn dgvcActualGood;
        private DataGridViewTextBoxColumn dgvcActualBad;
        /// <summary>
        /// Every row subDGVRefresh adds, whether detail, subtotal or grand total, gets the string
        /// "0" in this column.
        /// </summary>
        private DataGridViewTextBoxColumn dgvc;
        #region Windows 窗体设计器支持的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }/// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryDaily));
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
            tstpMain = new System.Windows.Forms.ToolStrip();
            tbtnSearch = new System.Windows.Forms.ToolStripButton();
            tbtnView = new System.Windows.Forms.ToolStripButton();
            tbtnExport = new System.Windows.Forms.ToolStripButton();
            tbtnPrint = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            tbtnCheck = new System.Windows.Forms.ToolStripButton();
            tbtnSave = new System.Windows.Forms.ToolStripButton();
            tbtnCancel = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tbtnExit = new System.Windows.Forms.ToolStripButton();
            grpbQuery = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            cmbModel = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dtpCheckedNo = new System.Windows.Forms.DateTimePicker();
            cmbCompany = new System.Windows.Forms.ComboBox();
            cmbType = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            dgvMain = new System.Windows.Forms.DataGridView();
            dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dgvcLastInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcLastGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcLastBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTodayIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTodayInGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTodayInBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTodayOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTodayOutGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTodayOutBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTotalGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcTotalBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcActualGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcActualBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tstpMain.SuspendLayout();
            grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tbtnSearch,
            tbtnView,
            tbtnExport,
            tbtnPrint,
            toolStripSeparator3,
            tbtnCheck,
            tbtnSave,
            tbtnCancel,
            toolStripSeparator1,
            tbtnExit});
            tstpMain.Location = new System.Drawing.Point(0, 0);
            tstpMain.Name = "tstpMain";
            tstpMain.Size = new System.Drawing.Size(1010, 30);
            tstpMain.Stretch = true;
            tstpMain.TabIndex = 658;
            tstpMain.Text = "          ";
            // 
            // tbtnSearch
            // 
            tbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSearch.Image")));
            tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnSearch.Name = "tbtnSearch";
            tbtnSearch.Size = new System.Drawing.Size(67, 27);
            tbtnSearch.Text = "(&S)查询";
            tbtnSearch.Click += new System.EventHandler(tbtnSearch_Click);
            // 
            // tbtnView
            // 
            tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnView.Name = "tbtnView";
            tbtnView.Size = new System.Drawing.Size(67, 27);
            tbtnView.Text = "(&V)盘点";
            tbtnView.Visible = false;
            // 
            // tbtnExport
            // 
            tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnExport.Name = "tbtnExport";
            tbtnExport.Size = new System.Drawing.Size(67, 27);
            tbtnExport.Text = "(&E)输出";
            tbtnExport.Click += new System.EventHandler(tbtnExport_Click);
            // 
            // tbtnPrint
            // 
            tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnPrint.Name = "tbtnPrint";
            tbtnPrint.Size = new System.Drawing.Size(67, 27);
            tbtnPrint.Text = "(&P)打印";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnCheck
            // 
            tbtnCheck.Image = global::IXNETEC.Properties.Resources.Add;
            tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnCheck.Name = "tbtnCheck";
            tbtnCheck.Size = new System.Drawing.Size(67, 27);
            tbtnCheck.Text = "(&C)日结";
            tbtnCheck.Click += new System.EventHandler(tbtnCheck_Click);
            // 
            // tbtnSave
            // 
            tbtnSave.Enabled = false;
            tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnSave.Name = "tbtnSave";
            tbtnSave.Size = new System.Drawing.Size(67, 27);
            tbtnSave.Text = "(&S)保存";
            // 
            // tbtnCancel
            // 
            tbtnCancel.Enabled = false;
            tbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCancel.Image")));
            tbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnCancel.Name = "tbtnCancel";
            tbtnCancel.Size = new System.Drawing.Size(67, 27);
            tbtnCancel.Text = "(&C)放弃";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnExit
            // 
            tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnExit.Name = "tbtnExit";
            tbtnExit.Size = new System.Drawing.Size(79, 27);
            tbtnExit.Text = " (&X)退出 ";
            tbtnExit.Click += new System.EventHandler(tbtnExit_Click);
            // 
            // grpbQuery
            // 
            grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            grpbQuery.Controls.Add(this.label1);
            grpbQuery.Controls.Add(this.cmbModel);
            grpbQuery.Controls.Add(this.label4);
            grpbQuery.Controls.Add(this.label2);
            grpbQuery.Controls.Add(this.dtpCheckedNo);
            grpbQuery.Controls.Add(this.cmbCompany);
            grpbQuery.Controls.Add(this.cmbType);
            grpbQuery.Controls.Add(this.label3);
            grpbQuery.Location = new System.Drawing.Point(4, 28);
            grpbQuery.Name = "grpbQuery";
            grpbQuery.Size = new System.Drawing.Size(1005, 44);
            grpbQuery.TabIndex = 659;
            grpbQuery.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(14, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 12);
            label1.TabIndex = 787;
            label1.Text = "最近结存日期";
            // 
            // cmbModel
            // 
            this.cmbModel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(703, 16);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(125, 20);
            this.cmbModel.TabIndex = 785;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(623, 20);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 12);
            label4.TabIndex = 786;
            label4.Text = "卡板规格型号";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(221, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 777;
            label2.Text = "公司类型";
            // 
            // dtpCheckedNo
            // 
            this.dtpCheckedNo.CustomFormat = "yyyy年MM月dd日";
            this.dtpCheckedNo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCheckedNo.Location = new System.Drawing.Point(95, 16);
            this.dtpCheckedNo.Name = "dtpCheckedNo";
            this.dtpCheckedNo.Size = new System.Drawing.Size(115, 21);
            this.dtpCheckedNo.TabIndex = 778;
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(437, 16);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(151, 20);
            this.cmbCompany.TabIndex = 782;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(277, 16);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(89, 20);
            this.cmbType.TabIndex = 776;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(381, 20);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 784;
            label3.Text = "公司名称";
            // 
            // dgvMain
            // 
            dgvMain.AllowUserToAddRows = false;
            dgvMain.AllowUserToDeleteRows = false;
            dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvMain.ColumnHeadersHeight = 22;
            dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvcModel,
            dgvcCompany,
            dgvcLastInventory,
            dgvcLastGood,
            dgvcLastBad,
            dgvcTodayIn,
            dgvcTodayInGood,
            dgvcTodayInBad,
            dgvcTodayOut,
            dgvcTodayOutGood,
            dgvcTodayOutBad,
            dgvcTotalGood,
            dgvcTotalBad,
            dgvcActualGood,
            dgvcActualBad,
            dgvc});
            dgvMain.Location = new System.Drawing.Point(4, 78);
            dgvMain.Name = "dgvMain";
            dgvMain.RowHeadersVisible = false;
            dgvMain.RowTemplate.Height = 23;
            dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvMain.Size = new System.Drawing.Size(1005, 491);
            dgvMain.TabIndex = 660;
            // 
            // dgvcModel
            // 
            dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcModel.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            dgvcModel.HeaderText = "规格型号";
            dgvcModel.Name = "dgvcModel";
            dgvcModel.ReadOnly = true;
            dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcCompany
            // 
            dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            dgvcCompany.HeaderText = "单位名称";
            dgvcCompany.Name = "dgvcCompany";
            dgvcCompany.ReadOnly = true;
            dgvcCompany.Width = 110;
            // 
            // dgvcLastInventory
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvcLastInventory.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcLastInventory.HeaderText = "上期结存";
            dgvcLastInventory.Name = "dgvcLastInventory";
            dgvcLastInventory.ReadOnly = true;
            dgvcLastInventory.Visible = false;
            dgvcLastInventory.Width = 80;
            // 
            // dgvcLastGood
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dgvcLastGood.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcLastGood.HeaderText = "上期良品";
            dgvcLastGood.Name = "dgvcLastGood";
            dgvcLastGood.ReadOnly = true;
            dgvcLastGood.Width = 70;
            // 
            // dgvcLastBad
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dgvcLastBad.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcLastBad.HeaderText = "上期破损";
            dgvcLastBad.Name = "dgvcLastBad";
            dgvcLastBad.ReadOnly = true;
            dgvcLastBad.Width = 70;
            // 
            // dgvcTodayIn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            dgvcTodayIn.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcTodayIn.HeaderText = "本日入库";
            dgvcTodayIn.Name = "dgvcTodayIn";
            dgvcTodayIn.ReadOnly = true;
            dgvcTodayIn.Visible = false;
            dgvcTodayIn.Width = 70;
            // 
            // dgvcTodayInGood
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            dgvcTodayInGood.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcTodayInGood.HeaderText = "入库良品";
            dgvcTodayInGood.Name = "dgvcTodayInGood";
            dgvcTodayInGood.ReadOnly = true;
            dgvcTodayInGood.Width = 70;
            // 
            // dgvcTodayInBad
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            dgvcTodayInBad.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcTodayInBad.HeaderText = "入库破损";
            dgvcTodayInBad.Name = "dgvcTodayInBad";
            dgvcTodayInBad.ReadOnly = true;
            dgvcTodayInBad.Width = 70;
            // 
            // dgvcTodayOut
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            dgvcTodayOut.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcTodayOut.HeaderText = "本日出库";
            dgvcTodayOut.Name = "dgvcTodayOut";
            dgvcTodayOut.ReadOnly = true;
            dgvcTodayOut.Visible = false;
            dgvcTodayOut.Width = 70;
            // 
            // dgvcTodayOutGood
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            dgvcTodayOutGood.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcTodayOutGood.HeaderText = "出库良品";
            dgvcTodayOutGood.Name = "dgvcTodayOutGood";
            dgvcTodayOutGood.ReadOnly = true;
            dgvcTodayOutGood.Width = 70;
            // 
            // dgvcTodayOutBad
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Lavender;
            dgvcTodayOutBad.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcTodayOutBad.HeaderText = "出库破损";
            dgvcTodayOutBad.Name = "dgvcTodayOutBad";
            dgvcTodayOutBad.ReadOnly = true;
            dgvcTodayOutBad.Width = 70;
            // 
            // dgvcTotalGood
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FloralWhite;
            dgvcTotalGood.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcTotalGood.HeaderText = "结存良品";
            dgvcTotalGood.Name = "dgvcTotalGood";
            dgvcTotalGood.ReadOnly = true;
            dgvcTotalGood.Width = 70;
            // 
            // dgvcTotalBad
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FloralWhite;
            dgvcTotalBad.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcTotalBad.HeaderText = "结存破损";
            dgvcTotalBad.Name = "dgvcTotalBad";
            dgvcTotalBad.ReadOnly = true;
            dgvcTotalBad.Width = 70;
            // 
            // dgvcActualGood
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.MistyRose;
            dgvcActualGood.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcActualGood.HeaderText = "实际良品";
            dgvcActualGood.Name = "dgvcActualGood";
            dgvcActualGood.ReadOnly = true;
            dgvcActualGood.Width = 70;
            // 
            // dgvcActualBad
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MistyRose;
            dgvcActualBad.DefaultCellStyle = dataGridViewCellStyle1;
            dgvcActualBad.HeaderText = "实际破损";
            dgvcActualBad.Name = "dgvcActualBad";
            dgvcActualBad.ReadOnly = true;
            dgvcActualBad.Width = 70;
            // 
            // dgvc
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.SeaShell;
            dgvc.DefaultCellStyle = dataGridViewCellStyle16;
            dgvc.HeaderText = "差额";
            dgvc.Name = "dgvc";
            dgvc.ReadOnly = true;
            dgvc.Width = 70;
            // 
            // frmInventoryDaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 571);
            this.Controls.Add(dgvMain);
            this.Controls.Add(grpbQuery);
            this.Controls.Add(tstpMain);
            this.Name = "frmInventoryDaily";
            this.Text = "库存日报表";
            this.Load += new System.EventHandler(this.frmInventoryDaily_Load);
            tstpMain.ResumeLayout(false);
            tstpMain.PerformLayout();
            grpbQuery.ResumeLayout(false);
            grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The data layer is kept for the Load handler and the button handlers, and every query on
        /// this form goes through it.
        /// </summary>
        public frmInventoryDaily(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        private string strSelectedID = string.Empty;
        private string strCurrentID = string.Empty;

        #region dataset 和 datatable 类定义

        /// <summary>
        /// Holds the three lookup tables after subInitializeData. A DataTable can belong to only
        /// one DataSet at a time.
        /// </summary>
        private DataSet dsConfigure;
        private DataTable dtCompany;
        private DataTable dtTray;
        private DataTable dtSourceTarget;
        /// <summary>
        /// The daily close header. Each query that fills it uses top 1, so it has at most one row,
        /// and subDGVRefresh reads only row 0.
        /// </summary>
        private DataTable dtInventory;
        
        #endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            // For example, O'Neil becomes O''Neil. Every value spliced into the SQL text on this
            // form from the current user or a stored record passes through here.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region 初始化相关操作

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void subInitializeData()
        {
            string strSql;

            //配置类
            strSql = "select company_type,company_code,company_name from ixnetec_company " +
                    "where project_code= '" + SqlEscape(m_DataLayer.CurrentUser.ProjectCode) + "' and company_code<>'TTBSG' " +
                    " order by company_type,company_code";
            // The query leaves out the company TTBSG. The result is sorted by type and code, so
            // the synthetic rows inserted next sit ahead of all real companies.
            dtCompany = m_DataLayer.getQueryResult("Company", strSql);
            // Three synthetic rows are inserted at index 0, each one pushing the last one down, so
            // the final order is 全部 (""), 总计 ("###"), 合计 ("##"), then the real companies. The
            // grid's company column uses the "##" and "###" codes to label the subtotal and grand
            // total rows.
            DataRow drNewCompany = dtCompany.NewRow();
            drNewCompany["company_type"] = "##";
            drNewCompany["company_name"] = "合计";
            drNewCompany["company_code"] = "##";
            dtCompany.Rows.InsertAt(drNewCompany, 0);
            DataRow drNewAllCompany = dtCompany.NewRow();
            drNewAllCompany["company_type"] = "##";
            drNewAllCompany["company_name"] = "总计";
            drNewAllCompany["company_code"] = "###";
            dtCompany.Rows.InsertAt(drNewAllCompany, 0);
            DataRow drNew = dtCompany.NewRow();
            drNew["company_type"] = "";
            drNew["company_name"] = "全部";
            drNew["company_code"] = "";
            dtCompany.Rows.InsertAt(drNew, 0);

            //托盘表
            strSql = "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray " +
                    " where project_code= '" + SqlEscape(m_DataLayer.CurrentUser.ProjectCode) + "'" +
                    " order by owner_code,tray_code";
            // Sorted by owner and code. Both the grid's model column and cmbModel are bound to
            // views over this one table.
            dtTray = m_DataLayer.getQueryResult("Tray", strSql);
            // The "全部" row has tray_code "", which the report filter reads as no model
            // restriction.
            DataRow drNew2 = dtTray.NewRow();
            drNew2["owner_code"] = "";
            drNew2["tray_model"] = "全部";
            drNew2["tray_code"] = "";
            dtTray.Rows.InsertAt(drNew2, 0);

            // The table is expected to have seq, title and value columns, as the row added below
            // fills them. Value is the company type that cmbType filters on.
            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            DataRow drNew3 = dtSourceTarget.NewRow();
            // Sets seq to "0" for the "全部" row, with value "", which means no company-type
            // restriction.
            drNew3["seq"] = "0";
            drNew3["title"] = "全部";
            drNew3["value"] = "";
            dtSourceTarget.Rows.InsertAt(drNew3, 0);

            // The three lookup tables are grouped here. If any of them already belonged to another
            // DataSet, Tables.Add would throw.
            dsConfigure = new DataSet();
            dsConfigure.Tables.Add(dtCompany);
            dsConfigure.Tables.Add(dtTray);
            dsConfigure.Tables.Add(dtSourceTarget);
        }

        /// <summary>
        /// 初始化窗体中控件
        /// </summary>
        private void subInitializeForm()
        {
            // By default every source/target type except 'C' is offered. Warehouse users ('W') and
            // SGCPK companies see only 'W' and 'F'.
            DataView dv = new DataView(dtSourceTarget);
            string expr = "value<>'C'";
            if (m_DataLayer.CurrentUser.CompanyType == "W" || m_DataLayer.CurrentUser.CompanyCode.ToUpper().IndexOf("SGCPK") >= 0)
            {
                expr = "value='W' or value='F'";
            }

            // Setting cmbType's DataSource raises cmbType_SelectedIndexChanged, which rebuilds
            // cmbCompany's list. subInitializeData must therefore have filled dtCompany before
            // this runs.
            dv.RowFilter = expr;
            this.cmbType.DataSource = dv;
            this.cmbType.DisplayMember = "title";
            this.cmbType.ValueMember = "value";

            DataView dvCompany = new DataView(dtCompany);
            // Keeps only rows with a company name, which includes the synthetic 合计 and 总计 rows.
            // That lets the grid render the "##" and "###" codes as text.
            dvCompany.RowFilter = "company_name<>''";
            this.dgvcCompany.DataSource = dvCompany;
            this.dgvcCompany.DisplayMember = "company_name";
            this.dgvcCompany.ValueMember = "company_code";

            DataView dvTray = new DataView(dtTray);
            // Leaves out the "全部" row, whose owner_code is "", so the grid's model column maps
            // only real tray codes.
            dvTray.RowFilter = "owner_code<>''";
            this.dgvcModel.DataSource = dvTray;
            this.dgvcModel.DisplayMember = "tray_model";
            this.dgvcModel.ValueMember = "tray_code";

            // Keeps the 全部 row, whose tray_model is "全部", and drops any tray with an empty model.
            // Because of this, cmbModel normally holds at least one row when subDGVRefresh reads
            // its SelectedValue.
            DataView dvTray2 = new DataView(dtTray);
            dvTray2.RowFilter = "tray_model<>''";
            this.cmbModel.DataSource = dvTray2;
            this.cmbModel.DisplayMember = "tray_model";
            this.cmbModel.ValueMember = "tray_code";

            DateTime dateNow = DateTime.Now;

            // This is only a starting value. subDGVRefresh replaces it with the checked_no of the
            // loaded record when one exists.
            this.dtpCheckedNo.Value = dateNow;


            //由该用户权限决定查询类型和公司名称值
            if (m_DataLayer.CurrentUser.CompanyCode == "SGTPK")
            {
                // This user code gets both filters unlocked and starts on the 全部 rows, whose
                // values are "".
                this.cmbType.Enabled = true;
                this.cmbCompany.Enabled = true;
                // The type is set before the company because changing cmbType replaces
                // cmbCompany's DataSource. A company chosen first would be lost when the list is
                // swapped.
                this.cmbType.SelectedValue = "";
                this.cmbCompany.SelectedValue = "";
            }
            else if (m_DataLayer.CurrentUser.CompanyType == "W" || m_DataLayer.CurrentUser.CompanyCode.ToUpper().IndexOf("SGCPK") >= 0)
            {
                this.cmbType.Enabled = true;
                this.cmbCompany.Enabled = true;
                // Starts on the user's own type. After the handler rebinds cmbCompany, index 0 is
                // the 全部 row, which the handler's company_type='' clause always keeps.
                this.cmbType.SelectedValue = m_DataLayer.CurrentUser.CompanyType;
                if (cmbCompany.Items.Count > 0)
                {
                    cmbCompany.SelectedIndex = 0;
                }
            }
            else if (m_DataLayer.CurrentUser.CompanyCode == "SGBZB")
            {
                // The type is locked to the user's own, and only the company can be changed.
                this.cmbType.Enabled = false;
                this.cmbCompany.Enabled = true;
                this.cmbType.SelectedValue = m_DataLayer.CurrentUser.CompanyType;
                // This does not check Items.Count first, unlike the branch above.
                this.cmbCompany.SelectedIndex = 0;
            }
            else
            {
                // All other users are locked to their own type and company. The same
                // type-before-company order applies here.
                this.cmbType.Enabled = false;
                this.cmbCompany.Enabled = false;
                this.cmbType.SelectedValue = m_DataLayer.CurrentUser.CompanyType;
                this.cmbCompany.SelectedValue = m_DataLayer.CurrentUser.CompanyCode;
            }
        }

        /// <summary>
        /// Always loads the newest daily record, whatever date is in the picker.
        /// </summary>
        private void subRefreshData()
        {
            //查询最近的库存日报表记录
            dtInventory = m_DataLayer.getQueryResult("", "select top 1 * from ixnetec_inventory_daily order by checked_id desc");
            // This header query has no project_code condition, while tbtnSearch_Click's query
            // does.
            subDGVRefresh();
        }

        /// <summary>
        /// Rebuilds the grid from dtInventory, which the caller must have set and which must not be
        /// null. Only the first row's checked_no is used, and the filter combos are read at the
        /// time of the call.
        /// </summary>
        private void subDGVRefresh()
        {

            // Clearing first matters because the grand total pass below scans every grid row. Rows
            // left from an earlier refresh would otherwise be added again.
            this.dgvMain.Rows.Clear();

            if (dtInventory.Rows.Count > 0)
            {
                // The picker is moved to the date of the record being shown, so the date on screen
                // matches the rows.
                this.dtpCheckedNo.Value = Convert.ToDateTime(dtInventory.Rows[0]["checked_no"].ToString().Trim());
                // Rows with company_type "##" in the stored report are left out here. The
                // subtotals and the grand total are rebuilt from the detail rows in the loop
                // below.
                DataTable dtlist = m_DataLayer.getQueryResult("", "select * from ixnetec_inventory_daily_report where project_code= '" +
                    SqlEscape(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no='" +
                        SqlEscape(dtInventory.Rows[0]["checked_no"].ToString().Trim()) + "' and company_type<>'##' order by tray_code,company_type,company_code");
                // This filter runs on the DataTable through DataTable.Select, not against the
                // database. "checked_no<>''" starts it with a condition that is always present, so
                // every optional clause can begin with AND.
                string strQuery = "checked_no<>'' ";
                // SelectedIndex -1 leaves the string empty, which adds no condition. For example,
                // type "F", no company and model "T01" give "checked_no<>''  AND company_type='F'
                // AND tray_code='T01' ".
                string strCompanyType = "";
                if (cmbType.SelectedIndex >= 0)
                {
                    strCompanyType = this.cmbType.SelectedValue.ToString().Trim();
                }
                string strCompanyCode = "";
                if (this.cmbCompany.SelectedIndex >= 0)
                {
                    strCompanyCode = this.cmbCompany.SelectedValue.ToString().Trim();
                }
                // This reads SelectedValue with no SelectedIndex check, unlike the type and
                // company filters above. It relies on cmbModel holding at least the "全部" row,
                // whose tray_code is "".
                string strTrayModel = this.cmbModel.SelectedValue.ToString().Trim();
                // Empty values, which come from the 全部 rows, add no clause, so choosing 全部 in a
                // combo removes that restriction.
                if (strCompanyType != string.Empty)
                {
                    strQuery += " AND company_type='" + strCompanyType + "' ";
                }
                if (strCompanyCode != string.Empty)
                {
                    strQuery += " AND company_code='" + strCompanyCode + "' ";
                }
                else
                {
                    // When no single company is chosen, this user code sees only companies whose
                    // code contains SGCPK.
                    if (m_DataLayer.CurrentUser.CompanyCode == "SGCPK")
                    {
                        strQuery += " AND company_code like '%SGCPK%' ";
                    }
                }
                if (strTrayModel != string.Empty)
                {
                    strQuery += " AND tray_code='" + strTrayModel + "' ";
                }

                // Fifteen running sums, one per quantity field of the report row. They are reset
                // at each change of tray_code, so each set covers a single model.
                int iLastQty = 0;
                int iLastGoodQty = 0;
                int iLastBadQty = 0;
                int iTodayInQty = 0;
                int iTodayInGoodQty = 0;
                int iTodayInBadQty = 0;
                int iTodayOutQty = 0;
                int iTodayOutGoodQty = 0;
                int iTodayOutBadQty = 0;
                int iTotalQty = 0;
                int iTotalGoodQty = 0;
                int iTotalBadQty = 0;
                int iActualQty = 0;
                int iActualGoodQty = 0;
                int iActualBadQty = 0;

                // When no row matches, drResult is empty, the loop adds nothing, and the grid ends
                // up with only a 总计 row of zeros.
                DataRow[] drResult = dtlist.Select(strQuery, "tray_code,company_type,company_code");
                string strTrayCode = "";
                string strPrevTrayCode = "";
                // For example, sorted rows T1/A, T1/B and T2/A produce T1/A, T1/B, the T1
                // subtotal, T2/A and the T2 subtotal, and the grand total is added after the loop.
                for (int i = 0; i < drResult.Length; i++)
                {
                    strTrayCode = drResult[i]["tray_code"].ToString().Trim();
                    if (strTrayCode != strPrevTrayCode)
                    {
                        // A change of tray_code closes the previous model: its subtotal row,
                        // marked "##" in the company column, is written and every accumulator is
                        // reset. This depends on drResult being sorted by tray_code first, which
                        // the Select call does.
                        if (strPrevTrayCode != string.Empty)//加小计行
                        {
                            // The subtotal row carries "0" in the 差额 column and never fills it
                            // from data. iTotalQty and iActualQty are summed but never placed in
                            // any grid column.
                            this.dgvMain.Rows.Add(strPrevTrayCode, "##", iLastQty.ToString(), iLastGoodQty.ToString(),
                                iLastBadQty.ToString(), iTodayInQty.ToString(), iTodayInGoodQty.ToString(),
                                iTodayInBadQty.ToString(), iTodayOutQty.ToString(), iTodayOutGoodQty.ToString(),
                                iTodayOutBadQty.ToString(), iTotalGoodQty.ToString(), iTotalBadQty.ToString(),
                                iActualGoodQty.ToString(), iActualBadQty.ToString(), "0");
                            iLastQty = 0;
                            iLastGoodQty = 0;
                            iLastBadQty = 0;
                            iTodayInQty = 0;
                            iTodayInGoodQty = 0;
                            iTodayInBadQty = 0;
                            iTodayOutQty = 0;
                            iTodayOutGoodQty = 0;
                            iTodayOutBadQty = 0;
                            iTotalQty = 0;
                            iTotalGoodQty = 0;
                            iTotalBadQty = 0;
                            iActualQty = 0;
                            iActualGoodQty = 0;
                            iActualBadQty = 0;
                        }
                    }
                    // Each quantity is parsed from its string form. A DBNull cell becomes "", and
                    // Convert.ToInt32 throws FormatException on it, so every quantity column in
                    // the report rows must hold a number.
                    iLastQty += Convert.ToInt32(drResult[i]["last_qty"].ToString());
                    iLastGoodQty += Convert.ToInt32(drResult[i]["last_good_qty"].ToString());
                    iLastBadQty += Convert.ToInt32(drResult[i]["last_bad_qty"].ToString());
                    iTodayInQty += Convert.ToInt32(drResult[i]["today_in_qty"].ToString());
                    iTodayInGoodQty += Convert.ToInt32(drResult[i]["today_in_good_qty"].ToString());
                    iTodayInBadQty += Convert.ToInt32(drResult[i]["today_in_bad_qty"].ToString());
                    iTodayOutQty += Convert.ToInt32(drResult[i]["today_out_qty"].ToString());
                    iTodayOutGoodQty += Convert.ToInt32(drResult[i]["today_out_good_qty"].ToString());
                    iTodayOutBadQty += Convert.ToInt32(drResult[i]["today_out_bad_qty"].ToString());
                    iTotalQty += Convert.ToInt32(drResult[i]["total_qty"].ToString());
                    // Adds the counted quantities before the "###" check below, so a "###" row is
                    // counted in its model's subtotal even though it is not shown as a row of its
                    // own.
                    iTotalGoodQty += Convert.ToInt32(drResult[i]["total_good_qty"].ToString());
                    iTotalBadQty += Convert.ToInt32(drResult[i]["total_bad_qty"].ToString());
                    iActualQty += Convert.ToInt32(drResult[i]["actual_qty"].ToString());
                    iActualGoodQty += Convert.ToInt32(drResult[i]["actual_good_qty"].ToString());
                    iActualBadQty += Convert.ToInt32(drResult[i]["actual_bad_qty"].ToString());



                    // Detail rows keep the raw tray_code and company_code. The combo columns map
                    // these to tray_model and company_name on screen.
                    if (drResult[i]["company_code"].ToString().Trim() != "###")
                    {
                        this.dgvMain.Rows.Add(drResult[i]["tray_code"].ToString(), drResult[i]["company_code"].ToString(),
                                                drResult[i]["last_qty"].ToString(),
                                                drResult[i]["last_good_qty"].ToString(),
                                                drResult[i]["last_bad_qty"].ToString(),
                                                drResult[i]["today_in_qty"].ToString(),
                                                drResult[i]["today_in_good_qty"].ToString(),
                                                drResult[i]["today_in_bad_qty"].ToString(),
                                                drResult[i]["today_out_qty"].ToString(),
                                                drResult[i]["today_out_good_qty"].ToString(),
                                                drResult[i]["today_out_bad_qty"].ToString(),
                                                drResult[i]["total_good_qty"].ToString(),
                                                drResult[i]["total_bad_qty"].ToString(),
                                                drResult[i]["actual_good_qty"].ToString(),
                                                drResult[i]["actual_bad_qty"].ToString(), "0");
                    }
                    // Updated after the subtotal check, so the next row is compared with this
                    // row's tray_code.
                    strPrevTrayCode = strTrayCode;

                    // The last model has no following row to trigger its subtotal, so it is
                    // written here once the loop reaches the final row. When drResult is empty, no
                    // subtotal and no loop row is added at all.
                    if (i == drResult.Length - 1)
                    {
                        this.dgvMain.Rows.Add(strPrevTrayCode, "##", iLastQty.ToString(), iLastGoodQty.ToString(),
                            iLastBadQty.ToString(), iTodayInQty.ToString(), iTodayInGoodQty.ToString(),
                            iTodayInBadQty.ToString(), iTodayOutQty.ToString(), iTodayOutGoodQty.ToString(),
                            iTodayOutBadQty.ToString(), iTotalGoodQty.ToString(), iTotalBadQty.ToString(),
                            iActualGoodQty.ToString(), iActualBadQty.ToString(), "0");
                    }
                }

                // The grand total sums, filled from the subtotal rows that are already in the
                // grid.
                int iTotalLastQty = 0;
                int iTotalLastGoodQty = 0;
                int iTotalLastBadQty = 0;
                int iTotalTodayInQty = 0;
                int iTotalTodayInGoodQty = 0;
                int iTotalTodayInBadQty = 0;
                int iTotalTodayOutQty = 0;
                int iTotalTodayOutGoodQty = 0;
                int iTotalTodayOutBadQty = 0;
                int iTotalTotalQty = 0;
                int iTotalTotalGoodQty = 0;
                int iTotalTotalBadQty = 0;
                int iTotalActualQty = 0;
                int iTotalActualGoodQty = 0;
                int iTotalActualBadQty = 0;

                // The grand total is the sum of the "##" subtotal rows only, not the detail rows,
                // so each quantity is counted once. For example, subtotals of 120 and 80 good
                // pallets give 200.
                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    // This matches the "##" that the subtotal rows put in the company cell. Every
                    // row added above sets that cell, so Value is not null here.
                    if (dgvMain.Rows[i].Cells["dgvcCompany"].Value.ToString().Trim() == "##")
                    {
                        // Hidden columns still hold their values, so the plain in, out and last
                        // quantities are summed here even though they are not shown.
                        iTotalLastQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcLastInventory"].Value.ToString().Trim());
                        iTotalLastGoodQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcLastGood"].Value.ToString().Trim());
                        iTotalLastBadQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcLastBad"].Value.ToString().Trim());
                        iTotalTodayInQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTodayIn"].Value.ToString().Trim());
                        iTotalTodayInGoodQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTodayInGood"].Value.ToString().Trim());
                        iTotalTodayInBadQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTodayInBad"].Value.ToString().Trim());
                        iTotalTodayOutQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTodayOut"].Value.ToString().Trim());
                        iTotalTodayOutGoodQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTodayOutGood"].Value.ToString().Trim());
                        iTotalTodayOutBadQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTodayOutBad"].Value.ToString().Trim());
                        iTotalTotalGoodQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTotalGood"].Value.ToString().Trim());
                        iTotalTotalBadQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcTotalBad"].Value.ToString().Trim());
                        iTotalActualGoodQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcActualGood"].Value.ToString().Trim());
                        iTotalActualBadQty += Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcActualBad"].Value.ToString().Trim());

                        // Subtotal rows are coloured during this same pass, so the colour marks
                        // exactly the rows that were summed.
                        dgvMain.Rows[i].DefaultCellStyle.BackColor = Color.GreenYellow;
                    }
                }

                // The grand total row uses "###" in the company column, the code of the "总计" row
                // in dtCompany, so the combo column shows it by that name. It goes last so the
                // styling below can find it at Count - 1.
                this.dgvMain.Rows.Add("", "###", iTotalLastQty, iTotalLastGoodQty,
                            iTotalLastBadQty, iTotalTodayInQty, iTotalTodayInGoodQty,
                            iTotalTodayInBadQty, iTotalTodayOutQty, iTotalTodayOutGoodQty,
                            iTotalTodayOutBadQty, iTotalTotalGoodQty, iTotalTotalBadQty,
                            iTotalActualGoodQty, iTotalActualBadQty, "0");

                // The grand total row is the last row added, so Count - 1 points at it. It gets
                // its own colour and a bold 10 point font.
                dgvMain.Rows[dgvMain.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightPink;
                dgvMain.Rows[dgvMain.Rows.Count - 1].DefaultCellStyle.Font = new Font("宋体", 10f, FontStyle.Bold);

                // No row is highlighted when the report first appears, and keyboard tabbing skips
                // the grid.
                this.dgvMain.ClearSelection();
                this.dgvMain.TabStop = false;
            }
            else
            {
                // When there is no daily close record, only the depot administrator is offered an
                // initial close. Everyone else just sees an empty grid.
                if (m_DataLayer.CurrentUser.CompanyCode == "SGTPK")
                {
                    if (MessageBox.Show("没有库存日结记录，是否现在做初始库存日结？", "初始化提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Passes null for sender and args. tbtnCheck_Click does not read either of
                        // them.
                        tbtnCheck_Click(null, null);
                    }
                }
            }

        }
        #endregion




        /// <summary>
        /// The order matters. The lookup tables must exist before binding, binding must come before
        /// the company restriction, and the restriction must be set before the data is loaded.
        /// </summary>
        private void frmInventoryDaily_Load(object sender, EventArgs e)
        {
            this.subInitializeData();
            this.subInitializeForm();

            // The SGCPK restriction replaces the company list that the cmbType handler set while
            // the form was initialising. The filter also keeps the "全部" row, whose code is "".
            if (m_DataLayer.CurrentUser.CompanyCode.ToUpper().IndexOf("SGCPK") >= 0)
            {
                DataView dvCompany = new DataView(dtCompany);
                dvCompany.RowFilter = "(company_code like '%SGCPK%') or company_code=''";
                this.cmbCompany.DataSource = dvCompany;
                this.cmbCompany.DisplayMember = "company_name";
                this.cmbCompany.ValueMember = "company_code";
            }

            // This overrides the company chosen in subInitializeForm for every user. If the user's
            // code is not in the current list, no company stays selected, and subDGVRefresh then
            // applies no company filter.
            if (cmbCompany.Items.Count > 0)
            {
                cmbCompany.SelectedValue = m_DataLayer.CurrentUser.CompanyCode;
            }

            // The data is loaded last, after the filters are set, because subDGVRefresh reads
            // cmbType, cmbCompany and cmbModel.
            this.subRefreshData();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting DataSource raises this event with no selection, and SelectedValue would be
            // null then.
            if (this.cmbType.SelectedIndex == -1) return;

            // This is the value of the chosen source/target row, and "" for 全部.
            string strCompanyType = this.cmbType.SelectedValue.ToString().Trim();

            // The 合计 and 总计 rows have company_type "##", so this filter drops them from cmbCompany
            // while keeping the 全部 row.
            DataView dvCompany = new DataView(dtCompany);
            // company_type='' keeps the "全部" row, so every type list still lets the user choose
            // all companies.
            string strExpr = "company_type='" + strCompanyType + "' or company_type=''";
            // Only F-type users whose code contains SGCPK also lose the SGTPK company from the
            // list.
            if (m_DataLayer.CurrentUser.CompanyType == "F")
            {
                if (m_DataLayer.CurrentUser.CompanyCode.ToUpper().IndexOf("SGCPK") >= 0)
                {
                    strExpr = "(company_type='" + strCompanyType + "' or company_type='')  and company_code<>'SGTPK'";
                }
            }

            dvCompany.RowFilter = strExpr;
            // Replacing the DataSource drops the previous company choice, so a new type always
            // starts from a fresh company list.
            this.cmbCompany.DataSource = dvCompany;
            this.cmbCompany.DisplayMember = "company_name";
            this.cmbCompany.ValueMember = "company_code";
        }

        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // The invariant culture keeps the date as yyyy-MM-dd whatever the machine's regional
            // settings are.
            string strChecked = this.dtpCheckedNo.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            

            // The header is matched on checked_no as yyyy-MM-dd text within the user's project. If
            // no record has that date, subDGVRefresh clears the grid and shows nothing, or offers
            // an initial close to the depot administrator.
            this.dtInventory = m_DataLayer.getQueryResult("", "select top 1 * from ixnetec_inventory_daily where project_code= '" + SqlEscape(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no='" + strChecked + "'  order by checked_id desc");
            this.subDGVRefresh();
           
            
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            
            // Only this user code may run a daily close. Everyone else gets an error message and
            // nothing else happens.
            if (m_DataLayer.CurrentUser.CompanyCode != "SGTPK")
            {
                MessageBox.Show("只有托盘库管理员才能操作库存日结！", "权限不当", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The next close date comes from the most recent record of all, not from the date in
            // the picker. The window starts the day after that record.
            this.dtInventory = m_DataLayer.getQueryResult("", "select top 1 * from ixnetec_inventory_daily order by checked_id desc");

            string strDate;
            string strStartDate;
            // For example, a last record on the 5th gives a start date of the 6th. AddDays(1) also
            // rolls across month and year ends.
            if (dtInventory.Rows.Count > 0)
            {
                strDate = dtInventory.Rows[0]["checked_no"].ToString().Trim();
                DateTime dtemp = Convert.ToDateTime(strDate);
                dtemp = dtemp.AddDays(1);
                strStartDate = dtemp.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            else
            {
                strDate = "";
                // With no close record yet, the first close starts on this fixed date.
                strStartDate = "2010-10-28";
            }
            // The dialog gets the same dtCompany and dtTray that this form's combos use, including
            // their added 全部, 合计 and 总计 rows. strStartDate is passed for two of the arguments.
            frmDailyCheck frmDC = new frmDailyCheck(this.m_DataLayer, this.dtCompany, this.dtTray, strDate, strStartDate, strStartDate);
            if (frmDC.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the dialog returns OK. A cancelled close leaves the grid as it
                // was.
                this.subRefreshData();
            }
        }

        private void tbtnExport_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end whether or not any rows were exported. An empty
            // grid opens no workbook.
            this.Cursor = Cursors.WaitCursor;
            if (this.dgvMain.Rows.Count > 0)
            {
                // Excel is started through interop and made visible, so the user sees the sheet as
                // it fills.
                Excel.Application xlApp = new Excel.ApplicationClass();
                xlApp.Visible = true;
                Excel.Workbooks workbooks = xlApp.Workbooks;
                Excel._Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets sheets = workbook.Worksheets;
                Excel._Worksheet worksheet = (Excel._Worksheet)sheets[1];
                // The report title goes in cell F2. The header row is row 5, set by iTitleRow
                // below.
                Excel.Range range = worksheet.get_Range("F2", "F2");
                range.Value2 = "库存日结表";
                range.Font.Size = 16; //字号
                range.Font.Bold = true;
                int iColumnCount = this.dgvMain.Columns.Count;
                range = null;
                int iTitleRow = 5;
                int iVisibleColumn = 0;
                int i = 0;

                // The first pass counts the visible columns so the title and data arrays match the
                // width written to the sheet.
                for (i = 0; i < iColumnCount; i++)
                {
                    if (this.dgvMain.Columns[i].Visible)
                    {
                        iVisibleColumn++;
                    }
                }
                // oData is reused for every grid row and overwritten cell by cell, so each sheet
                // row gets only its own grid row's values.
                object[] oData = new object[iVisibleColumn];
                object[] oTitle = new object[iVisibleColumn];
                iVisibleColumn = 0;

                for (i = 0; i < iColumnCount; i++)
                {
                    if (this.dgvMain.Columns[i].Visible)
                    {
                        oTitle[iVisibleColumn] = this.dgvMain.Columns[i].HeaderText.Trim();
                        iVisibleColumn++;
                    }
                }

                string strBeginColumn = "A";
                // The row range is fixed at columns A through M, 13 cells. With the three
                // designer-hidden columns out of the 16, there are 13 visible columns, so this
                // matches the arrays as long as column visibility stays as designed.
                string strEndColumn = "M";

                range = worksheet.get_Range(strBeginColumn + iTitleRow.ToString().Trim(), strEndColumn + iTitleRow.ToString().Trim());
                range.Font.Size = 10;
                // A one-dimensional object array assigned to Value2 fills a single-row range from
                // left to right, so oTitle[0] lands in column A.
                range.Value2 = oTitle;
                range.Font.Bold = true;
                range.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Borders.LineStyle = 1;
                for (int m = 0; m < this.dgvMain.Rows.Count; m++)
                {
                    // Data starts on row 6, the row below the header on row 5, and each grid row
                    // takes one sheet row.
                    iTitleRow++;
                    iVisibleColumn = 0;
                    for (i = 0; i < iColumnCount; i++)
                    {
                        if (this.dgvMain.Columns[i].Visible)
                        {
                            // FormattedValue is used so the combo columns export display names
                            // such as 合计 rather than codes like "##".
                            oData[iVisibleColumn] = this.dgvMain.Rows[m].Cells[i].FormattedValue.ToString().Trim();
                            iVisibleColumn++;
                        }
                    }
                    range = worksheet.get_Range(strBeginColumn + iTitleRow.ToString().Trim(), strEndColumn + iTitleRow.ToString().Trim());
                    range.Font.Size = 9; //字号
                    // Each grid row is written in one call to its own sheet row, so a grid of n
                    // rows fills rows 6 through 5 + n.
                    range.Value2 = oData;
                    range.Font.Bold = false;
                    range.Borders.LineStyle = 1;
                }
            }

            // The cursor is restored after the last row is written. Excel stays open for the user
            // to save or close.
            this.Cursor = Cursors.Default;

        }






    }
}
