using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;

namespace DatabazaFinal
{
    public sealed partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ribbonControl1 = new RibbonControl();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barStaticItem2 = new BarStaticItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonStatusBar1 = new RibbonStatusBar();
            this.timer1 = new Timer(this.components);
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroup2 = new NavBarGroup();
            this.navBarItem1 = new NavBarItem();
            this.navBarItem2 = new NavBarItem();
            this.navBarItem3 = new NavBarItem();
            this.navBarItem4 = new NavBarItem();
            this.navBarItem5 = new NavBarItem();
            this.navBarItem6 = new NavBarItem();
            this.navBarItem7 = new NavBarItem();
            this.navBarItem8 = new NavBarItem();
            this.navBarItem9 = new NavBarItem();
            this.navBarItem10 = new NavBarItem();
            this.navBarItem11 = new NavBarItem();
            this.navBarItem12 = new NavBarItem();
            this.navBarItem13 = new NavBarItem();
            ((ISupportInitialize)this.ribbonControl1).BeginInit();
            ((ISupportInitialize)this.navBarControl1).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = i.hg(464413118);
            this.barButtonItem1.ItemClick += new EventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = i.hg(464413141);
            this.barButtonItem2.ItemClick += new EventHandler(this.barButtonItem2_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // navBarControl1
            // 
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = i.hg(464413164);
            this.navBarGroup1.ItemLinks.AddRange(new NavBarItem[] { this.navBarItem1, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5, this.navBarItem6 });
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = i.hg(464413187);
            this.navBarGroup2.ItemLinks.AddRange(new NavBarItem[] { this.navBarItem7, this.navBarItem8, this.navBarItem9, this.navBarItem10, this.navBarItem11, this.navBarItem12, this.navBarItem13 });
            // 
            // navBarItem1-navBarItem13
            // 
            this.navBarItem1.Caption = i.hg(464413210);
            this.navBarItem2.Caption = i.hg(464413233);
            this.navBarItem3.Caption = i.hg(464413256);
            this.navBarItem4.Caption = i.hg(464413279);
            this.navBarItem5.Caption = i.hg(464413302);
            this.navBarItem6.Caption = i.hg(464413325);
            this.navBarItem7.Caption = i.hg(464413348);
            this.navBarItem8.Caption = i.hg(464413371);
            this.navBarItem9.Caption = i.hg(464413394);
            this.navBarItem10.Caption = i.hg(464413417);
            this.navBarItem11.Caption = i.hg(464413440);
            this.navBarItem12.Caption = i.hg(464413463);
            this.navBarItem13.Caption = i.hg(464413486);
            // 
            // MainForm
            // 
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Text = i.hg(464413509);
            ((ISupportInitialize)this.ribbonControl1).EndInit();
            ((ISupportInitialize)this.navBarControl1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
