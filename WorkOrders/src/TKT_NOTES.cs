/*
 * Carries one note's text and name together with a WONUM, an int NOTE_ID and several optional
 * integer links, all through plain get/set properties that store whatever they are given.
 */
namespace WorkOrders
{
    public class TKT_NOTES
    {
        /// <summary>
        /// A plain int, so a fresh instance reads 0 here until assigned, and that 0 cannot be told
        /// apart from a real id.
        /// </summary>
        private int _NOTE_ID;
        private string _WONUM;
        /// <summary>
        /// TYPE, VEH_ID, CUS_ID, TECH_ID and GRP_ID are nullable, so null (never set) stays
        /// distinct from 0. Callers must check HasValue or use GetValueOrDefault before doing
        /// arithmetic with them.
        /// </summary>
        private System.Nullable<int> _TYPE;
        private System.Nullable<int> _VEH_ID;
        private System.Nullable<int> _CUS_ID;
        private string _NOTE;
        private string _NOTE_NAME;
        private string _POS;
        private System.Nullable<int> _TECH_ID;
        /// <summary>
        /// TECH_NAME is stored independently of TECH_ID, and nothing here keeps the two in step.
        /// </summary>
        private string _TECH_NAME;
        private System.Nullable<int> _GRP_ID;

        public int NOTE_ID
        {
            get { return _NOTE_ID; }
            set { _NOTE_ID = value; }
        }

        public string WONUM
        {
            get { return _WONUM; }
            set { _WONUM = value; }
        }

        public System.Nullable<int> TYPE
        {
            get { return _TYPE; }
            set { _TYPE = value; }
        }

        public System.Nullable<int> VEH_ID
        {
            get { return _VEH_ID; }
            set { _VEH_ID = value; }
        }

        public System.Nullable<int> CUS_ID
        {
            get { return _CUS_ID; }
            set { _CUS_ID = value; }
        }

        public string NOTE
        {
            get { return _NOTE; }
            set { _NOTE = value; }
        }

        public string NOTE_NAME
        {
            get { return _NOTE_NAME; }
            set { _NOTE_NAME = value; }
        }

        public string POS
        {
            get { return _POS; }
            set { _POS = value; }
        }

        public System.Nullable<int> TECH_ID
        {
            get { return _TECH_ID; }
            set { _TECH_ID = value; }
        }

        public string TECH_NAME
        {
            get { return _TECH_NAME; }
            set { _TECH_NAME = value; }
        }

        public System.Nullable<int> GRP_ID
        {
            get { return _GRP_ID; }
            set { _GRP_ID = value; }
        }

    }
}
