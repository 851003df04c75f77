/*
 * Holds one CANNED_WRKGRP_LBR row for the WorkEntities context as plain get/set properties with no
 * logic of its own, and Entity Framework fills and tracks instances through the context's
 * CANNED_WRKGRP_LBR set.
 */
namespace WorkOrders
{
    using System;
    
    public class CANNED_WRKGRP_LBR
    {
        public int LBR_ID { get; set; }
        public int GRP_ID { get; set; }
        public int LBR_INDEX { get; set; }
        public string EQUIPMENT_TYPE { get; set; }
        public string HRS_WORKED { get; set; }
        public string INIT_HRS_FLG { get; set; }
        public string OPERATION_CODE { get; set; }
        public string PACKET_NAME { get; set; }
        public string SKILL_LEVEL { get; set; }
        public string NOTE { get; set; }
        public string STATUS { get; set; }
        public string SYMPTOM { get; set; }
        /// <summary>
        /// These money and hour values are nullable decimals, so null means nothing is stored and
        /// must be handled apart from zero before any arithmetic.
        /// </summary>
        public Nullable<decimal> BILLED { get; set; }
        public Nullable<decimal> CST { get; set; }
        public Nullable<decimal> RTL { get; set; }
        public string DSC_FLG { get; set; }
        public string DSC_TXT { get; set; }
        public Nullable<decimal> HRS { get; set; }
        public string MCH { get; set; }
        public string REC_TYPE { get; set; }
    }
}
