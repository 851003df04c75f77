/*
 * Runs the program's hub and polling paths end to end against a local WebAppServer. The server is
 * started once, lazily, on a free loopback port. Each test writes its own settings with a fresh
 * user and wraps App.Run so the window's hub connection is disposed afterwards. Most facts send
 * events through the server to that user and wait, with Until pumping window messages, for the
 * effects: log lines, request files, finished print jobs, saved documents or text in the window's
 * log. Others cover polling, the repeated work-order filter, the SignalR id check, the credit
 * login post and self-update, and one calls the private version comparison by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using WebApp;
using Xunit;

namespace SignalrClient.Tests
{
    /// <summary>The web application's events and calls, each run through the program's own start against the
    /// web application stand-in (stubs/WebApp) on a free port of 127.0.0.1.</summary>
    public class EventJobTests
    {
        /// <summary>
        /// Lazy starts a single server for the whole class on first use and hands the same instance
        /// to every test.
        /// </summary>
        private static readonly Lazy<WebAppServer> moServer = new Lazy<WebAppServer>(() =>
        {
            // Binding to port 0 makes the operating system choose a free port, and the listener is
            // stopped so the server can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string root = Path.Combine(Path.GetTempPath(), "webapp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Docs"));
            // Closed windows' hub connections of earlier tests may still hold connections to the stand-in.
            ServicePointManager.DefaultConnectionLimit = 50;
            var s = new WebAppServer(port, root);
            s.Start();
            return s;
        });
        private static WebAppServer Server => moServer.Value;

        /// <summary>A user of its own for each test (a closed window's hub connection stays open in this process).</summary>
        private static string NewUser() => "8" + Guid.NewGuid().ToString("N").Substring(0, 6);

        private static void Config(string user, bool polling, string more = "")
        {
            // Url and UrlAlt both point at the same server, and UpdateUrl is the live/Signalr/
            // path under which the self-update fact places its files.
            App.Config($"<UsePolling>{(polling ? "true" : "false")}</UsePolling><Url>{Server.Url}</Url><UrlAlt>{Server.Url}</UrlAlt>" +
                $"<UpdateUrl>{Server.Url}live/Signalr/</UpdateUrl><User>{user}</User><Pass>pw</Pass><PrinterWO>PDF</PrinterWO>" +
                $"<PrinterReceipt>PDF</PrinterReceipt><CashDrawerNum>1</CashDrawerNum>" + more);
        }

        private static string Doc(string name, string text)
        {
            // Files written under Root/Docs are served at Url + "Docs/" + name, which is the URL
            // the print events carry.
            File.WriteAllText(Path.Combine(Server.Root, "Docs", name), text);
            return Server.Url + "Docs/" + name;
        }

        /// <summary>Waits on the window's thread, letting it handle its messages.</summary>
        private static bool Until(Func<bool> done, int seconds = 30)
        {
            // Unlike App.WaitFor, this pumps messages every 50 ms, because the facts run on the
            // window's own thread and a plain sleep would stall the events and timers they wait
            // for.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end && !done())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return done();
        }

        private static void Connect(frmMain f, string user)
        {
            App.Click(f, "btnTestConn");
            // The check passes only once the label reads Connected and the server also lists a
            // client for this user, and a failure message carries the label text.
            Assert.True(Until(() => App.Get<Label>(f, "lblConn").Text == "Connected" && Server.Clients.Any(c => c.User == user)),
                "not connected: " + App.Get<Label>(f, "lblConn").Text);
        }

        /// <summary>App.Run, then the window's hub connection is closed, as the program's end would.</summary>
        private static void Run(Action<frmMain> act)
        {
            App.Run(f =>
            {
                try { act(f); }
                finally { (App.Get<object>(f, "moHubCon") as IDisposable)?.Dispose(); }
            });
        }

        /// <summary>
        /// A missing file counts as zero lines, so a baseline taken before the first run still
        /// works.
        /// </summary>
        private static int Lines(string file) => File.Exists(file) ? File.ReadAllLines(file).Length : 0;

        [Fact]
        public void Connect_ShowsConnectedAndTheKeepAliveSendsTheVersion()
        {
            string user = NewUser();
            Config(user, false);
            Run(f =>
            {
                Connect(f, user);
                // The connection timer is shortened so its keep-alive fires within the wait, and
                // the server records the version the client reports.
                App.Get<Timer>(f, "tmrConnection").Interval = 100;
                Assert.True(Until(() => Server.Clients.Any(c => c.User == user && c.Version == Application.ProductVersion)), "no TestConn");
                Assert.True(App.Get<Timer>(f, "tmrConnection").Enabled);
            });
        }

        [Fact]
        public void PrintEvents_AreDownloadedAndComeOutOfTheQueue()
        {
            string user = NewUser();
            Config(user, false, "<ListenForPrinter>true</ListenForPrinter><PrinterEOD>PDF</PrinterEOD>");
            string wo = Doc("BaymasterWorkorder2001_1.txt", "Work order 2001\n"), rct = Doc("Receipt2001.txt", "Receipt 2001\n"),
                eod = Doc("Eod2001.txt", "End of day\n");
            // Finished jobs are counted before the run because the print queue keeps the jobs of
            // earlier runs.
            int before = App.CompletedJobs();
            Run(f =>
            {
                Connect(f, user);
                // Send returns "hub 1" here and "queued" in the polling facts, which is how these
                // facts tell delivery to a connected client from a queued event.
                Assert.Equal("hub 1", Server.Send(user, "PrintWO", wo));
                Assert.Equal("hub 1", Server.Send(user, "PrintRCT", rct));
                Assert.Equal("hub 1", Server.Send(user, "PrintEOD", eod));
                Assert.True(Until(() => App.CompletedJobs() >= before + 3), "printed " + (App.CompletedJobs() - before) + " of 3");
            });
            Assert.Equal("Work order 2001\n", File.ReadAllText(Path.Combine(App.Dir, "bmSignalr", "Invoice", "BaymasterWorkorder2001_1.txt")));
            // The end-of-day copy is saved in a folder named by today's date in yyyyMMdd form,
            // while the work order goes to Invoice.
            Assert.Equal("End of day\n", File.ReadAllText(Path.Combine(App.Dir, "bmSignalr", "EOD", DateTime.Today.ToString("yyyyMMdd"), "Eod2001.txt")));
        }

        [Fact]
        public void HubEvents_AreRoutedToTheirJobs()
        {
            // The trailing slash lets the file paths below be built by plain concatenation.
            string user = NewUser(), data = Path.Combine(Path.GetTempPath(), "sigdata" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(data);
            Config(user, false, $"<ListenForCashDrawer>true</ListenForCashDrawer><ListenForCreditCheck>true</ListenForCreditCheck><DataFolderPath>{data}</DataFolderPath>");
            string drawerLog = CashDrawer.CashDrawerWrapper.LogPath, catalogLog = Path.Combine(App.Dir, "SoldemexCatalog.log"),
                viewerLog = Path.Combine(App.Dir, "CrystalReportViewer.log");
            // Log line counts taken before the run are the baselines the wait compares against.
            int drawer = Lines(drawerLog), viewer = Lines(viewerLog);
            string xml = "<CatalogRequest><User>" + user + "</User></CatalogRequest>";
            Run(f =>
            {
                Connect(f, user);
                Server.Send(user, "CashDrawer", "");
                Server.Send(user, "CreditCheck", "1001|250.00");
                Server.Send(user, "SoldemexCat", xml);
                Server.Send(user, "CrystalRpt", "");
                // All four effects are awaited together: both logs grow, the credit request file
                // appears, and the catalog log contains this user's XML.
                Assert.True(Until(() => Lines(drawerLog) > drawer && File.Exists(data + "CreditLimit.Req") && Lines(viewerLog) > viewer
                    && File.Exists(catalogLog) && File.ReadAllText(catalogLog).Contains(xml)), "not every event was handled");
            });
            // The credit check payload is written to the file unchanged.
            Assert.Equal("1001|250.00", File.ReadAllText(data + "CreditLimit.Req"));
        }

        [Fact]
        public void SwitchedOffListener_IgnoresItsEvent()
        {
            string user = NewUser();
            Config(user, false, "<ListenForCashDrawer>false</ListenForCashDrawer>");
            string drawerLog = CashDrawer.CashDrawerWrapper.LogPath;
            int drawer = Lines(drawerLog);
            Run(f =>
            {
                Connect(f, user);
                Server.Send(user, "CashDrawer", "");
                // Seeing onMsg in the window's log shows the event arrived, and the extra second
                // gives any drawer handling time to reach its log before the count is compared.
                Assert.True(Until(() => App.Get<RichTextBox>(f, "rtLog").Text.Contains("\"onMsg\"")), "event not received");
                Until(() => false, 1);
            });
            Assert.Equal(drawer, Lines(drawerLog));
        }

        [Fact]
        public void Polling_TakesTheQueuedEvents()
        {
            string user = NewUser();
            Config(user, true, "<ListenForCashDrawer>true</ListenForCashDrawer>");
            string drawerLog = CashDrawer.CashDrawerWrapper.LogPath;
            int drawer = Lines(drawerLog);
            // With polling on and no client connected yet, the server queues both events for this
            // user.
            Assert.Equal("queued", Server.Send(user, "CashDrawer", ""));
            Assert.Equal("queued", Server.Send(user, "CashDrawer", ""));
            Run(f =>
            {
                App.Click(f, "btnTestConn");
                // Shortening tmrSigCheck makes polls come quickly; both queued events must open
                // the drawer, and no hub client may appear for this user.
                App.Get<Timer>(f, "tmrSigCheck").Interval = 100;
                Assert.True(Until(() => Lines(drawerLog) >= drawer + 2), "drawer opened " + (Lines(drawerLog) - drawer) + " of 2 times");
                Assert.Empty(Server.Clients.Where(c => c.User == user));
            });
        }

        [Fact]
        public void Polling_EveryPollReachesTheServer()
        {
            string user = NewUser();
            Config(user, true);
            // More polls than the client may hold connections to the stand-in.
            int polls = ServicePointManager.FindServicePoint(new Uri(Server.Url)).ConnectionLimit + 2;
            // Requests is locked while it is counted because the server adds to it concurrently;
            // only GetEvent requests for this user are counted.
            int Polls() { lock (Server.Requests) return Server.Requests.Count(r => r == "GET /Home/GetEvent?user=" + user); }
            Run(f =>
            {
                App.Click(f, "btnTestConn");
                App.Get<Timer>(f, "tmrSigCheck").Interval = 100;
                // Polls that kept their connections open would stop at the connection limit and
                // never reach the target within 60 seconds.
                Assert.True(Until(() => Polls() >= polls, 60), Polls() + " of " + polls + " polls reached the server");
            });
        }

        [Fact]
        public void PrintWO_OfThreePagesOfText_PrintsEachLineOnceWithTheOffsets()
        {
            // The PDF queue writes its files to the PDF folder in the user profile, and
            // CreateDirectory returns that folder whether or not it already exists.
            string user = NewUser(), pdfs = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF")).FullName;
            Config(user, false, "<ListenForPrinter>true</ListenForPrinter><PrinterWOOffsetTop>2</PrinterWOOffsetTop><PrinterWOOffSetLeft>1.5</PrinterWOOffSetLeft>");
            // Digits only in the text: pdftotext gives "ff" back as a ligature.
            string id = DateTime.Now.Ticks.ToString();
            // 150 numbered lines, each tagged with this run's id, span enough pages that the
            // output must hold at least three form feeds.
            string[] lines = Enumerable.Range(1, 150).Select(i => "Line " + i + " of " + id).ToArray();
            string wo = Doc("BaymasterWorkorder" + user + "_1.txt", string.Join("\n", lines) + "\n");
            // Going one second back keeps a coarse file timestamp from hiding a PDF written by
            // this run.
            DateTime since = DateTime.Now.AddSeconds(-1);
            string text = null;
            Run(f =>
            {
                Connect(f, user);
                Server.Send(user, "PrintWO", wo);
                // A finished PDF (the queue writes it as it goes) holding the first line.
                Assert.True(Until(() => (text = Directory.GetFiles(pdfs, "*.pdf").Where(p => File.GetLastWriteTime(p) >= since
                    && File.ReadAllText(p).TrimEnd().EndsWith("%%EOF")).Select(PdfText).FirstOrDefault(t => t.Contains(lines[0]))) != null, 60), "nothing printed");
            });
            // Lines are trimmed so the left and top offsets do not stop exact matches.
            string[] printed = text.Split('\n').Select(l => l.Trim()).ToArray();
            Assert.True(text.Count(c => c == '\f') >= 3, text);
            // Every source line must appear exactly once, with none lost or doubled at a page
            // break.
            Assert.All(lines, l => Assert.Equal(1, printed.Count(p => p == l)));
        }

        private static string PdfText(string pdf)
        {
            // With "-" as its output, pdftotext writes the text to standard output, where page
            // breaks show as form feeds.
            var psi = new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var p = System.Diagnostics.Process.Start(psi)) return p.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void Polling_SkipsTheThirdRepeatOfAWorkOrderWithinAMinute()
        {
            string user = NewUser();
            Config(user, true, "<ListenForPrinter>false</ListenForPrinter>");
            string wo = Server.Url + "Docs/BaymasterWorkorder3001_1.txt", other = Server.Url + "Docs/BaymasterWorkorder3002_1.txt",
                noId = Server.Url + "Docs/BaymasterWorkorder_3001.txt";
            // Queued in order: 3001 three times, then 3002, 3001 again, and three events without
            // an id; with ListenForPrinter off only the log is checked.
            foreach (string url in new[] { wo, wo, wo, other, wo, noId, noId, noId }) Server.Send(user, "PrintWO", url);
            Run(f =>
            {
                App.Click(f, "btnTestConn");
                App.Get<Timer>(f, "tmrSigCheck").Interval = 100;
                RichTextBox log = App.Get<RichTextBox>(f, "rtLog");
                Assert.True(Until(() => log.Text.Contains(noId)), "events not taken");
                // After the last event shows, one more second passes so any later lines are
                // counted too.
                Until(() => false, 1);
                // Each taken event appears in the log as a line of "Data: " followed by its URL.
                int Count(string s) => log.Lines.Count(l => l == "Data: " + s);
                // 3001 twice, 3002 restarts the count, so the later 3001 passes; an event without an id always passes.
                Assert.Equal(3, Count(wo));
                Assert.Equal(1, Count(other));
                Assert.Equal(3, Count(noId));
            });
        }

        [Fact]
        public void SigIdCheck_ShowsTheUserHoldingTheSigId()
        {
            string user = NewUser(), other = NewUser(), sigid = Guid.NewGuid().ToString();
            Config(user, true, "<SignalrID>" + sigid + "</SignalrID>");
            // Another user registers the same sigid on the server first, so the check must report
            // that user.
            using (var wc = new WebClient()) wc.DownloadString(Server.Url + "Home/SigIDCheck?user=" + other + "&sigid=" + sigid + "&pcname=OTHER");
            Run(f =>
            {
                App.Click(f, "btnSigIDCheck");
                Assert.Equal(other + " already connected", App.Get<Label>(f, "lblConn").Text);
            });
        }

        [Fact]
        public void CreditLoginTest_PostsTheUsersLogin()
        {
            string user = NewUser();
            Config(user, true);
            // Only the POST reaching the server is checked, not any reply shown in the window.
            Run(f => App.Click(f, "button1"));
            Assert.Contains(Server.Requests, r => r == "POST /Account/CreditCheckUpdate");
        }

        [Fact]
        public void SelfUpdate_DownloadsTheNewerVersionAndLeavesItPending()
        {
            // The program's own path (the runner's base folder may lack its closing separator).
            string user = NewUser(), update = App.Dir + "ClientUpdate\\", pending = update + "Pending\\";
            Config(user, true);
            // Deleting the update folder stops a pending installer left by an earlier run from
            // satisfying the wait.
            if (Directory.Exists(update)) Directory.Delete(update, true);
            string folder = Path.Combine(Server.Root, "live", "Signalr", "Client", "8");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "versioninfo.inf"), "1.0.0.1");
            string ran = Path.Combine(Path.GetTempPath(), "installer-ran" + user);
            // The installer is a shell script that creates a marker file, so any run of it leaves
            // evidence.
            File.WriteAllText(Path.Combine(folder, "SignalrClientInstall.exe"), "#!/bin/sh\ntouch " + ran + "\n");
            Run(f =>
            {
                App.Click(f, "btnTestConn");
                Assert.True(Until(() => File.Exists(pending + "SignalrClientInstall.exe")), "no pending installer");
                // After the installer is pending, up to five seconds are allowed for the expected
                // "Update Error" dialog.
                Until(() => App.Dialogs.Count > 0, 5);
            });
            Assert.Equal("1.0.0.1", File.ReadAllText(pending + "versioninfo.inf"));
            Assert.Contains(App.Dialogs, d => d.Contains("Update Error"));

            // A pending installer that could run, but carries no verified signature, is not started.
            System.Diagnostics.Process.Start("chmod", "+x \"" + App.Dir + "ClientUpdate/Pending/SignalrClientInstall.exe\"").WaitForExit();
            // The second run finds the installer already pending, now marked executable.
            Run(f =>
            {
                App.Click(f, "btnTestConn");
                Until(() => App.Dialogs.Count > 0 || File.Exists(ran), 10);
            });
            // Half a second more lets a started installer create its marker before the check that
            // none exists.
            System.Threading.Thread.Sleep(500);
            Assert.False(File.Exists(ran), "the unsigned installer ran");
            Assert.Contains(App.Dialogs, d => d.Contains("Update Error"));
        }

        [Fact]
        public void UpdateIsNewer_ComparesTheFourPartsInOrder()
        {
            // UpdateIsNewer is private, so it is fetched by reflection and invoked on a form that
            // is created but never shown.
            MethodInfo newer = typeof(frmMain).GetMethod("UpdateIsNewer", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var f = new frmMain())
            {
                bool Newer(string current, string update) => (bool)newer.Invoke(f, new object[] { current, update });
                Assert.True(Newer("1.0.0.0", "1.0.0.1"));
                // The first differing part decides, so 2 over 1 outweighs the 9s that follow.
                Assert.True(Newer("1.9.9.9", "2.0.0.0"));
                Assert.False(Newer("2.0.0.0", "1.9.9.9"));
                Assert.False(Newer("1.2.3.4", "1.2.3.4"));
                Assert.False(Newer("1.0.0.0", "1.0"));
            }
        }
    }
}
