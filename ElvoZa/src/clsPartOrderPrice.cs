/*
 * Holds the price block of an ordered part (price type, list price and cost) as text.
 * XmlSerializer maps it to a Price element, and COM clients reach it through DispIds 1 to 3. It
 * appears as clsPartOrderOut.CostAndPrice, where the outer property's element name governs the
 * tag.
 */
using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;

#pragma warning disable 1591

namespace ElvoZa
{
    [Serializable]
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("Price")]
    public class clsPartOrderPrice : clsPartOrderPrice._clsPartOrderPrice
    {

        [ComVisible(true)]
        public new interface _clsPartOrderPrice
        {
            [ComVisible(true)]
            [XmlElement("PriceType")]
            [DispId(1)]
            string PriceType
            {
                [DispId(1)]
                get;
                [DispId(1)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("ListPrice")]
            [DispId(2)]
            string ListPrice
            {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("YourCost")]
            [DispId(3)]
            string Cost
            {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }
        }

        string msPriceType;
        /// <summary>
        /// Both price fields hold strings despite their prefix, so amounts keep whatever formatting
        /// the XML carried. Any arithmetic needs the caller to parse them first.
        /// </summary>
        string miListPrice;
        string miYourCost;
        [DebuggerNonUserCode()]
        public clsPartOrderPrice()
        {
        }
        [XmlElement("PriceType")]
        public string PriceType
        {
            get
            {
                return msPriceType;
            }
            set
            {
                msPriceType = value;
            }
        }

        [XmlElement("ListPrice")]
        public string ListPrice
        {
            get
            {
                return miListPrice;
            }
            set
            {
                miListPrice = value;
            }
        }

        /// <summary>
        /// Exposed as Cost but read and written as the YourCost element.
        /// </summary>
        [XmlElement("YourCost")]
        public string Cost
        {
            get
            {
                return miYourCost;
            }
            set
            {
                miYourCost = value;
            }
        }
    }
}
