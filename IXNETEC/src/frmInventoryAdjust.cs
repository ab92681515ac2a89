/*
 * Shows one tray's stock-take figures in a dialog, lets the user enter the counted stock, and
 * writes the counted, difference and adjustment quantities back to the inventory detail table. On
 * Load the type list is filled, then subSetValue copies the caller's positional array into the
 * boxes. Editing the counted stock runs subCalculate and subAdjust through TextChanged, which
 * rewrites the difference and picks surplus or shortage. Save builds one UPDATE keyed by project,
 * stock-take id, owner and tray, and closes with OK only if every quantity parses.
 */
#region

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BrineLin;
using IXNETEC.Comm;

#endregion

namespace IXNETEC
{
    public class frmInventoryAdjust : BaseForm
    {
        /// <summary>
        /// Positional values supplied by the caller, read only by subSetValue; the layout is
        /// described on that method.
        /// </summary>
        private string[] strAdjust;
        private string strModel;
        /// <summary>
        /// Taken from positions 0 and 1 of the array; used only in the WHERE clause of the update.
        /// </summary>
        private string strOwnerCode;

        private string strTrayCode;
        /// <summary>
        /// Kept as text and parsed as Int64 whenever it is placed in SQL.
        /// </summary>
        private string strCheckedID;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the arguments; the boxes are filled later in Load, so the array must already
        /// hold 12 entries when the form is shown.
        /// </summary>
        public frmInventoryAdjust(DataLayer dl, string CheckedID, string TrayModel, string[] InventoryAdjust)
        {
            m_DataLayer = dl;
            strCheckedID = CheckedID;
            strModel = TrayModel;
            strAdjust = InventoryAdjust;
            InitializeComponent();
        }

        private Label label10;
        public TextBox txtLast;
        private Label label1;
        public TextBox txtIn;
        private Label label2;
        public TextBox txtOut;
        private Label label3;
        public TextBox txtBuy;
        private Label label4;
        public TextBox txtConsume;
        private Label label5;
        public TextBox txtBook;
        private Label label6;
        public TextBox txtActual;
        private Label label7;
        public TextBox txtSurplus;
        private Label label8;
        public TextBox txtAdjust;
        private Label label9;
        public TextBox txtRemark;
        private Button btnSave;
        private Button btnCancel;
        private Label label11;
        public TextBox txtModel;
        private Label label12;
        private RadioButton rbtnPurchase;
        private RadioButton rbtnConsume;
        private ComboBox cmbType;
        private Label label13;
        /// <summary>
        /// Filled only by subInitializeData with every adjustment row for the current project and
        /// stock-take id.
        /// </summary>
        private DataTable dtAdjust;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every box is read-only except counted stock, adjustment and remark; the radio buttons
        /// and type list are disabled, so only subAdjust sets them. Enter triggers Save and Esc
        /// closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            label10 = new Label();
            txtLast = new TextBox();
            label1 = new Label();
            txtIn = new TextBox();
            label2 = new Label();
            txtOut = new TextBox();
            label3 = new Label();
            txtBuy = new TextBox();
            label4 = new Label();
            txtConsume = new TextBox();
            label5 = new Label();
            txtBook = new TextBox();
            label6 = new Label();
            txtActual = new TextBox();
            label7 = new Label();
            txtSurplus = new TextBox();
            label8 = new Label();
            txtAdjust = new TextBox();
            label9 = new Label();
            txtRemark = new TextBox();
            btnSave = new Button();
            btnCancel = new Button();
            label11 = new Label();
            txtModel = new TextBox();
            label12 = new Label();
            rbtnPurchase = new RadioButton();
            rbtnConsume = new RadioButton();
            cmbType = new ComboBox();
            label13 = new Label();
            SuspendLayout();
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.None;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(225, 24);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(61, 12);
            label10.TabIndex = 780;
            label10.Text = "上期库存";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLast
            // 
            txtLast.Anchor = AnchorStyles.None;
            txtLast.Location = new System.Drawing.Point(288, 19);
            txtLast.MaxLength = 50;
            txtLast.Name = "txtLast";
            txtLast.ReadOnly = true;
            txtLast.Size = new System.Drawing.Size(116, 21);
            txtLast.TabIndex = 779;
            txtLast.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.None;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(14, 56);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(61, 12);
            label1.TabIndex = 782;
            label1.Text = "本期入库";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIn
            // 
            txtIn.Anchor = AnchorStyles.None;
            txtIn.Location = new System.Drawing.Point(76, 52);
            txtIn.MaxLength = 50;
            txtIn.Name = "txtIn";
            txtIn.ReadOnly = true;
            txtIn.Size = new System.Drawing.Size(115, 21);
            txtIn.TabIndex = 781;
            txtIn.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.None;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(225, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(61, 12);
            label2.TabIndex = 784;
            label2.Text = "本期出库";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOut
            // 
            txtOut.Anchor = AnchorStyles.None;
            txtOut.Location = new System.Drawing.Point(288, 52);
            txtOut.MaxLength = 50;
            txtOut.Name = "txtOut";
            txtOut.ReadOnly = true;
            txtOut.Size = new System.Drawing.Size(116, 21);
            txtOut.TabIndex = 783;
            txtOut.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.None;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(14, 89);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 12);
            label3.TabIndex = 786;
            label3.Text = "本期购入";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuy
            // 
            txtBuy.Anchor = AnchorStyles.None;
            txtBuy.Location = new System.Drawing.Point(76, 85);
            txtBuy.MaxLength = 50;
            txtBuy.Name = "txtBuy";
            txtBuy.ReadOnly = true;
            txtBuy.Size = new System.Drawing.Size(115, 21);
            txtBuy.TabIndex = 785;
            txtBuy.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.None;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(225, 89);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 12);
            label4.TabIndex = 788;
            label4.Text = "本期报损";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtConsume
            // 
            txtConsume.Anchor = AnchorStyles.None;
            txtConsume.Location = new System.Drawing.Point(288, 85);
            txtConsume.MaxLength = 50;
            txtConsume.Name = "txtConsume";
            txtConsume.ReadOnly = true;
            txtConsume.Size = new System.Drawing.Size(116, 21);
            txtConsume.TabIndex = 787;
            txtConsume.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.None;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(14, 123);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(61, 12);
            label5.TabIndex = 790;
            label5.Text = "帐面库存";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBook
            // 
            txtBook.Anchor = AnchorStyles.None;
            txtBook.Location = new System.Drawing.Point(76, 119);
            txtBook.MaxLength = 50;
            txtBook.Name = "txtBook";
            txtBook.ReadOnly = true;
            txtBook.Size = new System.Drawing.Size(115, 21);
            txtBook.TabIndex = 789;
            txtBook.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.None;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(225, 123);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(61, 12);
            label6.TabIndex = 792;
            label6.Text = "实际库存";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtActual
            // 
            txtActual.Anchor = AnchorStyles.None;
            txtActual.Location = new System.Drawing.Point(288, 119);
            txtActual.MaxLength = 50;
            txtActual.Name = "txtActual";
            txtActual.Size = new System.Drawing.Size(116, 21);
            txtActual.TabIndex = 791;
            txtActual.TextAlign = HorizontalAlignment.Right;
            txtActual.TextChanged += new EventHandler(txtActual_TextChanged);
            txtActual.Validating += new System.ComponentModel.CancelEventHandler(txtActual_Validating);
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.None;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(14, 156);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(61, 12);
            label7.TabIndex = 794;
            label7.Text = "盘点盈亏";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSurplus
            // 
            txtSurplus.Anchor = AnchorStyles.None;
            txtSurplus.Location = new System.Drawing.Point(76, 152);
            txtSurplus.MaxLength = 50;
            txtSurplus.Name = "txtSurplus";
            txtSurplus.ReadOnly = true;
            txtSurplus.Size = new System.Drawing.Size(115, 21);
            txtSurplus.TabIndex = 793;
            txtSurplus.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.None;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(225, 156);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(61, 12);
            label8.TabIndex = 796;
            label8.Text = "盈亏处理";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAdjust
            // 
            txtAdjust.Anchor = AnchorStyles.None;
            txtAdjust.Location = new System.Drawing.Point(288, 152);
            txtAdjust.MaxLength = 50;
            txtAdjust.Name = "txtAdjust";
            txtAdjust.Size = new System.Drawing.Size(116, 21);
            txtAdjust.TabIndex = 795;
            txtAdjust.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.None;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new System.Drawing.Point(13, 219);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(61, 12);
            label9.TabIndex = 798;
            label9.Text = "处理说明";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemark
            // 
            txtRemark.Anchor = AnchorStyles.None;
            txtRemark.Location = new System.Drawing.Point(76, 216);
            txtRemark.MaxLength = 50;
            txtRemark.Multiline = true;
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(329, 61);
            txtRemark.TabIndex = 797;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(114, 293);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(60, 25);
            btnSave.TabIndex = 799;
            btnSave.Text = "保存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(250, 292);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(60, 25);
            btnCancel.TabIndex = 800;
            btnCancel.Text = "放弃";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.None;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(14, 24);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(61, 12);
            label11.TabIndex = 802;
            label11.Text = "规格型号";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtModel
            // 
            txtModel.Anchor = AnchorStyles.None;
            txtModel.Location = new System.Drawing.Point(76, 19);
            txtModel.MaxLength = 50;
            txtModel.Name = "txtModel";
            txtModel.ReadOnly = true;
            txtModel.Size = new System.Drawing.Size(115, 21);
            txtModel.TabIndex = 801;
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.None;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label12.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label12.ImeMode = ImeMode.NoControl;
            label12.Location = new System.Drawing.Point(12, 189);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(61, 12);
            label12.TabIndex = 803;
            label12.Text = "处理类型";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtnPurchase
            // 
            rbtnPurchase.AutoSize = true;
            rbtnPurchase.Enabled = false;
            rbtnPurchase.Location = new System.Drawing.Point(76, 187);
            rbtnPurchase.Name = "rbtnPurchase";
            rbtnPurchase.Size = new System.Drawing.Size(47, 16);
            rbtnPurchase.TabIndex = 804;
            rbtnPurchase.TabStop = true;
            rbtnPurchase.Text = "盘盈";
            rbtnPurchase.UseVisualStyleBackColor = true;
            // 
            // rbtnConsume
            // 
            rbtnConsume.AutoSize = true;
            rbtnConsume.Enabled = false;
            rbtnConsume.Location = new System.Drawing.Point(141, 187);
            rbtnConsume.Name = "rbtnConsume";
            rbtnConsume.Size = new System.Drawing.Size(47, 16);
            rbtnConsume.TabIndex = 805;
            rbtnConsume.TabStop = true;
            rbtnConsume.Text = "盘亏";
            rbtnConsume.UseVisualStyleBackColor = true;
            // 
            // cmbType
            // 
            cmbType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.Enabled = false;
            cmbType.FormattingEnabled = true;
            cmbType.Location = new System.Drawing.Point(288, 184);
            cmbType.Name = "cmbType";
            cmbType.Size = new System.Drawing.Size(116, 20);
            cmbType.TabIndex = 806;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.None;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            label13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new System.Drawing.Point(221, 187);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(61, 12);
            label13.TabIndex = 807;
            label13.Text = "处理方式";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmInventoryAdjust
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(420, 335);
            Controls.Add(label13);
            Controls.Add(cmbType);
            Controls.Add(rbtnConsume);
            Controls.Add(rbtnPurchase);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(txtModel);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(label9);
            Controls.Add(txtRemark);
            Controls.Add(label8);
            Controls.Add(txtAdjust);
            Controls.Add(label7);
            Controls.Add(txtSurplus);
            Controls.Add(label6);
            Controls.Add(txtActual);
            Controls.Add(label5);
            Controls.Add(txtBook);
            Controls.Add(label4);
            Controls.Add(txtConsume);
            Controls.Add(label3);
            Controls.Add(txtBuy);
            Controls.Add(label2);
            Controls.Add(txtOut);
            Controls.Add(label1);
            Controls.Add(txtIn);
            Controls.Add(label10);
            Controls.Add(txtLast);
            MaximizeBox = false;
            Name = "frmInventoryAdjust";
            ShowInTaskbar = false;
            Text = "盘点盈亏处理";
            Load += new EventHandler(frmInventoryAdjust_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// A null project code becomes an empty literal, and quotes in it are doubled.
        /// </summary>
        private void subInitializeData()
        {
            // The id is parsed with the invariant culture; a non-numeric id throws here.
            dtAdjust =
                m_DataLayer.getQueryResult("",
                    "select * from ixnetec_inventory_adjust where project_code= '" +
                    (m_DataLayer.CurrentUser.ProjectCode ?? "").Replace("'", "''") + "' and checked_id=" +
                    Convert.ToInt64(strCheckedID, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Both boxes must hold integers, or Convert.ToInt32 throws; TextChanged checks only the
        /// counted box before calling here.
        /// </summary>
        private void subAdjust()
        {
            // Counted above book marks a surplus and selects the first type, "purchase pallets";
            // below book marks a shortage and selects the second. When equal, neither the radio
            // buttons nor the type change.
            if (Convert.ToInt32(txtActual.Text) > Convert.ToInt32(txtBook.Text))
            {
                rbtnPurchase.Checked = true;
                cmbType.SelectedIndex = 0;
            }
            else if (Convert.ToInt32(txtActual.Text) < Convert.ToInt32(txtBook.Text))
            {
                rbtnConsume.Checked = true;
                cmbType.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Positions in the array are fixed: 0 owner, 1 tray, 2 to 7 opening, receipts, issues,
        /// purchases, write-offs and book stock, 8 counted, 9 difference, 10 adjustment, 11 remark.
        /// Fewer than 12 entries throws here.
        /// </summary>
        private void subSetValue()
        {
            strOwnerCode = strAdjust[0];
            strTrayCode = strAdjust[1];
            txtModel.Text = strModel;
            txtLast.Text = strAdjust[2];
            txtIn.Text = strAdjust[3];
            txtOut.Text = strAdjust[4];
            txtBuy.Text = strAdjust[5];
            txtConsume.Text = strAdjust[6];
            txtBook.Text = strAdjust[7];
            // Setting the counted stock fires TextChanged, which recomputes the difference before
            // the stored one is written below.
            txtActual.Text = strAdjust[8];
            subAdjust();
            // Written after the counted stock so the saved difference overrides the value just
            // computed from it.
            txtSurplus.Text = strAdjust[9];
            txtAdjust.Text = strAdjust[10];
            txtRemark.Text = strAdjust[11];
        }

        /// <summary>
        /// Returns false without a message when parsing fails; otherwise it returns true once
        /// subExecuteSQL returns.
        /// </summary>
        private bool subSaveData()
        {
            var strActual = txtActual.Text.Trim();
            var strAdjustQty = txtAdjust.Text.Trim();
            var strSurplus = txtSurplus.Text.Trim();
            var strDesc = txtRemark.Text.Trim().Replace("'", "''");

            int intCheck;
            long lngCheckedID;
            // All three quantities must parse as Int32 and the stock-take id as Int64, or nothing
            // is written and the dialog stays open.
            if (!int.TryParse(strActual, out intCheck) || !int.TryParse(strAdjustQty, out intCheck) ||
                !int.TryParse(strSurplus, out intCheck) ||
                !long.TryParse(strCheckedID, NumberStyles.Integer, CultureInfo.InvariantCulture, out lngCheckedID))
            {
                return false;
            }

            // The numeric fields are inserted as parsed text. The remark, project, owner and tray
            // values have single quotes doubled so they stay inside their literals.
            var strSql = "update ixnetec_inventory_detail set actual_qty=" + strActual +
                         ",surplus_qty=" + strSurplus +
                         ",adjust_qty=" + strAdjustQty +
                         ",adjust_remark='" + strDesc +
                         "' where project_code= '" + (m_DataLayer.CurrentUser.ProjectCode ?? "").Replace("'", "''") +
                         "' and checked_id=" + lngCheckedID.ToString(CultureInfo.InvariantCulture) +
                         " and owner_code='" + (strOwnerCode ?? "").Replace("'", "''") +
                         "' and tray_code='" + (strTrayCode ?? "").Replace("'", "''") + "'";
            m_DataLayer.subExecuteSQL("", strSql);

            return true;
        }

        /// <summary>
        /// A negative count shows a message and leaves the previous difference in place.
        /// </summary>
        private void subCalculate()
        {
            if (Convert.ToInt32(txtActual.Text.Trim()) < 0)
            {
                MessageBox.Show("Error");
            }
            else
            {
                // For a book of 100 and a count of 120 the difference becomes 20, and subAdjust
                // then selects the surplus type.
                var intBook = Convert.ToInt32(txtBook.Text.Trim());
                var intActual = Convert.ToInt32(txtActual.Text.Trim());
                // Difference is counted minus book, so a count of 95 against a book of 100 gives
                // -5.
                txtSurplus.Text = (intActual - intBook).ToString().Trim();
            }
        }

        #region 事件

        /// <summary>
        /// Items must exist before subSetValue, because subAdjust sets SelectedIndex and would fail
        /// on an empty list.
        /// </summary>
        private void frmInventoryAdjust_Load(object sender, EventArgs e)
        {
            // Item order matters: subAdjust selects index 0 for a surplus and 1 for a shortage.
            cmbType.Items.Add("购入卡板");
            cmbType.Items.Add("卡板报损");
            subSetValue();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after the update has been issued.
            if (subSaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Also fires from subSetValue when the stored count is loaded, not only when the user
        /// types.
        /// </summary>
        private void txtActual_TextChanged(object sender, EventArgs e)
        {
            int intValue;
            // Partial or non-numeric input is ignored while typing, so the difference and type
            // keep their last values until the text parses.
            if (!int.TryParse(txtActual.Text.Trim(), out intValue))
            {
                return;
            }
            subCalculate();
            subAdjust();
        }

        /// <summary>
        /// Runs when focus leaves the box, so a blank or invalid count blocks moving to Save by
        /// keyboard or mouse.
        /// </summary>
        private void txtActual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps focus in the counted-stock box until it holds a valid positive
            // number.
            if (!m_DataLayer.IsValidNumber(NumberType.intPositive, txtActual.Text.Trim()))
            {
                e.Cancel = true;
            }
            else
            {
                // Rejects any value that Convert.ToInt32 reads as negative, even when
                // IsValidNumber accepted it.
                if (Convert.ToInt32(txtActual.Text.Trim()) < 0)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnAdjust_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
