/*
 * Holds a record's text and dates as plain properties with no logic; Name, Subject and Body read
 * null, not empty, until set.
 */
using System;

namespace WorkOrders
{
    public class MktEmailType
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }
        public String Subject { get; set; }
        public String Body { get; set; }
        /// <summary>
        /// CoNum and the three dates are nullable, so an absent value stays distinct from zero or a
        /// default date.
        /// </summary>
        public Nullable<Int32> CoNum { get; set; }
        public Nullable<DateTime> DateCreated { get; set; }
        public Nullable<DateTime> DateModified { get; set; }
        public Nullable<DateTime> DateDeleted { get; set; }
    }
}
