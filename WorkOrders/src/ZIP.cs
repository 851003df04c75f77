using System;

namespace WorkOrders
{
    /// <summary>
    /// Postal code lookup row (table ZIP), the columns of _ZIP_Wrapper.
    /// </summary>
    public class ZIP
    {
        public string ZIP_CODE { get; set; }
        public string CITY { get; set; }
        public string STATE { get; set; }
    }
}
