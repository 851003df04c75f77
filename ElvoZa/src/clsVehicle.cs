/*
 * Describes a vehicle: type, year, and make, model and engine each as both an id and a name, all
 * stored as strings. It has no XmlRoot, so inside clsSoldemexTransfer it is written as the Vehicle
 * element.
 */
namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	[Serializable, ClassInterface(ClassInterfaceType.None), ComClass]
	public class clsVehicle : clsVehicle._clsVehicle
	{
		/// <summary>
		/// This field has no attribute, so XmlSerializer writes it as msVehicleType in addition to
		/// the VehicleType property.
		/// </summary>
		public string msVehicleType;
		[XmlElement("Year")]
		public string msYear;
		[XmlElement("MakeID")]
		public string msMakeID;
		[XmlElement("Make")]
		public string msMake;
		[XmlElement("ModelID")]
		public string msModelID;
		[XmlElement("Model")]
		public string msModel;
		[XmlElement("EngineID")]
		public string msEngineID;
		[XmlElement("Engine")]
		public string msEngine;
		// Methods
		[DebuggerNonUserCode]
		public clsVehicle()
		{
		}

		// Properties
		[XmlElement("VehicleType")]
		public string VehicleType
		{
			get
			{
				return this.msVehicleType;
			}
			set
			{
				this.msVehicleType = value;
			}
		}

		/// <summary>
		/// VehicleType is the only member COM callers can reach, and the year, make, model and
		/// engine fields are available only from .NET.
		/// </summary>
		[ComVisible(true)]
		public interface _clsVehicle
		{
			// Properties
			[DispId(1)]
			[XmlElement("VehicleType")]
			string VehicleType { get; set; }
		}
	}
}
