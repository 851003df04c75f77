/*
 * Holds one user record as plain properties with no checks or logic; the nullable members can be
 * unset.
 */
using System;

namespace WorkOrders
{
    public class USERS
    {
        public string USERNAME { get; set; }
        public string PASSWORD { get; set; }
        public Nullable<System.DateTime> LAST_LOGIN { get; set; }
        public string SHOP_ID { get; set; }
        /// <summary>
        /// Stored as a string, so any numeric meaning has to be parsed by the caller.
        /// </summary>
        public string TIME_OUT { get; set; }
        public string SHOP_NAME { get; set; }
        public string SHOP_STATE { get; set; }
        public string SMSLOGO_URL { get; set; }
        public string COLOR_GROUP { get; set; }
        public Nullable<int> DFLT_CONUM { get; set; }
        public string PROG_REV { get; set; }
        public string TECH_ID { get; set; }
        public int USER_ID { get; set; }
        /// <summary>
        /// Nullable bool, so callers must decide how null is treated alongside true and false.
        /// </summary>
        public Nullable<bool> ViewAllTkts { get; set; }
    }
}
