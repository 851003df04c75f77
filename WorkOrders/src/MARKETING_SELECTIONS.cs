/*
 * Holds one selection record keyed by SELECTION_ID, whose SEASON_ID shares its name and int type
 * with the key of MARKETING_SEASONS.
 */
using System;

namespace WorkOrders
{
    public class MARKETING_SELECTIONS
    {
        public int SELECTION_ID { get; set; }
        public int SEASON_ID { get; set; }
        public Nullable<int> TYPE_OF_SEND { get; set; }
        public Nullable<int> VEH_GRP_ID { get; set; }
        public Nullable<int> SVC_TYP_ID { get; set; }
        /// <summary>
        /// The CURR, PAST and CRITICAL groups each pair a nullable FROM and TO date with a string
        /// card, and the class enforces no order between the bounds.
        /// </summary>
        public Nullable<System.DateTime> CURR_DUE_DATE_FROM { get; set; }
        public Nullable<System.DateTime> CURR_DUE_DATE_TO { get; set; }
        public string CURR_DUE_CARD { get; set; }
        public Nullable<System.DateTime> PAST_DUE_DATE_FROM { get; set; }
        public Nullable<System.DateTime> PAST_DUE_DATE_TO { get; set; }
        public string PAST_DUE_CARD { get; set; }
        public Nullable<System.DateTime> CRITICAL_DUE_DATE_FROM { get; set; }
        public Nullable<System.DateTime> CRITICAL_DUE_DATE_TO { get; set; }
        public string CRITICAL_DUE_CARD { get; set; }
        public Nullable<int> TIRE_BRAKE_MIN { get; set; }
        public Nullable<int> TIRE_BRAKE_MAX { get; set; }
    }
}
