/*
 * Plain property bag for one note. It holds an int NOTE_ID, the WONUM string, nullable int ids
 * that stay null when unset, the note text and a HIS_TKT_HDR reference.
 */
using System;

namespace WorkOrders
{
    public partial class HIS_TKT_NOTES
    {
        public int NOTE_ID { get; set; }
        public string WONUM { get; set; }
        public Nullable<int> TYPE { get; set; }
        public Nullable<int> VEH_ID { get; set; }
        public Nullable<int> CUS_ID { get; set; }
        public string NOTE { get; set; }
        public string NOTE_NAME { get; set; }
        public string POS { get; set; }
        public Nullable<int> TECH_ID { get; set; }
        public string TECH_NAME { get; set; }
        public Nullable<int> GRP_ID { get; set; }
    
        /// <summary>
        /// Nothing here keeps this reference in step with WONUM.
        /// </summary>
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
    }
}
