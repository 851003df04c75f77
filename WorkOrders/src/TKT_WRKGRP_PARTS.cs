/*
 * Holds one parts row as plain get/set properties with no behaviour: index and item text, quantity
 * and price amounts, DLV and STK fields, and a reference to a TKT_WRKGRP. GRP_ID and that
 * reference are set separately, and the class never checks that they agree.
 */
using System;

namespace WorkOrders
{
    public class TKT_WRKGRP_PARTS
    {
        public int PART_ID { get; set; }
        public string WONUM { get; set; }
        public int PART_INDEX { get; set; }
        public string MFR_NAME { get; set; }
        public string MFR_PREFIX { get; set; }
        public string ITM_NO { get; set; }
        public string ITM_NUM_VDR { get; set; }
        public string DEPT { get; set; }
        public string REC_TYPE { get; set; }
        public string DSC1 { get; set; }
        public string DSC2 { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> RTL { get; set; }
        public Nullable<decimal> CST { get; set; }
        public Nullable<decimal> MAX_PRC_INC { get; set; }
        public string MAX_PRC_TYP { get; set; }
        public Nullable<decimal> MAX_QTY_INC { get; set; }
        /// <summary>
        /// Flag-style fields such as this one, STK_REQ_FLG and SkipPrint0qty are strings, so no
        /// particular values are enforced here.
        /// </summary>
        public string DLV_FLG { get; set; }
        public string DLV_IVC { get; set; }
        /// <summary>
        /// Kept as a string rather than a DateTime, so this type checks no date format.
        /// </summary>
        public string DLV_IVC_DATE { get; set; }
        public Nullable<decimal> DLV_QTY { get; set; }
        public string DLV_VDR { get; set; }
        public string DLV_VDR_MCL_KEY { get; set; }
        public string STK_REQ_FLG { get; set; }
        public string STK_TRACK { get; set; }
        public string STK_VERIFIED { get; set; }
        public string SkipPrint0qty { get; set; }
        public string ForceLoadIntoSMSTicket { get; set; }
        public int GRP_ID { get; set; }
        /// <summary>
        /// Nullable, unlike GRP_ID, so a row may have no SupplierLinkID at all.
        /// </summary>
        public Nullable<int> SupplierLinkID { get; set; }
    
        public virtual TKT_WRKGRP TKT_WRKGRP { get; set; }
    }
}
