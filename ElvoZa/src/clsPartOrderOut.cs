/*
 * Carries the result for one ordered part: line abbreviation, part number, a per-part error
 * message, quantity on hand and a nested price block. XmlSerializer maps it to a PartOrderOut
 * element, and COM clients reach it through DispIds 1 to 5. Quantity and prices are kept as text,
 * so values are taken over from the XML without numeric parsing. Instances are collected in
 * clsPartOrderOutCol under clsPartOrderResponse.PartsOrdered.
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
    [XmlRoot("PartOrderOut")]
    public class clsPartOrderOut : clsPartOrderOut._clsPartOrderOut
    {

        /// <summary>
        /// The element names repeat the class attributes, which are the ones XmlSerializer uses, so
        /// keep both in step.
        /// </summary>
        [ComVisible(true)]
        public new interface _clsPartOrderOut
        {
            [ComVisible(true)]
            [XmlElement("LineAbbrev")]
            [DispId(1)]
            string LineCode
            {
                [DispId(1)]
                get;
                [DispId(1)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("PartNumber")]
            [DispId(2)]
            string PartNumber
            {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("TAMSErrorMsg")]
            [DispId(3)]
            string TAMSErrorMsg
            {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("QtyOnHand")]
            [DispId(4)]
            string QtyOnHand
            {
                [DispId(4)]
                get;
                [DispId(4)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("Price")]
            [DispId(5)]
            clsPartOrderPrice CostAndPrice
            {
                [DispId(5)]
                get;
                [DispId(5)]
                set;
            }
        }

        string msLineAbbrev;
        string msPartNumber;
        string msTAMSErrorMsg;
        /// <summary>
        /// Holds text despite its prefix, so a QtyOnHand element with any content deserializes.
        /// Callers wanting a number must parse it.
        /// </summary>
        string miQtyOnHand;
        /// <summary>
        /// Unlike the collections in the request and response, this is not created on demand. It
        /// stays null until assigned or deserialized, so readers of CostAndPrice must check for
        /// null.
        /// </summary>
        clsPartOrderPrice moPrice;
        [DebuggerNonUserCode()]
        public clsPartOrderOut()
        {
        }
        [XmlElement("LineAbbrev")]
        public string LineCode
        {
            get
            {
                return msLineAbbrev;
            }
            set
            {
                msLineAbbrev = value;
            }
        }

        [XmlElement("PartNumber")]
        public string PartNumber
        {
            get
            {
                return msPartNumber;
            }
            set
            {
                msPartNumber = value;
            }
        }

        /// <summary>
        /// Per-part error text, which is null when the element is absent.
        /// </summary>
        [XmlElement("TAMSErrorMsg")]
        public string TAMSErrorMsg
        {
            get
            {
                return msTAMSErrorMsg;
            }
            set
            {
                msTAMSErrorMsg = value;
            }
        }

        [XmlElement("QtyOnHand")]
        public string QtyOnHand
        {
            get
            {
                return miQtyOnHand;
            }
            set
            {
                miQtyOnHand = value;
            }
        }

        /// <summary>
        /// Inside a PartOrderOut, this element name decides the tag. The XmlRoot on
        /// clsPartOrderPrice only applies when a price is serialized as a document on its own.
        /// </summary>
        [XmlElement("Price")]
        public clsPartOrderPrice CostAndPrice
        {
            get
            {
                return moPrice;
            }
            set
            {
                moPrice = value;
            }
        }
    }
}
