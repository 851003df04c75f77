using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ElvoZa
{
    /// <summary>
    /// The catalog window: shows the supplier's punch-out site for this shop and takes the parts
    /// chosen there. The site's page hands each chosen part to the window as an &lt;Item&gt; XML
    /// document, and tells it when the user returns to the shop program or cancels. The page reaches
    /// the window at the address given to the site as "return" (on 127.0.0.1): POST TransferItem
    /// (the item XML), Close, Cancel. For each part the window asks the host how many it has in
    /// stock (RequestInventoryLookup) and adds the part to the transfer; on closing, the chosen
    /// parts are saved to the ticket.
    /// </summary>
    public class frmCatalogWindow : Form
    {
        public delegate void RequestInventoryLookupEventHandler(string xsLineCode, string xsPartNumber, ref string xsQuantity);
        public event RequestInventoryLookupEventHandler RequestInventoryLookup;

        private readonly Label lblURL = new Label();
        private readonly TextBox txtPage = new TextBox();
        private readonly ListBox lstTransfer = new ListBox();
        private readonly Button btnReturn = new Button();
        private readonly Button btnCancel = new Button();
        private HttpListener moPageChannel;
        private string msURL = "";
        private bool mbCancelled;

        public frmCatalogWindow()
        {
            Text = "SOLDEMEX IxleRia Catalog";
            ClientSize = new Size(800, 560);
            StartPosition = FormStartPosition.CenterScreen;
            lblURL.SetBounds(8, 8, 784, 20);
            lblURL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPage.SetBounds(8, 32, 784, 340);
            txtPage.Multiline = true;
            txtPage.ReadOnly = true;
            txtPage.ScrollBars = ScrollBars.Vertical;
            txtPage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            lstTransfer.SetBounds(8, 380, 784, 136);
            lstTransfer.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            btnReturn.Text = "Transfer to ticket";
            btnReturn.SetBounds(592, 524, 120, 28);
            btnReturn.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnReturn.Click += (s, e) => Close();
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(720, 524, 72, 28);
            btnCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnCancel.Click += (s, e) => CancelTransfer();
            Controls.AddRange(new Control[] { lblURL, txtPage, lstTransfer, btnReturn, btnCancel });
            AcceptButton = btnReturn;
            CancelButton = btnCancel;
            btnCancel.DialogResult = DialogResult.None; // set to Cancel by CancelButton; under Mono that closes before CancelTransfer runs
            Shown += frmCatalogWindow_Shown;
            FormClosed += frmCatalogWindow_FormClosed;
        }

        /// <summary>
        /// Shows the site at xsURL (the punch-out address with the shop's UID) for the vehicle
        /// xsVin and returns when the window closes.
        /// </summary>
        public void ShowCatalog(string xsURL, string xsVin)
        {
            msURL = xsURL;
            if (!string.IsNullOrEmpty(xsVin))
                msURL += "&vin=" + Uri.EscapeDataString(xsVin);
            lblURL.Text = msURL;
            ShowDialog();
        }

        /// <summary>
        /// Takes one part chosen on the site: asks the host for its stock of the part, then adds it
        /// to the parts to transfer.
        /// </summary>
        public void TransferItem(string xsItemXML)
        {
            clsSoldemexTransfer oItem = basMain.DeSerializeTransferXML(xsItemXML);
            string sQuantityInStock = "";
            RequestInventoryLookup?.Invoke(oItem.msLineCode, oItem.msPartNumber, ref sQuantityInStock);
            oItem.msQuantityInStock = sQuantityInStock;
            basMain.AddToTransferCol(oItem);
            lstTransfer.Items.Add(oItem.msLineCode + " " + oItem.msPartNumber + "  " + oItem.msDescription + "  qty " + oItem.msQuantity);
        }

        /// <summary>Drops the parts chosen so far and closes; the ticket gets no parts.</summary>
        public void CancelTransfer()
        {
            mbCancelled = true;
            Close();
        }

        private void frmCatalogWindow_Shown(object sender, EventArgs e)
        {
            string sProcName = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
            try
            {
                string sReturnURL = OpenPageChannel();
                string sPageURL = msURL + "&return=" + Uri.EscapeDataString(sReturnURL);
                basMain.TraceForm.TraceMessage(sProcName, "URL", sPageURL);
                var oLoader = new Thread(() => LoadPage(sPageURL)) { IsBackground = true };
                oLoader.Start();
            }
            catch (Exception ex)
            {
                basMain.DebugErrorTrace(sProcName, ex);
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                basMain.DisplayErrorMessage(sProcName, ref ex);
                Close();
            }
        }

        private void LoadPage(string xsPageURL)
        {
            string sPage = null;
            Exception oErr = null;
            try
            {
                using (var oClient = new WebClient())
                    sPage = oClient.DownloadString(xsPageURL);
            }
            catch (Exception ex)
            {
                oErr = ex;
            }
            RunOnForm(() =>
            {
                if (oErr == null)
                {
                    txtPage.Text = WebUtility.HtmlDecode(Regex.Replace(sPage, "<[^>]+>", " ")).Trim();
                    return;
                }
                // The site cannot be reached: report it and close with nothing transferred.
                string sProcName = GetType().Name + "  | LoadPage";
                basMain.DebugErrorTrace(sProcName, oErr);
                acrSTDlib.ErrorTraceToFile(sProcName, ref oErr);
                basMain.DisplayErrorMessage(sProcName, ref oErr);
                Close();
            });
        }

        /// <summary>Starts listening for the page's calls on a free port of 127.0.0.1.</summary>
        private string OpenPageChannel()
        {
            var oProbe = new TcpListener(IPAddress.Loopback, 0);
            oProbe.Start();
            int iPort = ((IPEndPoint)oProbe.LocalEndpoint).Port;
            oProbe.Stop();
            string sURL = "http://127.0.0.1:" + iPort + "/";
            moPageChannel = new HttpListener();
            moPageChannel.Prefixes.Add(sURL);
            moPageChannel.Start();
            HttpListener oListener = moPageChannel;
            new Thread(() => ServePage(oListener)) { IsBackground = true }.Start();
            return sURL;
        }

        private void ServePage(HttpListener xoListener)
        {
            while (xoListener.IsListening)
            {
                HttpListenerContext oContext;
                try
                {
                    oContext = xoListener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed with the window
                }
                string sReply = "OK";
                int iStatus = 200;
                Action oAfterReply = null;
                try
                {
                    string sBody;
                    using (var oReader = new StreamReader(oContext.Request.InputStream, Encoding.UTF8))
                        sBody = oReader.ReadToEnd();
                    string sCall = oContext.Request.Url.AbsolutePath.Trim('/');
                    if (sCall.Equals("TransferItem", StringComparison.OrdinalIgnoreCase))
                        RunOnForm(() => TransferItem(sBody));
                    else if (sCall.Equals("Close", StringComparison.OrdinalIgnoreCase))
                        oAfterReply = Close;
                    else if (sCall.Equals("Cancel", StringComparison.OrdinalIgnoreCase))
                        oAfterReply = CancelTransfer;
                    else
                    {
                        iStatus = 404;
                        sReply = "Unknown call " + sCall;
                    }
                }
                catch (Exception ex)
                {
                    iStatus = 500;
                    sReply = ex.Message;
                }
                try
                {
                    byte[] abReply = Encoding.UTF8.GetBytes(sReply);
                    oContext.Response.StatusCode = iStatus;
                    oContext.Response.ContentType = "text/plain";
                    oContext.Response.ContentLength64 = abReply.Length;
                    oContext.Response.KeepAlive = false;
                    oContext.Response.OutputStream.Write(abReply, 0, abReply.Length);
                    oContext.Response.Close();
                }
                catch (Exception)
                {
                }
                // Closing ends this channel, so it comes after the reply.
                if (oAfterReply != null && !IsDisposed)
                    BeginInvoke(oAfterReply);
            }
        }

        private void RunOnForm(Action xoAction)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
                Invoke(xoAction);
            else
                xoAction();
        }

        private void frmCatalogWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (moPageChannel != null)
            {
                try { moPageChannel.Close(); } catch (Exception) { }
                moPageChannel = null;
            }
            if (mbCancelled)
                basMain.InitializeGlobalObjects();
            basMain.SavePartsToEstimate();
        }
    }
}
