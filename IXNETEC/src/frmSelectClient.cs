/*
 * Runs a dealer-picker dialog over a company table handed in by the caller. On load, and again on
 * every keystroke in the search box, subDGVRefresh rebuilds the grid from the table. Confirming
 * with the OK button, Enter or a double-click on a row copies the code of the current row into
 * strSelectedCode and closes the dialog with DialogResult.OK. Cancel leaves strSelectedCode as it
 * was (empty unless set earlier).
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 选择经销商：从公司表(company_type='C')中按代码或名称查找，选中后返回其代码
    /// </summary>
    public class frmSelectClient : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //公司表(company_type, company_code, company_name)，第0行是"全部"
        private DataTable dtCompany;

        /// <summary>
        /// 选中的经销商代码
        /// </summary>
        public string strSelectedCode = "";

        private Label label1;
        private TextBox txtKey;
        private DataGridView dgvMain;
        private DataGridViewTextBoxColumn dgvcCode;
        private DataGridViewTextBoxColumn dgvcName;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The table is only stored here and is not read until the Load event, so the caller must
        /// fill it before showing the dialog.
        /// </summary>
        public frmSelectClient(DataTable DTCompany)
        {
            dtCompany = DTCompany;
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
            this.txtKey = new System.Windows.Forms.TextBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 12);
            this.label1.Text = "代码或名称包含";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(104, 11);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(200, 21);
            this.txtKey.TabIndex = 0;
            this.txtKey.TextChanged += new System.EventHandler(this.txtKey_TextChanged);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcCode, this.dgvcName });
            this.dgvMain.Location = new System.Drawing.Point(12, 40);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(360, 280);
            this.dgvMain.TabIndex = 1;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            // 
            // dgvcCode
            // 
            this.dgvcCode.HeaderText = "代码";
            this.dgvcCode.Name = "dgvcCode";
            this.dgvcCode.Width = 100;
            // 
            // dgvcName
            // 
            this.dgvcName.HeaderText = "名称";
            this.dgvcName.Name = "dgvcName";
            this.dgvcName.Width = 237;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(214, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSelectClient
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 366);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectClient";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择经销商";
            this.Load += new System.EventHandler(this.frmSelectClient_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出代码或名称包含查找内容的经销商，并选中第一行
        /// </summary>
        private void subDGVRefresh()
        {
            // Trimming means a key of only spaces counts as empty and lists every dealer.
            string strKey = txtKey.Text.Trim();
            dgvMain.Rows.Clear();
            // Only type 'C' rows with a non-empty code are listed, sorted by code, so rows with a
            // blank company_code never appear.
            foreach (DataRow dr in dtCompany.Select("company_type='C' and company_code<>''", "company_code"))
            {
                string strCode = dr["company_code"].ToString().Trim();
                string strName = dr["company_name"].ToString().Trim();
                // The match is an ordinal, case-insensitive substring test on either column; for
                // example the key "ab" matches the code "XAB01" and also any name containing "Ab".
                if (strKey == string.Empty || strCode.IndexOf(strKey, StringComparison.OrdinalIgnoreCase) >= 0 || strName.IndexOf(strKey, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    dgvMain.Rows.Add(strCode, strName);
                }
            }
            if (dgvMain.Rows.Count > 0)
            {
                // Making the first match current lets Enter confirm it straight away; with no
                // matches there is no current row and OK reports an error.
                dgvMain.CurrentCell = dgvMain.Rows[0].Cells[0];
            }
        }

        #region 事件
        private void frmSelectClient_Load(object sender, EventArgs e)
        {
            subDGVRefresh();
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
        {
            subDGVRefresh();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvMain.CurrentRow == null)
            {
                MessageBox.Show("请选择经销商！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The value is the trimmed code that subDGVRefresh put into the grid.
            strSelectedCode = dgvMain.CurrentRow.Cells["dgvcCode"].Value.ToString();
            // Setting DialogResult closes a modally shown form and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the column header was double-clicked, so it is ignored.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(null, null);
            }
        }
        #endregion
    }
}
