/*
 * Holds one alert message as plain properties; Type, IsRead and RcvTime are nullable, so an unset
 * value stays distinct from zero, false or a date.
 */
using System;

namespace WorkOrders
{
    public class UserAlert
    {
        public int AlertID { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<bool> IsRead { get; set; }
        public string Sender { get; set; }
        public string MsgID { get; set; }
        public string MsgSubject { get; set; }
        public string MsgBody { get; set; }
        public Nullable<System.DateTime> RcvTime { get; set; }
    }
}
