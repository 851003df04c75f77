/*
 * Holds one job-template row as plain auto-properties, with no logic, validation or defaults
 * beyond those of the CLR types. Money and hour figures are nullable decimals, so an unset amount
 * stays distinct from zero, and the Is flags are nullable bools with three states. The text
 * columns, including CHECKLISTJSON, are plain strings that nothing here parses or checks. Only
 * GRP_ID and ParentID are non-nullable ints, so a new instance starts with both at 0.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// A job template (table CANNED_WRKGRP): the columns of TKT_WRKGRP without the ticket keys,
    /// plus ParentID, which nests templates (0 = a master job), as CANNED_WRKGRP_Wrapper uses them.
    /// </summary>
    public class CANNED_WRKGRP
    {
        public int GRP_ID { get; set; }
        public Nullable<decimal> ACT_LABOR { get; set; }
        public Nullable<decimal> ACT_PARTS { get; set; }
        public Nullable<decimal> ACT_TOTAL { get; set; }
        public Nullable<decimal> CST_L { get; set; }
        public Nullable<decimal> CST_P { get; set; }
        public Nullable<decimal> DIS_LABOR { get; set; }
        public Nullable<decimal> DIS_PARTS { get; set; }
        public Nullable<decimal> DIS_TOTAL { get; set; }
        public Nullable<decimal> GRP_EXM_L { get; set; }
        public Nullable<decimal> GRP_EXM_P { get; set; }
        public Nullable<decimal> GRP_TAX { get; set; }
        public Nullable<decimal> GRP_TOTAL { get; set; }
        public Nullable<decimal> GRP_TOT_L { get; set; }
        public Nullable<decimal> GRP_TOT_P { get; set; }
        public Nullable<decimal> INC_LABOR { get; set; }
        public Nullable<decimal> INC_PARTS { get; set; }
        public Nullable<decimal> INC_TOTAL { get; set; }
        public string IN_USE { get; set; }
        public string ITM_DSC { get; set; }
        public string ITM_NAM { get; set; }
        public string DTL_DSC { get; set; }
        public string DTL_NAM { get; set; }
        public string CHECKLISTJSON { get; set; }
        public string MST_DSC { get; set; }
        public string MST_NAM { get; set; }
        public string NOTES { get; set; }
        public string PREFIX_NAM { get; set; }
        public string QSEARCH_CODES { get; set; }
        public string QSEARCH_MODE { get; set; }
        public Nullable<decimal> QUO_LABOR { get; set; }
        public Nullable<decimal> QUO_PARTS { get; set; }
        public Nullable<decimal> QUO_TOTAL { get; set; }
        /// <summary>
        /// SKIP_PRINT_0QTY, IN_USE and STATUS are strings rather than bools, so whatever codes they
        /// hold are not checked here.
        /// </summary>
        public string SKIP_PRINT_0QTY { get; set; }
        public Nullable<int> SLS_NUM { get; set; }
        public Nullable<int> SMGR_ID { get; set; }
        public string STATUS { get; set; }
        public string SURCHARGESX { get; set; }
        public Nullable<int> SVC_NUM { get; set; }
        public Nullable<int> SWRT_ID { get; set; }
        public Nullable<decimal> TOT_HOURS_BILLED { get; set; }
        public Nullable<decimal> TOT_HOURS_OPN_SCH { get; set; }
        public Nullable<decimal> TOT_HOURS_WORKED { get; set; }
        public string VIRTUAL_VEH_IDS { get; set; }
        public Nullable<int> PM_OP_ID { get; set; }
        public Nullable<decimal> OELaborPrice { get; set; }
        public Nullable<decimal> OEPartsPrice { get; set; }
        public string TSBSpecs { get; set; }
        public string LOFSpecs { get; set; }
        /// <summary>
        /// Unlike the string flags above, these can be null, so callers reading them as bool must
        /// pick their own default, as the checklist wrapper does for PRINTFLAG with
        /// GetValueOrDefault.
        /// </summary>
        public Nullable<bool> IsCharged { get; set; }
        public Nullable<bool> IsPrinted { get; set; }
        public Nullable<bool> IsQuoted { get; set; }
        public Nullable<bool> IsExtras { get; set; }
        public Nullable<bool> IsSavingsPrinted { get; set; }
        public Nullable<bool> IsTaxable { get; set; }
        public Nullable<bool> IsAdjExempt { get; set; }
        public Nullable<bool> IsHourlyLbr { get; set; }
        public Nullable<bool> IsPricingPrinted { get; set; }
        /// <summary>
        /// A plain int with no nullable form, so a template whose parent was never set reads as 0,
        /// the same as a master job.
        /// </summary>
        public int ParentID { get; set; }
    }
}
