/*
 * Holds one group's money, hour and text values together with its labor and parts child rows, and
 * links back to a HIS_TKT_HDR. The class only stores data, so sums such as ACT_TOTAL or GRP_TOTAL
 * are set by the caller and not computed from their parts. The constructor gives both child
 * collections empty sets, so callers can add rows straight away.
 */
using System;
using System.Collections.Generic;

namespace WorkOrders
{
    public class HIS_TKT_WRKGRP
    {
        public HIS_TKT_WRKGRP()
        {
            // Starting with empty HashSets means a new group reports zero child rows instead of
            // null. HIS_TKT_WRKGRP_LBR overrides no Equals, so two distinct labor objects with
            // identical values are both kept.
            this.HIS_TKT_WRKGRP_LBR = new HashSet<HIS_TKT_WRKGRP_LBR>();
            this.HIS_TKT_WRKGRP_PARTS = new HashSet<HIS_TKT_WRKGRP_PARTS>();
        }

        /// <summary>
        /// These three int keys are not nullable and read 0 until assigned.
        /// </summary>
        public int GRP_ID { get; set; }
        public int TICKET_WRKGRP_ID { get; set; }
        public int WRKGRP_SUB_ID { get; set; }
        public string WONUM { get; set; }
        public Nullable<decimal> ACT_LABOR { get; set; }
        public Nullable<decimal> ACT_PARTS { get; set; }
        /// <summary>
        /// Nothing keeps ACT_TOTAL equal to ACT_LABOR plus ACT_PARTS: setting them to 100 and 40
        /// leaves ACT_TOTAL null, not 140.
        /// </summary>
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
        /// <summary>
        /// Stored as raw text; no JSON is parsed or checked here.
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
        public string LOFSpecs { get; set; }
        public string TSBSpecs { get; set; }
    
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
        /// <summary>
        /// The setters are public, so the initial sets can be replaced with another collection or
        /// with null, after which adding rows would throw NullReferenceException.
        /// </summary>
        public virtual ICollection<HIS_TKT_WRKGRP_LBR> HIS_TKT_WRKGRP_LBR { get; set; }
        public virtual ICollection<HIS_TKT_WRKGRP_PARTS> HIS_TKT_WRKGRP_PARTS { get; set; }
    }
}
