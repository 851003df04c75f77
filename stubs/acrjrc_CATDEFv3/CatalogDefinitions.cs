// Stand-in for the outside COM component acrjrc_CATDEFv3 (the shop program's catalog definitions:
// catalog items, their prices and the catalog providers). Only the members the add-ins call are
// here. The items added to an ICatItemCol come back from its XML property as a plain document.
namespace acrjrc_CATDEFv3
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    public enum acrCatalogItemType
    {
        acrCatalogItemTypePart = 1,
        acrCatalogItemTypeLabor = 2,
    }

    public interface ICatPrice
    {
        string PriceType { get; }
        string Provider { get; }
        string ProviderDesc { get; }
        double QtyOnHand { get; }
        decimal Cost { get; }
        decimal Retail { get; }
        decimal CoreCost { get; set; }
        string Tag { get; set; }
    }

    public interface ICatPriceCol : System.Collections.IEnumerable
    {
        /// <summary>Adds a price from one provider; the provider must be among the global
        /// providers. Problems come back in xsError, and no price is added then.</summary>
        ICatPrice Add(string xsPriceType, string xsProvider, string xsProviderDesc, string xsQtyOnHand, string xsCost, string xsRetail, ref string xsError);
        int Count { get; }
    }

    public interface ICatItem
    {
        string Tag { get; set; }
        acrCatalogItemType ItemType { get; set; }
        string LineCode { get; set; }
        string ItemNumber { get; set; }
        string Description { get; set; }
        string ItemStatus { get; set; }
        double QuantityOnTicket { get; set; }
        ICatPriceCol PriceCol { get; }
    }

    public interface ICatItemCol
    {
        void Add(ref ICatItem xoItem, string xsKey);
        void Clear(bool xbDestroyObjects);
        int Count { get; }
        /// <summary>The items in the collection as one XML document.</summary>
        string XML { get; }
    }

    public interface ICatProvider
    {
        string Name { get; }
        string Description { get; }
        string Source { get; }
        string Directory { get; }
        string Delivery { get; }
        bool IsDefault { get; }
    }

    public interface ICatProviderCol
    {
        ICatProvider Add(string xsName, string xsDescription, string xsSource, string xsDirectory, string xsDelivery, bool xbDefault);
        int Count { get; }
    }

    public interface ICatalog
    {
        ICatProviderCol Providers { get; }
        /// <summary>Makes this catalog's providers the global ones that prices are linked to.</summary>
        void GlobalProviders_Create();
    }

    public class ICatPriceClass : ICatPrice
    {
        internal string msPriceType, msProvider, msProviderDesc;
        internal double mdQtyOnHand;
        internal decimal mcCost, mcRetail;
        public string PriceType { get { return msPriceType; } }
        public string Provider { get { return msProvider; } }
        public string ProviderDesc { get { return msProviderDesc; } }
        public double QtyOnHand { get { return mdQtyOnHand; } }
        public decimal Cost { get { return mcCost; } }
        public decimal Retail { get { return mcRetail; } }
        public decimal CoreCost { get; set; }
        public string Tag { get; set; }
    }

    public class ICatPriceColClass : ICatPriceCol
    {
        private readonly List<ICatPrice> moPrices = new List<ICatPrice>();

        public ICatPrice Add(string xsPriceType, string xsProvider, string xsProviderDesc, string xsQtyOnHand, string xsCost, string xsRetail, ref string xsError)
        {
            xsError = "";
            if (!ICatalogClass.IsGlobalProvider(xsProvider))
            {
                xsError = "Unknown catalog provider: " + xsProvider;
                return new ICatPriceClass();
            }
            double qty; decimal cost, retail;
            if (!double.TryParse(xsQtyOnHand, NumberStyles.Float, CultureInfo.CurrentCulture, out qty)
                || !decimal.TryParse(xsCost, NumberStyles.Number, CultureInfo.CurrentCulture, out cost)
                || !decimal.TryParse(xsRetail, NumberStyles.Number, CultureInfo.CurrentCulture, out retail))
            {
                xsError = "Quantity, cost and retail must be numbers";
                return new ICatPriceClass();
            }
            var price = new ICatPriceClass { msPriceType = xsPriceType, msProvider = xsProvider, msProviderDesc = xsProviderDesc, mdQtyOnHand = qty, mcCost = cost, mcRetail = retail };
            moPrices.Add(price);
            return price;
        }

        public int Count { get { return moPrices.Count; } }
        public System.Collections.IEnumerator GetEnumerator() { return moPrices.GetEnumerator(); }
    }

    public class ICatItemClass : ICatItem
    {
        private readonly ICatPriceColClass moPriceCol = new ICatPriceColClass();
        public string Tag { get; set; }
        public acrCatalogItemType ItemType { get; set; }
        public string LineCode { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string ItemStatus { get; set; }
        public double QuantityOnTicket { get; set; }
        public ICatPriceCol PriceCol { get { return moPriceCol; } }
    }

    public class ICatItemColClass : ICatItemCol
    {
        private readonly List<KeyValuePair<string, ICatItem>> moItems = new List<KeyValuePair<string, ICatItem>>();

        /// <summary>A key already in the collection throws, as a keyed COM collection does.</summary>
        public void Add(ref ICatItem xoItem, string xsKey)
        {
            foreach (var pair in moItems)
                if (!string.IsNullOrEmpty(xsKey) && string.Equals(pair.Key, xsKey, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Key already in the collection: " + xsKey);
            moItems.Add(new KeyValuePair<string, ICatItem>(xsKey, xoItem));
        }

        public void Clear(bool xbDestroyObjects) { moItems.Clear(); }
        public int Count { get { return moItems.Count; } }

        public string XML
        {
            get
            {
                var sw = new StringWriter(CultureInfo.InvariantCulture);
                using (var w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
                {
                    w.WriteStartElement("CatItems");
                    foreach (var pair in moItems)
                    {
                        ICatItem item = pair.Value;
                        w.WriteStartElement("CatItem");
                        w.WriteAttributeString("Key", pair.Key ?? "");
                        w.WriteElementString("Tag", item.Tag ?? "");
                        w.WriteElementString("ItemType", item.ItemType.ToString());
                        w.WriteElementString("LineCode", item.LineCode ?? "");
                        w.WriteElementString("ItemNumber", item.ItemNumber ?? "");
                        w.WriteElementString("Description", item.Description ?? "");
                        w.WriteElementString("ItemStatus", item.ItemStatus ?? "");
                        w.WriteElementString("QuantityOnTicket", item.QuantityOnTicket.ToString(CultureInfo.InvariantCulture));
                        w.WriteStartElement("Prices");
                        foreach (ICatPrice p in item.PriceCol)
                        {
                            w.WriteStartElement("Price");
                            w.WriteAttributeString("Type", p.PriceType ?? "");
                            w.WriteAttributeString("Provider", p.Provider ?? "");
                            w.WriteAttributeString("QtyOnHand", p.QtyOnHand.ToString(CultureInfo.InvariantCulture));
                            w.WriteAttributeString("Cost", p.Cost.ToString(CultureInfo.InvariantCulture));
                            w.WriteAttributeString("Retail", p.Retail.ToString(CultureInfo.InvariantCulture));
                            w.WriteAttributeString("CoreCost", p.CoreCost.ToString(CultureInfo.InvariantCulture));
                            w.WriteAttributeString("Tag", p.Tag ?? "");
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                return sw.ToString();
            }
        }
    }

    public class ICatProviderClass : ICatProvider
    {
        public string Name { get; internal set; }
        public string Description { get; internal set; }
        public string Source { get; internal set; }
        public string Directory { get; internal set; }
        public string Delivery { get; internal set; }
        public bool IsDefault { get; internal set; }
    }

    public class ICatProviderColClass : ICatProviderCol
    {
        internal readonly List<ICatProvider> moProviders = new List<ICatProvider>();

        public ICatProvider Add(string xsName, string xsDescription, string xsSource, string xsDirectory, string xsDelivery, bool xbDefault)
        {
            var p = new ICatProviderClass { Name = xsName, Description = xsDescription, Source = xsSource, Directory = xsDirectory, Delivery = xsDelivery, IsDefault = xbDefault };
            moProviders.Add(p);
            return p;
        }

        public int Count { get { return moProviders.Count; } }
    }

    public class ICatalogClass : ICatalog
    {
        private static List<ICatProvider> moGlobalProviders = new List<ICatProvider>();
        private readonly ICatProviderColClass moProviders = new ICatProviderColClass();

        public ICatProviderCol Providers { get { return moProviders; } }

        public void GlobalProviders_Create()
        {
            moGlobalProviders = new List<ICatProvider>(moProviders.moProviders);
        }

        internal static bool IsGlobalProvider(string xsName)
        {
            foreach (ICatProvider p in moGlobalProviders)
                if (string.Equals(p.Name, xsName, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }
    }
}
