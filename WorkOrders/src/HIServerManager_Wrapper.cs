/*
 * Declares six dispatch-only COM interfaces through which late-bound COM clients reach wrapper
 * objects for company settings, database maintenance, customer records and three department
 * tables. Each interface has a fixed Guid and an explicit DispId on every member, and callers
 * invoke members by those IDs, so the GUIDs, IDs and member names together form the binary
 * contract. The four table wrappers share one shape: a DB_Initialize taking server instance,
 * database and company name, flat properties, a base entity passed in and out through SetBaseObj
 * and GetBaseObj, and Clear, Load, LoadList, Save and Delete keyed by an enum. List results are
 * typed as object, which reaches a COM caller as a VARIANT. Only the contracts are declared here;
 * no member has a body.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace WorkOrders
{
    #region "COM event and API definitions"
    /// <summary>
    /// The Guid is the interface ID that registered clients look up, so changing it cuts off every
    /// existing caller. InterfaceIsIDispatch exposes members only through IDispatch::Invoke by
    /// DISPID, not by vtable slot. Moving members around in the source therefore changes nothing
    /// for callers, but changing a DispId or a name that a client resolves does.
    /// </summary>
    [Guid("B93A0638-8714-4727-8F8E-3B1EDF4412A4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CoInfo_Wrapper
    {
        /// <summary>
        /// Methods use DispIds 9 to 18 and properties use 23 to 135, so 19 to 22 are free here. Any
        /// added member needs an ID that no other member of this interface uses.
        /// </summary>
        [DispId(9)]
        void SetBaseObj(CoInfo xoObj);
        /// <summary>
        /// Returns the CoInfo entity that SetBaseObj takes, so a caller can hand the whole record
        /// over as one object instead of property by property.
        /// </summary>
        [DispId(10)]
        CoInfo GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save();
        /// <summary>
        /// Takes the same Int32 type as the CoNum property at DispId 61 and the key argument of
        /// Exists.
        /// </summary>
        [DispId(13)]
        void Load(Int32 CoNum);
        [DispId(14)]
        void Update();
        /// <summary>
        /// Takes the same three strings as DB_Initialize on the table wrappers below, but under
        /// this name and DispId 15 rather than 999. Name-binding clients resolve the name as
        /// spelled, so correcting the spelling would break them.
        /// </summary>
        [DispId(15)]
        void CoInfo_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(16)]
        bool Exists(Int32 CoNum);
        /// <summary>
        /// Returns object, which COM sees as a VARIANT. The signature does not state what the
        /// VARIANT holds, so callers must know its layout from the implementation.
        /// </summary>
        [DispId(17)]
        object LoadALL();
        /// <summary>
        /// Lower-case, unlike the other method names in this interface. Name-binding callers use it
        /// exactly as written.
        /// </summary>
        [DispId(18)]
        void delete();

        #region "properties"
        [DispId(23)]        string AltSlsID { get; set; }
        [DispId(24)]        bool CarFaxLicAgreementShown { get; set; }
        [DispId(25)]        bool CarFaxServiceLinkShown { get; set; }
        /// <summary>
        /// DateTime properties cross COM as the OLE Automation DATE type, a VARIANT date, not as a
        /// .NET structure.
        /// </summary>
        [DispId(26)]        System.DateTime CarFaxUserLicenseDate { get; set; }
        [DispId(27)]        bool CarFaxUserOptedOut  { get; set; }
        [DispId(28)]        System.DateTime CarFaxUserPhoneFileDate { get; set; }
        [DispId(29)]        bool CarFaxUserPhoneGUIDFlag  { get; set; }
        /// <summary>
        /// Int32 crosses COM as a 32-bit signed long, so a caller cannot pass a value outside plus
        /// or minus about 2.1 billion.
        /// </summary>
        [DispId(30)]        Int32 CarFaxUserPrefToggleCount { get; set; }
        [DispId(31)]        string CoACESvehicleTypes  { get; set; }
        [DispId(32)]        string CoAddr1 { get; set; }
        [DispId(33)]        string CoAddr2 { get; set; }
        [DispId(34)]        string CoAddr3 { get; set; }
        [DispId(35)]        bool CoARwoAddNewAllowed { get; set; }
        [DispId(36)]        bool CoCanadaFlg { get; set; }
        [DispId(37)]        Int32 CoCommonDeptLink { get; set; }
        [DispId(38)]        Int32 CoCommonDeptPrice { get; set; }
        [DispId(39)]        Int32 CoCommonInstruct { get; set; }
        [DispId(40)]        Int32 CoCommonInvVdrDlvDpt { get; set; }
        [DispId(41)]        Int32 CoCommonRecmnd { get; set; }
        [DispId(42)]        string CoContact { get; set; }
        [DispId(43)]        string CoCustomID { get; set; }
        [DispId(44)]        Int32 CoDailyGoal { get; set; }
        [DispId(45)]        System.DateTime CoDateOfLicenseAccept { get; set; }
        [DispId(46)]        string CoEmail { get; set; }
        [DispId(47)]        string CoExclude { get; set; }
        [DispId(48)]        string CoExpFlg { get; set; }
        [DispId(49)]        string CoFranchiseFee { get; set; }
        [DispId(50)]        string CoFranchiseID  { get; set; }
        [DispId(51)]        string CoImpFlg { get; set; }
        [DispId(52)]        string CoInclude { get; set; }
        [DispId(53)]        bool CoIncludeSpaceInitFlag { get; set; }
        [DispId(54)]        string CoLocMod { get; set; }
        [DispId(55)]        Int32 CoMrgnLower { get; set; }
        [DispId(56)]        Int32 CoMrgnUpper { get; set; }
        [DispId(57)]        bool CoMultiHost { get; set; }
        [DispId(58)]        string CoNam { get; set; }
        [DispId(59)]        string CoNamLenFixFlg { get; set; }
        [DispId(60)]        string CoNamOthFixFlg { get; set; }
        /// <summary>
        /// This key property has DispId 61. Its type matches the Load and Exists arguments, so a
        /// caller can pass one to the other unchanged.
        /// </summary>
        [DispId(61)]        Int32 CoNum { get; set; }
        [DispId(62)]        bool CoNumMovedFlag { get; set; }
        [DispId(63)]        Int32 CoOldNum { get; set; }
        [DispId(64)]        string CoPhnBus { get; set; }
        [DispId(65)]        string CoPhnFax { get; set; }
        [DispId(66)]        string CoRprtEmailAlternate { get; set; }
        [DispId(67)]        string CoRprtEmailPrimary { get; set; }
        [DispId(68)]        string CoRprtEmailSecondary { get; set; }
        [DispId(69)]        bool CoSGPDateInitialized { get; set; }
        [DispId(70)]        bool CoSmtpBccSender { get; set; }
        [DispId(71)]        string CoStateInspectionID { get; set; }
        [DispId(72)]        string CoTktTotalWarn { get; set; }
        [DispId(73)]        string CoTypFlg { get; set; }
        [DispId(74)]        string CusDfltCity { get; set; }
        [DispId(75)]        string CusDfltCusTyp { get; set; }
        [DispId(76)]        string CusDfltPaymentType { get; set; }
        [DispId(77)]        string CusDfltRepeatSource { get; set; }
        [DispId(78)]        string CusDfltSpcTyp { get; set; }
        [DispId(79)]        string CusDfltState { get; set; }
        [DispId(80)]        string CusDfltVehCustomMakMod { get; set; }
        [DispId(81)]        string CusDfltZip { get; set; }
        [DispId(82)]        string DealerLaborRate { get; set; }
        [DispId(83)]        bool DealerRateInitialized { get; set; }
        [DispId(84)]        string DlrAddr1 { get; set; }
        [DispId(85)]        string DlrAddr2 { get; set; }
        [DispId(86)]        string DlrCSZ { get; set; }
        [DispId(87)]        string DlrNam { get; set; }
        [DispId(88)]        string DlrPhn1 { get; set; }
        [DispId(89)]        string DlrPhn2 { get; set; }
        [DispId(90)]        string DlrTypFlg { get; set; }
        [DispId(91)]        string EmailAttachmentFlag { get; set; }
        [DispId(92)]        string EmailUseMapiOrSmtp { get; set; }
        [DispId(93)]        System.DateTime HisReIndexLastDate { get; set; }
        [DispId(94)]        string MdmBaudRate { get; set; }
        [DispId(95)]        string MdmComPort { get; set; }
        [DispId(96)]        string MdmDatBit { get; set; }
        [DispId(97)]        string MdmFlowCtl { get; set; }
        [DispId(98)]        string MdmInitStr { get; set; }
        [DispId(99)]        string MdmParFlg { get; set; }
        [DispId(100)]       string MdmPhnNum { get; set; }
        [DispId(101)]       string MdmStpBit { get; set; }
        [DispId(102)]       string MdmTrmTyp { get; set; }
        [DispId(103)]       string MdmUsrId { get; set; }
        [DispId(104)]       string MtrExcRat { get; set; }
        [DispId(105)]       Int32 MtrPTGMaxYr { get; set; }
        [DispId(106)]       string OnlineSafetyInitFlg { get; set; }
        [DispId(107)]       string OnlnCatPkgFlg { get; set; }
        [DispId(108)]       string OnlnQckKeyFlg { get; set; }
        [DispId(109)]       string OnlnSECmclDir { get; set; }
        [DispId(110)]       string OptTblFlg { get; set; }
        [DispId(111)]       bool SalesGoalFrameVisible { get; set; }
        [DispId(112)]       string SpcRat1 { get; set; }
        [DispId(113)]       string SpcRat1Limit { get; set; }        
        [DispId(114)]       string SpcRat2 { get; set; }
        [DispId(115)]       string SpcRat2Limit { get; set; }
        [DispId(116)]       string TaxCod { get; set; }
        [DispId(117)]       string TaxLabor { get; set; }
        [DispId(118)]       bool TaxOnCoreReturns { get; set; }
        [DispId(119)]       bool TaxOnCusDue { get; set; }
        [DispId(120)]       bool TaxOnStorag { get; set; }
        [DispId(121)]       bool TaxOnSublet { get; set; }
        [DispId(122)]       bool TaxOnSupply { get; set; }
        [DispId(123)]       bool TaxOnTowing { get; set; }
        [DispId(124)]       string TaxParts { get; set; }
        [DispId(125)]       Int32 TireGuideLastFilterIdx { get; set; }
        [DispId(126)]       System.DateTime TrueItemFixLastDate { get; set; }
        [DispId(127)]       string UpsAddr1 { get; set; }
        [DispId(128)]       string UpsAddr2 { get; set; }
        [DispId(129)]       string UpsAddr3 { get; set; }
        [DispId(130)]       string UpsCSZ { get; set; }
        [DispId(131)]       string UpsIdNum { get; set; }
        [DispId(132)]       string UpsNam { get; set; }
        [DispId(133)]       string UpsRefAlgn { get; set; }
        [DispId(134)]       Int32 UpsShpTyp { get; set; }
        /// <summary>
        /// This is the highest DispId in the interface, so the next free ID above the property
        /// range is 136.
        /// </summary>
        [DispId(135)]       string Website { get; set; }
        #endregion
    };    

    /// <summary>
    /// A separate IID for the database-maintenance contract. Its DispIds are numbered on their own
    /// and do not clash with the wrappers that reuse the same numbers.
    /// </summary>
    [Guid("4ACDA209-CC4B-4C1A-8AF7-52ECB8E26EC5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CreateDB
    {
        [DispId(1)]
        void dbCreateIfNotExist();

        /// <summary>
        /// Takes a fourth string, xsHisDB, beyond the three initialization strings the other
        /// wrappers take. Members below such as backupHistoryDB and MovePaidToHIS work against that
        /// second database.
        /// </summary>
        [DispId(2)]
        void Database_Initialize(string xsServerInstance, string xsDatabase, string xsCompName, string xsHisDB);

        /// <summary>
        /// IDs jump from 2 to 14, so 3 to 13 are unused in this interface and available for new
        /// members.
        /// </summary>
        [DispId(14)]
        void CleanTempHistory();
        /// <summary>
        /// Backup and restore come in pairs that each take a single path string: backupDataBase and
        /// RestoreDataBase at 15 and 16, and backupHistoryDB and RestoreHistoryDB at 23 and 24.
        /// </summary>
        [DispId(15)]
        void backupDataBase(string xsPath);
        [DispId(16)]
        void RestoreDataBase(string xsPath);
        [DispId(17)]
        void CreateSPs();
        /// <summary>
        /// Takes an Entity Framework 6 DbContext, a managed object rather than an Automation type,
        /// next to the name to look for.
        /// </summary>
        [DispId(18)]
        bool StoredProcedureExists(System.Data.Entity.DbContext input, string name);       
        /// <summary>
        /// Takes a table name and an int last ID. Because int is 32-bit, IDs above 2,147,483,647
        /// cannot be passed.
        /// </summary>
        [DispId(19)]
        void reseedTable(string xsTableName, int xiLastID);
        /// <summary>
        /// A separate restore entry point with its own DispId. DeleteDemoDB below takes a database
        /// name rather than a path.
        /// </summary>
        [DispId(20)]
        void RestoreDataBaseDEMO(string xsPath);
        [DispId(21)]
        void DeleteDemoDB(string xsDBName);       
        [DispId(23)]
         void backupHistoryDB(string xsPath);
        [DispId(24)]
         void RestoreHistoryDB(string xsPath);
        /// <summary>
        /// Takes a data path string. The later MoveCustomFormToHis uses the same xsdataPath
        /// parameter name plus a work order number.
        /// </summary>
        [DispId(25)]
         void MovePaidToHIS(string xsdataPath);
        /// <summary>
        /// IDs jump again, from 25 to 180. Members added later in this interface use the 180s.
        /// </summary>
        [DispId(180)]
        void createIndexes();
        /// <summary>
        /// Takes an open ADO.NET SqlConnection from System.Data.SqlClient plus the index name, and
        /// returns whether it was found.
        /// </summary>
        [DispId(181)]
        bool IndexExists(System.Data.SqlClient.SqlConnection conn, string name);
         [DispId(185)]
        void UpdateDBSchema();
        /// <summary>
        /// The work order number is typed as string, not as a numeric type.
        /// </summary>
        [DispId(186)]
        void MoveCustomFormToHis(string xsdataPath,string xsWoNum);
        [DispId(187)]
        void ConvertSchedJobs();
        /// <summary>
        /// Takes the current and the new path as two strings. RestoreDataBase takes only one.
        /// </summary>
        [DispId(188)]
        void RestoreWithMove(string xsCurrentPath,string xsNewPath);
        /// <summary>
        /// The highest DispId here is 189, so a new member could take 190. The gaps noted above are
        /// also free.
        /// </summary>
        [DispId(189)]
        void CleanupFiles(string xsDataPath);
    };

    /// <summary>
    /// Customer wrapper contract. Properties use DispIds 1 to 59, methods use 89 to 98, and the two
    /// database helpers use 998 and 999.
    /// </summary>
    [Guid("7DA7B808-C80D-4718-B99C-951F645D95D9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Cus_Wrapper
    {
        /// <summary>
        /// Properties up to DispId 48 use upper-case underscore names. Later ones such as
        /// AcctDeliquent, Phn_Five_Type and MobilePos are mixed case and must be used exactly as
        /// spelled.
        /// </summary>
        [DispId(1)]
        Int32 CO_NUM { get; set; }
        [DispId(2)]
        Int32 CUS_ID { get; set; }
        [DispId(3)]
        string ACCT_NUM { get; set; }
        [DispId(4)]
        string ACCT_ALT { get; set; }
        [DispId(5)]
        string NAME { get; set; }
        [DispId(6)]
        string CONTACT { get; set; }
        [DispId(7)]
        string ADDR1 { get; set; }
        [DispId(8)]
        string ADDR2 { get; set; }
        [DispId(9)]
        string CITY { get; set; }
        [DispId(10)]
        string STATE { get; set; }
        [DispId(11)]
        string ZIP { get; set; }
        [DispId(12)]
        string PHN_PRI { get; set; }
        [DispId(13)]
        string PHN_SEC { get; set; }
        [DispId(14)]
        string PHN_TRI { get; set; }
        [DispId(15)]
        string PHN_PRI_TYPE { get; set; }
        [DispId(16)]
        string PHN_SEC_TYPE { get; set; }
        [DispId(17)]
        string PHN_TRI_TYPE { get; set; }
        [DispId(18)]
        string PHN_FAX { get; set; }
        [DispId(19)]
        string EMAIL_HOME { get; set; }
        [DispId(20)]
        string EMAIL_WORK { get; set; }
        [DispId(21)]
        Int32 CREDIT_LIMIT { get; set; }
        [DispId(22)]
        string TXT_INTERNAL { get; set; }
        [DispId(23)]
        string TXT_PRINTING { get; set; }
        [DispId(24)]
        string SLS_MAN { get; set; }
        [DispId(25)]
        string TAX_CODE { get; set; }
        [DispId(26)]
        string TAX_ALT { get; set; }
        [DispId(27)]
        string PRC_LVL { get; set; }
        [DispId(28)]
        string SPC_FLG { get; set; }
        [DispId(29)]
        Int32 AUTO_DISCOUNT_ID { get; set; }
        [DispId(30)]
        bool OPT_OUT_3RDPARTY { get; set; }
        [DispId(31)]
        string SOURCE_OF_LEAD { get; set; }
        [DispId(32)]
        System.DateTime SLS_DAT1ST { get; set; }
        [DispId(33)]
        System.DateTime SLS_DATLST { get; set; }
        /// <summary>
        /// Sales and balance amounts are double, which crosses COM as an 8-byte VT_R8. Fractional
        /// currency values therefore carry floating-point rounding.
        /// </summary>
        [DispId(34)]
        double SLS_MTD { get; set; }
        [DispId(35)]
        double SLS_YTD { get; set; }
        [DispId(36)]
        double SLS_LST_MO { get; set; }
        [DispId(37)]
        double SLS_LST_YR { get; set; }
        [DispId(38)]
        System.DateTime PYMT_DATE_LST { get; set; }
        [DispId(39)]
        double PYMT_AMT_LST { get; set; }
        [DispId(40)]
        string ACCT_STAT { get; set; }
        [DispId(41)]
        double BAL_DUE { get; set; }
        [DispId(42)]
        double PAST_DUE30 { get; set; }
        [DispId(43)]
        double PAST_DUE60 { get; set; }
        [DispId(44)]
        double PAST_DUE90 { get; set; }
        [DispId(45)]
        string SALES_TERRITORY { get; set; }
        [DispId(46)]
        string CUS_TYPE { get; set; }
        [DispId(47)]
        bool FLEET { get; set; }
        [DispId(48)]
        double LABOR_RATE { get; set; }
        [DispId(49)]
        bool ALLOW_SMS_TEXT { get; set; }
        [DispId(50)]
        string AUTO_DISCOUNT_NAME { get; set; }
        [DispId(51)]
        bool EMAIL_WO_EOD { get; set; }
        [DispId(52)]
        string PHN_FOUR { get; set; }
        [DispId(53)]
        string PHN_FOUR_TYPE { get; set; }
        [DispId(54)]
        bool AcctDeliquent { get; set; }
        [DispId(55)]
        string Phn_Five_Type { get; set; }
        [DispId(56)]
        bool UnsubEmail { get; set; }
        [DispId(57)]
        string CfxShopLoyaltyOpt { get; set; }
        /// <summary>
        /// int is the same 32-bit type as Int32 elsewhere in this interface.
        /// </summary>
        [DispId(58)]
        int MobilePos { get; set; }
        /// <summary>
        /// This is the last property ID. Between 59 and the first method at 89, IDs 60 to 88 (29 of
        /// them) are free for new properties without renumbering.
        /// </summary>
        [DispId(59)]
        bool UnsubText { get; set; }

        /// <summary>
        /// The high IDs 999 and 998 keep these helpers apart from the property and method ranges.
        /// The same pair is reused on every table wrapper below.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        /// <summary>
        /// Takes a complete SQL statement as one string and returns nothing.
        /// </summary>
        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        [DispId(89)]
        void SetBaseObj(CUS xoObj);
        [DispId(90)]
        CUS GetBaseObj();
        [DispId(91)]
        void Clear();
        /// <summary>
        /// Returns bool. The caller chooses the lookup key through a CusKeyIndex value and passes
        /// xbClearOutIfNotFound as a separate flag.
        /// </summary>
        [DispId(92)]
        bool Load(CusKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        /// <summary>
        /// The query is built from four inputs: the key to search on, a comparison string, a
        /// SpecialSQLComparison value for special-character handling, and an int cap on the number
        /// of rows. The result comes back as an untyped VARIANT.
        /// </summary>
        [DispId(93)]
        object LoadList(CusKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        /// <summary>
        /// Takes a raw SQL string plus the same int record cap as LoadList.
        /// </summary>
        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        /// <summary>
        /// Save and Delete take the same CusKeyIndex as Load, so the caller picks which key
        /// identifies the row.
        /// </summary>
        [DispId(95)]
        void Save(CusKeyIndex xeSearchBy);
        [DispId(96)]
        void Delete(CusKeyIndex xeSearchBy);
        /// <summary>
        /// Unlike Save, takes no key index.
        /// </summary>
        [DispId(97)]
        void SaveForConversion();
        /// <summary>
        /// Takes a single file path string.
        /// </summary>
        [DispId(98)]
        void CreateCusFile(string xsFile);
    }  

    #region "dept_item_link Wrapper"
    /// <summary>
    /// DEPT_ITM_LINK contract. The three department interfaces all number methods 12 to 19. That
    /// reuse is allowed because DispIds are scoped per interface, each of which has its own Guid.
    /// </summary>
    [Guid("79B735A9-640A-49C0-99FD-1C3ECDB19512"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPT_ITM_LINK_Wrapper
    {
        #region 'properties
        /// <summary>
        /// Properties use IDs 1 to 4, so 5 to 11 are free before the method range starts at 12.
        /// </summary>
        [DispId(1)]
        Int32 CoNum { get; set; }
        [DispId(2)]
        string Dept { get; set; }
        [DispId(3)]
        Int32 Line { get; set; }
        [DispId(4)]
        string ItmNumSys { get; set; }
        #endregion

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #region 'methods
        [DispId(12)]
        void SetBaseObj(DEPT_ITM_LINK xoObj);
        [DispId(13)]
        DEPT_ITM_LINK GetBaseObj();
        [DispId(14)]
        void Clear();
        /// <summary>
        /// Same Load, LoadList, Save and Delete shape as the customer wrapper, keyed by
        /// DeptItemLinkKeyIndex instead.
        /// </summary>
        [DispId(15)]
        bool Load(DeptItemLinkKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(16)]
        object LoadList(DeptItemLinkKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(17)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(18)]
        void Save(DeptItemLinkKeyIndex xeSearchBy);
        [DispId(19)]
        void Delete(DeptItemLinkKeyIndex xeSearchBy);
        #endregion
    }
    #endregion"

    #region "Dept List Wrapper"
    /// <summary>
    /// DEPT_LIST contract. It has only one property, at ID 1.
    /// </summary>
    [Guid("EA9E5DFF-344F-4C14-92E9-C1581F8B9A92"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPT_LIST_Wrapper
    {
        #region 'properties
        [DispId(1)]
        string DEPT { get; set; }           
        #endregion

        /// <summary>
        /// Declared on one line with its attribute. It has the same three strings and ID 999 as the
        /// other wrappers.
        /// </summary>
        [DispId(999)]        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #region 'methods
        [DispId(12)]
        void SetBaseObj(DEPT_LIST xoObj);
        [DispId(13)]
        DEPT_LIST GetBaseObj();
        [DispId(14)]
        void Clear();
        /// <summary>
        /// Keyed by DeptListKeyIndex. The return type, flag and list parameters match the other
        /// table wrappers.
        /// </summary>
        [DispId(15)]
        bool Load(DeptListKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(16)]
        object LoadList(DeptListKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(17)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(18)]
        void Save(DeptListKeyIndex xeSearchBy);
        [DispId(19)]
        void Delete(DeptListKeyIndex xeSearchBy);
        #endregion
    }
    #endregion"

    #region "dept_pricing Wrapper"
    /// <summary>
    /// DEPT_PRICING contract. Its properties fill IDs 1 to 11 exactly, up to the first method at
    /// 12.
    /// </summary>
    [Guid("4898CCC2-67FA-47EA-8BB2-60D1513994D6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPT_PRICING_Wrapper
    {
        #region 'properties
        /// <summary>
        /// Because IDs 1 to 11 are all used, a new property here needs an ID above 19 other than
        /// 998 and 999, for example 20.
        /// </summary>
        [DispId(1)]
        Int32 CoNum { get; set; }
        [DispId(2)]
        string Dept { get; set; }
        [DispId(3)]
        string Prefix { get; set; }
        /// <summary>
        /// Three amount and flag pairs. Each amount is a double, crossing COM as VT_R8, and each
        /// flag is a string.
        /// </summary>
        [DispId(4)]
        double Amount1 { get; set; }
        [DispId(5)]
        string Flag1 { get; set; }
        [DispId(6)]
        double Amount2 { get; set; }
        [DispId(7)]
        string Flag2 { get; set; }
        [DispId(8)]
        double Amount3 { get; set; }
        [DispId(9)]
        string Flag3 { get; set; }
        /// <summary>
        /// DscCurr and DscPrev are strings and take the last two property IDs, 10 and 11.
        /// </summary>
        [DispId(10)]
        string DscCurr { get; set; }
        [DispId(11)]
        string DscPrev { get; set; }
        #endregion

        /// <summary>
        /// Declared on one line with its attribute. It uses the same 999 and 998 pair as every
        /// table wrapper.
        /// </summary>
        [DispId(999)]        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #region 'methods
        [DispId(12)]
        void SetBaseObj(DEPT_PRICING xoObj);
        [DispId(13)]
        DEPT_PRICING GetBaseObj();
        [DispId(14)]
        void Clear();
        /// <summary>
        /// Keyed by DeptPricingKeyIndex. Load returns bool and takes the clear-if-not-found flag,
        /// as on the other wrappers.
        /// </summary>
        [DispId(15)]
        bool Load(DeptPricingKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(16)]
        object LoadList(DeptPricingKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(17)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        /// <summary>
        /// Save and Delete at 18 and 19 close this interface's method range. A new method would
        /// take 20 unless a new property has already used it.
        /// </summary>
        [DispId(18)]
        void Save(DeptPricingKeyIndex xeSearchBy);
        [DispId(19)]
        void Delete(DeptPricingKeyIndex xeSearchBy);
        #endregion
    }
    #endregion"

    #endregion
}
