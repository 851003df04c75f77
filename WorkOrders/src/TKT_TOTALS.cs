/*
 * Carries money totals as nullable decimals keyed by a WONUM string, with no code that computes
 * one figure from another. Totals such as TOT_AMT_DUE and TOT_TAX_DUE are stored exactly as set,
 * so whoever writes them must keep them consistent with the amounts they sum.
 */
namespace WorkOrders
{
    using System;
    
    public partial class TKT_TOTALS
    {
        public string WONUM { get; set; }
        /// <summary>
        /// Lifted decimal addition on these fields passes null through: TOT_LABOR 100 plus a null
        /// TOT_PARTS gives null, not 100, unless ?? 0 is applied first.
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
        /// <summary>
        /// There are eleven numbered payment slots, PYMT_TOT0 through PYMT_TOT10, kept separate
        /// from the single Payments figure below.
        /// </summary>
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
        /// <summary>
        /// These mixed-case properties follow the same nullable-decimal pattern as the upper-case
        /// ones above.
        /// </summary>
        public Nullable<decimal> Sublet { get; set; }
        public Nullable<decimal> Supplies { get; set; }
        public Nullable<decimal> Towing { get; set; }
        public Nullable<decimal> Storage { get; set; }
        public Nullable<decimal> Surcharges { get; set; }
        public Nullable<decimal> Discounts { get; set; }
        public Nullable<decimal> Payments { get; set; }
    }
}
