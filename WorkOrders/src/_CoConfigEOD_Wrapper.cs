/*
 * Declares the late-bound COM contract for a per-company end-of-day configuration record. Its
 * methods initialize a database connection from a server instance, a database and a third name,
 * hand the CoConfigEOD object in and out, load or test a record by company number, and clear,
 * save, update or delete it. Each member has a fixed DispId, and IDispatch clients that call by id
 * depend on those numbers. The properties cover export options, last-run timestamps and two
 * report-flag blocks, one prefixed Day and one Mtd, which match each other member for member.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WorkOrders;

//COM interop
namespace WorkOrders
{
    /// <summary>
    /// The Guid is the interface's COM identity, and registered clients find it by this value, so
    /// changing it breaks them even when the members stay the same.
    /// </summary>
    [Guid("11C24380-C5C1-4D36-8B3B-4B3D6CB5477C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CoConfigEOD_Wrapper
    {
	/// <summary>
	/// SetBaseObj and GetBaseObj pass a CoConfigEOD instance in and out across the COM boundary.
	/// </summary>
	[DispId(9)] void SetBaseObj(CoConfigEOD xoObj);

	[DispId(10)] CoConfigEOD GetBaseObj();

	[DispId(11)] void Clear();

	[DispId(12)] void Save();

	/// <summary>
	/// Load and Exists take only a company number, the sole key this contract offers for finding a
	/// record.
	/// </summary>
	[DispId(13)] void Load(Int32 CoNum);

	[DispId(14)] void Update();

	/// <summary>
	/// The connection details arrive as three plain strings, so no connection object crosses the
	/// COM boundary.
	/// </summary>
	[DispId(15)] void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);

	[DispId(16)] bool Exists(Int32 CoNum);

	/// <summary>
	/// DispIds here run 16, 18, then 22, and a new member must take a number not already listed so
	/// existing late-bound calls keep resolving to the same members.
	/// </summary>
	[DispId(18)] void delete();

	/// <summary>
	/// A COM property's getter and setter share one DispId and are told apart by the invoke flags,
	/// so each property uses one number.
	/// </summary>
	[DispId(22)] Int32 CoNum { get; set; }

	[DispId(23)] string EodAcctCo { get; set; }

	[DispId(24)] string EodAcctDat { get; set; }

	[DispId(25)] string EodAcctPerMo { get; set; }

	[DispId(26)] string EodAcctPkgFlg { get; set; }

	[DispId(27)] string EodAcctPrg { get; set; }

	[DispId(28)] string EodAcctXprt { get; set; }

	[DispId(29)] Int32 EodDayWkEnds { get; set; }

	/// <summary>
	/// Boolean marshals to COM as VARIANT_BOOL, where true is -1 rather than 1, which is what
	/// scripting callers see.
	/// </summary>
	[DispId(30)] Boolean EodEchCoHasSepAccts { get; set; }

	[DispId(31)] string EodErrFlg { get; set; }

	[DispId(32)] Boolean EodExportRnR { get; set; }

	[DispId(33)] Boolean EodExportXML { get; set; }

	[DispId(34)] string EodExportXMLversion { get; set; }

	[DispId(35)] Boolean EodExpSepCo { get; set; }

	[DispId(36)] Boolean EodLaborIsLocked { get; set; }

	[DispId(37)] string EodQBapName { get; set; }

	[DispId(38)] string EodQBarName { get; set; }

	[DispId(39)] string EodQBexportType { get; set; }

	/// <summary>
	/// DateTime properties marshal as the OLE Automation DATE type, a floating-point count of days.
	/// </summary>
	[DispId(40)] DateTime EodRunLstEOD { get; set; }

	[DispId(41)] DateTime EodRunLstEOM { get; set; }

	[DispId(42)] DateTime EodRunLstEOW { get; set; }

	[DispId(43)] DateTime EodRunLstEOY { get; set; }

	[DispId(44)] string EodRunOptLst { get; set; }

	[DispId(45)] string EodRunOptNow { get; set; }

	[DispId(46)] string EodRunTyp { get; set; }

	[DispId(47)] string EodSlsHisMonths { get; set; }

	/// <summary>
	/// The Day block pairs with the Mtd block starting at DispId 92, but the gap isn't constant:
	/// DaySlsGrpDay 53 and MtdSlsGrpDay 97 differ by 44, while after id 70 goes unused the gap
	/// drops to 43, e.g. DayTaxDflt 72 and MtdTaxDflt 115, so a Mtd id can't be computed from its
	/// Day id.
	/// </summary>
	[DispId(48)] Boolean DayDailyLbrDflt { get; set; }

	[DispId(49)] Boolean DayDailyLbrCSV { get; set; }

	[DispId(50)] Boolean DayPymtDtlDflt { get; set; }

	[DispId(51)] Boolean DayPymtCSV { get; set; }

	[DispId(52)] Boolean DaySlsGrpDflt { get; set; }

	[DispId(53)] Boolean DaySlsGrpDay { get; set; }

	[DispId(54)] Boolean DaySlsGrpWTD { get; set; }

	[DispId(55)] Boolean DaySlsGrpMTD { get; set; }

	[DispId(56)] Boolean DaySlsGrpYTD { get; set; }

	[DispId(57)] Boolean DayExtLbrDflt { get; set; }

	[DispId(58)] Boolean DayExtRecDflt { get; set; }

	[DispId(59)] Boolean DayDlvRptDflt { get; set; }

	[DispId(60)] Boolean DayDlvRptCSV { get; set; }

	[DispId(61)] Boolean DayItmMvmtDflt { get; set; }

	[DispId(62)] Boolean DayTrackGrpDflt { get; set; }

	[DispId(63)] Boolean DayTrackGrpDay { get; set; }

	[DispId(64)] Boolean DayTrackGrpWTD { get; set; }

	[DispId(65)] Boolean DayTrackGrpMTD { get; set; }

	[DispId(66)] Boolean DayTrackGrpYTD { get; set; }

	[DispId(67)] Boolean DayPaidWODflt { get; set; }

	/// <summary>
	/// DayPaidWOCopy is the only Int32 in the Day block; every other Day member is Boolean, and
	/// MtdPaidWOCopy mirrors it.
	/// </summary>
	[DispId(68)] Int32 DayPaidWOCopy { get; set; }

	[DispId(69)] Boolean DayPaidWOPymt { get; set; }

	[DispId(71)] Boolean DayCompuTrackDflt { get; set; }

	[DispId(72)] Boolean DayTaxDflt { get; set; }

	[DispId(73)] Boolean DayTaxCusName { get; set; }

	[DispId(74)] Boolean DayCostDflt { get; set; }

	[DispId(75)] Boolean DaySrcDflt { get; set; }

	[DispId(76)] Boolean DaySrcDay { get; set; }

	[DispId(77)] Boolean DaySrcWTD { get; set; }

	[DispId(78)] Boolean DaySrcMTD { get; set; }

	[DispId(79)] Boolean DaySrcYTD { get; set; }

	[DispId(80)] Boolean DayLogDflt { get; set; }

	[DispId(81)] Boolean DayLogAll { get; set; }

	[DispId(82)] Boolean DayLogDelete { get; set; }

	[DispId(83)] Boolean DayLogReduce { get; set; }

	[DispId(84)] Boolean DayLogStatus { get; set; }

	[DispId(85)] Boolean DayLogInv { get; set; }

	[DispId(86)] Boolean DaySvcWrtrDflt { get; set; }

	[DispId(87)] Boolean DaySvcDetail { get; set; }

	[DispId(88)] Boolean DaySvcSum { get; set; }

	[DispId(89)] Boolean DayTechProfitDflt { get; set; }

	[DispId(90)] Boolean DayTechDetail { get; set; }

	[DispId(91)] Boolean DayTechSum { get; set; }

	[DispId(92)] Boolean MtdDailyLbrDflt { get; set; }

	[DispId(93)] Boolean MtdDailyLbrCSV { get; set; }

	[DispId(94)] Boolean MtdPymtDtlDflt { get; set; }

	[DispId(95)] Boolean MtdPymtCSV { get; set; }

	[DispId(96)] Boolean MtdSlsGrpDflt { get; set; }

	[DispId(97)] Boolean MtdSlsGrpDay { get; set; }

	[DispId(98)] Boolean MtdSlsGrpWTD { get; set; }

	[DispId(99)] Boolean MtdSlsGrpMTD { get; set; }

	[DispId(100)] Boolean MtdSlsGrpYTD { get; set; }

	[DispId(101)] Boolean MtdExtLbrDflt { get; set; }

	[DispId(102)] Boolean MtdExtRecDflt { get; set; }

	[DispId(103)] Boolean MtdDlvRptDflt { get; set; }

	[DispId(104)] Boolean MtdDlvRptCSV { get; set; }

	[DispId(105)] Boolean MtdItmMvmtDflt { get; set; }

	[DispId(106)] Boolean MtdTrackGrpDflt { get; set; }

	[DispId(107)] Boolean MtdTrackGrpDay { get; set; }

	[DispId(108)] Boolean MtdTrackGrpWTD { get; set; }

	[DispId(109)] Boolean MtdTrackGrpMTD { get; set; }

	[DispId(110)] Boolean MtdTrackGrpYTD { get; set; }
	
	[DispId(111)] Boolean MtdPaidWODflt { get; set; }

	[DispId(112)] Int32 MtdPaidWOCopy { get; set; }

	[DispId(113)] Boolean MtdPaidWOPymt { get; set; }

	[DispId(114)] Boolean MtdCompuTrackDflt { get; set; }

	[DispId(115)] Boolean MtdTaxDflt { get; set; }

	[DispId(116)] Boolean MtdTaxCusName { get; set; }

	[DispId(117)] Boolean MtdCostDflt { get; set; }

	[DispId(118)] Boolean MtdSrcDflt { get; set; }

	[DispId(119)] Boolean MtdSrcDay { get; set; }

	[DispId(120)] Boolean MtdSrcWTD { get; set; }

	[DispId(121)] Boolean MtdSrcMTD { get; set; }

	[DispId(122)] Boolean MtdSrcYTD { get; set; }

	[DispId(123)] Boolean MtdLogDflt { get; set; }

	[DispId(124)] Boolean MtdLogAll { get; set; }

	[DispId(125)] Boolean MtdLogDelete { get; set; }

	[DispId(126)] Boolean MtdLogReduce { get; set; }

	[DispId(127)] Boolean MtdLogStatus { get; set; }

	[DispId(128)] Boolean MtdLogInv { get; set; }

	[DispId(129)] Boolean MtdSvcWrtrDflt { get; set; }

	[DispId(130)] Boolean MtdSvcDetail { get; set; }

	[DispId(131)] Boolean MtdSvcSum { get; set; }

	[DispId(132)] Boolean MtdTechProfitDflt { get; set; }

	[DispId(133)] Boolean MtdTechDetail { get; set; }

	[DispId(134)] Boolean MtdTechSum { get; set; }

	/// <summary>
	/// The ExtLbr period flags sit at 135 to 142, after the Mtd block rather than beside
	/// DayExtLbrDflt (57) and MtdExtLbrDflt (101), and pair across blocks with a gap of 4, e.g.
	/// DayExtLbrWTD 136 and MtdExtLbrWTD 140.
	/// </summary>
	[DispId(135)] Boolean DayExtLbrDay { get; set; }

	[DispId(136)] Boolean DayExtLbrWTD { get; set; }

	[DispId(137)] Boolean DayExtLbrMTD { get; set; }

	[DispId(138)] Boolean DayExtLbrYTD { get; set; }

	[DispId(139)] Boolean MtdExtLbrDay { get; set; }

	[DispId(140)] Boolean MtdExtLbrWTD { get; set; }

	[DispId(141)] Boolean MtdExtLbrMTD { get; set; }

	[DispId(142)] Boolean MtdExtLbrYTD { get; set; }
	}
}
