/*
 * Holds one day's open flag and its start and end times for a bay within a CoNum.
 */
using System;

namespace WorkOrders
{
    public class Setup_BusinessHours
    {
        /// <summary>
        /// DayOfWeek is a plain int, and nothing here limits its range or checks TimeStart against
        /// TimeEnd.
        /// </summary>
        public int DayOfWeek { get; set; }
        public bool IsOpen { get; set; }
        public TimeSpan TimeStart { get; set; }
        public TimeSpan TimeEnd { get; set; }
        public int BayId { get; set; }
        public int CoNum { get; set; }
    }
}
