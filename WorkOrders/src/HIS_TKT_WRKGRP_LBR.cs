/*
 * Holds one labor row under a HIS_TKT_WRKGRP, with hours, money values and text fields but no
 * logic.
 */
using System;

namespace WorkOrders
{
    public class HIS_TKT_WRKGRP_LBR
    {
        public int LBR_ID { get; set; }
        public string WONUM { get; set; }
        /// <summary>
        /// WONUM and GRP_ID are separate copies, and nothing here keeps them equal to the parent
        /// group's values.
        /// </summary>
        public int GRP_ID { get; set; }
        public int LBR_INDEX { get; set; }
        public string EQUIPMENT_TYPE { get; set; }
        /// <summary>
        /// HRS_WORKED is text while HRS is a nullable decimal, so the two are neither converted nor
        /// kept in step here.
        /// </summary>
        public string HRS_WORKED { get; set; }
        public string INIT_HRS_FLG { get; set; }
        public string OPERATION_CODE { get; set; }
        public string PACKET_NAME { get; set; }
        public string SKILL_LEVEL { get; set; }
        public string NOTE { get; set; }
        public string STATUS { get; set; }
        public string SYMPTOM { get; set; }
        public Nullable<decimal> BILLED { get; set; }
        public Nullable<decimal> CST { get; set; }
        public Nullable<decimal> RTL { get; set; }
        public string DSC_FLG { get; set; }
        public string DSC_TXT { get; set; }
        public Nullable<decimal> HRS { get; set; }
        public string MCH { get; set; }
        public string REC_TYPE { get; set; }
    
        public virtual HIS_TKT_WRKGRP HIS_TKT_WRKGRP { get; set; }
    }
}
