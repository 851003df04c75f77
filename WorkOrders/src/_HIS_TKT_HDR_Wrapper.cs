/*
 * Declares an IDispatch COM contract for an HIS_TKT_HDR record. One read/write property exists per
 * field, with DispIds 1 to 116 plus VEH_COLOR at 125. Load, Update and Exists take the String
 * WONUM value. SetBaseObj and GetBaseObj exchange a whole HIS_TKT_HDR instance. LoadHistory and
 * Insert use object, so they cross the boundary as untyped VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Objects.SqlClient;
using System.Data.OleDb;
using AutoMapper;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Common;

namespace WorkOrders
{
#region HIS_TKT_HDR BLL 
	
    /// <summary>
    /// Attribute order has no effect. The Guid alone fixes the interface identity that registered
    /// callers resolve.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9B5D6866-B859-43C9-8E1F-80CFC9D39F34")]
    public interface _HIS_TKT_HDR_Wrapper
	{
		[DispId(1)]
		 String WONUM { get; set; }
		/// <summary>
		/// Int32 properties marshal as VT_I4, so values must lie between -2,147,483,648 and
		/// 2,147,483,647. A script that passes 3,000,000,000 gets an overflow error at the COM
		/// boundary.
		/// </summary>
		[DispId(2)]
		 Int32 CUS_ID { get; set; }
		[DispId(3)]
		 String CUS_MSC_FLG { get; set; }
		[DispId(4)]
		 String CUS_TYPE { get; set; }
		[DispId(5)]
		 String CUS_NAME { get; set; }
		[DispId(6)]
		 String CUS_CONTACT { get; set; }
		[DispId(7)]
		 String CUS_ADDR1 { get; set; }
		[DispId(8)]
		 String CUS_ADDR2 { get; set; }
		[DispId(9)]
		 String CUS_CITY { get; set; }
		[DispId(10)]
		 String CUS_STATE { get; set; }
		[DispId(11)]
		 String CUS_ZIP { get; set; }
		[DispId(12)]
		 String CUS_PHN_PRIMARY { get; set; }
		[DispId(13)]
		 String CUS_PHN_SECONDARY { get; set; }
		[DispId(14)]
		 String CUS_PHN_TRI { get; set; }
		[DispId(15)]
		 String CUS_PHN_PRIMARY_TYPE { get; set; }
		[DispId(16)]
		 String CUS_PHN_SECONDARY_TYPE { get; set; }
		[DispId(17)]
		 String CUS_PHN_TRI_TYPE { get; set; }
		[DispId(18)]
		 String CUS_PHN_FAX { get; set; }
		[DispId(19)]
		 String CUS_EMAIL_HOME { get; set; }
		[DispId(20)]
		 String CUS_EMAIL_WORK { get; set; }
		/// <summary>
		/// The credit limit and all tax rate properties are Strings. A rate such as "0.0825"
		/// travels as text, and this contract enforces no numeric format.
		/// </summary>
		[DispId(21)]
		 String CUS_CREDIT_LIMIT { get; set; }
		[DispId(22)]
		 String APPROVAL_CODE { get; set; }
		[DispId(23)]
		 String CREDIT_REQUEST { get; set; }
		[DispId(24)]
		 String CREDIT_HOLD { get; set; }
		[DispId(25)]
		 String CUS_ACCT_ALT { get; set; }
		[DispId(26)]
		 String CUS_PRC_LVL { get; set; }
		[DispId(27)]
		 String CUS_DUE_TXBL { get; set; }
		[DispId(28)]
		 String CUS_TAX_COD { get; set; }
		[DispId(29)]
		 String CUS_AUTO_DISCOUNT_ID { get; set; }
		[DispId(30)]
		 String CUS_OPT_OUT_3RD_PARTY { get; set; }
		[DispId(31)]
		 String SOURCE_OF_LEAD { get; set; }
		[DispId(32)]
		 Int32 VEH_GRP_ID { get; set; }
		[DispId(33)]
		 Int32 VEH_ID { get; set; }
		/// <summary>
		/// VEH_YEAR and the three mileage properties are Int32. VEH_PROD_DATE and VEH_INSP_MO are
		/// Strings, so a COM caller sees only the former as numbers.
		/// </summary>
		[DispId(34)]
		 Int32 VEH_YEAR { get; set; }
		[DispId(35)]
		 String VEH_MAKE { get; set; }
		[DispId(36)]
		 String VEH_MODEL { get; set; }
		[DispId(37)]
		 String VEH_PLATE { get; set; }
		[DispId(38)]
		 String VEH_VIN { get; set; }
		[DispId(39)]
		 Int32 VEH_MI_IN { get; set; }
		[DispId(40)]
		 Int32 VEH_MI_LAST { get; set; }
		[DispId(41)]
		 Int32 VEH_MI_OUT { get; set; }
		[DispId(42)]
		 String VEH_PROD_DATE { get; set; }
		[DispId(43)]
		 String VEH_INSP_MO { get; set; }
		[DispId(44)]
		 String VEH_DSC { get; set; }
		[DispId(45)]
		 String VEH_ENG { get; set; }
		[DispId(46)]
		 String VEH_FLEET_NUM { get; set; }
		[DispId(47)]
		 String VEH_AAIA { get; set; }
		[DispId(48)]
		 String VEH_SPEC_NOTE { get; set; }
		[DispId(49)]
		 String VEH_SVC_DUE_FLG { get; set; }
		[DispId(50)]
		 String VEH_TAX_COD { get; set; }
		[DispId(51)]
		 String SPC_RATE1_LIMIT { get; set; }
		[DispId(52)]
		 String SPC_RATE2_LIMIT { get; set; }
		[DispId(53)]
		 String STO_TXBL { get; set; }
		[DispId(54)]
		 String SUB_TXBL { get; set; }
		[DispId(55)]
		 String TAX_CTY_COD { get; set; }
		[DispId(56)]
		 String TAX_CTY_RATEL { get; set; }
		[DispId(57)]
		 String TAX_CTY_RATEP { get; set; }
		[DispId(58)]
		 String TAX_MUN_COD { get; set; }
		[DispId(59)]
		 String TAX_MUN_RATEL { get; set; }
		[DispId(60)]
		 String TAX_MUN_RATEP { get; set; }
		[DispId(61)]
		 String TAX_STA_COD { get; set; }
		[DispId(62)]
		 String TAX_STA_RATEL { get; set; }
		[DispId(63)]
		 String TAX_STA_RATEP { get; set; }
		[DispId(64)]
		 String TOW_TXBL { get; set; }
		[DispId(65)]
		 String CORE_RETURN_TXBL { get; set; }
		/// <summary>
		/// DispIds 66 to 90 are all Int32. Keep their numbers fixed when adding fields, because
		/// existing callers bind by number.
		/// </summary>
		[DispId(66)]
		 Int32 ACES_BASE_VEHICLE_ID { get; set; }
		[DispId(67)]
		 Int32 ACES_BED_CONFIG_ID { get; set; }
		[DispId(68)]
		 Int32 ACES_BODY_STYLE_CONFIG_ID { get; set; }
		[DispId(69)]
		 Int32 ACES_BRAKE_CONFIG_ID { get; set; }
		[DispId(70)]
		 Int32 ACES_DRIVE_TYPE_CONFIG_ID { get; set; }
		[DispId(71)]
		 Int32 ACES_ENGINE_BASE_ID { get; set; }
		[DispId(72)]
		 Int32 ACES_ENGINE_CONFIG_ID { get; set; }
		[DispId(73)]
		 Int32 ACES_MAKE_ID { get; set; }
		[DispId(74)]
		 Int32 ACES_MFR_BODY_CODE_ID { get; set; }
		[DispId(75)]
		 Int32 ACES_MODEL_ID { get; set; }
		[DispId(76)]
		 Int32 ACES_REGION_ID { get; set; }
		[DispId(77)]
		 Int32 ACES_SPRING_TYPE_CONFIG_ID { get; set; }
		[DispId(78)]
		 Int32 ACES_STEERING_CONFIG_ID { get; set; }
		[DispId(79)]
		 Int32 ACES_SUBMODEL_ID { get; set; }
		[DispId(80)]
		 Int32 ACES_TRANSMISSION_ID { get; set; }
		[DispId(81)]
		 Int32 ACES_VEHICLE_CONFIG_ID { get; set; }
		[DispId(82)]
		 Int32 ACES_VEHICLE_ID { get; set; }
		[DispId(83)]
		 Int32 ACES_WHEEL_BASE_ID { get; set; }
		[DispId(84)]
		 Int32 VEH_ID_ALLDATA { get; set; }
		[DispId(85)]
		 Int32 VEH_ID_CCITRIAD { get; set; }
		[DispId(86)]
		 Int32 VEH_ID_CHILTON { get; set; }
		[DispId(87)]
		 Int32 VEH_ID_MITCHELL { get; set; }
		[DispId(88)]
		 Int32 VEH_ID_MOTORPTG { get; set; }
		[DispId(89)]
		 Int32 VEH_ID_VISIONPP { get; set; }
		[DispId(90)]
		 Int32 VEH_ID_WORLDPAC { get; set; }
		/// <summary>
		/// STATUS_DATE is a String. TKT_BEG_DATETIME and TKT_LAST_UPDATE are DateTime, which
		/// crosses COM as a DATE value that carries no time zone.
		/// </summary>
		[DispId(91)]
		 String STATUS_DATE { get; set; }
		[DispId(92)]
		 String STATUS_TEXT { get; set; }
		[DispId(93)]
		 String SUB_STAT_TEXT { get; set; }
		[DispId(94)]
		 String STATUS_NOTE_FLG { get; set; }
		[DispId(95)]
		 String PO_NUM { get; set; }
		[DispId(96)]
		 String MCH_FLG { get; set; }
		[DispId(97)]
		 String MCH_SKL_LVL { get; set; }
		[DispId(98)]
		 String GAS { get; set; }
		[DispId(99)]
		 String DEP { get; set; }
		[DispId(100)]
		 String ROA { get; set; }
		[DispId(101)]
		DateTime TKT_BEG_DATETIME { get; set; }
		[DispId(102)]
		DateTime TKT_LAST_UPDATE { get; set; }
		[DispId(103)]
		 String DEP_AUTO_CREATED { get; set; }
		[DispId(104)]
		 String DEP_WONUM { get; set; }
		[DispId(105)]
		 String SVC_WRTR_BEG { get; set; }
		[DispId(106)]
		 String SVC_WRTR_END { get; set; }
		[DispId(107)]
		 String MGR { get; set; }
		[DispId(108)]
		 String TECH { get; set; }
		[DispId(109)]
		 String CANADIAN_PST { get; set; }
		[DispId(110)]
		 Int32 CO_NUM { get; set; }
		[DispId(111)]
		 String EOD_WFLG { get; set; }
		[DispId(112)]
		 String CO_NUM_INV { get; set; }
		[DispId(113)]
		 String TOTAL_REDUCTION_FLG { get; set; }
		[DispId(114)]
		 String SECURE_CREDIT_LOG { get; set; }
		[DispId(115)]
		 String SECURE_TICKET_LOG { get; set; }
		[DispId(116)]
		 String STATUS_NOTE { get; set; }
		/// <summary>
		/// The methods take DispIds 117 to 127, with the VEH_COLOR property at 125 among them. Any
		/// new member needs a number not already used anywhere in this interface.
		/// </summary>
		[DispId(117)]
		void SetBaseObj( HIS_TKT_HDR xoObj );
		[DispId(118)]
		HIS_TKT_HDR GetBaseObj();
		[DispId(119)]
		void Clear();
		[DispId(120)]
		void Save();
		[DispId(121)]
		void Load(String xsWONUM);
		[DispId(122)]
		void Update(String xsWONUM);
		/// <summary>
		/// This initializer has its own name and DispId, unlike DB_Initialize on other contracts. A
		/// script calling several objects must use each object's own name.
		/// </summary>
		[DispId(123)]
		void HIS_TKT_HDR_Wrapper_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
		[DispId(124)]
		Boolean Exists(String xsWONUM);
		[DispId(125)]
		 String VEH_COLOR { get; set; }
		/// <summary>
		/// LoadHistory returns object, so the caller gets a VARIANT whose contents this contract
		/// leaves open. xiSearchBy is a plain Int32, not an enum.
		/// </summary>
		[DispId(126)]
		object LoadHistory( Int32 xiSearchBy, String xsData);
		/// <summary>
		/// Insert takes object rather than HIS_TKT_HDR. Any VARIANT passes the COM boundary, and
		/// the argument's type is not checked there.
		/// </summary>
		[DispId(127)]
		void Insert(object TktHdr);
	}
	     
#endregion
}
