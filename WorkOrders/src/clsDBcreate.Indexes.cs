/*
 * Brings the indexes, primary keys and foreign keys of a set of SQL Server tables to a fixed
 * shape, with one private method per table or table group, each taking an already open
 * SqlConnection. Each method creates one SqlCommand bound to that connection and reuses it,
 * replacing CommandText before each ExecuteNonQuery, so statements run one at a time in code
 * order. Most steps are guarded by the class's IndexExists, FKExists or FKDelCascade checks, so a
 * repeat call skips finished work; some foreign keys are instead dropped and re-added on each call
 * where they exist. No step sets a transaction or catches errors, so a failing statement throws
 * out of the method and leaves earlier statements applied.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using DataUtils;
using WorkOrders.Models;

namespace WorkOrders
{
    public partial class clsDBcreate : clsBaseDB ,_CreateDB
    {   
        #region ".  Verifiers  ."
        
        /// <summary>
        /// Gives VEH_SVC_HIS a descending index on SVC_ID and makes its foreign key to Veh delete
        /// history rows along with their vehicle. The index check is passed the connection, while
        /// FKDelCascade gets only the constraint name.
        /// </summary>
        private void Index_VehSvcHis(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                /* Index property for SVC_ID */
                if (this.IndexExists(xoConn, "IX_VEH_SVCHIS_SVC_ID") == false)
                {
                    // DESC sets only the stored order; SQL Server can still read the index
                    // backwards for queries that want ascending SVC_ID.
                    c.CommandText = @"CREATE NONCLUSTERED INDEX IX_VEH_SVCHIS_SVC_ID on [dbo].[VEH_SVC_HIS] ([SVC_ID] DESC)";
                    c.ExecuteNonQuery();
                }
                // The key is rebuilt only when FKDelCascade reports it does not cascade on delete,
                // because SQL Server has no statement that changes the delete rule of an existing
                // foreign key.
                if (this.FKDelCascade("FK_VEH_SVC_HIS_VEH") == false)
                {
                    // The drop must come first because the add reuses the name FK_VEH_SVC_HIS_VEH.
                    // The two statements run as separate calls, so an error on the add leaves
                    // Veh_ID with no key.
                    c.CommandText = @"ALTER TABLE [dbo].[VEH_SVC_HIS] DROP CONSTRAINT FK_VEH_SVC_HIS_VEH";
                    c.ExecuteNonQuery();
                    // After this, deleting a Veh row deletes every VEH_SVC_HIS row with that
                    // Veh_ID. The add also fails if an existing history row holds a Veh_ID with no
                    // Veh row, since a new key checks existing rows by default.
                    c.CommandText = @"ALTER TABLE [dbo].[VEH_SVC_HIS] ADD CONSTRAINT [FK_VEH_SVC_HIS_VEH] FOREIGN KEY ([Veh_ID]) REFERENCES Veh ([Veh_ID]) ON DELETE CASCADE";
                    c.ExecuteNonQuery();
                }
            }
        }



        /// <summary>
        /// Rebuilds the two foreign keys that chain tkt_wrkgrp, tkt_wrkgrp_checklist and
        /// tkt_wrkgrp_checklist_itm with cascading deletes. The only test is whether each key
        /// exists, so an existing key is dropped and re-added on every call, even when it already
        /// cascades, and a missing key is not created here.
        /// </summary>
        private void Index_TktWrkgrpChecklist(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.FKExists("FK_TKT_WRKGRP_CHECKLIST_TKT_WRKGRP", "tkt_wrkgrp_checklist"))
                {
                    c.CommandText = @"alter table tkt_wrkgrp_checklist drop constraint FK_TKT_WRKGRP_CHECKLIST_TKT_WRKGRP";
                    c.ExecuteNonQuery();
                    // Worked through: deleting the tkt_wrkgrp row with GRP_ID 5 deletes its
                    // checklists, and the second key below then deletes those checklists' items,
                    // so one delete clears all three levels.
                    c.CommandText = @"ALTER TABLE [dbo].tkt_wrkgrp_checklist ADD CONSTRAINT FK_TKT_WRKGRP_CHECKLIST_TKT_WRKGRP FOREIGN KEY (GRP_ID) REFERENCES [dbo].tkt_wrkgrp ([GRP_ID]) ON DELETE CASCADE ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                // FKExists takes the table as well as the key name; here the table is the item
                // table, not the checklist table.
                if (this.FKExists("FK_TKT_WRKGRP_CHECKLIST_ITM_TKT_WRKGRP_CHECKLIST", "tkt_wrkgrp_checklist_itm"))
                {
                    c.CommandText = @"alter table tkt_wrkgrp_checklist_itm drop constraint FK_TKT_WRKGRP_CHECKLIST_ITM_TKT_WRKGRP_CHECKLIST";
                    c.ExecuteNonQuery();
                    // ON UPDATE NO ACTION means SQL Server rejects a change to a checklist's
                    // CHECKLIST_ID while items still reference the old value.
                    c.CommandText = @"ALTER TABLE [dbo].tkt_wrkgrp_checklist_itm ADD CONSTRAINT FK_TKT_WRKGRP_CHECKLIST_ITM_TKT_WRKGRP_CHECKLIST FOREIGN KEY ([CHECKLIST_ID]) REFERENCES tkt_wrkgrp_checklist ([CHECKLIST_ID]) ON DELETE CASCADE ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
            }
        }
 

        /// <summary>
        /// Adds six TruItm indexes, each only when no index of that name is found. Four of them
        /// lead with CoNum, so a query filtering on CoNum alone can seek on any of them.
        /// </summary>
        private void Index_TruItm(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_TruItm_CoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_TruItm_CoNum on [dbo].[TruItm] ([CoNum] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_TruItm_DirectByCompany") == false)
                {
                    // Unique over all five columns together: two rows may share CoNum, RefNum,
                    // RefWoGrp and RefWoLin only if ItmNumSys differs. Creation fails if the table
                    // already holds a repeated tuple, and SQL Server counts NULLs as equal here,
                    // so rows that match with NULL in the same columns also block it.
                    c.CommandText = @"CREATE UNIQUE INDEX IX_TruItm_DirectByCompany on [dbo].[TruItm] ([CoNum] ASC, [RefNum] ASC, [RefWoGrp] ASC, [RefWoLin] ASC, [ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_TruItm_GrpByCompany") == false)
                {
                    // Holds the first three keys of IX_TruItm_DirectByCompany without the
                    // uniqueness rule. A seek needs CoNum, or CoNum then RefNum, as its leading
                    // filter; RefWoGrp alone cannot use the sorted order.
                    c.CommandText = @"CREATE INDEX IX_TruItm_GrpByCompany on [dbo].[TruItm] ([CoNum] ASC, [RefNum] ASC, [RefWoGrp] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_TruItm_ItmByCompany") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_TruItm_ItmByCompany on [dbo].[TruItm] ([CoNum] ASC, [ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_TruItm_ItmNumSys") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_TruItm_ItmNumSys on [dbo].[TruItm] ([ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_TruItm_RefNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_TruItm_RefNum on [dbo].[TruItm] ([RefNum] ASC)";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds sixteen Inv indexes: nine on single columns, six that put CoNum first, and one
        /// keyed on VdrNam then ItmNumVdr. Three are unique, so their creation depends on the rows
        /// already present, and once they exist, inserts or updates that repeat a key fail.
        /// </summary>
        private void Index_Inv(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_Inv_CoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_CoNum on [dbo].[Inv] ([CoNum] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_Dpt") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_Dpt on [dbo].[Inv] ([Dpt] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmCatKey") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmCatKey on [dbo].[Inv] ([ItmCatKey] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmCatKeyByCompany") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmCatKeyByCompany on [dbo].[Inv] ([CoNum] ASC, [ItmCatKey] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmDptByCompany") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmDptByCompany on [dbo].[Inv] ([CoNum] ASC, [Dpt] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmDsc") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmDsc on [dbo].[Inv] ([DscLin1] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmDscByCompany") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmDscByCompany on [dbo].[Inv] ([CoNum] ASC, [DscLin1] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumMfr") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmNumMfr on [dbo].[Inv] ([ItmNumMfr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumMfrByCompany") == false)
                {
                    // Example: if one row has CoNum 1 and ItmNumMfr 'A', a second row with CoNum 1
                    // and 'A' is refused, while CoNum 2 with 'A' is allowed. A NULL ItmNumMfr
                    // counts as a value, so each company may have only one row with it NULL.
                    c.CommandText = @"CREATE UNIQUE INDEX IX_Inv_ItmNumMfrByCompany on [dbo].[Inv] ([CoNum] ASC, [ItmNumMfr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumSys") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmNumSys on [dbo].[Inv] ([ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumSysByCompany") == false)
                {
                    // The same per-company rule applies to ItmNumSys, while the plain
                    // IX_Inv_ItmNumSys above stays non-unique.
                    c.CommandText = @"CREATE UNIQUE INDEX IX_Inv_ItmNumSysByCompany on [dbo].[Inv] ([CoNum] ASC, [ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumVdr") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmNumVdr on [dbo].[Inv] ([ItmNumVdr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumVdrByCompany") == false)
                {
                    // Vendor item numbers follow the same per-company uniqueness; the same
                    // ItmNumVdr may still appear under different CoNum values.
                    c.CommandText = @"CREATE UNIQUE INDEX IX_Inv_ItmNumVdrByCompany on [dbo].[Inv] ([CoNum] ASC, [ItmNumVdr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_ItmNumVdrByName") == false)
                {
                    // Because VdrNam leads, this serves lookups of vendor item numbers within one
                    // vendor name. It does not help searches on ItmNumVdr alone, which use
                    // IX_Inv_ItmNumVdr.
                    c.CommandText = @"CREATE INDEX IX_Inv_ItmNumVdrByName on [dbo].[Inv] ([VdrNam] ASC, [ItmNumVdr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_VdrId") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_VdrId on [dbo].[Inv] ([VdrID] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Inv_VdrNam") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Inv_VdrNam on [dbo].[Inv] ([VdrNam] ASC)";
                    c.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Adds nine non-unique poHdr indexes: single-column ones and two that put CoNum first.
        /// None enforces uniqueness, so repeated values already in the table never block them.
        /// </summary>
        private void Index_poHdr(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_poHdr_CoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_CoNum on [dbo].[poHdr] ([CoNum] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_DateByCompany") == false)
                {
                    // With CoNum before OrdDat, a query for one company over a date range, such as
                    // CoNum 3 between two order dates, can seek to that company and read its
                    // orders in date order.
                    c.CommandText = @"CREATE INDEX IX_poHdr_DateByCompany on [dbo].[poHdr] ([CoNum] ASC, [OrdDat] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_OrdDat") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_OrdDat on [dbo].[poHdr] ([OrdDat] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_PoHdrByCompany") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_PoHdrByCompany on [dbo].[poHdr] ([CoNum] ASC, [PoHdrID] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_PoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_PoNum on [dbo].[poHdr] ([PoNum] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_VdrID") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_VdrID on [dbo].[poHdr] ([VdrID] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_VdrIvcNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_VdrIvcNum on [dbo].[poHdr] ([VdrIvcNum] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_VdrNam") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_VdrNam on [dbo].[poHdr] ([VdrNam] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poHdr_WoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poHdr_WoNum on [dbo].[poHdr] ([WoNum] ASC)";
                    c.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// Adds four poItm indexes on item and header columns, each guarded by its own name.
        /// </summary>
        private void Index_poItm(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_poItm_ItmID") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmID on [dbo].[poItm] ([ItmID] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_ItmNumMfr") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmNumMfr on [dbo].[poItm] ([ItmNumMfr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_ItmNumSys") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmNumSys on [dbo].[poItm] ([ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_PoHdrID") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_PoHdrID on [dbo].[poItm] ([PoHdrID] ASC)";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Creates the poItm indexes of Index_poItm plus IX_poItm_ItmNumVdr, then sets up a
        /// cascading key from poItm to poHdr and removes the key from poItm to Inv. Because each
        /// create is guarded by IndexExists, calling both methods in either order leaves one copy
        /// of each index.
        /// </summary>
        private void IndexAndFK_poItm(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_poItm_ItmID") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmID on [dbo].[poItm] ([ItmID] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_ItmNumMfr") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmNumMfr on [dbo].[poItm] ([ItmNumMfr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_ItmNumSys") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmNumSys on [dbo].[poItm] ([ItmNumSys] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_ItmNumVdr") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_ItmNumVdr on [dbo].[poItm] ([ItmNumVdr] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_poItm_PoHdrID") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_poItm_PoHdrID on [dbo].[poItm] ([PoHdrID] ASC)";
                    c.ExecuteNonQuery();
                }
                // The existence test runs inside SQL Server through OBJECT_ID with type 'F', so no
                // FKExists call is used. The key is added only when no foreign key of that name
                // exists.
                c.CommandText = @"IF (OBJECT_ID('FK_PoItm_poHdr_PoHdrID', 'F') IS NULL) BEGIN ALTER TABLE [dbo].[PoItm] ADD CONSTRAINT [FK_PoItm_poHdr_PoHdrID] FOREIGN KEY ([poHdrId]) REFERENCES [dbo].[poHdr]([poHdrID]) ON DELETE CASCADE ON UPDATE NO ACTION; END";
                c.ExecuteNonQuery();
                // This runs whenever the key exists, including right after the step above created
                // it, so each call ends with the key dropped and re-added with ON DELETE CASCADE.
                // Deleting a poHdr row then deletes its poItm rows.
                c.CommandText = @"IF NOT (OBJECT_ID('FK_PoItm_poHdr_PoHdrID', 'F') IS NULL) BEGIN ALTER TABLE [dbo].[PoItm] DROP CONSTRAINT [FK_PoItm_poHdr_PoHdrID];ALTER TABLE [dbo].[PoItm] ADD CONSTRAINT [FK_PoItm_poHdr_PoHdrID] FOREIGN KEY ([poHdrId]) REFERENCES [dbo].[poHdr]([poHdrID]) ON DELETE CASCADE ON UPDATE NO ACTION; END";
                c.ExecuteNonQuery();
                // The key to Inv is only removed and never re-added, so this constraint no longer
                // checks poItm ItmID values against Inv. The IX_poItm_ItmID index created above
                // stays in place.
                if (FKExists("FK_PoItm_Inv_ItmID", "poItm"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[poItm] DROP CONSTRAINT FK_PoItm_Inv_ItmID";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds three Vdr indexes on CoNum and Nam. The one with CoNum first lets company-scoped
        /// name searches seek.
        /// </summary>
        private void Index_Vdr(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_Vdr_CoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Vdr_CoNum on [dbo].[Vdr] ([CoNum] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Vdr_Nam") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Vdr_Nam on [dbo].[Vdr] ([Nam] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Vdr_NamByCompany") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Vdr_NamByCompany on [dbo].[Vdr] ([CoNum] ASC, [Nam] ASC)";
                    c.ExecuteNonQuery();
                }
            }

        }


        private void Index_TktScheduler(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_Tkt_Scheduler_WoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Tkt_Scheduler_WoNum on [dbo].[Tkt_Scheduler] ([WO_NUM] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Tkt_Scheduler_StartEndBay") == false)
                {
                    // SchedStart leads, so a range filter on start time can seek, and SchedEnd and
                    // BayID are then compared only within that range. A filter on BayID alone
                    // cannot seek on this index.
                    c.CommandText = @"CREATE INDEX IX_Tkt_Scheduler_StartEndBay on [dbo].[Tkt_Scheduler] ([SchedStart] ASC, [SchedEnd] ASC, [BayID] ASC)";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds six Cus indexes on account, company, name and Zip columns. This table names its
        /// company column Co_Num, not CoNum as the other tables do.
        /// </summary>
        private void Index_Cus(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (this.IndexExists(xoConn, "IX_Cus_AcctAlt") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Cus_AcctAlt on [dbo].[Cus] ([Acct_Alt] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Cus_AcctNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Cus_AcctNum on [dbo].[Cus] ([Acct_Num] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Cus_CoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Cus_CoNum on [dbo].[Cus] ([Co_Num] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Cus_CusByCoNum") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Cus_CusByCoNum on [dbo].[Cus] ([Co_Num] ASC, [Name] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Cus_Name") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Cus_Name on [dbo].[Cus] ([Name] ASC)";
                    c.ExecuteNonQuery();
                }
                if (this.IndexExists(xoConn, "IX_Cus_Zip") == false)
                {
                    c.CommandText = @"CREATE INDEX IX_Cus_Zip on [dbo].[Cus] ([Zip] ASC)";
                    c.ExecuteNonQuery();
                }
               
            }
        }

        /// <summary>
        /// Indexes Cus_Phn on Last_4Digit and moves its customer foreign key to the name
        /// FK_CusPhn_Cus_CusId, with cascading delete and update. Because of the else-if, at most
        /// one of the two branches below runs per call.
        /// </summary>
        private void Index_CusPhn(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                // This step runs whether or not either foreign key branch below does.
                if (this.IndexExists(xoConn, "IX_CusPhn_Last4Digit") == false)
                {                  
                    c.CommandText = @"CREATE INDEX IX_CusPhn_Last4Digit on [dbo].[Cus_Phn] ([Last_4Digit] ASC)";
                    c.ExecuteNonQuery();
                }

                // Chosen when the check reports IX_FK_CUS_PHN_Cus on CUS_PHN. This branch swaps
                // that index for IX_CusPhn_CusID and then rebuilds the key under its new name.
                if (this.FKExists("IX_FK_CUS_PHN_Cus", "CUS_PHN"))
                {
                    // The old index is dropped before the new one is built. IX_CusPhn_CusID is
                    // created only in this branch and has no IndexExists guard of its own.
                    c.CommandText = @"DROP INDEX IX_FK_CUS_PHN_Cus ON [dbo].[Cus_Phn]";
                    c.ExecuteNonQuery();

                    c.CommandText = @"CREATE INDEX IX_CusPhn_CusID on [dbo].[Cus_Phn] ([Cus_Id] ASC)";
                    c.ExecuteNonQuery();

                    // The new key has a different name, so the add would not clash with the old
                    // one. Dropping FK_CUS_PHN_CUS first keeps Cus_Id from carrying two keys to
                    // Cus.
                    c.CommandText = @"ALTER TABLE [dbo].[Cus_Phn] DROP CONSTRAINT FK_CUS_PHN_CUS";
                    c.ExecuteNonQuery();

                    // ON UPDATE CASCADE rewrites Cus_Phn rows when a customer's Cus_Id changes, so
                    // changing 10 to 11 updates each phone row that held 10. ON DELETE CASCADE
                    // removes those rows when the customer is deleted.
                    c.CommandText = @"ALTER TABLE [dbo].[Cus_Phn] ADD CONSTRAINT [FK_CusPhn_Cus_CusId] FOREIGN KEY ([Cus_Id]) REFERENCES Cus ([Cus_Id]) ON DELETE CASCADE ON UPDATE CASCADE";
                    c.ExecuteNonQuery();
                }

                else if (this.FKDelCascade("FK_CUS_PHN_CUS") == false)
                {
                    // Reached only when the first branch did not run and FK_CUS_PHN_CUS does not
                    // cascade on delete. It replaces the key with the same definition as above and
                    // leaves the indexes alone.
                    c.CommandText = @"ALTER TABLE [dbo].[Cus_Phn] DROP CONSTRAINT FK_CUS_PHN_CUS";
                    c.ExecuteNonQuery();
                    c.CommandText = @"ALTER TABLE [dbo].[Cus_Phn] ADD CONSTRAINT [FK_CusPhn_Cus_CusId] FOREIGN KEY ([Cus_Id]) REFERENCES Cus ([Cus_Id]) ON DELETE CASCADE ON UPDATE CASCADE";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds the cascading key from VEH_GRP_SVC.Grp_ID to Veh_Grp only when it is missing. An
        /// existing key of that name is left as it is, whatever its delete rule.
        /// </summary>
        private void Index_VehGrpSvc(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                if (this.FKExists("FK_VehGrpSvc_VehGrp", "VEH_GRP_SVC") == false)
                {
                    c.CommandText = @"ALTER TABLE [dbo].[VEH_GRP_SVC] ADD CONSTRAINT [FK_VehGrpSvc_VehGrp] FOREIGN KEY ([Grp_ID]) REFERENCES Veh_Grp ([Grp_ID]) ON DELETE CASCADE";
                    c.ExecuteNonQuery();
                }
            }
        }

        private void Index_PriceMatrix(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                // A primary key or unique constraint creates a backing index with the constraint's
                // name, which is why IndexExists can test for these constraints.
                if (this.IndexExists(xoConn, "PK_PriceMatrix") == false)
                {
                    // This fails if PriceMatrix already has a clustered index under another name,
                    // if MatrixID allows NULL, or if MatrixID holds repeated values. SQL Server
                    // allows one clustered index per table, and a primary key needs non-null
                    // unique values.
                    c.CommandText = @"ALTER TABLE [dbo].[PriceMatrix] ADD CONSTRAINT PK_PriceMatrix PRIMARY KEY CLUSTERED (MatrixID);";
                    c.ExecuteNonQuery();
                }

                if (this.IndexExists(xoConn, "IX_CoNum_PriceKey") == false)
                {
                    // Example: CoNum 1 with a given PriceKey may appear once, and CoNum 2 may
                    // reuse that PriceKey. Pairs already repeated in the table make this ALTER
                    // fail.
                    c.CommandText = @"ALTER TABLE [dbo].[PriceMatrix] ADD CONSTRAINT IX_CoNum_PriceKey UNIQUE NONCLUSTERED ([CoNum], [PriceKey] ASC)";
                    c.ExecuteNonQuery();
                }                
            }
        }

        /// <summary>
        /// Adds a clustered primary key on CoNum to CoInfo, so once it exists each CoNum fits only
        /// one row. It has the same preconditions as the PriceMatrix key: no other clustered index,
        /// and a CoNum column that is not nullable and has no repeated values.
        /// </summary>
        private void Index_CoInfo(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                if (this.IndexExists(xoConn, "PK_CoInfo") == false)
                {
                    c.CommandText = @"ALTER TABLE [dbo].[CoInfo] ADD CONSTRAINT PK_CoInfo PRIMARY KEY CLUSTERED (CoNum);";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Links MktTextMessageServiceType to MktTextMessage and SVC_TYPE with non-cascading keys,
        /// then indexes both referencing columns. SQL Server does not index foreign key columns by
        /// itself, so the two CREATE INDEX steps let joins, and the reference checks on parent
        /// deletes, seek instead of scan.
        /// </summary>
        private void Index_MktTextMessageServiceType(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                // NO ACTION means a MktTextMessage row cannot be deleted, and its Id cannot be
                // changed, while rows here still point at it.
                if (!FKExists("FK_MktTextMessageServiceType_MktTextMessageServiceType", "MktTextMessageServiceType"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktTextMessageServiceType] ADD CONSTRAINT [FK_MktTextMessageServiceType_MktTextMessageServiceType] FOREIGN KEY ([TextMessageId]) REFERENCES [dbo].[MktTextMessage] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!FKExists("FK_MktTextMessageServiceType_SVC_TYPE", "MktTextMessageServiceType"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktTextMessageServiceType] ADD CONSTRAINT [FK_MktTextMessageServiceType_SVC_TYPE] FOREIGN KEY ([ServiceTypeId]) REFERENCES [dbo].[SVC_TYPE] ([SVC_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                // Index and key steps have separate guards, so an index missing from a database
                // that already has the keys is still created.
                if (!this.IndexExists(xoConn, "IX_FK_MktTextMessageServiceType_MktTextMessageServiceType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktTextMessageServiceType_MktTextMessageServiceType] ON [dbo].[MktTextMessageServiceType] ([TextMessageId])";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktTextMessageServiceType_SVC_TYPE"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktTextMessageServiceType_SVC_TYPE] ON [dbo].[MktTextMessageServiceType] ([ServiceTypeId]);";
                    c.ExecuteNonQuery();
                }
            }           
        }

        /// <summary>
        /// Keeps a key from MktPostcardServiceType to MktPostcard, removes any key to SVC_TYPE, and
        /// indexes both PostcardId and ServiceTypeId.
        /// </summary>
        private void Index_MktPostcardServiceType(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (!FKExists("FK_MktPostcardServiceType_MktPostcardServiceType", "MktPostcardServiceType"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktPostcardServiceType] ADD CONSTRAINT [FK_MktPostcardServiceType_MktPostcardServiceType] FOREIGN KEY ([PostcardId]) REFERENCES [dbo].[MktPostcard] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                // After this drop, no constraint checks ServiceTypeId against SVC_TYPE, and a
                // SVC_TYPE row can be deleted while postcard rows still hold its id.
                if (FKExists("FK_MktPostcardServiceType_SVC_TYPE", "MktPostcardServiceType"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktPostcardServiceType] DROP CONSTRAINT [FK_MktPostcardServiceType_SVC_TYPE];";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktPostcardServiceType_MktPostcardServiceType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktPostcardServiceType_MktPostcardServiceType] ON [dbo].[MktPostcardServiceType] ([PostcardId]);";
                    c.ExecuteNonQuery();
                }
                // The ServiceTypeId index is built even though its key is dropped above, so
                // lookups by service type keep an index.
                if (!this.IndexExists(xoConn, "IX_FK_MktPostcardServiceType_SVC_TYPE"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktPostcardServiceType_SVC_TYPE] ON [dbo].[MktPostcardServiceType] ([ServiceTypeId]);";
                    c.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Removes the foreign key from TKT_LOCK to TKT_HDR when present and adds nothing in its
        /// place, so that constraint no longer ties TKT_LOCK rows to TKT_HDR rows.
        /// </summary>
        private void Index_TktLock(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                if (this.FKExists("FK_TKT_LOCK_TKT_HDR", "TKT_LOCK"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[TKT_LOCK] DROP CONSTRAINT [FK_TKT_LOCK_TKT_HDR];";
                    c.ExecuteNonQuery();
                }
            }
        }
 

        /// <summary>
        /// Adds the MktTextMessage keys to MktGroupType and MktTextMessageType, both without
        /// cascade, then indexes the two referencing columns.
        /// </summary>
        private void Index_MktTextMessage(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;

                if (!FKExists("FK_MktTextMessage_MktGroupType", "MktTextMessage"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktTextMessage] ADD CONSTRAINT [FK_MktTextMessage_MktGroupType] FOREIGN KEY ([MktGroupTypeId]) REFERENCES [dbo].[MktGroupType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!FKExists("FK_MktTextMessage_MktGroupType", "MktTextMessage"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktTextMessage] ADD CONSTRAINT [FK_MktTextMessage_MktGroupType] FOREIGN KEY ([MktGroupTypeId]) REFERENCES [dbo].[MktGroupType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!FKExists("FK_MktTextMessage_MktTextMessageType", "MktTextMessage"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktTextMessage] ADD CONSTRAINT [FK_MktTextMessage_MktTextMessageType] FOREIGN KEY ([MktTextMessageTypeId]) REFERENCES [dbo].[MktTextMessageType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                // Each index is checked by its own name alone, so an index of another name on
                // MktGroupTypeId does not stop this one from being created.
                if (!this.IndexExists(xoConn, "IX_FK_MktTextMessage_MktGroupType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktTextMessage_MktGroupType] ON [dbo].[MktTextMessage] ([MktGroupTypeId]);";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktTextMessage_MktTextMessageType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktTextMessage_MktTextMessageType] ON [dbo].[MktTextMessage] ([MktTextMessageTypeId]);";
                    c.ExecuteNonQuery();
                }
            }
        }

        #endregion

    }
}
