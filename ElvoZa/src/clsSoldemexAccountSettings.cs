/*
 * Lets a COM client register a user and manage that user's stores through the punchout service
 * client, keeping the local store file in step. Each store method sends one request and casts the
 * integer reply to SoldemexErrCode. Only when the reply is necNone does it load the file with new
 * clsMclStoreWrapper(true), change it and save it, so a refused request leaves the file untouched.
 * The reply code goes back in a clsSoldemexServiceResponse along with the service operation's
 * name. An exception caught before that response is built makes the store methods return null.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ElvoZa.PunchoutService;

namespace ElvoZa
{
[ClassInterface(ClassInterfaceType.None)]
[ComClass]
public class clsSoldemexAccountSettings : clsSoldemexAccountSettings._clsSoldemexAccountSettings
{
    /// <summary>
    /// Shows the signup dialog filled from xoCoInfo, reads back the possibly edited values, and
    /// returns "" if the user closed it without sending. Otherwise the edited details go to the
    /// service with basMain.gsIntegratorID. A non-blank reply is saved as IxleRiaUID in the local
    /// file and returned. A blank reply is returned but not saved, and an exception before the
    /// reply arrives makes the method return null.
    /// </summary>
    public string AddUser(clsSoldemexCoInfo xoCoInfo)
    {
        clsSoldemexCoInfo oCoInfo;
        frmIxleRiaSignup oIxleRiaSignup;
        PunchoutIntegratorServiceClient oIxleRiaClient;
        clsMclStoreWrapper oMclWrapper;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
        string s = default;

        try
        {

            oIxleRiaSignup = new frmIxleRiaSignup();
            oIxleRiaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService1");

            oIxleRiaSignup.PopulateForm(xoCoInfo);
            oIxleRiaSignup.ShowDialog();
            oCoInfo = oIxleRiaSignup.CoInfoFromForm();
            if (!oIxleRiaSignup.ClickedSendRequest)
                return "";


            // The trace carries the same fields, joined with "|", that the next line sends, so the
            // log shows what the service was given.
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE OUT", basMain.gsIntegratorID + "|" + oCoInfo.CompanyName + "|" + oCoInfo.ContactName + "|" + oCoInfo.Addr1 + "|" + oCoInfo.Addr2 + "|" + oCoInfo.City + "|" + oCoInfo.State + "|" + oCoInfo.Zip);
            s = oIxleRiaClient.AddUser(basMain.gsIntegratorID, oCoInfo.CompanyName, oCoInfo.ContactName, oCoInfo.Addr1, oCoInfo.Addr2, oCoInfo.City, oCoInfo.State, oCoInfo.Zip);
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE IN", s);



            if (Strings.Len(Strings.Trim(s)) > 0)
            {
                // Loads the existing file first so stores and other settings survive. Only
                // IxleRiaUID changes before the save.
                oMclWrapper = new clsMclStoreWrapper(true);
                oMclWrapper.IxleRiaUID = s;
                oMclWrapper.SaveToDisk();
            }

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return s;

    }

    /// <summary>
    /// Sends xoCoInfo straight to the service without showing the dialog and returns its reply
    /// unchanged. Unlike AddUser, it has no try block, so any exception, including one from a null
    /// xoCoInfo, reaches the caller. The returned ID is not written to the local file.
    /// </summary>
    public string AddUserNoDlg(clsSoldemexCoInfo xoCoInfo)
    {
        frmIxleRiaSignup oIxleRiaSignup;
        PunchoutIntegratorServiceClient oIxleRiaClient;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
        string s = "";

        oIxleRiaSignup = new frmIxleRiaSignup();
        oIxleRiaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService1");


        s = oIxleRiaClient.AddUser(basMain.gsIntegratorID, xoCoInfo.CompanyName, xoCoInfo.ContactName, xoCoInfo.Addr1, xoCoInfo.Addr2, xoCoInfo.City, xoCoInfo.State, xoCoInfo.Zip);

        return s;

    }

    /// <summary>
    /// Registers the store with the service and, on success, appends a matching entry to the local
    /// file. Convert.ToInt32 throws on non-numeric xsTAMSStoreID; the exception is caught before
    /// the request is sent, and the method returns null.
    /// </summary>
    public clsSoldemexServiceResponse AddStore(string xsStoreName, string xsTAMSStoreID, string xsTAMSAccountID, bool xbPrimaryStore)
    {
        int iMclDirNum;
        SoldemexErrCode eSoldemexErrCode;
        PunchoutIntegratorServiceClient oIxleRiaClient;
        clsSoldemexServiceResponse oSoldemexResponse = default;
        clsMclStoreWrapper oMclWrapper;
        clsMclStoreXref oMclStore;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
        string sMclDir;

        try
        {
            oIxleRiaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService1");
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE OUT", basMain.IxleRiaUID + "|" + xsTAMSStoreID + "|" + xsTAMSAccountID + "|" + Convert.ToString(xbPrimaryStore));
            eSoldemexErrCode = (SoldemexErrCode)oIxleRiaClient.AddStore(basMain.IxleRiaUID, Convert.ToInt32(xsTAMSStoreID), xsTAMSAccountID, xbPrimaryStore);
            if (eSoldemexErrCode == SoldemexErrCode.necNone)
            {
                oMclWrapper = new clsMclStoreWrapper(true);
                // The new entry takes the next free number. Format pads it to at least five
                // digits, so 4 gives "00004-SOLDEMEX" and 123456 gives "123456-SOLDEMEX".
                iMclDirNum = oMclWrapper.GetAvailableMclDirNum();
                sMclDir = Strings.Format(iMclDirNum, "00000") + "-SOLDEMEX";
                oMclStore = new clsMclStoreXref();
                oMclStore.MclDir = sMclDir;
                oMclStore.MclDirNum = iMclDirNum;
                oMclStore.TAMSAccountID = xsTAMSAccountID;
                oMclStore.TAMSStoreID = xsTAMSStoreID;
                oMclStore.StoreName = xsStoreName;
                oMclWrapper.MclCol.Add(oMclStore);
                // UpdatePrimaryStore runs after Add so the new entry is included and ends up
                // flagged primary, with every entry of another ID cleared. When xbPrimaryStore is
                // false, the existing flags are left as they were.
                if (xbPrimaryStore)
                    oMclWrapper.UpdatePrimaryStore(xsTAMSStoreID);
                oMclWrapper.SaveToDisk();
            }


            oSoldemexResponse = new clsSoldemexServiceResponse();
            oSoldemexResponse.ResultCode = (int)eSoldemexErrCode;
            oSoldemexResponse.ServiceCall = "AddStore";


            basMain.TraceForm.TraceMessage(csFunction, "SERVICE IN", Convert.ToString((int)eSoldemexErrCode) + "\r\n" + basMain.SerializeObjectToXML(oSoldemexResponse));

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return oSoldemexResponse;

    }



    /// <summary>
    /// Asks the service to remove the store and, on success, deletes every local entry with exactly
    /// that TAMSStoreID, not just the first. A non-numeric ID fails conversion before the request,
    /// and the method returns null.
    /// </summary>
    public clsSoldemexServiceResponse RemoveStore(string xsTAMSStoreID)
    {
        clsSoldemexServiceResponse oSoldemexResponse = default;
        int i;
        SoldemexErrCode eSoldemexErrCode;
        PunchoutIntegratorServiceClient oIxleRiaClient;
        clsMclStoreWrapper oMclWrapper;
        clsMclStoreXref oMclStore;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;

        try
        {
            oIxleRiaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService1");
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE OUT", basMain.IxleRiaUID + "|" + xsTAMSStoreID);
            eSoldemexErrCode = (SoldemexErrCode)oIxleRiaClient.RemoveStore(basMain.IxleRiaUID, Convert.ToInt32(xsTAMSStoreID));
            if (eSoldemexErrCode == SoldemexErrCode.necNone)
            {
                oMclWrapper = new clsMclStoreWrapper(true);
                oMclStore = new clsMclStoreXref();
                // Walks from the last index down so that removing entry i does not shift the
                // entries still to be visited. A forward walk would step over the entry that
                // slides into position i.
                for (i = Convert.ToInt32(oMclWrapper.MclCol.Count) - 1; i >= 0; i += -1)
                {
                    oMclStore = oMclWrapper.MclCol[i];
                    if (oMclStore.TAMSStoreID == xsTAMSStoreID)
                        oMclWrapper.MclCol.Remove(i);
                }
                oMclWrapper.SaveToDisk();

            }
            oSoldemexResponse = new clsSoldemexServiceResponse();
            oSoldemexResponse.ResultCode = (int)eSoldemexErrCode;
            oSoldemexResponse.ServiceCall = "RemoveStore";
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE IN", Convert.ToString((int)eSoldemexErrCode) + "\r\n" + basMain.SerializeObjectToXML(oSoldemexResponse));

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return oSoldemexResponse;

    }


    /// <summary>
    /// Clears every store for basMain.IxleRiaUID on the service and, on success, empties the local
    /// list. ServiceCall records the service operation's name, "RemoveAllStoresForUser", not this
    /// method's name.
    /// </summary>
    public clsSoldemexServiceResponse RemoveAllStores()
    {
        SoldemexErrCode eSoldemexErrCode;
        PunchoutIntegratorServiceClient oIxleRiaClient;
        clsSoldemexServiceResponse oSoldemexResponse = default;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;

        try
        {

            oIxleRiaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService1");
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE OUT", basMain.IxleRiaUID);
            eSoldemexErrCode = (SoldemexErrCode)oIxleRiaClient.RemoveAllStoresForUser(basMain.IxleRiaUID);
            if (eSoldemexErrCode == SoldemexErrCode.necNone)
            {
                var oMclWrapper = new clsMclStoreWrapper(true);
                // Only the store list is emptied. IxleRiaUID and the other settings are written
                // back unchanged.
                oMclWrapper.MclCol.Clear();
                oMclWrapper.SaveToDisk();
            }

            oSoldemexResponse = new clsSoldemexServiceResponse();
            oSoldemexResponse.ResultCode = (int)eSoldemexErrCode;
            oSoldemexResponse.ServiceCall = "RemoveAllStoresForUser";
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE IN", Convert.ToString((int)eSoldemexErrCode) + "\r\n" + basMain.SerializeObjectToXML(oSoldemexResponse));

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return oSoldemexResponse;

    }

    /// <summary>
    /// Changes the primary store on the service first and applies the same change locally with
    /// UpdatePrimaryStore only after the service accepts it. If the ID matches no local entry, the
    /// saved file ends with no entry marked primary.
    /// </summary>
    public clsSoldemexServiceResponse SetNewPrimaryStore(string xsNewPrimaryStoreID)
    {
        SoldemexErrCode eSoldemexErrCode;
        PunchoutIntegratorServiceClient oIxleRiaClient;
        clsSoldemexServiceResponse oSoldemexResponse = default;
        clsMclStoreWrapper oMclWrapper;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;

        try
        {
            oIxleRiaClient = new PunchoutIntegratorServiceClient("BasicHttpBinding_IPunchoutIntegratorService1");
            basMain.TraceForm.TraceMessage(csFunction, "SERVICE OUT|" + basMain.IxleRiaUID, xsNewPrimaryStoreID);
            eSoldemexErrCode = (SoldemexErrCode)oIxleRiaClient.ChangePrimaryStore(basMain.IxleRiaUID, Convert.ToInt32(xsNewPrimaryStoreID));
            if (eSoldemexErrCode == SoldemexErrCode.necNone)
            {
                oMclWrapper = new clsMclStoreWrapper(true);
                oMclWrapper.UpdatePrimaryStore(xsNewPrimaryStoreID);
                oMclWrapper.SaveToDisk();

            }


            oSoldemexResponse = new clsSoldemexServiceResponse();
            oSoldemexResponse.ResultCode = (int)eSoldemexErrCode;
            oSoldemexResponse.ServiceCall = "ChangePrimaryStore";

            basMain.TraceForm.TraceMessage(csFunction, "SERVICE IN", Convert.ToString((int)eSoldemexErrCode) + "\r\n" + basMain.SerializeObjectToXML(oSoldemexResponse));

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return oSoldemexResponse;


    }

    public void ShowDebugWindow()
    {
        basMain.TraceForm.Show();
    }

    /// <summary>
    /// Under a debugger, a blank basMain.gsIntegratorID is filled with a placeholder, so the
    /// AddUser calls send a non-blank ID. Outside a debugger the value is left as it is.
    /// </summary>
    public clsSoldemexAccountSettings() : base()
    {
        if (Debugger.IsAttached)
        {
            if (Strings.Len(Strings.Trim(basMain.gsIntegratorID)) == 0)
                basMain.gsIntegratorID = "INTEGRATOR-ID-PLACEHOLDER";
        }
    }
    [ComVisible(true)]
    public interface _clsSoldemexAccountSettings
    {
        [DispId(1)]
        string AddUser(clsSoldemexCoInfo xoCoInfo);
        [DispId(2)]
        string AddUserNoDlg(clsSoldemexCoInfo xoCoInfo);
        [DispId(3)]
        clsSoldemexServiceResponse AddStore(string xsStoreName, string xsTAMSStoreID, string xsTAMSAccountID, bool xbPrimaryStore);
        [DispId(4)]
        clsSoldemexServiceResponse RemoveStore(string xsTAMSStoreID);
        [DispId(5)]
        clsSoldemexServiceResponse RemoveAllStores();
        [DispId(6)]
        clsSoldemexServiceResponse SetNewPrimaryStore(string xsNewPrimaryStoreID);
        [DispId(7)]
        void ShowDebugWindow();
    }

    /// <summary>
    /// The service's integer replies are cast to this type. An integer not listed here still casts
    /// and is passed on unchanged in ResultCode. Only necNone (0) leads to local file changes.
    /// </summary>
    public enum SoldemexErrCode : int
    {
        necNone = 0,
        necUnknown = 1,
        necInvalidUID = 2,
        necInvalidStoreId = 3,
        necStoreLoginError = 4
    }
}
}
