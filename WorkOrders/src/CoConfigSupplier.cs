/*
 * Carries one company's supplier logins, store numbers and keys as plain properties with no logic
 * or validation, so each value is kept exactly as assigned. CoNum is the only non-nullable member
 * and reads 0 until it is set.
 */
namespace WorkOrders
{
    
    using System;
    
    public class CoConfigSupplier
    {
        public int CoNum { get; set; }
        public string AllDataPassword { get; set; }
        public string AllDataUserName { get; set; }
        public string ATDonlinePassword { get; set; }
        public string ATDonlineStoreNum { get; set; }
        public string ATDonlineUsername { get; set; }
        /// <summary>
        /// This is the only setting besides CoNum that is not a string; as a Nullable&lt;bool&gt;
        /// it can be true, false, or null when never assigned.
        /// </summary>
        public Nullable<bool> ATDonlineWhseDisabled { get; set; }
        public string CarquestPassword { get; set; }
        public string CarquestStoreNum { get; set; }
        public string CarquestUsername { get; set; }
        public string CoApShopID { get; set; }
        public string CoAPusrnam { get; set; }
        public string CoAPusrpwd { get; set; }
        public string IdentifixPassword { get; set; }
        public string IdentifixUsername { get; set; }
        public string KMTireAPIkey { get; set; }
        public string KMTireAPIOtherXXX { get; set; }
        public string VirtVehUsername { get; set; }
        public string VirtVehUserPassword { get; set; }
        public string SoldemexIxleRiaID { get; set; }
        public string SoldemexIxleRiaStores { get; set; }
    }
}
