/*
 * Plain property bag for one HIS_TKT_TIRE row. It holds a TIRE_BRAKES_ID, WONUM and a non-nullable
 * VEH_ID, then three parallel blocks of nullable int readings, TREAD, BRAKE and PSI, each over the
 * same nine position suffixes. The class computes nothing and does no checking of the readings
 * against NUM_WHEELS or the unit strings.
 */
using System;

namespace WorkOrders
{
    public partial class HIS_TKT_TIRE
    {
        public int TIRE_BRAKES_ID { get; set; }
        public string WONUM { get; set; }
        public string REC_HISTYPE { get; set; }
        /// <summary>
        /// Unlike the nullable VEH_ID on HIS_TKT_NOTES, this is a plain int, so an unset value
        /// reads as 0, not null.
        /// </summary>
        public int VEH_ID { get; set; }
        public string DATA_INIT_FLG { get; set; }
        public Nullable<int> NUM_WHEELS { get; set; }
        public Nullable<System.DateTime> DATE_OF_EDIT { get; set; }
        /// <summary>
        /// Only the TREAD and BRAKE blocks have a unit string; the PSI block has none.
        /// </summary>
        public string TREAD_UNIT { get; set; }
        public Nullable<int> TREAD_LF { get; set; }
        public Nullable<int> TREAD_RF { get; set; }
        public Nullable<int> TREAD_LRO { get; set; }
        public Nullable<int> TREAD_LRI { get; set; }
        public Nullable<int> TREAD_RRI { get; set; }
        public Nullable<int> TREAD_RRO { get; set; }
        public Nullable<int> TREAD_LR2O { get; set; }
        public Nullable<int> TREAD_LR2I { get; set; }
        public Nullable<int> TREAD_RR2O { get; set; }
        public string BRAKE_UNIT { get; set; }
        public Nullable<int> BRAKE_LF { get; set; }
        public Nullable<int> BRAKE_RF { get; set; }
        public Nullable<int> BRAKE_LRO { get; set; }
        public Nullable<int> BRAKE_LRI { get; set; }
        public Nullable<int> BRAKE_RRI { get; set; }
        public Nullable<int> BRAKE_RRO { get; set; }
        public Nullable<int> BRAKE_LR2O { get; set; }
        public Nullable<int> BRAKE_LR2I { get; set; }
        public Nullable<int> BRAKE_RR2O { get; set; }
        public Nullable<int> PSI_LF { get; set; }
        public Nullable<int> PSI_RF { get; set; }
        public Nullable<int> PSI_LRO { get; set; }
        public Nullable<int> PSI_LRI { get; set; }
        public Nullable<int> PSI_RRI { get; set; }
        public Nullable<int> PSI_RRO { get; set; }
        public Nullable<int> PSI_LR2O { get; set; }
        public Nullable<int> PSI_LR2I { get; set; }
        public Nullable<int> PSI_RR2O { get; set; }
    
        public virtual HIS_TKT_HDR HIS_TKT_HDR { get; set; }
    }
}
