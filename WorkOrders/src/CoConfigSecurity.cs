/*
 * Holds one company's lockout and tracking settings as plain auto-properties with no logic or
 * validation. CoNum is the only non-nullable member and reads 0 until it is set.
 */
namespace WorkOrders
{
    
    using System;
    
    public class CoConfigSecurity
    {
        public int CoNum { get; set; }
        /// <summary>
        /// Each of the five LockOut areas pairs a Pwd string with a UserLevel string, and both
        /// start as null.
        /// </summary>
        public string LockOutAccountingPwd { get; set; }
        public string LockOutAccountingUserLevel { get; set; }
        public string LockOutMarketingPwd { get; set; }
        public string LockOutMarketingUserLevel { get; set; }
        public string LockOutSetupPwd { get; set; }
        public string LockOutSetupUserLevel { get; set; }
        public string LockOutStockroomPwd { get; set; }
        public string LockOutStockroomUserLevel { get; set; }
        public string LockOutUtilitiesPwd { get; set; }
        public string LockOutUtilitiesUserLevel { get; set; }
        /// <summary>
        /// These Track flags are Nullable&lt;bool&gt;, so null (never set) stays distinct from
        /// false.
        /// </summary>
        public Nullable<bool> TrackAllOff { get; set; }
        public Nullable<bool> TrackStatusPaid { get; set; }
        public Nullable<bool> TrackStatusOther { get; set; }
        public Nullable<bool> TrackDeleteParts { get; set; }
        public Nullable<bool> TrackDeleteLabor { get; set; }
        public Nullable<bool> TrackReducePrice { get; set; }
    }
}
