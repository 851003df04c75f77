/*
 * Holds one CANNED_WRKGRP_PARTS row as plain get/set properties that Entity Framework fills
 * through the context's CANNED_WRKGRP_PARTS set. Unlike CANNED_WRKGRP_LBR, it also carries a
 * reference to a CANNED_WRKGRP object.
 */
namespace WorkOrders
{
    using System;
    
    public class CANNED_WRKGRP_PARTS
    {
        public int PART_ID { get; set; }
        public int GRP_ID { get; set; }
        public int PART_INDEX { get; set; }
        public string MFR_NAME { get; set; }
        public string MFR_PREFIX { get; set; }
        public string ITM_NO { get; set; }
        public string ITM_NUM_VDR { get; set; }
        public string DEPT { get; set; }
        public string REC_TYPE { get; set; }
        public string DSC1 { get; set; }
        public string DSC2 { get; set; }
        /// <summary>
        /// Quantity and price values are nullable, so a missing value stays null rather than
        /// reading as zero.
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> RTL { get; set; }
        public Nullable<decimal> CST { get; set; }
        public Nullable<decimal> MAX_PRC_INC { get; set; }
        public string MAX_PRC_TYP { get; set; }
        public Nullable<decimal> MAX_QTY_INC { get; set; }
        public string DLV_FLG { get; set; }
        public string DLV_IVC { get; set; }
        public string DLV_IVC_DATE { get; set; }
        public Nullable<decimal> DLV_QTY { get; set; }
        public string DLV_VDR { get; set; }
        public string DLV_VDR_MCL_KEY { get; set; }
        public string STK_REQ_FLG { get; set; }
        public string STK_TRACK { get; set; }
        public string STK_VERIFIED { get; set; }
        /// <summary>
        /// This flag has three states, and callers must decide how to treat null as well as true
        /// and false.
        /// </summary>
        public Nullable<bool> SkipPrint0qty { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework load this related object on first access when
        /// lazy-loading proxies are enabled; otherwise it stays null until it is loaded explicitly.
        /// </summary>
        public virtual CANNED_WRKGRP CANNED_WRKGRP { get; set; }
    }
}
