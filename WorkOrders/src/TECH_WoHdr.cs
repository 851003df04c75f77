/*
 * Carries one work-order header as plain, mostly nullable data with no behavior. CoNum is nullable
 * here, though TECH declares it as a required int.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class TECH_WoHdr
    {
        public int HdrID { get; set; }
        public string HdrStatTxt { get; set; }
        public Nullable<System.DateTime> HdrStatDat { get; set; }
        public Nullable<int> CoNum { get; set; }
        public string WoNum { get; set; }
        public Nullable<System.DateTime> WoStatDat { get; set; }
        public string WoStatTxt { get; set; }
        public Nullable<decimal> WoTotParts { get; set; }
        public Nullable<decimal> WoTotLabor { get; set; }
        public Nullable<decimal> WoTotMisc { get; set; }
        public Nullable<decimal> WoTotTax { get; set; }
        /// <summary>
        /// WoTot is stored, not computed. Nothing keeps it equal to parts plus labor plus misc plus
        /// tax, so totals of 100, 50, 0 and 12 may sit beside any WoTot value.
        /// </summary>
        public Nullable<decimal> WoTot { get; set; }
        public string CusNam { get; set; }
        public string VehPlate { get; set; }
        public string VehYr { get; set; }
        public string VehMak { get; set; }
        public string VehMod { get; set; }
    }
}
