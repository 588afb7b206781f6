/*
 * A modal about dialog with a picture, labels and link labels. MainForm's about button opens it,
 * and Dispose releases the designer component container along with the form.
 */
using System.Windows.Forms;

namespace DatabazaFinal
{
    public sealed partial class AboutForm : Form
    {
        System.ComponentModel.IContainer components = null;
        PictureBox pictureBox1;
        Label label1;
        LinkLabel linkLabel1;
        Label label2;
        LinkLabel linkLabel2;
        Label label3;

        public AboutForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
