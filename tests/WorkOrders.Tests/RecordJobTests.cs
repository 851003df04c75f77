/*
 * Runs the WorkOrders record wrappers against a real SQL Server database and the texting wrapper
 * against in-process HTTP listeners, checking what each job writes, reads back and refuses. Every
 * database test goes through Open, which makes the database once through the shared
 * StandInDatabase fixture and then calls the wrapper's own initializer with the same instance,
 * database and computer. A typical job runs New, sets fields, Save, reloads, asserts, and usually
 * deletes its rows at the end. Rows are kept apart by work-order numbers from NewWo and by company
 * numbers taken from the current millisecond. The texting addresses are process-wide environment
 * variables that each texting test sets again before it sends.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // The record jobs of WorkOrders (tickets, history, scheduling, canned jobs, company settings, vehicles and
    // customers, marketing, text messages, table utilities) and the rules they rest on. The texting service is
    // played by a listener inside the test; the database is the SQL Server stand-in that test.sh starts
    // (SQLSTANDIN_SERVER\SQLSTANDIN_INSTANCE, 127.0.0.1\SQLEXPRESS when unset), in a database that clsDBcreate makes.
    [CollectionDefinition("record jobs")]
    public class RecordJobsCollection : ICollectionFixture<StandInDatabase> { }

    /// <summary>
    /// xUnit creates one instance for the "record jobs" collection and hands it to every
    /// RecordJobTests instance, so the make-once state below is shared by all of them.
    /// </summary>
    public class StandInDatabase
    {
        /// <summary>
        /// Read once when the fixture is built, so changing these variables later in the run has no
        /// effect.
        /// </summary>
        public readonly string Instance = Environment.GetEnvironmentVariable("SQLSTANDIN_INSTANCE") ?? "SQLEXPRESS";
        public readonly string Computer = Environment.GetEnvironmentVariable("SQLSTANDIN_SERVER") ?? "127.0.0.1";
        public readonly string Database = "RecordJobTests";
        /// <summary>
        /// Keeps the first failure, so every later Make reports the same cause instead of trying
        /// again.
        /// </summary>
        private Exception moFailure;
        private bool mbMade;

        // Made on first use, so the tests that need no database run without one.
        public void Make()
        {
            // Makes the check, the attempt and the rethrow one step for any thread that calls
            // Make.
            lock (this)
            {
                if (!mbMade)
                {
                    // Set before the attempt, so a failed make is tried only once and every later
                    // call goes straight to the rethrow.
                    mbMade = true;
                    try
                    {
                        clsDBcreate db = new clsDBcreate();
                        // The history database is named after the main one, here
                        // "RecordJobTests_HIS".
                        db.Database_Initialize(Instance, Database, Computer, Database + "_HIS");
                        // As the front end sets up a shop: the base tables, then the schema upgrade that adds the rest.
                        db.dbCreateIfNotExist();
                        db.UpdateDBSchema();
                    }
                    catch (Exception e) { moFailure = e; }
                }
                // Each call wraps the stored exception in a new InvalidOperationException, with
                // the original as its inner exception.
                if (moFailure != null) throw new InvalidOperationException("The test database could not be made on the stand-in", moFailure);
            }
        }

        // A ten-character work-order number no other test or run uses.
        private static int miNext;
        public static string NewWo()
        {
            // "9", then eight digits, then one digit. Ticks count 100 ns, so Ticks/1000 moves
            // every 100 µs and the modulo keeps eight digits. The last digit is the call counter
            // mod 10, which separates up to ten calls in the same 100 µs. Example: a middle part
            // of 12345678 and counter 13 give "9123456783".
            return "9" + (DateTime.Now.Ticks / 1000 % 100000000).ToString("00000000") + (Interlocked.Increment(ref miNext) % 10);
        }
    }

    // A texting service inside the test: answers each request with what the handler gives (null = HTTP 500) and
    // keeps the query strings it was sent.
    internal sealed class TextServer : IDisposable
    {
        /// <summary>
        /// Queries is filled by the listener thread and read by the test thread, so every write to
        /// it is taken under its lock.
        /// </summary>
        private readonly HttpListener moListener = new HttpListener();
        public readonly List<string> Queries = new List<string>();
        public readonly string Url;

        /// <summary>
        /// The handler receives the request path without the query string and returns the response
        /// body.
        /// </summary>
        public TextServer(Func<string, string> xoAnswer)
        {
            int port;
            // Binding to port 0 lets the system choose a free port. The probe is then stopped so
            // the HttpListener can take that same port.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            Url = "http://127.0.0.1:" + port;
            moListener.Prefixes.Add(Url + "/");
            moListener.Start();
            // A background thread, so a listener that is never disposed does not keep the test
            // process alive.
            new Thread(() =>
            {
                while (moListener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once Dispose stops the listener, and the loop ends there.
                    try { ctx = moListener.GetContext(); } catch { return; }
                    // Url.Query carries its leading '?', so the stored entry reads like
                    // "/home/sendtext?ToNum=...".
                    lock (Queries) Queries.Add(ctx.Request.Url.AbsolutePath + ctx.Request.Url.Query);
                    string body = xoAnswer(ctx.Request.Url.AbsolutePath);
                    // An empty string is still a 200 with an empty body; only null gives a 500.
                    ctx.Response.StatusCode = body == null ? 500 : 200;
                    byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stopping the listener unblocks the pending GetContext, which ends the serving thread.
        /// </summary>
        public void Dispose() { moListener.Stop(); }
    }

    [Collection("record jobs")]
    public class RecordJobTests
    {
        private readonly StandInDatabase db;
        /// <summary>
        /// xUnit passes in the collection's shared fixture.
        /// </summary>
        public RecordJobTests(StandInDatabase xoDb) { db = xoDb; }

        /// <summary>
        /// The shop id sent with every message, and expected back inside the recorded query
        /// strings.
        /// </summary>
        private const string Shop = "0f8fad5b-d9cb-469f-a165-70867728950e";

        /// <summary>
        /// The fallback tests below show the wrapper sending to the first address and then to the
        /// second. The values are process-wide, so each texting test sets them again before it
        /// sends.
        /// </summary>
        private static void PointTexting(string xsFirst, string xsSecond)
        {
            Environment.SetEnvironmentVariable("TEXTSERVICE_URL", xsFirst);
            Environment.SetEnvironmentVariable("TEXTSERVICE_URL2", xsSecond);
        }

        /// <summary>
        /// New is called before the fields are set, so the message starts from a fresh record.
        /// Every field that SendTextMessage checks is filled, and the phone has ten digits.
        /// </summary>
        private static TEXT_MSG_Wrapper Outbound(string xsPhone)
        {
            TEXT_MSG_Wrapper msg = new TEXT_MSG_Wrapper();
            msg.New();
            // GrpID 2 and Response true show up in the sent query as grpid=2&response=true.
            msg.WOnum = "W1"; msg.ShopGUID = Shop; msg.CusPhone = xsPhone; msg.Message = "ready"; msg.GrpID = 2; msg.Response = true;
            return msg;
        }

        // ---- rules that need no database -----------------------------------------------------------------------

        [Theory]
        [InlineData("", "5550100001", "ready", "WOnum must be filled out")]
        [InlineData("W1", "555-010-0001", "ready", "CusPhone must be 10 numeric characters with no parenthesis, dashes, or spaces. ##########")]
        [InlineData("W1", "5550100001", null, "Message must be filled out")]
        public void SendTextMessageRefusesAnIncompleteMessageBeforeAnyCall(string xsWo, string xsPhone, string xsMessage, string xsError)
        {
            // No TextServer listens on these addresses. The asserted texts are validation
            // messages, which shows the refusal comes before any request.
            PointTexting("http://127.0.0.1:9", "http://127.0.0.1:9");
            TEXT_MSG_Wrapper msg = Outbound(xsPhone);
            // Each data row blanks or spoils one field: an empty WOnum, a phone with dashes, or a
            // null Message.
            msg.WOnum = xsWo; msg.Message = xsMessage;
            Assert.Equal(xsError, Assert.Throws<Exception>(() => msg.SendTextMessage()).Message);
        }

        [Fact]
        public void SendTextMessageFallsBackToTheSecondServerWithTheSameQuery()
        {
            // The first server answers 500 and the second answers "queued", so a send only
            // succeeds through the fallback.
            using (TextServer first = new TextServer(p => null))
            using (TextServer second = new TextServer(p => "queued"))
            {
                PointTexting(first.Url, second.Url);
                TEXT_MSG_Wrapper msg = Outbound("5550100001");
                msg.SendTextMessage();
                Assert.False(msg.IsInbound);
                // Single also checks that the second server got exactly one request. The query
                // holds every message field in a fixed order.
                Assert.Equal("/home/sendtext?ToNum=5550100001&message=ready&shopGUID=" + Shop + "&woNum=W1&grpid=2&response=true", second.Queries.Single());
                // The first server saw the identical query, so the fallback resends the request
                // unchanged.
                Assert.Equal(first.Queries.Single(), second.Queries.Single());
            }
            // A 500 from the first server followed by an empty 200 from the second counts as no
            // response at all.
            using (TextServer first = new TextServer(p => null))
            using (TextServer second = new TextServer(p => ""))
            {
                PointTexting(first.Url, second.Url);
                Assert.Equal("Problem sending text message, no response given.", Assert.Throws<Exception>(() => Outbound("5550100001").SendTextMessage()).Message);
            }
        }

        [Fact]
        public void RepliesAreReadIntoUnsavedInboundMessages()
        {
            // The reply sets CallID 7 and IsRead true and has no CallerID. The asserts below show
            // these values are not taken as they stand.
            string reply = "[{\"CallID\":7,\"ShopGUID\":\"" + Shop + "\",\"MessageID\":\"m1\",\"TimeStamp\":\"\\/Date(1700000000000)\\/\","
                + "\"CusPhone\":\"5550100001\",\"Message\":\"On my way\",\"IsRead\":true,\"GrpID\":3,\"WoNum\":\"W7\",\"MediaLink\":\"pic\"}]";
            using (TextServer first = new TextServer(p => ""))
            using (TextServer second = new TextServer(p => reply))
            {
                // An empty answer from the first server sends the request on to the second.
                PointTexting(first.Url, second.Url);
                TEXT_MSG_Wrapper msg = Outbound("5550100001");
                // RetreiveTextMessages returns an object that has to be cast to a TEXT_MSG array.
                TEXT_MSG got = ((TEXT_MSG[])msg.RetreiveTextMessages()).Single();
                Assert.Equal("/home/GetReplyMessages?shopGUID=" + Shop, second.Queries.Single());
                // CallID 0 marks the message as unsaved. A later Save inserts it as a new row, as
                // TextMessageJob relies on.
                Assert.Equal(0, got.CallID);
                Assert.True(got.IsInbound);
                // Read and Response come back false even though the reply said IsRead true.
                Assert.False(got.IsRead);
                Assert.False(got.Response);
                Assert.Equal("W7", got.WOnum);
                Assert.Equal(3, got.GrpID);
                Assert.Equal("On my way", got.Message);
                // CallerID is absent from the JSON and comes back as an empty string, not null.
                Assert.Equal("", got.CallerID);
                // The /Date(ms)/ value comes back in local time. Comparing it after
                // ToUniversalTime makes the assert hold in any time zone.
                Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20), got.TimeStamp.ToUniversalTime());
            }
            using (TextServer first = new TextServer(p => "[{\"Message\":\"no time\"}]"))
            {
                // Both addresses point at one server, so the second try gets the same answer.
                PointTexting(first.Url, first.Url);
                // A message without a TimeStamp makes the read throw InvalidOperationException
                // instead of leaving a default time.
                Assert.Throws<InvalidOperationException>(() => Outbound("5550100001").RetreiveTextMessages());
            }
            using (TextServer first = new TextServer(p => ""))
            {
                PointTexting(first.Url, first.Url);
                // When every answer is empty the read fails with this message, even though the
                // wording speaks of sending.
                Assert.Equal("Problem sending text message, no error given.", Assert.Throws<Exception>(() => Outbound("5550100001").RetreiveTextMessages()).Message);
            }
        }

        [Fact]
        public void TicketImageMembersHaveDistinctDispIds()
        {
            // GetMembers lists only public members. Members without a DispId are dropped before
            // the values are compared.
            var ids = typeof(_TicketImages_Wrapper).GetMembers().Select(m => m.GetCustomAttribute<DispIdAttribute>()).Where(a => a != null).Select(a => a.Value).ToList();
            Assert.Equal(ids.Count, ids.Distinct().Count());
        }

        // ---- one job a family, on the stand-in -----------------------------------------------------------------

        private T Open<T>(T xoWrapper, Action<T> xoInit) { db.Make(); xoInit(xoWrapper); return xoWrapper; }
        /// <summary>
        /// Every header test starts here, so the database exists before the wrapper connects.
        /// </summary>
        private TKT_HDR_Wrapper Hdr() => Open(new TKT_HDR_Wrapper(), w => w.TKT_HDR_Wrapper_Initialize(db.Instance, db.Database, db.Computer));

        /// <summary>
        /// VEH_ID is always 7101, which VehicleAndCustomerJob relies on when it asks
        /// VehServiceExists about vehicle 7101. STATUS_DATE is today as yyyyMMdd, which the
        /// date-bounded searches below match against.
        /// </summary>
        private TKT_HDR_Wrapper NewTicket(string xsWo, int xiCo, string xsName, string xsPlate, int xiCusID = 7001)
        {
            TKT_HDR_Wrapper hdr = Hdr();
            hdr.New();
            hdr.WONUM = xsWo; hdr.CO_NUM = xiCo; hdr.CUS_ID = xiCusID; hdr.CUS_NAME = xsName; hdr.VEH_PLATE = xsPlate; hdr.VEH_ID = 7101;
            hdr.STATUS_DATE = DateTime.Today.ToString("yyyyMMdd");
            hdr.Save();
            return hdr;
        }

        /// <summary>
        /// Runs the header through save, load and update, adds one work group with one part, then
        /// deletes them in the order part, group, header.
        /// </summary>
        [Fact]
        public void TicketJob()
        {
            string wo = StandInDatabase.NewWo();
            TKT_HDR_Wrapper hdr = NewTicket(wo, 1, "TICKET JOB", "TJ" + wo.Substring(4));
            hdr.Load(wo);
            hdr.CUS_NAME = "TICKET JOB 2";
            hdr.Update(wo);
            TKT_WRKGRP_Wrapper grp = Open(new TKT_WRKGRP_Wrapper(), w => w.TKT_WRKGRP_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            grp.New(); grp.WONUM = wo; grp.TICKET_WRKGRP_ID = 1; grp.MST_NAM = "BRAKES"; grp.Save();
            TKT_WRKGRP_PARTS_Wrapper parts = Open(new TKT_WRKGRP_PARTS_Wrapper(), w => w.TKT_WRKGRP_PARTS_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // GRP_ID is read back from the group wrapper after its Save, so Save has to leave the
            // new group id on the wrapper.
            parts.New(); parts.WONUM = wo; parts.GRP_ID = grp.GRP_ID; parts.PART_INDEX = 1; parts.DSC1 = "pad"; parts.Save();

            hdr.Load(wo);
            Assert.Equal("TICKET JOB 2", hdr.CUS_NAME);
            Assert.Equal("BRAKES", ((TKT_WRKGRP[])grp.Load(wo)).Single().MST_NAM);
            Assert.Equal("pad", ((TKT_WRKGRP_PARTS[])parts.Load(grp.GRP_ID)).Single().DSC1);
            // The part is deleted by the PART_ID of the row loaded from the database.
            parts.deletePart(((TKT_WRKGRP_PARTS[])parts.Load(grp.GRP_ID)).Single().PART_ID);
            grp.deleteWrkGrp(grp.GRP_ID);
            hdr.Delete(wo);
            // Exists gives false once Delete has removed the header.
            Assert.False(hdr.Exists(wo));
        }

        [Fact]
        public void HistoryJob()
        {
            string wo = StandInDatabase.NewWo();
            HIS_TKT_HDR_Wrapper his = Open(new HIS_TKT_HDR_Wrapper(), w => w.HIS_TKT_HDR_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            his.New(); his.WONUM = wo; his.CUS_NAME = "HISTORY JOB"; his.VEH_PLATE = "HJ" + wo.Substring(4); his.Save();
            his.Load(wo); his.CUS_NAME = "HISTORY JOB 2"; his.Update(wo);
            // Another ticket's number can't take this ticket's schedule.
            HIS_TKT_SCHED_Wrapper sched = Open(new HIS_TKT_SCHED_Wrapper(), w => w.HIS_TKT_SCHED_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            string other = StandInDatabase.NewWo();
            // One wrapper inserts both rows, with New clearing it between saves. Both pickups are
            // set to 17:00.
            foreach (string w in new[] { wo, other }) { sched.New(); sched.WONUM = w; sched.SCHED_PICKUP_TIME = DateTime.Today.AddHours(17); sched.Save(); }
            sched.Load(wo); sched.SCHED_PICKUP_TIME = DateTime.Today.AddHours(9);
            // ThrowsAny also accepts exceptions derived from InvalidOperationException.
            Assert.ThrowsAny<InvalidOperationException>(() => sched.Update(other));
            sched.Load(wo);
            // Reloading shows the refused update wrote nothing: the pickup is still 17:00, not the
            // 9:00 set before the call.
            Assert.Equal(DateTime.Today.AddHours(17), sched.SCHED_PICKUP_TIME);
            HIS_TKT_NOTES_Wrapper notes = Open(new HIS_TKT_NOTES_Wrapper(), w => w.HIS_TKT_NOTES_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            notes.New(); notes.WONUM = wo; notes.NOTE_NAME = "N1"; notes.POS = "1"; notes.NOTE = "kept"; notes.Save();

            his.Load(wo);
            Assert.Equal("HISTORY JOB 2", his.CUS_NAME);
            // Search field 0 is given the plate, and exactly this history ticket matches it.
            Assert.Single((HIS_TKT_HDR[])his.LoadHistory(0, "HJ" + wo.Substring(4)));
            Assert.True(notes.Exists(wo, "N1", "1"));
            his.Load("NOSUCHWO");
            // Loading a number that does not exist leaves no base object behind.
            Assert.Null(his.GetBaseObj());
        }

        [Fact]
        public void SchedulingJob()
        {
            string wo = StandInDatabase.NewWo();
            TKT_SCHEDULER_Wrapper task = Open(new TKT_SCHEDULER_Wrapper(), w => w.TKT_SCHEDULER_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // The task books bay 2 from 9:00 to 10:00 today for company 1.
            task.New(); task.WONUM = wo; task.CoNum = 1; task.BayID = 2; task.SchedStart = DateTime.Today.AddHours(9); task.SchedEnd = DateTime.Today.AddHours(10); task.Save();
            task.Load(wo); task.Note = "moved"; task.Update();
            Setup_BusinessHours_Wrapper hours = Open(new Setup_BusinessHours_Wrapper(), w => w.DB_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            // The company number comes from the current millisecond, ranging from 500 to 1499.
            // Example: millisecond 250 gives 750.
            int co = 500 + DateTime.Now.Millisecond;
            hours.New(); hours.CoNum = co; hours.DayOfWeek = 1; hours.IsOpen = true; hours.TimeStart = TimeSpan.FromHours(8); hours.TimeEnd = TimeSpan.FromHours(18); hours.Save();

            // TaskID is read from the wrapper after Save, Load and Update, and the task is
            // reloaded by that id.
            task.LoadByID(task.TaskID);
            Assert.Equal("moved", task.Note);
            Assert.True(task.Exists(wo));
            hours.Load(1, co);
            Assert.Equal(TimeSpan.FromHours(18), hours.TimeEnd);
            // delete takes no key and removes the row last loaded, here day 1 of this company.
            hours.delete();
            Assert.False(hours.Exists(1, co));
        }

        [Fact]
        public void CannedJob()
        {
            CANNED_WRKGRP_Wrapper grp = Open(new CANNED_WRKGRP_Wrapper(), w => w.CANNED_WRKGRP_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            string name = "CANNED " + StandInDatabase.NewWo();
            grp.New(); grp.MST_NAM = name; grp.Save();
            // Kept aside, because the next Save puts the detail group's id into GRP_ID.
            int master = grp.GRP_ID;
            grp.New(); grp.MST_NAM = name; grp.DTL_NAM = "OIL"; grp.ParentID = master; grp.Save();
            CANNED_WRKGRP_LBR_Wrapper lbr = Open(new CANNED_WRKGRP_LBR_Wrapper(), w => w.CANNED_WRKGRP_LBR_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // The labor line hangs off the detail group, not the master.
            lbr.New(); lbr.GRP_ID = grp.GRP_ID; lbr.LBR_INDEX = 1; lbr.OPERATION_CODE = "OC1"; lbr.Save();

            // LoadByParent gives the single detail row saved under the master.
            Assert.Equal("OIL", ((CANNED_WRKGRP[])grp.LoadByParent(master)).Single().DTL_NAM);
            Assert.True(grp.DtlNameExists(master, "OIL"));
            Assert.Equal("OC1", ((CANNED_WRKGRP_LBR[])lbr.Load(grp.GRP_ID)).Single().OPERATION_CODE);
            // Only the master's removal is checked afterwards.
            grp.deleteWrkGrp(master);
            Assert.False(grp.Exists(master));
        }

        [Fact]
        public void CompanySettingsJob()
        {
            // The company number ranges from 600 to 1599, from the current millisecond.
            int co = 600 + DateTime.Now.Millisecond;
            CoInfo_Wrapper info = Open(new CoInfo_Wrapper(), w => w.CoInfo_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            info.New(); info.CoNum = co; info.CoNam = "SHOP"; info.Save();
            info.CoNam = "SHOP 2"; info.Update();
            // Every company-settings class is reached by its own ProgId.
            dynamic mail = Microsoft.VisualBasic.Interaction.CreateObject("WorkOrders.EmailAccounts_Wrapper");
            Assert.IsType<EmailAccounts_Wrapper>(mail);
            Assert.IsType<PriceMatrix_Wrapper>(Microsoft.VisualBasic.Interaction.CreateObject("WorkOrders.PriceMatrix_Wrapper"));
            mail.DB_Wrapper_Intialize(db.Instance, db.Database, db.Computer);
            // This wrapper inserts with AddNew rather than Save, which leaves EmailID set for the
            // Load below.
            mail.New(); mail.SmtpHost = "smtp.invalid"; mail.AddNew();

            info.Load(co);
            Assert.Equal("SHOP 2", info.CoNam);
            mail.Load(mail.EmailID);
            Assert.Equal("smtp.invalid", mail.SmtpHost);
            mail.delete();
            info.delete();
            Assert.False(info.Exists(co));
        }

        [Fact]
        public void VehicleAndCustomerJob()
        {
            string wo = StandInDatabase.NewWo();
            VEH_Wrapper veh = Open(new VEH_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            // With a work order of "9123456783" the plate is "VC456783" and the make is
            // "VCMAKE6783". The make ties the year searches below to this one vehicle.
            veh.Clear(); veh.CUS_ID = 7201; veh.PLATE = "VC" + wo.Substring(4); veh.YR = "2012"; veh.MAKE = "VCMAKE" + wo.Substring(6); veh.MODEL = "M1";
            // The vehicle is saved under the plate key, and the delete and load at the end use the
            // same key.
            veh.Save(VehKeyIndex.VehFindKeyPlate);
            // The ticket uses customer 7201, which getCusIDfromWONUM must return below.
            NewTicket(wo, 1, "VEHICLE JOB", veh.PLATE, 7201);
            Postcards_Wrapper post = Open(new Postcards_Wrapper(), w => w.PostCrd_Wrapper_Initialize(db.Instance, db.Database, db.Computer));

            PA_INSP_Wrapper insp = Open(new PA_INSP_Wrapper(), w => w.PA_INSP_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            insp.New(); insp.WONUM = wo; insp.STKR_NUM = "S1"; insp.Save();
            int inspID = ((PA_INSP[])insp.LoadAll()).Single(i => i.WONUM == wo).INSP_ID;
            // A 60-character INSP_XML makes Save throw. New then clears the failed record before
            // the saved inspection is reloaded by its id.
            insp.New(); insp.WONUM = wo; insp.INSP_XML = new string('x', 60);
            Assert.ThrowsAny<Exception>(() => insp.Save());
            insp.New();
            insp.Load(inspID);

            Assert.Equal("S1", insp.STKR_NUM);
            insp.Delete(inspID);
            Assert.False(insp.Exists(inspID));
            // Finds the customer through the ticket's work-order number.
            Assert.Equal(7201, post.getCusIDfromWONUM(wo));
            // The ticket serviced the vehicle; its mileage out is not entered yet.
            int svc = 900000 + DateTime.Now.Millisecond;
            // Raw SQL adds a finished work group that carries this service number, on this test's
            // ticket.
            post.ExecuteSQL("INSERT INTO TKT_WRKGRP (WONUM, SVC_NUM, STATUS) VALUES ('" + wo + "', " + svc + ", 'DONE')");
            // Asks about vehicle 7101 (set by NewTicket) and this service number, with dates from
            // today to tomorrow as yyyyMMdd. The ticket's status date of today lies inside that
            // range.
            TKT_HDR service = post.VehServiceExists(7101, svc, DateTime.Today.ToString("yyyyMMdd"), DateTime.Today.AddDays(1).ToString("yyyyMMdd"));
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), service.STATUS_DATE);
            Assert.Null(service.VEH_MI_OUT);
            // Year 2012 lies in 2010 to 2014 but not in 2013 to 2014. The unique make keeps other
            // vehicles out of both results.
            Assert.Single((VEH[])veh.LoadByYr("2010", "2014", veh.MAKE, null, null));
            Assert.Empty((VEH[])veh.LoadByYr("2013", "2014", veh.MAKE, null, null));
            veh.Delete(VehKeyIndex.VehFindKeyPlate);
            Hdr().Delete(wo);
            // Load gives false once the plate's vehicle is gone.
            Assert.False(veh.Load(VehKeyIndex.VehFindKeyPlate, false));
        }

        [Fact]
        public void MarketingJob()
        {
            MktEmail_Wrapper emails = Open(new MktEmail_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            MktEmailServiceType_Wrapper services = Open(new MktEmailServiceType_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            string svcName = "MARKETING JOB " + StandInDatabase.NewWo();
            // The service type is inserted with raw SQL. Its id is then read as the MAX(SVC_ID)
            // under the unique name.
            emails.ExecuteSQL("INSERT INTO SVC_TYPE(NAME, CYC_MO, CYC_MI) VALUES('" + svcName + "', 6, 5000)");
            int svc = emails.CountFromTable("SELECT MAX(SVC_ID) FROM SVC_TYPE WHERE NAME='" + svcName + "'");
            MktEmail email = new MktEmail { Name = "MARKETING JOB", DaysAfter = 90, Active = false };
            // The first Save inserts and fills email.Id. The second saves the same object again
            // with Active now true.
            emails.Save(email);
            email.Active = true;
            emails.Save(email);
            services.Save(new MktEmailServiceType { EmailId = email.Id, ServiceTypeId = svc });

            // Active reads true, so the second Save updated the row instead of leaving the first
            // one as it was.
            Assert.True(emails.LoadbyID(email.Id).Active);
            Assert.Equal(svc, services.LoadByEmail(email.Id).Single().ServiceTypeId);
            // The service links are deleted before the email they point to.
            services.deleteByEmail(email.Id);
            emails.deleteByID(email.Id);
            Assert.False(emails.Exists(email.Id));
        }

        [Fact]
        public void TextMessageJob()
        {
            string reply = "[{\"ShopGUID\":\"" + Shop + "\",\"MessageID\":\"r1\",\"TimeStamp\":\"\\/Date(1700000000000)\\/\",\"CusPhone\":\"5550100003\",\"Message\":\"yes\",\"GrpID\":2,\"WoNum\":\"W1\"}]";
            // The send path answers "sent", and every other path, including the reply read,
            // answers with the inbound JSON.
            using (TextServer service = new TextServer(p => p == "/home/sendtext" ? "sent" : reply))
            {
                PointTexting(service.Url, service.Url);
                // Outbound runs New before the database initializer, and the filled message
                // survives the initialization.
                TEXT_MSG_Wrapper msg = Open(Outbound("5550100003"), w => w.TEXT_MSG_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
                msg.SendTextMessage();
                // Save gives the outbound message its CallID, which is kept as sent before the
                // wrapper is reused.
                msg.Save();
                int sent = msg.CallID;
                // SetBaseObj swaps in the inbound record, whose CallID is 0, so the next Save
                // inserts a second row.
                msg.SetBaseObj(((TEXT_MSG[])msg.RetreiveTextMessages()).Single());
                msg.Save();

                // Both rows are read back by id, and each keeps its own direction and text.
                msg.Load(msg.CallID);
                Assert.True(msg.IsInbound);
                Assert.Equal("yes", msg.Message);
                msg.Load(sent);
                Assert.False(msg.IsInbound);
                Assert.Equal("ready", msg.Message);
            }
        }

        [Fact]
        public void TableUtilitiesJob()
        {
            // The table utilities sit on clsBaseDB. Any initialized wrapper, here a work-group
            // one, can run them against the whole database.
            clsBaseDB tables = Open(new TKT_WRKGRP_Wrapper(), w => w.TKT_WRKGRP_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // "U" plus seconds and milliseconds gives a six-character note type, for example
            // "U07123", that marks only this run's rows.
            string typ = "U" + DateTime.Now.ToString("ssfff");
            string count = "SELECT COUNT(*) FROM NOTES_SETUP WHERE NOTE_TYP='" + typ + "'";
            NOTES_SETUP_Wrapper notes = Open(new NOTES_SETUP_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            foreach (string name in new[] { "A", "B" }) { notes.Clear(); notes.NOTE_NAME = name; notes.NOTE_TYP = typ; notes.Save(); }
            string file = Path.Combine(Path.GetTempPath(), "RecordJobTests_" + typ + ".xml");
            string[] names = { "NOTES_SETUP" };
            // Writes the NOTES_SETUP rows to an XML file in the temp folder.
            tables.BackupTables(ref names, file);
            // As SignalrClient runs it: a wrapper pointed at the server by RemoteConn_Initialize, then ExecuteSQL.
            TKT_WRKGRP_Wrapper remote = new TKT_WRKGRP_Wrapper();
            // The server is given as computer\instance, and the login comes from the wrapper's own
            // msDBuser and msDBpass.
            remote.RemoteConn_Initialize(db.Computer + "\\" + db.Instance, db.Database, remote.msDBuser, remote.msDBpass);
            remote.ExecuteSQL("DELETE FROM NOTES_SETUP WHERE NOTE_TYP='" + typ + "'");
            // Confirms the delete through the remote connection reached the same table.
            Assert.Equal(0, tables.CountFromTable(count));

            // Restoring the file brings back exactly the two rows saved above.
            tables.RestoreTablesFromFile(file);
            Assert.Equal(2, tables.CountFromTable(count));
            Assert.Contains(((tableInfo[])tables.TableDictionaryLoad("NOTES_SETUP")), c => c.columnName == "NOTE_TYP");
            // An unknown table gives an empty column list, while BackupTables throws
            // ArgumentException for it.
            Assert.Empty((tableInfo[])tables.TableDictionaryLoad("NO_SUCH_TABLE"));
            string[] missing = { "NO_SUCH_TABLE" };
            Assert.Throws<ArgumentException>(() => tables.BackupTables(ref missing, file));
            // The file is removed only when every assertion above has passed.
            File.Delete(file);
        }

        // ---- rules the jobs rest on, on the stand-in -----------------------------------------------------------

        [Fact]
        public void OpenTicketKeySearchesMatchExactlyAndAnUnknownKeyFindsNothing()
        {
            string wo = StandInDatabase.NewWo(), plate = "KS" + wo.Substring(4);
            // The stored customer name is "KEY SEARCH " followed by the work-order number, so a
            // search on "KEY SEARCH" alone is not an exact match.
            TKT_HDR_Wrapper hdr = NewTicket(wo, 3, "KEY SEARCH " + wo, plate, 7301);
            dynamic item = new ExpandoObject();
            item.CusID = 7301; item.CusNam = "KEY SEARCH"; item.VehPlate = plate; item.WoNum = wo; item.CoNum = 3;

            Assert.Contains((TKT_HDR[])hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.CusID, item), t => t.WONUM == wo);
            // The name search finds nothing, so it does not match on the beginning of the name.
            Assert.Empty((TKT_HDR[])hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.CusNam, item));
            Assert.Equal(wo, ((TKT_HDR[])hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.VehPlate, item)).Single().WONUM);
            Assert.Equal(wo, ((TKT_HDR[])hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.CoNum, item)).Single().WONUM);
            // The same item with company 4 finds nothing, because the ticket was filed under
            // company 3.
            item.CoNum = 4;
            Assert.Empty((TKT_HDR[])hdr.OpnTktsSearchByEnum((int)TKTOpnSearchEnum.CoNum, item));
            // A search code that is not in TKTOpnSearchEnum gives an empty result instead of
            // throwing.
            Assert.Empty((TKT_HDR[])hdr.OpnTktsSearchByEnum(99, item));
            hdr.Load("");
            // Loading an empty number leaves WONUM null.
            Assert.Null(hdr.WONUM);
            hdr.Delete(wo);
        }

        [Fact]
        public void OpenTicketsOfACompanyAreThoseWithTotalsAndCarryTheAmountDue()
        {
            // The company number ranges from 700 to 1699. Two tickets go to that company and one
            // to the next company up.
            int co = 700 + DateTime.Now.Millisecond;
            string withTotals = StandInDatabase.NewWo(), without = StandInDatabase.NewWo(), other = StandInDatabase.NewWo();
            NewTicket(withTotals, co, "OPEN A", "OA"); NewTicket(without, co, "OPEN B", "OB"); NewTicket(other, co + 1, "OPEN C", "OC");
            TKT_TOTALS_Wrapper tot = Open(new TKT_TOTALS_Wrapper(), w => w.TKT_TOTALS_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // Totals are saved for the first ticket and for the other company's ticket, but not
            // for the second ticket.
            foreach (string wo in new[] { withTotals, other }) { tot.New(); tot.WONUM = wo; tot.TOT_AMT_DUE = "12.34"; tot.Save(); }

            // Only the ticket that has totals and belongs to the company comes back.
            TKT_HDR found = ((TKT_HDR[])Hdr().LoadOpenTicketsByCo(co)).Single();
            Assert.Equal(withTotals, found.WONUM);
            // The amount due, stored as the string "12.34", comes back as the decimal 12.34.
            Assert.Equal(12.34m, found.TotalAmt);
        }

        [Fact]
        public void HistorySearchesFilterByTheirFieldAndPage()
        {
            // With a number of "9123456783" the stem is "HS3456783". Each name is the stem, a
            // space, and that ticket's own number.
            string stem = "HS" + StandInDatabase.NewWo().Substring(3);
            var wos = Enumerable.Range(0, 3).Select(i => StandInDatabase.NewWo()).ToList();
            foreach (string wo in wos) NewTicket(wo, 1, stem + " " + wo, "HP" + wo.Substring(5));
            TKT_HDR_Wrapper hdr = Hdr();

            Assert.Equal(3, ((TKT_HDR[])hdr.LoadHistory(1, stem)).Length);
            // Dropping the stem's first character finds nothing, even though the rest appears in
            // every name, so field 1 matches from the start of the name.
            Assert.Empty((TKT_HDR[])hdr.LoadHistory(1, stem.Substring(1)));
            // Field 2 finds the one ticket from its work-order number minus the first two digits.
            Assert.Equal(wos[1], ((TKT_HDR[])hdr.LoadHistory(2, wos[1].Substring(2))).Single().WONUM);
            Assert.Empty((TKT_HDR[])hdr.LoadHistory(99, stem));
            int count = 0;
            // The page call fills count with the total number of matches, 3 here. The returned
            // array may hold null slots, so only non-null entries are counted.
            TKT_HDR[] page = (TKT_HDR[])hdr.LoadHistoryPage(1, stem, 1, 10, ref count);
            Assert.Equal(3, count);
            Assert.Equal(3, page.Count(t => t != null));
            // Two pages of size 2 together hold all three tickets, each once.
            TKT_HDR[] first = (TKT_HDR[])hdr.LoadHistoryPage(1, stem, 1, 2, ref count), second = (TKT_HDR[])hdr.LoadHistoryPage(1, stem, 2, 2, ref count);
            Assert.Equal(2, first.Count(t => t != null));
            Assert.Equal(wos.OrderBy(w => w), first.Concat(second).Where(t => t != null).Select(t => t.WONUM).OrderBy(w => w));
            // An unknown search field gives an empty page.
            Assert.Empty((TKT_HDR[])hdr.LoadHistoryPage(99, stem, 1, 10, ref count));
            foreach (string wo in wos) hdr.Delete(wo);
        }

        [Fact]
        public void CompanyPreferencesSeedFromTheirDefaultsAndKeepChoices()
        {
            // The company number ranges from 800 to 1799.
            int co = 800 + DateTime.Now.Millisecond;
            CoConfigPreference_Wrapper pref = Open(new CoConfigPreference_Wrapper(), w => w.DB_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            pref.InitializeCoPreferences(co);
            pref.Clear();
            // Clear empties the pending changes, AddUpdatePref queues switch 501 off for this
            // company, and ExecutePrefSQL writes it.
            pref.AddUpdatePref(501, co, false);
            pref.ExecutePrefSQL();
            // Seeding a second time leaves the stored choice and adds no duplicates, so there are
            // still 235 rows.
            pref.InitializeCoPreferences(co);

            List<CoConfigPreference> prefs = pref.LoadMulti(co).Cast<CoConfigPreference>().ToList();
            Assert.Equal(235, prefs.Count);
            // Switch 217 is on because seeding uses its default. Switch 501 stays off because of
            // the choice written above.
            Assert.True(prefs.Single(p => p.ID == 217).Enabled);
            Assert.False(prefs.Single(p => p.ID == 501).Enabled);
            pref.ExecuteSQL("DELETE FROM CoConfigPreference WHERE CoNum=" + co);

            PREFERENCES_Wrapper ini = Open(new PREFERENCES_Wrapper(), w => w.PREF_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            string setting = "S" + co;
            // For a setting that is absent, LoadLikeIni returns false and puts the given default
            // into PREF_DESC.
            Assert.False(ini.LoadLikeIni(2, "Tests", setting, "dflt"));
            Assert.Equal("dflt", ini.PREF_DESC);
            ini.PREF_DESC = "kept";
            // SaveLikeIni stores the setting loaded last, which the next LoadLikeIni then finds.
            ini.SaveLikeIni();
            Assert.True(ini.LoadLikeIni(2, "Tests", setting, "dflt"));
            Assert.Equal("kept", ini.PREF_DESC);
            // The same section and setting with a different last argument does not count as
            // existing.
            Assert.False(ini.ExistsLikeIni(2, "Tests", setting, "someone"));
        }

        [Fact]
        public void WorkOrderNumbersComeTenDigitsInTurnAndNoneForAnUnknownCompany()
        {
            // The company number ranges from 900 to 1899.
            int co = 900 + DateTime.Now.Millisecond;
            CoConfigSys_Wrapper sys = Open(new CoConfigSys_Wrapper(), w => w.DB_Wrapper_Intialize(db.Instance, db.Database, db.Computer));
            sys.New(); sys.CoNum = co; sys.SysWoNxtNum = 41; sys.Save();

            // Each call returns the stored next number, padded with zeros to ten digits, and then
            // moves it up by one. The numbers run 41, then 42, leaving 43 stored.
            Assert.Equal("0000000041", sys.GetNextWoNum(co));
            Assert.Equal("0000000042", sys.GetNextWoNum(co));
            // A company without a system record gets an empty string.
            Assert.Equal("", sys.GetNextWoNum(co + 100));
            sys.Load(co);
            Assert.Equal(43, sys.SysWoNxtNum);
            // delete removes the system record loaded last.
            sys.delete();
        }

        [Fact]
        public void PartsCostFixUpdatesEachGroupInPlace()
        {
            string wo = StandInDatabase.NewWo();
            NewTicket(wo, 1, "PARTS COST FIX", "PF");
            TKT_WRKGRP_Wrapper grp = Open(new TKT_WRKGRP_Wrapper(), w => w.TKT_WRKGRP_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            grp.New(); grp.WONUM = wo; grp.TICKET_WRKGRP_ID = 1; grp.MST_NAM = "FIX"; grp.Save();
            TKT_WRKGRP_PARTS_Wrapper parts = Open(new TKT_WRKGRP_PARTS_Wrapper(), w => w.TKT_WRKGRP_PARTS_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // Part costs are saved as strings, 10.00 and 5.50.
            foreach (string cost in new[] { "10.00", "5.50" }) { parts.New(); parts.WONUM = wo; parts.GRP_ID = grp.GRP_ID; parts.CST = cost; parts.Save(); }

            // Afterwards the group's CST_P is the sum of its part costs, 10.00 + 5.50 = 15.5. The
            // group keeps its name, so it was updated rather than replaced.
            grp.FixIxtalixHis();
            TKT_WRKGRP fixedGroup = ((TKT_WRKGRP[])grp.Load(wo)).Single();
            Assert.Equal(15.5m, fixedGroup.CST_P);
            Assert.Equal("FIX", fixedGroup.MST_NAM);
        }

        [Fact]
        public void QuoteHistoryReturnsEveryQuotedTicketOfThePlate()
        {
            string plate = "QH" + StandInDatabase.NewWo().Substring(4);
            var wos = new[] { StandInDatabase.NewWo(), StandInDatabase.NewWo() };
            TKT_WRKGRP_Wrapper grp = Open(new TKT_WRKGRP_Wrapper(), w => w.TKT_WRKGRP_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // Each ticket is marked QUOTE on its header, and "Quote" on a work group saved after
            // the header.
            foreach (string wo in wos) { TKT_HDR_Wrapper hdr = NewTicket(wo, 1, "QUOTE " + wo, plate); hdr.STATUS_TEXT = "QUOTE"; hdr.Update(wo); grp.New(); grp.WONUM = wo; grp.STATUS = "Quote"; grp.Save(); }

            // Both dates are today, the status date NewTicket gave both tickets.
            TKT_HDR[] quotes = (TKT_HDR[])Hdr().LoadHisQuotes(plate, DateTime.Today, DateTime.Today);
            Assert.Equal(wos.OrderBy(w => w), quotes.Select(t => t.WONUM).OrderBy(w => w));
        }

        [Fact]
        public void FormImageUpdateRewritesItsStoredRow()
        {
            // This initializer also takes a folder, here the temp path.
            TKT_WRKGRP_FORMIMG_Wrapper form = Open(new TKT_WRKGRP_FORMIMG_Wrapper(), w => w.TKT_WRKGRP_FORMIMG_Wrapper_Initialize(db.Instance, db.Database, db.Computer, Path.GetTempPath()));
            int grp = 800000 + DateTime.Now.Millisecond;
            form.New(); form.GrpID = grp; form.WoNum = StandInDatabase.NewWo(); form.Name = "Intake"; form.Save();

            form.Name = "Intake 2";
            // Update runs on the wrapper that still holds the row from Save, then the row is read
            // back by its group id.
            form.Update();
            form.LoadByGrpID(grp);
            Assert.Equal("Intake 2", form.Name);
            form.delete(form.ImgID);
        }

        [Fact]
        public void NoteTemplateSavedAgainByNameUpdatesTheStoredOne()
        {
            string typ = "T" + DateTime.Now.ToString("ssfff");
            NOTES_SETUP_Wrapper notes = Open(new NOTES_SETUP_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            notes.Clear(); notes.NOTE_NAME = "OIL"; notes.NOTE_TYP = typ; notes.NOTE_TEXT = "first"; notes.Save();

            NOTES_SETUP_Wrapper again = Open(new NOTES_SETUP_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            // A second wrapper saves the same name and type. The stored text changes and the count
            // stays at one, so the second Save updates the first row.
            again.Clear(); again.NOTE_NAME = "OIL"; again.NOTE_TYP = typ; again.NOTE_TEXT = "second"; again.Save();
            notes.LoadByName("OIL", typ);
            Assert.Equal("second", notes.NOTE_TEXT);
            Assert.Equal(1, notes.CountFromTable("SELECT COUNT(*) FROM NOTES_SETUP WHERE NOTE_TYP='" + typ + "'"));
        }

        [Fact]
        public void AdjustmentIdIsThatOfTheExactRecordKey()
        {
            string wo = StandInDatabase.NewWo();
            NewTicket(wo, 1, "ADJUSTMENTS", "AJ");
            TKT_TOT_SURDIS_Wrapper adj = Open(new TKT_TOT_SURDIS_Wrapper(), w => w.TKT_TOT_SURDIS_Wrapper_Initialize(db.Instance, db.Database, db.Computer));
            // "K1" is a prefix of "K10". After the loop, ADJ_ID holds the id of the K10 row saved
            // last.
            foreach (string key in new[] { "K1", "K10" }) { adj.New(); adj.WONUM = wo; adj.REC_TYPE = 99; adj.REC_KEY = key; adj.Save(); }
            int k10 = adj.ADJ_ID;

            // Looking up K1 must not return K10's id, so getID matches the whole key.
            Assert.NotEqual(k10, adj.getID(wo, 99, "K1"));
            Assert.Equal(k10, adj.getID(wo, 99, "K10"));
        }

        [Fact]
        public void PostcardWithBlankDatesSavesAgainWithThemBlank()
        {
            MktPostcard_Wrapper cards = Open(new MktPostcard_Wrapper(), w => w.DB_Initialize(db.Instance, db.Database, db.Computer));
            // The card is saved without setting any of its dates.
            MktPostcard card = new MktPostcard { Name = "POSTCARD " + StandInDatabase.NewWo(), Active = true };
            cards.Save(card);

            // The loaded card is saved again as it stands, and DateDeleted is still null
            // afterwards.
            cards.Save(cards.LoadbyCardID(card.Id));
            Assert.Null(cards.LoadbyCardID(card.Id).DateDeleted);
            cards.deleteByID(card.Id);
        }
    }
}
