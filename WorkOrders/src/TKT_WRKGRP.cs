/*
 * A plain data holder for one work group: identifiers, nullable money amounts, text fields and
 * flags, plus three child collections of checklist, parts and labor rows. It has no methods, so
 * totals such as GRP_TOTAL or ACT_TOTAL are stored exactly as set and are never computed from the
 * other amounts here. The only logic is the constructor, which gives each collection a starting
 * value.
 */
using System;
using System.Collections.Generic;

namespace WorkOrders
{
    public class TKT_WRKGRP
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can add children or enumerate
        /// them right after construction without a null check. Adding the same instance twice keeps
        /// it once.
        /// </summary>
        public TKT_WRKGRP()
        {
            this.TKT_WRKGRP_CHECKLIST = new HashSet<TKT_WRKGRP_CHECKLIST>();
            this.TKT_WRKGRP_PARTS = new HashSet<TKT_WRKGRP_PARTS>();
            this.TKT_WRKGRP_LBR = new HashSet<TKT_WRKGRP_LBR>();
        }
    
        public int GRP_ID { get; set; }
        public int TICKET_WRKGRP_ID { get; set; }
        public int WRKGRP_SUB_ID { get; set; }
        public string WONUM { get; set; }
        /// <summary>
        /// A null amount is distinct from zero. C# lifted arithmetic on Nullable&lt;decimal&gt;
        /// gives null if any operand is null, so a sum such as ACT_LABOR + ACT_PARTS is null when
        /// either amount is missing.
        /// </summary>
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
        /// <summary>
        /// Text flags like IN_USE, STATUS and SKIP_PRINT_0QTY are free strings; nothing here limits
        /// their values.
        /// </summary>
        public string IN_USE { get; set; }
        public string ITM_DSC { get; set; }
        public string ITM_NAM { get; set; }
        public string DTL_DSC { get; set; }
        public string DTL_NAM { get; set; }
        /// <summary>
        /// CHECKLISTJSON is text kept beside the TKT_WRKGRP_CHECKLIST collection, and this class
        /// does not keep the two in step.
        /// </summary>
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
        /// Each flag has three states, and null is neither true nor false, so a test like
        /// `IsTaxable == true` treats null as not set.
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
        public string DisplayStatus { get; set; }
    
        /// <summary>
        /// These properties are virtual with public setters, so a caller can replace the set made
        /// in the constructor, even with null.
        /// </summary>
        public virtual ICollection<TKT_WRKGRP_CHECKLIST> TKT_WRKGRP_CHECKLIST { get; set; }
        public virtual ICollection<TKT_WRKGRP_PARTS> TKT_WRKGRP_PARTS { get; set; }
        public virtual ICollection<TKT_WRKGRP_LBR> TKT_WRKGRP_LBR { get; set; }
    }
}
