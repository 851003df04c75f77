/*
 * Describes one adjustment line tied to a WONUM, with flags, percentage settings, and per-unit and
 * total amounts, all as plain properties without logic.
 */
namespace WorkOrders
{
    using System;
    
    public partial class TKT_TOT_SURDIS
    {
        public int ADJ_ID { get; set; }
        public string WONUM { get; set; }
        /// <summary>
        /// IS_ACTIVE, IS_TAXABLE and IS_PERCENT are strings, not bools, so tests must compare exact
        /// text and allow for null.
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
        /// Nothing here derives TOTAL_COST or TOTAL_SELL from the per-unit amounts and QTY_SOLD, so
        /// each holds whatever value it is set to.
        /// </summary>
        public Nullable<decimal> TOTAL_COST { get; set; }
        public Nullable<decimal> TOTAL_SELL { get; set; }
        public Nullable<int> CALC_LEVEL { get; set; }
    }
}
