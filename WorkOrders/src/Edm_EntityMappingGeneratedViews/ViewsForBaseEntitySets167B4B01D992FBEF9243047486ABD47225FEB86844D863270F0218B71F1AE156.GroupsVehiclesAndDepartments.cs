/*
 * Maps tables between the AlveVexEntities conceptual container and the AlveVexModelStoreContainer
 * store container. Each private method returns a pair whose key names an entity set and whose
 * value is an Entity SQL query that builds that set's rows from the same-named set in the other
 * container. Methods keyed by a store-container set read the conceptual set and construct
 * AlveVexModel.Store types; methods keyed by a conceptual set read the store set and construct
 * AlveVexModel types. Every query is a plain column-for-column copy with no filter or join, and
 * most tables appear as a mirrored pair whose column lists must stay in step. The methods share no
 * state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.TKT_WRKGRP"/> and
        /// type <see cref="AlveVexModel.TKT_WRKGRP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView61()
        {
            // The capacity only sets the builder's first buffer size; if the text appended below
            // is longer, the builder grows, so the number affects allocation and never the
            // returned query.
            StringBuilder queryBuilder = new StringBuilder(4422);
            // The constructor arguments are positional, so their order must match the property
            // order of AlveVexModel.TKT_WRKGRP. A column added to the table needs an entry both
            // here and in the inner SELECT, in the same place.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing TKT_WRKGRP
        [AlveVexModel.TKT_WRKGRP](T1.[TKT_WRKGRP.GRP_ID], T1.[TKT_WRKGRP.TICKET_WRKGRP_ID], T1.[TKT_WRKGRP.WRKGRP_SUB_ID], T1.[TKT_WRKGRP.WONUM], T1.[TKT_WRKGRP.ACT_LABOR], T1.[TKT_WRKGRP.ACT_PARTS], T1.[TKT_WRKGRP.ACT_TOTAL], T1.[TKT_WRKGRP.CST_L], T1.[TKT_WRKGRP.CST_P], T1.[TKT_WRKGRP.DIS_LABOR], T1.[TKT_WRKGRP.DIS_PARTS], T1.[TKT_WRKGRP.DIS_TOTAL], T1.[TKT_WRKGRP.GRP_EXM_L], T1.[TKT_WRKGRP.GRP_EXM_P], T1.[TKT_WRKGRP.GRP_TAX], T1.[TKT_WRKGRP.GRP_TOTAL], T1.[TKT_WRKGRP.GRP_TOT_L], T1.[TKT_WRKGRP.GRP_TOT_P], T1.[TKT_WRKGRP.INC_LABOR], T1.[TKT_WRKGRP.INC_PARTS], T1.[TKT_WRKGRP.INC_TOTAL], T1.[TKT_WRKGRP.IN_USE], T1.[TKT_WRKGRP.ITM_DSC], T1.[TKT_WRKGRP.ITM_NAM], T1.[TKT_WRKGRP.DTL_DSC], T1.[TKT_WRKGRP.DTL_NAM], T1.[TKT_WRKGRP.CHECKLISTJSON], T1.[TKT_WRKGRP.MST_DSC], T1.[TKT_WRKGRP.MST_NAM], T1.[TKT_WRKGRP.NOTES], T1.[TKT_WRKGRP.PREFIX_NAM], T1.[TKT_WRKGRP.QSEARCH_CODES], T1.[TKT_WRKGRP.QSEARCH_MODE], T1.[TKT_WRKGRP.QUO_LABOR], T1.[TKT_WRKGRP.QUO_PARTS], T1.[TKT_WRKGRP.QUO_TOTAL], T1.[TKT_WRKGRP.SKIP_PRINT_0QTY], T1.[TKT_WRKGRP.SLS_NUM], T1.[TKT_WRKGRP.SMGR_ID], T1.[TKT_WRKGRP.STATUS], T1.[TKT_WRKGRP.SURCHARGESX], T1.[TKT_WRKGRP.SVC_NUM], T1.[TKT_WRKGRP.SWRT_ID], T1.[TKT_WRKGRP.TOT_HOURS_BILLED], T1.[TKT_WRKGRP.TOT_HOURS_OPN_SCH], T1.[TKT_WRKGRP.TOT_HOURS_WORKED], T1.[TKT_WRKGRP.VIRTUAL_VEH_IDS], T1.[TKT_WRKGRP.PM_OP_ID], T1.[TKT_WRKGRP.OELaborPrice], T1.[TKT_WRKGRP.OEPartsPrice], T1.[TKT_WRKGRP.TSBSpecs], T1.[TKT_WRKGRP.LOFSpecs])
    FROM (
        SELECT 
            T.GRP_ID AS [TKT_WRKGRP.GRP_ID], 
            T.TICKET_WRKGRP_ID AS [TKT_WRKGRP.TICKET_WRKGRP_ID], 
            T.WRKGRP_SUB_ID AS [TKT_WRKGRP.WRKGRP_SUB_ID], 
            T.WONUM AS [TKT_WRKGRP.WONUM], 
            T.ACT_LABOR AS [TKT_WRKGRP.ACT_LABOR], 
            T.ACT_PARTS AS [TKT_WRKGRP.ACT_PARTS], 
            T.ACT_TOTAL AS [TKT_WRKGRP.ACT_TOTAL], 
            T.CST_L AS [TKT_WRKGRP.CST_L], 
            T.CST_P AS [TKT_WRKGRP.CST_P], 
            T.DIS_LABOR AS [TKT_WRKGRP.DIS_LABOR], 
            T.DIS_PARTS AS [TKT_WRKGRP.DIS_PARTS], 
            T.DIS_TOTAL AS [TKT_WRKGRP.DIS_TOTAL], 
            T.GRP_EXM_L AS [TKT_WRKGRP.GRP_EXM_L], 
            T.GRP_EXM_P AS [TKT_WRKGRP.GRP_EXM_P], 
            T.GRP_TAX AS [TKT_WRKGRP.GRP_TAX], 
            T.GRP_TOTAL AS [TKT_WRKGRP.GRP_TOTAL], 
            T.GRP_TOT_L AS [TKT_WRKGRP.GRP_TOT_L], 
            T.GRP_TOT_P AS [TKT_WRKGRP.GRP_TOT_P], 
            T.INC_LABOR AS [TKT_WRKGRP.INC_LABOR], 
            T.INC_PARTS AS [TKT_WRKGRP.INC_PARTS], 
            T.INC_TOTAL AS [TKT_WRKGRP.INC_TOTAL], 
            T.IN_USE AS [TKT_WRKGRP.IN_USE], 
            T.ITM_DSC AS [TKT_WRKGRP.ITM_DSC], 
            T.ITM_NAM AS [TKT_WRKGRP.ITM_NAM], 
            T.DTL_DSC AS [TKT_WRKGRP.DTL_DSC], 
            T.DTL_NAM AS [TKT_WRKGRP.DTL_NAM], 
            T.CHECKLISTJSON AS [TKT_WRKGRP.CHECKLISTJSON], 
            T.MST_DSC AS [TKT_WRKGRP.MST_DSC], 
            T.MST_NAM AS [TKT_WRKGRP.MST_NAM], 
            T.NOTES AS [TKT_WRKGRP.NOTES], 
            T.PREFIX_NAM AS [TKT_WRKGRP.PREFIX_NAM], 
            T.QSEARCH_CODES AS [TKT_WRKGRP.QSEARCH_CODES], 
            T.QSEARCH_MODE AS [TKT_WRKGRP.QSEARCH_MODE], 
            T.QUO_LABOR AS [TKT_WRKGRP.QUO_LABOR], 
            T.QUO_PARTS AS [TKT_WRKGRP.QUO_PARTS], 
            T.QUO_TOTAL AS [TKT_WRKGRP.QUO_TOTAL], 
            T.SKIP_PRINT_0QTY AS [TKT_WRKGRP.SKIP_PRINT_0QTY], 
            T.SLS_NUM AS [TKT_WRKGRP.SLS_NUM], 
            T.SMGR_ID AS [TKT_WRKGRP.SMGR_ID], 
            T.STATUS AS [TKT_WRKGRP.STATUS], 
            T.SURCHARGESX AS [TKT_WRKGRP.SURCHARGESX], 
            T.SVC_NUM AS [TKT_WRKGRP.SVC_NUM], 
            T.SWRT_ID AS [TKT_WRKGRP.SWRT_ID], 
            T.TOT_HOURS_BILLED AS [TKT_WRKGRP.TOT_HOURS_BILLED], 
            T.TOT_HOURS_OPN_SCH AS [TKT_WRKGRP.TOT_HOURS_OPN_SCH], 
            T.TOT_HOURS_WORKED AS [TKT_WRKGRP.TOT_HOURS_WORKED], 
            T.VIRTUAL_VEH_IDS AS [TKT_WRKGRP.VIRTUAL_VEH_IDS], 
            T.PM_OP_ID AS [TKT_WRKGRP.PM_OP_ID], 
            T.OELaborPrice AS [TKT_WRKGRP.OELaborPrice], 
            T.OEPartsPrice AS [TKT_WRKGRP.OEPartsPrice], 
            T.TSBSpecs AS [TKT_WRKGRP.TSBSpecs], 
            T.LOFSpecs AS [TKT_WRKGRP.LOFSpecs], 
            True AS _from0
        FROM AlveVexModelStoreContainer.TKT_WRKGRP AS T
    ) AS T1");

            // The key is the conceptual set, and the query's FROM reads the store set, so this
            // view fills AlveVexModel.TKT_WRKGRP objects from store rows. All 52 columns pass
            // through unchanged under bracketed dotted aliases. The aliases need brackets because
            // an unbracketed dot would be read as member access.
            return new KeyValuePair<string, string>(@"AlveVexEntities.TKT_WRKGRP", queryBuilder.ToString());
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.VEH_GRP"/> and
        /// type <see cref="AlveVexModel.Store.VEH_GRP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView62()
        {
            // Builds store-side VEH_GRP rows from conceptual VEH_GRP entities. For example, an
            // entity with GRP_ID 7 and NAME "Fleet" becomes AlveVexModel.Store.VEH_GRP(7,
            // "Fleet"), because the two inner aliases feed the constructor's two positions in
            // order. The constant True AS _from0 column rides along in the inner SELECT, but it is
            // not a constructor argument, so the built row does not depend on it.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.VEH_GRP", @"
    SELECT VALUE -- Constructing VEH_GRP
        [AlveVexModel.Store.VEH_GRP](T1.[VEH_GRP.GRP_ID], T1.[VEH_GRP.NAME])
    FROM (
        SELECT 
            T.GRP_ID AS [VEH_GRP.GRP_ID], 
            T.NAME AS [VEH_GRP.NAME], 
            True AS _from0
        FROM AlveVexEntities.VEH_GRP AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.VEH_GRP"/> and
        /// type <see cref="AlveVexModel.VEH_GRP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView63()
        {
            // Mirrors GetView62 in the other direction: it reads the store VEH_GRP set and
            // constructs AlveVexModel.VEH_GRP. A column added to one of these two views must be
            // added to the other with the same alias and in the same position, or the two
            // directions no longer describe the same table.
            return new KeyValuePair<string, string>(@"AlveVexEntities.VEH_GRP", @"
    SELECT VALUE -- Constructing VEH_GRP
        [AlveVexModel.VEH_GRP](T1.[VEH_GRP.GRP_ID], T1.[VEH_GRP.NAME])
    FROM (
        SELECT 
            T.GRP_ID AS [VEH_GRP.GRP_ID], 
            T.NAME AS [VEH_GRP.NAME], 
            True AS _from0
        FROM AlveVexModelStoreContainer.VEH_GRP AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.ZIP"/> and
        /// type <see cref="AlveVexModel.Store.ZIP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView64()
        {
            // The store column CITY is exposed under the underscore alias ZIP_CITY, and STATE
            // under ZIP_STATE. These aliases need no brackets, while ZIP_CODE keeps the bracketed
            // dotted form. Traced through, a ZIP entity's CITY value lands in the second
            // constructor position of AlveVexModel.Store.ZIP.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.ZIP", @"
    SELECT VALUE -- Constructing ZIP
        [AlveVexModel.Store.ZIP](T1.[ZIP.ZIP_CODE], T1.ZIP_CITY, T1.ZIP_STATE)
    FROM (
        SELECT 
            T.ZIP_CODE AS [ZIP.ZIP_CODE], 
            T.CITY AS ZIP_CITY, 
            T.STATE AS ZIP_STATE, 
            True AS _from0
        FROM AlveVexEntities.ZIP AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.ZIP"/> and
        /// type <see cref="AlveVexModel.ZIP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView65()
        {
            // Reads the store ZIP set into AlveVexModel.ZIP using the same aliases as GetView64.
            // Each alias appears twice, once in the inner SELECT and once in the constructor.
            // Renaming it in only one place leaves the outer reference unresolved, and the query
            // fails when it is parsed.
            return new KeyValuePair<string, string>(@"AlveVexEntities.ZIP", @"
    SELECT VALUE -- Constructing ZIP
        [AlveVexModel.ZIP](T1.[ZIP.ZIP_CODE], T1.ZIP_CITY, T1.ZIP_STATE)
    FROM (
        SELECT 
            T.ZIP_CODE AS [ZIP.ZIP_CODE], 
            T.CITY AS ZIP_CITY, 
            T.STATE AS ZIP_STATE, 
            True AS _from0
        FROM AlveVexModelStoreContainer.ZIP AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.MAKE"/> and
        /// type <see cref="AlveVexModel.Store.MAKE"/>
        /// </summary>
        private KeyValuePair<string, string> GetView66()
        {
            // NAME is aliased MAKE_NAME and becomes the second constructor argument after MAKE_ID.
            // Its store-side counterpart is GetView68, since the MAKE and MODEL views are grouped
            // by direction rather than by table.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.MAKE", @"
    SELECT VALUE -- Constructing MAKE
        [AlveVexModel.Store.MAKE](T1.[MAKE.MAKE_ID], T1.MAKE_NAME)
    FROM (
        SELECT 
            T.MAKE_ID AS [MAKE.MAKE_ID], 
            T.NAME AS MAKE_NAME, 
            True AS _from0
        FROM AlveVexEntities.MAKE AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.MODEL"/> and
        /// type <see cref="AlveVexModel.Store.MODEL"/>
        /// </summary>
        private KeyValuePair<string, string> GetView67()
        {
            // The constructor takes MAKE_ID, then MODEL_ID, then the name, matching the inner
            // SELECT order. Swapping two arguments would put values into the wrong properties, or
            // the query would be rejected if their types differ.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.MODEL", @"
    SELECT VALUE -- Constructing MODEL
        [AlveVexModel.Store.MODEL](T1.[MODEL.MAKE_ID], T1.[MODEL.MODEL_ID], T1.MODEL_NAME)
    FROM (
        SELECT 
            T.MAKE_ID AS [MODEL.MAKE_ID], 
            T.MODEL_ID AS [MODEL.MODEL_ID], 
            T.NAME AS MODEL_NAME, 
            True AS _from0
        FROM AlveVexEntities.MODEL AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.MAKE"/> and
        /// type <see cref="AlveVexModel.MAKE"/>
        /// </summary>
        private KeyValuePair<string, string> GetView68()
        {
            // This is the conceptual-side partner of GetView66. It reads store MAKE rows and
            // builds AlveVexModel.MAKE from the same two aliases in the same order, so changes to
            // either view's column list must be copied to the other.
            return new KeyValuePair<string, string>(@"AlveVexEntities.MAKE", @"
    SELECT VALUE -- Constructing MAKE
        [AlveVexModel.MAKE](T1.[MAKE.MAKE_ID], T1.MAKE_NAME)
    FROM (
        SELECT 
            T.MAKE_ID AS [MAKE.MAKE_ID], 
            T.NAME AS MAKE_NAME, 
            True AS _from0
        FROM AlveVexModelStoreContainer.MAKE AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.MODEL"/> and
        /// type <see cref="AlveVexModel.MODEL"/>
        /// </summary>
        private KeyValuePair<string, string> GetView69()
        {
            // This is the conceptual-side partner of GetView67. It builds AlveVexModel.MODEL from
            // store rows with the three columns in the same order: MAKE_ID, MODEL_ID, then NAME
            // through MODEL_NAME.
            return new KeyValuePair<string, string>(@"AlveVexEntities.MODEL", @"
    SELECT VALUE -- Constructing MODEL
        [AlveVexModel.MODEL](T1.[MODEL.MAKE_ID], T1.[MODEL.MODEL_ID], T1.MODEL_NAME)
    FROM (
        SELECT 
            T.MAKE_ID AS [MODEL.MAKE_ID], 
            T.MODEL_ID AS [MODEL.MODEL_ID], 
            T.NAME AS MODEL_NAME, 
            True AS _from0
        FROM AlveVexModelStoreContainer.MODEL AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.USERS"/> and
        /// type <see cref="AlveVexModel.Store.USERS"/>
        /// </summary>
        private KeyValuePair<string, string> GetView70()
        {
            // Copies all 13 USERS columns into AlveVexModel.Store.USERS. USERNAME and PASSWORD use
            // underscore aliases, while the other eleven use bracketed dotted aliases. Both forms
            // resolve the same way, so the choice of form does not change which value reaches each
            // constructor position.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.USERS", @"
    SELECT VALUE -- Constructing USERS
        [AlveVexModel.Store.USERS](T1.USERS_USERNAME, T1.USERS_PASSWORD, T1.[USERS.LAST_LOGIN], T1.[USERS.SHOP_ID], T1.[USERS.TIME_OUT], T1.[USERS.SHOP_NAME], T1.[USERS.SHOP_STATE], T1.[USERS.SMSLOGO_URL], T1.[USERS.COLOR_GROUP], T1.[USERS.DFLT_CONUM], T1.[USERS.PROG_REV], T1.[USERS.TECH_ID], T1.[USERS.USER_ID])
    FROM (
        SELECT 
            T.USERNAME AS USERS_USERNAME, 
            T.PASSWORD AS USERS_PASSWORD, 
            T.LAST_LOGIN AS [USERS.LAST_LOGIN], 
            T.SHOP_ID AS [USERS.SHOP_ID], 
            T.TIME_OUT AS [USERS.TIME_OUT], 
            T.SHOP_NAME AS [USERS.SHOP_NAME], 
            T.SHOP_STATE AS [USERS.SHOP_STATE], 
            T.SMSLOGO_URL AS [USERS.SMSLOGO_URL], 
            T.COLOR_GROUP AS [USERS.COLOR_GROUP], 
            T.DFLT_CONUM AS [USERS.DFLT_CONUM], 
            T.PROG_REV AS [USERS.PROG_REV], 
            T.TECH_ID AS [USERS.TECH_ID], 
            T.USER_ID AS [USERS.USER_ID], 
            True AS _from0
        FROM AlveVexEntities.USERS AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.USERS"/> and
        /// type <see cref="AlveVexModel.USERS"/>
        /// </summary>
        private KeyValuePair<string, string> GetView71()
        {
            // Reads the store USERS set into AlveVexModel.USERS with the same 13 aliases and order
            // as GetView70. USER_ID comes last in both lists, so inserting a new column ahead of
            // it shifts every later position in both the inner SELECT and the constructor.
            return new KeyValuePair<string, string>(@"AlveVexEntities.USERS", @"
    SELECT VALUE -- Constructing USERS
        [AlveVexModel.USERS](T1.USERS_USERNAME, T1.USERS_PASSWORD, T1.[USERS.LAST_LOGIN], T1.[USERS.SHOP_ID], T1.[USERS.TIME_OUT], T1.[USERS.SHOP_NAME], T1.[USERS.SHOP_STATE], T1.[USERS.SMSLOGO_URL], T1.[USERS.COLOR_GROUP], T1.[USERS.DFLT_CONUM], T1.[USERS.PROG_REV], T1.[USERS.TECH_ID], T1.[USERS.USER_ID])
    FROM (
        SELECT 
            T.USERNAME AS USERS_USERNAME, 
            T.PASSWORD AS USERS_PASSWORD, 
            T.LAST_LOGIN AS [USERS.LAST_LOGIN], 
            T.SHOP_ID AS [USERS.SHOP_ID], 
            T.TIME_OUT AS [USERS.TIME_OUT], 
            T.SHOP_NAME AS [USERS.SHOP_NAME], 
            T.SHOP_STATE AS [USERS.SHOP_STATE], 
            T.SMSLOGO_URL AS [USERS.SMSLOGO_URL], 
            T.COLOR_GROUP AS [USERS.COLOR_GROUP], 
            T.DFLT_CONUM AS [USERS.DFLT_CONUM], 
            T.PROG_REV AS [USERS.PROG_REV], 
            T.TECH_ID AS [USERS.TECH_ID], 
            T.USER_ID AS [USERS.USER_ID], 
            True AS _from0
        FROM AlveVexModelStoreContainer.USERS AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.VinPlateScan"/> and
        /// type <see cref="AlveVexModel.Store.VinPlateScan"/>
        /// </summary>
        private KeyValuePair<string, string> GetView72()
        {
            // The store column ID is exposed as VinPlateScan_ID and passed first, followed by
            // VinPlate and Type. All three aliases use the underscore form, so none needs
            // brackets.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.VinPlateScan", @"
    SELECT VALUE -- Constructing VinPlateScan
        [AlveVexModel.Store.VinPlateScan](T1.VinPlateScan_ID, T1.VinPlateScan_VinPlate, T1.VinPlateScan_Type)
    FROM (
        SELECT 
            T.ID AS VinPlateScan_ID, 
            T.VinPlate AS VinPlateScan_VinPlate, 
            T.Type AS VinPlateScan_Type, 
            True AS _from0
        FROM AlveVexEntities.VinPlateScan AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.VinPlateScan"/> and
        /// type <see cref="AlveVexModel.VinPlateScan"/>
        /// </summary>
        private KeyValuePair<string, string> GetView73()
        {
            // Reverses GetView72, reading store VinPlateScan rows into AlveVexModel.VinPlateScan.
            // The constructor's three positions follow the inner SELECT exactly: ID, VinPlate,
            // Type.
            return new KeyValuePair<string, string>(@"AlveVexEntities.VinPlateScan", @"
    SELECT VALUE -- Constructing VinPlateScan
        [AlveVexModel.VinPlateScan](T1.VinPlateScan_ID, T1.VinPlateScan_VinPlate, T1.VinPlateScan_Type)
    FROM (
        SELECT 
            T.ID AS VinPlateScan_ID, 
            T.VinPlate AS VinPlateScan_VinPlate, 
            T.Type AS VinPlateScan_Type, 
            True AS _from0
        FROM AlveVexModelStoreContainer.VinPlateScan AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.DEPT_LIST"/> and
        /// type <see cref="AlveVexModel.Store.DEPT_LIST"/>
        /// </summary>
        private KeyValuePair<string, string> GetView74()
        {
            // The table has a single column, so the constructor takes one argument. For example, a
            // conceptual row with DEPT "A" becomes AlveVexModel.Store.DEPT_LIST("A").
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.DEPT_LIST", @"
    SELECT VALUE -- Constructing DEPT_LIST
        [AlveVexModel.Store.DEPT_LIST](T1.[DEPT_LIST.DEPT])
    FROM (
        SELECT 
            T.DEPT AS [DEPT_LIST.DEPT], 
            True AS _from0
        FROM AlveVexEntities.DEPT_LIST AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.DEPT_LIST"/> and
        /// type <see cref="AlveVexModel.DEPT_LIST"/>
        /// </summary>
        private KeyValuePair<string, string> GetView75()
        {
            // Reverses GetView74, building AlveVexModel.DEPT_LIST from the one store column DEPT.
            // A second column would need entries in both views.
            return new KeyValuePair<string, string>(@"AlveVexEntities.DEPT_LIST", @"
    SELECT VALUE -- Constructing DEPT_LIST
        [AlveVexModel.DEPT_LIST](T1.[DEPT_LIST.DEPT])
    FROM (
        SELECT 
            T.DEPT AS [DEPT_LIST.DEPT], 
            True AS _from0
        FROM AlveVexModelStoreContainer.DEPT_LIST AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.NOTES_SETUP"/> and
        /// type <see cref="AlveVexModel.Store.NOTES_SETUP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView76()
        {
            // Copies the four NOTES_SETUP columns in order: name, description, text, then type.
            // The constructor relies on that order rather than on the alias names.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.NOTES_SETUP", @"
    SELECT VALUE -- Constructing NOTES_SETUP
        [AlveVexModel.Store.NOTES_SETUP](T1.[NOTES_SETUP.NOTE_NAME], T1.[NOTES_SETUP.NOTE_DESC], T1.[NOTES_SETUP.NOTE_TEXT], T1.[NOTES_SETUP.NOTE_TYP])
    FROM (
        SELECT 
            T.NOTE_NAME AS [NOTES_SETUP.NOTE_NAME], 
            T.NOTE_DESC AS [NOTES_SETUP.NOTE_DESC], 
            T.NOTE_TEXT AS [NOTES_SETUP.NOTE_TEXT], 
            T.NOTE_TYP AS [NOTES_SETUP.NOTE_TYP], 
            True AS _from0
        FROM AlveVexEntities.NOTES_SETUP AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.NOTES_SETUP"/> and
        /// type <see cref="AlveVexModel.NOTES_SETUP"/>
        /// </summary>
        private KeyValuePair<string, string> GetView77()
        {
            // Reverses GetView76, reading the store NOTES_SETUP set into AlveVexModel.NOTES_SETUP.
            // It uses the same four aliases in the same order.
            return new KeyValuePair<string, string>(@"AlveVexEntities.NOTES_SETUP", @"
    SELECT VALUE -- Constructing NOTES_SETUP
        [AlveVexModel.NOTES_SETUP](T1.[NOTES_SETUP.NOTE_NAME], T1.[NOTES_SETUP.NOTE_DESC], T1.[NOTES_SETUP.NOTE_TEXT], T1.[NOTES_SETUP.NOTE_TYP])
    FROM (
        SELECT 
            T.NOTE_NAME AS [NOTES_SETUP.NOTE_NAME], 
            T.NOTE_DESC AS [NOTES_SETUP.NOTE_DESC], 
            T.NOTE_TEXT AS [NOTES_SETUP.NOTE_TEXT], 
            T.NOTE_TYP AS [NOTES_SETUP.NOTE_TYP], 
            True AS _from0
        FROM AlveVexModelStoreContainer.NOTES_SETUP AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.DEPT_ITM_LINK"/> and
        /// type <see cref="AlveVexModel.Store.DEPT_ITM_LINK"/>
        /// </summary>
        private KeyValuePair<string, string> GetView78()
        {
            // These columns use mixed case (CoNum, Dept, Line, ItmNumSys), and the aliases keep
            // that spelling. Each alias must be written the same way in the inner SELECT and in
            // the constructor.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.DEPT_ITM_LINK", @"
    SELECT VALUE -- Constructing DEPT_ITM_LINK
        [AlveVexModel.Store.DEPT_ITM_LINK](T1.[DEPT_ITM_LINK.CoNum], T1.[DEPT_ITM_LINK.Dept], T1.[DEPT_ITM_LINK.Line], T1.[DEPT_ITM_LINK.ItmNumSys])
    FROM (
        SELECT 
            T.CoNum AS [DEPT_ITM_LINK.CoNum], 
            T.Dept AS [DEPT_ITM_LINK.Dept], 
            T.Line AS [DEPT_ITM_LINK.Line], 
            T.ItmNumSys AS [DEPT_ITM_LINK.ItmNumSys], 
            True AS _from0
        FROM AlveVexEntities.DEPT_ITM_LINK AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.DEPT_ITM_LINK"/> and
        /// type <see cref="AlveVexModel.DEPT_ITM_LINK"/>
        /// </summary>
        private KeyValuePair<string, string> GetView79()
        {
            // Reverses GetView78, building AlveVexModel.DEPT_ITM_LINK from the store rows with the
            // four columns in the same positions.
            return new KeyValuePair<string, string>(@"AlveVexEntities.DEPT_ITM_LINK", @"
    SELECT VALUE -- Constructing DEPT_ITM_LINK
        [AlveVexModel.DEPT_ITM_LINK](T1.[DEPT_ITM_LINK.CoNum], T1.[DEPT_ITM_LINK.Dept], T1.[DEPT_ITM_LINK.Line], T1.[DEPT_ITM_LINK.ItmNumSys])
    FROM (
        SELECT 
            T.CoNum AS [DEPT_ITM_LINK.CoNum], 
            T.Dept AS [DEPT_ITM_LINK.Dept], 
            T.Line AS [DEPT_ITM_LINK.Line], 
            T.ItmNumSys AS [DEPT_ITM_LINK.ItmNumSys], 
            True AS _from0
        FROM AlveVexModelStoreContainer.DEPT_ITM_LINK AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexModelStoreContainer.DEPT_PRICING"/> and
        /// type <see cref="AlveVexModel.Store.DEPT_PRICING"/>
        /// </summary>
        private KeyValuePair<string, string> GetView80()
        {
            // The 11 constructor arguments interleave each amount with its flag (Amount1, Flag1,
            // Amount2, Flag2, Amount3, Flag3) before DscCurr and DscPrev. The inner SELECT lists
            // them in that same interleaved order, so a reordering in one place must be repeated
            // in the other.
            return new KeyValuePair<string, string>(@"AlveVexModelStoreContainer.DEPT_PRICING", @"
    SELECT VALUE -- Constructing DEPT_PRICING
        [AlveVexModel.Store.DEPT_PRICING](T1.[DEPT_PRICING.CoNum], T1.[DEPT_PRICING.Dept], T1.[DEPT_PRICING.Prefix], T1.[DEPT_PRICING.Amount1], T1.[DEPT_PRICING.Flag1], T1.[DEPT_PRICING.Amount2], T1.[DEPT_PRICING.Flag2], T1.[DEPT_PRICING.Amount3], T1.[DEPT_PRICING.Flag3], T1.[DEPT_PRICING.DscCurr], T1.[DEPT_PRICING.DscPrev])
    FROM (
        SELECT 
            T.CoNum AS [DEPT_PRICING.CoNum], 
            T.Dept AS [DEPT_PRICING.Dept], 
            T.Prefix AS [DEPT_PRICING.Prefix], 
            T.Amount1 AS [DEPT_PRICING.Amount1], 
            T.Flag1 AS [DEPT_PRICING.Flag1], 
            T.Amount2 AS [DEPT_PRICING.Amount2], 
            T.Flag2 AS [DEPT_PRICING.Flag2], 
            T.Amount3 AS [DEPT_PRICING.Amount3], 
            T.Flag3 AS [DEPT_PRICING.Flag3], 
            T.DscCurr AS [DEPT_PRICING.DscCurr], 
            T.DscPrev AS [DEPT_PRICING.DscPrev], 
            True AS _from0
        FROM AlveVexEntities.DEPT_PRICING AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns the view corresponding to extent <see cref="AlveVexEntities.DEPT_PRICING"/> and
        /// type <see cref="AlveVexModel.DEPT_PRICING"/>
        /// </summary>
        private KeyValuePair<string, string> GetView81()
        {
            // Reverses GetView80, reading store DEPT_PRICING rows into AlveVexModel.DEPT_PRICING.
            // It uses the same 11 aliases and the same interleaved amount and flag order.
            return new KeyValuePair<string, string>(@"AlveVexEntities.DEPT_PRICING", @"
    SELECT VALUE -- Constructing DEPT_PRICING
        [AlveVexModel.DEPT_PRICING](T1.[DEPT_PRICING.CoNum], T1.[DEPT_PRICING.Dept], T1.[DEPT_PRICING.Prefix], T1.[DEPT_PRICING.Amount1], T1.[DEPT_PRICING.Flag1], T1.[DEPT_PRICING.Amount2], T1.[DEPT_PRICING.Flag2], T1.[DEPT_PRICING.Amount3], T1.[DEPT_PRICING.Flag3], T1.[DEPT_PRICING.DscCurr], T1.[DEPT_PRICING.DscPrev])
    FROM (
        SELECT 
            T.CoNum AS [DEPT_PRICING.CoNum], 
            T.Dept AS [DEPT_PRICING.Dept], 
            T.Prefix AS [DEPT_PRICING.Prefix], 
            T.Amount1 AS [DEPT_PRICING.Amount1], 
            T.Flag1 AS [DEPT_PRICING.Flag1], 
            T.Amount2 AS [DEPT_PRICING.Amount2], 
            T.Flag2 AS [DEPT_PRICING.Flag2], 
            T.Amount3 AS [DEPT_PRICING.Amount3], 
            T.Flag3 AS [DEPT_PRICING.Flag3], 
            T.DscCurr AS [DEPT_PRICING.DscCurr], 
            T.DscPrev AS [DEPT_PRICING.DscPrev], 
            True AS _from0
        FROM AlveVexModelStoreContainer.DEPT_PRICING AS T
    ) AS T1");
        }
    }
}
