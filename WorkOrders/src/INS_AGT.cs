/*
 * Holds one INS_AGT row as plain settable properties: CO_ and AGT_ contact text, three USE_ string
 * settings, and nullable integer RATE_ and _ADJ values. No member computes or checks anything, so
 * callers own all validation.
 */
using System;

namespace WorkOrders
{
    public class INS_AGT
    {
        public int INS_ID { get; set; }
        public string CO_NAME { get; set; }
        public string CO_ADDR1 { get; set; }
        public string CO_ADDR2 { get; set; }
        public string CO_CITY { get; set; }
        public string CO_STATE { get; set; }
        public string CO_ZIP { get; set; }
        public string CO_PHN_BUS { get; set; }
        public string CO_PHN_FAX { get; set; }
        public string AGT_NAM { get; set; }
        public string AGT_ADDR1 { get; set; }
        public string AGT_ADDR2 { get; set; }
        public string AGT_CITY { get; set; }
        public string AGT_STATE { get; set; }
        public string AGT_ZIP { get; set; }
        public string AGT_PHN_BUS { get; set; }
        public string AGT_PHN_FAX { get; set; }
        /// <summary>
        /// USE_OVERLAP, USE_PPAGES and USE_EST_WIZ are strings, not bool, so each caller decides
        /// which text counts as set.
        /// </summary>
        public string USE_OVERLAP { get; set; }
        public string USE_PPAGES { get; set; }
        public string USE_EST_WIZ { get; set; }
        /// <summary>
        /// The RATE_ and _ADJ values are Nullable&lt;int&gt;, so null means no value was given, and
        /// because they are int, only whole numbers can be stored.
        /// </summary>
        public Nullable<int> RATE_DRILL { get; set; }
        public Nullable<int> RATE_STRUCT { get; set; }
        public Nullable<int> RATE_MECH { get; set; }
        public Nullable<int> RATE_GEN_BODY { get; set; }
        public Nullable<int> RATE_FRAME_SETUP { get; set; }
        public Nullable<int> RATE_GLASS { get; set; }
        public Nullable<int> RATE_ELECTRIC { get; set; }
        public Nullable<int> RATE_DETAIL { get; set; }
        public Nullable<int> RATE_TOWING { get; set; }
        public Nullable<int> RATE_STORAGE { get; set; }
        public Nullable<int> RATE_SUPPLY_SHOP { get; set; }
        public Nullable<int> PARTS_ADJ { get; set; }
        public Nullable<int> GLASS_ADJ { get; set; }
        public Nullable<int> LABOR_ADJ { get; set; }
    }
}
