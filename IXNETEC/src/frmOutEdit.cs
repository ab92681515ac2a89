/*
 * A Windows Forms dialog that shows one outbound tray order, lets a user revise its header and
 * return lines, and writes the result back through the shared DataLayer as plain SQL text. The
 * caller passes the order's rows, one per tray line, and a configuration DataSet. On load the form
 * copies the configuration tables into fields, binds each list to its own DataView, fills the
 * controls from the first row, and sums the loaded send and return totals. Saving checks the
 * order's confirmation dates against the latest reconciliation, validates the header, replaces the
 * header and tray lines, and shifts the per-company stock counters by the difference between old
 * and new totals. Step confirmation, a report preview and a Ctrl-key toggle that unlocks the
 * read-only fields all work on the same grid and controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BrineLin;
using IXNETEC;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// The form runs in the OperateType mode passed to the constructor. NEW and MODIFY enable the
    /// grid and the save button, and other modes disable both. In every mode the header text boxes
    /// start read-only and most lists start disabled until the Ctrl-key toggle in
    /// dgvMain_PreviewKeyDown unlocks them. Header values are read only from the first element of
    /// drSelected, so all rows passed in are expected to belong to one order.
    /// </summary>
    public class frmOutEdit : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the order's tray lines. The dgvcSendReturn cell marks each line as S (sent) or
        /// another flag. Lines added on this form carry R. subSaveData, frmOutEdit_Load and
        /// btnPrint_Click count S lines as sent and every other line as returned. btnConfirm_Click
        /// instead counts R lines as returned and every other line as sent.
        /// </summary>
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
        private System.Windows.Forms.TextBox txtRemark;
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
        public System.Windows.Forms.TextBox txtClientConfirmedBy;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtReturnConfirmedDate;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtReturnConfirmedBy;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtClientConfirmedDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Button btnSelectSource;
        private System.Windows.Forms.ComboBox cmbReturn;
        private System.Windows.Forms.ComboBox cmbReturnType;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblStatus_5;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtSourceConfirmedDate;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtSourceConfirmedBy;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtTargetConfirmedBy;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtTargetConfirmedDate;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox txtReturnQty;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox txtSendQty;
        private System.Windows.Forms.Button btnSelectTransport;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox txtSiteTo;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox txtSiteFrom;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtDispatchNo;
        private System.Windows.Forms.DateTimePicker dtpOperation;
        public System.Windows.Forms.TextBox txtTransportNo;
        /// <summary>
        /// These column fields are added to dgvMain in declaration order. The positional Rows.Add
        /// calls in subSetValue and btnAdd_Click pass their values in that same order, so
        /// reordering or inserting a column shifts every value into the wrong cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeqNo;
        /// <summary>
        /// The send/return flag column is bound in subInitializeForm to the SEND_RETURN parameter
        /// table. Its value is the raw flag, and the S/other comparisons across the form test that
        /// value.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcSendReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOwner;
        /// <summary>
        /// The model column stores tray_code as its value and shows tray_model through the DataView
        /// bound in subInitializeForm. Code that needs the model text reads FormattedValue, and
        /// code that needs the code reads Value, as subSaveData does for its two tray columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGoodQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBadQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCargo;
        /// <summary>
        /// The hidden adjust id is filled from adjust_id on load and set to "0" for lines added by
        /// btnAdd_Click. The INSERT built in subSaveData has no column for it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdjustID;

        /// <summary>
        /// Rows of the order being edited, one per tray line. The save, add, confirm-date and
        /// return-selection handlers read element 0 directly, so they need at least one row.
        /// </summary>
        private DataRow[] drSelected;
        /// <summary>
        /// Configuration tables supplied by the caller. subInitializeData reads them by position.
        /// </summary>
        private DataSet dsConfigure;
        /// <summary>
        /// Company, tray and source/target type tables taken from dsConfigure. Every list binding
        /// wraps them in a fresh DataView, so one list's RowFilter never changes the rows of
        /// another list.
        /// </summary>
        private DataTable dtCompany;
        private DataTable dtSourceTarget;
        private DataTable dtTray;
        /// <summary>
        /// Mission status as loaded, read from cmbStatus in frmOutEdit_Load. Values 0, 1, 2, 3 and
        /// 9 light the five step labels. btnConfirm_Click picks its step from this value.
        /// </summary>
        private string strOutStatus = "0";
        /// <summary>
        /// Set by the constructor. btnPrint_Click and btnConfirm_Click each declare a local strID
        /// taken from txtOutID, which hides this field inside those methods.
        /// </summary>
        public string strID = "";
        public string strSelectedTray = "";
        public string strNewReceivedQty = "0";
        /// <summary>
        /// Counts Ctrl presses in the grid. The third press unlocks editing and sets the counter to
        /// -1, so the fourth press brings it to 0 and locks the fields again.
        /// </summary>
        private int intKeyCount = 0;
        /// <summary>
        /// Send and return totals of the grid as loaded, summed once at the end of frmOutEdit_Load.
        /// subSaveData takes them off the company counters before adding the new totals, so they
        /// have to describe the state before any edit.
        /// </summary>
        private int intOldSendQty = 0;
        private int intOldReturnQty = 0;

        /// <summary>
        /// Stores the data layer and operate type in fields this class does not declare, so they
        /// come from BaseForm, and then builds the controls. Nothing else reads the arguments until
        /// Load runs. ot selects the mode, ID fills strID, dr holds the order's rows and ds the
        /// configuration tables.
        /// </summary>
        public frmOutEdit(
            DataLayer dl, int ot, string ID, DataRow[] dr,
            DataSet ds)
        {
            m_DataLayer = dl;
            intOperateType = ot;
            strID = ID;
            drSelected = dr;
            dsConfigure = ds;
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose, not during
        /// finalization, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: the step panel with five status labels joined by arrows, the header
        /// group box, the tray grid and the bottom buttons. The grid and most header controls start
        /// disabled or read-only. Load and the Ctrl-key toggle are what open them up, so enabled
        /// state set here is only the starting point.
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
            this.txtDispatchNo = new System.Windows.Forms.TextBox();
            this.btnSelectTransport = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSiteTo = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSiteFrom = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtReturnQty = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSendQty = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTargetConfirmedBy = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtTargetConfirmedDate = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSourceConfirmedDate = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSourceConfirmedBy = new System.Windows.Forms.TextBox();
            this.cmbReturn = new System.Windows.Forms.ComboBox();
            this.cmbReturnType = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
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
            this.txtClientConfirmedBy = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtReturnConfirmedDate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReturnConfirmedBy = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtClientConfirmedDate = new System.Windows.Forms.TextBox();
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
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTransportNo = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.lblStatus_5 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblStatus_4 = new System.Windows.Forms.Label();
            this.lblStatus_3 = new System.Windows.Forms.Label();
            this.lblStatus_2 = new System.Windows.Forms.Label();
            this.lblStatus_1 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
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
            this.dgvMain.Location = new System.Drawing.Point(8, 474);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMain.Size = new System.Drawing.Size(702, 102);
            this.dgvMain.TabIndex = 657;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvMain_PreviewKeyDown);
            this.dgvMain.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_RowLeave);
            this.dgvMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvMain_CellValidating);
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
            this.dgvcSendReturn.Width = 60;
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
            this.dgvcQty.HeaderText = "数量";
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
            this.dgvcGoodQty.Width = 80;
            // 
            // dgvcBadQty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcBadQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcBadQty.HeaderText = "破损数量";
            this.dgvcBadQty.Name = "dgvcBadQty";
            this.dgvcBadQty.ReadOnly = true;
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
            this.grpbProfile.Controls.Add(this.txtDispatchNo);
            this.grpbProfile.Controls.Add(this.btnSelectTransport);
            this.grpbProfile.Controls.Add(this.label35);
            this.grpbProfile.Controls.Add(this.txtSiteTo);
            this.grpbProfile.Controls.Add(this.label36);
            this.grpbProfile.Controls.Add(this.txtSiteFrom);
            this.grpbProfile.Controls.Add(this.label37);
            this.grpbProfile.Controls.Add(this.label34);
            this.grpbProfile.Controls.Add(this.txtReturnQty);
            this.grpbProfile.Controls.Add(this.label33);
            this.grpbProfile.Controls.Add(this.txtSendQty);
            this.grpbProfile.Controls.Add(this.label31);
            this.grpbProfile.Controls.Add(this.txtTargetConfirmedBy);
            this.grpbProfile.Controls.Add(this.label32);
            this.grpbProfile.Controls.Add(this.txtTargetConfirmedDate);
            this.grpbProfile.Controls.Add(this.label29);
            this.grpbProfile.Controls.Add(this.txtSourceConfirmedDate);
            this.grpbProfile.Controls.Add(this.label30);
            this.grpbProfile.Controls.Add(this.txtSourceConfirmedBy);
            this.grpbProfile.Controls.Add(this.cmbReturn);
            this.grpbProfile.Controls.Add(this.cmbReturnType);
            this.grpbProfile.Controls.Add(this.label26);
            this.grpbProfile.Controls.Add(this.label27);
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
            this.grpbProfile.Controls.Add(this.txtClientConfirmedBy);
            this.grpbProfile.Controls.Add(this.label14);
            this.grpbProfile.Controls.Add(this.txtReturnConfirmedDate);
            this.grpbProfile.Controls.Add(this.label10);
            this.grpbProfile.Controls.Add(this.txtReturnConfirmedBy);
            this.grpbProfile.Controls.Add(this.label9);
            this.grpbProfile.Controls.Add(this.txtClientConfirmedDate);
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
            this.grpbProfile.Controls.Add(this.txtRemark);
            this.grpbProfile.Controls.Add(this.label11);
            this.grpbProfile.Controls.Add(this.label12);
            this.grpbProfile.Controls.Add(this.label1);
            this.grpbProfile.Controls.Add(this.lblCode);
            this.grpbProfile.Controls.Add(this.label18);
            this.grpbProfile.Controls.Add(this.txtTransportNo);
            this.grpbProfile.Location = new System.Drawing.Point(8, 45);
            this.grpbProfile.Name = "grpbProfile";
            this.grpbProfile.Size = new System.Drawing.Size(702, 425);
            this.grpbProfile.TabIndex = 656;
            this.grpbProfile.TabStop = false;
            // 
            // dtpOperation
            // 
            this.dtpOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpOperation.CustomFormat = "yyyy年MM月dd日";
            this.dtpOperation.Enabled = false;
            this.dtpOperation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOperation.Location = new System.Drawing.Point(342, 15);
            this.dtpOperation.Name = "dtpOperation";
            this.dtpOperation.Size = new System.Drawing.Size(127, 21);
            this.dtpOperation.TabIndex = 844;
            // 
            // txtDispatchNo
            // 
            this.txtDispatchNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDispatchNo.Location = new System.Drawing.Point(562, 103);
            this.txtDispatchNo.MaxLength = 50;
            this.txtDispatchNo.Name = "txtDispatchNo";
            this.txtDispatchNo.ReadOnly = true;
            this.txtDispatchNo.Size = new System.Drawing.Size(127, 21);
            this.txtDispatchNo.TabIndex = 842;
            // 
            // btnSelectTransport
            // 
            this.btnSelectTransport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectTransport.Enabled = false;
            this.btnSelectTransport.Location = new System.Drawing.Point(203, 133);
            this.btnSelectTransport.Name = "btnSelectTransport";
            this.btnSelectTransport.Size = new System.Drawing.Size(23, 18);
            this.btnSelectTransport.TabIndex = 841;
            this.btnSelectTransport.Text = ">";
            this.btnSelectTransport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectTransport.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(486, 135);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 12);
            this.label35.TabIndex = 840;
            this.label35.Text = "目的地";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteTo
            // 
            this.txtSiteTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSiteTo.Location = new System.Drawing.Point(562, 131);
            this.txtSiteTo.MaxLength = 50;
            this.txtSiteTo.Name = "txtSiteTo";
            this.txtSiteTo.ReadOnly = true;
            this.txtSiteTo.Size = new System.Drawing.Size(127, 21);
            this.txtSiteTo.TabIndex = 839;
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(243, 133);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(75, 12);
            this.label36.TabIndex = 838;
            this.label36.Text = "起运地";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteFrom
            // 
            this.txtSiteFrom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSiteFrom.Location = new System.Drawing.Point(341, 130);
            this.txtSiteFrom.MaxLength = 50;
            this.txtSiteFrom.Name = "txtSiteFrom";
            this.txtSiteFrom.ReadOnly = true;
            this.txtSiteFrom.Size = new System.Drawing.Size(127, 21);
            this.txtSiteFrom.TabIndex = 837;
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.ForeColor = System.Drawing.Color.Green;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(10, 135);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 12);
            this.label37.TabIndex = 836;
            this.label37.Text = "派车单号";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.Color.Tomato;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(243, 276);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 12);
            this.label34.TabIndex = 834;
            this.label34.Text = "返还数量";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReturnQty
            // 
            this.txtReturnQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtReturnQty.Location = new System.Drawing.Point(345, 272);
            this.txtReturnQty.MaxLength = 50;
            this.txtReturnQty.Name = "txtReturnQty";
            this.txtReturnQty.ReadOnly = true;
            this.txtReturnQty.Size = new System.Drawing.Size(127, 21);
            this.txtReturnQty.TabIndex = 833;
            this.txtReturnQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.Tomato;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(10, 276);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 12);
            this.label33.TabIndex = 832;
            this.label33.Text = "发货数量";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSendQty
            // 
            this.txtSendQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSendQty.Location = new System.Drawing.Point(101, 272);
            this.txtSendQty.MaxLength = 50;
            this.txtSendQty.Name = "txtSendQty";
            this.txtSendQty.ReadOnly = true;
            this.txtSendQty.Size = new System.Drawing.Size(127, 21);
            this.txtSendQty.TabIndex = 831;
            this.txtSendQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(10, 367);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 12);
            this.label31.TabIndex = 830;
            this.label31.Text = "收货确认人";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTargetConfirmedBy
            // 
            this.txtTargetConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTargetConfirmedBy.Location = new System.Drawing.Point(101, 363);
            this.txtTargetConfirmedBy.MaxLength = 50;
            this.txtTargetConfirmedBy.Name = "txtTargetConfirmedBy";
            this.txtTargetConfirmedBy.ReadOnly = true;
            this.txtTargetConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtTargetConfirmedBy.TabIndex = 829;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(243, 367);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 12);
            this.label32.TabIndex = 828;
            this.label32.Text = "收货确认时间";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTargetConfirmedDate
            // 
            this.txtTargetConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTargetConfirmedDate.Location = new System.Drawing.Point(345, 363);
            this.txtTargetConfirmedDate.MaxLength = 50;
            this.txtTargetConfirmedDate.Name = "txtTargetConfirmedDate";
            this.txtTargetConfirmedDate.ReadOnly = true;
            this.txtTargetConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtTargetConfirmedDate.TabIndex = 827;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(243, 336);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 12);
            this.label29.TabIndex = 826;
            this.label29.Text = "发货确认时间";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSourceConfirmedDate
            // 
            this.txtSourceConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSourceConfirmedDate.Location = new System.Drawing.Point(345, 332);
            this.txtSourceConfirmedDate.MaxLength = 50;
            this.txtSourceConfirmedDate.Name = "txtSourceConfirmedDate";
            this.txtSourceConfirmedDate.ReadOnly = true;
            this.txtSourceConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtSourceConfirmedDate.TabIndex = 825;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(10, 336);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 12);
            this.label30.TabIndex = 824;
            this.label30.Text = "发货确认人";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSourceConfirmedBy
            // 
            this.txtSourceConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSourceConfirmedBy.Location = new System.Drawing.Point(101, 332);
            this.txtSourceConfirmedBy.MaxLength = 50;
            this.txtSourceConfirmedBy.Name = "txtSourceConfirmedBy";
            this.txtSourceConfirmedBy.ReadOnly = true;
            this.txtSourceConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtSourceConfirmedBy.TabIndex = 823;
            // 
            // cmbReturn
            // 
            this.cmbReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReturn.Enabled = false;
            this.cmbReturn.FormattingEnabled = true;
            this.cmbReturn.Location = new System.Drawing.Point(345, 242);
            this.cmbReturn.Name = "cmbReturn";
            this.cmbReturn.Size = new System.Drawing.Size(344, 20);
            this.cmbReturn.TabIndex = 822;
            // 
            // cmbReturnType
            // 
            this.cmbReturnType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReturnType.Enabled = false;
            this.cmbReturnType.Location = new System.Drawing.Point(101, 243);
            this.cmbReturnType.Name = "cmbReturnType";
            this.cmbReturnType.Size = new System.Drawing.Size(127, 20);
            this.cmbReturnType.TabIndex = 821;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.Tomato;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(243, 244);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 16);
            this.label26.TabIndex = 820;
            this.label26.Text = "返还收货方名称";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Tomato;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(10, 247);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 819;
            this.label27.Text = "返还收货方类型";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectSource
            // 
            this.btnSelectSource.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectSource.Location = new System.Drawing.Point(664, 45);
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
            this.label25.Location = new System.Drawing.Point(243, 306);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 12);
            this.label25.TabIndex = 817;
            this.label25.Text = "制单时间";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInputtedDate
            // 
            this.txtInputtedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInputtedDate.Location = new System.Drawing.Point(345, 302);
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
            this.label21.Location = new System.Drawing.Point(10, 306);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 12);
            this.label21.TabIndex = 815;
            this.label21.Text = "制单人";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInputtedBy
            // 
            this.txtInputtedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInputtedBy.Location = new System.Drawing.Point(101, 302);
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
            this.label17.ForeColor = System.Drawing.Color.SeaGreen;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(484, 336);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 12);
            this.label17.TabIndex = 813;
            this.label17.Text = "完成确认时间";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFinishConfirmedDate
            // 
            this.txtFinishConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFinishConfirmedDate.Location = new System.Drawing.Point(562, 332);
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
            this.label16.ForeColor = System.Drawing.Color.SeaGreen;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(484, 306);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 12);
            this.label16.TabIndex = 811;
            this.label16.Text = "完成确认人";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFinishConfirmedBy
            // 
            this.txtFinishConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFinishConfirmedBy.Location = new System.Drawing.Point(562, 302);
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
            this.label15.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(484, 367);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 12);
            this.label15.TabIndex = 809;
            this.label15.Text = "客户确认人";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtClientConfirmedBy
            // 
            this.txtClientConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtClientConfirmedBy.Location = new System.Drawing.Point(562, 363);
            this.txtClientConfirmedBy.MaxLength = 50;
            this.txtClientConfirmedBy.Name = "txtClientConfirmedBy";
            this.txtClientConfirmedBy.ReadOnly = true;
            this.txtClientConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtClientConfirmedBy.TabIndex = 808;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(243, 397);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 12);
            this.label14.TabIndex = 807;
            this.label14.Text = "返还收货确认时间";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReturnConfirmedDate
            // 
            this.txtReturnConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtReturnConfirmedDate.Location = new System.Drawing.Point(345, 394);
            this.txtReturnConfirmedDate.MaxLength = 50;
            this.txtReturnConfirmedDate.Name = "txtReturnConfirmedDate";
            this.txtReturnConfirmedDate.ReadOnly = true;
            this.txtReturnConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtReturnConfirmedDate.TabIndex = 806;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(10, 397);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 805;
            this.label10.Text = "返还收货确认人";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReturnConfirmedBy
            // 
            this.txtReturnConfirmedBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtReturnConfirmedBy.Location = new System.Drawing.Point(101, 394);
            this.txtReturnConfirmedBy.MaxLength = 50;
            this.txtReturnConfirmedBy.Name = "txtReturnConfirmedBy";
            this.txtReturnConfirmedBy.ReadOnly = true;
            this.txtReturnConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtReturnConfirmedBy.TabIndex = 804;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(484, 396);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 12);
            this.label9.TabIndex = 803;
            this.label9.Text = "客户确认时间";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtClientConfirmedDate
            // 
            this.txtClientConfirmedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtClientConfirmedDate.Location = new System.Drawing.Point(562, 394);
            this.txtClientConfirmedDate.MaxLength = 50;
            this.txtClientConfirmedDate.Name = "txtClientConfirmedDate";
            this.txtClientConfirmedDate.ReadOnly = true;
            this.txtClientConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtClientConfirmedDate.TabIndex = 802;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Tomato;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(484, 274);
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
            this.cmbStatus.Location = new System.Drawing.Point(562, 272);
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
            this.label20.Location = new System.Drawing.Point(243, 105);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 12);
            this.label20.TabIndex = 795;
            this.label20.Text = "订单编号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOrderNo.Location = new System.Drawing.Point(341, 101);
            this.txtOrderNo.MaxLength = 50;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.ReadOnly = true;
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
            this.label19.Location = new System.Drawing.Point(10, 105);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 12);
            this.label19.TabIndex = 793;
            this.label19.Text = "手工单号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempNo
            // 
            this.txtTempNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTempNo.Location = new System.Drawing.Point(101, 101);
            this.txtTempNo.MaxLength = 50;
            this.txtTempNo.Name = "txtTempNo";
            this.txtTempNo.ReadOnly = true;
            this.txtTempNo.Size = new System.Drawing.Size(127, 21);
            this.txtTempNo.TabIndex = 792;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelectTarget.Enabled = false;
            this.btnSelectTarget.Location = new System.Drawing.Point(664, 74);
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
            this.cmbSource.Location = new System.Drawing.Point(341, 44);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(348, 20);
            this.cmbSource.TabIndex = 782;
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.Enabled = false;
            this.cmbSourceType.Location = new System.Drawing.Point(101, 45);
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
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(243, 45);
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
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(10, 49);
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
            this.label4.Location = new System.Drawing.Point(487, 18);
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
            this.cmbInOutType.Location = new System.Drawing.Point(562, 16);
            this.cmbInOutType.Name = "cmbInOutType";
            this.cmbInOutType.Size = new System.Drawing.Size(127, 20);
            this.cmbInOutType.TabIndex = 771;
            // 
            // cmbVehicleTeam
            // 
            this.cmbVehicleTeam.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbVehicleTeam.Enabled = false;
            this.cmbVehicleTeam.Location = new System.Drawing.Point(101, 162);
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
            this.label3.Location = new System.Drawing.Point(243, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 12);
            this.label3.TabIndex = 747;
            this.label3.Text = "出库日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTarget
            // 
            this.cmbTarget.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.FormattingEnabled = true;
            this.cmbTarget.Location = new System.Drawing.Point(341, 73);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(348, 20);
            this.cmbTarget.TabIndex = 768;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(487, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 12);
            this.label2.TabIndex = 764;
            this.label2.Text = "配送信息号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutID
            // 
            this.txtOutID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOutID.Location = new System.Drawing.Point(101, 16);
            this.txtOutID.MaxLength = 50;
            this.txtOutID.Name = "txtOutID";
            this.txtOutID.ReadOnly = true;
            this.txtOutID.Size = new System.Drawing.Size(127, 21);
            this.txtOutID.TabIndex = 763;
            // 
            // txtDriverName
            // 
            this.txtDriverName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDriverName.Location = new System.Drawing.Point(341, 162);
            this.txtDriverName.MaxLength = 20;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.ReadOnly = true;
            this.txtDriverName.Size = new System.Drawing.Size(127, 21);
            this.txtDriverName.TabIndex = 760;
            // 
            // txtVehicleNo
            // 
            this.txtVehicleNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtVehicleNo.Location = new System.Drawing.Point(562, 162);
            this.txtVehicleNo.MaxLength = 20;
            this.txtVehicleNo.Name = "txtVehicleNo";
            this.txtVehicleNo.ReadOnly = true;
            this.txtVehicleNo.Size = new System.Drawing.Size(127, 21);
            this.txtVehicleNo.TabIndex = 759;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(243, 164);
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
            this.label5.Location = new System.Drawing.Point(10, 166);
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
            this.cmbTargetType.Enabled = false;
            this.cmbTargetType.Location = new System.Drawing.Point(101, 73);
            this.cmbTargetType.Name = "cmbTargetType";
            this.cmbTargetType.Size = new System.Drawing.Size(127, 20);
            this.cmbTargetType.TabIndex = 755;
            this.cmbTargetType.SelectedIndexChanged += new System.EventHandler(this.cmbTargetType_SelectedIndexChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRemark.Location = new System.Drawing.Point(101, 190);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(588, 43);
            this.txtRemark.TabIndex = 754;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(487, 164);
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
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(243, 75);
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
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(10, 77);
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
            this.lblCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCode.Location = new System.Drawing.Point(10, 18);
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
            this.label18.Location = new System.Drawing.Point(10, 193);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 16);
            this.label18.TabIndex = 745;
            this.label18.Text = "备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTransportNo
            // 
            this.txtTransportNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTransportNo.Location = new System.Drawing.Point(101, 132);
            this.txtTransportNo.MaxLength = 50;
            this.txtTransportNo.Name = "txtTransportNo";
            this.txtTransportNo.ReadOnly = true;
            this.txtTransportNo.Size = new System.Drawing.Size(127, 21);
            this.txtTransportNo.TabIndex = 843;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReturn.Location = new System.Drawing.Point(607, 586);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(72, 24);
            this.btnReturn.TabIndex = 661;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.Location = new System.Drawing.Point(496, 586);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 24);
            this.btnSave.TabIndex = 660;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(185, 586);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(50, 24);
            this.btnRemove.TabIndex = 659;
            this.btnRemove.Text = "移去";
            this.btnRemove.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(51, 586);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 24);
            this.btnAdd.TabIndex = 658;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrint.Location = new System.Drawing.Point(390, 586);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 24);
            this.btnPrint.TabIndex = 662;
            this.btnPrint.Text = "预览";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(2, 581);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(702, 2);
            this.groupBox1.TabIndex = 663;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.lblStatus_5);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.lblStatus_4);
            this.panel1.Controls.Add(this.lblStatus_3);
            this.panel1.Controls.Add(this.lblStatus_2);
            this.panel1.Controls.Add(this.lblStatus_1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 43);
            this.panel1.TabIndex = 665;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(406, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "-->";
            // 
            // lblStatus_5
            // 
            this.lblStatus_5.AutoSize = true;
            this.lblStatus_5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus_5.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus_5.Location = new System.Drawing.Point(438, 13);
            this.lblStatus_5.Name = "lblStatus_5";
            this.lblStatus_5.Size = new System.Drawing.Size(77, 14);
            this.lblStatus_5.TabIndex = 7;
            this.lblStatus_5.Text = "5.完成确认";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(181, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 6;
            this.label24.Text = "-->";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(287, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "-->";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(69, 13);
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
            this.lblStatus_4.Location = new System.Drawing.Point(319, 13);
            this.lblStatus_4.Name = "lblStatus_4";
            this.lblStatus_4.Size = new System.Drawing.Size(77, 14);
            this.lblStatus_4.TabIndex = 3;
            this.lblStatus_4.Text = "4.返还确认";
            // 
            // lblStatus_3
            // 
            this.lblStatus_3.AutoSize = true;
            this.lblStatus_3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus_3.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus_3.Location = new System.Drawing.Point(209, 13);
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
            this.lblStatus_2.Location = new System.Drawing.Point(101, 13);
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
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(118, 586);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 24);
            this.btnEdit.TabIndex = 666;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // frmOutEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 615);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbProfile);
            this.MaximizeBox = false;
            this.Name = "frmOutEdit";
            this.Text = "出库修改";
            this.Load += new System.EventHandler(this.frmOutEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbProfile.ResumeLayout(false);
            this.grpbProfile.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Runs on every visibility change, after the base raises VisibleChanged. In any mode other
        /// than DEFAULT, a single row in ixnetec_check_inform is enough to block the form. The
        /// first row's company name is shown in an error box saying a stocktake is in progress, and
        /// the form closes. A browse-only form opened in DEFAULT mode is never blocked.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (intOperateType != OperateType.DEFAULT)
            {
                DataTable dt = m_DataLayer.getQueryResult(
                "Checking",
                "select top 1 company_name from ixnetec_check_inform");

                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show
                    (
                    dt.Rows[0]["company_name"].ToString().Trim() + "正在盘点，不能进行出入库操作！", "盘点进行中",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    Close();
                }

            }
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so a'b
        /// becomes a''b. A null value becomes an empty string instead of throwing.
        /// </summary>
        private static string SqlText(string strValue)
        {
            if (strValue == null)
            {
                return "";
            }
            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// Has to run before subInitializeForm, which builds every DataView from these three
        /// fields. dsConfigure is expected in the order company table, tray table, source/target
        /// type table.
        /// </summary>
        private void subInitializeData()
        {
            //配置
            dtCompany = dsConfigure.Tables[0];
            dtTray = dsConfigure.Tables[1];
            dtSourceTarget = dsConfigure.Tables[2];
        }

        /// <summary>
        /// Binds every list on the form to its own DataView or to a parameter table from the data
        /// layer. subSetValue depends on these bindings already being in place when it sets
        /// SelectedValue on the lists.
        /// </summary>
        private void subInitializeForm()
        {
            string strFilter = "";

            //承运方
            DataView dvCompany1 = new DataView(dtCompany);
            // Only companies of type T fill the carrier list. The list's value member is
            // company_code, but subSetValue sets it by display text and subSaveData saves the
            // display text.
            strFilter = @"company_type='T'";
            dvCompany1.RowFilter = strFilter;
            cmbVehicleTeam.DataSource = dvCompany1;
            cmbVehicleTeam.DisplayMember = "company_name";
            cmbVehicleTeam.ValueMember = "company_code";

            DataView dv2 = new DataView(dtSourceTarget);
            // Type T is left out of the source type list. The target and return type lists below
            // filter out only empty values, so they keep T.
            strFilter = @"value<>'T'";
            dv2.RowFilter = strFilter;
            cmbSourceType.DataSource = dv2;
            cmbSourceType.DisplayMember = "Title";
            cmbSourceType.ValueMember = "Value";

            // In NEW mode the source list starts with companies of the current user's own company
            // type. In other modes subSetValue binds the source list by the order's source_type
            // instead.
            if (intOperateType == OperateType.NEW)
            {
                string strType = m_DataLayer.CurrentUser.CompanyType;
                strFilter = @"company_type='" + strType + "'";
                DataView dv3 = new DataView(dtCompany);
                dv3.RowFilter = strFilter;
                cmbSource.DataSource = dv3;
                cmbSource.DisplayMember = "company_name";
                cmbSource.ValueMember = "company_code";
            }
           

            DataView dv4 = new DataView(dtSourceTarget);
            strFilter = @"value<>''";
            dv4.RowFilter = strFilter;
            cmbTargetType.DataSource = dv4;
            cmbTargetType.DisplayMember = "Title";
            cmbTargetType.ValueMember = "Value";

            //收货方
            strFilter = @"company_type<>''";
            // Until a target type is chosen, the target list holds every company with a non-empty
            // type. cmbTargetType_SelectedIndexChanged narrows it later.
            DataView dv5 = new DataView(dtCompany);
            dv5.RowFilter = strFilter;
            cmbTarget.DataSource = dv5;
            cmbTarget.DisplayMember = "company_name";
            cmbTarget.ValueMember = "company_code";

            //出入库类型
            cmbInOutType.DataSource = m_DataLayer.getParameters(
            0, ParameterType.IN_OUT_TYPE, "");
            // The values of this list are the transport types that subSaveData checks against the
            // source and target type pair.
            cmbInOutType.DisplayMember = "Title";
            cmbInOutType.ValueMember = "Value";

            //任务状态
            cmbStatus.DataSource = m_DataLayer.getParameters(
            0, ParameterType.MISSION_STATUS, "");
            cmbStatus.DisplayMember = "Title";
            cmbStatus.ValueMember = "Value";

            //卡板
            strFilter = @"owner_code<>''";
            // Only trays that have an owner_code fill the model column's list.
            DataView dv6 = new DataView(dtTray);
            dv6.RowFilter = strFilter;
            dgvcModel.DataSource = dv6;
            dgvcModel.DisplayMember = "tray_model";
            dgvcModel.ValueMember = "tray_code";

            //返还类型
            DataView dv7 = new DataView(dtSourceTarget);
            dv7.RowFilter = "value<>''";
            cmbReturnType.DataSource = dv7;
            cmbReturnType.DisplayMember = "Title";
            cmbReturnType.ValueMember = "Value";

            //返还单位
            DataView dv8 = new DataView(dtCompany);
            // Return companies exclude types T and C, and also exclude empty codes.
            dv8.RowFilter
                 = "company_type<>'T' and company_type<>'C' and company_code<>''"; //车队
            cmbReturn.DataSource = dv8;
            cmbReturn.DisplayMember = "company_name";
            cmbReturn.ValueMember = "company_code";

            //dataGrid 类型
            dgvcSendReturn.DataSource = m_DataLayer.getParameters(
               0, ParameterType.SEND_RETURN, "");
            // The SEND_RETURN parameter table is bound through lowercase title/value member names,
            // unlike the other parameter lists here, which use Title/Value.
            dgvcSendReturn.DisplayMember = "title";
            dgvcSendReturn.ValueMember = "value";
        }

        /// <summary>
        /// Copies the first row's header fields into the controls, then adds one grid row per
        /// element of drSelected. Each confirmation date is reformatted for display with
        /// year/month/day markers plus hours and minutes. An empty date stays empty, and a
        /// non-empty value that Convert.ToDateTime cannot parse throws. operation_date has no empty
        /// check, so it must hold a date.
        /// </summary>
        private void subSetValue()
        {
            if (drSelected != null)
            {
                txtOutID.Text = drSelected[0]["out_id"].ToString().Trim();
                txtTempNo.Text = drSelected[0]["temp_no"].ToString().Trim();
                txtOrderNo.Text = drSelected[0]["order_no"].ToString().Trim();
                txtTransportNo.Text = drSelected[0]["transport_no"].ToString().Trim();
                txtDispatchNo.Text = drSelected[0]["dispatch_no"].ToString().Trim();
                txtSiteFrom.Text = drSelected[0]["site_from"].ToString().Trim();
                txtSiteTo.Text = drSelected[0]["site_to"].ToString().Trim();
                txtDriverName.Text = drSelected[0]["driver_name"].ToString().Trim();
                txtVehicleNo.Text = drSelected[0]["vehicle_no"].ToString().Trim();
                txtRemark.Text = drSelected[0]["remark"].ToString().Trim();
                txtInputtedBy.Text = drSelected[0]["inputted_by"].ToString().Trim();
                txtReturnConfirmedBy.Text = drSelected[0]["return_confirmed_by"].ToString().Trim();
                txtClientConfirmedBy.Text = drSelected[0]["client_confirmed_by"].ToString().Trim();
                txtFinishConfirmedBy.Text = drSelected[0]["finish_confirmed_by"].ToString().Trim();

                txtSourceConfirmedBy.Text = drSelected[0]["source_confirmed_by"].ToString().Trim();
                txtTargetConfirmedBy.Text = drSelected[0]["target_confirmed_by"].ToString().Trim();

                string strInputtedDate = drSelected[0]["inputted_date"].ToString().Trim();
                string strSourceConfirmedDate = drSelected[0]["source_confirmed_date"].ToString().Trim();
                string strTargetConfirmedDate = drSelected[0]["target_confirmed_date"].ToString().Trim();
                string strReturnConfirmedDate = drSelected[0]["return_confirmed_date"].ToString().Trim();
                string strClientConfirmedDate = drSelected[0]["client_confirmed_date"].ToString().Trim();
                string strFinishConfirmedDate = drSelected[0]["finish_confirmed_date"].ToString().Trim();


                if (strInputtedDate != string.Empty)
                {
                    strInputtedDate = Convert.ToDateTime(strInputtedDate).ToString(
                    "yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo
                    );
                }

                if (strSourceConfirmedDate != string.Empty)
                {
                    strSourceConfirmedDate = Convert.ToDateTime(strSourceConfirmedDate).ToString(
                    "yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo
                    );
                }

                if (strTargetConfirmedDate != string.Empty)
                {
                    strTargetConfirmedDate = Convert.ToDateTime(strTargetConfirmedDate).ToString(
                    "yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo
                    );
                }

                if (strReturnConfirmedDate != string.Empty)
                {
                    strReturnConfirmedDate = Convert.ToDateTime(strReturnConfirmedDate).ToString(
                    "yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo
                    );
                }
                if (strClientConfirmedDate != string.Empty)
                {
                    strClientConfirmedDate = Convert.ToDateTime(strClientConfirmedDate).ToString(
                    "yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo
                    );
                }
                if (strFinishConfirmedDate != string.Empty)
                {
                    strFinishConfirmedDate = Convert.ToDateTime(strFinishConfirmedDate).ToString(
                    "yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo
                    );
                }


                txtInputtedDate.Text = strInputtedDate;
                txtSourceConfirmedDate.Text = strSourceConfirmedDate;
                txtTargetConfirmedDate.Text = strTargetConfirmedDate;
                txtReturnConfirmedDate.Text = strReturnConfirmedDate;
                txtClientConfirmedDate.Text = strClientConfirmedDate;
                txtFinishConfirmedDate.Text = strFinishConfirmedDate;


                txtSendQty.Text = drSelected[0]["send_qty"].ToString().Trim();
                txtReturnQty.Text = drSelected[0]["return_qty"].ToString().Trim();

                string strStatus = drSelected[0]["mission_status"].ToString().Trim();
                // frmOutEdit_Load reads cmbStatus.SelectedValue right after this method returns,
                // so mission_status has to match one of the MISSION_STATUS values.
                cmbStatus.SelectedValue = strStatus;

                // Setting the source type changes the selected index, which raises
                // cmbSourceType_SelectedIndexChanged. That handler rebinds cmbSource (for type X,
                // from its own query) and clears it. This is why the binding and SelectedValue
                // below have to follow this line.
                cmbSourceType.SelectedValue = drSelected[0]["source_type"].ToString().Trim();

                string strFilter = "company_type='" +
                                   drSelected[0]["source_type"].ToString().Trim() + "'";
                DataView dv = new DataView(dtCompany);
                dv.RowFilter = strFilter;
                cmbSource.DataSource = dv;
                cmbSource.DisplayMember = "company_name";
                cmbSource.ValueMember = "company_code";

                // The source is set before the target type because the target type handler
                // excludes the currently selected source code from the target list.
                cmbSource.SelectedValue = drSelected[0]["source_code"].ToString().Trim();

                // This raises cmbTargetType_SelectedIndexChanged, which rebinds cmbTarget to
                // companies of that type and clears the selection. target_code can therefore only
                // be applied on the next line.
                cmbTargetType.SelectedValue = drSelected[0]["target_type"].ToString().Trim();

                cmbTarget.SelectedValue = drSelected[0]["target_code"].ToString().Trim();

                // The carrier is matched by its displayed name, the same text subSaveData writes
                // back.
                cmbVehicleTeam.Text = drSelected[0]["vehicle_team"].ToString().Trim();

                cmbInOutType.SelectedValue = drSelected[0]["transport_type"].ToString().Trim();

                // operation_date is the only header date shown in a DateTimePicker. subSaveData
                // does not write it back.
                dtpOperation.Value = Convert.ToDateTime(drSelected[0]["operation_date"].ToString().Trim());

                cmbReturnType.SelectedValue = drSelected[0]["return_type"].ToString().Trim();

                cmbReturn.SelectedValue = drSelected[0]["return_code"].ToString().Trim();

                // Grid values are added in column order: sequence, send/return flag, owner, tray
                // code, quantity, received, good, bad, remark, adjust id. Existing grid rows are
                // cleared first, so a second call does not duplicate lines.
                dgvMain.Rows.Clear();
                for (int i = 0; i < drSelected.Length; i++)
                {
                    dgvMain.Rows.Add(
                    drSelected[i]["seq_no"].ToString().Trim(),
                    drSelected[i]["send_return"].ToString().Trim(),
                    drSelected[i]["owner_code"].ToString().Trim(),
                    drSelected[i]["tray_code"].ToString().Trim(),
                    drSelected[i]["tray_qty"].ToString().Trim(),
                    drSelected[i]["received_qty"].ToString().Trim(),
                    drSelected[i]["good_qty"].ToString().Trim(),
                    drSelected[i]["bad_qty"].ToString().Trim(),
                    drSelected[i]["cargo_remark"].ToString().Trim(),
                    drSelected[i]["adjust_id"].ToString().Trim()
                    );
                }
            }
        }

        /// <summary>
        /// Validates the header, then replaces the order's header and tray lines with SQL and moves
        /// the company counters. Each validation failure shows a message and returns false. The
        /// method also returns false when the main SQL batch does not report 0. The counter updates
        /// run only after that batch succeeds, and their results are not checked.
        /// </summary>
        private bool subSaveData()
        {
            //抬头
            if (cmbStatus.SelectedIndex == -1) { cmbStatus.SelectedIndex = 0; }

            // Like the status line just above, an unselected carrier falls back to the first list
            // entry instead of failing validation.
            if (cmbVehicleTeam.SelectedIndex == -1) { cmbVehicleTeam.SelectedIndex = 0; }

            string strOutID = txtOutID.Text.Trim();
            string strTempNo = txtTempNo.Text.Trim();
            string strOrderNo = txtOrderNo.Text.Trim();
            //出入库类型
            string strTransportType = "";
            // A transport type is required. Its value drives both the target check and the
            // type-pair rules below.
            if (cmbInOutType.SelectedIndex >= 0) { strTransportType = cmbInOutType.SelectedValue.ToString().Trim(); }
            else { MessageBox.Show("没有选运输类型！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            string strDispatchNo = txtDispatchNo.Text.Trim();
            string strTransportNo = txtTransportNo.Text.Trim();
            string strSiteFrom = txtSiteFrom.Text.Trim();
            string strSiteTo = txtSiteTo.Text.Trim();
            string strDriver = txtDriverName.Text.Trim();
            string strVehicle = txtVehicleNo.Text.Trim();
            string strRemark = txtRemark.Text.Trim();
            string strTargetType = "";
            // An unselected target type leaves strTargetType empty. The type pair then matches
            // none of the rule sets below and passes.
            if (cmbTargetType.SelectedIndex >= 0) { strTargetType = cmbTargetType.SelectedValue.ToString().Trim(); }

            //确定收货方信息
            string strTargetCode = "";
            string strTargetName = "";
            if (cmbTarget.SelectedIndex > -1)
            {
                strTargetCode = cmbTarget.SelectedValue.ToString().Trim();
                strTargetName = cmbTarget.Text.Trim();
            }
            else
            {
                // Only transport type 2 may be saved without a target. In that case the target
                // code and name stay empty strings.
                if (strTransportType != "2")
                {
                    MessageBox.Show("需要选定收货方", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //责任车队
            string strVehicleTeam = cmbVehicleTeam.Text.Trim();

            //确定发货方信息
            string strSourceType = "";
            if (cmbSourceType.SelectedIndex >= 0)
            {
                strSourceType = cmbSourceType.SelectedValue.ToString().Trim();
            }

            // The user's company is only a placeholder. An unselected source list returns false
            // below, and a selected one replaces it.
            string strSourceCode = m_DataLayer.CurrentUser.CompanyCode;
            string strSourceName = m_DataLayer.CurrentUser.CompanyName;
            if (cmbSource.SelectedIndex > -1)
            {
                strSourceCode = cmbSource.SelectedValue.ToString().Trim();
                strSourceName = cmbSource.Text.Trim();
            }
            else
            {
                MessageBox.Show("需要选定发货方", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //以下两大判断，1、 发货方、收货方验证不能为同一方，2、出入库类型匹配发货方和收货方类型限制。
            //条件1判断
            if (strSourceCode == strTargetCode)
            {
                MessageBox.Show("不允许发货给自己！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                //条件2判断
                string 类型组合 = strSourceType + strTargetType;
                // The type letters are joined source first, so source F with target C gives FC.
                // FC, WC and DC reject transport types 2, 3 and 4. FD, FW, DW, DF, WF and WD
                // reject 1, 3 and 5. CF, CW and CD reject only 3. Any other pair passes unchecked.
                if (类型组合 == "FC" || 类型组合 == "WC" || 类型组合 == "DC")
                {       //发货方为配送中心类型
                    if (strTransportType == "2" || strTransportType == "3" || strTransportType == "4")
                    {
                        MessageBox.Show("出入库类型选择错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (类型组合 == "FD" || 类型组合 == "FW" || 类型组合 == "DW" || 类型组合 == "DF" || 类型组合 == "WF" || 类型组合 == "WD")
                {
                    if (strTransportType == "1" || strTransportType == "3" || strTransportType == "5")
                    {
                        MessageBox.Show("出入库类型选择错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }//发货方为客户类型
                else if (类型组合 == "CF" || 类型组合 == "CW" || 类型组合 == "CD")
                {
                    if (strTransportType == "3")
                    {
                        MessageBox.Show("出入库类型选择错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // At least one grid line is required before anything is written.
            if (dgvMain.Rows.Count == 0)
            {
                MessageBox.Show("没有录入卡板", "资料不全", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                int intTotalSendQty = 0;
                int intTotalReturnQty = 0;

                // Lines with a null quantity are skipped. S lines add to the send total and every
                // other line to the return total. With lines S 100 and R 60, the header gets
                // send_qty 100 and return_qty 60. A quantity that is not an integer throws here.
                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    if (dgvMain.Rows[i].Cells["dgvcQty"].Value != null)
                    {
                        if (dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString().Trim() == "S")
                        {
                            intTotalSendQty = intTotalSendQty +
                            Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim());
                        }
                        else
                        {
                            intTotalReturnQty = intTotalReturnQty +
                            Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim());

                        }
                    }
                }

                // dtOut holds a single staging row whose columns are all strings. It only feeds
                // the SQL text built below and is not saved as a table.
                DataTable dtOut = new DataTable("Out");
                //COLUMN定义
                dtOut.Columns.Add(new DataColumn("out_id", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("temp_no", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("order_no", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("dispatch_no", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("source_type", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("source_code", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("source_name", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("target_type", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("target_code", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("target_name", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("send_qty", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("return_qty", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("transport_type", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("vehicle_team", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("transport_no", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("site_from", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("site_to", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("return_type", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("return_code", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("return_name", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("return_confirmed_by", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("return_confirmed_date", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("vehicle_no", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("driver_name", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("operation_date", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("mission_status", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("inputted_by", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("inputted_date", System.Type.GetType("System.String")));
                dtOut.Columns.Add(new DataColumn("remark", System.Type.GetType("System.String")));

                //赋值
                DataRow drOut = dtOut.NewRow();
                drOut["out_id"] = strOutID;
                drOut["temp_no"] = strTempNo;
                drOut["order_no"] = strOrderNo;
                drOut["dispatch_no"] = strDispatchNo;
                drOut["source_type"] = strSourceType;
                drOut["source_code"] = strSourceCode;
                drOut["source_name"] = strSourceName;
                drOut["target_type"] = strTargetType;
                drOut["target_code"] = strTargetCode;
                drOut["target_name"] = strTargetName;
                drOut["send_qty"] = intTotalSendQty.ToString().Trim();
                drOut["return_qty"] = intTotalReturnQty.ToString().Trim();
                drOut["transport_type"] = strTransportType;
                drOut["vehicle_team"] = strVehicleTeam;
                drOut["transport_no"] = strTransportNo;
                drOut["site_from"] = strSiteFrom;
                drOut["site_to"] = strSiteTo;

                // With nothing selected, return type, code and name stay DBNull. DBNull.ToString()
                // yields an empty string, so the UPDATE writes them as empty values.
                if (cmbReturnType.SelectedIndex != -1)
                {
                    drOut["return_type"] = cmbReturnType.SelectedValue.ToString();
                }

                if (cmbReturn.SelectedIndex != -1)
                {
                    drOut["return_code"] = cmbReturn.SelectedValue.ToString();
                    drOut["return_name"] = cmbReturn.Text;
                }

                drOut["return_confirmed_by"] = txtReturnConfirmedBy.Text.Trim();
                drOut["return_confirmed_date"] = txtReturnConfirmedDate.Text.Trim();

                drOut["vehicle_no"] = strVehicle;
                drOut["driver_name"] = strDriver;
                drOut["remark"] = strRemark;


                dtOut.Rows.Add(drOut);

                // A non-empty return confirmation date, which may be the display text with
                // year/month/day markers, is parsed into a DateTime and stored back in the string
                // column. The UPDATE then uses that converted text rather than the display text.
                if (drOut["return_confirmed_date"].ToString() != string.Empty)
                {
                    drOut["return_confirmed_date"] = Convert.ToDateTime(drOut["return_confirmed_date"]);
                }


                // The array has two slots, for the header UPDATE and the DELETE of the old tray
                // lines, followed by one INSERT per grid row. Lines are replaced wholesale and
                // renumbered from 1 by grid position; the grid's own sequence cells are ignored.
                string[] strSQL = new string[dgvMain.Rows.Count + 2];
                //更改抬头
                strSQL[0] = @"update ixnetec_out set " + 
                           @"temp_no='" + SqlText(drOut["temp_no"].ToString()) +"'," +
                           @"order_no='" + SqlText(drOut["order_no"].ToString()) +"'," +
                           @"dispatch_no='" + SqlText(drOut["dispatch_no"].ToString()) +"'," +
                           @"source_type='" + SqlText(drOut["source_type"].ToString()) +"'," +
                           @"source_code='" + SqlText(drOut["source_code"].ToString()) +"'," +
                           @"source_name='" + SqlText(drOut["source_name"].ToString()) +"'," +
                           @"target_type='" + SqlText(drOut["target_type"].ToString()) +"'," +
                           @"target_code='" + SqlText(drOut["target_code"].ToString()) +"'," +
                           @"target_name='" + SqlText(drOut["target_name"].ToString()) +"'," +
                           @"send_qty='" + SqlText(drOut["send_qty"].ToString()) +"'," +
                           @"return_qty='" + SqlText(drOut["return_qty"].ToString()) +"'," +
                           @"transport_type='" + SqlText(drOut["transport_type"].ToString()) +"'," +
                           @"vehicle_team='" + SqlText(drOut["vehicle_team"].ToString()) +"'," +
                           @"transport_no='" + SqlText(drOut["transport_no"].ToString()) +"'," +
                           @"site_from='" + SqlText(drOut["site_from"].ToString()) +"'," +
                           @"site_to='" + SqlText(drOut["site_to"].ToString()) +"'," +
                           @"return_type='" + SqlText(drOut["return_type"].ToString()) +"'," +
                           @"return_code='" + SqlText(drOut["return_code"].ToString()) +"'," +
                           @"return_name='" + SqlText(drOut["return_name"].ToString()) +"'," +
                           @"vehicle_no='" + SqlText(drOut["vehicle_no"].ToString()) +"'," +
                           @"driver_name='" + SqlText(drOut["driver_name"].ToString()) +"'," +
                           @"remark='" + SqlText(drOut["remark"].ToString()) +"'," +
                           @"return_confirmed_by='" + SqlText(drOut["return_confirmed_by"].ToString()) +"'" ;
                // return_confirmed_date is written only when the order was loaded with status 3.
                // This matches the return-selection handlers, which stamp that date only in that
                // status.
                if (drSelected[0]["mission_status"].ToString() == "3")
                {
                    strSQL[0] = strSQL[0] +
                    @",return_confirmed_date='" + SqlText(drOut["return_confirmed_date"].ToString()) +"'"; 
                }

                // The header update and the delete are both keyed on the current user's project
                // code and the out id. An out id from another project is therefore left untouched.
                strSQL[0] = strSQL[0] +
                           @" where project_code= '"+ m_DataLayer.CurrentUser.ProjectCode + @"' and out_id='"+SqlText(strOutID)+"'";

                strSQL[1] = @"delete from ixnetec_out_tray where project_code= '"+ m_DataLayer.CurrentUser.ProjectCode + @"' and out_id='"+SqlText(strOutID)+"'";

                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    // tray_model is stored from the model cell's displayed text and tray_code from
                    // its value. The received, good and bad cells must not be null, or their
                    // ToString calls throw.
                    strSQL[i + 2] = @"insert into ixnetec_out_tray(project_code,out_id,seq_no,send_return,owner_code,tray_code,tray_model,tray_qty,received_qty,good_qty,bad_qty,cargo_remark) "
                    + @"values('"+ m_DataLayer.CurrentUser.ProjectCode + @"','"
                    + SqlText(strOutID) + @"','"
                    + (i + 1).ToString() + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcOwner"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcModel"].FormattedValue.ToString().Trim()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcGoodQty"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcBadQty"].Value.ToString()) + @"','"
                    + SqlText(dgvMain.Rows[i].Cells["dgvcCargo"].Value.ToString()) + "')";
                }

                // A result of 0 from subExecuteSQLArray is treated as success, and only then are
                // the counters touched.
                if (m_DataLayer.subExecuteSQLArray("", strSQL) == 0)
                {
                    string strTransportTo = "";
                    if (cmbReturn.SelectedIndex >= 0)
                    {
                        strTransportTo = cmbReturn.SelectedValue.ToString().Trim();
                    }

                    // First the loaded totals are taken off: intOldSendQty from out_qty of company
                    // CA56, and intOldReturnQty from in_qty of the return company the order was
                    // loaded with. Then the new totals are added to CA56 and to the return company
                    // now selected. With loaded totals 100/80, new totals 100/90 and the same
                    // return company, CA56 nets 0 and the return company gains 10.
                    string[] strS = new string[2];
                    //物流公司统计
                    strS[0] = @"update ixnetec_company_configure set out_qty=out_qty-" + intOldSendQty.ToString().Trim() +
                    @" where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='CA56'";
                    strS[1] = @"update ixnetec_company_configure set in_qty=in_qty-" + intOldReturnQty.ToString().Trim() +
                    @" where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='"+SqlText(drSelected[0]["return_code"].ToString().Trim())+"'";
                    m_DataLayer.subExecuteSQLArray("", strS);

                    // If the return company changed, the old company loses the loaded return total
                    // and the new one gains the new total. With no return company selected, the
                    // second statement targets company_code ''.
                    strS[0] = @"update ixnetec_company_configure set out_qty=out_qty+" + intTotalSendQty.ToString
                            (
                            ).Trim() +
                    @" where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='CA56'";
                    strS[1] = @"update ixnetec_company_configure set in_qty=in_qty+" + intTotalReturnQty.ToString
                            (

                            ).Trim() +
                    @" where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='"+SqlText(strTransportTo)+@"'";
                    m_DataLayer.subExecuteSQLArray("", strS);

                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Rewrites each line's received cell with its own trimmed text. A null received cell makes
        /// ToString throw.
        /// </summary>
        private void subSetReceivedQty()
        {
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                dgvMain.Rows[i].Cells["dgvcReceived"].Value =
                dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Yes runs subSetReceivedQty. No, which is the default button, enables the grid, unlocks
        /// the received column and puts the current cell on the first line's received cell; that
        /// branch needs at least one line.
        /// </summary>
        private void subInputReceivedQty()
        {
            if (MessageBox.Show(
            "将实收数量设置为出库数量吗？",
            "确认",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                subSetReceivedQty();
            }
            else
            {
                dgvMain.Enabled = true;
                dgvcReceived.ReadOnly = false;
                dgvMain.Rows[0].Selected = true;
                dgvMain.CurrentCell = dgvMain.Rows[0].Cells["dgvcReceived"];
            }
        }

        #region event

        /// <summary>
        /// The order of steps matters. The configuration tables are loaded and the lists bound,
        /// then outside NEW mode the controls are filled so cmbStatus can supply strOutStatus.
        /// After that the matching step label turns red, the title and enabled states follow the
        /// mode, and finally the grid's loaded totals are summed for subSaveData.
        /// </summary>
        private void frmOutEdit_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
            if (intOperateType == OperateType.NEW)
            {
                lblStatus_1.ForeColor = Color.Red;
            }
            else
            {
                subSetValue();

                // cmbStatus.SelectedValue is null when subSetValue found no matching status, so
                // this line needs mission_status to be one of the bound values.
                strOutStatus = cmbStatus.SelectedValue.ToString().Trim();

                // All three mode branches below use the same mapping. Status 0, 1, 2, 3 and 9
                // light labels 1 to 5 in turn, and any other value lights label 1.
                if (intOperateType == OperateType.DEFAULT)
                {
                    //浏览
                    switch (strOutStatus)
                    {
                        case "0":
                            lblStatus_1.ForeColor = Color.Red;
                            break;
                        case "1":
                            lblStatus_2.ForeColor = Color.Red;
                            break;
                        case "2":
                            lblStatus_3.ForeColor = Color.Red;
                            break;
                        case "3":
                            lblStatus_4.ForeColor = Color.Red;
                            break;
                        case "9":
                            lblStatus_5.ForeColor = Color.Red;
                            break;
                        default:
                            lblStatus_1.ForeColor = Color.Red;
                            break;
                    }
                }
                else if (intOperateType == OperateType.CONFIRM)
                {
                    switch (strOutStatus)
                    {
                        case "0":
                            lblStatus_1.ForeColor = Color.Red;
                            break;
                        case "1":
                            lblStatus_2.ForeColor = Color.Red;
                            break;
                        case "2":
                            lblStatus_3.ForeColor = Color.Red;
                            break;
                        case "3":
                            lblStatus_4.ForeColor = Color.Red;
                            break;
                        case "9":
                            lblStatus_5.ForeColor = Color.Red;
                            break;
                        default:
                            lblStatus_1.ForeColor = Color.Red;
                            break;
                    }
                }
                else
                {
                    switch (strOutStatus)
                    {
                        case "0":
                            lblStatus_1.ForeColor = Color.Red;
                            break;
                        case "1":
                            lblStatus_2.ForeColor = Color.Red;
                            break;
                        case "2":
                            lblStatus_3.ForeColor = Color.Red;
                            break;
                        case "3":
                            lblStatus_4.ForeColor = Color.Red;
                            break;
                        case "9":
                            lblStatus_5.ForeColor = Color.Red;
                            break;
                        default:
                            lblStatus_1.ForeColor = Color.Red;
                            break;
                    }
                }
            }

            // Only NEW and MODIFY get an enabled grid and save button. Inside this branch, the
            // mode only picks the window title.
            if (intOperateType == OperateType.NEW || intOperateType == OperateType.MODIFY)
            {
                if (intOperateType == OperateType.NEW)
                {
                    this.Text = "客户返还录入";
                }
                else if (intOperateType == OperateType.MODIFY)
                {
                    this.Text = "出库返还数据修改";
                }
                else if (intOperateType == OperateType.CONFIRM)
                {
                    if (strOutStatus == "2")
                    {
                        this.Text = "返还确认";
                    }
                    else
                    {
                        this.Text = "客户确认";
                    }
                }
                else
                {
                    this.Text = "返还查看";
                }

                dgvMain.Enabled = true;
                btnSave.Enabled = true;

            }
            else
            {

                // Every other mode disables the grid and all editing buttons. Preview and return
                // remain usable, until the Ctrl-key toggle re-enables add, edit and remove.
                dgvMain.Enabled = false;
                btnEdit.Enabled = false;
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
                btnSave.Enabled = false;
                if (intOperateType == OperateType.CONFIRM)
                {
                    this.Text = "客户返还确认";

                }
                else
                {
                    this.Text = "客户返还查看";
                }

            }


            // Clearing the selection and taking the grid out of the tab order keeps focus off the
            // grid when the form opens.
            dgvMain.ClearSelection();
            dgvMain.TabStop = false;



            // These are the baseline totals: S lines count as sent and all others as returned. In
            // NEW mode the grid is empty and both totals stay 0. Each line's flag cell must be
            // non-null. A null quantity converts to 0, because Convert.ToInt32 of a null object
            // returns 0.
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {

                if (dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString() == "S")
                {
                    intOldSendQty = intOldSendQty + Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value);
                }
                else
                {

                    intOldReturnQty = intOldReturnQty + Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value);
                }

            }
            
        }

        /// <summary>
        /// Rebinds the target list to companies of the chosen type and excludes the selected source
        /// code, so the list cannot offer the source itself. For type C the list becomes a disabled
        /// simple box and btnSelectTarget is shown, so selection goes through the client dialog.
        /// Other types restore an enabled drop-down list. The selection is cleared each time, so
        /// code that sets a target must do so after setting the type.
        /// </summary>
        private void cmbTargetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTargetType.SelectedIndex >= 0)
            {
                string strType = cmbTargetType.SelectedValue.ToString().Trim();
                string strSource = "";
                if (cmbSource.SelectedIndex >= 0)
                {
                    strSource = cmbSource.SelectedValue.ToString().Trim();
                }
                string strFilter =
                "company_type='" + strType + "' and company_code<>'" + strSource + "'";
                DataView dv = new DataView(dtCompany);
                dv.RowFilter = strFilter;
                cmbTarget.DataSource = dv;
                cmbTarget.DisplayMember = "company_name";
                cmbTarget.ValueMember = "company_code";
                if (strType == "C")
                {
                    cmbTarget.DropDownStyle = ComboBoxStyle.Simple;
                    cmbTarget.Enabled = false;
                    btnSelectTarget.Visible = true;
                }
                else
                {
                    cmbTarget.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbTarget.Enabled = true;
                    btnSelectTarget.Visible = false;
                }
                cmbTarget.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Blocks saving once the order is reconciled. The largest checked_no in ixnetec_ca_check
        /// is read as a date. If the order's source, target or return confirmation time is on or
        /// before it, a message is shown and nothing is saved. An empty checked_no becomes
        /// DateTime.MinValue, which lets any real date through. If the query returns no table or no
        /// rows, the handler does nothing at all.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strSql = "select max(checked_no) from ixnetec_ca_check ";
            DataTable dtCheck = m_DataLayer.getQueryResult("", strSql);
            if (dtCheck != null && dtCheck.Rows.Count > 0)
            {
                DateTime checkDate = dtCheck.Rows[0][0] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dtCheck.Rows[0][0]);
                if (drSelected[0]["source_confirmed_date"] != null && drSelected[0]["source_confirmed_date"].ToString() != "")
                {
                    DateTime sourceConfirmedDate = Convert.ToDateTime(drSelected[0]["source_confirmed_date"]);
                    if (sourceConfirmedDate <= checkDate)
                    {
                        MessageBox.Show("该条数据已经对账，无法修改，如果你确定要修改该数据，请先删除该条数据的对账记录", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        return;
                    }
                }
                if (drSelected[0]["target_confirmed_date"] != null && drSelected[0]["target_confirmed_date"].ToString() != "")
                {
                    DateTime targetConfirmedDate = Convert.ToDateTime(drSelected[0]["target_confirmed_date"]);
                    if (targetConfirmedDate <= checkDate)
                    {
                        MessageBox.Show("该条数据已经对账，无法修改，如果你确定要修改该数据，请先删除该条数据的对账记录", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (drSelected[0]["return_confirmed_date"] != null && drSelected[0]["return_confirmed_date"].ToString() != "")
                {
                    DateTime returnConfirmedDate = Convert.ToDateTime(drSelected[0]["return_confirmed_date"]);
                    if (returnConfirmedDate <= checkDate)
                    {
                        MessageBox.Show("该条数据已经对账，无法修改，如果你确定要修改该数据，请先删除该条数据的对账记录", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // After the date checks, a Yes/No warning about editing data already confirmed by
                // several parties comes before subSaveData. Setting DialogResult to OK closes the
                // form when it was shown modally, so the caller can reload.
                if (MessageBox.Show(
                "本条数据已经过多方确认，请在修改之前仔细核对数据!\n 修改后的数据可能出现异常，请将该单号记录备案，是否继续修改该条数据？",
                "操作提示",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (subSaveData())
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("操作失败，请检查网络连接");
                    }
                }
            }
        }

        /// <summary>
        /// Adds a return line. The grid needs at least one existing line, because that line's
        /// owner, model and quantities seed the tray dialog. The order must also have been loaded
        /// with status 3. The dialog receives the target company's configuration rows from
        /// ixnetec_company_configure and opens frmOutTray in NEW mode.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            if (dgvMain.Rows.Count == 0)
            {
                return;
            }

            if (drSelected[0]["mission_status"].ToString() != "3")
            {
                MessageBox.Show("非还返还确认不能添加返还数据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                string strRefAuthority = "";
                // The authority is the target company's code. For a type C target it is switched
                // to CA56, but only in project TTBSG. cmbTarget must have a selection, or
                // SelectedValue.ToString() throws.
                strRefAuthority = cmbTarget.SelectedValue.ToString().Trim();

                if (cmbTargetType.SelectedValue.ToString().Trim() == "C")
                {
                    if (m_DataLayer.CurrentUser.ProjectCode == "TTBSG")
                    {//返还物料仅进物流商账户
                        strRefAuthority = "CA56";
                    }
                }


                // Item layout shared with frmOutTray: authority, flag, owner, tray code, quantity,
                // remark, good quantity, bad quantity. Here the flag is fixed to R and the remark
                // starts empty.
                string[] strItem = new string[8];
                strItem[0] = strRefAuthority;
                strItem[1] = "R";
                strItem[2] = dgvMain.Rows[0].Cells["dgvcOwner"].Value.ToString().Trim();
                strItem[3] = dgvMain.Rows[0].Cells["dgvcModel"].Value.ToString().Trim();
                strItem[4] = dgvMain.Rows[0].Cells["dgvcQty"].Value.ToString().Trim();
                strItem[5] = "";
                strItem[6] = dgvMain.Rows[0].Cells["dgvcGoodQty"].Value.ToString().Trim();
                strItem[7] = dgvMain.Rows[0].Cells["dgvcBadQty"].Value.ToString().Trim();

                DataTable dtCompConfig = m_DataLayer.getQueryResult(
                "", @"select * from ixnetec_company_configure where project_code= '"+SqlText(m_DataLayer.CurrentUser.ProjectCode)+@"' and company_code='"+SqlText(strRefAuthority)+@"' order by company_code");

                frmOutTray frmOT = new frmOutTray(m_DataLayer, dtTray,
                dtCompany, dtCompConfig, strItem, OperateType.NEW);
                // A tray code already present on another R line is refused. Otherwise the line is
                // appended with sequence count+1, the dialog's quantity used as both quantity and
                // received, the dialog's good and bad text, its remark, and adjust id 0.
                if (frmOT.ShowDialog() == DialogResult.OK)
                {
                    bool bSelected = false;
                    for (int i = 0; i < dgvMain.Rows.Count; i++)
                    {
                        if (dgvMain.Rows[i].Cells["dgvcModel"].Value != null &&
                        frmOT.strItem[3] == dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString().Trim() &&
                        dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString().Trim() == "R")
                        {
                            bSelected = true;
                            break;
                        }
                    }
                    if (!bSelected)
                    {
                        dgvMain.Rows.Add(
                        dgvMain.Rows.Count + 1, "R",
                        frmOT.strItem[2],
                        frmOT.strItem[3],
                        frmOT.strItem[4],
                        frmOT.strItem[4],
                        frmOT.txtGoodQty.Text.Trim(),
                        frmOT.txtBadQty.Text.Trim(),
                        frmOT.strItem[5],
                        "0");
                    }
                    else
                    {
                        MessageBox.Show("选择卡板不能重复！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Edits the current line through frmOutTray in MODIFY mode, whatever the line's flag is.
        /// The authority is CA56 for a type C target in every project, otherwise the target code.
        /// The dialog's quantity is copied into the received cell too. No duplicate-tray check is
        /// made on this path.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
                return;
            }

            string strRefAuthority = "";
            if (cmbTargetType.SelectedValue.ToString().Trim() == "C")
            {
                strRefAuthority = "CA56";
            }else{
                strRefAuthority = cmbTarget.SelectedValue.ToString().Trim();
            }
            string[] strItem = new string[8];
            strItem[0] = strRefAuthority;
            strItem[1] = dgvMain.CurrentRow.Cells["dgvcSendReturn"].Value.ToString().Trim();
            strItem[2] = dgvMain.CurrentRow.Cells["dgvcOwner"].Value.ToString().Trim();
            strItem[3] = dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim();
            strItem[4] = dgvMain.CurrentRow.Cells["dgvcQty"].Value.ToString().Trim();
            strItem[5] = dgvMain.CurrentRow.Cells["dgvcCargo"].Value.ToString().Trim();
            strItem[6] = dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value.ToString().Trim();
            strItem[7] = dgvMain.CurrentRow.Cells["dgvcBadQty"].Value.ToString().Trim();

            DataTable dtCompConfig = m_DataLayer.getQueryResult(
           "",
                @"select * from ixnetec_company_configure where project_code= '"+SqlText(m_DataLayer.CurrentUser.ProjectCode)+@"' and company_code='"+SqlText(strRefAuthority)+@"' order by company_code"
           );

            frmOutTray frmOT = new frmOutTray(m_DataLayer, dtTray,
            dtCompany, dtCompConfig, strItem, OperateType.MODIFY);
            if (frmOT.ShowDialog() == DialogResult.OK)
            {
                dgvMain.CurrentRow.Cells["dgvcOwner"].Value = frmOT.strItem[2];
                dgvMain.CurrentRow.Cells["dgvcModel"].Value = frmOT.strItem[3];
                dgvMain.CurrentRow.Cells["dgvcQty"].Value = frmOT.strItem[4];
                dgvMain.CurrentRow.Cells["dgvcReceived"].Value = frmOT.strItem[4];
                dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value = frmOT.strItem[6];
                dgvMain.CurrentRow.Cells["dgvcBadQty"].Value = frmOT.strItem[7];
                dgvMain.CurrentRow.Cells["dgvcCargo"].Value = frmOT.strItem[5];
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only non-S lines can be removed. Afterwards every line is renumbered from 1, so the
        /// sequence column stays contiguous.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
                return;
            }

            if (dgvMain.CurrentRow.Cells["dgvcSendReturn"].Value.ToString().Trim() == "S")
            {
                MessageBox.Show("不能移除发货数据！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                dgvMain.Rows.Remove(dgvMain.CurrentRow);
                for (int j = 0; j < dgvMain.Rows.Count; j++)
                {
                    dgvMain.Rows[j].Cells["dgvcSeqNo"].Value = (j + 1);
                }
            }
        }

        /// <summary>
        /// Builds one report row per tray type rather than per grid line, then opens the rdlc
        /// preview without blocking this form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region 组成数据集
            DataSet dsData = new DataSet();
            DataTable dtData = new DataTable("dtOutItem");

            dtData.Columns.Add(new DataColumn("seq_no", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("send_return", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("tray_name", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("tray_model", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("tray_unit", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("tray_qty", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("received_qty", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("return_qty", System.Type.GetType("System.String")));
            dtData.Columns.Add(new DataColumn("remark", System.Type.GetType("System.String")));

            int intTotalTray = 0;
            int intTotalReceived = 0;
            int intTotalSend = 0;
            string strRemark = "";

            // Trays are listed in tray_code order, and each tray gets a row even when no grid line
            // uses it. seq_no is the tray's position in that list, not a grid sequence.
            DataRow[] drTray = dtTray.Select(@"tray_code<>''", "tray_code");
            for (int i = 0; i < drTray.Length; i++)
            {
                if (drTray[i]["tray_code"].ToString().Trim() != string.Empty)
                {
                    DataRow dr1 = dtData.NewRow();
                    dr1["seq_no"] = (i + 1).ToString();
                    dr1["send_return"] = "";
                    dr1["tray_name"] = "塑料卡板";
                    dr1["tray_model"] = drTray[i]["tray_model"].ToString().Trim();

                    // The per-tray totals and remark are reset for each tray, so values never
                    // carry over from one report row to the next.
                    intTotalTray = 0;
                    intTotalReceived = 0;
                    intTotalSend = 0;
                    strRemark = "";
                    //求备注
                    for (int j = 0; j < dgvMain.Rows.Count; j++)
                    {
                        // Grid lines are matched to a tray by displayed model text. S lines add to
                        // tray_qty and received, and the last S line's remark wins. Other lines
                        // add to return_qty through intTotalSend. For S 50 with 48 received and R
                        // 30 of the same model, the row shows 50, 48 and 30.
                        if (dgvMain.Rows[j].Cells["dgvcModel"].FormattedValue.ToString().Trim() == drTray[i]["tray_model"].ToString().Trim())
                        {
                            if (dgvMain.Rows[j].Cells["dgvcSendReturn"].Value.ToString().Trim() == "S")
                            {
                                intTotalTray = intTotalTray + Convert.ToInt32(dgvMain.Rows[j].Cells["dgvcQty"].Value.ToString().Trim());
                                intTotalReceived = intTotalReceived + Convert.ToInt32(dgvMain.Rows[j].Cells["dgvcReceived"].Value.ToString().Trim());
                                strRemark = dgvMain.Rows[j].Cells["dgvcCargo"].Value.ToString().Trim();
                            }
                            else
                            {
                                intTotalSend = intTotalSend + Convert.ToInt32(dgvMain.Rows[j].Cells["dgvcQty"].Value.ToString().Trim());

                            }
                        }
                    }

                    dr1["tray_unit"] = "块";
                    // Zero totals print as blanks rather than as 0.
                    if (intTotalTray == 0)
                    {
                        dr1["tray_qty"] = "";
                    }
                    else
                    {
                        dr1["tray_qty"] = intTotalTray.ToString();
                    }
                    if (intTotalReceived == 0)
                    {
                        dr1["received_qty"] = "";
                    }
                    else
                    {
                        dr1["received_qty"] = intTotalReceived.ToString();
                    }
                    if (intTotalSend == 0)
                    {
                        dr1["return_qty"] = "";
                    }
                    else
                    {
                        dr1["return_qty"] = intTotalSend.ToString();
                    }
                    dr1["remark"] = strRemark;

                    dtData.Rows.Add(dr1);
                }

            }

            int intSendQty = 0;
            int intReturnQty = 0;

            dsData.Tables.Add(dtData);

            // Report totals are summed back from the built rows, skipping blank cells, so trays
            // with no lines add nothing.
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                if (dtData.Rows[i]["return_qty"].ToString().Trim() != string.Empty)
                {
                    intReturnQty = intReturnQty + Convert.ToInt32(dtData.Rows[i]["return_qty"].ToString().Trim());
                }

                if (dtData.Rows[i]["tray_qty"].ToString().Trim() != string.Empty)
                {
                    intSendQty = intSendQty + Convert.ToInt32(dtData.Rows[i]["tray_qty"].ToString().Trim());
                }

            }

            string strID = txtOutID.Text.Trim();
            string strOrderNo = txtOrderNo.Text.Trim();


            // The report's transport number parameter is filled from the dispatch number box, not
            // from txtTransportNo.
            string strTransportNo = txtDispatchNo.Text.Trim();
            string strDriver = txtDriverName.Text.Trim();
            string strVehicle = txtVehicleNo.Text.Trim();
            string strTitle = "";
            string strSend = "";
            string strSource = "";
            if (cmbSource.SelectedIndex >= 0)
            {
                strSource = cmbSource.SelectedValue.ToString().Trim();
                strSend = cmbSource.Text.Trim();
            }
            // The report title is the full name of the source company. With no source selected,
            // the filter matches code '', and the title stays empty unless such a company exists.
            DataRow[] dr = dtCompany.Select("company_code='" + strSource + "'");
            if (dr.Length > 0)
            {
                strTitle = dr[0]["company_full_name"].ToString().Trim();
            }

            string strTarget = "";
            string strReceiveName = "";
            if (cmbTarget.SelectedIndex > -1)
            {
                strTarget = cmbTarget.SelectedValue.ToString().Trim();
                strReceiveName = cmbTarget.Text.Trim();
            }

            string strOperation = dtpOperation.Value.ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo);


            // Inputted-by falls back to the current user when the order has none. The printed-by
            // parameter always uses the current user.
            string strUserName = txtInputtedBy.Text.Trim();
            if (strUserName == string.Empty)
            {
                strUserName = m_DataLayer.CurrentUser.UserName;
            }

            Microsoft.Reporting.WinForms.ReportParameter rpTitle = new Microsoft.Reporting.WinForms.ReportParameter("rpTitle", strTitle);
            Microsoft.Reporting.WinForms.ReportParameter rpSourceCode =
             new Microsoft.Reporting.WinForms.ReportParameter("rpSourceCode", strSource);
            Microsoft.Reporting.WinForms.ReportParameter rpSourceName =
             new Microsoft.Reporting.WinForms.ReportParameter("rpSourceName", strSend);
            Microsoft.Reporting.WinForms.ReportParameter rpTargetCode =
             new Microsoft.Reporting.WinForms.ReportParameter("rpTargetCode", strTarget);
            Microsoft.Reporting.WinForms.ReportParameter rpTargetName =
             new Microsoft.Reporting.WinForms.ReportParameter("rpTargetName", strReceiveName);
            Microsoft.Reporting.WinForms.ReportParameter rpOutID = new Microsoft.Reporting.WinForms.ReportParameter("rpOutID", strID);
            Microsoft.Reporting.WinForms.ReportParameter rpOrderNo = new Microsoft.Reporting.WinForms.ReportParameter("rpOrderNo", strOrderNo);
            Microsoft.Reporting.WinForms.ReportParameter rpTransportNo =
             new Microsoft.Reporting.WinForms.ReportParameter("rpTransportNo", strTransportNo);
            Microsoft.Reporting.WinForms.ReportParameter rpVehicleNo =
             new Microsoft.Reporting.WinForms.ReportParameter("rpVehicleNo", strVehicle);
            Microsoft.Reporting.WinForms.ReportParameter rpDriverName =
                        new Microsoft.Reporting.WinForms.ReportParameter("rpDriverName", strDriver);
            Microsoft.Reporting.WinForms.ReportParameter rpOperateDate =
                        new Microsoft.Reporting.WinForms.ReportParameter("rpOperateDate", strOperation);
            Microsoft.Reporting.WinForms.ReportParameter rpPrintedBy =
             new Microsoft.Reporting.WinForms.ReportParameter("rpPrintedBy", m_DataLayer.CurrentUser.UserName);
            string strTotalTray = "";
            if (intSendQty > 0)
            {
                strTotalTray = intSendQty.ToString();
            }
            Microsoft.Reporting.WinForms.ReportParameter rpTotalQty =
                        new Microsoft.Reporting.WinForms.ReportParameter("rpTotalQty", strTotalTray);
            string strReturnQty = "";
            if (intReturnQty > 0)
            {
                strReturnQty = intReturnQty.ToString();
            }

            Microsoft.Reporting.WinForms.ReportParameter rpTotalReturnQty =
                        new Microsoft.Reporting.WinForms.ReportParameter("rpTotalReturnQty", strReturnQty);
            Microsoft.Reporting.WinForms.ReportParameter rpInputtedBy =
             new Microsoft.Reporting.WinForms.ReportParameter("rpInputtedBy", strUserName);

            Microsoft.Reporting.WinForms.ReportParameter[] rptParams = new Microsoft.Reporting.WinForms.ReportParameter[]
                                                   {rpTitle,rpSourceCode,rpSourceName,
             rpTargetCode,rpTargetName,rpOutID,
             rpOrderNo,rpTransportNo,rpVehicleNo,rpDriverName,
             rpOperateDate,rpPrintedBy,
             rpTotalQty,rpTotalReturnQty,rpInputtedBy
             };
            // The data source name and each parameter name have to match what rptOut.rdlc
            // declares, or the viewer cannot bind them.
            string dsName = "dsReport_dtOutItem";
            frmCRViewer frmCR = new frmCRViewer("IXNETEC.rptOut.rdlc", dsData, dsName, rptParams, 0);
            frmCR.Show();
            #endregion

        }

        /// <summary>
        /// Replaces a null remark on the current row with an empty string. The ToString calls on
        /// dgvcCargo in subSaveData and the edit handlers then never meet null.
        /// </summary>
        private void dgvMain_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMain.CurrentRow.Cells["dgvcCargo"].Value == null)
            {
                dgvMain.CurrentRow.Cells["dgvcCargo"].Value = "";
            }
        }

        /// <summary>
        /// Cancels the edit, which keeps focus in the cell, when a quantity or received value is
        /// not a positive integer according to IsValidNumber. A received value above the row's
        /// quantity also cancels, with a message. For example, quantity 40 with received 45 is
        /// refused, while 40 passes.
        /// </summary>
        private void dgvMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvMain.Columns[e.ColumnIndex].Name == "dgvcQty")
            {
                if (!m_DataLayer.IsValidNumber(NumberType.PositiveInteger,
                e.FormattedValue.ToString().Trim()))
                {
                    e.Cancel = true;
                }
            }
            else if (dgvMain.Columns[e.ColumnIndex].Name == "dgvcReceived")
            {
                if (!m_DataLayer.IsValidNumber(NumberType.PositiveInteger,
                e.FormattedValue.ToString().Trim()))
                {
                    e.Cancel = true;
                }
                else
                {
                    if (Convert.ToInt32(e.FormattedValue.ToString().Trim()) >
                    Convert.ToInt32(dgvMain.CurrentRow.Cells["dgvcQty"].FormattedValue.ToString().Trim()))
                    {
                        MessageBox.Show(
                        "实收数量不能大于发货数量", "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Advances the order one step based on strOutStatus. Only quantities above 0 are summed: R
        /// lines as returns, all other lines as sends. A send/return mismatch asks whether to
        /// continue, except at status 1. Status 1 moves to 2 with target confirmation. Status 2
        /// moves to 3 and records the user's company as returner together with the return
        /// confirmation. Status 3 moves to 9 for a user of company type F, and otherwise only
        /// records client confirmation.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (dgvMain.Rows.Count == 0)
            {
                MessageBox.Show("没有录入卡板", "资料不全", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int intTotalSendQty = 0;
            int intTotalReturnQty = 0;
            //发货数不能为空
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                if (dgvMain.Rows[i].Cells["dgvcQty"].Value != null)
                {
                    if (Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString()) > 0)
                    {
                        if (dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString().Trim() == "R")
                        {
                            intTotalReturnQty = intTotalReturnQty + Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim());
                        }
                        else
                        {
                            intTotalSendQty = intTotalSendQty + Convert.ToInt32(dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim());
                        }
                    }
                }
            }
            if (intTotalReturnQty != intTotalSendQty)
            {
                if (strOutStatus != "1")
                {
                    if (MessageBox.Show("发货数量与返还数量不相等，是否继续？",
                    "错误",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            string strID = txtOutID.Text.Trim();
            String strSql = "";
            String strContent = "";
            // Confirmation times come from getSystemDatetime in yyyy-MM-dd HH:mm form. The
            // return-selection handlers, by contrast, stamp the local clock in display form.
            string strCurDateTime = (Convert.ToDateTime(m_DataLayer.getSystemDatetime())).ToString("yyyy-MM-dd HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            int intInputFlag = 0;

            //进入确认操作
            if (strOutStatus == "1")
            {
                strContent = "收货确认";
                strSql = @"update ixnetec_out set send_qty=" + intTotalSendQty.ToString().Trim() + 
                @",mission_status='2',target_confirmed_by='"+SqlText(m_DataLayer.CurrentUser.UserName) + @"',target_confirmed_date='"+strCurDateTime+@"' where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + @"' and out_id='"+SqlText(strID)+"'";
            }
            else if (strOutStatus == "2")
            {
                strContent = "返还确认";
                strSql = @"update ixnetec_out set send_qty=" + intTotalSendQty.ToString().Trim() +
                @", return_qty=" + intTotalReturnQty.ToString().Trim() +
                @",mission_status='3'," + @"return_type='" + SqlText(m_DataLayer.CurrentUser.CompanyType)
                + @"',return_code='" + SqlText(m_DataLayer.CurrentUser.CompanyCode)
                + @"',return_name='" + SqlText(m_DataLayer.CurrentUser.CompanyName)
                + @"',return_confirmed_by='" + SqlText(m_DataLayer.CurrentUser.UserName) + @"',return_confirmed_date='"+strCurDateTime+@"' where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + @"' and out_id='"+SqlText(strID)+"'";
            }
            else if (strOutStatus == "3")
            {
                // At status 3 only a user whose company type is F can finish the order. Any other
                // user only adds the client confirmation fields, and the status stays 3.
                if (m_DataLayer.CurrentUser.CompanyType == "F")
                {
                    strContent = "完成确认";
                    strSql = @"update ixnetec_out set mission_status='9',finish_confirmed_by='" + SqlText(m_DataLayer.CurrentUser.UserName) +
                    @"',finish_confirmed_date='" + strCurDateTime +@"' where project_code= '" + SqlText(m_DataLayer.CurrentUser.ProjectCode) + @"' and out_id='"+SqlText(strID)+"'";
                }
                else
                {
                    strContent = "客户确认";
                    strSql = @"update ixnetec_out set  client_confirmed_by='" + SqlText(m_DataLayer.CurrentUser.UserName) +
                    @"',client_confirmed_date='" + strCurDateTime + @"' where project_code= '"+SqlText(m_DataLayer.CurrentUser.ProjectCode)+@"' and out_id='"+SqlText(strID)+"'";
                }
            }

            // The prompt defaults to No, so pressing Enter does not confirm.
            if (MessageBox.Show(
            "对出库单 " + strID + " 作" + strContent + "吗？",
            "确认",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // At status 1 the send total is also added to in_qty of the user's company. At
                // status 2 the return total is added to out_qty of CA56, unless the in/out type is
                // 5. In that case an update that changes nothing keeps the array at two
                // statements.
                if (strOutStatus == "1")
                {
                    string[] strTemp = new string[2];
                    strTemp[0] = strSql;
                    strTemp[1] = @"update ixnetec_company_configure set in_qty=in_qty+" + intTotalSendQty +
                    @" where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + 
                    SqlText(m_DataLayer.CurrentUser.CompanyCode) + "'";
                    intInputFlag = m_DataLayer.subExecuteSQLArray("", strTemp);
                }
                else if (strOutStatus == "2")
                {
                    string[] strTemp = new string[2];
                    strTemp[0] = strSql;

                    if (cmbInOutType.SelectedValue.ToString() != "5")
                    {
                        strTemp[1] = @"update ixnetec_company_configure set out_qty=out_qty+" + intTotalReturnQty +
                        @" where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='CA56'";
                    }
                    else
                    {
                        strTemp[1] = @"update ixnetec_company_configure set out_qty=out_qty where project_code= '"+m_DataLayer.CurrentUser.ProjectCode+@"' and company_code='CA56'";
                    }
                    intInputFlag = m_DataLayer.subExecuteSQLArray("", strTemp);
                }
                else
                {
                    // At status 3 a single statement is run. Any other status leaves strSql empty.
                    intInputFlag = m_DataLayer.subExecuteSQL("", strSql);
                }

                // A non-negative result from the data layer closes the form with OK.
                if (intInputFlag >= 0)
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Rebinds the source list to companies of the chosen type. Type X instead loads that
        /// project's type-X companies directly from ixnetec_company. For type C the list is
        /// disabled, but the else branch of the X test still runs for every non-X type. The list
        /// therefore ends as a disabled drop-down list with btnSelectSource hidden. The selection
        /// is cleared each time.
        /// </summary>
        private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSourceType.SelectedIndex >= 0)
            {
               
                string strType = cmbSourceType.SelectedValue.ToString().Trim();
                string strFilter = "company_type='" + strType + "'";
                DataView dv = new DataView(dtCompany);
                dv.RowFilter = strFilter;
                cmbSource.DataSource = dv;
                cmbSource.DisplayMember = "company_name";
                cmbSource.ValueMember = "company_code";

                if (strType == "C")
                {
                    cmbSource.DropDownStyle = ComboBoxStyle.Simple;
                    cmbSource.Enabled = false;
                    btnSelectSource.Visible = true;
                }

                if (strType == "X")
                {
                    cmbSource.DataSource = m_DataLayer.getQueryResult(
                    "",
                       @"select company_code,company_name from ixnetec_company where project_code= '"+m_DataLayer.CurrentUser.ProjectCode+@"' and company_type='X'");
                    cmbSource.DisplayMember = "company_name";
                    cmbSource.ValueMember = "company_code";

                }
                else
                {
                    cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
                    btnSelectSource.Visible = false;
                }
                cmbSource.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Opens frmSelectClient over the full company table and applies the chosen code as the
        /// source list's value.
        /// </summary>
        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            frmSelectClient frmSC = new frmSelectClient(dtCompany);
            if (frmSC.ShowDialog() == DialogResult.OK)
            {
                cmbSource.SelectedValue = frmSC.strSelectedCode;
            }
        }

        /// <summary>
        /// Does the same for the target list, which is the path used when
        /// cmbTargetType_SelectedIndexChanged has disabled it for type C.
        /// </summary>
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            frmSelectClient frmSC = new frmSelectClient(dtCompany);
            if (frmSC.ShowDialog() == DialogResult.OK)
            {
                cmbTarget.SelectedValue = frmSC.strSelectedCode;
            }
        }

        /// <summary>
        /// In NEW or MODIFY mode, opens frmOutTray on a non-S line with a six-item array, which
        /// carries no good or bad quantities. The duplicate check skips the edited line itself, so
        /// keeping the same tray is allowed, but switching to a tray that another R line already
        /// uses is refused. The good and bad cells keep their previous values.
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (intOperateType == OperateType.NEW ||
            intOperateType == OperateType.MODIFY)
            {
                if (dgvMain.CurrentRow != null)
                {
                    if (dgvMain.CurrentRow.Cells["dgvcSendReturn"].Value.ToString().Trim() == "S")
                    {
                        MessageBox.Show("不能更改发货数据！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    string strRefAuthority = "";
                    // As in btnEdit_Click, a type C target uses CA56 as the authority whatever the
                    // project, and any other target uses its own code.
                    if (cmbTargetType.SelectedValue.ToString().Trim() == "C")
                    {
                        strRefAuthority = "CA56";
                    }
                    else
                    {
                        strRefAuthority = cmbTarget.SelectedValue.ToString().Trim();
                    }
                    string[] strItem = new string[6];
                    strItem[0] = strRefAuthority;
                    strItem[1] = "R";
                    strItem[2] = dgvMain.CurrentRow.Cells["dgvcOwner"].Value.ToString().Trim();
                    strItem[3] = dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim();
                    strItem[4] = dgvMain.CurrentRow.Cells["dgvcQty"].Value.ToString().Trim();
                    strItem[5] = dgvMain.CurrentRow.Cells["dgvcCargo"].Value.ToString().Trim();

                    DataTable dtCompConfig = m_DataLayer.getQueryResult(
                    "",
                        @"select * from ixnetec_company_configure where project_code= '"+SqlText(m_DataLayer.CurrentUser.ProjectCode)+@"' and company_code='"+SqlText(strRefAuthority)+@"' order by company_code"

                    );


                    frmOutTray frmOT = new frmOutTray(m_DataLayer, dtTray,
                    dtCompany, dtCompConfig, strItem, OperateType.MODIFY);
                    if (frmOT.ShowDialog() == DialogResult.OK)
                    {
                        bool bSelected = false;
                        for (int i = 0; i < dgvMain.Rows.Count; i++)
                        {
                            if (dgvMain.Rows[i].Cells["dgvcModel"].Value != null &&
                            frmOT.strItem[3] == dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString().Trim() &&
                            dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString().Trim() == "R")
                            {
                                if (dgvMain.CurrentRow.Index != i)
                                {
                                    bSelected = true;
                                    break;
                                }
                            }
                        }
                        if (!bSelected)
                        {
                            dgvMain.CurrentRow.Cells["dgvcOwner"].Value = frmOT.strItem[2];
                            dgvMain.CurrentRow.Cells["dgvcModel"].Value = frmOT.strItem[3];
                            dgvMain.CurrentRow.Cells["dgvcQty"].Value = frmOT.strItem[4];
                            dgvMain.CurrentRow.Cells["dgvcReceived"].Value = frmOT.strItem[4];
                            dgvMain.CurrentRow.Cells["dgvcCargo"].Value = frmOT.strItem[5];
                        }
                        else
                        {
                            MessageBox.Show("选择卡板不能重复！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each Ctrl press in the grid advances the counter. The third press enables the editing
        /// buttons, target and return selection, and the header fields, then sets the counter to
        /// -1. The next press brings it to 0 and locks them all again, and the cycle repeats. Any
        /// other key while the counter is 0 re-applies the locked state.
        /// </summary>
        private void dgvMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode.ToString() == "ControlKey")
            {
                intKeyCount++;
            }
            if (intKeyCount == 3)
            {
                btnAdd.Enabled = true;
                btnRemove.Enabled = true;
                btnEdit.Enabled = true;

                cmbTargetType.Enabled = true;
                btnSelectTarget.Enabled = true;

                txtTempNo.ReadOnly = false;
                txtOrderNo.ReadOnly = false;
                txtDispatchNo.ReadOnly = false;
                txtTransportNo.ReadOnly = false;
                btnSelectTransport.Enabled = true;
                txtSiteFrom.ReadOnly = false;
                txtSiteTo.ReadOnly = false;
                cmbVehicleTeam.Enabled = true;
                txtDriverName.ReadOnly = false;
                txtVehicleNo.ReadOnly = false;
                txtRemark.ReadOnly = false;
                cmbReturnType.Enabled = true;
                cmbReturn.Enabled = true;

                intKeyCount = -1;
            }
            if (intKeyCount == 0)
            {
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
                btnEdit.Enabled = false;

                cmbTargetType.Enabled = false;
                btnSelectTarget.Enabled = false;

                txtTempNo.ReadOnly = true;
                txtOrderNo.ReadOnly = true;
                txtDispatchNo.ReadOnly = true;
                txtTransportNo.ReadOnly = true;
                btnSelectTransport.Enabled = false;
                txtSiteFrom.ReadOnly = true;
                txtSiteTo.ReadOnly = true;
                cmbVehicleTeam.Enabled = false;
                txtDriverName.ReadOnly = true;
                txtVehicleNo.ReadOnly = true;
                txtRemark.ReadOnly = true;
                cmbReturnType.Enabled = false;
                cmbReturn.Enabled = false;
            }
        }

        /// <summary>
        /// When the order was loaded with status 3, committing a return type stamps the current
        /// user and the local time as the return confirmation. subSaveData writes the date only in
        /// that status. mission_status must convert to an integer.
        /// </summary>
        private void cmbReturnType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(drSelected[0]["mission_status"]) == 3)
            {
                txtReturnConfirmedBy.Text = m_DataLayer.CurrentUser.UserName;
                txtReturnConfirmedDate.Text = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
            }
        }

        /// <summary>
        /// Applies the same status-3 stamping when a return company is committed, so changing
        /// either return list marks the return as confirmed by the current user.
        /// </summary>
        private void cmbReturn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Convert.ToInt32(drSelected[0]["mission_status"]) == 3)
            {
                txtReturnConfirmedBy.Text = m_DataLayer.CurrentUser.UserName;
                txtReturnConfirmedDate.Text = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
            }
        }
        #endregion
    }
}
