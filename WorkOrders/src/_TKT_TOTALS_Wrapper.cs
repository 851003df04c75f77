/*
 * Declares the late-bound COM interface over a TKT_TOTALS row. It exposes a ticket's labour,
 * parts, tax, payment and adjustment amounts as string properties, access to the wrapped object,
 * and calls that load, test, save and update one ticket's row.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
	#region Comm Interfaces

	[Guid("FDC9B0FB-155C-4E25-93D8-0065301820F0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _TKT_TOTALS_Wrapper
	{
		/// <summary>
		/// WONUM is the primary key of TKT_TOTALS, so a ticket has at most one totals row; Load,
		/// Update and Exists take only WONUM.
		/// </summary>
		[DispId(1)]
		string WONUM { get; set; }
		/// <summary>
		/// The table keeps each of these amounts as decimal(19,4), which allows up to 15 digits
		/// before the point and 4 after.
		/// </summary>
		[DispId(2)]
		string TOT_LABOR { get; set; }
		[DispId(3)]
		string TOT_PARTS { get; set; }
		[DispId(4)]
		string TOT_AMT_DUE { get; set; }
		[DispId(5)]
		string TOT_EXEMPT { get; set; }
		[DispId(6)]
		string TOT_OTH_ADJ_ADD { get; set; }
		[DispId(7)]
		string TOT_OTH_ADJ_SUB { get; set; }
		[DispId(8)]
		string TAX_MUN_AMT { get; set; }
		[DispId(9)]
		string TAX_CTY_AMT { get; set; }
		[DispId(10)]
		string TOT_TAX_DUE { get; set; }
		[DispId(11)]
		string MCH_CST_L { get; set; }
		[DispId(12)]
		string MCH_CST_P { get; set; }
		[DispId(13)]
		string MCH_TOT_L { get; set; }
		[DispId(14)]
		string MCH_TOT_P { get; set; }
		[DispId(15)]
		string MCH_TAX { get; set; }
		[DispId(16)]
		string MCH_TOT_EXM { get; set; }
		[DispId(17)]
		string MCH_TOT_PNL { get; set; }
		/// <summary>
		/// PYMT_TOT0 to PYMT_TOT10 are eleven numbered totals on DispIds 18 to 28.
		/// </summary>
		[DispId(18)]
		string PYMT_TOT0 { get; set; }
		[DispId(19)]
		string PYMT_TOT1 { get; set; }
		[DispId(20)]
		string PYMT_TOT2 { get; set; }
		[DispId(21)]
		string PYMT_TOT3 { get; set; }
		[DispId(22)]
		string PYMT_TOT4 { get; set; }
		[DispId(23)]
		string PYMT_TOT5 { get; set; }
		[DispId(24)]
		string PYMT_TOT6 { get; set; }
		[DispId(25)]
		string PYMT_TOT7 { get; set; }
		[DispId(26)]
		string PYMT_TOT8 { get; set; }
		[DispId(27)]
		string PYMT_TOT9 { get; set; }
		[DispId(28)]
		string PYMT_TOT10 { get; set; }
		[DispId(29)]
		void SetBaseObj (TKT_TOTALS xoObj);
		[DispId(30)]
		TKT_TOTALS GetBaseObj ();
		[DispId(31)]
		void Clear ();
		[DispId(32)]
		void Save ();
		[DispId(33)]
		void Load (string xsWONUM);
		[DispId(34)]
		void Update (string xsWONUM);
		[DispId(35)]
		void TKT_TOTALS_Wrapper_Initialize (string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(36)]
		bool Exists (string xsWONUM);
		/// <summary>
		/// Sublet to Payments use DispIds 37 to 43 and have decimal columns of the same names.
		/// </summary>
		[DispId(37)]
		string Sublet { get; set; }
		[DispId(38)]
		string Supplies { get; set; }
		[DispId(39)]
		string Towing { get; set; }
		[DispId(40)]
		string Storage { get; set; }
		[DispId(41)]
		string Surcharges { get; set; }
		[DispId(42)]
		string Discounts { get; set; }
		[DispId(43)]
		string Payments { get; set; }
	}

	#endregion
}
