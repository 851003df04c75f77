/*
 * Holds one supplier's login fields, store, URL and flags as plain string, bool and int
 * properties; it has no logic.
 */
namespace WorkOrders
{
    public class SupplierCreds
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Store { get; set; }
        public string SupplierName { get; set; }
        public string Desc { get; set; }
        public string SupplierAbbr { get; set; }
        public string URL { get; set; }
        public bool IsPrimary { get; set; }
        public bool UseMSRP { get; set; }
        /// <summary>
        /// ProviderType is a bare int, and no enum here restricts its values.
        /// </summary>
        public int ProviderType { get; set; }
        /// <summary>
        /// CoNum is a string here, unlike the int CoNum in the other setup classes, so matching
        /// them needs a conversion.
        /// </summary>
        public string CoNum { get; set; }
        public int SupplierID { get; set; }
    }
}
