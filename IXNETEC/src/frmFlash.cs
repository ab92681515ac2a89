/*
 * Builds a borderless, centered form with three white labels on a colored background; it has no
 * behavior beyond showing them.
 */
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 闪屏：主窗体加载时显示，连接服务器后渐隐关闭
    /// </summary>
    public class frmFlash : BaseForm
    {
        private Label lblTitle;
        private Label lblMessage;
        private Label lblCopyright;

        public frmFlash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMessage = new Label();
            this.lblCopyright = new Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("宋体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(0, 60);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(420, 40);
            this.lblTitle.Text = "华星酒业卡板管理";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(0, 130);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(420, 20);
            this.lblMessage.Text = "正在连接服务器，请稍候……";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCopyright
            // 
            this.lblCopyright.ForeColor = Color.White;
            this.lblCopyright.Location = new Point(0, 200);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(420, 20);
            this.lblCopyright.Text = "恒通物流有限公司版权所有";
            this.lblCopyright.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmFlash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(99, 117, 222);
            this.ClientSize = new Size(420, 240);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblCopyright);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmFlash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "华星酒业卡板管理";
            this.ResumeLayout(false);
        }
    }
}
