/*
 * Shows a modal dialog for editing one pallet line. The constructor stores the lookup tables and
 * the incoming string array. The Load handler fills the read-only company, send/return, quota and
 * available fields, binds the model list, and copies the incoming values into the inputs. Editing
 * the quantity or damaged quantity recomputes the good quantity. OK validates the input, fills
 * strItem and closes the dialog with DialogResult.OK, after which the caller reads strItem.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 出库/返还单的一行卡板：选择规格型号，输入数量、破损数量和备注
    /// </summary>
    public class frmOutTray : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private DataTable dtTray;
        private DataTable dtCompany;
        private DataTable dtCompanyConfigure;
        //传入的卡板信息：0公司代码,1发货/返还,2所有者,3卡板型号,4数量,5备注,6良品,7破损(可能只有前6项)
        private string[] strTrayInfo;

        /// <summary>
        /// 确定后的卡板信息，8项，顺序同传入的卡板信息
        /// </summary>
        public string[] strItem = new string[8];

        private Label label1;
        private TextBox txtCompany;
        private Label label2;
        private TextBox txtQuotaQty;
        private Label label3;
        private TextBox txtAvailableQty;
        private Label label4;
        private TextBox txtSendReturn;
        private Label label5;
        private ComboBox cmbModel;
        private Label label6;
        private TextBox txtQty;
        private Label label7;
        public TextBox txtGoodQty;
        private Label label8;
        public TextBox txtBadQty;
        private Label label9;
        private TextBox txtCargo;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The fields are assigned before InitializeComponent, and frmOutTray_Load reads them
        /// later, so every argument except DTCompanyConfigure must be usable by then.
        /// </summary>
        public frmOutTray(DataLayer dl, DataTable DTTray, DataTable DTCompany, DataTable DTCompanyConfigure, string[] TrayInfo, int ot)
        {
            m_DataLayer = dl;
            dtTray = DTTray;
            dtCompany = DTCompany;
            dtCompanyConfigure = DTCompanyConfigure;
            strTrayInfo = TrayInfo;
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
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQuotaQty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAvailableQty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSendReturn = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGoodQty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBadQty = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.Text = "公司名称";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(76, 18);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(115, 21);
            this.txtCompany.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(225, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 12);
            this.label4.Text = "发货/返还";
            // 
            // txtSendReturn
            // 
            this.txtSendReturn.Location = new System.Drawing.Point(288, 18);
            this.txtSendReturn.Name = "txtSendReturn";
            this.txtSendReturn.ReadOnly = true;
            this.txtSendReturn.Size = new System.Drawing.Size(116, 21);
            this.txtSendReturn.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.Text = "额定库存";
            // 
            // txtQuotaQty
            // 
            this.txtQuotaQty.Location = new System.Drawing.Point(76, 51);
            this.txtQuotaQty.Name = "txtQuotaQty";
            this.txtQuotaQty.ReadOnly = true;
            this.txtQuotaQty.Size = new System.Drawing.Size(115, 21);
            this.txtQuotaQty.TabStop = false;
            this.txtQuotaQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(225, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.Text = "可用库存";
            // 
            // txtAvailableQty
            // 
            this.txtAvailableQty.Location = new System.Drawing.Point(288, 51);
            this.txtAvailableQty.Name = "txtAvailableQty";
            this.txtAvailableQty.ReadOnly = true;
            this.txtAvailableQty.Size = new System.Drawing.Size(116, 21);
            this.txtAvailableQty.TabStop = false;
            this.txtAvailableQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.Text = "规格型号";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.Location = new System.Drawing.Point(76, 84);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(328, 20);
            this.cmbModel.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(14, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 12);
            this.label6.Text = "数量";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(76, 117);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(115, 21);
            this.txtQty.TabIndex = 1;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(225, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.Text = "破损数量";
            // 
            // txtBadQty
            // 
            this.txtBadQty.Location = new System.Drawing.Point(288, 117);
            this.txtBadQty.Name = "txtBadQty";
            this.txtBadQty.Size = new System.Drawing.Size(116, 21);
            this.txtBadQty.TabIndex = 2;
            this.txtBadQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBadQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(14, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.Text = "良品数量";
            // 
            // txtGoodQty
            // 
            this.txtGoodQty.Location = new System.Drawing.Point(76, 150);
            this.txtGoodQty.Name = "txtGoodQty";
            this.txtGoodQty.ReadOnly = true;
            this.txtGoodQty.Size = new System.Drawing.Size(115, 21);
            this.txtGoodQty.TabStop = false;
            this.txtGoodQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 187);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 12);
            this.label9.Text = "备注";
            // 
            // txtCargo
            // 
            this.txtCargo.Location = new System.Drawing.Point(76, 183);
            this.txtCargo.MaxLength = 100;
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(328, 21);
            this.txtCargo.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(114, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(250, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "放弃";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmOutTray
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 262);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSendReturn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQuotaQty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAvailableQty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtBadQty);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtGoodQty);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCargo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutTray";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卡板明细";
            this.Load += new System.EventHandler(this.frmOutTray_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 传入的第Index项；只传6项时良品默认等于数量，破损默认为0
        /// </summary>
        private string subTrayInfo(int Index)
        {
            // A null entry falls through to the defaults. With a 6-item array, Index 6 returns
            // item 4 (good equals quantity), Index 7 returns "0", and any other missing index
            // returns "".
            if (Index < strTrayInfo.Length && strTrayInfo[Index] != null)
            {
                return strTrayInfo[Index].Trim();
            }
            if (Index == 6)
            {
                return subTrayInfo(4);
            }
            return Index == 7 ? "0" : "";
        }

        /// <summary>
        /// 非负整数，否则返回-1
        /// </summary>
        private int subQty(string Value)
        {
            int intQty;
            // Input that passes IsValidNumber but exceeds the int range fails TryParse and yields
            // -1, so callers treat any negative result as invalid.
            if (m_DataLayer.IsValidNumber(NumberType.INTEGER, Value) && int.TryParse(Value, out intQty) && intQty >= 0)
            {
                return intQty;
            }
            return -1;
        }

        #region 事件
        private void frmOutTray_Load(object sender, EventArgs e)
        {
            // Single quotes are doubled so a code containing an apostrophe cannot break the Select
            // filter; if no row matches, the raw code is shown instead of a name.
            DataRow[] drs = dtCompany.Select("company_code='" + subTrayInfo(0).Replace("'", "''") + "'");
            txtCompany.Text = drs.Length > 0 ? drs[0]["company_name"].ToString().Trim() : subTrayInfo(0);
            txtSendReturn.Text = m_DataLayer.getParameterTitle(ParameterType.SEND_RETURN, subTrayInfo(1));
            //公司的额定库存量和可用库存量(额定+总出库-总入库)
            if (dtCompanyConfigure != null && dtCompanyConfigure.Rows.Count > 0)
            {
                DataRow dr = dtCompanyConfigure.Rows[0];
                txtQuotaQty.Text = dr["quota_qty"].ToString().Trim();
                // Available is quota + out - in, e.g. 100 + 30 - 10 = 120. Convert.ToInt32 throws
                // if any column holds non-numeric text.
                txtAvailableQty.Text = (Convert.ToInt32(dr["quota_qty"].ToString().Trim()) + Convert.ToInt32(dr["out_qty"].ToString().Trim()) - Convert.ToInt32(dr["in_qty"].ToString().Trim())).ToString();
            }

            DataView dvTray = new DataView(dtTray);
            // Rows with an empty tray_code are kept out of the model list.
            dvTray.RowFilter = "tray_code<>''";
            cmbModel.DataSource = dvTray;
            cmbModel.DisplayMember = "tray_model";
            cmbModel.ValueMember = "tray_code";
            if (subTrayInfo(3) != string.Empty)
            {
                cmbModel.SelectedValue = subTrayInfo(3);
            }

            // Each assignment to txtQty or txtBadQty fires txtQty_TextChanged, so the good
            // quantity is set last so that the passed-in value wins over the recomputed one.
            txtQty.Text = subTrayInfo(4);
            txtBadQty.Text = subTrayInfo(7);
            txtGoodQty.Text = subTrayInfo(6);
            txtCargo.Text = subTrayInfo(5);
            this.Text = intOperateType == OperateType.NEW ? "卡板明细录入" : "卡板明细修改";
        }

        /// <summary>
        /// 良品数量 = 数量 - 破损数量
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            int intQty = subQty(txtQty.Text.Trim());
            int intBad = subQty(txtBadQty.Text.Trim());
            // If either value is invalid or damaged exceeds quantity, the good field keeps its
            // previous text. Example: quantity 10 and damaged 3 give 7.
            if (intQty >= 0 && intBad >= 0 && intBad <= intQty)
            {
                txtGoodQty.Text = (intQty - intBad).ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example when the filtered list is
            // empty.
            if (cmbModel.SelectedIndex < 0)
            {
                MessageBox.Show("请选择卡板规格型号！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int intQty = subQty(txtQty.Text.Trim());
            // Zero is accepted by subQty but rejected here, because a line needs at least one
            // pallet.
            if (intQty <= 0)
            {
                MessageBox.Show("数量应该输入大于0的整数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQty.Focus();
                return;
            }
            int intBad = subQty(txtBadQty.Text.Trim());
            if (intBad < 0 || intBad > intQty)
            {
                MessageBox.Show("破损数量应该输入不大于数量的整数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBadQty.Focus();
                return;
            }
            DataRowView drv = (DataRowView)cmbModel.SelectedItem;
            // Good is recomputed and damaged is rewritten from the parsed int, so the strings
            // stored in strItem agree with each other.
            txtGoodQty.Text = (intQty - intBad).ToString();
            txtBadQty.Text = intBad.ToString();
            strItem[0] = subTrayInfo(0);
            strItem[1] = subTrayInfo(1);
            // The owner comes from the selected model row, not from item 2 of the incoming array.
            strItem[2] = drv["owner_code"].ToString().Trim();
            strItem[3] = drv["tray_code"].ToString().Trim();
            strItem[4] = intQty.ToString();
            strItem[5] = txtCargo.Text.Trim();
            strItem[6] = txtGoodQty.Text;
            strItem[7] = txtBadQty.Text;
            // Setting DialogResult closes the modal dialog; strItem is only filled on this path.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
