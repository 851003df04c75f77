// Stand-in for the outside COM component draroRia (the shop's price matrix). Under Mono there is no
// COM, and Interaction.CreateObject makes the managed class whose ProgId fits, so these classes
// carry the component's ProgIds and implement the interop interfaces of draroRia. DataLoad
// reads the cost/margin bands from PriceMatrix.xml beside this assembly; GetRetail prices a cost
// by the band it falls in. Activate (the component's licence activation) always refuses.
namespace draroRiaMatrix
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml;
    using draroRia;

    [ComVisible(true), ProgId("draroRia.PriceMatrixCost"), ClassInterface(ClassInterfaceType.None)]
    public class PriceMatrixCost : draroRia.PriceMatrixCost
    {
        public decimal Cost;
        public float Margin;
        public string Key;
        public decimal GetRetail() { return PriceMatrixCol.Retail(Cost, Margin); }
    }

    [ComVisible(true), ProgId("draroRia.PriceMatrixCol"), ClassInterface(ClassInterfaceType.None)]
    public class PriceMatrixCol : draroRia.PriceMatrixCol
    {
        private readonly List<PriceMatrixCost> moBands = new List<PriceMatrixCost>();
        internal string Key = "";

        internal static decimal Retail(decimal cost, float margin)
        {
            // Margin is the share of the retail price: retail = cost / (1 - margin), to 4 places.
            return Math.Round(cost / (1m - (decimal)margin), 4, MidpointRounding.AwayFromZero);
        }

        public void Activate(string xsOwnerID, string xsActivationCode) { throw new UnauthorizedAccessException("Activation refused: no licence server here"); }

        public draroRia.PriceMatrixCost Add(ref decimal Cost, ref float Margin, ref string xsKey)
        {
            var band = new PriceMatrixCost { Cost = Cost, Margin = Margin, Key = xsKey ?? "" };
            moBands.Add(band);
            moBands.Sort((a, b) => a.Cost.CompareTo(b.Cost));
            return band;
        }

        public draroRia.PriceMatrixCost get_Item(ref object vntIndexKey)
        {
            if (vntIndexKey is string s)
                return moBands.First(b => b.Key == s);
            return moBands[Convert.ToInt32(vntIndexKey) - 1];
        }

        public void Remove(ref object vntIndexKey) { moBands.Remove((PriceMatrixCost)get_Item(ref vntIndexKey)); }
        public IEnumerator GetEnumerator() { return moBands.GetEnumerator(); }

        /// <summary>The margin of the highest band whose cost is at or below xCcost.</summary>
        public float GetMargin(decimal xCcost)
        {
            PriceMatrixCost band = moBands.LastOrDefault(b => b.Cost <= xCcost) ?? moBands.FirstOrDefault();
            if (band == null)
                throw new InvalidOperationException("The price matrix has no cost bands");
            return band.Margin;
        }

        public decimal GetRetail(decimal xCcost) { return Retail(xCcost, GetMargin(xCcost)); }

        public float CalcMargin(object xvRetail, object xvCost)
        {
            decimal retail = Convert.ToDecimal(xvRetail), cost = Convert.ToDecimal(xvCost);
            return retail == 0 ? 0f : (float)((retail - cost) / retail);
        }

        public decimal CalcRetail(object xvCost, object xvMargin) { return Retail(Convert.ToDecimal(xvCost), Convert.ToSingle(xvMargin)); }
        public void Clear(object xbDestroyObject) { moBands.Clear(); }
    }

    [ComVisible(true), ProgId("draroRia.PriceMatrixSet"), ClassInterface(ClassInterfaceType.None)]
    public class PriceMatrixSet : draroRia.PriceMatrixSet
    {
        private readonly List<PriceMatrixCol> moMatrices = new List<PriceMatrixCol>();

        public void Activate(string xsOwnerID, string xsActivationCode) { throw new UnauthorizedAccessException("Activation refused: no licence server here"); }

        public draroRia.PriceMatrixCol Add(ref draroRia.PriceMatrixCol xoPriceMatrix)
        {
            moMatrices.Add((PriceMatrixCol)xoPriceMatrix);
            return xoPriceMatrix;
        }

        public bool Exists(ref object vntIndexKey)
        {
            string key = Convert.ToString(vntIndexKey);
            return moMatrices.Any(m => string.Equals(m.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void Remove(ref object vntIndexKey)
        {
            string key = Convert.ToString(vntIndexKey);
            moMatrices.RemoveAll(m => string.Equals(m.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator() { return moMatrices.GetEnumerator(); }
        public void Clear(object xbDestroyObject) { moMatrices.Clear(); }

        private static string DataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(PriceMatrixSet).Assembly.Location), "PriceMatrix.xml"); }
        }

        public void DataLoad()
        {
            moMatrices.Clear();
            var doc = new XmlDocument();
            doc.Load(DataFile);
            foreach (XmlElement m in doc.DocumentElement.SelectNodes("PriceMatrix"))
            {
                var col = new PriceMatrixCol { Key = m.GetAttribute("Key") };
                foreach (XmlElement b in m.SelectNodes("Band"))
                {
                    decimal cost = decimal.Parse(b.GetAttribute("Cost"), CultureInfo.InvariantCulture);
                    float margin = float.Parse(b.GetAttribute("Margin"), CultureInfo.InvariantCulture);
                    string key = "";
                    col.Add(ref cost, ref margin, ref key);
                }
                moMatrices.Add(col);
            }
        }

        public void DataSave()
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("PriceMatrixSet");
            doc.AppendChild(root);
            foreach (PriceMatrixCol col in moMatrices)
            {
                XmlElement m = doc.CreateElement("PriceMatrix");
                m.SetAttribute("Key", col.Key);
                foreach (PriceMatrixCost band in col)
                {
                    XmlElement b = doc.CreateElement("Band");
                    b.SetAttribute("Cost", band.Cost.ToString(CultureInfo.InvariantCulture));
                    b.SetAttribute("Margin", band.Margin.ToString(CultureInfo.InvariantCulture));
                    m.AppendChild(b);
                }
                root.AppendChild(m);
            }
            doc.Save(DataFile);
        }
    }
}
