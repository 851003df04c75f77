/*
 * Holds a detail record with the same CoNum, MchNam, AcctPerMo, hour and sales amounts as MchHis,
 * plus a required TrzDat and a WoNum string.
 */
using System;

namespace WorkOrders
{
    public class MchDtl
    {
        public int CoNum { get; set; }
        /// <summary>
        /// TrzDat is not nullable, so an unset value stays DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime TrzDat { get; set; }
        public Nullable<decimal> ActHrsWrk { get; set; }
        public string AcctPerMo { get; set; }
        public string MchNam { get; set; }
        public string WoNum { get; set; }
        public Nullable<decimal> LbrHrs { get; set; }
        public Nullable<decimal> LbrSls { get; set; }
        /// <summary>
        /// Each SlsCol amount is nullable, so a missing value stays distinct from zero.
        /// </summary>
        public Nullable<decimal> SlsCol0 { get; set; }
        public Nullable<decimal> SlsCol1 { get; set; }
        public Nullable<decimal> SlsCol2 { get; set; }
        public Nullable<decimal> SlsCol3 { get; set; }
        public Nullable<decimal> SlsCol4 { get; set; }
        public Nullable<decimal> SlsCol5 { get; set; }
        public Nullable<decimal> SlsCol6 { get; set; }
        public Nullable<decimal> SlsCol7 { get; set; }
        public Nullable<decimal> SlsCol8 { get; set; }
        public Nullable<decimal> SlsCol9 { get; set; }
    }
}
