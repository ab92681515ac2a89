/*
 * Shows the receive and send records that the caller passes in as two DataRow arrays, read-only,
 * with one grid on each tab. The constructor only stores the arrays and the DataLayer.
 * InitializeComponent builds both grids through subInitializeGrid, so they share the same twelve
 * columns. The Load handler then fills each grid with subDGVRefresh, which needs the DataLayer to
 * turn the send_return and mission_status codes into display titles.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 出入库详细情况：出入库查询中一个公司、一种卡板的接收和发送记录，只能查看
    /// </summary>
    public class frmInOutDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //接收的记录(收货、返还)
        private DataRow[] drReceive;
        //发送的记录
        private DataRow[] drSend;

        private TabControl tcMain;
        private TabPage tpReceive;
        private TabPage tpSend;
        private DataGridView dgvReceive;
        private DataGridView dgvSend;
        private Button btnClose;

        /// <summary>
        /// Both arrays are read only at Load, and because they are walked with foreach, neither may
        /// be null; an empty array just leaves its grid with no rows.
        /// </summary>
        public frmInOutDetail(DataLayer dl, DataRow[] DRReceive, DataRow[] DRSend)
        {
            m_DataLayer = dl;
            drReceive = DRReceive;
            drSend = DRSend;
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

        private void InitializeComponent()
        {
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpReceive = new System.Windows.Forms.TabPage();
            this.tpSend = new System.Windows.Forms.TabPage();
            this.dgvReceive = new System.Windows.Forms.DataGridView();
            this.dgvSend = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.tcMain.SuspendLayout();
            this.tpReceive.SuspendLayout();
            this.tpSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSend)).BeginInit();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcMain.Controls.Add(this.tpReceive);
            this.tcMain.Controls.Add(this.tpSend);
            this.tcMain.Location = new System.Drawing.Point(12, 12);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(900, 420);
            this.tcMain.TabIndex = 0;
            // 
            // tpReceive
            // 
            this.tpReceive.Controls.Add(this.dgvReceive);
            this.tpReceive.Name = "tpReceive";
            this.tpReceive.Text = "接收记录";
            // 
            // tpSend
            // 
            this.tpSend.Controls.Add(this.dgvSend);
            this.tpSend.Name = "tpSend";
            this.tpSend.Text = "发送记录";
            // 
            // dgvReceive
            // 
            this.subInitializeGrid(this.dgvReceive);
            this.dgvReceive.Name = "dgvReceive";
            // 
            // dgvSend
            // 
            this.subInitializeGrid(this.dgvSend);
            this.dgvSend.Name = "dgvSend";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(432, 442);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmInOutDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(924, 478);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "frmInOutDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出入库详细情况";
            this.Load += new System.EventHandler(this.frmInOutDetail_Load);
            this.tcMain.ResumeLayout(false);
            this.tpReceive.ResumeLayout(false);
            this.tpSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSend)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 两个列表的列相同
        /// </summary>
        private void subInitializeGrid(DataGridView dgv)
        {
            string[] strHeaders = { "出库单号", "发货/返还", "发货方", "收货方", "返还方", "规格型号", "数量", "实收数量", "状态", "发货日期", "车牌号", "司机" };
            int[] intWidths = { 90, 65, 90, 90, 90, 90, 55, 60, 65, 75, 70, 60 };
            // Header i gets width intWidths[i], so the two arrays must keep the same length and
            // order; for example, column 6 is 数量 at 55 pixels.
            for (int i = 0; i < strHeaders.Length; i++)
            {
                DataGridViewTextBoxColumn dgvc = new DataGridViewTextBoxColumn();
                dgvc.HeaderText = strHeaders[i];
                dgvc.Width = intWidths[i];
                dgv.Columns.Add(dgvc);
            }
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// 每条卡板明细一行
        /// </summary>
        private void subDGVRefresh(DataGridView dgv, DataRow[] drs)
        {
            // Clearing first keeps rows from doubling if a grid is filled again. The values below
            // are placed by position, so their order must match strHeaders in subInitializeGrid.
            dgv.Rows.Clear();
            foreach (DataRow dr in drs)
            {
                // A null operation_date shows as an empty cell, because Convert.ToDateTime would
                // throw on DBNull.
                dgv.Rows.Add(dr["out_id"].ToString().Trim(),
                    m_DataLayer.getParameterTitle(ParameterType.SEND_RETURN, dr["send_return"].ToString().Trim()),
                    dr["source_name"].ToString().Trim(),
                    dr["target_name"].ToString().Trim(),
                    dr["return_name"].ToString().Trim(),
                    dr["tray_model"].ToString().Trim(),
                    dr["tray_qty"].ToString().Trim(),
                    dr["received_qty"].ToString().Trim(),
                    m_DataLayer.getParameterTitle(ParameterType.MISSION_STATUS, dr["mission_status"].ToString().Trim()),
                    dr["operation_date"] == DBNull.Value ? "" : Convert.ToDateTime(dr["operation_date"]).ToShortDateString(),
                    dr["vehicle_no"].ToString().Trim(),
                    dr["driver_name"].ToString().Trim());
            }
        }

        #region 事件
        private void frmInOutDetail_Load(object sender, EventArgs e)
        {
            subDGVRefresh(dgvReceive, drReceive);
            subDGVRefresh(dgvSend, drSend);
        }
        #endregion
    }
}
