/*
 * Holds one WONUM's drop-off and pick-up times, its planned hours, two notes and a skill-level
 * string as plain get/set properties.
 */
using System;

namespace WorkOrders
{
    public class TKT_SCHED
    {
        private string _WONUM;
        /// <summary>
        /// All three times are nullable, so any of them may be absent. Nothing orders them, so a
        /// pickup earlier than the drop-off is stored as given.
        /// </summary>
        private Nullable<DateTime> _ACTUAL_DROPOFF_TIME;
        private Nullable<DateTime> _SCHED_DROPOFF_TIME;
        private Nullable<DateTime> _SCHED_PICKUP_TIME;
        /// <summary>
        /// Kept separately from the times rather than computed from them, so a 08:00 drop-off with
        /// a 12:00 pickup can still carry 2.5 here.
        /// </summary>
        private Nullable<decimal> _SCHED_HRS_WRKD;
        private string _DROPOFF_NOTE;
        private string _PICKUP_NOTE;
        /// <summary>
        /// A string rather than a number, so any text is accepted.
        /// </summary>
        private string _MECH_SKL_LVL;

        public string WONUM
        {
            get { return _WONUM; }
            set { _WONUM = value; }
        }

        public Nullable<DateTime> ACTUAL_DROPOFF_TIME
        {
            get { return _ACTUAL_DROPOFF_TIME; }
            set { _ACTUAL_DROPOFF_TIME = value; }
        }

        public Nullable<DateTime> SCHED_DROPOFF_TIME
        {
            get { return _SCHED_DROPOFF_TIME; }
            set { _SCHED_DROPOFF_TIME = value; }
        }

        public Nullable<DateTime> SCHED_PICKUP_TIME
        {
            get { return _SCHED_PICKUP_TIME; }
            set { _SCHED_PICKUP_TIME = value; }
        }

        public Nullable<decimal> SCHED_HRS_WRKD
        {
            get { return _SCHED_HRS_WRKD; }
            set { _SCHED_HRS_WRKD = value; }
        }

        public string DROPOFF_NOTE
        {
            get { return _DROPOFF_NOTE; }
            set { _DROPOFF_NOTE = value; }
        }

        public string PICKUP_NOTE
        {
            get { return _PICKUP_NOTE; }
            set { _PICKUP_NOTE = value; }
        }

        public string MECH_SKL_LVL
        {
            get { return _MECH_SKL_LVL; }
            set { _MECH_SKL_LVL = value; }
        }


    }
}
