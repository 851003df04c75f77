/*
 * Holds a price and availability response: the store identifier and the collection of per-part
 * results. The Parts collection is stored under the element name PartPriceAvailability, which
 * matches the root name of clsPartAvailability.
 */
namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	[Serializable, ClassInterface(ClassInterfaceType.None), XmlRoot("PriceAvailabilityResponse"), ComClass]
	public class clsPartAvailabilityResponse : clsPartAvailabilityResponse._clsPartAvailabilityResponse
	{
		[XmlElement("StoreID")]
		private string msStoreID;
		[XmlElement("PartPriceAvailability")]
		private clsPartAvailabilityCol moPartAvailabilityOut;

		// Methods
		[DebuggerNonUserCode]
		public clsPartAvailabilityResponse()
		{
		}

		// Properties
		[XmlElement("PartPriceAvailability")]
		public clsPartAvailabilityCol Parts
		{
			get
			{
				return this.moPartAvailabilityOut;
			}
			set
			{
				this.moPartAvailabilityOut = value;
			}
		}

		/// <summary>
		/// The property TAMSStoreID maps to the element name StoreID.
		/// </summary>
		[XmlElement("StoreID")]
		public string TAMSStoreID
		{
			get
			{
				return this.msStoreID;
			}
			set
			{
				this.msStoreID = value;
			}
		}

		[ComVisible(true)]
		public interface _clsPartAvailabilityResponse
		{
			// Properties
			[DispId(1)]
			string TAMSStoreID { get; set; }
			[DispId(2)]
			clsPartAvailabilityCol Parts { get; set; }
		}
	}
}
