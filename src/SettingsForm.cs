/*
 * A fixed-size dialog that lists navigation item captions as check boxes. On Load it checks the
 * rows whose stored state in the per-user registry value equals the marker string, and it checks
 * all rows when reading fails. Saving writes one piece per row back to the same value, has the
 * main form re-read it, and closes the dialog.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace DatabazaFinal
{
    public sealed class SettingsForm : Form
    {
        IContainer components = null;
        PanelControl panelControl;
        Label infoLabel;
        SimpleButton saveButton;
        BarManager barManager;
        DevExpress.XtraBars.Bar statusBar;

        BarStaticItem statusItem;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        /// <summary>
        /// Public so MainForm can fill it with captions before showing the dialog; the row order
        /// must match the stored states.
        /// </summary>
        public CheckedListBoxControl optionsList;

        public SettingsForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
            this.panelControl = new PanelControl();
            this.optionsList = new CheckedListBoxControl();
            this.infoLabel = new Label();
            this.saveButton = new SimpleButton();
            this.barManager = new BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)this.panelControl).BeginInit();
            this.panelControl.SuspendLayout();
            ((ISupportInitialize)this.optionsList).BeginInit();
            ((ISupportInitialize)this.barManager).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.optionsList);
            this.panelControl.Location = new Point(12, 25);
            this.panelControl.Name = i.hg(464412407);
            this.panelControl.Size = new Size(323, 265);
            this.panelControl.TabIndex = 0;
            // 
            // optionsList
            // 
            this.optionsList.Appearance.BackColor = Color.White;
            this.optionsList.Appearance.Options.UseBackColor = true;
            this.optionsList.BorderStyle = BorderStyles.NoBorder;
            this.optionsList.Dock = DockStyle.Fill;
            this.optionsList.Location = new Point(2, 2);
            this.optionsList.Name = i.hg(464405504);
            this.optionsList.Size = new Size(319, 261);
            this.optionsList.TabIndex = 0;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new Font(i.hg(464409170), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.infoLabel.Location = new Point(12, 9);
            this.infoLabel.Name = i.hg(464409348);
            this.infoLabel.Size = new Size(210, 13);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = i.hg(464405631);
            // 
            // saveButton
            // 
            this.saveButton.Location = new Point(12, 296);
            this.saveButton.Name = i.hg(464409104);
            this.saveButton.Size = new Size(75, 30);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = i.hg(464405650);
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.statusBar });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] { this.statusItem });
            this.barManager.MaxItemId = 1;
            this.barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = i.hg(464409590);
            this.statusBar.CanDockStyle = BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.statusItem) });
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = i.hg(464409590);
            // 
            // statusItem
            // 
            this.statusItem.Caption = i.hg(464405639);
            this.statusItem.Id = 0;
            this.statusItem.Name = i.hg(464409557);
            this.statusItem.TextAlignment = StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(347, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 337);
            this.barDockControlBottom.Size = new Size(347, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 337);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(347, 0);
            this.barDockControlRight.Size = new Size(0, 337);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(347, 362);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(i.hg(464409155));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = i.hg(464405740);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = i.hg(464405723);
            this.Load += new EventHandler(this.SettingsForm_Load);
            ((ISupportInitialize)this.panelControl).EndInit();
            this.panelControl.ResumeLayout(false);
            ((ISupportInitialize)this.optionsList).EndInit();
            ((ISupportInitialize)this.barManager).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // The status text ends with the number of rows the caller supplied.
            this.statusItem.Caption = i.hg(464407336) + this.optionsList.Items.Count;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(i.hg(464411852)))
                    if (key != null)
                    {
                        string[] states = key.GetValue(i.hg(464405283)).ToString().Split('#');
                        // Rows are only ever checked here, never cleared, so a row stays unchecked
                        // unless its state matches.
                        for (int index = 0; index < this.optionsList.Items.Count; index++)
                        {
                            if (states[index] == i.hg(464405400))
                                this.optionsList.SetItemChecked(index, true);
                        }
                    }
            }
            catch
            {
                // On any read failure, including one partway through the loop, every row is
                // checked so that nothing is hidden by default.
                for (int index = 0; index < this.optionsList.Items.Count; index++)
                    this.optionsList.SetItemChecked(index, true);
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(i.hg(464411852));
            string states = string.Empty;
            for (int index = 0; index < this.optionsList.Items.Count; index++)
            {
                if (this.optionsList.GetItemChecked(index))
                    states += i.hg(464407414);
                else
                    states += i.hg(464407311);
            }
            states = states.Remove(states.Length - 1, 1);
            key.SetValue(i.hg(464405283), states);
            key.Close();
            // Takes the first open form as the main window and reloads its nav bar from the value
            // just saved, before this dialog closes.
            MainForm mainForm = (MainForm)Application.OpenForms[0];
            mainForm.LoadNavBarSettings();
            this.Close();
        }
    }
}
