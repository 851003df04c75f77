// Start example: does the shop program's part for the ElvoZa add-in and no more. It creates the
// add-in's classes by ProgId as the shop program does, sets up the account and stores, hands a
// V4 ticket to the catalog punch-out and to the ordering, and prints what comes back. Needs the
// supplier stand-in (stubs/SupplierServices) on the addresses in App.config; run.sh starts it.
namespace ShopHost
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using ElvoZa;
    using Microsoft.VisualBasic;
    using SMSTransferV4;

    /// <summary>
    /// The steps run in a fixed order: the config file is written and saved first, and only then
    /// are the controller and account objects created, so the file on disk already holds both URLs
    /// when they start.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Keys must be the line code, a space and the part number, because the lookup handler
        /// joins its two arguments that way; a part not listed here yields a null quantity.
        /// </summary>
        private static readonly Dictionary<string, string> moShopStock = new Dictionary<string, string>
        {
            { "SFL 31372", "4" }, // in stock at the shop: the part is used from stock
            { "FIL 1515", "0" },
        };

        /// <summary>
        /// STAThread puts the main thread in a single-threaded COM apartment before any object is
        /// created by ProgId below.
        /// </summary>
        [STAThread]
        private static int Main()
        {
            // Under Mono the WCF client's HTTP request may finish through the calling thread's
            // synchronization context; with the WinForms one installed on this thread (which waits
            // for the reply) the call would hang until its timeout.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            // A key missing from the appSettings section of App.config reads as null, which would
            // then be assigned to the URLs and the integrator ID.
            var cfg = ConfigurationManager.AppSettings;
            using (var user = new ShopUser { Log = Console.WriteLine })
            {
                // Deleting first makes each run start from an empty store list; File.Delete does
                // nothing when the file is absent.
                File.Delete("IxleRiaConfig.xml");
                var store = (clsMclStoreWrapper)Interaction.CreateObject("ElvoZa.clsMclStoreWrapper");
                store.LoadXmlFile("IxleRiaConfig.xml");
                store.IxleRiaURL = cfg["IxleRiaURL"];
                store.OrderingURL = cfg["OrderingURL"];
                store.SaveToDisk();

                var controller = (clsSoldemexInterfaceController)Interaction.CreateObject("ElvoZa.clsSoldemexInterfaceController");
                controller.IntegratorID = cfg["IntegratorID"];
                // The handler returns its answer through the ref parameter qty, which TryGetValue
                // sets to null when the key is missing.
                controller.RequestInventoryLookup += (string line, string part, ref string qty) =>
                {
                    // Example: line "SFL" and part "31372" give the key "SFL 31372", so qty
                    // becomes "4"; "FIL" and "1515" give "0".
                    moShopStock.TryGetValue(line + " " + part, out qty);
                    Console.WriteLine("  [shop] inventory lookup " + line + " " + part + ": " + (qty ?? "none"));
                };

                Console.WriteLine("== 1. Account set-up");
                var account = (clsSoldemexAccountSettings)Interaction.CreateObject("ElvoZa.clsSoldemexAccountSettings");
                var coInfo = new clsSoldemexCoInfo { CompanyName = "Main Street Auto", ContactName = "Pat Lee", Addr1 = "12 Main St", Addr2 = "", City = "Springfield", State = "OH", Zip = "45501" };
                Console.WriteLine("AddUser (dialog) -> UID " + account.AddUser(coInfo));
                Console.WriteLine("AddUserNoDlg -> UID " + account.AddUserNoDlg(new clsSoldemexCoInfo { CompanyName = "Second Shop" }) + " (not saved)");
                Print("AddStore 700001963 (primary)", account.AddStore("Main St store", "700001963", "D01395AB", true));
                Print("AddStore 700001964", account.AddStore("Airport Rd store", "700001964", "D01395AC", false));
                // Print copes with a null response, so a store with an empty account number shows
                // either its result code or "(no response)".
                Print("AddStore 700001999 with no account", account.AddStore("No account", "700001999", "", false));
                Print("AddStore 700001977", account.AddStore("Temporary store", "700001977", "D01395AD", false));
                // The temporary store is added only so that RemoveStore has a store to remove.
                Print("RemoveStore 700001977", account.RemoveStore("700001977"));
                // The primary store moves to 700001964 and then back, so 700001963 ends as
                // primary, as it started.
                Print("SetNewPrimaryStore 700001964", account.SetNewPrimaryStore("700001964"));
                Print("SetNewPrimaryStore 700001963", account.SetNewPrimaryStore("700001963"));
                account.ShowDebugWindow();
                Console.WriteLine("ShowDebugWindow: trace window shown");
                Console.WriteLine("IxleRiaConfig.xml:\n" + File.ReadAllText("IxleRiaConfig.xml"));

                Console.WriteLine("== 2. Catalog punch-out into a ticket");
                SMSTicket ticket = NewTicket("Punch-out");
                // The picks are posted before LaunchWebsite so the catalog has parts to return;
                // entries are separated by semicolons.
                SetPicks(cfg["PunchoutPicksURL"], "SFL 31372 1;FIL 1515 2");
                controller.LaunchWebsite(ticket, "2FAFP71W65X123456");
                Console.WriteLine("-- the user closes the catalog with no part chosen");
                // An empty pick list with a fresh ticket covers a catalog closed with nothing
                // chosen; that ticket's save handler prints empty XML as cancelled.
                SetPicks(cfg["PunchoutPicksURL"], "");
                controller.LaunchWebsite(NewTicket("Empty punch-out"), "2FAFP71W65X123456");

                Console.WriteLine("== 3. Place the orders of a ticket");
                var ordering = (clsSOLDEMEXOrdering)Interaction.CreateObject("ElvoZa.clsSOLDEMEXOrdering");
                SMSTicket order = NewTicket("Order");
                order.OrderPoNum = "60165";
                SMSGroup brakes = order.GroupsCol.Add(1, "Front brakes", 1, 1);
                AddPart(brakes, "BRK", "7902", 1, "ORDER", "00001-SOLDEMEX");
                // This directory differs from the one above only by a leading space and its case.
                AddPart(brakes, "FIL", "1515", 2, "ORDER", " 00001-soldemex");
                SMSGroup service = order.GroupsCol.Add(2, "Oil service", 1, 1);
                AddPart(service, "SFL", "31372", 1, "ORDER", "00002-SOLDEMEX");
                // Unlike the other parts, this one has the status "USE STOCK" instead of "ORDER".
                AddPart(service, "WPR", "22", 2, "USE STOCK", "00002-SOLDEMEX");
                ordering.PlaceOrderFromSMS(order);
                PrintParts(order);
                // TestRequest is cast to string before it is passed to SendRequest.
                Console.WriteLine("SendRequest(TestRequest) -> " + ordering.SendRequest((string)ordering.TestRequest));
                Console.WriteLine("-- a part for a store directory that is not in the config");
                SMSTicket unknown = NewTicket("Unknown directory");
                AddPart(unknown.GroupsCol.Add(1, "Battery", 1, 1), "BAT", "8565", 1, "ORDER", "00009-SOLDEMEX");
                ordering.PlaceOrderFromSMS(unknown);
                PrintParts(unknown);

                Console.WriteLine("== 4. Remove all stores");
                Print("RemoveAllStores", account.RemoveAllStores());
                Console.WriteLine("IxleRiaConfig.xml:\n" + File.ReadAllText("IxleRiaConfig.xml"));
            }
            // The result is returned only after the using block has disposed the ShopUser.
            return 0;
        }

        private static SMSTicket NewTicket(string name)
        {
            var ticket = new SMSTicket();
            // Each lambda captures name, so messages from different tickets stay apart in the
            // output.
            ticket.TicketSave += xml => Console.WriteLine("  [shop] " + name + " ticket saved: " + (xml.Length == 0 ? "(empty: cancelled)" : "\n" + xml));
            ticket.SendMessage += (type, text) => Console.WriteLine("  [shop] " + name + " ticket message " + type + ": " + text);
            return ticket;
        }

        private static void AddPart(SMSGroup group, string line, string number, decimal qty, string status, string dir)
        {
            // The position is the current count plus one, so parts are numbered 1, 2 and so on in
            // the order added; the number joins line and part with no space, giving for example
            // "BRK7902", while the description keeps the space.
            SMSPart part = group.Parts.Add("P", group.Parts.Count() + 1, line + number, qty, 0m, line + " " + number, "", "");
            part.LineCode = line;
            part.ItmNumMfr = number;
            part.OrderQty = qty;
            part.Status = status;
            part.JobberMCLdir = dir;
        }

        private static void PrintParts(SMSTicket ticket)
        {
            // The V4 ticket is read back through the V3 types by a cast, which throws
            // InvalidCastException if the object does not implement SMSticket.
            foreach (SMStransferV3.SMSgroup g in ((SMStransferV3.SMSticket)ticket).Groups)
                foreach (SMStransferV3.SMSpart p in g.Parts)
                    Console.WriteLine("  part " + p.LineCode + " " + p.ItmNumMfr + " [" + p.Status + ", '" + p.JobberMCLdir + "'] confirmation: " + (string.IsNullOrEmpty(p.Confirmation) ? "(none)" : p.Confirmation));
        }

        private static void Print(string call, clsSoldemexServiceResponse r)
        {
            Console.WriteLine(call + " -> " + (r == null ? "(no response)" : r.ResultCode + " " + r.Description));
        }

        private static void SetPicks(string url, string picks)
        {
            // UploadString sends the picks as the body of an HTTP POST, and the using block
            // disposes the client once the call returns.
            using (var client = new WebClient())
                client.UploadString(url, picks);
            Console.WriteLine("  [user] picks on the site: " + (picks.Length == 0 ? "(none)" : picks));
        }
    }
}
