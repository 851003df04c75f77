/*
 * Holds a season record: int key, name and optional last-run time.
 */
using System;

namespace WorkOrders
{
    public class MARKETING_SEASONS
    {
        public int SEASON_ID { get; set; }
        public string NAME { get; set; }
        public Nullable<System.DateTime> LAST_RUN { get; set; }
    }
}
