/*
 * Holds one work order tracking header as a plain data object: customer and vehicle details, money
 * totals, tax amounts and a payment breakdown. It has no behaviour, so nothing keeps the totals or
 * payments consistent with each other, and callers must fill and check them. WoTrkID is its only
 * non-nullable numeric property and is also a property name that WoTrkLst carries.
 */
namespace WorkOrders
{
    using System;
    
    public class WoTrkHdr
    {
        public Nullable<int> CoNum { get; set; }
        public string WoNum { get; set; }
        public string CusNam { get; set; }
        public string CusAddr1 { get; set; }
        public string CusAddr2 { get; set; }
        public string CusCity { get; set; }
        public string CusState { get; set; }
        public string CusZip { get; set; }
        public string VehPlate { get; set; }
        public string VehMak { get; set; }
        public string VehMod { get; set; }
        public string VehVin { get; set; }
        /// <summary>
        /// Totals are nullable, so an unset total is null rather than zero; TotAmtDue is stored as
        /// given, not computed here from parts, labor and tax.
        /// </summary>
        public Nullable<decimal> TotParts { get; set; }
        public Nullable<decimal> TotLabor { get; set; }
        public Nullable<decimal> TotTaxDue { get; set; }
        public Nullable<decimal> TotAmtDue { get; set; }
        public int WoTrkID { get; set; }
        public Nullable<System.DateTime> TrzDat { get; set; }
        public Nullable<System.DateTime> PstDat { get; set; }
        public string AcctPerMo { get; set; }
        public string StatTxt { get; set; }
        public Nullable<int> CusID { get; set; }
        public string CusPhnHom { get; set; }
        public string CusPhnBus { get; set; }
        public string CusAcctNum { get; set; }
        public string CusTaxCod { get; set; }
        public Nullable<int> VehID { get; set; }
        public string VehTaxCod { get; set; }
        /// <summary>
        /// VehYear is text, not a number, so sorting or arithmetic on it needs parsing first.
        /// </summary>
        public string VehYear { get; set; }
        public Nullable<int> VGrpID { get; set; }
        public Nullable<decimal> TotExempt { get; set; }
        public string TicketMemo { get; set; }
        public Nullable<int> SWrtID { get; set; }
        public Nullable<int> SMgrID { get; set; }
        public Nullable<decimal> PaidCC { get; set; }
        public Nullable<decimal> PaidCK { get; set; }
        public Nullable<decimal> PaidCash { get; set; }
        public Nullable<decimal> ROA { get; set; }
        public Nullable<decimal> DEP { get; set; }
        /// <summary>
        /// CC1 through CC8 are eight independent nullable amounts; no sum of them and no link to
        /// PaidCC is enforced in this class.
        /// </summary>
        public Nullable<decimal> CC1 { get; set; }
        public Nullable<decimal> CC2 { get; set; }
        public Nullable<decimal> CC3 { get; set; }
        public Nullable<decimal> CC4 { get; set; }
        public Nullable<decimal> CC5 { get; set; }
        public Nullable<decimal> CC6 { get; set; }
        public Nullable<decimal> CC7 { get; set; }
        public Nullable<decimal> CC8 { get; set; }
        public Nullable<int> SrcID { get; set; }
        public Nullable<decimal> TaxDuePST { get; set; }
        public string VehDsc { get; set; }
        public Nullable<decimal> PaidOut { get; set; }
        public string PoNum { get; set; }
        public string TaxTableClassName { get; set; }
    }
}
