/*
 * Holds one part's price and availability result as a data object that can be serialized to XML
 * and used from COM. Each property reads and writes one private field with no checks or
 * conversion. For XmlSerializer, element names come from the public properties: LineCode becomes
 * LineAbbrev, CostAndPrice becomes Price, and the rest keep their own names.
 */
namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	/// <summary>
	/// The root name PartPriceAvailability is the same element name that
	/// clsPartAvailabilityResponse gives its Parts collection, so an item reads the same standalone
	/// or inside a response.
	/// </summary>
	[Serializable, ClassInterface(ClassInterfaceType.None), XmlRoot("PartPriceAvailability"), ComClass]
	public class clsPartAvailability : clsPartAvailability._clsPartAvailability
	{
		[XmlElement("LineAbbrev")]
		private string msLineAbbrev;
		[XmlElement("PartNumber")]
		private string msPartNumber;
		[XmlElement("TAMSErrorMsg")]
		private string msTAMSErrorMsg;
		[XmlElement("QtyOnHand")]
		private int miQtyOnHand;
		[XmlElement("Price")]
		private clsPartAvailabilityPrice moPrice;
		[XmlElement("DeliveryTime")]
		private string msDeliveryTime;
		[XmlElement("PartDescription")]
		private string msPartDescription;

		// Methods
		[DebuggerNonUserCode]
		public clsPartAvailability()
		{
		}

		// Properties
		[XmlElement("Price")]
		public clsPartAvailabilityPrice CostAndPrice
		{
			get
			{
				return this.moPrice;
			}
			set
			{
				this.moPrice = value;
			}
		}

		public string DeliveryTime
		{
			get
			{
				return this.msDeliveryTime;
			}
			set
			{
				this.msDeliveryTime = value;
			}
		}

		[XmlElement("LineAbbrev")]
		public string LineCode
		{
			get
			{
				return this.msLineAbbrev;
			}
			set
			{
				this.msLineAbbrev = value;
			}
		}

		public string PartDescription
		{
			get
			{
				return this.msPartDescription;
			}
			set
			{
				this.msPartDescription = value;
			}
		}

		public string PartNumber
		{
			get
			{
				return this.msPartNumber;
			}
			set
			{
				this.msPartNumber = value;
			}
		}

		public int QtyOnHand
		{
			get
			{
				return this.miQtyOnHand;
			}
			set
			{
				this.miQtyOnHand = value;
			}
		}

		public string TAMSErrorMsg
		{
			get
			{
				return this.msTAMSErrorMsg;
			}
			set
			{
				this.msTAMSErrorMsg = value;
			}
		}

		/// <summary>
		/// The DispId numbers 1 to 7 are what late-bound COM callers dispatch by, so renumbering
		/// them breaks existing clients even if the names stay.
		/// </summary>
		[ComVisible(true)]
		public interface _clsPartAvailability
		{
			// Properties
			[DispId(1)]
			string LineCode { get; set; }
			[DispId(2)]
			string PartNumber { get; set; }
			[DispId(3)]
			string TAMSErrorMsg { get; set; }
			[DispId(4)]
			int QtyOnHand { get; set; }
			[DispId(5)]
			clsPartAvailabilityPrice CostAndPrice { get; set; }
			[DispId(6)]
			string DeliveryTime { get; set; }
			[DispId(7)]
			string PartDescription { get; set; }
		}
	}
}
