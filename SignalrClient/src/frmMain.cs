/*
 * Loads, edits and saves the client's XML settings, fills the printer, database and reprint
 * controls from them, and keeps the client updated and connected. FFL runs at first load: it
 * migrates an older config file if a flag file asks for it, deserialises moConfig, and copies its
 * values into the controls, falling back to defaults where values are blank. FFS goes the other
 * way, copying the controls into moConfig and rewriting the file. The update path runs
 * CheckForUpdate, then DownloadFinished, then CheckLaunchInstallPending, staging files in
 * ClientUpdate\Download and ClientUpdate\Pending. tmrConnection_Tick watches the hub connection
 * and calls AttemptConnect when it is lost.
 */
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Http;
using Microsoft.AspNet.SignalR.Client.Transports;
using Microsoft.WindowsAzure.Storage;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Management;
using System.Security.Cryptography;
using System.Runtime.InteropServices;



namespace SignalrClient {
  public partial class frmMain : Form {
    private void FFL() {  // FFL FormFirstLoad
      msConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, msConfigFile);

      // delete the old signalr config if it exists
      try {
        // The flag file is deleted before any copy, so the migration runs only once. Each old
        // config found is copied over msConfigPath, so the last one found in this order wins. The
        // old file is then renamed to .cfgx and its exe deleted. An exception in any step ends the
        // rest of the migration and is logged.
        if (File.Exists("C:\\ACR\\OldSigConfigExists.flg")) {
          File.Delete("C:\\ACR\\OldSigConfigExists.flg");
          string lsCfgPth = "C:\\ACR\\SMS\\BMCLIENT\\SignalConfig.cfg";
          if (File.Exists(lsCfgPth)) {
            File.Copy(lsCfgPth, msConfigPath, true);
            File.Move(lsCfgPth, lsCfgPth.ToLower().Replace(".cfg", ".cfgx"));
            File.Delete("C:\\ACR\\SMS\\BMCLIENT\\SignalrClient.exe");
          }
          lsCfgPth = "C:\\ACR\\CLOUDSMS\\BMCLIENT\\SignalConfig.cfg";
          if (File.Exists(lsCfgPth)) {
            File.Copy(lsCfgPth, msConfigPath, true);
            File.Move(lsCfgPth, lsCfgPth.ToLower().Replace(".cfg", ".cfgx"));
            File.Delete("C:\\ACR\\CLOUDSMS\\BMCLIENT\\SignalrClient.exe");
          }
          lsCfgPth = "C:\\ACR\\SMS\\PROG\\BMCLIENT\\SignalConfig.cfg";
          if (File.Exists(lsCfgPth)) {
            File.Copy(lsCfgPth, msConfigPath, true);
            File.Move(lsCfgPth, lsCfgPth.ToLower().Replace(".cfg", ".cfgx"));
            File.Delete("C:\\ACR\\SMS\\PROG\\BMCLIENT\\SignalrClient.exe");
          }
          lsCfgPth = "C:\\ACR\\PROG\\BMCLIENT\\SignalConfig.cfg";
          if (File.Exists(lsCfgPth)) {
            File.Copy(lsCfgPth, msConfigPath, true);
            File.Move(lsCfgPth, lsCfgPth.ToLower().Replace(".cfg", ".cfgx"));
            File.Delete("C:\\ACR\\PROG\\BMCLIENT\\SignalrClient.exe");
          }
          lsCfgPth = "C:\\ACR\\BMCLIENT\\SignalConfig.cfg";
          if (File.Exists(lsCfgPth)) {
            File.Copy(lsCfgPth, msConfigPath, true);
            File.Move(lsCfgPth, lsCfgPth.ToLower().Replace(".cfg", ".cfgx"));
            File.Delete("C:\\ACR\\BMCLIENT\\SignalrClient.exe");
          }
          lsCfgPth = "C:\\ACR\\SMS\\PROG\\BMCLIENT\\SignalConfig.cfg";
          if (File.Exists(lsCfgPth)) {
            File.Copy(lsCfgPth, msConfigPath, true);
            File.Move(lsCfgPth, lsCfgPth.ToLower().Replace(".cfg", ".cfgx"));
            File.Delete("C:\\ACR\\SMS\\PROG\\BMCLIENT\\SignalrClient.exe");
          }


        }
      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
      }

      try {
        LogTracing("FFL");
        // When there is no config file, moConfig is used as it already stands, and the defaults
        // below fill in the blank values.
        if (File.Exists(msConfigPath)) {
          using (StreamReader lcfl = new StreamReader(msConfigPath)) {
            XmlSerializer lserial = new XmlSerializer(typeof(clsConfig));
            moConfig = (clsConfig)lserial.Deserialize(lcfl.BaseStream);
          }
        }

        chkIsServer.Checked = moConfig.IsAspHost;

        // Zero ticks is an unset DateTime, so a schedule that was never saved starts today.
        if (moConfig.MktMonthlyNext.Ticks == 0) moConfig.MktMonthlyNext = DateTime.Today;
        if (moConfig.MktDailyNext.Ticks == 0) moConfig.MktDailyNext = DateTime.Today;

        chkPoll.Checked = moConfig.UsePolling;
        // Polling forces PollSet and PrintType in memory; these reach the file at the next FFS.
        if (moConfig.UsePolling) {
          moConfig.PollSet = true;  //  8-28-18
          moConfig.PrintType = "polling";
        }
        bool lbFound;

        try {
          lbFound = false;
          // All seven printer lists get the same installed printers. The XPS writer is looked for
          // by exact name, so that AddXPSPrinter runs only when it is missing.
          foreach (string printer in PrinterSettings.InstalledPrinters) {
            cboAlt.Items.Add(printer);
            cboEOD.Items.Add(printer);
            cboLOF.Items.Add(printer);
            cboOtherRpt.Items.Add(printer);
            cboWo.Items.Add(printer);
            cboReprintPrinter.Items.Add(printer);
            cboRcpt.Items.Add(printer); // 3-4-18-clear
            if (printer == "Microsoft XPS Document Writer") lbFound = true; // 6-20-18
          }
          //-------------------------- 6-20-18 add xps printer if not on their pc ----------------------------
          if (!lbFound) {
            SetText("Microsoft XPS Document Writer not found", "Printer");

            if (!AddXPSPrinter()) SetText("Microsoft XPS Document Writer could not be added", "Printer");

          }

        } catch (Exception ex) {
        }
        // A zero offset leaves the box as the designer set it instead of writing "0".
        if (moConfig.PrinterWOOffsetTop != 0) txtWoTop.Text = moConfig.PrinterWOOffsetTop.ToString();
        if (moConfig.PrinterWOOffSetLeft != 0) txtWoLeft.Text = moConfig.PrinterWOOffSetLeft.ToString();
        if (moConfig.PrinterAltOffsetTop != 0) txtAltTop.Text = moConfig.PrinterAltOffsetTop.ToString();
        if (moConfig.PrinterAltOffSetLeft != 0) txtAltLeft.Text = moConfig.PrinterAltOffSetLeft.ToString();
        if (moConfig.PrinterEODOffsetTop != 0) txtEodTop.Text = moConfig.PrinterEODOffsetTop.ToString();
        if (moConfig.PrinterEODOffSetLeft != 0) txtEodLeft.Text = moConfig.PrinterEODOffSetLeft.ToString();
        if (moConfig.PrinterOtherOffsetTop != 0) txtOtherTop.Text = moConfig.PrinterOtherOffsetTop.ToString();
        if (moConfig.PrinterOtherOffSetLeft != 0) txtOtherLEft.Text = moConfig.PrinterOtherOffSetLeft.ToString();
        if (moConfig.PrinterLOFOffsetTop != 0) txtLofTop.Text = moConfig.PrinterLOFOffsetTop.ToString();
        if (moConfig.PrinterLOFOffSetLeft != 0) txtLofLeft.Text = moConfig.PrinterLOFOffSetLeft.ToString();
        cboReprintPrinter.Text = moConfig.PrinterWO;
        cboAlt.Text = moConfig.PrinterAlt;
        cboEOD.Text = moConfig.PrinterEOD;
        cboLOF.Text = moConfig.PrinterLOF;
        cboOtherRpt.Text = moConfig.PrinterOther;
        cboWo.Text = moConfig.PrinterWO;
        cboRcpt.Text = moConfig.PrinterReceipt;
        chkListenForCashDrawer.Checked = moConfig.ListenForCashDrawer;
        chkListenForPrinter.Checked = moConfig.ListenForPrinter;
        chkListenForCreditCheck.Checked = moConfig.ListenForCreditCheck;
        txtDataPath.Text = moConfig.DataFolderPath;

        chkBackup.Checked = moConfig.RunBackup;
        if (moConfig.BackupTime.Ticks > 0) dtpBackupSched.Value = moConfig.BackupTime;

        // if have the db info then fill in else fill in defaults
        if (!string.IsNullOrWhiteSpace(moConfig.Server) &&
          !string.IsNullOrWhiteSpace(moConfig.DBlive)) {
          txtServer.Text = moConfig.Server;
          txtDbPass.Text = moConfig.DbPass;
          txtDbUser.Text = moConfig.DbUser;
          txtDBhis.Text = moConfig.DBhis;
          txtDBlive.Text = moConfig.DBlive;
        } else {
          txtServer.Text = "localhost\\bmsqlserver";
          txtDbPass.Text = "<db-password>";
          txtDbUser.Text = "sa";
          txtDBhis.Text = "HISTORY_FULL";
          txtDBlive.Text = "AlveVex";
        }
        txtBackupCopy.Text = moConfig.BackupCopy;
        txtDirUser.Text = moConfig.DirUser;
        txtDirPass.Text = moConfig.DirPass;
        chkForceLocal.Checked = moConfig.ForceLocal;


        SetText("Form Loaded", "");
        txtPass.Text = moConfig.Pass;

        // A blank stored Url keeps the default below and also turns on printer listening and the
        // three queue boxes.
        if (!string.IsNullOrWhiteSpace(moConfig.Url)) txtUrl.Text = moConfig.Url; // 2-15-18 for cloud use
        txtUser.Text = moConfig.User;

        // 2-15-18 set new cloud defaults for signalr run
        if (moConfig == null || string.IsNullOrWhiteSpace(moConfig.Url)) {
          txtUrl.Text = "https://web.vendor.example/";
          chkListenForPrinter.Checked = true;
          chkAltQ.Checked = true;
          chkAltWoQue.Checked = true;
          chkEodAtQ.Checked = true;
        }

        chkStatTest.Checked = moConfig.StatTest;
        // The default alternate URL is used only when none is stored and the main URL contains the
        // default host name after its first character. Otherwise the stored UrlAlt, even blank, is
        // shown.
        if ((moConfig == null || string.IsNullOrWhiteSpace(moConfig.UrlAlt)) && txtUrl.Text.ToUpper().IndexOf("VENDOR.EXAMPLE") > 0) {
          txtUrlAlt.Text = "http://signal.vendor.example/";
        } else {
          txtUrlAlt.Text = moConfig.UrlAlt;
        }
        btnSave.BackColor = Color.Transparent;
        txtCashDrawerPort.Text = moConfig.CashDrawerNum;
        // byte.Parse throws on text that is not a number or is above 255. The error is logged and
        // the drawer number stays unchanged.
        if (!string.IsNullOrEmpty(moConfig.CashDrawerNum)) {
          try {
            moCDWrapper.DrawerNum = byte.Parse(moConfig.CashDrawerNum);
          } catch (Exception e1) {
            LogError(e1.Message + "\r\n" + e1.StackTrace);
          }
        }

        // Only the exact value "F" clears the box; blank or any other value leaves it checked.
        if (!string.IsNullOrWhiteSpace(moConfig.SoldemexStockCheck) && moConfig.SoldemexStockCheck == "F") chkSoldemexStock.Checked = false; else chkSoldemexStock.Checked = true;

        // 2-26-19
        if (moConfig.PrintQue) chkAltQ.Checked = moConfig.PrintQue;
        if (moConfig.AltPrintQue) chkAltWoQue.Checked = moConfig.AltPrintQue;
        if (moConfig.EODPrintQue) chkEodAtQ.Checked = moConfig.EODPrintQue;

        // A new id is saved at once through FFS, so the same id is sent on every later run.
        if (string.IsNullOrEmpty(moConfig.SignalrID)) {
          moConfig.SignalrID = Guid.NewGuid().ToString();
          FFS();
        }

        tvwReprint_Refresh();

      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
      }

      // demand Alert settings
      try {
        // The item order fixes the meaning of DfFreqIndex: 0 is one day and 1 is four hours, as
        // the switch below assumes.
        cboDfCheckFreq.Items.Add("1 day");
        cboDfCheckFreq.Items.Add("4 hours");


        chkDfCheck.Checked = moConfig.DemandForceCheck;
        // An index outside the two items throws. The catch then skips the rest of this block,
        // including the label.
        cboDfCheckFreq.SelectedIndex = moConfig.DfFreqIndex;
        chkDfCusVeh.Checked = moConfig.DfCheckCus;
        chkDfEod.Checked = moConfig.DfCheckEod;
        chkDfInv.Checked = moConfig.DfCheckInv;
        chkDfTech.Checked = moConfig.DfCheckTech;
        chkDfTkt.Checked = moConfig.DfCheckTkt;
        txtDfPath.Text = moConfig.DfPath;
        // if no existing df check then create one based on the schedule
        if (moConfig.DfNextTimeCheck == DateTime.MinValue) {
          switch (moConfig.DfFreqIndex) {
            case 0: {
              moConfig.DfNextTimeCheck = DateTime.Now.AddDays(1);
              break;
            }
            case 1: {
              moConfig.DfNextTimeCheck = DateTime.Now.AddHours(4);
              break;
            }
          }

        }
        lblDfNextCheck.Text = moConfig.DfNextTimeCheck.ToString("M/d/yy h:mm tt");
      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
      }

    }

    /// <summary>
    /// Rebuilds the reprint tree from scratch; each file node's Tag holds the full path that
    /// btnReprint_Click prints.
    /// </summary>
    private void tvwReprint_Refresh() {
      LogTracing("tvwReprint_Refresh");
      tvwReprint.Nodes.Clear();
      DirRecurse(msPathRoot, null);

    }

    /// <summary>
    /// Only the subfolders of a path become nodes, each with its own files under it. Files lying
    /// directly in msPathRoot are therefore never listed.
    /// </summary>
    private void DirRecurse(string path, TreeNode prevNode) {

      // One try wraps the whole loop, so an unreadable folder also stops the siblings after it at
      // that level. Nodes already added stay in the tree.
      try {
        LogTracing("DirRecurse");
        string[] ldirs = Directory.GetDirectories(path);

        for (int ldir = 0; ldir < ldirs.Length; ldir++) {
          TreeNode ldNode;
          if (prevNode == null) ldNode = tvwReprint.Nodes.Add(Path.GetFileName(ldirs[ldir]));
          else ldNode = prevNode.Nodes.Add(Path.GetFileName(ldirs[ldir]));

          string[] lfls = Directory.GetFiles(ldirs[ldir]);
          for (int lFile = 0; lFile < lfls.Length; lFile++) {
            TreeNode lfNode = ldNode.Nodes.Add(Path.GetFileName(lfls[lFile]));
            lfNode.Tag = lfls[lFile];
          }

          // Call self recursivly for subfolders.
          DirRecurse(ldirs[ldir], ldNode);
        }
      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
      }
    }

    private void btnSave_Click(object sender, EventArgs e) {
      LogTracing("btnSave_Click");
      FFS();
    }

    /// <summary>
    /// Copies the controls into moConfig and rewrites the config file. btnSave turns green only
    /// when the write succeeds.
    /// </summary>
    private void FFS() {  // FFS FormFirstSave
      try {
        LogTracing("FFS");
        XmlSerializer lserial = new XmlSerializer(typeof(clsConfig));
        System.Xml.XmlWriterSettings lSettings = new System.Xml.XmlWriterSettings();
        string lsContent;
        StringBuilder lsb = new StringBuilder();

        if (moConfig == null) moConfig = new clsConfig();

        moConfig.IsAspHost = chkIsServer.Checked;

        // A blank printer box keeps the stored printer instead of clearing it.
        if (!string.IsNullOrWhiteSpace(cboWo.Text)) moConfig.PrinterWO = cboWo.Text;
        if (!string.IsNullOrWhiteSpace(cboAlt.Text)) moConfig.PrinterAlt = cboAlt.Text;
        if (!string.IsNullOrWhiteSpace(cboEOD.Text)) moConfig.PrinterEOD = cboEOD.Text;
        if (!string.IsNullOrWhiteSpace(cboLOF.Text)) moConfig.PrinterLOF = cboLOF.Text;
        if (!string.IsNullOrWhiteSpace(cboOtherRpt.Text)) moConfig.PrinterOther = cboOtherRpt.Text;
        if (!string.IsNullOrWhiteSpace(cboRcpt.Text)) moConfig.PrinterReceipt = cboRcpt.Text; // 3-4-18-clear
        moConfig.UsePolling = chkPoll.Checked;

        // ParseOffset throws on text that is not a number. The remaining offsets after a bad box
        // keep their old values, and the save goes on.
        try {
          moConfig.PrinterWOOffsetTop = ParseOffset(txtWoTop.Text);
          moConfig.PrinterWOOffSetLeft = ParseOffset(txtWoLeft.Text);
          moConfig.PrinterAltOffsetTop = ParseOffset(txtAltTop.Text);
          moConfig.PrinterAltOffSetLeft = ParseOffset(txtAltLeft.Text);
          moConfig.PrinterEODOffsetTop = ParseOffset(txtEodTop.Text);
          moConfig.PrinterEODOffSetLeft = ParseOffset(txtEodLeft.Text);
          moConfig.PrinterOtherOffsetTop = ParseOffset(txtOtherTop.Text);
          moConfig.PrinterOtherOffSetLeft = ParseOffset(txtOtherLEft.Text);
          moConfig.PrinterLOFOffsetTop = ParseOffset(txtLofTop.Text);
          moConfig.PrinterLOFOffSetLeft = ParseOffset(txtLofLeft.Text);
        } catch (Exception e) {
        }

        moConfig.Url = txtUrl.Text;
        moConfig.UrlAlt = txtUrlAlt.Text;
        moConfig.User = txtUser.Text;
        moConfig.Pass = txtPass.Text;
        moConfig.CashDrawerNum = txtCashDrawerPort.Text;
        moConfig.ListenForCashDrawer = chkListenForCashDrawer.Checked;
        moConfig.ListenForPrinter = chkListenForPrinter.Checked;
        moConfig.ListenForCreditCheck = chkListenForCreditCheck.Checked;
        moConfig.DataFolderPath = txtDataPath.Text;

        moConfig.BackupTime = dtpBackupSched.Value;
        moConfig.RunBackup = chkBackup.Checked;
        moConfig.Server = txtServer.Text;
        moConfig.DbPass = txtDbPass.Text;
        moConfig.DbUser = txtDbUser.Text;
        moConfig.BackupCopy = txtBackupCopy.Text;
        moConfig.DBhis = txtDBhis.Text;
        moConfig.DBlive = txtDBlive.Text;
        moConfig.DirUser = txtDirUser.Text;
        moConfig.DirPass = txtDirPass.Text;
        moConfig.ForceLocal = chkForceLocal.Checked;
        moConfig.DemandForceCheck = chkDfCheck.Checked;
        moConfig.DfFreqIndex = cboDfCheckFreq.SelectedIndex;
        moConfig.DfCheckCus = chkDfCusVeh.Checked;
        moConfig.DfCheckEod = chkDfEod.Checked;
        moConfig.DfCheckInv = chkDfInv.Checked;
        moConfig.DfCheckTech = chkDfTech.Checked;
        moConfig.DfCheckTkt = chkDfTkt.Checked;
        moConfig.DfPath = txtDfPath.Text;
        if (chkSoldemexStock.Checked) moConfig.SoldemexStockCheck = "T"; else moConfig.SoldemexStockCheck = "F";

        // 2-26-19
        moConfig.PrintQue = chkAltQ.Checked;
        moConfig.AltPrintQue = chkAltWoQue.Checked;
        moConfig.EODPrintQue = chkEodAtQ.Checked;

        moConfig.StatTest = chkStatTest.Checked;

        lSettings.Indent = true;
        lSettings.Encoding = new UnicodeEncoding(false, false);
        lSettings.OmitXmlDeclaration = true;

        // The XML is built in memory before the file is opened, so a failed Serialize leaves the
        // old config file intact.
        using (XmlWriter lxMlWriter = XmlWriter.Create(lsb, lSettings)) {
          lserial.Serialize(lxMlWriter, moConfig);
          lsContent = lsb.ToString();
        } using (StreamWriter lcwr = new StreamWriter(msConfigPath)) {
          lcwr.Write(lsContent);
        }
      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
        return;
      }
      btnSave.BackColor = Color.LightGreen;
    }

    // An empty offset box is an offset of 0.
    private static decimal ParseOffset(string text) {
      // Parsing follows the current culture, so the decimal separator is the one the PC uses.
      return string.IsNullOrWhiteSpace(text) ? 0 : decimal.Parse(text);
    }

    private void btnTestConn_Click(object sender, EventArgs e) {
      AttemptConnect();
      // VersionCheck is called only when mbSetupPolling is set after the connect attempt.
      if (mbSetupPolling) VersionCheck();
    }

    /// <summary>
    /// IndianRed marks the settings as changed but unsaved, until FFS turns the button green again.
    /// </summary>
    private void cboWo_SelectedIndexChanged(object sender, EventArgs e) {
      moConfig.PrinterWO = cboWo.Text;
      btnSave.BackColor = Color.IndianRed;
    }

    private void cboAlt_SelectedIndexChanged(object sender, EventArgs e) {
      moConfig.PrinterAlt = cboAlt.Text;
      btnSave.BackColor = Color.IndianRed;
    }

    private void cboEOD_SelectedIndexChanged(object sender, EventArgs e) {
      moConfig.PrinterEOD = cboEOD.Text;
      btnSave.BackColor = Color.IndianRed;
    }

    private void PrintTest(string printer) {

      try {

        clsTestPrintDoc testDoc = new clsTestPrintDoc();
        testDoc.PrinterSettings.PrinterName = printer;
        testDoc.Print();
      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
      }
    }

    private void btnTestWO_Click(object sender, EventArgs e) {
      PrintTest(cboWo.Text);
    }

    private void btnTestAlt_Click(object sender, EventArgs e) {
      PrintTest(cboAlt.Text);
    }

    private void btnTestEOD_Click(object sender, EventArgs e) {
      PrintTest(cboEOD.Text);
    }

    private void btnTestOth_Click(object sender, EventArgs e) {
      PrintTest(cboOtherRpt.Text);
    }

    private void btnTestLOF_Click(object sender, EventArgs e) {
      PrintTest(cboLOF.Text);
    }

    private void btnReprintRefresh_Click(object sender, EventArgs e) {
      tvwReprint_Refresh();
    }

    /// <summary>
    /// The checks run in order: a selected node, a chosen printer, then the file at the node's Tag
    /// path. The path and Print_Reprint are then passed to AddToPrintQueue.
    /// </summary>
    private void btnReprint_Click(object sender, EventArgs e) {

      try {
        if (tvwReprint.SelectedNode == null) {
          MessageBox.Show("Must select a file");
          return;
        }
        if (cboReprintPrinter.SelectedIndex == -1) {
          MessageBox.Show("Must select Printer");
          return;
        }
        // A folder node has no Tag, so ToString throws here; the catch logs it.
        if (!File.Exists(tvwReprint.SelectedNode.Tag.ToString())) {
          MessageBox.Show("The select file cannot be found");
          return;
        }

        AddToPrintQueue(tvwReprint.SelectedNode.Tag.ToString(), Print_Reprint);
      } catch (Exception e1) {
        LogError(e1.Message + "\r\n" + e1.StackTrace);
      }
    }

    private void button1_Click(object sender, EventArgs e) {

    }

    private void btnCDDetect_Click(object sender, EventArgs e) {
      try {
        // The port text must parse as a byte before detection. A bad value goes to the catch,
        // which logs it and shows the message.
        moCDWrapper.DrawerNum = byte.Parse(txtCashDrawerPort.Text);
        if (!moCDWrapper.CashDrawerDetected()) {
          MessageBox.Show("Unable to detect cash drawer on specified port");
        } else {
          MessageBox.Show("Cash drawer found");
        }
      } catch (Exception e1) {
        LogError(e1.Message + "\r\n" + e1.StackTrace);
        MessageBox.Show("An error occured when testing the cash drawer. \r\n" + e1.Message);
      }
    }

    private void btnCDOpen_Click(object sender, EventArgs e) {
      try {
        moCDWrapper.DrawerOpen();
      } catch (Exception e1) {
        LogError(e1.Message + "\r\n" + e1.StackTrace);
      }
    }

    private void button1_Click_1(object sender, EventArgs e) {

      try {
        // Posts the user, password and key as form data to the credit check endpoint on the main
        // URL. Any failure is logged.
        HttpWebRequest httpWReq =
            (HttpWebRequest)WebRequest.Create(txtUrl.Text + "Account/CreditCheckUpdate");
        httpWReq.Method = "POST";
        httpWReq.ContentType = "application/x-www-form-urlencoded";
        httpWReq.CookieContainer = new CookieContainer();
        LogTracing("button1_Click_1");
        string postData = "user=" + txtUser.Text + "&pass=" + txtPass.Text +
            "&conum=0&key=<credit-check-key>";
        var data = Encoding.UTF8.GetBytes(postData);
        httpWReq.ContentLength = data.Length;

        using (var stream = httpWReq.GetRequestStream()) {
          stream.Write(data, 0, data.Length);
        }

        var response = (HttpWebResponse)httpWReq.GetResponse();
        using (response) {
          var authCookie = response.Cookies[".AspNet.ApplicationCookie"];
        }
      } catch (Exception e1) {
        LogError(e1.Message + "\r\n" + e1.StackTrace);
      }
    }

    /// <summary>
    /// Checks the update host for a newer version than the running one. It may first launch an
    /// installer already staged in Pending, or discard it if a newer version is now on offer. A
    /// newer download is fetched asynchronously into Download, and DownloadFinished then moves it
    /// on.
    /// </summary>
    private void CheckForUpdate() {

      string lsClnSrv = string.Empty;
      string lsWebVersion = string.Empty;
      string lsNewVerInfo = string.Empty;
      string lsPcVersion = string.Empty;
      string lsPendingPath = string.Empty;
      string lsDownloadPath = string.Empty;

      try {
        // mbUpdateCheck keeps a second check from starting while one is running, since ticks start
        // checks on separate tasks.
        if (mbUpdateCheck) return;
        mbUpdateCheck = true;

        LogTracing("CheckForUpdate");
        if (moConfig.IsAspHost) {
          lsClnSrv = "Host";
        } else {
          lsClnSrv = "Client";
        }

        string lsUpdatePath = AppDomain.CurrentDomain.BaseDirectory + "ClientUpdate\\";
        if (!Directory.Exists(lsUpdatePath)) {
          Directory.CreateDirectory(lsUpdatePath);
        }

        lsPendingPath = lsUpdatePath + "Pending\\";
        if (!Directory.Exists(lsPendingPath)) {
          Directory.CreateDirectory(lsPendingPath);
        }

        lsDownloadPath = lsUpdatePath + "Download\\";
        if (!Directory.Exists(lsDownloadPath)) {
          Directory.CreateDirectory(lsDownloadPath);
        }

        // For example, a Client PC whose user starts with "8" reads the file at
        // Client/8/versioninfo.inf under UpdateRoot.
        lsWebVersion = UpdateRoot + lsClnSrv + "/" + GetUpdateGroup() + "/versioninfo.inf" ;

        WebClient lcWc = new WebClient();

        lsNewVerInfo = lcWc.DownloadString(lsWebVersion);
        lsPcVersion = Application.ProductVersion;

        if (File.Exists(lsPendingPath + "versioninfo.inf")) {
          string loPendVer = File.ReadAllText(lsPendingPath + "versioninfo.inf");
          // The staged installer is kept and tried only when the web version is not newer than it.
          // A newer web version deletes both staged copies so the fresh one is downloaded below.
          if (!UpdateIsNewer(loPendVer, lsNewVerInfo)) {
            // pending installer is not out od date try to launch
            if (CheckLaunchInstallPending(lsPendingPath)) {
              // launched installer exit out
              return;
            }
          } else {
            // pending installer is out of date
            File.Delete(lsDownloadPath + "versioninfo.inf");
            File.Delete(lsDownloadPath + InstallerFile);
            File.Delete(lsPendingPath + "versioninfo.inf");
            File.Delete(lsPendingPath + InstallerFile);
          }
        }

        //compare the values
        if (UpdateIsNewer(lsPcVersion, lsNewVerInfo)) {

          Uri lcUri = new Uri(UpdateRoot + lsClnSrv + "/" + GetUpdateGroup() + "/SignalrClientInstall.exe");

          // Files left over from an earlier download are cleared first, and the version text is
          // written before the installer arrives. DownloadFinished then moves the pair together.
          File.Delete(lsDownloadPath + "versioninfo.inf");
          File.Delete(lsDownloadPath + InstallerFile);

          File.AppendAllText(lsDownloadPath + "versioninfo.inf", lsNewVerInfo);

          lcWc.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFinished);
          lcWc.DownloadFileAsync(lcUri, lsDownloadPath + InstallerFile);
        }

      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
      }
      mbUpdateCheck = false;
    }

    // The update host: the UpdateUrl setting, else the vendor's (over HTTPS).
    private string UpdateRoot => string.IsNullOrWhiteSpace(moConfig.UpdateUrl) ? "https://live.vendor.example/live/Signalr/" : moConfig.UpdateUrl;

    /// <summary>
    /// Only a user starting with "8" or "9" has its own update folder; every other user uses
    /// "Other". An empty or null user throws, and the catch also gives "Other".
    /// </summary>
    private string GetUpdateGroup() {
      string lsRetVal = string.Empty;
      try {
        string lsGrp = moConfig.User.Substring(0, 1);
        switch (lsGrp) {
          case "8":
          case "9":
            lsRetVal = moConfig.User.Substring(0, 1);
            break;
          default:
            lsRetVal = "Other";
            break;
        }
      } catch (Exception) {
        lsRetVal = "Other";
      }
      return lsRetVal;
    }
    private bool UpdateIsNewer(string CheckVer, string UpdateVer) {
      try {
        LogTracing("UpdateIsNewer");
        string[] ChecKvoArr = CheckVer.Split('.');
        string[] UpdatVerArr = UpdateVer.Split('.');
        for (int i = 0; i < 4; i++) {
          if (int.Parse(UpdatVerArr[i]) > int.Parse(ChecKvoArr[i])) {
            return true;
          } else if (int.Parse(UpdatVerArr[i]) == int.Parse(ChecKvoArr[i])) {
            //Do nothing
          } else if (int.Parse(UpdatVerArr[i]) < int.Parse(ChecKvoArr[i])) {
            return false;
          }
        }
      } catch (Exception e) {
        LogError(e.Message + "\r\n" + e.StackTrace);
        return false;
      }
      //we are here that means version is same, so not new
      return false;
    }

    /// <summary>
    /// Runs when the async download ends. It clears Pending, then either discards the failed
    /// download or moves both files from Download into Pending.
    /// </summary>
    private void DownloadFinished(object sender, EventArgs e) {
      string lsPendingPath = AppDomain.CurrentDomain.BaseDirectory + "ClientUpdate\\Pending\\";
      string lsDownloadPath = AppDomain.CurrentDomain.BaseDirectory + "ClientUpdate\\Download\\";
      try {
        LogTracing("DownloadFinished");

        if (File.Exists(lsPendingPath + "versioninfo.inf")) File.Delete(lsPendingPath + "versioninfo.inf");
        if (File.Exists(lsPendingPath + InstallerFile)) File.Delete(lsPendingPath + InstallerFile);

        AsyncCompletedEventArgs se = (AsyncCompletedEventArgs)e;

        if (se.Error != null) {
          File.Delete(lsDownloadPath + "versioninfo.inf");
          File.Delete(lsDownloadPath + InstallerFile);
        } else {
          File.Move(lsDownloadPath + InstallerFile, lsPendingPath + InstallerFile);
          File.Move(lsDownloadPath + "versioninfo.inf", lsPendingPath + "versioninfo.inf");
        }
      } catch (Exception ex) {
        LogError(ex.Message + "\r\n" + ex.StackTrace);
      }
      // Called after either outcome; after a failed download the Pending files are missing, so it
      // returns false without launching.
      CheckLaunchInstallPending(lsPendingPath);
    }

    private void tmrUpdateCheck_Tick(object sender, EventArgs e) {
      LogTracing("tmrUpdateCheck_Tick");
      // 600000 ms is ten minutes. The first tick runs at the designer interval, and every later
      // one runs ten minutes apart.
      if (tmrUpdateCheck.Interval != 600000) {
        tmrUpdateCheck.Interval = 600000;
      }
      try {
        // Task.Run keeps the web request and file work off the UI thread.
        Task.Run(() => CheckForUpdate());
      } catch (Exception ex) {
        LogError(ex.Message + "\r\n" + ex.StackTrace);
      }
    }

    /// <summary>
    /// Launches the staged installer elevated and closes the client, but only if the staged version
    /// is newer than the running one. An older or equal staged version has both of its files
    /// deleted. Returns true only when the installer was started.
    /// </summary>
    private bool CheckLaunchInstallPending(string psPendingPath) {
      bool lbRetVal = false;
      try {
        LogTracing("CheckLaunchInstallPending");
        if (!File.Exists(psPendingPath + "versioninfo.inf")) {
          return lbRetVal;
        }

        if (!File.Exists(psPendingPath + InstallerFile)) {
          return lbRetVal;
        }

        string lsPendVer = File.ReadAllText(psPendingPath + "versioninfo.inf");
        string lsCurrentVer = Application.ProductVersion;
        if (UpdateIsNewer(lsCurrentVer, lsPendVer)) {
          // The installer runs elevated, so only one whose Authenticode signature verifies.
          if (!InstallerIsSigned(psPendingPath + InstallerFile))
            throw new System.Security.SecurityException("The update installer's signature could not be verified.");

          ProcessStartInfo lpsi = new ProcessStartInfo(psPendingPath + InstallerFile);
          lpsi.UseShellExecute = true;
          // "runas" asks Windows for elevation. If the user refuses, Process.Start throws and the
          // error message is shown.
          lpsi.Verb = "runas";
          Process.Start(lpsi);
          // Only the version file is removed; the installer file stays in Pending.
          File.Delete(psPendingPath + "versioninfo.inf");
          lbRetVal = true;
          CloseApplication();
        } else {
          File.Delete(psPendingPath + "versioninfo.inf");
          File.Delete(psPendingPath + InstallerFile);
        }
      } catch (Exception ex) {
        LogError(ex.Message + "\r\n" + ex.StackTrace);
        string lsUpErrMsg = "A problem was encountered updating the Bay-masteR Signalr Printing Client." +
            "\r\nPlease contact support at 555-555-0100 if you continue to get this message.";
        MessageBox.Show(lsUpErrMsg, "Bay-masteR Update Error");
      }

      return lbRetVal;
    }

    // WinVerifyTrust with the generic Authenticode action, no UI and the whole chain checked for
    // revocation: true only for a file whose signature verifies and chains to a trusted root.
    private static bool InstallerIsSigned(string psFile) {
      // WinVerifyTrust reads the file path through an unmanaged pointer. The file info is
      // therefore marshalled into a block from AllocHGlobal, and its address is stored in pFile.
      WINTRUST_FILE_INFO loFile = new WINTRUST_FILE_INFO();
      loFile.cbStruct = (uint)Marshal.SizeOf(typeof(WINTRUST_FILE_INFO));
      loFile.pcwszFilePath = psFile;
      IntPtr lpFile = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WINTRUST_FILE_INFO)));
      try {
        Marshal.StructureToPtr(loFile, lpFile, false);
        WINTRUST_DATA loData = new WINTRUST_DATA();
        loData.cbStruct = (uint)Marshal.SizeOf(typeof(WINTRUST_DATA));
        loData.dwUIChoice = 2;          // WTD_UI_NONE
        loData.fdwRevocationChecks = 1; // WTD_REVOKE_WHOLECHAIN
        loData.dwUnionChoice = 1;       // WTD_CHOICE_FILE
        loData.pFile = lpFile;
        // Zero is the success code; any other value, including an error code, counts as not
        // signed.
        return WinVerifyTrust(IntPtr.Zero, new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE"), ref loData) == 0;
      } finally {
        // DestroyStructure frees the marshalled path string, and FreeHGlobal frees the block, in
        // that order, even when the call throws.
        Marshal.DestroyStructure(lpFile, typeof(WINTRUST_FILE_INFO));
        Marshal.FreeHGlobal(lpFile);
      }
    }

    [DllImport("wintrust.dll", ExactSpelling = true, CharSet = CharSet.Unicode)]
    private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, ref WINTRUST_DATA pWVTData);

    /// <summary>
    /// The field order and types must match the native structure, since it is marshalled as laid
    /// out. cbStruct carries its size so the API can tell which layout it received.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct WINTRUST_FILE_INFO {
      public uint cbStruct;
      public string pcwszFilePath;
      public IntPtr hFile;
      public IntPtr pgKnownSubject;
    }

    /// <summary>
    /// Passed by ref straight to WinVerifyTrust, so every native field must be present in order,
    /// even those left at zero.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct WINTRUST_DATA {
      public uint cbStruct;
      public IntPtr pPolicyCallbackData;
      public IntPtr pSIPClientData;
      public uint dwUIChoice;
      public uint fdwRevocationChecks;
      public uint dwUnionChoice;
      public IntPtr pFile;
      public uint dwStateAction;
      public IntPtr hWVTStateData;
      public IntPtr pwszURLReference;
      public uint dwProvFlags;
      public uint dwUIContext;
      public IntPtr pSignatureSettings;
    }

    /// <summary>
    /// mbForceClosing is set before exiting. Application.MessageLoop is per thread, so a call from
    /// a pool thread such as the update task ends the process through Environment.Exit(1).
    /// </summary>
    private void CloseApplication() {
      LogTracing("CloseApplication");
      mbForceClosing = true;
      if (Application.MessageLoop) {
        // WinForms app
        Application.Exit();
      } else {
        // Console app
        System.Environment.Exit(1);

      }


    }

    /// <summary>
    /// The timer is stopped on entry, and only the connected hub path restarts it here. The polling
    /// path and the reconnect paths return through AttemptConnect without restarting it.
    /// </summary>
    private void tmrConnection_Tick(object sender, EventArgs e) {
      try {
        tmrConnection.Stop();
        LogTracing("tmrConnection_Tick");
        if (chkPoll.Checked) {
          AttemptConnect();
          return;
        } else {
          if (moHubCon != null) {
            if (moHubCon.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Disconnected) {
              AttemptConnect();
              return;
            }
            // Every fifth tick on a live connection sends TestConn with the client version and
            // waits up to 10 seconds. A timeout or an exception triggers a reconnect, and the tick
            // count restarts from zero.
            miTickCount++;
            if (miTickCount >= 5) {
              miTickCount = 0;
              try {
                bool lbRslt = moHubProxy.Invoke<string>("TestConn", Application.ProductVersion).Wait(10000);
                if (!lbRslt) AttemptConnect();
              } catch (Exception e1) {
                AttemptConnect();
              }
            }
            tmrConnection.Start();
          } else {
            AttemptConnect();
          }
        }
      } catch (Exception e1) {
        LogError(e1.Message + "\r\n" + e1.StackTrace);
      }
    }

  }
}
