/*
 * Shows one stock-count detail row, passed in as a string array. Depending on the operate type, a
 * user records how a count surplus or shortage is handled, or confirms that handling. The Load
 * handler picks the mode. MODIFY unlocks the editable fields and shows Save, CONFIRM shows
 * Confirm, and any other value leaves the form read-only. subSetValue fills the controls from the
 * array and from the company and tray lookup tables. Both buttons update ixnetec_check_detail
 * through the data layer, matching on project, count id, owner, company and tray, and close the
 * dialog with OK on success.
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
    /// 盘点盈亏处理：查看(DEFAULT)、网点处理(MODIFY)、酒厂确认(CONFIRM)一条盘点明细(ixnetec_check_detail)的盈亏处理
    /// </summary>
    public class frmAdjustDetail : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lookup table filtered by Select, so it needs company_code and company_name columns.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Lookup table filtered by Select, so it needs tray_code and tray_model columns.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// 列表的16列：0 checked_id, 1 名称(网点列表为owner_code, 酒厂列表为company_code), 2 checked_no, 3 tray_code,
        /// 4 book_qty, 5 actual_qty, 6 surplus_qty, 7 adjust_qty, 8 adjust_type, 9 adjust_remark, 10 adjust_status,
        /// 11 adjust_fee, 12 adjusted_by, 13 adjusted_date, 14 confirmed_by, 15 confirmed_date
        /// </summary>
        private string[] strCheck;
        //盘点明细的主键
        private string strCheckedID;
        /// <summary>
        /// These keys are set by subSetValue during Load and used in both UPDATE statements' WHERE
        /// clauses.
        /// </summary>
        private string strOwnerCode;
        private string strCompanyCode;
        private string strTrayCode;

        private Label label1;
        private TextBox txtCheckedNo;
        private Label label2;
        private TextBox txtModel;
        private Label label3;
        private TextBox txtOwner;
        private Label label4;
        private TextBox txtCompany;
        private Label label5;
        private TextBox txtBook;
        private Label label6;
        private TextBox txtActual;
        private Label label7;
        private TextBox txtSurplus;
        private Label label8;
        private TextBox txtAdjust;
        private Label label9;
        private RadioButton rbtnPurchase;
        private RadioButton rbtnConsume;
        private Label label10;
        private ComboBox cmbType;
        private Label label11;
        private TextBox txtFee;
        private Label label12;
        private TextBox txtStatus;
        private Label label13;
        private TextBox txtAdjusted;
        private Label label14;
        private TextBox txtConfirmed;
        private Label label15;
        private TextBox txtRemark;
        private Button btnSave;
        private Button btnConfirm;
        private Button btnCancel;

        /// <summary>
        /// The constructor only stores its arguments; nothing is read from them until Load, and the
        /// array may hold fewer than 16 entries.
        /// </summary>
        public frmAdjustDetail(DataLayer dl, DataTable DTCompany, DataTable DTTray, string[] CheckDetail, int ot)
        {
            m_DataLayer = dl;
            dtCompany = DTCompany;
            dtTray = DTTray;
            strCheck = CheckDetail;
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
            this.txtCheckedNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOwner = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBook = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtActual = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSurplus = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAdjust = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rbtnPurchase = new System.Windows.Forms.RadioButton();
            this.rbtnConsume = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFee = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAdjusted = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtConfirmed = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "盘点期号";
            // 
            // txtCheckedNo
            // 
            this.txtCheckedNo.Location = new System.Drawing.Point(76, 18);
            this.txtCheckedNo.Name = "txtCheckedNo";
            this.txtCheckedNo.ReadOnly = true;
            this.txtCheckedNo.Size = new System.Drawing.Size(115, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(225, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.Text = "规格型号";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(288, 18);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(116, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.Text = "酒厂";
            // 
            // txtOwner
            // 
            this.txtOwner.Location = new System.Drawing.Point(76, 51);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.ReadOnly = true;
            this.txtOwner.Size = new System.Drawing.Size(115, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(225, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 12);
            this.label4.Text = "网点";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(288, 51);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(116, 21);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.Text = "帐面库存";
            // 
            // txtBook
            // 
            this.txtBook.Location = new System.Drawing.Point(76, 84);
            this.txtBook.Name = "txtBook";
            this.txtBook.ReadOnly = true;
            this.txtBook.Size = new System.Drawing.Size(115, 21);
            this.txtBook.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(225, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 12);
            this.label6.Text = "实际库存";
            // 
            // txtActual
            // 
            this.txtActual.Location = new System.Drawing.Point(288, 84);
            this.txtActual.Name = "txtActual";
            this.txtActual.ReadOnly = true;
            this.txtActual.Size = new System.Drawing.Size(116, 21);
            this.txtActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(14, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.Text = "盘点盈亏";
            // 
            // txtSurplus
            // 
            this.txtSurplus.Location = new System.Drawing.Point(76, 117);
            this.txtSurplus.Name = "txtSurplus";
            this.txtSurplus.ReadOnly = true;
            this.txtSurplus.Size = new System.Drawing.Size(115, 21);
            this.txtSurplus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(225, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.Text = "盈亏处理";
            // 
            // txtAdjust
            // 
            this.txtAdjust.Location = new System.Drawing.Point(288, 117);
            this.txtAdjust.Name = "txtAdjust";
            this.txtAdjust.ReadOnly = true;
            this.txtAdjust.Size = new System.Drawing.Size(116, 21);
            this.txtAdjust.TabIndex = 0;
            this.txtAdjust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 12);
            this.label9.Text = "处理类型";
            // 
            // rbtnPurchase
            // 
            this.rbtnPurchase.AutoSize = true;
            this.rbtnPurchase.Enabled = false;
            this.rbtnPurchase.Location = new System.Drawing.Point(76, 152);
            this.rbtnPurchase.Name = "rbtnPurchase";
            this.rbtnPurchase.Size = new System.Drawing.Size(47, 16);
            this.rbtnPurchase.Text = "盘盈";
            this.rbtnPurchase.UseVisualStyleBackColor = true;
            // 
            // rbtnConsume
            // 
            this.rbtnConsume.AutoSize = true;
            this.rbtnConsume.Enabled = false;
            this.rbtnConsume.Location = new System.Drawing.Point(141, 152);
            this.rbtnConsume.Name = "rbtnConsume";
            this.rbtnConsume.Size = new System.Drawing.Size(47, 16);
            this.rbtnConsume.Text = "盘亏";
            this.rbtnConsume.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(225, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 12);
            this.label10.Text = "处理方式";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Enabled = false;
            this.cmbType.Location = new System.Drawing.Point(288, 150);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(116, 20);
            this.cmbType.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(14, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 12);
            this.label11.Text = "处理费用";
            // 
            // txtFee
            // 
            this.txtFee.Location = new System.Drawing.Point(76, 183);
            this.txtFee.Name = "txtFee";
            this.txtFee.ReadOnly = true;
            this.txtFee.Size = new System.Drawing.Size(115, 21);
            this.txtFee.TabIndex = 2;
            this.txtFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(225, 187);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 12);
            this.label12.Text = "处理状态";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(288, 183);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(116, 21);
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
            this.label15.Text = "处理说明";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(76, 282);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(328, 61);
            this.txtRemark.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(114, 358);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 25);
            this.btnSave.TabIndex = 4;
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
            this.btnConfirm.TabIndex = 5;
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "放弃";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAdjustDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 398);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCheckedNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBook);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtActual);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSurplus);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAdjust);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.rbtnPurchase);
            this.Controls.Add(this.rbtnConsume);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtFee);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtAdjusted);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtConfirmed);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdjustDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "盘点盈亏处理";
            this.Load += new System.EventHandler(this.frmAdjustDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列表的第Index列，没有时为""
        /// </summary>
        private string subCheck(int Index)
        {
            // A null array, an index past the end or a null entry all yield "", so index 15 on a
            // 10-element array gives ""; a negative index would throw.
            return strCheck != null && Index < strCheck.Length && strCheck[Index] != null ? strCheck[Index].Trim() : "";
        }

        private string subCompanyName(string Code)
        {
            // Doubling single quotes keeps the code a valid literal in the filter expression; an
            // unknown code is shown as the code itself.
            DataRow[] drs = dtCompany.Select("company_code='" + Code.Replace("'", "''") + "'");
            return drs.Length > 0 ? drs[0]["company_name"].ToString().Trim() : Code;
        }

        /// <summary>
        /// 显示盘点明细。第1列在酒厂的确认列表(frmAdjustList)中是网点代码，在网点的处理列表(frmAdjust)中是酒厂代码
        /// </summary>
        private void subSetValue()
        {
            strCheckedID = subCheck(0);
            // When the current user's CompanyType is "F", the user's company is the owner and
            // column 1 is the other company; otherwise the roles swap.
            if (m_DataLayer.CurrentUser.CompanyType == "F")
            {
                strOwnerCode = m_DataLayer.CurrentUser.CompanyCode;
                strCompanyCode = subCheck(1);
            }
            else
            {
                strOwnerCode = subCheck(1);
                strCompanyCode = m_DataLayer.CurrentUser.CompanyCode;
            }
            strTrayCode = subCheck(3);

            txtCheckedNo.Text = subCheck(2);
            DataRow[] drTray = dtTray.Select("tray_code='" + strTrayCode.Replace("'", "''") + "'");
            // An unknown tray code is shown as the code in place of a model.
            txtModel.Text = drTray.Length > 0 ? drTray[0]["tray_model"].ToString().Trim() : strTrayCode;
            // With an empty count id, the owner and company boxes are left blank.
            if (strCheckedID != string.Empty)
            {
                txtOwner.Text = subCompanyName(strOwnerCode);
                txtCompany.Text = subCompanyName(strCompanyCode);
            }
            txtBook.Text = subCheck(4);
            txtActual.Text = subCheck(5);
            txtSurplus.Text = subCheck(6);
            txtAdjust.Text = subCheck(7);
            // Selecting by value needs the combo bound first, which Load does before calling this.
            cmbType.SelectedValue = subCheck(8);
            txtRemark.Text = subCheck(9);
            txtStatus.Text = m_DataLayer.getParameterTitle(ParameterType.ADJUST_STATUS, subCheck(10));
            txtFee.Text = subCheck(11);
            // The name and date are joined by two spaces, and Trim removes those spaces when
            // either part is empty.
            txtAdjusted.Text = (subCheck(12) + "  " + subCheck(13)).Trim();
            txtConfirmed.Text = (subCheck(14) + "  " + subCheck(15)).Trim();

            //盘盈：购入卡板；盘亏：卡板报损
            int intSurplus;
            // An empty or non-integer surplus (such as "2.5") leaves intSurplus at 0, so neither
            // radio button is checked.
            int.TryParse(subCheck(6), out intSurplus);
            rbtnPurchase.Checked = intSurplus > 0;
            rbtnConsume.Checked = intSurplus < 0;
            if (intOperateType == OperateType.MODIFY)
            {
                // In MODIFY mode an unset adjustment defaults to the whole surplus; for example,
                // surplus -3 with adjust_qty "0" fills in -3.
                if (subCheck(7) == string.Empty || subCheck(7) == "0")
                {
                    txtAdjust.Text = subCheck(6);
                }
                if (subCheck(8) == string.Empty && intSurplus != 0)
                {
                    // An unset type defaults to value "0" for a surplus and "1" for a shortage,
                    // matched against the bound list's value column.
                    cmbType.SelectedValue = intSurplus > 0 ? "0" : "1";
                }
            }
        }

        /// <summary>
        /// 当前的服务器日期
        /// </summary>
        private string subToday()
        {
            // Uses the data layer's server time rather than the local clock, and formats with the
            // invariant culture so the stored text has the same shape on every machine.
            return Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);
        }

        #region 事件
        private void frmAdjustDetail_Load(object sender, EventArgs e)
        {
            // The list must be bound before subSetValue, because that method selects an entry by
            // value.
            cmbType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.ADJUST_TYPE, "");
            cmbType.DisplayMember = "title";
            cmbType.ValueMember = "value";
            // Clearing the selection that binding makes leaves an unset type at -1, which
            // btnSave_Click rejects.
            cmbType.SelectedIndex = -1;
            subSetValue();
            if (intOperateType == OperateType.MODIFY)
            {
                txtAdjust.ReadOnly = false;
                cmbType.Enabled = true;
                txtFee.ReadOnly = false;
                txtRemark.ReadOnly = false;
                btnSave.Visible = true;
                this.Text = "盘点盈亏处理";
            }
            else if (intOperateType == OperateType.CONFIRM)
            {
                btnConfirm.Visible = true;
                this.Text = "盘点盈亏处理确认";
            }
            else
            {
                btnCancel.Text = "关闭";
                this.Text = "盘点盈亏处理查看";
            }
        }

        /// <summary>
        /// 网点处理：保存处理数量、处理方式、费用和说明，状态改为"1"(已处理)
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int intAdjust;
            // Status "9" here comes from the array the form was opened with, not from a fresh
            // database read.
            if (subCheck(10) == "9")
            {
                MessageBox.Show("酒厂已经确认，不能再处理！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any whole number is accepted, including zero and negatives.
            if (!int.TryParse(txtAdjust.Text.Trim(), out intAdjust))
            {
                MessageBox.Show("盈亏处理应该输入整数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAdjust.Focus();
                return;
            }
            if (cmbType.SelectedIndex < 0)
            {
                MessageBox.Show("请选择处理方式！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // decimal.Parse below relies on this check; text the check accepts but decimal.Parse
            // cannot read would throw.
            if (!m_DataLayer.IsValidNumber(NumberType.NO_NEGATIVE_FLOAT, txtFee.Text.Trim()))
            {
                MessageBox.Show("处理费用应该输入正实数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFee.Focus();
                return;
            }
            string strSql = "update ixnetec_check_detail set adjust_qty=@p0,adjust_type=@p1,adjust_remark=@p2,adjust_fee=@p3,adjust_status='1',adjusted_by=@p4,adjusted_date=@p5 " +
                "where project_code=@p6 and checked_id=@p7 and owner_code=@p8 and company_code=@p9 and tray_code=@p10";
            // The arguments after the SQL follow the order @p0 to @p10. Only a negative return
            // counts as failure, so an update matching zero rows still closes the dialog with OK.
            if (m_DataLayer.subExecuteSQL("", strSql, intAdjust, cmbType.SelectedValue.ToString(), txtRemark.Text.Trim(),
                decimal.Parse(txtFee.Text.Trim(), CultureInfo.InvariantCulture), m_DataLayer.CurrentUser.UserName, subToday(),
                m_DataLayer.CurrentUser.ProjectCode, strCheckedID, strOwnerCode, strCompanyCode, strTrayCode) < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the modal dialog and tells the caller to refresh.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 酒厂确认：状态改为"9"(已确认)
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Confirmation sets status "9" and stamps the current user and server date, matching
            // rows on the same five keys as the save.
            string strSql = "update ixnetec_check_detail set adjust_status='9',confirmed_by=@p0,confirmed_date=@p1 " +
                "where project_code=@p2 and checked_id=@p3 and owner_code=@p4 and company_code=@p5 and tray_code=@p6";
            if (m_DataLayer.subExecuteSQL("", strSql, m_DataLayer.CurrentUser.UserName, subToday(),
                m_DataLayer.CurrentUser.ProjectCode, strCheckedID, strOwnerCode, strCompanyCode, strTrayCode) < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
