/*
 * Exposes the database tables as typed sets so that LINQ queries and saved changes on the entity
 * classes go through one Entity Framework context. The connection string is looked up by name, and
 * the model mapping is expected to come with it, since building the model from these classes is
 * blocked.
 */
namespace WorkOrders
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class WorkEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework read the connection string of that name from the
        /// application configuration, and the context fails if no such entry exists.
        /// </summary>
        public WorkEntities()
            : base("name=WorkEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls this only when it would build the model by Code First
            // conventions, so throwing here forces the mapping to come from the metadata named in
            // the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<AUDIT> AUDIT { get; set; }
        public DbSet<AUTO_REBUILDS> AUTO_REBUILDS { get; set; }
        public DbSet<AUTOCMT> AUTOCMT { get; set; }
        public DbSet<AUTOCMT1> AUTOCMT1 { get; set; }
        public DbSet<AUTOHIST> AUTOHIST { get; set; }
        public DbSet<BILLING> BILLINGS { get; set; }
        public DbSet<BILLING_CITY> BILLING_CITY { get; set; }
        public DbSet<BILLING_RATES> BILLING_RATES { get; set; }
        public DbSet<BILLING_STATE> BILLING_STATE { get; set; }
        public DbSet<BILTRANS> BILTRANS { get; set; }
        public DbSet<BINLOCAT> BINLOCATs { get; set; }
        /// <summary>
        /// Property names do not always match entity type names (BINS is exposed as BINS1 and
        /// BILLING as BILLINGS), so queries must use the property names.
        /// </summary>
        public DbSet<BINS> BINS1 { get; set; }
        public DbSet<BINSTK> BINSTKs { get; set; }
        public DbSet<BINTRANS> BINTRANS { get; set; }
        public DbSet<BINVAL> BINVALs { get; set; }
        public DbSet<BOL_HDR> BOL_HDR { get; set; }
        public DbSet<BOL_LINE_ITEM> BOL_LINE_ITEM { get; set; }
        public DbSet<CAMPAIGN_AGGRESSIVENESS_FACTOR> CAMPAIGN_AGGRESSIVENESS_FACTOR { get; set; }
        public DbSet<CAMPAIGN_ALGORITHM> CAMPAIGN_ALGORITHM { get; set; }
        public DbSet<CAMPAIGN_USAGE_DELTA> CAMPAIGN_USAGE_DELTA { get; set; }
        public DbSet<CANNED_WRKGRP> CANNED_WRKGRP { get; set; }
        public DbSet<CANNED_WRKGRP_LBR> CANNED_WRKGRP_LBR { get; set; }
        public DbSet<CANNED_WRKGRP_MISC> CANNED_WRKGRP_MISC { get; set; }
        public DbSet<CANNED_WRKGRP_PACKAGE> CANNED_WRKGRP_PACKAGE { get; set; }
        public DbSet<CANNED_WRKGRP_PACKAGE_ASSIGNMENT> CANNED_WRKGRP_PACKAGE_ASSIGNMENT { get; set; }
        public DbSet<CANNED_WRKGRP_PARTS> CANNED_WRKGRP_PARTS { get; set; }
    }
}
