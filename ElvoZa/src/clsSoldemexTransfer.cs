/*
 * Holds one Item record in which every value is text: prices, core prices, quantities, store and
 * account ids, part identity, messages and a nested vehicle. The data sits in public fields, and
 * only ERecSpec also has a property and appears on the COM interface.
 */
namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	[Serializable, ClassInterface(ClassInterfaceType.None), XmlRoot("Item"), ComClass]
	public class clsSoldemexTransfer : clsSoldemexTransfer._clsSoldemexTransfer
	{
		/// <summary>
		/// For XmlSerializer, a public field with no XmlElement attribute is written under its own
		/// name. This field is therefore also written as msERecSpec, alongside the ERecSpec
		/// property.
		/// </summary>
		public string msERecSpec;
		/// <summary>
		/// Amounts are kept as strings, so nothing here parses or validates them, and they pass
		/// through exactly as received.
		/// </summary>
		[XmlElement("ListPrice")]
		public string msListPrice;
		[XmlElement("Cost")]
		public string msCost;
		[XmlElement("CoreListPrice")]
		public string msCoreListPrice;
		[XmlElement("CoreCost")]
		public string msCoreCost;
		[XmlElement("StoreQtyOnHand")]
		public string msStoreQtyOnHand;
		[XmlElement("PerCarQty")]
		public string msPerCarQty;
		[XmlElement("StoreID")]
		public string msStoreID;
		[XmlElement("AccountID")]
		public string msAccountID;
		[XmlElement("Description")]
		public string msDescription;
		[XmlElement("Comment")]
		public string msComment;
		[XmlElement("LineCode")]
		public string msLineCode;
		[XmlElement("PartNumber")]
		public string msPartNumber;
		[XmlElement("Quantity")]
		public string msQuantity;
		[XmlElement("TAMSMessage")]
		public string msTAMSMessage;
		/// <summary>
		/// Null unless a vehicle is assigned, since the constructor creates nothing.
		/// </summary>
		[XmlElement("Vehicle")]
		public clsVehicle moVehicle;
		/// <summary>
		/// Having no attribute, this field is serialized under the element name msQuantityInStock.
		/// </summary>
		public string msQuantityInStock;
		// Methods
		[DebuggerNonUserCode]
		public clsSoldemexTransfer()
		{
		}

		// Properties
		[XmlElement("ERecSpec")]
		public string ERecSpec
		{
			get
			{
				return this.msERecSpec;
			}
			set
			{
				this.msERecSpec = value;
			}
		}

		/// <summary>
		/// Because the class interface type is None, COM callers reach only ERecSpec, and the other
		/// fields are available only from .NET.
		/// </summary>
		[ComVisible(true)]
		public interface _clsSoldemexTransfer
		{
			// Properties
			[XmlElement("ERecSpec"), DispId(1)]
			string ERecSpec { get; set; }
		}
	}
}
