using Microsoft.AspNet.SignalR.Client;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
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
        private static bool mbTrace = false;
        #endregion Members

        // disable foolish warning on fire & forget calls
        #pragma warning disable IDE1006, CS4014, IDE0060, CA1707, CA1031
        #region Constructor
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
                        var xyz = new string[100];
                        Array.Copy(rtLog.Lines, rtLog.Lines.Length - 100, xyz, 0, 100);
                        rtLog.Lines = xyz;
                    }
                }
                if (state.Length > 0)
                {
                    SetConnectLbl(state, state == "Connected" ? System.Drawing.Color.Blue : System.Drawing.Color.Red);
                }

            }
        }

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
                        var xsPath = xsType == Signalr_PrintEOD ? Path.Combine(msPathEodToday, Path.GetFileName(xsMsg)) : Path.Combine(msPathInvoice, Path.GetFileName(xsMsg));


                        using (var wc = new System.Net.WebClient())
                        {
                            moDLtime.Reset();
                            moDLtime.Start();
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
                        var writer = new System.IO.StreamWriter($@"{moConfig.DataFolderPath}CreditLimit.Req", true);
                        writer.Write(xsMsg);
                        writer.Flush();
                        writer.Close();
                        break;
                    case Signalr_SoldemexCat:
                        OpenSoldemexCallback d = new OpenSoldemexCallback(OpenSoldemex);
                        Invoke(d, new object[] { xsMsg });
                        break;
                    case Signalr_CrystalRpt:
                        OpenCrystalCallback dc = new OpenCrystalCallback(OpenCrystalRpt);
                        Invoke(dc, new object[] { });
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private System.ComponentModel.AsyncCompletedEventHandler wc_DownloadFileCompleted(string filename, string type)
        {
            return (sender, e) =>
            {
                AddToPrintQueue(filename, type);
            };
        }
        #endregion
        #pragma warning restore IDE1006, CS4014, IDE0060, CA1707, CA1031
    }
}
