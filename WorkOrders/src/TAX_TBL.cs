/*
 * Holds one tax-table row as plain settable properties with no logic, so any rate lookup or tax
 * calculation happens in the code that reads it. Most values are nullable and stay null when
 * absent rather than becoming zero.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class TAX_TBL
    {
        public int TAX_TABLE_ID { get; set; }
        public string CLASS_NAME { get; set; }
        public string TAX_CODE { get; set; }
        public Nullable<decimal> STA_TAXRATEP { get; set; }
        public Nullable<decimal> STA_TAXRATEL { get; set; }
        /// <summary>
        /// The SPC_RATE1 and SPC_RATE2 members form two groups with the same four shapes (tax,
        /// limit, flag, imposed-at), and nothing here ties a limit to its rate.
        /// </summary>
        public Nullable<decimal> SPC_RATE1TAX { get; set; }
        public Nullable<decimal> SPC_RATE1LIMIT { get; set; }
        public string SPC_RATE1TAXFLAG { get; set; }
        public string SPC_RATE1IMPOSEDAT { get; set; }
        public Nullable<decimal> SPC_RATE2TAX { get; set; }
        public Nullable<decimal> SPC_RATE2LIMIT { get; set; }
        public string SPC_RATE2TAXFLAG { get; set; }
        public string SPC_RATE2IMPOSEDAT { get; set; }
        /// <summary>
        /// Each TAX_ON flag is a nullable bool, so null is a third state distinct from false that
        /// readers must handle.
        /// </summary>
        public Nullable<bool> TAX_ONSUPPLY { get; set; }
        public Nullable<bool> TAX_ONSUBLET { get; set; }
        public Nullable<bool> TAX_ONTOWING { get; set; }
        public Nullable<bool> TAX_ONSTORAGE { get; set; }
        public Nullable<bool> TAX_ONCUSDUE { get; set; }
        public Nullable<bool> TAX_ONCORERET { get; set; }
    }
}
