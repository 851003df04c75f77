/*
 * Holds one company's system-wide settings as a flat set of auto-properties with no methods or
 * validation. CoNum is the only non-nullable member. Strings start as null, and each nullable
 * number, flag or date stays null until assigned, so readers must treat null apart from zero,
 * false or an empty string.
 */
namespace WorkOrders
{
    
    using System;
    
    public class CoConfigSys
    {
        public int CoNum { get; set; }
        public string SysCatalogProvider { get; set; }
        public string SysCegDfltEstPrint { get; set; }
        /// <summary>
        /// Unlike SysCegSlsPct, which is a Nullable&lt;decimal&gt;, this is a string, so the class
        /// accepts any text here.
        /// </summary>
        public string SysCegDfltTotalPct { get; set; }
        public string SysCegDfltViewMode { get; set; }
        public string SysCegProviderID { get; set; }
        public Nullable<decimal> SysCegSlsPct { get; set; }
        public string SysDfltMchNoChargeFlg { get; set; }
        public Nullable<int> SysDfltStkDay { get; set; }
        public Nullable<int> SysDfltStkVdr { get; set; }
        public string SysDfltTktStatus { get; set; }
        public Nullable<int> SysHlpDelay { get; set; }
        public string SysHlpPrefix { get; set; }
        /// <summary>
        /// SysInvSearchDelay is a string while SysHlpDelay is a Nullable&lt;int&gt;, so the two
        /// delay values need conversion before they can be compared.
        /// </summary>
        public string SysInvSearchDelay { get; set; }
        public string SysItmCstFlg { get; set; }
        public string SysItmPwd { get; set; }
        public Nullable<bool> SysItmPwdFlg { get; set; }
        public string SysLABORtimeProvider { get; set; }
        public string SysLOFinfoProvider { get; set; }
        public string SysLstNewTicketOpt { get; set; }
        public string SysLstSearchOpt { get; set; }
        public Nullable<decimal> SysMchLbrBaseFactor { get; set; }
        public string SysMchLbrBilled { get; set; }
        public string SysMchLbrHQTroundTo { get; set; }
        public Nullable<decimal> SysMchLbrRat { get; set; }
        public Nullable<decimal> SysMchSlsPct { get; set; }
        public Nullable<int> SysOpnTktRefreshRate { get; set; }
        public string SysPMscheduleProvider { get; set; }
        public Nullable<int> SysSecurityTraceValue { get; set; }
        public string SysStatusLockPoint { get; set; }
        public string SysTECHdataProvider { get; set; }
        public string SysVehGrpDflt { get; set; }
        public Nullable<bool> SysVerifyNewDate { get; set; }
        public string SysVINdecodeProvider { get; set; }
        /// <summary>
        /// SysWoDat, SysWoDayCnt and SysWoNxtNum are independent settable properties. The class
        /// keeps no link between them, so changing one never updates another.
        /// </summary>
        public Nullable<System.DateTime> SysWoDat { get; set; }
        public Nullable<int> SysWoDayCnt { get; set; }
        public string SysWoFormat { get; set; }
        public Nullable<int> SysWoNxtNum { get; set; }
        public Nullable<decimal> Royalty { get; set; }
        public Nullable<decimal> Overhead { get; set; }
        /// <summary>
        /// Royalty and Overhead hold decimal amounts while RoyaltyType and OverheadType are free
        /// strings. Nothing here ties an amount to its type.
        /// </summary>
        public string RoyaltyType { get; set; }
        public string OverheadType { get; set; }
        public Nullable<bool> ShowSchedNote { get; set; }
        public Nullable<System.DateTime> ProxyLastContact { get; set; }
        public Nullable<System.DateTime> ProxyShutdownDate { get; set; }
        public Nullable<System.DateTime> QBTmpShutdownDate { get; set; }
        public Nullable<System.DateTime> CarfaxLastSent { get; set; }
        /// <summary>
        /// These are Nullable&lt;int&gt;, so an unset value (null) stays distinct from 0 minutes.
        /// </summary>
        public Nullable<int> TktHoldMins { get; set; }
        public Nullable<int> TktKickMins { get; set; }
        public Nullable<System.DateTime> LastPrcDateCheck { get; set; }

    }
}
