/*
 * Holds a text message setting: its type and group ids, day offsets, date and decimal criteria
 * ranges, send and processing times, flags and audit dates.
 */
using System;

namespace WorkOrders
{
    public class MktTextMessage
    {
        public int Id { get; set; }
        /// <summary>
        /// MktTextMessageTypeId shares its name and int type with MktTextMessageType.Id, but
        /// nothing here links the two.
        /// </summary>
        public Nullable<int> MktTextMessageTypeId { get; set; }
        public Nullable<int> MktGroupTypeId { get; set; }
        public string Name { get; set; }
        public Nullable<int> DaysBefore { get; set; }
        public Nullable<int> DaysAfter { get; set; }
        public Nullable<int> DaysInactive { get; set; }
        public Nullable<System.DateTime> StartDateRange { get; set; }
        public Nullable<System.DateTime> EndDateRange { get; set; }
        public Nullable<decimal> StartCriteriaRange { get; set; }
        public Nullable<decimal> EndCriteriaRange { get; set; }
        public Nullable<System.DateTime> SendDateTime { get; set; }
        public Nullable<System.DateTime> DateLastProcessed { get; set; }
        /// <summary>
        /// Active and Automatic are plain bools that default to false, while SendImmediately can
        /// also be null.
        /// </summary>
        public bool Active { get; set; }
        public bool Automatic { get; set; }
        public Nullable<bool> SendImmediately { get; set; }
        public Nullable<int> CoNum { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public Nullable<System.DateTime> DateDeleted { get; set; }
    }
}
