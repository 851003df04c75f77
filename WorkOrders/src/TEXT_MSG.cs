/*
 * Stores one text message as plain properties with no behavior. Until they are set, its
 * non-nullable fields hold their type defaults.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class TEXT_MSG
    {
        public int CallID { get; set; }
        public System.Guid ShopGUID { get; set; }
        public string MessageID { get; set; }
        /// <summary>
        /// TimeStamp is not nullable, so a new instance holds DateTime.MinValue until it is
        /// assigned.
        /// </summary>
        public System.DateTime TimeStamp { get; set; }
        public string CusPhone { get; set; }
        public string Message { get; set; }
        public bool Response { get; set; }
        public string WOnum { get; set; }
        /// <summary>
        /// GrpID is a required int here but nullable in TECH_WoGrp, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public int GrpID { get; set; }
        public bool IsInbound { get; set; }
        public string CallerID { get; set; }
        public string ShopPhone { get; set; }
        public bool IsRead { get; set; }
        public string MediaLink { get; set; }
    }
}
