/*
 * Holds one set of schedule options for a CoNum. SchedByBay, ReschedUnfTkts and LatestLunchDate
 * are nullable, so null acts as a separate state beside true, false or a date.
 */
using System;

namespace WorkOrders
{
    using System;

    public class Setup_Sched
    {
        /// <summary>
        /// The key is a byte, so it can only hold values from 0 to 255.
        /// </summary>
        public byte PrimaryKeyId { get; set; }
        public bool? SchedByBay { get; set; }
        public DateTime? LatestLunchDate { get; set; }
        public string GeneralView { get; set; }
        public string TicketView { get; set; }
        public string MonthView { get; set; }
        public string Precision { get; set; }
        public int CoNum { get; set; }
        public bool? ReschedUnfTkts { get; set; }
    }
}
