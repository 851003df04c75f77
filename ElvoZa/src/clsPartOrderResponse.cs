/*
 * Describes the reply to a parts order: the store ID and the per-part results. XmlSerializer maps
 * it to a PartOrderResponse root element, and it is exposed to COM through DispIds 1 and 2. Each
 * result is a clsPartOrderOut.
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
    [XmlRoot("PartOrderResponse")]
    public class clsPartOrderResponse : clsPartOrderResponse._clsPartOrderResponse
    {

        [ComVisible(true)]
        public new interface _clsPartOrderResponse
        {
            [ComVisible(true)]
            [XmlElement("StoreID")]
            [DispId(1)]
            string TAMSStoreID
            {
                [DispId(1)]
                get;
                [DispId(1)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("PartOrderOut")]
            [DispId(2)]
            clsPartOrderOutCol PartsOrdered
            {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }
        }

        string msStoreID;
        clsPartOrderOutCol moPartOrderOut;
        [DebuggerNonUserCode()]
        public clsPartOrderResponse()
        {
        }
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
        /// Items are read and written as repeated PartOrderOut elements directly under the root,
        /// with no wrapping element.
        /// </summary>
        [XmlElement("PartOrderOut")]
        public clsPartOrderOutCol PartsOrdered
        {
            get
            {
                // Created on first read, so callers and the serializer always get a collection. A
                // response with no PartOrderOut elements gives an empty collection, not null.
                if (moPartOrderOut is null)
                    moPartOrderOut = new clsPartOrderOutCol();
                return moPartOrderOut;
            }
            set
            {
                moPartOrderOut = value;
            }
        }
    }
}
