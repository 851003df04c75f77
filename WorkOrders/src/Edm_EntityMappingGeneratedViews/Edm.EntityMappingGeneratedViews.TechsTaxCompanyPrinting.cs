/*
 * Supplies Entity Framework with prebuilt mapping views. Each view is a pair of an entity set name
 * and the Entity SQL text that produces that set's rows. For TECH_WoGrp, TECH_WoHdr, TAX_TBL,
 * CoInfo and Printing the methods come in pairs: a view keyed by the store set
 * AlveVexModelStoreContainer.X builds store rows from the conceptual set AlveVexEntities.X, and a
 * view keyed by AlveVexEntities.X builds entities from the store table, as GetView99 does for
 * TECH. Every view copies columns one to one, with no filter, join or conversion, and the methods
 * share no state, so call order does not matter. The text is tied to the model's types and
 * property order, so changes to the model or mapping need all views regenerated together.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.Entity.Infrastructure;
    
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set AlveVexEntities.TECH: it reads every
        /// column of the store table AlveVexModelStoreContainer.TECH and constructs
        /// AlveVexModel.TECH entities from them, a new pair on each call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView99()
        {
            // 2113 is only the starting capacity; if the appended text were longer the builder
            // would simply grow, so the number sets no limit on the query length.
            System.Text.StringBuilder result = new System.Text.StringBuilder(2113);
            // Fragments are cut at fixed widths, not at token boundaries: "T1.TEC" here and
            // "H_CoNum" on the next line join into T1.TECH_CoNum. Any edit must keep these Append
            // calls in order and the joins intact. "-- Constructing TECH" is an Entity SQL comment
            // that runs to the line break, so the \r\n after it is what stops the type constructor
            // from being commented out.
            result.Append("\r\n    SELECT VALUE -- Constructing TECH\r\n        [AlveVexModel.TECH](T1.TEC");
            // Arguments to the type constructor are positional and follow the declared property
            // order of AlveVexModel.TECH, so reordering this list would bind values to the wrong
            // properties.
            result.Append("H_CoNum, T1.TECH_TechID, T1.TECH_TechName, T1.TECH_FullName, T1.TECH_LstActDat, ");
            result.Append("T1.TECH_CostPerHour, T1.TECH_MaxHrsDay, T1.TECH_WrkIDcur, T1.TECH_WrkIDlst, T1.T");
            result.Append("ECH_WrkID1st, T1.TECH_Active, T1.TECH_SupervisorIsEditing, T1.TECH_RoleServiceWr");
            result.Append("iter, T1.TECH_RoleStoreManager, T1.TECH_RatePerHour, T1.TECH_LicenseInfo, T1.TEC");
            result.Append("H_SocialSecurity, T1.TECH_Taxable, T1.TECH_RoleRepairTechnician, T1.TECH_RoleApp");
            result.Append("roval, T1.TECH_RoleEstimator, T1.TECH_RoleDelivery, T1.TECH_RoleProcurement, T1.");
            result.Append("TECH_RolePartsManager, T1.TECH_Email, T1.TECH_OpenTicketTabLast, T1.TECH_JobDesc");
            // The inner SELECT renames each store column with a TECH_ prefix, and those are the
            // names the outer constructor reads back through T1. An alias changed in one place but
            // not the other would leave the outer query naming a column that does not exist.
            result.Append("ription)\r\n    FROM (\r\n        SELECT \r\n            T.CoNum AS TECH_CoNum, \r\n    ");
            result.Append("        T.TechID AS TECH_TechID, \r\n            T.TechName AS TECH_TechName, \r\n  ");
            result.Append("          T.FullName AS TECH_FullName, \r\n            T.LstActDat AS TECH_LstActD");
            result.Append("at, \r\n            T.CostPerHour AS TECH_CostPerHour, \r\n            T.MaxHrsDay A");
            result.Append("S TECH_MaxHrsDay, \r\n            T.WrkIDcur AS TECH_WrkIDcur, \r\n            T.Wrk");
            result.Append("IDlst AS TECH_WrkIDlst, \r\n            T.WrkID1st AS TECH_WrkID1st, \r\n           ");
            result.Append(" T.Active AS TECH_Active, \r\n            T.SupervisorIsEditing AS TECH_Supervisor");
            result.Append("IsEditing, \r\n            T.RoleServiceWriter AS TECH_RoleServiceWriter, \r\n      ");
            result.Append("      T.RoleStoreManager AS TECH_RoleStoreManager, \r\n            T.RatePerHour A");
            result.Append("S TECH_RatePerHour, \r\n            T.LicenseInfo AS TECH_LicenseInfo, \r\n         ");
            result.Append("   T.SocialSecurity AS TECH_SocialSecurity, \r\n            T.Taxable AS TECH_Taxa");
            result.Append("ble, \r\n            T.RoleRepairTechnician AS TECH_RoleRepairTechnician, \r\n      ");
            result.Append("      T.RoleApproval AS TECH_RoleApproval, \r\n            T.RoleEstimator AS TECH");
            result.Append("_RoleEstimator, \r\n            T.RoleDelivery AS TECH_RoleDelivery, \r\n           ");
            result.Append(" T.RoleProcurement AS TECH_RoleProcurement, \r\n            T.RolePartsManager AS ");
            result.Append("TECH_RolePartsManager, \r\n            T.Email AS TECH_Email, \r\n            T.Open");
            result.Append("TicketTabLast AS TECH_OpenTicketTabLast, \r\n            T.JobDescription AS TECH_");
            // _from0 is a constant true marker column for the single source table. The outer
            // constructor never reads it, so it does not reach the entity.
            result.Append("JobDescription, \r\n            True AS _from0\r\n        FROM AlveVexModelStor");
            result.Append("eContainer.TECH AS T\r\n    ) AS T1");
            // The key is the fully qualified entity set the view belongs to, and the value is the
            // finished query text. A misspelled key would attach the view to a different set or to
            // none.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TECH", result.ToString());
        }
        
        /// <summary>
        /// Update view for the store set TECH_WoGrp: it reads the conceptual set
        /// AlveVexEntities.TECH_WoGrp and builds AlveVexModel.Store.TECH_WoGrp rows, the direction
        /// used when changes are written back to the table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView100()
        {
            // Aliases here contain a dot, as in [TECH_WoGrp.HdrID], so they must stay in square
            // brackets to be read as one identifier; without them the dot would parse as member
            // access on T1. The literals joined by + are all constants, so C# combines them into
            // one string at build time and nothing is concatenated per call.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TECH_WoGrp", "\r\n    SELECT VALUE -- C" +
                    "onstructing TECH_WoGrp\r\n        [AlveVexModel.Store.TECH_WoGrp](T1.[TECH_WoG" +
                    "rp.HdrID], T1.[TECH_WoGrp.GrpID], T1.[TECH_WoGrp.Dsc], T1.[TECH_WoGrp.TechID]" +
                    ", T1.[TECH_WoGrp.TechName], T1.[TECH_WoGrp.BilledHrs], T1.[TECH_WoGrp.BilledAmt]" +
                    ", T1.[TECH_WoGrp.LinID])\r\n    FROM (\r\n        SELECT \r\n            T.HdrID AS [" +
                    "TECH_WoGrp.HdrID], \r\n            T.GrpID AS [TECH_WoGrp.GrpID], \r\n            T.Dsc " +
                    "AS [TECH_WoGrp.Dsc], \r\n            T.TechID AS [TECH_WoGrp.TechID], \r\n            T" +
                    ".TechName AS [TECH_WoGrp.TechName], \r\n            T.BilledHrs AS [TECH_WoGrp.Bil" +
                    "ledHrs], \r\n            T.BilledAmt AS [TECH_WoGrp.BilledAmt], \r\n            T.Lin" +
                    "ID AS [TECH_WoGrp.LinID], \r\n            True AS _from0\r\n        FROM AlveVexEn" +
                    "tities.TECH_WoGrp AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view matching GetView100. It has the same eight columns in the same order, but
        /// reads the store table and constructs the conceptual type AlveVexModel.TECH_WoGrp. A
        /// column change has to be made in both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView101()
        {
            // Line splits fall inside names, for example "AlveVexModel.TECH_" followed by "WoGrp",
            // so the pieces only make sense joined.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TECH_WoGrp", "\r\n    SELECT VALUE -- Constructing TECH_WoGrp\r\n        [AlveVexModel.TECH_" +
                    "WoGrp](T1.[TECH_WoGrp.HdrID], T1.[TECH_WoGrp.GrpID], T1.[TECH_WoGrp.Dsc], T1.[" +
                    "TECH_WoGrp.TechID], T1.[TECH_WoGrp.TechName], T1.[TECH_WoGrp.BilledHrs], T1.[TE" +
                    "CH_WoGrp.BilledAmt], T1.[TECH_WoGrp.LinID])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.HdrID AS [TECH_WoGrp.HdrID], \r\n            T.GrpID AS [TECH_WoGrp.GrpID], " +
                    "\r\n            T.Dsc AS [TECH_WoGrp.Dsc], \r\n            T.TechID AS [TECH_WoGrp.Tec" +
                    "hID], \r\n            T.TechName AS [TECH_WoGrp.TechName], \r\n            T.Billed" +
                    "Hrs AS [TECH_WoGrp.BilledHrs], \r\n            T.BilledAmt AS [TECH_WoGrp.BilledAmt" +
                    "], \r\n            T.LinID AS [TECH_WoGrp.LinID], \r\n            True AS _from0\r\n " +
                    "       FROM AlveVexModelStoreContainer.TECH_WoGrp AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set TECH_WoHdr, copying all seventeen columns from the
        /// conceptual set AlveVexEntities.TECH_WoHdr into AlveVexModel.Store.TECH_WoHdr rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView102()
        {
            // No column is computed here. WoTot is copied as stored and is not derived from
            // WoTotParts, WoTotLabor, WoTotMisc and WoTotTax, so this view does nothing to keep
            // the total consistent with its parts.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TECH_WoHdr", "\r\n    SELECT VALUE -- C" +
                    "onstructing TECH_WoHdr\r\n        [AlveVexModel.Store.TECH_WoHdr](T1.[TECH_WoH" +
                    "dr.HdrID], T1.[TECH_WoHdr.HdrStatTxt], T1.[TECH_WoHdr.HdrStatDat], T1.[TECH_WoH" +
                    "dr.CoNum], T1.[TECH_WoHdr.WoNum], T1.[TECH_WoHdr.WoStatDat], T1.[TECH_WoHdr.WoS" +
                    "tatTxt], T1.[TECH_WoHdr.WoTotParts], T1.[TECH_WoHdr.WoTotLabor], T1.[TECH_WoHdr" +
                    ".WoTotMisc], T1.[TECH_WoHdr.WoTotTax], T1.[TECH_WoHdr.WoTot], T1.[TECH_WoHdr.Cu" +
                    "sNam], T1.[TECH_WoHdr.VehPlate], T1.[TECH_WoHdr.VehYr], T1.[TECH_WoHdr.VehMak]," +
                    " T1.[TECH_WoHdr.VehMod])\r\n    FROM (\r\n        SELECT \r\n            T.HdrID AS [T" +
                    "ECH_WoHdr.HdrID], \r\n            T.HdrStatTxt AS [TECH_WoHdr.HdrStatTxt], \r\n          " +
                    "  T.HdrStatDat AS [TECH_WoHdr.HdrStatDat], \r\n            T.CoNum AS [TECH_WoHdr.Co" +
                    "Num], \r\n            T.WoNum AS [TECH_WoHdr.WoNum], \r\n            T.WoStatDat AS [T" +
                    "ECH_WoHdr.WoStatDat], \r\n            T.WoStatTxt AS [TECH_WoHdr.WoStatTxt], \r\n       " +
                    "     T.WoTotParts AS [TECH_WoHdr.WoTotParts], \r\n            T.WoTotLabor AS [TECH" +
                    "_WoHdr.WoTotLabor], \r\n            T.WoTotMisc AS [TECH_WoHdr.WoTotMisc], \r\n         " +
                    "   T.WoTotTax AS [TECH_WoHdr.WoTotTax], \r\n            T.WoTot AS [TECH_WoHdr.WoTot" +
                    "], \r\n            T.CusNam AS [TECH_WoHdr.CusNam], \r\n            T.VehPlate AS [TEC" +
                    "H_WoHdr.VehPlate], \r\n            T.VehYr AS [TECH_WoHdr.VehYr], \r\n            T.Veh" +
                    "Mak AS [TECH_WoHdr.VehMak], \r\n            T.VehMod AS [TECH_WoHdr.VehMod], \r\n        " +
                    "    True AS _from0\r\n        FROM AlveVexEntities.TECH_WoHdr AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view matching GetView102. It reads the seventeen store columns of TECH_WoHdr and
        /// constructs AlveVexModel.TECH_WoHdr entities, with the arguments in the same order as the
        /// update view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView103()
        {
            // The constructor argument list runs from HdrID to VehMod and must match the entity's
            // property order. Each bracketed alias in the outer list must equal one defined in the
            // inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TECH_WoHdr", "\r\n    SELECT VALUE -- Constructing TECH_WoHdr\r\n        [AlveVexModel.TE" +
                    "CH_WoHdr](T1.[TECH_WoHdr.HdrID], T1.[TECH_WoHdr.HdrStatTxt], T1.[TECH_WoHdr.Hdr" +
                    "StatDat], T1.[TECH_WoHdr.CoNum], T1.[TECH_WoHdr.WoNum], T1.[TECH_WoHdr.WoStatDa" +
                    "t], T1.[TECH_WoHdr.WoStatTxt], T1.[TECH_WoHdr.WoTotParts], T1.[TECH_WoHdr.WoTot" +
                    "Labor], T1.[TECH_WoHdr.WoTotMisc], T1.[TECH_WoHdr.WoTotTax], T1.[TECH_WoHdr.WoT" +
                    "ot], T1.[TECH_WoHdr.CusNam], T1.[TECH_WoHdr.VehPlate], T1.[TECH_WoHdr.VehYr], T" +
                    "1.[TECH_WoHdr.VehMak], T1.[TECH_WoHdr.VehMod])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.HdrID AS [TECH_WoHdr.HdrID], \r\n            T.HdrStatTxt AS [TECH_WoHdr" +
                    ".HdrStatTxt], \r\n            T.HdrStatDat AS [TECH_WoHdr.HdrStatDat], \r\n            T" +
                    ".CoNum AS [TECH_WoHdr.CoNum], \r\n            T.WoNum AS [TECH_WoHdr.WoNum], \r\n           " +
                    " T.WoStatDat AS [TECH_WoHdr.WoStatDat], \r\n            T.WoStatTxt AS [TECH_WoHdr.Wo" +
                    "StatTxt], \r\n            T.WoTotParts AS [TECH_WoHdr.WoTotParts], \r\n            T.Wo" +
                    "TotLabor AS [TECH_WoHdr.WoTotLabor], \r\n            T.WoTotMisc AS [TECH_WoHdr.WoTotM" +
                    "isc], \r\n            T.WoTotTax AS [TECH_WoHdr.WoTotTax], \r\n            T.WoTot AS " +
                    "[TECH_WoHdr.WoTot], \r\n            T.CusNam AS [TECH_WoHdr.CusNam], \r\n            T.Ve" +
                    "hPlate AS [TECH_WoHdr.VehPlate], \r\n            T.VehYr AS [TECH_WoHdr.VehYr], \r\n        " +
                    "    T.VehMak AS [TECH_WoHdr.VehMak], \r\n            T.VehMod AS [TECH_WoHdr.VehMod], \r" +
                    "\n            True AS _from0\r\n        FROM AlveVexModelStoreContainer.TECH_WoHdr" +
                    " AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set TAX_TBL, copying its nineteen columns from the conceptual
        /// set AlveVexEntities.TAX_TBL into AlveVexModel.Store.TAX_TBL rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView104()
        {
            // Rate, limit, flag and "imposed at" columns pass through unchanged. The view applies
            // no tax logic, so nothing here checks that a rate or limit lies in any range.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TAX_TBL", "\r\n    SELECT VALUE -- Construct" +
                    "ing TAX_TBL\r\n        [AlveVexModel.Store.TAX_TBL](T1.[TAX_TBL.TAX_TABLE_ID]" +
                    ", T1.[TAX_TBL.CLASS_NAME], T1.[TAX_TBL.TAX_CODE], T1.[TAX_TBL.STA_TAXRATEP], T1" +
                    ".[TAX_TBL.STA_TAXRATEL], T1.[TAX_TBL.SPC_RATE1TAX], T1.[TAX_TBL.SPC_RATE1LIMIT]," +
                    " T1.[TAX_TBL.SPC_RATE1TAXFLAG], T1.[TAX_TBL.SPC_RATE1IMPOSEDAT], T1.[TAX_TBL.SPC" +
                    "_RATE2TAX], T1.[TAX_TBL.SPC_RATE2LIMIT], T1.[TAX_TBL.SPC_RATE2TAXFLAG], T1.[TAX_T" +
                    "BL.SPC_RATE2IMPOSEDAT], T1.[TAX_TBL.TAX_ONSUPPLY], T1.[TAX_TBL.TAX_ONSUBLET], T1" +
                    ".[TAX_TBL.TAX_ONTOWING], T1.[TAX_TBL.TAX_ONSTORAGE], T1.[TAX_TBL.TAX_ONCUSDUE], " +
                    "T1.[TAX_TBL.TAX_ONCORERET])\r\n    FROM (\r\n        SELECT \r\n            T.TAX_TABL" +
                    "E_ID AS [TAX_TBL.TAX_TABLE_ID], \r\n            T.CLASS_NAME AS [TAX_TBL.CLASS_NAME]," +
                    " \r\n            T.TAX_CODE AS [TAX_TBL.TAX_CODE], \r\n            T.STA_TAXRATEP AS [" +
                    "TAX_TBL.STA_TAXRATEP], \r\n            T.STA_TAXRATEL AS [TAX_TBL.STA_TAXRATEL], " +
                    "\r\n            T.SPC_RATE1TAX AS [TAX_TBL.SPC_RATE1TAX], \r\n            T.SPC_RATE1L" +
                    "IMIT AS [TAX_TBL.SPC_RATE1LIMIT], \r\n            T.SPC_RATE1TAXFLAG AS [TAX_TBL.SPC_R" +
                    "ATE1TAXFLAG], \r\n            T.SPC_RATE1IMPOSEDAT AS [TAX_TBL.SPC_RATE1IMPOSEDAT], " +
                    "\r\n            T.SPC_RATE2TAX AS [TAX_TBL.SPC_RATE2TAX], \r\n            T.SPC_RATE2L" +
                    "IMIT AS [TAX_TBL.SPC_RATE2LIMIT], \r\n            T.SPC_RATE2TAXFLAG AS [TAX_TBL.SPC_R" +
                    "ATE2TAXFLAG], \r\n            T.SPC_RATE2IMPOSEDAT AS [TAX_TBL.SPC_RATE2IMPOSEDAT], " +
                    "\r\n            T.TAX_ONSUPPLY AS [TAX_TBL.TAX_ONSUPPLY], \r\n            T.TAX_ONSUBLET" +
                    " AS [TAX_TBL.TAX_ONSUBLET], \r\n            T.TAX_ONTOWING AS [TAX_TBL.TAX_ONTOWIN" +
                    "G], \r\n            T.TAX_ONSTORAGE AS [TAX_TBL.TAX_ONSTORAGE], \r\n            T.TAX_ON" +
                    "CUSDUE AS [TAX_TBL.TAX_ONCUSDUE], \r\n            T.TAX_ONCORERET AS [TAX_TBL.TAX_ON" +
                    "CORERET], \r\n            True AS _from0\r\n        FROM AlveVexEntities.TAX_TBL " +
                    "AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view matching GetView104. It builds AlveVexModel.TAX_TBL entities from the store
        /// table's nineteen columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView105()
        {
            // The inner SELECT lists the columns in the same order as the constructor arguments,
            // though only the alias names decide which value goes where.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TAX_TBL", "\r\n    SELECT VALUE -- Constructing T" +
                    "AX_TBL\r\n        [AlveVexModel.TAX_TBL](T1.[TAX_TBL.TAX_TABLE_ID], T1.[TAX" +
                    "_TBL.CLASS_NAME], T1.[TAX_TBL.TAX_CODE], T1.[TAX_TBL.STA_TAXRATEP], T1.[TAX_TBL" +
                    ".STA_TAXRATEL], T1.[TAX_TBL.SPC_RATE1TAX], T1.[TAX_TBL.SPC_RATE1LIMIT], T1.[TAX" +
                    "_TBL.SPC_RATE1TAXFLAG], T1.[TAX_TBL.SPC_RATE1IMPOSEDAT], T1.[TAX_TBL.SPC_RATE2TA" +
                    "X], T1.[TAX_TBL.SPC_RATE2LIMIT], T1.[TAX_TBL.SPC_RATE2TAXFLAG], T1.[TAX_TBL.SPC_" +
                    "RATE2IMPOSEDAT], T1.[TAX_TBL.TAX_ONSUPPLY], T1.[TAX_TBL.TAX_ONSUBLET], T1.[TAX_T" +
                    "BL.TAX_ONTOWING], T1.[TAX_TBL.TAX_ONSTORAGE], T1.[TAX_TBL.TAX_ONCUSDUE], T1.[TAX" +
                    "_TBL.TAX_ONCORERET])\r\n    FROM (\r\n        SELECT \r\n            T.TAX_TABLE_ID AS " +
                    "[TAX_TBL.TAX_TABLE_ID], \r\n            T.CLASS_NAME AS [TAX_TBL.CLASS_NAME], \r\n       " +
                    "     T.TAX_CODE AS [TAX_TBL.TAX_CODE], \r\n            T.STA_TAXRATEP AS [TAX_TBL.STA" +
                    "_TAXRATEP], \r\n            T.STA_TAXRATEL AS [TAX_TBL.STA_TAXRATEL], \r\n           " +
                    " T.SPC_RATE1TAX AS [TAX_TBL.SPC_RATE1TAX], \r\n            T.SPC_RATE1LIMIT AS [TAX" +
                    "_TBL.SPC_RATE1LIMIT], \r\n            T.SPC_RATE1TAXFLAG AS [TAX_TBL.SPC_RATE1TAXFLAG" +
                    "], \r\n            T.SPC_RATE1IMPOSEDAT AS [TAX_TBL.SPC_RATE1IMPOSEDAT], \r\n           " +
                    " T.SPC_RATE2TAX AS [TAX_TBL.SPC_RATE2TAX], \r\n            T.SPC_RATE2LIMIT AS [TAX" +
                    "_TBL.SPC_RATE2LIMIT], \r\n            T.SPC_RATE2TAXFLAG AS [TAX_TBL.SPC_RATE2TAXFLAG" +
                    "], \r\n            T.SPC_RATE2IMPOSEDAT AS [TAX_TBL.SPC_RATE2IMPOSEDAT], \r\n           " +
                    " T.TAX_ONSUPPLY AS [TAX_TBL.TAX_ONSUPPLY], \r\n            T.TAX_ONSUBLET AS [TAX_TBL" +
                    ".TAX_ONSUBLET], \r\n            T.TAX_ONTOWING AS [TAX_TBL.TAX_ONTOWING], \r\n          " +
                    "  T.TAX_ONSTORAGE AS [TAX_TBL.TAX_ONSTORAGE], \r\n            T.TAX_ONCUSDUE AS [TAX_T" +
                    "BL.TAX_ONCUSDUE], \r\n            T.TAX_ONCORERET AS [TAX_TBL.TAX_ONCORERET], \r\n      " +
                    "      True AS _from0\r\n        FROM AlveVexModelStoreContainer.TAX_TBL AS T\r" +
                    "\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set CoInfo. It has just two columns, Property and Value,
        /// copied from the conceptual set AlveVexEntities.CoInfo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView106()
        {
            // The column is written T.[Value] because VALUE is an Entity SQL keyword, as in SELECT
            // VALUE; unbracketed, the parser would take it as the keyword and not the column.
            // Property needs no brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.CoInfo", "\r\n    SELECT VALUE -- Constructi" +
                    "ng CoInfo\r\n        [AlveVexModel.Store.CoInfo](T1.CoInfo_Property, T1.CoIn" +
                    "fo_Value)\r\n    FROM (\r\n        SELECT \r\n            T.Property AS CoInfo_Proper" +
                    "ty, \r\n            T.[Value] AS CoInfo_Value, \r\n            True AS _from0\r\n       " +
                    " FROM AlveVexEntities.CoInfo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view matching GetView106. It constructs AlveVexModel.CoInfo entities from the two
        /// store columns, with Property first and Value second, as the constructor expects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView107()
        {
            // The bracketed [Value] is needed here for the same keyword reason as in GetView106.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.CoInfo", "\r\n    SELECT VALUE -- Constructing CoInfo" +
                    "\r\n        [AlveVexModel.CoInfo](T1.CoInfo_Property, T1.CoInfo_Value)\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.Property AS CoInfo_Property, \r\n   " +
                    "         T.[Value] AS CoInfo_Value, \r\n            True AS _from0\r\n        FROM " +
                    "AlveVexModelStoreContainer.CoInfo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Update view for the store set Printing, copying its nineteen columns from the conceptual
        /// set AlveVexEntities.Printing into AlveVexModel.Store.Printing rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView108()
        {
            // Aliases here use a Printing_ prefix joined by an underscore instead of a dot, so
            // unlike the TECH_WoGrp and TAX_TBL views they need no brackets. Printing_CoNum is the
            // second argument, matching CoNum's place in the type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.Printing", "\r\n    SELECT VALUE -- " +
                    "Constructing Printing\r\n        [AlveVexModel.Store.Printing](T1.Printing_WoPrt" +
                    "FrmTyp, T1.Printing_CoNum, T1.Printing_WoPrtDtlPos, T1.Printing_WoPrtBrkPos, T1" +
                    ".Printing_WoPrtTotPos, T1.Printing_WoPrtLftMgn, T1.Printing_WoPrtTotCol, T1.Pri" +
                    "nting_WoPrtScale, T1.Printing_WoPrtHdgPos, T1.Printing_WoPrtEstPos, T1.Printing" +
                    "_WoPrtInsPos, T1.Printing_WoPrtMchCol, T1.Printing_WoPrtSubTot, T1.Printing_WoP" +
                    "rtCoHdg, T1.Printing_WoPrtSavMsg, T1.Printing_WoPrtDueMsg, T1.Printing_WoPrtAdjF" +
                    "rm, T1.Printing_WoPrtStdEnvFlg, T1.Printing_WoPrtLbrUnderPart)\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.WoPrtFrmTyp AS Printing_WoPrtFrmTyp, \r\n            T.CoNum A" +
                    "S Printing_CoNum, \r\n            T.WoPrtDtlPos AS Printing_WoPrtDtlPos, \r\n            " +
                    "T.WoPrtBrkPos AS Printing_WoPrtBrkPos, \r\n            T.WoPrtTotPos AS Printing_WoPrt" +
                    "TotPos, \r\n            T.WoPrtLftMgn AS Printing_WoPrtLftMgn, \r\n            T.WoPrtTo" +
                    "tCol AS Printing_WoPrtTotCol, \r\n            T.WoPrtScale AS Printing_WoPrtScale, \r\n " +
                    "           T.WoPrtHdgPos AS Printing_WoPrtHdgPos, \r\n            T.WoPrtEstPos AS Pri" +
                    "nting_WoPrtEstPos, \r\n            T.WoPrtInsPos AS Printing_WoPrtInsPos, \r\n            " +
                    "T.WoPrtMchCol AS Printing_WoPrtMchCol, \r\n            T.WoPrtSubTot AS Printing_WoPrtSu" +
                    "bTot, \r\n            T.WoPrtCoHdg AS Printing_WoPrtCoHdg, \r\n            T.WoPrtSavMsg " +
                    "AS Printing_WoPrtSavMsg, \r\n            T.WoPrtDueMsg AS Printing_WoPrtDueMsg, \r\n           " +
                    " T.WoPrtAdjFrm AS Printing_WoPrtAdjFrm, \r\n            T.WoPrtStdEnvFlg AS Printing_Wo" +
                    "PrtStdEnvFlg, \r\n            T.WoPrtLbrUnderPart AS Printing_WoPrtLbrUnderPart, \r\n          " +
                    "  True AS _from0\r\n        FROM AlveVexEntities.Printing AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view matching GetView108. It builds AlveVexModel.Printing entities from the store
        /// table's nineteen columns, from WoPrtFrmTyp to WoPrtLbrUnderPart.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView109()
        {
            // As in the other query views, the outer FROM names
            // AlveVexModelStoreContainer.Printing, the store side. Swapping the container names
            // would turn this query view into the update view.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.Printing", "\r\n    SELECT VALUE -- Constructing Printing\r\n     " +
                    "   [AlveVexModel.Printing](T1.Printing_WoPrtFrmTyp, T1.Printing_CoNum, T1.Prin" +
                    "ting_WoPrtDtlPos, T1.Printing_WoPrtBrkPos, T1.Printing_WoPrtTotPos, T1.Printing" +
                    "_WoPrtLftMgn, T1.Printing_WoPrtTotCol, T1.Printing_WoPrtScale, T1.Printing_WoPrt" +
                    "HdgPos, T1.Printing_WoPrtEstPos, T1.Printing_WoPrtInsPos, T1.Printing_WoPrtMchCo" +
                    "l, T1.Printing_WoPrtSubTot, T1.Printing_WoPrtCoHdg, T1.Printing_WoPrtSavMsg, T1." +
                    "Printing_WoPrtDueMsg, T1.Printing_WoPrtAdjFrm, T1.Printing_WoPrtStdEnvFlg, T1.P" +
                    "rinting_WoPrtLbrUnderPart)\r\n    FROM (\r\n        SELECT \r\n            T.WoPrtFrmTy" +
                    "p AS Printing_WoPrtFrmTyp, \r\n            T.CoNum AS Printing_CoNum, \r\n            T.W" +
                    "oPrtDtlPos AS Printing_WoPrtDtlPos, \r\n            T.WoPrtBrkPos AS Printing_WoPrtBr" +
                    "kPos, \r\n            T.WoPrtTotPos AS Printing_WoPrtTotPos, \r\n            T.WoPrtLft" +
                    "Mgn AS Printing_WoPrtLftMgn, \r\n            T.WoPrtTotCol AS Printing_WoPrtTotCol, \r\n    " +
                    "        T.WoPrtScale AS Printing_WoPrtScale, \r\n            T.WoPrtHdgPos AS Printi" +
                    "ng_WoPrtHdgPos, \r\n            T.WoPrtEstPos AS Printing_WoPrtEstPos, \r\n            T." +
                    "WoPrtInsPos AS Printing_WoPrtInsPos, \r\n            T.WoPrtMchCol AS Printing_WoPrtMch" +
                    "Col, \r\n            T.WoPrtSubTot AS Printing_WoPrtSubTot, \r\n            T.WoPrtCoHdg" +
                    " AS Printing_WoPrtCoHdg, \r\n            T.WoPrtSavMsg AS Printing_WoPrtSavMsg, \r\n        " +
                    "    T.WoPrtDueMsg AS Printing_WoPrtDueMsg, \r\n            T.WoPrtAdjFrm AS Printing_" +
                    "WoPrtAdjFrm, \r\n            T.WoPrtStdEnvFlg AS Printing_WoPrtStdEnvFlg, \r\n            T" +
                    ".WoPrtLbrUnderPart AS Printing_WoPrtLbrUnderPart, \r\n            True AS _from0\r\n   " +
                    "     FROM AlveVexModelStoreContainer.Printing AS T\r\n    ) AS T1");
        }
    }
}
