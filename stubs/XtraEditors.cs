// Stand-in for DevExpress.XtraEditors, DevExpress.Utils and DevExpress.XtraGrid, which no registry
// here serves: only the members that DatabazaFinal calls, built on Windows Forms controls; the
// types that it declares and never creates are empty.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ImageCollection { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit { }

    public class RepositoryItemTextEdit { }

    public class RepositoryItemComboBox { }

    public class RepositoryItemCheckEdit { }

    public class RepositoryItemMarqueeProgressBar { }

    public class RepositoryItemRadioGroup { }
}

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button { }

    public class SplitterControl { }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            this.CheckOnClick = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle { set { base.BorderStyle = System.Windows.Forms.BorderStyle.None; } }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            if (this.Appearance.Options.UseBackColor)
                this.BackColor = this.Appearance.BackColor;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView { }
}
