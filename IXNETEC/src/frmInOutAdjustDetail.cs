/*
 * Shows one adjustment row in read-only boxes. Depending on the operate type, it lets the handling
 * side set the method, unit fee and remark, or lets the requesting side confirm it. Load fills
 * every box from the row, turning codes into titles or names through the parameter lists and the
 * company and tray tables. It then unlocks the controls for MODIFY or shows the Confirm button for
 * CONFIRM; any other type only views. Save and Confirm each write straight to the database with
 * parameterized updates stamped with the current user and server date, then close with OK.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 出入库调整：查看(DEFAULT)、受理方处理(MODIFY)、提请方确认(CONFIRM)一条调整(ixnetec_adjust)，并保存到数据库
    /// </summary>
    public class frmInOutAdjustDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lookup tables for turning company and tray codes into names; this form only reads them.
        /// </summary>
        private DataTable dtCompany;
        private DataTable dtTray;
        //调整记录(ixnetec_adjust的一行)
        private DataRow drAdjust;

        /// <summary>
        /// 处理后的调整方式
        /// </summary>
        public string strAdjustMethod = "";
        /// <summary>
        /// 处理后的单价
        /// </summary>
        public string strUnitFee = "0";
        /// <summary>
        /// 处理后的金额
        /// </summary>
        public string strTotalFee = "0";
        /// <summary>
        /// 处理后的说明
        /// </summary>
        public string strAdjustRemark = "";

        private Label label1;
        private TextBox txtAdjustCause;
        private Label label2;
        private TextBox txtRelatedNo;
        private Label label3;
        private TextBox txtRequestCompany;
        private Label label4;
        private TextBox txtAdjustCompany;
        private Label label5;
        private TextBox txtModel;
        private Label label6;
        private TextBox txtOldQty;
        private Label label7;
        private TextBox txtNewQty;
        private Label label8;
        private TextBox txtAdjustQty;
        private Label label9;
        private ComboBox cmbAdjustMethod;
        private Label label10;
        private TextBox txtStatus;
        private Label label11;
        private TextBox txtUnitFee;
        private Label label12;
        private TextBox txtTotalFee;
        private Label label13;
        private TextBox txtAdjusted;
        private Label label14;
        private TextBox txtConfirmed;
        private Label label15;
        private TextBox txtAdjustRemark;
        private Button btnSave;
        private Button btnConfirm;
        private Button btnCancel;

        /// <summary>
        /// Only stores the arguments. The row must hold every column read in Load and the handlers,
        /// including adjust_id and adjust_qty.
        /// </summary>
        public frmInOutAdjustDetail(DataLayer dl, DataTable DTCompany, DataTable DTTray, DataRow DRAdjust, int ot)
        {
            m_DataLayer = dl;
            dtCompany = DTCompany;
            dtTray = DTTray;
            drAdjust = DRAdjust;
            intOperateType = ot;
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
            this.txtAdjustCause = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRelatedNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRequestCompany = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAdjustCompany = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOldQty = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNewQty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAdjustQty = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbAdjustMethod = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtUnitFee = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotalFee = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAdjusted = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtConfirmed = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAdjustRemark = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.Text = "调整原因";
            // 
            // txtAdjustCause
            // 
            this.txtAdjustCause.Location = new System.Drawing.Point(76, 18);
            this.txtAdjustCause.Name = "txtAdjustCause";
            this.txtAdjustCause.ReadOnly = true;
            this.txtAdjustCause.Size = new System.Drawing.Size(115, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(225, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.Text = "相关单号";
            // 
            // txtRelatedNo
            // 
            this.txtRelatedNo.Location = new System.Drawing.Point(288, 18);
            this.txtRelatedNo.Name = "txtRelatedNo";
            this.txtRelatedNo.ReadOnly = true;
            this.txtRelatedNo.Size = new System.Drawing.Size(116, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.Text = "提请方";
            // 
            // txtRequestCompany
            // 
            this.txtRequestCompany.Location = new System.Drawing.Point(76, 51);
            this.txtRequestCompany.Name = "txtRequestCompany";
            this.txtRequestCompany.ReadOnly = true;
            this.txtRequestCompany.Size = new System.Drawing.Size(115, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(225, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 12);
            this.label4.Text = "受理方";
            // 
            // txtAdjustCompany
            // 
            this.txtAdjustCompany.Location = new System.Drawing.Point(288, 51);
            this.txtAdjustCompany.Name = "txtAdjustCompany";
            this.txtAdjustCompany.ReadOnly = true;
            this.txtAdjustCompany.Size = new System.Drawing.Size(116, 21);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.Text = "规格型号";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(76, 84);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(115, 21);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(225, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 12);
            this.label6.Text = "原来数量";
            // 
            // txtOldQty
            // 
            this.txtOldQty.Location = new System.Drawing.Point(288, 84);
            this.txtOldQty.Name = "txtOldQty";
            this.txtOldQty.ReadOnly = true;
            this.txtOldQty.Size = new System.Drawing.Size(116, 21);
            this.txtOldQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(14, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.Text = "调整后数量";
            // 
            // txtNewQty
            // 
            this.txtNewQty.Location = new System.Drawing.Point(76, 117);
            this.txtNewQty.Name = "txtNewQty";
            this.txtNewQty.ReadOnly = true;
            this.txtNewQty.Size = new System.Drawing.Size(115, 21);
            this.txtNewQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(225, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.Text = "调整数量";
            // 
            // txtAdjustQty
            // 
            this.txtAdjustQty.Location = new System.Drawing.Point(288, 117);
            this.txtAdjustQty.Name = "txtAdjustQty";
            this.txtAdjustQty.ReadOnly = true;
            this.txtAdjustQty.Size = new System.Drawing.Size(116, 21);
            this.txtAdjustQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 12);
            this.label9.Text = "调整方式";
            // 
            // cmbAdjustMethod
            // 
            this.cmbAdjustMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdjustMethod.Enabled = false;
            this.cmbAdjustMethod.Location = new System.Drawing.Point(76, 150);
            this.cmbAdjustMethod.Name = "cmbAdjustMethod";
            this.cmbAdjustMethod.Size = new System.Drawing.Size(115, 20);
            this.cmbAdjustMethod.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(225, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 12);
            this.label10.Text = "处理状态";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(288, 150);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(116, 21);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(14, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 12);
            this.label11.Text = "单价";
            // 
            // txtUnitFee
            // 
            this.txtUnitFee.Location = new System.Drawing.Point(76, 183);
            this.txtUnitFee.Name = "txtUnitFee";
            this.txtUnitFee.ReadOnly = true;
            this.txtUnitFee.Size = new System.Drawing.Size(115, 21);
            this.txtUnitFee.TabIndex = 1;
            this.txtUnitFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitFee.TextChanged += new System.EventHandler(this.txtUnitFee_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(225, 187);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 12);
            this.label12.Text = "金额";
            // 
            // txtTotalFee
            // 
            this.txtTotalFee.Location = new System.Drawing.Point(288, 183);
            this.txtTotalFee.Name = "txtTotalFee";
            this.txtTotalFee.ReadOnly = true;
            this.txtTotalFee.Size = new System.Drawing.Size(116, 21);
            this.txtTotalFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(14, 220);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 12);
            this.label13.Text = "处理人";
            // 
            // txtAdjusted
            // 
            this.txtAdjusted.Location = new System.Drawing.Point(76, 216);
            this.txtAdjusted.Name = "txtAdjusted";
            this.txtAdjusted.ReadOnly = true;
            this.txtAdjusted.Size = new System.Drawing.Size(328, 21);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(14, 253);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 12);
            this.label14.Text = "确认人";
            // 
            // txtConfirmed
            // 
            this.txtConfirmed.Location = new System.Drawing.Point(76, 249);
            this.txtConfirmed.Name = "txtConfirmed";
            this.txtConfirmed.ReadOnly = true;
            this.txtConfirmed.Size = new System.Drawing.Size(328, 21);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(14, 286);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 12);
            this.label15.Text = "说明";
            // 
            // txtAdjustRemark
            // 
            this.txtAdjustRemark.Location = new System.Drawing.Point(76, 282);
            this.txtAdjustRemark.MaxLength = 200;
            this.txtAdjustRemark.Multiline = true;
            this.txtAdjustRemark.Name = "txtAdjustRemark";
            this.txtAdjustRemark.ReadOnly = true;
            this.txtAdjustRemark.Size = new System.Drawing.Size(328, 61);
            this.txtAdjustRemark.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(114, 358);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(114, 358);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 25);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Visible = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(250, 358);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "放弃";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmInOutAdjustDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 398);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAdjustCause);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRelatedNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRequestCompany);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAdjustCompany);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtOldQty);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNewQty);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAdjustQty);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbAdjustMethod);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtUnitFee);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtTotalFee);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtAdjusted);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtConfirmed);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtAdjustRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInOutAdjustDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出入库调整";
            this.Load += new System.EventHandler(this.frmInOutAdjustDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every row access goes through here, so a DBNull value becomes an empty string and
        /// surrounding spaces are removed.
        /// </summary>
        private string subValue(string Column)
        {
            return drAdjust[Column].ToString().Trim();
        }

        private string subCompanyName(string Code)
        {
            // Quotes in the code are doubled for the Select expression. When no company matches,
            // the raw code is shown instead of a name.
            DataRow[] drs = dtCompany.Select("company_code='" + Code.Replace("'", "''") + "'");
            return drs.Length > 0 ? drs[0]["company_name"].ToString().Trim() : Code;
        }

        /// <summary>
        /// 当前的服务器日期，格式同列表
        /// </summary>
        private string subToday()
        {
            // Takes the date from the server through the data layer rather than the local clock,
            // and formats it with the invariant culture so the text does not depend on the user's
            // settings.
            return Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);
        }

        #region 事件
        private void frmInOutAdjustDetail_Load(object sender, EventArgs e)
        {
            cmbAdjustMethod.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.ADJUST_METHOD, "");
            cmbAdjustMethod.DisplayMember = "title";
            cmbAdjustMethod.ValueMember = "value";
            // Clearing the index before applying the stored method drops the first item that
            // binding selects by default, and Save then refuses to run until a method is chosen.
            cmbAdjustMethod.SelectedIndex = -1;
            cmbAdjustMethod.SelectedValue = subValue("adjust_method");

            txtAdjustCause.Text = m_DataLayer.getParameterTitle(ParameterType.ADJUST_CAUSE, subValue("adjust_cause"));
            txtRelatedNo.Text = subValue("related_no");
            txtRequestCompany.Text = subCompanyName(subValue("request_company_code"));
            txtAdjustCompany.Text = subCompanyName(subValue("adjust_company_code"));
            // The tray model is looked up by code; an unknown code shows the code itself.
            DataRow[] drTray = dtTray.Select("tray_code='" + subValue("tray_code").Replace("'", "''") + "'");
            txtModel.Text = drTray.Length > 0 ? drTray[0]["tray_model"].ToString().Trim() : subValue("tray_code");
            txtOldQty.Text = subValue("old_qty");
            txtNewQty.Text = subValue("new_qty");
            txtAdjustQty.Text = subValue("adjust_qty");
            txtStatus.Text = m_DataLayer.getParameterTitle(ParameterType.ADJUST_STATUS, subValue("adjust_status"));
            txtUnitFee.Text = subValue("unit_fee");
            txtTotalFee.Text = subValue("total_fee");
            // When both the person and the date are empty, Trim removes the two spaces and leaves
            // the box blank.
            txtAdjusted.Text = (subValue("adjusted_by") + "  " + subValue("adjusted_date")).Trim();
            txtConfirmed.Text = (subValue("confirmed_by") + "  " + subValue("confirmed_date")).Trim();
            txtAdjustRemark.Text = subValue("adjust_remark");

            // Save and Confirm share one position on the form, and at most one of them is made
            // visible here.
            if (intOperateType == OperateType.MODIFY)
            {
                cmbAdjustMethod.Enabled = true;
                txtUnitFee.ReadOnly = false;
                txtAdjustRemark.ReadOnly = false;
                btnSave.Visible = true;
                this.Text = "出入库调整处理";
            }
            else if (intOperateType == OperateType.CONFIRM)
            {
                btnConfirm.Visible = true;
                this.Text = "出入库调整确认";
            }
            else
            {
                btnCancel.Text = "关闭";
                this.Text = "出入库调整查看";
            }
        }

        /// <summary>
        /// 金额 = 单价 × 调整数量
        /// </summary>
        private void txtUnitFee_TextChanged(object sender, EventArgs e)
        {
            decimal decUnitFee;
            // This also runs when Load sets the stored unit fee, so in MODIFY the total is
            // recomputed at once. Invalid or partial input leaves the last total in place.
            // Example: a unit fee of 2.5 and an adjust_qty of 40 give 100.0.
            if (intOperateType == OperateType.MODIFY && m_DataLayer.IsValidNumber(NumberType.NO_NEGATIVE_FLOAT, txtUnitFee.Text.Trim())
                && decimal.TryParse(txtUnitFee.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decUnitFee))
            {
                txtTotalFee.Text = (decUnitFee * Convert.ToDecimal(subValue("adjust_qty"), CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 受理方处理：保存调整方式、单价、金额和说明，状态改为"1"(已处理)
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbAdjustMethod.SelectedIndex < 0)
            {
                MessageBox.Show("请选择调整方式！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!m_DataLayer.IsValidNumber(NumberType.NO_NEGATIVE_FLOAT, txtUnitFee.Text.Trim()))
            {
                MessageBox.Show("单价应该输入正实数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUnitFee.Focus();
                return;
            }
            // The total is recomputed from the validated unit fee and the row's adjust_qty rather
            // than read from the box, so the saved total always equals unit fee × quantity.
            decimal decUnitFee = decimal.Parse(txtUnitFee.Text.Trim(), CultureInfo.InvariantCulture);
            decimal decTotalFee = decUnitFee * Convert.ToDecimal(subValue("adjust_qty"), CultureInfo.InvariantCulture);
            string strMethod = cmbAdjustMethod.SelectedValue.ToString().Trim();
            string strRemark = txtAdjustRemark.Text.Trim();
            string strSql = "update ixnetec_adjust set adjust_method=@p0,unit_fee=@p1,total_fee=@p2,adjust_remark=@p3,adjust_status='1',adjusted_by=@p4,adjusted_date=@p5 where project_code=@p6 and adjust_id=@p7";
            // Arguments bind to @p0..@p7 in order. A negative return counts as failure and leaves
            // the dialog open with the public fields unchanged.
            if (m_DataLayer.subExecuteSQL("", strSql, strMethod, decUnitFee, decTotalFee, strRemark, m_DataLayer.CurrentUser.UserName, subToday(),
                m_DataLayer.CurrentUser.ProjectCode, drAdjust["adjust_id"]) < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // These are set only after the update succeeds, as invariant-culture text, for the
            // caller to write back into its own copy of the row.
            strAdjustMethod = strMethod;
            strUnitFee = decUnitFee.ToString(CultureInfo.InvariantCulture);
            strTotalFee = decTotalFee.ToString(CultureInfo.InvariantCulture);
            strAdjustRemark = strRemark;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 提请方确认：状态改为"9"(已确认)，并把调整号记到相关出库单的发货卡板上，收货方才能作收货确认
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The status and confirmer are written first; the out-tray update below runs only if
            // this one succeeds.
            string strSql = "update ixnetec_adjust set adjust_status='9',confirmed_by=@p0,confirmed_date=@p1 where project_code=@p2 and adjust_id=@p3";
            if (m_DataLayer.subExecuteSQL("", strSql, m_DataLayer.CurrentUser.UserName, subToday(), m_DataLayer.CurrentUser.ProjectCode, drAdjust["adjust_id"]) < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Tags the send row (send_return 'S') of the out order named by related_no for this
            // tray with the adjustment id. Both keys come from the adjustment row.
            strSql = "update ixnetec_out_tray set adjust_id=@p0 where project_code=@p1 and out_id=@p2 and tray_code=@p3 and send_return='S'";
            if (m_DataLayer.subExecuteSQL("", strSql, drAdjust["adjust_id"], m_DataLayer.CurrentUser.ProjectCode, subValue("related_no"), subValue("tray_code")) < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Confirm leaves the public fields untouched; the caller learns of success only
            // through the OK result.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
