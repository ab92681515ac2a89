/*
 * Edits one company's guaranty fee, rated stock quantity and per-piece daily usage fee in a modal
 * dialog that writes nothing to the database itself. The caller passes the data layer, a company
 * table, the existing parameter row when changing, and the operate type. Load fills the type list,
 * then either copies the row into the boxes with the company locked, or starts a new entry at
 * zero. Choosing a type rebinds the company list. OK validates through subCheckData, which also
 * checks the database for an existing entry when adding, then copies the trimmed values into the
 * public string fields and closes with OK for the caller to save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 参数设置：新增或修改一个公司的参数(保证金、额定库存量、每块使用费)，保存由调用方完成
    /// </summary>
    public class frmConfigure : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //公司表(company_type, company_code, company_name)，第0行是"全部"
        private DataTable dtCompany;
        //修改时的参数行(ixnetec_company_configure)，新增时为null
        private DataRow drConfigure;

        /// <summary>
        /// 公司类型
        /// </summary>
        public string strType = "";
        /// <summary>
        /// 公司代码
        /// </summary>
        public string strCompany = "";
        /// <summary>
        /// 交纳保证金
        /// </summary>
        public string strGuarantyFee = "0";
        /// <summary>
        /// 额定库存量
        /// </summary>
        public string strDefaultQty = "0";
        /// <summary>
        /// 每块使用费(元/天)
        /// </summary>
        public string strUsageFee = "0";

        private Label label1;
        private ComboBox cmbType;
        private Label label2;
        private ComboBox cmbCompany;
        private Label label3;
        private TextBox txtGuarantyFee;
        private Label label4;
        private TextBox txtDefaultQty;
        private Label label5;
        private TextBox txtUsageFee;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Only stores the arguments, which Load and the OK handler read later. DRConfigure may be
        /// null for a new entry.
        /// </summary>
        public frmConfigure(DataLayer dl, DataTable DTCompany, DataRow DRConfigure, int ot)
        {
            m_DataLayer = dl;
            dtCompany = DTCompany;
            drConfigure = DRConfigure;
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
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGuarantyFee = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDefaultQty = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUsageFee = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 12);
            this.label1.Text = "类型";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(130, 18);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(180, 20);
            this.cmbType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 12);
            this.label2.Text = "公司名称";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(130, 50);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(180, 20);
            this.cmbCompany.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 12);
            this.label3.Text = "交纳保证金";
            // 
            // txtGuarantyFee
            // 
            this.txtGuarantyFee.Location = new System.Drawing.Point(130, 82);
            this.txtGuarantyFee.Name = "txtGuarantyFee";
            this.txtGuarantyFee.Size = new System.Drawing.Size(180, 21);
            this.txtGuarantyFee.TabIndex = 2;
            this.txtGuarantyFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 12);
            this.label4.Text = "额定库存量";
            // 
            // txtDefaultQty
            // 
            this.txtDefaultQty.Location = new System.Drawing.Point(130, 114);
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.Size = new System.Drawing.Size(180, 21);
            this.txtDefaultQty.TabIndex = 3;
            this.txtDefaultQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 12);
            this.label5.Text = "每块使用费(元/天)";
            // 
            // txtUsageFee
            // 
            this.txtUsageFee.Location = new System.Drawing.Point(130, 146);
            this.txtUsageFee.Name = "txtUsageFee";
            this.txtUsageFee.Size = new System.Drawing.Size(180, 21);
            this.txtUsageFee.TabIndex = 4;
            this.txtUsageFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(80, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "放弃";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmConfigure
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 226);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtGuarantyFee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDefaultQty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtUsageFee);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigure";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.frmConfigure_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 公司列表只列出所选类型的公司
        /// </summary>
        private void subCompanyRefresh()
        {
            // With no type selected, the filter uses an empty type string instead of failing on a
            // null SelectedValue.
            string strCompanyType = cmbType.SelectedValue == null ? "" : cmbType.SelectedValue.ToString().Trim();
            DataView dv = new DataView(dtCompany);
            // Rows with an empty company_code are dropped. Single quotes are doubled, so a type
            // O'B becomes O''B inside the filter expression.
            dv.RowFilter = "company_code<>'' and company_type='" + strCompanyType.Replace("'", "''") + "'";
            // A fresh view rebinds the company list each time, so any earlier company selection is
            // lost and must be set again after this call, as Load does in modify mode.
            cmbCompany.DataSource = dv;
            cmbCompany.DisplayMember = "company_name";
            cmbCompany.ValueMember = "company_code";
        }

        /// <summary>
        /// 检查输入：公司已选，保证金和使用费为非负数，额定库存量为非负整数；新增时公司不能已有参数
        /// </summary>
        private bool subCheckData()
        {
            int intQty;
            // A company is required only when adding. In modify mode the company combos are
            // disabled and the keys come from the original row.
            if (intOperateType == OperateType.NEW && cmbCompany.SelectedIndex < 0)
            {
                MessageBox.Show("请选择公司！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!m_DataLayer.IsValidNumber(NumberType.NO_NEGATIVE_FLOAT, txtGuarantyFee.Text.Trim()))
            {
                MessageBox.Show("交纳保证金应该输入正实数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtGuarantyFee.Focus();
                return false;
            }
            // The TryParse and sign checks add to the INTEGER check: a value beyond int range
            // fails to parse, and "-3" parses to -3 and is refused.
            if (!m_DataLayer.IsValidNumber(NumberType.INTEGER, txtDefaultQty.Text.Trim()) || !int.TryParse(txtDefaultQty.Text.Trim(), out intQty) || intQty < 0)
            {
                MessageBox.Show("额定库存量应该输入整数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDefaultQty.Focus();
                return false;
            }
            if (!m_DataLayer.IsValidNumber(NumberType.NO_NEGATIVE_FLOAT, txtUsageFee.Text.Trim()))
            {
                MessageBox.Show("每块使用费应该输入正实数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUsageFee.Focus();
                return false;
            }
            if (intOperateType == OperateType.NEW)
            {
                // The company check above guarantees a selection here. Adding is refused when this
                // project already has a row for that company.
                DataTable dt = m_DataLayer.getQueryResult("", "select company_code from ixnetec_company_configure where project_code=@p0 and company_code=@p1", m_DataLayer.CurrentUser.ProjectCode, cmbCompany.SelectedValue.ToString());
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show(cmbCompany.Text + "的参数已经存在，不能重复新增！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        #region 事件
        private void frmConfigure_Load(object sender, EventArgs e)
        {
            cmbType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            cmbType.DisplayMember = "Title";
            cmbType.ValueMember = "Value";
            if (intOperateType == OperateType.MODIFY && drConfigure != null)
            {
                // The type is set first and the company list rebuilt for it, because a company can
                // only be selected once the filtered list contains it.
                cmbType.SelectedValue = drConfigure["company_type"].ToString().Trim();
                subCompanyRefresh();
                cmbCompany.SelectedValue = drConfigure["company_code"].ToString().Trim();
                txtGuarantyFee.Text = drConfigure["guaranty_fee"].ToString().Trim();
                txtDefaultQty.Text = drConfigure["quota_qty"].ToString().Trim();
                txtUsageFee.Text = drConfigure["unit_usage_fee"].ToString().Trim();
                //修改时不能改公司
                cmbType.Enabled = false;
                cmbCompany.Enabled = false;
                this.Text = "参数修改";
            }
            else
            {
                subCompanyRefresh();
                txtGuarantyFee.Text = "0";
                txtDefaultQty.Text = "0";
                txtUsageFee.Text = "0";
                this.Text = "参数新增";
            }
            // Attached only after the initial fill, so the binding and selections above do not
            // fire refreshes. The explicit subCompanyRefresh calls handle the first fill.
            cmbType.SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            subCompanyRefresh();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!subCheckData())
            {
                return;
            }
            // In modify mode the keys are taken from the original row rather than the locked
            // combos, so the caller gets back the type and company it passed in.
            if (intOperateType == OperateType.MODIFY && drConfigure != null)
            {
                strType = drConfigure["company_type"].ToString().Trim();
                strCompany = drConfigure["company_code"].ToString().Trim();
            }
            else
            {
                strType = cmbType.SelectedValue.ToString().Trim();
                strCompany = cmbCompany.SelectedValue.ToString().Trim();
            }
            strGuarantyFee = txtGuarantyFee.Text.Trim();
            strDefaultQty = txtDefaultQty.Text.Trim();
            strUsageFee = txtUsageFee.Text.Trim();
            // Setting DialogResult closes the modal dialog. The public fields hold the entered
            // text, still unconverted, for the caller to read after an OK result.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
