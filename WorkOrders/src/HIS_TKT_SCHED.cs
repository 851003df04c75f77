/*
 * Plain property bag for a work order's schedule, with nullable times, a nullable SCHED_HRS_WRKD
 * and note strings; unlike its sibling classes it carries no int id field, only WONUM.
 */
using System;

namespace WorkOrders
{
    public partial class HIS_TKT_SCHED
    {
        public string WONUM { get; set; }
        public Nullable<System.DateTime> ACTUAL_DROPOFF_TIME { get; set; }
        public Nullable<System.DateTime> SCHED_DROPOFF_TIME { get; set; }
        public Nullable<System.DateTime> SCHED_PICKUP_TIME { get; set; }
        public Nullable<decimal> SCHED_HRS_WRKD { get; set; }
        public string DROPOFF_NOTE { get; set; }
        public string PICKUP_NOTE { get; set; }
        public string MECH_SKL_LVL { get; set; }
    
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
    }
}
