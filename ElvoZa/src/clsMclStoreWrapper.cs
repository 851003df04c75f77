/*
 * Keeps a list of store cross-reference entries in MclCol together with a few account settings,
 * and reads and writes the whole object as XML with XmlSerializer at the path in
 * basMain.gcsTestStoreCol. Callers construct it with true to load the file, change the list or
 * settings, then call SaveToDisk. LoadXmlFile deserializes into a separate instance and copies its
 * fields into this one, so the caller keeps the same object. The lookup and update methods scan
 * MclCol in index order. Each public method apart from the constructors catches its own
 * exceptions, traces and displays them, and non-void ones return the value reached so far.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElvoZa
{

/// <summary>
/// XmlRoot fixes the root element name in the saved file. ClassInterface None makes COM clients
/// bind through the nested _clsMclStoreWrapper interface.
/// </summary>
[Serializable]
[XmlRoot("SoldemexStoreXrefCol")]
[ClassInterface(ClassInterfaceType.None)]
[ComClass]
public class clsMclStoreWrapper : clsMclStoreWrapper._clsMclStoreWrapper
{
    #region " INTERNAL VARIABLES "

    private clsMclStoreXrefCol moMclCol;
    private string msIxleRiaUID;
    private bool mbAutoShowTransfer;
    private bool mbIsPrimaryCatalog;
    private string msOrderingURL;
    private string msIxleRiaURL; // e.g. “https://napapunchout.com/punchout.aspx?uid=”

    #endregion

    #region " PROPERTIES "

    [XmlElement("IsPrimaryCatalog")]
    public bool IsPrimaryCatalog
    {
        get
        {
            return mbIsPrimaryCatalog;
        }
        set
        {
            mbIsPrimaryCatalog = value;
        }
    }

    /// <summary>
    /// A null or whitespace-only value is replaced by the built-in default and stored in the field.
    /// The getter therefore never returns blank, and a later save writes the default into the file.
    /// </summary>
    public string IxleRiaURL
    {
        get
        {
            if (Strings.Len(Strings.Trim(msIxleRiaURL)) == 0)
                msIxleRiaURL = "https://napapunchout.com/punchout.aspx?uid=";
            return msIxleRiaURL;
        }
        set
        {
            msIxleRiaURL = value;
        }
    }

    public string OrderingURL
    {
        get
        {
            // Same rule as IxleRiaURL: a blank value falls back to the built-in default and is
            // stored back.
            if (Strings.Len(Strings.Trim(msOrderingURL)) == 0)
                msOrderingURL = "http://gateway.napaixleria.com/b2bBridgeSDK?request=xml&service=POSServiceI&SDK=baymaster-PO";
            return msOrderingURL;
        }
        set
        {
            msOrderingURL = value;
        }
    }

    [XmlElement("AutoShowTransfer")]
    public bool AutoShowTransfer
    {
        get
        {
            return mbAutoShowTransfer;
        }
        set
        {
            mbAutoShowTransfer = value;
        }
    }

    /// <summary>
    /// The getter creates an empty collection on first use, so callers can count or add to MclCol
    /// without a null check. The methods below read MclCol.Count before indexing moMclCol directly,
    /// which ensures the field is non-null by then.
    /// </summary>
    [XmlElement("SoldemexStoreXref")]
    public clsMclStoreXrefCol MclCol
    {
        get
        {
            if (moMclCol == null)
                moMclCol = new clsMclStoreXrefCol();
            return moMclCol;
        }
        set
        {
            moMclCol = value;
        }


    }

    [XmlElement("IxleRiaUID")]
    public string IxleRiaUID
    {
        get
        {
            return msIxleRiaUID;
        }
        set
        {
            msIxleRiaUID = value;
        }
    }

    #endregion

    #region " PUBLIC METHODS "

    /// <summary>
    /// Returns one more than the highest MclDirNum in the list, so a new entry gets a number no
    /// existing entry uses. For example, numbers 1, 3 and 2 give 4, and an empty list gives 1.
    /// Because the search starts from 0, zero or negative numbers never raise the result. If an
    /// exception occurs mid-scan, the running maximum is returned without the increment.
    /// </summary>
    public int GetAvailableMclDirNum()
    {
        int i;
        int iIndex;
        int iLast;
        clsMclStoreXref oMclComp;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
        i = 0;

        try
        {

            iLast = Convert.ToInt32(MclCol.Count) - 1;
            for (iIndex = 0; iIndex <= iLast; iIndex++)
            {
                oMclComp = moMclCol[iIndex];
                if ((oMclComp.MclDirNum > i))
                    i = oMclComp.MclDirNum;
            }

            i = (i + 1);

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return i;

    }


    /// <summary>
    /// Finds the first entry whose TAMSStoreID equals xsStoreID after both are trimmed and
    /// upper-cased, so " ab12 " matches "AB12", and returns its MclDir. Returns an empty string
    /// when nothing matches or the list is empty.
    /// </summary>
    public string MclDirFromStoreID(string xsStoreID)
    {
        clsMclStoreXref oMclComp;
        int iIndex;
        int iLast;
        string s;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;

        s = "";
        try
        {

            iLast = Convert.ToInt32(MclCol.Count) - 1;
            for (iIndex = 0; iIndex <= iLast; iIndex++)
            {
                oMclComp = moMclCol[iIndex];
                if ((Strings.UCase(Strings.Trim(oMclComp.TAMSStoreID)) == Strings.UCase(Strings.Trim(xsStoreID))))
                {
                    s = oMclComp.MclDir;
                    break;
                }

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
    /// Unlike MclDirFromStoreID, this comparison is exact, so case and surrounding spaces must
    /// match. Returns the first matching entry, or null when none matches.
    /// </summary>
    public clsMclStoreXref GetXrefInfoByMclDir(string xsMclDir)
    {
        clsMclStoreXref oMclComp;
        int iIndex;
        int iLast;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;

        oMclComp = null;
        try
        {

            iLast = Convert.ToInt32(MclCol.Count) - 1;
            for (iIndex = 0; iIndex <= iLast; iIndex++)
            {
                if ((moMclCol[iIndex].MclDir == xsMclDir))
                {
                    oMclComp = moMclCol[iIndex];
                    break;
                }
            }


        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        return oMclComp;


    }

    /// <summary>
    /// If the file does not exist, the early return also skips the field copy at the end, leaving
    /// this object unchanged. If reading or deserializing fails, a message box shows the error and
    /// the fresh default instance is copied instead. That empties the list, nulls IxleRiaUID, sets
    /// both flags to false and both URLs to their defaults.
    /// </summary>
    public void LoadXmlFile(string xsFilePath)
    {
        clsMclStoreWrapper oCopy;
        Type oType;
        XmlSerializer oSerializer;
        StreamReader oSR;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
        oCopy = new clsMclStoreWrapper();
        oType = oCopy.GetType();
        oSerializer = null;
        oSR = null;
        try
        {


            oCopy = new clsMclStoreWrapper();
            oSerializer = new XmlSerializer(oType);
            FileInfo tFI = new FileInfo(xsFilePath);
            if (!tFI.Exists)
                return;

            try
            {
                oSR = new StreamReader(xsFilePath);
                oCopy = (clsMclStoreWrapper)oSerializer.Deserialize(oSR.BaseStream);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message + "\r\n" + (ex.InnerException != null ? ex.InnerException.Message : ""), MsgBoxStyle.OkOnly);
            }
            finally
            {
                if (oSR != null)
                    oSR.Close();
            }

        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }

        // Reading through oCopy's getters rather than its fields means MclCol comes back non-null
        // and blank URLs come back as the defaults.
        moMclCol = oCopy.MclCol;
        msIxleRiaUID = oCopy.IxleRiaUID;
        mbAutoShowTransfer = oCopy.AutoShowTransfer;
        mbIsPrimaryCatalog = oCopy.IsPrimaryCatalog;
        msOrderingURL = oCopy.OrderingURL;
        msIxleRiaURL = oCopy.IxleRiaURL;

    }

    public clsMclStoreWrapper() : base()
    {
    }//Default Constructor

    /// <summary>
    /// With true, loads the file at basMain.gcsTestStoreCol straight away; a missing file leaves
    /// every setting at its default. With false, this behaves like the default constructor.
    /// </summary>
    public clsMclStoreWrapper(bool xbAutoLoadFile)
    {
        if (!xbAutoLoadFile)
            return;
        LoadXmlFile(basMain.gcsTestStoreCol);
    }

    /// <summary>
    /// Sets IsStorePrimary on every entry whose TAMSStoreID equals xsTAMSStoreID exactly and clears
    /// it on all others. For example, entries "10" and "20" with "20" passed end as false, true. An
    /// ID that matches nothing leaves no entry marked primary.
    /// </summary>
    public void UpdatePrimaryStore(string xsTAMSStoreID)
    {
        clsMclStoreXref oStore;
        int iIndex;
        int iLast;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;

        try
        {
            iLast = Convert.ToInt32(MclCol.Count) - 1;
            for (iIndex = 0; iIndex <= iLast; iIndex++)
            {
                oStore = MclCol[iIndex];
                if ((oStore.TAMSStoreID == xsTAMSStoreID))
                    oStore.IsStorePrimary = true;
                else
                {
                    oStore.IsStorePrimary = false;
                }
            }
        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
        }


    }

    /// <summary>
    /// Overwrites the file at basMain.gcsTestStoreCol with this object serialized as XML. When the
    /// file does not exist yet, AutoShowTransfer is set to true first, so the first file written
    /// carries true. The writer is closed in finally on both the success and the error path.
    /// </summary>
    public void SaveToDisk()
    {
        FileInfo oFI;
        XmlSerializer oSerializer;
        StreamWriter oTW;
        string csFunction = MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name;
        oTW = null;
        oSerializer = null;
        try
        {
            oFI = new FileInfo(basMain.gcsTestStoreCol);
            if ((!oFI.Exists))
                AutoShowTransfer = true;
            oTW = new StreamWriter(basMain.gcsTestStoreCol, false);
            oSerializer = new XmlSerializer(this.GetType());
            oSerializer.Serialize(oTW, this);
            return;
        }
        catch (Exception ex)
        {
            basMain.DebugErrorTrace(csFunction, ex);
            acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
            basMain.DisplayErrorMessage(csFunction, ref ex);
            return;
        }
        finally
        {
            if ((oTW != null))
                oTW.Close();
            if ((oSerializer != null))
                oSerializer = null;
        }


    }
    #endregion

    /// <summary>
    /// COM dispatch interface. Late-bound clients call members by these DispIds, so changing a
    /// number changes what existing clients invoke.
    /// </summary>
    [ComVisible(true)]
    public interface _clsMclStoreWrapper
    {
        [XmlElement("IsPrimaryCatalog")]
        [DispId(1)]
        bool IsPrimaryCatalog
        {

            [DispId(1)]
            get;
            [DispId(1)]
            set;
        }
        [DispId(2)]
        string IxleRiaURL
        {
            [DispId(2)]
            get;
            [DispId(2)]
            set;
        }
        [DispId(3)]
        string OrderingURL
        {
            [DispId(3)]
            get;
            [DispId(3)]
            set;
        }
        [XmlElement("AutoShowTransfer")]
        [DispId(4)]
        bool AutoShowTransfer
        {
            [DispId(4)]
            get;
            [DispId(4)]
            set;
        }
        [XmlElement("SoldemexStoreXref")]
        [DispId(5)]
        clsMclStoreXrefCol MclCol
        {
            [DispId(5)]
            get;
            [DispId(5)]
            set;
        }
        [XmlElement("IxleRiaUID")]
        [DispId(6)]
        string IxleRiaUID
        {
            [DispId(6)]
            get;
            [DispId(6)]
            set;
        }
        [DispId(7)]
        int GetAvailableMclDirNum();
        [DispId(8)]
        string MclDirFromStoreID(string xsStoreID);
        [DispId(9)]
        clsMclStoreXref GetXrefInfoByMclDir(string xsMclDir);
        [DispId(10)]
        void LoadXmlFile(string xsFilePath);
        [DispId(11)]
        void UpdatePrimaryStore(string xsTAMSStoreID);
        [DispId(12)]
        void SaveToDisk();
    }
}
}
