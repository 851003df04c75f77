/*
 * Declares the IDispatch contract for a per-company print layout record, with the same lifecycle
 * members and DispIds 9 to 18 as the end-of-day and header wrappers. Its properties mix bool
 * switches with string settings, and positions, margins, columns and scale are all held as text.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WorkOrders;

//COM interop
namespace WorkOrders
{
	[Guid("A59CE1B5-05BE-442B-B924-A3C0FA211B5F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _CoConfigPrint_Wrapper
	{
		[DispId(9)] void SetBaseObj(CoConfigPrint xoObj);

		[DispId(10)] CoConfigPrint GetBaseObj();

		[DispId(11)] void Clear();

		[DispId(12)] void Save();

		[DispId(13)] void Load(Int32 CoNum);

		[DispId(14)] void Update();

		[DispId(15)] void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

		[DispId(16)] bool Exists(Int32 CoNum);

		[DispId(18)] void delete();

		[DispId(22)] int CoNum { get; set; }

		/// <summary>
		/// bool here and Boolean in the other wrappers are the same type, and both marshal to COM
		/// as VARIANT_BOOL.
		/// </summary>
		[DispId(23)] bool  WoPrtAdjFrm { get; set; }

		[DispId(24)] string WoPrtBrkPos { get; set; }

		[DispId(25)] bool  WoPrtCoHdg { get; set; }

		[DispId(26)] string WoPrtDtlPos { get; set; }

		[DispId(27)] bool  WoPrtDueMsg { get; set; }

		[DispId(28)] string WoPrtEstPos { get; set; }

		[DispId(29)] string WoPrtFrmTyp { get; set; }

		[DispId(30)] string WoPrtHdgPos { get; set; }

		[DispId(31)] string WoPrtInsPos { get; set; }

		[DispId(32)] bool  WoPrtLbrUnderPart { get; set; }

		/// <summary>
		/// Margin, column and scale values are strings, so COM callers pass them as text and this
		/// contract enforces no numeric range.
		/// </summary>
		[DispId(33)] string WoPrtLftMgn { get; set; }

		[DispId(34)] string WoPrtMchCol { get; set; }

		[DispId(35)] bool  WoPrtSavMsg { get; set; }

		[DispId(36)] string WoPrtScale { get; set; }

		[DispId(37)] string WoPrtStdEnvFlg { get; set; }

		[DispId(38)] bool  WoPrtSubTot { get; set; }

		[DispId(39)] string WoPrtTotCol { get; set; }

		[DispId(40)] string WoPrtTotPos { get; set; }

		/// <summary>
		/// The two AspAdj members hold the last ids, 41 and 42, so a new member needs a number not
		/// already listed.
		/// </summary>
		[DispId(41)] string WoPrtTotAspAdj { get; set; }

		[DispId(42)] string WoPrtTotColAspAdj { get; set; }


	}
}
