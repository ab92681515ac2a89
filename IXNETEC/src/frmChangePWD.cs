/*
 * Lets the logged-in user change their password. Save compares the old entry with the password
 * held on CurrentUser, checks that the two new entries match, and then writes the new value to
 * that user's ixnetec_user row. The dialog returns OK only when the update succeeds; Cancel or Esc
 * returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 更改当前用户的密码：更改成功才返回 DialogResult.OK
    /// </summary>
    public class frmChangePWD : BaseForm
    {
        private Label lblOldPWD;
        private TextBox txtOldPWD;
        private Label lblNewPWD;
        private TextBox txtNewPWD;
        private Label lblConfirmPWD;
        private TextBox txtConfirmPWD;
        private Button btnSave;
        private Button btnCancel;

        public frmChangePWD(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblOldPWD = new Label();
            this.txtOldPWD = new TextBox();
            this.lblNewPWD = new Label();
            this.txtNewPWD = new TextBox();
            this.lblConfirmPWD = new Label();
            this.txtConfirmPWD = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblOldPWD
            // 
            this.lblOldPWD.AutoSize = true;
            this.lblOldPWD.Location = new Point(30, 28);
            this.lblOldPWD.Name = "lblOldPWD";
            this.lblOldPWD.Text = "原密码";
            // 
            // txtOldPWD
            // 
            this.txtOldPWD.Location = new Point(110, 24);
            this.txtOldPWD.MaxLength = 50;
            this.txtOldPWD.Name = "txtOldPWD";
            this.txtOldPWD.PasswordChar = '*';
            this.txtOldPWD.Size = new Size(150, 21);
            this.txtOldPWD.TabIndex = 0;
            // 
            // lblNewPWD
            // 
            this.lblNewPWD.AutoSize = true;
            this.lblNewPWD.Location = new Point(30, 60);
            this.lblNewPWD.Name = "lblNewPWD";
            this.lblNewPWD.Text = "新密码";
            // 
            // txtNewPWD
            // 
            this.txtNewPWD.Location = new Point(110, 56);
            this.txtNewPWD.MaxLength = 50;
            this.txtNewPWD.Name = "txtNewPWD";
            this.txtNewPWD.PasswordChar = '*';
            this.txtNewPWD.Size = new Size(150, 21);
            this.txtNewPWD.TabIndex = 1;
            // 
            // lblConfirmPWD
            // 
            this.lblConfirmPWD.AutoSize = true;
            this.lblConfirmPWD.Location = new Point(30, 92);
            this.lblConfirmPWD.Name = "lblConfirmPWD";
            this.lblConfirmPWD.Text = "确认新密码";
            // 
            // txtConfirmPWD
            // 
            this.txtConfirmPWD.Location = new Point(110, 88);
            this.txtConfirmPWD.MaxLength = 50;
            this.txtConfirmPWD.Name = "txtConfirmPWD";
            this.txtConfirmPWD.PasswordChar = '*';
            this.txtConfirmPWD.Size = new Size(150, 21);
            this.txtConfirmPWD.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(70, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "确定(&O)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(165, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // frmChangePWD
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 175);
            this.Controls.Add(this.lblOldPWD);
            this.Controls.Add(this.txtOldPWD);
            this.Controls.Add(this.lblNewPWD);
            this.Controls.Add(this.txtNewPWD);
            this.Controls.Add(this.lblConfirmPWD);
            this.Controls.Add(this.txtConfirmPWD);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePWD";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "更改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtOldPWD.Text != m_DataLayer.CurrentUser.UserPassword)
            {
                MessageBox.Show("原密码错误！", "更改密码", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOldPWD.Focus();
                return;
            }
            // Two empty new-password boxes count as matching.
            if (txtNewPWD.Text != txtConfirmPWD.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！", "更改密码", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConfirmPWD.Focus();
                return;
            }
            // A non-negative result from subExecuteSQL counts as success. Setting DialogResult
            // then closes the modal dialog.
            if (m_DataLayer.subExecuteSQL("", "update ixnetec_user set user_password=@p0 where project_code=@p1 and user_code=@p2",
                txtNewPWD.Text, m_DataLayer.CurrentUser.ProjectCode, m_DataLayer.CurrentUser.UserCode) >= 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("更改密码失败，请检查网络连接！", "更改密码", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
