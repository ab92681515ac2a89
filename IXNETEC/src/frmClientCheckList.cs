/*
 * Lists distributor reconciliations for the current project, and lets users whose company code is
 * CA56 create and delete them. On Load, subInitializeData fills dtCompany (distributors plus a
 * blank "全部" row) and dtTray, and subInitializeForm binds them to the client filter and the grid's
 * lookup columns; then a first search runs. tbtnSearch_Click rebuilds dtCheck, and subDGVRefresh
 * copies it into dgvMain. Entering a cell caches the hidden checked ID in strSelectedID, which
 * View, double-click and Delete read. Creating, deleting, or an OK from the detail dialog reruns
 * the search so the grid stays current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using IXNETEC.Comm;

namespace IXNETEC
{
	public class frmClientCheckList : BaseForm
	{
		private ToolStripButton tbtnConfirm;
		private DataGridView dgvMain;
		private ToolStripButton tbtnCheck;
		private ToolStripButton tbtnDelete;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton tbtnEdit;
		private ToolStripButton tbtnView;
		private ToolStripButton tbtnRCheck;
		private ToolStripSeparator toolStripSeparator2;
		private Label label7;
		private ToolStripButton tbtnSave;
		private DateTimePicker dtpTo;
		private DateTimePicker dtpFrom;
		private GroupBox grpbQuery;
		private CheckBox chkbDatetime;
		private ToolStripButton tbtnCancel;
		private ToolStripButton tbtnExit;
		private ToolStripButton tbtnExport;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tbtnSearch;
		private ToolStrip tstpMain;
		private System.ComponentModel.IContainer components = null;
		private Button btnSelectClient;
		private ComboBox cmbClient;
		private Label label1;

		/// <summary>
		/// Result of the latest search. It is replaced on every search and copied row by row into
		/// dgvMain.
		/// </summary>
		private DataTable dtCheck ;
		/// <summary>
		/// Distributors of the current project, plus the blank-coded "全部" row at index 0. The
		/// create, select and detail dialogs receive this same table.
		/// </summary>
		private DataTable dtCompany;
		private DataTable dtTray ;
		/// <summary>
		/// Stays empty until a grid row is entered. It is reset to empty when no row is current.
		/// </summary>
		string strSelectedID = "";
		/// <summary>
		/// subDGVRefresh fills these columns in declaration order. dgvcReturnDate, dgvcDriver and
		/// dgvcVehicleNo hold this period's in, returned and in-transit quantities. dgvcTargetName,
		/// dgvcReturnQty and dgvcTotalHandling hold the running totals, as their header texts say.
		/// </summary>
		private DataGridViewComboBoxColumn dgvcClient;
		private DataGridViewTextBoxColumn dgvcPrevCheckedNo;
		private DataGridViewTextBoxColumn dgvcCheckedID;
		private DataGridViewTextBoxColumn dgvcCheckedNo;
		private DataGridViewTextBoxColumn dgvcReturnDate;
		private DataGridViewTextBoxColumn dgvcDriver;
		private DataGridViewTextBoxColumn dgvcVehicleNo;
		private DataGridViewTextBoxColumn dgvcTargetName;
		private DataGridViewTextBoxColumn dgvcReturnQty;
		private DataGridViewTextBoxColumn dgvcTotalHandling;
		private DataGridViewTextBoxColumn dgvcCheckedBy;
		private DataGridViewTextBoxColumn dgvcCheckedDate;
		private DataGridViewComboBoxColumn dgvcStatus;
		private DataGridViewTextBoxColumn dgvcConfirmedBy;
		private DataGridViewTextBoxColumn dgvcConfirmedDate;
		private ToolStripButton tbtnLookDetail;
		/// <summary>
		/// Only the data layer is stored here. Every query waits until the Load event.
		/// </summary>
		public frmClientCheckList(DataLayer dl)
		{
			m_DataLayer = dl;
			InitializeComponent();
		}

		#region 覆盖方法
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		#region Windows
		/// <summary>
		/// Lays out the toolbar, the query group and a read-only full-row-select grid that users
		/// cannot add to, so rows come only from subDGVRefresh. It wires the Click, CellEnter,
		/// CellDoubleClick and Load handlers. Confirm, Edit, Re-check, Save and Cancel are hidden,
		/// and Export has no handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientCheckList));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
			this.dgvMain = new System.Windows.Forms.DataGridView();
			this.dgvcClient = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcPrevCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCheckedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcReturnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTotalHandling = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCheckedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCheckedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcConfirmedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
			this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
			this.tbtnView = new System.Windows.Forms.ToolStripButton();
			this.tbtnRCheck = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.label7 = new System.Windows.Forms.Label();
			this.tbtnSave = new System.Windows.Forms.ToolStripButton();
			this.dtpTo = new System.Windows.Forms.DateTimePicker();
			this.dtpFrom = new System.Windows.Forms.DateTimePicker();
			this.grpbQuery = new System.Windows.Forms.GroupBox();
			this.btnSelectClient = new System.Windows.Forms.Button();
			this.cmbClient = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chkbDatetime = new System.Windows.Forms.CheckBox();
			this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
			this.tbtnExit = new System.Windows.Forms.ToolStripButton();
			this.tbtnExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
			this.tstpMain = new System.Windows.Forms.ToolStrip();
			this.tbtnLookDetail = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
			this.grpbQuery.SuspendLayout();
			this.tstpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbtnConfirm
			// 
			this.tbtnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfirm.Image")));
			this.tbtnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnConfirm.Name = "tbtnConfirm";
			this.tbtnConfirm.Size = new System.Drawing.Size(67, 27);
			this.tbtnConfirm.Text = "(&O)确认";
			this.tbtnConfirm.Visible = false;
			this.tbtnConfirm.Click += new System.EventHandler(this.tbtnConfirm_Click);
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
            this.dgvcClient,
            this.dgvcPrevCheckedNo,
            this.dgvcCheckedID,
            this.dgvcCheckedNo,
            this.dgvcReturnDate,
            this.dgvcDriver,
            this.dgvcVehicleNo,
            this.dgvcTargetName,
            this.dgvcReturnQty,
            this.dgvcTotalHandling,
            this.dgvcCheckedBy,
            this.dgvcCheckedDate,
            this.dgvcStatus,
            this.dgvcConfirmedBy,
            this.dgvcConfirmedDate});
			this.dgvMain.Location = new System.Drawing.Point(5, 75);
			this.dgvMain.Name = "dgvMain";
			this.dgvMain.RowHeadersVisible = false;
			this.dgvMain.RowTemplate.Height = 23;
			this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvMain.Size = new System.Drawing.Size(1042, 494);
			this.dgvMain.TabIndex = 588;
			this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
			this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
			// 
			// dgvcClient
			// 
			this.dgvcClient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvcClient.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcClient.HeaderText = "经销商名称";
			this.dgvcClient.Name = "dgvcClient";
			this.dgvcClient.ReadOnly = true;
			this.dgvcClient.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcClient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dgvcPrevCheckedNo
			// 
			this.dgvcPrevCheckedNo.HeaderText = "上次对帐";
			this.dgvcPrevCheckedNo.Name = "dgvcPrevCheckedNo";
			this.dgvcPrevCheckedNo.ReadOnly = true;
			this.dgvcPrevCheckedNo.Width = 80;
			// 
			// dgvcCheckedID
			// 
			this.dgvcCheckedID.HeaderText = "ID";
			this.dgvcCheckedID.Name = "dgvcCheckedID";
			this.dgvcCheckedID.ReadOnly = true;
			this.dgvcCheckedID.Visible = false;
			// 
			// dgvcCheckedNo
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvcCheckedNo.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcCheckedNo.HeaderText = "本次对帐";
			this.dgvcCheckedNo.Name = "dgvcCheckedNo";
			this.dgvcCheckedNo.ReadOnly = true;
			this.dgvcCheckedNo.Width = 80;
			// 
			// dgvcReturnDate
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcReturnDate.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcReturnDate.HeaderText = "本期入库";
			this.dgvcReturnDate.Name = "dgvcReturnDate";
			this.dgvcReturnDate.ReadOnly = true;
			this.dgvcReturnDate.Width = 65;
			// 
			// dgvcDriver
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcDriver.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcDriver.HeaderText = "本期返还";
			this.dgvcDriver.Name = "dgvcDriver";
			this.dgvcDriver.ReadOnly = true;
			this.dgvcDriver.Width = 65;
			// 
			// dgvcVehicleNo
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcVehicleNo.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcVehicleNo.HeaderText = "本期在途";
			this.dgvcVehicleNo.Name = "dgvcVehicleNo";
			this.dgvcVehicleNo.ReadOnly = true;
			this.dgvcVehicleNo.Width = 65;
			// 
			// dgvcTargetName
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcTargetName.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcTargetName.HeaderText = "入库累计";
			this.dgvcTargetName.Name = "dgvcTargetName";
			this.dgvcTargetName.ReadOnly = true;
			this.dgvcTargetName.Width = 65;
			// 
			// dgvcReturnQty
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.dgvcReturnQty.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcReturnQty.HeaderText = "返还累计";
			this.dgvcReturnQty.Name = "dgvcReturnQty";
			this.dgvcReturnQty.ReadOnly = true;
			this.dgvcReturnQty.Width = 65;
			// 
			// dgvcTotalHandling
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvcTotalHandling.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcTotalHandling.HeaderText = "在途累计";
			this.dgvcTotalHandling.Name = "dgvcTotalHandling";
			this.dgvcTotalHandling.ReadOnly = true;
			this.dgvcTotalHandling.Width = 65;
			// 
			// dgvcCheckedBy
			// 
			this.dgvcCheckedBy.HeaderText = "畅安确认";
			this.dgvcCheckedBy.Name = "dgvcCheckedBy";
			this.dgvcCheckedBy.ReadOnly = true;
			this.dgvcCheckedBy.Width = 65;
			// 
			// dgvcCheckedDate
			// 
			this.dgvcCheckedDate.HeaderText = "对帐日期";
			this.dgvcCheckedDate.Name = "dgvcCheckedDate";
			this.dgvcCheckedDate.ReadOnly = true;
			this.dgvcCheckedDate.Width = 90;
			// 
			// dgvcStatus
			// 
			this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvcStatus.HeaderText = "状态";
			this.dgvcStatus.Name = "dgvcStatus";
			this.dgvcStatus.ReadOnly = true;
			this.dgvcStatus.Width = 60;
			// 
			// dgvcConfirmedBy
			// 
			this.dgvcConfirmedBy.HeaderText = "经销商确认";
			this.dgvcConfirmedBy.Name = "dgvcConfirmedBy";
			this.dgvcConfirmedBy.ReadOnly = true;
			this.dgvcConfirmedBy.Width = 80;
			// 
			// dgvcConfirmedDate
			// 
			this.dgvcConfirmedDate.HeaderText = "确认时间";
			this.dgvcConfirmedDate.Name = "dgvcConfirmedDate";
			this.dgvcConfirmedDate.ReadOnly = true;
			this.dgvcConfirmedDate.Width = 90;
			// 
			// tbtnCheck
			// 
			this.tbtnCheck.Image = global::IXNETEC.Properties.Resources.Add;
			this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnCheck.Name = "tbtnCheck";
			this.tbtnCheck.Size = new System.Drawing.Size(67, 27);
			this.tbtnCheck.Text = "(&C)对帐";
			this.tbtnCheck.Click += new System.EventHandler(this.tbtnCheck_Click);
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
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
			this.toolStripSeparator4.Visible = false;
			// 
			// tbtnEdit
			// 
			this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
			this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnEdit.Name = "tbtnEdit";
			this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
			this.tbtnEdit.Text = "(&E)返还";
			this.tbtnEdit.Visible = false;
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
			// tbtnRCheck
			// 
			this.tbtnRCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRCheck.Image")));
			this.tbtnRCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnRCheck.Name = "tbtnRCheck";
			this.tbtnRCheck.Size = new System.Drawing.Size(67, 27);
			this.tbtnRCheck.Text = "(&I)重对";
			this.tbtnRCheck.Visible = false;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(451, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 12);
			this.label7.TabIndex = 222;
			this.label7.Text = "至";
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
			// dtpTo
			// 
			this.dtpTo.CustomFormat = "yyyy年MM月dd日";
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTo.Location = new System.Drawing.Point(474, 16);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(111, 21);
			this.dtpTo.TabIndex = 221;
			// 
			// dtpFrom
			// 
			this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
			this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFrom.Location = new System.Drawing.Point(334, 16);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(111, 21);
			this.dtpFrom.TabIndex = 220;
			// 
			// grpbQuery
			// 
			this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpbQuery.Controls.Add(this.btnSelectClient);
			this.grpbQuery.Controls.Add(this.cmbClient);
			this.grpbQuery.Controls.Add(this.label1);
			this.grpbQuery.Controls.Add(this.label7);
			this.grpbQuery.Controls.Add(this.dtpTo);
			this.grpbQuery.Controls.Add(this.dtpFrom);
			this.grpbQuery.Controls.Add(this.chkbDatetime);
			this.grpbQuery.Location = new System.Drawing.Point(5, 24);
			this.grpbQuery.Name = "grpbQuery";
			this.grpbQuery.Size = new System.Drawing.Size(1042, 45);
			this.grpbQuery.TabIndex = 590;
			this.grpbQuery.TabStop = false;
			// 
			// btnSelectClient
			// 
			this.btnSelectClient.Location = new System.Drawing.Point(197, 17);
			this.btnSelectClient.Name = "btnSelectClient";
			this.btnSelectClient.Size = new System.Drawing.Size(23, 18);
			this.btnSelectClient.TabIndex = 824;
			this.btnSelectClient.Text = ">";
			this.btnSelectClient.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSelectClient.UseVisualStyleBackColor = true;
			this.btnSelectClient.Click += new System.EventHandler(this.btnSelectClient_Click);
			// 
			// cmbClient
			// 
			this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbClient.FormattingEnabled = true;
			this.cmbClient.Location = new System.Drawing.Point(76, 16);
			this.cmbClient.Name = "cmbClient";
			this.cmbClient.Size = new System.Drawing.Size(145, 20);
			this.cmbClient.TabIndex = 826;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 825;
			this.label1.Text = "经销商名称";
			// 
			// chkbDatetime
			// 
			this.chkbDatetime.AutoSize = true;
			this.chkbDatetime.Checked = true;
			this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbDatetime.Location = new System.Drawing.Point(241, 18);
			this.chkbDatetime.Name = "chkbDatetime";
			this.chkbDatetime.Size = new System.Drawing.Size(90, 16);
			this.chkbDatetime.TabIndex = 214;
			this.chkbDatetime.Text = "对帐时间 从";
			this.chkbDatetime.UseVisualStyleBackColor = true;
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
			// tbtnExport
			// 
			this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
			this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnExport.Name = "tbtnExport";
			this.tbtnExport.Size = new System.Drawing.Size(67, 27);
			this.tbtnExport.Text = "(&E)输出";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
			this.toolStripSeparator1.Visible = false;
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
			// tstpMain
			// 
			this.tstpMain.AutoSize = false;
			this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnExport,
            this.toolStripSeparator4,
            this.tbtnView,
            this.tbtnLookDetail,
            this.tbtnRCheck,
            this.tbtnEdit,
            this.toolStripSeparator3,
            this.tbtnCheck,
            this.tbtnConfirm,
            this.tbtnDelete,
            this.toolStripSeparator2,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
			this.tstpMain.Location = new System.Drawing.Point(0, 0);
			this.tstpMain.Name = "tstpMain";
			this.tstpMain.Size = new System.Drawing.Size(1050, 30);
			this.tstpMain.Stretch = true;
			this.tstpMain.TabIndex = 589;
			this.tstpMain.Text = "          ";
			// 
			// tbtnLookDetail
			// 
			this.tbtnLookDetail.Image = ((System.Drawing.Image)(resources.GetObject("tbtnLookDetail.Image")));
			this.tbtnLookDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtnLookDetail.Name = "tbtnLookDetail";
			this.tbtnLookDetail.Size = new System.Drawing.Size(91, 27);
			this.tbtnLookDetail.Text = "(&L)查看明细";
			this.tbtnLookDetail.Click += new System.EventHandler(this.tbtnLookDetail_Click);
			// 
			// frmClientCheckList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1050, 571);
			this.Controls.Add(this.dgvMain);
			this.Controls.Add(this.grpbQuery);
			this.Controls.Add(this.tstpMain);
			this.Name = "frmClientCheckList";
			this.Text = "经销商对帐";
			this.Load += new System.EventHandler(this.frmClientCheckList_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
			this.grpbQuery.ResumeLayout(false);
			this.grpbQuery.PerformLayout();
			this.tstpMain.ResumeLayout(false);
			this.tstpMain.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		static string SqlText(string strValue)
		{
			// Doubling single quotes lets literal values be embedded in the SQL text. A null
			// becomes an empty string.
			return strValue == null ? "" : strValue.Replace("'", "''");
		}

		/// <summary>
		/// Runs once at load. It reads distributors (company_type 'C') and trays for the current
		/// user's project.
		/// </summary>
		void subInitializeData()
		{

			dtCompany = m_DataLayer.getQueryResult("Company", "select company_type,company_code,company_name,company_full_name from ixnetec_company where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and company_type='C' order by company_type,company_code");
			// A blank-coded "全部" (all) row is inserted at index 0 so the client filter can default
			// to every distributor. tbtnSearch treats an empty code as that choice.
			DataRow dr = dtCompany.NewRow();
			dr["company_type"] = "";
			dr["company_name"] = "全部";
			dr["company_code"] = "";
			dtCompany.Rows.InsertAt(dr, 0);


			// dtTray is not read by this form itself. It is only passed on to the create and
			// detail dialogs.
			dtTray = m_DataLayer.getQueryResult("Tray", "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' order by owner_code,tray_code");


		}
		/// <summary>
		/// 公司状态，类型；初始值：本月1日 ～～ 当前时间
		/// </summary>
		void subInitializeForm()
		{


			// The filter keeps the blank-typed "全部" row. Because that row sits first in dtCompany,
			// the combo starts on it.
			DataView dv = new DataView(dtCompany);
			dv.RowFilter = "company_type='C' or company_type=''";
			cmbClient.DataSource = dv;
			cmbClient.DisplayMember = "company_name";
			cmbClient.ValueMember = "company_code";



			DataView dv2 = new DataView(dtCompany);
			// The grid's display column excludes the blank "全部" row, so only real distributor
			// codes resolve to names.
			dv2.RowFilter = "company_type='C'";
			dgvcClient.DataSource = dv2;
			dgvcClient.DisplayMember = "company_name";
			dgvcClient.ValueMember = "company_code";

			// Status values are shown through their parameter titles. The delete check still
			// compares the raw value "0".
			dgvcStatus.DataSource = m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CHECK_STATUS, "");
			dgvcStatus.DisplayMember = "Title";
			dgvcStatus.ValueMember = "Value";
			DateTime dt = DateTime.Now;
			// The start of the range defaults to the first day of the current month. For example,
			// on 17 May it becomes 05-01, and the end of the range is now.
			dtpFrom.Value = Convert.ToDateTime(dt.Year.ToString() + "-" + dt.Month.ToString() + "-01");
			dtpTo.Value = dt;

		}
		/// <summary>2009-08-24
		/// 显示在FORM
		/// </summary>
		void subDGVRefresh()
		{
			// Clearing first makes each search replace the grid contents rather than append to
			// them.
			dgvMain.Rows.Clear();
			for (int i = 0; i < dtCheck.Rows.Count; i++)
			{
				// The argument order must match the column order in InitializeComponent. The ID
				// goes third so that dgvcCheckedID, which is hidden, holds checked_id for
				// selection and delete. checked_date is parsed and reformatted, so a null or
				// unparsable date throws here.
				dgvMain.Rows.Add(dtCheck.Rows[i]["client_code"].ToString(),
								 dtCheck.Rows[i]["prev_checked_no"].ToString(),
								 dtCheck.Rows[i]["checked_id"].ToString(),
								 dtCheck.Rows[i]["checked_no"].ToString(),
								 dtCheck.Rows[i]["this_in_qty"].ToString(),
								 dtCheck.Rows[i]["this_return_qty"].ToString(),
								 dtCheck.Rows[i]["this_handling_qty"].ToString(),
								 dtCheck.Rows[i]["this_total_in_qty"].ToString(),
								 dtCheck.Rows[i]["this_total_return_qty"].ToString(),
								 dtCheck.Rows[i]["this_total_handling_qty"].ToString(),
								 dtCheck.Rows[i]["checked_by"].ToString(),
								 Convert.ToDateTime( dtCheck.Rows[i]["checked_date"].ToString()).ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo), 
								 dtCheck.Rows[i]["checked_status"].ToString(),
								 dtCheck.Rows[i]["confirmed_by"].ToString(),
								 dtCheck.Rows[i]["confirmed_date"].ToString());
			}
			// Mono enters the first row while adding it, before its values are set
			dgvMain_CellEnter(null, null);
		}


		/// <summary>
		/// Setup must run in this order. Data loads before binding, and binding before the first
		/// search.
		/// </summary>
		private void frmClientCheckList_Load(object sender, EventArgs e)
		{
			subInitializeData();
			subInitializeForm();
			dgvMain.ClearSelection();
			dgvMain.TabStop = false;
			// The first search runs only after data and form setup, because it reads cmbClient and
			// dtCompany.
			tbtnSearch_Click(null, null);
		}

		/// <summary>
		/// The picker receives dtCompany, including the blank row. Setting SelectedValue only
		/// changes the filter, so the user must still press Search.
		/// </summary>
		private void btnSelectClient_Click(object sender, EventArgs e)
		{
			frmSelectClient frm = new frmSelectClient(dtCompany);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cmbClient.SelectedValue = frm.strSelectedCode;
			}
		}

		/// <summary>
		/// Builds dtCheck in one of two ways. For "全部" it runs one query per company and merges the
		/// results. For a single client it runs one query and takes its result directly.
		/// </summary>
		private void tbtnSearch_Click(object sender, EventArgs e)
		{
			// This throws if the combo has no selected value. Blank means the "全部" row inserted in
			// subInitializeData.
			string strClient = cmbClient.SelectedValue.ToString().Trim();


			// The invariant culture keeps the SQL date literal as yyyy-MM-dd whatever the user's
			// regional settings are. For example, 1 March 2024 becomes '2024-03-01'. The range is
			// compared against checked_no as text.
			string strDateFrom = dtpFrom.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
			string strDateTo = dtpTo.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
			string strSql = "";

			//选择全部
			if (strClient == string.Empty)
			{
				// The query returns no rows by design. It yields an empty table with the
				// ixnetec_client_check schema, so per-client rows can be copied into it column by
				// column.
				dtCheck = m_DataLayer.getQueryResult("", "select * from ixnetec_client_check where 1=2");
				// One query runs per company row. That includes the inserted "全部" row, whose empty
				// code matches nothing unless a reconciliation has an empty client_code.
				foreach (DataRow dr in dtCompany.Rows)
				{
					// With the date filter on, each distributor contributes only its newest
					// reconciliation in the range. With the filter off it contributes its newest
					// reconciliation overall.
					strSql = "select top 1  * from ixnetec_client_check ";
					// checked_no is compared as text against yyyy-MM-dd strings. Ordering by
					// checked_no descending with top 1 picks the newest match.
					if (chkbDatetime.Checked)
						strSql = strSql + "WHERE project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no between '" + strDateFrom + "' and '" + strDateTo + "' and client_code='" + SqlText(dr["company_code"].ToString()) + "' order by checked_no desc";
					else
						strSql = strSql + " WHERE project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and client_code='" + SqlText(dr["company_code"].ToString()) + "' order by checked_no desc";
					// An empty result skips this company, so distributors without reconciliations
					// get no grid row.
					DataTable dtResult = m_DataLayer.getQueryResult("", strSql);
					if( dtResult.Rows.Count>0 )
					{
						DataRow drResult = dtResult.Rows[0];
						DataRow drCheck = dtCheck.NewRow() ;
						for( int i=0;i<dtCheck.Columns.Count ; i++)
						{
							// Columns are copied by index. This relies on "select *" returning the
							// same column order as the empty template above.
							drCheck[i]=drResult[i];
						}
						dtCheck.Rows.Add(drCheck);
					}
				
				}
			}
			else
			{
				strSql = "select top 1 * from ixnetec_client_check WHERE project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and client_code='" + SqlText(strClient) + "' ";
				if (chkbDatetime.Checked)
					strSql = strSql+ "AND checked_no between '" + strDateFrom + "' and '" + strDateTo + "' order by checked_no desc";
				else
					strSql = strSql + "order by checked_no desc";
				// For a single client the table holds at most one row, its newest reconciliation.
				dtCheck = m_DataLayer.getQueryResult("", strSql);
			}
			// subDGVRefresh runs after either branch, so the grid always mirrors the dtCheck just
			// built.
			subDGVRefresh();

		}



		/// <summary>
		/// The create dialog receives both lookup tables. The list is reloaded only when the dialog
		/// returns OK.
		/// </summary>
		private void tbtnCheck_Click(object sender, EventArgs e)
		{
			// Creating and deleting reconciliations is limited to users whose company code is
			// CA56, compared case-insensitively.
			if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "CA56")
			{
				frmClientCheck frm = new frmClientCheck(m_DataLayer, dtCompany, dtTray);
				if (frm.ShowDialog() == DialogResult.OK)
					tbtnSearch_Click(null, null);
			}
			else
				MessageBox.Show("只有畅安用户才能操作对帐！", "权限错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void tbtnConfirm_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Before anything is deleted, the user must pass a permission check, a current row must
		/// exist, its status must be "0", and the user must confirm. With no current row, the click
		/// does nothing and shows no message.
		/// </summary>
		private void tbtnDelete_Click(object sender, EventArgs e)
		{ 
			if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "CA56")
			{
				if (dgvMain.CurrentRow != null)
				{
					// Only rows with status "0" may be deleted. Any other status counts as
					// confirmed.
					if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString().Trim() == "0")
					{

						// The prompt shows the client's display name and the reconciliation
						// number. MessageBoxDefaultButton.Button2 makes No the default answer.
						if (MessageBox.Show("确定删除 " + dgvMain.CurrentRow.Cells["dgvcClient"].FormattedValue.ToString().Trim() + "的 " + dgvMain.CurrentRow.Cells["dgvcCheckedNo"].FormattedValue.ToString().Trim() + " 对帐吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							long lCheckedID;
							// strSelectedID is set from the hidden ID cell in dgvMain_CellEnter.
							// If it is not a number, the delete is abandoned without a message.
							if (!long.TryParse(strSelectedID, out lCheckedID))
								return;
							// The header and its detail rows are deleted together, both scoped to
							// the current project and checked_id.
							string[] astrSql ={  "delete from ixnetec_client_check where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_id=" + lCheckedID.ToString(),
                        					"delete from ixnetec_client_check_detail where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_id=" + lCheckedID.ToString()};
							// A negative result is taken as failure, and the list is then not
							// refreshed.
							if (m_DataLayer.subExecuteSQLArray("", astrSql) >= 0)
							{
								tbtnSearch_Click(null, null);
							}
						}
					}
					else
					{
						MessageBox.Show("已经确认的对帐不能删除！", "状态错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
				MessageBox.Show("只有畅安用户才能删除对帐！", "权限错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

		}

		/// <summary>
		/// Opens the detail dialog for the cached ID. A double-click on the grid reaches this same
		/// path.
		/// </summary>
		private void tbtnView_Click(object sender, EventArgs e)
		{
			// strSelectedID may be empty if no row was entered yet. Refresh only when the detail
			// form returns OK.
			frmClientCheckDetail frm = new frmClientCheckDetail(m_DataLayer, dtCompany, dtTray, strSelectedID);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				tbtnSearch_Click(null, null);
			}
		}

		/// <summary>
		/// Closing runs the normal form teardown, including Dispose.
		/// </summary>
		private void tbtnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The arguments are ignored, which lets subDGVRefresh call this with nulls after filling
		/// the grid.
		/// </summary>
		private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (dgvMain.CurrentRow != null)
			{
				// The selected reconciliation ID is cached on every cell entry. View and Delete
				// use this value rather than reading the row again.
				strSelectedID = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcCheckedID"].Value).Trim();
			}
			else
			{
				strSelectedID = "";
			}
		}

		/// <summary>
		/// Any cell double-click, including a header, opens the detail dialog for the cached ID.
		/// </summary>
		private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			tbtnView_Click(null, null);
		}

        /// <summary>
        /// Reads the first selected row rather than CurrentRow. With no selection, nothing happens.
        /// </summary>
        private void tbtnLookDetail_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedRows.Count > 0)
            {
                string strPrev_Date = string.Empty;
                if (dgvMain.SelectedRows[0].Cells["dgvcPrevCheckedNo"].Value != null && dgvMain.SelectedRows[0].Cells["dgvcPrevCheckedNo"].Value.ToString().Trim() != "")
                {
                    // The previous reconciliation number is optional. It stays empty when the cell
                    // is null or blank.
                    strPrev_Date = Convert.ToDateTime(dgvMain.SelectedRows[0].Cells["dgvcPrevCheckedNo"].Value).ToShortDateString();
                }
                // checked_no must parse as a date, or Convert.ToDateTime throws. ToShortDateString
                // then formats it in the current culture.
                string strNow_Date = Convert.ToDateTime(dgvMain.SelectedRows[0].Cells["dgvcCheckedNo"].Value).ToShortDateString(); ;
                // The cell's Value is the client code, not the display name shown in the grid.
                string strClient = dgvMain.SelectedRows[0].Cells["dgvcClient"].Value.ToString();

                // Cells 4, 5, 7, 8 and 9 are picked by position. They map to period-in,
                // period-returned, total-in, total-returned and total-in-transit, in the order the
                // grid columns were added. Period-in-transit (index 6) is left out. Reordering the
                // columns in InitializeComponent silently changes what the detail form receives.
                string[] strQtyResult ={ dgvMain.SelectedRows[0].Cells[4].Value.ToString(), dgvMain.SelectedRows[0].Cells[5].Value.ToString(),  dgvMain.SelectedRows[0].Cells[7].Value.ToString(), dgvMain.SelectedRows[0].Cells[8].Value.ToString() , dgvMain.SelectedRows[0].Cells[9].Value.ToString() };
                // The detail form receives the client code, both reconciliation dates and the five
                // quantity strings. It is shown modally, and its result is ignored.
                frmClientCheckLookDetail frm = new frmClientCheckLookDetail(m_DataLayer, strClient, strPrev_Date, strNow_Date, strQtyResult);

                frm.ShowDialog();
            }
        }
	}
}
