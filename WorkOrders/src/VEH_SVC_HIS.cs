/*
 * Holds one VEH_SVC_HIS row tied to a VEH by VEH_ID and its VEH reference, with a LINE_NO.
 */
using System;

namespace WorkOrders
{
    public class VEH_SVC_HIS
    {
        public int LINE_NO { get; set; }

        public int VEH_ID { get; set; }

        public int? SVC_ID { get; set; }

        /// <summary>
        /// Every value from here down is nullable, so a row may carry none of them.
        /// </summary>
        public DateTime? DATE_LST { get; set; }
        public DateTime? DATE_NEXT { get; set; }
        public int? CYC_MO { get; set; }
        public int? CYC_MI { get; set; }
        public int? MI_LST { get; set; }
        public int? MI_NEXT { get; set; }

        public virtual VEH VEH { get; set; }
    }
}
