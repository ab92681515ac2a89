namespace IXNETEC
{
    partial class frmAdjustList
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdjustList));
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.dgvcCheckedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcBookQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActualQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSurplusQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAdjustFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtCheckedNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpbQuery.SuspendLayout();
            this.tstpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeight = 22;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCheckedID,
            this.dgvcCompany,
            this.dgvcCheckedNo,
            this.dgvcModel,
            this.dgvcBookQty,
            this.dgvcActualQty,
            this.dgvcSurplusQty,
            this.dgvcAdjustQty,
            this.dgvcAdjustType,
            this.dgvcAdjustRemark,
            this.dgvcStatus,
            this.dgvcAdjustFee,
            this.dgvcAdjustedBy,
            this.dgvcAdjustedDate,
            this.dgvcConfirmedBy,
            this.dgvcConfirmedDate});
            this.dgvList.Location = new System.Drawing.Point(6, 84);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(763, 485);
            this.dgvList.TabIndex = 661;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick_1);
            // 
            // dgvcCheckedID
            // 
            this.dgvcCheckedID.HeaderText = "盘点ID";
            this.dgvcCheckedID.Name = "dgvcCheckedID";
            this.dgvcCheckedID.ReadOnly = true;
            this.dgvcCheckedID.Visible = false;
            // 
            // dgvcCompany
            // 
            this.dgvcCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompany.HeaderText = "名称";
            this.dgvcCompany.Name = "dgvcCompany";
            this.dgvcCompany.ReadOnly = true;
            // 
            // dgvcCheckedNo
            // 
            this.dgvcCheckedNo.HeaderText = "盘点期号";
            this.dgvcCheckedNo.Name = "dgvcCheckedNo";
            this.dgvcCheckedNo.ReadOnly = true;
            this.dgvcCheckedNo.Width = 70;
            // 
            // dgvcModel
            // 
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "卡板型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            // 
            // dgvcBookQty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcBookQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcBookQty.HeaderText = "帐面库存";
            this.dgvcBookQty.Name = "dgvcBookQty";
            this.dgvcBookQty.Width = 70;
            // 
            // dgvcActualQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcActualQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcActualQty.HeaderText = "实际库存";
            this.dgvcActualQty.Name = "dgvcActualQty";
            this.dgvcActualQty.Width = 70;
            // 
            // dgvcSurplusQty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSurplusQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcSurplusQty.HeaderText = "盘点盈亏";
            this.dgvcSurplusQty.Name = "dgvcSurplusQty";
            this.dgvcSurplusQty.ReadOnly = true;
            this.dgvcSurplusQty.Width = 70;
            // 
            // dgvcAdjustQty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcAdjustQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAdjustQty.HeaderText = "盈亏处理";
            this.dgvcAdjustQty.Name = "dgvcAdjustQty";
            this.dgvcAdjustQty.ReadOnly = true;
            this.dgvcAdjustQty.Width = 70;
            // 
            // dgvcAdjustType
            // 
            this.dgvcAdjustType.HeaderText = "dgvcAdjustType";
            this.dgvcAdjustType.Name = "dgvcAdjustType";
            this.dgvcAdjustType.Visible = false;
            // 
            // dgvcAdjustRemark
            // 
            this.dgvcAdjustRemark.HeaderText = "dgvcAdjustRemark";
            this.dgvcAdjustRemark.Name = "dgvcAdjustRemark";
            this.dgvcAdjustRemark.Visible = false;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Width = 70;
            // 
            // dgvcAdjustFee
            // 
            this.dgvcAdjustFee.HeaderText = "dgvcAdjustFee";
            this.dgvcAdjustFee.Name = "dgvcAdjustFee";
            this.dgvcAdjustFee.ReadOnly = true;
            this.dgvcAdjustFee.Visible = false;
            // 
            // dgvcAdjustedBy
            // 
            this.dgvcAdjustedBy.HeaderText = "操作人";
            this.dgvcAdjustedBy.Name = "dgvcAdjustedBy";
            this.dgvcAdjustedBy.Width = 70;
            // 
            // dgvcAdjustedDate
            // 
            this.dgvcAdjustedDate.HeaderText = "操作时间";
            this.dgvcAdjustedDate.Name = "dgvcAdjustedDate";
            this.dgvcAdjustedDate.Visible = false;
            // 
            // dgvcConfirmedBy
            // 
            this.dgvcConfirmedBy.HeaderText = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.Name = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.Visible = false;
            // 
            // dgvcConfirmedDate
            // 
            this.dgvcConfirmedDate.HeaderText = "dgvcConfirmedDate";
            this.dgvcConfirmedDate.Name = "dgvcConfirmedDate";
            this.dgvcConfirmedDate.ReadOnly = true;
            this.dgvcConfirmedDate.Visible = false;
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
            // tbtnExit
            // 
            this.tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(79, 27);
            this.tbtnExit.Text = " (&X)退出 ";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(67, 27);
            this.tbtnPrint.Text = "(&P)打印";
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
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.cmbStatus);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbType);
            this.grpbQuery.Controls.Add(this.txtCheckedNo);
            this.grpbQuery.Controls.Add(this.label5);
            this.grpbQuery.Controls.Add(this.btnSearch);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.cmbModel);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Location = new System.Drawing.Point(6, 33);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(761, 45);
            this.grpbQuery.TabIndex = 663;
            this.grpbQuery.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(457, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 801;
            this.label2.Text = "状态";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(489, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(86, 20);
            this.cmbStatus.TabIndex = 800;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 799;
            this.label1.Text = "类型";
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(42, 16);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(75, 20);
            this.cmbType.TabIndex = 798;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // txtCheckedNo
            // 
            this.txtCheckedNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckedNo.Location = new System.Drawing.Point(637, 16);
            this.txtCheckedNo.MaxLength = 50;
            this.txtCheckedNo.Name = "txtCheckedNo";
            this.txtCheckedNo.Size = new System.Drawing.Size(82, 21);
            this.txtCheckedNo.TabIndex = 797;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label5.Location = new System.Drawing.Point(581, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 796;
            this.label5.Text = "盘点期号";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(721, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 25);
            this.btnSearch.TabIndex = 795;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 792;
            this.label4.Text = "卡板";
            // 
            // cmbModel
            // 
            this.cmbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(331, 16);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(116, 20);
            this.cmbModel.TabIndex = 791;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(123, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 790;
            this.label3.Text = "名称";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(155, 16);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(138, 20);
            this.cmbCompany.TabIndex = 789;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator3.Visible = false;
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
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
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)处理";
            this.tbtnEdit.Visible = false;
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tbtnCheck
            // 
            this.tbtnCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCheck.Image")));
            this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCheck.Name = "tbtnCheck";
            this.tbtnCheck.Size = new System.Drawing.Size(67, 27);
            this.tbtnCheck.Text = "(&V)盘点";
            this.tbtnCheck.Visible = false;
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnCheck,
            this.tbtnEdit,
            this.tbtnView,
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
            this.tstpMain.Size = new System.Drawing.Size(770, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 662;
            this.tstpMain.Text = "          ";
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
            // frmAdjustList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 571);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.MaximizeBox = false;
            this.Name = "frmAdjustList";
            this.Text = "盈亏处理确认";
            this.Load += new System.EventHandler(this.frmAdjustList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
