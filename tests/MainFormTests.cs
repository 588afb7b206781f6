using System;
using System.Linq;
using System.Windows.Forms;
using DatabazaFinal;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Microsoft.Win32;
using Xunit;

public class MainFormTests
{
    /// <summary>Opens the main window as Program.Main does, first of the open forms.</summary>
    static MainForm Start()
    {
        MainForm mainForm = new MainForm();
        mainForm.Show();
        return mainForm;
    }

    /// <summary>Stores the options' states as SettingsForm_Load reads them.</summary>
    static void Store(params bool[] choice)
    {
        string[] states = choice.Select(check => check ? i.hg(464405400) : string.Empty).ToArray();
        Registry.CurrentUser.CreateSubKey(i.hg(464411852)).SetValue(i.hg(464405283), string.Join("#", states));
    }

    static ToolStripItemCollection Commands(Form form)
    {
        return form.Controls.OfType<RibbonControl>().Single().Items;
    }

    static bool[] Shown(Form form)
    {
        return form.Controls.OfType<NavBarControl>().Single().Items.OfType<ToolStripButton>().Select(item => item.Available).ToArray();
    }

    /// <summary>Clicks a ribbon command and runs act on the dialog that it opens, then closes it.</summary>
    static void WhileOpen<T>(Form form, int command, Action<T> act) where T : Form
    {
        Exception error = null;
        Timer timer = new Timer { Interval = 100, Enabled = true };
        timer.Tick += delegate
        {
            timer.Dispose();
            T dialog = Application.OpenForms.OfType<T>().Single();
            try { act(dialog); } catch (Exception e) { error = e; }
            dialog.Close();
        };
        Commands(form)[command].PerformClick();
        if (error != null)
            throw error;
    }

    [Fact]
    public void StartOpensMainWindowFirstWithCommandsAndItems()
    {
        using (MainForm mainForm = Start())
        {
            Assert.Same(mainForm, Application.OpenForms[0]);
            Assert.Equal(2, Commands(mainForm).Count);
            Assert.Equal(13, Shown(mainForm).Length);
        }
    }

    [Fact]
    public void ClockTickShowsTheTime()
    {
        using (MainForm mainForm = Start())
        {
            ToolStripItem clock = mainForm.Controls.OfType<RibbonStatusBar>().Single().Items[0];
            string before = clock.Text;
            for (DateTime end = DateTime.Now.AddSeconds(3); clock.Text == before && DateTime.Now < end; )
                Application.DoEvents();
            Assert.True(DateTime.TryParse(clock.Text, out DateTime shown));
        }
    }

    [Fact]
    public void AboutCommandOpensAboutWindow()
    {
        int controls = 0;
        using (MainForm mainForm = Start())
            WhileOpen<AboutForm>(mainForm, 1, about => controls = about.Controls.Count);
        Assert.Equal(6, controls);
    }

    [Fact]
    public void StoredChoiceHidesUncheckedItemsAtStart()
    {
        bool[] choice = { true, false, true, false, false, true, true, false, false, false, false, false, true };
        Store(choice);
        using (MainForm mainForm = Start())
            Assert.Equal(choice, Shown(mainForm));
    }

    [Fact]
    public void FewerStatesThanItemsShowEveryItem()
    {
        Store(false);
        using (MainForm mainForm = Start())
            Assert.All(Shown(mainForm), Assert.True);
    }

    [Fact]
    public void SettingsChecksStoredStatesAndSaveRereadsThem()
    {
        bool[] choice = Enumerable.Range(0, 13).Select(index => index == 0).ToArray();
        Store(choice);
        bool[] listed = null;
        using (MainForm mainForm = Start())
        {
            WhileOpen<SettingsForm>(mainForm, 0, settings =>
            {
                listed = Enumerable.Range(0, settings.optionsList.Items.Count).Select(settings.optionsList.GetItemChecked).ToArray();
                settings.optionsList.SetItemChecked(1, true);
                settings.Controls.OfType<SimpleButton>().Single().PerformClick();
            });
            Assert.Equal(choice, listed);
            string saved = string.Concat(Enumerable.Range(0, 13).Select(index => i.hg(index < 2 ? 464407414 : 464407311)));
            Assert.Equal(saved.Remove(saved.Length - 1), Registry.CurrentUser.OpenSubKey(i.hg(464411852)).GetValue(i.hg(464405283)));
            // The second option was hidden before Save checked it.
            Assert.True(Shown(mainForm)[1]);
            using (MainForm next = new MainForm())
                Assert.Equal(Shown(next), Shown(mainForm));
        }
    }
}
