using System;
using System.Reflection;
using SMStransferV3;

namespace ElvoZa
{
    public partial class clsSoldemexInterfaceController
    {
        /// <summary>
        /// Opens the catalog window on the punch-out site for this shop's UID. The parts chosen there
        /// go into the ticket when the window closes (basMain.SavePartsToEstimate); closing with none
        /// chosen saves the ticket with no part XML. The window stays on top of the shop program and
        /// the call returns when it closes.
        /// </summary>
        public void LaunchWebsite(SMSticket xoSMSticket = null, string xsVin = "")
        {
            string sProcName = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
            try
            {
                basMain.goSMSticket = xoSMSticket;
                basMain.InitializeGlobalObjects();
                clsMclStoreWrapper mclStoreWrapper = new clsMclStoreWrapper(true);
                moFrmCatalog = new frmCatalogWindow();
                moFrmCatalog.TopMost = true;
                moFrmCatalog.ShowCatalog(mclStoreWrapper.IxleRiaURL + mclStoreWrapper.IxleRiaUID, xsVin);
            }
            catch (Exception ex)
            {
                basMain.DebugErrorTrace(sProcName, ex);
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                basMain.DisplayErrorMessage(sProcName, ref ex);
            }
            finally
            {
                if (moFrmCatalog != null)
                    moFrmCatalog.Dispose();
                moFrmCatalog = null;
            }
        }
    }
}
