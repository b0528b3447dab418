// Stand-in for DevExpress.XtraBars (bar items, the ribbon and its status bar), built on
// System.Windows.Forms with only the members that the program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItemLink link) { Link = link; }
        public BarItemLink Link { get; private set; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarItemImageOptions
    {
        internal BarItem Owner;
        Image image;
        public Image Image { get { return image; } set { image = value; Owner.OnChanged(); } }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        internal RibbonControl Ribbon;
        internal event EventHandler Changed;

        public BarItem() { ImageOptions = new BarItemImageOptions { Owner = this }; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarButtonItem : BarItem
    {
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public RibbonItemStyles RibbonStyle { get; set; }
    }

    public class BarStaticItem : BarItem { }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
    }

    /// <summary>
    /// The links of a ribbon group (large buttons) or of the status bar (labels): each shows its
    /// item's caption and image as they change, and raises the ribbon's ItemClick when clicked.
    /// </summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        readonly Control host;
        internal BarItemLinkCollection(Control host) { this.host = host; }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            StatusStrip status = host as StatusStrip;
            if (status != null)
            {
                ToolStripStatusLabel label = new ToolStripStatusLabel();
                item.Changed += delegate { label.Text = item.Caption; label.Image = item.ImageOptions.Image; label.Enabled = item.Enabled; };
                label.Click += delegate { ((RibbonStatusBar)status).Ribbon?.OnItemClick(link); };
                status.Items.Add(label);
            }
            else
            {
                // DevExpress draws ribbon links itself, while this stub makes each group link a
                // WinForms Button with its image above the caption and each status bar link a
                // ToolStripStatusLabel.
                Button button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };
                item.Changed += delegate { button.Text = item.Caption; button.Image = item.ImageOptions.Image; button.Enabled = item.Enabled; };
                button.Click += delegate { item.Ribbon?.OnItemClick(link); };
                host.Controls.Add(button);
            }
            item.OnChanged();
            Add(link);
            return link;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large }

    public class RibbonBarItemCollection : Collection<BarItem>
    {
        readonly RibbonControl ribbon;
        internal RibbonBarItemCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        public BarButtonItem CreateButton(string caption)
        {
            BarButtonItem item = new BarButtonItem { Caption = caption };
            Add(item);
            return item;
        }
    }

    /// <summary>
    /// Docks at the top and shows each page as a tab.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl pages = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(pages);
            Items = new RibbonBarItemCollection(this);
            // A plain item linked nowhere, unlike DevExpress, where this is the ribbon's built-in
            // button that collapses and expands it.
            ExpandCollapseItem = new BarButtonItem();
            RepositoryItems = new List<RepositoryItem>();
        }

        public BarItem ExpandCollapseItem { get; private set; }
        public RibbonBarItemCollection Items { get; private set; }
        public int MaxItemId { get; set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        public TabControl.TabPageCollection Pages { get { return pages.TabPages; } }
        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick(BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(link)); }

        // Whatever height it is given, the ribbon is as high as a page of large buttons.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, 125, specified);
        }

        /// <summary>
        /// Both do nothing here, while DevExpress's ribbon holds back its layout between BeginInit
        /// and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonPage : TabPage
    {
        public RibbonPage(string text) : base(text)
        {
            FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(groups);
            Groups = groups.Controls;
        }

        public Control.ControlCollection Groups { get; private set; }
    }

    public class RibbonPageGroup : GroupBox
    {
        public RibbonPageGroup(string text)
        {
            Text = text;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimumSize = new Size(80, 95);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            Controls.Add(buttons);
            ItemLinks = new BarItemLinkCollection(buttons);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
    }
}
