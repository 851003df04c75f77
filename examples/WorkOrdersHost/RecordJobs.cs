// The record jobs of the WorkOrders library, run by name from this host: tickets, history, scheduling, canned
// jobs, company settings, vehicles and customers, marketing, text messages and table utilities. Each job makes
// the library's classes by ProgId (late-bound, as the shop front end does), initializes them with the
// initializer each class has, works on records it creates, prints what it finds and removes what it made.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using Microsoft.VisualBasic;
using WorkOrders;

namespace WorkOrdersHost
{
    public static partial class RecordJobs
    {
        /// <summary>
        /// The thirteen job names that Run's switch accepts.
        /// </summary>
        public static readonly string[] Names = { "tickets", "history", "scheduling", "canned", "company", "vehicles", "marketing", "texts", "tables", "customers", "inventory", "techs", "tracking" };

        /// <summary>
        /// Set by Run before a job starts and read by Open and the job methods, so the jobs work
        /// only after Run has stored them.
        /// </summary>
        static string Inst, Db, Comp;
        /// <summary>
        /// Two work-order numbers made on each Run call. The jobs that write tickets key every
        /// record by them.
        /// </summary>
        static string Wo1, Wo2;

        /// <summary>Runs the named record job against computer\instance, database; false when the name is not one of Names.</summary>
        public static bool Run(string job, string instance, string database, string computer)
        {
            Inst = instance; Db = database; Comp = computer;
            // Ten-character work-order numbers that no other run uses.
            string stamp = DateTime.Now.ToString("MMddHHmmss").Substring(1);
            Wo1 = "8" + stamp; Wo2 = "7" + stamp;
            switch (job)
            {
                case "tickets": Tickets(); break;
                case "history": History(); break;
                case "scheduling": Scheduling(); break;
                case "canned": Canned(); break;
                case "company": Company(); break;
                case "vehicles": Vehicles(); break;
                case "marketing": Marketing(); break;
                case "texts": Texts(); break;
                case "tables": Tables(); break;
                case "customers": Customers(); break;
                case "inventory": Inventory(); break;
                case "techs": Techs(); break;
                case "tracking": Tracking(); break;
                // An unknown name returns false before any database call, and Program then prints
                // its usage.
                default: return false;
            }
            return true;
        }

        /// <summary>Creates the class by its ProgId and runs its initializer (named as the class has it), when given.</summary>
        static dynamic Open(string progId, string initializer = "DB_Initialize", params object[] extra)
        {
            // The initializer is called by name with instance, database and computer, then any
            // extra arguments; the form-image wrapper, for example, also gets the temp folder. A
            // null initializer leaves the object uninitialized, and omitting it uses
            // DB_Initialize.
            object o = Interaction.CreateObject(progId);
            var args = new List<object> { Inst, Db, Comp };
            args.AddRange(extra);
            if (initializer != null) Interaction.CallByName(o, initializer, CallType.Method, args.ToArray());
            return o;
        }

        /// <summary>
        /// Prints the label indented two spaces under the job's heading line, with the value
        /// formatted by Show.
        /// </summary>
        static void Say(string what, object value) => Console.WriteLine("  " + what + ": " + Show(value));

        /// <summary>
        /// Strings are quoted before the IEnumerable test so they aren't counted as lists of
        /// characters. A list prints as the count of its non-null items, with a note when any item
        /// is the same object as another. For example, a list holding a, b, a prints "3 record(s),
        /// one object repeated".
        /// </summary>
        static string Show(object value)
        {
            if (value == null) return "(null)";
            if (value is string s) return "\"" + s + "\"";
            if (value is IEnumerable list)
            {
                var seen = new List<object>();
                foreach (object o in list) if (o != null) seen.Add(o);
                bool shared = seen.Exists(o => seen.FindAll(p => ReferenceEquals(p, o)).Count > 1);
                return seen.Count + " record(s)" + (shared ? ", one object repeated" : "");
            }
            return value.ToString();
        }

        /// <summary>
        /// Runs a step whose failure is part of the output, so one failing step doesn't end the
        /// job. Returns "no error", or the outer exception's type name with the innermost
        /// exception's message.
        /// </summary>
        static string Try(Action job)
        {
            try { job(); return "no error"; }
            catch (Exception e) { return e.GetType().Name + ": " + e.GetBaseException().Message; }
        }

        /// <summary>
        /// Counts non-null items; the argument must be enumerable or the cast throws.
        /// </summary>
        static int Count(object list)
        {
            int n = 0;
            foreach (object o in (IEnumerable)list) if (o != null) n++;
            return n;
        }

        /// <summary>
        /// Builds a dynamic object whose members are the given name/value pairs, so Item(("CusID",
        /// 9001)) has CusID = 9001. A repeated key keeps its last value, and Item() has no members.
        /// </summary>
        static dynamic Item(params (string, object)[] values)
        {
            IDictionary<string, object> item = new ExpandoObject();
            foreach (var (k, v) in values) item[k] = v;
            return item;
        }

        // ---- 1. Tickets ----------------------------------------------------------------------------------------
        static void Tickets()
        {
            // Writes two open tickets and probes the header wrapper. It then builds work groups
            // with their children and adds notes, payments, totals, surcharges, tire records,
            // locks and tabs, deleting all of it at the end.
            Console.WriteLine("tickets: work orders " + Wo1 + " and " + Wo2);
            dynamic hdr = Open("WorkOrders.TKT_HDR_Wrapper", "TKT_HDR_Wrapper_Initialize");
            string today = DateTime.Today.ToString("yyyyMMdd");
            // Plates take the last four digits of each work order, so 8314092653 gives RJ12653.
            foreach (var (wo, name, plate) in new[] { (Wo1, "RJ ADAMS", "RJ1" + Wo1.Substring(6)), (Wo2, "RJ BAKER", "RJ2" + Wo2.Substring(6)) })
            {
                hdr.New();
                hdr.WONUM = wo; hdr.CO_NUM = 1; hdr.CUS_ID = 9001; hdr.CUS_NAME = name; hdr.VEH_ID = 9101;
                hdr.VEH_PLATE = plate; hdr.VEH_MODEL = "CIVIC"; hdr.VEH_VIN = "VIN" + wo; hdr.VEH_FLEET_NUM = "F" + wo;
                hdr.STATUS_DATE = today; hdr.STATUS_TEXT = "OPEN";
                // One wrapper instance writes both headers, with New called before each is filled.
                hdr.Save();
            }
            Say("Exists(" + Wo1 + ")", hdr.Exists(Wo1));
            // Probes with an empty work-order number. Further down, an unknown one is loaded, and
            // the printed WONUM shows what Load leaves in the wrapper when nothing matches.
            Say("Exists(\"\")", hdr.Exists(""));
            hdr.Load(Wo1);
            Say("Load(" + Wo1 + ").CUS_NAME", hdr.CUS_NAME);
            hdr.Load("NOSUCHWO");
            Say("Load(NOSUCHWO).WONUM", hdr.WONUM);
            hdr.Load(Wo1);
            hdr.CUS_NAME = "RJ ADAMS JR";
            // The change is made on the loaded record's fields, and the second Load reads back
            // what was stored.
            hdr.Update(Wo1);
            hdr.Load(Wo1);
            Say("after Update, CUS_NAME", hdr.CUS_NAME);
            // Sets the one column chosen by TktHdrField.RepairDisplayType to 2, then reloads to
            // print it.
            hdr.UpdateSingleField(Wo2, TktHdrField.RepairDisplayType, 2);
            hdr.Load(Wo2);
            Say("UpdateSingleField RepairDisplayType", hdr.RepairDisplayType);
            Say("LoadOpenTickets", hdr.LoadOpenTickets());
            // Each criterion gets an Item holding its value: CusID 9001, then the second work
            // order as WoNum. The last call pairs 99 with an empty Item.
            Say("OpnTktsSearchByEnum(CusID 9001)", hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.CusID, Item(("CusID", 9001))));
            Say("OpnTktsSearchByEnum(WONUM)", hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.WONUM, Item(("WoNum", Wo2))));
            Say("OpnTktsSearchByEnum(unknown 99)", hdr.OpnTktsSearchByEnum(99, Item()));
            Say("LoadHistory(1, \"RJ \")", hdr.LoadHistory(1, "RJ "));
            Say("LoadHistory(unknown 99)", hdr.LoadHistory(99, "x"));
            int count = 0;
            // count is passed by ref and filled by the call. It prints after the page's non-null
            // rows as "n of count".
            object page = hdr.LoadHistoryPage(1, "RJ ", 1, 10, ref count);
            Say("LoadHistoryPage(1, \"RJ \", page 1 of 10) rows", Count(page) + " of " + count);
            // Today's date in yyyyMMdd bounds both ends, matching the STATUS_DATE written above.
            Say("LoadHistoryByStatusDate(today)", hdr.LoadHistoryByStatusDate(today, today));
            Say("CusTktExists(9001)", hdr.CusTktExists(9001));
            Say("VehTktExists(9101)", hdr.VehTktExists(9101));

            // Work groups with their labor, parts, checklist and form image.
            dynamic grp = Open("WorkOrders.TKT_WRKGRP_Wrapper", "TKT_WRKGRP_Wrapper_Initialize");
            var grpIds = new List<int>();
            for (int i = 1; i <= 2; i++)
            {
                grp.New(); grp.WONUM = Wo1; grp.TICKET_WRKGRP_ID = i; grp.MST_NAM = "BRAKES " + i; grp.STATUS = i == 1 ? "QUOTE" : "OPEN";
                grp.Save();
                // grpIds keeps the GRP_ID the wrapper reports after each Save. The child records
                // and the final deletes use these keys.
                grpIds.Add(grp.GRP_ID);
            }
            Say("work groups of " + Wo1, grp.Load(Wo1));
            Say("Exists(" + Wo1 + ", 2)", grp.Exists(Wo1, 2));
            // Update takes the work order, group number 1 and group 1's key. UpdateStatus takes
            // only group 2's key.
            grp.Load1_WrkGrp(Wo1, grpIds[0]);
            grp.MST_NAM = "BRAKES FRONT";
            grp.Update(Wo1, 1, grpIds[0]);
            grp.UpdateStatus(grpIds[1], "A");
            grp.Load1_WrkGrp(Wo1, grpIds[0]);
            Say("group 1 after Update", grp.MST_NAM);
            // The loop prints each group's TICKET_WRKGRP_ID after shiftWrkGrps, showing its effect
            // on the numbers 1 and 2 given above.
            grp.shiftWrkGrps(Wo1);
            foreach (dynamic g in (IEnumerable)grp.Load(Wo1)) Say("  group " + g.GRP_ID + " after shiftWrkGrps, number", g.TICKET_WRKGRP_ID);
            Say("QuotedGroupExists", grp.QuotedGroupExists(Wo1));

            dynamic lbr = Open("WorkOrders.TKT_WRKGRP_LBR_Wrapper", "TKT_WRKGRP_LBR_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++)
            {
                lbr.New(); lbr.WONUM = Wo1; lbr.GRP_ID = grpIds[0]; lbr.LBR_INDEX = i; lbr.OPERATION_CODE = "OP" + i; lbr.NOTE = "labor " + i;
                lbr.Save();
            }
            // Load returns an object array. labor[0] is the first labor row, used for SetBaseObj
            // and the delete below.
            object[] labor = (object[])lbr.Load(grpIds[0]);
            Say("labor of group 1", labor);
            Say("labor Exists(index 2)", lbr.Exists(Wo1, grpIds[0], 2));
            // SetBaseObj gives the wrapper the first row. Its NOTE is changed before Update with
            // work order, group, index 1 and its LBR_ID.
            lbr.SetBaseObj((dynamic)labor[0]); lbr.NOTE = "labor 1, changed"; lbr.Update(Wo1, grpIds[0], 1, lbr.LBR_ID);
            // Deletes the first labor row and then calls shiftLbrIndex; the loop prints the
            // indexes that remain.
            lbr.deleteLabor(((dynamic)labor[0]).LBR_ID); lbr.shiftLbrIndex(Wo1, grpIds[0]);
            foreach (dynamic l in (IEnumerable)lbr.Load(grpIds[0])) Say("  labor left after delete and shift, index " + l.LBR_INDEX, l.NOTE);
            // Reloaded so the final cleanup deletes only the rows left, not the one already
            // removed.
            labor = (object[])lbr.Load(grpIds[0]);
            dynamic parts = Open("WorkOrders.TKT_WRKGRP_PARTS_Wrapper", "TKT_WRKGRP_PARTS_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++)
            {
                parts.New(); parts.WONUM = Wo1; parts.GRP_ID = grpIds[0]; parts.PART_INDEX = i; parts.ITM_NO = "PAD" + i; parts.DSC1 = "brake pad " + i;
                // Quantity and prices are written as strings.
                parts.QTY = "1"; parts.CST = "10.00"; parts.RTL = "25.00";
                parts.Save();
            }
            Say("parts of group 1", parts.Load(grpIds[0]));
            Say("parts of " + Wo1, parts.LoadByWoNum(Wo1));
            Say("parts Exists(index 1)", parts.Exists(Wo1, grpIds[0], 1));
            // The second loaded part (array position 1) is loaded by PART_ID, changed and updated
            // as index 2. LoadByID then reads back the stored description.
            parts.LoadByID(((dynamic)((object[])parts.Load(grpIds[0]))[1]).PART_ID); parts.DSC1 = "brake pad 2, changed"; parts.Update(Wo1, grpIds[0], 2, parts.PART_ID);
            parts.LoadByID(parts.PART_ID);
            Say("part 2 after Update", parts.DSC1);

            dynamic chk = Open("WorkOrders.TKT_WRKGRP_CHECKLIST_Wrapper", "TKT_WRKGRP_CHECKLIST_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { chk.New(); chk.GRP_ID = grpIds[0]; chk.TITLE = "check " + i; chk.Save(); }
            Say("checklists of group 1", chk.LoadList(grpIds[0]));
            // This initializer also takes the temp folder. SaveWithoutImage stores one record per
            // group, with controls but no image.
            dynamic img = Open("WorkOrders.TKT_WRKGRP_FORMIMG_Wrapper", "TKT_WRKGRP_FORMIMG_Wrapper_Initialize", Path.GetTempPath());
            for (int i = 1; i <= 2; i++)
            {
                img.New(); img.WoNum = Wo1; img.GrpID = grpIds[i - 1]; img.Name = "Intake" + i; img.Controls = "<form/>";
                img.SaveWithoutImage();
            }
            // Prints LoadByGrpID's result and then Name from the wrapper, which shows whether the
            // load filled it.
            Say("form images of group 2 found", img.LoadByGrpID(grpIds[1]));
            Say("form image name", img.Name);

            // Notes, payments, totals, surcharges/discounts, tires, locks.
            dynamic note = Open("WorkOrders.TKT_NOTES_Wrapper", "TKT_NOTES_Wrapper_Intialize");
            // Two notes of type 1 at position "1", named N1 and N2. Later calls find them by work
            // order, name and position, and getID also by type.
            for (int i = 1; i <= 2; i++) { note.New(); note.WONUM = Wo1; note.TYPE = 1; note.NOTE_NAME = "N" + i; note.POS = "1"; note.NOTE = "note " + i; note.Save(); }
            Say("notes of " + Wo1, note.Load(Wo1));
            note.Update(Wo1, "N1", "1", "note one, changed");
            Say("note N1 id", note.getID(Wo1, 1, "N1", "1"));
            Say("note Exists(N2)", note.Exists(Wo1, "N2", "1"));
            Say("note Exists(N9)", note.Exists(Wo1, "N9", "1"));
            // Updates by key: the note's id from getID is loaded, NOTE is changed and UpdateByID
            // writes it. The loop below prints both texts.
            note.LoadByID(note.getID(Wo1, 1, "N2", "1")); note.NOTE = "note two, changed"; note.UpdateByID();
            Say("customer instructions", note.LoadCusInstr(Wo1));
            foreach (dynamic n in (IEnumerable)note.Load(Wo1)) Say("  note " + n.NOTE_NAME, n.NOTE);

            dynamic pay = Open("WorkOrders.TKT_PAYMENTS_Wrapper", "TKT_PAYMENTS_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++)
            {
                // Amounts of 10.00 and 20.00, written as strings, with keys K1 and K2.
                pay.New(); pay.WONUM = Wo1; pay.PYMT_KEYID = "K" + i; pay.PYMT_TYPE = "CASH"; pay.PYMT_AMOUNT = (10 * i) + ".00"; pay.PYMT_DATE = DateTime.Now;
                pay.Save();
            }
            Say("payments of " + Wo1, pay.Load(Wo1));
            Say("payment Exists(K2)", pay.Exists(Wo1, "K2"));
            // The first payment (array position 0) is loaded by id, set to 11.00 and updated by
            // work order, id and key.
            pay.LoadByID(((dynamic)((object[])pay.Load(Wo1))[0]).PYMT_ID); pay.PYMT_AMOUNT = "11.00"; pay.Update(Wo1, pay.PYMT_ID, pay.PYMT_KEYID);
            pay.LoadByID(pay.PYMT_ID);
            Say("payment K1 after Update", pay.PYMT_AMOUNT);

            dynamic tot = Open("WorkOrders.TKT_TOTALS_Wrapper", "TKT_TOTALS_Wrapper_Initialize");
            // Both work orders get totals of 55.00; only the first is then updated to 60.50.
            foreach (string wo in new[] { Wo1, Wo2 }) { tot.New(); tot.WONUM = wo; tot.TOT_AMT_DUE = "55.00"; tot.Save(); }
            tot.Load(Wo1); tot.TOT_AMT_DUE = "60.50"; tot.Update(Wo1); tot.Load(Wo1);
            Say("totals of " + Wo1 + " after Update", tot.TOT_AMT_DUE);
            Say("LoadOpenTicketsByCo(1)", hdr.LoadOpenTicketsByCo(1));

            dynamic adj = Open("WorkOrders.TKT_TOT_SURDIS_Wrapper", "TKT_TOT_SURDIS_Wrapper_Initialize");
            // Two rows with REC_TYPE 1 and 2 and keys S1 and S2. LoadByType picks one type.
            for (int i = 1; i <= 2; i++) { adj.New(); adj.WONUM = Wo1; adj.REC_TYPE = i; adj.REC_KEY = "S" + i; adj.DESC = "surcharge " + i; adj.Save(); }
            Say("surcharges/discounts of " + Wo1, adj.Load(Wo1));
            Say("surcharge of type 2", adj.LoadByType(Wo1, 2));
            Say("surcharge Exists(S1, 1)", adj.Exists(Wo1, "S1", 1));
            // getID with work order, type 1 and key S1 gives the key Update needs. SetBaseObj
            // first puts the type-1 row into the wrapper.
            int adjId = adj.getID(Wo1, 1, "S1");
            adj.SetBaseObj((dynamic)((object[])adj.LoadByType(Wo1, 1))[0]); adj.DESC = "surcharge 1, changed"; adj.Update(Wo1, "S1", 1, adjId);
            Say("surcharge S1 after Update", ((dynamic)((object[])adj.LoadByType(Wo1, 1))[0]).DESC);

            dynamic tire = Open("WorkOrders.TKT_TIRE_Wrapper", "TKT_TIRE_Wrapper_Initialize");
            // One record of type T and one of type B, both for vehicle 9101.
            foreach (string t in new[] { "T", "B" }) { tire.New(); tire.WONUM = Wo1; tire.REC_HISTYPE = t; tire.VEH_ID = 9101; tire.Save(); }
            Say("tire/brake records of " + Wo1, tire.Load(Wo1));
            Say("tire Exists(T)", tire.Exists(Wo1, "T"));
            int tireId = tire.getID(Wo1, "T");
            // New and then Update with T and its id rewrite the record from a cleared wrapper with
            // vehicle 9102. The first loaded record's VEH_ID is printed.
            tire.New(); tire.WONUM = Wo1; tire.REC_HISTYPE = "T"; tire.VEH_ID = 9102; tire.Update(Wo1, "T", tireId);
            Say("tire record T after Update, vehicle", ((dynamic)((object[])tire.Load(Wo1))[0]).VEH_ID);

            dynamic lck = Open("WorkOrders.TKT_LOCK_Wrapper", "TKT_LOCK_Wrapper_Initialize");
            // Locks are written with Update, not Save, and removed with Delete by company and work
            // order.
            foreach (string wo in new[] { Wo1, Wo2 }) { lck.New(); lck.WONUM = wo; lck.CoNum = 1; lck.USERNAME = "rj"; lck.COMPUTER_NAME = Comp; lck.DATE_LOCKED = DateTime.Now; lck.TECH_ID = 3; lck.Update(); }
            Say("locks of company 1", lck.LoadAll(1));
            Say("lock TechExists(user rj, tech 3)", lck.TechExists(1, "rj", 3));
            lck.Delete(1, Wo1); lck.Delete(1, Wo2);
            Say("lock Exists after Delete", lck.Exists(1, Wo1));

            // Status tabs.
            dynamic tab = Open("WorkOrders.TicketTabs_Wrapper");
            // Tabs are matched by name: Clear and then TabName are set before Save, LoadByName and
            // DeleteByName.
            foreach (string n in new[] { "RJ TAB A", "RJ TAB B" }) { tab.Clear(); tab.TabName = n; tab.Finished = true; tab.Save(); }
            tab.Clear(); tab.TabName = "RJ TAB A";
            Say("tab LoadByName(RJ TAB A)", tab.LoadByName());
            Say("tab Finished", tab.Finished);
            Say("tabs", tab.LoadAll());
            // TabID is kept across Clear, so LoadByID is tried with only the id set.
            int tabId = tab.TabID; tab.Clear(); tab.TabID = tabId;
            Say("tab LoadByID", tab.LoadByID());
            Say("  name", tab.TabName);
            foreach (string n in new[] { "RJ TAB A", "RJ TAB B" }) { tab.Clear(); tab.TabName = n; tab.DeleteByName(); }

            // Removing what was made, children first.
            foreach (dynamic c in (IEnumerable)chk.LoadList(grpIds[0])) { chk.Load(c.CHECKLIST_ID); chk.Delete(); }
            foreach (dynamic f in (IEnumerable)img.LoadSQL("SELECT * FROM TKT_WRKGRP_FORMIMG WHERE WoNum='" + Wo1 + "'")) img.delete(f.ImgID);
            // labor is the array reloaded after the earlier delete, so the removed row isn't
            // deleted again.
            foreach (dynamic l in labor) lbr.deleteLabor(l.LBR_ID);
            foreach (dynamic p in (IEnumerable)parts.Load(grpIds[0])) parts.deletePart(p.PART_ID);
            foreach (dynamic n in (IEnumerable)note.Load(Wo1)) note.deleteNote(n.NOTE_ID);
            foreach (dynamic p in (IEnumerable)pay.Load(Wo1)) pay.deletePYMT(p.PYMT_ID);
            foreach (dynamic a in (IEnumerable)adj.Load(Wo1)) adj.deleteAdj(a.ADJ_ID);
            foreach (int id in grpIds) grp.deleteWrkGrp(id);
            // Tire and total rows of both work orders go in one SQL batch through the header
            // wrapper's ExecuteSQL.
            hdr.ExecuteSQL("DELETE FROM TKT_TIRE WHERE WONUM IN ('" + Wo1 + "','" + Wo2 + "');DELETE FROM TKT_TOTALS WHERE WONUM IN ('" + Wo1 + "','" + Wo2 + "')");
            hdr.Delete(Wo1); hdr.Delete(Wo2);
            Say("Exists(" + Wo1 + ") after Delete", hdr.Exists(Wo1));
        }

        // ---- 2. Ticket history (EF) ----------------------------------------------------------------------------
        static void History()
        {
            // Repeats the ticket steps on the HIS_ tables: two headers, a probe of each load and
            // update, and two rows per child table for the first work order, followed by removal
            // by SQL.
            Console.WriteLine("history: work orders " + Wo1 + " and " + Wo2);
            dynamic hdr = Open("WorkOrders.HIS_TKT_HDR_Wrapper", "HIS_TKT_HDR_Wrapper_Initialize");
            // Plates HP1 and HP2, each followed by the last four digits of its own work order.
            foreach (var (wo, plate) in new[] { (Wo1, "HP1" + Wo1.Substring(6)), (Wo2, "HP2" + Wo2.Substring(6)) })
            {
                hdr.New(); hdr.WONUM = wo; hdr.CUS_ID = 9002; hdr.CUS_NAME = "RJ HISTORY"; hdr.VEH_PLATE = plate; hdr.STATUS_TEXT = "PAID"; hdr.Save();
            }
            Say("Exists(" + Wo1 + ")", hdr.Exists(Wo1));
            Say("Exists(NOSUCHWO)", hdr.Exists("NOSUCHWO"));
            hdr.Load(Wo1); hdr.CUS_NAME = "RJ HISTORY 2"; hdr.Update(Wo1); hdr.Load(Wo1);
            Say("after Update, CUS_NAME", hdr.CUS_NAME);
            // LoadHistory is called with criterion 0 and a plate, with 2 and a work order, and
            // with 99.
            Say("LoadHistory(0, plate HP2" + Wo2.Substring(6) + ")", hdr.LoadHistory(0, "HP2" + Wo2.Substring(6)));
            Say("LoadHistory(2, " + Wo2 + ")", hdr.LoadHistory(2, Wo2));
            Say("LoadHistory(unknown 99)", hdr.LoadHistory(99, "x"));
            hdr.Load("NOSUCHWO");
            // GetBaseObj after loading an unknown work order shows whether the earlier ticket
            // stays in the wrapper; null prints as "null".
            Say("Load(NOSUCHWO) leaves the ticket", (object)hdr.GetBaseObj() ?? "null");

            dynamic grp = Open("WorkOrders.HIS_TKT_WRKGRP_Wrapper", "HIS_TKT_WRKGRP_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { grp.New(); grp.WONUM = Wo1; grp.TICKET_WRKGRP_ID = i; grp.MST_NAM = "HIS GROUP " + i; grp.Save(); }
            Say("history groups", grp.Load(Wo1));
            // getID by work order and group number 1 gives the key that the labor and parts rows
            // below point to.
            int hisGrp = grp.getID(Wo1, 1);
            Say("group 1 id", hisGrp);
            dynamic lbr = Open("WorkOrders.HIS_TKT_WRKGRP_LBR_Wrapper", "HIS_TKT_WRKGRP_LBR_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { lbr.New(); lbr.WONUM = Wo1; lbr.GRP_ID = hisGrp; lbr.LBR_INDEX = i; lbr.NOTE = "his labor " + i; lbr.Save(); }
            Say("history labor", lbr.Load(hisGrp));
            dynamic parts = Open("WorkOrders.HIS_TKT_WRKGRP_PARTS_Wrapper", "HIS_TKT_WRKGRP_PARTS_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { parts.New(); parts.WONUM = Wo1; parts.GRP_ID = hisGrp; parts.PART_INDEX = i; parts.DSC1 = "his part " + i; parts.Save(); }
            Say("history parts", parts.Load(hisGrp));
            dynamic note = Open("WorkOrders.HIS_TKT_NOTES_Wrapper", "HIS_TKT_NOTES_Wrapper_Intialize");
            for (int i = 1; i <= 2; i++) { note.New(); note.WONUM = Wo1; note.NOTE_NAME = "H" + i; note.POS = "1"; note.NOTE = "his note " + i; note.Save(); }
            Say("history notes", note.Load(Wo1));
            Say("note Exists(H2)", note.Exists(Wo1, "H2", "1"));
            dynamic pay = Open("WorkOrders.HIS_TKT_PAYMENTS_Wrapper", "HIS_TKT_PAYMENTS_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { pay.New(); pay.WONUM = Wo1; pay.PYMT_KEYID = "HK" + i; pay.PYMT_TYPE = "CASH"; pay.PYMT_AMOUNT = "5.00"; pay.Save(); }
            Say("history payments", pay.Load(Wo1));
            dynamic sched = Open("WorkOrders.HIS_TKT_SCHED_Wrapper", "HIS_TKT_SCHED_Wrapper_Initialize");
            // Drop-off at 08:00 and pick-up at 17:00 today for both work orders; the second one's
            // pick-up is printed.
            foreach (string wo in new[] { Wo1, Wo2 }) { sched.New(); sched.WONUM = wo; sched.SCHED_DROPOFF_TIME = DateTime.Today.AddHours(8); sched.SCHED_PICKUP_TIME = DateTime.Today.AddHours(17); sched.Save(); }
            sched.Load(Wo2);
            Say("history schedule pickup", sched.SCHED_PICKUP_TIME);
            dynamic tire = Open("WorkOrders.HIS_TKT_TIRE_Wrapper", "HIS_TKT_TIRE_Wrapper_Initialize");
            foreach (string t in new[] { "T", "B" }) { tire.New(); tire.WONUM = Wo1; tire.REC_HISTYPE = t; tire.Save(); }
            Say("history tires", tire.Load(Wo1));
            dynamic tot = Open("WorkOrders.HIS_TKT_TOTALS_Wrapper", "HIS_TKT_TOTALS_Wrapper_Initialize");
            foreach (string wo in new[] { Wo1, Wo2 }) { tot.New(); tot.WONUM = wo; tot.TOT_AMT_DUE = "42.00"; tot.Save(); }
            tot.Load(Wo1);
            Say("history total due", tot.TOT_AMT_DUE);
            dynamic adj = Open("WorkOrders.HIS_TKT_TOT_SURDIS_Wrapper", "HIS_TKT_TOT_SURDIS_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { adj.New(); adj.WONUM = Wo1; adj.REC_TYPE = i; adj.REC_KEY = "HS" + i; adj.Save(); }
            Say("history surcharges", adj.Load(Wo1));
            Say("surcharge Exists(HS2, 2)", adj.Exists(Wo1, "HS2", 2));

            // The IN list, such as ('8314092653','7314092653').
            string inWos = "('" + Wo1 + "','" + Wo2 + "')";
            // One batch removes the child tables before HIS_TKT_HDR, through a clsBaseDB opened
            // with DB_Initialize.
            Open("WorkOrders.clsBaseDB").ExecuteSQL("DELETE FROM HIS_TKT_TOT_SURDIS WHERE WONUM IN " + inWos + ";DELETE FROM HIS_TKT_TOTALS WHERE WONUM IN " + inWos
                + ";DELETE FROM HIS_TKT_TIRE WHERE WONUM IN " + inWos + ";DELETE FROM HIS_TKT_SCHED WHERE WONUM IN " + inWos
                + ";DELETE FROM HIS_TKT_PAYMENTS WHERE WONUM IN " + inWos + ";DELETE FROM HIS_TKT_NOTES WHERE WONUM IN " + inWos
                + ";DELETE FROM HIS_TKT_WRKGRP_PARTS WHERE WONUM IN " + inWos + ";DELETE FROM HIS_TKT_WRKGRP_LBR WHERE WONUM IN " + inWos
                + ";DELETE FROM HIS_TKT_WRKGRP WHERE WONUM IN " + inWos + ";DELETE FROM HIS_TKT_HDR WHERE WONUM IN " + inWos);
            Say("Exists(" + Wo1 + ") after removal", hdr.Exists(Wo1));
        }

        // ---- 3. Scheduling -------------------------------------------------------------------------------------
        static void Scheduling()
        {
            // Writes two tickets, a scheduler task for each, two bays, business hours, a schedule
            // setup and schedule rows, then removes them.
            Console.WriteLine("scheduling: work orders " + Wo1 + " and " + Wo2);
            dynamic hdr = Open("WorkOrders.TKT_HDR_Wrapper", "TKT_HDR_Wrapper_Initialize");
            foreach (string wo in new[] { Wo1, Wo2 }) { hdr.New(); hdr.WONUM = wo; hdr.CO_NUM = 1; hdr.CUS_NAME = "RJ SCHEDULED"; hdr.Save(); }
            dynamic task = Open("WorkOrders.TKT_SCHEDULER_Wrapper", "TKT_SCHEDULER_Wrapper_Initialize");
            foreach (string wo in new[] { Wo1, Wo2 })
            {
                // Each task runs from 09:00 to 11:00 today in bay 1 for 2.00 hours and is
                // committed for 12:00.
                task.New(); task.WONUM = wo; task.CoNum = 1; task.BayID = 1; task.SchedStart = DateTime.Today.AddHours(9); task.SchedEnd = DateTime.Today.AddHours(11);
                task.SchedHours = "2.00"; task.Note = "sched " + wo; task.CommittedDateTime = DateTime.Today.AddHours(12);
                task.Save();
            }
            Say("scheduler tasks of " + Wo1, task.LoadAllForTicket(Wo1));
            Say("Exists(" + Wo2 + ")", task.Exists(Wo2));
            Say("Exists(NOSUCHWO)", task.Exists("NOSUCHWO"));
            task.Load(Wo1); task.Note = "moved"; task.Update();
            // The task is read again by its TaskID to print the stored note.
            task.LoadByID(task.TaskID);
            Say("task after Update", task.Note);

            // These setup wrappers use DB_Wrapper_Intialize as their initializer.
            dynamic bay = Open("WorkOrders.Setup_Bay_Wrapper", "DB_Wrapper_Intialize");
            var bays = new List<int>();
            // Each BayID is collected after Save and deleted by SQL at the end.
            foreach (string d in new[] { "RJ BAY 1", "RJ BAY 2" }) { bay.New(); bay.Descr = d; bay.CoNum = 1; bay.Color = "Blue"; bay.SkillLevel = "A"; bay.LunchMinutes = 30; bay.Save(); bays.Add(bay.BayID); }
            Say("bays of company 1", bay.LoadAll(1));
            dynamic hours = Open("WorkOrders.Setup_BusinessHours_Wrapper", "DB_Wrapper_Intialize");
            for (int day = 1; day <= 2; day++)
            {
                // Days 1 and 2 for company 9, open from 08:00 to 17:00, written with Update. Load
                // takes the day, then the company.
                hours.New(); hours.DayOfWeek = day; hours.CoNum = 9; hours.IsOpen = true; hours.TimeStart = TimeSpan.FromHours(8); hours.TimeEnd = TimeSpan.FromHours(17);
                hours.Update();
            }
            hours.Load(2, 9);
            Say("business hours of day 2 end", hours.TimeEnd);
            Say("business hours of company 9", hours.LoadByCo(9));
            dynamic setup = Open("WorkOrders.Setup_Sched_Wrapper", "DB_Wrapper_Intialize");
            setup.New(); setup.CoNum = 9; setup.GeneralView = "Week"; setup.SchedByBay = true; setup.Save();
            setup.LoadByCo(9);
            Say("schedule setup of company 9 view", setup.GeneralView);

            dynamic sched = Open("WorkOrders.TKT_SCHED_Wrapper", "TKT_SCHED_Wrapper_Initialize");
            foreach (string wo in new[] { Wo1, Wo2 })
            {
                // Schedule rows are written with Clear and Update(wo) rather than New and Save.
                sched.Clear(); sched.WONUM = wo; sched.SCHED_DROPOFF_TIME = DateTime.Today.AddHours(8); sched.SCHED_PICKUP_TIME = DateTime.Today.AddHours(17);
                sched.SCHED_HRS_WRKD = "1.5"; sched.DROPOFF_NOTE = "keys in box"; sched.Update(wo);
            }
            sched.Load(Wo2);
            Say("TKT_SCHED pickup of " + Wo2, sched.SCHED_PICKUP_TIME);
            Say("TKT_SCHED Exists(NOSUCHWO)", sched.Exists("NOSUCHWO"));

            // Each hours row is loaded by day and company before its delete.
            setup.delete();
            for (int day = 1; day <= 2; day++) { hours.Load(day, 9); hours.delete(); }
            foreach (int id in bays) { bay.ExecuteSQL("DELETE FROM Setup_Bay WHERE BayID=" + id); }
            // The scheduler table's column is WO_NUM, while TKT_SCHED uses WONUM.
            task.ExecuteSQL("DELETE FROM TKT_SCHEDULER WHERE WO_NUM IN ('" + Wo1 + "','" + Wo2 + "');DELETE FROM TKT_SCHED WHERE WONUM IN ('" + Wo1 + "','" + Wo2 + "')");
            hdr.Delete(Wo1); hdr.Delete(Wo2);
            Say("Exists(" + Wo1 + ") after removal", task.Exists(Wo1));
        }

        // ---- 4. Canned jobs ------------------------------------------------------------------------------------
        static void Canned()
        {
            Console.WriteLine("canned jobs");
            // The master group has ParentID 0. Its detail groups share MST_NAM and point to it by
            // ParentID.
            dynamic grp = Open("WorkOrders.CANNED_WRKGRP_Wrapper", "CANNED_WRKGRP_Wrapper_Initialize");
            grp.New(); grp.MST_NAM = "RJ MASTER"; grp.ParentID = 0; grp.Save();
            // ids[0] is the master and ids[1] the first detail, which gets the labor and parts
            // below.
            int master = grp.GRP_ID;
            var ids = new List<int> { master };
            foreach (string d in new[] { "RJ OIL", "RJ FILTER" }) { grp.New(); grp.MST_NAM = "RJ MASTER"; grp.DTL_NAM = d; grp.ParentID = master; grp.Save(); ids.Add(grp.GRP_ID); }
            Say("LoadByParent(master)", grp.LoadByParent(master));
            Say("MstNameExists(RJ MASTER)", grp.MstNameExists("RJ MASTER"));
            Say("DtlNameExists(RJ OIL)", grp.DtlNameExists(master, "RJ OIL"));
            Say("DtlNameExists(RJ NONE)", grp.DtlNameExists(master, "RJ NONE"));
            Say("LoadByName(RJ MASTER, RJ OIL, null)", grp.LoadByName("RJ MASTER", "RJ OIL", ""));
            grp.Load(ids[1]); grp.NOTES = "changed"; grp.Update(ids[1]);
            grp.Load(ids[1]);
            Say("Load(id) after Update", grp.NOTES);
            Say("Exists(0)", grp.Exists(0));

            dynamic lbr = Open("WorkOrders.CANNED_WRKGRP_LBR_Wrapper", "CANNED_WRKGRP_LBR_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { lbr.New(); lbr.GRP_ID = ids[1]; lbr.LBR_INDEX = i; lbr.OPERATION_CODE = "C" + i; lbr.HRS_WORKED = "0.5"; lbr.Save(); }
            Say("canned labor", lbr.Load(ids[1]));
            dynamic parts = Open("WorkOrders.CANNED_WRKGRP_PARTS_Wrapper", "CANNED_WRKGRP_PARTS_Wrapper_Initialize");
            for (int i = 1; i <= 2; i++) { parts.New(); parts.GRP_ID = ids[1]; parts.PART_INDEX = i; parts.DSC1 = "oil " + i; parts.QTY = "5"; parts.Save(); }
            Say("canned parts", parts.Load(ids[1]));
            // This Exists takes the description and the group, here "oil 2" of the first detail.
            Say("parts Exists(oil 2)", parts.Exists("oil 2", ids[1]));

            foreach (dynamic l in (IEnumerable)lbr.Load(ids[1])) lbr.deleteLabor(l.LBR_ID);
            foreach (dynamic p in (IEnumerable)parts.Load(ids[1])) parts.deletePart(p.PART_ID);
            // Labor and parts go first, then ids in order: the master, then its details.
            foreach (int id in ids) grp.deleteWrkGrp(id);
            Say("Exists(master) after delete", grp.Exists(master));
        }

        // ---- 5. Company settings -------------------------------------------------------------------------------
        static void Company()
        {
            // Company numbers 91 and 92 for the settings rows; everything written for them is
            // deleted by the end.
            const int co1 = 91, co2 = 92;
            Console.WriteLine("company settings: companies " + co1 + " and " + co2);
            dynamic info = Open("WorkOrders.CoInfo_Wrapper", "CoInfo_Wrapper_Intialize");
            // CoInfo rows are written with Update after New.
            foreach (int co in new[] { co1, co2 }) { info.New(); info.CoNum = co; info.CoNam = "RJ SHOP " + co; info.CoAddr1 = "1 Main St"; info.Update(); }
            info.Load(co1); info.CoAddr1 = "2 Main St"; info.Update(); info.Load(co1);
            Say("CoInfo address after Update", info.CoAddr1);
            Say("CoInfo Exists(0)", info.Exists(0));

            dynamic sys = Open("WorkOrders.CoConfigSys_Wrapper", "DB_Wrapper_Intialize");
            foreach (int co in new[] { co1, co2 }) { sys.New(); sys.CoNum = co; sys.SysWoNxtNum = 41; sys.Update(); }
            // Both companies start with SysWoNxtNum 41. Two calls for 91 show whether each call
            // advances the number, and a third probes company 0.
            Say("GetNextWoNum(" + co1 + ")", sys.GetNextWoNum(co1));
            Say("GetNextWoNum(" + co1 + ") again", sys.GetNextWoNum(co1));
            Say("GetNextWoNum(unknown company)", sys.GetNextWoNum(0));
            // Each tuple names a settings wrapper, one of its properties and a value. The value is
            // cast to object so an int and strings share one tuple type.
            foreach (var (progId, field, value) in new[] { ("WorkOrders.CoConfigEOD_Wrapper", "EodDayWkEnds", (object)5), ("WorkOrders.CoConfigHeaders_Wrapper", "LitCCNam1", "VISA"),
                ("WorkOrders.CoConfigPrint_Wrapper", "WoPrtScale", "2"), ("WorkOrders.CoConfigProg_Wrapper", "PrgServerName", Comp), ("WorkOrders.CoConfigSales_Wrapper", "CoSalesGoal", "1000.00"),
                ("WorkOrders.CoConfigSecurity_Wrapper", "LockOutSetupUserLevel", "2"), ("WorkOrders.CoConfigSupplier_Wrapper", "CarquestUsername", "rjuser") })
            {
                dynamic w = Open(progId, "DB_Wrapper_Intialize");
                // CallByName with CallType.Let sets the named property late-bound. Get below reads
                // it back from company 92's row.
                foreach (int co in new[] { co1, co2 }) { w.New(); w.CoNum = co; Interaction.CallByName(w, field, CallType.Let, value); w.Update(); }
                w.Load(co2);
                // Substring(11) drops "WorkOrders.", leaving names such as CoConfigEOD_Wrapper.
                Say(progId.Substring(11) + "." + field + " of " + co2, Interaction.CallByName(w, field, CallType.Get));
                Say(progId.Substring(11) + " Exists(0)", w.Exists(0));
                foreach (int co in new[] { co1, co2 }) { w.Load(co); w.delete(); }
            }

            dynamic pref = Open("WorkOrders.CoConfigPreference_Wrapper", "DB_Wrapper_Intialize");
            pref.InitializeCoPreferences(co1);
            // Called twice; the count loaded afterwards shows whether the second call adds rows.
            pref.InitializeCoPreferences(co1);
            Say("preferences of " + co1 + " (InitializeCoPreferences twice)", pref.LoadAllByCo(co1));
            Say("preference Exists(" + co1 + ", 217)", pref.Exists(co1, 217));
            // AddUpdatePref stores preference 217 with false for company 91, and ExecutePrefSQL
            // commits it. Each matching row's Enabled flag is printed.
            pref.Clear(); pref.AddUpdatePref(217, co1, false); pref.ExecutePrefSQL();
            Say("preferences 217 after AddUpdatePref(false)", Count(pref.LoadMulti(co1, (CoConfigPrefType)217)));
            foreach (dynamic p in pref.LoadMulti(co1, (CoConfigPrefType)217)) Say("  217 Enabled", p.Enabled);
            pref.ExecuteSQL("DELETE FROM CoConfigPreference WHERE CoNum=" + co1);

            dynamic ini = Open("WorkOrders.PREFERENCES_Wrapper", "PREF_Wrapper_Intialize");
            // A setting with no row is loaded with default 7. PREF_DESC then shows the value the
            // wrapper holds.
            Say("LoadLikeIni(missing, default 7)", ini.LoadLikeIni(1, "RJ", "Window", "7"));
            Say("  value", ini.PREF_DESC);
            // Each LoadLikeIni is followed by SaveLikeIni, for Setting1 with v1 and Setting2 with
            // v2 under category RJ. The rows are removed by category afterwards.
            for (int i = 1; i <= 2; i++) { ini.LoadLikeIni(1, "RJ", "Setting" + i, "v" + i); ini.SaveLikeIni(); }
            Say("ExistsLikeIni(RJ, Setting2)", ini.ExistsLikeIni(1, "RJ", "Setting2"));
            ini.ExecuteSQL("DELETE FROM PREFERENCES WHERE CATEGORY='RJ'");

            dynamic mail = Open("WorkOrders.EmailAccounts_Wrapper", "DB_Wrapper_Intialize");
            var mails = new List<int>();
            // Hosts under the reserved .invalid domain are added with AddNew, and EmailID is read
            // after each.
            foreach (string h in new[] { "smtp1.invalid", "smtp2.invalid" }) { mail.New(); mail.SmtpHost = h; mail.SmtpPort = "25"; mail.AddNew(); mails.Add(mail.EmailID); }
            mail.Load(mails[1]);
            Say("e-mail account " + mails[1], mail.SmtpHost);
            Say("e-mail accounts", mail.LoadAll());
            foreach (int id in mails) { mail.Load(id); mail.delete(); }

            dynamic notes = Open("WorkOrders.NOTES_SETUP_Wrapper");
            foreach (string n in new[] { "RJ NOTE 1", "RJ NOTE 2" }) { notes.Clear(); notes.NOTE_NAME = n; notes.NOTE_TYP = "W"; notes.NOTE_TEXT = "text of " + n; notes.Save(); }
            // Templates are looked up and deleted by name and type W.
            Say("note template LoadByName(RJ NOTE 2)", notes.LoadByName("RJ NOTE 2", "W"));
            Say("  text", notes.NOTE_TEXT);
            Say("note template Exists(RJ NOTE 9)", notes.Exists("RJ NOTE 9", "W"));
            foreach (string n in new[] { "RJ NOTE 1", "RJ NOTE 2" }) notes.DeleteByName(n, "W");

            dynamic matrix = Open("WorkOrders.PriceMatrix_Wrapper", "DB_Wrapper_Intialize");
            foreach (string k in new[] { "RJA", "RJB" }) { matrix.New(); matrix.CoNum = co1; matrix.PriceKey = k; matrix.Margin1 = "35"; matrix.Save(); }
            // LoadByCoNumPriceKey takes its keys from the CoNum and PriceKey set on a cleared
            // wrapper.
            matrix.New(); matrix.CoNum = co1; matrix.PriceKey = "RJB"; matrix.LoadByCoNumPriceKey();
            Say("price matrix RJB margin", matrix.Margin1);
            matrix.ExecuteSQL("DELETE FROM PriceMatrix WHERE CoNum=" + co1);

            // Headings (EF); the table comes from the schema upgrade.
            Say("headings", Try(() =>
            {
                dynamic head = Open("WorkOrders.SetupHeadings_Wrapper", "SetupHeadings_Initialize");
                var heads = new List<int>();
                // HeadingID is read after each Save. Load, Update and Delete take the id and the
                // company.
                for (int i = 1; i <= 2; i++) { head.New(); head.CoNo = co1; head.WorkOrderHdr = "WORK ORDER " + i; head.CCType1 = "VISA"; head.Save(); heads.Add(head.HeadingID); }
                head.Load(heads[1], co1);
                Say("heading " + heads[1], head.WorkOrderHdr);
                head.WorkOrderHdr = "REPAIR ORDER"; head.Update(heads[1], co1); head.Load(heads[1], co1);
                Say("heading " + heads[1] + " after Update", head.WorkOrderHdr);
                Say("heading Exists(0)", head.Exists(0, co1));
                foreach (int id in heads) head.Delete(id, co1);
            }));

            // CoInfo and CoConfigSys rows are loaded before each delete; the other settings rows
            // went in the loop above.
            foreach (int co in new[] { co1, co2 }) { info.Load(co); info.delete(); sys.Load(co); sys.delete(); }
            Say("CoInfo Exists(" + co1 + ") after delete", info.Exists(co1));
        }

        // ---- 6. Vehicles and customers -------------------------------------------------------------------------
        static void Vehicles()
        {
            Console.WriteLine("vehicles and customers: work orders " + Wo1 + " and " + Wo2);
            dynamic veh = Open("WorkOrders.VEH_Wrapper");
            var vehIds = new List<int>();
            // Make and plates take the tail of the first work order: Substring(5) keeps five
            // digits and Substring(4) six. For 8314092653 that gives MK92653, V1092653 and
            // V2092653.
            string make = "MK" + Wo1.Substring(5), plate1 = "V1" + Wo1.Substring(4), plate2 = "V2" + Wo1.Substring(4);
            foreach (var (plate, model) in new[] { (plate1, "ACCORD"), (plate2, "CIVIC") })
            {
                veh.Clear(); veh.CO_NUM = 1; veh.CUS_ID = 9003; veh.PLATE = plate; veh.YR = "2015"; veh.MAKE = make; veh.MODEL = model; veh.ENGINE = "2.4L";
                // Save is keyed by plate. VEH_ID is read after it for the tickets and deletes
                // below.
                veh.Save(VehKeyIndex.VehFindKeyPlate);
                vehIds.Add(veh.VEH_ID);
            }
            // Each lookup clears the wrapper and sets only PLATE before loading by the plate key.
            veh.Clear(); veh.PLATE = plate2;
            Say("VEH Load(plate " + plate2 + ")", veh.Load(VehKeyIndex.VehFindKeyPlate, true));
            Say("  model", veh.MODEL);
            veh.Clear(); veh.PLATE = "NOPLATE";
            Say("VEH Load(plate NOPLATE)", veh.Load(VehKeyIndex.VehFindKeyPlate, true));
            // Years 2010 to 2020 with this run's make; the last two filters are null.
            Say("VEH LoadByYr(2010-2020, " + make + ")", veh.LoadByYr("2010", "2020", make, null, null));

            dynamic hdr = Open("WorkOrders.TKT_HDR_Wrapper", "TKT_HDR_Wrapper_Initialize");
            // Two tickets for customer 9003, one per vehicle, which the postcard lookups below
            // resolve by work order.
            for (int i = 0; i < 2; i++)
            {
                hdr.New(); hdr.WONUM = i == 0 ? Wo1 : Wo2; hdr.CO_NUM = 1; hdr.CUS_ID = 9003; hdr.VEH_ID = vehIds[i]; hdr.VEH_PLATE = i == 0 ? plate1 : plate2;
                hdr.CUS_NAME = "RJ CAR OWNER"; hdr.STATUS_DATE = DateTime.Today.ToString("yyyyMMdd"); hdr.Save();
            }
            dynamic post = Open("WorkOrders.Postcards_Wrapper", "PostCrd_Wrapper_Initialize");
            Say("postcards getCusIDfromWONUM(" + Wo1 + ")", post.getCusIDfromWONUM(Wo1));
            Say("postcards getVehIDfromWONUM(" + Wo2 + ")", post.getVehIDfromWONUM(Wo2));
            Say("postcards LoadVehByCus(9003)", post.LoadVehByCus(9003));
            Say("postcards searchVehByYear(" + make + ", 2010-2020)", post.searchVehByYear(make, 2010, 2020));
            Say("postcards searchVehModelByYear(" + make + " CIVIC)", post.searchVehModelByYear(make, "CIVIC", 2010, 2020));
            Say("postcards getOpenWorkOrders", post.getOpenWorkOrders());

            dynamic scan = Open("WorkOrders.VinPlateScan_Wrapper", "VinPlateScan_Wrapper_Intialize");
            // The type is VIN for the 17-character value and PLATE for the other.
            foreach (string v in new[] { "1HGCM82633A004352", "RJPLATE9" }) { scan.New(); scan.VinPlate = v; scan.Type = v.Length == 17 ? "VIN" : "PLATE"; scan.Save(); }
            object scans = scan.LoadList(false);
            Say("VIN/plate scans", scans);
            // Only the two values written here are deleted from the loaded list.
            foreach (dynamic s in (IEnumerable)scans) if (s.VinPlate == "RJPLATE9" || s.VinPlate == "1HGCM82633A004352") scan.delete(s.ID);

            dynamic insp = Open("WorkOrders.PA_INSP_Wrapper", "PA_INSP_Wrapper_Intialize");
            // Sticker number S plus the work order, marked passed, with the run's make.
            foreach (string wo in new[] { Wo1, Wo2 }) { insp.New(); insp.WONUM = wo; insp.STKR_NUM = "S" + wo; insp.INSP_PASS = "Y"; insp.VEH_MAKE = make; insp.Save(); }
            object all = insp.LoadAll();
            Say("inspections", all);
            var mine = new List<int>();
            // Collects the INSP_ID of this run's two inspections from the full list.
            foreach (dynamic x in (IEnumerable)all) if (x.WONUM == Wo1 || x.WONUM == Wo2) mine.Add(x.INSP_ID);
            insp.Load(mine[1]); insp.INSP_PASS = "N"; insp.Update(mine[1]); insp.Load(mine[1]);
            Say("inspection of " + insp.WONUM + " after Update, pass", insp.INSP_PASS);
            // An Item with CusID 0 and a null CusNam, passed to searchByEnum with criterion 100.
            dynamic byName = Item(("CusID", 0), ("CusNam", (string)null));
            Say("inspections searchByEnum(100, customer 0)", insp.searchByEnum(100, byName));
            foreach (int id in mine) insp.Delete(id);
            Say("inspection Exists after Delete", insp.Exists(mine[0]));

            hdr.Delete(Wo1); hdr.Delete(Wo2);
            // Vehicles are deleted by VEH_ID after the tickets naming them.
            foreach (int id in vehIds) { veh.Clear(); veh.VEH_ID = id; veh.Delete(VehKeyIndex.VehFindKeyVehID); }
            veh.Clear(); veh.PLATE = plate1;
            Say("VEH Load(" + plate1 + ") after Delete", veh.Load(VehKeyIndex.VehFindKeyPlate, true));
        }

        // ---- 7. Marketing --------------------------------------------------------------------------------------
        static void Marketing()
        {
            Console.WriteLine("marketing");
            // Two service types for the campaigns to name (no class of the library writes SVC_TYPE).
            dynamic db = Open("WorkOrders.clsBaseDB");
            var svcs = new List<int>();
            foreach (string n in new[] { "RJ OIL " + Wo1, "RJ BRAKES " + Wo1 })
            {
                db.ExecuteSQL("INSERT INTO SVC_TYPE(NAME, CYC_MO, CYC_MI) VALUES('" + n + "', 6, 5000)");
                // CountFromTable runs a scalar query, here the highest SVC_ID with that name. The
                // name includes Wo1, so it finds this run's row.
                svcs.Add(db.CountFromTable("SELECT MAX(SVC_ID) FROM SVC_TYPE WHERE NAME='" + n + "'"));
            }
            // The customer groups are the fixed list the schema upgrade seeds.
            dynamic groups = Open("WorkOrders.MktGroupType_Wrapper");
            Say("group types", groups.LoadAll());
            // Group type 2 comes from the seeded list. Its Id links every campaign below.
            MktGroupType g = groups.LoadByID(2);
            Say("group type 2", g.Name);

            dynamic emailTypes = Open("WorkOrders.MktEmailType_Wrapper");
            dynamic emails = Open("WorkOrders.MktEmail_Wrapper");
            dynamic emailSvc = Open("WorkOrders.MktEmailServiceType_Wrapper");
            // These wrappers save typed library objects. Id is read after Save and used as the
            // link of the objects made next.
            var et = new MktEmailType { Name = "RJ E-MAIL TYPE", Subject = "Due", Body = "Your car is due", DateCreated = DateTime.Now };
            emailTypes.Save(et);
            var e1 = new MktEmail { Name = "RJ E-MAIL 1", MktEmailTypeId = et.Id, MktGroupTypeId = g.Id, DaysAfter = 90, Active = true, CoNum = 1 };
            var e2 = new MktEmail { Name = "RJ E-MAIL 2", MktEmailTypeId = et.Id, MktGroupTypeId = g.Id, DaysAfter = 180, Active = false, CoNum = 1 };
            emails.Save(e1); emails.Save(e2);
            // e2 is saved again with Active true, and LoadbyID reads back the flag.
            e2.Active = true; emails.Save(e2);
            Say("e-mail 2 Active after Save", emails.LoadbyID(e2.Id).Active);
            foreach (int svc in svcs) emailSvc.Save(new MktEmailServiceType { EmailId = e1.Id, ServiceTypeId = svc });
            Say("service types of e-mail 1", emailSvc.LoadByEmail(e1.Id));
            Say("e-mail LoadbyID(0).Name", emails.LoadbyID(0).Name);

            dynamic cardTypes = Open("WorkOrders.MktPostcardType_Wrapper");
            dynamic cards = Open("WorkOrders.MktPostcard_Wrapper");
            dynamic cardSvc = Open("WorkOrders.MktPostcardServiceType_Wrapper");
            var ct = new MktPostcardType { Name = "RJ CARD TYPE", Subject = "Hello", Body = "Come back" };
            cardTypes.Save(ct);
            var c1 = new MktPostcard { Name = "RJ CARD 1", MktPostcardTypeId = ct.Id, MktGroupTypeId = g.Id, DaysInactive = 365, Active = true };
            var c2 = new MktPostcard { Name = "RJ CARD 2", MktPostcardTypeId = ct.Id, MktGroupTypeId = g.Id, DaysInactive = 730, Active = true };
            cards.Save(c1); cards.Save(c2);
            foreach (int svc in svcs) cardSvc.Save(new MktPostcardServiceType { PostcardId = c2.Id, ServiceTypeId = svc });
            Say("postcard 2", cards.LoadbyCardID(c2.Id).Name);
            Say("service types of postcard 2", cardSvc.LoadByPostcard(c2.Id));

            dynamic textTypes = Open("WorkOrders.MktTextMessageType_Wrapper");
            dynamic texts = Open("WorkOrders.MktTextMessage_Wrapper");
            dynamic textSvc = Open("WorkOrders.MktTextMessageServiceType_Wrapper");
            var tt = new MktTextMessageType { Name = "RJ TEXT TYPE", Body = "Due for service", CoNum = 1 };
            textTypes.Save(tt);
            var t1 = new MktTextMessage { Name = "RJ TEXT 1", MktTextMessageTypeId = tt.Id, MktGroupTypeId = g.Id, DaysBefore = 7, Active = true, CoNum = 1 };
            var t2 = new MktTextMessage { Name = "RJ TEXT 2", MktTextMessageTypeId = tt.Id, MktGroupTypeId = g.Id, DaysBefore = 1, Active = true, CoNum = 1 };
            texts.Save(t1); texts.Save(t2);
            foreach (int svc in svcs) textSvc.Save(new MktTextMessageServiceType { TextMessageId = t1.Id, ServiceTypeId = svc });
            Say("text campaigns", texts.LoadAll());
            Say("service types of text 1", textSvc.LoadByText(t1.Id));

            // For texts, postcards and e-mails in turn, link rows go first, then campaigns, then
            // types. The service types go last.
            textSvc.deleteByText(t1.Id); texts.deleteByID(t1.Id); texts.deleteByID(t2.Id); textTypes.deleteByID(tt.Id);
            cardSvc.deleteByPostcard(c2.Id); cards.deleteByID(c1.Id); cards.deleteByID(c2.Id); cardTypes.deleteByID(ct.Id);
            emailSvc.deleteByEmail(e1.Id); emails.deleteByID(e1.Id); emails.deleteByID(e2.Id); emailTypes.deleteByID(et.Id);
            foreach (int svc in svcs) db.ExecuteSQL("DELETE FROM SVC_TYPE WHERE SVC_ID=" + svc);
            Say("e-mail Exists after delete", emails.Exists(e1.Id));
        }

        // ---- 8. Text messages ----------------------------------------------------------------------------------
        static void Texts()
        {
            string service = Environment.GetEnvironmentVariable("TEXTSERVICE_URL");
            Console.WriteLine("text messages: work orders " + Wo1 + " and " + Wo2 + " (texting service " + (service ?? "not set") + ")");
            // Without the setting the library would call the outside texting service.
            if (service == null) { Console.WriteLine("  set TEXTSERVICE_URL and TEXTSERVICE_URL2 to the texting service stand-in (stubs/TextService)"); return; }
            // A new GUID per run keeps this run's messages apart when replies are fetched by
            // ShopGUID.
            string shop = Guid.NewGuid().ToString();
            dynamic msg = Open("WorkOrders.TEXT_MSG_Wrapper", "TEXT_MSG_Wrapper_Intialize");
            var ids = new List<int>();
            foreach (var (wo, phone) in new[] { (Wo1, "5550100001"), (Wo2, "5550100002") })
            {
                msg.New(); msg.WOnum = wo; msg.ShopGUID = shop; msg.CusPhone = phone; msg.Message = "Your car is ready"; msg.GrpID = 1; msg.Response = true;
                // Each message is sent and then saved. CallID is read after Save and kept for
                // removal.
                msg.SendTextMessage();
                msg.Save();
                ids.Add(msg.CallID);
            }
            Say("sent and stored, CallIDs", string.Join(",", ids));
            msg.New(); msg.WOnum = Wo1; msg.ShopGUID = shop; msg.CusPhone = "(555) 010-0001"; msg.Message = "x";
            // A phone number with punctuation. If SendTextMessage throws, its message is printed
            // and the job goes on.
            try { msg.SendTextMessage(); } catch (Exception e) { Say("SendTextMessage with a bad phone", e.Message); }

            // A customer answers through the texting service; the shop then fetches the replies.
            using (var web = new System.Net.WebClient())
                web.DownloadString(service + "/customer/reply?FromNum=5550100002&message=" + Uri.EscapeDataString("On my way"));
            // Fetched through a cleared wrapper holding only ShopGUID.
            msg.New(); msg.ShopGUID = shop;
            object[] replies = (object[])msg.RetreiveTextMessages();
            Say("replies fetched", replies);
            // Each reply is a TEXT_MSG record. SetBaseObj and Save store it, and its CallID joins
            // ids for removal.
            foreach (TEXT_MSG r in replies)
            {
                msg.SetBaseObj(r); msg.Save(); ids.Add(msg.CallID);
                Say("  reply for " + r.WOnum + " from " + r.CusPhone, r.Message);
            }
            msg.New(); msg.ShopGUID = shop;
            // A second fetch shows whether replies already fetched come back again.
            Say("replies fetched again", msg.RetreiveTextMessages());
            // The last id is the last reply stored.
            msg.Load(ids[ids.Count - 1]);
            Say("stored reply, inbound", msg.IsInbound);
            Say("Exists(" + ids[0] + ")", msg.Exists(ids[0]));
            Say("customer name of " + Wo1 + " (no ticket)", msg.getCusNameFromWONUM(Wo1));
            // Sent messages and stored replies are removed by SQL using the collected ids.
            foreach (int id in ids) msg.ExecuteSQL("DELETE FROM TEXT_MSG WHERE CallID=" + id);
            Say("Exists(" + ids[0] + ") after removal", msg.Exists(ids[0]));
        }

        // ---- 9. Table utilities (clsBaseDB) --------------------------------------------------------------------
        static void Tables()
        {
            Console.WriteLine("table utilities: NOTES_SETUP");
            // Calls clsBaseDB's table utilities through a work-group wrapper, with NOTES_SETUP
            // rows of type T as the data.
            dynamic db = Open("WorkOrders.TKT_WRKGRP_Wrapper", "TKT_WRKGRP_Wrapper_Initialize");
            dynamic notes = Open("WorkOrders.NOTES_SETUP_Wrapper");
            foreach (string n in new[] { "RJ TBL 1", "RJ TBL 2" }) { notes.Clear(); notes.NOTE_NAME = n; notes.NOTE_TYP = "T"; notes.NOTE_TEXT = n; notes.Save(); }
            string where = "SELECT COUNT(*) FROM NOTES_SETUP WHERE NOTE_TYP='T'";
            Say("CountFromTable", db.CountFromTable(where));
            // For example, rj_backup_8314092653.xml in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), "rj_backup_" + Wo1 + ".xml");
            string[] tables = { "NOTES_SETUP" };
            // BackupTables writes the listed tables to that XML file.
            db.BackupTables(ref tables, file);
            Say("BackupTables wrote " + Path.GetFileName(file) + ", bytes", new FileInfo(file).Length);
            // Deleting the rows, restoring from the file and counting each time shows whether the
            // restore brings them back.
            db.ExecuteSQL("DELETE FROM NOTES_SETUP WHERE NOTE_TYP='T'");
            Say("CountFromTable after ExecuteSQL delete", db.CountFromTable(where));
            // Runs under Try, so a failing restore prints its error and the job carries on.
            Say("RestoreTablesFromFile", Try(() => db.RestoreTablesFromFile(file)));
            Say("CountFromTable after RestoreTablesFromFile", db.CountFromTable(where));
            Say("TableDictionaryLoad(NOTES_SETUP)", db.TableDictionaryLoad("NOTES_SETUP"));
            Say("TableExistsSQL(NOTES_SETUP)", db.TableExistsSQL("NOTES_SETUP"));
            // As SignalrClient does it: the server as given (computer\instance, or host,port) and a login.
            dynamic remote = Interaction.CreateObject("WorkOrders.TKT_WRKGRP_Wrapper");
            // A second connection from computer\instance using the wrapper's own msDBuser and
            // msDBpass. The count afterwards is read through the first wrapper.
            remote.RemoteConn_Initialize(Comp + "\\" + Inst, Db, remote.msDBuser, remote.msDBpass);
            remote.ExecuteSQL("DELETE FROM NOTES_SETUP WHERE NOTE_TYP='T'");
            Say("CountFromTable after ExecuteSQL through RemoteConn_Initialize", db.CountFromTable(where));
            // An unknown table name under Try, with the same file path. The file is deleted
            // afterwards.
            Say("BackupTables of an unknown table", Try(() => { string[] none = { "NO_SUCH_TABLE" }; db.BackupTables(ref none, file); }));
            File.Delete(file);
        }
    }
}
