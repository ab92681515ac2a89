// Stand-in for the XPanderControl library: captioned side-panel sections (XPander) that collapse to
// their caption and expand again when the caption is clicked, stacked in a list (XPanderList) that
// re-stacks them, top to bottom, whenever one of them collapses or expands.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XPanderControl
{
    public class XPander : Panel
    {
        private int intExpandedHeight;
        private bool blnCollapsed;
        private bool blnHot;

        public Color CaptionColor { get; set; }
        public Font CaptionFont { get; set; }
        public int CaptionHeight { get; set; }
        public string CaptionText { get; set; }
        public Color CaptionTextColor { get; set; }
        public Color CaptionTextHighlightColor { get; set; }

        public XPander()
        {
            CaptionHeight = 22;
            CaptionText = "";
            CaptionFont = Control.DefaultFont;
            DoubleBuffered = true;
        }

        public void Collapse()
        {
            if (!blnCollapsed)
            {
                intExpandedHeight = Height;
                blnCollapsed = true;
                Height = CaptionHeight;
                Restack();
            }
        }

        public void Expand()
        {
            if (blnCollapsed)
            {
                blnCollapsed = false;
                // Tall enough for the buttons it holds, wherever the form's scaling put them.
                int intBottom = intExpandedHeight;
                foreach (Control c in Controls)
                {
                    intBottom = Math.Max(intBottom, c.Bottom + 4);
                }
                Height = intBottom;
                Restack();
            }
        }

        private void Restack()
        {
            XPanderList list = Parent as XPanderList;
            if (list != null)
            {
                list.Restack();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight)
            {
                if (blnCollapsed)
                {
                    Expand();
                }
                else
                {
                    Collapse();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHot(e.Y < CaptionHeight);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHot(false);
        }

        private void SetHot(bool Hot)
        {
            if (blnHot != Hot)
            {
                blnHot = Hot;
                Invalidate(new Rectangle(0, 0, Width, CaptionHeight));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rc = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush b = new SolidBrush(CaptionColor))
            {
                e.Graphics.FillRectangle(b, rc);
            }
            TextRenderer.DrawText(e.Graphics, (blnCollapsed ? "+ " : "- ") + CaptionText, CaptionFont, rc,
                blnHot ? CaptionTextHighlightColor : CaptionTextColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class XPanderList : Panel
    {
        private const int MARGIN = 4;

        public Color BackColorDark { get; set; }
        public Color BackColorLight { get; set; }

        public XPanderList()
        {
            AutoScroll = true;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Puts the sections one under the other, in their present top-to-bottom order.
        /// </summary>
        internal void Restack()
        {
            XPander[] xps = new XPander[Controls.Count];
            Controls.CopyTo(xps, 0);
            Array.Sort(xps, (a, b) => a.Top.CompareTo(b.Top));
            int intTop = MARGIN;
            foreach (XPander xp in xps)
            {
                xp.Top = intTop;
                intTop += xp.Height + MARGIN;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            using (Brush b = new LinearGradientBrush(ClientRectangle, BackColorLight, BackColorDark, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(b, ClientRectangle);
            }
        }
    }
}
