namespace IXNETEC
{
    partial class frmInList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInList));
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
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.txtOutID = new System.Windows.Forms.TextBox();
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
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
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
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbQuery.SuspendLayout();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.btnSelectTarget);
            this.grpbQuery.Controls.Add(this.txtOutID);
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
            this.grpbQuery.Location = new System.Drawing.Point(6, 31);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(1000, 45);
            this.grpbQuery.TabIndex = 566;
            this.grpbQuery.TabStop = false;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.Location = new System.Drawing.Point(663, 17);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(23, 18);
            this.btnSelectTarget.TabIndex = 820;
            this.btnSelectTarget.Text = ">";
            this.btnSelectTarget.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Visible = false;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // txtOutID
            // 
            this.txtOutID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutID.Location = new System.Drawing.Point(909, 15);
            this.txtOutID.MaxLength = 12;
            this.txtOutID.Name = "txtOutID";
            this.txtOutID.Size = new System.Drawing.Size(82, 21);
            this.txtOutID.TabIndex = 760;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(853, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 653;
            this.label1.Text = "出库单号";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(754, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(91, 20);
            this.cmbStatus.TabIndex = 652;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(698, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 651;
            this.label6.Text = "当前状态";
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.FormattingEnabled = true;
            this.cmbSourceType.Location = new System.Drawing.Point(392, 16);
            this.cmbSourceType.Name = "cmbSourceType";
            this.cmbSourceType.Size = new System.Drawing.Size(74, 20);
            this.cmbSourceType.TabIndex = 650;
            this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(324, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 649;
            this.label3.Text = "发货方类型";
            // 
            // cmbSource
            // 
            this.cmbSource.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(547, 16);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(141, 20);
            this.cmbSource.TabIndex = 646;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(479, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "发货方名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(183, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 222;
            this.label7.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(205, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(70, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Location = new System.Drawing.Point(7, 18);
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
            this.tstpMain.Size = new System.Drawing.Size(1010, 30);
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
            // tbtnAdd
            // 
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(79, 27);
            this.tbtnAdd.Text = "(&S)新增  ";
            this.tbtnAdd.Visible = false;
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
            // tbtnDelete
            // 
            this.tbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelete.Image")));
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(67, 27);
            this.tbtnDelete.Text = "(&D)删除";
            this.tbtnDelete.Visible = false;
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
            this.dgvcQty,
            this.dgvcSendQty,
            this.dgvcTarget,
            this.dgvcTargetName,
            this.dgvcStatus,
            this.dgvcReturnQty,
            this.dgvcReturn,
            this.dgvcVehicleNo,
            this.dgvcDriverName});
            this.dgvMain.Location = new System.Drawing.Point(4, 83);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1004, 486);
            this.dgvMain.TabIndex = 567;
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
            this.dgvcOperatedDate.Width = 90;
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
            this.dgvcSendReturn.HeaderText = "dgvcSendReturn";
            this.dgvcSendReturn.Name = "dgvcSendReturn";
            this.dgvcSendReturn.ReadOnly = true;
            this.dgvcSendReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSendReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSendReturn.Visible = false;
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
            // dgvcSendQty
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcSendQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSendQty.HeaderText = "发货数量";
            this.dgvcSendQty.Name = "dgvcSendQty";
            this.dgvcSendQty.ReadOnly = true;
            this.dgvcSendQty.Width = 70;
            // 
            // dgvcTarget
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTarget.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTarget.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTarget.HeaderText = "收货方类型";
            this.dgvcTarget.Name = "dgvcTarget";
            this.dgvcTarget.ReadOnly = true;
            this.dgvcTarget.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTarget.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTarget.Width = 80;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcStatus.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "当前状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcReturnQty
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcReturnQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcReturnQty.HeaderText = "返还数量";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.ReadOnly = true;
            this.dgvcReturnQty.Width = 70;
            // 
            // dgvcReturn
            // 
            this.dgvcReturn.HeaderText = "返还收货方";
            this.dgvcReturn.Name = "dgvcReturn";
            this.dgvcReturn.ReadOnly = true;
            this.dgvcReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcReturn.Width = 110;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 80;
            // 
            // dgvcDriverName
            // 
            this.dgvcDriverName.HeaderText = "司机姓名";
            this.dgvcDriverName.Name = "dgvcDriverName";
            this.dgvcDriverName.ReadOnly = true;
            this.dgvcDriverName.Width = 80;
            // 
            // frmInList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 571);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Name = "frmInList";
            this.Text = "内部中转入库列表";
            this.Load += new System.EventHandler(this.frmInList_Load);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtOutID;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button btnSelectTarget;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOperatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemp_no;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcSourceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeqNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcSendReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSendQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTargetName;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReturnQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDriverName;
    }
}
