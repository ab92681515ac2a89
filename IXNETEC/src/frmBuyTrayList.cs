/*
 * Lists tray purchase records for the current user's project and company, and lets the user add,
 * edit, delete and confirm them. Load builds the vendor and tray lookup tables, binds the combo
 * boxes, then runs the search. Each search replaces dtBuyTray, and subDGVRefresh copies it into
 * the grid. Entering a grid row stores its purchase_id in strSelectedID and fills the detail tab
 * through subSetValue. Add and Edit put the form into edit mode through subSetObjectStatus(false);
 * Save writes through subSaveData, then searches again and returns to browse mode. Users whose
 * CompanyType is "F" type a vendor name, while other users pick one from dtVendor, and that choice
 * also narrows the tray models offered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;
using BrineLin;

namespace IXNETEC
{
    public class frmBuyTrayList : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpList;
        private System.Windows.Forms.TabPage tpDetail;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.DateTimePicker dtpBuy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.TextBox txtUnitPrice;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.ComboBox cmbTrayModel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.CheckBox chkbDatetime;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.TextBox txtConfirmedDate;
        private System.Windows.Forms.TextBox txtConfirmedBy;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ComboBox cmbPurchaseType;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDate;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatusTitle;

        /// <summary>
        /// The purchase_id of the grid's current row, as text; empty means no record. CellEnter and
        /// Edit set it, subDGVRefresh clears it, and Cancel reloads the detail tab from it.
        /// </summary>
        private string strSelectedID = "";
        /// <summary>
        /// Factory companies of the current project. It is bound to cmbVendor only for users whose
        /// CompanyType is not "F".
        /// </summary>
        private DataTable dtVendor;
        /// <summary>
        /// Trays of type 'C' plus trays owned by the user's company. subInitializeForm inserts a
        /// placeholder row with an empty tray_code at index 0, so every view that must list real
        /// trays filters on tray_code&lt;&gt;''.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Result of the last search. subSetValue and the grid read record values from here, so it
        /// must be loaded before either runs.
        /// </summary>
        private DataTable dtBuyTray;
        
        public frmBuyTrayList(DataLayer dl)
        {
            // The data layer is stored before the controls are built; every query and permission
            // check below reads it.
            this.m_DataLayer = dl;

            InitializeComponent();
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuyTrayList));
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpList = new System.Windows.Forms.TabPage();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbTrayModel = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatusTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.cmbPurchaseType = new System.Windows.Forms.ComboBox();
            this.txtConfirmedDate = new System.Windows.Forms.TextBox();
            this.txtConfirmedBy = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.txtUnitPrice = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpBuy = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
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
            this.tcMain.SuspendLayout();
            this.tpList.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tpDetail.SuspendLayout();
            this.tstpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpList);
            this.tcMain.Controls.Add(this.tpDetail);
            this.tcMain.Location = new System.Drawing.Point(2, 35);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(677, 412);
            this.tcMain.TabIndex = 0;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.grpbQuery);
            this.tpList.Controls.Add(this.dgvMain);
            this.tpList.Location = new System.Drawing.Point(4, 21);
            this.tpList.Name = "tpList";
            this.tpList.Padding = new System.Windows.Forms.Padding(3);
            this.tpList.Size = new System.Drawing.Size(669, 387);
            this.tpList.TabIndex = 0;
            this.tpList.Text = "采购列表";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.cmbTrayModel);
            this.grpbQuery.Controls.Add(this.label10);
            this.grpbQuery.Controls.Add(this.label12);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Location = new System.Drawing.Point(3, 3);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(663, 45);
            this.grpbQuery.TabIndex = 659;
            this.grpbQuery.TabStop = false;
            // 
            // cmbTrayModel
            // 
            this.cmbTrayModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTrayModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrayModel.FormattingEnabled = true;
            this.cmbTrayModel.Location = new System.Drawing.Point(434, 16);
            this.cmbTrayModel.Name = "cmbTrayModel";
            this.cmbTrayModel.Size = new System.Drawing.Size(118, 20);
            this.cmbTrayModel.TabIndex = 648;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(345, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 647;
            this.label10.Text = "卡板型号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(210, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 222;
            this.label12.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(232, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(108, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(97, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(108, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Checked = true;
            this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDatetime.Location = new System.Drawing.Point(10, 18);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(84, 16);
            this.chkbDatetime.TabIndex = 214;
            this.chkbDatetime.Text = "购买日期从";
            this.chkbDatetime.UseVisualStyleBackColor = true;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dgvcID,
            this.dgvcDate,
            this.dgvcModel,
            this.dgvcQty,
            this.dgvcUnitPrice,
            this.dgvcTotalPrice,
            this.dgvcVendor,
            this.dgvcStatus,
            this.dgvcStatusTitle});
            this.dgvMain.Location = new System.Drawing.Point(1, 53);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(666, 332);
            this.dgvMain.TabIndex = 658;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcType
            // 
            this.dgvcType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcType.HeaderText = "购买类型";
            this.dgvcType.Name = "dgvcType";
            this.dgvcType.ReadOnly = true;
            this.dgvcType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcType.Width = 80;
            // 
            // dgvcID
            // 
            this.dgvcID.HeaderText = "ID";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.Visible = false;
            // 
            // dgvcDate
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDate.HeaderText = "购买日期";
            this.dgvcDate.Name = "dgvcDate";
            this.dgvcDate.ReadOnly = true;
            this.dgvcDate.Width = 90;
            // 
            // dgvcModel
            // 
            this.dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcQty.HeaderText = "数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.ReadOnly = true;
            this.dgvcQty.Width = 60;
            // 
            // dgvcUnitPrice
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcUnitPrice.HeaderText = "单价";
            this.dgvcUnitPrice.Name = "dgvcUnitPrice";
            this.dgvcUnitPrice.ReadOnly = true;
            this.dgvcUnitPrice.Width = 60;
            // 
            // dgvcTotalPrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTotalPrice.HeaderText = "总价";
            this.dgvcTotalPrice.Name = "dgvcTotalPrice";
            this.dgvcTotalPrice.ReadOnly = true;
            this.dgvcTotalPrice.Width = 60;
            // 
            // dgvcVendor
            // 
            this.dgvcVendor.HeaderText = "供应商";
            this.dgvcVendor.Name = "dgvcVendor";
            this.dgvcVendor.ReadOnly = true;
            this.dgvcVendor.Width = 120;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "Column1";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Visible = false;
            // 
            // dgvcStatusTitle
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcStatusTitle.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcStatusTitle.HeaderText = "状态";
            this.dgvcStatusTitle.Name = "dgvcStatusTitle";
            this.dgvcStatusTitle.ReadOnly = true;
            this.dgvcStatusTitle.Width = 60;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.cmbPurchaseType);
            this.tpDetail.Controls.Add(this.txtConfirmedDate);
            this.tpDetail.Controls.Add(this.txtConfirmedBy);
            this.tpDetail.Controls.Add(this.label8);
            this.tpDetail.Controls.Add(this.label9);
            this.tpDetail.Controls.Add(this.txtRemark);
            this.tpDetail.Controls.Add(this.label7);
            this.tpDetail.Controls.Add(this.txtTotalPrice);
            this.tpDetail.Controls.Add(this.txtUnitPrice);
            this.tpDetail.Controls.Add(this.label6);
            this.tpDetail.Controls.Add(this.dtpBuy);
            this.tpDetail.Controls.Add(this.label5);
            this.tpDetail.Controls.Add(this.label4);
            this.tpDetail.Controls.Add(this.txtQty);
            this.tpDetail.Controls.Add(this.label3);
            this.tpDetail.Controls.Add(this.cmbVendor);
            this.tpDetail.Controls.Add(this.label2);
            this.tpDetail.Controls.Add(this.cmbModel);
            this.tpDetail.Controls.Add(this.label1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(669, 387);
            this.tpDetail.TabIndex = 1;
            this.tpDetail.Text = "采购明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // cmbPurchaseType
            // 
            this.cmbPurchaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseType.Enabled = false;
            this.cmbPurchaseType.FormattingEnabled = true;
            this.cmbPurchaseType.Location = new System.Drawing.Point(12, 51);
            this.cmbPurchaseType.Name = "cmbPurchaseType";
            this.cmbPurchaseType.Size = new System.Drawing.Size(51, 20);
            this.cmbPurchaseType.TabIndex = 765;
            this.cmbPurchaseType.Visible = false;
            // 
            // txtConfirmedDate
            // 
            this.txtConfirmedDate.Location = new System.Drawing.Point(437, 183);
            this.txtConfirmedDate.Name = "txtConfirmedDate";
            this.txtConfirmedDate.ReadOnly = true;
            this.txtConfirmedDate.Size = new System.Drawing.Size(121, 21);
            this.txtConfirmedDate.TabIndex = 763;
            this.txtConfirmedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtConfirmedBy
            // 
            this.txtConfirmedBy.Location = new System.Drawing.Point(172, 183);
            this.txtConfirmedBy.Name = "txtConfirmedBy";
            this.txtConfirmedBy.ReadOnly = true;
            this.txtConfirmedBy.Size = new System.Drawing.Size(121, 21);
            this.txtConfirmedBy.TabIndex = 762;
            this.txtConfirmedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(373, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 761;
            this.label8.Text = "确认时间";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(104, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 760;
            this.label9.Text = "确认人";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(172, 222);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(389, 94);
            this.txtRemark.TabIndex = 759;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(104, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 758;
            this.label7.Text = "采购说明";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(437, 143);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(121, 21);
            this.txtTotalPrice.TabIndex = 757;
            this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(172, 143);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.ReadOnly = true;
            this.txtUnitPrice.Size = new System.Drawing.Size(121, 21);
            this.txtUnitPrice.TabIndex = 756;
            this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUnitPrice.Leave += new System.EventHandler(this.txtUnitPrice_Leave);
            this.txtUnitPrice.Validating += new System.ComponentModel.CancelEventHandler(this.txtUnitPrice_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(373, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 755;
            this.label6.Text = "购买日期";
            // 
            // dtpBuy
            // 
            this.dtpBuy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpBuy.CustomFormat = "yyyy年MM月dd日";
            this.dtpBuy.Enabled = false;
            this.dtpBuy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBuy.Location = new System.Drawing.Point(437, 102);
            this.dtpBuy.Name = "dtpBuy";
            this.dtpBuy.Size = new System.Drawing.Size(124, 21);
            this.dtpBuy.TabIndex = 754;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(373, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "总价";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(104, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "单价";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(172, 102);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(121, 21);
            this.txtQty.TabIndex = 5;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            this.txtQty.Validating += new System.ComponentModel.CancelEventHandler(this.txtQty_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "购买数量";
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.Enabled = false;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.Location = new System.Drawing.Point(172, 57);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(121, 20);
            this.cmbVendor.TabIndex = 3;
            this.cmbVendor.SelectedIndexChanged += new System.EventHandler(this.cmbVendor_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "供应商";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.Enabled = false;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(437, 57);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(121, 20);
            this.cmbModel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(373, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "卡板型号";
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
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
            this.tstpMain.Size = new System.Drawing.Size(681, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 560;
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
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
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
            // tbtnExit
            // 
            this.tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(79, 27);
            this.tbtnExit.Text = " (&X)退出 ";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // frmBuyTrayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 447);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.tcMain);
            this.MaximizeBox = false;
            this.Name = "frmBuyTrayList";
            this.Text = "卡板采购";
            this.Load += new System.EventHandler(this.frmBuyTrayList_Load);
            this.tcMain.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Initialize form and data
        private void subInitializeData()
        {
            // Both queries are limited to the user's project. They must run before
            // subInitializeForm, which inserts into dtTray and binds views over both tables.
            dtVendor = m_DataLayer.getQueryResult("Factory", "select company_code, company_name from ixnetec_company where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_type='F'  order by company_code");

            dtTray = m_DataLayer.getQueryResult("Tray", "select owner_code, tray_type, tray_code,tray_model from ixnetec_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and (tray_type='C' or owner_code='" + m_DataLayer.CurrentUser.CompanyCode + "')");  
           
        }

        private void subInitializeForm()
        {
            cmbPurchaseType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.PURCHASE_TYPE, "");
            cmbPurchaseType.DisplayMember = "title";
            cmbPurchaseType.ValueMember = "value";

            dgvcType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.PURCHASE_TYPE, "");
            dgvcType.DisplayMember = "title";
            dgvcType.ValueMember = "value";


            // The placeholder gives cmbTrayModel an "all models" entry whose value is empty, and
            // tbtnSearch_Click skips the tray filter on an empty value. Its owner_code is the
            // project code, so the owner-filtered view built for "F" users also contains it.
            DataRow drTray = dtTray.NewRow();
            drTray["owner_code"] = m_DataLayer.CurrentUser.ProjectCode;
            drTray["tray_type"] = "";
            drTray["tray_code"] = "";
            drTray["tray_model"] = "全部";
            dtTray.Rows.InsertAt(drTray, 0);

            // The grid's model column maps tray_code to tray_model for display and excludes the
            // placeholder row.
            DataView dvModel = new DataView(dtTray);
            dvModel.RowFilter = "tray_code<>''";
            dgvcModel.DataSource = dvModel;
            dgvcModel.DisplayMember = "tray_model";
            dgvcModel.ValueMember = "tray_code";
            // For "F" users the vendor is free text, so no list is bound to cmbVendor. The search
            // combo shows only trays whose owner_code equals the project code, which includes the
            // placeholder, while the detail combo lists every real tray.
            if (m_DataLayer.CurrentUser.CompanyType == "F")
            {
                cmbVendor.DropDownStyle = ComboBoxStyle.DropDown;

                string proCode = m_DataLayer.CurrentUser.ProjectCode;
                string filter = "owner_code='" + proCode + "'";
                DataView dvOwner = new DataView(dtTray);
                dvOwner.RowFilter = filter;
                cmbTrayModel.DataSource = dvOwner;
                cmbTrayModel.DisplayMember = "tray_model";
                cmbTrayModel.ValueMember = "tray_code";

                DataView dvAll = new DataView(dtTray);
                dvAll.RowFilter = "tray_code<>''";
                cmbModel.DataSource = dvAll;
                cmbModel.DisplayMember = "tray_model";
                cmbModel.ValueMember = "tray_code";
                
            }
            else
            {
                // For other users the vendor comes from a fixed list. The search combo shows all
                // trays with the placeholder first. cmbModel starts with all real trays, and
                // cmbVendor_SelectedIndexChanged narrows it once a vendor is chosen.
                cmbVendor.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbVendor.DataSource = dtVendor.DefaultView;
                cmbVendor.DisplayMember = "company_name";
                cmbVendor.ValueMember = "company_code";

                cmbTrayModel.DataSource = dtTray.DefaultView;
                cmbTrayModel.DisplayMember = "tray_model";
                cmbTrayModel.ValueMember = "tray_code";

                DataView dv = new DataView(dtTray);
                dv.RowFilter = "tray_code<>''";
                cmbModel.DataSource = dv;
                cmbModel.DisplayMember = "tray_model";
                cmbModel.ValueMember = "tray_code";

            }


            // The default range runs from yesterday to today. Because tbtnSearch_Click pads the
            // ends to 00:00:00 and 23:59:59, a load on day D covers all of days D-1 and D.
            DateTime dtime = DateTime.Now;

            dtpFrom.Value = dtime.AddDays(-1);
            dtpTo.Value = dtime;
        }

        #endregion


        #region Function subDGVRefresh subSetObjectStatus subClearObjectValue
        /*************************************************
        * Function: subDGVRefresh
        * ************************************************/
        private void subDGVRefresh()
        {
            // Rows are added positionally, so the values must stay in the same order as the
            // columns in the AddRange call: type, ID, date, model, quantity, unit price, total,
            // vendor, status code and status title. The date is parsed from its string form and
            // reformatted. The title shows one label for status "1" and another for any other
            // value.
            dgvMain.Rows.Clear();
            for (int i = 0; i < dtBuyTray.Rows.Count; i++)
            {

                dgvMain.Rows.Add(
                    dtBuyTray.Rows[i]["purchase_type"].ToString().Trim(),
                    dtBuyTray.Rows[i]["purchase_id"].ToString().Trim(),
                    Convert.ToDateTime(dtBuyTray.Rows[i]["purchase_date"].ToString().Trim()).ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo),
                    dtBuyTray.Rows[i]["tray_code"].ToString().Trim(),
                    dtBuyTray.Rows[i]["purchase_qty"].ToString().Trim(),
                    dtBuyTray.Rows[i]["unit_price"].ToString().Trim(),
                    dtBuyTray.Rows[i]["total_price"].ToString().Trim(),
                    dtBuyTray.Rows[i]["vendor_name"].ToString().Trim(),
                    dtBuyTray.Rows[i]["purchase_status"].ToString().Trim(), 
                    (dtBuyTray.Rows[i]["purchase_status"].ToString().Trim()=="1"?"确认":"录入"));

            }
            // After a reload no row counts as selected, so the ID and the detail fields are
            // cleared to match.
            strSelectedID = "";
            dgvMain.ClearSelection();
            dgvMain.TabStop = false;
            subClearObjectValue();
        }

        /*************************************************
        * Function: subSetObjectStatus
        * Description: 设置界面控件的状态
        * ************************************************/
        private void subSetObjectStatus(Boolean ObjectStatus)
        {
            // true means browse mode and false means edit mode. Save and Cancel always take the
            // opposite state of the other buttons. The grid and the query group are disabled while
            // editing, so the current row, which the update statement keys on, cannot change.
            // cmbPurchaseType is not toggled here and stays disabled.
            tbtnSearch.Enabled = ObjectStatus;

            tbtnConfirm.Enabled = ObjectStatus;
            tbtnAdd.Enabled = ObjectStatus;
            tbtnEdit.Enabled = ObjectStatus;
            tbtnDelete.Enabled = ObjectStatus;
            tbtnSave.Enabled = !ObjectStatus;
            tbtnCancel.Enabled = !ObjectStatus;
            tbtnExit.Enabled = ObjectStatus;

            cmbModel.Enabled = !ObjectStatus;
            cmbVendor.Enabled = !ObjectStatus; 
            
            txtQty.ReadOnly = ObjectStatus;
            dtpBuy.Enabled = !ObjectStatus;
            txtUnitPrice.ReadOnly = ObjectStatus;
            txtRemark.ReadOnly = ObjectStatus;

            grpbQuery.Enabled = ObjectStatus;
            dgvMain.Enabled = ObjectStatus;
        }

        /*************************************************
       * Function: subClearObjectValue
       * Description: 清除界面表单里的数据
       * ************************************************/
        private void subClearObjectValue()
        {
            // "F" users type the vendor, so its text is cleared; for other users the bound list
            // loses its selection instead.
            if (m_DataLayer.CurrentUser.CompanyType != "F")
                cmbVendor.SelectedIndex = -1;
            else
                cmbVendor.Text = "";

            cmbPurchaseType.SelectedIndex = 0;
            cmbModel.SelectedIndex = -1;
            txtQty.Text = "";
            dtpBuy.Text = "";
            txtUnitPrice.Text = "";
            txtTotalPrice.Text = "";
            txtRemark.Text = "";
            txtConfirmedBy.Text = "";
            txtConfirmedDate.Text = "";

        }

        /*************************************************
       * Function: subSetValue
       * Description: 根据传入的主键ID显示相应的记录值到界面表单上
       * Input:   ID:分录的主键ID
       * ************************************************/
        private void subSetValue(string ID)
        {
            // An empty ID changes nothing and leaves whatever the fields already show. This is why
            // Cancel after Add with no selection keeps the cleared form.
            if (ID != string.Empty)
            {
                // The ID is placed unquoted in the filter, so it must be numeric text. The record
                // is looked up in the last search result, not fetched again.
                DataRow[] drs = dtBuyTray.Select("purchase_id=" + ID);
                if (drs.Length > 0)
                {
                    cmbPurchaseType.SelectedValue = drs[0]["purchase_type"].ToString().Trim();
                    // The vendor is set before the model on purpose. For users who are not "F",
                    // setting SelectedValue fires cmbVendor_SelectedIndexChanged, which rebinds
                    // cmbModel to that vendor's trays before the tray is selected in that list.
                    if (m_DataLayer.CurrentUser.CompanyType == "F")
                        cmbVendor.Text = drs[0]["vendor_name"].ToString().Trim();
                    else
                        cmbVendor.SelectedValue = drs[0]["vendor_code"].ToString().Trim();
                    cmbModel.SelectedValue = drs[0]["tray_code"].ToString().Trim();
                    txtQty.Text = drs[0]["purchase_qty"].ToString().Trim();
                    dtpBuy.Value = Convert.ToDateTime(drs[0]["purchase_date"]);
                    txtUnitPrice.Text = drs[0]["unit_price"].ToString().Trim();
                    txtTotalPrice.Text = drs[0]["total_price"].ToString().Trim();
                    txtRemark.Text = drs[0]["purchase_remark"].ToString().Trim();

                    txtConfirmedBy.Text = drs[0]["confirmed_by"].ToString().Trim();
                    txtConfirmedDate.Text = drs[0]["confirmed_date"].ToString().Trim(); 
                }
            }
        }

        /// <summary>
        /// Checks the inputs, builds an insert or an update according to intOperateType, and runs
        /// it. It returns true only when the statement succeeds, and only then resets
        /// intOperateType. Every failure shows a message and leaves the form in edit mode.
        /// </summary>
        private Boolean subSaveData()
        {
            int flag;

            #region 编辑业务规则检查

            if (cmbModel.SelectedIndex == -1)
            {
                MessageBox.Show("没有选择卡板规格！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #endregion

            #region 从窗口获取数据

            string sts = cmbPurchaseType.SelectedValue.ToString().Trim(); 
            string tray = cmbModel.SelectedValue.ToString().Trim();
            string tCode = ""; 
            // tray_type is copied from the matching dtTray row. It stays empty if the code is not
            // found.
            DataRow[] drTray = dtTray.Select("tray_code='" + tray + "'");
            if (drTray.Length > 0)
            {
                tCode = drTray[0]["tray_type"].ToString().Trim();
            }
            string vType = "";
            string vCode = "";
            string vName = cmbVendor.Text.Trim().Replace("'", "''");
            string oCode = m_DataLayer.CurrentUser.CompanyCode;
            // For users who are not "F", the vendor type is "F" and the owner becomes the selected
            // vendor's code. For "F" users the vendor type is "0", the vendor code is empty, only
            // the typed name is stored, and the owner stays the user's own company.
            if (m_DataLayer.CurrentUser.CompanyType != "F")
            {
                #region 从下拉选择厂家
                vType = "F";
                if (cmbVendor.SelectedIndex < 0)
                {
                    MessageBox.Show("没有选择供应商！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                vCode = cmbVendor.SelectedValue.ToString().Trim();
                oCode = vCode;

                #endregion
            }
            else
            {
                #region 融资厂家输入厂家名字
                vType = "0";
                vCode = "";

                #endregion
            }

            String qty = txtQty.Text.Trim();
            if (!m_DataLayer.IsValidNumber(BrineLin.NumberType.INTEGER, qty))
            {
                MessageBox.Show("应该输入整数", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQty.Focus();
                return false;
            }



            string price = txtUnitPrice.Text.Trim();
            if (!m_DataLayer.IsValidNumber(BrineLin.NumberType.DOUBLE, price))
            {
                MessageBox.Show("应该输入正实数", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUnitPrice.Focus();
                return false;
            }
            // The total is recomputed here so the stored value matches the saved quantity and
            // price. For example, 12 and 2.5 give 30.
            subCalculatePrice();
            string total = txtTotalPrice.Text.Trim();

            // The date part of the picker is written in the short date format of the current
            // culture.
            string buy = dtpBuy.Value.ToShortDateString();

            string remark = txtRemark.Text.Trim().Replace("'", "''");

            #endregion

            #region 组织sql语句，准备执行更新操作

            string strSql = "";
            if (intOperateType == OperateType.NEW)
            {
                // An insert always stores the literal '0' for both purchase_type and
                // purchase_status, so every new record starts unconfirmed.
                strSql = "insert into ixnetec_purchase_tray(project_code,purchase_type,purchase_date,tray_type,tray_code,purchase_qty,unit_price,total_price,purchase_remark,company_type,company_code,vendor_type,vendor_code,vendor_name,owner_code,purchase_status) values('"
                + m_DataLayer.CurrentUser.ProjectCode + "',"
                        + "'0','"
                        + buy + "','"
                        + tCode + "','"
                        + tray + "',"
                        + qty + ","
                        + price + ","
                        + total + ",'"
                        + remark + "','"
                        + m_DataLayer.CurrentUser.CompanyType + "','"
                        + m_DataLayer.CurrentUser.CompanyCode + "','"
                        + vType + "','"
                        + vCode + "','"
                        + vName + "','"
                        + oCode + "','0')";
            }
            else if (intOperateType == OperateType.MODIFY)
            {
                strSql = "update ixnetec_purchase_tray set purchase_date='"
                         + buy + "',tray_type='"
                         + tCode+ "',tray_code='"
                         + tray + "',purchase_qty="
                         + qty + ",unit_price="
                         + price + ",total_price="
                         + total + ",purchase_remark='"
                         + remark + "',vendor_type='" 
                         + vType + "',vendor_code='"
                         + vCode + "',vendor_name='"
                         + vName + "',owner_code='"
                         + oCode + "' ";
                // The update is keyed by the grid's current row. The grid stays disabled during
                // editing, so this is the row that Edit loaded.
                strSql += " where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and purchase_id=" + dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();

            }

            // A negative result counts as failure. The method returns false before intOperateType
            // is reset.
            flag = m_DataLayer.subExecuteSQL("", strSql);
            if (flag < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            intOperateType = OperateType.DEFAULT;
            #endregion


            return true;
        }

        #endregion

        #region tbtnEvent Functions
        private void frmBuyTrayList_Load(object sender, EventArgs e)
        {
            // The order is required. The binding step needs dtTray, and the search reads
            // cmbTrayModel, which the binding step fills.
            subInitializeData();
            subInitializeForm();

            tbtnSearch_Click(null, null); 

        }

        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // The two dates are padded to the start and end of their days, so the BETWEEN test
            // covers whole days at both ends.
            string dFrom = dtpFrom.Value.ToShortDateString();
            dFrom += "  00:00:00";

            string dTo = dtpTo.Value.ToShortDateString().Trim();
            dTo += "  23:59:59"; 
            // The placeholder "all" entry gives an empty code, and an empty code adds no tray
            // filter.
            string mCode = cmbTrayModel.SelectedValue.ToString().Trim();
            string strSql = "select * from ixnetec_purchase_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_type='" + m_DataLayer.CurrentUser.CompanyType + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "' ";

         
            if (chkbDatetime.Checked == true)
            {
                strSql = strSql + " AND (purchase_date between '" + dFrom + "' and '" + dTo + "') ";
            }
            if (mCode != string.Empty)
            {
                  strSql = strSql + " AND tray_code='" + mCode + "' ";             
           
            }
            // Newest purchase IDs come first.
            strSql += " ORDER BY purchase_id desc";
            dtBuyTray = m_DataLayer.getQueryResult("Buy", strSql);
            subDGVRefresh();
        }
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            // Any row in ixnetec_check_inform blocks confirmation, and its company_name is shown
            // in the message.
            DataTable dt = m_DataLayer.getQueryResult("Checking", "select top 1 company_name from ixnetec_check_inform");
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show(dt.Rows[0]["company_name"].ToString().Trim() + "正在盘点，不能跟出入库相关的确认操作！", "盘点进行中", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (dgvMain.CurrentRow == null)
                {
                    MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Status "1" marks a confirmed record. Confirmation is refused for such a record
                // because it is one-way, and Edit and Delete also refuse it.
                if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString () == "1")
                {
                    MessageBox.Show("已经确认的记录，不能重复操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show("确认列表中选定的采购记录吗？", "确认操作", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Sets the status to "1" and records the user name and a long date string as
                    // the confirmer and confirmation time.
                    string strSql = "update ixnetec_purchase_tray set purchase_status='1',confirmed_by='" + m_DataLayer.CurrentUser.UserName + "',confirmed_date='" + DateTime.Now.ToLongDateString() + "' where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and purchase_id=" + dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
                    if (m_DataLayer.subExecuteSQL("", strSql) >= 0)
                    {
                        // Only the two status cells are updated in place. dtBuyTray, and so the
                        // confirmer fields on the detail tab, keep their old values until the next
                        // search.
                        dgvMain.CurrentRow.Cells["dgvcStatus"].Value = "1";
                        dgvMain.CurrentRow.Cells["dgvcStatusTitle"].Value = "确认";
                    }
                }
            
        }
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // The mode is set before the fields are cleared and edit mode is entered, so Save
            // knows to build an insert.
            intOperateType = OperateType.NEW;
            this.tcMain.SelectedIndex = 1;
            subSetObjectStatus(false);
            subClearObjectValue();
        }

        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Confirmed records cannot be edited.
            if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "1")
            {
                MessageBox.Show("已经确认的记录，不能修改！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            tcMain.SelectedIndex = 1;
            // The record is loaded from the current row before switching to MODIFY, so the update
            // statement and the shown fields refer to the same purchase_id.
            strSelectedID = dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
            subSetValue(strSelectedID);
            intOperateType = OperateType.MODIFY;
            subSetObjectStatus(false);
        }

        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Confirmed records cannot be deleted.
            if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "1")
            {
                MessageBox.Show("已经确认的记录，不能删除！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show("确定删除卡板购买记录吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string strSql = "delete from ixnetec_purchase_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and purchase_id=" + dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
                int flag = m_DataLayer.subExecuteSQL("", strSql);
                    // The list is reloaded from the database after the delete, and the search also
                    // clears the selection.
                    tbtnSearch_Click(null, null);
                    subDGVRefresh();
            }
        }

        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // The list is reloaded and browse mode restored only when the save succeeded;
            // otherwise the user stays in edit mode to correct the input.
            if (subSaveData())
            {
                tbtnSearch_Click(null, null);
                subDGVRefresh();
                subSetObjectStatus(true);
            }
        }

        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            // Returns to browse mode and shows the selected record again, which discards unsaved
            // edits. When strSelectedID is empty the fields keep what was typed.
            subSetObjectStatus(true);
            subSetValue(strSelectedID);
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region dgv and txt events
        private void subCalculatePrice()
        {
            // Does nothing unless both fields are filled. If either value is not a valid number,
            // focus moves to the quantity box. Otherwise the total is the integer quantity times
            // the price, in default double formatting: 3 and 1.5 give "4.5".
            string qty = txtQty.Text.Trim();
            string price = txtUnitPrice.Text.Trim();
            if (qty != string.Empty && price != string.Empty)
            {
                if (m_DataLayer.IsValidNumber(BrineLin.NumberType.INT, qty) && m_DataLayer.IsValidNumber(BrineLin.NumberType.DOUBLE, price))
                {
                    txtTotalPrice.Text = (int.Parse(qty) * double.Parse(price)).ToString().Trim();
                }
                else
                {
                    txtQty.Focus();
                }
            }
        }

        /// <summary>
        /// Updates the total each time focus leaves the price or quantity box.
        /// </summary>
        private void txtUnitPrice_Leave(object sender, EventArgs e)
        {
            subCalculatePrice();
        }

        private void txtQty_Leave(object sender, EventArgs e)
        {
            subCalculatePrice();    
        }

        private void txtQty_Validating(object sender, CancelEventArgs e)
        {
            // An empty box passes validation. Non-numeric text cancels validation, which keeps
            // focus in the box until it is fixed or emptied.
            if (txtQty.Text.Trim() != string.Empty)
            {
                if (!m_DataLayer.IsValidNumber(BrineLin.NumberType.INT, txtQty.Text.Trim()))
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtUnitPrice_Validating(object sender, CancelEventArgs e)
        {
            // The same rule as for quantity, but any real number is accepted.
            if (txtUnitPrice.Text.Trim() != string.Empty)
            {
                if (!m_DataLayer.IsValidNumber(BrineLin.NumberType.DOUBLE, txtUnitPrice.Text.Trim()))
                {
                    e.Cancel = true;
                }
            }
        }

        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMain.CurrentRow != null)
            {
                // Convert.ToString turns a null cell value into an empty string, and subSetValue
                // ignores an empty ID. The detail tab is refreshed on every cell entry.
                strSelectedID = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcID"].Value).Trim();
                subSetValue(strSelectedID);
            }
        }

        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only switches tabs. CellEnter has already loaded the record into the detail fields.
            tcMain.SelectedIndex = 1;
        }
        #endregion

        private void cmbVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies only to users who pick vendors from the list. The model combo is limited to
            // trays owned by the selected vendor, and a cleared selection leaves the current list
            // in place.
            if (m_DataLayer.CurrentUser.CompanyType != "F")
            {
                if (cmbVendor.SelectedIndex >= 0)
                {
                    string vCode = cmbVendor.SelectedValue.ToString().Trim();
                    string filter = "owner_code='" + vCode + "'";
                    DataView dvOwner = new DataView(dtTray);
                    dvOwner.RowFilter = filter;
                    cmbModel.DataSource = dvOwner;
 
                }
            }
            
        }
    }
}
