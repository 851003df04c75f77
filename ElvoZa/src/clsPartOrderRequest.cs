/*
 * Describes one parts order to send: store ID, the AccountPassword value, a purchase-order number
 * and the list of parts. XmlSerializer maps it to a PartOrderRequest root element, and COM clients
 * reach it through DispIds 1 to 4. The parts list is created on first read. A caller can therefore
 * create a clsPartOrderRequest and call PartsToOrder.Add for each clsPartOrderIn without creating
 * the collection first.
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
    [XmlRoot("PartOrderRequest")]
    public class clsPartOrderRequest : clsPartOrderRequest._clsPartOrderRequest
    {

        [ComVisible(true)]
        public new interface _clsPartOrderRequest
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
            [XmlElement("AccountPassword")]
            [DispId(2)]
            string TAMSAccountID
            {
                [DispId(2)]
                get;
                [DispId(2)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("PartOrderIn")]
            [DispId(3)]
            clsPartOrderInCol PartsToOrder
            {
                [DispId(3)]
                get;
                [DispId(3)]
                set;
            }

            [ComVisible(true)]
            [XmlElement("PONumber")]
            [DispId(4)]
            string PONumber
            {
                [DispId(4)]
                get;
                [DispId(4)]
                set;
            }
        }

        string msStoreID;
        string msAccountPassword;
        clsPartOrderInCol moPartOrderInCol;
        string msPONumber;
        [DebuggerNonUserCode()]
        public clsPartOrderRequest()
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
        /// The property is named TAMSAccountID, but its field and XML element are AccountPassword.
        /// The element name is what goes on the wire.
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
        /// Because XmlElement is on a collection, the serializer writes each part as a repeated
        /// PartOrderIn element directly inside PartOrderRequest, with no wrapper element.
        /// </summary>
        [XmlElement("PartOrderIn")]
        public clsPartOrderInCol PartsToOrder
        {
            get
            {
                // Lazy creation means the getter never returns null. A fresh request yields an
                // empty collection, and after the property is set to null the next read creates a
                // new empty one.
                if (moPartOrderInCol is null)
                    moPartOrderInCol = new clsPartOrderInCol();
                return moPartOrderInCol;
            }
            set
            {
                moPartOrderInCol = value;
            }
        }

        [XmlElement("PONumber")]
        public string PONumber
        {
            get
            {
                return msPONumber;
            }
            set
            {
                msPONumber = value;
            }
        }
    }
}
