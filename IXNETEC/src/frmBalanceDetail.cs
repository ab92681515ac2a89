/*
 * Shows, read-only, one settlement party's daily balance for one date. The constructor receives
 * the data layer, the party and tray lookup tables, and the party's type, code and date; all the
 * work happens in the Load handler. Load first fills the header boxes from the lookup tables. It
 * then queries ixnetec_balance for that day, takes one row, and fills the grid with that balance
 * id's rows from ixnetec_balance_detail. If no balance row exists for the day, only the type,
 * party and date boxes are filled.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 日结明细：一个结算方在某一结算日的库存及仓储费(ixnetec_balance, ixnetec_balance_detail)，只能查看
    /// </summary>
    public class frmBalanceDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //结算方(type, title, value)
        private DataTable dtUser;
        //卡板(tray_code, tray_model, storage_fee)
        private DataTable dtTray;
        /// <summary>
        /// Used as the parameter key for the type title, and together with the code to find the
        /// party's display name in dtUser.
        /// </summary>
        private string strCompanyType;
        private string strCompanyCode;
        /// <summary>
        /// Kept as text and parsed only in Load, so a string Convert.ToDateTime cannot read fails
        /// when the form loads, not when it is constructed.
        /// </summary>
        private string strBalanceDate;

        private Label label1;
        private TextBox txtType;
        private Label label2;
        private TextBox txtCompany;
        private Label label3;
        private TextBox txtBalanceDate;
        private Label label4;
        private TextBox txtStorageFee;
        private Label label5;
        private TextBox txtConfirmed;
        private DataGridView dgvMain;
        private DataGridViewTextBoxColumn dgvcModel;
        private DataGridViewTextBoxColumn dgvcLastRemain;
        private DataGridViewTextBoxColumn dgvcIn;
        private DataGridViewTextBoxColumn dgvcOut;
        private DataGridViewTextBoxColumn dgvcRemain;
        private DataGridViewTextBoxColumn dgvcUnitPrice;
        private DataGridViewTextBoxColumn dgvcTotalPrice;
        private Button btnClose;

        /// <summary>
        /// The constructor only stores its arguments; they are first read in Load.
        /// </summary>
        public frmBalanceDetail(DataLayer dl, DataTable DTUser, DataTable DTTray, string CompanyType, string CompanyCode, string BalanceDate)
        {
            m_DataLayer = dl;
            dtUser = DTUser;
            dtTray = DTTray;
            strCompanyType = CompanyType;
            strCompanyCode = CompanyCode;
            strBalanceDate = BalanceDate;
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBalanceDate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStorageFee = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConfirmed = new System.Windows.Forms.TextBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRemain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.Text = "结算方类型";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(86, 16);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(120, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(230, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 12);
            this.label2.Text = "结算方";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(302, 16);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(240, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.Text = "结算日期";
            // 
            // txtBalanceDate
            // 
            this.txtBalanceDate.Location = new System.Drawing.Point(86, 48);
            this.txtBalanceDate.Name = "txtBalanceDate";
            this.txtBalanceDate.ReadOnly = true;
            this.txtBalanceDate.Size = new System.Drawing.Size(120, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(230, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 12);
            this.label4.Text = "仓储费";
            // 
            // txtStorageFee
            // 
            this.txtStorageFee.Location = new System.Drawing.Point(302, 48);
            this.txtStorageFee.Name = "txtStorageFee";
            this.txtStorageFee.ReadOnly = true;
            this.txtStorageFee.Size = new System.Drawing.Size(100, 21);
            this.txtStorageFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(420, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 12);
            this.label5.Text = "状态";
            // 
            // txtConfirmed
            // 
            this.txtConfirmed.Location = new System.Drawing.Point(462, 48);
            this.txtConfirmed.Name = "txtConfirmed";
            this.txtConfirmed.ReadOnly = true;
            this.txtConfirmed.Size = new System.Drawing.Size(80, 21);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcModel, this.dgvcLastRemain, this.dgvcIn, this.dgvcOut, this.dgvcRemain, this.dgvcUnitPrice, this.dgvcTotalPrice});
            this.dgvMain.Location = new System.Drawing.Point(12, 82);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(530, 240);
            this.dgvMain.TabIndex = 0;
            // 
            // dgvcModel
            // 
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.Width = 100;
            // 
            // dgvcLastRemain
            // 
            this.dgvcLastRemain.HeaderText = "上期结存";
            this.dgvcLastRemain.Name = "dgvcLastRemain";
            this.dgvcLastRemain.Width = 70;
            // 
            // dgvcIn
            // 
            this.dgvcIn.HeaderText = "本期入库";
            this.dgvcIn.Name = "dgvcIn";
            this.dgvcIn.Width = 70;
            // 
            // dgvcOut
            // 
            this.dgvcOut.HeaderText = "本期出库";
            this.dgvcOut.Name = "dgvcOut";
            this.dgvcOut.Width = 70;
            // 
            // dgvcRemain
            // 
            this.dgvcRemain.HeaderText = "本期结存";
            this.dgvcRemain.Name = "dgvcRemain";
            this.dgvcRemain.Width = 70;
            // 
            // dgvcUnitPrice
            // 
            this.dgvcUnitPrice.HeaderText = "单价";
            this.dgvcUnitPrice.Name = "dgvcUnitPrice";
            this.dgvcUnitPrice.Width = 60;
            // 
            // dgvcTotalPrice
            // 
            this.dgvcTotalPrice.HeaderText = "仓储费";
            this.dgvcTotalPrice.Name = "dgvcTotalPrice";
            this.dgvcTotalPrice.Width = 70;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(247, 332);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmBalanceDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(554, 368);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBalanceDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtStorageFee);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtConfirmed);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBalanceDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日结明细";
            this.Load += new System.EventHandler(this.frmBalanceDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 事件
        /// <summary>
        /// 显示该结算方在结算日期的最后一次日结及其各卡板明细
        /// </summary>
        private void frmBalanceDetail_Load(object sender, EventArgs e)
        {
            // .Date drops any time of day, so the query below can cover the whole day as the
            // half-open range from this midnight to the next.
            DateTime dtDate = Convert.ToDateTime(strBalanceDate).Date;
            txtType.Text = m_DataLayer.getParameterTitle(ParameterType.SOURCE_TARGET, strCompanyType);
            // Single quotes are doubled because the values are pasted into a DataTable.Select
            // filter string. When no row matches, the raw code is shown instead of a title.
            DataRow[] drUser = dtUser.Select("type='" + strCompanyType.Replace("'", "''") + "' and value='" + strCompanyCode.Replace("'", "''") + "'");
            txtCompany.Text = drUser.Length > 0 ? drUser[0]["title"].ToString().Trim() : strCompanyCode;
            txtBalanceDate.Text = dtDate.ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            // Ordering by descending balance_id makes row 0 the highest id of the day, and that
            // row is the one displayed when several balances share the date.
            DataTable dtBalance = m_DataLayer.getQueryResult("Balance",
                "select balance_id,storage_fee,confirmed_flag from ixnetec_balance where project_code=@p0 and company_type=@p1 and company_code=@p2 and balance_date>=@p3 and balance_date<@p4 order by balance_id desc",
                m_DataLayer.CurrentUser.ProjectCode, strCompanyType, strCompanyCode, dtDate, dtDate.AddDays(1));
            // With no balance for that day, the fee and status boxes and the grid stay empty.
            if (dtBalance.Rows.Count == 0)
            {
                return;
            }
            txtStorageFee.Text = dtBalance.Rows[0]["storage_fee"].ToString().Trim();
            // Only the text "1" reads as confirmed; anything else, including an empty or null
            // flag, shows as unconfirmed.
            txtConfirmed.Text = dtBalance.Rows[0]["confirmed_flag"].ToString().Trim() == "1" ? "已确认" : "未确认";

            DataTable dtDetail = m_DataLayer.getQueryResult("Detail",
                "select tray_code,last_remain_qty,in_qty,out_qty,remain_qty,unit_price,total_price from ixnetec_balance_detail where project_code=@p0 and balance_id=@p1 order by tray_code",
                m_DataLayer.CurrentUser.ProjectCode, dtBalance.Rows[0]["balance_id"]);
            foreach (DataRow dr in dtDetail.Rows)
            {
                // The first column shows the tray model from dtTray, or the tray code when dtTray
                // has no matching row.
                DataRow[] drTray = dtTray.Select("tray_code='" + dr["tray_code"].ToString().Trim().Replace("'", "''") + "'");
                dgvMain.Rows.Add(drTray.Length > 0 ? drTray[0]["tray_model"].ToString().Trim() : dr["tray_code"].ToString().Trim(),
                    dr["last_remain_qty"].ToString().Trim(),
                    dr["in_qty"].ToString().Trim(),
                    dr["out_qty"].ToString().Trim(),
                    dr["remain_qty"].ToString().Trim(),
                    dr["unit_price"].ToString().Trim(),
                    dr["total_price"].ToString().Trim());
            }
        }
        #endregion
    }
}
