/*
 * Holds the shared state of a part-transfer flow and the routines that carry parts from a store
 * lookup into a ticket. Incoming XML messages become clsSoldemexTransfer objects through
 * DeSerializeTransferXML. AddToTransferCol queues them in goTransferCol, keyed by msERecSpec.
 * SavePartsToEstimate then turns the queue into priced ICatItem entries in goCatItemCol and hands
 * their XML to goSMSticket. InitializeGlobalObjects resets both collections before a new
 * selection, and goSMSticket must be assigned before any save. Errors in the work routines are
 * caught and reported to the trace window, the trace file and a message box, and execution
 * continues rather than rethrowing.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using SMStransferV3;
using acrjrc_CATDEFv3;
using draroRia;

namespace ElvoZa
{
    static partial class basMain
    {


        // *** Public Global objects interface
        public static SMSticket goSMSticket;
        /// <summary>
        /// Queue of parts picked for transfer, keyed by each item's msERecSpec; when it is null or
        /// empty at save time, SavePartsToEstimate treats the action as cancelled.
        /// </summary>
        public static Microsoft.VisualBasic.Collection goTransferCol;
        /// <summary>
        /// Rebuilt from nothing on each non-empty save; its XML property is the payload passed to
        /// TicketSave.
        /// </summary>
        public static ICatItemCol goCatItemCol;
        // *********************************


        private static string msPunchoutUID;
        /// <summary>
        /// No initializer, so DataPath reads null until something assigns it.
        /// </summary>
        private static string msDataPath;
        /// <summary>
        /// Created on first read of TraceForm rather than at class load.
        /// </summary>
        private static frmDebugInfo moTraceForm;
        public const string STR_IxleriaInterfaceERROR = "IXLERIA interface ERROR";
        private static PriceMatrixSet moMatrixSet;
        /// <summary>
        /// Read by SavePartsToEstimate to turn a cost into a retail price; that method calls
        /// PriceMatrixCreate before its first use.
        /// </summary>
        private static PriceMatrixCol moMatrixCol;
        // *** Step 2 or 3.  Add your program to ACRInterfaceDbase RPN
        // Note: This must be hard coded. Do not use global variable.
        public static string gsSMSdataPath; // File path where transfer text file(s) placed for SMS.
        public static string gsSMSRefxPath; // File path where the SMSRefence file placed.
        public static string gcsJobber = "00000-SOLDEMEX";
        // *** Step 4.  Request your integrator ID from support.
        public static string gsIntegratorID = "YOUR_INTEGRATOR_ID";
        /// <summary>
        /// Evaluated once when the class initializes, so assigning DataPath later does not change
        /// this path.
        /// </summary>
        public static string gcsTestStoreCol = DataPath + @"IxleRiaConfig.xml";
        /// <summary>
        /// Callers never receive null from the getter; assigning null through the setter only makes
        /// the next read build a fresh form.
        /// </summary>
        public static frmDebugInfo TraceForm
        {
            get
            {
                if (moTraceForm == null)
                    moTraceForm = new frmDebugInfo();
                return moTraceForm;
            }
            set { moTraceForm = value; }
        }
        /// <summary>
        /// Builds one trace entry from a timestamp, the user name with each backslash turned into a
        /// dash (DOM\jo becomes DOM-jo), the method title, the exception type and message list,
        /// then the stack trace on a new line, and posts it under an ERROR tag.
        /// </summary>
        public static void DebugErrorTrace(string xsMethodTitle, Exception xoErr)
        {
            string errorInfo =
                xsMethodTitle + " " +
                xoErr.GetType().ToString() + ": " +
                acrSTDlib.ErrorMessageList(ref xoErr);
            string outMsg =
                acrSTDlib.DATEnTIME() + " " +
                ElvoZa.My.MyProject.User.Name.Replace(@"\", "-") + " " +
                errorInfo + "\r\n" +
                xoErr.StackTrace;
            TraceForm.TraceMessage(xsMethodTitle, "ERROR", outMsg);
        }
        /// <summary>
        /// Each read builds a new store wrapper and reloads the UID, so the cached field is
        /// overwritten every time instead of being reused.
        /// </summary>
        public static string IxleRiaUID
        {
            get
            {
                clsMclStoreWrapper mclStoreWrapper = new clsMclStoreWrapper(true);
                msPunchoutUID = mclStoreWrapper.IxleRiaUID;
                return msPunchoutUID;
            }
        }
        public static string DataPath
        {
            get { return msDataPath; }
            set { msDataPath = value; }
        }
        /// <summary>
        /// Afterwards both globals are non-null and empty whatever happened, because the finally
        /// block installs new collections even when clearing throws and is reported.
        /// </summary>
        public static void InitializeGlobalObjects()
        {
            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;
            try
            {
                // Clearing before dropping the reference also empties the old collection for any
                // code still holding it.
                if (goTransferCol != null)
                    goTransferCol.Clear();
                goTransferCol = null;
                if (goCatItemCol != null)
                    goCatItemCol.Clear(false);
                goCatItemCol = null;
            }
            catch (Exception ex)
            {
                DebugErrorTrace(sProcName, ex);
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                DisplayErrorMessage(sProcName, ref ex);
            }
            finally
            {
                goTransferCol = new Microsoft.VisualBasic.Collection();
                goCatItemCol = new ICatItemColClass();
            }
        }
        /// <summary>
        /// goSMSticket must already be set. A failure inside one item is reported and only that
        /// item is skipped; the others still go in, and the ticket is saved with whatever was
        /// added.
        /// </summary>
        public static void SavePartsToEstimate()
        {
            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;
            try
            {
                PriceMatrixCreate();
                // A null queue and an empty queue both end in an empty-string save and leave
                // goCatItemCol untouched.
                if (goTransferCol == null)
                {
                    goSMSticket.TicketSave(""); // This is a forced save to notify SMS of a cancel IxleRia action.
                    return;
                }
                if (goTransferCol.Count == 0)
                {
                    goSMSticket.TicketSave(""); // This is a forced save to notify SMS of a cancel IxleRia action.
                    return;
                }
                // A part(s) to be transferred.
                // Therefore, clear out any existing selections.
                if (goCatItemCol != null)
                    goCatItemCol.Clear(false);
                // Discarding the previous items means the saved XML holds only this run's
                // transfers.
                goCatItemCol = null;
                goCatItemCol = new ICatItemColClass();
                // Registers a provider for each store directory; each item's Tag below is set to
                // the directory of its own store.
                PopulateCatalogProviders();
                clsMclStoreWrapper mclStoreWrapper = new clsMclStoreWrapper(true);
                // The loop itself casts each element to clsSoldemexTransfer, outside the per-item
                // try, so an element of another type ends the whole save through the outer catch
                // without calling TicketSave.
                foreach (clsSoldemexTransfer oItem in goTransferCol)
                {
                    try
                    {
                        ICatItem oItem_F = new ICatItemClass();
                        // Maps the transfer's store ID to that store's directory.
                        oItem_F.Tag = mclStoreWrapper.MclDirFromStoreID(oItem.msStoreID); // "OH12708"
                        oItem_F.ItemType = acrCatalogItemType.acrCatalogItemTypePart;
                        oItem_F.LineCode = oItem.msLineCode; // "NPA4430" - the line code must be passed to SMS
                        oItem_F.ItemNumber = oItem.msPartNumber; // "720"
                        oItem_F.Description = oItem.msDescription; // "The description"

                        // Part Status - Options: "ORDER", "USE STOCK", "ECHO", "FORCE ORDER" or "RESERVE"
                        oItem_F.ItemStatus = "ORDER";

                        ICatPrice oCatPriceFactor = new ICatPriceClass();
                        // Empty numeric strings become "0" because Convert.ToDecimal below throws
                        // on an empty string, while Val would quietly read it as 0.
                        if (string.IsNullOrEmpty(oItem.msStoreQtyOnHand))
                            oItem.msStoreQtyOnHand = "0";
                        if (string.IsNullOrEmpty(oItem.msCost))
                            oItem.msCost = "0";
                        if (string.IsNullOrEmpty(oItem.msCost))
                            oItem.msCost = "0";
                        if (string.IsNullOrEmpty(oItem.msCoreCost))
                            oItem.msCoreCost = "0";
                        if (string.IsNullOrEmpty(oItem.msQuantity))
                            oItem.msQuantity = "0";
                        ICatPriceCol oICatPriceCol = oItem_F.PriceCol;
                        string Error = "";
                        // Quantity on hand and cost go through Val and back to text, so "3.99"
                        // stays "3.99" and "12 pcs" becomes "12". Retail is the price matrix
                        // applied to the cost, and a cost that Val accepts but ToDecimal rejects
                        // makes this item fail and be skipped.
                        oCatPriceFactor = oICatPriceCol.Add(
                            "INVOICE",
                            // Required fields
                            "SOLDEMEX IxleRia",
                            "SOLDEMEX IxleRia",
                            Conversions.ToString(Conversion.Val(oItem.msStoreQtyOnHand)),
                            Conversions.ToString(Conversion.Val(oItem.msCost)),
                            Conversions.ToString(moMatrixCol.GetRetail(Convert.ToDecimal(oItem.msCost))),
                            ref Error); // This value is returned from each of the Add's.
                        // Core cost was defaulted to "0" above, so an empty value ends up as 0.
                        oCatPriceFactor.CoreCost = System.Convert.ToDecimal(Conversion.Val(oItem.msCoreCost));
                        oCatPriceFactor.Tag = "SELL"; // <---- SMS
                        // Because this flag is fixed at true, the test below reduces to whether
                        // stock covers the request: 3 in stock for 2 wanted gives USE STOCK, and 1
                        // in stock for 2 wanted gives ORDER. Both branches put the same quantity
                        // on the ticket; only the status differs.
                        bool isSMSPartInstock = true; // <---- SMS

                        // *** Step 4. Determine the part's availability
                        // *** The parts source already knows if the item is in stock at our store
                        if (isSMSPartInstock == (Conversion.Val(oItem.msQuantityInStock) >= Conversion.Val(oItem.msQuantity)))
                        {
                            // Then when item is in stock at our dealership
                            oItem_F.QuantityOnTicket = (Conversion.Val(oItem.msQuantity));
                            oItem_F.ItemStatus = "USE STOCK";
                        }
                        else
                        {
                            oItem_F.QuantityOnTicket = (Conversion.Val(oItem.msQuantity));
                            oItem_F.ItemStatus = "ORDER";
                        }
                        // The key is the line code and the part number together.
                        goCatItemCol.Add(ref oItem_F, oItem_F.LineCode + "|" + oItem_F.ItemNumber);
                    }
                    catch (Exception ex){ DebugErrorTrace(sProcName, ex); 
                        acrSTDlib.ErrorTraceToFile(sProcName, ref ex); DisplayErrorMessage(sProcName, ref ex);}
                }

                // Contains only the items that survived the loop; if every item failed, the save
                // still happens with an empty collection's XML.
                goSMSticket.TicketSave(goCatItemCol.XML); // PART XML
            }
            catch (Exception ex){ DebugErrorTrace(sProcName, ex); 
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex); DisplayErrorMessage(sProcName, ref ex);}
        }

        // This method lets you linklist the CatProvider with the CatPrice
        // therefore, making it possible to know where each CatalogPrice lookup comes from
        private static void PopulateCatalogProviders()
        {
            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;
            {
                try
                {
                    // Create an object to store supliers like CatProvider
                    ICatalog oCatalog = new ICatalogClass();
                    // MclCol.Count comes back as object, which is why the loop converts it; an
                    // empty store list adds no providers.
                    clsMclStoreWrapper mclStoreWrapper = new clsMclStoreWrapper(true);

                    // Add one catalog provider for each store directory
                    for (int mclIndex = 0; mclIndex <= Conversions.ToInteger(mclStoreWrapper.MclCol.Count) - 1; mclIndex++)
                    {
                        clsMclStoreXref mclStoreXref = mclStoreWrapper.MclCol[mclIndex];
                        // All providers share the same three name strings and differ only in their
                        // MclDir.
                        oCatalog.Providers.Add("SOLDEMEX IxleRia", "SOLDEMEX IxleRia", "SOLDEMEX IxleRia", mclStoreXref.MclDir, "asap", false);
                    }

                    // Runs after the loop, so it sees every directory that was added, or none when
                    // the store list is empty.
                    oCatalog.GlobalProviders_Create();
                }

                catch (Exception ex)
                {
                    DebugErrorTrace(sProcName, ex);
                    acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                    DisplayErrorMessage(sProcName, ref ex);
                }
            }
        }

        /// <summary>
        /// Creates the queue if InitializeGlobalObjects has not run. A repeated key never adds a
        /// second entry: the user is asked, and Yes replaces the quantity with the new one
        /// normalized through Val (existing "1" and new "3" become "3", not "4"). No leaves the
        /// entry as it was, and both answers return here. Collection keys compare without regard to
        /// case.
        /// </summary>
        public static void AddToTransferCol(clsSoldemexTransfer xoItem)
        {

            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;

            {
                try
                {
                    Microsoft.VisualBasic.MsgBoxResult MBYN;
                    if (goTransferCol == null)
                        goTransferCol = new Microsoft.VisualBasic.Collection();
                    if (goTransferCol.Contains(xoItem.msERecSpec))
                    {
                        MBYN = Interaction.MsgBox(
                           Prompt:
                           "You are trying to transfer a part that you have already selected to transfer to your ticket. " +
                           "Would you like to update the existing quantity? " +
                           "(Currently transfering " + ((clsSoldemexTransfer)goTransferCol[xoItem.msERecSpec]).msQuantity + " of this part" + 
                           ", clicking Yes will change the quantity to " + Conversion.Val(xoItem.msQuantity) + ".)",
                        Buttons: MsgBoxStyle.YesNo,
                        Title: null);
                        if (MBYN == MsgBoxResult.Yes)
                            ((clsSoldemexTransfer)goTransferCol[xoItem.msERecSpec]).msQuantity = Conversions.ToString(Conversion.Val(xoItem.msQuantity));
                        return;
                    }

                    // The null before and after positions place the item at the end under its key.
                    goTransferCol.Add(xoItem, xoItem.msERecSpec, null, null);

                }

                catch (Exception ex)
                {
                    DebugErrorTrace(sProcName, ex);
                    acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                    DisplayErrorMessage(sProcName, ref ex);
                }
            }
        }
        /// <summary>
        /// With a debugger attached, the user may swap the input for the built-in sample item. On
        /// any failure the error is reported and a new empty clsSoldemexTransfer is returned rather
        /// than null, so a null check cannot detect failure.
        /// </summary>
        public static clsSoldemexTransfer DeSerializeTransferXML(string xsMessage)
        {
            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;
            clsSoldemexTransfer clsSoldemexTransfer_OBJ = new clsSoldemexTransfer();
            Type itemType = clsSoldemexTransfer_OBJ.GetType();
            System.Xml.Serialization.XmlSerializer xSerializer = null;
            MemoryStream xs = null;
            StreamWriter xStreamWriter = null;
            if (Debugger.IsAttached && Interaction
                .MsgBox(Prompt :
            "Load static string to be deserialized?", Buttons : MsgBoxStyle.YesNo,
            Title: null) == MsgBoxResult.Yes)
                xsMessage = "<Item>" +
"   <ERecSpec>SFL31372_0327186501</ERecSpec>" +
"   <ListPrice>6.50</ListPrice>" +
"   <Cost>3.99</Cost>" +
"   <CoreListPrice></CoreListPrice>" +
"   <CoreCost></CoreCost>" +
"   <StoreQtyOnHand>0</StoreQtyOnHand>" +
"   <PerCarQty>1</PerCarQty>" +
"   <StoreID>700001963</StoreID>" +
"   <AccountID>D01395AB</AccountID>" +
"   <Description>Oil Filter (Silver)</Description>" +
"   <Comment></Comment>" +
"   <LineCode>SFL</LineCode>" +
"   <PartNumber>31372</PartNumber>" +
"   <Quantity>1</Quantity>" +
"   <TAMSMessage></TAMSMessage>" +
"   <Vehicle>" +
"     <TypeID>1</TypeID>" +
"     <VehicleType> Automobile/Light Trucks</VehicleType>" +
"     <Year>2005</Year>" +
"     <MakeID>26</MakeID>" +
"     <Make>Ford</Make>" +
"     <ModelID>9</ModelID>" +
"     <Model>Crown Victoria</Model>" +
"     <EngineID>21</EngineID>" +
"     <Engine>4.6 L 281 CID V8 SOHC</Engine>" +
"   </Vehicle>" +
" </Item>";
            try
            {
                try
                {
                    clsSoldemexTransfer_OBJ = new clsSoldemexTransfer();
                    xSerializer = new System.Xml.Serialization.XmlSerializer(itemType);
                    xs = new MemoryStream();
                    {
                        // The message is written through a StreamWriter, which is UTF-8 by
                        // default, and flushed so the bytes leave the writer's buffer. The
                        // position is then rewound to 0 because the serializer reads from the
                        // stream's current position.
                        xStreamWriter = new StreamWriter(xs);
                        xStreamWriter.Write(xsMessage);
                        xStreamWriter.Flush();
                        xs.Position = 0;
                        clsSoldemexTransfer_OBJ = (clsSoldemexTransfer)xSerializer.Deserialize(xs);
                    }
                }

                catch (Exception ex)
                {
                    DebugErrorTrace(sProcName, ex);
                    acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                    DisplayErrorMessage(sProcName, ref ex);
                }
                finally
                {
                    if (itemType != null)
                        itemType = null;
                    if (xSerializer != null)
                        xSerializer = null;
                    // Closing the writer also closes xs; the later xs.Close is a second close,
                    // which a MemoryStream accepts.
                    if (xStreamWriter != null)
                    {
                        xStreamWriter.Close();
                        xStreamWriter = null;
                    }
                    if (xs != null)
                    {
                        xs.Close();
                        xs = null;
                    }
                }
            }

            catch (Exception ex)
            {
                DebugErrorTrace(sProcName, ex);
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                DisplayErrorMessage(sProcName, ref ex);
            }
            return clsSoldemexTransfer_OBJ;
        }
        /// <summary>
        /// Serializes any object using its runtime type and returns the text, or "" after reporting
        /// a failure. A null argument throws at GetType before the try, so that exception reaches
        /// the caller unreported.
        /// </summary>
        public static string SerializeObjectToXML(object xoObject)
        {
            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;
            Type itemType = xoObject.GetType();
            System.Xml.Serialization.XmlSerializer xSerializer = null;
            MemoryStream xs = null;
            StreamWriter xStreamWriter = null;
            string returnXML = "";
            try
            {
                xs = new MemoryStream();
                xStreamWriter = new StreamWriter(xs);
                xSerializer = new System.Xml.Serialization.XmlSerializer(itemType);
                xSerializer.Serialize(xStreamWriter, RuntimeHelpers.GetObjectValue(xoObject));
                // Rewinds so the reader starts from the first byte of the written XML.
                xs.Position = 0;
                var xsr = new StreamReader(xs);
                returnXML = xsr.ReadToEnd();
                xsr.Close();
            }
            catch (Exception ex)
            {
                DebugErrorTrace(sProcName, ex);
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                DisplayErrorMessage(sProcName, ref ex);
            }
            finally
            {
                try
                {
                    if (xs != null)
                        xs.Close();
                }

                catch (Exception)
                {
                }
            }
            return returnXML;
        }

        /// <summary>
        /// Uses the same stream steps as DeSerializeTransferXML but is driven by the caller's type.
        /// It returns object, or null after a reported failure, so callers must cast and check for
        /// null.
        /// </summary>
        public static object DeSerializeXMLtoObject(string xsXML, Type xoObjType)
        {
            string sProcName =
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " +
                System.Reflection.MethodBase.GetCurrentMethod().Name;
            Type itemType = xoObjType;
            System.Xml.Serialization.XmlSerializer xSerializer = null;
            MemoryStream xs = null;
            StreamWriter xStreamWriter = null;
            object Returned = null;
            try
            {
                xSerializer = new System.Xml.Serialization.XmlSerializer(itemType);
                xs = new MemoryStream();
                {
                    xStreamWriter = new StreamWriter(xs);
                    xStreamWriter.Write(xsXML);
                    xStreamWriter.Flush();
                    xs.Position = 0;
                    Returned = RuntimeHelpers.GetObjectValue(xSerializer.Deserialize(xs));
                }
            }

            catch (Exception ex)
            {
                DebugErrorTrace(sProcName, ex);
                acrSTDlib.ErrorTraceToFile(sProcName, ref ex);
                DisplayErrorMessage(sProcName, ref ex);
            }
            finally
            {
                if (itemType != null)
                    itemType = null;
                if (xSerializer != null)
                    xSerializer = null;
                if (xStreamWriter != null)
                {
                    xStreamWriter.Close();
                    xStreamWriter = null;
                }
                if (xs != null)
                {
                    xs.Close();
                    xs = null;
                }
            }
            return Returned;
        }
        /// <summary>
        /// Shows the same text that DebugErrorTrace logs, in an OK-only box. If building or showing
        /// it throws, the exception is swallowed, and the method breaks into the debugger only when
        /// one is attached.
        /// </summary>
        public static void DisplayErrorMessage(string xsTitle, ref Exception xoErr)
        {
            try
            {
                string errorInfo =
                    xsTitle + " " +
                    xoErr.GetType().ToString() + ": " +
                    acrSTDlib.ErrorMessageList(ref xoErr);
                string outMsg =
                    acrSTDlib.DATEnTIME() + " " +
                    ElvoZa.My.MyProject.User.Name.Replace(@"\", "-") + " " +
                    errorInfo + "\r\n" +
                    xoErr.StackTrace;
                Interaction.MsgBox(Prompt:
                                    outMsg, Buttons: MsgBoxStyle.OkOnly,
                                    Title : "SOLDEMEX IxleRia");
            }
            catch (Exception)
            {
                if (Debugger.IsAttached)
                    Debugger.Break();
            }
        }
    }
} // Namespace
