/*
 * Supplies Entity SQL views that tie each conceptual entity set to its storage table for lookup,
 * marketing, messaging and ticket-lock data. Each private GetViewN method returns a pair whose key
 * names the entity set being defined and whose value is the query that builds that set's rows from
 * the matching set on the other side. For most tables the methods come in pairs: one builds the
 * store set from the conceptual set (the update side), and the next builds the conceptual set from
 * the store set (the query side). Every query copies columns one to one, with no filter, join or
 * conversion, and never touches shared state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// Represents a mapping from the conceptual model to the storage model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Defines the store-side INSTRUCTIONS set from the conceptual
        /// AlveVexEntities.INSTRUCTIONS. The inner SELECT renames each column, and the outer SELECT
        /// VALUE passes the renamed columns to the store type's constructor. Entity SQL binds
        /// constructor arguments by position, so the order CO_NUM, NAME, DESCRIPTION, INSTRUCTION
        /// must match the member order of the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView18()
        {
			// [INSTRUCTIONS.CO_NUM] is bracketed because it is a single identifier that contains a
			// dot. Written without brackets, T1.INSTRUCTIONS.CO_NUM would parse as a member path.
			// The other aliases use underscores and need no escaping, so the two naming styles
			// must stay the same in both SELECT lists. The constant _from0 column is true on every
			// row, and the outer constructor never reads it.
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.INSTRUCTIONS", @"
    SELECT VALUE -- Constructing INSTRUCTIONS
        [AlveVexModel.Store.INSTRUCTIONS](T1.[INSTRUCTIONS.CO_NUM], T1.INSTRUCTIONS_NAME, T1.INSTRUCTIONS_DESCRIPTION, T1.INSTRUCTIONS_INSTRUCTION)
    FROM (
        SELECT 
            T.CO_NUM AS [INSTRUCTIONS.CO_NUM], 
            T.NAME AS INSTRUCTIONS_NAME, 
            T.DESCRIPTION AS INSTRUCTIONS_DESCRIPTION, 
            T.INSTRUCTION AS INSTRUCTIONS_INSTRUCTION, 
            True AS _from0
        FROM AlveVexEntities.INSTRUCTIONS AS T
    ) AS T1");
        }

        /// <summary>
        /// Mirrors GetView18 in the other direction: it reads the store-side INSTRUCTIONS and
        /// constructs conceptual AlveVexModel.INSTRUCTIONS objects. The column list and its order
        /// match GetView18, so a column added or renamed in one view has to be changed in the other
        /// as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView19()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.INSTRUCTIONS", @"
    SELECT VALUE -- Constructing INSTRUCTIONS
        [AlveVexModel.INSTRUCTIONS](T1.[INSTRUCTIONS.CO_NUM], T1.INSTRUCTIONS_NAME, T1.INSTRUCTIONS_DESCRIPTION, T1.INSTRUCTIONS_INSTRUCTION)
    FROM (
        SELECT 
            T.CO_NUM AS [INSTRUCTIONS.CO_NUM], 
            T.NAME AS INSTRUCTIONS_NAME, 
            T.DESCRIPTION AS INSTRUCTIONS_DESCRIPTION, 
            T.INSTRUCTION AS INSTRUCTIONS_INSTRUCTION, 
            True AS _from0
        FROM AlveVexModelStoreContainer.INSTRUCTIONS AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side MARKETING_SEASONS rows from the conceptual set by copying SEASON_ID,
        /// NAME and LAST_RUN into the store constructor as its first, second and third arguments.
        /// Every alias here is bracketed because each one contains a dot.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView20()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.MARKETING_SEASONS", @"
    SELECT VALUE -- Constructing MARKETING_SEASONS
        [AlveVexModel.Store.MARKETING_SEASONS](T1.[MARKETING_SEASONS.SEASON_ID], T1.[MARKETING_SEASONS.NAME], T1.[MARKETING_SEASONS.LAST_RUN])
    FROM (
        SELECT 
            T.SEASON_ID AS [MARKETING_SEASONS.SEASON_ID], 
            T.NAME AS [MARKETING_SEASONS.NAME], 
            T.LAST_RUN AS [MARKETING_SEASONS.LAST_RUN], 
            True AS _from0
        FROM AlveVexEntities.MARKETING_SEASONS AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual MARKETING_SEASONS objects from the store table. Its three columns are
        /// in the same positional order as GetView20.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView21()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.MARKETING_SEASONS", @"
    SELECT VALUE -- Constructing MARKETING_SEASONS
        [AlveVexModel.MARKETING_SEASONS](T1.[MARKETING_SEASONS.SEASON_ID], T1.[MARKETING_SEASONS.NAME], T1.[MARKETING_SEASONS.LAST_RUN])
    FROM (
        SELECT 
            T.SEASON_ID AS [MARKETING_SEASONS.SEASON_ID], 
            T.NAME AS [MARKETING_SEASONS.NAME], 
            T.LAST_RUN AS [MARKETING_SEASONS.LAST_RUN], 
            True AS _from0
        FROM AlveVexModelStoreContainer.MARKETING_SEASONS AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side MARKETING_SELECTIONS rows, which carry sixteen columns: an id, a
        /// season id, a send type, vehicle group and service type ids, three date-range-plus-card
        /// groups, and tire/brake min and max. The constructor list in the outer SELECT and the
        /// alias list in the inner SELECT must name these sixteen columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView22()
        {
			// The builder is created with an initial capacity so that appending the one long
			// literal needs no regrowth. The capacity only affects allocation: too small a value
			// still works, because the builder grows.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2112);
			builder.Append(@"
    SELECT VALUE -- Constructing MARKETING_SELECTIONS
        [AlveVexModel.Store.MARKETING_SELECTIONS](T1.[MARKETING_SELECTIONS.SELECTION_ID], T1.[MARKETING_SELECTIONS.SEASON_ID], T1.[MARKETING_SELECTIONS.TYPE_OF_SEND], T1.[MARKETING_SELECTIONS.VEH_GRP_ID], T1.[MARKETING_SELECTIONS.SVC_TYP_ID], T1.[MARKETING_SELECTIONS.CURR_DUE_DATE_FROM], T1.[MARKETING_SELECTIONS.CURR_DUE_DATE_TO], T1.[MARKETING_SELECTIONS.CURR_DUE_CARD], T1.[MARKETING_SELECTIONS.PAST_DUE_DATE_FROM], T1.[MARKETING_SELECTIONS.PAST_DUE_DATE_TO], T1.[MARKETING_SELECTIONS.PAST_DUE_CARD], T1.[MARKETING_SELECTIONS.CRITICAL_DUE_DATE_FROM], T1.[MARKETING_SELECTIONS.CRITICAL_DUE_DATE_TO], T1.[MARKETING_SELECTIONS.CRITICAL_DUE_CARD], T1.[MARKETING_SELECTIONS.TIRE_BRAKE_MIN], T1.[MARKETING_SELECTIONS.TIRE_BRAKE_MAX])
    FROM (
        SELECT 
            T.SELECTION_ID AS [MARKETING_SELECTIONS.SELECTION_ID], 
            T.SEASON_ID AS [MARKETING_SELECTIONS.SEASON_ID], 
            T.TYPE_OF_SEND AS [MARKETING_SELECTIONS.TYPE_OF_SEND], 
            T.VEH_GRP_ID AS [MARKETING_SELECTIONS.VEH_GRP_ID], 
            T.SVC_TYP_ID AS [MARKETING_SELECTIONS.SVC_TYP_ID], 
            T.CURR_DUE_DATE_FROM AS [MARKETING_SELECTIONS.CURR_DUE_DATE_FROM], 
            T.CURR_DUE_DATE_TO AS [MARKETING_SELECTIONS.CURR_DUE_DATE_TO], 
            T.CURR_DUE_CARD AS [MARKETING_SELECTIONS.CURR_DUE_CARD], 
            T.PAST_DUE_DATE_FROM AS [MARKETING_SELECTIONS.PAST_DUE_DATE_FROM], 
            T.PAST_DUE_DATE_TO AS [MARKETING_SELECTIONS.PAST_DUE_DATE_TO], 
            T.PAST_DUE_CARD AS [MARKETING_SELECTIONS.PAST_DUE_CARD], 
            T.CRITICAL_DUE_DATE_FROM AS [MARKETING_SELECTIONS.CRITICAL_DUE_DATE_FROM], 
            T.CRITICAL_DUE_DATE_TO AS [MARKETING_SELECTIONS.CRITICAL_DUE_DATE_TO], 
            T.CRITICAL_DUE_CARD AS [MARKETING_SELECTIONS.CRITICAL_DUE_CARD], 
            T.TIRE_BRAKE_MIN AS [MARKETING_SELECTIONS.TIRE_BRAKE_MIN], 
            T.TIRE_BRAKE_MAX AS [MARKETING_SELECTIONS.TIRE_BRAKE_MAX], 
            True AS _from0
        FROM AlveVexEntities.MARKETING_SELECTIONS AS T
    ) AS T1");
			// ToString yields exactly the appended query text, so the result is the same as
			// returning the literal directly, as the shorter views do.
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.MARKETING_SELECTIONS", builder.ToString());
        }

        /// <summary>
        /// The reverse of GetView22: it reads the sixteen MARKETING_SELECTIONS columns from the
        /// store table and constructs conceptual objects in the same positional order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView23()
        {
			// As in GetView22, the capacity only presizes the buffer for the single Append that
			// follows and does not limit the query's length.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2117);
			builder.Append(@"
    SELECT VALUE -- Constructing MARKETING_SELECTIONS
        [AlveVexModel.MARKETING_SELECTIONS](T1.[MARKETING_SELECTIONS.SELECTION_ID], T1.[MARKETING_SELECTIONS.SEASON_ID], T1.[MARKETING_SELECTIONS.TYPE_OF_SEND], T1.[MARKETING_SELECTIONS.VEH_GRP_ID], T1.[MARKETING_SELECTIONS.SVC_TYP_ID], T1.[MARKETING_SELECTIONS.CURR_DUE_DATE_FROM], T1.[MARKETING_SELECTIONS.CURR_DUE_DATE_TO], T1.[MARKETING_SELECTIONS.CURR_DUE_CARD], T1.[MARKETING_SELECTIONS.PAST_DUE_DATE_FROM], T1.[MARKETING_SELECTIONS.PAST_DUE_DATE_TO], T1.[MARKETING_SELECTIONS.PAST_DUE_CARD], T1.[MARKETING_SELECTIONS.CRITICAL_DUE_DATE_FROM], T1.[MARKETING_SELECTIONS.CRITICAL_DUE_DATE_TO], T1.[MARKETING_SELECTIONS.CRITICAL_DUE_CARD], T1.[MARKETING_SELECTIONS.TIRE_BRAKE_MIN], T1.[MARKETING_SELECTIONS.TIRE_BRAKE_MAX])
    FROM (
        SELECT 
            T.SELECTION_ID AS [MARKETING_SELECTIONS.SELECTION_ID], 
            T.SEASON_ID AS [MARKETING_SELECTIONS.SEASON_ID], 
            T.TYPE_OF_SEND AS [MARKETING_SELECTIONS.TYPE_OF_SEND], 
            T.VEH_GRP_ID AS [MARKETING_SELECTIONS.VEH_GRP_ID], 
            T.SVC_TYP_ID AS [MARKETING_SELECTIONS.SVC_TYP_ID], 
            T.CURR_DUE_DATE_FROM AS [MARKETING_SELECTIONS.CURR_DUE_DATE_FROM], 
            T.CURR_DUE_DATE_TO AS [MARKETING_SELECTIONS.CURR_DUE_DATE_TO], 
            T.CURR_DUE_CARD AS [MARKETING_SELECTIONS.CURR_DUE_CARD], 
            T.PAST_DUE_DATE_FROM AS [MARKETING_SELECTIONS.PAST_DUE_DATE_FROM], 
            T.PAST_DUE_DATE_TO AS [MARKETING_SELECTIONS.PAST_DUE_DATE_TO], 
            T.PAST_DUE_CARD AS [MARKETING_SELECTIONS.PAST_DUE_CARD], 
            T.CRITICAL_DUE_DATE_FROM AS [MARKETING_SELECTIONS.CRITICAL_DUE_DATE_FROM], 
            T.CRITICAL_DUE_DATE_TO AS [MARKETING_SELECTIONS.CRITICAL_DUE_DATE_TO], 
            T.CRITICAL_DUE_CARD AS [MARKETING_SELECTIONS.CRITICAL_DUE_CARD], 
            T.TIRE_BRAKE_MIN AS [MARKETING_SELECTIONS.TIRE_BRAKE_MIN], 
            T.TIRE_BRAKE_MAX AS [MARKETING_SELECTIONS.TIRE_BRAKE_MAX], 
            True AS _from0
        FROM AlveVexModelStoreContainer.MARKETING_SELECTIONS AS T
    ) AS T1");
			// The key is the conceptual set name, which pairs this query with
			// AlveVexEntities.MARKETING_SELECTIONS rather than with the store table it reads.
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.MARKETING_SELECTIONS", builder.ToString());
        }

        /// <summary>
        /// Builds store-side PHONE_TYPES rows from two columns: PHONE_TYPE_ID becomes the first
        /// constructor argument and PHONE_TYPE the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView24()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.PHONE_TYPES", @"
    SELECT VALUE -- Constructing PHONE_TYPES
        [AlveVexModel.Store.PHONE_TYPES](T1.[PHONE_TYPES.PHONE_TYPE_ID], T1.[PHONE_TYPES.PHONE_TYPE])
    FROM (
        SELECT 
            T.PHONE_TYPE_ID AS [PHONE_TYPES.PHONE_TYPE_ID], 
            T.PHONE_TYPE AS [PHONE_TYPES.PHONE_TYPE], 
            True AS _from0
        FROM AlveVexEntities.PHONE_TYPES AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual PHONE_TYPES objects from the store table, using the same two columns
        /// in the same order as GetView24.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView25()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.PHONE_TYPES", @"
    SELECT VALUE -- Constructing PHONE_TYPES
        [AlveVexModel.PHONE_TYPES](T1.[PHONE_TYPES.PHONE_TYPE_ID], T1.[PHONE_TYPES.PHONE_TYPE])
    FROM (
        SELECT 
            T.PHONE_TYPE_ID AS [PHONE_TYPES.PHONE_TYPE_ID], 
            T.PHONE_TYPE AS [PHONE_TYPES.PHONE_TYPE], 
            True AS _from0
        FROM AlveVexModelStoreContainer.PHONE_TYPES AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side PST_CRD rows by copying seven columns (TYPE, NAME, DSC, DATE_1ST,
        /// DATE_LST, DATE_EDT, TXT) in that order. Values pass through unchanged, so any date or
        /// text handling is left to the types at each end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView26()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.PST_CRD", @"
    SELECT VALUE -- Constructing PST_CRD
        [AlveVexModel.Store.PST_CRD](T1.[PST_CRD.TYPE], T1.[PST_CRD.NAME], T1.[PST_CRD.DSC], T1.[PST_CRD.DATE_1ST], T1.[PST_CRD.DATE_LST], T1.[PST_CRD.DATE_EDT], T1.[PST_CRD.TXT])
    FROM (
        SELECT 
            T.TYPE AS [PST_CRD.TYPE], 
            T.NAME AS [PST_CRD.NAME], 
            T.DSC AS [PST_CRD.DSC], 
            T.DATE_1ST AS [PST_CRD.DATE_1ST], 
            T.DATE_LST AS [PST_CRD.DATE_LST], 
            T.DATE_EDT AS [PST_CRD.DATE_EDT], 
            T.TXT AS [PST_CRD.TXT], 
            True AS _from0
        FROM AlveVexEntities.PST_CRD AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual PST_CRD objects from the store table, with the seven arguments in the
        /// same order as GetView26.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView27()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.PST_CRD", @"
    SELECT VALUE -- Constructing PST_CRD
        [AlveVexModel.PST_CRD](T1.[PST_CRD.TYPE], T1.[PST_CRD.NAME], T1.[PST_CRD.DSC], T1.[PST_CRD.DATE_1ST], T1.[PST_CRD.DATE_LST], T1.[PST_CRD.DATE_EDT], T1.[PST_CRD.TXT])
    FROM (
        SELECT 
            T.TYPE AS [PST_CRD.TYPE], 
            T.NAME AS [PST_CRD.NAME], 
            T.DSC AS [PST_CRD.DSC], 
            T.DATE_1ST AS [PST_CRD.DATE_1ST], 
            T.DATE_LST AS [PST_CRD.DATE_LST], 
            T.DATE_EDT AS [PST_CRD.DATE_EDT], 
            T.TXT AS [PST_CRD.TXT], 
            True AS _from0
        FROM AlveVexModelStoreContainer.PST_CRD AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side RECOMMENDATIONS rows from CO_NUM and RECOMMENDATION. As with
        /// INSTRUCTIONS, only the key-like column uses a dotted, bracketed alias, and
        /// RECOMMENDATION uses the underscore form RECOMMENDATIONS_RECOMMENDATION.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView28()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.RECOMMENDATIONS", @"
    SELECT VALUE -- Constructing RECOMMENDATIONS
        [AlveVexModel.Store.RECOMMENDATIONS](T1.[RECOMMENDATIONS.CO_NUM], T1.RECOMMENDATIONS_RECOMMENDATION)
    FROM (
        SELECT 
            T.CO_NUM AS [RECOMMENDATIONS.CO_NUM], 
            T.RECOMMENDATION AS RECOMMENDATIONS_RECOMMENDATION, 
            True AS _from0
        FROM AlveVexEntities.RECOMMENDATIONS AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual RECOMMENDATIONS objects from the store table. Its aliases use the same
        /// mixed bracketed and underscore forms as GetView28, and the outer SELECT must refer to
        /// each alias exactly as it is spelled.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView29()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.RECOMMENDATIONS", @"
    SELECT VALUE -- Constructing RECOMMENDATIONS
        [AlveVexModel.RECOMMENDATIONS](T1.[RECOMMENDATIONS.CO_NUM], T1.RECOMMENDATIONS_RECOMMENDATION)
    FROM (
        SELECT 
            T.CO_NUM AS [RECOMMENDATIONS.CO_NUM], 
            T.RECOMMENDATION AS RECOMMENDATIONS_RECOMMENDATION, 
            True AS _from0
        FROM AlveVexModelStoreContainer.RECOMMENDATIONS AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side SLS_GRP rows from SLS_ID and NAME, passed in that order to the store
        /// type's constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView30()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.SLS_GRP", @"
    SELECT VALUE -- Constructing SLS_GRP
        [AlveVexModel.Store.SLS_GRP](T1.[SLS_GRP.SLS_ID], T1.[SLS_GRP.NAME])
    FROM (
        SELECT 
            T.SLS_ID AS [SLS_GRP.SLS_ID], 
            T.NAME AS [SLS_GRP.NAME], 
            True AS _from0
        FROM AlveVexEntities.SLS_GRP AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual SLS_GRP objects from the store table, using the two-column order of
        /// GetView30.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView31()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.SLS_GRP", @"
    SELECT VALUE -- Constructing SLS_GRP
        [AlveVexModel.SLS_GRP](T1.[SLS_GRP.SLS_ID], T1.[SLS_GRP.NAME])
    FROM (
        SELECT 
            T.SLS_ID AS [SLS_GRP.SLS_ID], 
            T.NAME AS [SLS_GRP.NAME], 
            True AS _from0
        FROM AlveVexModelStoreContainer.SLS_GRP AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side SOURCE_OF_LEAD rows from SRC_ID and NAME, with the same two-column
        /// shape as SLS_GRP.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView32()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.SOURCE_OF_LEAD", @"
    SELECT VALUE -- Constructing SOURCE_OF_LEAD
        [AlveVexModel.Store.SOURCE_OF_LEAD](T1.[SOURCE_OF_LEAD.SRC_ID], T1.[SOURCE_OF_LEAD.NAME])
    FROM (
        SELECT 
            T.SRC_ID AS [SOURCE_OF_LEAD.SRC_ID], 
            T.NAME AS [SOURCE_OF_LEAD.NAME], 
            True AS _from0
        FROM AlveVexEntities.SOURCE_OF_LEAD AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual SOURCE_OF_LEAD objects from the store table, mirroring GetView32.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView33()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.SOURCE_OF_LEAD", @"
    SELECT VALUE -- Constructing SOURCE_OF_LEAD
        [AlveVexModel.SOURCE_OF_LEAD](T1.[SOURCE_OF_LEAD.SRC_ID], T1.[SOURCE_OF_LEAD.NAME])
    FROM (
        SELECT 
            T.SRC_ID AS [SOURCE_OF_LEAD.SRC_ID], 
            T.NAME AS [SOURCE_OF_LEAD.NAME], 
            True AS _from0
        FROM AlveVexModelStoreContainer.SOURCE_OF_LEAD AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side TEXT_MSG rows from thirteen mixed-case columns, from CallID through
        /// IsRead. Entity SQL identifiers are case-insensitive, but keeping the exact casing here
        /// keeps the aliases easy to match against the conceptual view in GetView35.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView34()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TEXT_MSG", @"
    SELECT VALUE -- Constructing TEXT_MSG
        [AlveVexModel.Store.TEXT_MSG](T1.[TEXT_MSG.CallID], T1.[TEXT_MSG.ShopGUID], T1.[TEXT_MSG.MessageID], T1.[TEXT_MSG.TimeStamp], T1.[TEXT_MSG.CusPhone], T1.[TEXT_MSG.Message], T1.[TEXT_MSG.Response], T1.[TEXT_MSG.WOnum], T1.[TEXT_MSG.GrpID], T1.[TEXT_MSG.IsInbound], T1.[TEXT_MSG.CallerID], T1.[TEXT_MSG.ShopPhone], T1.[TEXT_MSG.IsRead])
    FROM (
        SELECT 
            T.CallID AS [TEXT_MSG.CallID], 
            T.ShopGUID AS [TEXT_MSG.ShopGUID], 
            T.MessageID AS [TEXT_MSG.MessageID], 
            T.TimeStamp AS [TEXT_MSG.TimeStamp], 
            T.CusPhone AS [TEXT_MSG.CusPhone], 
            T.Message AS [TEXT_MSG.Message], 
            T.Response AS [TEXT_MSG.Response], 
            T.WOnum AS [TEXT_MSG.WOnum], 
            T.GrpID AS [TEXT_MSG.GrpID], 
            T.IsInbound AS [TEXT_MSG.IsInbound], 
            T.CallerID AS [TEXT_MSG.CallerID], 
            T.ShopPhone AS [TEXT_MSG.ShopPhone], 
            T.IsRead AS [TEXT_MSG.IsRead], 
            True AS _from0
        FROM AlveVexEntities.TEXT_MSG AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds conceptual TEXT_MSG objects from the store table, with thirteen constructor
        /// arguments. Their order (CallID, ShopGUID, MessageID, TimeStamp, CusPhone, Message,
        /// Response, WOnum, GrpID, IsInbound, CallerID, ShopPhone, IsRead) must match the
        /// conceptual type's members.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView35()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.TEXT_MSG", @"
    SELECT VALUE -- Constructing TEXT_MSG
        [AlveVexModel.TEXT_MSG](T1.[TEXT_MSG.CallID], T1.[TEXT_MSG.ShopGUID], T1.[TEXT_MSG.MessageID], T1.[TEXT_MSG.TimeStamp], T1.[TEXT_MSG.CusPhone], T1.[TEXT_MSG.Message], T1.[TEXT_MSG.Response], T1.[TEXT_MSG.WOnum], T1.[TEXT_MSG.GrpID], T1.[TEXT_MSG.IsInbound], T1.[TEXT_MSG.CallerID], T1.[TEXT_MSG.ShopPhone], T1.[TEXT_MSG.IsRead])
    FROM (
        SELECT 
            T.CallID AS [TEXT_MSG.CallID], 
            T.ShopGUID AS [TEXT_MSG.ShopGUID], 
            T.MessageID AS [TEXT_MSG.MessageID], 
            T.TimeStamp AS [TEXT_MSG.TimeStamp], 
            T.CusPhone AS [TEXT_MSG.CusPhone], 
            T.Message AS [TEXT_MSG.Message], 
            T.Response AS [TEXT_MSG.Response], 
            T.WOnum AS [TEXT_MSG.WOnum], 
            T.GrpID AS [TEXT_MSG.GrpID], 
            T.IsInbound AS [TEXT_MSG.IsInbound], 
            T.CallerID AS [TEXT_MSG.CallerID], 
            T.ShopPhone AS [TEXT_MSG.ShopPhone], 
            T.IsRead AS [TEXT_MSG.IsRead], 
            True AS _from0
        FROM AlveVexModelStoreContainer.TEXT_MSG AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds store-side TKT_LOCK rows from the conceptual set by copying WONUM, USERNAME,
        /// COMPUTER_NAME, DATE_LOCKED and TECH_ID, as the first through fifth constructor arguments
        /// in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView36()
        {
			return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.TKT_LOCK", @"
    SELECT VALUE -- Constructing TKT_LOCK
        [AlveVexModel.Store.TKT_LOCK](T1.[TKT_LOCK.WONUM], T1.[TKT_LOCK.USERNAME], T1.[TKT_LOCK.COMPUTER_NAME], T1.[TKT_LOCK.DATE_LOCKED], T1.[TKT_LOCK.TECH_ID])
    FROM (
        SELECT 
            T.WONUM AS [TKT_LOCK.WONUM], 
            T.USERNAME AS [TKT_LOCK.USERNAME], 
            T.COMPUTER_NAME AS [TKT_LOCK.COMPUTER_NAME], 
            T.DATE_LOCKED AS [TKT_LOCK.DATE_LOCKED], 
            T.TECH_ID AS [TKT_LOCK.TECH_ID], 
            True AS _from0
        FROM AlveVexEntities.TKT_LOCK AS T
    ) AS T1");
        }
    }
}
