/*
 * Holds one work order's posting record as a plain property bag: a company number, dates, status
 * text, customer contact fields and a long run of nullable money amounts. The class has no
 * constructor, methods or validation, so each value is whatever a caller last assigned.
 */
using System;

namespace WorkOrders
{
    public class WoPst
    {
        /// <summary>
        /// CoNum and TrzDat are non-nullable, so a new instance holds 0 and DateTime.MinValue until
        /// set, while PstDat starts null.
        /// </summary>
        public int CoNum { get; set; }
        public DateTime TrzDat { get; set; }
        public DateTime? PstDat { get; set; }
        public string PstFlg { get; set; }
        public string AcctPerMo { get; set; }
        public string WoNum { get; set; }
        public string StatTxt { get; set; }
        public string CusNam { get; set; }
        /// <summary>
        /// Unlike CoNum, CusID is nullable and starts null.
        /// </summary>
        public int? CusID { get; set; }
        public string CusAcctNum { get; set; }
        public string CusAddr1 { get; set; }
        public string CusAddr2 { get; set; }
        public string CusCity { get; set; }
        public string CusState { get; set; }
        public string CusZip { get; set; }
        public string CusPhnHom { get; set; }
        public string CusPhnBus { get; set; }
        public string VehPlate { get; set; }
        /// <summary>
        /// Amounts are decimal? so a missing amount stays null rather than 0; a lifted decimal sum
        /// with any null operand gives null, so callers adding these must handle that.
        /// </summary>
        public decimal? ROA { get; set; }
        public decimal? DEP { get; set; }
        public decimal? GAS { get; set; }
        /// <summary>
        /// Amounts from here come in sets sharing a prefix with Cst, Sls and Exm suffixes, P and L
        /// splitting the Mch and Ceg sets; nothing here ties a set's members together.
        /// </summary>
        public decimal? MchCstP { get; set; }
        public decimal? MchSlsP { get; set; }
        public decimal? MchExmP { get; set; }
        public decimal? MchCstL { get; set; }
        public decimal? MchSlsL { get; set; }
        public decimal? MchExmL { get; set; }
        public decimal? CegCstP { get; set; }
        public decimal? CegSlsP { get; set; }
        public decimal? CegExmP { get; set; }
        public decimal? CegCstL { get; set; }
        public decimal? CegSlsL { get; set; }
        public decimal? CegExmL { get; set; }
        public decimal? SUBcst { get; set; }
        public decimal? SUBsls { get; set; }
        public decimal? SUBexm { get; set; }
        public decimal? TOWcst { get; set; }
        public decimal? TOWsls { get; set; }
        public decimal? TOWexm { get; set; }
        public decimal? STOcst { get; set; }
        public decimal? STOsls { get; set; }
        public decimal? STOexm { get; set; }
        public decimal? SUPcst { get; set; }
        public decimal? SUPsls { get; set; }
        public decimal? SUPexm { get; set; }
        public decimal? MSCcst { get; set; }
        public decimal? MSCsls { get; set; }
        public decimal? MSCexm { get; set; }
        /// <summary>
        /// These three sets use pnl, txs and stx suffixes instead.
        /// </summary>
        public decimal? STApnl { get; set; }
        public decimal? STAtxs { get; set; }
        public decimal? STAstx { get; set; }
        public decimal? CTYpnl { get; set; }
        public decimal? CTYtxs { get; set; }
        public decimal? CTYstx { get; set; }
        public decimal? MUNpnl { get; set; }
        public decimal? MUNtxs { get; set; }
        public decimal? MUNstx { get; set; }
        /// <summary>
        /// Totals are stored, not computed: changing any amount above leaves them unchanged, so
        /// whoever fills the record must keep them in step.
        /// </summary>
        public decimal? TotExempt { get; set; }
        public decimal? TotParts { get; set; }
        public decimal? TotLabor { get; set; }
        public decimal? TotTaxDue { get; set; }
        public decimal? TotAmtDue { get; set; }
        public decimal? SURCHGsls { get; set; }
        public decimal? SURCHGexm { get; set; }
        public decimal? DISCOUNTsls { get; set; }
        public decimal? DISCOUNTexm { get; set; }
        public string TICKETMEMO { get; set; }
        /// <summary>
        /// CC1 through CC8 are eight independent nullable amounts that nothing here sums.
        /// </summary>
        public decimal? CC1 { get; set; }
        public decimal? CC2 { get; set; }
        public decimal? CC3 { get; set; }
        public decimal? CC4 { get; set; }
        public decimal? CC5 { get; set; }
        public decimal? CC6 { get; set; }
        public decimal? CC7 { get; set; }
        public decimal? CC8 { get; set; }
    }
}
