using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SignalrClient.Tests
{
    /// <summary>The jobs of SignalrClient's window, each run through the program's own start.</summary>
    public class FrmMainTests
    {
        [Fact]
        public void FirstStart_FillsDefaultsAndSavesANewSignalrId()
        {
            App.Config();
            string url = null, server = null;
            App.Run(f =>
            {
                url = App.Get<TextBox>(f, "txtUrl").Text;
                server = App.Get<TextBox>(f, "txtServer").Text;
            });
            Assert.Equal("https://web.vendor.example/", url);
            Assert.Equal("localhost\\bmsqlserver", server);
            string saved = File.ReadAllText(App.ConfigPath);
            // The id is the text between <SignalrID> and the next '<', and it must parse as a
            // GUID.
            string id = saved.Split(new[] { "<SignalrID>" }, StringSplitOptions.None)[1].Split('<')[0];
            Assert.True(Guid.TryParse(id, out _), saved);
        }

        [Fact]
        public void SavedSettings_SurviveARestart()
        {
            App.Config();
            // Each entry is name=value. The value is everything after the first '=', and every
            // name is a control's name.
            string[] texts = { "txtUrl=http://127.0.0.1:5000/", "txtUrlAlt=http://127.0.0.1:5001/", "txtUser=8001", "txtPass=pw",
                "txtCashDrawerPort=2", "txtDataPath=/tmp/data/", "txtServer=127.0.0.1", "txtDbUser=u", "txtDbPass=p",
                "txtDBlive=LIVE", "txtDBhis=HIS", "txtBackupCopy=/tmp/share", "txtDirUser=shareuser", "txtDirPass=sharepass",
                "txtDfPath=/tmp/df", "txtWoTop=1.5", "txtWoLeft=0.25", "txtAltTop=2", "txtAltLeft=3", "txtEodTop=4",
                "txtEodLeft=5", "txtOtherTop=6", "txtOtherLEft=7", "txtLofTop=8", "txtLofLeft=9",
                "cboWo=PDF", "cboAlt=Alt printer", "cboEOD=Eod printer", "cboLOF=Lof printer", "cboOtherRpt=Other printer", "cboRcpt=Receipt printer" };
            string[] checks = { "chkIsServer", "chkPoll", "chkListenForCashDrawer", "chkListenForPrinter", "chkListenForCreditCheck",
                "chkBackup", "chkForceLocal", "chkAltQ", "chkAltWoQue", "chkEodAtQ", "chkStatTest", "chkDfCheck", "chkDfCusVeh",
                "chkDfEod", "chkDfInv", "chkDfTech", "chkDfTkt" };
            var backupAt = DateTime.Today.AddHours(7).AddMinutes(30);
            App.Run(f =>
            {
                foreach (string t in texts) App.Set(f, t.Split('=')[0], t.Substring(t.IndexOf('=') + 1));
                foreach (string c in checks) App.Check(f, c, true);
                // One box is left unchecked, so a save that checked every box would fail.
                App.Check(f, "chkSoldemexStock", false);
                App.Show<ComboBox>(f, "cboDfCheckFreq").SelectedIndex = 1;
                // After the restart, only the time of day is compared.
                App.Show<DateTimePicker>(f, "dtpBackupSched").Value = backupAt;
                App.Click(f, "btnSave");
            });
            // The second Run is the restart, reading the saved settings.
            App.Run(f =>
            {
                // Comparing as name=value makes a failure name its control.
                foreach (string t in texts) Assert.Equal(t, t.Split('=')[0] + "=" + App.Get<Control>(f, t.Split('=')[0]).Text);
                foreach (string c in checks) Assert.True(App.Get<CheckBox>(f, c).Checked, c);
                Assert.False(App.Get<CheckBox>(f, "chkSoldemexStock").Checked);
                Assert.Equal(1, App.Get<ComboBox>(f, "cboDfCheckFreq").SelectedIndex);
                Assert.Equal(backupAt.TimeOfDay, App.Get<DateTimePicker>(f, "dtpBackupSched").Value.TimeOfDay);
            });
        }

        [Fact]
        public void PrinterLists_HoldTheInstalledPrinters()
        {
            App.Config();
            string[] installed = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            // The other printing tests need the PDF printer installed.
            Assert.Contains("PDF", installed);
            App.Run(f =>
            {
                // Each list must hold every installed printer, in the system's order.
                foreach (string cbo in new[] { "cboWo", "cboAlt", "cboEOD", "cboLOF", "cboOtherRpt", "cboRcpt", "cboReprintPrinter" })
                    Assert.Equal(installed, App.Get<ComboBox>(f, cbo).Items.Cast<string>().ToArray());
            });
        }

        [Fact]
        public void TestPrint_OfEachPrinter_ComesOutOfTheQueue()
        {
            App.Config();
            int before = App.CompletedJobs();
            App.Run(f =>
            {
                foreach (string cbo in new[] { "cboWo", "cboAlt", "cboEOD", "cboLOF", "cboOtherRpt" }) App.Set(f, cbo, "PDF");
                // Five buttons must give five finished jobs.
                foreach (string btn in new[] { "btnTestWO", "btnTestAlt", "btnTestEOD", "btnTestLOF", "btnTestOth" }) App.Click(f, btn);
            });
            Assert.True(App.WaitFor(() => App.CompletedJobs() >= before + 5), "printed " + (App.CompletedJobs() - before) + " of 5");
        }

        [Fact]
        public void Reprint_OfASavedFile_ComesOutOfTheQueue()
        {
            App.Config();
            string file = Path.Combine(App.Dir, "bmSignalr", "Invoice", "WO1234_test.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "Work order 1234\nOil change\n");
            int before = App.CompletedJobs();
            App.Run(f =>
            {
                App.Click(f, "btnReprintRefresh");
                TreeView tree = App.Get<TreeView>(f, "tvwReprint");
                // The files are the children of the tree's top nodes, tagged with their paths;
                // Single fails if the file shows up twice or not at all.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => (string)n.Tag == file);
                App.Show<ComboBox>(f, "cboReprintPrinter").SelectedItem = "PDF";
                App.Click(f, "btnReprint");
            });
            Assert.Empty(App.Dialogs);
            Assert.True(App.WaitFor(() => App.CompletedJobs() > before), "no reprint job finished");
        }

        [Fact]
        public void ReloadPrinters_RefillsTheListsOnceAndTheXpsInstallFailsQuietly()
        {
            App.Config();
            int installed = PrinterSettings.InstalledPrinters.Count;
            App.Run(f =>
            {
                App.Click(f, "btnReloadPrinter");
                // After two clicks, the count still equals the installed printers, so a reload
                // replaces the list instead of appending to it.
                App.Click(f, "btnReloadPrinter");
                Assert.Equal(installed, App.Get<ComboBox>(f, "cboWo").Items.Count);
                Assert.Equal(installed, App.Get<ComboBox>(f, "cboRcpt").Items.Count);
                Assert.Contains("Microsoft XPS Document Writer not found", App.Get<RichTextBox>(f, "rtLog").Text);
            });
        }

        [Fact]
        public void CashDrawer_IsDetectedAndOpened()
        {
            App.Config();
            string log = CashDrawer.CashDrawerWrapper.LogPath;
            // Deleting the log means its contents come only from this test.
            File.Delete(log);
            App.Run(f =>
            {
                App.Set(f, "txtCashDrawerPort", "1");
                App.Click(f, "btnCDDetect");
                App.Click(f, "btnCDOpen");
            });
            Assert.Contains(App.Dialogs, d => d.Contains("Cash drawer found"));
            // The drawer opened is the port number set above.
            Assert.Contains("open drawer 1", File.ReadAllText(log));
        }

        [Fact]
        public void BackupShareWriteTest_WritesATestFile()
        {
            App.Config();
            string share = Path.Combine(Path.GetTempPath(), "sigshare" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(share);
            App.Run(f =>
            {
                App.Set(f, "txtBackupCopy", share);
                App.Click(f, "btnTestDir");
            });
            Assert.Equal("test", File.ReadAllText(Path.Combine(share, "sigTest.txt")));
        }

        [Fact]
        public void Start_WithAWebUrl_PutsTheShortcutOnTheDesktop()
        {
            string lnk = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Bay-masteR Web.lnk");
            // Deleting first means only this start can have made the shortcut.
            File.Delete(lnk);
            App.Config("<Url>http://127.0.0.1:5000/</Url>");
            App.Run(f => { });
            // The shortcut file holds its strings as UTF-16, so the URL is searched after decoding
            // it that way.
            Assert.Contains("http://127.0.0.1:5000/", Encoding.Unicode.GetString(File.ReadAllBytes(lnk)));
        }

        [Fact]
        public void Hide_MinimisesTheWindow()
        {
            App.Config();
            FormWindowState state = FormWindowState.Normal;
            // The state is read inside Run, while the window is still open.
            App.Run(f => { App.Click(f, "btnHide"); state = f.WindowState; });
            Assert.Equal(FormWindowState.Minimized, state);
        }

        [Fact]
        public void TestPrintingMenu_ShowsThePrinters()
        {
            App.Config();
            string tab = null;
            App.Run(f =>
            {
                App.Get<ToolStripMenuItem>(f, "testPrintingToolStripMenuItem").PerformClick();
                tab = App.Get<TabControl>(f, "tabSettings").SelectedTab.Name;
            });
            Assert.Equal("tabPrinters", tab);
        }
    }
}
