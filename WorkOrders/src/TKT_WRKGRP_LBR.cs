/*
 * Holds one labor row as plain get/set properties with no behaviour. It carries a GRP_ID value and
 * also a reference to a TKT_WRKGRP object, and nothing in the class keeps those two in step.
 */
using System;

namespace WorkOrders
{
    public class TKT_WRKGRP_LBR
    {
        public int LBR_ID { get; set; }
        public string WONUM { get; set; }
        public int GRP_ID { get; set; }
        public int LBR_INDEX { get; set; }
        public string EQUIPMENT_TYPE { get; set; }
        /// <summary>
        /// Nullable decimals here and below can hold no value at all, so readers must handle null
        /// rather than assume zero.
        /// </summary>
        public Nullable<decimal> HRS_WORKED { get; set; }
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
        public string MotorOperationID { get; set; }
    
        /// <summary>
        /// Declared virtual so a derived type can override its getter and setter; it stays null
        /// until something assigns it.
        /// </summary>
        public virtual TKT_WRKGRP TKT_WRKGRP { get; set; }
    }
}
