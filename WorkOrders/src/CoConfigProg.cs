/*
 * Carries one company's program-setting row as plain auto-properties, with no logic, checks or
 * defaults. Dates, counts and flags are nullable, so an unset value reads as null rather than
 * DateTime.MinValue, 0 or false. Only CoNum is a non-nullable int and starts at 0.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// One row of program settings per company (CoNum), as CoConfigProg_Wrapper reads and writes it.
    /// </summary>
    public class CoConfigProg
    {
        public int CoNum { get; set; }
        public Nullable<decimal> PrgAmtPerMonthMnt { get; set; }
        public string PrgARlevel { get; set; }
        public string PrgCoACRMflg { get; set; }
        public string PrgCoACRMguidType { get; set; }
        public string PrgCoACRMidx { get; set; }
        public string PrgCoInstallGUID { get; set; }
        public string PrgCPUID { get; set; }
        public string PrgDBlevel { get; set; }
        public string PrgDriveID { get; set; }
        public string PrgID { get; set; }
        /// <summary>
        /// A null date must be checked with HasValue before .Value is read, or
        /// InvalidOperationException is thrown; the same holds for every nullable field here.
        /// </summary>
        public Nullable<DateTime> PrgInstalled { get; set; }
        public Nullable<int> PrgLicenseCountDown { get; set; }
        public string PrgLicenseInit { get; set; }
        public Nullable<bool> PrgLicenseValidated { get; set; }
        public Nullable<int> PrgMaxWoDay { get; set; }
        public Nullable<DateTime> PrgMntMsgDat { get; set; }
        public Nullable<int> PrgMntOldAmt { get; set; }
        public Nullable<DateTime> PrgMntStpDat { get; set; }
        public Nullable<bool> PrgMonthlyRenterFlg { get; set; }
        public string PrgRegCode3 { get; set; }
        public Nullable<int> PrgSecCod { get; set; }
        public Nullable<DateTime> PrgSecDatLst { get; set; }
        public Nullable<bool> PrgSecFlg { get; set; }
        public Nullable<int> PrgSecIvcNum { get; set; }
        /// <summary>
        /// Identifiers such as PrgServerName, PrgID and PrgCoInstallGUID are plain strings, and
        /// nothing here checks their format or length.
        /// </summary>
        public string PrgServerName { get; set; }
        public string PrgTrialAppVersion { get; set; }
        public Nullable<DateTime> PrgTrialExpires { get; set; }
        public Nullable<bool> PrgTrialPeriod { get; set; }
        public string PrgTyp { get; set; }
        public Nullable<DateTime> PrgUseDatLst { get; set; }
        public Nullable<DateTime> PrgVerDat { get; set; }
        public Nullable<int> PrgProceduresFontSizeAdjustPx { get; set; }
        public Nullable<DateTime> LicenseCheckLast { get; set; }
        public Nullable<DateTime> WebVersion { get; set; }
    }
}
