/*
 * Runs the text typed in the box through the data layer and reports the outcome in a label. Text
 * starting with "select", in any case, is run as a query, and its rows fill a read-only grid with
 * a row count. Anything else goes to subExecuteSQL, whose non-negative return counts as success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 后台管理：执行输入的 SQL，查询语句的结果显示在列表中，其他语句显示执行结果
    /// </summary>
    public class frmExecSql : BaseForm
    {
        private TextBox txtSql;
        private Button btnExecute;
        private Label lblResult;
        private DataGridView dgvMain;

        public frmExecSql(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtSql = new TextBox();
            this.btnExecute = new Button();
            this.lblResult = new Label();
            this.dgvMain = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSql
            // 
            this.txtSql.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSql.Location = new Point(4, 4);
            this.txtSql.Multiline = true;
            this.txtSql.Name = "txtSql";
            this.txtSql.ScrollBars = ScrollBars.Vertical;
            this.txtSql.Size = new Size(632, 110);
            this.txtSql.TabIndex = 0;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new Point(4, 120);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new Size(80, 25);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "执行(&E)";
            this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
            // 
            // lblResult
            // 
            this.lblResult.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblResult.Location = new Point(96, 120);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(540, 25);
            this.lblResult.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvMain.Location = new Point(4, 150);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.Size = new Size(632, 246);
            this.dgvMain.TabIndex = 2;
            // 
            // frmExecSql
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.txtSql);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.dgvMain);
            this.Name = "frmExecSql";
            this.Text = "后台管理";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            string strSql = txtSql.Text.Trim();
            if (strSql == string.Empty)
            {
                return;
            }
            // Clearing first keeps rows from an earlier query from staying on screen after a
            // failed or non-query run.
            dgvMain.DataSource = null;
            // 查询语句显示结果行，其他语句只报告是否执行成功
            if (strSql.StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    DataTable dtResult = m_DataLayer.getQueryResult("Result", strSql);
                    dgvMain.DataSource = dtResult;
                    lblResult.Text = "查询结果：" + dtResult.Rows.Count.ToString() + " 行";
                }
                catch (Exception ex)
                {
                    lblResult.Text = "执行失败：" + ex.Message;
                }
            }
            else if (m_DataLayer.subExecuteSQL("", strSql) >= 0)
            {
                lblResult.Text = "执行成功";
            }
            else
            {
                lblResult.Text = "执行失败";
            }
        }
    }
}
