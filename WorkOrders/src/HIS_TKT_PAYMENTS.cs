/*
 * Plain property bag for one payment row under a WONUM. PYMT_DATE and PYMT_AMOUNT are nullable, so
 * null means unset rather than zero, and a HIS_TKT_HDR reference sits alongside.
 */
using System;

namespace WorkOrders
{
    public partial class HIS_TKT_PAYMENTS
    {
        public int PYMT_ID { get; set; }
        public string WONUM { get; set; }
        public string PYMT_KEYID { get; set; }
        public Nullable<System.DateTime> PYMT_DATE { get; set; }
        public string PYMT_TYPE { get; set; }
        public Nullable<decimal> PYMT_AMOUNT { get; set; }
        public string PYMT_USER_INFO { get; set; }
        public string PYMT_CARD_ID { get; set; }
        public string PYMT_NOTE { get; set; }
        public string PYMT_TKT { get; set; }
    
        /// <summary>
        /// Assigning this does not change WONUM; the class links neither to the other.
        /// </summary>
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
    }
}
