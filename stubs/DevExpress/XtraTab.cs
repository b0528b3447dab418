// Stand-in for DevExpress.XtraTab, built on System.Windows.Forms with only the members that the
// program uses: a tab control whose pages carry a close button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPagesAndTabControlHeader }

    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        ClosePageButtonShowMode closeMode;

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return closeMode; }
            set
            {
                closeMode = value;
                // DevExpress draws the close buttons itself, whereas here any mode but Default
                // switches to owner drawing and widens the tab padding so OnDrawItem can paint an
                // x at each tab's right end.
                DrawMode = value == ClosePageButtonShowMode.Default ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed;
                Padding = new Point(value == ClosePageButtonShowMode.Default ? 6 : 20, 3);
            }
        }

        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public event EventHandler CloseButtonClick;

        Rectangle CloseBox(int index)
        {
            Rectangle tab = GetTabRect(index);
            return new Rectangle(tab.Right - 16, tab.Top + (tab.Height - 12) / 2, 12, 12);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle tab = GetTabRect(e.Index);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, new Rectangle(tab.X + 4, tab.Y, tab.Width - 20, tab.Height), ForeColor, TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(e.Graphics, "x", Font, CloseBox(e.Index), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; DrawMode != TabDrawMode.Normal && i < TabCount; i++)
                if (CloseBox(i).Contains(e.Location))
                {
                    CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(TabPages[i]));
                    return;
                }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(TabPage page) { Page = page; }
        public TabPage Page { get; private set; }
    }
}
