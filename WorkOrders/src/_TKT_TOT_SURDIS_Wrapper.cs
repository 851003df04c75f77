/*
 * Declares the late-bound COM interface over a TKT_TOT_SURDIS adjustment row. It exposes the row's
 * descriptive, percentage and amount fields and access to the wrapped object. Its calls load a
 * ticket's rows, test, look up, save, update, delete and shift them.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("148E0BCD-ABC8-47A1-ADE9-F89C4C2FEACD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_TOT_SURDIS_Wrapper
	{
		/// <summary>
		/// ADJ_ID, REC_TYPE, SLS_GRP, PERCENT_TYPE and CALC_LEVEL are the int fields; all the
		/// others, amounts included, are strings.
		/// </summary>
		[DispId(1)]
		int ADJ_ID { get; set; }
		[DispId(2)]
		string WONUM { get; set; }
		[DispId(3)]
		string IS_ACTIVE { get; set; }
		[DispId(4)]
		int REC_TYPE { get; set; }
		[DispId(5)]
		string IS_TAXABLE { get; set; }
		[DispId(6)]
		string ITM_NUM { get; set; }
		[DispId(7)]
		string DESC { get; set; }
		[DispId(8)]
		string REC_MAP { get; set; }
		[DispId(9)]
		string REC_KEY { get; set; }
		[DispId(10)]
		string DEPT_CODE { get; set; }
		[DispId(11)]
		int SLS_GRP { get; set; }
		[DispId(12)]
		string IS_PERCENT { get; set; }
		[DispId(13)]
		int PERCENT_TYPE { get; set; }
		[DispId(14)]
		string PERCENTAGE { get; set; }
		[DispId(15)]
		string AMT_MIN { get; set; }
		[DispId(16)]
		string AMT_MAX { get; set; }
		[DispId(17)]
		string COST_EACH { get; set; }
		[DispId(18)]
		string SELL_EACH { get; set; }
		[DispId(19)]
		string QTY_SOLD { get; set; }
		[DispId(20)]
		string TOTAL_COST { get; set; }
		[DispId(21)]
		string TOTAL_SELL { get; set; }
		/// <summary>
		/// CALC_LEVEL is numbered 33, above the methods' 22 to 32; its place in the source does not
		/// change its DispId.
		/// </summary>
		[DispId(33)]
		int CALC_LEVEL { get; set; }
		[DispId(22)]
		void SetBaseObj (TKT_TOT_SURDIS xoObj);
		[DispId(23)]
		TKT_TOT_SURDIS GetBaseObj ();
		[DispId(24)]
		void Clear ();
		[DispId(25)]
		void Save ();
		[DispId(26)]
		object Load (string xsWONUM);
		[DispId(27)]
		void Update (string xsWONUM, string xsRecKey, int xiRecType, int xiAdjID);
		[DispId(28)]
		void TKT_TOT_SURDIS_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		/// <summary>
		/// The argument order differs: Exists takes the record key before the record type, while
		/// getID takes the type before the key.
		/// </summary>
		[DispId(29)]
		bool Exists (string xsWONUM, string xsRecKey, int xiRecType);
		[DispId(30)]
		int getID (string xsWONUM, int xiRecType, string xsRecKey);
		[DispId(31)]
		void deleteAdj (int xiAdj);
		[DispId(32)]
		void shiftAdjustments (string xsWONUM, string xsRecKey);
	}

	#endregion
}
