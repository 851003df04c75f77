/*
 * Carries the price type, list price and cost for one part. It serializes under the root Price and
 * sits inside clsPartAvailability as its CostAndPrice value. The properties pass values straight
 * through to the fields.
 */
namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	[Serializable, ClassInterface(ClassInterfaceType.None), XmlRoot("Price"), ComClass]
	public class clsPartAvailabilityPrice : clsPartAvailabilityPrice._clsPartAvailabilityPrice
	{
		[XmlElement("PriceType")]
		private string msPriceType;
		[XmlElement("ListPrice")]
		private int miListPrice;
		[XmlElement("YourCost")]
		private int miYourCost;

		// Methods
		[DebuggerNonUserCode]
		public clsPartAvailabilityPrice()
		{
		}

		// Properties
		[XmlElement("YourCost")]
		public int Cost
		{
			get
			{
				return this.miYourCost;
			}
			set
			{
				this.miYourCost = value;
			}
		}

		public int ListPrice
		{
			get
			{
				return this.miListPrice;
			}
			set
			{
				this.miListPrice = value;
			}
		}

		public string PriceType
		{
			get
			{
				return this.msPriceType;
			}
			set
			{
				this.msPriceType = value;
			}
		}

		[ComVisible(true)]
		public interface _clsPartAvailabilityPrice
		{
			// Properties
			[DispId(1)]
			string PriceType { get; set; }
			[DispId(2)]
			int ListPrice { get; set; }
			[DispId(3)]
			int Cost { get; set; }
		}
	}
}
