using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ElvoZa;
using Microsoft.VisualBasic;
using ShopHost;
using SMSTransferV4;
using SupplierServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElvoZa.Tests
{
    /// <summary>The supplier stand-in on 127.0.0.1 and a working folder for IxleRiaConfig.xml.</summary>
    public sealed class SupplierFixture : IDisposable
    {
        public readonly SupplierServer Server = new SupplierServer(18721, 18722, 18723, "");
        public readonly ShopUser User = new ShopUser();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ElvoZaTests" + Guid.NewGuid().ToString("N"));

        public SupplierFixture()
        {
            // As in ShopHost: under Mono, a WinForms context on the calling thread can take the
            // continuation of the WCF client's HTTP request while that thread waits for it.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            Server.Start();
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
        }

        public void Dispose()
        {
            User.Dispose();
            Server.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    public class AddInTests : IClassFixture<SupplierFixture>
    {
        private readonly SupplierFixture F;
        private readonly clsSoldemexAccountSettings Account;

        public AddInTests(SupplierFixture fixture)
        {
            F = fixture;
            lock (F.User.Messages) F.User.Messages.Clear();
            lock (F.Server.OrderRequests) F.Server.OrderRequests.Clear();
            File.Delete(Path.Combine(F.Folder, "IxleRiaConfig.xml"));
            var store = (clsMclStoreWrapper)Interaction.CreateObject("ElvoZa.clsMclStoreWrapper");
            store.IxleRiaURL = "http://127.0.0.1:18723/punchout.aspx?uid=";
            store.OrderingURL = "http://127.0.0.1:18721/b2bBridgeSDK?request=xml";
            store.SaveToDisk();
            ((clsSoldemexInterfaceController)Interaction.CreateObject("ElvoZa.clsSoldemexInterfaceController")).IntegratorID = "TEST-INTEGRATOR";
            Account = (clsSoldemexAccountSettings)Interaction.CreateObject("ElvoZa.clsSoldemexAccountSettings");
        }

        private static clsMclStoreWrapper Config() { return new clsMclStoreWrapper(true); }

        private static clsSoldemexCoInfo Shop() { return new clsSoldemexCoInfo { CompanyName = "Main Street Auto", ContactName = "Pat", City = "Springfield" }; }

        /// <summary>A signed-up shop with stores 700001963 (00001, primary) and 700001964 (00002).</summary>
        private void SignedUpWithTwoStores()
        {
            var store = Config();
            store.IxleRiaUID = Account.AddUserNoDlg(Shop());
            store.SaveToDisk();
            Assert.Equal(0, Account.AddStore("Main", "700001963", "D01395AB", true).ResultCode);
            Assert.Equal(0, Account.AddStore("Airport", "700001964", "D01395AC", false).ResultCode);
        }

        private static SMSTicket Ticket(List<string> saves, List<string> messages)
        {
            var ticket = new SMSTicket();
            ticket.TicketSave += xml => saves.Add(xml);
            ticket.SendMessage += (type, text) => messages.Add(type + "|" + text);
            return ticket;
        }

        private static SMSPart Part(SMSGroup group, string line, string number, decimal qty, string status, string dir)
        {
            SMSPart part = group.Parts.Add("P", group.Parts.Count() + 1, line + number, qty, 0m, line, "", "");
            part.LineCode = line;
            part.ItmNumMfr = number;
            part.OrderQty = qty;
            part.Status = status;
            part.JobberMCLdir = dir;
            return part;
        }

        [Fact]
        public void AccountSetup_SignUpThroughDialog_StoresKeptInConfig()
        {
            string uid = Account.AddUser(Shop());

            Assert.StartsWith("IXR", uid);
            Assert.Equal(uid, Config().IxleRiaUID);
            Assert.Equal(0, Account.AddStore("Main", "700001963", "D01395AB", true).ResultCode);
            Assert.Equal(0, Account.AddStore("Airport", "700001964", "D01395AC", false).ResultCode);
            Assert.Equal(0, Account.AddStore("Temp", "700001977", "D01395AD", false).ResultCode);
            Assert.Equal(0, Account.RemoveStore("700001977").ResultCode);
            Assert.Equal(0, Account.SetNewPrimaryStore("700001964").ResultCode);

            var stores = Config().MclCol;
            Assert.Equal(2, (int)stores.Count);
            Assert.Equal(new[] { "00001-SOLDEMEX", "00002-SOLDEMEX" }, new[] { stores[0].MclDir, stores[1].MclDir });
            Assert.Equal(new[] { false, true }, new[] { stores[0].IsStorePrimary, stores[1].IsStorePrimary });
            Assert.Equal("D01395AC", stores[1].TAMSAccountID);

            Assert.Equal(0, Account.RemoveAllStores().ResultCode);
            Assert.Equal(0, (int)Config().MclCol.Count);
            Assert.Equal(uid, Config().IxleRiaUID);
            Assert.Empty(F.User.Messages);

            Account.ShowDebugWindow();
            Assert.Contains(System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>(), f => f is frmDebugInfo && f.Visible);
        }

        [Fact]
        public void AccountSetup_RefusedCalls_ReportCodeAndLeaveConfig()
        {
            SignedUpWithTwoStores();

            clsSoldemexServiceResponse noAccount = Account.AddStore("X", "700001999", "", false);
            Assert.Equal(4, noAccount.ResultCode);
            Assert.Equal("Error Logging Into Store", noAccount.Description);
            Assert.Equal(3, Account.RemoveStore("700005555").ResultCode);
            Assert.Equal(3, Account.SetNewPrimaryStore("700005555").ResultCode);

            var stores = Config().MclCol;
            Assert.Equal(2, (int)stores.Count);
            Assert.True(stores[0].IsStorePrimary);

            var other = Config();
            other.IxleRiaUID = "NOT-A-USER";
            other.SaveToDisk();
            Assert.Equal(2, Account.RemoveAllStores().ResultCode);
            Assert.Equal(2, (int)Config().MclCol.Count);
        }

        [Fact]
        public void Punchout_ChosenParts_PricedByMatrixAndSavedToTicket()
        {
            SignedUpWithTwoStores();
            F.Server.Picks = "SFL 31372 1;FIL 1515 2;BAT 8565 1";
            var saves = new List<string>();
            var lookups = new List<string>();
            var controller = (clsSoldemexInterfaceController)Interaction.CreateObject("ElvoZa.clsSoldemexInterfaceController");
            controller.RequestInventoryLookup += (string line, string part, ref string qty) =>
            {
                lookups.Add(line + " " + part);
                qty = line == "SFL" ? "4" : "0";
            };

            controller.LaunchWebsite(Ticket(saves, new List<string>()), "2FAFP71W65X123456");

            Assert.Equal(new[] { "SFL 31372", "FIL 1515", "BAT 8565" }, lookups);
            var items = XElement.Parse(Assert.Single(saves)).Elements("CatItem").ToList();
            Assert.Equal(3, items.Count);
            Func<string, XElement> item = n => items.Single(i => (string)i.Element("ItemNumber") == n);
            Func<string, string, string> price = (n, a) => (string)item(n).Element("Prices").Element("Price").Attribute(a);
            Assert.All(items, i => Assert.Equal("00001-SOLDEMEX", (string)i.Element("Tag")));
            // Bands of PriceMatrix.xml: from 0 a margin of 60 %, from 25 a margin of 40 %.
            Assert.Equal("9.975", price("31372", "Retail"));
            Assert.Equal("10.25", price("1515", "Retail"));
            Assert.Equal("136.6667", price("8565", "Retail"));
            Assert.Equal("12", price("8565", "CoreCost"));
            // In stock at the shop (4 for 1): used from stock; otherwise ordered.
            Assert.Equal("USE STOCK", (string)item("31372").Element("ItemStatus"));
            Assert.Equal("ORDER", (string)item("1515").Element("ItemStatus"));
            Assert.Equal("2", (string)item("1515").Element("QuantityOnTicket"));
            Assert.Empty(F.User.Messages);
        }

        [Fact]
        public void Punchout_NothingChosen_SavesEmptyTicket()
        {
            SignedUpWithTwoStores();
            F.Server.Picks = "";
            var saves = new List<string>();

            ((clsSoldemexInterfaceController)Interaction.CreateObject("ElvoZa.clsSoldemexInterfaceController")).LaunchWebsite(Ticket(saves, new List<string>()), "");

            Assert.Equal(new[] { "" }, saves);
        }

        [Fact]
        public void Punchout_CancelAfterPicking_TicketGetsNoParts()
        {
            SignedUpWithTwoStores();
            F.Server.Picks = "SFL 31372 1;FIL 1515 2";
            var saves = new List<string>();
            var controller = (clsSoldemexInterfaceController)Interaction.CreateObject("ElvoZa.clsSoldemexInterfaceController");
            // Once the last part is in the window, the user presses its Cancel button (as Esc does).
            controller.RequestInventoryLookup += (string line, string part, ref string qty) =>
            {
                var window = System.Windows.Forms.Application.OpenForms.OfType<frmCatalogWindow>().Single();
                if (part == "1515")
                    window.BeginInvoke((Action)(() => window.CancelButton.PerformClick()));
            };

            controller.LaunchWebsite(Ticket(saves, new List<string>()), "");

            Assert.Equal(new[] { "" }, saves);
        }

        [Fact]
        public void PlaceOrder_OneRequestPerDirectory_PartsStampedAndHostTold()
        {
            SignedUpWithTwoStores();
            var messages = new List<string>();
            SMSTicket ticket = Ticket(new List<string>(), messages);
            ticket.OrderPoNum = "60165";
            SMSGroup g1 = ticket.GroupsCol.Add(1, "Brakes", 1, 1);
            SMSPart brk = Part(g1, "BRK", "7902", 1, "ORDER", "00001-SOLDEMEX");
            SMSPart fil = Part(g1, "FIL", "1515", 2, "ORDER", " 00001-soldemex");
            SMSGroup g2 = ticket.GroupsCol.Add(2, "Service", 1, 1);
            SMSPart sfl = Part(g2, "SFL", "31372", 1, "ORDER", "00002-SOLDEMEX");
            SMSPart wpr = Part(g2, "WPR", "22", 2, "USE STOCK", "00002-SOLDEMEX");

            ((clsSOLDEMEXOrdering)Interaction.CreateObject("ElvoZa.clsSOLDEMEXOrdering")).PlaceOrderFromSMS(ticket);

            Assert.Equal(2, F.Server.OrderRequests.Count);
            XElement first = XElement.Parse(F.Server.OrderRequests[0]);
            Assert.Equal("700001963", (string)first.Element("StoreID"));
            Assert.Equal("D01395AB", (string)first.Element("AccountPassword"));
            Assert.Equal("60165", (string)first.Element("PONumber"));
            Assert.Equal(new[] { "BRK 7902 1", "FIL 1515 2" }, first.Elements("PartOrderIn")
                .Select(p => p.Element("LineAbbrev").Value + " " + p.Element("PartNumber").Value + " " + p.Element("OrderQty").Value));
            Assert.Equal("700001964", (string)XElement.Parse(F.Server.OrderRequests[1]).Element("StoreID"));
            Assert.Matches(@"^OrdOn\d\d/\d\d \d\d:\d\d$", brk.Confirmation);
            Assert.Equal(brk.Confirmation, fil.Confirmation);
            Assert.Equal(brk.Confirmation, sfl.Confirmation);
            Assert.True(string.IsNullOrEmpty(wpr.Confirmation));
            Assert.Equal(new[] { "UPDT|00001-SOLDEMEX, :" + brk.Confirmation, "UPDT|00002-SOLDEMEX, :" + sfl.Confirmation }, messages);
        }

        [Fact]
        public void PlaceOrder_DirectoryNotInConfig_ReportsErrorAndOrdersTheOthers()
        {
            SignedUpWithTwoStores();
            var messages = new List<string>();
            SMSTicket ticket = Ticket(new List<string>(), messages);
            SMSPart bat = Part(ticket.GroupsCol.Add(1, "Battery", 1, 1), "BAT", "8565", 1, "ORDER", "00009-SOLDEMEX");
            SMSPart brk = Part(ticket.GroupsCol.Add(2, "Brakes", 1, 1), "BRK", "7902", 1, "ORDER", "00001-SOLDEMEX");

            ((clsSOLDEMEXOrdering)Interaction.CreateObject("ElvoZa.clsSOLDEMEXOrdering")).PlaceOrderFromSMS(ticket);

            Assert.Equal("700001963", (string)XElement.Parse(Assert.Single(F.Server.OrderRequests)).Element("StoreID"));
            Assert.Equal(new[] { "UPDT|00001-SOLDEMEX, :" + brk.Confirmation }, messages);
            Assert.True(string.IsNullOrEmpty(bat.Confirmation));
            Assert.Contains(F.User.Messages, m => m.Contains("PlaceOrderFromSMS") && m.Contains("NullReferenceException"));
        }

        [Fact]
        public void PlaceOrder_NonAsciiPoNumber_ReachesGateway()
        {
            SignedUpWithTwoStores();
            var messages = new List<string>();
            SMSTicket ticket = Ticket(new List<string>(), messages);
            ticket.OrderPoNum = "PO-Müller";
            SMSPart brk = Part(ticket.GroupsCol.Add(1, "Brakes", 1, 1), "BRK", "7902", 1, "ORDER", "00001-SOLDEMEX");

            ((clsSOLDEMEXOrdering)Interaction.CreateObject("ElvoZa.clsSOLDEMEXOrdering")).PlaceOrderFromSMS(ticket);

            Assert.Equal("PO-Müller", (string)XElement.Parse(Assert.Single(F.Server.OrderRequests)).Element("PONumber"));
            Assert.Equal(new[] { "UPDT|00001-SOLDEMEX, :" + brk.Confirmation }, messages);
            Assert.Empty(F.User.Messages);
        }

        [Fact]
        public void SendRequest_PostsToGatewayAndReturnsReply()
        {
            var ordering = (clsSOLDEMEXOrdering)Interaction.CreateObject("ElvoZa.clsSOLDEMEXOrdering");

            string reply = ordering.SendRequest((string)ordering.TestRequest);

            Assert.Equal((string)ordering.TestRequest, Assert.Single(F.Server.OrderRequests));
            Assert.Equal("PartOrderResponse", XElement.Parse(reply).Name.LocalName);
        }

        [Fact]
        public void StoreConfig_Rules()
        {
            File.Delete("IxleRiaConfig.xml");
            var store = Config();
            // No file yet: the first directory number is 1, and the first save turns AutoShowTransfer on.
            Assert.Equal(1, store.GetAvailableMclDirNum());
            store.MclCol.Add(new clsMclStoreXref { MclDir = "00004-SOLDEMEX", MclDirNum = 4, TAMSStoreID = "700001963" });
            store.MclCol.Add(new clsMclStoreXref { MclDir = "00002-SOLDEMEX", MclDirNum = 2, TAMSStoreID = "700001964" });
            store.SaveToDisk();

            var loaded = Config();
            Assert.True(loaded.AutoShowTransfer);
            Assert.Equal(5, loaded.GetAvailableMclDirNum());
            Assert.Equal("00002-SOLDEMEX", loaded.MclDirFromStoreID(" 700001964 "));
            Assert.Equal("", loaded.MclDirFromStoreID("700009999"));
            Assert.Null(loaded.GetXrefInfoByMclDir("00009-SOLDEMEX"));
            Assert.True(loaded.MclCol.Exists(1));
            Assert.False(loaded.MclCol.Exists(2));
            Assert.False(loaded.MclCol.Exists("x"));
            Assert.Empty(F.User.Messages);

            // A file that can't be opened shows the reason.
            using (new FileStream("IxleRiaConfig.xml", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Config();
            Assert.Contains(F.User.Messages, m => m.Contains("Sharing violation"));
            Assert.DoesNotContain(F.User.Messages, m => m.Contains("NullReferenceException"));
        }

        [Fact]
        public void ListViewHelper_SetAllCheckboxes_SetsEveryItem()
        {
            var list = new System.Windows.Forms.ListView { CheckBoxes = true };
            list.Items.Add("first"); list.Items.Add("second");
            typeof(clsMclStoreWrapper).Assembly.GetType("ElvoZa.acrSTDlib").GetMethod("lvwSetAllCheckboxes").Invoke(null, new object[] { list, true });
            Assert.All(list.Items.Cast<System.Windows.Forms.ListViewItem>(), i => Assert.True(i.Checked));
        }
    }
}
