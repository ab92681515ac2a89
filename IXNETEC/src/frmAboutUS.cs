/*
 * Builds a fixed-size dialog of three centred labels and one button. That button is both the
 * accept and the cancel button, so Enter and Esc each return OK.
 */
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 关于我们
    /// </summary>
    public class frmAboutUS : BaseForm
    {
        private Label lblTitle;
        private Label lblCopyright;
        private Label lblService;
        private Button btnOK;

        public frmAboutUS()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblCopyright = new Label();
            this.lblService = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new Point(12, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(380, 30);
            this.lblTitle.Text = "华星酒业卡板管理";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new Point(12, 70);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(380, 20);
            this.lblCopyright.Text = "本系统由顺达运输有限公司提供，恒通物流有限公司版权所有";
            this.lblCopyright.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblService
            // 
            this.lblService.Location = new Point(12, 100);
            this.lblService.Name = "lblService";
            this.lblService.Size = new Size(380, 20);
            this.lblService.Text = "恒通物流网(www.logistics.example)服务电话：000-00000000";
            this.lblService.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(162, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.Text = "确定";
            // 
            // frmAboutUS
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(404, 180);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutUS";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于我们";
            this.ResumeLayout(false);
        }
    }
}
