/*
 * Main application window with a ribbon, a navigation bar, a grid and a status bar whose clock a
 * timer refreshes. A per-user registry value that SettingsForm edits decides which navigation
 * items are shown. The constructor applies that value once the controls exist, and SettingsForm
 * calls LoadNavBarSettings again after saving, so changes take effect without a restart. The
 * settings and about buttons each open their dialog modally and dispose of it when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using Microsoft.Win32;

namespace DatabazaFinal
{
    public sealed partial class MainForm : Form
    {
        private IContainer components = null;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private Timer timer1;
        private BarStaticItem barStaticItem2;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BarButtonItem barButtonItem1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private RibbonPageCategory ribbonPageCategory1;
        private RibbonPage ribbonPage2;
        private BarButtonItem barButtonItem4;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItem5;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem barButtonItem6;
        private RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private BarButtonItem barButtonItem7;
        private BarSubItem barSubItem1;
        private BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private BarButtonItem barButtonItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private RibbonPageCategory ribbonPageCategory2;
        private RibbonPage ribbonPage3;
        private BarButtonItem barButtonItem10;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonGalleryBarItem ribbonGalleryBarItem1;
        private RibbonPageGroup ribbonPageGroup6;
        private BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private RibbonPageGroup ribbonPageGroup7;
        private BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BackgroundWorker backgroundWorker1;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarSubItem barSubItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private BackgroundWorker backgroundWorker2;
        private BarButtonItem barButtonItem15;
        private RibbonPageGroup ribbonPageGroup9;
        private BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        private BarButtonItem barButtonItem18;
        private List<string> itemNames = new List<string>();
        private List<int> itemIds = new List<int>();
        /// <summary>
        /// Starts at -1, a value no list index can take.
        /// </summary>
        private int selectedIndex = -1;
        private DataTable primaryTable = new DataTable();
        private DataTable secondaryTable = new DataTable();
        private List<string> valueNames = new List<string>();
        private int counter;
        private int step = 1;

        public MainForm()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the nav bar items it toggles are created
            // there and would still be null before it.
            this.LoadNavBarSettings();
        }

        /// <summary>
        /// Fixed order of the thirteen navigation items. An item's position in this array is also
        /// the position of its state in the registry value and of its row in SettingsForm's list,
        /// because the settings button adds captions in this same order. Reordering or inserting
        /// items shifts saved states onto other items.
        /// </summary>
        private NavBarItem[] NavBarItems()
        {
            return new NavBarItem[]
            {
                this.navBarItem1, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5,
                this.navBarItem6, this.navBarItem7, this.navBarItem8, this.navBarItem9, this.navBarItem10,
                this.navBarItem11, this.navBarItem12, this.navBarItem13
            };
        }

        /// <summary>
        /// Shows the nav items whose options SettingsForm stored as checked; reads the key the same
        /// way as SettingsForm_Load, so a missing value or too few states shows every item.
        /// </summary>
        public void LoadNavBarSettings()
        {
            NavBarItem[] items = this.NavBarItems();
            try
            {
                // Opens the per-user key read-only. When the key does not exist yet, the block is
                // skipped and every item keeps the visibility it was given at design time.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(i.hg(464411852)))
                    if (key != null)
                    {
                        string[] states = key.GetValue(i.hg(464405283)).ToString().Split('#');
                        // The loop runs over the item count, not the split length, so extra stored
                        // entries are ignored. With 13 items and 13 entries, item k is visible
                        // only when entry k equals the marker string, and any other text hides it.
                        for (int index = 0; index < items.Length; index++)
                            items[index].Visible = states[index] == i.hg(464405400);
                    }
            }
            catch
            {
                // An exception can come after some items were already set, so all of them are
                // reset to visible rather than left half applied.
                foreach (NavBarItem item in items)
                    item.Visible = true;
            }
        }

        private void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            // Captions are added before ShowDialog because SettingsForm_Load runs while the dialog
            // is being shown. It uses the item count both for its status text and for how many
            // stored states it reads.
            using (SettingsForm settingsForm = new SettingsForm())
            {
                foreach (NavBarItem item in this.NavBarItems())
                    settingsForm.optionsList.Items.Add(item.Caption);
                // Blocks until the dialog closes. A save inside it already calls
                // LoadNavBarSettings on this form, so nothing needs refreshing here afterwards.
                settingsForm.ShowDialog(this);
            }
        }

        private void barButtonItem2_ItemClick(object sender, EventArgs e)
        {
            // The using block disposes of the about dialog once ShowDialog returns.
            using (AboutForm aboutForm = new AboutForm())
                aboutForm.ShowDialog(this);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Formats the current local time with the current culture's default pattern on every
            // tick.
            this.barStaticItem2.Caption = DateTime.Now.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the finalizer path
            // leaves managed objects alone.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
