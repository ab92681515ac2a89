namespace IXNETEC
{
    partial class frmBalance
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBalance));
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcView = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnBalance = new System.Windows.Forms.ToolStripButton();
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
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.rbtnTarget = new System.Windows.Forms.RadioButton();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tstpMain.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.dgvcType,
            this.dgvcCode,
            this.dgvcName,
            this.dgvcDays,
            this.dgvcLastDate,
            this.dgvcLastID,
            this.dgvcFee,
            this.dgvcConfirm,
            this.dgvcView});
            this.dgvMain.Location = new System.Drawing.Point(6, 81);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(700, 400);
            this.dgvMain.TabIndex = 568;
            this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellClick);
            this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcType
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcType.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcType.HeaderText = "类型";
            this.dgvcType.Name = "dgvcType";
            this.dgvcType.ReadOnly = true;
            this.dgvcType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcType.Width = 60;
            // 
            // dgvcCode
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCode.HeaderText = "编码";
            this.dgvcCode.Name = "dgvcCode";
            this.dgvcCode.ReadOnly = true;
            this.dgvcCode.Visible = false;
            this.dgvcCode.Width = 40;
            // 
            // dgvcName
            // 
            this.dgvcName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcName.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcName.HeaderText = "名称";
            this.dgvcName.Name = "dgvcName";
            this.dgvcName.ReadOnly = true;
            // 
            // dgvcDays
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcDays.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDays.HeaderText = "未日结天数";
            this.dgvcDays.Name = "dgvcDays";
            this.dgvcDays.ReadOnly = true;
            this.dgvcDays.Width = 80;
            // 
            // dgvcLastDate
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcLastDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcLastDate.HeaderText = "最后日结日期";
            this.dgvcLastDate.Name = "dgvcLastDate";
            this.dgvcLastDate.ReadOnly = true;
            this.dgvcLastDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcLastDate.Width = 120;
            // 
            // dgvcLastID
            // 
            this.dgvcLastID.HeaderText = "最后结算ID";
            this.dgvcLastID.Name = "dgvcLastID";
            this.dgvcLastID.ReadOnly = true;
            this.dgvcLastID.Visible = false;
            // 
            // dgvcFee
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFee.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcFee.HeaderText = "仓储费用";
            this.dgvcFee.Name = "dgvcFee";
            this.dgvcFee.ReadOnly = true;
            this.dgvcFee.Width = 90;
            // 
            // dgvcConfirm
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcConfirm.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcConfirm.HeaderText = "确认情况";
            this.dgvcConfirm.Name = "dgvcConfirm";
            this.dgvcConfirm.ReadOnly = true;
            this.dgvcConfirm.Width = 80;
            // 
            // dgvcView
            // 
            this.dgvcView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvcView.HeaderText = "详细情况";
            this.dgvcView.Name = "dgvcView";
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnBalance,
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
            this.tstpMain.Size = new System.Drawing.Size(710, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 569;
            this.tstpMain.Text = "          ";
            // 
            // tbtnBalance
            // 
            this.tbtnBalance.Image = ((System.Drawing.Image)(resources.GetObject("tbtnBalance.Image")));
            this.tbtnBalance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnBalance.Name = "tbtnBalance";
            this.tbtnBalance.Size = new System.Drawing.Size(67, 27);
            this.tbtnBalance.Text = "(&S)结算";
            this.tbtnBalance.Click += new System.EventHandler(this.tbtnBalance_Click);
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
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Location = new System.Drawing.Point(7, 19);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(95, 16);
            this.rbtnAll.TabIndex = 570;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "全部未作日结";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // rbtnTarget
            // 
            this.rbtnTarget.AutoSize = true;
            this.rbtnTarget.Location = new System.Drawing.Point(114, 19);
            this.rbtnTarget.Name = "rbtnTarget";
            this.rbtnTarget.Size = new System.Drawing.Size(59, 16);
            this.rbtnTarget.TabIndex = 765;
            this.rbtnTarget.TabStop = true;
            this.rbtnTarget.Text = "收货方";
            this.rbtnTarget.UseVisualStyleBackColor = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(309, 17);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 21);
            this.dtpFrom.TabIndex = 766;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(439, 17);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(107, 21);
            this.dtpTo.TabIndex = 767;
            // 
            // cmbTarget
            // 
            this.cmbTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.Enabled = false;
            this.cmbTarget.FormattingEnabled = true;
            this.cmbTarget.Location = new System.Drawing.Point(176, 17);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(107, 20);
            this.cmbTarget.TabIndex = 768;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(288, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 769;
            this.label3.Text = "从";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(419, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 770;
            this.label1.Text = "至";
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.rbtnAll);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.cmbTarget);
            this.grpbQuery.Controls.Add(this.rbtnTarget);
            this.grpbQuery.Location = new System.Drawing.Point(153, 30);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(553, 45);
            this.grpbQuery.TabIndex = 771;
            this.grpbQuery.TabStop = false;
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(42, 17);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(91, 20);
            this.cmbType.TabIndex = 773;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 774;
            this.label2.Text = "类型";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(6, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 45);
            this.groupBox1.TabIndex = 772;
            this.groupBox1.TabStop = false;
            // 
            // frmBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 484);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.dgvMain);
            this.Name = "frmBalance";
            this.Text = "日结库存及仓储费";
            this.Load += new System.EventHandler(this.frmBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnBalance;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnTarget;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.ComboBox cmbTarget;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirm;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcView;
    }
}
