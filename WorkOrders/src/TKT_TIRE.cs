/*
 * Holds one flat record of tire and brake readings: ints and nullable ints grouped under TREAD_,
 * BRAKE_ and PSI_ prefixes, plus string unit fields and identifiers. The class has no logic or
 * validation, so the code that fills it must keep the values consistent. Because it is partial,
 * other declarations may add members.
 */
namespace WorkOrders
{
    using System;
    
    public partial class TKT_TIRE
    {
        /// <summary>
        /// This is a non-nullable int, as is VEH_ID, so an unset instance reads 0 here rather than
        /// null.
        /// </summary>
        public int TIRE_BRAKES_ID { get; set; }
        public string WONUM { get; set; }
        public string REC_HISTYPE { get; set; }
        public int VEH_ID { get; set; }
        public string DATA_INIT_FLG { get; set; }
        /// <summary>
        /// Every Nullable&lt;int&gt; reading may be null, and lifted arithmetic then yields null,
        /// so callers need HasValue or ?? before summing.
        /// </summary>
        public Nullable<int> NUM_WHEELS { get; set; }
        public Nullable<System.DateTime> DATE_OF_EDIT { get; set; }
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
        /// <summary>
        /// The RR2I tread, brake and PSI properties are declared here, after the PSI group, rather
        /// than inside each of their groups.
        /// </summary>
        public Nullable<int> TREAD_RR2I { get; set; }
        public Nullable<int> BRAKE_RR2I { get; set; }
        public Nullable<int> PSI_RR2I { get; set; }
    }
}
