/*
 * Declares the late-bound COM contracts for a set of record wrappers: USERS, TicketImages,
 * TicketTabs, TruItm, and the TKT_WRKGRP labor, parts, group and form-image records. Each
 * interface pairs a block of get/set properties with methods to load, save, update, delete or test
 * for records. SetBaseObj and GetBaseObj hand the whole underlying entity object in or out in one
 * call. Every interface is IDispatch-only, so clients reach members by DispId number and not by
 * declaration order. The Guid on each interface is the identity COM records for it. These are
 * contracts only; the implementing class decides behaviour and any required call order.
 */
using System;
using System.Runtime.InteropServices;
//******DO NOT delete the Guid*****
namespace WorkOrders
{
    #region _USERS_Wrapper

    /// <summary>
    /// The Guid is the interface ID that COM clients and the registry key on, so a new Guid makes
    /// this a different interface to every client already built against it. InterfaceIsIDispatch
    /// exposes members only through IDispatch::Invoke, so each call is bound by its DispId.
    /// </summary>
    [Guid("217c3605-5e8f-414d-9a09-c61893a5da50")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _USERS_Wrapper
    {
        #region Define Properties
        #region USERSNAME
        /// <summary>
        /// DispIds must stay unique and stable within one interface, because clients that cache
        /// them call by number. Here properties use 1-10 and 19 and methods use 11-18. A new member
        /// therefore needs an unused number, such as 20. No member here takes DispId 0, so the
        /// interface declares no default member.
        /// </summary>
        [DispId(1)] string USERSNAME { get; set; }
        #endregion
        #region PASSWORD
        [DispId(2)] string PASSWORD { get; set; }
        #endregion
        #region LAST_LOGIN
        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, a double counting days from a fixed
        /// base. Clients therefore receive a floating-point date value, not a .NET DateTime.
        /// </summary>
        [DispId(3)] DateTime LAST_LOGIN { get; set; }
        #endregion
        #region SHOP_ID
        [DispId(4)] string SHOP_ID { get; set; }
        #endregion
        #region TIME_OUT
        /// <summary>
        /// Typed as string like most fields here, so a client can store any text. Any numeric
        /// reading of it is left to the implementing class.
        /// </summary>
        [DispId(5)] string TIME_OUT { get; set; }
        #endregion
        #region SHOP_NAME
        [DispId(6)] string SHOP_NAME { get; set; }
        #endregion
        #region SHOP_STATE
        [DispId(7)] string SHOP_STATE { get; set; }
        #endregion
        #region SMSLOGO_URL
        [DispId(8)] string SMSLOGO_URL { get; set; }
        #endregion
        #region COLOR_GROUP
        [DispId(9)] string COLOR_GROUP { get; set; }
        #endregion
        #region DFLT_CONUM
        [DispId(10)] int DFLT_CONUM { get; set; }
        #endregion
        #region USER_ID
        /// <summary>
        /// Declared with the properties but numbered 19, after the methods' 11-18. Source order is
        /// irrelevant to dispatch, but moving it to any number from 11 to 18 would collide with a
        /// method.
        /// </summary>
        [DispId(19)] int USER_ID { get; set; }
        #endregion
        #endregion

        #region Define Methods
        /// <summary>
        /// Passes the whole USERS entity across COM in one call, rather than field by field through
        /// the properties above.
        /// </summary>
        [DispId(11)] void SetBaseObj(USERS xoObj);
        [DispId(12)] USERS GetBaseObj();
        [DispId(13)] void Clear();
        [DispId(14)] void Save();
        /// <summary>
        /// Load returns void, unlike Exists, so the call itself reports no found or not-found
        /// result to the caller. Load, Update and Exists all take the name string as their only
        /// argument.
        /// </summary>
        [DispId(15)] void Load(string xsUSERSname);
        [DispId(16)] void Update(string xsUSERSname);
        /// <summary>
        /// Takes a server instance, a database and a third name string. The interface enforces no
        /// call order, so whether this must come before Load or Save is up to the implementing
        /// class.
        /// </summary>
        [DispId(17)] void USERS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(18)] bool Exists(string xsUSERSName);
        #endregion
    }
    #endregion _USERS_Wrapper

    #region _TicketImages_Wrapper
    /// <summary>
    /// IDispatch-only like the others. Its Guid differs from every other interface here, so each
    /// wrapper registers as a separate COM interface.
    /// </summary>
    [Guid("17f00d54-5627-4565-935d-3183240ac53c")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TicketImages_Wrapper
    {
        #region Define Properties
        #region TicketImageID
        [DispId(1)] int TicketImageID { get; set; }
        #endregion
        #region WoNum
        [DispId(2)] string WoNum { get; set; }
        #endregion
        #region ImageType
        [DispId(3)] int ImageType { get; set; }
        #endregion
        #region PrintType
        [DispId(4)] int PrintType { get; set; }
        #endregion
        #region FileName
        [DispId(5)] string FileName { get; set; }
        #endregion
        #region Name
        /// <summary>
        /// Numbered 10 although it is declared between FileName (5) and Note (6). Source order does
        /// not matter for an IDispatch interface. GrpID already holds 11, so these numbers cannot
        /// be reshuffled without breaking clients that bound to them.
        /// </summary>
        [DispId(10)] string Name { get; set; }
        #endregion
        #region Note
        [DispId(6)] string Note { get; set; }
        #endregion
        #region IsHistory
        /// <summary>
        /// A bool crosses COM as VARIANT_BOOL, where true is -1. A script client that compares this
        /// value with 1 sees false for a true flag.
        /// </summary>
        [DispId(7)] bool IsHistory { get; set; }
        #endregion
        #region HisZip
        [DispId(8)] string HisZip { get; set; }
        #endregion
        #region UploadDate
        [DispId(9)] DateTime UploadDate { get; set; }
        #endregion
        #region GrpID
        [DispId(11)] int GrpID { get; set; }
        #endregion
        #endregion

        #region Define Methods
        /// <summary>
        /// DB_Initialize and ExecuteSQL sit at 999 and 998, apart from the 1-19 range of the other
        /// members. _TruItm_Wrapper also uses 999 for its DB_Initialize, which is allowed because
        /// DispIds need only be unique within one interface.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// Returns void, so the client gets neither rows nor a result flag back from this call.
        /// </summary>
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        [DispId(12)] void SetBaseObj(TicketImages xoObj);
        [DispId(13)] TicketImages GetBaseObj();
        [DispId(14)] void Clear();
        /// <summary>
        /// Returns a bool, while Save and Delete return void. Within the record-level calls here,
        /// only Load hands a success flag back to the client.
        /// </summary>
        [DispId(15)] bool Load(TicketImagesKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        /// <summary>
        /// The object return crosses COM as a VARIANT, and its contents are whatever the
        /// implementing class puts in it. xiMaxRecords is a 32-bit int.
        /// </summary>
        [DispId(16)] object LoadList(TicketImagesKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(17)] object LoadListForSQL(string xsSQL, int xiMaxRecords);
        /// <summary>
        /// Save and Delete take the same key selector type as Load. A client therefore picks the
        /// key per call instead of once for the wrapper.
        /// </summary>
        [DispId(18)] void Save(TicketImagesKeyIndex xeSearchBy);
        [DispId(19)] void Delete(TicketImagesKeyIndex xeSearchBy);
        #endregion
    }
    #endregion _TicketImages_Wrapper

    #region _TicketTabs_Wrapper
    /// <summary>
    /// Its properties use DispIds 1-31 and its methods use 50-60. Numbers 32-49 are free for new
    /// properties without touching the method block.
    /// </summary>
    [Guid("bcaef48d-4a19-40b3-aba0-a9146212f022")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TicketTabs_Wrapper
    {
        #region Define Properties
        #region TabID
        /// <summary>
        /// TabID is the only int property here. TabName is a string, and the other 29 properties,
        /// DispIds 3 through 31, are all bool flags, each crossing COM as VARIANT_BOOL.
        /// </summary>
        [DispId(1)] int TabID { get; set; }
        #endregion
        #region TabName
        [DispId(2)] string TabName { get; set; }
        #endregion
        #region PaidCash
        [DispId(3)] bool PaidCash { get; set; }
        #endregion
        #region PaidCK
        [DispId(4)] bool PaidCK { get; set; }
        #endregion
        #region PaidCC
        [DispId(5)] bool PaidCC { get; set; }
        #endregion
        #region PaidSplt
        [DispId(6)] bool PaidSplt { get; set; }
        #endregion
        #region Finished
        [DispId(7)] bool Finished { get; set; }
        #endregion
        #region Review
        [DispId(8)] bool Review { get; set; }
        #endregion
        #region Charged
        [DispId(9)] bool Charged { get; set; }
        #endregion
        #region Counter
        [DispId(10)] bool Counter { get; set; }
        #endregion
        #region Estimate
        [DispId(11)] bool Estimate { get; set; }
        #endregion
        #region FileOnly
        [DispId(12)] bool FileOnly { get; set; }
        #endregion
        #region [Delete]
        /// <summary>
        /// A bool property named Delete sits alongside the methods DeleteByID and DeleteByName.
        /// Each has its own name and DispId, so they dispatch separately. C# accepts Delete, New,
        /// Internal and Default as identifiers because its keywords are lowercase.
        /// </summary>
        [DispId(13)] bool Delete { get; set; }
        #endregion
        #region NoCharge
        [DispId(14)] bool NoCharge { get; set; }
        #endregion
        #region [New]
        [DispId(15)] bool New { get; set; }
        #endregion
        #region Approved
        [DispId(16)] bool Approved { get; set; }
        #endregion
        #region Delivery
        [DispId(17)] bool Delivery { get; set; }
        #endregion
        #region Ordered
        [DispId(18)] bool Ordered { get; set; }
        #endregion
        #region Ready
        [DispId(19)] bool Ready { get; set; }
        #endregion
        #region Started
        [DispId(20)] bool Started { get; set; }
        #endregion
        #region HoldPart
        [DispId(21)] bool HoldPart { get; set; }
        #endregion
        #region HoldJob
        [DispId(22)] bool HoldJob { get; set; }
        #endregion
        #region Schedule
        [DispId(23)] bool Schedule { get; set; }
        #endregion
        #region Warranty
        [DispId(24)] bool Warranty { get; set; }
        #endregion
        #region Int
        /// <summary>
        /// The member's name is Internal, and the Int region label never reaches COM. Clients that
        /// bind by name must use Internal.
        /// </summary>
        [DispId(25)] bool Internal { get; set; }
        #endregion
        #region Order
        [DispId(26)] bool Order { get; set; }
        #endregion
        #region Invoiced
        [DispId(27)] bool Invoiced { get; set; }
        #endregion
        #region Delivered
        [DispId(28)] bool Delivered { get; set; }
        #endregion
        #region DueSched
        [DispId(29)] bool DueSched { get; set; }
        #endregion
        #region Enabled
        [DispId(30)] bool Enabled { get; set; }
        #endregion
        #region [Default]
        [DispId(31)] bool Default { get; set; }
        #endregion
        #endregion

        #region Define Methods
        /// <summary>
        /// Apart from SetBaseObj and DB_Initialize, every method here takes no argument. Nothing in
        /// the call to LoadByName, LoadByID, Exists, DeleteByID, DeleteByName or LoadAll names the
        /// record it acts on.
        /// </summary>
        [DispId(50)] void SetBaseObj(TicketTabs xoObj);
        [DispId(51)] TicketTabs GetBaseObj();
        [DispId(52)] void Clear();
        [DispId(53)] void Save();
        [DispId(54)] bool LoadByName();
        [DispId(55)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(56)] bool Exists();
        [DispId(57)] void DeleteByID();
        [DispId(58)] void DeleteByName();
        /// <summary>
        /// Returns object, which crosses COM as a VARIANT. Like LoadByID and LoadByName, it takes
        /// no argument.
        /// </summary>
        [DispId(59)] object LoadAll();
        [DispId(60)] bool LoadByID();
        #endregion
    }
    #endregion _TicketTabs_Wrapper

    #region _TruItm_Wrapper
    /// <summary>
    /// Properties use 1-7 and 35, and methods use 12-16, 20, 31-33 and 999. The numbers interleave,
    /// so check the whole interface before choosing a new one.
    /// </summary>
    [Guid("2ab7d77c-ffe0-4d17-8571-cd2c3252b570")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TruItm_Wrapper
    {
        #region Properties
        #region CoNum
        [DispId(1)] int CoNum { get; set; }
        #endregion
        #region TruID
        [DispId(2)] int TruID { get; set; }
        #endregion
        #region RefNum
        [DispId(3)] string RefNum { get; set; }
        #endregion
        #region RefWoGrp
        [DispId(4)] int RefWoGrp { get; set; }
        #endregion
        #region RefWoLin
        [DispId(5)] int RefWoLin { get; set; }
        #endregion
        #region ItmNumSys
        [DispId(6)] string ItmNumSys { get; set; }
        #endregion
        #region ItmQty
        /// <summary>
        /// ItmQty is the only double in this file and crosses COM as VT_R8, so fractional
        /// quantities pass through as numbers. The QTY fields of the other wrappers are strings.
        /// </summary>
        [DispId(7)] double ItmQty { get; set; }
        #endregion
        #region RefPartID
        [DispId(35)] int RefPartID { get; set; }
        #endregion
        #endregion

        #region Define Methods
        [DispId(12)] void SetBaseObj(TruItm xoObj);
        [DispId(13)]
        TruItm GetBaseObj();
        [DispId(14)] void Clear();
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        /// <summary>
        /// Load returns a bool, while Save, Delete and DeleteAllRecords return void.
        /// </summary>
        [DispId(16)] bool Load(TruItmKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        /// <summary>
        /// Named-argument callers see the parameter names exactly as declared here, including the
        /// first one.
        /// </summary>
        [DispId(31)] object LoadList(TruItmKeyIndex xeSearchBystring,
                            string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling,
                            int xiMaxRecords);
        [DispId(32)] object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(15)] void Save(TruItmKeyIndex xeSearchBy);
        [DispId(20)] void Delete(TruItmKeyIndex xeSearchBy);
        /// <summary>
        /// Takes no key argument, unlike Delete, so nothing in the call limits which rows it
        /// affects.
        /// </summary>
        [DispId(33)] void DeleteAllRecords();
        #endregion
    }
    #endregion _TruItm_Wrapper

    #region _TKT_WRKGRP_LBR_Wrapper
    /// <summary>
    /// Properties use 1-21 and 33, and methods use 22-29, 31 and 32. Number 30 is the only free
    /// value below 33.
    /// </summary>
    [Guid("e6690c10-0f62-440a-a8f0-0c9d1daad77f")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TKT_WRKGRP_LBR_Wrapper
    {
        #region Properties
        #region LBR_ID
        [DispId(1)]
        int LBR_ID { get; set; }
        #endregion
        #region WONUM
        [DispId(2)]
        string WONUM { get; set; }
        #endregion
        #region GRP_ID
        [DispId(3)]
        int GRP_ID { get; set; }
        #endregion
        #region EQUIPMENT_TYPE
        [DispId(4)]
        string EQUIPMENT_TYPE { get; set; }
        #endregion
        #region HRS_WORKED
        /// <summary>
        /// HRS_WORKED, CST, RTL and HRS are strings, so a client can set text that is not a number.
        /// Parsing and any rejection happen in the implementing class.
        /// </summary>
        [DispId(5)]
        string HRS_WORKED { get; set; }
        #endregion
        #region INIT_HRS_FLG
        [DispId(6)]
        string INIT_HRS_FLG { get; set; }
        #endregion
        #region OPERATION_CODE
        [DispId(7)]
        string OPERATION_CODE { get; set; }
        #endregion
        #region PACKET_NAME
        [DispId(8)]
        string PACKET_NAME { get; set; }
        #endregion
        #region SKILL_LEVEL
        [DispId(9)]
        string SKILL_LEVEL { get; set; }
        #endregion
        #region NOTE
        [DispId(10)]
        string NOTE { get; set; }
        #endregion
        #region STATUS
        [DispId(11)]
        string STATUS { get; set; }
        #endregion
        #region SYMPTOM
        [DispId(12)]
        string SYMPTOM { get; set; }
        #endregion
        #region BILLED
        [DispId(13)]
        string BILLED { get; set; }
        #endregion
        #region CST
        [DispId(14)]
        string CST { get; set; }
        #endregion
        #region RTL
        [DispId(15)]
        string RTL { get; set; }
        #endregion
        #region DSC_FLG
        [DispId(16)]
        string DSC_FLG { get; set; }
        #endregion
        #region DSC_TXT
        [DispId(17)]
        string DSC_TXT { get; set; }
        #endregion
        #region HRS
        [DispId(18)]
        string HRS { get; set; }
        #endregion
        #region MCH
        [DispId(19)]
        string MCH { get; set; }
        #endregion
        #region REC_TYPE
        [DispId(20)]
        string REC_TYPE { get; set; }
        #endregion
        #region LBR_INDEX
        /// <summary>
        /// WONUM, GRP_ID and LBR_INDEX match the three arguments Exists takes. Update adds LBR_ID
        /// as a fourth value, so a row can be checked by the triple before it is updated.
        /// </summary>
        [DispId(21)]
        int LBR_INDEX { get; set; }
        #endregion

        #region MotorOperationID
        /// <summary>
        /// Numbered 33, above the methods' 22-32, although it is declared with the properties.
        /// </summary>
        [DispId(33)]
        string MotorOperationID { get; set; }
        #endregion

        #endregion

        #region Define Methods
        [DispId(22)] void SetBaseObj(TKT_WRKGRP_LBR xoObj);
        [DispId(23)]
        TKT_WRKGRP_LBR GetBaseObj();
        [DispId(24)] void Clear();
        [DispId(25)] void Save();
        /// <summary>
        /// Load takes a group id and returns a VARIANT, unlike the void Load of _USERS_Wrapper, so
        /// a client must inspect the returned value.
        /// </summary>
        [DispId(26)] object Load(int xiGRP_ID);
        [DispId(27)] void Update(string xsWONUM, int xiGroupID, int xiLbrIndex, int xiLBR_ID);
        [DispId(28)] void TKT_WRKGRP_LBR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(29)] bool Exists(string xsWONUM, int xiGroupID, int xiLbrIndex);
        /// <summary>
        /// deleteLabor takes one LBR_ID, while shiftLbrIndex takes a work order and group pair. The
        /// interface does not link the two calls.
        /// </summary>
        [DispId(31)] void deleteLabor(int xiLbrID);
        [DispId(32)] void shiftLbrIndex(string xsWONUM, int xiGrpID);
        #endregion
    }
    #endregion _TKT_WRKGRP_LBR_Wrapper

    #region _TKT_WRKGRP_PARTS_Wrapper
    /// <summary>
    /// Properties use 1-27, 39, 41 and 43, and methods use 28-35, 37, 38, 40 and 42. Number 36 is
    /// the only value below 43 still unused.
    /// </summary>
    [Guid("f2292078-92d8-4908-bf96-076debc72233")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TKT_WRKGRP_PARTS_Wrapper
    {
        #region Properties
        #region PART_ID
        [DispId(1)]
        int PART_ID { get; set; }
        #endregion
        #region WONUM
        [DispId(2)]
        string WONUM { get; set; }
        #endregion
        #region GRP_ID
        [DispId(3)]
        int GRP_ID { get; set; }
        #endregion
        #region MFR_NAME
        [DispId(4)]
        string MFR_NAME { get; set; }
        #endregion
        #region MFR_PREFIX
        [DispId(5)]
        string MFR_PREFIX { get; set; }
        #endregion
        #region ITM_NO
        [DispId(6)]
        string ITM_NO { get; set; }
        #endregion
        #region ITM_NUM_VDR
        [DispId(7)]
        string ITM_NUM_VDR { get; set; }
        #endregion
        #region DEPT
        [DispId(8)]
        string DEPT { get; set; }
        #endregion
        #region REC_TYPE
        [DispId(9)]
        string REC_TYPE { get; set; }
        #endregion
        #region DSC1
        [DispId(10)]
        string DSC1 { get; set; }
        #endregion
        #region DSC2
        [DispId(11)]
        string DSC2 { get; set; }
        #endregion
        #region QTY
        /// <summary>
        /// QTY, RTL and CST are strings here, so quantity arithmetic needs parsing on one side of
        /// the COM boundary.
        /// </summary>
        [DispId(12)]
        string QTY { get; set; }
        #endregion
        #region RTL
        [DispId(13)]
        string RTL { get; set; }
        #endregion
        #region CST
        [DispId(14)]
        string CST { get; set; }
        #endregion
        #region MAX_PRC_INC
        [DispId(15)]
        string MAX_PRC_INC { get; set; }
        #endregion
        #region MAX_PRC_TYP
        [DispId(16)]
        string MAX_PRC_TYP { get; set; }
        #endregion
        #region MAX_QTY_INC
        [DispId(17)]
        string MAX_QTY_INC { get; set; }
        #endregion
        #region DLV_FLG
        [DispId(18)]
        string DLV_FLG { get; set; }
        #endregion
        #region DLV_IVC
        [DispId(19)]
        string DLV_IVC { get; set; }
        #endregion
        #region DLV_IVC_DATE
        [DispId(20)]
        string DLV_IVC_DATE { get; set; }
        #endregion
        #region DLV_QTY
        [DispId(21)]
        string DLV_QTY { get; set; }
        #endregion
        #region DLV_VDR
        [DispId(22)]
        string DLV_VDR { get; set; }
        #endregion
        #region DLV_VDR_MCL_KEY
        [DispId(23)]
        string DLV_VDR_MCL_KEY { get; set; }
        #endregion
        #region STK_REQ_FLG
        [DispId(24)]
        string STK_REQ_FLG { get; set; }
        #endregion
        #region STK_TRACK
        [DispId(25)]
        string STK_TRACK { get; set; }
        #endregion
        #region STK_VERIFIED
        [DispId(26)]
        string STK_VERIFIED { get; set; }
        #endregion
        #region PART_INDEX
        /// <summary>
        /// WONUM, GRP_ID and PART_INDEX match the three arguments of Exists. Update takes the same
        /// three values plus PART_ID.
        /// </summary>
        [DispId(27)]
        int PART_INDEX { get; set; }
        #endregion
        #region SkipPrint0qty
        /// <summary>
        /// SkipPrint0qty (39), ForceLoadIntoSMSTicket (41) and SupplierLinkID (43) interleave with
        /// the methods LoadByWoNum (40) and LoadByID (42). Each number appears once in this
        /// interface.
        /// </summary>
        [DispId(39)]
        string SkipPrint0qty { get; set; }
        #endregion
        #region ForceLoadIntoSMSTicket
        [DispId(41)]
        string ForceLoadIntoSMSTicket { get; set; }
        #endregion
        #region SupplierLinkID
        [DispId(43)]
        int SupplierLinkID { get; set; }
        #endregion
        #endregion

        #region Define Methods
        [DispId(28)] void SetBaseObj(TKT_WRKGRP_PARTS xoObj);
        [DispId(29)]
        TKT_WRKGRP_PARTS GetBaseObj();
        [DispId(30)] void Clear();
        [DispId(31)] void Save();
        [DispId(32)] object Load(int xiGRP_ID);
        /// <summary>
        /// Returns a VARIANT like Load, but searches by work-order string instead of group id.
        /// </summary>
        [DispId(40)] object LoadByWoNum(string xsWoNum);
        [DispId(33)] void Update(string xsWONUM, int xiGroupID, int xiPartIndex, int xiPartID);
        [DispId(34)] void TKT_WRKGRP_PARTS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(35)] bool Exists(string xsWONUM, int xiGroupID, int xiPartIndex);
        [DispId(37)] void deletePart(int xiPartID);
        [DispId(38)] void shiftPartIndex(string xsWONUM, int xiGrpID);
        /// <summary>
        /// Returns void, so unlike Exists it reports no found or not-found outcome to the caller.
        /// </summary>
        [DispId(42)] void LoadByID(int xiPartID);
        #endregion
    }
    #endregion _TKT_WRKGRP_PARTS_Wrapper

    #region _TKT_WRKGRP_Wrapper
    /// <summary>
    /// Properties use 1-46, 60-63, 65, 66 and 67-76, and methods use 47-54 and 56-58. Numbers 55,
    /// 59 and 64 are still unused here.
    /// </summary>
    [Guid("08dcbbc9-9f6a-4e4a-ab73-a6df649e2e0b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TKT_WRKGRP_Wrapper
    {
        #region Properties
            #region GRP_ID
            [DispId(1)]
            int GRP_ID { get; set; }
            #endregion
            #region WONUM
            [DispId(2)]
            string WONUM { get; set; }
            #endregion
            #region ACT_LABOR
            [DispId(3)]
            string ACT_LABOR { get; set; }
            #endregion
            #region ACT_PARTS
            [DispId(4)]
            string ACT_PARTS { get; set; }
            #endregion
            #region ACT_TOTAL
            [DispId(5)]
            string ACT_TOTAL { get; set; }
            #endregion
            #region CST_L
            [DispId(6)]
            string CST_L { get; set; }
            #endregion
            #region CST_P
            [DispId(7)]
            string CST_P { get; set; }
            #endregion
            #region DIS_LABOR
            [DispId(8)]
            string DIS_LABOR { get; set; }
            #endregion
            #region DIS_PARTS
            [DispId(9)]
            string DIS_PARTS { get; set; }
            #endregion
            #region DIS_TOTAL
            [DispId(10)]
            string DIS_TOTAL { get; set; }
            #endregion
            #region GRP_EXM_L
            [DispId(11)]
            string GRP_EXM_L { get; set; }
            #endregion
            #region GRP_EXM_P
            [DispId(12)]
            string GRP_EXM_P { get; set; }
            #endregion
            #region GRP_TAX
            [DispId(13)]
            string GRP_TAX { get; set; }
            #endregion
            #region GRP_TOTAL
            [DispId(14)]
            string GRP_TOTAL { get; set; }
            #endregion
            #region GRP_TOT_L
            [DispId(15)]
            string GRP_TOT_L { get; set; }
            #endregion
            #region GRP_TOT_P
            [DispId(16)]
            string GRP_TOT_P { get; set; }
            #endregion
            #region INC_LABOR
            [DispId(17)]
            string INC_LABOR { get; set; }
            #endregion
            #region INC_PARTS
            [DispId(18)]
            string INC_PARTS { get; set; }
            #endregion
            #region INC_TOTAL
            [DispId(19)]
            string INC_TOTAL { get; set; }
            #endregion
            #region IN_USE
            [DispId(20)]
            string IN_USE { get; set; }
            #endregion
            #region ITM_DSC
            [DispId(21)]
            string ITM_DSC { get; set; }
            #endregion
            #region ITM_NAM
            [DispId(22)]
            string ITM_NAM { get; set; }
            #endregion
            #region DTL_DSC
            [DispId(23)]
            string DTL_DSC { get; set; }
            #endregion
            #region DTL_NAM
            [DispId(24)]
            string DTL_NAM { get; set; }
            #endregion
            #region CHECKLISTJSON
            [DispId(25)]
            string CHECKLISTJSON { get; set; }
            #endregion
            #region MST_DSC
            [DispId(26)]
            string MST_DSC { get; set; }
            #endregion
            #region MST_NAM
            [DispId(27)]
            string MST_NAM { get; set; }
            #endregion
            #region NOTES
            [DispId(28)]
            string NOTES { get; set; }
            #endregion
            #region PREFIX_NAM
            [DispId(29)]
            string PREFIX_NAM { get; set; }
            #endregion
            #region QSEARCH_CODES
            [DispId(30)]
            string QSEARCH_CODES { get; set; }
            #endregion
            #region QSEARCH_MODE
            [DispId(31)]
            string QSEARCH_MODE { get; set; }
            #endregion
            #region QUO_LABOR
            [DispId(32)]
            string QUO_LABOR { get; set; }
            #endregion
            #region QUO_PARTS
            [DispId(33)]
            string QUO_PARTS { get; set; }
            #endregion
            #region QUO_TOTAL
            [DispId(34)]
            string QUO_TOTAL { get; set; }
            #endregion
            #region SKIP_PRINT_0QTY
            [DispId(35)]
            string SKIP_PRINT_0QTY { get; set; }
            #endregion
            #region SLS_NUM
            /// <summary>
            /// SLS_NUM, SMGR_ID, SVC_NUM, SWRT_ID, TICKET_WRKGRP_ID and WRKGRP_SUB_ID are ints. The
            /// totals and prices are strings and keep whatever text the client sets.
            /// </summary>
            [DispId(36)]
            int SLS_NUM { get; set; }
            #endregion
            #region SMGR_ID
            [DispId(37)]
            int SMGR_ID { get; set; }
            #endregion
            #region STATUS
            [DispId(38)]
            string STATUS { get; set; }
            #endregion
            #region SURCHARGESX
            [DispId(39)]
            string SURCHARGESX { get; set; }
            #endregion
            #region SVC_NUM
            [DispId(40)]
            int SVC_NUM { get; set; }
            #endregion
            #region SWRT_ID
            [DispId(41)]
            int SWRT_ID { get; set; }
            #endregion
            #region TOT_HOURS_BILLED
            [DispId(42)]
            string TOT_HOURS_BILLED { get; set; }
            #endregion
            #region TOT_HOURS_OPN_SCH
            [DispId(43)]
            string TOT_HOURS_OPN_SCH { get; set; }
            #endregion
            #region TOT_HOURS_WORKED
            [DispId(44)]
            string TOT_HOURS_WORKED { get; set; }
            #endregion
            #region TICKET_WRKGRP_ID
            [DispId(45)]
            int TICKET_WRKGRP_ID { get; set; }
            #endregion
            #region WRKGRP_SUB_ID
            [DispId(46)]
            int WRKGRP_SUB_ID { get; set; }
            #endregion

            #region VIRTUAL_VEH_IDS
            /// <summary>
            /// This block jumps to 60, past the method numbers 47-58, so these properties cannot
            /// collide with methods.
            /// </summary>
            [DispId(60)]
            string VIRTUAL_VEH_IDS { get; set; }
            #endregion

            #region PM_OP_ID
            [DispId(61)]
            string PM_OP_ID { get; set; }
            #endregion

            #region OELaborPrice
            [DispId(62)]
            string OELaborPrice { get; set; }
            #endregion
            #region OEPartsPrice
            [DispId(63)]
            string OEPartsPrice { get; set; }
            #endregion

            #region LOFSpecs
            [DispId(65)]
            string LOFSpecs { get; set; }
            #endregion

            #region TSBSpecs
            [DispId(66)]
            string TSBSpecs { get; set; }
            #endregion

        #endregion

        #region Define Methods
        [DispId(47)] void SetBaseObj(TKT_WRKGRP xoObj);
        [DispId(48)]
        TKT_WRKGRP GetBaseObj();
        [DispId(49)] void Clear();
        [DispId(50)] void Save();
        /// <summary>
        /// Load takes only a work-order string and returns a VARIANT. Load1_WrkGrp takes the work
        /// order plus a group id and returns void.
        /// </summary>
        [DispId(51)] object Load(string xsWONUM);
        /// <summary>
        /// Update takes both xiWrkGrpID and xiWrkGrpNum, while Exists and deleteWrkGrp take only
        /// the group number.
        /// </summary>
        [DispId(52)] void Update(string xsWONUM, int xiWrkGrpID, int xiWrkGrpNum);
        [DispId(53)]
        void TKT_WRKGRP_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(54)] bool Exists(string xsWONUM, int xiWrkGrpNum);
        [DispId(56)] void deleteWrkGrp(int xiWrkGrpNum);
        [DispId(57)] void shiftWrkGrps(string xsWONUM);
        [DispId(58)] void Load1_WrkGrp(string xsWONUM, int xiGrpID);
            #region IsCharged
            /// <summary>
            /// These properties sit inside the Define Methods region after the methods. Regions and
            /// source order have no effect on an IDispatch interface, and these members bind only
            /// by DispIds 67-76.
            /// </summary>
            [DispId(67)]
            bool IsCharged { get; set; }
            #endregion
            #region IsPrinted
            [DispId(68)]
            bool IsPrinted { get; set; }
            #endregion
            #region IsQuoted
            [DispId(69)]
            bool IsQuoted { get; set; }
            #endregion
            #region IsExtras
            [DispId(70)]
            bool IsExtras { get; set; }
            #endregion
            #region IsSavingsPrinted
            [DispId(71)]
            bool IsSavingsPrinted { get; set; }
            #endregion
            #region IsAdjExempt
            [DispId(72)]
            bool IsAdjExempt { get; set; }
            #endregion
            #region IsHourlyLbr
            [DispId(73)]
            bool IsHourlyLbr { get; set; }
            #endregion
            #region IsPricingPrinted
            [DispId(74)]
            bool IsPricingPrinted { get; set; }
            #endregion
            #region IsTaxable
            [DispId(75)]
            bool IsTaxable { get; set; }
            #endregion
            #region DisplayStatus
            /// <summary>
            /// A string status distinct from STATUS (38), with its own DispId, so a client reads
            /// and writes the two independently.
            /// </summary>
            [DispId(76)]
            string DisplayStatus { get; set; }
            #endregion

        #endregion
    }
    #endregion _TKT_WRKGRP_Wrapper

    #region _TKT_WRKGRP_FORMIMG_Wrapper
    /// <summary>
    /// This Guid is written in upper case, unlike the others. Guid parsing ignores hex case, so the
    /// interface ID is unaffected.
    /// </summary>
    [Guid("4C773493-CC3D-467D-A48F-525DC7FACB7A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TKT_WRKGRP_FORMIMG_Wrapper
    {   
        #region Properties
            /// <summary>
            /// Properties take DispIds 1-6 and methods take 29-38. Numbers 7-28 are free.
            /// </summary>
            [DispId(1)]
            int ImgID { get; set; }
            [DispId(2)]
            int GrpID { get; set; }
            [DispId(3)]
            string ImgPath { get; set; }
            [DispId(4)]
            string Controls { get; set; }
            [DispId(5)]
            string Name { get; set; }
            [DispId(6)]
            string WoNum { get; set; }
        #endregion

        #region Define Methods
            [DispId(29)] void SetBaseObj(TKT_WRKGRP_FORMIMG xoObj);
            [DispId(30)] TKT_WRKGRP_FORMIMG GetBaseObj();
            [DispId(31)] void Clear();
            [DispId(32)] void Save();
            /// <summary>
            /// Load and Update take no arguments, so nothing in the call names the image. Load
            /// returns a bool, while Update returns void.
            /// </summary>
            [DispId(33)] bool Load();
            [DispId(34)] void Update();
            /// <summary>
            /// Takes a fourth string, xsDefaultPath, beyond the server, database and name strings
            /// that the other initializers take.
            /// </summary>
            [DispId(35)] void TKT_WRKGRP_FORMIMG_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName, string xsDefaultPath);
            [DispId(36)] bool Exists(int xiImgID);
            /// <summary>
            /// Both file methods take path strings and return void, so no success flag comes back
            /// through the COM call.
            /// </summary>
            [DispId(37)] void LoadByWoNumToFolder(string xsWoNum);
            [DispId(38)] void SaveImgToFile(string xsPath, string xsFileName);
        #endregion
    }
    #endregion _TKT_WRKGRP_FORMIMG_Wrapper
}
