/*
 * Carries one row of string flags, percent settings and money values attached to a HIS_TKT_HDR. It
 * has no logic of its own, so every total and limit is only what the caller stores.
 */
using System;

namespace WorkOrders
{
    public class HIS_TKT_TOT_SURDIS
    {
        public int ADJ_ID { get; set; }
        public string WONUM { get; set; }
        /// <summary>
        /// The IS_ flags are plain strings, so this class enforces no particular true/false
        /// encoding.
        /// </summary>
        public string IS_ACTIVE { get; set; }
        public Nullable<int> REC_TYPE { get; set; }
        public string IS_TAXABLE { get; set; }
        public string ITM_NUM { get; set; }
        public string DESC { get; set; }
        public string REC_MAP { get; set; }
        public string REC_KEY { get; set; }
        public string DEPT_CODE { get; set; }
        public Nullable<int> SLS_GRP { get; set; }
        public string IS_PERCENT { get; set; }
        public Nullable<int> PERCENT_TYPE { get; set; }
        public Nullable<decimal> PERCENTAGE { get; set; }
        public Nullable<decimal> AMT_MIN { get; set; }
        public Nullable<decimal> AMT_MAX { get; set; }
        public Nullable<decimal> COST_EACH { get; set; }
        public Nullable<decimal> SELL_EACH { get; set; }
        public Nullable<decimal> QTY_SOLD { get; set; }
        /// <summary>
        /// The totals are not derived: with SELL_EACH 2.50 and QTY_SOLD 4, TOTAL_SELL stays null
        /// until a caller sets it to 10.00.
        /// </summary>
        public Nullable<decimal> TOTAL_COST { get; set; }
        public Nullable<decimal> TOTAL_SELL { get; set; }
        public Nullable<int> CALC_LEVEL { get; set; }
    
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
    }
}
