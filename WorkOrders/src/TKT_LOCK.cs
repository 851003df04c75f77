/*
 * Stores a WONUM string with user, computer name, lock time and two optional integers as plain
 * get/set properties; every value reads back exactly as last assigned, with no checks.
 */
using System;

namespace WorkOrders
{
    public class TKT_LOCK
    {
        private string _WONUM;
        private string _USERNAME;
        private string _COMPUTER_NAME;
        /// <summary>
        /// Not nullable: an unassigned instance reports DateTime.MinValue rather than an absent
        /// time.
        /// </summary>
        private DateTime _DATE_LOCKED;
        private Nullable<int> _TECH_ID;
        /// <summary>
        /// Nullable here, unlike the int CoNum in TKT_SCHEDULER.
        /// </summary>
        private Nullable<int> _CoNum;

        public string WONUM
        {
            get { return _WONUM; }
            set { _WONUM = value; }
        }

        public string USERNAME
        {
            get { return _USERNAME; }
            set { _USERNAME = value; }
        }

        public string COMPUTER_NAME
        {
            get { return _COMPUTER_NAME; }
            set { _COMPUTER_NAME = value; }
        }

        public DateTime DATE_LOCKED
        {
            get { return _DATE_LOCKED; }
            set { _DATE_LOCKED = value; }
        }

        public Nullable<int> TECH_ID
        {
            get { return _TECH_ID; }
            set { _TECH_ID = value; }
        }

        public Nullable<int> CoNum
        {
            get { return _CoNum; }
            set { _CoNum = value; }
        }


    }
}
