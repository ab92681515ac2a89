namespace IXNETEC
{
    partial class frmOutList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTargetType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbInOutType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOutID = new System.Windows.Forms.TextBox();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcOperatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInOutType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTarget = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInputtedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbQuery.SuspendLayout();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbTargetType);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.cmbTarget);
            this.grpbQuery.Controls.Add(this.btnSelectTarget);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.cmbInOutType);
            this.grpbQuery.Controls.Add(this.label6);
            this.grpbQuery.Controls.Add(this.cmbStatus);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.txtOutID);
            this.grpbQuery.Location = new System.Drawing.Point(6, 31);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(1088, 45);
            this.grpbQuery.TabIndex = 566;
            this.grpbQuery.TabStop = false;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Location = new System.Drawing.Point(7, 18);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(60, 16);
            this.chkbDatetime.TabIndex = 0;
            this.chkbDatetime.Text = "日期从";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(70, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(105, 21);
            this.dtpFrom.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(198, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(105, 21);
            this.dtpTo.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(310, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "收货方类型";
            // 
            // cmbTargetType
            // 
            this.cmbTargetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetType.Location = new System.Drawing.Point(376, 16);
            this.cmbTargetType.Name = "cmbTargetType";
            this.cmbTargetType.Size = new System.Drawing.Size(70, 20);
            this.cmbTargetType.TabIndex = 3;
            this.cmbTargetType.SelectedIndexChanged += new System.EventHandler(this.cmbTargetType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(452, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.Text = "收货方名称";
            // 
            // cmbTarget
            // 
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.Location = new System.Drawing.Point(518, 16);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(130, 20);
            this.cmbTarget.TabIndex = 4;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.Location = new System.Drawing.Point(650, 17);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(23, 18);
            this.btnSelectTarget.TabIndex = 5;
            this.btnSelectTarget.Text = ">";
            this.btnSelectTarget.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Visible = false;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(680, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "出入库类型";
            // 
            // cmbInOutType
            // 
            this.cmbInOutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInOutType.Location = new System.Drawing.Point(746, 16);
            this.cmbInOutType.Name = "cmbInOutType";
            this.cmbInOutType.Size = new System.Drawing.Size(74, 20);
            this.cmbInOutType.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(826, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.Text = "当前状态";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(880, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(74, 20);
            this.cmbStatus.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(960, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "出库单号";
            // 
            // txtOutID
            // 
            this.txtOutID.Location = new System.Drawing.Point(1014, 15);
            this.txtOutID.Name = "txtOutID";
            this.txtOutID.Size = new System.Drawing.Size(68, 21);
            this.txtOutID.TabIndex = 8;
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnExport,
            this.toolStripSeparator1,
            this.tbtnView,
            this.tbtnConfirm,
            this.toolStripSeparator2,
            this.tbtnAdd,
            this.tbtnEdit,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(1100, 30);
            this.tstpMain.TabIndex = 565;
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Text = "(&S)查询";
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // tbtnExport
            // 
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Text = "(&E)输出";
            this.tbtnExport.Click += new System.EventHandler(this.tbtnExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tbtnView
            // 
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Text = "(&V)查看";
            this.tbtnView.ToolTipText = "查看、打印出库单";
            this.tbtnView.Click += new System.EventHandler(this.tbtnView_Click);
            // 
            // tbtnConfirm
            // 
            this.tbtnConfirm.Name = "tbtnConfirm";
            this.tbtnConfirm.Text = "(&O)确认";
            this.tbtnConfirm.ToolTipText = "发货确认";
            this.tbtnConfirm.Click += new System.EventHandler(this.tbtnConfirm_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Text = "(&A)新增";
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Text = "(&M)修改";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Text = "(&D)作废";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tbtnExit
            // 
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Text = "(&X)退出";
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
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeight = 22;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcOperatedDate,
            this.dgvcID,
            this.dgvcTemp_no,
            this.dgvcInOutType,
            this.dgvcSource,
            this.dgvcTarget,
            this.dgvcTargetName,
            this.dgvcSendQty,
            this.dgvcStatus,
            this.dgvcVehicleNo,
            this.dgvcDriverName,
            this.dgvcInputtedBy});
            this.dgvMain.Location = new System.Drawing.Point(4, 83);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1092, 486);
            this.dgvMain.TabIndex = 567;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            // 
            // dgvcOperatedDate
            // 
            this.dgvcOperatedDate.HeaderText = "出库日期";
            this.dgvcOperatedDate.Name = "dgvcOperatedDate";
            this.dgvcOperatedDate.Width = 100;
            // 
            // dgvcID
            // 
            this.dgvcID.HeaderText = "出库单号";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.Width = 90;
            // 
            // dgvcTemp_no
            // 
            this.dgvcTemp_no.HeaderText = "手工单号";
            this.dgvcTemp_no.Name = "dgvcTemp_no";
            this.dgvcTemp_no.Width = 70;
            // 
            // dgvcInOutType
            // 
            this.dgvcInOutType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcInOutType.HeaderText = "出入库类型";
            this.dgvcInOutType.Name = "dgvcInOutType";
            this.dgvcInOutType.Width = 80;
            // 
            // dgvcSource
            // 
            this.dgvcSource.HeaderText = "发货方名称";
            this.dgvcSource.Name = "dgvcSource";
            this.dgvcSource.Width = 110;
            // 
            // dgvcTarget
            // 
            this.dgvcTarget.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTarget.HeaderText = "收货方类型";
            this.dgvcTarget.Name = "dgvcTarget";
            this.dgvcTarget.Width = 80;
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "收货方名称";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.Width = 110;
            // 
            // dgvcSendQty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSendQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcSendQty.HeaderText = "发货数量";
            this.dgvcSendQty.Name = "dgvcSendQty";
            this.dgvcSendQty.Width = 70;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "当前状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.Width = 80;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.Width = 80;
            // 
            // dgvcDriverName
            // 
            this.dgvcDriverName.HeaderText = "司机姓名";
            this.dgvcDriverName.Name = "dgvcDriverName";
            this.dgvcDriverName.Width = 80;
            // 
            // dgvcInputtedBy
            // 
            this.dgvcInputtedBy.HeaderText = "制单人";
            this.dgvcInputtedBy.Name = "dgvcInputtedBy";
            this.dgvcInputtedBy.Width = 80;
            // 
            // frmOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 571);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Name = "frmOutList";
            this.Text = "卡板出库列表";
            this.Load += new System.EventHandler(this.frmOutList_Load);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.CheckBox chkbDatetime;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTargetType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTarget;
        private System.Windows.Forms.Button btnSelectTarget;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbInOutType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOutID;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOperatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemp_no;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcInOutType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSource;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTargetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSendQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDriverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInputtedBy;
    }
}
