/*
 * Holds one part row linked to a HIS_TKT_WRKGRP object as plain settable properties, with no
 * logic, so callers own every check on the values.
 */
using System;

namespace WorkOrders
{
    public class HIS_TKT_WRKGRP_PARTS
    {
        public int PART_ID { get; set; }
        public string WONUM { get; set; }
        /// <summary>
        /// Nothing here keeps GRP_ID in step with the HIS_TKT_WRKGRP reference below, so code that
        /// sets one must set the other to match.
        /// </summary>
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
        /// QTY, RTL and CST are Nullable&lt;decimal&gt;, so a missing value is null rather than
        /// zero, and any sum over them must handle null.
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> RTL { get; set; }
        public Nullable<decimal> CST { get; set; }
        public string MAX_PRC_INC { get; set; }
        public string MAX_PRC_TYP { get; set; }
        public string MAX_QTY_INC { get; set; }
        public string DLV_FLG { get; set; }
        public string DLV_IVC { get; set; }
        public string DLV_IVC_DATE { get; set; }
        public Nullable<decimal> DLV_QTY { get; set; }
        public string DLV_VDR { get; set; }
        public string DLV_VDR_MCL_KEY { get; set; }
        public string STK_REQ_FLG { get; set; }
        public string STK_TRACK { get; set; }
        public string STK_VERIFIED { get; set; }
        public virtual HIS_TKT_WRKGRP HIS_TKT_WRKGRP { get; set; }
    }
}
