/*
 * Lists, read-only, the outbound orders that link one company with another. On Load the title
 * takes the other company's name, and subDGVRefresh builds a single SQL query. In that query each
 * side is either one parameter or, when its code is empty, the set of all type 'P' companies in
 * the project. An order qualifies when one side is its sender, receiver or returner and the other
 * side fills a different one of those roles. The matching rows are then written into the grid one
 * by one.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 收发货单位明细：本单位与一个收发货单位之间的出库单(ixnetec_out)，只能查看。
    /// 单位代码为空时表示全部厂家(company_type='P')
    /// </summary>
    public class frmCompanyCheckDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //本单位代码
        private string strMyCode;
        //对方单位代码
        private string strCompanyCode;
        /// <summary>
        /// Used only for the window title.
        /// </summary>
        private string strCompanyName;

        private DataGridView dgvMain;
        private DataGridViewTextBoxColumn dgvcID;
        private DataGridViewTextBoxColumn dgvcOperationDate;
        private DataGridViewTextBoxColumn dgvcSourceName;
        private DataGridViewTextBoxColumn dgvcTargetName;
        private DataGridViewTextBoxColumn dgvcSendQty;
        private DataGridViewTextBoxColumn dgvcReturnName;
        private DataGridViewTextBoxColumn dgvcReturnQty;
        private DataGridViewTextBoxColumn dgvcStatus;
        private DataGridViewTextBoxColumn dgvcVehicleNo;
        private DataGridViewTextBoxColumn dgvcDriverName;
        private Button btnClose;

        public frmCompanyCheckDetail(DataLayer dl, string MyCode, string CompanyCode, string CompanyName)
        {
            m_DataLayer = dl;
            strMyCode = MyCode;
            strCompanyCode = CompanyCode;
            strCompanyName = CompanyName;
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
            this.dgvcOperationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dgvcID, this.dgvcOperationDate, this.dgvcSourceName, this.dgvcTargetName, this.dgvcSendQty,
            this.dgvcReturnName, this.dgvcReturnQty, this.dgvcStatus, this.dgvcVehicleNo, this.dgvcDriverName});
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
            // dgvcOperationDate
            // 
            this.dgvcOperationDate.HeaderText = "发货日期";
            this.dgvcOperationDate.Name = "dgvcOperationDate";
            this.dgvcOperationDate.Width = 80;
            // 
            // dgvcSourceName
            // 
            this.dgvcSourceName.HeaderText = "发货方";
            this.dgvcSourceName.Name = "dgvcSourceName";
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "收货方";
            this.dgvcTargetName.Name = "dgvcTargetName";
            // 
            // dgvcSendQty
            // 
            this.dgvcSendQty.HeaderText = "发货数量";
            this.dgvcSendQty.Name = "dgvcSendQty";
            this.dgvcSendQty.Width = 70;
            // 
            // dgvcReturnName
            // 
            this.dgvcReturnName.HeaderText = "返还方";
            this.dgvcReturnName.Name = "dgvcReturnName";
            // 
            // dgvcReturnQty
            // 
            this.dgvcReturnQty.HeaderText = "返还数量";
            this.dgvcReturnQty.Name = "dgvcReturnQty";
            this.dgvcReturnQty.Width = 70;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.Width = 70;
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
            // frmCompanyCheckDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(884, 458);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "frmCompanyCheckDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出入库明细";
            this.Load += new System.EventHandler(this.frmCompanyCheckDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 单位代码的SQL集合：空代码为全部厂家，否则为该代码(参数@pN)
        /// </summary>
        private static string subCompanySet(string Code, int Index)
        {
            // Only an exact empty string selects the subquery; a null code falls through to the
            // parameter form. For example, Index 2 with code "X" yields "(@p2)".
            if (Code == string.Empty)
            {
                return "(select company_code from ixnetec_company where project_code=@p0 and company_type='P')";
            }
            // The call below passes strMyCode right after the project code and strCompanyCode
            // after that, which is why the two calls use Index 1 and 2.
            return "(@p" + Index.ToString() + ")";
        }

        /// <summary>
        /// 两个单位之间的出库单：一方发货给另一方，或一方的返还交给另一方；
        /// 一方是物流公司CA56时，为另一方发给经销商或经销商返还给另一方的单(同当前库存查询)
        /// </summary>
        private void subDGVRefresh()
        {
            string strMy = subCompanySet(strMyCode, 1);
            string strOther = subCompanySet(strCompanyCode, 2);
            string strSQL = "select out_id,operation_date,source_name,target_name,send_qty,return_name,return_qty,mission_status,vehicle_no,driver_name from ixnetec_out ";
            // mission_status is compared as text, so '0' and anything that sorts at or below it
            // are left out. Rows with transport_type '5' are excluded.
            strSQL += " where project_code=@p0 and mission_status>'0' and transport_type<>'5' and (";
            strSQL += " (source_code in " + strMy + " and (target_code in " + strOther + " or return_code in " + strOther + "))";
            strSQL += " or (source_code in " + strOther + " and (target_code in " + strMy + " or return_code in " + strMy + "))";
            strSQL += " or (target_code in " + strMy + " and return_code in " + strOther + ")";
            strSQL += " or (target_code in " + strOther + " and return_code in " + strMy + ")";
            // Extra clauses for the code "CA56": when either side has that code, orders to a
            // target of type 'C' that the other side sent or returns are also included.
            if (strCompanyCode == "CA56")
            {
                strSQL += " or (target_type='C' and (source_code in " + strMy + " or return_code in " + strMy + "))";
            }
            if (strMyCode == "CA56")
            {
                strSQL += " or (target_type='C' and (source_code in " + strOther + " or return_code in " + strOther + "))";
            }
            strSQL += ") order by out_id";
            // When a code is empty, its value is still passed as an argument, but no @pN in the
            // SQL refers to it.
            DataTable dtOut = m_DataLayer.getQueryResult("Outbound", strSQL, m_DataLayer.CurrentUser.ProjectCode, strMyCode, strCompanyCode);

            // The grid is cleared first, so running the refresh again replaces the rows rather
            // than appending to them.
            dgvMain.Rows.Clear();
            foreach (DataRow dr in dtOut.Rows)
            {
                // A null operation_date shows as blank. The status code is turned into its title
                // through the MISSION_STATUS parameter lookup.
                dgvMain.Rows.Add(dr["out_id"].ToString().Trim(),
                    dr["operation_date"] == DBNull.Value ? "" : Convert.ToDateTime(dr["operation_date"]).ToShortDateString(),
                    dr["source_name"].ToString().Trim(),
                    dr["target_name"].ToString().Trim(),
                    dr["send_qty"].ToString().Trim(),
                    dr["return_name"].ToString().Trim(),
                    dr["return_qty"].ToString().Trim(),
                    m_DataLayer.getParameterTitle(ParameterType.MISSION_STATUS, dr["mission_status"].ToString().Trim()),
                    dr["vehicle_no"].ToString().Trim(),
                    dr["driver_name"].ToString().Trim());
            }
        }

        #region 事件
        private void frmCompanyCheckDetail_Load(object sender, EventArgs e)
        {
            this.Text = "出入库明细--" + strCompanyName;
            subDGVRefresh();
        }
        #endregion
    }
}
