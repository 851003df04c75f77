// Stand-in for the parts supplier's services, which this repo only calls: the order gateway (takes
// a PartOrderRequest and answers a PartOrderResponse), the punch-out integrator service (SOAP 1.1
// as WCF's basicHttpBinding sends it: users and their stores) and the punch-out site (the catalog
// page; the page script's part is played by the stand-in, which hands the session's picked parts
// to the caller's "return" address as <Item> documents and then closes). All listen on 127.0.0.1.
namespace SupplierServices
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;

    public class SupplierServer : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://tempuri.org/";

        public class Store { public int StoreID; public string AccountID; public bool IsPrimary; }

        public class User
        {
            public string UID, IntegratorID, CompanyName, ContactName, Addr1, Addr2, City, State, Zip;
            public readonly List<Store> Stores = new List<Store>();
        }

        private readonly HttpListener moListener = new HttpListener();
        private readonly int miGatewayPort, miAccountPort, miPunchoutPort;
        private readonly XElement moCatalog;
        private readonly object moLock = new object();
        private readonly Dictionary<string, User> moUsers = new Dictionary<string, User>(StringComparer.OrdinalIgnoreCase);
        private string msPicks;
        private int miNextUser;

        /// <summary>The order requests the gateway received, as sent.</summary>
        public readonly List<string> OrderRequests = new List<string>();

        public SupplierServer(int xiGatewayPort, int xiAccountPort, int xiPunchoutPort, string xsPicks)
        {
            miGatewayPort = xiGatewayPort;
            miAccountPort = xiAccountPort;
            miPunchoutPort = xiPunchoutPort;
            msPicks = xsPicks ?? "";
            moCatalog = XElement.Load(Path.Combine(Path.GetDirectoryName(typeof(SupplierServer).Assembly.Location), "Catalog.xml"));
            foreach (int port in new[] { xiGatewayPort, xiAccountPort, xiPunchoutPort })
                moListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>Parts picked on the site in the next sessions: "LINE PART QTY;..." (empty: none).</summary>
        public string Picks
        {
            get { lock (moLock) return msPicks; }
            set { lock (moLock) msPicks = value ?? ""; }
        }

        public void Start()
        {
            moListener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { moListener.Close(); } catch (Exception) { }
        }

        private void Serve()
        {
            while (moListener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = moListener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string body, reply, type = "text/xml; charset=utf-8";
            int status = 200;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            int port = ctx.Request.Url.Port;
            try
            {
                if (port == miGatewayPort)
                    reply = Order(body);
                else if (port == miAccountPort)
                    reply = Soap(body, ref status);
                else if (ctx.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/picks", StringComparison.OrdinalIgnoreCase))
                {
                    Picks = body.Trim();
                    reply = "OK";
                    type = "text/plain";
                }
                else
                {
                    reply = PunchoutPage(ctx.Request.QueryString["uid"], ctx.Request.QueryString["vin"], ctx.Request.QueryString["return"]);
                    type = "text/html; charset=utf-8";
                }
            }
            catch (Exception ex)
            {
                status = 500;
                reply = ex.Message;
                type = "text/plain";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.KeepAlive = false;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private XElement FindPart(string line, string part)
        {
            return moCatalog.Elements("Part").FirstOrDefault(p =>
                string.Equals((string)p.Attribute("LineCode"), (line ?? "").Trim(), StringComparison.OrdinalIgnoreCase) &&
                string.Equals((string)p.Attribute("PartNumber"), (part ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        // ---- Order gateway ------------------------------------------------------------------

        private string Order(string body)
        {
            lock (moLock) OrderRequests.Add(body);
            XElement req = XElement.Parse(body);
            string storeId = (string)req.Element("StoreID") ?? "";
            string account = (string)req.Element("AccountPassword") ?? "";
            bool login;
            lock (moLock)
                login = moUsers.Values.SelectMany(u => u.Stores).Any(s =>
                    s.StoreID.ToString(CultureInfo.InvariantCulture) == storeId.Trim() && s.AccountID == account);
            var resp = new XElement("PartOrderResponse", new XElement("StoreID", storeId));
            foreach (XElement item in req.Elements("PartOrderIn"))
            {
                string line = (string)item.Element("LineAbbrev"), number = (string)item.Element("PartNumber");
                XElement part = FindPart(line, number);
                var outItem = new XElement("PartOrderOut", new XElement("LineAbbrev", line), new XElement("PartNumber", number));
                if (!login)
                    outItem.Add(new XElement("TAMSErrorMsg", "Error logging into store " + storeId));
                else if (part == null)
                    outItem.Add(new XElement("TAMSErrorMsg", "Part not found"));
                else
                    outItem.Add(new XElement("QtyOnHand", (string)part.Attribute("QtyOnHand")),
                        new XElement("Price", new XElement("PriceType", "COST"),
                            new XElement("ListPrice", (string)part.Attribute("ListPrice")),
                            new XElement("YourCost", (string)part.Attribute("Cost"))));
                resp.Add(outItem);
            }
            Console.WriteLine("  [supplier] order for store " + storeId + " (PO " + (string)req.Element("PONumber") + "): " +
                string.Join(", ", req.Elements("PartOrderIn").Select(i => (string)i.Element("LineAbbrev") + " " + (string)i.Element("PartNumber") + " x" + (string)i.Element("OrderQty"))) +
                (login ? "" : " (store login refused)"));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + resp;
        }

        // ---- Punch-out integrator service (SOAP) ----------------------------------------------

        private string Soap(string body, ref int status)
        {
            XElement call = XElement.Parse(body).Element(XName.Get("Body", SoapNs)).Elements().First();
            Func<string, string> arg = name => (string)call.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? "";
            string op = call.Name.LocalName;
            object result;
            lock (moLock)
            {
                User user;
                moUsers.TryGetValue(arg("uid"), out user);
                int storeId;
                int.TryParse(arg("storeID"), NumberStyles.Integer, CultureInfo.InvariantCulture, out storeId);
                Store store = user == null ? null : user.Stores.FirstOrDefault(s => s.StoreID == storeId);
                switch (op)
                {
                    case "AddUser":
                        result = "";
                        if (arg("integratorID").Trim().Length > 0 && arg("companyName").Trim().Length > 0)
                        {
                            var u = new User
                            {
                                UID = "IXR" + (++miNextUser).ToString("D6", CultureInfo.InvariantCulture),
                                IntegratorID = arg("integratorID"), CompanyName = arg("companyName"), ContactName = arg("contactName"),
                                Addr1 = arg("addr1"), Addr2 = arg("addr2"), City = arg("city"), State = arg("state"), Zip = arg("zip")
                            };
                            moUsers[u.UID] = u;
                            result = u.UID;
                        }
                        break;
                    case "AddStore":
                        if (user == null) result = 2;
                        else if (storeId <= 0) result = 3;
                        else if (arg("accountID").Trim().Length == 0) result = 4;
                        else
                        {
                            bool primary = arg("isPrimary") == "true" || user.Stores.Count == 0;
                            if (store == null) user.Stores.Add(store = new Store { StoreID = storeId });
                            store.AccountID = arg("accountID");
                            if (primary) SetPrimary(user, storeId);
                            result = 0;
                        }
                        break;
                    case "RemoveStore":
                        if (user == null) result = 2;
                        else if (store == null) result = 3;
                        else { user.Stores.Remove(store); result = 0; }
                        break;
                    case "RemoveAllStoresForUser":
                        if (user == null) result = 2;
                        else { user.Stores.Clear(); result = 0; }
                        break;
                    case "ChangePrimaryStore":
                        if (user == null) result = 2;
                        else if (store == null) result = 3;
                        else { SetPrimary(user, storeId); result = 0; }
                        break;
                    default:
                        status = 500;
                        return Envelope(new XElement(XName.Get("Fault", SoapNs),
                            new XElement("faultcode", "s:Client"), new XElement("faultstring", "Unknown operation " + op)));
                }
            }
            XNamespace ns = ServiceNs;
            return Envelope(new XElement(ns + (op + "Response"), new XElement(ns + (op + "Result"), result)));
        }

        private static void SetPrimary(User user, int storeId)
        {
            foreach (Store s in user.Stores)
                s.IsPrimary = s.StoreID == storeId;
        }

        private static string Envelope(XElement content)
        {
            return new XElement(XName.Get("Envelope", SoapNs), new XAttribute(XNamespace.Xmlns + "s", SoapNs),
                new XElement(XName.Get("Body", SoapNs), content)).ToString(SaveOptions.DisableFormatting);
        }

        // ---- Punch-out site -----------------------------------------------------------------

        private string PunchoutPage(string uid, string vin, string returnUrl)
        {
            User user;
            Store store;
            string picks;
            lock (moLock)
            {
                moUsers.TryGetValue(uid ?? "", out user);
                store = user == null ? null : (user.Stores.FirstOrDefault(s => s.IsPrimary) ?? user.Stores.FirstOrDefault());
                picks = msPicks;
            }
            var html = new StringBuilder("<html><body><h1>Parts catalog</h1>");
            var items = new List<string>();
            if (user == null)
                html.Append("<p>Unknown user " + WebUtility.HtmlEncode(uid) + "</p>");
            else
            {
                html.Append("<p>" + WebUtility.HtmlEncode(user.CompanyName) + (string.IsNullOrEmpty(vin) ? "" : ", VIN " + WebUtility.HtmlEncode(vin)) + "</p><table>");
                foreach (XElement p in moCatalog.Elements("Part"))
                    html.Append("<tr><td>" + p.Attribute("LineCode").Value + "</td><td>" + p.Attribute("PartNumber").Value + "</td><td>" +
                        WebUtility.HtmlEncode(p.Attribute("Description").Value) + "</td><td>" + p.Attribute("ListPrice").Value + "</td></tr>");
                html.Append("</table>");
                foreach (string pick in picks.Split(new[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = pick.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    XElement part = f.Length >= 2 ? FindPart(f[0], f[1]) : null;
                    if (part != null && store != null)
                        items.Add(ItemXml(part, f.Length >= 3 ? f[2] : "1", store, vin).ToString());
                }
            }
            html.Append("</body></html>");
            if (!string.IsNullOrEmpty(returnUrl))
                new Thread(() => PlayPageScript(returnUrl, items)) { IsBackground = true }.Start();
            return html.ToString();
        }

        private static XElement ItemXml(XElement part, string qty, Store store, string vin)
        {
            Func<string, string> a = n => (string)part.Attribute(n) ?? "";
            return new XElement("Item",
                new XElement("ERecSpec", a("LineCode") + a("PartNumber") + "_" + store.StoreID.ToString(CultureInfo.InvariantCulture)),
                new XElement("ListPrice", a("ListPrice")), new XElement("Cost", a("Cost")),
                new XElement("CoreListPrice", a("CoreListPrice")), new XElement("CoreCost", a("CoreCost")),
                new XElement("StoreQtyOnHand", a("QtyOnHand")), new XElement("PerCarQty", a("PerCarQty")),
                new XElement("StoreID", store.StoreID.ToString(CultureInfo.InvariantCulture)), new XElement("AccountID", store.AccountID),
                new XElement("Description", a("Description")), new XElement("Comment", ""),
                new XElement("LineCode", a("LineCode")), new XElement("PartNumber", a("PartNumber")),
                new XElement("Quantity", qty), new XElement("TAMSMessage", ""),
                new XElement("Vehicle", new XElement("VehicleType", "Automobile/Light Trucks"), new XElement("Year", ""),
                    new XElement("MakeID", ""), new XElement("Make", ""), new XElement("ModelID", ""), new XElement("Model", ""),
                    new XElement("EngineID", ""), new XElement("Engine", vin ?? "")));
        }

        /// <summary>What the page's script does once the user has picked: each part to the
        /// window's TransferItem, then Close (back to the shop program).</summary>
        private static void PlayPageScript(string returnUrl, List<string> items)
        {
            Thread.Sleep(300);
            string baseUrl = returnUrl.EndsWith("/") ? returnUrl : returnUrl + "/";
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    foreach (string item in items)
                        client.UploadString(baseUrl + "TransferItem", item);
                    client.UploadString(baseUrl + "Close", "");
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("punch-out page script: " + ex.Message);
            }
        }
    }
}
