/*
 * Plain settable line record tied to a PoHdr only through a matching PoHdrID value, with parallel
 * Ord and Dlv field groups.
 */
using System;

namespace WorkOrders
{
    public class PoItm
    {
        /// <summary>
        /// Int32 is the same type as int, so this matches PoHdr.PoHdrID directly.
        /// </summary>
        public Int32 PoHdrID { get; set; }
        public Int32 PoItmID { get; set; }
        public Int32 ItmID { get; set; }
        public string ItmNumSys { get; set; }
        public string ItmNumVdr { get; set; }
        public string ItmDsc { get; set; }
        public decimal? ItmNetQOH { get; set; }
        public string ItmTyp { get; set; }
        public string OrdFlg  { get; set; }
        public System.DateTime? OrdDat { get; set; }
        public decimal? OrdCst { get; set; }
        public decimal? OrdQty { get; set; }
        public decimal? OrdRtl { get; set; }
        /// <summary>
        /// OrdExtCst and OrdExtRtl are stored, not derived; no code here ties them to OrdCst,
        /// OrdRtl or OrdQty.
        /// </summary>
        public decimal? OrdExtCst { get; set; }
        public decimal? OrdExtRtl { get; set; }
        public string DlvFlg { get; set; }
        /// <summary>
        /// Nullable, so an item can have no DlvDat while OrdDat is set.
        /// </summary>
        public DateTime? DlvDat { get; set; }
        public decimal? DlvCst { get; set; }
        public decimal? DlvQty { get; set; }
        public decimal? DlvRtl { get; set; }
        public decimal? DlvExtCst { get; set; }
        public decimal? DlvExtRtl { get; set; }
        public string ItmNumMfr { get; set; }
        public string Dpt { get; set; }
    }
}
