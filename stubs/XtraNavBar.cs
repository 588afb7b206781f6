// Stand-in for DevExpress.XtraNavBar, which no registry here serves: only the members that
// DatabazaFinal calls, built on a vertical Windows Forms ToolStrip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        internal readonly ToolStripItem Link = new ToolStripButton();

        public string Caption { get { return this.Link.Text; } set { this.Link.Text = value; } }
        public bool Visible { get { return this.Link.Available; } set { this.Link.Available = value; } }
    }

    public class NavBarGroup
    {
        internal readonly ToolStripItem Link = new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };

        public string Caption { get { return this.Link.Text; } set { this.Link.Text = value; } }
        public List<NavBarItem> ItemLinks { get; } = new List<NavBarItem>();
    }

    public class NavBarControl : ToolStrip, ISupportInitialize
    {
        public NavBarControl()
        {
            this.GripStyle = ToolStripGripStyle.Hidden;
            this.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();

        void ISupportInitialize.BeginInit() { }

        /// <summary>Shows each group's caption with its items under it.</summary>
        void ISupportInitialize.EndInit()
        {
            foreach (NavBarGroup group in this.Groups)
            {
                this.Items.Add(group.Link);
                foreach (NavBarItem item in group.ItemLinks)
                    this.Items.Add(item.Link);
            }
        }
    }
}
