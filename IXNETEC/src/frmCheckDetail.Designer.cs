namespace IXNETEC
{
    partial class frmCheckDetail
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckDetail));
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
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBuy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConsume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBookQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSurplus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBrowse = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNextCheckedNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.grpbQuery.SuspendLayout();
            this.tstpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.ColumnHeadersHeight = 22;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCompany,
            this.dgvcModel,
            this.dgvcHistory,
            this.dgvcIn,
            this.dgvcBuy,
            this.dgvcOut,
            this.dgvcConsume,
            this.dgvcBookQty,
            this.dgvcActual,
            this.dgvcGood,
            this.dgvcBad,
            this.dgvcSurplus,
            this.dgvcAdjust,
            this.dgvcAdjustID,
            this.dgvcBrowse});
            this.dgvDetail.Location = new System.Drawing.Point(6, 86);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(981, 482);
            this.dgvDetail.TabIndex = 654;
            this.dgvDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellValueChanged);
            this.dgvDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            this.dgvDetail.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDetail_RowValidating);
            this.dgvDetail.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDetail_CellValidating);
            this.dgvDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            // 
            // dgvcCompany
            // 
            this.dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompany.Frozen = true;
            this.dgvcCompany.HeaderText = "公司名称";
            this.dgvcCompany.Name = "dgvcCompany";
            this.dgvcCompany.ReadOnly = true;
            this.dgvcCompany.Width = 110;
            // 
            // dgvcModel
            // 
            this.dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcModel.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.Frozen = true;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcModel.Width = 116;
            // 
            // dgvcHistory
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dgvcHistory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcHistory.HeaderText = "上期盘存";
            this.dgvcHistory.Name = "dgvcHistory";
            this.dgvcHistory.ReadOnly = true;
            this.dgvcHistory.Width = 70;
            // 
            // dgvcIn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvcIn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcIn.HeaderText = "本期入库";
            this.dgvcIn.Name = "dgvcIn";
            this.dgvcIn.ReadOnly = true;
            this.dgvcIn.Width = 70;
            // 
            // dgvcBuy
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvcBuy.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcBuy.HeaderText = "本期购入";
            this.dgvcBuy.Name = "dgvcBuy";
            this.dgvcBuy.ReadOnly = true;
            this.dgvcBuy.Width = 70;
            // 
            // dgvcOut
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcOut.HeaderText = "本期出库";
            this.dgvcOut.Name = "dgvcOut";
            this.dgvcOut.ReadOnly = true;
            this.dgvcOut.Width = 70;
            // 
            // dgvcConsume
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcConsume.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcConsume.HeaderText = "本期报损";
            this.dgvcConsume.Name = "dgvcConsume";
            this.dgvcConsume.ReadOnly = true;
            this.dgvcConsume.Width = 70;
            // 
            // dgvcBookQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgvcBookQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcBookQty.HeaderText = "帐面库存";
            this.dgvcBookQty.Name = "dgvcBookQty";
            this.dgvcBookQty.ReadOnly = true;
            this.dgvcBookQty.Width = 70;
            // 
            // dgvcActual
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dgvcActual.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcActual.HeaderText = "实际库存";
            this.dgvcActual.Name = "dgvcActual";
            this.dgvcActual.ReadOnly = true;
            this.dgvcActual.Width = 70;
            // 
            // dgvcGood
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcGood.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcGood.HeaderText = "良品";
            this.dgvcGood.Name = "dgvcGood";
            this.dgvcGood.Width = 60;
            // 
            // dgvcBad
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcBad.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcBad.HeaderText = "非良品";
            this.dgvcBad.Name = "dgvcBad";
            this.dgvcBad.Width = 60;
            // 
            // dgvcSurplus
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSurplus.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcSurplus.HeaderText = "盘点盈亏";
            this.dgvcSurplus.Name = "dgvcSurplus";
            this.dgvcSurplus.ReadOnly = true;
            this.dgvcSurplus.Width = 70;
            // 
            // dgvcAdjust
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcAdjust.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcAdjust.HeaderText = "盈亏处理";
            this.dgvcAdjust.Name = "dgvcAdjust";
            this.dgvcAdjust.ReadOnly = true;
            this.dgvcAdjust.Width = 70;
            // 
            // dgvcAdjustID
            // 
            this.dgvcAdjustID.HeaderText = "盈亏ID";
            this.dgvcAdjustID.Name = "dgvcAdjustID";
            this.dgvcAdjustID.ReadOnly = true;
            this.dgvcAdjustID.Visible = false;
            this.dgvcAdjustID.Width = 60;
            // 
            // dgvcBrowse
            // 
            this.dgvcBrowse.HeaderText = "查看";
            this.dgvcBrowse.Name = "dgvcBrowse";
            this.dgvcBrowse.Width = 80;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.btnSearch);
            this.grpbQuery.Controls.Add(this.txtCompanyName);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.txtNextCheckedNo);
            this.grpbQuery.Controls.Add(this.label5);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.cmbModel);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Controls.Add(this.cmbType);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Location = new System.Drawing.Point(6, 33);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(981, 45);
            this.grpbQuery.TabIndex = 656;
            this.grpbQuery.TabStop = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(932, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 25);
            this.btnSearch.TabIndex = 791;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(65, 16);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(126, 21);
            this.txtCompanyName.TabIndex = 790;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 789;
            this.label1.Text = "酒厂名称";
            // 
            // txtNextCheckedNo
            // 
            this.txtNextCheckedNo.Location = new System.Drawing.Point(278, 16);
            this.txtNextCheckedNo.MaxLength = 50;
            this.txtNextCheckedNo.Name = "txtNextCheckedNo";
            this.txtNextCheckedNo.ReadOnly = true;
            this.txtNextCheckedNo.Size = new System.Drawing.Size(82, 21);
            this.txtNextCheckedNo.TabIndex = 788;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label5.Location = new System.Drawing.Point(217, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 787;
            this.label5.Text = "盘点期号";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(775, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 786;
            this.label4.Text = "卡板";
            // 
            // cmbModel
            // 
            this.cmbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(810, 16);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(116, 20);
            this.cmbModel.TabIndex = 785;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(593, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 784;
            this.label3.Text = "名称";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(628, 16);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(134, 20);
            this.cmbCompany.TabIndex = 782;
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(510, 16);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(77, 20);
            this.cmbType.TabIndex = 776;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(476, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 777;
            this.label2.Text = "类型";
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
            this.tstpMain.Size = new System.Drawing.Size(990, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 657;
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
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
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
            this.tbtnCancel.Click += new System.EventHandler(this.tbtnCancel_Click);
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
            this.tbtnExit.Size = new System.Drawing.Size(73, 27);
            this.tbtnExit.Text = " (&X)返回";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // frmCheckDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 571);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.dgvDetail);
            this.MaximizeBox = false;
            this.Name = "frmCheckDetail";
            this.ShowInTaskbar = false;
            this.Text = "库存盘点";
            this.Load += new System.EventHandler(this.frmCheckDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripButton tbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        public System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNextCheckedNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCompany;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsume;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBookQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcActual;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSurplus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjustID;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcBrowse;

    }
}
