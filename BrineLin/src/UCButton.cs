/*
 * Wraps one flat, borderless Button that fills the control, with the image placed left of
 * left-aligned text. The control exposes the button's image and text as its own properties. Each
 * click is turned into a UCButtonClick event that carries UCRelatedMenu. The menu name is read
 * when the click happens, so changing it after subscribing changes what is sent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrineLin
{
    /// <summary>
    /// 按钮被点击时传出关联的菜单项名称
    /// </summary>
    public delegate void UCButtonClickEventHander(string MenuItemName);

    /// <summary>
    /// 侧栏按钮：图片和标题，点击时发出 UCButtonClick(UCRelatedMenu)
    /// </summary>
    public class UCButton : UserControl
    {
        private Button btnMain;

        public event UCButtonClickEventHander UCButtonClick;

        /// <summary>
        /// 点击时传出的菜单项名称
        /// </summary>
        public string UCRelatedMenu { get; set; }

        public UCButton()
        {
            btnMain = new Button();
            btnMain.Dock = DockStyle.Fill;
            btnMain.FlatStyle = FlatStyle.Flat;
            btnMain.FlatAppearance.BorderSize = 0;
            btnMain.TextAlign = ContentAlignment.MiddleLeft;
            btnMain.ImageAlign = ContentAlignment.MiddleLeft;
            btnMain.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMain.Click += new EventHandler(btnMain_Click);
            Controls.Add(btnMain);
        }

        public Image Image
        {
            get { return btnMain.Image; }
            set { btnMain.Image = value; }
        }

        public string UCButtonTitle
        {
            get { return btnMain.Text; }
            set { btnMain.Text = value; }
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            // With no subscribers a click does nothing; UCRelatedMenu is passed as it is, null if
            // it was never set.
            if (UCButtonClick != null)
            {
                UCButtonClick(UCRelatedMenu);
            }
        }
    }
}
