/*
 * Holds one part's line code, part number and message for a price and availability query. It
 * exposes them both to XML serialization under the root PartAvailabilityIn and to COM hosts
 * through the _clsPartAvailabilityIn dispatch interface. Each public property reads and writes its
 * own private field, so there is no shared state and no required order of calls.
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
    /// <summary>
    /// One part in a price and availability query: line code, part number and message, with no
    /// quantity.
    /// </summary>
    [Serializable]
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PartAvailabilityIn")]
    public class clsPartAvailabilityIn : clsPartAvailabilityIn._clsPartAvailabilityIn
    {

        /// <summary>
        /// COM clients call these members by DispIds 1 to 3, so renumbering them breaks hosts
        /// already compiled against the numbers.
        /// </summary>
        [ComVisible(true)]
        public new interface _clsPartAvailabilityIn
        {
            [ComVisible(true), DispId(1)]
            string LineCode { [DispId(1)] get; [DispId(1)] set; }

            [ComVisible(true), DispId(2)]
            string PartNumber { [DispId(2)] get; [DispId(2)] set; }

            [ComVisible(true), DispId(3)]
            string PartMessage { [DispId(3)] get; [DispId(3)] set; }
        }


        [XmlElement("LineAbbrev")]
        string msLineAbbrev;
        [XmlElement("PartNumber")]
        string msPartNumber;
        [XmlElement("PartMessage")]
        string msPartMessage;
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading XML.
        /// </summary>
        [DebuggerNonUserCode()]
        public clsPartAvailabilityIn()
        {
        }
        /// <summary>
        /// All three values are stored unchanged, with no trimming or validation, and stay null
        /// until set.
        /// </summary>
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

        /// <summary>
        /// With no XmlElement attribute, XmlSerializer writes this property under its own name,
        /// PartNumber, unlike LineCode, which becomes LineAbbrev.
        /// </summary>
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
