namespace IXNETEC
{
    partial class frmInventoryQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryQuery));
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
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnLook = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.txtCheckedNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcLastInventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayInGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayInBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayOutGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayOutBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActualGood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActualBad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcView = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvCompany = new System.Windows.Forms.DataGridView();
            this.dgvcCompany_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompany_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodaySend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTodayReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOutting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tstpMain.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tbcMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompany)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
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
            // tbtnView
            // 
            this.tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            this.tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Size = new System.Drawing.Size(67, 27);
            this.tbtnView.Text = "(&V)盘点";
            this.tbtnView.Visible = false;
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelete.Image")));
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(67, 27);
            this.tbtnDelete.Text = "(&P)打印";
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnLook,
            this.toolStripSeparator2,
            this.tbtnView,
            this.tbtnExport,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(767, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 654;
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
            // tbtnLook
            // 
            this.tbtnLook.Image = ((System.Drawing.Image)(resources.GetObject("tbtnLook.Image")));
            this.tbtnLook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnLook.Name = "tbtnLook";
            this.tbtnLook.Size = new System.Drawing.Size(67, 27);
            this.tbtnLook.Text = "(&L)查看";
            this.tbtnLook.Click += new System.EventHandler(this.tbtnLook_Click);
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
            this.toolStripSeparator1.Visible = false;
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
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.txtCheckedNo);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.cmbModel);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Controls.Add(this.cmbType);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Location = new System.Drawing.Point(5, 29);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(759, 45);
            this.grpbQuery.TabIndex = 655;
            this.grpbQuery.TabStop = false;
            // 
            // txtCheckedNo
            // 
            this.txtCheckedNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckedNo.Location = new System.Drawing.Point(638, 16);
            this.txtCheckedNo.MaxLength = 50;
            this.txtCheckedNo.Name = "txtCheckedNo";
            this.txtCheckedNo.ReadOnly = true;
            this.txtCheckedNo.Size = new System.Drawing.Size(95, 21);
            this.txtCheckedNo.TabIndex = 795;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(553, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 789;
            this.label1.Text = "上次日结期号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(359, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 786;
            this.label4.Text = "规格型号";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(417, 16);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(134, 20);
            this.cmbModel.TabIndex = 785;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(147, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 784;
            this.label3.Text = "单位名称";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.Enabled = false;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(204, 16);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(134, 20);
            this.cmbCompany.TabIndex = 782;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(42, 16);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(87, 20);
            this.cmbType.TabIndex = 776;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 777;
            this.label2.Text = "类型";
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
            this.dgvcModel,
            this.dgvcCompany,
            this.dgvcLastInventory,
            this.dgvcLastGood,
            this.dgvcLastBad,
            this.dgvcTodayIn,
            this.dgvcTodayInGood,
            this.dgvcTodayInBad,
            this.dgvcTodayOut,
            this.dgvcTodayOutGood,
            this.dgvcTodayOutBad,
            this.dgvcTotal,
            this.dgvcTotalGood,
            this.dgvcTotalBad,
            this.dgvcActualGood,
            this.dgvcActualBad,
            this.dgvcView});
            this.dgvMain.Location = new System.Drawing.Point(2, 3);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(749, 340);
            this.dgvMain.TabIndex = 658;
            // 
            // dgvcModel
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcModel.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcCompany
            // 
            this.dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompany.HeaderText = "单位名称";
            this.dgvcCompany.Name = "dgvcCompany";
            this.dgvcCompany.ReadOnly = true;
            this.dgvcCompany.Visible = false;
            this.dgvcCompany.Width = 110;
            // 
            // dgvcLastInventory
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dgvcLastInventory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcLastInventory.HeaderText = "上期结存";
            this.dgvcLastInventory.Name = "dgvcLastInventory";
            this.dgvcLastInventory.Width = 80;
            // 
            // dgvcLastGood
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvcLastGood.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcLastGood.HeaderText = "上期良品";
            this.dgvcLastGood.Name = "dgvcLastGood";
            this.dgvcLastGood.ReadOnly = true;
            this.dgvcLastGood.Visible = false;
            this.dgvcLastGood.Width = 70;
            // 
            // dgvcLastBad
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvcLastBad.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcLastBad.HeaderText = "上期破损";
            this.dgvcLastBad.Name = "dgvcLastBad";
            this.dgvcLastBad.ReadOnly = true;
            this.dgvcLastBad.Visible = false;
            this.dgvcLastBad.Width = 70;
            // 
            // dgvcTodayIn
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dgvcTodayIn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTodayIn.HeaderText = "本期入库";
            this.dgvcTodayIn.Name = "dgvcTodayIn";
            this.dgvcTodayIn.ReadOnly = true;
            this.dgvcTodayIn.Width = 80;
            // 
            // dgvcTodayInGood
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvcTodayInGood.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcTodayInGood.HeaderText = "入库良品";
            this.dgvcTodayInGood.Name = "dgvcTodayInGood";
            this.dgvcTodayInGood.ReadOnly = true;
            this.dgvcTodayInGood.Width = 70;
            // 
            // dgvcTodayInBad
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvcTodayInBad.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTodayInBad.HeaderText = "入库破损";
            this.dgvcTodayInBad.Name = "dgvcTodayInBad";
            this.dgvcTodayInBad.ReadOnly = true;
            this.dgvcTodayInBad.Width = 70;
            // 
            // dgvcTodayOut
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dgvcTodayOut.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTodayOut.HeaderText = "本期出库";
            this.dgvcTodayOut.Name = "dgvcTodayOut";
            this.dgvcTodayOut.ReadOnly = true;
            this.dgvcTodayOut.Width = 80;
            // 
            // dgvcTodayOutGood
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            this.dgvcTodayOutGood.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcTodayOutGood.HeaderText = "出库良品";
            this.dgvcTodayOutGood.Name = "dgvcTodayOutGood";
            this.dgvcTodayOutGood.ReadOnly = true;
            this.dgvcTodayOutGood.Width = 70;
            // 
            // dgvcTodayOutBad
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.dgvcTodayOutBad.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTodayOutBad.HeaderText = "出库破损";
            this.dgvcTodayOutBad.Name = "dgvcTodayOutBad";
            this.dgvcTodayOutBad.ReadOnly = true;
            this.dgvcTodayOutBad.Width = 80;
            // 
            // dgvcTotal
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcTotal.HeaderText = "本期结存";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.Width = 80;
            // 
            // dgvcTotalGood
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FloralWhite;
            this.dgvcTotalGood.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcTotalGood.HeaderText = "历史入库";
            this.dgvcTotalGood.Name = "dgvcTotalGood";
            this.dgvcTotalGood.ReadOnly = true;
            this.dgvcTotalGood.Width = 70;
            // 
            // dgvcTotalBad
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FloralWhite;
            this.dgvcTotalBad.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcTotalBad.HeaderText = "历史出库";
            this.dgvcTotalBad.Name = "dgvcTotalBad";
            this.dgvcTotalBad.ReadOnly = true;
            this.dgvcTotalBad.Width = 70;
            // 
            // dgvcActualGood
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.MistyRose;
            this.dgvcActualGood.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcActualGood.HeaderText = "历史结存";
            this.dgvcActualGood.Name = "dgvcActualGood";
            this.dgvcActualGood.ReadOnly = true;
            this.dgvcActualGood.Width = 70;
            // 
            // dgvcActualBad
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.MistyRose;
            this.dgvcActualBad.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcActualBad.HeaderText = "实际破损";
            this.dgvcActualBad.Name = "dgvcActualBad";
            this.dgvcActualBad.ReadOnly = true;
            this.dgvcActualBad.Visible = false;
            this.dgvcActualBad.Width = 70;
            // 
            // dgvcView
            // 
            this.dgvcView.HeaderText = "查看本期明细";
            this.dgvcView.Name = "dgvcView";
            this.dgvcView.ReadOnly = true;
            this.dgvcView.Visible = false;
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tabPage1);
            this.tbcMain.Controls.Add(this.tabPage2);
            this.tbcMain.Location = new System.Drawing.Point(4, 80);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(762, 369);
            this.tbcMain.TabIndex = 659;
            this.tbcMain.SelectedIndexChanged += new System.EventHandler(this.tbcMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvCompany);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(754, 344);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "按收发货单位";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvCompany
            // 
            this.dgvCompany.AllowUserToAddRows = false;
            this.dgvCompany.AllowUserToDeleteRows = false;
            this.dgvCompany.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCompany.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvCompany.ColumnHeadersHeight = 22;
            this.dgvCompany.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCompany_code,
            this.dgvcCompany_name,
            this.dgvcTodaySend,
            this.dgvcTodayReturn,
            this.dgvcSendTotal,
            this.dgvcReturnTotal,
            this.dgvcOutting});
            this.dgvCompany.Location = new System.Drawing.Point(2, 3);
            this.dgvCompany.Name = "dgvCompany";
            this.dgvCompany.RowHeadersVisible = false;
            this.dgvCompany.RowTemplate.Height = 23;
            this.dgvCompany.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompany.Size = new System.Drawing.Size(750, 340);
            this.dgvCompany.TabIndex = 660;
            this.dgvCompany.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompany_CellDoubleClick);
            // 
            // dgvcCompany_code
            // 
            this.dgvcCompany_code.HeaderText = "企业编号";
            this.dgvcCompany_code.Name = "dgvcCompany_code";
            this.dgvcCompany_code.Visible = false;
            // 
            // dgvcCompany_name
            // 
            this.dgvcCompany_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCompany_name.HeaderText = "单位名称";
            this.dgvcCompany_name.Name = "dgvcCompany_name";
            this.dgvcCompany_name.ReadOnly = true;
            this.dgvcCompany_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvcTodaySend
            // 
            this.dgvcTodaySend.HeaderText = "今日出库";
            this.dgvcTodaySend.Name = "dgvcTodaySend";
            // 
            // dgvcTodayReturn
            // 
            this.dgvcTodayReturn.HeaderText = "今日入库";
            this.dgvcTodayReturn.Name = "dgvcTodayReturn";
            // 
            // dgvcSendTotal
            // 
            this.dgvcSendTotal.HeaderText = "出库累计";
            this.dgvcSendTotal.Name = "dgvcSendTotal";
            // 
            // dgvcReturnTotal
            // 
            this.dgvcReturnTotal.HeaderText = "入库累计";
            this.dgvcReturnTotal.Name = "dgvcReturnTotal";
            // 
            // dgvcOutting
            // 
            this.dgvcOutting.HeaderText = "出入库差额";
            this.dgvcOutting.Name = "dgvcOutting";
            this.dgvcOutting.Width = 120;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvMain);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(754, 344);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "按卡板规格";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmInventoryQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 451);
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.grpbQuery);
            this.MaximizeBox = false;
            this.Name = "frmInventoryQuery";
            this.Text = "当前库存查询";
            this.Load += new System.EventHandler(this.frmInventoryQuery_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tbcMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompany)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtCheckedNo;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvCompany;
        private System.Windows.Forms.ToolStripButton tbtnLook;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastBad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayInGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayInBad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayOutGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayOutBad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalBad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcActualGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcActualBad;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompany_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompany_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodaySend;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTodayReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSendTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReturnTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOutting;
    }
}
