/*
 * Lists the rows of a DataTable supplied by the caller, read-only, with one grid row per out-bill
 * tray line. The constructor only stores the table. The Load handler copies each DataRow into the
 * grid, formatting dates with subDate and mapping the send/return code itself rather than through
 * a DataLayer.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 未返还单据列表：经销商对账时该时间段内还没有返还确认的出库单卡板明细，只能查看
    /// </summary>
    public class frmNotReturnList : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //出库单及卡板明细(ixnetec_out, ixnetec_out_tray)
        private DataTable dtNotReturn;

        private DataGridView dgvMain;
        private DataGridViewTextBoxColumn dgvcID;
        private DataGridViewTextBoxColumn dgvcSourceName;
        private DataGridViewTextBoxColumn dgvcTargetName;
        private DataGridViewTextBoxColumn dgvcOperationDate;
        private DataGridViewTextBoxColumn dgvcTargetConfirmedDate;
        private DataGridViewTextBoxColumn dgvcSendReturn;
        private DataGridViewTextBoxColumn dgvcModel;
        private DataGridViewTextBoxColumn dgvcQty;
        private DataGridViewTextBoxColumn dgvcReceived;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
        private DataGridViewTextBoxColumn dgvcDriverName;
        private Button btnClose;

        /// <summary>
        /// The table must not be null, since Load walks its Rows; it is read only when the form
        /// loads.
        /// </summary>
        public frmNotReturnList(DataTable DTNotReturn)
        {
            dtNotReturn = DTNotReturn;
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
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOperationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetConfirmedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcID, this.dgvcSourceName, this.dgvcTargetName, this.dgvcOperationDate, this.dgvcTargetConfirmedDate, this.dgvcSendReturn,
            this.dgvcModel, this.dgvcQty, this.dgvcReceived, this.dgvcVehicleNo, this.dgvcDriverName});
            this.dgvMain.Location = new System.Drawing.Point(12, 12);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(860, 400);
            this.dgvMain.TabIndex = 0;
            // 
            // dgvcID
            // 
            this.dgvcID.HeaderText = "出库单号";
            this.dgvcID.Name = "dgvcID";
            // 
            // dgvcSourceName
            // 
            this.dgvcSourceName.HeaderText = "发货方";
            this.dgvcSourceName.Name = "dgvcSourceName";
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "经销商";
            this.dgvcTargetName.Name = "dgvcTargetName";
            // 
            // dgvcOperationDate
            // 
            this.dgvcOperationDate.HeaderText = "发货日期";
            this.dgvcOperationDate.Name = "dgvcOperationDate";
            this.dgvcOperationDate.Width = 80;
            // 
            // dgvcTargetConfirmedDate
            // 
            this.dgvcTargetConfirmedDate.HeaderText = "收货确认日期";
            this.dgvcTargetConfirmedDate.Name = "dgvcTargetConfirmedDate";
            this.dgvcTargetConfirmedDate.Width = 90;
            // 
            // dgvcSendReturn
            // 
            this.dgvcSendReturn.HeaderText = "发货/返还";
            this.dgvcSendReturn.Name = "dgvcSendReturn";
            this.dgvcSendReturn.Width = 70;
            // 
            // dgvcModel
            // 
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            // 
            // dgvcQty
            // 
            this.dgvcQty.HeaderText = "数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.Width = 60;
            // 
            // dgvcReceived
            // 
            this.dgvcReceived.HeaderText = "实收数量";
            this.dgvcReceived.Name = "dgvcReceived";
            this.dgvcReceived.Width = 60;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.Width = 80;
            // 
            // dgvcDriverName
            // 
            this.dgvcDriverName.HeaderText = "司机";
            this.dgvcDriverName.Name = "dgvcDriverName";
            this.dgvcDriverName.Width = 70;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(412, 422);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmNotReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(884, 458);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "frmNotReturnList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "未返还单据列表";
            this.Load += new System.EventHandler(this.frmNotReturnList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// DBNull becomes an empty string. Any other value goes through Convert.ToDateTime, so a
        /// stored date-time shows only its short date in the current culture.
        /// </summary>
        private static string subDate(object Value)
        {
            return Value == DBNull.Value ? "" : Convert.ToDateTime(Value).ToShortDateString();
        }

        #region 事件
        private void frmNotReturnList_Load(object sender, EventArgs e)
        {
            foreach (DataRow dr in dtNotReturn.Rows)
            {
                // Values fill cells by position, so their order must follow the column AddRange in
                // InitializeComponent. A send_return of "R" shows 返还, and any other code, blank
                // included, shows 发货.
                dgvMain.Rows.Add(dr["out_id"].ToString().Trim(),
                    dr["source_name"].ToString().Trim(),
                    dr["target_name"].ToString().Trim(),
                    subDate(dr["operation_date"]),
                    subDate(dr["target_confirmed_date"]),
                    dr["send_return"].ToString().Trim() == "R" ? "返还" : "发货",
                    dr["tray_model"].ToString().Trim(),
                    dr["tray_qty"].ToString().Trim(),
                    dr["received_qty"].ToString().Trim(),
                    dr["vehicle_no"].ToString().Trim(),
                    dr["driver_name"].ToString().Trim());
            }
        }
        #endregion
    }
}
