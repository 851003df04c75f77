/*
 * Describes one scheduled slot for WO_NUM through plain get/set properties. It holds start and end
 * times, SchedHours, a skill string, BayID, WrkGrpID, a commit time, a note, CoNum and a TimeZone
 * string.
 */
using System;

namespace WorkOrders
{
    public class TKT_SCHEDULER
    {
        private int _TaskID;
        /// <summary>
        /// Named WO_NUM here, while TKT_LOCK, TKT_NOTES, TKT_PAYMENTS and TKT_SCHED use WONUM.
        /// </summary>
        private string _WO_NUM;
        private Nullable<int> _WrkGrpID;
        /// <summary>
        /// SchedStart and SchedEnd are non-nullable and default to DateTime.MinValue. Nothing
        /// checks that SchedEnd falls after SchedStart.
        /// </summary>
        private DateTime _SchedStart;
        private DateTime _SchedEnd;
        /// <summary>
        /// Not derived from the start and end: a 09:00–13:00 slot can carry SchedHours 3.5, and
        /// both values are returned unchanged.
        /// </summary>
        private Nullable<decimal> _SchedHours;
        private string _MechSkillLevelReqd;
        private int _BayID;
        private Nullable<DateTime> _CommittedDateTime;
        private string _Note;
        private int _CoNum;
        /// <summary>
        /// TimeZone is only stored beside the times, and this class does not convert SchedStart,
        /// SchedEnd or CommittedDateTime by it.
        /// </summary>
        private string _TimeZone;

        public int TaskID
        {
            get { return _TaskID; }
            set { _TaskID = value; }
        }

        public string WO_NUM
        {
            get { return _WO_NUM; }
            set { _WO_NUM = value; }
        }

        public Nullable<int> WrkGrpID
        {
            get { return _WrkGrpID; }
            set { _WrkGrpID = value; }
        }

        public DateTime SchedStart
        {
            get { return _SchedStart; }
            set { _SchedStart = value; }
        }

        public DateTime SchedEnd
        {
            get { return _SchedEnd; }
            set { _SchedEnd = value; }
        }

        public Nullable<decimal> SchedHours
        {
            get { return _SchedHours; }
            set { _SchedHours = value; }
        }

        public string MechSkillLevelReqd
        {
            get { return _MechSkillLevelReqd; }
            set { _MechSkillLevelReqd = value; }
        }

        public int BayID
        {
            get { return _BayID; }
            set { _BayID = value; }
        }

        public Nullable<DateTime> CommittedDateTime
        {
            get { return _CommittedDateTime; }
            set { _CommittedDateTime = value; }
        }

        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        public int CoNum
        {
            get { return _CoNum; }
            set { _CoNum = value; }
        }

        public string TimeZone
        {
            get { return _TimeZone; }
            set { _TimeZone = value; }
        }

    }
}
