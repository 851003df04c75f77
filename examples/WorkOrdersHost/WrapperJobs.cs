// The record jobs of the key-indexed table wrappers: customers, inventory, techs and tracking. Each makes its
// classes by ProgId (late-bound), saves two records with different values, loads one back by each key its key
// enum names, lists with LoadList and LoadListForSQL, deletes one, runs the class's own extras and removes the
// rest. Values are made per column: text cut to the column's length (TableDictionaryLoad), numbers per run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;
using WorkOrders;

namespace WorkOrdersHost
{
    public static partial class RecordJobs
    {
        /// <summary>A wrapper of the loop: name (ProgId WorkOrders.Name_Wrapper), table, identity property (or null),
        /// the key it saves and deletes by, and the column that points at a record of another wrapper.</summary>
        class Rec
        {
            /// <summary>
            /// Parent names another Rec whose identity must already be in the ids dictionary, and
            /// ParentColumn is the property that receives it; both are left null together when the
            /// table links to nothing.
            /// </summary>
            public string Name, Table, Identity, SaveKey, ParentColumn, Parent;
            public Rec(string name, string table, string identity, string saveKey, string parentColumn = null, string parent = null)
            {
                Name = name; Table = table; Identity = identity; SaveKey = saveKey; ParentColumn = parentColumn; Parent = parent;
            }
        }

        /// <summary>
        /// Seconds since midnight, 0 to 86399, so text and numbers differ from run to run; at
        /// 10:00:00 it is 36000, giving "WJ36000", and int columns get 360001 and 360002 in Fill.
        /// </summary>
        static readonly int Stamp = (int)DateTime.Now.TimeOfDay.TotalSeconds;
        /// <summary>The wrapper, its first record and the key it is deleted by, of each class saved so far; removed at the end in reverse order.</summary>
        static readonly List<(dynamic, object, object)> Made = new List<(dynamic, object, object)>();

        /// <summary>
        /// Each record job leaves Made empty when it returns, through RemoveMade, so the next job
        /// can find its wrappers at Made[0], Made[1] and so on by their position in its Rec list.
        /// </summary>
        static void Customers()
        {
            Console.WriteLine("customers, vehicles and marketing lists");
            dynamic veh = Open("WorkOrders.VEH_Wrapper");
            // Clear comes first so no values from an earlier use reach the vehicle. The vehicle is
            // saved by its plate but later deleted by its VehID key, as the entry added to Made
            // records.
            veh.Clear(); veh.CO_NUM = 1; veh.PLATE = "WJ" + Stamp; veh.Save(VehKeyIndex.VehFindKeyPlate);
            Made.Add((veh, veh.GetBaseObj(), VehKeyIndex.VehFindKeyVehID));
            // The ids dictionary starts with the vehicle's VEH_ID so VEH_SVC_HIS can point at it.
            // A parent such as Cus, MAKE or VEH_GRP must come before its child in this list, or
            // the lookup in RecordLoop throws KeyNotFoundException.
            RecordLoop(new Dictionary<string, int> { { "VEH", veh.VEH_ID } }, new[] {
                new Rec("Cus", "CUS", "CUS_ID", "CusFindKeyCusID"),
                new Rec("CUS_PHN", "CUS_PHN", "PHONE_ID", "CusPhnFindKeyPhoneID", "CUS_ID", "Cus"),
                new Rec("ZIP", "ZIP", null, "ZipFindKeyZipCode"),
                new Rec("MAKE", "MAKE", "MAKE_ID", "MakeFindKeyMakeID"),
                new Rec("MODEL", "MODEL", "MODEL_ID", "ModelFindKeyModelID", "MAKE_ID", "MAKE"),
                new Rec("VEH_GRP", "VEH_GRP", "GRP_ID", "Veh_GrpFindKeyVeh_Grp"),
                new Rec("VEH_GRP_SVC", "VEH_GRP_SVC", null, "VehGrpSvcFindKeyGrpIDLineNo", "GRP_ID", "VEH_GRP"),
                new Rec("VEH_SVC_HIS", "VEH_SVC_HIS", null, "VehSvcHisFindKeyVehIDLinNo", "VEH_ID", "VEH"),
                new Rec("VehMotorPmInfo", "VehMotorPmInfo", "RecordID", "VehMotorPmInfoFindKeyVehicleOperation"),
                new Rec("MotorDocuments", "MotorDocuments", "DocIndexID", "MotorDocumentsFindKeyDocIndexID"),
                new Rec("SOURCE_OF_LEAD", "SOURCE_OF_LEAD", "SRC_ID", "SourceOfLeadFindKeySrcID"),
                new Rec("SrcOfLeadHis", "SrcOfLeadHis", null, "SrcOfLeadHisFindKeyCoNumSrcIDTrzDat"),
                new Rec("PST_CRD", "PST_CRD", null, "PstCrdFindKeyTypeName"),
                new Rec("MARKETING_SEASONS", "MARKETING_SEASONS", "SEASON_ID", "MarketingSeasonsFindKeySeasonID"),
                new Rec("MARKETING_SELECTIONS", "MARKETING_SELECTIONS", null, "MarketingSelectionsFindKeySelectionID"),
                new Rec("RECOMMENDATIONS", "RECOMMENDATIONS", null, "RecommendationsFindKeyCoNumRecommendation"),
                new Rec("INSTRUCTIONS", "INSTRUCTIONS", null, "InstructionsFindKeyCoNumName") });

            string file = Path.Combine(Path.GetTempPath(), "customers" + Stamp + ".csv");
            // Made[0] is the vehicle added above and Cus is the first Rec, so Made[1] is the
            // customer wrapper.
            Made[1].Item1.CreateCusFile(file);
            string[] lines = File.ReadAllLines(file);
            Say("Cus CreateCusFile: lines (column names + customers)", lines.Length);
            // Only the first 40 characters of the header line are shown, or the whole line when it
            // is shorter.
            Say("  column names", lines[0].Substring(0, Math.Min(40, lines[0].Length)) + "...");
            File.Delete(file);

            // PHONE_TYPES is handled outside RecordLoop: it is saved with no key, checked by its
            // text, loaded back by the id the save filled in, and removed with plain SQL.
            dynamic types = Open("WorkOrders.PHONE_TYPES_Wrapper", "PHONE_TYPES_Wrapper_Initialize");
            types.PHONE_TYPE = "WJ" + Stamp; types.Save();
            int typeId = types.PHONE_TYPE_ID;
            Say("PHONE_TYPES Save: PHONE_TYPE_ID", typeId);
            Say("PHONE_TYPES Exists(\"WJ" + Stamp + "\")", types.Exists("WJ" + Stamp));
            types.Clear(); types.Load(typeId);
            Say("PHONE_TYPES Load(" + typeId + ")", types.PHONE_TYPE);
            types.ExecuteSQL("DELETE FROM PHONE_TYPES WHERE PHONE_TYPE_ID = " + typeId);
            // The Exists check runs again after the SQL delete, so the output shows whether the
            // removal took effect.
            Say("PHONE_TYPES Exists after removal", types.Exists("WJ" + Stamp));

            dynamic ins = Open("WorkOrders.INS_AGT_Wrapper", "INS_AGT_Wrapper_Intialize");
            // Exists(0) is checked before anything is saved, as a baseline for the id that
            // Update(0) produces.
            Say("INS_AGT Exists(0)", ins.Exists(0));
            ins.CO_NAME = "WJ INSURANCE"; ins.RATE_MECH = 90; ins.Update(0);
            int insId = ins.INS_ID;
            Say("INS_AGT Update(0) inserts: INS_ID", insId);
            // A second Update with the id that the first one returned changes the same record
            // instead of adding one, and the Load below shows the new CO_NAME.
            ins.CO_NAME = "WJ INSURANCE CO"; ins.Update(insId);
            ins.Clear(); ins.Load(insId);
            Say("INS_AGT Update(" + insId + ") then Load: CO_NAME", ins.CO_NAME);
            Say("INS_AGT Exists(" + insId + ")", ins.Exists(insId));
            ins.ExecuteSQL("DELETE FROM INS_AGT WHERE INS_ID = " + insId);
            // Made is unwound in reverse, so the VEH_SVC_HIS and CUS_PHN rows go before the
            // vehicle and customer they point at, and the vehicle added first goes last.
            RemoveMade();
        }

        static void Inventory()
        {
            Console.WriteLine("inventory, purchasing, departments, sales groups, tax and suppliers");
            RecordLoop(new Dictionary<string, int>(), new[] {
                new Rec("INV", "INV", "ItmID", "InvFindKeyItmID"),
                new Rec("ItmDlv", "ItmDlv", "DlvID", "ItmDlvFindKeyDlvID"),
                new Rec("ItmSold", "ItmSold", "ItmSoldID", "ItmSoldFindKeyItmSoldID"),
                new Rec("ItmSoldOnTkt", "ItmSoldOnTkt", null, "ItmSoldOnTktFindKeyItmSoldIDWoNum"),
                new Rec("TruItm", "TruItm", "TruID", "TruItmFindKeyTruID"),
                new Rec("PoHdr", "PoHdr", "PoHdrID", "PoHdrFindKeyPoHdrID"),
                new Rec("PoItm", "PoItm", "PoItmID", "PoItmFindKeyPoItmID", "PoHdrID", "PoHdr"),
                new Rec("VDR", "VDR", "VdrID", "VdrFindKeyVdrID"),
                new Rec("DEPT_ITM_LINK", "DEPT_ITM_LINK", null, "DeptItemLinkFindKeyCoNumDeptLineItmNumSys"),
                new Rec("DEPT_LIST", "DEPT_LIST", null, "DeptListFindKeyDept"),
                new Rec("DEPT_PRICING", "DEPT_PRICING", null, "DeptPricingFindKeyCoNumDeptPrefix"),
                new Rec("SLS_GRP", "SLS_GRP", "SLS_ID", "SlsGrpFindKeySlsID"),
                new Rec("SlsGrpHis", "SlsGrpHis", null, "SlsGrpHisFindKeyCoNumSlsIDAcctPerMo"),
                new Rec("TAX_TBL", "TAX_TBL", null, "TaxTableFindKeyTaxTableID"),
                new Rec("SVC_TYPE", "SVC_TYPE", "SVC_ID", "SvcTypeFindKeySvcID") });

            // Made was cleared by the previous job, so index 0 is INV, 4 is TruItm, 5 is PoHdr and
            // 6 is PoItm. RecordLoop leaves each wrapper on its deleted second record, so the
            // first one is restored before use.
            dynamic inv = Made[0].Item1;
            inv.SetBaseObj((dynamic)Made[0].Item2);
            Say("INV RecordExists(InvFindKeyCoNumItmNumMfr)", inv.RecordExists(InvKeyIndex.InvFindKeyCoNumItmNumMfr));
            // A part number that was never saved, so the second RecordExists shows the result for
            // a missing record next to the first.
            inv.ItmNumMfr = "NOSUCHITEM";
            Say("INV RecordExists(InvFindKeyCoNumItmNumMfr, another part number)", inv.RecordExists(InvKeyIndex.InvFindKeyCoNumItmNumMfr));
            dynamic poItm = Made[6].Item1;
            dynamic poHdr = Made[5].Item1;
            // After PoHdr is restored to its first record, its PoHdrID is the id that RecordLoop
            // wrote into the PoHdrID column of each PoItm, so the sums cover the PoItm rows saved
            // under it.
            poHdr.SetBaseObj((dynamic)Made[5].Item2);
            poItm.LoadOrdSumsForHdrId(poHdr.PoHdrID);
            Say("PoItm LoadOrdSumsForHdrId(" + poHdr.PoHdrID + "): sumOrdQty, sumOrdExtCst, sumOrdExtRtl", poItm.sumOrdQty + ", " + poItm.sumOrdExtCst + ", " + poItm.sumOrdExtRtl);
            dynamic tru = Made[4].Item1;
            tru.DeleteAllRecords();
            // Listing the whole table right after DeleteAllRecords shows what is left in TruItm.
            Say("TruItm DeleteAllRecords, then LoadListForSQL", tru.LoadListForSQL("SELECT * FROM TruItm", 0));

            dynamic creds = Open("WorkOrders.SupplierCreds_Wrapper", "Supplier_Initialize");
            foreach (bool primary in new[] { true, false })
            {
                creds.Clear(); creds.Username = "wj"; creds.Password = "pw"; creds.SupplierName = (primary ? "WJ PRIMARY " : "WJ OTHER ") + Stamp;
                // One supplier is primary without MSRP and the other the reverse, so LoadByType
                // with Primary and with MSRP should each pick a different one. CoNum is the run
                // stamp as text, which scopes the LoadByType calls below.
                creds.CoNum = Stamp.ToString(); creds.IsPrimary = primary; creds.UseMSRP = !primary; creds.Update();
            }
            // The base object holds the supplier written last, the non-primary one, so credId is
            // that supplier's id.
            int credId = creds.GetBaseObj().SupplierID;
            Say("SupplierCreds Update() of two new suppliers, second SupplierID", credId);
            Say("SupplierCreds Exists(" + credId + ")", creds.Exists(credId));
            creds.Store = "STORE 2"; creds.Update(); creds.Clear(); creds.Load(credId);
            Say("SupplierCreds Update() then Load: Store", creds.Store);
            Say("SupplierCreds LoadByType(" + Stamp + ", All)", creds.LoadByType(Stamp, SupplierType.All));
            Say("SupplierCreds LoadByType(" + Stamp + ", Primary)", creds.LoadByType(Stamp, SupplierType.Primary));
            Say("SupplierCreds LoadByType(" + Stamp + ", MSRP)", creds.LoadByType(Stamp, SupplierType.MSRP));
            Say("SupplierCreds LoadAll", creds.LoadAll());
            // Every supplier listed under this run's stamp is deleted, both of them, by its own
            // SupplierID.
            foreach (dynamic c in (IEnumerable)creds.LoadByType(Stamp, SupplierType.All)) creds.Delete(c.SupplierID);
            Say("SupplierCreds Delete, then Exists(" + credId + ")", creds.Exists(credId));

            dynamic sec = Open("WorkOrders.SECsuppliers_Wrapper", "DB_Wrapper_Intialize");
            sec.SupplierName = "WJ CATALOG " + Stamp; sec.MclDir = "WJ" + Stamp; sec.Credentials = "<creds/>"; sec.Update();
            int secId = sec.SupplierID;
            Say("SECsuppliers Update() of a new supplier: SupplierID", secId);
            Say("SECsuppliers Exists(" + secId + ")", sec.Exists(secId));
            Say("SECsuppliers ExistsByMCLDir(WJ" + Stamp + ")", sec.ExistsByMCLDir("WJ" + Stamp));
            // LoadAll runs with summary true and then false, and only this run's supplier is
            // printed, so the two Credentials values can be compared.
            foreach (bool summary in new[] { true, false })
                foreach (dynamic c in (IEnumerable)sec.LoadAll(summary))
                    if (c.SupplierID == secId) Say("SECsuppliers LoadAll(" + summary + "): Credentials", c.Credentials);
            // The record is loaded first because delete() takes no id and works on the loaded
            // supplier.
            sec.Load(secId); sec.delete();
            Say("SECsuppliers delete(), then Exists", sec.Exists(secId));
            RemoveMade();
        }

        static void Techs()
        {
            Console.WriteLine("technicians, mechanics' work, users, printing, settings, canned checklists, INI2XML");
            RecordLoop(new Dictionary<string, int>(), new[] {
                new Rec("TECH", "TECH", "TechID", "TechFindKeyTechID"),
                new Rec("TECH_WoGrp", "TECH_WoGrp", null, "WoGrpFindKeyWoGrpTech"),
                new Rec("TECH_WoHdr", "TECH_WoHdr", "HdrID", "WoHdrFindKeyHdrID"),
                new Rec("ACT_WRK", "ACT_WRK", "WrkID", "ActWrkFindKeyWrkID"),
                new Rec("MchDtl", "MchDtl", null, "MchDtlFindKeyCoNumTrzDatMchNamWoNum"),
                new Rec("MchHis", "MchHis", null, "MchHisFindKeyCoNumMchNamAcctPerMo"),
                new Rec("MchWrk", "MchWrk", null, "MchWrkFindKeyCoNumWoNumGrpLinSeq"),
                new Rec("GrpTrkHdr", "GrpTrkHdr", "TrkID", "GrpTrkHdrFindKeyCoNumTrkID"),
                new Rec("GrpTrkLst", "GrpTrkLst", null, "GrpTrkLstFindKeyCoNumTrkIDAcctPerMo"),
                new Rec("SecComparisonSettings", "SecComparisonSettings", null, "SecComparisonSettingsScanKeySupplierIDPartGroupID") });
            // Made is emptied here, before the user, printing and checklist steps, which do not
            // add to it.
            RemoveMade();

            dynamic users = Open("WorkOrders.USERS_Wrapper", "USERS_Wrapper_Initialize");
            string user = "WJ" + Stamp;
            Say("USERS Exists(" + user + ")", users.Exists(user));
            // The first Update inserts the user, and the second, with a changed SHOP_NAME,
            // rewrites the same row; the Load shows which value was kept.
            users.USERSNAME = user; users.PASSWORD = "pw"; users.SHOP_NAME = "WJ SHOP"; users.Update(user);
            users.SHOP_NAME = "WJ SHOP 2"; users.Update(user); users.Clear(); users.Load(user);
            Say("USERS Update twice, then Load: SHOP_NAME", users.SHOP_NAME);
            Say("USERS Exists(" + user + ")", users.Exists(user));
            // The name is built again from Stamp and matches the value held in user.
            users.ExecuteSQL("DELETE FROM USERS WHERE USERNAME = 'WJ" + Stamp + "'");

            dynamic prt = Open("WorkOrders.Printing_Wrapper", "Printing_Wrapper_Intialize");
            // A Printing record is keyed by form type and company number, so Update, Load, Exists
            // and delete all take the pair ("WJ", Stamp).
            prt.WoPrtFrmTyp = "WJ"; prt.CoNum = Stamp; prt.WoPrtLftMgn = "1.5"; prt.Update("WJ", Stamp);
            prt.WoPrtLftMgn = "2.25"; prt.Update("WJ", Stamp); prt.Clear(); prt.Load("WJ", Stamp);
            Say("Printing Update twice, then Load(WJ, " + Stamp + "): WoPrtLftMgn", prt.WoPrtLftMgn);
            Say("Printing Exists(WJ, " + Stamp + ")", prt.Exists("WJ", Stamp));
            Say("Printing LoadALL", prt.LoadALL());
            prt.delete("WJ", Stamp);
            Say("Printing delete, then Exists", prt.Exists("WJ", Stamp));

            dynamic chk = Open("WorkOrders.CANNED_CHECKLIST_Wrapper", "CANNED_CHECKLIST_Wrapper_Initialize");
            chk.TITLE = "WJ CHECKLIST " + Stamp; chk.Update(0);
            int chkId = chk.CHECKLIST_ID;
            Say("CANNED_CHECKLIST Update(0) inserts: CHECKLIST_ID", chkId);
            dynamic itm = Open("WorkOrders.CANNED_CHECKLIST_ITM_Wrapper", "CANNED_CHECKLIST_ITM_Wrapper_Initialize");
            // The items are saved in descending POS, 2 then 1, so the listing below shows the
            // order LoadList returns rather than the order of insertion. The wrapper is left
            // holding the POS 1 item.
            for (int i = 2; i >= 1; i--) { itm.Clear(); itm.CHECKLIST_ID = chkId; itm.POS = i; itm.DESCR = "item " + i; itm.Save(); }
            // The item with POS 1 is updated through its own CHECKLIST_ITM_ID.
            itm.DESCR = "item 1, changed"; itm.Update(itm.CHECKLIST_ITM_ID);
            foreach (dynamic it in (IEnumerable)itm.LoadList(chkId)) Say("  CANNED_CHECKLIST_ITM LoadList(" + chkId + "), POS " + it.POS, it.DESCR);
            Say("CANNED_CHECKLIST_ITM Exists(" + itm.CHECKLIST_ITM_ID + ")", itm.Exists(itm.CHECKLIST_ITM_ID));
            // Delete takes no id, so each listed item is loaded into the wrapper before it is
            // deleted.
            foreach (dynamic it in (IEnumerable)itm.LoadList(chkId)) { itm.Load(it.CHECKLIST_ITM_ID); itm.Delete(); }
            Say("CANNED_CHECKLIST_ITM Delete each, then LoadList", itm.LoadList(chkId));
            Say("CANNED_CHECKLIST Exists(" + chkId + ")", chk.Exists(chkId));
            Say("CANNED_CHECKLIST LoadList", chk.LoadList());
            chk.Load(chkId); chk.Delete();
            Say("CANNED_CHECKLIST Delete, then Exists", chk.Exists(chkId));

            dynamic ini = Open("WorkOrders.INI2XML", "DB_Wrapper_Intialize");
            string path = Path.Combine(Path.GetTempPath(), "wj" + Stamp + ".ini");
            // The INI has a comment line and two sections, so the XML shows how both are turned
            // into elements.
            File.WriteAllLines(path, new[] { "; shop settings", "[Printer]", "Name=PDF", "Left Margin=1.5", "[Shop]", "CoNum=1" });
            ini.ConvertINI2XML(path);
            // The XML is read from the INI path with an .xml extension, and line breaks are
            // removed to print it on one line.
            Console.WriteLine("  INI2XML ConvertINI2XML: " + File.ReadAllText(Path.ChangeExtension(path, ".xml")).Replace(Environment.NewLine, ""));
            File.Delete(path); File.Delete(Path.ChangeExtension(path, ".xml"));
        }

        static void Tracking()
        {
            Console.WriteLine("work-order tracking, counters, postings and open tickets");
            RecordLoop(new Dictionary<string, int>(), new[] {
                new Rec("WoTrkHdr", "WoTrkHdr", "WoTrkID", "WoTrkHdrFindKeyWoTrkID"),
                new Rec("WoTrkLst", "WoTrkLst", null, "WoTrkLstFindKeyWoTrkID"),
                new Rec("WoTrkSec", "WoTrkSec", null, "WoTrkSecScanKeyWoTrkLog"),
                new Rec("WoCntDtl", "WoCntDtl", null, "WoCntDtlFindKeyDtlByCo"),
                new Rec("WoCntHis", "WoCntHis", null, "WoCntHisFindKeyHisByPer"),
                new Rec("WoLst", "WoLst", null, "WoLstFindKeyWoByCo"),
                new Rec("WoPst", "WoPst", null, "WoPstScanKeyDtlByCo"),
                new Rec("OpnTkt", "OpnTkt", "TktID", "OpnTktFindKeyTktID") });
            // Only a note is printed; LaunchDebugger is never called.
            Say("WoTrkSec LaunchDebugger", "called by the front end to attach a debugger; not run here");
            RemoveMade();
        }

        /// <summary>For each wrapper: two records saved, a load by every key, LoadList, LoadListForSQL, a delete and
        /// SaveForConversion / SaveNoIndex where the class has them.</summary>
        static void RecordLoop(Dictionary<string, int> ids, Rec[] recs)
        {
            foreach (Rec rec in recs)
            {
                dynamic w = Open("WorkOrders." + rec.Name + "_Wrapper");
                // The key enum type is read from the first parameter of Load. GetMethod throws
                // AmbiguousMatchException if the wrapper declares more than one public Load.
                Type keys = ((object)w).GetType().GetMethod("Load").GetParameters()[0].ParameterType;
                // Enum.Parse throws ArgumentException when SaveKey is not a member of that enum,
                // so each Rec's SaveKey must match its wrapper's key enum exactly.
                object saveKey = Enum.Parse(keys, rec.SaveKey);
                // The lookup ignores case, so property names in Fill match column names whatever
                // their casing; for example, a column "itmid" still matches property ItmID.
                var lengths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (tableInfo c in (IEnumerable)w.TableDictionaryLoad(rec.Table)) lengths[c.columnName] = c.chrMaxLength;
                var saved = new object[2];
                for (int i = 1; i <= 2; i++)
                {
                    w.Clear();
                    Fill(w, rec, lengths, i);
                    // The parent's id is boxed as an int, so the ParentColumn property must be an
                    // int, or SetValue throws ArgumentException.
                    if (rec.Parent != null) ((object)w).GetType().GetProperty(rec.ParentColumn).SetValue(w, ids[rec.Parent]);
                    w.Save((dynamic)saveKey);
                    // The base object is captured after each save, so later steps can put the
                    // wrapper back on either record.
                    saved[i - 1] = w.GetBaseObj();
                    // Only the first record's identity is kept, read after the save that produced
                    // it, and it is what a child Rec later in the list receives. The unboxing cast
                    // requires an int property.
                    if (i == 1 && rec.Identity != null) ids[rec.Name] = (int)((object)w).GetType().GetProperty(rec.Identity).GetValue(w);
                }
                Made.Add((w, saved[0], saveKey));
                Console.WriteLine("  " + rec.Name + " saved two, by " + rec.SaveKey + (rec.Identity == null ? "" : "; first " + rec.Identity + " " + ids[rec.Name]));
                foreach (object key in Enum.GetValues(keys))
                {
                    // The first record is put back before every Load, because each Load may leave
                    // different values in the wrapper.
                    w.SetBaseObj((dynamic)saved[0]);
                    Say("  Load(" + key + ")", w.Load((dynamic)key, false));
                }
                w.SetBaseObj((dynamic)saved[0]);
                Say("  LoadList(" + rec.SaveKey + ", \"=\")", w.LoadList((dynamic)saveKey, "=", SpecialSQLComparison.None, 0));
                Say("  LoadListForSQL(SELECT * FROM " + rec.Table + ")", w.LoadListForSQL("SELECT * FROM " + rec.Table, 0));
                // The second record is deleted by the save key and then loaded again, so the
                // output shows that it is gone.
                w.SetBaseObj((dynamic)saved[1]);
                w.Delete((dynamic)saveKey);
                w.SetBaseObj((dynamic)saved[1]);
                Say("  Delete(second), then Load", w.Load((dynamic)saveKey, false));
                foreach (string extra in new[] { "SaveForConversion", "SaveNoIndex" })
                {
                    // Only classes that declare the method run it. After each call the second
                    // record is loaded and deleted again, so the table keeps only the first record
                    // for RemoveMade.
                    if (((object)w).GetType().GetMethod(extra) == null) continue;
                    w.SetBaseObj((dynamic)saved[1]);
                    Interaction.CallByName(w, extra, CallType.Method);
                    w.SetBaseObj((dynamic)saved[1]);
                    Say("  " + extra + "(second), then Load", w.Load((dynamic)saveKey, false));
                    w.SetBaseObj((dynamic)saved[1]);
                    w.Delete((dynamic)saveKey);
                }
            }
        }

        /// <summary>Gives every column property of the wrapper a value of record i (1 or 2), the identity aside.</summary>
        static void Fill(object w, Rec rec, Dictionary<string, int> lengths, int i)
        {
            // DeclaredOnly limits this to properties of the wrapper's own class. A property is
            // filled only when it is writable, matches a column and is not the identity.
            foreach (PropertyInfo p in w.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!p.CanWrite || !lengths.TryGetValue(p.Name, out int length) || p.Name == rec.Identity) continue;
                object v;
                if (p.PropertyType == typeof(string))
                {
                    // Numeric columns shown as text take a number; text is cut to the column's length.
                    string s = (i == 1 ? "A" : "B") + Stamp;
                    // A length of 0 gives "1.5" or "2.5". A positive length cuts the text: with
                    // Stamp 36000 and length 4, "A36000" becomes "A360". A negative length leaves
                    // it whole. The leading A or B keeps the two records apart even at length 1.
                    v = length == 0 ? i + ".5" : length > 0 && s.Length > length ? s.Substring(0, length) : s;
                }
                else if (p.PropertyType == typeof(int)) v = Stamp * 10 + i;
                else if (p.PropertyType == typeof(double)) v = i + 0.5;
                else if (p.PropertyType == typeof(bool)) v = i == 1;
                else if (p.PropertyType == typeof(DateTime)) v = DateTime.Today.AddDays(i);
                else continue;
                // Properties of any type not handled above are left unset.
                p.SetValue(w, v);
            }
        }

        /// <summary>Deletes the first record of each wrapper saved by the loop, children first.</summary>
        static void RemoveMade()
        {
            // The loop runs backwards, so records that point at ones made earlier are deleted
            // before their parents.
            for (int i = Made.Count - 1; i >= 0; i--)
            {
                (dynamic w, object record, object key) = Made[i];
                // The saved first record is loaded back into the wrapper because Delete works by
                // key on whatever the wrapper currently holds.
                w.SetBaseObj((dynamic)record);
                w.Delete((dynamic)key);
            }
            // Clearing Made lets the next job index its wrappers from 0.
            Made.Clear();
        }
    }
}
