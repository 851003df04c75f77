/*
 * Declares the IDispatch contract for a record of company-level heading and label strings keyed by
 * company number. It uses the same lifecycle members and DispIds 9 to 18 as the end-of-day and
 * print wrappers, so callers can drive these wrappers alike. Apart from CoNum, every property is a
 * string.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WorkOrders;

//COM interop
namespace WorkOrders
{
    [Guid("189612F9-4875-40E6-8C76-BBC796B3A325")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CoConfigHeaders_Wrapper
    {
	/// <summary>
	/// The base object type here is CoConfigHeaders, so although DispIds 9 and 10 match the other
	/// wrappers, the object passed differs per wrapper.
	/// </summary>
	[DispId(9)] void SetBaseObj(CoConfigHeaders xoObj);

	[DispId(10)] CoConfigHeaders GetBaseObj();

	[DispId(11)] void Clear();

	[DispId(12)] void Save();

	[DispId(13)] void Load(Int32 CoNum);

	[DispId(14)] void Update();

	[DispId(15)] void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

	[DispId(16)] bool Exists(Int32 CoNum);

	[DispId(18)] void delete();

	/// <summary>
	/// int here and Int32 elsewhere are the same type, so COM sees a 32-bit integer in both.
	/// </summary>
	[DispId(22)] int CoNum { get; set; }

	[DispId(23)] string LitBMestHdg { get; set; }

	[DispId(24)] string LitBMivcHdgGen { get; set; }

	[DispId(25)] string LitBMtktHdgGen { get; set; }

	/// <summary>
	/// LitCCNam1 to LitCCNam8 take consecutive DispIds, the nth name at 25 plus n, e.g. LitCCNam5
	/// at 30.
	/// </summary>
	[DispId(26)] string LitCCNam1 { get; set; }

	[DispId(27)] string LitCCNam2 { get; set; }

	[DispId(28)] string LitCCNam3 { get; set; }

	[DispId(29)] string LitCCNam4 { get; set; }

	[DispId(30)] string LitCCNam5 { get; set; }

	[DispId(31)] string LitCCNam6 { get; set; }

	[DispId(32)] string LitCCNam7 { get; set; }

	[DispId(33)] string LitCCNam8 { get; set; }

	[DispId(34)] string LitCoHdrMsg { get; set; }

	[DispId(35)] string LitEng { get; set; }

	[DispId(36)] string LitGas { get; set; }

	[DispId(37)] string LitGenDiscountsHdg { get; set; }

	[DispId(38)] string LitGenSurchargeHdg { get; set; }

	[DispId(39)] string LitHourUnit { get; set; }

	[DispId(40)] string LitItemUpCharge { get; set; }

	[DispId(41)] string LitLaborSub { get; set; }

	[DispId(42)] string LitMak { get; set; }

	[DispId(43)] string LitMiHr { get; set; }

	[DispId(44)] string LitMod { get; set; }

	[DispId(45)] string LitPartsSub { get; set; }

	/// <summary>
	/// Phone labels alternate char and name per slot, so slot k's char is at DispId 44 plus 2k and
	/// its name one above; slot 3 gives 50 and 51.
	/// </summary>
	[DispId(46)] string LitPhone1char { get; set; }

	[DispId(47)] string LitPhone1name { get; set; }

	[DispId(48)] string LitPhone2char { get; set; }

	[DispId(49)] string LitPhone2name { get; set; }

	[DispId(50)] string LitPhone3char { get; set; }

	[DispId(51)] string LitPhone3name { get; set; }

	[DispId(52)] string LitPhone4char { get; set; }

	[DispId(53)] string LitPhone4name { get; set; }

	[DispId(54)] string LitPhone5char { get; set; }

	[DispId(55)] string LitPhone5name { get; set; }

	[DispId(56)] string LitPlate { get; set; }
								  
	[DispId(57)] string LitPoNum { get; set; }

	[DispId(58)] string LitRoa { get; set; }

	[DispId(59)] string LitSlsGrpHdg { get; set; }

	[DispId(60)] string LitSpc1Tax { get; set; }

	[DispId(61)] string LitSpc2Tax { get; set; }

	[DispId(62)] string LitTax { get; set; }

	[DispId(63)] string LitTerms { get; set; }

	[DispId(64)] string LitVehFleet { get; set; }

	[DispId(65)] string LitVin { get; set; }

	/// <summary>
	/// LitRoyalty and LitOverhead hold the last ids, 66 and 67, and a new member needs a number not
	/// already used.
	/// </summary>
	[DispId(66)] string LitRoyalty { get; set; }

	[DispId(67)] string LitOverhead { get; set; }
	}
}
