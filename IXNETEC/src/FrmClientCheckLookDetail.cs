/*
 * Shows one dealer's sent tray lines for a date range in a read-only grid, with five totals that
 * the caller passes in, and can copy both into a new Excel workbook. The constructor stores the
 * data layer, dealer code, date range and totals array. The Load handler then queries the outbound
 * tables, fills the grid and copies the totals into labels. The export handler reads only what is
 * already on screen (the grid cells, the date fields and the label texts), so it depends on Load
 * having run first. Both toolbar buttons call the handlers of the two hidden buttons, so each
 * action has a single code path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 经销商对账
    /// </summary>
    public class frmClientCheckLookDetail : BaseForm
    {
        /// <summary>
        /// This button and btnCancel are set to Visible = false in InitializeComponent, so users
        /// reach their handlers only through tbtnExcel and tbtnExit.
        /// </summary>
        private System.Windows.Forms.Button btnExecl;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblReturnTotal;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbtnExcel;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private DataGridViewTextBoxColumn dgvcID;
        private DataGridViewTextBoxColumn dgvcSeqNo;
        private DataGridViewTextBoxColumn dgvcSource_confirmed_date;
        private DataGridViewTextBoxColumn dgvTray_model;
        private DataGridViewTextBoxColumn dgvcSendQty;
        private DataGridViewTextBoxColumn dgvcReturnQty;
        private DataGridViewTextBoxColumn dgvcTargetName;
        private DataGridViewTextBoxColumn dgvcReturnName;
        private DataGridViewTextBoxColumn dgvcReturnDate;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
        private DataGridViewTextBoxColumn dgvcDriverName;
        private DataGridViewTextBoxColumn dgvcSiteFrom;
        private DataGridViewTextBoxColumn dgvcSiteTo;
        /// <summary>
        /// label2/lblHistoryInTotal, label4/lblHistoryReturnTotal and lbl/lblHistoryOuttingTotal
        /// are caption/value pairs for the cumulative figures. Unlike the period labels, they have
        /// no anchor set.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblHistoryInTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblHistoryReturnTotal;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.Label lblHistoryOuttingTotal;
        private System.ComponentModel.IContainer components = null;
        #region 定义变量
        
        /// <summary>
        /// 发送目的代码
        /// </summary>
        private string strTarget_code;
       
        /// <summary>
        /// If the caller passes null or "", Load overwrites this field with the fallback start
        /// date, and the export then shows that fallback in cells B4 and G4.
        /// </summary>
        private string strDateFrom;   //发货日期从
        /// <summary>
        /// Used as given in the SQL BETWEEN and in the export header; nothing checks or defaults
        /// it.
        /// </summary>
        private string strDateTo;    //到
        /// <summary>
        /// Five totals in order: period shipped, period returned, cumulative shipped, cumulative
        /// returned, in transit.
        /// </summary>
        private string []strParas; //本次发货本次返货历史发货历史返货在途

        #endregion
        #region 初始化

        /// <summary>
        /// 父窗口传入通讯接口
        /// </summary>
        /// <param name="dataLayer"></param>
        public frmClientCheckLookDetail(DataLayer dataLayer, string strTarget_code, string strDateStart, string strDateTo, string[] strParas)
        {
            // The Load handler is wired inside InitializeComponent but only runs when the form is
            // shown, after this constructor has stored every field it reads.
            InitializeComponent();
            // m_DataLayer comes from BaseForm; Load uses it for both queries and for the current
            // user's project code.
            this.m_DataLayer = dataLayer;
          
            this.strTarget_code = strTarget_code;
            this.strDateFrom = strDateStart;
            this.strDateTo = strDateTo;
            // The array reference is kept as passed and only read during Load, so the caller must
            // fill it before showing the form.
            this.strParas = strParas;

        }
        #endregion

        /// <summary>
        /// InitializeComponent never assigns components, so the null check skips that branch;
        /// base.Dispose still tears down the form's controls.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientCheckLookDetail));
            this.btnExecl = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblReturnTotal = new System.Windows.Forms.Label();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSource_confirmed_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTray_model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSiteFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSiteTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbtnExcel = new System.Windows.Forms.ToolStripButton();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblHistoryInTotal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblHistoryReturnTotal = new System.Windows.Forms.Label();
            this.lbl = new System.Windows.Forms.Label();
            this.lblHistoryOuttingTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExecl
            // 
            this.btnExecl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecl.Location = new System.Drawing.Point(671, 568);
            this.btnExecl.Name = "btnExecl";
            this.btnExecl.Size = new System.Drawing.Size(75, 23);
            this.btnExecl.TabIndex = 569;
            this.btnExecl.Text = "导出Execl";
            this.btnExecl.UseVisualStyleBackColor = true;
            this.btnExecl.Visible = false;
            this.btnExecl.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(787, 568);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 570;
            this.btnCancel.Text = "退出";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 578);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 571;
            this.label1.Text = "本期发货";
            // 
            // lblInTotal
            // 
            this.lblInTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInTotal.AutoSize = true;
            this.lblInTotal.Location = new System.Drawing.Point(102, 578);
            this.lblInTotal.Name = "lblInTotal";
            this.lblInTotal.Size = new System.Drawing.Size(11, 12);
            this.lblInTotal.TabIndex = 572;
            this.lblInTotal.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 578);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 573;
            this.label3.Text = "本期返货";
            // 
            // lblReturnTotal
            // 
            this.lblReturnTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReturnTotal.AutoSize = true;
            this.lblReturnTotal.Location = new System.Drawing.Point(228, 578);
            this.lblReturnTotal.Name = "lblReturnTotal";
            this.lblReturnTotal.Size = new System.Drawing.Size(11, 12);
            this.lblReturnTotal.TabIndex = 574;
            this.lblReturnTotal.Text = "0";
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
            this.dgvcID,
            this.dgvcSeqNo,
            this.dgvcSource_confirmed_date,
            this.dgvTray_model,
            this.dgvcSendQty,
            this.dgvcReturnQty,
            this.dgvcTargetName,
            this.dgvcReturnName,
            this.dgvcReturnDate,
            this.dgvcVehicleNo,
            this.dgvcDriverName,
            this.dgvcSiteFrom,
            this.dgvcSiteTo});
            this.dgvMain.Location = new System.Drawing.Point(9, 38);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(895, 514);
            this.dgvMain.TabIndex = 568;
            // 
            // dgvcID
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcID.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcID.Frozen = true;
            this.dgvcID.HeaderText = "出库单号";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.ReadOnly = true;
            this.dgvcID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvcSeqNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcSeqNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSeqNo.HeaderText = "发货方名称";
            this.dgvcSeqNo.Name = "dgvcSeqNo";
            this.dgvcSeqNo.ReadOnly = true;
            // 
            // dgvcSource_confirmed_date
            // 
            this.dgvcSource_confirmed_date.HeaderText = "发货日期";
            this.dgvcSource_confirmed_date.Name = "dgvcSource_confirmed_date";
            this.dgvcSource_confirmed_date.ReadOnly = true;
            // 
            // dgvTray_model
            // 
            this.dgvTray_model.HeaderText = "卡板型号";
            this.dgvTray_model.Name = "dgvTray_model";
            this.dgvTray_model.ReadOnly = true;
            // 
            // dgvcSendQty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSendQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcSendQty.HeaderText = "发货数量";
            this.dgvcSendQty.Name = "dgvcSendQty";
            this.dgvcSendQty.ReadOnly = true;
            this.dgvcSendQty.Width = 70;
            // 
            // dgvcReturnQty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcReturnQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcReturnQty.HeaderText = "返货数量";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.ReadOnly = true;
            this.dgvcReturnQty.Width = 70;
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "经销商名称";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.ReadOnly = true;
            this.dgvcTargetName.Width = 110;
            // 
            // dgvcReturnName
            // 
            this.dgvcReturnName.HeaderText = "返还收货方名称";
            this.dgvcReturnName.Name = "dgvcReturnName";
            this.dgvcReturnName.ReadOnly = true;
            this.dgvcReturnName.Width = 110;
            // 
            // dgvcReturnDate
            // 
            this.dgvcReturnDate.HeaderText = "返还日期";
            this.dgvcReturnDate.Name = "dgvcReturnDate";
            this.dgvcReturnDate.ReadOnly = true;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 70;
            // 
            // dgvcDriverName
            // 
            this.dgvcDriverName.HeaderText = "司机姓名";
            this.dgvcDriverName.Name = "dgvcDriverName";
            this.dgvcDriverName.ReadOnly = true;
            this.dgvcDriverName.Width = 80;
            // 
            // dgvcSiteFrom
            // 
            this.dgvcSiteFrom.HeaderText = "起运地";
            this.dgvcSiteFrom.Name = "dgvcSiteFrom";
            this.dgvcSiteFrom.ReadOnly = true;
            // 
            // dgvcSiteTo
            // 
            this.dgvcSiteTo.HeaderText = "目的地";
            this.dgvcSiteTo.Name = "dgvcSiteTo";
            this.dgvcSiteTo.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnExcel,
            this.tbtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(916, 25);
            this.toolStrip1.TabIndex = 575;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbtnExcel
            // 
            this.tbtnExcel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExcel.Image")));
            this.tbtnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExcel.Name = "tbtnExcel";
            this.tbtnExcel.Size = new System.Drawing.Size(67, 22);
            this.tbtnExcel.Text = "(&S)输出";
            this.tbtnExcel.Click += new System.EventHandler(this.tbtnExcel_Click);
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(67, 22);
            this.tbtnExit.Text = "(&E)退出";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(284, 578);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 576;
            this.label2.Text = "发货累计";
            // 
            // lblHistoryInTotal
            // 
            this.lblHistoryInTotal.AutoSize = true;
            this.lblHistoryInTotal.Location = new System.Drawing.Point(355, 578);
            this.lblHistoryInTotal.Name = "lblHistoryInTotal";
            this.lblHistoryInTotal.Size = new System.Drawing.Size(11, 12);
            this.lblHistoryInTotal.TabIndex = 577;
            this.lblHistoryInTotal.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(409, 578);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 578;
            this.label4.Text = "返货累计";
            // 
            // lblHistoryReturnTotal
            // 
            this.lblHistoryReturnTotal.AutoSize = true;
            this.lblHistoryReturnTotal.Location = new System.Drawing.Point(478, 578);
            this.lblHistoryReturnTotal.Name = "lblHistoryReturnTotal";
            this.lblHistoryReturnTotal.Size = new System.Drawing.Size(11, 12);
            this.lblHistoryReturnTotal.TabIndex = 579;
            this.lblHistoryReturnTotal.Text = "0";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(534, 578);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(53, 12);
            this.lbl.TabIndex = 580;
            this.lbl.Text = "在途累计";
            // 
            // lblHistoryOuttingTotal
            // 
            this.lblHistoryOuttingTotal.AutoSize = true;
            this.lblHistoryOuttingTotal.Location = new System.Drawing.Point(606, 578);
            this.lblHistoryOuttingTotal.Name = "lblHistoryOuttingTotal";
            this.lblHistoryOuttingTotal.Size = new System.Drawing.Size(11, 12);
            this.lblHistoryOuttingTotal.TabIndex = 581;
            this.lblHistoryOuttingTotal.Text = "0";
            // 
            // frmClientCheckLookDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 614);
            this.Controls.Add(this.lblHistoryOuttingTotal);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.lblHistoryReturnTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblHistoryInTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblReturnTotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblInTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExecl);
            this.Controls.Add(this.dgvMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmClientCheckLookDetail";
            this.Text = "经销商对账明细";
            this.Load += new System.EventHandler(this.frmClientCheckLookDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 不知道这里是什么玩意

        public void subGetValue()
        {
          


        }
        #endregion

        /// <summary>
        /// Filled on Load with the current project's trays, ordered by owner_code then tray_code.
        /// </summary>
        DataTable dtTray;//卡板信息

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal; null stays null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Example: the value a'b becomes a''b, which reads back as a'b once wrapped in quotes
            // inside the SQL text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 载入datagridview
        /// <summary>
        /// Builds and runs the detail query, turns each sent tray line into a grid row, then shows
        /// the caller's totals.
        /// </summary>
        private void frmClientCheckLookDetail_Load(object sender, EventArgs e)
        {
            // Overrides the MiddleCenter style that the designer gave dgvcID, so order numbers in
            // the frozen first column are left aligned.
            dgvMain.Columns[0].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            // A missing or empty start date falls back to 2010-01-01 so the BETWEEN clauses still
            // get a lower bound; the end date has no such fallback.
            if (strDateFrom == null | strDateFrom == "")
            {
                // The condition uses the non-short-circuit |, so both comparisons run; string ==
                // accepts null, so a null date does not throw.
                strDateFrom = "2010-01-01";
            }
            // The tray table is loaded for the current project but not read anywhere on this form.
            dtTray = m_DataLayer.getQueryResult("Tray", "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '" + SqlQuote(m_DataLayer.CurrentUser.ProjectCode) + "' order by owner_code,tray_code");

            // Of the many columns selected, the loop below reads only out_id, source_name,
            // source_confirmed_date, tray_model, send_qty, return_qty, target_name, return_name,
            // return_confirmed_date, vehicle_no, driver_name, site_from, site_to and send_return.
            string strSql = "select ";
            strSql += "main.out_id,";        //出库单号 
            strSql += "main.target_type,";       //对象类型F和C
            strSql += "main.target_code,";     //客户代码
            strSql += "main.target_name,";       //客户名称
            strSql += "main.source_name,";        //地点名称 F或W
            strSql += "main.operation_date,";       //操作日期
            strSql += "main.mission_status,";       //订单状态
            strSql += "main.inputted_by,";           //输入人
            strSql += "main.inputted_date,";         //输入日期
            strSql += "main.source_confirmed_by,";    // 发货确认人
            strSql += "main.source_confirmed_date,";   //发货确认日期
            strSql += "main.target_confirmed_by,";       //收货确认人
            strSql += "main.target_confirmed_date,";       //收货确认日期
            strSql += "main.finish_confirmed_by,";          //完成确认人
            strSql += "main.finish_confirmed_date,";         //完成确认日期
            strSql += "main.vehicle_no,";       //车牌号
            strSql += "main.driver_name,";      //司机
            strSql += "main.site_from,";    //起运地
            strSql += "main.site_to,";       //目的地
            // send_qty and return_qty come from the main order row, not from the tray line. An
            // order with three sent tray lines therefore shows the same two quantities on all
            // three grid rows.
            strSql += "main.send_qty,";       //发货数量
            strSql += "main.return_qty,";       //返货数量
            strSql += "main.return_status,";       //返货状态 *
            strSql += "main.return_type,";           //返货方属性 *
            strSql += "main.return_code,";       //返货方代码 *
            strSql += "main.return_name,";      //返货方名称 *
            strSql += "main.return_confirmed_by,";    //返货确认人 *
            strSql += "main.return_confirmed_date,";    //返货确认日期 *
            strSql += "main.client_confirmed_by,";// 客户确认人*
            strSql += "main.client_confirmed_date,";//客户确认日期*
            strSql += "tray.send_return,";
            strSql += "tray.seq_no,";
            strSql += "tray.owner_code,";
            strSql += "tray.tray_code,";//卡板编码
            strSql += "tray.tray_model,";
            strSql += "tray.tray_qty,";
            strSql += "tray.received_qty,";
            strSql += "tray.good_qty,";
            strSql += "tray.bad_qty ";

            // The WHERE clause tests main columns, which are NULL for tray lines without a
            // matching main row, so those lines never pass and the right outer join acts like an
            // inner join.
            strSql += " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            // The query only returns dealer targets ('C') whose mission_status sorts above '1' as
            // text, and excludes transport_type '5'.
            strSql += " WHERE main.project_code= '" + SqlQuote(m_DataLayer.CurrentUser.ProjectCode) + "' and transport_type<>'5' AND target_type='C' and mission_status>'1' ";
            // Restricts the rows to the single dealer code the caller passed to the constructor.
            strSql += " AND target_code='" + SqlQuote(strTarget_code) + "' ";

            // A record qualifies when either the receipt date or the return date falls in the
            // range, so the same date range filters both shipments and returns.
            strSql += " AND ((target_confirmed_date between '" + SqlQuote(strDateFrom) + "' and  '" + SqlQuote(strDateTo) + "') or (return_confirmed_date between '" + SqlQuote(strDateFrom) + "' and  '" + SqlQuote(strDateTo) + "')) ";
            // Sorting by out_id keeps every tray line of one outbound order next to each other in
            // the grid.
            strSql += " ORDER BY main.out_id";

            // The query runs once per form load; reopening the form is the only way to refresh the
            // grid.
            DataTable dtSql = m_DataLayer.getQueryResult("Outbound", strSql);

            foreach (DataRow row in dtSql.Rows)
            {
                // A row is built for every result row, even the ones the send_return check below
                // then discards.
                DataGridViewRow dgvRow = new DataGridViewRow();
                // Both dates start empty so that a NULL database value gives a blank cell rather
                // than a default date.
                string strINDate = string.Empty;
                string strRNDate = string.Empty;
                // DBNull dates become empty cells; other dates are shown in the short date format
                // of the current culture.
                if (row["source_confirmed_date"] != DBNull.Value)
                {
                    // Convert.ToDateTime followed by ToShortDateString drops the time of day, so a
                    // confirmation at any hour shows as its date only.
                    strINDate = Convert.ToDateTime(row["source_confirmed_date"]).ToShortDateString();
                }
                if (row["return_confirmed_date"] != DBNull.Value)
                {
                    strRNDate = Convert.ToDateTime(row["return_confirmed_date"]).ToShortDateString();
                }
                // The array order has to follow the grid's column order, since CreateCells fills
                // cells by position.
                object[] objValue = { row["out_id"].ToString(), row["source_name"].ToString(), strINDate,
                                        row["tray_model"].ToString(),row["send_qty"].ToString(),
                                        row["return_qty"].ToString(), row["target_name"].ToString(),
                                        row["return_name"].ToString(),strRNDate,
                                        row["vehicle_no"].ToString(),row["driver_name"].ToString(),
                                        row["site_from"].ToString(),row["site_to"].ToString() };
                // CreateCells shapes the row's cells after dgvMain's 13 columns and fills them
                // from objValue by position.
                dgvRow.CreateCells(this.dgvMain, objValue);
                // Only tray lines flagged "S" become grid rows; any other flag is fetched but
                // dropped, so one row per sent tray line.
                if (row["send_return"].ToString().Trim() == "S")
                {
                    this.dgvMain.Rows.Add(dgvRow);
                }
            }

            // strParas must hold at least five entries in the order period shipped, period
            // returned, cumulative shipped, cumulative returned, in transit, otherwise an
            // IndexOutOfRangeException is thrown.
            this.lblInTotal.Text = strParas[0];
            this.lblReturnTotal.Text = strParas[1];
            this.lblHistoryInTotal.Text = strParas[2];
            this.lblHistoryReturnTotal.Text = strParas[3];
            this.lblHistoryOuttingTotal.Text = strParas[4];


        }
        #endregion

        
        #region 输出Excel
        /// <summary>
        /// Builds the workbook from on-screen data. The title goes in F2, the date range in row 4,
        /// the column headers in row 5 and data from row 6 on, with totals two rows below the last
        /// data row. sender and e are never read, which lets the toolbar handler pass null.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Excel is started only when the grid has rows, so an empty list exports nothing.
            if (dgvMain.Rows.Count > 0)
            {
                #region 输出Excell
                // Creating the Application object starts an Excel process through COM automation,
                // so Excel must be installed on the machine running the form.
                Excel.Application myExcel = new Excel.Application();
                // The workbook is shown to the user and never saved or closed here, so the user
                // decides what to do with it.
                myExcel.Visible = true;
                Excel.Workbooks WorkbooksObj = myExcel.Workbooks;
                // xlWBATWorksheet creates a workbook holding a single worksheet, which the next
                // two lines pick up.
                Excel._Workbook WorkbookObj = WorkbooksObj.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets SheetsObj = WorkbookObj.Worksheets;
                // Excel collections are 1-based, so index 1 is that first and only sheet.
                Excel._Worksheet worksheetObj = (Excel._Worksheet)SheetsObj[1];
                Excel.Range rng1 = worksheetObj.get_Range("F2", "F2");
                rng1.Value2 = "经销商对账列表";
                rng1.Font.Size = 16;
                rng1.Font.Bold = true;
                Excel.Range rng2 = worksheetObj.get_Range("A4", "A4");
                rng2.Value2 = "发货日期从：";
                rng2.Font.Size = 10;
                rng2.Font.Bold = true;
                Excel.Range rng3 = worksheetObj.get_Range("B4", "B4");
                // Written as a string, so the cell shows the same date text that went into the
                // query.
                rng3.Value2 = strDateFrom;
                rng3.Font.Size = 10;
                rng3.Font.Bold = true;
                Excel.Range rng4 = worksheetObj.get_Range("C4", "C4");
                rng4.Value2 = "至：";
                rng4.Font.Size = 10;
                rng4.Font.Bold = true;
                Excel.Range rng5 = worksheetObj.get_Range("D4", "D4");
                rng5.Value2 = strDateTo;
                rng5.Font.Size = 10;
                rng5.Font.Bold = true;
                Excel.Range rng6 = worksheetObj.get_Range("F4", "F4");
                rng6.Value2 = "返货日期从：";
                rng6.Font.Size = 10;
                rng6.Font.Bold = true;
                Excel.Range rng7 = worksheetObj.get_Range("G4", "G4");
                // The return date range written here reuses strDateFrom and strDateTo, the same
                // range as the shipment dates.
                rng7.Value2 = strDateFrom;
                rng7.Font.Size = 10;
                rng7.Font.Bold = true;
                Excel.Range rng8 = worksheetObj.get_Range("H4", "H4");
                rng8.Value2 = "至：";
                rng8.Font.Size = 10;
                rng8.Font.Bold = true;
                Excel.Range rng9 = worksheetObj.get_Range("I4", "I4");
                rng9.Value2 = strDateTo;
                rng9.Font.Size = 10;
                rng9.Font.Bold = true;
                // colCount counts all grid columns, including hidden ones, so the loops below test
                // Visible to skip them.
                int colCount = dgvMain.Columns.Count;
                Excel.Range rng = null;
                // currRow starts on the header row; the data loop increments it before each write.
                int currRow = 5;
                int clnCount1 = 0;
                #region
                // Visible columns are counted first so both row buffers fit exactly the cells that
                // get written.
                for (int i = 0; i < colCount; i++)
                {
                    if (dgvMain.Columns[i].Visible == true)
                    {
                        clnCount1 += 1;
                    }
                }
                // objRow is reused for each data row; every visible column is written on each
                // pass, so no value from the previous row is left behind.
                object[] objTitle = new object[clnCount1];
                object[] objRow = new object[clnCount1];
                #endregion
                // The counter is reset and reused as the write index into objTitle, packing the
                // visible headers to the left with no gaps.
                clnCount1 = 0;
                #region //写入列
                for (int j = 0; j < colCount; j++)
                {
                    if (dgvMain.Columns[j].Visible == true)
                    {
                        objTitle[clnCount1] = dgvMain.Columns[j].HeaderText.Trim();
                        clnCount1 += 1;
                    }
                }
                #endregion
                string strBeginColumn = "A";
                string strEndColumn = "M";
                // The header is written to the fixed span A:M, 13 cells wide, matching the 13 grid
                // columns; hiding a column leaves objTitle shorter than this span.
                rng = worksheetObj.get_Range(strBeginColumn + currRow.ToString().Trim(), strEndColumn + currRow.ToString().Trim());
                rng.Font.Size = 10;
                // Assigning an object array to a one-row range writes one element per cell left to
                // right in a single COM call instead of thirteen.
                rng.Value2 = objTitle;//单元格设置为一个数组，这样可一次性写入多个值
                rng.Font.Bold = true;
                rng.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.Borders.LineStyle = 1; //单元格边框
                // Because currRow is advanced before writing, grid row i lands on sheet row i + 6.
                // For example, i = 0 goes to row 6.
                for (int i = 0; i < this.dgvMain.Rows.Count; i++)
                {
                    currRow = currRow + 1;
                    // Resetting the index for each row makes every data row start in column A,
                    // like the header.
                    clnCount1 = 0;
                    #region
                    for (int j = 0; j < colCount; j++)
                    {
                        if (dgvMain.Columns[j].Visible == true)
                        {
                            // Cells with a null value are written as empty strings; otherwise the
                            // displayed formatted text is exported, not the raw value.
                            if (dgvMain.Rows[i].Cells[j].Value != null)
                            {
                                // FormattedValue gives the text as displayed. Because the date
                                // columns already hold short date strings, Excel receives them as
                                // text.
                                objRow[clnCount1] = dgvMain.Rows[i].Cells[j].FormattedValue.ToString().Trim();
                            }
                            else
                            {
                                // A null cell becomes "" rather than null, so the array slot
                                // always holds a string.
                                objRow[clnCount1] = "";
                            }
                            clnCount1 += 1;
                        }
                    }
                    #endregion
                    // Each data row is written in one COM call over A:M, the same width as the
                    // header row.
                    rng = worksheetObj.get_Range(strBeginColumn + currRow.ToString().Trim(), strEndColumn + currRow.ToString().Trim());
                    rng.Font.Size = 9;
                    rng.Value2 = objRow;
                    rng.Borders.LineStyle = 1; //单元格边框
                }
                // The totals line sits at grid row count + 7: the header is on row 5 and data
                // fills rows 6 to count + 5, leaving one blank row. For 10 rows the totals go on
                // row 17.
                Excel.Range rng101 = worksheetObj.get_Range("A" + (this.dgvMain.Rows.Count + 7).ToString(), "A" + (this.dgvMain.Rows.Count + 7).ToString());
                // The totals row alternates captions and values across columns A to J: A/B period
                // shipped, C/D period returned, E/F cumulative shipped, G/H cumulative returned,
                // I/J in transit.
                rng101.Value = "本期发货：";
                rng101.Font.Size = 10;
                rng101.Font.Bold = true;
                Excel.Range rng102 = worksheetObj.get_Range("B" + (this.dgvMain.Rows.Count + 7).ToString(), "B" + (this.dgvMain.Rows.Count + 7).ToString());
                // The totals are copied from the labels, so the export shows the same figures
                // loaded from strParas on the screen.
                rng102.Value = lblInTotal.Text;
                rng102.Font.Size = 10;
                rng102.Font.Bold = true;
                Excel.Range rng103 = worksheetObj.get_Range("C" + (this.dgvMain.Rows.Count + 7).ToString(), "C" + (this.dgvMain.Rows.Count + 7).ToString());
                rng103.Value = "本期返货";
                rng103.Font.Size = 10;
                rng103.Font.Bold = true;
                Excel.Range rng104 = worksheetObj.get_Range("D" + (this.dgvMain.Rows.Count + 7).ToString(), "D" + (this.dgvMain.Rows.Count + 7).ToString());
                // Each value is the label text, which Load set from strParas. If Load has not run,
                // the designer default "0" is exported instead.
                rng104.Value = lblReturnTotal.Text;
                rng104.Font.Size = 10;
                rng104.Font.Bold = true;

                Excel.Range rng105 = worksheetObj.get_Range("E" + (this.dgvMain.Rows.Count + 7).ToString(), "E" + (this.dgvMain.Rows.Count + 7).ToString());
                rng105.Value = "发货累计：";
                rng105.Font.Size = 10;
                rng105.Font.Bold = true;
                Excel.Range rng106 = worksheetObj.get_Range("F" + (this.dgvMain.Rows.Count + 7).ToString(), "F" + (this.dgvMain.Rows.Count + 7).ToString());
                rng106.Value = lblHistoryInTotal.Text;
                rng106.Font.Size = 10;
                rng106.Font.Bold = true;
                Excel.Range rng107 = worksheetObj.get_Range("G" + (this.dgvMain.Rows.Count + 7).ToString(), "G" + (this.dgvMain.Rows.Count + 7).ToString());
                rng107.Value = "返货累计：";
                rng107.Font.Size = 10;
                rng107.Font.Bold = true;
                Excel.Range rng108 = worksheetObj.get_Range("H" + (this.dgvMain.Rows.Count + 7).ToString(), "H" + (this.dgvMain.Rows.Count + 7).ToString());
                rng108.Value = lblHistoryReturnTotal.Text;
                rng108.Font.Size = 10;
                rng108.Font.Bold = true;
                Excel.Range rng109 = worksheetObj.get_Range("I" + (this.dgvMain.Rows.Count + 7).ToString(), "I" + (this.dgvMain.Rows.Count + 7).ToString());
                rng109.Value = "在途累计：";
                rng109.Font.Size = 10;
                rng109.Font.Bold = true;
                Excel.Range rng110 = worksheetObj.get_Range("J" + (this.dgvMain.Rows.Count + 7).ToString(), "J" + (this.dgvMain.Rows.Count + 7).ToString());
                rng110.Value = lblHistoryOuttingTotal.Text;
                rng110.Font.Size = 10;
                rng110.Font.Bold = true;

                #endregion


            }
        }
        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close ends the form. If it was shown with Show, this also disposes it and, through
            // Dispose, its controls.
            this.Close();
        }

        /// <summary>
        /// The toolbar button uses the same export path as the hidden Excel button.
        /// </summary>
        private void tbtnExcel_Click(object sender, EventArgs e)
        {
            // Passing null for both arguments is enough because btnOK_Click never reads them.
            btnOK_Click(null, null);
        }

        /// <summary>
        /// The toolbar button uses the same close path as the hidden exit button.
        /// </summary>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            // The nulls go unread here too, since btnCancel_Click only closes the form.
            btnCancel_Click(null, null);
        }

    }
}
