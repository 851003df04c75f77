/*
 * Gives the program an Entity Framework 6 database-first context over its database. It exposes one
 * DbSet per mapped entity for querying and change tracking, plus three wrappers that run stored
 * procedures through function imports. The model comes from mapping metadata reached through the
 * connection string, not from code conventions. Lazy loading is off for every instance, so related
 * rows arrive only when a query asks for them. All three wrappers turn each argument into an
 * ObjectParameter, typed but valueless when the argument is null, and then dispatch by
 * function-import name through the underlying ObjectContext.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    /// <summary>
    /// Owns a connection and a change tracker, so each instance should be disposed after use.
    /// Callers should keep one instance per unit of work rather than sharing it across threads.
    /// </summary>
    public class AlveVexEntities : DbContext
    {
        /// <summary>
        /// conn goes straight to the DbContext constructor as a configuration name or a connection
        /// string. For this database-first model it must resolve to an entity connection string
        /// that carries mapping metadata. Otherwise EF falls back to Code First, reaches
        /// OnModelCreating and throws.
        /// </summary>
        public AlveVexEntities(string conn)
            : base(conn)
        {
            // With lazy loading off, reading a navigation property never queries the database.
            // Related entities must be loaded with Include or an explicit Load, or they stay null
            // or empty unless already tracked in this context.
            this.Configuration.LazyLoadingEnabled = false;
        }

        /// <summary>
        /// Runs only when EF tries to build the model from code, which happens when the connection
        /// string lacks mapping metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Failing here stops a convention-built model that would not match the mapped schema.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// DbContext assigns every public DbSet property that has a setter when it is constructed,
        /// so these properties are never null on a live instance. Each property name must match an
        /// entity set name in the mapping metadata.
        /// </summary>
        public virtual DbSet<CANNED_CHECKLIST> CANNED_CHECKLIST { get; set; }
        public virtual DbSet<CANNED_CHECKLIST_ITM> CANNED_CHECKLIST_ITM { get; set; }
        public virtual DbSet<CUS> CUS { get; set; }
        public virtual DbSet<CUS_PHN> CUS_PHN { get; set; }
        public virtual DbSet<INS_AGT> INS_AGT { get; set; }
        public virtual DbSet<INSTRUCTIONS> INSTRUCTIONS { get; set; }
        public virtual DbSet<MARKETING_SEASONS> MARKETING_SEASONS { get; set; }
        public virtual DbSet<MARKETING_SELECTIONS> MARKETING_SELECTIONS { get; set; }
        public virtual DbSet<PA_INSP> PA_INSP { get; set; }
        public virtual DbSet<PHONE_TYPES> PHONE_TYPES { get; set; }
        public virtual DbSet<PST_CRD> PST_CRD { get; set; }
        public virtual DbSet<RECOMMENDATIONS> RECOMMENDATIONS { get; set; }
        public virtual DbSet<SLS_GRP> SLS_GRP { get; set; }
        public virtual DbSet<SOURCE_OF_LEAD> SOURCE_OF_LEAD { get; set; }
        public virtual DbSet<SVC_TYPE> SVC_TYPE { get; set; }
        public virtual DbSet<TEXT_MSG> TEXT_MSG { get; set; }
        public virtual DbSet<TKT_LOCK> TKT_LOCK { get; set; }
        public virtual DbSet<VEH> VEH { get; set; }
        public virtual DbSet<VEH_GRP> VEH_GRP { get; set; }
        public virtual DbSet<ZIP> ZIP { get; set; }
        public virtual DbSet<MAKE> MAKE { get; set; }
        public virtual DbSet<MODEL> MODEL { get; set; }
        public virtual DbSet<USERS> USERS { get; set; }
        public virtual DbSet<VinPlateScan> VinPlateScan { get; set; }
        public virtual DbSet<DEPT_LIST> DEPT_LIST { get; set; }
        public virtual DbSet<NOTES_SETUP> NOTES_SETUP { get; set; }
        public virtual DbSet<DEPT_ITM_LINK> DEPT_ITM_LINK { get; set; }
        public virtual DbSet<DEPT_PRICING> DEPT_PRICING { get; set; }
        public virtual DbSet<INV> INV { get; set; }
        public virtual DbSet<VDR> VDR { get; set; }
        public virtual DbSet<SetupHeadings> SetupHeadings { get; set; }
        public virtual DbSet<TruItm> TruItm { get; set; }
        public virtual DbSet<PoHdr> PoHdr { get; set; }
        public virtual DbSet<PoItm> PoItm { get; set; }
        public virtual DbSet<SupplierCreds> SupplierCreds { get; set; }
        public virtual DbSet<ACT_WRK> ACT_WRK { get; set; }
        public virtual DbSet<TECH> TECH { get; set; }
        public virtual DbSet<TECH_WoGrp> TECH_WoGrp { get; set; }
        public virtual DbSet<TECH_WoHdr> TECH_WoHdr { get; set; }
        public virtual DbSet<TAX_TBL> TAX_TBL { get; set; }
        public virtual DbSet<CoInfo> CoInfo { get; set; }
        public virtual DbSet<Printing> Printing { get; set; }
        public virtual DbSet<HIS_TKT_HDR> HIS_TKT_HDR { get; set; }
        public virtual DbSet<HIS_TKT_NOTES> HIS_TKT_NOTES { get; set; }
        public virtual DbSet<HIS_TKT_PAYMENTS> HIS_TKT_PAYMENTS { get; set; }
        public virtual DbSet<HIS_TKT_SCHED> HIS_TKT_SCHED { get; set; }
        public virtual DbSet<HIS_TKT_TIRE> HIS_TKT_TIRE { get; set; }
        public virtual DbSet<HIS_TKT_TOT_SURDIS> HIS_TKT_TOT_SURDIS { get; set; }
        public virtual DbSet<HIS_TKT_TOTALS> HIS_TKT_TOTALS { get; set; }
        public virtual DbSet<HIS_TKT_WRKGRP_LBR> HIS_TKT_WRKGRP_LBR { get; set; }
        public virtual DbSet<HIS_TKT_WRKGRP_PARTS> HIS_TKT_WRKGRP_PARTS { get; set; }
        public virtual DbSet<TKT_HDR> TKT_HDR { get; set; }
        public virtual DbSet<TKT_NOTES> TKT_NOTES { get; set; }
        public virtual DbSet<TKT_PAYMENTS> TKT_PAYMENTS { get; set; }
        public virtual DbSet<TKT_SCHED> TKT_SCHED { get; set; }
        public virtual DbSet<TKT_TIRE> TKT_TIRE { get; set; }
        public virtual DbSet<TKT_TOT_SURDIS> TKT_TOT_SURDIS { get; set; }
        public virtual DbSet<TKT_TOTALS> TKT_TOTALS { get; set; }
        public virtual DbSet<TKT_WRKGRP_CHECKLIST> TKT_WRKGRP_CHECKLIST { get; set; }
        public virtual DbSet<TKT_WRKGRP_CHECKLIST_ITM> TKT_WRKGRP_CHECKLIST_ITM { get; set; }
        public virtual DbSet<TKT_WRKGRP_LBR> TKT_WRKGRP_LBR { get; set; }
        public virtual DbSet<TKT_WRKGRP_PARTS> TKT_WRKGRP_PARTS { get; set; }
        public virtual DbSet<VEH_GRP_SVC> VEH_GRP_SVC { get; set; }
        public virtual DbSet<VEH_SVC_HIS> VEH_SVC_HIS { get; set; }
        public virtual DbSet<PREFERENCES> PREFERENCES { get; set; }
        public virtual DbSet<HIS_TKT_WRKGRP> HIS_TKT_WRKGRP { get; set; }
        public virtual DbSet<TKT_WRKGRP> TKT_WRKGRP { get; set; }
        public virtual DbSet<Setup_BusinessHours> Setup_BusinessHours { get; set; }
        public virtual DbSet<Setup_Sched> Setup_Sched { get; set; }
        public virtual DbSet<Setup_Bay> Setup_Bay { get; set; }
        public virtual DbSet<TKT_WRKGRP_FORMIMG> TKT_WRKGRP_FORMIMG { get; set; }
        public virtual DbSet<TKT_SCHEDULER> TKT_SCHEDULER { get; set; }
        public virtual DbSet<CANNED_WRKGRP> CANNED_WRKGRP { get; set; }
        public virtual DbSet<CANNED_WRKGRP_LBR> CANNED_WRKGRP_LBR { get; set; }
        public virtual DbSet<CANNED_WRKGRP_PARTS> CANNED_WRKGRP_PARTS { get; set; }
        public virtual DbSet<CoConfigEOD> CoConfigEOD { get; set; }
        public virtual DbSet<CoConfigHeaders> CoConfigHeaders { get; set; }
        public virtual DbSet<CoConfigPreference> CoConfigPreference { get; set; }
        public virtual DbSet<CoConfigPrint> CoConfigPrint { get; set; }
        public virtual DbSet<CoConfigProg> CoConfigProg { get; set; }
        public virtual DbSet<CoConfigSales> CoConfigSales { get; set; }
        public virtual DbSet<CoConfigSecurity> CoConfigSecurity { get; set; }
        public virtual DbSet<CoConfigSupplier> CoConfigSupplier { get; set; }
        public virtual DbSet<CoConfigSys> CoConfigSys { get; set; }
        public virtual DbSet<PriceMatrix> PriceMatrix { get; set; }
        public virtual DbSet<SECsuppliers> SECsuppliers { get; set; }
        public virtual DbSet<ItmDlv> ItmDlv { get; set; }
        public virtual DbSet<ItmSold> ItmSold { get; set; }
        public virtual DbSet<WoLst> WoLst { get; set; }
        public virtual DbSet<WoPst> WoPst { get; set; }
        public virtual DbSet<ItmSoldOnTkt> ItmSoldOnTkt { get; set; }
        public virtual DbSet<MchDtl> MchDtl { get; set; }
        public virtual DbSet<MchHis> MchHis { get; set; }
        public virtual DbSet<MchWrk> MchWrk { get; set; }
        public virtual DbSet<SrcOfLeadHis> SrcOfLeadHis { get; set; }
        public virtual DbSet<EODCoInfo> EODCoInfo { get; set; }
        public virtual DbSet<GrpTrkHdr> GrpTrkHdr { get; set; }
        public virtual DbSet<GrpTrkLst> GrpTrkLst { get; set; }
        public virtual DbSet<SlsGrpHis> SlsGrpHis { get; set; }
        public virtual DbSet<WoCntDtl> WoCntDtl { get; set; }
        public virtual DbSet<WoCntHis> WoCntHis { get; set; }
        public virtual DbSet<WoTrkHdr> WoTrkHdr { get; set; }
        public virtual DbSet<WoTrkLst> WoTrkLst { get; set; }
        public virtual DbSet<WoTrkSec> WoTrkSec { get; set; }
        /// <summary>
        /// The property name differs from its entity type's name. Renaming it would break the match
        /// with the entity set name in the mapping.
        /// </summary>
        public virtual DbSet<TicketTabs> TicketTabsSet { get; set; }
        public virtual DbSet<EmailAccounts> EmailAccounts { get; set; }
        public virtual DbSet<UserAlert> UserAlert { get; set; }
    
        /// <summary>
        /// Runs the BackupDatabase function import with the three arguments in the order the import
        /// declares. It returns the int that ExecuteFunction reports, which is the number of rows
        /// affected, not a result set.
        /// </summary>
        public virtual int BackupDatabase(string backupDir, Nullable<int> backupType, string dBname)
        {
            // A null value cannot tell EF the parameter's type, so the Type overload creates a
            // string parameter holding a database null. The procedure then receives NULL for this
            // argument.
            var backupDirParameter = backupDir != null ?
                new ObjectParameter("BackupDir", backupDir) :
                new ObjectParameter("BackupDir", typeof(string));
    
            // For example, backupType = 2 sends 2, while backupType = null sends an int-typed
            // NULL. The parameter name must match the import's parameter name exactly.
            var backupTypeParameter = backupType.HasValue ?
                new ObjectParameter("BackupType", backupType) :
                new ObjectParameter("BackupType", typeof(int));
    
            var dBnameParameter = dBname != null ?
                new ObjectParameter("DBname", dBname) :
                new ObjectParameter("DBname", typeof(string));
    
            // The cast reaches the ObjectContext beneath this DbContext, which resolves
            // "BackupDatabase" against the function imports in this context's container. A name
            // with no matching import makes the call throw.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("BackupDatabase", backupDirParameter, backupTypeParameter, dBnameParameter);
        }
    
        /// <summary>
        /// Builds its parameters exactly as BackupDatabase does, but dispatches to the
        /// "DEMO_BackupDatabase" import. The three parameter names must match that import too.
        /// </summary>
        public virtual int DEMO_BackupDatabase(string backupDir, Nullable<int> backupType, string dBname)
        {
            var backupDirParameter = backupDir != null ?
                new ObjectParameter("BackupDir", backupDir) :
                new ObjectParameter("BackupDir", typeof(string));
    
            var backupTypeParameter = backupType.HasValue ?
                new ObjectParameter("BackupType", backupType) :
                new ObjectParameter("BackupType", typeof(int));
    
            var dBnameParameter = dBname != null ?
                new ObjectParameter("DBname", dBname) :
                new ObjectParameter("DBname", typeof(string));
    
            // Only this function name differs from BackupDatabase, so a change to the shared
            // parameter pattern has to be repeated in all three wrappers.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DEMO_BackupDatabase", backupDirParameter, backupTypeParameter, dBnameParameter);
        }
    
        /// <summary>
        /// Builds its parameters the same way as BackupDatabase, but targets the
        /// "HIS_BackupDatabase" import. Its return value is likewise the affected-row count.
        /// </summary>
        public virtual int HIS_BackupDatabase(string backupDir, Nullable<int> backupType, string dBname)
        {
            var backupDirParameter = backupDir != null ?
                new ObjectParameter("BackupDir", backupDir) :
                new ObjectParameter("BackupDir", typeof(string));
    
            var backupTypeParameter = backupType.HasValue ?
                new ObjectParameter("BackupType", backupType) :
                new ObjectParameter("BackupType", typeof(int));
    
            var dBnameParameter = dBname != null ?
                new ObjectParameter("DBname", dBname) :
                new ObjectParameter("DBname", typeof(string));
    
            // Like the other wrappers, this runs on the context's connection; an open transaction
            // on that connection applies to the procedure as well.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("HIS_BackupDatabase", backupDirParameter, backupTypeParameter, dBnameParameter);
        }
    }
}
