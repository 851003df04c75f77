/*
 * Holds one part line to order (line abbreviation, part number, quantity and a free-text message)
 * as a plain object. XmlSerializer reads and writes it as a PartOrderIn element, and COM clients
 * reach it through the dispatch interface nested in the class. That interface gives each property
 * a fixed DispId, so late-bound callers address it by that number. Instances are gathered in
 * clsPartOrderInCol and sent inside clsPartOrderRequest.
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
    [XmlRoot("PartOrderIn")]
    public class clsPartOrderIn : clsPartOrderIn._clsPartOrderIn
    {

        /// <summary>
        /// The XmlElement names here repeat those on the class properties. XmlSerializer reflects
        /// over the class, so any rename has to be made on the class property and kept matching
        /// here.
        /// </summary>
        [ComVisible(true)]
        public new interface _clsPartOrderIn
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
            [XmlElement("OrderQty")]
            [DispId(3)]
            int OrderQuantity
            {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("PartMessage")]
            [DispId(4)]
            string PartMessage
            {
                [DispId(4)]
                get;
                [DispId(4)]
                set;
            }
        }

        /// <summary>
        /// These fields stay null until set or filled by deserialization. When writing,
        /// XmlSerializer leaves out any element whose string value is null.
        /// </summary>
        string msLineAbbrev;
        string msPartNumber;
        int miOrderQty;
        string msPartMessage;

        [DebuggerNonUserCode()]
        public clsPartOrderIn()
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
        /// Defaults to 0 when the OrderQty element is absent. Element text that is not a valid
        /// integer makes deserialization fail.
        /// </summary>
        [XmlElement("OrderQty")]
        public int OrderQuantity
        {
            get
            {
                return miOrderQty;
            }
            set
            {
                miOrderQty = value;
            }
        }

        [XmlElement("PartMessage")]
        public string PartMessage
        {
            get
            {
                return msPartMessage;
            }
            set
            {
                msPartMessage = value;
            }
        }
    }
}
