/*
 * Declares the late-bound COM interface over a TKT_TIRE record. It exposes tread, brake and PSI
 * readings as one int property per position suffix, along with the record's ticket, vehicle and
 * type fields. It also gives access to the wrapped object and calls that load, test, look up, save
 * and update records, plus ConvertBrakeToPSI.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("8DE9BB62-5849-40D6-81FC-68DDA31E58B1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_TIRE_Wrapper
	{
		/// <summary>
		/// TIRE_BRAKES_ID is the IDENTITY(1,1) key that UpdateSchema_TktTire gives TKT_TIRE, so the
		/// database numbers new rows.
		/// </summary>
		[DispId(1)]
		int TIRE_BRAKES_ID { get; set; }
		[DispId(2)]
		string WONUM { get; set; }
		[DispId(3)]
		string REC_HISTYPE { get; set; }
		[DispId(4)]
		int VEH_ID { get; set; }
		[DispId(5)]
		string DATA_INIT_FLG { get; set; }
		[DispId(6)]
		int NUM_WHEELS { get; set; }
		[DispId(7)]
		DateTime DATE_OF_EDIT { get; set; }
		[DispId(8)]
		string TREAD_UNIT { get; set; }
		/// <summary>
		/// TREAD_, BRAKE_ and PSI_ share the same ten suffixes; the tenth suffix, RR2I, of each
		/// group is declared later at DispIds 46 to 48.
		/// </summary>
		[DispId(9)]
		int TREAD_LF { get; set; }
		[DispId(10)]
		int TREAD_RF { get; set; }
		[DispId(11)]
		int TREAD_LRO { get; set; }
		[DispId(12)]
		int TREAD_LRI { get; set; }
		[DispId(13)]
		int TREAD_RRI { get; set; }
		[DispId(14)]
		int TREAD_RRO { get; set; }
		[DispId(15)]
		int TREAD_LR2O { get; set; }
		[DispId(16)]
		int TREAD_LR2I { get; set; }
		[DispId(17)]
		int TREAD_RR2O { get; set; }
		[DispId(18)]
		string BRAKE_UNIT { get; set; }
		[DispId(19)]
		int BRAKE_LF { get; set; }
		[DispId(20)]
		int BRAKE_RF { get; set; }
		[DispId(21)]
		int BRAKE_LRO { get; set; }
		[DispId(22)]
		int BRAKE_LRI { get; set; }
		[DispId(23)]
		int BRAKE_RRI { get; set; }
		[DispId(24)]
		int BRAKE_RRO { get; set; }
		[DispId(25)]
		int BRAKE_LR2O { get; set; }
		[DispId(26)]
		int BRAKE_LR2I { get; set; }
		[DispId(27)]
		int BRAKE_RR2O { get; set; }
		[DispId(28)]
		int PSI_LF { get; set; }
		[DispId(29)]
		int PSI_RF { get; set; }
		[DispId(30)]
		int PSI_LRO { get; set; }
		[DispId(31)]
		int PSI_LRI { get; set; }
		[DispId(32)]
		int PSI_RRI { get; set; }
		[DispId(33)]
		int PSI_RRO { get; set; }
		[DispId(34)]
		int PSI_LR2O { get; set; }
		[DispId(35)]
		int PSI_LR2I { get; set; }
		[DispId(36)]
		int PSI_RR2O { get; set; }
		[DispId(37)]
		void SetBaseObj (TKT_TIRE xoObj);
		[DispId(38)]
		TKT_TIRE GetBaseObj ();
		[DispId(39)]
		void Clear ();
		[DispId(40)]
		void Save ();
		[DispId(41)]
		object Load (string xsWONUM);
		/// <summary>
		/// Update, Exists and getID all locate a record by ticket number and a record-type string;
		/// Update also takes an int ID.
		/// </summary>
		[DispId(42)]
		void Update (string xsWONUM, string xsRecType, int xiTireID);
		[DispId(43)]
		void TKT_TIRE_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(44)]
		bool Exists (string xsWONUM, string xsRecType);
		[DispId(45)]
		int getID (string xsWONUM, string xsRecType);
		/// <summary>
		/// In TKT_TIRE these three RR2I columns come last, matching their late DispIds here.
		/// </summary>
		[DispId(46)]
		int TREAD_RR2I { get; set; }
		[DispId(47)]
		int BRAKE_RR2I { get; set; }
		[DispId(48)]
		int PSI_RR2I { get; set; }
		[DispId(49)]
		void ConvertBrakeToPSI ();
	}

	#endregion
}
