/*
 * Declares the IDispatch COM contract for a repair ticket header. It exposes a wide, flat set of
 * customer, vehicle, tax, identifier, status and staffing properties, followed by record calls
 * keyed by the WONUM string and a set of history, open-ticket and quote queries. Properties and
 * methods share one DispId space, numbered 1 to 129 in the first block and 150 to 192 in the
 * second. Query methods return object, so dispatch callers receive VARIANTs whose contents the
 * implementation decides. There are two initializers: one takes a component name and the other a
 * user name and password.
 */
namespace WorkOrders
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;
    using AutoMapper;

    /// <summary>
    /// The Guid fixes the interface identifier, and clients bound to it expect these exact DispIds,
    /// so renumbering or removing a member breaks existing late-bound callers.
    /// </summary>
    [Guid("4118C3ED-D22A-44A3-9837-CC7EE72CED24"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TKT_HDR_Wrapper
    {

        #region Public Properties
        #region Persisted Properties

        [DispId(1)]
        string WONUM { get; set; }

        [DispId(2)]
        int CUS_ID { get; set; }

        [DispId(3)]
        string CUS_MSC_FLG { get; set; }

        [DispId(4)]
        string CUS_TYPE { get; set; }

        [DispId(5)]
        string CUS_NAME { get; set; }

        [DispId(6)]
        string CUS_CONTACT { get; set; }

        [DispId(7)]
        string CUS_ADDR1 { get; set; }

        [DispId(8)]
        string CUS_ADDR2 { get; set; }

        [DispId(9)]
        string CUS_CITY { get; set; }

        [DispId(10)]
        string CUS_STATE { get; set; }

        [DispId(11)]
        string CUS_ZIP { get; set; }

        /// <summary>
        /// Phone, email, credit and pricing fields are all strings, CUS_CREDIT_LIMIT included, so
        /// they cross COM as text.
        /// </summary>
        [DispId(12)]
        string CUS_PHN_PRIMARY { get; set; }

        [DispId(13)]
        string CUS_PHN_SECONDARY { get; set; }

        [DispId(14)]
        string CUS_PHN_TRI { get; set; }

        [DispId(15)]
        string CUS_PHN_PRIMARY_TYPE { get; set; }

        [DispId(16)]
        string CUS_PHN_SECONDARY_TYPE { get; set; }

        [DispId(17)]
        string CUS_PHN_TRI_TYPE { get; set; }

        [DispId(18)]
        string CUS_PHN_FAX { get; set; }

        [DispId(19)]
        string CUS_EMAIL_HOME { get; set; }

        [DispId(20)]
        string CUS_EMAIL_WORK { get; set; }

        [DispId(21)]
        string CUS_CREDIT_LIMIT { get; set; }

        [DispId(22)]
        string APPROVAL_CODE { get; set; }

        [DispId(23)]
        string CREDIT_REQUEST { get; set; }

        [DispId(24)]
        string CREDIT_HOLD { get; set; }

        [DispId(25)]
        string CUS_ACCT_ALT { get; set; }

        [DispId(26)]
        string CUS_PRC_LVL { get; set; }

        [DispId(27)]
        string CUS_DUE_TXBL { get; set; }

        [DispId(28)]
        string CUS_TAX_COD { get; set; }

        [DispId(29)]
        string CUS_AUTO_DISCOUNT_ID { get; set; }

        [DispId(30)]
        string CUS_OPT_OUT_3RD_PARTY { get; set; }

        [DispId(31)]
        string SOURCE_OF_LEAD { get; set; }

        [DispId(32)]
        int VEH_GRP_ID { get; set; }

        [DispId(33)]
        int VEH_ID { get; set; }

        /// <summary>
        /// VEH_YEAR and the three mileage fields are ints, while VEH_PROD_DATE and VEH_INSP_MO stay
        /// strings.
        /// </summary>
        [DispId(34)]
        int VEH_YEAR { get; set; }

        [DispId(35)]
        string VEH_MAKE { get; set; }

        [DispId(36)]
        string VEH_MODEL { get; set; }

        [DispId(37)]
        string VEH_PLATE { get; set; }

        [DispId(38)]
        string VEH_VIN { get; set; }

        [DispId(39)]
        int VEH_MI_IN { get; set; }

        [DispId(40)]
        int VEH_MI_LAST { get; set; }

        [DispId(41)]
        int VEH_MI_OUT { get; set; }

        [DispId(42)]
        string VEH_PROD_DATE { get; set; }

        [DispId(43)]
        string VEH_INSP_MO { get; set; }

        [DispId(44)]
        string VEH_DSC { get; set; }

        [DispId(45)]
        string VEH_ENG { get; set; }

        [DispId(46)]
        string VEH_FLEET_NUM { get; set; }

        [DispId(47)]
        string VEH_AAIA { get; set; }

        [DispId(48)]
        string VEH_SPEC_NOTE { get; set; }

        [DispId(49)]
        string VEH_SVC_DUE_FLG { get; set; }

        [DispId(50)]
        string VEH_TAX_COD { get; set; }

        [DispId(51)]
        string SPC_RATE1_LIMIT { get; set; }

        [DispId(52)]
        string SPC_RATE2_LIMIT { get; set; }

        [DispId(53)]
        string STO_TXBL { get; set; }

        [DispId(54)]
        string SUB_TXBL { get; set; }

        [DispId(55)]
        string TAX_CTY_COD { get; set; }

        /// <summary>
        /// Each tax level (city, municipal and state) has a code and two rate fields ending in L
        /// and P, and all of them are text at this boundary.
        /// </summary>
        [DispId(56)]
        string TAX_CTY_RATEL { get; set; }

        [DispId(57)]
        string TAX_CTY_RATEP { get; set; }

        [DispId(58)]
        string TAX_MUN_COD { get; set; }

        [DispId(59)]
        string TAX_MUN_RATEL { get; set; }

        [DispId(60)]
        string TAX_MUN_RATEP { get; set; }

        [DispId(61)]
        string TAX_STA_COD { get; set; }

        [DispId(62)]
        string TAX_STA_RATEL { get; set; }

        [DispId(63)]
        string TAX_STA_RATEP { get; set; }

        [DispId(64)]
        string TOW_TXBL { get; set; }

        [DispId(65)]
        string CORE_RETURN_TXBL { get; set; }

        /// <summary>
        /// These ACES_ and VEH_ID_ members are independent integer properties, and the interface
        /// sets no relation among them.
        /// </summary>
        [DispId(66)]
        int ACES_BASE_VEHICLE_ID { get; set; }

        [DispId(67)]
        int ACES_BED_CONFIG_ID { get; set; }

        [DispId(68)]
        int ACES_BODY_STYLE_CONFIG_ID { get; set; }

        [DispId(69)]
        int ACES_BRAKE_CONFIG_ID { get; set; }

        [DispId(70)]
        int ACES_DRIVE_TYPE_CONFIG_ID { get; set; }

        [DispId(71)]
        int ACES_ENGINE_BASE_ID { get; set; }

        [DispId(72)]
        int ACES_ENGINE_CONFIG_ID { get; set; }

        [DispId(73)]
        int ACES_MAKE_ID { get; set; }

        [DispId(74)]
        int ACES_MFR_BODY_CODE_ID { get; set; }

        [DispId(75)]
        int ACES_MODEL_ID { get; set; }

        [DispId(76)]
        int ACES_REGION_ID { get; set; }

        [DispId(77)]
        int ACES_SPRING_TYPE_CONFIG_ID { get; set; }

        [DispId(78)]
        int ACES_STEERING_CONFIG_ID { get; set; }

        [DispId(79)]
        int ACES_SUBMODEL_ID { get; set; }

        [DispId(80)]
        int ACES_TRANSMISSION_ID { get; set; }

        [DispId(81)]
        int ACES_VEHICLE_CONFIG_ID { get; set; }

        [DispId(82)]
        int ACES_VEHICLE_ID { get; set; }

        [DispId(83)]
        int ACES_WHEEL_BASE_ID { get; set; }

        [DispId(84)]
        int VEH_ID_ALLDATA { get; set; }

        [DispId(85)]
        int VEH_ID_CCITRIAD { get; set; }

        [DispId(86)]
        int VEH_ID_CHILTON { get; set; }

        [DispId(87)]
        int VEH_ID_MITCHELL { get; set; }

        [DispId(88)]
        int VEH_ID_MOTORPTG { get; set; }

        [DispId(89)]
        int VEH_ID_VISIONPP { get; set; }

        [DispId(90)]
        int VEH_ID_WORLDPAC { get; set; }

        /// <summary>
        /// STATUS_DATE is a string, while TKT_BEG_DATETIME and TKT_LAST_UPDATE below are DateTime,
        /// so date values arrive in two different forms.
        /// </summary>
        [DispId(91)]
        string STATUS_DATE { get; set; }

        [DispId(92)]
        string STATUS_TEXT { get; set; }

        [DispId(93)]
        string SUB_STAT_TEXT { get; set; }

        [DispId(94)]
        string STATUS_NOTE_FLG { get; set; }

        [DispId(95)]
        string PO_NUM { get; set; }

        [DispId(96)]
        string MCH_FLG { get; set; }

        [DispId(97)]
        string MCH_SKL_LVL { get; set; }

        [DispId(98)]
        string GAS { get; set; }

        [DispId(99)]
        string DEP { get; set; }

        [DispId(100)]
        string ROA { get; set; }

        [DispId(101)]
        DateTime TKT_BEG_DATETIME { get; set; }

        [DispId(102)]
        DateTime TKT_LAST_UPDATE { get; set; }

        [DispId(103)]
        string DEP_AUTO_CREATED { get; set; }

        [DispId(104)]
        string DEP_WONUM { get; set; }

        [DispId(105)]
        string SVC_WRTR_BEG { get; set; }

        [DispId(106)]
        string SVC_WRTR_END { get; set; }

        [DispId(107)]
        string MGR { get; set; }

        [DispId(108)]
        string TECH { get; set; }

        [DispId(109)]
        string CANADIAN_PST { get; set; }

        /// <summary>
        /// CO_NUM is an int but CO_NUM_INV is a string, so the two company fields do not share a
        /// type.
        /// </summary>
        [DispId(110)]
        int CO_NUM { get; set; }

        [DispId(111)]
        string EOD_WFLG { get; set; }

        [DispId(112)]
        string CO_NUM_INV { get; set; }

        [DispId(113)]
        string TOTAL_REDUCTION_FLG { get; set; }

        [DispId(114)]
        string SECURE_CREDIT_LOG { get; set; }

        [DispId(115)]
        string SECURE_TICKET_LOG { get; set; }

        [DispId(116)]
        string STATUS_NOTE { get; set; }
        #endregion Persisted Properties
        #endregion Public Properties

        #region Public Methods
        #region Parent Methods
        [DispId(117)]
        void SetBaseObj(TKT_HDR xoObj);
        [DispId(118)]
        TKT_HDR GetBaseObj();
        [DispId(119)]
        void Clear();
        [DispId(120)]
        void Save();
        /// <summary>
        /// Load, Update, Exists and Delete all take a work-order number string, and only Exists
        /// returns a value.
        /// </summary>
        [DispId(121)]
        void Load(string xsWONUM);
        [DispId(122)]
        void Update(string xsWONUM);
        /// <summary>
        /// This initializer takes a component name, whereas RemoteConn_Initialize further down
        /// takes a user name and password in its place.
        /// </summary>
        [DispId(123)]
        void TKT_HDR_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(124)]
        bool Exists(string xsWONUM);


        /// <summary>
        /// VEH_COLOR is a property even though it sits among the methods, and its DispId 125
        /// continues their sequence.
        /// </summary>
        [DispId(125)]
        string VEH_COLOR { get; set; }

        /// <summary>
        /// LoadHistory takes an int search selector plus a data string. OpnTktsSearchByEnum and
        /// LoadHistoryPage also pass their selector as an int rather than as a typed enum.
        /// </summary>
        [DispId(126)]
        object LoadHistory(int xiSearchBy, string xsData);
        [DispId(127)]
        void Delete(string xsWONUM);
        [DispId(128)]
        object LoadOpenTickets();
        [DispId(129)]
        object CheckHistLOFGrps(string xsPlate);
        #endregion Parent Methods
        #region Child Methods

        /// <summary>
        /// HisFlg carries no DispId attribute, so the runtime assigns its dispatch identifier
        /// instead of a fixed one, unlike every other member here.
        /// </summary>
        String HisFlg { get; set; }
        /// <summary>
        /// These ticket flags are typed as String, not bool, so callers set and test them as text.
        /// </summary>
        [DispId(150)]
        String ActFlg { get; set; }
        [DispId(151)]
        String LbrFlg { get; set; }
        [DispId(152)]
        String MuCFlg { get; set; }
        [DispId(153)]
        String OpnFlg { get; set; }
        [DispId(154)]
        String EodFlg { get; set; }
        [DispId(155)]
        String TktID { get; set; }
        /// <summary>
        /// SMgrID, TechID and SWrtID are Int32, while the MGR, TECH and SVC_WRTR_ properties above
        /// are strings; the two sets are separate members.
        /// </summary>
        [DispId(156)]
        Int32 SMgrID { get; set; }
        [DispId(157)]
        Int32 TechID { get; set; }
        [DispId(158)]
        Int32 SWrtID { get; set; }
        [DispId(159)]
        String OthNote { get; set; }
        [DispId(160)]
        Boolean EmailWOEOD { get; set; }
        [DispId(161)]
        String DelFlg { get; set; }

        [DispId(170)]
        object OpnTktsSearchByEnum(int xISearchBy, object xoItem);

        [DispId(171)]
        object LoadHistoryByStatusDate(string xsfrom, string xsthrough);

        [DispId(172)]
        string CusPhnPag { get; set; }

        /// <summary>
        /// QuotedTktExists, LoadHisQuotes and LoadHisByPlateAndDate take the same plate plus
        /// from/thru DateTime arguments, and only QuotedTktExists returns a plain bool.
        /// </summary>
        [DispId(173)]
        bool QuotedTktExists(string xsVehPlate, DateTime xdFrom, DateTime xdThru);

        [DispId(174)]
        object LoadHistoryByPlate(string xsPlate, string xsPlateOld1, string xsPlateOld2);

        [DispId(175)]
        void RemoteConn_Initialize(string xsServerInstance, string xsDatabase, string user, string pass);
        [DispId(176)]
        object LoadOpenTicketsByCo(int xiConum);

        [DispId(177)]
        string CusPhnPagType { get; set; }

        [DispId(178)]
        string CusPhnFaxType { get; set; }

        [DispId(179)]
        int VehActEngID { get; set; }

        [DispId(180)]
        int VehActMakID { get; set; }

        [DispId(181)]
        int VehActModID { get; set; }

        [DispId(182)]
        string LbrRate { get; set; }

        [DispId(183)]
        object LoadHisQuotes(string xsVehPlate, DateTime xdFrom, DateTime xdThru);

        /// <summary>
        /// LoadSQL accepts a whole SQL string from the caller and returns its result as object.
        /// </summary>
        [DispId(184)]
        object LoadSQL(string xsSQL);

        [DispId(185)]
        string TaxTableClassName { get; set; }

        [DispId(186)]
        int AcesVehToEngConfigID { get; set; }

        [DispId(187)]
        string TotalAmt { get; set; }

        [DispId(188)]
        void ResetOpnTktFlags();

        [DispId(189)]
        object LoadHisByPlateAndDate(string xsVehPlate, DateTime xdFrom, DateTime xdThru);

        [DispId(190)]
        int RepairDisplayType { get; set; }

        /// <summary>
        /// count is passed by reference, so the implementation can write a value back to the caller
        /// alongside the returned object. page and pageSize are plain ints, and VehIDList is a
        /// List&lt;int&gt;.
        /// </summary>
        [DispId(191)]
        object LoadHistoryPage(int xISearchBy, string xsData, int page, int pageSize, ref int count, List<int> VehIDList);

        /// <summary>
        /// MobilePos holds DispId 192, the highest number in use, so the next member added needs a
        /// number not already taken in either block.
        /// </summary>
        [DispId(192)]
        int MobilePos { get; set; }
        #endregion Child Methods

        #endregion Public Methods
    }
}
