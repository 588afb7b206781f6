// Stand-in for DevExpress.XtraBars and DevExpress.XtraBars.Ribbon, which no registry here serves:
// only the members that DatabazaFinal calls, built on the Windows Forms ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Bottom = (int)DockStyle.Bottom }

    public enum BarCanDockStyle { Bottom }

    public class BarItem
    {
        internal readonly ToolStripItem Link;

        protected BarItem(ToolStripItem link)
        {
            this.Link = link;
        }

        public string Caption { get { return this.Link.Text; } set { this.Link.Text = value; } }
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripButton())
        {
            this.Link.Click += (sender, e) => this.ItemClick?.Invoke(this, e);
        }

        public event EventHandler ItemClick;
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() : base(new ToolStripLabel()) { }

        /// <summary>Near, Center and Far put the caption at the left, middle and right.</summary>
        public StringAlignment TextAlignment { set { this.Link.TextAlign = (ContentAlignment)(16 << (int)value); } }
    }

    public class BarSubItem { }

    public class BarEditItem { }

    public class BarDockControl : ToolStrip
    {
        public BarDockControl()
        {
            this.AutoSize = false;
            this.GripStyle = ToolStripGripStyle.Hidden;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            this.Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Form Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        void ISupportInitialize.BeginInit() { }

        /// <summary>Shows each bar's linked items in the dock control on the bar's side.</summary>
        void ISupportInitialize.EndInit()
        {
            foreach (Bar bar in this.Bars)
            {
                BarDockControl dock = this.DockControls.Find(control => control.Dock == (DockStyle)bar.DockStyle);
                foreach (LinkPersistInfo info in bar.LinksPersistInfo)
                    dock.Items.Add(info.Item.Link);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageCategory { }

    public class RibbonGalleryBarItem { }

    public class RibbonStatusBar : StatusStrip
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonStatusBar StatusBar { get; set; }

        void ISupportInitialize.BeginInit() { }

        /// <summary>Shows the items of every page's groups, and its status bar's items there.</summary>
        void ISupportInitialize.EndInit()
        {
            foreach (RibbonPage page in this.Pages)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in group.ItemLinks)
                        this.Items.Add(item.Link);
            foreach (BarItem item in this.StatusBar.ItemLinks)
                this.StatusBar.Items.Add(item.Link);
        }
    }
}
