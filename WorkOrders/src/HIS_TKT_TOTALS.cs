/*
 * Holds one row of nullable decimal totals keyed by WONUM, plus eleven numbered payment slots,
 * PYMT_TOT0 to PYMT_TOT10, and a HIS_TKT_HDR reference. No member derives one total from another,
 * so TOT_AMT_DUE and TOT_TAX_DUE hold only what was assigned.
 */
using System;

namespace WorkOrders
{
    public partial class HIS_TKT_TOTALS
    {
        public string WONUM { get; set; }
        /// <summary>
        /// These values are Nullable&lt;decimal&gt;, and C# lifted arithmetic returns null if any
        /// operand is null. For example, TOT_LABOR of 50 plus a null TOT_PARTS gives null, not 50,
        /// so use GetValueOrDefault() when summing.
        /// </summary>
        public Nullable<decimal> TOT_LABOR { get; set; }
        public Nullable<decimal> TOT_PARTS { get; set; }
        public Nullable<decimal> TOT_AMT_DUE { get; set; }
        public Nullable<decimal> TOT_EXEMPT { get; set; }
        public Nullable<decimal> TOT_OTH_ADJ_ADD { get; set; }
        public Nullable<decimal> TOT_OTH_ADJ_SUB { get; set; }
        public Nullable<decimal> TAX_MUN_AMT { get; set; }
        public Nullable<decimal> TAX_CTY_AMT { get; set; }
        public Nullable<decimal> TOT_TAX_DUE { get; set; }
        public Nullable<decimal> MCH_CST_L { get; set; }
        public Nullable<decimal> MCH_CST_P { get; set; }
        public Nullable<decimal> MCH_TOT_L { get; set; }
        public Nullable<decimal> MCH_TOT_P { get; set; }
        public Nullable<decimal> MCH_TAX { get; set; }
        public Nullable<decimal> MCH_TOT_EXM { get; set; }
        public Nullable<decimal> MCH_TOT_PNL { get; set; }
        public Nullable<decimal> PYMT_TOT0 { get; set; }
        public Nullable<decimal> PYMT_TOT1 { get; set; }
        public Nullable<decimal> PYMT_TOT2 { get; set; }
        public Nullable<decimal> PYMT_TOT3 { get; set; }
        public Nullable<decimal> PYMT_TOT4 { get; set; }
        public Nullable<decimal> PYMT_TOT5 { get; set; }
        public Nullable<decimal> PYMT_TOT6 { get; set; }
        public Nullable<decimal> PYMT_TOT7 { get; set; }
        public Nullable<decimal> PYMT_TOT8 { get; set; }
        public Nullable<decimal> PYMT_TOT9 { get; set; }
        public Nullable<decimal> PYMT_TOT10 { get; set; }
    
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
    }
}
