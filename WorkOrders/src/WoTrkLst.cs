/*
 * Holds one line of a tracked work order as plain data, carrying the same WoTrkID property as
 * WoTrkHdr. GrpID, SlsID and WoTrkID are required integers, while the service and staff IDs may be
 * null.
 */
namespace WorkOrders
{
    using System;
    
    public class WoTrkLst
    {
        public int GrpID { get; set; }
        public string IdxDsc { get; set; }
        public string DtlDsc { get; set; }
        public string ItmDsc { get; set; }
        public int SlsID { get; set; }
        public string SlsNam { get; set; }
        public Nullable<int> SvcID { get; set; }
        public string SvcNam { get; set; }
        /// <summary>
        /// Amounts come in P, L and T groups of sales, cost, discount and exempt values; none is
        /// derived from the others here.
        /// </summary>
        public Nullable<decimal> Psls { get; set; }
        public Nullable<decimal> Lsls { get; set; }
        public Nullable<decimal> Tsls { get; set; }
        public int WoTrkID { get; set; }
        public Nullable<decimal> Pcst { get; set; }
        public Nullable<decimal> Pdis { get; set; }
        public Nullable<decimal> Lcst { get; set; }
        public Nullable<decimal> Ldis { get; set; }
        public Nullable<decimal> Tcst { get; set; }
        public Nullable<decimal> Tdis { get; set; }
        public Nullable<decimal> Pexm { get; set; }
        public Nullable<decimal> Lexm { get; set; }
        public Nullable<decimal> Texm { get; set; }
        public Nullable<int> SWrtID { get; set; }
        public Nullable<int> SMgrID { get; set; }
        public Nullable<int> PrimaryTechID { get; set; }
    }
}
