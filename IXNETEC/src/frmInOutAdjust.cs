/*
 * Lists stock in/out adjustment records for the current user's company on two tabs: one tab for
 * rows the company raised, one for rows it must handle. On load, company and tray lookup tables
 * are read once, the filter combos and grid combo columns are bound to them, a tab and status
 * filter are preset, and a search runs. Each search rebuilds the SQL from the filters and replaces
 * dtAdjust, and subDGVRefresh then fills both grids from it. Selection is restored through ids
 * that the CellEnter handlers remember. View, Edit and Confirm find the remembered row in dtAdjust
 * and open the detail form. After OK, Edit and Confirm change that cached row and rebuild the
 * grids, moving its status from "0" through "1" to "9".
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrineLin;
using System.Globalization;
using IXNETEC.Comm;

namespace IXNETEC {
	/// <summary>
	/// 出入库调整信息
	/// </summary>
	///
	public class frmInOutAdjust : IXNETEC.Comm.BaseForm {
		private System.Windows.Forms.ToolStrip tstpMain;
		private System.Windows.Forms.ToolStripButton tbtnSearch;
		private System.Windows.Forms.ToolStripButton tbtnExport;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton tbtnView;
		private System.Windows.Forms.ToolStripButton tbtnConfirm;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tbtnEdit;
		private System.Windows.Forms.ToolStripButton tbtnDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tbtnExit;

		private System.Windows.Forms.GroupBox grpbQuery;
		private System.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cmbAdjustCause;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Grid on the requester tab. It is unbound: subDGVRefresh adds rows by value, so the
		/// argument order in Rows.Add must match the column order set here.
		/// </summary>
		private System.Windows.Forms.DataGridView dgvRequest;
		private System.Windows.Forms.ComboBox cmbAdjustMethod;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbModel;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Free-text filter for the related number, limited to 12 characters. The search trims it
		/// and doubles any quotes before adding it to the SQL.
		/// </summary>
		public System.Windows.Forms.TextBox txtRelatedNo;
		private System.Windows.Forms.Label label4;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInOutAdjust));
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
			this.tstpMain = new System.Windows.Forms.ToolStrip();
			this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
			this.tbtnExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnView = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
			this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnExit = new System.Windows.Forms.ToolStripButton();
			this.grpbQuery = new System.Windows.Forms.GroupBox();
			this.txtRelatedNo = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbModel = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbAdjustMethod = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbStatus = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbAdjustCause = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dgvRequest = new System.Windows.Forms.DataGridView();
			this.dgvcAdjustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAdjustCause = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcRelatedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcOldQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcNewQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAdjustMethod = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcAdjustCompanyType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcAdjustCompanyName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tpRequest = new System.Windows.Forms.TabPage();
			this.tpResponse = new System.Windows.Forms.TabPage();
			this.dgvResponse = new System.Windows.Forms.DataGridView();
			this.dgvcMyAdjustID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMyAdjustCause = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcMyRelatedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMyModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcMyOldQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMyNewQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMyAdjustMethod = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcMyAdjustCompanyType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcMyAdjustCompanyName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcMyStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tstpMain.SuspendLayout();
			this.grpbQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
			this.tcMain.SuspendLayout();
			this.tpRequest.SuspendLayout();
			this.tpResponse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).BeginInit();
			this.SuspendLayout();
			// 
			// tstpMain
			// 
			this.tstpMain.AutoSize = false;
			this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnExport,
            this.toolStripSeparator4,
            this.tbtnView,
            this.toolStripSeparator5,
            this.tbtnEdit,
            this.toolStripSeparator2,
            this.tbtnConfirm,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.toolStripSeparator1,
            this.tbtnExit});
			this.tstpMain.Location = new System.Drawing.Point(0, 0);
			this.tstpMain.Name = "tstpMain";
			this.tstpMain.Size = new System.Drawing.Size(926, 30);
			this.tstpMain.Stretch = true;
			this.tstpMain.TabIndex = 566;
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
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 30);
			// 
			// tbtnEdit
			// 
			this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
			this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnEdit.Name = "tbtnEdit";
			this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
			this.tbtnEdit.Text = "(&E)处理";
			this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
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
			this.grpbQuery.Controls.Add(this.txtRelatedNo);
			this.grpbQuery.Controls.Add(this.label4);
			this.grpbQuery.Controls.Add(this.cmbModel);
			this.grpbQuery.Controls.Add(this.label2);
			this.grpbQuery.Controls.Add(this.cmbAdjustMethod);
			this.grpbQuery.Controls.Add(this.label1);
			this.grpbQuery.Controls.Add(this.cmbStatus);
			this.grpbQuery.Controls.Add(this.label6);
			this.grpbQuery.Controls.Add(this.cmbAdjustCause);
			this.grpbQuery.Controls.Add(this.label3);
			this.grpbQuery.Location = new System.Drawing.Point(5, 29);
			this.grpbQuery.Name = "grpbQuery";
			this.grpbQuery.Size = new System.Drawing.Size(918, 45);
			this.grpbQuery.TabIndex = 567;
			this.grpbQuery.TabStop = false;
			
			// 
			// txtRelatedNo
			// 
			this.txtRelatedNo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtRelatedNo.Location = new System.Drawing.Point(451, 17);
			this.txtRelatedNo.MaxLength = 12;
			this.txtRelatedNo.Name = "txtRelatedNo";
			this.txtRelatedNo.Size = new System.Drawing.Size(87, 21);
			this.txtRelatedNo.TabIndex = 762;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(395, 21);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 761;
			this.label4.Text = "相关单号";
			// 
			// cmbModel
			// 
			this.cmbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModel.FormattingEnabled = true;
			this.cmbModel.Location = new System.Drawing.Point(66, 17);
			this.cmbModel.Name = "cmbModel";
			this.cmbModel.Size = new System.Drawing.Size(131, 20);
			this.cmbModel.TabIndex = 656;
			// 
			// label2
			// 
			
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 655;
			this.label2.Text = "卡板型号";
			// 
			// cmbAdjustMethod
			// 
			this.cmbAdjustMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbAdjustMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdjustMethod.FormattingEnabled = true;
			this.cmbAdjustMethod.Location = new System.Drawing.Point(616, 17);
			this.cmbAdjustMethod.Name = "cmbAdjustMethod";
			this.cmbAdjustMethod.Size = new System.Drawing.Size(105, 20);
			this.cmbAdjustMethod.TabIndex = 654;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(560, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 653;
			this.label1.Text = "处理方式";
			// 
			// cmbStatus
			// 
			this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.FormattingEnabled = true;
			this.cmbStatus.Location = new System.Drawing.Point(791, 17);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(93, 20);
			this.cmbStatus.TabIndex = 652;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(735, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 651;
			this.label6.Text = "处理状态";
			// 
			// cmbAdjustCause
			// 
			this.cmbAdjustCause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbAdjustCause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdjustCause.FormattingEnabled = true;
			this.cmbAdjustCause.Location = new System.Drawing.Point(274, 17);
			this.cmbAdjustCause.Name = "cmbAdjustCause";
			this.cmbAdjustCause.Size = new System.Drawing.Size(108, 20);
			this.cmbAdjustCause.TabIndex = 650;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(218, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 649;
			this.label3.Text = "调整原因";
			// 
			// dgvRequest
			// 
			this.dgvRequest.AllowUserToAddRows = false;
			this.dgvRequest.AllowUserToDeleteRows = false;
			this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvRequest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRequest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvRequest.ColumnHeadersHeight = 22;
			this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAdjustID,
            this.dgvcAdjustCause,
            this.dgvcRelatedNo,
            this.dgvcModel,
            this.dgvcOldQty,
            this.dgvcNewQty,
            this.dgvcAdjustMethod,
            this.dgvcAdjustCompanyType,
            this.dgvcAdjustCompanyName,
            this.dgvcStatus});
			this.dgvRequest.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dgvRequest.Location = new System.Drawing.Point(1, 3);
			this.dgvRequest.Name = "dgvRequest";
			this.dgvRequest.RowHeadersVisible = false;
			this.dgvRequest.RowTemplate.Height = 23;
			this.dgvRequest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvRequest.Size = new System.Drawing.Size(911, 462);
			this.dgvRequest.TabIndex = 568;
			this.dgvRequest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequest_CellDoubleClick);
			this.dgvRequest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequest_CellEnter);
			// 
			// dgvcAdjustID
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcAdjustID.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcAdjustID.HeaderText = "dgvcAdjustID";
			this.dgvcAdjustID.Name = "dgvcAdjustID";
			this.dgvcAdjustID.ReadOnly = true;
			this.dgvcAdjustID.Visible = false;
			this.dgvcAdjustID.Width = 90;
			// 
			// dgvcAdjustCause
			// 
			this.dgvcAdjustCause.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcAdjustCause.HeaderText = "调整原因";
			this.dgvcAdjustCause.Name = "dgvcAdjustCause";
			this.dgvcAdjustCause.ReadOnly = true;
			this.dgvcAdjustCause.Width = 90;
			// 
			// dgvcRelatedNo
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcRelatedNo.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcRelatedNo.HeaderText = "相关单号";
			this.dgvcRelatedNo.Name = "dgvcRelatedNo";
			this.dgvcRelatedNo.ReadOnly = true;
			this.dgvcRelatedNo.Width = 80;
			// 
			// dgvcModel
			// 
			this.dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcModel.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcModel.HeaderText = "规格型号";
			this.dgvcModel.Name = "dgvcModel";
			this.dgvcModel.ReadOnly = true;
			this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dgvcOldQty
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcOldQty.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcOldQty.HeaderText = "原来数量";
			this.dgvcOldQty.Name = "dgvcOldQty";
			this.dgvcOldQty.ReadOnly = true;
			this.dgvcOldQty.Width = 80;
			// 
			// dgvcNewQty
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcNewQty.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcNewQty.HeaderText = "调整后数量";
			this.dgvcNewQty.Name = "dgvcNewQty";
			this.dgvcNewQty.ReadOnly = true;
			this.dgvcNewQty.Width = 90;
			// 
			// dgvcAdjustMethod
			// 
			this.dgvcAdjustMethod.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcAdjustMethod.HeaderText = "调整方式";
			this.dgvcAdjustMethod.Name = "dgvcAdjustMethod";
			this.dgvcAdjustMethod.ReadOnly = true;
			this.dgvcAdjustMethod.Width = 90;
			// 
			// dgvcAdjustCompanyType
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcAdjustCompanyType.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcAdjustCompanyType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcAdjustCompanyType.HeaderText = "受理方类型";
			this.dgvcAdjustCompanyType.Name = "dgvcAdjustCompanyType";
			this.dgvcAdjustCompanyType.ReadOnly = true;
			this.dgvcAdjustCompanyType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcAdjustCompanyType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcAdjustCompanyType.Width = 80;
			// 
			// dgvcAdjustCompanyName
			// 
			this.dgvcAdjustCompanyName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcAdjustCompanyName.HeaderText = "受理方名称";
			this.dgvcAdjustCompanyName.Name = "dgvcAdjustCompanyName";
			this.dgvcAdjustCompanyName.ReadOnly = true;
			this.dgvcAdjustCompanyName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcAdjustCompanyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcAdjustCompanyName.Width = 180;
			// 
			// dgvcStatus
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcStatus.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcStatus.HeaderText = "处理状态";
			this.dgvcStatus.Name = "dgvcStatus";
			this.dgvcStatus.ReadOnly = true;
			this.dgvcStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcStatus.Width = 80;
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tpRequest);
			this.tcMain.Controls.Add(this.tpResponse);
			this.tcMain.Location = new System.Drawing.Point(3, 80);
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			this.tcMain.Size = new System.Drawing.Size(922, 492);
			this.tcMain.TabIndex = 574;
			// 
			// tpRequest
			// 
			this.tpRequest.Controls.Add(this.dgvRequest);
			this.tpRequest.Location = new System.Drawing.Point(4, 21);
			this.tpRequest.Name = "tpRequest";
			this.tpRequest.Padding = new System.Windows.Forms.Padding(3);
			this.tpRequest.Size = new System.Drawing.Size(914, 467);
			this.tpRequest.TabIndex = 0;
			this.tpRequest.Text = "我是提请方";
			this.tpRequest.UseVisualStyleBackColor = true;
			// 
			// tpResponse
			// 
			this.tpResponse.Controls.Add(this.dgvResponse);
			this.tpResponse.Location = new System.Drawing.Point(4, 21);
			this.tpResponse.Name = "tpResponse";
			this.tpResponse.Padding = new System.Windows.Forms.Padding(3);
			this.tpResponse.Size = new System.Drawing.Size(914, 467);
			this.tpResponse.TabIndex = 1;
			this.tpResponse.Text = "我是受理方";
			this.tpResponse.UseVisualStyleBackColor = true;
			// 
			// dgvResponse
			// 
			this.dgvResponse.AllowUserToAddRows = false;
			this.dgvResponse.AllowUserToDeleteRows = false;
			this.dgvResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvResponse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvResponse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvResponse.ColumnHeadersHeight = 22;
			this.dgvResponse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcMyAdjustID,
            this.dgvcMyAdjustCause,
            this.dgvcMyRelatedNo,
            this.dgvcMyModel,
            this.dgvcMyOldQty,
            this.dgvcMyNewQty,
            this.dgvcMyAdjustMethod,
            this.dgvcMyAdjustCompanyType,
            this.dgvcMyAdjustCompanyName,
            this.dgvcMyStatus});
			this.dgvResponse.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dgvResponse.Location = new System.Drawing.Point(1, 3);
			this.dgvResponse.Name = "dgvResponse";
			this.dgvResponse.RowHeadersVisible = false;
			this.dgvResponse.RowTemplate.Height = 23;
			this.dgvResponse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvResponse.Size = new System.Drawing.Size(911, 462);
			this.dgvResponse.TabIndex = 570;
			this.dgvResponse.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResponse_CellDoubleClick);
			this.dgvResponse.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResponse_CellEnter);
			// 
			// dgvcMyAdjustID
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcMyAdjustID.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcMyAdjustID.HeaderText = "dgvcAdjustID";
			this.dgvcMyAdjustID.Name = "dgvcMyAdjustID";
			this.dgvcMyAdjustID.ReadOnly = true;
			this.dgvcMyAdjustID.Visible = false;
			this.dgvcMyAdjustID.Width = 90;
			// 
			// dgvcMyAdjustCause
			// 
			this.dgvcMyAdjustCause.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcMyAdjustCause.HeaderText = "调整原因";
			this.dgvcMyAdjustCause.Name = "dgvcMyAdjustCause";
			this.dgvcMyAdjustCause.ReadOnly = true;
			this.dgvcMyAdjustCause.Width = 90;
			// 
			// dgvcMyRelatedNo
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcMyRelatedNo.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcMyRelatedNo.HeaderText = "相关单号";
			this.dgvcMyRelatedNo.Name = "dgvcMyRelatedNo";
			this.dgvcMyRelatedNo.ReadOnly = true;
			this.dgvcMyRelatedNo.Width = 80;
			// 
			// dgvcMyModel
			// 
			this.dgvcMyModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgvcMyModel.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcMyModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcMyModel.HeaderText = "规格型号";
			this.dgvcMyModel.Name = "dgvcMyModel";
			this.dgvcMyModel.ReadOnly = true;
			this.dgvcMyModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcMyModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dgvcMyOldQty
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcMyOldQty.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcMyOldQty.HeaderText = "原来数量";
			this.dgvcMyOldQty.Name = "dgvcMyOldQty";
			this.dgvcMyOldQty.ReadOnly = true;
			this.dgvcMyOldQty.Width = 80;
			// 
			// dgvcMyNewQty
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcMyNewQty.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcMyNewQty.HeaderText = "调整后数量";
			this.dgvcMyNewQty.Name = "dgvcMyNewQty";
			this.dgvcMyNewQty.ReadOnly = true;
			this.dgvcMyNewQty.Width = 90;
			// 
			// dgvcMyAdjustMethod
			// 
			this.dgvcMyAdjustMethod.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcMyAdjustMethod.HeaderText = "调整方式";
			this.dgvcMyAdjustMethod.Name = "dgvcMyAdjustMethod";
			this.dgvcMyAdjustMethod.ReadOnly = true;
			this.dgvcMyAdjustMethod.Width = 90;
			// 
			// dgvcMyAdjustCompanyType
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcMyAdjustCompanyType.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcMyAdjustCompanyType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcMyAdjustCompanyType.HeaderText = "受理方类型";
			this.dgvcMyAdjustCompanyType.Name = "dgvcMyAdjustCompanyType";
			this.dgvcMyAdjustCompanyType.ReadOnly = true;
			this.dgvcMyAdjustCompanyType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcMyAdjustCompanyType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcMyAdjustCompanyType.Width = 80;
			// 
			// dgvcMyAdjustCompanyName
			// 
			this.dgvcMyAdjustCompanyName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcMyAdjustCompanyName.HeaderText = "受理方名称";
			this.dgvcMyAdjustCompanyName.Name = "dgvcMyAdjustCompanyName";
			this.dgvcMyAdjustCompanyName.ReadOnly = true;
			this.dgvcMyAdjustCompanyName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcMyAdjustCompanyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcMyAdjustCompanyName.Width = 180;
			// 
			// dgvcMyStatus
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcMyStatus.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcMyStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcMyStatus.HeaderText = "处理状态";
			this.dgvcMyStatus.Name = "dgvcMyStatus";
			this.dgvcMyStatus.ReadOnly = true;
			this.dgvcMyStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcMyStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcMyStatus.Width = 80;
			// 
			// frmInOutAdjust
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 573);
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.grpbQuery);
			this.Controls.Add(this.tstpMain);
			this.MaximizeBox = false;
			this.Name = "frmInOutAdjust";
			this.ShowInTaskbar = false;
			this.Text = "出入库调整列表";
			this.Load += new System.EventHandler(this.frmInOutAdjust_Load);
			this.tstpMain.ResumeLayout(false);
			this.tstpMain.PerformLayout();
			this.grpbQuery.ResumeLayout(false);
			this.grpbQuery.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
			this.tcMain.ResumeLayout(false);
			this.tpRequest.ResumeLayout(false);
			this.tpResponse.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// SelectedIndex 0 is the requester tab and 1 is the handler tab. View, Edit and Confirm
		/// read it to pick the remembered id and to decide whether they may proceed.
		/// </summary>
		private System.Windows.Forms.TabControl tcMain;
		private System.Windows.Forms.TabPage tpRequest;
		private System.Windows.Forms.TabPage tpResponse;
		private System.Windows.Forms.DataGridView dgvResponse;
		/// <summary>
		/// Hidden first column holding adjust_id. dgvRequest_CellEnter reads it by the Name
		/// "dgvcAdjustID".
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjustID;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAdjustCause;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRelatedNo;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOldQty;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNewQty;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAdjustMethod;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAdjustCompanyType;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAdjustCompanyName;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStatus;
		/// <summary>
		/// Hidden id column of the handler grid. Its header text reads "dgvcAdjustID", but
		/// dgvResponse_CellEnter looks it up by its Name, "dgvcMyAdjustID".
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMyAdjustID;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMyAdjustCause;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMyRelatedNo;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMyModel;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMyOldQty;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMyNewQty;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMyAdjustMethod;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMyAdjustCompanyType;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMyAdjustCompanyName;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMyStatus;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;

		/// <summary>
		/// Company lookup with an inserted "全部" row at index 0. It is built once in
		/// subInitializeData and handed to every detail form opened from here.
		/// </summary>
		private DataTable dtCompany;
		/// <summary>
		/// Tray lookup, built the same way as dtCompany, with a "全部" row that has an empty
		/// tray_code.
		/// </summary>
		private DataTable dtTray;
		/// <summary>
		/// Result of the latest search. It stays null until the first search. Both grids are
		/// rebuilt from it, and Edit and Confirm change its rows in place.
		/// </summary>
		private DataTable dtAdjust;

		/// <summary>
		/// adjust_id of the current row in dgvRequest, or empty when no row is current.
		/// subDGVRefresh uses it to reselect that row after a rebuild.
		/// </summary>
		private string strSelectedRequestID = string.Empty;
		/// <summary>
		/// adjust_id of the current row in dgvResponse, kept apart from the requester id so each
		/// tab remembers its own selection.
		/// </summary>
		private string strSelectedAdjustID = string.Empty;

		// 选择Row
		private int intSelectedRow = -1;
		/// <summary>
		/// This is the column that receives focus when a selection is restored. Index 0 is the
		/// hidden id column and cannot hold the current cell.
		/// </summary>
		private int intSelectedColumn = 1;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="dl">Data Access类</param>
		public frmInOutAdjust(DataLayer dl) {
			// The data layer is stored before the controls are built. Every query, parameter list
			// and current-user value used by this form comes through it.
			m_DataLayer = dl;
			InitializeComponent();
		}

		#region 数据初始化
		/// <summary>
		/// 在Form的Load事件中，初始化数据
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void frmInOutAdjust_Load(object sender, System.EventArgs e) {

			// 数据准备
			subInitializeData();

			// 画面初始化
			subInitializeForm();

			// 数据查询及画面刷新
			if ( m_DataLayer.CurrentUser.CompanyType == "F" ) {
				// Company type "F" opens on the requester tab, filtered to status "1". These are
				// rows the handler has processed, which Confirm accepts.
				tcMain.SelectedIndex = 0;
				// SelectedValue is set only when the status list has items, since setting it on an
				// empty list has no matching item to select.
				if ( cmbStatus.Items.Count>0) {
					cmbStatus.SelectedValue = "1";
				}
			}
			else {
				// Other company types open on the handler tab, filtered to status "0". These are
				// rows not yet handled, as the Confirm message states.
				tcMain.SelectedIndex = 1;
				if ( cmbStatus.Items.Count>0) {
					cmbStatus.SelectedValue = "0";
				}
			}
			// The initial search runs after the combos are bound and preset, because it reads
			// their SelectedValue.
			tbtnSearch_Click(null,null);
		}

		/// <summary>
		/// 初始化数据
		/// </summary>
		private void subInitializeData() {

			// The company list is loaded once per form and shared with the detail form, so it
			// reflects companies as they were when the form opened.
			dtCompany = m_DataLayer.getQueryResult("Company","select company_type,company_code,company_name,company_full_name from ixnetec_company where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by company_type,company_code");
			
			// An "all" row with empty codes is inserted at index 0. Filter combos can then use an
			// empty value to mean no filter, and grid columns drop it again with a "<>''" row
			// filter.
			DataRow drCompany = dtCompany.NewRow();
			drCompany["company_type"] = "";
			drCompany["company_name"] = "全部";
			drCompany["company_code"] = "";
			dtCompany.Rows.InsertAt(drCompany,0);

			// Trays are ordered by owner then code, so both the model filter and the grid model
			// columns list them in that order after the "all" row.
			dtTray = m_DataLayer.getQueryResult("Tray","select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by owner_code,tray_code");
			
			DataRow drTray = dtTray.NewRow();
			drTray["owner_code"] = "";
			drTray["tray_model"] = "全部";
			drTray["tray_code"] = "";
			dtTray.Rows.InsertAt(drTray,0);
		}

		/// <summary>
		/// 初始化画面
		/// </summary>
		private void subInitializeForm() {

			// The filter combos ask for parameter lists with a first argument of 1, while the grid
			// columns below use 0. The filters expect an empty value for an all-choice, as the
			// search treats an empty value as no filter.
			cmbAdjustCause.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK,ParameterType.ADJUST_CAUSE,"");
			cmbAdjustCause.DisplayMember = "Title";
			cmbAdjustCause.ValueMember = "Value";

			cmbAdjustMethod.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK,ParameterType.ADJUST_METHOD,"");
			cmbAdjustMethod.DisplayMember = "Title";
			cmbAdjustMethod.ValueMember = "Value";

			DataView dvTray = new DataView(dtTray);
			// The model combo keeps the inserted "全部" row because its tray_model is not empty. Its
			// empty tray_code becomes the no-filter value in the search.
			dvTray.RowFilter = "tray_model<>''";
			cmbModel.DataSource = dvTray;
			cmbModel.DisplayMember = "tray_model";
			cmbModel.ValueMember = "tray_code";

			cmbStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK,ParameterType.ADJUST_STATUS,"");
			cmbStatus.DisplayMember = "Title";
			cmbStatus.ValueMember = "Value";


			dgvcAdjustCause.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.ADJUST_CAUSE,"");
			dgvcAdjustCause.DisplayMember = "Title";
			dgvcAdjustCause.ValueMember = "Value";

			DataView dvTrayN = new DataView(dtTray);
			// Grid columns filter on an empty tray_code so that the "all" row never becomes a
			// display choice for real data.
			dvTrayN.RowFilter = "tray_code<>''";
			dgvcModel.DataSource = dvTrayN;
			dgvcModel.DisplayMember = "tray_model";
			dgvcModel.ValueMember = "tray_code";

			dgvcAdjustMethod.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.ADJUST_METHOD,"");
			// DisplayMember and ValueMember are given here in lower case, unlike the filter
			// combos. The parameter table's column names must match in either case.
			dgvcAdjustMethod.DisplayMember="title";
			dgvcAdjustMethod.ValueMember="value";

			dgvcAdjustCompanyType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.SOURCE_TARGET,"");
			dgvcAdjustCompanyType.DisplayMember="title";
			dgvcAdjustCompanyType.ValueMember="value";

			// Grid cells are matched to this view by company_code alone. The adjust_company_type
			// value shown next to it plays no part in choosing the name.
			DataView dvCompanyN = new DataView(dtCompany);
			dvCompanyN.RowFilter = "company_code<>''";
			dgvcAdjustCompanyName.DataSource = dvCompanyN;
			dgvcAdjustCompanyName.DisplayMember = "company_name";
			dgvcAdjustCompanyName.ValueMember = "company_code";


			dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.ADJUST_STATUS,"");
			dgvcStatus.DisplayMember = "Title";
			dgvcStatus.ValueMember = "Value";


			// The handler grid's columns are bound the same way as the requester grid's, but the
			// tray and company columns each get their own DataView over the shared tables.
			dgvcMyAdjustCause.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.ADJUST_CAUSE,"");
			dgvcMyAdjustCause.DisplayMember = "Title";
			dgvcMyAdjustCause.ValueMember = "Value";

			DataView dvTrayM = new DataView(dtTray);
			dvTrayM.RowFilter = "tray_code<>''";
			dgvcMyModel.DataSource = dvTrayM;
			dgvcMyModel.DisplayMember = "tray_model";
			dgvcMyModel.ValueMember = "tray_code";

			dgvcMyAdjustMethod.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.ADJUST_METHOD,"");
			dgvcMyAdjustMethod.DisplayMember="title";
			dgvcMyAdjustMethod.ValueMember="value";

			dgvcMyAdjustCompanyType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.SOURCE_TARGET,"");
			dgvcMyAdjustCompanyType.DisplayMember="title";
			dgvcMyAdjustCompanyType.ValueMember="value";

			DataView dvCompanyM = new DataView(dtCompany);
			dvCompanyM.RowFilter = "company_code<>''";
			dgvcMyAdjustCompanyName.DataSource = dvCompanyM;
			dgvcMyAdjustCompanyName.DisplayMember = "company_name";
			dgvcMyAdjustCompanyName.ValueMember = "company_code";


			dgvcMyStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK,ParameterType.ADJUST_STATUS,"");
			dgvcMyStatus.DisplayMember = "Title";
			dgvcMyStatus.ValueMember = "Value";
			
		}

		/// <summary>
		/// 刷新数据列表
		/// </summary>
		private void subDGVRefresh() {

			// Counts the rows added, so it ends equal to drs.Length. It only gates the reselection
			// below.
			int intRecordCount = 0;
			intSelectedRow = -1;
			// Rows must be cleared first because they are added unbound. Without this, each search
			// would append to the old list.
			dgvRequest.Rows.Clear();
			// The request tab keeps only rows this company raised, and the response tab keeps only
			// rows it must handle. A row whose requester and handler are the same company appears
			// on both tabs.
			DataRow[] drs = dtAdjust.Select("request_company_type='" + m_DataLayer.CurrentUser.CompanyType + "' and request_company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'");
			for ( int i=0;i<drs.Length;i++ ) {
				dgvRequest.Rows.Add(
					drs[i]["adjust_id"].ToString().Trim(),
					drs[i]["adjust_cause"].ToString().Trim(),
					drs[i]["related_no"].ToString().Trim(),
					drs[i]["tray_code"].ToString().Trim(),
					drs[i]["old_qty"].ToString().Trim(),
					drs[i]["new_qty"].ToString().Trim(),
					drs[i]["adjust_method"].ToString().Trim(),
					drs[i]["adjust_company_type"].ToString().Trim(),
					drs[i]["adjust_company_code"].ToString().Trim(),
					drs[i]["adjust_status"].ToString().Trim());
				// The selection is restored by id rather than by row index, so a row stays
				// selected after a search or edit even if its position changes.
				if ( drs[i]["adjust_id"].ToString().Trim() == strSelectedRequestID ) {
					// When no row has the remembered id, intSelectedRow stays -1 and nothing is
					// reselected.
					intSelectedRow = i;
				}
				intRecordCount++;
			}

			if ( intRecordCount > 0 ) {
				if ( intSelectedRow >= 0) {
					// Rows.Add above runs in the same order as drs, so the index i found in the
					// loop is also the grid row index.
					dgvRequest.Rows[intSelectedRow].Selected = true;
					// CurrentCell must point at a visible column, because the id column at index 0
					// is hidden. intSelectedColumn is therefore 1, the first visible column.
					dgvRequest.CurrentCell = dgvRequest.Rows[intSelectedRow].Cells[intSelectedColumn];
				}
			}

			// The counter and row index are reset before the second grid is filled, so the request
			// tab's selection cannot leak into the response tab.
			intRecordCount = 0;
			intSelectedRow = -1;
			dgvResponse.Rows.Clear();
			// Uses the handler columns, adjust_company_type and adjust_company_code, in place of
			// the requester columns used for the first grid.
			DataRow[] drResponses = dtAdjust.Select("adjust_company_type='" + m_DataLayer.CurrentUser.CompanyType + "' and adjust_company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'");
			for ( int i=0;i<drResponses.Length;i++ ) {
				dgvResponse.Rows.Add(
					drResponses[i]["adjust_id"].ToString().Trim(),
					drResponses[i]["adjust_cause"].ToString().Trim(),
					drResponses[i]["related_no"].ToString().Trim(),
					drResponses[i]["tray_code"].ToString().Trim(),
					drResponses[i]["old_qty"].ToString().Trim(),
					drResponses[i]["new_qty"].ToString().Trim(),
					drResponses[i]["adjust_method"].ToString().Trim(),
					drResponses[i]["adjust_company_type"].ToString().Trim(),
					drResponses[i]["adjust_company_code"].ToString().Trim(),
					drResponses[i]["adjust_status"].ToString().Trim());
				if ( drResponses[i]["adjust_id"].ToString().Trim() == strSelectedAdjustID ) {
					intSelectedRow = i;
				}
				intRecordCount++;
			}
			if ( intRecordCount > 0 ) {
				if ( intSelectedRow >= 0) {
					dgvResponse.Rows[intSelectedRow].Selected = true;
					dgvResponse.CurrentCell = dgvResponse.Rows[intSelectedRow].Cells[intSelectedColumn];
				}
			}
			// Mono enters the first row while adding it, before its values are set
			dgvRequest_CellEnter(null,null);
			// Both handlers ignore their arguments. Each resets its remembered id from the grid's
			// current row after the rebuild, or to empty when the grid has no current row.
			dgvResponse_CellEnter(null,null);
		}
		#endregion

		#region Button制御
		#region btnSearch
		/// <summary>
		/// 点击查询按钮时
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void tbtnSearch_Click(object sender, System.EventArgs e) {
			
			// SelectedValue is read without a null check, so every filter combo must be bound and
			// have an item selected before the first search runs from Load.
			string strTrayCode = cmbModel.SelectedValue.ToString().Trim();
			// The "all" entries carry an empty value, so after Trim an empty string means that
			// filter adds no clause below.
			string strAdjustCause = cmbAdjustCause.SelectedValue.ToString().Trim();;
			// For example, a related number typed as A'1 becomes related_no='A''1' in the SQL, so
			// the quote stays inside the literal.
			string strRelatedNo = txtRelatedNo.Text.Trim();
			string strAdjustMethod = cmbAdjustMethod.SelectedValue.ToString().Trim();;
			string strStatus = cmbStatus.SelectedValue.ToString().Trim();;

			//DB查询
			string strSql="";

			// The base clause limits results to the current project, and to rows where the user's
			// company is either the requester or the handler. The tab split is then done in
			// memory.
			strSql="select * from ixnetec_adjust where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' " + 
				" and ((request_company_type='" + m_DataLayer.CurrentUser.CompanyType + "' and request_company_code='" + m_DataLayer.CurrentUser.CompanyCode + "')" + 
				" or (adjust_company_type='" + m_DataLayer.CurrentUser.CompanyType + "' and adjust_company_code='" + m_DataLayer.CurrentUser.CompanyCode + "')) ";

			//卡板型号
			if (strTrayCode!=string.Empty) strSql=strSql+" AND tray_code='"+strTrayCode+"' ";
			//调整原因
			if (strAdjustCause!=string.Empty) strSql=strSql+" AND adjust_cause='"+strAdjustCause+"' ";
			//相关单号
			if (strRelatedNo!=string.Empty) strSql=strSql+" AND related_no='"+strRelatedNo.Replace("'","''")+"' ";
			//调整方式
			if (strAdjustMethod!=string.Empty) strSql=strSql+" AND adjust_method='"+strAdjustMethod+"' ";
			//状态
			if (strStatus!=string.Empty) strSql=strSql+" AND adjust_status='"+strStatus+"' ";
			//排序
			strSql=strSql+" ORDER BY adjust_id desc";

			// dtAdjust is replaced entirely, rows arrive in descending adjust_id order, and the
			// remembered ids survive so the rebuild can reselect rows still present.
			dtAdjust = m_DataLayer.getQueryResult("Adjust",strSql);

			// DatagridView刷新
			subDGVRefresh();
		}
		#endregion

		#region btnView
		/// <summary>
		/// 点击查看按钮时
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void tbtnView_Click(object sender, System.EventArgs e) {

			// View works from either tab and places no status checks, unlike Edit and Confirm.
			string strSelectAdjustID = "";
			// Tab 0 is the requester tab and tab 1 is the handler tab. Each tab keeps its own
			// remembered selection.
			if ( tcMain.SelectedIndex == 0 ) {
				strSelectAdjustID = strSelectedRequestID;
			}
			else {
				strSelectAdjustID = strSelectedAdjustID;
			}

			if ( strSelectAdjustID == "" ) {
				return;
			}
			// The id is concatenated without quotes, so adjust_id is matched as a number. It must
			// never be empty here, which the check just above ensures.
			DataRow[] drs = dtAdjust.Select("adjust_id=" + strSelectAdjustID,"");
			// No row is found when the remembered id is missing from the current dtAdjust, and
			// then nothing opens.
			if ( drs.Length > 0 ) {
				// The detail form receives the shared lookup tables and the cached DataRow itself,
				// not a copy made here.
				frmInOutAdjustDetail foad = new frmInOutAdjustDetail(m_DataLayer,dtCompany,dtTray,drs[0],OperateType.DEFAULT);
				// The dialog result is ignored, and the grids are not refreshed after viewing.
				foad.ShowDialog();
			}
		}
		#endregion

		#region btnEdit
		/// <summary>
		/// 点击修改按钮时
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void tbtnEdit_Click(object sender, System.EventArgs e) {
			// Processing is allowed only from the handler tab.
			if ( tcMain.SelectedIndex == 0 ) {
				MessageBox.Show("只有自己是受理方才能修改！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// Only the handler tab's remembered id is used, because the tab check above has
			// already returned for the requester tab.
			string strSelectAdjustID = strSelectedAdjustID;
			if ( strSelectAdjustID == "" ) {
				return;
			}
			DataRow[] drs = dtAdjust.Select("adjust_id=" + strSelectAdjustID,"");
			if ( drs.Length > 0 ) {
				// Status "9" marks a request the requester has confirmed; once a row reaches it,
				// the handler can no longer process it from this form.
				if ( drs[0]["adjust_status"].ToString().Trim() == "9" ) {
					MessageBox.Show("提请方已经确认，不能修改！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				// MODIFY lets the detail form collect the handling fields that are read back below
				// after OK.
				frmInOutAdjustDetail foad = new frmInOutAdjustDetail(m_DataLayer,dtCompany,dtTray,drs[0],OperateType.MODIFY);
				// Any result other than OK leaves the cached row and the grids untouched.
				if ( foad.ShowDialog() == DialogResult.OK) {
					// Only the cached row in dtAdjust is updated here, and the grids are rebuilt
					// from that cache. The next search reloads dtAdjust, so these values show only
					// until then.
					drs[0].BeginEdit();
					drs[0]["adjust_method"] = foad.strAdjustMethod;
					// unit_fee, total_fee and adjust_remark have no grid column. They live only in
					// the cached row, where a later detail form opened on the same row can read
					// them.
					drs[0]["unit_fee"] = foad.strUnitFee;
					drs[0]["total_fee"] = foad.strTotalFee;
					drs[0]["adjust_remark"] = foad.strAdjustRemark;
					// Processing always moves the row back to status "1", so the requester's
					// Confirm button accepts it afterwards.
					drs[0]["adjust_status"] = "1";
					// The handler's user name is recorded. The date stamp on the next line comes
					// from the data layer's system time rather than the local clock.
					drs[0]["adjusted_by"] = m_DataLayer.CurrentUser.UserName;
					// The stamp is a formatted string rather than a DateTime, taken from the data
					// layer's system time. For example, a time on 5 March of a given year yields
					// that year followed by "年03月05日".
					drs[0]["adjusted_date"] = Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToString("yyyy年MM月dd日",DateTimeFormatInfo.InvariantInfo) ;
					drs[0].EndEdit();
					// The rebuild reselects the edited row through strSelectedAdjustID, and the
					// status column now shows "1".
					subDGVRefresh();
				}
			}
		}
		#endregion

		#region btnConfirm
		/// <summary>
		/// 点击确认按钮时
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void tbtnConfirm_Click(object sender, System.EventArgs e) {
			// Confirming is allowed only from the requester tab.
			if ( tcMain.SelectedIndex == 1 ) {
				MessageBox.Show("只有自己是提请方才能确认！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// Only the requester tab's remembered id is used here.
			string strSelectAdjustID = strSelectedRequestID;
			if ( strSelectAdjustID == "" ) {
				return;
			}
			DataRow[] drs = dtAdjust.Select("adjust_id=" + strSelectAdjustID,"");
			if ( drs.Length > 0 ) {
				// Confirm is refused for status "9" (already confirmed) and status "0" (not yet
				// handled), so a requester can only confirm a row the handler has processed.
				if ( drs[0]["adjust_status"].ToString().Trim() == "9" ) {
					MessageBox.Show("已经确认过，不能重复操作！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				if ( drs[0]["adjust_status"].ToString().Trim() == "0" ) {
					MessageBox.Show("受理方还没有处理，不能确认！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				// Reached only for statuses other than "0" and "9", for example "1" after
				// handling.
				frmInOutAdjustDetail foad = new frmInOutAdjustDetail(m_DataLayer,dtCompany,dtTray,drs[0],OperateType.CONFIRM);
				if ( foad.ShowDialog() == DialogResult.OK) {
					drs[0].BeginEdit();
					// Once the cached row holds "9", later Edit and Confirm attempts on it are
					// refused until a new search reloads dtAdjust.
					drs[0]["adjust_status"] = "9";
					// The confirmer's name and date go into separate columns from the handler's
					// adjusted_by and adjusted_date.
					drs[0]["confirmed_by"] = m_DataLayer.CurrentUser.UserName;
					// The confirm stamp uses the same "yyyy年MM月dd日" format as the processed stamp,
					// so the two columns sort and compare alike.
					drs[0]["confirmed_date"] = Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToString("yyyy年MM月dd日",DateTimeFormatInfo.InvariantInfo) ;
					drs[0].EndEdit();
					subDGVRefresh();
				}
			}
		}
		#endregion

		#region btnExit
		/// <summary>
		/// 点击退出按钮时
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">System.EventArgs</param>
		private void tbtnExit_Click(object sender, System.EventArgs e) {
			// Closing goes through the base form's close handling. Nothing on this form is saved
			// on exit.
			this.Close();
		}
		#endregion


		#endregion

		/// <summary>
		/// Runs on each cell entry in dgvRequest, and is also called directly with null arguments
		/// at the end of subDGVRefresh.
		/// </summary>
		private void dgvRequest_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			// CurrentRow is null when the grid is empty, for example after a search that matches
			// no requester rows.
			if ( dgvRequest.CurrentRow != null ) {
				// The hidden id cell of the current row is remembered, so View, Edit and Confirm
				// act on the row last entered. The id is cleared when no row is current.
				strSelectedRequestID = Convert.ToString(dgvRequest.CurrentRow.Cells["dgvcAdjustID"].Value).Trim();
			}
			else {
				strSelectedRequestID = "";
			}
		}

		/// <summary>
		/// Handler-tab twin of dgvRequest_CellEnter. It fills strSelectedAdjustID, which Edit and
		/// View read.
		/// </summary>
		private void dgvResponse_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			if ( dgvResponse.CurrentRow != null ) {
				// Convert.ToString turns a null cell value into an empty string, so a row without
				// an id acts like no selection.
				strSelectedAdjustID = Convert.ToString(dgvResponse.CurrentRow.Cells["dgvcMyAdjustID"].Value).Trim();
			}
			else {
				strSelectedAdjustID = "";
			}
		}

		/// <summary>
		/// Double-clicking a row in either grid opens the read-only detail view for that tab's
		/// selection.
		/// </summary>
		private void dgvResponse_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			// The event arguments are ignored, so a double-click on a column header also opens the
			// remembered row. The row is chosen by tcMain's selected tab, not by which grid raised
			// the event.
			tbtnView_Click(null,null);
		}

		private void dgvRequest_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			// Same behaviour as the handler grid: View picks strSelectedRequestID because the
			// requester tab is the one showing.
			tbtnView_Click(null,null);
		}
	}
}
