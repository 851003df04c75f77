/*
 * Builds a price and availability request from a store ID, an account value and a collection of
 * parts, serialized under the root PriceAvailabilityRequest and exposed to COM through
 * _clsPriceAvailabilityRequest. A caller sets TAMSStoreID and TAMSAccountID, then assigns a
 * clsPartAvailabilityInCol to PartsToOrder before serializing, because no member here creates the
 * collection. The three properties pass values straight to private fields, so values are kept
 * exactly as given, nulls included.
 */
using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using draroRia;
using SMStransferV3;

#pragma warning disable 1591

namespace ElvoZa
{
    /// <summary>
    /// Price and availability query for a set of parts, root element PriceAvailabilityRequest.
    /// </summary>
    [Serializable]
    [ComClass(), ClassInterface(ClassInterfaceType.None)]
    [XmlRoot("PriceAvailabilityRequest")]
    public class clsPriceAvailabilityRequest : clsPriceAvailabilityRequest._clsPriceAvailabilityRequest
    {

        /// <summary>
        /// The DispId 3 getter returns the stored collection object itself, so changes a COM host
        /// makes through it are seen by this request.
        /// </summary>
        [ComVisible(true)]
        public new interface _clsPriceAvailabilityRequest
        {
            [ComVisible(true), DispId(1)]
            string TAMSStoreID { [DispId(1)] get; [DispId(1)] set; }

            [ComVisible(true), DispId(2)]
            string TAMSAccountID { [DispId(2)] get; [DispId(2)] set; }

            [ComVisible(true), DispId(3)]
            clsPartAvailabilityInCol PartsToOrder { [DispId(3)] get; [DispId(3)] set; }
        }

        [XmlElement("StoreID")]
        string msStoreID;
        [XmlElement("AccountPassword")]
        string msAccountPassword;
        [XmlElement("Part")]
        clsPartAvailabilityInCol moPartAvailabilityInCol;
        /// <summary>
        /// This public parameterless constructor lets XmlSerializer create the object, and it
        /// leaves all three fields null.
        /// </summary>
        [DebuggerNonUserCode()]
        public clsPriceAvailabilityRequest()
        {
        }
        /// <summary>
        /// XmlSerializer writes this value as the StoreID element.
        /// </summary>
        [XmlElement("StoreID")]
        public string TAMSStoreID
        {
            get
            {
                return msStoreID;
            }
            set
            {
                msStoreID = value;
            }
        }

        /// <summary>
        /// Stored in msAccountPassword; the property name and field name differ.
        /// </summary>
        [XmlElement("AccountPassword")]
        public string TAMSAccountID
        {
            get
            {
                return msAccountPassword;
            }
            set
            {
                msAccountPassword = value;
            }
        }

        /// <summary>
        /// Unlike clsPartOrderRequest.PartsToOrder, this getter never creates the collection. It
        /// returns null until a collection is assigned.
        /// </summary>
        [XmlElement("Part")]
        public clsPartAvailabilityInCol PartsToOrder
        {
            get
            {
                return moPartAvailabilityInCol;
            }
            // Assignment replaces the reference only: the earlier collection is neither cleared
            // nor copied into the new one.
            set
            {
                moPartAvailabilityInCol = value;
            }
        }
    }
}
