/*
 * Flat classes hold department data: item links keyed by company number, department and line, a
 * list of department names, and per-prefix pricing with up to three amount and flag pairs.
 */
using System;

namespace WorkOrders
{
    public class DEPT_ITM_LINK
    {
        public int CoNum { get; set; }
        public string Dept { get; set; }
        public int Line { get; set; }
        public string ItmNumSys { get; set; }
    }
    public class DEPT_LIST
    {
        public string DEPT { get; set; }
    }
    public class DEPT_PRICING
    {
        public int CoNum { get; set; }
        public string Dept { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Each nullable amount pairs with the flag string of the same number, and an unset amount
        /// stays null rather than 0.
        /// </summary>
        public Nullable<decimal> Amount1 { get; set; }
        public string Flag1 { get; set; }
        public Nullable<decimal> Amount2 { get; set; }
        public string Flag2 { get; set; }
        public Nullable<decimal> Amount3 { get; set; }
        public string Flag3 { get; set; }
        public string DscCurr { get; set; }
        public string DscPrev { get; set; }
    }
}
