/*
 * Handlers for the main form's maintenance, polling, restore and printer controls. A desktop
 * shortcut is created, the server is polled for client events over HTTP, the day's SQL backup is
 * fetched by FTP, up to three databases are restored, and the printer lists are filled. The
 * polling code shares state with the rest of the form. mbIsLocal chooses both the base URL (txtUrl
 * or txtUrlAlt) and the route segment (External/ or Home/). msLastWoPrint, msLastWoCount and
 * mdLastWoTime carry work order print throttling from one tick to the next. tmrSigCheck stops
 * itself while a request is in flight, and tmrSigMonitor restarts it when polling is checked and
 * neither it nor tmrConnection is running.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Transports;
using Microsoft.VisualBasic;
using FluentFTP;
using System.Net;
using System.IO;
using IWshRuntimeLibrary;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Net.Http;
using System.Drawing.Printing;
using System.Printing;
using System.Management;
using File = System.IO.File;

namespace SignalrClient
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Removes any older .url shortcuts, under both names, from the current user's desktop and
        /// the all-users desktop. It then writes a single .lnk on the WshShell desktop that points
        /// at ServerName and borrows the default browser's icon.
        /// </summary>
        private void ReleaseModeShortcut(string ServerName)
        {
            string appName = "Bay-masteR Web";
            string fileTarget = ServerName;
            string shortcutFolder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (File.Exists(shortcutFolder + @"\Bay-masteR Web.url"))
                File.Delete(shortcutFolder + @"\Bay-masteR Web.url");
            if (File.Exists(shortcutFolder + @"\Bay-masteR Local.url"))
                File.Delete(shortcutFolder + @"\Bay-masteR Local.url");

            shortcutFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
            if (File.Exists(shortcutFolder + @"\Bay-masteR Web.url"))
                File.Delete(shortcutFolder + @"\Bay-masteR Web.url");
            if (File.Exists(shortcutFolder + @"\Bay-masteR Local.url"))
                File.Delete(shortcutFolder + @"\Bay-masteR Local.url");

            // Runs before the shortcut is built because IconLocation below reads
            // DefaultSystemBrowser.Path, which this call is expected to fill.
            DefaultSystemBrowser.Determine();

            WshShell wsh = new WshShell();
            object desktopKey = "Desktop";
            // SpecialFolders.Item takes its key by ref through COM interop, so the key has to sit
            // in an object variable rather than be passed as a literal.
            string shortcutPath = (string)wsh.SpecialFolders.Item(ref desktopKey); //you can specify your desired path for the shortcut
            string target = shortcutPath + "\\" + appName + ".lnk";  //this is the path of the shortcut

            // If a .lnk already exists at this path, WshShell opens it, and Save then overwrites
            // its description, icon and target.
            IWshShortcut shortcut = (IWshShortcut)wsh.CreateShortcut(target);  //Create the shortcut file via WshShell
            shortcut.Description = appName;     //Description the shortcut

            // The ",0" suffix picks the first icon resource inside the browser executable.
            shortcut.IconLocation = DefaultSystemBrowser.Path + ",0"; //Sets the icon of the shortcut to that of the browser as we don't have our own.
            shortcut.TargetPath = fileTarget;   //Set where the shortcut shall point at
            shortcut.Save();   //Save the shortcut
        }

        /// <summary>
        /// Tests whether the backup copy folder accepts writes by creating sigTest.txt in it. Any
        /// failure is swallowed, so the click gives no message either way.
        /// </summary>
        private void btnTestDir_Click(object sender, EventArgs e)
        {
            try
            {
                NetworkCredential credentials = new NetworkCredential(txtDirUser.Text, txtDirPass.Text);
                CredentialCache cc = new CredentialCache();
                cc.Add(txtBackupCopy.Text, 0, "Basic", credentials);

                using (StreamWriter sw = new StreamWriter( Path.Combine(txtBackupCopy.Text,"sigTest.txt")))
                {
                    sw.Write("test");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private string SigIDCheck(string user, string sigid)
        {
            try
            {
                string machineName;
                machineName = Environment.MachineName;
                string url;
                if (mbIsLocal) url = txtUrl.Text; else url = txtUrlAlt.Text;
                if (!String.IsNullOrWhiteSpace(url))
                {
                    if (!url.EndsWith("/")) url += "/";
                    if (mbIsLocal) url += "External/"; else url += "Home/";
                    // The user, id and machine name are concatenated into the query without URL
                    // encoding.
                    HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(url + "SigIDCheck?user=" + user + "&sigid=" + sigid + "&pcname=" + machineName);
                    req.Method = "GET";
                    req.AllowAutoRedirect = true;
                    req.MediaType = "text/json";
                    // The timeout is in milliseconds, so the caller can block for up to 20
                    // seconds; from a button click that is the UI thread.
                    req.Timeout = 20000;
                    System.Net.WebResponse resp = req.GetResponse();
                    System.IO.Stream stream = resp.GetResponseStream();
                    System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                    string json = sr.ReadToEnd();
                    resp.Close();
                    System.Web.Script.Serialization.JavaScriptSerializer jser = new System.Web.Script.Serialization.JavaScriptSerializer();
                    clsClientEvent checkResult;
                    checkResult = jser.Deserialize<clsClientEvent>(json);
                    // An "OK" in EventData means the id is free. Any other reply names the user
                    // who holds it.
                    if (checkResult.EventData == "OK") return "";
                    return checkResult.UserName;
                }
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// One polling cycle. It first deletes sigCheck.flg next to the executable, ignoring any
        /// error. It then fetches the pending events for txtUser and sends each one to onMsg after
        /// logging it to rtLog. When the URL box is empty, nothing is requested and the timer keeps
        /// running.
        /// </summary>
        private void tmrSigCheck_Tick(object sender, EventArgs e)
        {
            try
            {
                string flPath = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "sigCheck.flg");
                File.Delete(flPath);
            }
            catch (Exception)  {   }
            string url;
            bool bSigCheckError = false;
            if (mbIsLocal) url = txtUrl.Text; else url = txtUrlAlt.Text;
            if (String.IsNullOrWhiteSpace(url))
            {
            }
            else
            {
                try
                {
                    // Stopping the timer first keeps another tick from starting while GetResponse
                    // blocks for up to 20 seconds. Start below runs after both success and caught
                    // errors.
                    tmrSigCheck.Stop();
                    if (!url.EndsWith("/")) url += "/";
                    if (mbIsLocal) url += "External/";  else url += "Home/";
                    // GetEvent is expected to return a JSON array of clsClientEvent, which is
                    // deserialized as a list below.
                    HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(url + "GetEvent?user=" + txtUser.Text);
                    req.Method = "GET"; 
                    req.AllowAutoRedirect = true;
                    req.MediaType = "text/json";
                    req.Timeout = 20000;
                    System.Net.WebResponse resp = req.GetResponse();
                    System.IO.Stream stream = resp.GetResponseStream();
                    System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                    string json = sr.ReadToEnd();
                    resp.Close();
                    LogTracing("Event check: " + json );
                    System.Web.Script.Serialization.JavaScriptSerializer jser = new System.Web.Script.Serialization.JavaScriptSerializer();
                    List<clsClientEvent> events;
                    events = jser.Deserialize<List<clsClientEvent>>(json);
                    // Each event gets its own try blocks, so one bad event does not stop the rest
                    // of the list.
                    foreach( clsClientEvent ev in events)
                    {
                        try
                        {
                            // Throttles repeated work order prints. The last "/" segment loses its
                            // marker text, and the id is what comes before the first underscore.
                            // For example, a segment made of the marker followed by "1234_2"
                            // leaves "1234_2", so iPos is 4 and id is "1234".
                            if (!String.IsNullOrEmpty(ev.EventData) && ev.EventData.Contains("BaymasterWorkorder") )
                            {
                                string[] segments = ev.EventData.Split(new string[] { "/"  }, StringSplitOptions.RemoveEmptyEntries);
                                string idString = segments[segments.Length - 1].Replace("BaymasterWorkorder", "");
                                int iPos = idString.IndexOf("_");
                                // An id is tracked only when an underscore follows at least one
                                // character. With no underscore, or an underscore in first
                                // position, the event passes through unthrottled.
                                if (iPos > 0)
                                {
                                    string id = idString.Substring(0, iPos);
                                    // The 60-second window runs from the first time this id was
                                    // seen, not from the latest repeat. Within that window the
                                    // first and second events pass (count 1, then 2), and the
                                    // third and later ones (count 3 and up) are dropped. After 60
                                    // seconds the else branch resets the count to 1.
                                    if (id == msLastWoPrint && DateTime.Now < mdLastWoTime.AddSeconds(60))
                                    {
                                        msLastWoCount  += 1;
                                        // Skipping here bypasses both the log line and onMsg for
                                        // this event, so a suppressed repeat leaves no trace in
                                        // rtLog.
                                        if (msLastWoCount >= 3) continue;
                                    }
                                    else
                                    {
                                        // A different id, or an expired window, starts a new
                                        // sequence and restarts the window's clock.
                                        msLastWoCount = 1;
                                        msLastWoPrint = id;
                                        mdLastWoTime = DateTime.Now;
                                    }
                                }
                            }
                        }
                        catch (Exception) {    }

                        try
                        {
                            // "hh" gives a 12-hour clock with no AM/PM marker.
                            rtLog.AppendText(DateTime.Now.ToString("MM/dd/yyyy hh:mm") + " Type: " + ev.EventType + "\nData: " + ev.EventData + "\n");
                            onMsg(ev.EventType, ev.EventData);
                        }
                        catch (Exception ex)
                        {
                            rtLog.AppendText(DateTime.Now.ToString("MM/dd/yyyy hh:mm") + " Error: " + ex.Message + "\n");
                        }
                    }
                }
                catch (Exception ex1)
                {
                    // Logs failures of the request or the deserialization. If rtLog itself throws,
                    // bSigCheckError is set instead.
                    try { rtLog.AppendText(DateTime.Now.ToString("MM/dd/yyyy hh:mm") + " Error: " + ex1.Message + "\n"); }
                    catch (Exception) { bSigCheckError = true; }
                }
                finally
                {
                }
                tmrSigCheck.Start();
            }
        }
        
        private void chkPoll_Click(object sender, EventArgs e)
        {
            mbVersionCheck = false;
        }

        /// <summary>
        /// Checking the box asks for a password and unchecks it again unless the input matches. A
        /// cancelled prompt returns an empty string and so also unchecks it. Unchecking raises this
        /// event again, but Checked is then false, so no second prompt appears.
        /// </summary>
        private void chkRstAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRstAuto.Checked)
            {
                string strPwd = Interaction.InputBox("Enter password");
                if (strPwd != "<restore-password>") chkRstAuto.Checked = false;
            }
        }

        private void btnRstRun_Click(object sender, EventArgs e)
        {
            DownloadFile(null);
        }
        /// <summary>
        /// Connects to the FTP host from moConfig, or to the built-in host and login when those
        /// settings are blank. It looks in /sqlDbs for today's backup and saves it under msPathRoot
        /// with the same file name. Every error is swallowed, so the caller cannot tell whether a
        /// file arrived.
        /// </summary>
        public void DownloadFile(ProgressBar pBar )
        {
            try
            {
                // create an FTP client
                FtpClient ftp = new FtpClient(string.IsNullOrWhiteSpace(moConfig.FtpHost) ? "ftp://backups.example" : moConfig.FtpHost);

                // The FtpUser and FtpPass settings, else the built-in backup login.
                ftp.Credentials = new NetworkCredential(string.IsNullOrWhiteSpace(moConfig.FtpUser) ? "admin" : moConfig.FtpUser,
                    string.IsNullOrWhiteSpace(moConfig.FtpPass) ? "<ftp-password>" : moConfig.FtpPass);
                // The port is fixed for every host, including one set through moConfig.
                ftp.Port = 8975;
                // begin connecting to the server
                ftp.Connect();
                // The inner try makes sure Disconnect still runs when the listing or the download
                // fails. A failed Connect skips all of it.
                try
                {
                    // get a list of files and directories in the "/sqlDbs" folder
                    FtpListItem fileToDl = null;
                    // The prefix is SQLBACKUP followed by today's date in yyyyMMdd form. Item
                    // names are upper-cased before comparison, so the match ignores case.
                    string fileNm = "SQLBACKUP" + DateTime.Today.ToString("yyyyMMdd");
                    // The first matching item in listing order wins when the server holds several
                    // backups for the same day.
                    foreach (FtpListItem item in ftp.GetListing("/sqlDbs"))
                    {
                        if (item.Name.ToUpper().StartsWith(fileNm))
                        {
                            fileToDl = item;
                            break;
                        }
                    }
                    if ( fileToDl!=null)
                        ftp.DownloadFile(Path.Combine(msPathRoot, fileToDl.Name), fileToDl.FullName);
                }
                catch (Exception)
                {
                }
                ftp.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restarts polling when it is enabled, unless a poll is already running or the connection
        /// timer is busy. This is what resumes polling after it has been stopped.
        /// </summary>
        private void tmrSigMonitor_Tick(object sender, EventArgs e)
        {
            if (chkPoll.Checked && !tmrSigCheck.Enabled && !tmrConnection.Enabled)
                tmrSigCheck.Start();
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores the live, history and login databases one after another, skipping any whose
        /// backup box is empty. All three share one objDB, which RemoteConn_Initialize repoints at
        /// each database in turn. Each restore has its own try, so one failure does not stop the
        /// others. Errors are collected and shown together at the end.
        /// </summary>
        private void btnRstStart_Click(object sender, EventArgs e)
        {
            WorkOrders.clsDBcreate objDB = new WorkOrders.clsDBcreate();
            string strErr = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(txtRstLiveBkp.Text))
                {
                    lblRstInfo.Text = "Restoring Live DB";
                    // DoEvents lets the status label repaint before the long, blocking restore
                    // begins.
                    Application.DoEvents();
                    ((WorkOrders.clsBaseDB)objDB).RemoteConn_Initialize(txtRstSvr.Text, txtRstLiveName.Text, txtRstUser.Text, txtRstPass.Text);
                    objDB.RestoreWithMove(txtRstLiveBkp.Text, txtRstMove.Text);
                }
            }
            catch (Exception ex)
            {
                strErr += "LIVE ERROR: " + ex.StackTrace + " " + ex.Message;
            }
            try
            {
                if (!String.IsNullOrWhiteSpace(txtRstHisBkp.Text))
                {
                    lblRstInfo.Text = "Restoring History DB";
                    Application.DoEvents();
                    ((WorkOrders.clsBaseDB)objDB).RemoteConn_Initialize(txtRstSvr.Text, txtRstHisName.Text, txtRstUser.Text, txtRstPass.Text);
                    objDB.RestoreWithMove(txtRstHisBkp.Text, txtRstMove.Text);
                }
            }
            catch (Exception ex)
            {
                strErr += "HISTORY ERROR: " + ex.StackTrace + " " + ex.Message;
            }
            try
            {
                if (!String.IsNullOrWhiteSpace(txtRstLoginBkp.Text))
                {
                    lblRstInfo.Text = "Restoring Login DB";
                    Application.DoEvents();
                    ((WorkOrders.clsBaseDB)objDB).RemoteConn_Initialize(txtRstSvr.Text, "BMLogin", txtRstUser.Text, txtRstPass.Text);
                    objDB.RestoreWithMove(txtRstLoginBkp.Text, txtRstMove.Text);
                }
            }
            catch (Exception ex)
            {
                strErr += "Login ERROR: " + ex.StackTrace + " " + ex.Message;
            }
            // "Finished" is shown even when some restores failed; the message box that follows
            // lists those failures.
            lblRstInfo.Text = "Finished";
            Application.DoEvents();
            if (!String.IsNullOrWhiteSpace(strErr)) MessageBox.Show(strErr);
        }

        private void btnRstLiveBws_Click(object sender, EventArgs e)
        {
            // The filter is set on every click because dlgFile is shared by the three backup
            // browse buttons.
            dlgFile.Filter = "SQL Backup|*.bak";
            if (dlgFile.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(dlgFile.FileName)) txtRstLiveBkp.Text = dlgFile.FileName;
        }

        private void btnRstHisBws_Click(object sender, EventArgs e)
        {
            dlgFile.Filter = "SQL Backup|*.bak";
            if (dlgFile.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(dlgFile.FileName)) txtRstHisBkp.Text = dlgFile.FileName;
        }

        private void btnRstMoveBws_Click(object sender, EventArgs e)
        {
            if (dlgBackupCopy.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(dlgBackupCopy.SelectedPath)) txtRstMove.Text = dlgBackupCopy.SelectedPath;
        }

        /// <summary>
        /// Fills in a default restore data folder only when the box is empty, so a path the user
        /// chose is kept. It first tries the exact instance folder under Program Files (x86) and
        /// then under Program Files. Otherwise it scans one SQL Server root for a subfolder
        /// containing BMSQLSERVER that has MSSQL\DATA.
        /// </summary>
        private void tabRestore_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtRstMove.Text))
            {
                if (Directory.Exists(@"C:\Program Files (x86)\Microsoft SQL Server\MSSQL11.BMSQLSERVER\MSSQL\DATA\"))
                    txtRstMove.Text = @"C:\Program Files (x86)\Microsoft SQL Server\MSSQL11.BMSQLSERVER\MSSQL\DATA\";
                else if (Directory.Exists(@"C:\Program Files\Microsoft SQL Server\MSSQL11.BMSQLSERVER\MSSQL\DATA\"))
                    txtRstMove.Text = @"C:\Program Files\Microsoft SQL Server\MSSQL11.BMSQLSERVER\MSSQL\DATA\";
                else if (Directory.Exists(@"C:\Program Files\Microsoft SQL Server\"))
                {
                    // Only the first existing root is scanned. When the 64-bit root exists, the
                    // x86 root is never searched.
                    string[] folders;
                    //Search for a different name
                    folders = Directory.GetDirectories(@"C:\Program Files\Microsoft SQL Server\");
                    // When several folders match, the last one in GetDirectories order is kept,
                    // because each later match overwrites the box.
                    for (int i = 0; i < folders.Length; i++)
                    {
                        if (folders[i].ToUpper().Contains("BMSQLSERVER") && Directory.Exists(Path.Combine(folders[i], @"MSSQL\DATA\")))
                            txtRstMove.Text = Path.Combine(folders[i], @"MSSQL\DATA\");
                    }
                }
                else if (Directory.Exists(@"C:\Program Files (x86)\Microsoft SQL Server\"))
                {
                    string[] folders;
                    //Search for a different name
                    folders = Directory.GetDirectories(@"C:\Program Files (x86)\Microsoft SQL Server\");
                    for (int i = 0; i < folders.Length; i++)
                    {
                        if (folders[i].ToUpper().Contains("BMSQLSERVER") && Directory.Exists(Path.Combine(folders[i], @"MSSQL\DATA\")))
                            txtRstMove.Text = Path.Combine(folders[i], @"MSSQL\DATA\");
                    }
                }        
            }
        }

        private void btnBkpShowFld_Click(object sender, EventArgs e)
        {
            // Process.Start on a folder path opens it through the shell, normally in Explorer.
            Process.Start(Path.Combine(Application.StartupPath, "Backups"));
        }

        private void btnRstLoginBws_Click(object sender, EventArgs e)
        {
            dlgFile.Filter = "SQL Backup|*.bak";
            if (dlgFile.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(dlgFile.FileName)) txtRstLoginBkp.Text = dlgFile.FileName;
        }

        /// <summary>
        /// Clears seven printer combo boxes and refills each with the installed printers in the
        /// same order. If the XPS document writer is not among them, it reports this and tries to
        /// install it. An exception partway through leaves the lists partly filled.
        /// </summary>
        private void btnReloadPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                cboAlt.Items.Clear();
                cboEOD.Items.Clear();
                cboLOF.Items.Clear();
                cboOtherRpt.Items.Clear();
                cboWo.Items.Clear();
                cboReprintPrinter.Items.Clear();
                cboRcpt.Items.Clear();
                bool bFoundXps = false;
                System.Drawing.Printing.PrinterSettings.StringCollection coll = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                foreach (string item in coll) { cboAlt.Items.Add(item); cboEOD.Items.Add(item);cboLOF.Items.Add(item);cboOtherRpt.Items.Add(item);cboWo.Items.Add(item);cboReprintPrinter.Items.Add(item);    cboRcpt.Items.Add(item); if (item == "Microsoft XPS Document Writer") bFoundXps = true; }
                if(!bFoundXps)
                {
                    SetText("Microsoft XPS Document Writer not found", "Printer");
                    //Manually add the XPS printer
                    if(!AddXPSPrinter())
                        SetText("Microsoft XPS Document Writer could not be added", "Printer");
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Sets the same flag values on every row of TKT_WRKGRP in the history database, since the
        /// statement has no WHERE clause.
        /// </summary>
        private void btnUtilHisJob_Click(object sender, EventArgs e)
        {
            try
            {
                WorkOrders.TKT_WRKGRP_Wrapper objDB = new WorkOrders.TKT_WRKGRP_Wrapper();
                ((WorkOrders.clsBaseDB)objDB).RemoteConn_Initialize(txtServer.Text, txtDBhis.Text, txtDbUser.Text, txtDbPass.Text);
                ((WorkOrders.clsBaseDB)objDB).ExecuteSQL("update TKT_WRKGRP set IsCharged=1,IsPrinted=1,IsSavingsPrinted=0,IsTaxable=1,IsAdjExempt=0,IsHourlyLbr=0,IsPricingPrinted=1");
            }
            catch (Exception) { } 
        }

        /// <summary>
        /// Warns in the log and in lblConn when another user holds this client's SignalR id.
        /// Nothing changes when the id is free or the check fails, because both cases return an
        /// empty string.
        /// </summary>
        private void btnSigIDCheck_Click(object sender, EventArgs e)
        {
            string user = SigIDCheck(txtUser.Text, moConfig.SignalrID);
            if (!String.IsNullOrEmpty(user))
            {
                SetText(user + " already connected", "Slow");
                lblConn.Text = user + " already connected";
                lblConn.ForeColor = System.Drawing.Color.DarkOrange;
            }
        }

        /// <summary>
        /// Installs the XPS document writer as a local print queue. It returns true on success and
        /// false after reporting the error. AdministrateServer access is requested up front, so
        /// without administrator rights it fails and reports through the catch below.
        /// </summary>
        public  bool AddXPSPrinter()
        {
            try
            {
                System.Printing.LocalPrintServer ps = new System.Printing.LocalPrintServer(System.Printing.PrintSystemDesiredAccess.AdministrateServer);

                string printerName = "Microsoft XPS Document Writer";
                // The LIKE pattern matches any installed driver whose name contains XPS Document
                // Writer.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                                        new SelectQuery("Win32_PrinterDriver")
                                        { Condition = "Name LIKE '%" + "XPS Document Writer" + "%'" });
                List<string> printUriList = new List<string>();

                foreach (ManagementObject qT in searcher.Get())
                {
                    /* Select 0, position as the first of them are installed by default 
                     * https://technet.microsoft.com/en-us/library/ff686642%28v=ws.10%29.aspx
                     * Each driver will show up two times, the other with version 4
                     */
                    printUriList.Add(qT["Name"].ToString().Split(',')[0]);
                }
                if (printUriList.Count < 1)
                    throw new Exception("XPS driver not found");
                // The first match is used; when none is found, the throw above routes to the
                // failure message.
                string driver = printUriList[0];

                // The queue is bound to the FILE: and PORTPROMPT: ports and uses the winprint
                // processor.
                string[] portNames = new string[] { "FILE:", "PORTPROMPT:" };
                string printProcessorName = "winprint";

                System.Printing.PrintQueue queue = ps.InstallPrintQueue(printerName, driver, portNames, printProcessorName, System.Printing.PrintQueueAttributes.None);
                return true;

            }
            catch (Exception ex1)
            {
                SetText(ex1.Message + "If access is denied, run Signalr as administrator.", "Printer");
                return false;
            }
        }
    }

}
