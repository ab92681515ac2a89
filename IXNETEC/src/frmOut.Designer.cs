namespace IXNETEC
{
    partial class frmOut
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendReturn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcOwner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGoodQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBadQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbProfile = new System.Windows.Forms.GroupBox();
            this.dtpOperation = new System.Windows.Forms.DateTimePicker();
            this.btnSelectTransport = new System.Windows.Forms.Button();
            this.txtTransportNo = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSiteTo = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSiteFrom = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDispatchNo = new System.Windows.Forms.TextBox();
            this.btnSelectSource = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.txtInputtedDate = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtInputtedBy = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtFinishConfirmedDate = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtFinishConfirmedBy = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTargetConfirmedBy = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSourceConfirmedDate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSourceConfirmedBy = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTargetConfirmedDate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTempNo = new System.Windows.Forms.TextBox();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.cmbSourceType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbInOutType = new System.Windows.Forms.ComboBox();
            this.cmbVehicleTeam = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOutID = new System.Windows.Forms.TextBox();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.txtVehicleNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbTargetType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblStatus_4 = new System.Windows.Forms.Label();
            this.lblStatus_3 = new System.Windows.Forms.Label();
            this.lblStatus_2 = new System.Windows.Forms.Label();
            this.lblStatus_1 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnReceived = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.grpbProfile.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.dgvcSeqNo,
            this.dgvcSendReturn,
            this.dgvcOwner,
            this.dgvcModel,
            this.dgvcQty,
            this.dgvcReceived,
            this.dgvcGoodQty,
            this.dgvcBadQty,
            this.dgvcCargo,
            this.dgvcAdjustID});
            this.dgvMain.Enabled = false;
            this.dgvMain.Location = new System.Drawing.Point(6, 401);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMain.Size = new System.Drawing.Size(694, 101);
            this.dgvMain.TabIndex = 657;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_RowLeave);
            this.dgvMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvMain_CellValidating);
            this.dgvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            // 
            // dgvcSeqNo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcSeqNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcSeqNo.Frozen = true;
            this.dgvcSeqNo.HeaderText = "系号";
            this.dgvcSeqNo.Name = "dgvcSeqNo";
            this.dgvcSeqNo.ReadOnly = true;
            this.dgvcSeqNo.Width = 40;
            // 
            // dgvcSendReturn
            // 
            this.dgvcSendReturn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSendReturn.HeaderText = "类型";
            this.dgvcSendReturn.Name = "dgvcSendReturn";
            this.dgvcSendReturn.ReadOnly = true;
            this.dgvcSendReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSendReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSendReturn.Visible = false;
            // 
            // dgvcOwner
            // 
            this.dgvcOwner.HeaderText = "所有者";
            this.dgvcOwner.Name = "dgvcOwner";
            this.dgvcOwner.ReadOnly = true;
            this.dgvcOwner.Visible = false;
            // 
            // dgvcModel
            // 
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcModel.Width = 120;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcQty.HeaderText = "出库数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.ReadOnly = true;
            this.dgvcQty.Width = 80;
            // 
            // dgvcReceived
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dgvcReceived.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcReceived.HeaderText = "实收数量";
            this.dgvcReceived.Name = "dgvcReceived";
            this.dgvcReceived.ReadOnly = true;
            this.dgvcReceived.Visible = false;
            this.dgvcReceived.Width = 80;
            // 
            // dgvcGoodQty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcGoodQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcGoodQty.HeaderText = "良品数量";
            this.dgvcGoodQty.Name = "dgvcGoodQty";
            this.dgvcGoodQty.ReadOnly = true;
            this.dgvcGoodQty.Visible = false;
            this.dgvcGoodQty.Width = 80;
            // 
            // dgvcBadQty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcBadQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcBadQty.HeaderText = "破损数量";
            this.dgvcBadQty.Name = "dgvcBadQty";
            this.dgvcBadQty.ReadOnly = true;
            this.dgvcBadQty.Visible = false;
            this.dgvcBadQty.Width = 80;
            // 
            // dgvcCargo
            // 
            this.dgvcCargo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCargo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCargo.HeaderText = "备注说明";
            this.dgvcCargo.Name = "dgvcCargo";
            this.dgvcCargo.ReadOnly = true;
            // 
            // dgvcAdjustID
            // 
            this.dgvcAdjustID.HeaderText = "dgvcAdjustID";
            this.dgvcAdjustID.Name = "dgvcAdjustID";
            this.dgvcAdjustID.ReadOnly = true;
            this.dgvcAdjustID.Visible = false;
            // 
            // grpbProfile
            // 
            this.grpbProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbProfile.Controls.Add(this.dtpOperation);
            this.grpbProfile.Controls.Add(this.btnSelectTransport);
            this.grpbProfile.Controls.Add(this.txtTransportNo);
            this.grpbProfile.Controls.Add(this.txtRemark);
            this.grpbProfile.Controls.Add(this.label28);
            this.grpbProfile.Controls.Add(this.txtSiteTo);
            this.grpbProfile.Controls.Add(this.label27);
            this.grpbProfile.Controls.Add(this.txtSiteFrom);
            this.grpbProfile.Controls.Add(this.label26);
            this.grpbProfile.Controls.Add(this.txtDispatchNo);
            this.grpbProfile.Controls.Add(this.btnSelectSource);
            this.grpbProfile.Controls.Add(this.label25);
            this.grpbProfile.Controls.Add(this.txtInputtedDate);
            this.grpbProfile.Controls.Add(this.label21);
            this.grpbProfile.Controls.Add(this.txtInputtedBy);
            this.grpbProfile.Controls.Add(this.label17);
            this.grpbProfile.Controls.Add(this.txtFinishConfirmedDate);
            this.grpbProfile.Controls.Add(this.label16);
            this.grpbProfile.Controls.Add(this.txtFinishConfirmedBy);
            this.grpbProfile.Controls.Add(this.label15);
            this.grpbProfile.Controls.Add(this.txtTargetConfirmedBy);
            this.grpbProfile.Controls.Add(this.label14);
            this.grpbProfile.Controls.Add(this.txtSourceConfirmedDate);
            this.grpbProfile.Controls.Add(this.label10);
            this.grpbProfile.Controls.Add(this.txtSourceConfirmedBy);
            this.grpbProfile.Controls.Add(this.label9);
            this.grpbProfile.Controls.Add(this.txtTargetConfirmedDate);
            this.grpbProfile.Controls.Add(this.label8);
            this.grpbProfile.Controls.Add(this.cmbStatus);
            this.grpbProfile.Controls.Add(this.label20);
            this.grpbProfile.Controls.Add(this.txtOrderNo);
            this.grpbProfile.Controls.Add(this.label19);
            this.grpbProfile.Controls.Add(this.txtTempNo);
            this.grpbProfile.Controls.Add(this.btnSelectTarget);
            this.grpbProfile.Controls.Add(this.cmbSource);
            this.grpbProfile.Controls.Add(this.cmbSourceType);
            this.grpbProfile.Controls.Add(this.label7);
            this.grpbProfile.Controls.Add(this.label13);
            this.grpbProfile.Controls.Add(this.label4);
            this.grpbProfile.Controls.Add(this.cmbInOutType);
            this.grpbProfile.Controls.Add(this.cmbVehicleTeam);
            this.grpbProfile.Controls.Add(this.label3);
            this.grpbProfile.Controls.Add(this.cmbTarget);
            this.grpbProfile.Controls.Add(this.label2);
            this.grpbProfile.Controls.Add(this.txtOutID);
            this.grpbProfile.Controls.Add(this.txtDriverName);
            this.grpbProfile.Controls.Add(this.txtVehicleNo);
            this.grpbProfile.Controls.Add(this.label6);
            this.grpbProfile.Controls.Add(this.label5);
            this.grpbProfile.Controls.Add(this.cmbTargetType);
            this.grpbProfile.Controls.Add(this.label11);
            this.grpbProfile.Controls.Add(this.label12);
            this.grpbProfile.Controls.Add(this.label1);
            this.grpbProfile.Controls.Add(this.lblCode);
            this.grpbProfile.Controls.Add(this.label18);
            this.grpbProfile.Location = new System.Drawing.Point(6, 43);
            this.grpbProfile.Name = "grpbProfile";
            this.grpbProfile.Size = new System.Drawing.Size(694, 351);
            this.grpbProfile.TabIndex = 656;
            this.grpbProfile.TabStop = false;
            // 
            // dtpOperation
            // 
            this.dtpOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpOperation.CustomFormat = "yyyy年MM月dd日 HH:mm";
            this.dtpOperation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOperation.Location = new System.Drawing.Point(316, 23);
            this.dtpOperation.Name = "dtpOperation";
            this.dtpOperation.Size = new System.Drawing.Size(146, 21);
            this.dtpOperation.TabIndex = 828;
            // 
            // btnSelectTransport
            // 
            this.btnSelectTransport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectTransport.Location = new System.Drawing.Point(193, 140);
            this.btnSelectTransport.Name = "btnSelectTransport";
            this.btnSelectTransport.Size = new System.Drawing.Size(23, 18);
            this.btnSelectTransport.TabIndex = 825;
            this.btnSelectTransport.Text = ">";
            this.btnSelectTransport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectTransport.UseVisualStyleBackColor = true;
            this.btnSelectTransport.Click += new System.EventHandler(this.btnSelectTransport_Click);
            // 
            // txtTransportNo
            // 
            this.txtTransportNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTransportNo.Location = new System.Drawing.Point(91, 138);
            this.txtTransportNo.MaxLength = 50;
            this.txtTransportNo.Name = "txtTransportNo";
            this.txtTransportNo.Size = new System.Drawing.Size(127, 21);
            this.txtTransportNo.TabIndex = 827;
            this.txtTransportNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportNo_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRemark.Location = new System.Drawing.Point(91, 196);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(585, 43);
            this.txtRemark.TabIndex = 826;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(473, 142);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 12);
            this.label28.TabIndex = 824;
            this.label28.Text = "目的地";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteTo
            // 
            this.txtSiteTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSiteTo.Location = new System.Drawing.Point(551, 139);
            this.txtSiteTo.MaxLength = 50;
            this.txtSiteTo.Name = "txtSiteTo";
            this.txtSiteTo.Size = new System.Drawing.Size(127, 21);
            this.txtSiteTo.TabIndex = 823;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Green;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(240, 141);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(75, 12);
            this.label27.TabIndex = 822;
            this.label27.Text = "起运地";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteFrom
            // 
            this.txtSiteFrom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSiteFrom.Location = new System.Drawing.Point(316, 138);
            this.txtSiteFrom.MaxLength = 50;
            this.txtSiteFrom.Name = "txtSiteFrom";
            this.txtSiteFrom.Size = new System.Drawing.Size(127, 21);
            this.txtSiteFrom.TabIndex = 821;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.Green;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(15, 141);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 12);
            this.label26.TabIndex = 820;
            this.label26.Text = "派车单号";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDispatchNo
            // 
            this.txtDispatchNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDispatchNo.Location = new System.Drawing.Point(551, 109);
            this.txtDispatchNo.MaxLength = 50;
            this.txtDispatchNo.Name = "txtDispatchNo";
            this.txtDispatchNo.Size = new System.Drawing.Size(127, 21);
            this.txtDispatchNo.TabIndex = 819;
            // 
            // btnSelectSource
            // 
            this.btnSelectSource.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectSource.Location = new System.Drawing.Point(655, 53);
            this.btnSelectSource.Name = "btnSelectSource";
            this.btnSelectSource.Size = new System.Drawing.Size(23, 18);
            this.btnSelectSource.TabIndex = 818;
            this.btnSelectSource.Text = ">";
            this.btnSelectSource.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectSource.UseVisualStyleBackColor = true;
            this.btnSelectSource.Click += new System.EventHandler(this.btnSelectSource_Click);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(240, 252);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 12);
            this.label25.TabIndex = 817;
            this.label25.Text = "制单时间";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInputtedDate
            // 
            this.txtInputtedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInputtedDate.Location = new System.Drawing.Point(316, 248);
            this.txtInputtedDate.MaxLength = 50;
            this.txtInputtedDate.Name = "txtInputtedDate";
            this.txtInputtedDate.ReadOnly = true;
            this.txtInputtedDate.Size = new System.Drawing.Size(127, 21);
            this.txtInputtedDate.TabIndex = 816;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(15, 252);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 12);
            this.label21.TabIndex = 815;
            this.label21.Text = "制单人";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInputtedBy
            // 
            this.txtInputtedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInputtedBy.Location = new System.Drawing.Point(91, 248);
            this.txtInputtedBy.MaxLength = 50;
            this.txtInputtedBy.Name = "txtInputtedBy";
            this.txtInputtedBy.ReadOnly = true;
            this.txtInputtedBy.Size = new System.Drawing.Size(127, 21);
            this.txtInputtedBy.TabIndex = 814;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(475, 310);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 12);
            this.label17.TabIndex = 813;
            this.label17.Text = "确认时间";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFinishConfirmedDate
            // 
            this.txtFinishConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFinishConfirmedDate.Location = new System.Drawing.Point(551, 306);
            this.txtFinishConfirmedDate.MaxLength = 50;
            this.txtFinishConfirmedDate.Name = "txtFinishConfirmedDate";
            this.txtFinishConfirmedDate.ReadOnly = true;
            this.txtFinishConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtFinishConfirmedDate.TabIndex = 812;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(475, 281);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 12);
            this.label16.TabIndex = 811;
            this.label16.Text = "完成确认人";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFinishConfirmedBy
            // 
            this.txtFinishConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFinishConfirmedBy.Location = new System.Drawing.Point(551, 277);
            this.txtFinishConfirmedBy.MaxLength = 50;
            this.txtFinishConfirmedBy.Name = "txtFinishConfirmedBy";
            this.txtFinishConfirmedBy.ReadOnly = true;
            this.txtFinishConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtFinishConfirmedBy.TabIndex = 810;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(240, 281);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 12);
            this.label15.TabIndex = 809;
            this.label15.Text = "收货确认人";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTargetConfirmedBy
            // 
            this.txtTargetConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTargetConfirmedBy.Location = new System.Drawing.Point(316, 277);
            this.txtTargetConfirmedBy.MaxLength = 50;
            this.txtTargetConfirmedBy.Name = "txtTargetConfirmedBy";
            this.txtTargetConfirmedBy.ReadOnly = true;
            this.txtTargetConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtTargetConfirmedBy.TabIndex = 808;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(15, 310);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 12);
            this.label14.TabIndex = 807;
            this.label14.Text = "确认时间";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSourceConfirmedDate
            // 
            this.txtSourceConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSourceConfirmedDate.Location = new System.Drawing.Point(91, 306);
            this.txtSourceConfirmedDate.MaxLength = 50;
            this.txtSourceConfirmedDate.Name = "txtSourceConfirmedDate";
            this.txtSourceConfirmedDate.ReadOnly = true;
            this.txtSourceConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtSourceConfirmedDate.TabIndex = 806;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(15, 281);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 12);
            this.label10.TabIndex = 805;
            this.label10.Text = "发货确认人";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSourceConfirmedBy
            // 
            this.txtSourceConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSourceConfirmedBy.Location = new System.Drawing.Point(91, 277);
            this.txtSourceConfirmedBy.MaxLength = 50;
            this.txtSourceConfirmedBy.Name = "txtSourceConfirmedBy";
            this.txtSourceConfirmedBy.ReadOnly = true;
            this.txtSourceConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtSourceConfirmedBy.TabIndex = 804;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(240, 310);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 12);
            this.label9.TabIndex = 803;
            this.label9.Text = "确认时间";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTargetConfirmedDate
            // 
            this.txtTargetConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTargetConfirmedDate.Location = new System.Drawing.Point(316, 306);
            this.txtTargetConfirmedDate.MaxLength = 50;
            this.txtTargetConfirmedDate.Name = "txtTargetConfirmedDate";
            this.txtTargetConfirmedDate.ReadOnly = true;
            this.txtTargetConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtTargetConfirmedDate.TabIndex = 802;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Tomato;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(475, 250);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 16);
            this.label8.TabIndex = 801;
            this.label8.Text = "当前状态";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.Location = new System.Drawing.Point(551, 248);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(127, 20);
            this.cmbStatus.TabIndex = 800;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(240, 113);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 12);
            this.label20.TabIndex = 795;
            this.label20.Text = "订单编号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOrderNo.Location = new System.Drawing.Point(316, 109);
            this.txtOrderNo.MaxLength = 50;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(127, 21);
            this.txtOrderNo.TabIndex = 794;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(15, 113);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 12);
            this.label19.TabIndex = 793;
            this.label19.Text = "手工单号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempNo
            // 
            this.txtTempNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTempNo.Location = new System.Drawing.Point(91, 109);
            this.txtTempNo.MaxLength = 50;
            this.txtTempNo.Name = "txtTempNo";
            this.txtTempNo.Size = new System.Drawing.Size(127, 21);
            this.txtTempNo.TabIndex = 792;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectTarget.Location = new System.Drawing.Point(654, 82);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(23, 18);
            this.btnSelectTarget.TabIndex = 791;
            this.btnSelectTarget.Text = ">";
            this.btnSelectTarget.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // cmbSource
            // 
            this.cmbSource.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.Enabled = false;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(316, 52);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(364, 20);
            this.cmbSource.TabIndex = 782;
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.Enabled = false;
            this.cmbSourceType.Location = new System.Drawing.Point(91, 53);
            this.cmbSourceType.Name = "cmbSourceType";
            this.cmbSourceType.Size = new System.Drawing.Size(127, 20);
            this.cmbSourceType.TabIndex = 781;
            this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Tomato;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(240, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 780;
            this.label7.Text = "发货方名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Tomato;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(15, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 12);
            this.label13.TabIndex = 779;
            this.label13.Text = "发货方类型";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(475, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 16);
            this.label4.TabIndex = 772;
            this.label4.Text = "出入库类型";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInOutType
            // 
            this.cmbInOutType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbInOutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInOutType.Enabled = false;
            this.cmbInOutType.Location = new System.Drawing.Point(553, 24);
            this.cmbInOutType.Name = "cmbInOutType";
            this.cmbInOutType.Size = new System.Drawing.Size(127, 20);
            this.cmbInOutType.TabIndex = 771;
            this.cmbInOutType.SelectedIndexChanged += new System.EventHandler(this.cmbInOutType_SelectedIndexChanged);
            // 
            // cmbVehicleTeam
            // 
            this.cmbVehicleTeam.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbVehicleTeam.Location = new System.Drawing.Point(91, 168);
            this.cmbVehicleTeam.Name = "cmbVehicleTeam";
            this.cmbVehicleTeam.Size = new System.Drawing.Size(127, 20);
            this.cmbVehicleTeam.TabIndex = 770;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(240, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 12);
            this.label3.TabIndex = 747;
            this.label3.Text = "出库时间";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTarget
            // 
            this.cmbTarget.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.Enabled = false;
            this.cmbTarget.FormattingEnabled = true;
            this.cmbTarget.Location = new System.Drawing.Point(316, 81);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(363, 20);
            this.cmbTarget.TabIndex = 768;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(475, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 12);
            this.label2.TabIndex = 764;
            this.label2.Text = "配送信息号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutID
            // 
            this.txtOutID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOutID.Location = new System.Drawing.Point(91, 24);
            this.txtOutID.MaxLength = 50;
            this.txtOutID.Name = "txtOutID";
            this.txtOutID.ReadOnly = true;
            this.txtOutID.Size = new System.Drawing.Size(127, 21);
            this.txtOutID.TabIndex = 763;
            // 
            // txtDriverName
            // 
            this.txtDriverName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDriverName.Location = new System.Drawing.Point(316, 168);
            this.txtDriverName.MaxLength = 20;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(127, 21);
            this.txtDriverName.TabIndex = 760;
            // 
            // txtVehicleNo
            // 
            this.txtVehicleNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtVehicleNo.Location = new System.Drawing.Point(551, 168);
            this.txtVehicleNo.MaxLength = 20;
            this.txtVehicleNo.Name = "txtVehicleNo";
            this.txtVehicleNo.Size = new System.Drawing.Size(124, 21);
            this.txtVehicleNo.TabIndex = 759;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(240, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 16);
            this.label6.TabIndex = 758;
            this.label6.Text = "司机姓名";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(15, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 12);
            this.label5.TabIndex = 757;
            this.label5.Text = "承运方";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTargetType
            // 
            this.cmbTargetType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTargetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetType.Location = new System.Drawing.Point(91, 81);
            this.cmbTargetType.Name = "cmbTargetType";
            this.cmbTargetType.Size = new System.Drawing.Size(127, 20);
            this.cmbTargetType.TabIndex = 755;
            this.cmbTargetType.SelectedIndexChanged += new System.EventHandler(this.cmbTargetType_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(475, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 16);
            this.label11.TabIndex = 750;
            this.label11.Text = "车牌号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.ForestGreen;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(240, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 16);
            this.label12.TabIndex = 749;
            this.label12.Text = "收货方名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(15, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 748;
            this.label1.Text = "收货方类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode
            // 
            this.lblCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.ForeColor = System.Drawing.Color.Tomato;
            this.lblCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCode.Location = new System.Drawing.Point(15, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(75, 16);
            this.lblCode.TabIndex = 746;
            this.lblCode.Text = "出库单号";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(15, 199);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 16);
            this.label18.TabIndex = 745;
            this.label18.Text = "备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReturn.Location = new System.Drawing.Point(602, 517);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(72, 24);
            this.btnReturn.TabIndex = 661;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.Location = new System.Drawing.Point(491, 517);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 24);
            this.btnSave.TabIndex = 660;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRemove.Location = new System.Drawing.Point(180, 517);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(50, 24);
            this.btnRemove.TabIndex = 659;
            this.btnRemove.Text = "移去";
            this.btnRemove.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.Location = new System.Drawing.Point(46, 517);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 24);
            this.btnAdd.TabIndex = 658;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(385, 517);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 24);
            this.btnPrint.TabIndex = 662;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(2, 509);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(702, 2);
            this.groupBox1.TabIndex = 663;
            this.groupBox1.TabStop = false;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnConfirm.Location = new System.Drawing.Point(491, 517);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(72, 24);
            this.btnConfirm.TabIndex = 664;
            this.btnConfirm.Text = "发货确认";
            this.btnConfirm.Visible = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.lblStatus_4);
            this.panel1.Controls.Add(this.lblStatus_3);
            this.panel1.Controls.Add(this.lblStatus_2);
            this.panel1.Controls.Add(this.lblStatus_1);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 43);
            this.panel1.TabIndex = 665;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(186, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 6;
            this.label24.Text = "-->";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(299, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "-->";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(73, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 12);
            this.label22.TabIndex = 4;
            this.label22.Text = "-->";
            // 
            // lblStatus_4
            // 
            this.lblStatus_4.AutoSize = true;
            this.lblStatus_4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus_4.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus_4.Location = new System.Drawing.Point(331, 13);
            this.lblStatus_4.Name = "lblStatus_4";
            this.lblStatus_4.Size = new System.Drawing.Size(77, 14);
            this.lblStatus_4.TabIndex = 3;
            this.lblStatus_4.Text = "4.完成确认";
            // 
            // lblStatus_3
            // 
            this.lblStatus_3.AutoSize = true;
            this.lblStatus_3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus_3.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus_3.Location = new System.Drawing.Point(218, 13);
            this.lblStatus_3.Name = "lblStatus_3";
            this.lblStatus_3.Size = new System.Drawing.Size(77, 14);
            this.lblStatus_3.TabIndex = 2;
            this.lblStatus_3.Text = "3.收货确认";
            // 
            // lblStatus_2
            // 
            this.lblStatus_2.AutoSize = true;
            this.lblStatus_2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus_2.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus_2.Location = new System.Drawing.Point(105, 13);
            this.lblStatus_2.Name = "lblStatus_2";
            this.lblStatus_2.Size = new System.Drawing.Size(77, 14);
            this.lblStatus_2.TabIndex = 1;
            this.lblStatus_2.Text = "2.发货确认";
            // 
            // lblStatus_1
            // 
            this.lblStatus_1.AutoSize = true;
            this.lblStatus_1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus_1.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus_1.Location = new System.Drawing.Point(20, 13);
            this.lblStatus_1.Name = "lblStatus_1";
            this.lblStatus_1.Size = new System.Drawing.Size(49, 14);
            this.lblStatus_1.TabIndex = 0;
            this.lblStatus_1.Text = "1.录入";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnEdit.Location = new System.Drawing.Point(113, 517);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 24);
            this.btnEdit.TabIndex = 666;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnReceived
            // 
            this.btnReceived.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReceived.Location = new System.Drawing.Point(279, 517);
            this.btnReceived.Name = "btnReceived";
            this.btnReceived.Size = new System.Drawing.Size(72, 24);
            this.btnReceived.TabIndex = 667;
            this.btnReceived.Text = "修改数量";
            this.btnReceived.Visible = false;
            this.btnReceived.Click += new System.EventHandler(this.btnReceived_Click);
            // 
            // frmOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 551);
            this.Controls.Add(this.btnReceived);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbProfile);
            this.MaximizeBox = false;
            this.Name = "frmOut";
            this.Text = "出库操作";
            this.Load += new System.EventHandler(this.frmOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbProfile.ResumeLayout(false);
            this.grpbProfile.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.GroupBox grpbProfile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTarget;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtOutID;
        private System.Windows.Forms.TextBox txtDriverName;
        public System.Windows.Forms.TextBox txtVehicleNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbTargetType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbVehicleTeam;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbInOutType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.ComboBox cmbSourceType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStatus_4;
        private System.Windows.Forms.Label lblStatus_3;
        private System.Windows.Forms.Label lblStatus_2;
        private System.Windows.Forms.Label lblStatus_1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnSelectTarget;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtTempNo;
        private System.Windows.Forms.Button btnReceived;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtInputtedDate;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtInputtedBy;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtFinishConfirmedDate;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtFinishConfirmedBy;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtTargetConfirmedBy;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtSourceConfirmedDate;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtSourceConfirmedBy;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtTargetConfirmedDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Button btnSelectSource;
        public System.Windows.Forms.TextBox txtDispatchNo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtSiteTo;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtSiteFrom;
        private System.Windows.Forms.Button btnSelectTransport;
        private System.Windows.Forms.TextBox txtRemark;
        public System.Windows.Forms.TextBox txtTransportNo;
        private System.Windows.Forms.DateTimePicker dtpOperation;

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeqNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcSendReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOwner;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGoodQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBadQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjustID;
    }
}
