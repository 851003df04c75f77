/*
 * Describes one TECH record through settable properties only, with no checks on the values and no
 * links to other types. TechID and TechName appear again in TECH_WoGrp, where TechID is nullable
 * while here it is a required int.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class TECH
    {
        public int CoNum { get; set; }
        public int TechID { get; set; }
        public string TechName { get; set; }
        public string FullName { get; set; }
        public Nullable<System.DateTime> LstActDat { get; set; }
        public Nullable<decimal> CostPerHour { get; set; }
        public Nullable<decimal> MaxHrsDay { get; set; }
        public Nullable<int> WrkIDcur { get; set; }
        public Nullable<int> WrkIDlst { get; set; }
        public Nullable<int> WrkID1st { get; set; }
        /// <summary>
        /// Active and the Role flags are independent non-nullable bools. A new instance therefore
        /// starts with all of them false, and several roles may be true at once.
        /// </summary>
        public bool Active { get; set; }
        public bool SupervisorIsEditing { get; set; }
        public bool RoleServiceWriter { get; set; }
        public bool RoleStoreManager { get; set; }
        public Nullable<decimal> RatePerHour { get; set; }
        public string LicenseInfo { get; set; }
        public string SocialSecurity { get; set; }
        public bool Taxable { get; set; }
        public bool RoleRepairTechnician { get; set; }
        public bool RoleApproval { get; set; }
        public bool RoleEstimator { get; set; }
        public bool RoleDelivery { get; set; }
        public bool RoleProcurement { get; set; }
        public bool RolePartsManager { get; set; }
        public string Email { get; set; }
        public Nullable<int> OpenTicketTabLast { get; set; }
        public string JobDescription { get; set; }
    }
}
