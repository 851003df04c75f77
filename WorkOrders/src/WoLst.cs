/*
 * A plain data record made only of auto-implemented properties, with no behavior, validation or
 * shared state; callers set and read each value directly.
 */
namespace WorkOrders
{
    using System;

    /// <summary>
    /// Nothing here keeps totals consistent with their parts, so any relation between amounts must
    /// be enforced wherever instances are filled.
    /// </summary>
    public class WoLst
    {
        /// <summary>
        /// Non-nullable, so an unset value reads as 0.
        /// </summary>
        public int CoNum { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, unlike the nullable PstDat
        /// below.
        /// </summary>
        public System.DateTime TrzDat { get; set; }
        public string AcctPerMo { get; set; }
        public string WoNum { get; set; }
        public string CusNam { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays distinct from 0.
        /// </summary>
        public Nullable<int> CusID { get; set; }
        public string CusAcctNum { get; set; }
        public string VehPlate { get; set; }
        /// <summary>
        /// Null differs from zero here; lifted decimal arithmetic propagates null, so 5m + null
        /// yields null, not 5m.
        /// </summary>
        public Nullable<decimal> ActSls { get; set; }
        public Nullable<decimal> Charged { get; set; }
        public Nullable<decimal> PaidCC { get; set; }
        public Nullable<decimal> PaidCK { get; set; }
        public Nullable<decimal> PaidCash { get; set; }
        public Nullable<decimal> PaidOut { get; set; }
        public Nullable<decimal> ROA { get; set; }
        public Nullable<decimal> DEP { get; set; }
        public Nullable<decimal> GAS { get; set; }
        public Nullable<decimal> TotExempt { get; set; }
        public Nullable<decimal> TotParts { get; set; }
        public Nullable<decimal> TotLabor { get; set; }
        public Nullable<decimal> TotTaxDue { get; set; }
        public Nullable<decimal> TotAmtDue { get; set; }
        /// <summary>
        /// These eight amounts are separate properties rather than a collection, so summing them
        /// means naming each.
        /// </summary>
        public Nullable<decimal> CC1 { get; set; }
        public Nullable<decimal> CC2 { get; set; }
        public Nullable<decimal> CC3 { get; set; }
        public Nullable<decimal> CC4 { get; set; }
        public Nullable<decimal> CC5 { get; set; }
        public Nullable<decimal> CC6 { get; set; }
        public Nullable<decimal> CC7 { get; set; }
        public Nullable<decimal> CC8 { get; set; }
        public Nullable<decimal> TaxDueCty { get; set; }
        public Nullable<decimal> TaxDueMun { get; set; }
        public Nullable<decimal> TaxDuePST { get; set; }
        /// <summary>
        /// Three states: true, false or null.
        /// </summary>
        public Nullable<bool> TotalReduced { get; set; }
        public Nullable<decimal> SURCHGsls { get; set; }
        public Nullable<decimal> SURCHGexm { get; set; }
        public Nullable<decimal> DISCOUNTsls { get; set; }
        public Nullable<decimal> DISCOUNTexm { get; set; }
        public Nullable<System.DateTime> PstDat { get; set; }
    }
}
