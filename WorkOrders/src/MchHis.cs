/*
 * Holds a record with CoNum, MchNam and AcctPerMo plus nullable hour and sales amounts, without
 * the TrzDat and WoNum that MchDtl carries.
 */
using System;

namespace WorkOrders
{
    public class MchHis
    {
        public int CoNum { get; set; }
        public Nullable<decimal> ActHrsWrk { get; set; }
        public string AcctPerMo { get; set; }
        public string MchNam { get; set; }
        public Nullable<decimal> LbrHrs { get; set; }
        public Nullable<decimal> LbrSls { get; set; }
        /// <summary>
        /// All amounts are nullable decimals, so a null stays distinct from zero.
        /// </summary>
        public Nullable<decimal> SlsCol9 { get; set; }
        public Nullable<decimal> SlsCol0 { get; set; }
        public Nullable<decimal> SlsCol1 { get; set; }
        public Nullable<decimal> SlsCol2 { get; set; }
        public Nullable<decimal> SlsCol3 { get; set; }
        public Nullable<decimal> SlsCol4 { get; set; }
        public Nullable<decimal> SlsCol5 { get; set; }
        public Nullable<decimal> SlsCol6 { get; set; }
        public Nullable<decimal> SlsCol7 { get; set; }
        public Nullable<decimal> SlsCol8 { get; set; }
    }
}
