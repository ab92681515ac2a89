namespace IXNETEC
{
    partial class frmCompanyConfigure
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyConfigure));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcCompanyType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcGuarantyFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMaxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAvailableQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsageFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbCompanyType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectClient = new System.Windows.Forms.Button();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.grpbQuery.SuspendLayout();
            this.SuspendLayout();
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
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnView,
            this.tbtnAdd,
            this.toolStripSeparator2,
            this.tbtnEdit,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(690, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 669;
            this.tstpMain.Text = "          ";
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSearch.Image")));
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(67, 27);
            this.tbtnSearch.Text = "(&S)查询";
            this.tbtnSearch.Visible = false;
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
            // tbtnAdd
            // 
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(79, 27);
            this.tbtnAdd.Text = "(&S)新增  ";
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator2.Visible = false;
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)修改";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelete.Image")));
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(67, 27);
            this.tbtnDelete.Text = "(&D)删除";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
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
            this.dgvcCompanyType,
            this.dgvcCompany,
            this.dgvcGuarantyFee,
            this.dgvcMaxQty,
            this.dgvcTotalIn,
            this.dgvcTotalOut,
            this.dgvcAvailableQty,
            this.dgvcUsageFee});
            this.dgvMain.Location = new System.Drawing.Point(4, 84);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(684, 406);
            this.dgvMain.TabIndex = 670;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            // 
            // dgvcCompanyType
            // 
            this.dgvcCompanyType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompanyType.HeaderText = "类型";
            this.dgvcCompanyType.Name = "dgvcCompanyType";
            this.dgvcCompanyType.ReadOnly = true;
            this.dgvcCompanyType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCompanyType.Width = 60;
            // 
            // dgvcCompany
            // 
            this.dgvcCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompany.HeaderText = "公司名称";
            this.dgvcCompany.Name = "dgvcCompany";
            this.dgvcCompany.ReadOnly = true;
            this.dgvcCompany.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcGuarantyFee
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcGuarantyFee.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcGuarantyFee.HeaderText = "交纳保证金";
            this.dgvcGuarantyFee.Name = "dgvcGuarantyFee";
            this.dgvcGuarantyFee.ReadOnly = true;
            this.dgvcGuarantyFee.Width = 80;
            // 
            // dgvcMaxQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcMaxQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcMaxQty.HeaderText = "额定库存量";
            this.dgvcMaxQty.Name = "dgvcMaxQty";
            this.dgvcMaxQty.ReadOnly = true;
            this.dgvcMaxQty.Width = 80;
            // 
            // dgvcTotalIn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalIn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTotalIn.HeaderText = "总入库";
            this.dgvcTotalIn.Name = "dgvcTotalIn";
            this.dgvcTotalIn.ReadOnly = true;
            this.dgvcTotalIn.Width = 60;
            // 
            // dgvcTotalOut
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalOut.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTotalOut.HeaderText = "总出库";
            this.dgvcTotalOut.Name = "dgvcTotalOut";
            this.dgvcTotalOut.ReadOnly = true;
            this.dgvcTotalOut.Width = 60;
            // 
            // dgvcAvailableQty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcAvailableQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAvailableQty.HeaderText = "可用库存量";
            this.dgvcAvailableQty.Name = "dgvcAvailableQty";
            this.dgvcAvailableQty.ReadOnly = true;
            this.dgvcAvailableQty.Width = 80;
            // 
            // dgvcUsageFee
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcUsageFee.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcUsageFee.FillWeight = 200F;
            this.dgvcUsageFee.HeaderText = "每块使用费(元/天)";
            this.dgvcUsageFee.Name = "dgvcUsageFee";
            this.dgvcUsageFee.ReadOnly = true;
            this.dgvcUsageFee.Width = 120;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.btnSelectClient);
            this.grpbQuery.Controls.Add(this.cmbCompanyType);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Location = new System.Drawing.Point(4, 33);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(684, 45);
            this.grpbQuery.TabIndex = 671;
            this.grpbQuery.TabStop = false;
            // 
            // cmbCompanyType
            // 
            this.cmbCompanyType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompanyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompanyType.FormattingEnabled = true;
            this.cmbCompanyType.Location = new System.Drawing.Point(43, 17);
            this.cmbCompanyType.Name = "cmbCompanyType";
            this.cmbCompanyType.Size = new System.Drawing.Size(84, 20);
            this.cmbCompanyType.TabIndex = 652;
            this.cmbCompanyType.SelectedIndexChanged += new System.EventHandler(this.cmbCompanyType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 651;
            this.label1.Text = "类型";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(180, 17);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(206, 20);
            this.cmbCompany.TabIndex = 646;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "名称";
            // 
            // btnSelectClient
            // 
            this.btnSelectClient.Location = new System.Drawing.Point(361, 19);
            this.btnSelectClient.Name = "btnSelectClient";
            this.btnSelectClient.Size = new System.Drawing.Size(23, 17);
            this.btnSelectClient.TabIndex = 819;
            this.btnSelectClient.Text = ">";
            this.btnSelectClient.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectClient.UseVisualStyleBackColor = true;
            this.btnSelectClient.Click += new System.EventHandler(this.btnSelectSource_Click);
            // 
            // frmCompanyConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 491);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.dgvMain);
            this.MaximizeBox = false;
            this.Name = "frmCompanyConfigure";
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.frmCompanyConfigure_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCompanyType;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGuarantyFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMaxQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAvailableQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsageFee;
        private System.Windows.Forms.ComboBox cmbCompanyType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectClient;
    }
}
