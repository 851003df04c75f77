/*
 * Drives the record wrappers' jobs against the database of the "record jobs" collection fixture.
 * Open calls db.Make and then the wrapper's own initializer; Keyed does the same for clsBaseDB
 * wrappers through DB_Initialize. Key-indexed wrappers go through SaveLoadListDelete, which saves
 * two records, loads the first back by each key, lists them and deletes the second; Remove then
 * deletes the first. The other tests each pin one wrapper's particular behavior. Values from NewWo
 * and Unique keep a run's rows apart so they can be removed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // The jobs of the record wrappers as the host drives them (examples/WorkOrdersHost/WrapperJobs.cs): customers,
    // inventory, techs and tracking, on the stand-in database of the "record jobs" collection. Each test makes its
    // rows with values of its own run and removes them.
    [Collection("record jobs")]
    public class WrapperJobTests
    {
        /// <summary>
        /// Shared by every class in the collection, whose tests run one at a time against one
        /// database.
        /// </summary>
        private readonly StandInDatabase db;
        public WrapperJobTests(StandInDatabase xoDb) { db = xoDb; }

        /// <summary>
        /// Make runs before every initializer. The wrapper passed in is returned, so a test can
        /// build and bind it in one expression.
        /// </summary>
        private T Open<T>(T xoWrapper, Action<T> xoInit) { db.Make(); xoInit(xoWrapper); return xoWrapper; }
        /// <summary>
        /// Arguments go in the order instance, database, computer, as in the other initializers.
        /// </summary>
        private T Keyed<T>(T xoWrapper) where T : clsBaseDB => Open(xoWrapper, w => w.DB_Initialize(db.Instance, db.Database, db.Computer));

        // A nine-digit number no other test or run uses, for int keys and company numbers.
        private static int Unique() => int.Parse(StandInDatabase.NewWo().Substring(1));

        // The job of a key-indexed wrapper: saves records a and b by saveKey (an insert writes the identity back into
        // the record), loads a back by each key from a record holding only that key's fields, lists a alone by
        // saveKey and both by sqlBoth, then deletes b and no longer finds it. `same` tells a's row from any other.
        private static void SaveLoadListDelete<TRec>(dynamic w, TRec a, TRec b, object saveKey, string sqlBoth, Func<TRec, string> same,
            params (object Key, Func<TRec> Probe)[] loads)
        {
            // w and the keys are dynamic so one helper reaches each wrapper's own Save, Load,
            // LoadList and Delete overloads with its own key enum. Saving a first means a's
            // identity is set before the probes are built.
            foreach (TRec r in new[] { a, b }) { w.SetBaseObj(r); w.Save((dynamic)saveKey); }
            foreach (var load in loads)
            {
                // Probe is a function, so it is built only now, after the saves wrote identities
                // into a. It holds only the key fields, so a matching `same` proves Load filled
                // the rest from the row.
                w.SetBaseObj(load.Probe());
                Assert.True((bool)w.Load((dynamic)load.Key, true), "Load(" + load.Key + ")");
                Assert.Equal(same(a), same((TRec)w.GetBaseObj()));
            }
            w.SetBaseObj(a);
            // With a as base object, LoadList matches rows equal to a's saveKey values; Single
            // fails if b or an older row also matches.
            Assert.Equal(same(a), same(((TRec[])w.LoadList((dynamic)saveKey, "=", SpecialSQLComparison.None, 0)).Single()));
            // Both sides are sorted because the SQL list has no fixed row order.
            Assert.Equal(new[] { same(a), same(b) }.OrderBy(s => s), ((TRec[])w.LoadListForSQL(sqlBoth, 0)).Select(same).OrderBy(s => s));
            w.SetBaseObj(b);
            // With b as base object the delete removes b only, and the same key values must then
            // find nothing.
            w.Delete((dynamic)saveKey);
            Assert.False((bool)w.Load((dynamic)saveKey, false));
        }

        /// <summary>
        /// Deletes by the key values of the given record, used for the record SaveLoadListDelete
        /// leaves behind.
        /// </summary>
        private static void Remove(dynamic w, object xoRecord, object xoKey) { w.SetBaseObj((dynamic)xoRecord); w.Delete((dynamic)xoKey); }

        // ---- customers ----------------------------------------------------------------------------------------

        [Fact]
        public void CustomerWrappersJob()
        {
            string wo = StandInDatabase.NewWo();
            MAKE_Wrapper make = Keyed(new MAKE_Wrapper());
            // The run's wo in both names lets the LIKE in sqlBoth match just these two makes.
            MAKE makeA = new MAKE { NAME = "MK" + wo + "A" }, makeB = new MAKE { NAME = "MK" + wo + "B" };
            // Saved by name, but loaded back both by name and by the MAKE_ID identity the insert
            // wrote into makeA.
            SaveLoadListDelete(make, makeA, makeB, MakeKeyIndex.MakeFindKeyName, "SELECT * FROM MAKE WHERE NAME LIKE 'MK" + wo + "%'", m => m.MAKE_ID + m.NAME,
                (MakeKeyIndex.MakeFindKeyMakeID, () => new MAKE { MAKE_ID = makeA.MAKE_ID }),
                (MakeKeyIndex.MakeFindKeyName, () => new MAKE { NAME = makeA.NAME }));

            // A model belongs to a saved make (foreign key MAKE_ID).
            MODEL_Wrapper model = Keyed(new MODEL_Wrapper());
            // Both models hang off makeA, which the helper kept, so listing by its MAKE_ID yields
            // exactly these two.
            MODEL modelA = new MODEL { MAKE_ID = makeA.MAKE_ID, NAME = "MODEL A" }, modelB = new MODEL { MAKE_ID = makeA.MAKE_ID, NAME = "MODEL B" };
            SaveLoadListDelete(model, modelA, modelB, ModelKeyIndex.ModelFindKeyModelID, "SELECT * FROM MODEL WHERE MAKE_ID = " + makeA.MAKE_ID, m => m.MODEL_ID + m.NAME,
                (ModelKeyIndex.ModelFindKeyModelID, () => new MODEL { MODEL_ID = modelA.MODEL_ID }),
                (ModelKeyIndex.ModelFindKeyMakeIDName, () => new MODEL { MAKE_ID = makeA.MAKE_ID, NAME = "MODEL A" }));

            // ZIP has no identity: the zip code is the key.
            ZIP_Wrapper zip = Keyed(new ZIP_Wrapper());
            ZIP zipA = new ZIP { ZIP_CODE = "Z" + wo + "A", CITY = "ALPHA" }, zipB = new ZIP { ZIP_CODE = "Z" + wo + "B", CITY = "BETA" };
            SaveLoadListDelete(zip, zipA, zipB, ZipKeyIndex.ZipFindKeyZipCode, "SELECT * FROM ZIP WHERE ZIP_CODE LIKE 'Z" + wo + "%'", z => z.ZIP_CODE + z.CITY,
                (ZipKeyIndex.ZipFindKeyZipCode, () => new ZIP { ZIP_CODE = zipA.ZIP_CODE }));

            // Survivors go last to first, so the model is removed before the make its MAKE_ID
            // refers to.
            Remove(zip, zipA, ZipKeyIndex.ZipFindKeyZipCode);
            Remove(model, modelA, ModelKeyIndex.ModelFindKeyModelID);
            Remove(make, makeA, MakeKeyIndex.MakeFindKeyMakeID);
        }

        /// <summary>
        /// xiCusID stays 0 for customers saved through Save, whose id is read back after the
        /// insert; the conversion test passes a chosen one.
        /// </summary>
        private Cus_Wrapper NewCustomer(string xsName, int xiCusID = 0)
        {
            Cus_Wrapper cus = Keyed(new Cus_Wrapper());
            cus.SetBaseObj(new CUS { CUS_ID = xiCusID, CO_NUM = 1, ACCT_NUM = "WJ", ACCT_ALT = "WJ", NAME = xsName, ZIP = "00000" });
            return cus;
        }

        [Fact]
        public void CreateCusFileWritesColumnNamesThenEachCustomerWithTextQuoted()
        {
            // The name holds a comma and double quotes, the two things CSV quoting must handle.
            string wo = StandInDatabase.NewWo(), name = "SMITH, \"JR\" " + wo;
            Cus_Wrapper cus = NewCustomer(name);
            cus.Save(CusKeyIndex.CusFindKeyCusID);
            string file = Path.Combine(Path.GetTempPath(), "WrapperJobTests_" + wo + ".csv");
            cus.CreateCusFile(file);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            cus.Delete(CusKeyIndex.CusFindKeyCusID);

            Assert.StartsWith("CO_NUM,CUS_ID,", lines[0]);
            // Text fields come wrapped in quotes with inner quotes doubled, so the embedded "JR"
            // appears as ""JR"". The row is found by its leading CO_NUM 1 and CUS_ID.
            Assert.Contains(",\"SMITH, \"\"JR\"\" " + wo + "\",", lines.Single(l => l.StartsWith("1," + cus.CUS_ID + ",")));
        }

        [Fact]
        public void SaveForConversionKeepsTheCustomersOwnId()
        {
            string wo = StandInDatabase.NewWo();
            // An id 1000 past the current highest CUS_ID is held by no row, so a kept id is plain
            // to see. CountFromTable returns the query's single number.
            int id = Keyed(new Cus_Wrapper()).CountFromTable("SELECT COALESCE(MAX(CUS_ID), 0) FROM CUS") + 1000;
            Cus_Wrapper cus = NewCustomer("CONVERTED " + wo, id);
            cus.SaveForConversion();

            cus.SetBaseObj(new CUS { CUS_ID = id });
            Assert.True(cus.Load(CusKeyIndex.CusFindKeyCusID, true));
            Assert.Equal("CONVERTED " + wo, cus.NAME);
            // The row keeps the chosen id instead of a newly assigned one.
            Assert.Equal(id, cus.CUS_ID);
            cus.Delete(CusKeyIndex.CusFindKeyCusID);
        }

        [Fact]
        public void InsuranceUpdateInsertsANewAgentAndOverwritesASavedOne()
        {
            string name = "INSURANCE " + StandInDatabase.NewWo();
            INS_AGT_Wrapper ins = Open(new INS_AGT_Wrapper(), w => w.INS_AGT_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            string count = "SELECT COUNT(*) FROM INS_AGT WHERE CO_NAME LIKE '" + name + "%'";
            ins.CO_NAME = name; ins.RATE_MECH = 90;
            // Update(0) inserts and sets INS_ID; Update with that id then rewrites the same row.
            ins.Update(0);
            int id = ins.INS_ID;
            Assert.True(ins.Exists(id));
            ins.CO_NAME = name + " CO"; ins.RATE_MECH = 95;
            ins.Update(id);

            // The LIKE on the first name also matches the renamed one, so a count of 1 shows the
            // second Update overwrote rather than inserted.
            Assert.Equal(1, ins.CountFromTable(count));
            // Cleared first so the values checked below can only come from the row.
            ins.Clear();
            ins.Load(id);
            Assert.Equal(name + " CO", ins.CO_NAME);
            Assert.Equal(95, ins.RATE_MECH);
            ins.ExecuteSQL("DELETE FROM INS_AGT WHERE INS_ID = " + id);
        }

        [Fact]
        public void PhoneTypeExistsByItsName()
        {
            string wo = StandInDatabase.NewWo();
            PHONE_TYPES_Wrapper types = Open(new PHONE_TYPES_Wrapper(), w => w.PHONE_TYPES_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            types.PHONE_TYPE = "CELL " + wo;
            types.Save();

            Assert.True(types.Exists("CELL " + wo));
            // wo without its last character is a prefix of the saved name and must not match, so
            // Exists needs the whole name.
            Assert.False(types.Exists("CELL " + wo.Substring(0, 9)));
            types.ExecuteSQL("DELETE FROM PHONE_TYPES WHERE PHONE_TYPE_ID = " + types.PHONE_TYPE_ID);
        }

        // ---- inventory ----------------------------------------------------------------------------------------

        [Fact]
        public void InventoryWrappersJob()
        {
            string wo = StandInDatabase.NewWo();
            int co = Unique();
            INV_Wrapper inv = Keyed(new INV_Wrapper());
            // A company number of its own lets sqlBoth select by CoNum alone.
            INV invA = new INV { CoNum = co, ItmNumMfr = "MA" + wo, DscLin1 = "PART A" }, invB = new INV { CoNum = co, ItmNumMfr = "MB" + wo, DscLin1 = "PART B" };
            // The second load key is company plus manufacturer item number, so its probe carries
            // both.
            SaveLoadListDelete(inv, invA, invB, InvKeyIndex.InvFindKeyItmID, "SELECT * FROM INV WHERE CoNum = " + co, i => i.ItmID + i.ItmNumMfr + i.DscLin1,
                (InvKeyIndex.InvFindKeyItmID, () => new INV { ItmID = invA.ItmID }),
                (InvKeyIndex.InvFindKeyCoNumItmNumMfr, () => new INV { CoNum = co, ItmNumMfr = "MA" + wo }));

            PoHdr_Wrapper hdr = Keyed(new PoHdr_Wrapper());
            // Headers differ only in PoNum, PA or PB before wo. The second load finds hdrA by
            // PoNum alone through the scan key.
            Func<string, PoHdr> order = po => new PoHdr { CoNum = co, PoNum = po + wo, WoNum = wo, OrdDat = DateTime.Today, VdrID = 1, VdrNam = "VENDOR", VdrAcctNo = "ACCT", VdrIvcNum = "IVC" };
            PoHdr hdrA = order("PA"), hdrB = order("PB");
            SaveLoadListDelete(hdr, hdrA, hdrB, PoHdrKeyIndex.PoHdrFindKeyPoHdrID, "SELECT * FROM PoHdr WHERE CoNum = " + co, h => h.PoHdrID + h.PoNum,
                (PoHdrKeyIndex.PoHdrFindKeyPoHdrID, () => new PoHdr { PoHdrID = hdrA.PoHdrID }),
                (PoHdrKeyIndex.PoHdrScanKeyPoNum, () => new PoHdr { PoNum = "PA" + wo }));

            // No identity: company, department and prefix make the key.
            DEPT_PRICING_Wrapper pricing = Keyed(new DEPT_PRICING_Wrapper());
            // Same company and department, so the prefix alone tells the two pricing rows apart.
            DEPT_PRICING priceA = new DEPT_PRICING { CoNum = co, Dept = "D" + wo, Prefix = "A", Flag1 = "FA" }, priceB = new DEPT_PRICING { CoNum = co, Dept = "D" + wo, Prefix = "B", Flag1 = "FB" };
            SaveLoadListDelete(pricing, priceA, priceB, DeptPricingKeyIndex.DeptPricingFindKeyCoNumDeptPrefix, "SELECT * FROM DEPT_PRICING WHERE CoNum = " + co, p => p.Prefix + p.Flag1,
                (DeptPricingKeyIndex.DeptPricingFindKeyCoNumDeptPrefix, () => new DEPT_PRICING { CoNum = co, Dept = "D" + wo, Prefix = "A" }));

            Remove(pricing, priceA, DeptPricingKeyIndex.DeptPricingFindKeyCoNumDeptPrefix);
            Remove(hdr, hdrA, PoHdrKeyIndex.PoHdrFindKeyPoHdrID);
            Remove(inv, invA, InvKeyIndex.InvFindKeyItmID);
        }

        [Fact]
        public void InventoryRecordExistsByKeyLeavesTheRecordAsItIs()
        {
            string wo = StandInDatabase.NewWo();
            INV_Wrapper inv = Keyed(new INV_Wrapper());
            inv.Clear(); inv.CoNum = Unique(); inv.ItmNumMfr = "RE" + wo; inv.DscLin1 = "EXISTS";
            inv.Save(InvKeyIndex.InvFindKeyItmID);
            // Kept to prove below that RecordExists does not swap in another object.
            INV record = inv.GetBaseObj();

            // RecordExists looks up the current CoNum and ItmNumMfr and leaves the record as it
            // is: the same instance, the changed ItmNumMfr kept and DscLin1 not reloaded.
            Assert.True(inv.RecordExists(InvKeyIndex.InvFindKeyCoNumItmNumMfr));
            inv.ItmNumMfr = "NO" + wo;
            Assert.False(inv.RecordExists(InvKeyIndex.InvFindKeyCoNumItmNumMfr));
            Assert.Same(record, inv.GetBaseObj());
            Assert.Equal("NO" + wo, inv.ItmNumMfr);
            Assert.Equal("EXISTS", inv.DscLin1);
            // ItmID from the save is still in the record, so deleting by it works after the
            // probes.
            inv.Delete(InvKeyIndex.InvFindKeyItmID);
        }

        [Fact]
        public void PurchaseOrderSumsCountOnlyTheItemsOfThatHeader()
        {
            string wo = StandInDatabase.NewWo();
            // Three unused header ids: two get items and empty gets none.
            int hdr = Unique(), other = Unique(), empty = Unique();
            PoItm_Wrapper itm = Keyed(new PoItm_Wrapper());
            // hdr sums to 2+3=5 quantity, 10+4.5=14.5 cost and 15+6.25=21.25 retail; other's 7, 70
            // and 99 must stay out.
            foreach (var (h, qty, cst, rtl) in new[] { (hdr, 2.0, 10.0, 15.0), (hdr, 3.0, 4.5, 6.25), (other, 7.0, 70.0, 99.0) })
            {
                itm.Clear(); itm.PoHdrID = h; itm.ItmNumSys = "S" + wo; itm.ItmNumMfr = "M" + wo; itm.OrdQty = qty; itm.OrdExtCst = cst; itm.OrdExtRtl = rtl;
                itm.Save(PoItmKeyIndex.PoItmFindKeyPoItmID);
            }

            itm.LoadOrdSumsForHdrId(hdr);
            Assert.Equal((5.0, 14.5, 21.25), (itm.sumOrdQty, itm.sumOrdExtCst, itm.sumOrdExtRtl));
            itm.LoadOrdSumsForHdrId(empty);
            // A header without items gives zeros, not the previous call's sums.
            Assert.Equal((0.0, 0.0, 0.0), (itm.sumOrdQty, itm.sumOrdExtCst, itm.sumOrdExtRtl));
            // The PoHdrID scan key deletes every item of a header at once.
            foreach (int h in new[] { hdr, other }) { itm.Clear(); itm.PoHdrID = h; itm.Delete(PoItmKeyIndex.PoItmScanKeyPoHdrID); }
        }

        [Fact]
        public void TransferItemsDeleteAllRecordsEmptiesTheTable()
        {
            string wo = StandInDatabase.NewWo();
            TruItm_Wrapper tru = Keyed(new TruItm_Wrapper());
            foreach (string r in new[] { "A", "B" }) { tru.Clear(); tru.CoNum = 1; tru.RefNum = r + wo; tru.ItmNumSys = "S" + wo; tru.Save(TruItmKeyIndex.TruItmFindKeyTruID); }
            // Two rows are made first, so the emptied table below shows something was removed.
            Assert.Equal(2, ((TruItm[])tru.LoadListForSQL("SELECT * FROM TruItm WHERE ItmNumSys = 'S" + wo + "'", 0)).Length);

            // Removes every TruItm row, not only this run's, so the check reads the whole table.
            tru.DeleteAllRecords();
            Assert.Empty((TruItm[])tru.LoadListForSQL("SELECT * FROM TruItm", 0));
        }

        [Fact]
        public void SaveNoIndexInsertsWithoutLookingSoASecondOfTheSameKeyFailsWhereSaveUpdates()
        {
            int co = Unique();
            SlsGrpHis_Wrapper his = Keyed(new SlsGrpHis_Wrapper());
            his.Clear(); his.CoNum = co; his.SlsID = 3; his.AcctPerMo = "202401"; his.SlsNam = "FIRST";
            // SaveNoIndex inserts without looking first, so a second call with the same CoNum,
            // SlsID and AcctPerMo breaks the key and throws. Save by that index then finds the row
            // and updates it.
            his.SaveNoIndex();
            Assert.Throws<SqlException>(() => his.SaveNoIndex());
            his.SlsNam = "SECOND";
            his.Save(SlsGrpHisKeyIndex.SlsGrpHisFindKeyCoNumSlsIDAcctPerMo);

            // Still one row for the company, now holding SECOND.
            Assert.Equal(1, his.CountFromTable("SELECT COUNT(*) FROM SlsGrpHis WHERE CoNum = " + co));
            his.Clear(); his.CoNum = co; his.SlsID = 3; his.AcctPerMo = "202401";
            // The probe holds only the three key fields.
            Assert.True(his.Load(SlsGrpHisKeyIndex.SlsGrpHisFindKeyCoNumSlsIDAcctPerMo, true));
            Assert.Equal("SECOND", his.SlsNam);
            his.Delete(SlsGrpHisKeyIndex.SlsGrpHisFindKeyCoNumSlsIDAcctPerMo);
        }

        [Fact]
        public void SupplierCredentialsUpdateInsertsOrRewritesAndLoadByTypeFiltersACompanysSuppliers()
        {
            string wo = StandInDatabase.NewWo();
            int co = Unique(), otherCo = Unique();
            SupplierCreds_Wrapper creds = Open(new SupplierCreds_Wrapper(), w => w.Supplier_Initialize(db.Instance, db.Database, db.Computer));
            var ids = new List<int>();
            // co gets a primary and an MSRP supplier. otherCo gets one that is both, which no
            // filter for co may return.
            foreach (var (c, name, primary, msrp) in new[] { (co, "PRIMARY", true, false), (co, "MSRP", false, true), (otherCo, "OTHER", true, true) })
            {
                creds.Clear(); creds.Username = "wj"; creds.Password = "pw"; creds.SupplierName = name + " " + wo; creds.CoNum = c.ToString(); creds.IsPrimary = primary; creds.UseMSRP = msrp;
                creds.Update();
                // Update inserted the record, so its SupplierID is now set.
                ids.Add(creds.GetBaseObj().SupplierID);
            }
            // Loading the first and calling Update rewrites it with the store instead of adding a
            // row.
            creds.Load(ids[0]);
            creds.Store = "STORE 2";
            creds.Update();

            SupplierCreds[] all = (SupplierCreds[])creds.LoadByType(co, SupplierType.All);
            // All gives only co's two suppliers, the MSRP one first, and all[1] is the rewritten
            // one.
            Assert.Equal(new[] { ids[1], ids[0] }, all.Select(s => s.SupplierID));
            Assert.Equal("STORE 2", all[1].Store);
            Assert.Equal(ids[0], ((SupplierCreds[])creds.LoadByType(co, SupplierType.Primary)).Single().SupplierID);
            Assert.Equal(ids[1], ((SupplierCreds[])creds.LoadByType(co, SupplierType.MSRP)).Single().SupplierID);
            foreach (int id in ids) creds.Delete(id);
        }

        [Fact]
        public void CatalogSuppliersListInSummaryOrInFullAndDeleteTheLoadedOne()
        {
            string wo = StandInDatabase.NewWo(), dir = "MCL" + wo;
            SECsuppliers_Wrapper sec = Open(new SECsuppliers_Wrapper(), w => w.DB_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            sec.SupplierName = "CATALOG " + wo; sec.MclDir = dir; sec.IsDefault = true; sec.Credentials = "<creds/>"; sec.SetupInfo = "setup";
            sec.Update();
            int id = sec.SupplierID;

            // The summary list leaves Credentials null; LoadAll(false) below fills every field.
            SECsuppliers summary = ((SECsuppliers[])sec.LoadAll(true)).Single(s => s.SupplierID == id);
            Assert.Equal("CATALOG " + wo, summary.SupplierName);
            Assert.True(summary.IsDefault);
            Assert.Equal(dir, summary.MclDir);
            Assert.Null(summary.Credentials);
            SECsuppliers full = ((SECsuppliers[])sec.LoadAll(false)).Single(s => s.SupplierID == id);
            Assert.Equal(("CATALOG " + wo, dir, "<creds/>", "setup"), (full.SupplierName, full.MclDir, full.Credentials, full.SetupInfo));
            // Found by the exact folder only; the NO-prefixed one is absent.
            Assert.True(sec.ExistsByMCLDir(dir));
            Assert.False(sec.ExistsByMCLDir("NO" + dir));
            sec.Clear();
            sec.Load(id);
            // Deletes the record just loaded, without a key argument.
            sec.delete();
            Assert.False(sec.Exists(id));
        }

        // ---- techs --------------------------------------------------------------------------------------------

        [Fact]
        public void TechWrappersJob()
        {
            string wo = StandInDatabase.NewWo();
            int co = Unique();
            TECH_Wrapper tech = Keyed(new TECH_Wrapper());
            // techB leaves Active at its default, and `same` includes Active, so both values must
            // survive the round trip.
            TECH techA = new TECH { CoNum = co, TechName = "TA", FullName = "TECH A", Active = true }, techB = new TECH { CoNum = co, TechName = "TB", FullName = "TECH B" };
            SaveLoadListDelete(tech, techA, techB, TechKeyIndex.TechFindKeyTechID, "SELECT * FROM TECH WHERE CoNum = " + co, t => t.TechID + t.FullName + t.Active,
                (TechKeyIndex.TechFindKeyTechID, () => new TECH { TechID = techA.TechID }));

            // Company, day, mechanic and work order make the key.
            MchDtl_Wrapper mch = Keyed(new MchDtl_Wrapper());
            // wo without its first three characters gives a mechanic name unique to the run.
            string mechanic = "M" + wo.Substring(3);
            // Same company, day and mechanic, so the work order alone tells the two rows apart
            // under the four-part key.
            Func<string, MchDtl> work = w => new MchDtl { CoNum = co, TrzDat = DateTime.Today, MchNam = mechanic, WoNum = w + wo, AcctPerMo = "202401" };
            MchDtl mchA = work("A"), mchB = work("B");
            SaveLoadListDelete(mch, mchA, mchB, MchDtlKeyIndex.MchDtlFindKeyCoNumTrzDatMchNamWoNum, "SELECT * FROM MchDtl WHERE CoNum = " + co, m => m.MchNam + m.WoNum,
                (MchDtlKeyIndex.MchDtlFindKeyCoNumTrzDatMchNamWoNum, () => new MchDtl { CoNum = co, TrzDat = DateTime.Today, MchNam = mechanic, WoNum = "A" + wo }));

            // A table without a primary key, found by supplier and part group.
            SecComparisonSettings_Wrapper cmp = Keyed(new SecComparisonSettings_Wrapper());
            // SupplierID takes the run's unique number so the SQL list sees only these two groups.
            Func<int, SecComparisonSettings> group = g => new SecComparisonSettings { SupplierID = co, PartGroupID = g, PartGroupName = "GROUP " + g, CompareList = "A,B", LastSearched = "20240101" };
            SecComparisonSettings cmpA = group(1), cmpB = group(2);
            // Saving, loading and deleting all go through the supplier and part group scan key.
            SaveLoadListDelete(cmp, cmpA, cmpB, SecComparisonSettingsKeyIndex.SecComparisonSettingsScanKeySupplierIDPartGroupID, "SELECT * FROM SecComparisonSettings WHERE SupplierID = " + co,
                s => s.PartGroupID + s.PartGroupName,
                (SecComparisonSettingsKeyIndex.SecComparisonSettingsScanKeySupplierIDPartGroupID, () => new SecComparisonSettings { SupplierID = co, PartGroupID = 1 }));

            Remove(cmp, cmpA, SecComparisonSettingsKeyIndex.SecComparisonSettingsScanKeySupplierIDPartGroupID);
            Remove(mch, mchA, MchDtlKeyIndex.MchDtlFindKeyCoNumTrzDatMchNamWoNum);
            Remove(tech, techA, TechKeyIndex.TechFindKeyTechID);
        }

        [Fact]
        public void UserUpdateInsertsWhenAbsentAndRewritesWhenPresent()
        {
            string user = "U" + StandInDatabase.NewWo();
            USERS_Wrapper users = Open(new USERS_Wrapper(), w => w.USERS_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // Absent at first, so the first Update has to insert.
            Assert.False(users.Exists(user));
            users.USERSNAME = user; users.PASSWORD = "pw"; users.SHOP_NAME = "SHOP 1";
            users.Update(user);
            Assert.True(users.Exists(user));
            users.SHOP_NAME = "SHOP 2";
            users.Update(user);

            // The second Update rewrote the user's row instead of adding one.
            Assert.Equal(1, users.CountFromTable("SELECT COUNT(*) FROM USERS WHERE USERNAME = '" + user + "'"));
            users.Clear();
            users.Load(user);
            Assert.Equal("SHOP 2", users.SHOP_NAME);
            users.ExecuteSQL("DELETE FROM USERS WHERE USERNAME = '" + user + "'");
        }

        [Fact]
        public void PrintLayoutsOfOneTypeAreKeptPerCompany()
        {
            string type = "T" + StandInDatabase.NewWo();
            Printing_Wrapper prt = Open(new Printing_Wrapper(), w => w.Printing_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            // One layout type is saved for companies 1 and 2, with margins 1.5 and 3.
            foreach (var (co, margin) in new[] { (1, "1.5"), (2, "3") })
            {
                prt.Clear(); prt.WoPrtFrmTyp = type; prt.CoNum = co; prt.WoPrtLftMgn = margin;
                prt.Update(type, co);
            }
            prt.Load(type, 1);
            prt.WoPrtLftMgn = "2.25";
            // Only company 1's layout changes, to 2.25.
            prt.Update(type, 1);

            prt.Load(type, 2);
            // Compared as decimals, so stored formatting such as 3.00 versus 3 does not matter.
            Assert.Equal(3m, decimal.Parse(prt.WoPrtLftMgn));
            prt.Load(type, 1);
            Assert.Equal(2.25m, decimal.Parse(prt.WoPrtLftMgn));
            prt.delete(type, 1);
            // Deleting company 1's layout leaves company 2's.
            Assert.False(prt.Exists(type, 1));
            Assert.True(prt.Exists(type, 2));
            prt.delete(type, 2);
        }

        [Fact]
        public void CannedChecklistItemsListByTheirListInPositionOrder()
        {
            string wo = StandInDatabase.NewWo();
            CANNED_CHECKLIST_Wrapper chk = Open(new CANNED_CHECKLIST_Wrapper(), w => w.CANNED_CHECKLIST_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            var lists = new List<int>();
            // Update(0) inserts each list and fills CHECKLIST_ID.
            foreach (string title in new[] { "LIST ", "OTHER " }) { chk.Clear(); chk.TITLE = title + wo; chk.Update(0); lists.Add(chk.CHECKLIST_ID); }
            Assert.True(lists.All(chk.Exists));
            CANNED_CHECKLIST_ITM_Wrapper itm = Open(new CANNED_CHECKLIST_ITM_Wrapper(), w => w.CANNED_CHECKLIST_ITM_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // Items go in out of order, position 2 before 1, plus one on the other list.
            foreach (var (list, pos, descr) in new[] { (lists[0], 2, "second"), (lists[0], 1, "first"), (lists[1], 0, "elsewhere") })
            {
                itm.Clear(); itm.CHECKLIST_ID = list; itm.POS = pos; itm.DESCR = descr;
                itm.Save();
            }

            // Only the first list's items come back, ordered by POS: first, then second.
            CANNED_CHECKLIST_ITM[] items = (CANNED_CHECKLIST_ITM[])itm.LoadList(lists[0]);
            Assert.Equal(new[] { "first", "second" }, items.Select(i => i.DESCR));
            itm.Load(items[0].CHECKLIST_ITM_ID);
            // Deletes the item just loaded, leaving second as the list's only item.
            itm.Delete();
            Assert.Equal("second", ((CANNED_CHECKLIST_ITM[])itm.LoadList(lists[0])).Single().DESCR);
            // Removes any item left on either list before the lists themselves go.
            itm.ExecuteSQL("DELETE FROM CANNED_CHECKLIST_ITM WHERE CHECKLIST_ID IN (" + lists[0] + "," + lists[1] + ")");
            foreach (int list in lists) { chk.Load(list); chk.Delete(); }
        }

        [Fact]
        public void IniFileConvertsToXmlBesideIt()
        {
            string path = Path.Combine(Path.GetTempPath(), "WrapperJobTests_" + StandInDatabase.NewWo() + ".ini");
            // Holds a top-level key, comment lines starting with ; and #, a blank line, two
            // sections, and a key with a space inside and spaces around =.
            File.WriteAllLines(path, new[] { "Version=3", "; Old=1", "", "[Printer]", "Name=PDF", "# Gone=2", "Left Margin = 1.5", "[Shop]", "CoNum=1" });
            new INI2XML().ConvertINI2XML(path);
            // The converter writes the XML beside the INI, with the extension changed.
            string xml = Path.ChangeExtension(path, ".xml");
            XElement root = XElement.Load(xml);
            File.Delete(path);
            File.Delete(xml);

            Assert.Equal("INI", root.Name.LocalName);
            // Top-level keys and sections become children of the INI root in file order; comment
            // lines are dropped.
            Assert.Equal(new[] { "Version", "Printer", "Shop" }, root.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("3", root.Element("Version").Value);
            // Spaces around = are trimmed, and the space inside the key is written in XML name
            // encoding as _x0020_.
            Assert.Equal(new[] { "Name=PDF", "Left_x0020_Margin=1.5" }, root.Element("Printer").Elements().Select(e => e.Name.LocalName + "=" + e.Value));
            Assert.Equal("CoNum", root.Element("Shop").Elements().Single().Name.LocalName);
        }

        // ---- tracking -----------------------------------------------------------------------------------------

        [Fact]
        public void TrackingWrappersJob()
        {
            string wo = StandInDatabase.NewWo();
            int co = Unique();
            WoTrkHdr_Wrapper trk = Keyed(new WoTrkHdr_Wrapper());
            // WoNum, A or B before wo, tells the headers apart; the load uses the WoTrkID the
            // insert wrote back.
            WoTrkHdr trkA = new WoTrkHdr { CoNum = co, WoNum = "A" + wo, CusNam = "TRACK A" }, trkB = new WoTrkHdr { CoNum = co, WoNum = "B" + wo, CusNam = "TRACK B" };
            SaveLoadListDelete(trk, trkA, trkB, WoTrkHdrKeyIndex.WoTrkHdrFindKeyWoTrkID, "SELECT * FROM WoTrkHdr WHERE CoNum = " + co, t => t.WoTrkID + t.WoNum,
                (WoTrkHdrKeyIndex.WoTrkHdrFindKeyWoTrkID, () => new WoTrkHdr { WoTrkID = trkA.WoTrkID }));

            // One counter row a company and day.
            WoCntDtl_Wrapper cnt = Keyed(new WoCntDtl_Wrapper());
            // One counter row per company and day, so the two rows take different days.
            WoCntDtl cntA = new WoCntDtl { CoNum = co, TrzDat = DateTime.Today, AcctPerMo = "202401" }, cntB = new WoCntDtl { CoNum = co, TrzDat = DateTime.Today.AddDays(-1), AcctPerMo = "202312" };
            // Dates are compared in the sortable "s" format, with AcctPerMo to tell the rows
            // apart.
            SaveLoadListDelete(cnt, cntA, cntB, WoCntDtlKeyIndex.WoCntDtlFindKeyDtlByCo, "SELECT * FROM WoCntDtl WHERE CoNum = " + co, c => c.TrzDat.ToString("s") + c.AcctPerMo,
                (WoCntDtlKeyIndex.WoCntDtlFindKeyDtlByCo, () => new WoCntDtl { CoNum = co, TrzDat = DateTime.Today }));

            OpnTkt_Wrapper opn = Keyed(new OpnTkt_Wrapper());
            OpnTkt opnA = new OpnTkt { CoNum = co, WoNum = "A" + wo, CusNam = "OPEN A" }, opnB = new OpnTkt { CoNum = co, WoNum = "B" + wo, CusNam = "OPEN B" };
            // The probe carries only the TktID the insert wrote into opnA.
            SaveLoadListDelete(opn, opnA, opnB, OpnTktKeyIndex.OpnTktFindKeyTktID, "SELECT * FROM OpnTkt WHERE CoNum = " + co, t => t.TktID + t.WoNum,
                (OpnTktKeyIndex.OpnTktFindKeyTktID, () => new OpnTkt { TktID = opnA.TktID }));

            Remove(opn, opnA, OpnTktKeyIndex.OpnTktFindKeyTktID);
            Remove(cnt, cntA, WoCntDtlKeyIndex.WoCntDtlFindKeyDtlByCo);
            Remove(trk, trkA, WoTrkHdrKeyIndex.WoTrkHdrFindKeyWoTrkID);
        }

        [Fact]
        public void SaveForConversionWithoutIdentityIsAPlainInsertThatSaveThenUpdates()
        {
            string wo = StandInDatabase.NewWo();
            int co = Unique();
            WoLst_Wrapper lst = Keyed(new WoLst_Wrapper());
            lst.Clear(); lst.CoNum = co; lst.WoNum = wo; lst.TrzDat = DateTime.Today; lst.AcctPerMo = "202401"; lst.CusNam = "CONVERTED";
            lst.SaveForConversion();
            lst.CusNam = "UPDATED";
            // SaveForConversion inserted plainly; Save by the work-order index finds that row and
            // updates it rather than inserting a second.
            lst.Save(WoLstKeyIndex.WoLstFindKeyWoByCo);

            // One row shows the Save updated, and the load below shows it holds UPDATED.
            Assert.Equal(1, lst.CountFromTable("SELECT COUNT(*) FROM WoLst WHERE CoNum = " + co));
            lst.Clear(); lst.CoNum = co; lst.WoNum = wo;
            Assert.True(lst.Load(WoLstKeyIndex.WoLstFindKeyWoByCo, true));
            Assert.Equal("UPDATED", lst.CusNam);
            lst.Delete(WoLstKeyIndex.WoLstFindKeyWoByCo);
        }
    }
}
