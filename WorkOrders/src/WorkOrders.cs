/*
 * Declares key-index enums whose members carry explicit integer values starting at 100. It also
 * declares eight COM interfaces that expose table wrapper objects to late-bound COM callers. Most
 * interfaces pair record columns, offered as get/set properties, with data methods such as
 * SetBaseObj, GetBaseObj, Clear, Save, Load and Delete. Every interface declares one method that
 * takes a server instance, a database and a name string, named DB_Initialize or
 * <type>_Wrapper_Initialize. Each interface's Guid, its IDispatch setting and its DispId numbers
 * form a binary contract with compiled COM clients, so none of them can change without rebuilding
 * those clients.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Members are numbered explicitly from 100 upward, so inserting or reordering a member never
    /// shifts an existing value; a stored or transmitted key index keeps meaning the same member.
    /// Across COM an enum travels as its underlying int, so a client passes the bare number, 100
    /// through 108 here.
    /// </summary>
    public enum VehKeyIndex
    {
        VehScanKeyCoNum = 100,
        VehFindKeyCusPlate = 101,
        VehScanKeyCusVeh = 102,
        VehScanKeyFleetNumber = 103,
        VehScanKeyModel = 104,
        VehFindKeyPlate = 105,
        VehFindKeyVehID = 106,
        VehScanKeyVin = 107,
        AllPlates = 108
    }
    /// <summary>
    /// Same scheme as VehKeyIndex: the first member is 100 and each following one adds one, so 100
    /// to 102 here.
    /// </summary>
    public enum Veh_Svc_HisKeyIndex
    {
        VehSvcHisScanKeySvcTypVehSvcHis = 100,
        VehSvcHisFindKeyVehIDLinNo = 101,
        VehSvcHisScanKeyVehVehSvcHis = 102
    }
    /// <summary>
    /// Two values, 100 and 101; new members should continue from 102 so the existing numbers stay
    /// fixed.
    /// </summary>
    public enum VehMotorPmInfoKeyIndex
    {
        VehMotorPmInfoFindKeyVehicleOperation = 100,
        VehMotorPmInfoFindKeyVehicleID = 101
    }
    /// <summary>
    /// A single member, still given 100 explicitly, so every enum in this group starts from the
    /// same base.
    /// </summary>
    public enum Veh_GrpKeyIndex
    {
        Veh_GrpFindKeyVeh_Grp = 100
    }
    /// <summary>
    /// Values 100 and 101, following the same base-100 numbering as the other key-index enums.
    /// </summary>
    public enum WoCntDtlKeyIndex
    {
        WoCntDtlFindKeyDtlByCo = 100,
        WoCntDtlFindKeyTrzDat = 101
    }
    public enum WoCntHisKeyIndex
    {
        WoCntHisFindKeyHisByPer = 100
    }
    /// <summary>
    /// Four values, 100 through 103, mixing Scan and Find member names under one numbering.
    /// </summary>
    public enum WoGrpKeyIndex
    {
        WoGrpScanKeyTechID = 100,
        WoGrpScanKeyTechName = 101,
        WoGrpFindKeyWoGrpTech = 102,
        WoGrpScanKeyWoHdrWoGrp = 103
    }
    public enum WoLstKeyIndex
    {
        WoLstScanKeyTrzDat = 100,
        WoLstFindKeyWoByCo = 101
    }
    public enum WoPstKeyIndex
    {
        WoPstScanKeyDtlByCo = 100,
        WoPstScanKeyPstDat = 101,
        WoPstScanKeyTrzDat = 102
    }
    /// <summary>
    /// Values 100 to 103; the numbers, not the member order, are what callers pass.
    /// </summary>
    public enum WoTrkHdrKeyIndex
    {
        WoTrkHdrFindKeyCoNum = 100,
        WoTrkHdrFindKeyPstDat = 101,
        WoTrkHdrFindKeyTrzDat = 102,
        WoTrkHdrFindKeyWoTrkID = 103
    }
    public enum WoTrkLstKeyIndex
    {
        WoTrkLstFindKeyWoTrkID = 100
    }
    /// <summary>
    /// Values 100 to 102, numbered the same way as the enums above.
    /// </summary>
    public enum WoTrkSecKeyIndex
    {
        WoTrkSecScanKeyLogDate = 100,
        WoTrkSecScanKeyWoTrkID = 101,
        WoTrkSecScanKeyWoTrkLog = 102
    }
    /// <summary>
    /// A single member, 100, numbered like the rest of this group.
    /// </summary>
    public enum ZipKeyIndex
    {
        ZipFindKeyZipCode = 100
    }

    /// <summary>
    /// The Guid is the interface identifier COM clients bind to; changing it makes this a different
    /// interface to them. InterfaceIsIDispatch means clients reach members only through IDispatch,
    /// by DispId, so declaration order does not matter but each DispId does.
    /// </summary>
    [Guid( "817B275E-0E04-4A41-99A8-AA515C3DE872" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    public interface _ACT_WRK_Wrapper
    {
        /// <summary>
        /// Properties take DispIds 1 to 19, and 15 is not assigned to any member. Renumbering a
        /// property silently redirects late-bound calls to whatever member then holds that number.
        /// </summary>
        [DispId( 1 )] int WrkID { get; set; }
        [DispId( 2 )] int CoNum { get; set; }
        [DispId( 3 )] int GrpID { get; set; }
        [DispId( 4 )] int TechID { get; set; }
        [DispId( 5 )] string WoNum { get; set; }
        [DispId( 6 )] DateTime WrkDat { get; set; }
        [DispId( 7 )] string TechName { get; set; }
        [DispId( 8 )] string TimBeg { get; set; }
        [DispId( 9 )] string TimBegAdj { get; set; }
        [DispId( 10 )] DateTime TimEndDat { get; set; }
        [DispId( 11 )] string TimEnd { get; set; }
        [DispId( 12 )] string TimEndAdj { get; set; }
        [DispId( 13 )] string TimElapsed { get; set; }
        [DispId( 14 )] string WrkStatTxt { get; set; }
        [DispId( 16 )] string EdtTxt { get; set; }
        [DispId( 17 )] string EdtSysNam { get; set; }
        [DispId( 18 )] string EdtUsrNam { get; set; }
        [DispId( 19 )] DateTime EdtDatTim { get; set; }

        /// <summary>
        /// The database helpers sit at 999, 998 and 997. _CUS_PHN_Wrapper uses the same 999 and 998
        /// for its DB_Initialize and ExecuteSQL, so a client can reach those two by the same
        /// numbers on either object.
        /// </summary>
        [DispId( 999 )] void DB_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 998 )] void ExecuteSQL( string xsSQL );
        [DispId( 997 )] object TableDictionaryLoad( string tableName );
        /// <summary>
        /// The object and record methods occupy 909 and 911 to 919. The key-index parameters below
        /// are ActWrkKeyIndex values, which cross COM as plain integers.
        /// </summary>
        [DispId( 909 )] ACT_WRK GetBaseObj();
        [DispId( 911 )] void SetBaseObj( ACT_WRK xoObj );
        [DispId( 912 )] void Clear();
        [DispId( 913 )] void Delete( ActWrkKeyIndex xeSearchBy );
        [DispId( 914 )] bool Load( ActWrkKeyIndex xeSearchBy, bool xbClearOutIfNotFound );
        /// <summary>
        /// LoadList returns object, so an IDispatch client receives it as a VARIANT. Its runtime
        /// type is whatever the implementation builds, and nothing in this declaration fixes it.
        /// </summary>
        [DispId( 915 )] object LoadList( ActWrkKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords );
        [DispId( 916 )] object LoadListForSQL( string xsSQL, int xiMaxRecords );
        [DispId( 917 )] void Save( ActWrkKeyIndex xeSearchBy );
        [DispId( 918 )] void SetBaseTableInfoObj( tableInfo xoObj );
        [DispId( 919 )] void SaveForConversion();
    }

    /// <summary>
    /// A wrapper with no record properties, only database-level operations numbered 1 to 6. Its
    /// DispIds differ from the 999/998/997 used for the same-named methods on the record wrappers.
    /// </summary>
    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    [Guid( "76D01D7E-0B8D-4039-B2E7-AC603888F2C2" )]
    public interface _BaseDB_Wrapper
    {
        [DispId( 1 )] void DB_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 2 )] void ExecuteSQL( string xsSQL );
        /// <summary>
        /// MarshalAs SafeArray with VT_BSTR requires the COM caller to pass a SAFEARRAY of BSTR
        /// strings. Because the parameter is ref, the array is passed by reference, so a
        /// replacement array set by the implementation can flow back to the caller.
        /// </summary>
        [DispId( 3 )] void BackupTables( [MarshalAs( UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR )] ref string[] tableNames, string fullPathFilename );
        [DispId( 4 )] void RestoreTablesFromFile( string fullPathFilename );
        /// <summary>
        /// Takes a SQL string and returns an int to the caller. The name is the only hint of what
        /// that number holds.
        /// </summary>
        [DispId( 5 )] int CountFromTable( string xsSQL );
        [DispId( 6 )] object TableDictionaryLoad( string tableName );
    }

    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    [Guid( "8183C805-1EE9-412B-9CE4-6A73420CABCC" )]
    public interface _CANNED_CHECKLIST_ITM_Wrapper
    {
        /// <summary>
        /// Columns take DispIds 1 to 6 and methods 8 to 17. Load, Update and Exists take the same
        /// int parameter, while LoadList takes a separate list id.
        /// </summary>
        [DispId( 1 )] int CHECKLIST_ITM_ID { get; set; }
        [DispId( 2 )] int CHECKLIST_ID { get; set; }
        [DispId( 3 )] string DESCR { get; set; }
        [DispId( 4 )] string COLORFLAG { get; set; }
        [DispId( 5 )] int POS { get; set; }
        [DispId( 6 )] string NOTE { get; set; }

        [DispId( 8 )] void SetBaseObj( CANNED_CHECKLIST_ITM xoObj );
        [DispId( 9 )] CANNED_CHECKLIST_ITM GetBaseObj();
        [DispId( 10 )] void Clear();
        [DispId( 11 )] void Save();
        [DispId( 12 )] void Load( int xiChkID );
        [DispId( 13 )] void Update( int xiChkID );
        [DispId( 14 )] void CANNED_CHECKLIST_ITM_Wrapper_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 15 )] bool Exists( int xiChkID );
        [DispId( 16 )] object LoadList( int xiListID );
        [DispId( 17 )] void Delete();
    }

    /// <summary>
    /// The method DispIds 8 to 17 match _CANNED_CHECKLIST_ITM_Wrapper name for name, so a client
    /// can call both objects with the same numbers. Here LoadList takes no argument.
    /// </summary>
    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    [Guid( "583F3E85-BF18-45D4-8C11-B7CB7067939F" )]
    public interface _CANNED_CHECKLIST_Wrapper
    {
        [DispId( 1 )] int CHECKLIST_ID { get; set; }
        [DispId( 2 )] string TITLE { get; set; }
        [DispId( 3 )] bool PRINTFLAG { get; set; }

        [DispId( 8 )] void SetBaseObj( CANNED_CHECKLIST xoObj );
        [DispId( 9 )] CANNED_CHECKLIST GetBaseObj();
        [DispId( 10 )] void Clear();
        [DispId( 11 )] void Save();
        [DispId( 12 )] void Load( int xiChkID );
        [DispId( 13 )] void Update( int xiChkID );
        [DispId( 14 )] void CANNED_CHECKLIST_Wrapper_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 15 )] bool Exists( int xiChkID );
        [DispId( 16 )] object LoadList();
        [DispId( 17 )] void Delete();
    }

    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    [Guid( "5BBDEB69-E53F-4ADD-A499-D913DD5495D8" )]
    public interface _CANNED_WRKGRP_LBR_Wrapper
    {
        /// <summary>
        /// DispId 2 is unassigned, so GRP_ID starts at 3. Amount and hour columns such as
        /// HRS_WORKED, CST, RTL and HRS are typed string here, so clients receive them as BSTR
        /// values, not numbers.
        /// </summary>
        [DispId( 1 )] int LBR_ID { get; set; }
        [DispId( 3 )] int GRP_ID { get; set; }
        [DispId( 4 )] string EQUIPMENT_TYPE { get; set; }
        [DispId( 5 )] string HRS_WORKED { get; set; }
        [DispId( 6 )] string INIT_HRS_FLG { get; set; }
        [DispId( 7 )] string OPERATION_CODE { get; set; }
        [DispId( 8 )] string PACKET_NAME { get; set; }
        [DispId( 9 )] string SKILL_LEVEL { get; set; }
        [DispId( 10 )] string NOTE { get; set; }
        [DispId( 11 )] string STATUS { get; set; }
        [DispId( 12 )] string SYMPTOM { get; set; }
        [DispId( 13 )] string BILLED { get; set; }
        [DispId( 14 )] string CST { get; set; }
        [DispId( 15 )] string RTL { get; set; }
        [DispId( 16 )] string DSC_FLG { get; set; }
        [DispId( 17 )] string DSC_TXT { get; set; }
        [DispId( 18 )] string HRS { get; set; }
        [DispId( 19 )] string MCH { get; set; }
        [DispId( 20 )] string REC_TYPE { get; set; }
        [DispId( 21 )] int LBR_INDEX { get; set; }

        [DispId( 22 )] void SetBaseObj( CANNED_WRKGRP_LBR xoObj );
        [DispId( 23 )] CANNED_WRKGRP_LBR GetBaseObj();
        [DispId( 24 )] void Clear();
        [DispId( 25 )] void Save();
        /// <summary>
        /// Unlike the checklist wrappers, Load takes a group id and returns object rather than
        /// void.
        /// </summary>
        [DispId( 26 )] object Load( int xiGRP_ID );
        /// <summary>
        /// Update and Exists identify a labor row by work-order number, group id and line index;
        /// Update also takes the LBR_ID.
        /// </summary>
        [DispId( 27 )] void Update( string xsWONUM, int xiGroupID, int xiLbrIndex, int xiLBR_ID );
        [DispId( 28 )] void CANNED_WRKGRP_LBR_Wrapper_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 29 )] bool Exists( string xsWONUM, int xiGroupID, int xiLbrIndex );
        /// <summary>
        /// deleteLabor takes only the labor id, while shiftLbrIndex works on a whole work-order and
        /// group pair. DispId 30 is unassigned.
        /// </summary>
        [DispId( 31 )] void deleteLabor( int xiLbrID );
        [DispId( 32 )] void shiftLbrIndex( string xsWONUM, int xiGrpID );
    }

    [Guid( "8497B7E0-4E67-4445-8194-9F2BBB67DDB7" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    public interface _CANNED_WRKGRP_PARTS_Wrapper
    {
        /// <summary>
        /// Mirrors the labor wrapper's layout: DispId 2 unassigned, quantity and price columns
        /// typed string, and PART_INDEX as the int position.
        /// </summary>
        [DispId( 1 )] int PART_ID { get; set; }
        [DispId( 3 )] int GRP_ID { get; set; }
        [DispId( 4 )] string MFR_NAME { get; set; }
        [DispId( 5 )] string MFR_PREFIX { get; set; }
        [DispId( 6 )] string ITM_NO { get; set; }
        [DispId( 7 )] string ITM_NUM_VDR { get; set; }
        [DispId( 8 )] string DEPT { get; set; }
        [DispId( 9 )] string REC_TYPE { get; set; }
        [DispId( 10 )] string DSC1 { get; set; }
        [DispId( 11 )] string DSC2 { get; set; }
        [DispId( 12 )] string QTY { get; set; }
        [DispId( 13 )] string RTL { get; set; }
        [DispId( 14 )] string CST { get; set; }
        [DispId( 15 )] string MAX_PRC_INC { get; set; }
        [DispId( 16 )] string MAX_PRC_TYP { get; set; }
        [DispId( 17 )] string MAX_QTY_INC { get; set; }
        [DispId( 18 )] string DLV_FLG { get; set; }
        [DispId( 19 )] string DLV_IVC { get; set; }
        [DispId( 20 )] string DLV_IVC_DATE { get; set; }
        [DispId( 21 )] string DLV_QTY { get; set; }
        [DispId( 22 )] string DLV_VDR { get; set; }
        [DispId( 23 )] string DLV_VDR_MCL_KEY { get; set; }
        [DispId( 24 )] string STK_REQ_FLG { get; set; }
        [DispId( 25 )] string STK_TRACK { get; set; }
        [DispId( 26 )] string STK_VERIFIED { get; set; }
        [DispId( 27 )] int PART_INDEX { get; set; }

        [DispId( 28 )] void SetBaseObj( CANNED_WRKGRP_PARTS xoObj );
        [DispId( 29 )] CANNED_WRKGRP_PARTS GetBaseObj();
        [DispId( 30 )] void Clear();
        [DispId( 31 )] void Save();
        [DispId( 32 )] object Load( int xiGRP_ID );
        /// <summary>
        /// Update identifies a part by work-order number, group id and part index, plus the part
        /// id.
        /// </summary>
        [DispId( 33 )] void Update( string xsWONUM, int xiGroupID, int xiPartIndex, int xiPartID );
        [DispId( 34 )] void CANNED_WRKGRP_PARTS_Wrapper_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        /// <summary>
        /// DispIds 35 and 36 are unassigned before deletePart, and shiftPartIndex takes the same
        /// work-order and group pair as shiftLbrIndex.
        /// </summary>
        [DispId( 37 )] void deletePart( int xiPartID );
        [DispId( 38 )] void shiftPartIndex( string xsWONUM, int xiGrpID );
        /// <summary>
        /// A bool property numbered 39, after the methods. Because IDispatch resolves by number,
        /// placing it here rather than with the columns has no effect on clients.
        /// </summary>
        [DispId( 39 )] bool SkipPrint0qty { get; set; }
    }

    [Guid( "1C67BA7C-66D3-4CD3-9B78-B560C54C7729" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    public interface _CANNED_WRKGRP_Wrapper
    {
        /// <summary>
        /// String columns run from DispId 1 through 44, with 2 unassigned, and continue at 60 to
        /// 66, with 64 unassigned.
        /// </summary>
        [DispId( 1 )] int GRP_ID { get; set; }
        [DispId( 3 )] string ACT_LABOR { get; set; }
        [DispId( 4 )] string ACT_PARTS { get; set; }
        [DispId( 5 )] string ACT_TOTAL { get; set; }
        [DispId( 6 )] string CST_L { get; set; }
        [DispId( 7 )] string CST_P { get; set; }
        [DispId( 8 )] string DIS_LABOR { get; set; }
        [DispId( 9 )] string DIS_PARTS { get; set; }
        [DispId( 10 )] string DIS_TOTAL { get; set; }
        [DispId( 11 )] string GRP_EXM_L { get; set; }
        [DispId( 12 )] string GRP_EXM_P { get; set; }
        [DispId( 13 )] string GRP_TAX { get; set; }
        [DispId( 14 )] string GRP_TOTAL { get; set; }
        [DispId( 15 )] string GRP_TOT_L { get; set; }
        [DispId( 16 )] string GRP_TOT_P { get; set; }
        [DispId( 17 )] string INC_LABOR { get; set; }
        [DispId( 18 )] string INC_PARTS { get; set; }
        [DispId( 19 )] string INC_TOTAL { get; set; }
        [DispId( 20 )] string IN_USE { get; set; }
        [DispId( 21 )] string ITM_DSC { get; set; }
        [DispId( 22 )] string ITM_NAM { get; set; }
        [DispId( 23 )] string DTL_DSC { get; set; }
        [DispId( 24 )] string DTL_NAM { get; set; }
        [DispId( 25 )] string CHECKLISTJSON { get; set; }
        [DispId( 26 )] string MST_DSC { get; set; }
        [DispId( 27 )] string MST_NAM { get; set; }
        [DispId( 28 )] string NOTES { get; set; }
        [DispId( 29 )] string PREFIX_NAM { get; set; }
        [DispId( 30 )] string QSEARCH_CODES { get; set; }
        [DispId( 31 )] string QSEARCH_MODE { get; set; }
        [DispId( 32 )] string QUO_LABOR { get; set; }
        [DispId( 33 )] string QUO_PARTS { get; set; }
        [DispId( 34 )] string QUO_TOTAL { get; set; }
        [DispId( 35 )] string SKIP_PRINT_0QTY { get; set; }
        [DispId( 36 )] int SLS_NUM { get; set; }
        [DispId( 37 )] int SMGR_ID { get; set; }
        [DispId( 38 )] string STATUS { get; set; }
        [DispId( 39 )] string SURCHARGESX { get; set; }
        [DispId( 40 )] int SVC_NUM { get; set; }
        [DispId( 41 )] int SWRT_ID { get; set; }
        [DispId( 42 )] string TOT_HOURS_BILLED { get; set; }
        [DispId( 43 )] string TOT_HOURS_OPN_SCH { get; set; }
        [DispId( 44 )] string TOT_HOURS_WORKED { get; set; }
        [DispId( 60 )] string VIRTUAL_VEH_IDS { get; set; }
        [DispId( 61 )] string PM_OP_ID { get; set; }
        [DispId( 62 )] string OELaborPrice { get; set; }
        [DispId( 63 )] string OEPartsPrice { get; set; }
        [DispId( 65 )] string LOFSpecs { get; set; }
        [DispId( 66 )] string TSBSpecs { get; set; }

        /// <summary>
        /// Methods use 47 to 58, with LoadAll at 55 declared out of numeric order. That is harmless
        /// for IDispatch clients, which bind by number.
        /// </summary>
        [DispId( 47 )] void SetBaseObj( CANNED_WRKGRP xoObj );
        [DispId( 48 )] CANNED_WRKGRP GetBaseObj();
        [DispId( 49 )] void Clear();
        [DispId( 50 )] void Save();
        [DispId( 51 )] object Load( int xiGrpID );
        [DispId( 55 )] object LoadAll();
        [DispId( 52 )] void Update( int xiGrpID );
        [DispId( 53 )] void CANNED_WRKGRP_Wrapper_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 54 )] bool Exists( int GrpID );
        [DispId( 56 )] void deleteWrkGrp( int xiWrkGrpNum );
        /// <summary>
        /// LoadByParent takes an int parent id. LoadByName takes three name strings, matching the
        /// three name columns MST_NAM, DTL_NAM and ITM_NAM.
        /// </summary>
        [DispId( 57 )] object LoadByParent( int xiParent );
        [DispId( 58 )] object LoadByName( string xsMstNam, string xsDtlName, string xsItmNam );

        /// <summary>
        /// The bool flags and ParentID use DispIds 67 to 77, with 74 unassigned. New members need
        /// numbers not already taken anywhere in this interface.
        /// </summary>
        [DispId( 67 )] bool IsCharged { get; set; }
        [DispId( 68 )] bool IsPrinted { get; set; }
        [DispId( 69 )] bool IsQuoted { get; set; }
        [DispId( 70 )] bool IsExtras { get; set; }
        [DispId( 71 )] bool IsSavingsPrinted { get; set; }
        [DispId( 72 )] bool IsAdjExempt { get; set; }
        [DispId( 73 )] bool IsHourlyLbr { get; set; }
        [DispId( 75 )] bool IsTaxable { get; set; }
        [DispId( 76 )] int ParentID { get; set; }
        [DispId( 77 )] bool IsPricingPrinted { get; set; }
    }

    [Guid( "158EEE30-E160-42F1-B577-C203383EE606" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
    public interface _CUS_PHN_Wrapper
    {
        /// <summary>
        /// LAST_4DIGIT is a string, so any leading zeros a client passes stay part of the value.
        /// </summary>
        [DispId( 1 )] int PHONE_ID { get; set; }
        [DispId( 2 )] int CUS_ID { get; set; }
        [DispId( 3 )] string LAST_4DIGIT { get; set; }

        /// <summary>
        /// These reuse 999 and 998 from _ACT_WRK_Wrapper, and the record methods run from 9 to 17.
        /// </summary>
        [DispId( 999 )] void DB_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );
        [DispId( 998 )] void ExecuteSQL( string xsSQL );
        [DispId( 9 )] void SetBaseObj( CUS_PHN xoObj );
        [DispId( 10 )] CUS_PHN GetBaseObj();
        [DispId( 11 )] void Clear();
        [DispId( 12 )] void Save( CusPhnKeyIndex xeSearchBy );
        [DispId( 13 )] bool Load( CusPhnKeyIndex xeSearchBy, bool xbClearOutIfNotFound );
        /// <summary>
        /// Save, Load, LoadList and Delete take a CusPhnKeyIndex, which crosses COM as an int.
        /// LoadListForSQL takes raw SQL and a maximum record count instead.
        /// </summary>
        [DispId( 14 )] object LoadList( CusPhnKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords );
        [DispId( 15 )] object LoadListForSQL( string xsSQL, int xiMaxRecords );
        [DispId( 16 )] void Delete( CusPhnKeyIndex xeSearchBy );
        [DispId( 17 )] void SaveForConversion();
    }
}
