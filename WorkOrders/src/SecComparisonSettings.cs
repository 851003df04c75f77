using System;

namespace WorkOrders
{
    /// <summary>
    /// Supplier comparison setting per part group (table SecComparisonSettings, as clsDBcreate.Schema.TechsAndMarketing.cs creates it).
    /// </summary>
    public class SecComparisonSettings
    {
        public int SupplierID { get; set; }
        public int PartGroupID { get; set; }
        public string PartGroupName { get; set; }
        public string CompareList { get; set; }
        public string LastSearched { get; set; }
    }
}
