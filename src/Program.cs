using System;
using System.Windows.Forms;

namespace DatabazaFinal
{
    static class Program
    {
        /// <summary>
        /// MainForm is opened first, so it is Application.OpenForms[0] for SettingsForm.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
