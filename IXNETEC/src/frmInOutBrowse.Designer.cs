namespace IXNETEC
{
    partial class frmInOutBrowse
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtLastQty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.DataGridView dgvIn;

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpIn;
        private System.Windows.Forms.TabPage tpOut;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TabPage tpPurchase;
        private System.Windows.Forms.TabPage tpConsume;
        public System.Windows.Forms.TextBox txtBadQty;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtGoodQty;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtActualQty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInReceivedQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcInSourceType;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcInSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInConfirmedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInRemark;
        private System.Windows.Forms.DataGridView dgvOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutReceivedQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcOutTargetType;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcOutTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutConfirmedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutRemark;
        private System.Windows.Forms.DataGridView dgvPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPurchaseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPurchaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPurchaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPurchaseRemark;
        private System.Windows.Forms.DataGridView dgvConsume;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsumeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsumeDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcConsumeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsumeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnitFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalFee;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcConsumeMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsumeConfirmedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsumeRemark;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInOutBrowse));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.txtBadQty = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGoodQty = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtActualQty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLastQty = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvIn = new System.Windows.Forms.DataGridView();
            this.dgvcInID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInReceivedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInSourceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcInSource = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcInConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpIn = new System.Windows.Forms.TabPage();
            this.tpPurchase = new System.Windows.Forms.TabPage();
            this.dgvPurchase = new System.Windows.Forms.DataGridView();
            this.dgvcPurchaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPurchaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPurchaseRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpOut = new System.Windows.Forms.TabPage();
            this.dgvOut = new System.Windows.Forms.DataGridView();
            this.dgvcOutID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOutDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOutQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOutReceivedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOutTargetType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcOutTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcOutConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOutRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpConsume = new System.Windows.Forms.TabPage();
            this.dgvConsume = new System.Windows.Forms.DataGridView();
            this.dgvcConsumeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConsumeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConsumeType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcConsumeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConsumeMethod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcConsumeConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConsumeRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIn)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tpIn.SuspendLayout();
            this.tpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.tpOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).BeginInit();
            this.tpConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsume)).BeginInit();
            this.tstpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.txtBadQty);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.txtGoodQty);
            this.grpbQuery.Controls.Add(this.label5);
            this.grpbQuery.Controls.Add(this.txtActualQty);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.txtLastQty);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbModel);
            this.grpbQuery.Controls.Add(this.label6);
            this.grpbQuery.Controls.Add(this.cmbType);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Location = new System.Drawing.Point(3, 35);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(921, 46);
            this.grpbQuery.TabIndex = 575;
            this.grpbQuery.TabStop = false;
            // 
            // txtBadQty
            // 
            this.txtBadQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBadQty.Location = new System.Drawing.Point(858, 17);
            this.txtBadQty.MaxLength = 12;
            this.txtBadQty.Name = "txtBadQty";
            this.txtBadQty.ReadOnly = true;
            this.txtBadQty.Size = new System.Drawing.Size(55, 21);
            this.txtBadQty.TabIndex = 766;
            this.txtBadQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(815, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 765;
            this.label7.Text = "非良品";
            // 
            // txtGoodQty
            // 
            this.txtGoodQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtGoodQty.Location = new System.Drawing.Point(751, 17);
            this.txtGoodQty.MaxLength = 12;
            this.txtGoodQty.Name = "txtGoodQty";
            this.txtGoodQty.ReadOnly = true;
            this.txtGoodQty.Size = new System.Drawing.Size(55, 21);
            this.txtGoodQty.TabIndex = 764;
            this.txtGoodQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(721, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 763;
            this.label5.Text = "良品";
            // 
            // txtActualQty
            // 
            this.txtActualQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtActualQty.Location = new System.Drawing.Point(656, 17);
            this.txtActualQty.MaxLength = 12;
            this.txtActualQty.Name = "txtActualQty";
            this.txtActualQty.ReadOnly = true;
            this.txtActualQty.Size = new System.Drawing.Size(55, 21);
            this.txtActualQty.TabIndex = 762;
            this.txtActualQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(602, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 761;
            this.label4.Text = "实际库存";
            // 
            // txtLastQty
            // 
            this.txtLastQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLastQty.Location = new System.Drawing.Point(539, 17);
            this.txtLastQty.MaxLength = 12;
            this.txtLastQty.Name = "txtLastQty";
            this.txtLastQty.ReadOnly = true;
            this.txtLastQty.Size = new System.Drawing.Size(55, 21);
            this.txtLastQty.TabIndex = 760;
            this.txtLastQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(485, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 653;
            this.label1.Text = "上期盘存";
            // 
            // cmbModel
            // 
            this.cmbModel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.Enabled = false;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(358, 17);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(121, 20);
            this.cmbModel.TabIndex = 652;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(301, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 651;
            this.label6.Text = "卡板型号";
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(42, 17);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(72, 20);
            this.cmbType.TabIndex = 650;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 649;
            this.label3.Text = "类型";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbCompany.Enabled = false;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(178, 17);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(116, 20);
            this.cmbCompany.TabIndex = 646;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "公司名称";
            // 
            // dgvIn
            // 
            this.dgvIn.AllowUserToAddRows = false;
            this.dgvIn.AllowUserToDeleteRows = false;
            this.dgvIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIn.ColumnHeadersHeight = 22;
            this.dgvIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcInID,
            this.dgvcInDate,
            this.dgvcInQty,
            this.dgvcInReceivedQty,
            this.dgvcInSourceType,
            this.dgvcInSource,
            this.dgvcInConfirmedBy,
            this.dgvcInRemark});
            this.dgvIn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvIn.Location = new System.Drawing.Point(0, 3);
            this.dgvIn.Name = "dgvIn";
            this.dgvIn.RowHeadersVisible = false;
            this.dgvIn.RowTemplate.Height = 23;
            this.dgvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIn.Size = new System.Drawing.Size(911, 455);
            this.dgvIn.TabIndex = 567;
            // 
            // dgvcInID
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInID.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcInID.HeaderText = "出库单号";
            this.dgvcInID.Name = "dgvcInID";
            this.dgvcInID.ReadOnly = true;
            // 
            // dgvcInDate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcInDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcInDate.HeaderText = "操作日期";
            this.dgvcInDate.Name = "dgvcInDate";
            this.dgvcInDate.ReadOnly = true;
            // 
            // dgvcInQty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcInQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcInQty.HeaderText = "发货数量";
            this.dgvcInQty.Name = "dgvcInQty";
            this.dgvcInQty.ReadOnly = true;
            this.dgvcInQty.Width = 90;
            // 
            // dgvcInReceivedQty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcInReceivedQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcInReceivedQty.HeaderText = "实收数量";
            this.dgvcInReceivedQty.Name = "dgvcInReceivedQty";
            this.dgvcInReceivedQty.ReadOnly = true;
            this.dgvcInReceivedQty.Width = 90;
            // 
            // dgvcInSourceType
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcInSourceType.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcInSourceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInSourceType.HeaderText = "发货方类型";
            this.dgvcInSourceType.Name = "dgvcInSourceType";
            this.dgvcInSourceType.ReadOnly = true;
            this.dgvcInSourceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInSourceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcInSourceType.Width = 80;
            // 
            // dgvcInSource
            // 
            this.dgvcInSource.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInSource.HeaderText = "发货方名称";
            this.dgvcInSource.Name = "dgvcInSource";
            this.dgvcInSource.ReadOnly = true;
            this.dgvcInSource.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcInSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcInSource.Width = 160;
            // 
            // dgvcInConfirmedBy
            // 
            this.dgvcInConfirmedBy.HeaderText = "收货确认人";
            this.dgvcInConfirmedBy.Name = "dgvcInConfirmedBy";
            this.dgvcInConfirmedBy.ReadOnly = true;
            // 
            // dgvcInRemark
            // 
            this.dgvcInRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcInRemark.HeaderText = "备注";
            this.dgvcInRemark.Name = "dgvcInRemark";
            this.dgvcInRemark.ReadOnly = true;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpIn);
            this.tcMain.Controls.Add(this.tpPurchase);
            this.tcMain.Controls.Add(this.tpOut);
            this.tcMain.Controls.Add(this.tpConsume);
            this.tcMain.Location = new System.Drawing.Point(3, 87);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(921, 484);
            this.tcMain.TabIndex = 576;
            // 
            // tpIn
            // 
            this.tpIn.BackColor = System.Drawing.Color.CadetBlue;
            this.tpIn.Controls.Add(this.dgvIn);
            this.tpIn.Location = new System.Drawing.Point(4, 21);
            this.tpIn.Name = "tpIn";
            this.tpIn.Padding = new System.Windows.Forms.Padding(3);
            this.tpIn.Size = new System.Drawing.Size(913, 459);
            this.tpIn.TabIndex = 0;
            this.tpIn.Text = "入库";
            this.tpIn.UseVisualStyleBackColor = true;
            // 
            // tpPurchase
            // 
            this.tpPurchase.BackColor = System.Drawing.Color.CadetBlue;
            this.tpPurchase.Controls.Add(this.dgvPurchase);
            this.tpPurchase.Location = new System.Drawing.Point(4, 21);
            this.tpPurchase.Name = "tpPurchase";
            this.tpPurchase.Size = new System.Drawing.Size(913, 459);
            this.tpPurchase.TabIndex = 2;
            this.tpPurchase.Text = "购入";
            this.tpPurchase.UseVisualStyleBackColor = true;
            // 
            // dgvPurchase
            // 
            this.dgvPurchase.AllowUserToAddRows = false;
            this.dgvPurchase.AllowUserToDeleteRows = false;
            this.dgvPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurchase.ColumnHeadersHeight = 22;
            this.dgvPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPurchaseID,
            this.dgvcPurchaseDate,
            this.dgvcPurchaseQty,
            this.dgvcUnitPrice,
            this.dgvcTotalPrice,
            this.dgvcConfirmedBy,
            this.dgvcPurchaseRemark});
            this.dgvPurchase.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvPurchase.Location = new System.Drawing.Point(0, 3);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.RowHeadersVisible = false;
            this.dgvPurchase.RowTemplate.Height = 23;
            this.dgvPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase.Size = new System.Drawing.Size(911, 455);
            this.dgvPurchase.TabIndex = 568;
            // 
            // dgvcPurchaseID
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcPurchaseID.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcPurchaseID.HeaderText = "流水号";
            this.dgvcPurchaseID.Name = "dgvcPurchaseID";
            this.dgvcPurchaseID.ReadOnly = true;
            this.dgvcPurchaseID.Width = 60;
            // 
            // dgvcPurchaseDate
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPurchaseDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcPurchaseDate.HeaderText = "购买日期";
            this.dgvcPurchaseDate.Name = "dgvcPurchaseDate";
            this.dgvcPurchaseDate.ReadOnly = true;
            this.dgvcPurchaseDate.Width = 110;
            // 
            // dgvcPurchaseQty
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPurchaseQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPurchaseQty.HeaderText = "购买数量";
            this.dgvcPurchaseQty.Name = "dgvcPurchaseQty";
            this.dgvcPurchaseQty.ReadOnly = true;
            this.dgvcPurchaseQty.Width = 90;
            // 
            // dgvcUnitPrice
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcUnitPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcUnitPrice.HeaderText = "单价";
            this.dgvcUnitPrice.Name = "dgvcUnitPrice";
            this.dgvcUnitPrice.ReadOnly = true;
            // 
            // dgvcTotalPrice
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcTotalPrice.HeaderText = "总价";
            this.dgvcTotalPrice.Name = "dgvcTotalPrice";
            this.dgvcTotalPrice.ReadOnly = true;
            // 
            // dgvcConfirmedBy
            // 
            this.dgvcConfirmedBy.HeaderText = "确认人";
            this.dgvcConfirmedBy.Name = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.ReadOnly = true;
            // 
            // dgvcPurchaseRemark
            // 
            this.dgvcPurchaseRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcPurchaseRemark.HeaderText = "备注";
            this.dgvcPurchaseRemark.Name = "dgvcPurchaseRemark";
            this.dgvcPurchaseRemark.ReadOnly = true;
            // 
            // tpOut
            // 
            this.tpOut.BackColor = System.Drawing.Color.Thistle;
            this.tpOut.Controls.Add(this.dgvOut);
            this.tpOut.Location = new System.Drawing.Point(4, 21);
            this.tpOut.Name = "tpOut";
            this.tpOut.Padding = new System.Windows.Forms.Padding(3);
            this.tpOut.Size = new System.Drawing.Size(913, 459);
            this.tpOut.TabIndex = 1;
            this.tpOut.Text = "出库";
            this.tpOut.UseVisualStyleBackColor = true;
            // 
            // dgvOut
            // 
            this.dgvOut.AllowUserToAddRows = false;
            this.dgvOut.AllowUserToDeleteRows = false;
            this.dgvOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvOut.ColumnHeadersHeight = 22;
            this.dgvOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcOutID,
            this.dgvcOutDate,
            this.dgvcOutQty,
            this.dgvcOutReceivedQty,
            this.dgvcOutTargetType,
            this.dgvcOutTarget,
            this.dgvcOutConfirmedBy,
            this.dgvcOutRemark});
            this.dgvOut.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvOut.Location = new System.Drawing.Point(0, 3);
            this.dgvOut.Name = "dgvOut";
            this.dgvOut.RowHeadersVisible = false;
            this.dgvOut.RowTemplate.Height = 23;
            this.dgvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOut.Size = new System.Drawing.Size(911, 455);
            this.dgvOut.TabIndex = 682;
            // 
            // dgvcOutID
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcOutID.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcOutID.HeaderText = "出库单号";
            this.dgvcOutID.Name = "dgvcOutID";
            this.dgvcOutID.ReadOnly = true;
            // 
            // dgvcOutDate
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOutDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcOutDate.HeaderText = "操作日期";
            this.dgvcOutDate.Name = "dgvcOutDate";
            this.dgvcOutDate.ReadOnly = true;
            // 
            // dgvcOutQty
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOutQty.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcOutQty.HeaderText = "发货数量";
            this.dgvcOutQty.Name = "dgvcOutQty";
            this.dgvcOutQty.ReadOnly = true;
            this.dgvcOutQty.Width = 90;
            // 
            // dgvcOutReceivedQty
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOutReceivedQty.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcOutReceivedQty.HeaderText = "实收数量";
            this.dgvcOutReceivedQty.Name = "dgvcOutReceivedQty";
            this.dgvcOutReceivedQty.ReadOnly = true;
            this.dgvcOutReceivedQty.Width = 90;
            // 
            // dgvcOutTargetType
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcOutTargetType.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcOutTargetType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcOutTargetType.HeaderText = "收货方类型";
            this.dgvcOutTargetType.Name = "dgvcOutTargetType";
            this.dgvcOutTargetType.ReadOnly = true;
            this.dgvcOutTargetType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcOutTargetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcOutTargetType.Width = 80;
            // 
            // dgvcOutTarget
            // 
            this.dgvcOutTarget.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcOutTarget.HeaderText = "收货方名称";
            this.dgvcOutTarget.Name = "dgvcOutTarget";
            this.dgvcOutTarget.ReadOnly = true;
            this.dgvcOutTarget.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcOutTarget.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcOutTarget.Width = 160;
            // 
            // dgvcOutConfirmedBy
            // 
            this.dgvcOutConfirmedBy.HeaderText = "收货确认人";
            this.dgvcOutConfirmedBy.Name = "dgvcOutConfirmedBy";
            this.dgvcOutConfirmedBy.ReadOnly = true;
            // 
            // dgvcOutRemark
            // 
            this.dgvcOutRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcOutRemark.HeaderText = "备注";
            this.dgvcOutRemark.Name = "dgvcOutRemark";
            this.dgvcOutRemark.ReadOnly = true;
            // 
            // tpConsume
            // 
            this.tpConsume.BackColor = System.Drawing.Color.Thistle;
            this.tpConsume.Controls.Add(this.dgvConsume);
            this.tpConsume.Location = new System.Drawing.Point(4, 21);
            this.tpConsume.Name = "tpConsume";
            this.tpConsume.Size = new System.Drawing.Size(913, 459);
            this.tpConsume.TabIndex = 3;
            this.tpConsume.Text = "报损";
            this.tpConsume.UseVisualStyleBackColor = true;
            // 
            // dgvConsume
            // 
            this.dgvConsume.AllowUserToAddRows = false;
            this.dgvConsume.AllowUserToDeleteRows = false;
            this.dgvConsume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvConsume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConsume.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvConsume.ColumnHeadersHeight = 22;
            this.dgvConsume.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcConsumeID,
            this.dgvcConsumeDate,
            this.dgvcConsumeType,
            this.dgvcConsumeQty,
            this.dgvcUnitFee,
            this.dgvcTotalFee,
            this.dgvcConsumeMethod,
            this.dgvcConsumeConfirmedBy,
            this.dgvcConsumeRemark});
            this.dgvConsume.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvConsume.Location = new System.Drawing.Point(0, 3);
            this.dgvConsume.Name = "dgvConsume";
            this.dgvConsume.RowHeadersVisible = false;
            this.dgvConsume.RowTemplate.Height = 23;
            this.dgvConsume.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsume.Size = new System.Drawing.Size(911, 455);
            this.dgvConsume.TabIndex = 569;
            // 
            // dgvcConsumeID
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcConsumeID.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcConsumeID.HeaderText = "流水号";
            this.dgvcConsumeID.Name = "dgvcConsumeID";
            this.dgvcConsumeID.ReadOnly = true;
            this.dgvcConsumeID.Width = 60;
            // 
            // dgvcConsumeDate
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcConsumeDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcConsumeDate.HeaderText = "报损日期";
            this.dgvcConsumeDate.Name = "dgvcConsumeDate";
            this.dgvcConsumeDate.ReadOnly = true;
            // 
            // dgvcConsumeType
            // 
            this.dgvcConsumeType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcConsumeType.HeaderText = "报损类型";
            this.dgvcConsumeType.Name = "dgvcConsumeType";
            this.dgvcConsumeType.ReadOnly = true;
            this.dgvcConsumeType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcConsumeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcConsumeType.Width = 80;
            // 
            // dgvcConsumeQty
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcConsumeQty.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcConsumeQty.HeaderText = "报损数量";
            this.dgvcConsumeQty.Name = "dgvcConsumeQty";
            this.dgvcConsumeQty.ReadOnly = true;
            this.dgvcConsumeQty.Width = 80;
            // 
            // dgvcUnitFee
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcUnitFee.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcUnitFee.HeaderText = "赔偿单价";
            this.dgvcUnitFee.Name = "dgvcUnitFee";
            this.dgvcUnitFee.ReadOnly = true;
            this.dgvcUnitFee.Width = 80;
            // 
            // dgvcTotalFee
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalFee.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcTotalFee.HeaderText = "赔偿金额";
            this.dgvcTotalFee.Name = "dgvcTotalFee";
            this.dgvcTotalFee.ReadOnly = true;
            this.dgvcTotalFee.Width = 80;
            // 
            // dgvcConsumeMethod
            // 
            this.dgvcConsumeMethod.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcConsumeMethod.HeaderText = "处理方式";
            this.dgvcConsumeMethod.Name = "dgvcConsumeMethod";
            this.dgvcConsumeMethod.ReadOnly = true;
            this.dgvcConsumeMethod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcConsumeMethod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcConsumeMethod.Width = 80;
            // 
            // dgvcConsumeConfirmedBy
            // 
            this.dgvcConsumeConfirmedBy.HeaderText = "确认人";
            this.dgvcConsumeConfirmedBy.Name = "dgvcConsumeConfirmedBy";
            this.dgvcConsumeConfirmedBy.ReadOnly = true;
            this.dgvcConsumeConfirmedBy.Width = 80;
            // 
            // dgvcConsumeRemark
            // 
            this.dgvcConsumeRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcConsumeRemark.HeaderText = "备注";
            this.dgvcConsumeRemark.Name = "dgvcConsumeRemark";
            this.dgvcConsumeRemark.ReadOnly = true;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnExport,
            this.toolStripSeparator4,
            this.tbtnView,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(926, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 574;
            this.tstpMain.Text = "          ";
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnView
            // 
            this.tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            this.tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Size = new System.Drawing.Size(67, 27);
            this.tbtnView.Text = "(&V)查看";
            this.tbtnView.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator3.Visible = false;
            // 
            // frmInOutBrowse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 573);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.tstpMain);
            this.MaximizeBox = false;
            this.Name = "frmInOutBrowse";
            this.Text = "出入库相关记录";
            this.Load += new System.EventHandler(this.frmInOutBrowse_Load);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIn)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tpIn.ResumeLayout(false);
            this.tpPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.tpOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).EndInit();
            this.tpConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsume)).EndInit();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
