/*
 * Defines COM-visible data objects: SMSTicket is the root, holding customer and order strings,
 * numeric rates, an SMSConfig, an SMSAppObjInfo, an SMSVehicle and keyed collections of groups,
 * baggage and requests, and each SMSGroup holds its own parts, labor and field collections.
 * SMSbaggageCol, SMSFieldsCol and SMSGroupCol share one pattern: items live in a Dictionary under
 * a caller key or a key from ColKeys.NewKey, and Item, Exists and Remove accept either key text or
 * a one-based position. SMSTicket's three events fire only when a caller invokes the matching Call
 * method, and COM clients subscribe through ISMSTicketEvents. Constructors fill fields up front,
 * so a fresh object can be read or added to at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace SMSTransferV4
{
    [ComSourceInterfaces(typeof(ISMSTicketEvents))]
    [ComDefaultInterface(typeof(ISMSTicket))]
    [Guid("0F509A66-82A2-4E28-A6BF-3326D9600B84")]
    [ProgId("SMSTransferV4.SMSTicket")]
    public partial class SMSTicket : ISMSTicket
    {
        /// <summary>
        /// Backing delegate for TicketStarted. The add and remove accessors below swap it
        /// atomically, and CallTicketStarted reads it to raise the event.
        /// </summary>
        private TicketStartedEventHandler TicketStartedEvent;
        /// <summary>
        /// The accessors are written out so that adding and removing handlers can replace the field
        /// without a lock. Because of ComSourceInterfaces, a COM sink's method is bound to this
        /// event by its name, so the event name has to match the method name on ISMSTicketEvents.
        /// </summary>
        public event TicketStartedEventHandler TicketStarted
        {
            add
            {
                // Takes a snapshot of the list. The loop below retries until no other thread has
                // changed the field between this read and the swap.
                TicketStartedEventHandler current = TicketStartedEvent;
                TicketStartedEventHandler expected;
                do
                {
                    expected = current;
                    // Delegate.Combine builds a new delegate and leaves expected unchanged.
                    // Combining with a null value returns expected itself, so adding null makes no
                    // change.
                    TicketStartedEventHandler updated = (TicketStartedEventHandler)
                        Delegate.Combine(expected, value);
                    // CompareExchange stores updated only if the field still holds expected, and
                    // it returns whatever it found there. If another add or remove got in first,
                    // current differs from expected and the loop rebuilds from the newer list.
                    current = System.Threading.Interlocked.CompareExchange(
                        ref TicketStartedEvent, updated, expected);
                } while (!ReferenceEquals(current, expected));
            }
            remove
            {
                TicketStartedEventHandler current = TicketStartedEvent;
                TicketStartedEventHandler expected;
                do
                {
                    expected = current;
                    // Delegate.Remove drops the last occurrence of value from the invocation list.
                    // If value is not in the list, the same list comes back and the swap changes
                    // nothing.
                    TicketStartedEventHandler updated = (TicketStartedEventHandler)
                        Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(
                        ref TicketStartedEvent, updated, expected);
                } while (!ReferenceEquals(current, expected));
            }
        }
        /// <summary>
        /// Raises TicketStarted for COM sinks and .NET subscribers. With no subscriber the call
        /// does nothing.
        /// </summary>
        public void CallTicketStarted(string xsVal) 
        {            
            // The ?. operator reads the field once, so a remove on another thread cannot turn it
            // null between the check and the call. Handlers run one after another on the caller's
            // thread, and an exception thrown by one of them reaches the caller and skips the
            // handlers after it.
            TicketStartedEvent?.Invoke(xsVal);  
        }
        /// <summary>
        /// Backing delegate for TicketSave, updated by the same compare-and-swap loop used for
        /// TicketStarted.
        /// </summary>
        private TicketSaveEventHandler TicketSaveEvent;
        public event TicketSaveEventHandler TicketSave
        {
            add
            {
                TicketSaveEventHandler current = TicketSaveEvent;
                TicketSaveEventHandler expected;
                do
                {
                    expected = current;
                    TicketSaveEventHandler updated = (TicketSaveEventHandler)
                        Delegate.Combine(expected, value);
                    // Retries while another thread has changed TicketSaveEvent since the snapshot,
                    // as in the TicketStarted accessors.
                    current = System.Threading.Interlocked.CompareExchange(
                        ref TicketSaveEvent, updated, expected);
                } while (!ReferenceEquals(current, expected));
            }
            remove
            {
                TicketSaveEventHandler current = TicketSaveEvent;
                TicketSaveEventHandler expected;
                do
                {
                    expected = current;
                    TicketSaveEventHandler updated = (TicketSaveEventHandler)
                        Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(
                        ref TicketSaveEvent, updated, expected);
                } while (!ReferenceEquals(current, expected));
            }
        }
        /// <summary>
        /// Raises TicketSave; does nothing when nothing is subscribed.
        /// </summary>
        public void CallTicketSave(string xsVal) 
        {            
            // Handlers run in the order they were added, each receiving the same xsVal.
            TicketSaveEvent?.Invoke(xsVal);  
        }
        /// <summary>
        /// Backing delegate for TicketCancel, managed the same way as the other two events.
        /// </summary>
        private TicketCancelEventHandler TicketCancelEvent;
        public event TicketCancelEventHandler TicketCancel
        {
            add
            {
                TicketCancelEventHandler current = TicketCancelEvent;
                TicketCancelEventHandler expected;
                do
                {
                    expected = current;
                    TicketCancelEventHandler updated = (TicketCancelEventHandler)
                        Delegate.Combine(expected, value);
                    // Same lock-free swap: the write only lands if TicketCancelEvent still equals
                    // the snapshot taken at the top of the pass.
                    current = System.Threading.Interlocked.CompareExchange(
                        ref TicketCancelEvent, updated, expected);
                } while (!ReferenceEquals(current, expected));
            }
            remove
            {
                TicketCancelEventHandler current = TicketCancelEvent;
                TicketCancelEventHandler expected;
                do
                {
                    expected = current;
                    TicketCancelEventHandler updated = (TicketCancelEventHandler)
                        Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(
                        ref TicketCancelEvent, updated, expected);
                } while (!ReferenceEquals(current, expected));
            }
        }
        /// <summary>
        /// Raises TicketCancel; does nothing when nothing is subscribed.
        /// </summary>
        public void CallTicketCancel(string xsVal) 
        {            
            // A handler that throws stops the remaining handlers and passes the exception to the
            // caller of CallTicketCancel.
            TicketCancelEvent?.Invoke(xsVal);  
        }
        // from Private Sub Class_Initialize()
        public SMSTicket()
        {
            // Every string field starts as "" rather than null, so a client reading a property
            // before setting it gets an empty string. Each collection and child object is created
            // here, so a client can call, for example, GroupsCol.Add right away. mdLaborRate is
            // not set and stays 0.0.
            msSecCredentialsXML = string.Empty;
            msSecProviderRulesXML = string.Empty;
            msSecProviderListXML = string.Empty;
            msSecSetupXML = string.Empty;
            msSecNonCat = string.Empty;
            msSecProgPath = string.Empty;
            msSecDataPath = string.Empty;
            msActivantVehOptStr = string.Empty;
            moSMSConfig = new SMSConfig();
            msPresetColXML = string.Empty;
            miCoNum = 0;
            msWoNum = string.Empty;
            miGrpID = 0;
            msStatus = string.Empty;
            msCusNam = string.Empty;
            msCusPhnHom = string.Empty;
            msCusPhnWrk = string.Empty;
            msCusPriceLevel = string.Empty;
            msOrderMessage = string.Empty;
            msOrderPoNum = string.Empty;
            moGroupsCol = new SMSGroupCol();
            moBaggageCol = new SMSbaggageCol();
            moRequestCol = new SMSRequestCol();
            moAppObjInfo = new SMSAppObjInfo();
            moVehicle = new SMSVehicle();

            // Severe Time Factor defaults to 1.25, not 0 like VB6
            mdSevereTimeFactor = 1.25;
        }
        /// <summary>
        /// Debugger.Launch asks to attach a debugger to the running process and returns at once if
        /// one is already attached. The bool it returns is ignored here.
        /// </summary>
        public void LaunchDebugger() 
        {
            System.Diagnostics.Debugger.Launch();
        }

        #region Properties
        /// <summary>
        /// Reached only through LaborRate and never set by the constructor, so it reads 0 until
        /// assigned.
        /// </summary>
        private double mdLaborRate;

        /// <summary>
        /// Set to 1.25 in the constructor. The SevereTimeFactor setter accepts any double, with no
        /// range check.
        /// </summary>
        private double mdSevereTimeFactor;
        private string msSecCredentialsXML;
        public string SecCredentialsXML
        {
            get { return msSecCredentialsXML; }
            set { msSecCredentialsXML = value; }
        }

        private string msSecProviderRulesXML;
        public string SecProviderRulesXML
        {
            get { return msSecProviderRulesXML; }
            set { msSecProviderRulesXML = value; }
        }

        private string msSecProviderListXML;
        public string SecProviderListXML
        {
            get { return msSecProviderListXML; }
            set { msSecProviderListXML = value; }
        }

        private string msSecSetupXML;
        public string SecSetupXML
        {
            get { return msSecSetupXML; }
            set { msSecSetupXML = value; }
        }

        private string msSecNonCat;
        public string SecNonCat
        {
            get { return msSecNonCat; }
            set { msSecNonCat = value; }
        }

        private string msSecProgPath;
        public string SecProgPath
        {
            get { return msSecProgPath; }
            set { msSecProgPath = value; }
        }

        private string msSecDataPath;
        public string SecDataPath
        {
            get { return msSecDataPath; }
            set { msSecDataPath = value; }
        }

        private string msActivantVehOptStr;
        public string ActivantVehOptStr
        {
            get { return msActivantVehOptStr; }
            set { msActivantVehOptStr = value; }
        }

        /// <summary>
        /// The setter replaces the reference. Anyone still holding the earlier SMSConfig keeps that
        /// object, and later changes to it no longer show through this ticket.
        /// </summary>
        private SMSConfig moSMSConfig;
        public SMSConfig SMSConfig
        {
            get { return moSMSConfig; }
            set { moSMSConfig = value; }
        }

        private string msPresetColXML;
        public string PresetColXML
        {
            get { return msPresetColXML; }
            set { msPresetColXML = value; }
        }

        /// <summary>
        /// Kept apart from SMSConfig.CoNum. Nothing in this class copies one to the other.
        /// </summary>
        private int miCoNum;
        public int CoNum
        {
            get { return miCoNum; }
            set { miCoNum = value; }
        }
        private string msWoNum;
        public string WoNum
        {
            get { return msWoNum; }
            set { msWoNum = value; }
        }
        /// <summary>
        /// Separate from the GrpID of each SMSGroup in GroupsCol. No code here keeps them in step.
        /// </summary>
        private int miGrpID;
        public int GrpID
        {
            get { return miGrpID; }
            set { miGrpID = value; }
        }
        private string msStatus;
        public string Status
        {
            get { return msStatus; }
            set { msStatus = value; }
        }
        private string msCusNam;
        public string CusNam
        {
            get { return msCusNam; }
            set { msCusNam = value; }
        }
        private string msCusPhnHom;
        public string CusPhnHom
        {
            get { return msCusPhnHom; }
            set { msCusPhnHom = value; }
        }
        private string msCusPhnWrk;
        public string CusPhnWrk
        {
            get { return msCusPhnWrk; }
            set { msCusPhnWrk = value; }
        }
        private string msCusPriceLevel;
        public string CusPriceLevel
        {
            get { return msCusPriceLevel; }
            set { msCusPriceLevel = value; }
        }
        private string msOrderMessage;
        public string OrderMessage
        {
            get { return msOrderMessage; }
            set { msOrderMessage = value; }
        }
        private string msOrderPoNum;
        public string OrderPoNum
        {
            get { return msOrderPoNum; }
            set { msOrderPoNum = value; }
        }
        public double LaborRate  
        {
            get { return mdLaborRate; }
            set { mdLaborRate = value; }
        }
        public double SevereTimeFactor
        {
            get { return mdSevereTimeFactor; }
            set { mdSevereTimeFactor = value; }
        }

        /// <summary>
        /// The collection setters accept any reference, null included, replacing the instance made
        /// in the constructor.
        /// </summary>
        private SMSGroupCol moGroupsCol;
        public SMSGroupCol GroupsCol
        {
            get { return moGroupsCol; }
            set { moGroupsCol = value; }
        }

        private SMSbaggageCol moBaggageCol;
        public SMSbaggageCol Baggage
        {
            get { return moBaggageCol; }
            set { moBaggageCol = value; }
        }

        private SMSRequestCol moRequestCol;
        public SMSRequestCol RequestCol
        {
            get { return moRequestCol; }
            set { moRequestCol = value; }
        }

        private SMSAppObjInfo moAppObjInfo;
        public SMSAppObjInfo AppObjInfo
        {
            get { return moAppObjInfo; }
            set { moAppObjInfo = value; }
        }
        private SMSVehicle moVehicle;
        public SMSVehicle Vehicle
        {
            get { return moVehicle; }
            set { moVehicle = value; }
        }
        #endregion

    }

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through ISMSAppObjInfo, not
    /// through a generated class interface.
    /// </summary>
    [Guid("76A27A7E-186B-4C98-81C9-5220F567045D")]
    [ProgId("SMSTransferV4.SMSAppObjInfo")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SMSAppObjInfo : ISMSAppObjInfo
    {
        /// <summary>
        /// All five strings start empty, so none of the getters returns null on a new instance.
        /// </summary>
        public SMSAppObjInfo()
        {
            msAppObjName = "";
            msVersion = "";
            msBasePath = "";
            msTimeBeg = "";
            msTimeEnd = "";
        }

        private string msAppObjName;
        public string AppObjName
        {
            get { return msAppObjName; }
            set { msAppObjName = value; }
        }

        private string msVersion;
        public string Version
        {
            get { return msVersion; }
            set { msVersion = value; }
        }

        private string msBasePath;
        public string BasePath
        {
            get { return msBasePath; }
            set { msBasePath = value; }
        }

        /// <summary>
        /// Begin and end times are held as plain text. No parsing or format check happens here.
        /// </summary>
        private string msTimeBeg;
        public string TimeBeg
        {
            get { return msTimeBeg; }
            set { msTimeBeg = value; }
        }

        private string msTimeEnd;
        public string TimeEnd
        {
            get { return msTimeEnd; }
            set { msTimeEnd = value; }
        }
    }

    [Guid("C1AD9F7B-8C28-40FC-A646-90A03A99F1F5")]
    [ProgId("SMSTransferV4.SMSbaggage")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SMSbaggage : ISMSbaggage
    {
        private string msInfoType;
        private string msInfoText;
        /// <summary>
        /// Holds any object even though it uses the ms prefix of the string fields.
        /// </summary>
        private object msInfoBlob;
        public SMSbaggage()
        {
            msInfoType = "";
            msInfoText = "";
            // InfoBlob starts as a fresh empty object instead of null, so readers get a non-null
            // value until a caller assigns one.
            msInfoBlob = new object();
        }

        public string InfoType
        {
            get { return msInfoType; }
            set { msInfoType = value; }
        }


        public string InfoText
        {
            get { return msInfoText; }
            set { msInfoText = value; }
        }
        public object InfoBlob
        {
            get { return msInfoBlob; }
            set { msInfoBlob = value; }
        }

    }

    [Guid("2E4BAA6D-67A6-4487-8E47-528DB1F1DF06")]
    [ProgId("SMSTransferV4.SMSbaggageCol")]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.Serialization.DataContractAttribute]
    public class SMSbaggageCol : ISMSbaggageCol
    {
        private List<SMSbaggage> moCol;
        private List<KeyValuePair<string, SMSbaggage>> moCol2;
        /// <summary>
        /// This attribute makes DataContractSerializer write and read the private dictionary. It is
        /// the only member marked, so JSON carries just the key-to-item map.
        /// </summary>
        [DataMemberAttribute]
        private Dictionary<string, SMSbaggage> moCol3;

        /// <summary>
        /// DataContractSerializer does not run constructors, so on a deserialized instance only
        /// moCol3 is filled in from the data.
        /// </summary>
        public SMSbaggageCol()
        {
            moCol = new List<SMSbaggage>();
            moCol2 = new List<KeyValuePair<string, SMSbaggage>>();
            moCol3 = new Dictionary<string, SMSbaggage>();
        }

        /// <summary>
        /// Builds a new SMSbaggage from the three values and stores it. A key that is empty or only
        /// whitespace gets a generated key. A null xsKey throws NullReferenceException at Trim.
        /// </summary>
        public SMSbaggage Add(string xsInfoType, string xsInfoText, object xvInfoBlob, string xsKey = "")
        {
            SMSbaggage k = new SMSbaggage();
            k.InfoType = xsInfoType;
            k.InfoText = xsInfoText;
            k.InfoBlob = xvInfoBlob;
            moCol.Add(k);

            KeyValuePair<string, SMSbaggage> kvp = new KeyValuePair<string, SMSbaggage>(xsKey, k);
            moCol2.Add(kvp);

            if (xsKey.Trim().Length == 0)
            {
                // Generated keys are "K" plus the current count, moved on past keys still in use
                // after a Remove. With 3 items, removing "K0" and adding again gives "K3".
                moCol3.Add(ColKeys.NewKey(moCol3), k);
            }
            else
            {
                // The caller's key is stored untrimmed, so " A" and "A" are different keys. A key
                // already present makes Dictionary.Add throw ArgumentException.
                moCol3.Add(xsKey, k);
            }
            // Returns the stored instance itself, so setting properties on the result changes the
            // item inside the collection.
            return k;
        }

        /// <summary>
        /// Stores the caller's object itself, not a copy, so later changes made through xoBaggage
        /// show in the collection. The ref parameter is never reassigned, and a null object is
        /// accepted as a value.
        /// </summary>
        public SMSbaggage AddObject(ref SMSbaggage xoBaggage, string xsKey = "")
        {
            moCol.Add(xoBaggage);
            KeyValuePair<string, SMSbaggage> kvp = new KeyValuePair<string, SMSbaggage>(xsKey, xoBaggage);
            moCol2.Add(kvp);

            if (xsKey.Trim().Length == 0)
            {
                moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
            }
            else
            {
                moCol3.Add(xsKey, xoBaggage);
            }
            return xoBaggage;
        }
        /// <summary>
        /// Resolves IndexKey in order: null or empty dictionary gives null, numeric text gives a
        /// position, other text gives a key lookup, and an unknown key gives null rather than an
        /// exception. Example: if the keys enumerate as "K0", "A", "K2", then Item("2") and
        /// Item("A") both return the item stored under "A", and Item("Z") returns null.
        /// </summary>
        public SMSbaggage Item(string IndexKey)
        {
            int position;
            string sKey;
            if (moCol3 == null)
            {
                return null;
            }
            if (moCol3.Count == 0)
            {
                return null;
            }
            // A numeric IndexKey is always taken as a one-based position in key order, even if a
            // key with that exact text exists; ElementAt throws for a position outside 1..Count.
            if (int.TryParse(IndexKey, out position))
            {
                sKey = moCol3.Keys.ElementAt<string>(position - 1);
            }
            else if (moCol3.ContainsKey(IndexKey))
            {
                sKey = IndexKey;
            }
            else
            {
                return null;
            }
            // This lookup cannot miss, because sKey came either from Keys or from a successful
            // ContainsKey.
            return moCol3[sKey];
        }
        /// <summary>
        /// Checks the exact key first, then accepts numeric text from 1 to Count as a position.
        /// With three items, Exists("2") is true even if no key "2" exists. A key "7" in a
        /// three-item collection makes Exists("7") true, while Item("7") reads "7" as a position.
        /// </summary>
        public bool Exists(string IndexKey)
        {
            int idx;
            if (moCol3 == null)
            {
                return false;
            }
            if (moCol3.Count == 0)
            {
                return false;
            }
            if (moCol3.ContainsKey(IndexKey))
            {
                return true;
            }
            if (int.TryParse(IndexKey, out idx))
            {
                // in vb6 we had to keep the element we were looking for and kick the first string value out of the list from index 0 so we'd have a valid index value for .Count or .Item(0 above)
                if (idx >= 1 && moCol3.Count >= idx)
                {
                    return true;
                }
             }
            return false;
        }
        /// <summary>
        /// Counts the entries in the dictionary, which is what Item and Remove positions are
        /// checked against.
        /// </summary>
        public int Count()
        {
            return moCol3.Count;
        }
        /// <summary>
        /// Removes one entry by position or by key. Non-numeric text that matches no key is ignored
        /// and no exception is raised. A null IndexKey fails TryParse and then throws
        /// ArgumentNullException at ContainsKey.
        /// </summary>
        public void Remove(string IndexKey)
        {
            int idx;
            string iter;
            if (int.TryParse(IndexKey, out idx))
            {
                // Here a numeric IndexKey is one-based, as in Item: "1" removes the first entry.
                // "0" or a value above Count throws from ElementAt.
                iter = moCol3.Keys.ElementAt<string>(idx - 1);
            }
            else if (moCol3.ContainsKey(IndexKey))
            {
                iter = IndexKey;
            }
            else
            {
                return;
            } 
            moCol3.Remove(iter);
        }
        /// <summary>
        /// Leaves an empty dictionary behind, so Count returns 0, Exists returns false and Item
        /// returns null afterwards.
        /// </summary>
        public void Clear()
        {
            moCol3.Clear();
            moCol3 = null;
            moCol3 = new Dictionary<string, SMSbaggage>();
        }
    }

    /// <summary>
    /// There is no constructor, so the strings start null, unlike the empty strings of SMSTicket.
    /// The ints start at 0 and UseMotorLabor starts false.
    /// </summary>
    [Guid("8606C099-B998-4DD1-83E1-46FF413AF0F9")]
    [ProgId("SMSTransferV4.SMSConfig")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SMSConfig : ISMSConfig
    {
        private string msSMSName;
        public string SMSName
        {
            get { return msSMSName; }
            set { msSMSName = value; }
        }

        private string msVersion;
        public string Version
        {
            get { return msVersion; }
            set { msVersion = value; }
        }

        private string msJobberMCL;
        public string JobberMCL
        {
            get { return msJobberMCL; }
            set { msJobberMCL = value; }
        }

        private string msPriceMatrix;
        public string PriceMatrix
        {
            get { return msPriceMatrix; }
            set { msPriceMatrix = value; }
        }

        /// <summary>
        /// Left, Top, Width and Height are ints despite the ms prefix on their fields.
        /// </summary>
        private int msLeft;
        public int Left
        {
            get { return msLeft; }
            set { msLeft = value; }
        }

        private int msTop;
        public int Top
        {
            get { return msTop; }
            set { msTop = value; }
        }

        private int msWidth;
        public int Width
        {
            get { return msWidth; }
            set { msWidth = value; }
        }

        private int msHeight;
        public int Height
        {
            get { return msHeight; }
            set { msHeight = value; }
        }

        private int msCoNum;
        public int CoNum
        {
            get { return msCoNum; }
            set { msCoNum = value; }
        }

        private string msPath;
        public string Path
        {
            get { return msPath; }
            set { msPath = value; }
        }

        private bool mbUseMotorLabor;
        public bool UseMotorLabor
        {
            get { return mbUseMotorLabor; }
            set { mbUseMotorLabor = value; }
        }
    }

    /// <summary>
    /// A name and value pair. Both start as empty strings, never null, on a new instance.
    /// </summary>
    [Guid("C758C386-6DB4-4C51-9D5C-D937894B8939")]
    [ProgId("SMSTransferV4.SMSField")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SMSField : ISMSField
    {
        // from Private Sub Class_Initialize()
        public SMSField()
        {
            msName = string.Empty;
            msValue = string.Empty;
        }

        private string msName;
        public string Name
        {
            get { return msName; }
            set { msName = value; }
        }

        private string msValue;
        public string Value
        {
            get { return msValue; }
            set { msValue = value; }
        }
    }

    /// <summary>
    /// Holds SMSField items in a single dictionary, with the same key generation, position rules
    /// and null returns as SMSbaggageCol.
    /// </summary>
    [Guid("980D721A-191B-4336-989A-132D44AA33F9")]
    [ProgId("SMSTransferV4.SMSFieldsCol")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]                  // for json serialize
    public class SMSFieldsCol : ISMSFieldsCol
    {
        [DataMemberAttribute]       // for json serialize - complex object support (keys also supported)
        private Dictionary<string, SMSField> moCol3;

        public SMSFieldsCol()
        {
            moCol3 = new Dictionary<string, SMSField>();
        }

        /// <summary>
        /// A blank or whitespace-only key gets a generated key. Any other key is used exactly as
        /// given, and a duplicate throws ArgumentException.
        /// </summary>
        public SMSField Add(string xsName, string xsValue, string xsKey = "")
        {
            SMSField o = new SMSField();
            o.Name = xsName;
            o.Value = xsValue;

            if (xsKey.Trim().Length == 0)
            {
                moCol3.Add(ColKeys.NewKey(moCol3), o);
            }
            else
            {
                moCol3.Add(xsKey, o);
            }
            return o;
        }
        /// <summary>
        /// Stores the SMSField that xoBaggage refers to, without copying it, and returns that same
        /// reference.
        /// </summary>
        public SMSField AddObject(ref SMSField xoBaggage, string xsKey = "")
        {
            if (xsKey.Trim().Length == 0)
            {
                moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
            }
            else
            {
                moCol3.Add(xsKey, xoBaggage);
            }
            return xoBaggage;
        }

        /// <summary>
        /// Numeric text is a one-based position in the dictionary's key order. Other text is an
        /// exact key, and a miss returns null.
        /// </summary>
        public SMSField Item(string IndexKey)
        {
            int position;
            string sKey;
            if (moCol3 == null)
            {
                return null;
            }
            if (moCol3.Count == 0)
            {
                return null;
            }
            if (int.TryParse(IndexKey, out position))
            {
                sKey = moCol3.Keys.ElementAt<string>(position - 1);
            }
            else if (moCol3.ContainsKey(IndexKey))
            {
                sKey = IndexKey;
            }
            else
            {
                return null;
            }
            return moCol3[sKey];
        }
        /// <summary>
        /// A key match wins first. After that, numeric text from 1 to Count counts as present.
        /// </summary>
        public bool Exists(string IndexKey)
        {
            int idx;
            if (moCol3 == null)
            {
                return false;
            }
            if (moCol3.Count == 0)
            {
                return false;
            }
            if (moCol3.ContainsKey(IndexKey))
            {
                return true;
            }
            if (int.TryParse(IndexKey, out idx))
            {
                // in vb6 we had to keep the element we were looking for and kick the first string value out of the list from index 0 so we'd have a valid index value for .Count or .Item(0 above)
                if (idx >= 1 && moCol3.Count >= idx)
                {
                    return true;
                }
            }
            return false;
        }
        public int Count()
        {
            return moCol3.Count;
        }
        /// <summary>
        /// "1" removes the first key in enumeration order. Text that is neither numeric nor a known
        /// key leaves the collection unchanged.
        /// </summary>
        public void Remove(string IndexKey)
        {
            int idx;
            string iter;
            if (int.TryParse(IndexKey, out idx))
            {
                iter = moCol3.Keys.ElementAt<string>(idx - 1);
            }
            else if (moCol3.ContainsKey(IndexKey))
            {
                iter = IndexKey;
            }
            else
            {
                return;
            }
            moCol3.Remove(iter);
        }
        /// <summary>
        /// Replaces the contents with a new empty dictionary, so every later lookup returns null
        /// until items are added again.
        /// </summary>
        public void Clear()
        {
            moCol3.Clear();
            moCol3 = null;
            moCol3 = new Dictionary<string, SMSField>();
        }
    }

    [Guid("70ABFA72-BCD0-468B-9DD5-078D909E462B")]
    [ProgId("SMSTransferV4.SMSGroup")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class SMSGroup : ISMSGroup
    {
        /// <summary>
        /// Each group gets its own empty Parts, Labor and OtherFields collections, so groups never
        /// share child collections. Both flags start false.
        /// </summary>
        public SMSGroup()
        {
            mySlsID = 0;
            mySvcID = 0;
            miGrpID = 0;
            msGrpDsc = "";
            mbGroupOrdered = false;
            mbNewSMSGroup = false;
            moParts = new SMSPartCol();
            moLabor = new SMSLaborCol();
            moOtherFields = new SMSFieldsCol();
        }
        /// <summary>
        /// Stored as a byte, so SlsID and SvcID hold only 0 to 255.
        /// </summary>
        private byte mySlsID;
        public byte SlsID
        {
            get { return mySlsID; }
            set { mySlsID = value; }
        }

        private byte mySvcID;
        public byte SvcID
        {
            get { return mySvcID; }
            set { mySvcID = value; }
        }


        private int miGrpID;
        public int GrpID
        {
            get { return miGrpID; }
            set { miGrpID = value; }
        }

        private string msGrpDsc;
        public string GrpDsc
        {
            get { return msGrpDsc; }
            set { msGrpDsc = value; }
        }

        /// <summary>
        /// Plain flag. Nothing in this class sets it apart from the constructor and the setter.
        /// </summary>
        private bool mbGroupOrdered;
        public bool GroupOrdered
        {
            get { return mbGroupOrdered; }
            set { mbGroupOrdered = value; }
        }

        private bool mbNewSMSGroup;
        public bool NewSMSGroup
        {
            get { return mbNewSMSGroup; }
            set { mbNewSMSGroup = value; }
        }

        private SMSPartCol moParts;
        public SMSPartCol Parts
        {
            get { return moParts; }
            set { moParts = value; }
        }
        private SMSLaborCol moLabor;
        public SMSLaborCol Labor
        {
            get { return moLabor; }
            set { moLabor = value; }
        }
        private SMSFieldsCol moOtherFields;
        public SMSFieldsCol OtherFields
        {
            get { return moOtherFields; }
            set { moOtherFields = value; }
        }
    }

    [Guid("6A26D4C8-092F-4630-8253-FF155781CEC2")]
    [ProgId("SMSTransferV4.SMSGroupCol")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public partial class SMSGroupCol : ISMSGroupCol
    {
        private List<SMSGroup> moCol;
        private List<KeyValuePair<string, SMSGroup>> moCol2;
        [DataMemberAttribute]
        private Dictionary<string, SMSGroup> moCol3;

        public SMSGroupCol()
        {
            moCol = new List<SMSGroup>();
            moCol2 = new List<KeyValuePair<string, SMSGroup>>();
            moCol3 = new Dictionary<string, SMSGroup>();
        }

        /// <summary>
        /// Copies the four values into a new SMSGroup, whose child collections are the empty ones
        /// made by its constructor. Key handling matches SMSbaggageCol.Add: a blank key is
        /// generated, and a duplicate explicit key throws ArgumentException.
        /// </summary>
        public SMSGroup Add(int xiGrpID, string xsGrpDsc, byte xySlsID, byte xySvcID, string xsKey = "")
        {
            SMSGroup k = new SMSGroup();
            k.GrpID = xiGrpID;
            k.GrpDsc = xsGrpDsc;
            k.SlsID = xySlsID;
            k.SvcID = xySvcID;
            moCol.Add(k);

            KeyValuePair<string, SMSGroup> kvp = new KeyValuePair<string, SMSGroup>(xsKey, k);
            moCol2.Add(kvp);

            if (xsKey.Trim().Length == 0)
            {
                moCol3.Add(ColKeys.NewKey(moCol3), k);
            }
            else
            {
                moCol3.Add(xsKey, k);
            }
            return k;
        }

        /// <summary>
        /// Adds the caller's SMSGroup by reference, so its existing parts and labor come with it
        /// unchanged.
        /// </summary>
        public SMSGroup AddObject(ref SMSGroup xoBaggage, string xsKey = "")
        {
            moCol.Add(xoBaggage);
            KeyValuePair<string, SMSGroup> kvp = new KeyValuePair<string, SMSGroup>(xsKey, xoBaggage);
            moCol2.Add(kvp);

            if (xsKey.Trim().Length == 0)
            {
                moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
            }
            else
            {
                moCol3.Add(xsKey, xoBaggage);
            }
            return xoBaggage;
        }
        /// <summary>
        /// Same lookup rules as the other collections: a position for numeric text, an exact key
        /// otherwise, and null when empty or missing.
        /// </summary>
        public SMSGroup Item(string IndexKey)
        {
            int position;
            string sKey;
            if (moCol3 == null)
            {
                return null;
            }
            if (moCol3.Count == 0)
            {
                return null;
            }
            if (int.TryParse(IndexKey, out position))
            {
                sKey = moCol3.Keys.ElementAt<string>(position - 1);
            }
            else if (moCol3.ContainsKey(IndexKey))
            {
                sKey = IndexKey;
            }
            else
            {
                return null;
            }
            return moCol3[sKey];
        }
        /// <summary>
        /// A key match comes first. Numeric text counts as present when it falls between 1 and
        /// Count.
        /// </summary>
        public bool Exists(string IndexKey)
        {
            int idx;
            if (moCol3 == null)
            {
                return false;
            }
            if (moCol3.Count == 0)
            {
                return false;
            }
            if (moCol3.ContainsKey(IndexKey))
            {
                return true;
            }
            if (int.TryParse(IndexKey, out idx))
            {
                // in vb6 we had to keep the element we were looking for and kick the first string value out of the list from index 0 so we'd have a valid index value for .Count or .Item(0 above)
                if (idx >= 1 && moCol3.Count >= idx)
                {
                    return true;
                }
            }
            return false;
        }
        public int Count()
        {
            return moCol3.Count;
        }
        /// <summary>
        /// A numeric IndexKey outside 1 to Count throws from ElementAt. An unknown text key returns
        /// without removing anything.
        /// </summary>
        public void Remove(string IndexKey)
        {
            int idx;
            string iter;
            if (int.TryParse(IndexKey, out idx))
            {
                iter = moCol3.Keys.ElementAt<string>(idx - 1);
            }
            else if (moCol3.ContainsKey(IndexKey))
            {
                iter = IndexKey;
            }
            else
            {
                return;
            }
            moCol3.Remove(iter);
        }
        /// <summary>
        /// Afterwards the group collection is empty and Count returns 0.
        /// </summary>
        public void Clear()
        {
            moCol3.Clear();
            moCol3 = null;
            moCol3 = new Dictionary<string, SMSGroup>();
        }
    }

    /// <summary>
    /// One labor line with decimal hours and money values. Each line also carries its own
    /// OtherFields collection for extra name and value pairs.
    /// </summary>
    [Guid("D46EE153-3C90-436A-984C-2642DEDA38F6")]
    [ProgId("SMSTransferV4.SMSLabor")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SMSLabor : ISMSLabor
    {
        private string msRecTyp;
        private int miLineNo;
        private string msTechName;
        private int miTechID;
        /// <summary>
        /// Hours, cost, rate and billed amount are decimals that start at 0. The Vb6 string
        /// properties below read and write these same fields.
        /// </summary>
        private decimal mfHours;
        private decimal mfCost;
        private decimal mfRate;
        private decimal mfBilledAmount;
        private string msLaborRefID;
        private string msSkillLevel;
        private string msLaborType;
        private string msOperation;
        private string msDescription;
        private string msStatus;
        private string msOtherInfo;
        private SMSFieldsCol moOtherFields;

        // audit from Public Sub Class_initialize()
        public SMSLabor()
        {
            // All strings start empty and all numbers start at zero, so every getter returns a
            // usable value on a new line.
            msRecTyp = string.Empty;
            miLineNo = 0;
            msTechName = string.Empty;
            miTechID = 0;
            mfHours = 0M;
            mfCost = 0M;
            mfRate = 0M;
            mfBilledAmount = 0M;
            msLaborRefID = string.Empty;
            msSkillLevel = string.Empty;
            msLaborType = string.Empty;
            msOperation = string.Empty;
            msDescription = string.Empty;
            msStatus = string.Empty;
            msOtherInfo = string.Empty;
            moOtherFields = new SMSFieldsCol();
        }

        public string RecTyp
        {
            get { return msRecTyp; }
            set { msRecTyp = value; }
        }

        public int LineNo
        {
            get { return miLineNo; }
            set { miLineNo = value; }
        }

        public string TechName
        {
            get { return msTechName; }
            set { msTechName = value; }
        }

        public int TechID
        {
            get { return miTechID; }
            set { miTechID = value; }
        }

        public decimal Hours
        {
            get { return mfHours; }
            set { mfHours = value; }
        }

        public decimal Cost
        {
            get { return mfCost; }
            set { mfCost = value; }
        }

        public decimal Rate
        {
            get { return mfRate; }
            set { mfRate = value; }
        }

        public decimal BilledAmount
        {
            get { return mfBilledAmount; }
            set { mfBilledAmount = value; }
        }


        public string LaborRefID
        {
            get { return msLaborRefID; }
            set { msLaborRefID = value; }
        }
        public string SkillLevel
        {
            get { return msSkillLevel; }
            set { msSkillLevel = value; }
        }
        public string LaborType
        {
            get { return msLaborType; }
            set { msLaborType = value; }
        }
        public string Operation
        {
            get { return msOperation; }
            set { msOperation = value; }
        }
        public string Description
        {
            get { return msDescription; }
            set { msDescription = value; }
        }
        public string Status
        {
            get { return msStatus; }
            set { msStatus = value; }
        }
        public string OtherInfo
        {
            get { return msOtherInfo; }
            set { msOtherInfo = value; }
        }
        public SMSFieldsCol OtherFields
        {
            get { return moOtherFields; }
            set { moOtherFields = value; }
        }
        /// <summary>
        /// A text view of Hours. ToString and decimal.Parse use the current culture, so the text
        /// must use that culture's decimal separator. Example under en-US: setting "1.25" stores
        /// 1.25m, and a stored 2.50m reads back as "2.50" because decimal keeps its scale. Null
        /// throws ArgumentNullException, non-numeric text throws FormatException, and on a throw
        /// the field keeps its old value.
        /// </summary>
        public string Vb6Hours
        {
            get { return mfHours.ToString(); }
            set { mfHours = decimal.Parse(value); }
        }
        /// <summary>
        /// A text view of BilledAmount that follows the same culture and exception rules as
        /// Vb6Hours.
        /// </summary>
        public string Vb6BilledAmount
        {
            get { return mfBilledAmount.ToString(); }
            set { mfBilledAmount = decimal.Parse(value); }
        }
        /// <summary>
        /// A text view of Cost. Parse rejects text that is not a number for the current culture.
        /// </summary>
        public string Vb6Cost
        {
            get { return mfCost.ToString(); }
            set { mfCost = decimal.Parse(value); }
        }
        /// <summary>
        /// A text view of Rate. Reading and then writing the same string round-trips the value
        /// under one culture.
        /// </summary>
        public string Vb6Rate
        {
            get { return mfRate.ToString(); }
            set { mfRate = decimal.Parse(value); }
        }
    }
}
