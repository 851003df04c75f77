/*
 * Holds one record's values as public auto-properties with no logic or validation, with the same
 * property layout as MktEmail but a MktPostcardTypeId in place of MktEmailTypeId.
 */
using System;

namespace WorkOrders
{
    public class MktPostcard
    {
        public Int32 Id { get; set; }
        /// <summary>
        /// These ids may be null to mean absent, while Id is a plain Int32 that reads 0 until set.
        /// </summary>
        public Nullable<Int32> MktPostcardTypeId { get; set; }
        public Nullable<Int32> MktGroupTypeId { get; set; }
        public String Name { get; set; }
        public Nullable<Int32> DaysBefore { get; set; }
        public Nullable<Int32> DaysAfter { get; set; }
        public Nullable<Int32> DaysInactive { get; set; }
        /// <summary>
        /// Start and end pairs are never checked against each other, so a start later than its end
        /// is accepted.
        /// </summary>
        public Nullable<DateTime> StartDateRange { get; set; }
        public Nullable<DateTime> EndDateRange { get; set; }
        public Nullable<Decimal> StartCriteriaRange { get; set; }
        public Nullable<Decimal> EndCriteriaRange { get; set; }
        public Nullable<DateTime> SendDateTime { get; set; }
        public Nullable<DateTime> DateLastProcessed { get; set; }
        /// <summary>
        /// Active and Automatic read false when unset, while SendImmediately can also be null,
        /// giving it three states.
        /// </summary>
        public Boolean Active { get; set; }
        public Boolean Automatic { get; set; }
        public Nullable<Boolean> SendImmediately { get; set; }
        public Nullable<Int32> CoNum { get; set; }
        public Nullable<DateTime> DateCreated { get; set; }
        public Nullable<DateTime> DateModified { get; set; }
        public Nullable<DateTime> DateDeleted { get; set; }
    }
}
