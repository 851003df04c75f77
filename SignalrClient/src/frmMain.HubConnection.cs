/*
 * Receives messages from a SignalR hub or polling and acts on each one by type. It downloads and
 * prints documents, opens the cash drawer, appends credit requests to a file and starts the two
 * helper programs. Connection events and messages arrive off the UI thread, so they go through
 * SetText and SetConnectLbl. These marshal onto the UI thread, keep the on-screen log to its last
 * 100 lines and color the status label. Load creates the working folders and reads the settings
 * before it starts the timers. Every error is appended to a log file, and trace lines are added
 * only while tracing is on.
 */
using Microsoft.AspNet.SignalR.Client;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SignalrClient
{
    public partial class frmMain : Form
    {
        #region Members
        private delegate void OpenCrystalCallback();
        private delegate void OpenSoldemexCallback(string xml);
        private delegate void SetConnLblCallback(string text, System.Drawing.Color foreColor);
        private delegate void SetTextCallback(string text, string state);
        private delegate void SetLblCallback(string text, Label xoLbl);
        private delegate void VersionCheckCallback();
        /// <summary>
        /// Static and off at start; while it is false, LogTracing writes nothing.
        /// </summary>
        private static bool mbTrace = false;

        // Event types sent by the web application, and the type of a reprint from the tree.
        private const string Signalr_PrintLOF = "PrintLOF";
        private const string Signalr_PrintWO = "PrintWO";
        private const string Signalr_PrintAlt = "PrintAlt";
        private const string Signalr_PrintEOD = "PrintEOD";
        private const string Signalr_PrintRCT = "PrintRCT";
        private const string Signalr_CashDrawer = "CashDrawer";
        private const string Signalr_CreditCheck = "CreditCheck";
        private const string Signalr_SoldemexCat = "SoldemexCat";
        private const string Signalr_CrystalRpt = "CrystalRpt";
        private const string Print_Reprint = "Reprint";
        private const string InstallerFile = "SignalrClientInstall.exe";
        private const string msConfigFile = "SignalConfig.cfg";
        private const string Signalr_Hub = "SignalrHub";
        private const string SoldemexProgram = "SoldemexCatalog.exe";
        private const string CrystalRptProgram = "CrystalReportViewer.exe";

        private string msConfigPath;
        private clsConfig moConfig = new clsConfig();
        /// <summary>
        /// Root of the working folders; the invoice folder and the dated EOD folder are built under
        /// it in the constructor.
        /// </summary>
        private readonly string msPathRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bmSignalr");
        private string msPathInvoice;
        private string msPathEodToday;
        /// <summary>
        /// mbIsLocal and mbSetupPolling are set on each AttemptConnect; mbVersionCheck keeps
        /// VersionCheck from starting a second update check.
        /// </summary>
        private bool mbSetupPolling, mbUpdateCheck, mbForceClosing, mbIsLocal, mbVersionCheck;
        private int miTickCount, msLastWoCount;
        private string msLastWoPrint;
        private DateTime mdLastWoTime;
        private HubConnection moHubCon;
        private IHubProxy moHubProxy;
        private readonly System.Diagnostics.Stopwatch moDLtime = new System.Diagnostics.Stopwatch();
        private readonly CashDrawer.CashDrawerWrapper moCDWrapper = new CashDrawer.CashDrawerWrapper();
        /// <summary>
        /// Static, so log appends from any thread or form instance are serialized.
        /// </summary>
        private static readonly object moLogLock = new object();
        #endregion Members

        // disable foolish warning on fire & forget calls
        #pragma warning disable IDE1006, CS4014, IDE0060, CA1707, CA1031
        #region Constructor
        public frmMain()
        {
            InitializeComponent();
            msPathInvoice = Path.Combine(msPathRoot, "Invoice");
            // The date is read once here, so the EOD folder keeps its name for the life of the
            // form, even past midnight.
            msPathEodToday = Path.Combine(msPathRoot, "EOD", DateTime.Today.ToString("yyyyMMdd"));
        }

        // FFL: the settings are loaded when the form is first shown.
        private void frmMain_Load(object sender, EventArgs e)
        {
            // CreateDirectory does nothing for an existing folder; a failure is logged and loading
            // continues.
            try
            {
                Directory.CreateDirectory(msPathInvoice);
                Directory.CreateDirectory(msPathEodToday);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
            // Runs before the timers start and before moConfig.Url is read below, so both see the
            // loaded settings.
            FFL();
            tmrConnection.Start();
            tmrSigMonitor.Start();
            tmrUpdateCheck.Start();
            try
            {
                // The shortcut is made only when a URL is configured; a failure here is logged
                // without stopping the load.
                if (!string.IsNullOrWhiteSpace(moConfig.Url)) ReleaseModeShortcut(moConfig.Url);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>
        /// These handlers are async void with no awaits, so each runs to completion on the caller's
        /// thread. Each one catches its own exceptions, because an exception leaving an async void
        /// method is not returned to the caller.
        /// </summary>
        public async void moHubCon_Received(string obj)
        {
            try
            {
                LogTracing("moHubCon_Received");
                SetText(obj, "");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public async void moHubCon_StateChanged(StateChange obj)
        {
            try
            {
                LogTracing("moHubCon_StateChanged");
                // The new state is also passed as the label text; only the exact string
                // "Connected" turns the label blue, and every other state shows red.
                SetText("Old: " + obj.OldState + ", New:" + obj.NewState, obj.NewState.ToString());
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public async void moHubCon_Closed()
        {
            try
            {
                LogTracing("moHubCon_Closed");
                SetText("Closed", "Closed");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public async void moHubCon_Error(Exception obj)
        {
            try
            {
                LogTracing("moHubCon_Error");
                // An empty state leaves the status label as it is and only logs the error line.
                SetText($" Error: {obj.Message}", "");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public async void moHubCon_ConnectionSlow()
        {
            try
            {
                LogTracing("moHubCon_ConnectionSlow");
                SetText("Slow", "Slow");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public async void moHubCon_Reconnecting()
        {
            try
            {
                LogTracing("moHubCon_Reconnecting");
                SetText("Reconnecting...", "Reconnecting");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        public async void moHubCon_Reconnected()
        {
            try
            {
                LogTracing("moHubCon_Reconnected");
                SetText("Connected", "Connected");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Called from hub and timer threads, so it re-enters itself through Invoke, which waits
        /// until the UI thread has run it. An empty text skips the log, and an empty state skips
        /// the label.
        /// </summary>
        private void SetText(string text, string state)
        {
            LogTracing("SetText");
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (rtLog.InvokeRequired)
            {
                try
                {
                    SetTextCallback d = new SetTextCallback(SetText);
                    Invoke(d, new object[] { text, state });
                }
                catch (Exception ex)
                {
                    Log(ex);
                }
            }
            else
            {
                if (text.Length > 0)
                {
                    rtLog.AppendText(text + "\r\n");
                    if (rtLog.Lines.Length > 100)
                    {
                        var lastLines = new string[100];
                        Array.Copy(rtLog.Lines, rtLog.Lines.Length - 100, lastLines, 0, 100);
                        rtLog.Lines = lastLines;
                    }
                }
                if (state.Length > 0)
                {
                    SetConnectLbl(state, state == "Connected" ? System.Drawing.Color.Blue : System.Drawing.Color.Red);
                }

            }
        }

        /// <summary>
        /// Marshaled on its own because it is also reached from threads other than the UI thread.
        /// </summary>
        private void SetConnectLbl(string text, System.Drawing.Color foreColor)
        {
            if (this.lblConn.InvokeRequired)
            {
                SetConnLblCallback d = new SetConnLblCallback(SetConnectLbl);
                Invoke(d, new object[] { text, foreColor });
            }
            else
            {
                lblConn.Text = text;
                lblConn.ForeColor = foreColor;
            }
        }

        /// <summary>
        /// Registered as the hub's onMsg handler. xsType picks the action, and each device action
        /// runs only when its listen setting is on. For print types, xsMsg is the download address
        /// of the document.
        /// </summary>
        public async void onMsg(string xsType, string xsMsg)
        {
            LogTracing("onMsg");
            try
            {
                SetText($"Msg Rcvd:{xsMsg}", "");
                switch (xsType)
                {
                    case Signalr_PrintLOF:
                    case Signalr_PrintWO:
                    case Signalr_PrintAlt:
                    case Signalr_PrintEOD:
                    case Signalr_PrintRCT:
                        if (!moConfig.ListenForPrinter)
                            break;
                        // Only the last segment of the address becomes the file name. EOD
                        // documents go to today's EOD folder and all other print types go to the
                        // invoice folder, so a repeated name overwrites the earlier file.
                        var xsPath = xsType == Signalr_PrintEOD ? Path.Combine(msPathEodToday, Path.GetFileName(xsMsg)) : Path.Combine(msPathInvoice, Path.GetFileName(xsMsg));


                        using (var wc = new System.Net.WebClient())
                        {
                            moDLtime.Reset();
                            moDLtime.Start();
                            // The print happens later, when the download completes; the handler
                            // carries the target path and type with it.
                            wc.DownloadFileCompleted += wc_DownloadFileCompleted(xsPath, xsType);
                            wc.DownloadFileAsync(
                                // Param1 = Link of file
                                new System.Uri(xsMsg),
                                // Param2 = Path to save
                                xsPath
                            );
                        }

                        break;
                    case Signalr_CashDrawer:
                        if (!moConfig.ListenForCashDrawer)
                            break;
                        moCDWrapper.DrawerOpen();
                        break;
                    case Signalr_CreditCheck:
                        if (!moConfig.ListenForCreditCheck)
                            break;
                        // The file name is appended directly to the folder setting, so that
                        // setting must end with a separator. The file is opened in append mode, so
                        // each request is added after the earlier ones.
                        var writer = new System.IO.StreamWriter($@"{moConfig.DataFolderPath}CreditLimit.Req", true);
                        writer.Write(xsMsg);
                        writer.Flush();
                        writer.Close();
                        break;
                    case Signalr_SoldemexCat:
                        // Runs the program start on the UI thread and waits for it; the message is
                        // the catalog XML.
                        OpenSoldemexCallback d = new OpenSoldemexCallback(OpenSoldemex);
                        Invoke(d, new object[] { xsMsg });
                        break;
                    case Signalr_CrystalRpt:
                        OpenCrystalCallback dc = new OpenCrystalCallback(OpenCrystalRpt);
                        // The report viewer takes no arguments, so the event's message is not used
                        // here.
                        Invoke(dc, new object[] { });
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds a completion handler that captures the path and type, so each download prints its
        /// own file with its own printer.
        /// </summary>
        private System.ComponentModel.AsyncCompletedEventHandler wc_DownloadFileCompleted(string filename, string type)
        {
            return (sender, e) =>
            {
                AddToPrintQueue(filename, type);
            };
        }

        /// <summary>Prints a saved document on the printer set for its type, moved by that printer's offsets (inches).</summary>
        private void AddToPrintQueue(string file, string type)
        {
            try
            {
                LogTracing("AddToPrintQueue");
                string printer;
                decimal top = 0, left = 0;
                // A reprint uses the printer chosen on the Reprint tab but the work-order offsets.
                // A receipt uses no offsets, so both stay 0, and any unknown type goes to the
                // "other" printer. For example, PrintEOD uses the EOD printer with the EOD top and
                // left offsets.
                switch (type)
                {
                    case Print_Reprint: printer = cboReprintPrinter.Text; top = moConfig.PrinterWOOffsetTop; left = moConfig.PrinterWOOffSetLeft; break;
                    case Signalr_PrintWO: printer = moConfig.PrinterWO; top = moConfig.PrinterWOOffsetTop; left = moConfig.PrinterWOOffSetLeft; break;
                    case Signalr_PrintAlt: printer = moConfig.PrinterAlt; top = moConfig.PrinterAltOffsetTop; left = moConfig.PrinterAltOffSetLeft; break;
                    case Signalr_PrintEOD: printer = moConfig.PrinterEOD; top = moConfig.PrinterEODOffsetTop; left = moConfig.PrinterEODOffSetLeft; break;
                    case Signalr_PrintLOF: printer = moConfig.PrinterLOF; top = moConfig.PrinterLOFOffsetTop; left = moConfig.PrinterLOFOffSetLeft; break;
                    case Signalr_PrintRCT: printer = moConfig.PrinterReceipt; break;
                    default: printer = moConfig.PrinterOther; top = moConfig.PrinterOtherOffsetTop; left = moConfig.PrinterOtherOffSetLeft; break;
                }
                // Offsets are passed left first, then top, converted from decimal to float.
                using (clsFilePrintDoc doc = new clsFilePrintDoc(file, (float)left, (float)top))
                {
                    doc.PrinterSettings.PrinterName = printer;
                    doc.Print();
                }
                SetText("Printed " + Path.GetFileName(file) + " on " + printer, "");
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Connects to the web application: in polling mode the GetEvent timer runs; else a hub connection is built
        /// on the local URL (forced, or when no alternate URL is set) or the alternate one, with the user in its query,
        /// its status handlers attached and the hub's onMsg calls handed to onMsg, and the keep-alive timer runs.
        /// </summary>
        private void AttemptConnect()
        {
            LogTracing("AttemptConnect");
            // Local when forced or when no alternate URL is given; for example, a blank alternate
            // URL always selects txtUrl.
            mbIsLocal = chkForceLocal.Checked || string.IsNullOrWhiteSpace(txtUrlAlt.Text);
            mbSetupPolling = chkPoll.Checked;
            // Any earlier connection is disposed first, so its handlers stop firing before a new
            // one is built or polling starts.
            if (moHubCon != null)
            {
                moHubCon.Dispose();
                moHubCon = null;
            }
            // In polling mode no hub connection is made; tmrSigCheck fetches events instead, and
            // the method returns here.
            if (mbSetupPolling)
            {
                SetText("Polling for events", "Polling");
                tmrSigCheck.Start();
                return;
            }
            tmrSigCheck.Stop();
            // The user name travels in the connection's query string.
            moHubCon = new HubConnection(mbIsLocal ? txtUrl.Text : txtUrlAlt.Text, new System.Collections.Generic.Dictionary<string, string> { { "user", txtUser.Text } });
            moHubCon.Received += moHubCon_Received;
            moHubCon.StateChanged += moHubCon_StateChanged;
            moHubCon.Closed += moHubCon_Closed;
            moHubCon.Error += moHubCon_Error;
            moHubCon.ConnectionSlow += moHubCon_ConnectionSlow;
            moHubCon.Reconnecting += moHubCon_Reconnecting;
            moHubCon.Reconnected += moHubCon_Reconnected;
            moHubProxy = moHubCon.CreateHubProxy(Signalr_Hub);
            // The handler is registered before Start so messages that arrive just after connecting
            // are not missed.
            moHubProxy.On<string, string>("onMsg", onMsg);
            // Start is not awaited, so this method returns while connecting; the outcome is
            // reported through the state and error handlers.
            moHubCon.Start();
            tmrConnection.Start();
        }

        /// <summary>Checks once (again after the polling choice changes) for a newer version of this client.</summary>
        private void VersionCheck()
        {
            LogTracing("VersionCheck");
            // The flag is set before the task starts, so later calls return at once; the check
            // itself runs on a thread-pool thread.
            if (mbVersionCheck) return;
            mbVersionCheck = true;
            Task.Run(() => CheckForUpdate());
        }

        /// <summary>Starts the Soldemex catalog program beside this one, handing it the event's XML as a file.</summary>
        private void OpenSoldemex(string xml)
        {
            try
            {
                LogTracing("OpenSoldemex");
                string args = "";
                // From the menu the XML is empty, so the catalog starts without arguments.
                // Otherwise the XML is saved to one fixed file, overwritten each time, and its
                // path is quoted so spaces survive.
                if (!string.IsNullOrWhiteSpace(xml))
                {
                    args = Path.Combine(msPathRoot, "Soldemex.xml");
                    File.WriteAllText(args, xml);
                    args = "\"" + args + "\"";
                }
                System.Diagnostics.Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SoldemexProgram), args);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        /// <summary>Starts the report viewer program beside this one.</summary>
        private void OpenCrystalRpt()
        {
            try
            {
                LogTracing("OpenCrystalRpt");
                System.Diagnostics.Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CrystalRptProgram));
            }
            catch (Exception ex)
            {
                Log(ex);
            }
        }

        private void soldemexCatalogsOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSoldemex(string.Empty);
        }

        private void crystalReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenCrystalRpt();
        }

        // Settings > Test Printing: shows the printers and their test buttons.
        private void testPrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabSettings.SelectedTab = tabPrinters;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        // A double click on the form switches tracing to the log file on or off.
        private void frmMain_DoubleClick(object sender, EventArgs e)
        {
            // The state changes with each double click.
            mbTrace = !mbTrace;
            SetText("Tracing " + (mbTrace ? "on" : "off"), "");
        }

        /// <summary>
        /// Despite its name, LogError writes every log line, including trace lines. Any failure
        /// while writing is swallowed, so logging never throws back into the handlers that call it.
        /// </summary>
        private void LogError(string text)
        {
            try
            {
                lock (moLogLock)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SignalrClient.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + "\r\n");
                }
            }
            catch (Exception)
            {
            }
        }

        private void LogTracing(string text)
        {
            // Trace lines go to the same file, marked with a "Trace:" prefix.
            if (mbTrace) LogError("Trace: " + text);
        }

        private void Log(Exception ex)
        {
            LogError(ex.Message + "\r\n" + ex.StackTrace);
        }
        #endregion
        #pragma warning restore IDE1006, CS4014, IDE0060, CA1707, CA1031
    }
}
