/*
 * Holds one flat record of settings as public auto-properties with no logic, validation or
 * defaults beyond the language's own, so calling code sets and reads every value directly. Most
 * members are nullable, so an unset value stays null instead of reading as false or zero. CoNum is
 * the only member that is not nullable, and it starts at 0. The members form three prefix
 * families, Eod, Day and Mtd, where Day and Mtd repeat the same suffixes one for one, followed by
 * a single path string.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// Nothing here ties one member to another, so setting a Day member leaves its Mtd counterpart
    /// unchanged and each family must be filled separately.
    /// </summary>
    public class CoConfigEOD
    {
        /// <summary>
        /// Being a plain int, CoNum reads 0 on a new object, so an unset value cannot be told apart
        /// from a real 0.
        /// </summary>
        public int CoNum { get; set; }
        /// <summary>
        /// These strings are stored exactly as given, and they start as null. No format, length or
        /// trimming is enforced here, so any parsing is left to the code that reads them.
        /// </summary>
        public string EodAcctCo { get; set; }
        public string EodAcctDat { get; set; }
        public string EodAcctPerMo { get; set; }
        public string EodAcctPkgFlg { get; set; }
        public string EodAcctPrg { get; set; }
        public string EodAcctXprt { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays null rather than 0. Any range it should fall in is
        /// not checked here.
        /// </summary>
        public int? EodDayWkEnds { get; set; }
        public bool? EodEchCoHasSepAccts { get; set; }
        public string EodErrFlg { get; set; }
        public bool? EodExportRnR { get; set; }
        public bool? EodExportXML { get; set; }
        public string EodExportXMLversion { get; set; }
        public bool? EodExpSepCo { get; set; }
        public bool? EodLaborIsLocked { get; set; }
        public string EodQBapName { get; set; }
        public string EodQBarName { get; set; }
        public string EodQBexportType { get; set; }
        /// <summary>
        /// Each of these four timestamps stays null until set. The DateTime Kind is neither set nor
        /// converted here, so callers decide how to interpret it.
        /// </summary>
        public DateTime? EodRunLstEOD { get; set; }
        public DateTime? EodRunLstEOM { get; set; }
        public DateTime? EodRunLstEOW { get; set; }
        public DateTime? EodRunLstEOY { get; set; }
        public string EodRunOptLst { get; set; }
        public string EodRunOptNow { get; set; }
        public string EodRunTyp { get; set; }
        public string EodSlsHisMonths { get; set; }
        /// <summary>
        /// The Day family starts here and matches the Mtd family suffix for suffix from
        /// MtdDailyLbrDflt on. Each flag reads null, not false, until it is assigned, so readers
        /// must decide how to treat null.
        /// </summary>
        public bool? DayDailyLbrDflt { get; set; }
        public bool? DayDailyLbrCSV { get; set; }
        public bool? DayPymtDtlDflt { get; set; }
        public bool? DayPymtCSV { get; set; }
        public bool? DaySlsGrpDflt { get; set; }
        public bool? DaySlsGrpDay { get; set; }
        public bool? DaySlsGrpWTD { get; set; }
        public bool? DaySlsGrpMTD { get; set; }
        public bool? DaySlsGrpYTD { get; set; }
        public bool? DayExtLbrDflt { get; set; }
        public bool? DayExtRecDflt { get; set; }
        public bool? DayDlvRptDflt { get; set; }
        public bool? DayDlvRptCSV { get; set; }
        public bool? DayItmMvmtDflt { get; set; }
        public bool? DayTrackGrpDflt { get; set; }
        public bool? DayTrackGrpDay { get; set; }
        public bool? DayTrackGrpWTD { get; set; }
        public bool? DayTrackGrpMTD { get; set; }
        public bool? DayTrackGrpYTD { get; set; }
        public bool? DayPaidWODflt { get; set; }
        /// <summary>
        /// The only int among the Day flags. Like its Mtd twin, it is nullable and has no bound
        /// checked here.
        /// </summary>
        public int? DayPaidWOCopy { get; set; }
        public bool? DayPaidWOPymt { get; set; }
        public bool? DayCompuTrackDflt { get; set; }
        public bool? DayTaxDflt { get; set; }
        public bool? DayTaxCusName { get; set; }
        public bool? DayCostDflt { get; set; }
        public bool? DaySrcDflt { get; set; }
        public bool? DaySrcDay { get; set; }
        public bool? DaySrcWTD { get; set; }
        public bool? DaySrcMTD { get; set; }
        public bool? DaySrcYTD { get; set; }
        public bool? DayLogDflt { get; set; }
        public bool? DayLogAll { get; set; }
        public bool? DayLogDelete { get; set; }
        public bool? DayLogReduce { get; set; }
        public bool? DayLogStatus { get; set; }
        public bool? DayLogInv { get; set; }
        public bool? DaySvcWrtrDflt { get; set; }
        public bool? DaySvcDetail { get; set; }
        public bool? DaySvcSum { get; set; }
        public bool? DayTechProfitDflt { get; set; }
        public bool? DayTechDetail { get; set; }
        public bool? DayTechSum { get; set; }
        /// <summary>
        /// The Mtd block mirrors the Day block above in the same order, so a suffix added to one
        /// family needs a matching member in the other to keep the pairs aligned.
        /// </summary>
        public bool? MtdDailyLbrDflt { get; set; }
        public bool? MtdDailyLbrCSV { get; set; }
        public bool? MtdPymtDtlDflt { get; set; }
        public bool? MtdPymtCSV { get; set; }
        public bool? MtdSlsGrpDflt { get; set; }
        public bool? MtdSlsGrpDay { get; set; }
        public bool? MtdSlsGrpWTD { get; set; }
        public bool? MtdSlsGrpMTD { get; set; }
        public bool? MtdSlsGrpYTD { get; set; }
        public bool? MtdExtLbrDflt { get; set; }
        public bool? MtdExtRecDflt { get; set; }
        public bool? MtdDlvRptDflt { get; set; }
        public bool? MtdDlvRptCSV { get; set; }
        public bool? MtdItmMvmtDflt { get; set; }
        public bool? MtdTrackGrpDflt { get; set; }
        public bool? MtdTrackGrpDay { get; set; }
        public bool? MtdTrackGrpWTD { get; set; }
        public bool? MtdTrackGrpMTD { get; set; }
        public bool? MtdTrackGrpYTD { get; set; }
        public bool? MtdPaidWODflt { get; set; }
        public int? MtdPaidWOCopy { get; set; }
        public bool? MtdPaidWOPymt { get; set; }
        public bool? MtdCompuTrackDflt { get; set; }
        public bool? MtdTaxDflt { get; set; }
        public bool? MtdTaxCusName { get; set; }
        public bool? MtdCostDflt { get; set; }
        public bool? MtdSrcDflt { get; set; }
        public bool? MtdSrcDay { get; set; }
        public bool? MtdSrcWTD { get; set; }
        public bool? MtdSrcMTD { get; set; }
        public bool? MtdSrcYTD { get; set; }
        public bool? MtdLogDflt { get; set; }
        public bool? MtdLogAll { get; set; }
        public bool? MtdLogDelete { get; set; }
        public bool? MtdLogReduce { get; set; }
        public bool? MtdLogStatus { get; set; }
        public bool? MtdLogInv { get; set; }
        public bool? MtdSvcWrtrDflt { get; set; }
        public bool? MtdSvcDetail { get; set; }
        public bool? MtdSvcSum { get; set; }
        public bool? MtdTechProfitDflt { get; set; }
        public bool? MtdTechDetail { get; set; }
        public bool? MtdTechSum { get; set; }
        /// <summary>
        /// The ExtLbr period flags for both families sit after the Mtd block rather than beside
        /// DayExtLbrDflt and MtdExtLbrDflt. Their position has no effect on reading or writing them
        /// by name.
        /// </summary>
        public bool? DayExtLbrDay { get; set; }
        public bool? DayExtLbrWTD { get; set; }
        public bool? DayExtLbrMTD { get; set; }
        public bool? DayExtLbrYTD { get; set; }
        public bool? MtdExtLbrDay { get; set; }
        public bool? MtdExtLbrWTD { get; set; }
        public bool? MtdExtLbrMTD { get; set; }
        public bool? MtdExtLbrYTD { get; set; }
        /// <summary>
        /// Kept as a plain string, this path is not checked for existence or format here.
        /// </summary>
        public string WebQbExportPath { get; set; }
    }
}
