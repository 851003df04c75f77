/*
 * Creates absent tables, widens existing ones, and adds the marketing and comparison keys and
 * indexes, running each statement on a connection the caller has opened. Every UpdateSchema_
 * method hands one table's name, key column text, key name and column list to
 * UpdateSchema_Columns. That helper either builds the whole table, with a clustered primary key
 * when a key name is given, or adds each listed column the table lacks. UpdateSchema_UserInfo
 * alone opens its own connection, to the BMLogin catalog. The Index_ methods guard each statement
 * with FKExists or IndexExists, so a second run skips what is already there; they need their own
 * and referenced tables to exist first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace WorkOrders
{
    /// <summary>
    /// Members of clsDBcreate that its other files call: the culture
    /// used for dates and status texts, the schema upgrades of the ticket, canned-job, setup, scheduler,
    /// inventory and login tables, and the keys and indexes of the marketing and supplier-comparison
    /// tables. Column lists come from the INSERT statements of each table's wrapper (or, where the
    /// wrapper has none, its entity class); string lengths not shown anywhere are a guess (255).
    /// </summary>
    public partial class clsDBcreate
    {
        /// <summary>
        /// Month-first dates and upper-casing of status texts (guess: en-US, as the cutoff date built in
        /// CleanTempHistory is month first).
        /// </summary>
        private static readonly CultureInfo ci = new CultureInfo("en-US");

        /// <summary>
        /// Creates TKT_HDR when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_Hdr(SqlConnection sqlConn)
        {
            // In a table created here, WONUM nvarchar(16) NOT NULL is the clustered key, so each
            // ticket number has one header row and a second insert with the same WONUM fails on
            // PK_TKT_HDR. DEP_WONUM and the WONUM columns of the tables below use the same
            // nvarchar(16). Entries hold just a name and a type because UpdateSchema_Columns adds
            // NULL itself; writing NULL or NOT NULL in an entry would repeat it in the statement.
            UpdateSchema_Columns(sqlConn, "TKT_HDR", "[WONUM] nvarchar(16) NOT NULL", "WONUM", new string[] {
                "[CUS_ID] int", "[CUS_MSC_FLG] nvarchar(50)", "[CUS_TYPE] nvarchar(50)", "[CUS_NAME] nvarchar(100)",
                "[CUS_CONTACT] nvarchar(100)", "[CUS_ADDR1] nvarchar(100)", "[CUS_ADDR2] nvarchar(100)", "[CUS_CITY] nvarchar(100)",
                "[CUS_STATE] nvarchar(50)", "[CUS_ZIP] nvarchar(50)", "[CUS_PHN_PRIMARY] nvarchar(50)", "[CUS_PHN_SECONDARY] nvarchar(50)",
                "[CUS_PHN_TRI] nvarchar(50)", "[CUS_PHN_PRIMARY_TYPE] nvarchar(50)", "[CUS_PHN_SECONDARY_TYPE] nvarchar(50)", "[CUS_PHN_TRI_TYPE] nvarchar(50)",
                "[CUS_PHN_FAX] nvarchar(50)", "[CUS_EMAIL_HOME] nvarchar(100)", "[CUS_EMAIL_WORK] nvarchar(100)", "[CUS_CREDIT_LIMIT] decimal(19,4)",
                "[APPROVAL_CODE] nvarchar(50)", "[CREDIT_REQUEST] decimal(19,4)", "[CREDIT_HOLD] nvarchar(50)", "[CUS_ACCT_ALT] nvarchar(50)",
                "[CUS_PRC_LVL] nvarchar(50)", "[CUS_DUE_TXBL] nvarchar(50)", "[CUS_TAX_COD] nvarchar(50)", "[CUS_AUTO_DISCOUNT_ID] nvarchar(50)",
                "[CUS_OPT_OUT_3RD_PARTY] nvarchar(50)", "[SOURCE_OF_LEAD] nvarchar(50)", "[VEH_GRP_ID] int", "[VEH_ID] int",
                "[VEH_YEAR] int", "[VEH_MAKE] nvarchar(50)", "[VEH_MODEL] nvarchar(50)", "[VEH_PLATE] nvarchar(50)",
                "[VEH_VIN] nvarchar(50)", "[VEH_MI_IN] int", "[VEH_MI_LAST] int", "[VEH_MI_OUT] int",
                "[VEH_PROD_DATE] nvarchar(50)", "[VEH_INSP_MO] nvarchar(50)", "[VEH_COLOR] nvarchar(50)", "[VEH_DSC] nvarchar(100)",
                "[VEH_ENG] nvarchar(50)", "[VEH_FLEET_NUM] nvarchar(50)", "[VEH_AAIA] nvarchar(50)", "[VEH_SPEC_NOTE] nvarchar(max)",
                "[VEH_SVC_DUE_FLG] nvarchar(50)", "[VEH_TAX_COD] nvarchar(50)", "[SPC_RATE1_LIMIT] decimal(19,4)", "[SPC_RATE2_LIMIT] decimal(19,4)",
                "[STO_TXBL] nvarchar(50)", "[SUB_TXBL] nvarchar(50)", "[TAX_CTY_COD] nvarchar(50)", "[TAX_CTY_RATEL] decimal(19,4)",
                "[TAX_CTY_RATEP] decimal(19,4)", "[TAX_MUN_COD] nvarchar(50)", "[TAX_MUN_RATEL] decimal(19,4)", "[TAX_MUN_RATEP] decimal(19,4)",
                "[TAX_STA_COD] nvarchar(50)", "[TAX_STA_RATEL] decimal(19,4)", "[TAX_STA_RATEP] decimal(19,4)", "[TOW_TXBL] nvarchar(50)",
                "[CORE_RETURN_TXBL] nvarchar(50)", "[ACES_BASE_VEHICLE_ID] int", "[ACES_BED_CONFIG_ID] int", "[ACES_BODY_STYLE_CONFIG_ID] int",
                "[ACES_BRAKE_CONFIG_ID] int", "[ACES_DRIVE_TYPE_CONFIG_ID] int", "[ACES_ENGINE_BASE_ID] int", "[ACES_ENGINE_CONFIG_ID] int",
                "[ACES_MAKE_ID] int", "[ACES_MFR_BODY_CODE_ID] int", "[ACES_MODEL_ID] int", "[ACES_REGION_ID] int",
                "[ACES_SPRING_TYPE_CONFIG_ID] int", "[ACES_STEERING_CONFIG_ID] int", "[ACES_SUBMODEL_ID] int", "[ACES_TRANSMISSION_ID] int",
                "[ACES_VEHICLE_CONFIG_ID] int", "[ACES_VEHICLE_ID] int", "[ACES_WHEEL_BASE_ID] int", "[VEH_ID_ALLDATA] int",
                "[VEH_ID_CCITRIAD] int", "[VEH_ID_CHILTON] int", "[VEH_ID_MITCHELL] int", "[VEH_ID_MOTORPTG] int",
                "[VEH_ID_VISIONPP] int", "[VEH_ID_WORLDPAC] int", "[STATUS_DATE] nvarchar(50)", "[STATUS_TEXT] nvarchar(50)",
                "[SUB_STAT_TEXT] nvarchar(50)", "[STATUS_NOTE_FLG] nvarchar(max)", "[STATUS_NOTE] nvarchar(max)", "[PO_NUM] nvarchar(50)",
                "[MCH_FLG] nvarchar(50)", "[MCH_SKL_LVL] nvarchar(50)", "[GAS] decimal(19,4)", "[DEP] decimal(19,4)",
                "[ROA] decimal(19,4)", "[TKT_BEG_DATETIME] datetime", "[TKT_LAST_UPDATE] datetime", "[DEP_AUTO_CREATED] nvarchar(50)",
                "[DEP_WONUM] nvarchar(16)", "[SVC_WRTR_BEG] nvarchar(50)", "[SVC_WRTR_END] nvarchar(50)", "[MGR] nvarchar(50)",
                "[TECH] nvarchar(50)", "[CANADIAN_PST] nvarchar(50)", "[CO_NUM] int", "[EOD_WFLG] nvarchar(50)",
                "[CO_NUM_INV] nvarchar(50)", "[TOTAL_REDUCTION_FLG] nvarchar(50)", "[SECURE_CREDIT_LOG] nvarchar(50)", "[SECURE_TICKET_LOG] nvarchar(50)",
                "[DelFlg] nvarchar(50)", "[ActFlg] nvarchar(50)", "[TktID] nvarchar(50)", "[TechID] int",
                "[SMgrID] int", "[OthNote] nvarchar(max)", "[SWrtID] int", "[LbrFlg] nvarchar(50)",
                "[HisFlg] nvarchar(50)", "[EmailWOEOD] bit", "[MuCFlg] nvarchar(50)", "[OpnFlg] nvarchar(50)",
                "[EodFlg] nvarchar(50)", "[CusPhnPag] nvarchar(50)", "[CusPhnPagType] nvarchar(50)", "[CusPhnFaxType] nvarchar(50)",
                "[VehActEngID] int", "[VehActMakID] int", "[VehActModID] int", "[LbrRate] decimal(19,4)",
                "[TaxTableClassName] nvarchar(100)", "[AcesVehToEngConfigID] int", "[RepairDisplayType] int", "[MobilePos] int"
            });
        }

        /// <summary>
        /// Creates TKT_SCHED when it is missing, otherwise adds the columns it lacks (the columns of its entity class).
        /// </summary>
        private void UpdateSchema_Sched(SqlConnection sqlConn)
        {
            // Keyed on WONUM like TKT_HDR, so a ticket has at most one row of drop-off and pick-up
            // times and notes here; SCHED_HRS_WRKD is decimal(19,4), which allows fractional hours
            // such as 1.25.
            UpdateSchema_Columns(sqlConn, "TKT_SCHED", "[WONUM] nvarchar(16) NOT NULL", "WONUM", new string[] {
                "[ACTUAL_DROPOFF_TIME] datetime", "[SCHED_DROPOFF_TIME] datetime", "[SCHED_PICKUP_TIME] datetime", "[SCHED_HRS_WRKD] decimal(19,4)",
                "[DROPOFF_NOTE] nvarchar(max)", "[PICKUP_NOTE] nvarchar(max)", "[MECH_SKL_LVL] nvarchar(50)"
            });
        }

        /// <summary>
        /// Creates TKT_PAYMENTS when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktPmt(SqlConnection sqlConn)
        {
            // PYMT_ID is IDENTITY(1,1), so SQL Server numbers payments from 1 upward. WONUM is an
            // ordinary nullable column outside the key, so the key places no limit on payments per
            // ticket. PYMT_AMOUNT is decimal(19,4) even though the wrapper interface passes it as
            // a string.
            UpdateSchema_Columns(sqlConn, "TKT_PAYMENTS", "[PYMT_ID] int IDENTITY(1,1) NOT NULL", "PYMT_ID", new string[] {
                "[WONUM] nvarchar(16)", "[PYMT_KEYID] nvarchar(50)", "[PYMT_DATE] datetime", "[PYMT_TYPE] nvarchar(50)",
                "[PYMT_AMOUNT] decimal(19,4)", "[PYMT_USER_INFO] nvarchar(50)", "[PYMT_CARD_ID] nvarchar(50)", "[PYMT_NOTE] nvarchar(max)",
                "[PYMT_TKT] nvarchar(50)", "[TransactionResult] nvarchar(50)", "[LoyaltyPromo] nvarchar(50)"
            });
        }

        /// <summary>
        /// Creates TKT_TIRE when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktTire(SqlConnection sqlConn)
        {
            // The RR2I tread, brake and PSI columns come last in this list. On an existing table
            // each absent column is appended after the current ones, so physical column order
            // follows when a column was added, not the order of this list.
            UpdateSchema_Columns(sqlConn, "TKT_TIRE", "[TIRE_BRAKES_ID] int IDENTITY(1,1) NOT NULL", "TIRE_BRAKES_ID", new string[] {
                "[WONUM] nvarchar(16)", "[REC_HISTYPE] nvarchar(50)", "[VEH_ID] int", "[DATA_INIT_FLG] nvarchar(50)",
                "[NUM_WHEELS] int", "[DATE_OF_EDIT] datetime", "[TREAD_UNIT] nvarchar(50)", "[TREAD_LF] int",
                "[TREAD_RF] int", "[TREAD_LRO] int", "[TREAD_LRI] int", "[TREAD_RRI] int",
                "[TREAD_RRO] int", "[TREAD_LR2O] int", "[TREAD_LR2I] int", "[TREAD_RR2O] int",
                "[BRAKE_UNIT] nvarchar(50)", "[BRAKE_LF] int", "[BRAKE_RF] int", "[BRAKE_LRO] int",
                "[BRAKE_LRI] int", "[BRAKE_RRI] int", "[BRAKE_RRO] int", "[BRAKE_LR2O] int",
                "[BRAKE_LR2I] int", "[BRAKE_RR2O] int", "[PSI_LF] int", "[PSI_RF] int",
                "[PSI_LRO] int", "[PSI_LRI] int", "[PSI_RRI] int", "[PSI_RRO] int",
                "[PSI_LR2O] int", "[PSI_LR2I] int", "[PSI_RR2O] int", "[TREAD_RR2I] int",
                "[BRAKE_RR2I] int", "[PSI_RR2I] int"
            });
        }

        /// <summary>
        /// Creates TKT_WRKGRP when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktWrkgrp(SqlConnection sqlConn)
        {
            // GRP_ID is the identity key that TKT_WRKGRP_PARTS and TKT_WRKGRP_LBR repeat as a
            // plain GRP_ID int column; this call declares no foreign key for that link. The Is…
            // flags are nullable bit columns, so rows written before a flag was added read NULL
            // there, not 0.
            UpdateSchema_Columns(sqlConn, "TKT_WRKGRP", "[GRP_ID] int IDENTITY(1,1) NOT NULL", "GRP_ID", new string[] {
                "[TICKET_WRKGRP_ID] int", "[WRKGRP_SUB_ID] int", "[WONUM] nvarchar(16)", "[ACT_LABOR] decimal(19,4)",
                "[ACT_PARTS] decimal(19,4)", "[ACT_TOTAL] decimal(19,4)", "[CST_L] decimal(19,4)", "[CST_P] decimal(19,4)",
                "[DIS_LABOR] decimal(19,4)", "[DIS_PARTS] decimal(19,4)", "[DIS_TOTAL] decimal(19,4)", "[GRP_EXM_L] decimal(19,4)",
                "[GRP_EXM_P] decimal(19,4)", "[GRP_TAX] decimal(19,4)", "[GRP_TOTAL] decimal(19,4)", "[GRP_TOT_L] decimal(19,4)",
                "[GRP_TOT_P] decimal(19,4)", "[INC_LABOR] decimal(19,4)", "[INC_PARTS] decimal(19,4)", "[INC_TOTAL] decimal(19,4)",
                "[IN_USE] nvarchar(50)", "[ITM_DSC] nvarchar(100)", "[ITM_NAM] nvarchar(100)", "[DTL_DSC] nvarchar(100)",
                "[DTL_NAM] nvarchar(100)", "[CHECKLISTJSON] nvarchar(max)", "[MST_DSC] nvarchar(100)", "[MST_NAM] nvarchar(100)",
                "[NOTES] nvarchar(max)", "[PREFIX_NAM] nvarchar(100)", "[QSEARCH_CODES] nvarchar(50)", "[QSEARCH_MODE] nvarchar(50)",
                "[QUO_LABOR] decimal(19,4)", "[QUO_PARTS] decimal(19,4)", "[QUO_TOTAL] decimal(19,4)", "[SKIP_PRINT_0QTY] nvarchar(50)",
                "[SLS_NUM] int", "[SMGR_ID] int", "[STATUS] nvarchar(50)", "[SURCHARGESX] nvarchar(max)",
                "[SVC_NUM] int", "[SWRT_ID] int", "[TOT_HOURS_BILLED] decimal(19,4)", "[TOT_HOURS_OPN_SCH] decimal(19,4)",
                "[TOT_HOURS_WORKED] decimal(19,4)", "[VIRTUAL_VEH_IDS] nvarchar(max)", "[PM_OP_ID] int", "[OELaborPrice] decimal(19,4)",
                "[OEPartsPrice] decimal(19,4)", "[TSBSpecs] nvarchar(max)", "[LOFSpecs] nvarchar(max)", "[IsCharged] bit",
                "[IsPrinted] bit", "[IsQuoted] bit", "[IsExtras] bit", "[IsSavingsPrinted] bit",
                "[IsAdjExempt] bit", "[IsHourlyLbr] bit", "[IsPricingPrinted] bit", "[IsTaxable] bit",
                "[DisplayStatus] nvarchar(50)"
            });
        }

        /// <summary>
        /// Creates TKT_WRKGRP_PARTS when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktWrkgrpParts(SqlConnection sqlConn)
        {
            // Part rows carry WONUM, GRP_ID and PART_INDEX as plain columns beside their own
            // PART_ID identity. QTY, DLV_QTY and MAX_QTY_INC are decimal(19,4), so a quantity such
            // as 0.5 fits.
            UpdateSchema_Columns(sqlConn, "TKT_WRKGRP_PARTS", "[PART_ID] int IDENTITY(1,1) NOT NULL", "PART_ID", new string[] {
                "[WONUM] nvarchar(16)", "[GRP_ID] int", "[PART_INDEX] int", "[MFR_NAME] nvarchar(100)",
                "[MFR_PREFIX] nvarchar(50)", "[ITM_NO] nvarchar(50)", "[ITM_NUM_VDR] nvarchar(50)", "[DEPT] nvarchar(50)",
                "[REC_TYPE] nvarchar(50)", "[DSC1] nvarchar(100)", "[DSC2] nvarchar(100)", "[QTY] decimal(19,4)",
                "[RTL] decimal(19,4)", "[CST] decimal(19,4)", "[MAX_PRC_INC] decimal(19,4)", "[MAX_PRC_TYP] nvarchar(50)",
                "[MAX_QTY_INC] decimal(19,4)", "[DLV_FLG] nvarchar(50)", "[DLV_IVC] nvarchar(50)", "[DLV_IVC_DATE] nvarchar(50)",
                "[DLV_QTY] decimal(19,4)", "[DLV_VDR] nvarchar(50)", "[DLV_VDR_MCL_KEY] nvarchar(50)", "[STK_REQ_FLG] nvarchar(50)",
                "[STK_TRACK] nvarchar(50)", "[STK_VERIFIED] nvarchar(50)", "[SkipPrint0qty] nvarchar(50)", "[ForceLoadIntoSMSTicket] nvarchar(50)",
                "[SupplierLinkID] int"
            });
        }

        /// <summary>
        /// Creates TKT_WRKGRP_LBR when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktWrkgrpLabor(SqlConnection sqlConn)
        {
            // Set up like the parts table: an LBR_ID identity key, with WONUM, GRP_ID and
            // LBR_INDEX as plain columns. HRS, HRS_WORKED and BILLED are decimal(19,4).
            UpdateSchema_Columns(sqlConn, "TKT_WRKGRP_LBR", "[LBR_ID] int IDENTITY(1,1) NOT NULL", "LBR_ID", new string[] {
                "[WONUM] nvarchar(16)", "[GRP_ID] int", "[LBR_INDEX] int", "[EQUIPMENT_TYPE] nvarchar(50)",
                "[HRS_WORKED] decimal(19,4)", "[INIT_HRS_FLG] nvarchar(50)", "[OPERATION_CODE] nvarchar(50)", "[PACKET_NAME] nvarchar(100)",
                "[SKILL_LEVEL] nvarchar(50)", "[NOTE] nvarchar(max)", "[STATUS] nvarchar(50)", "[SYMPTOM] nvarchar(50)",
                "[BILLED] decimal(19,4)", "[CST] decimal(19,4)", "[RTL] decimal(19,4)", "[DSC_FLG] nvarchar(100)",
                "[DSC_TXT] nvarchar(max)", "[HRS] decimal(19,4)", "[MCH] nvarchar(50)", "[REC_TYPE] nvarchar(50)",
                "[MotorOperationID] nvarchar(50)"
            });
        }

        /// <summary>
        /// Creates CANNED_WRKGRP when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktCannedWrkgrp(SqlConnection sqlConn)
        {
            // Has the same column names and types as TKT_WRKGRP except for WONUM,
            // TICKET_WRKGRP_ID, WRKGRP_SUB_ID and DisplayStatus, and it adds ParentID. The two
            // lists are kept separately, so adding a column to one table does not add it to the
            // other.
            UpdateSchema_Columns(sqlConn, "CANNED_WRKGRP", "[GRP_ID] int IDENTITY(1,1) NOT NULL", "GRP_ID", new string[] {
                "[ACT_LABOR] decimal(19,4)", "[ACT_PARTS] decimal(19,4)", "[ACT_TOTAL] decimal(19,4)", "[CST_L] decimal(19,4)",
                "[CST_P] decimal(19,4)", "[DIS_LABOR] decimal(19,4)", "[DIS_PARTS] decimal(19,4)", "[DIS_TOTAL] decimal(19,4)",
                "[GRP_EXM_L] decimal(19,4)", "[GRP_EXM_P] decimal(19,4)", "[GRP_TAX] decimal(19,4)", "[GRP_TOTAL] decimal(19,4)",
                "[GRP_TOT_L] decimal(19,4)", "[GRP_TOT_P] decimal(19,4)", "[INC_LABOR] decimal(19,4)", "[INC_PARTS] decimal(19,4)",
                "[INC_TOTAL] decimal(19,4)", "[IN_USE] nvarchar(50)", "[ITM_DSC] nvarchar(100)", "[ITM_NAM] nvarchar(100)",
                "[DTL_DSC] nvarchar(100)", "[DTL_NAM] nvarchar(100)", "[CHECKLISTJSON] nvarchar(max)", "[MST_DSC] nvarchar(100)",
                "[MST_NAM] nvarchar(100)", "[NOTES] nvarchar(max)", "[PREFIX_NAM] nvarchar(100)", "[QSEARCH_CODES] nvarchar(50)",
                "[QSEARCH_MODE] nvarchar(50)", "[QUO_LABOR] decimal(19,4)", "[QUO_PARTS] decimal(19,4)", "[QUO_TOTAL] decimal(19,4)",
                "[SKIP_PRINT_0QTY] nvarchar(50)", "[SLS_NUM] int", "[SMGR_ID] int", "[STATUS] nvarchar(50)",
                "[SURCHARGESX] nvarchar(max)", "[SVC_NUM] int", "[SWRT_ID] int", "[TOT_HOURS_BILLED] decimal(19,4)",
                "[TOT_HOURS_OPN_SCH] decimal(19,4)", "[TOT_HOURS_WORKED] decimal(19,4)", "[VIRTUAL_VEH_IDS] nvarchar(max)", "[PM_OP_ID] int",
                "[OELaborPrice] decimal(19,4)", "[OEPartsPrice] decimal(19,4)", "[TSBSpecs] nvarchar(max)", "[LOFSpecs] nvarchar(max)",
                "[IsCharged] bit", "[IsPrinted] bit", "[IsQuoted] bit", "[IsExtras] bit",
                "[IsSavingsPrinted] bit", "[IsAdjExempt] bit", "[IsHourlyLbr] bit", "[ParentID] int",
                "[IsTaxable] bit", "[IsPricingPrinted] bit"
            });
        }

        /// <summary>
        /// Creates CANNED_WRKGRP_PARTS when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktCannedWrkgrpParts(SqlConnection sqlConn)
        {
            // Uses the column names of TKT_WRKGRP_PARTS without WONUM, ForceLoadIntoSMSTicket and
            // SupplierLinkID; its rows carry GRP_ID as a plain int column.
            UpdateSchema_Columns(sqlConn, "CANNED_WRKGRP_PARTS", "[PART_ID] int IDENTITY(1,1) NOT NULL", "PART_ID", new string[] {
                "[GRP_ID] int", "[PART_INDEX] int", "[MFR_NAME] nvarchar(100)", "[MFR_PREFIX] nvarchar(50)",
                "[ITM_NO] nvarchar(50)", "[ITM_NUM_VDR] nvarchar(50)", "[DEPT] nvarchar(50)", "[REC_TYPE] nvarchar(50)",
                "[DSC1] nvarchar(100)", "[DSC2] nvarchar(100)", "[QTY] decimal(19,4)", "[RTL] decimal(19,4)",
                "[CST] decimal(19,4)", "[MAX_PRC_INC] decimal(19,4)", "[MAX_PRC_TYP] nvarchar(50)", "[MAX_QTY_INC] decimal(19,4)",
                "[DLV_FLG] nvarchar(50)", "[DLV_IVC] nvarchar(50)", "[DLV_IVC_DATE] nvarchar(50)", "[DLV_QTY] decimal(19,4)",
                "[DLV_VDR] nvarchar(50)", "[DLV_VDR_MCL_KEY] nvarchar(50)", "[STK_REQ_FLG] nvarchar(50)", "[STK_TRACK] nvarchar(50)",
                "[STK_VERIFIED] nvarchar(50)", "[SkipPrint0qty] bit"
            });
        }

        /// <summary>
        /// Creates CANNED_WRKGRP_LBR when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktCannedWrkgrpLbr(SqlConnection sqlConn)
        {
            // Uses the column names of TKT_WRKGRP_LBR without WONUM and MotorOperationID, under
            // its own LBR_ID identity key.
            UpdateSchema_Columns(sqlConn, "CANNED_WRKGRP_LBR", "[LBR_ID] int IDENTITY(1,1) NOT NULL", "LBR_ID", new string[] {
                "[GRP_ID] int", "[LBR_INDEX] int", "[EQUIPMENT_TYPE] nvarchar(50)", "[HRS_WORKED] nvarchar(50)",
                "[INIT_HRS_FLG] nvarchar(50)", "[OPERATION_CODE] nvarchar(50)", "[PACKET_NAME] nvarchar(100)", "[SKILL_LEVEL] nvarchar(50)",
                "[NOTE] nvarchar(max)", "[STATUS] nvarchar(50)", "[SYMPTOM] nvarchar(50)", "[BILLED] decimal(19,4)",
                "[CST] decimal(19,4)", "[RTL] decimal(19,4)", "[DSC_FLG] nvarchar(100)", "[DSC_TXT] nvarchar(max)",
                "[HRS] decimal(19,4)", "[MCH] nvarchar(50)", "[REC_TYPE] nvarchar(50)"
            });
        }

        /// <summary>
        /// Creates TKT_LOCK when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktLock(SqlConnection sqlConn)
        {
            // In a table created here the key is WONUM alone. So there is at most one lock row per
            // ticket number, whatever its CoNum, and inserting a second lock for the same WONUM
            // fails on PK_TKT_LOCK instead of adding a row.
            UpdateSchema_Columns(sqlConn, "TKT_LOCK", "[WONUM] nvarchar(16) NOT NULL", "WONUM", new string[] {
                "[USERNAME] nvarchar(100)", "[COMPUTER_NAME] nvarchar(100)", "[DATE_LOCKED] datetime", "[TECH_ID] int",
                "[CoNum] int"
            });
        }

        /// <summary>
        /// Creates Setup_Bay when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_SetupBay(SqlConnection sqlConn)
        {
            // BayID numbers bays from 1 upward. LunchStartTime uses SQL time, a time of day with
            // no date part, and LunchMinutes holds a whole number of minutes.
            UpdateSchema_Columns(sqlConn, "Setup_Bay", "[BayID] int IDENTITY(1,1) NOT NULL", "BayID", new string[] {
                "[Descr] nvarchar(max)", "[Color] nvarchar(50)", "[SkillLevel] nvarchar(50)", "[LunchStartTime] time",
                "[LunchMinutes] int", "[AutoScheduleLunch] bit", "[CoNum] int"
            });
        }

        /// <summary>
        /// Creates Setup_Sched when it is missing, otherwise adds the columns it lacks (the columns of its entity class).
        /// </summary>
        private void UpdateSchema_SetupSched(SqlConnection sqlConn)
        {
            // In a table created here the key is a tinyint identity, so it can number at most 255
            // rows (1 to 255) before the next insert fails on overflow. Changing that type later
            // needs more than UpdateSchema_Columns, which never alters existing columns.
            UpdateSchema_Columns(sqlConn, "Setup_Sched", "[PrimaryKeyId] tinyint IDENTITY(1,1) NOT NULL", "PrimaryKeyId", new string[] {
                "[SchedByBay] bit", "[LatestLunchDate] datetime", "[GeneralView] nvarchar(50)", "[TicketView] nvarchar(50)",
                "[MonthView] nvarchar(50)", "[Precision] nvarchar(50)", "[CoNum] int", "[ReschedUnfTkts] bit"
            });
        }

        /// <summary>
        /// Creates Setup_BusinessHours when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_SetupBusinessHours(SqlConnection sqlConn)
        {
            // This is the only composite key here. Both columns arrive in xsKeyColumn as NOT NULL,
            // because SQL Server primary-key columns cannot be nullable, and "DayOfWeek, CoNum"
            // becomes ([DayOfWeek], [CoNum]) in the constraint. A DayOfWeek and CoNum pair
            // therefore holds one row, whatever its BayId. TimeStart and TimeEnd are SQL time
            // values.
            UpdateSchema_Columns(sqlConn, "Setup_BusinessHours", "[DayOfWeek] int NOT NULL, [CoNum] int NOT NULL", "DayOfWeek, CoNum", new string[] {
                "[IsOpen] bit", "[TimeStart] time", "[TimeEnd] time", "[BayId] int"
            });
        }

        /// <summary>
        /// Creates TKT_SCHEDULER when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktScheduler(SqlConnection sqlConn)
        {
            // TaskID numbers tasks from 1 upward. The ticket number column of this table is
            // WO_NUM, nvarchar(16). SchedHours is decimal(19,4), while the wrapper carries it as
            // text.
            UpdateSchema_Columns(sqlConn, "TKT_SCHEDULER", "[TaskID] int IDENTITY(1,1) NOT NULL", "TaskID", new string[] {
                "[WO_NUM] nvarchar(16)", "[WrkGrpID] int", "[SchedStart] datetime", "[SchedEnd] datetime",
                "[SchedHours] decimal(19,4)", "[MechSkillLevelReqd] nvarchar(50)", "[BayID] int", "[CommittedDateTime] datetime",
                "[Note] nvarchar(max)", "[CoNum] int", "[TimeZone] nvarchar(50)"
            });
        }

        /// <summary>
        /// Creates TKT_TOTALS when it is missing, otherwise adds the columns it lacks (the columns its wrapper inserts).
        /// </summary>
        private void UpdateSchema_TktTotals(SqlConnection sqlConn)
        {
            // One totals row per WONUM. Every amount is decimal(19,4), including the eleven
            // PYMT_TOT columns numbered 0 to 10, so each value keeps four places after the point.
            UpdateSchema_Columns(sqlConn, "TKT_TOTALS", "[WONUM] nvarchar(16) NOT NULL", "WONUM", new string[] {
                "[TOT_LABOR] decimal(19,4)", "[TOT_PARTS] decimal(19,4)", "[TOT_AMT_DUE] decimal(19,4)", "[TOT_EXEMPT] decimal(19,4)",
                "[TOT_OTH_ADJ_ADD] decimal(19,4)", "[TOT_OTH_ADJ_SUB] decimal(19,4)", "[TAX_MUN_AMT] decimal(19,4)", "[TAX_CTY_AMT] decimal(19,4)",
                "[TOT_TAX_DUE] decimal(19,4)", "[MCH_CST_L] decimal(19,4)", "[MCH_CST_P] decimal(19,4)", "[MCH_TOT_L] decimal(19,4)",
                "[MCH_TOT_P] decimal(19,4)", "[MCH_TAX] decimal(19,4)", "[MCH_TOT_EXM] decimal(19,4)", "[MCH_TOT_PNL] decimal(19,4)",
                "[PYMT_TOT0] decimal(19,4)", "[PYMT_TOT1] decimal(19,4)", "[PYMT_TOT2] decimal(19,4)", "[PYMT_TOT3] decimal(19,4)",
                "[PYMT_TOT4] decimal(19,4)", "[PYMT_TOT5] decimal(19,4)", "[PYMT_TOT6] decimal(19,4)", "[PYMT_TOT7] decimal(19,4)",
                "[PYMT_TOT8] decimal(19,4)", "[PYMT_TOT9] decimal(19,4)", "[PYMT_TOT10] decimal(19,4)", "[Sublet] decimal(19,4)",
                "[Supplies] decimal(19,4)", "[Towing] decimal(19,4)", "[Storage] decimal(19,4)", "[Surcharges] decimal(19,4)",
                "[Discounts] decimal(19,4)", "[Payments] decimal(19,4)"
            });
        }

        /// <summary>
        /// Creates TruItm when it is missing, otherwise adds the columns it lacks (the columns of its entity class).
        /// </summary>
        private void UpdateSchema_TruItm(SqlConnection sqlConn)
        {
            // TruID is the identity key; RefNum, RefWoGrp, RefWoLin and RefPartID are plain
            // nullable columns, and ItmQty is decimal(19,4).
            UpdateSchema_Columns(sqlConn, "TruItm", "[TruID] int IDENTITY(1,1) NOT NULL", "TruID", new string[] {
                "[CoNum] int", "[RefNum] nvarchar(50)", "[RefWoGrp] int", "[RefWoLin] int",
                "[ItmNumSys] nvarchar(50)", "[ItmQty] decimal(19,4)", "[RefPartID] int"
            });
        }

        /// <summary>
        /// Creates INV when it is missing, otherwise adds the columns it lacks (the columns of its entity class).
        /// </summary>
        private void UpdateSchema_Inv(SqlConnection sqlConn)
        {
            // ItmID is the identity key. Every quantity, price, cost and period figure is
            // decimal(19,4), so a stock quantity such as 2.5 fits. Yes/no fields such as TaxFlg,
            // StkFlg and ReOrdFlg are bit, and the Dat columns are datetime.
            UpdateSchema_Columns(sqlConn, "INV", "[ItmID] int IDENTITY(1,1) NOT NULL", "ItmID", new string[] {
                "[ItmNumSys] nvarchar(50)", "[ItmNumMfr] nvarchar(50)", "[ItmNumVdr] nvarchar(50)", "[ItmCatKey] nvarchar(50)",
                "[ItmNumAlt] nvarchar(50)", "[DscLin1] nvarchar(100)", "[DscLin2] nvarchar(100)", "[DscTxt] nvarchar(max)",
                "[Dpt] nvarchar(50)", "[TypFlg] nvarchar(50)", "[TaxFlg] bit", "[StkFlg] bit",
                "[LocCod] nvarchar(50)", "[HisCls] nvarchar(50)", "[VdrID] int", "[VdrNam] nvarchar(100)",
                "[PrtBarCod] bit", "[StkUnt] nvarchar(50)", "[RtlPrc] decimal(19,4)", "[SlsPrc] decimal(19,4)",
                "[SlsDatBeg] datetime", "[SlsDatEnd] datetime", "[DisMethod] nvarchar(50)", "[PurchUnt] nvarchar(50)",
                "[PurchConvFact] decimal(19,4)", "[BtrPrc] decimal(19,4)", "[BtrPrcQty] decimal(19,4)", "[BtrPrcCusTyp] nvarchar(50)",
                "[BstPrc] decimal(19,4)", "[BstPrcQty] decimal(19,4)", "[BstPrcCusTyp] nvarchar(50)", "[AltUnt1] nvarchar(50)",
                "[AltUntConvFact1] decimal(19,4)", "[AltPrc1] decimal(19,4)", "[AltSlsPrc1] decimal(19,4)", "[AltUnt2] nvarchar(50)",
                "[AltUntConvFact2] decimal(19,4)", "[AltPrc2] decimal(19,4)", "[AltSlsPrc2] decimal(19,4)", "[NrmUnt] nvarchar(50)",
                "[UseSlsPrcFlg] bit", "[AvgCst] decimal(19,4)", "[LstCst] decimal(19,4)", "[QtyOnHnd] decimal(19,4)",
                "[QtyCommit] decimal(19,4)", "[QtyOnOrd] decimal(19,4)", "[ReOrdFlg] bit", "[MinQtyOnHnd] decimal(19,4)",
                "[MinOrdQty] decimal(19,4)", "[MaxQtyOnHnd] decimal(19,4)", "[RcvDat1st] datetime", "[RcvDatLst] datetime",
                "[OrdDatLst] datetime", "[SldDatLst] datetime", "[QtyMTD] decimal(19,4)", "[QtyLSTmon] decimal(19,4)",
                "[QtyYTD] decimal(19,4)", "[QtyLSTyr] decimal(19,4)", "[SlsMTD] decimal(19,4)", "[SlsLSTmon] decimal(19,4)",
                "[SlsYTD] decimal(19,4)", "[SlsLSTyr] decimal(19,4)", "[CstMTD] decimal(19,4)", "[CstLSTmon] decimal(19,4)",
                "[CstYTD] decimal(19,4)", "[CstLSTyr] decimal(19,4)", "[NxtQtyMTD] decimal(19,4)", "[NxtSlsMTD] decimal(19,4)",
                "[NxtCstMTD] decimal(19,4)", "[AvgQtyOnHnd] decimal(19,4)", "[HisCurYr] nvarchar(50)", "[HisLstYr] nvarchar(50)",
                "[HisPrvYr] nvarchar(50)", "[CoNum] int", "[DeptPricesAvailable] bit", "[DeptPrice1SetByUser] bit",
                "[DeptPrice2SetByUser] bit", "[DeptPrice3SetByUser] bit", "[CoreCharge] decimal(19,4)", "[Serializeable] bit"
            });
        }

        /// <summary>
        /// Brings the user table of the login database BMLogin up to the columns of USERS (guess: the
        /// login database keeps the shop users; nothing else in the code reads it).
        /// </summary>
        private void UpdateSchema_UserInfo()
        {
            // Copies every setting of msMasterConn and replaces only the catalog, so USERS is
            // checked and altered in BMLogin rather than in the catalog msMasterConn names.
            SqlConnectionStringBuilder loConn = new SqlConnectionStringBuilder(msMasterConn);
            loConn.InitialCatalog = "BMLogin";
            // This connection is opened and disposed here rather than taken from a caller, and the
            // using block closes it even if UpdateSchema_Columns throws.
            using (SqlConnection sqlConn = new SqlConnection(loConn.ConnectionString))
            {
                sqlConn.Open();
                // A null key name creates USERS with the USER_ID identity but no primary-key
                // constraint; on an existing table only the column check runs.
                UpdateSchema_Columns(sqlConn, "USERS", "[USER_ID] int IDENTITY(1,1) NOT NULL", null, new string[] {
                    "[USERNAME] nvarchar(100)", "[PASSWORD] nvarchar(50)", "[LAST_LOGIN] datetime", "[SHOP_ID] nvarchar(50)",
                    "[TIME_OUT] nvarchar(50)", "[SHOP_NAME] nvarchar(100)", "[SHOP_STATE] nvarchar(50)", "[SMSLOGO_URL] nvarchar(100)",
                    "[COLOR_GROUP] nvarchar(50)", "[DFLT_CONUM] int", "[PROG_REV] nvarchar(50)", "[TECH_ID] nvarchar(50)",
                    "[ViewAllTkts] bit"
                });
            }
        }

        /// <summary>
        /// Shared by the UpdateSchema_ methods above: a missing table is created with its key column
        /// first (and, when xsKeyName, one column or several separated by ", ", is given, a clustered primary key PK_&lt;table&gt;, the name the
        /// Index_ methods test); an existing one gets each listed column it lacks, added as NULL.
        /// </summary>
        private void UpdateSchema_Columns(SqlConnection sqlConn, string xsTable, string xsKeyColumn, string xsKeyName, string[] xaColumns)
        {
            // One command serves every statement below; only CommandText changes, and the using
            // block disposes it on every exit, including the early return.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConn;
                cmd.CommandText = TableExistsSQL(xsTable);
                // The table counts as present only when the scalar equals 1; any other integer, 0
                // for instance, takes the create path.
                if ((int)cmd.ExecuteScalar() != 1)
                {
                    // Join puts " NULL, " between entries and the trailing " NULL" closes the last
                    // one. For TKT_LOCK the text reads CREATE TABLE [dbo].[TKT_LOCK] ([WONUM]
                    // nvarchar(16) NOT NULL, [USERNAME] nvarchar(100) NULL, … [CoNum] int NULL);.
                    // So only the key column is NOT NULL, and the list needs at least one entry
                    // for the statement to be valid.
                    cmd.CommandText = "CREATE TABLE [dbo].[" + xsTable + "] (" + xsKeyColumn + ", " + string.Join(" NULL, ", xaColumns) + " NULL);";
                    // Replace turns "DayOfWeek, CoNum" into "DayOfWeek], [CoNum", which the
                    // surrounding brackets complete as ([DayOfWeek], [CoNum]); a single name such
                    // as WONUM just gets brackets. Several names must be separated by exactly one
                    // comma and one space.
                    if (xsKeyName != null)
                        cmd.CommandText += "ALTER TABLE [dbo].[" + xsTable + "] ADD CONSTRAINT [PK_" + xsTable + "] PRIMARY KEY CLUSTERED ([" + xsKeyName.Replace(", ", "], [") + "]);";
                    // The CREATE and the key go to the server as one batch with no transaction
                    // around them, so if the ALTER fails the table stays created without its key.
                    cmd.ExecuteNonQuery();
                    // A table just created already has every listed column, so the column check is
                    // skipped.
                    return;
                }
                //Check NEW columns exist, if not generate alter instructions
                cmd.CommandText = "Select TOP 1 * from [" + xsTable + "]";
                // TOP 1 reads at most one row, because only the result's columns matter;
                // DataTable.Load builds those columns from the reader's schema even when the table
                // is empty.
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // Each absent column gets its own ALTER in list order, so a failure part-way
                // leaves the earlier columns added and the rest for a later run.
                foreach (string lsColumn in xaColumns)
                {
                    // The name is taken between the leading '[' and the first ']'. For "[CUS_ID]
                    // int", IndexOf(']') is 7 and Substring(1, 6) gives CUS_ID, so every entry
                    // must start with '['. Only the name is compared, so a column that exists with
                    // another type or nullability stays as it is, and a changed type in a list
                    // reaches new tables only.
                    if (!dt.Columns.Contains(lsColumn.Substring(1, lsColumn.IndexOf(']') - 1)))
                    {
                        // Adding the column as NULL lets SQL Server add it to a table that already
                        // has rows, which then read NULL there. A NOT NULL column without a
                        // default could not be added to a non-empty table. Each new column goes
                        // after the existing ones.
                        cmd.CommandText = "Alter TABLE " + xsTable + " ADD " + lsColumn + " NULL;";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Keys of MktEmail to its group and e-mail type, and their indexes (as Index_MktTextMessage).
        /// </summary>
        private void Index_MktEmail(SqlConnection xoConn)
        {
            // Runs on the caller's connection; MktEmail, MktGroupType and MktEmailType must
            // already exist, because these statements name all three.
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                // Each step is guarded on its own, so a rerun adds only what a previous run did
                // not; adding a constraint under a name already in use would fail.
                if (!FKExists("FK_MktEmail_MktGroupType", "MktEmail"))
                {
                    // With NO ACTION, deleting or re-keying a MktGroupType row that
                    // MktEmail.MktGroupTypeId still references fails. Adding the key checks
                    // existing rows, so any MktGroupTypeId with no matching Id makes this ALTER
                    // throw and the method stop here.
                    c.CommandText = @"ALTER TABLE [dbo].[MktEmail] ADD CONSTRAINT [FK_MktEmail_MktGroupType] FOREIGN KEY ([MktGroupTypeId]) REFERENCES [dbo].[MktGroupType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!FKExists("FK_MktEmail_MktEmailType", "MktEmail"))
                {
                    // The same rule applies to MktEmailTypeId against MktEmailType.Id.
                    c.CommandText = @"ALTER TABLE [dbo].[MktEmail] ADD CONSTRAINT [FK_MktEmail_MktEmailType] FOREIGN KEY ([MktEmailTypeId]) REFERENCES [dbo].[MktEmailType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                // SQL Server does not index foreign-key columns by itself; these nonclustered
                // indexes serve joins on each key and the check made when a referenced row is
                // deleted.
                if (!this.IndexExists(xoConn, "IX_FK_MktEmail_MktGroupType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktEmail_MktGroupType] ON [dbo].[MktEmail] ([MktGroupTypeId]);";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktEmail_MktEmailType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktEmail_MktEmailType] ON [dbo].[MktEmail] ([MktEmailTypeId]);";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Keys of the e-mail/service-type link rows and their indexes (as Index_MktTextMessageServiceType).
        /// </summary>
        private void Index_MktEmailServiceType(SqlConnection xoConn)
        {
            // MktEmail and SVC_TYPE must exist before this runs, since the two keys reference
            // them.
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                // This constraint ties EmailId to MktEmail.Id, so each link row must name an
                // existing e-mail, and an e-mail that still has link rows cannot be deleted.
                if (!FKExists("FK_MktEmailServiceType_MktEmailServiceType", "MktEmailServiceType"))
                {
                    c.CommandText = @"ALTER TABLE [dbo].[MktEmailServiceType] ADD CONSTRAINT [FK_MktEmailServiceType_MktEmailServiceType] FOREIGN KEY ([EmailId]) REFERENCES [dbo].[MktEmail] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!FKExists("FK_MktEmailServiceType_SVC_TYPE", "MktEmailServiceType"))
                {
                    // ServiceTypeId must match an SVC_TYPE.SVC_ID; SQL Server requires the
                    // referenced column to carry a primary key or unique constraint.
                    c.CommandText = @"ALTER TABLE [dbo].[MktEmailServiceType] ADD CONSTRAINT [FK_MktEmailServiceType_SVC_TYPE] FOREIGN KEY ([ServiceTypeId]) REFERENCES [dbo].[SVC_TYPE] ([SVC_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktEmailServiceType_MktEmailServiceType"))
                {
                    // Indexing both link columns lets lookups start from either an e-mail or a
                    // service type.
                    c.CommandText = @"CREATE INDEX [IX_FK_MktEmailServiceType_MktEmailServiceType] ON [dbo].[MktEmailServiceType] ([EmailId]);";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktEmailServiceType_SVC_TYPE"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktEmailServiceType_SVC_TYPE] ON [dbo].[MktEmailServiceType] ([ServiceTypeId]);";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Keys of MktPostcard to its group and postcard type, and their indexes (as Index_MktTextMessage).
        /// </summary>
        private void Index_MktPostcard(SqlConnection xoConn)
        {
            // Needs MktPostcard, MktGroupType and MktPostcardType to exist already.
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                if (!FKExists("FK_MktPostcard_MktGroupType", "MktPostcard"))
                {
                    // MktGroupType is referenced by both MktEmail and MktPostcard, so a group type
                    // row used by either cannot be deleted while those rows remain.
                    c.CommandText = @"ALTER TABLE [dbo].[MktPostcard] ADD CONSTRAINT [FK_MktPostcard_MktGroupType] FOREIGN KEY ([MktGroupTypeId]) REFERENCES [dbo].[MktGroupType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!FKExists("FK_MktPostcard_MktPostcardType", "MktPostcard"))
                {
                    // Adding the key fails if any MktPostcardTypeId has no matching
                    // MktPostcardType.Id.
                    c.CommandText = @"ALTER TABLE [dbo].[MktPostcard] ADD CONSTRAINT [FK_MktPostcard_MktPostcardType] FOREIGN KEY ([MktPostcardTypeId]) REFERENCES [dbo].[MktPostcardType] ([Id]) ON DELETE NO ACTION ON UPDATE NO ACTION;";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktPostcard_MktGroupType"))
                {
                    // Each index name is the name of the constraint it covers with IX_ in front.
                    c.CommandText = @"CREATE INDEX [IX_FK_MktPostcard_MktGroupType] ON [dbo].[MktPostcard] ([MktGroupTypeId]);";
                    c.ExecuteNonQuery();
                }
                if (!this.IndexExists(xoConn, "IX_FK_MktPostcard_MktPostcardType"))
                {
                    c.CommandText = @"CREATE INDEX [IX_FK_MktPostcard_MktPostcardType] ON [dbo].[MktPostcard] ([MktPostcardTypeId]);";
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The comparison table is created without a key; this indexes its lookup by supplier and
        /// part group (guess: the pair the table is read by).
        /// </summary>
        private void Index_SecComparisonSettings(SqlConnection xoConn)
        {
            using (SqlCommand c = new SqlCommand())
            {
                c.Connection = xoConn;
                // Guarded like the others, so the index is created once however often this runs.
                if (!this.IndexExists(xoConn, "IX_SecComparisonSettings_SupplierID_PartGroupID"))
                {
                    // With SupplierID first, the index can be sought on SupplierID alone or on
                    // both columns, but not on PartGroupID alone. It is nonclustered and not
                    // unique, so duplicate pairs stay allowed.
                    c.CommandText = @"CREATE INDEX [IX_SecComparisonSettings_SupplierID_PartGroupID] ON [dbo].[SecComparisonSettings] ([SupplierID] ASC, [PartGroupID] ASC);";
                    c.ExecuteNonQuery();
                }
            }
        }
    }
}
