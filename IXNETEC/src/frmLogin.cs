/*
 * Collects a project code, user code and password and checks them through
 * DataLayer.IXNETECUserLogin. The Load handler fills the project list from the distinct codes in
 * ixnetec_user. The login button validates the input and calls the DataLayer, and it sets
 * DialogResult only on DataLayerResult.OK, which ends the modal dialog. Any other result shows a
 * message and keeps the form open for another try.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 用户登录：成功返回 DialogResult.OK，用户放弃（取消按钮或关闭窗口）返回 DialogResult.Cancel
    /// </summary>
    public class frmLogin : BaseForm
    {
        private Label lblProject;
        private ComboBox cmbProject;
        private Label lblUserCode;
        private TextBox txtUserCode;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        public frmLogin(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblProject = new Label();
            this.cmbProject = new ComboBox();
            this.lblUserCode = new Label();
            this.txtUserCode = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new Point(40, 28);
            this.lblProject.Name = "lblProject";
            this.lblProject.Text = "项目代码";
            // 
            // cmbProject
            // 
            this.cmbProject.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProject.Location = new Point(110, 24);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new Size(150, 20);
            this.cmbProject.TabIndex = 0;
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Location = new Point(40, 60);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Text = "用户代码";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new Point(110, 56);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new Size(150, 21);
            this.txtUserCode.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(40, 92);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "用户密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(110, 88);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(150, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(70, 130);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 25);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录(&L)";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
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
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, 175);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cmbProject);
            this.Controls.Add(this.lblUserCode);
            this.Controls.Add(this.txtUserCode);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录--华星酒业卡板管理";
            this.Load += new EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // 项目代码取自用户表中已有的项目
            DataTable dtProject = m_DataLayer.getQueryResult("Project", "select distinct project_code from ixnetec_user order by project_code");
            // With DropDownList style the user can only pick a code from this table; if the table
            // has no rows, SelectedIndex stays -1 and login is refused.
            cmbProject.DataSource = dtProject;
            cmbProject.DisplayMember = "project_code";
            cmbProject.ValueMember = "project_code";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (cmbProject.SelectedIndex < 0)
            {
                MessageBox.Show("请选择项目代码！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtUserCode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入用户代码！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserCode.Focus();
                return;
            }
            // 单位类型取自用户资料，不需要输入
            DataLayerResult result = m_DataLayer.IXNETECUserLogin(cmbProject.SelectedValue.ToString(), "", txtUserCode.Text.Trim(), txtPassword.Text);
            if (result == DataLayerResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
            else if (result == DataLayerResult.NotFound)
            {
                MessageBox.Show("用户不存在！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserCode.Focus();
            }
            else if (result == DataLayerResult.PasswordInvalid)
            {
                MessageBox.Show("密码错误！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A wrong password clears only the password, so the project and user code stay in
                // place for the retry.
                txtPassword.Text = "";
                txtPassword.Focus();
            }
            else
            {
                // ConnectError：服务器没有应答
                MessageBox.Show("无法连接服务器，请检查网络连接！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
