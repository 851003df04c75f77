/*
 * Holds a message type with a name, a Body string, an optional CoNum and nullable created,
 * modified and deleted dates.
 */
using System;

namespace WorkOrders
{
    public class MktTextMessageType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Body { get; set; }
        public Nullable<int> CoNum { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public Nullable<System.DateTime> DateDeleted { get; set; }
    }
}
