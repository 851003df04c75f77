/*
 * Plain settable header record of integer ids, strings, an order DateTime and nullable Decimal
 * totals, with no methods.
 */
using System;

namespace WorkOrders
{
    public class PoHdr
    {
        public int CoNum { get; set; }
        public int PoHdrID { get; set; }
        public string PoNum { get; set; }
        public string WoNum { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null, unlike the totals
        /// below.
        /// </summary>
        public System.DateTime OrdDat { get; set; }
        public int VdrID { get; set; }
        public string VdrNam { get; set; }
        public string VdrAcctNo { get; set; }
        public string VdrIvcNum { get; set; }
        public string SysFlg { get; set; }
        /// <summary>
        /// These totals are stored values that nothing here computes from item rows, so whoever
        /// builds the record must set them.
        /// </summary>
        public Decimal? TotItmOrd { get; set; }
        public Decimal? TotOrdCst { get; set; }
        public Decimal? TotOrdRtl { get; set; }
        public Decimal? TotFreight { get; set; }
        public Decimal? TotDisAmt { get; set; }
        public Decimal? TotDisPct { get; set; }
        public string OrdOpnFlg { get; set; }
        public string OrdRvcBy { get; set; }
        public string OrdPayTyp  { get; set; }
        public string OrdPayRef  { get; set; }
    }
}
