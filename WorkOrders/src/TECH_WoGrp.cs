/*
 * Holds one grouped work-order line as flat data. Its HdrID matches TECH_WoHdr's HdrID in name and
 * type, but no navigation property joins the two.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class TECH_WoGrp
    {
        public int HdrID { get; set; }
        public Nullable<int> GrpID { get; set; }
        public string Dsc { get; set; }
        public Nullable<int> TechID { get; set; }
        public string TechName { get; set; }
        public Nullable<decimal> BilledHrs { get; set; }
        public Nullable<decimal> BilledAmt { get; set; }
        public Nullable<int> LinID { get; set; }
        public int GrpItmID { get; set; }
    }
}
