/*
 * Declares the late-bound COM contract for a VEH record. It carries the vehicle, owner, insurance,
 * inspection, ACES, tire and sales fields, plus the calls to load, list, save, delete and convert
 * the record. IDispatch clients bind by name to the DispIds fixed here, so renumbering or renaming
 * a member breaks existing scripts. Property ids run from 1 to 136 with gaps. The methods sit at
 * 149 to 157 and 958, and the setup calls at 997 to 999, which keeps them apart from the field
 * range as it grows.
 */
using System;
using System.Windows.Forms;
using WOLib;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace WorkOrders
{
   /// <summary>
   /// The GUID is this interface's registered identity, so changing it breaks clients that were
   /// registered against it.
   /// </summary>
   [GuidAttribute("33990CBC-FB55-4968-BFA9-5DEDDCE822D1")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _VEH_Wrapper
   {
      [DispId(1)]  int CO_NUM{get; set;}
      [DispId(2)]  int VEH_ID{get; set;}
      [DispId(3)]  int CUS_ID{get; set;}
      [DispId(4)]  string PLATE{get; set;}
      [DispId(5)]  string VIN{get; set;}
      [DispId(6)]  string YR{get; set;}
      [DispId(7)]  string MAKE{get; set;}
      [DispId(8)]  string MODEL{get; set;}
      [DispId(9)]  string VEH_COLOR{get; set;}
      [DispId(10)]  string ENGINE{get; set;}
      [DispId(11)]  string DSC{get; set;}
      [DispId(12)]  string PLATE_OLD1{get; set;}
      [DispId(13)]  string PLATE_OLD2{get; set;}
      /// <summary>
      /// AVG_MI_MO is an integer, and its matching timestamp AVG_MI_MO_LST_UPDATE comes much later,
      /// at 131.
      /// </summary>
      [DispId(14)]  int AVG_MI_MO{get; set;}
      [DispId(15)]  string TXT_INTERNAL{get; set;}
      [DispId(16)]  string TXT_PRINTING{get; set;}
      [DispId(17)]  int VEH_GRP_ID{get; set;}
      [DispId(18)]  string RECMND{get; set;}
      [DispId(19)]  string LST_WO_NUM{get; set;}
      [DispId(20)]  int LST_WO_MI{get; set;}
      [DispId(21)]  DateTime LST_WO_DATE{get; set;}
      /// <summary>
      /// LST_WO_AMT and the three SLS_ fields are declared as strings, not numbers, so COM clients
      /// read and write them as text.
      /// </summary>
      [DispId(22)]  string LST_WO_AMT{get; set;}
      [DispId(23)]  string SLS_YTD{get; set;}
      [DispId(24)]  string SLS_LST_YR{get; set;}
      [DispId(25)]  string SLS_CUM{get; set;}
      /// <summary>
      /// DateTime fields such as DATE_1ST_REPAIR cross COM as OLE Automation DATE values.
      /// </summary>
      [DispId(26)]  DateTime DATE_1ST_REPAIR{get; set;}
      [DispId(27)]  int MI_ORIG{get; set;}
      [DispId(28)]  string PROD_DATE{get; set;}
      [DispId(29)]  string FLEET_NUM{get; set;}
      [DispId(30)]  string AAIA{get; set;}
      [DispId(31)]  int INSP_MO{get; set;}
      [DispId(32)]  string STATE{get; set;}
      [DispId(33)]  string TAX_CODE{get; set;}
      [DispId(34)]  string LBR_RATE{get; set;}
      [DispId(35)]  string BODY_STYLE{get; set;}
      [DispId(36)]  string OWN_NAME_LST{get; set;}
      [DispId(37)]  string OWN_NAME_1ST{get; set;}
      [DispId(38)]  string OWN_CITY{get; set;}
      [DispId(39)]  string OWN_STATE{get; set;}
      [DispId(40)]  string OWN_ZIP{get; set;}
      [DispId(41)]  string OWN_COUNTY{get; set;}
      [DispId(42)]  string INS_NAME{get; set;}
      [DispId(43)]  string InsNAICid{get; set;}
      [DispId(44)]  string INS_POLICY{get; set;}
      [DispId(45)]  DateTime INS_EXP_DATE{get; set;}
      [DispId(46)]  DateTime INSP_DATE_LST{get; set;}
      [DispId(47)]  string INSP_ODO_LST{get; set;}
      [DispId(48)]  string INSP_STICKER_NUM {get; set;}
      /// <summary>
      /// The inspection expiry is split into separate integer month and year fields, while
      /// INSP_DATE_LST is a full DateTime.
      /// </summary>
      [DispId(49)]  int INSP_EXP_MO {get; set;}
      [DispId(50)]  int INSP_EXP_YR {get; set;}
      [DispId(51)]  int INSP_INTERVAL {get; set;}
      [DispId(52)]  string InspFilledOutByTchID {get; set;}
      [DispId(53)]  string InspPerformedByLicID {get; set;}
      [DispId(54)]  string INSP_XML_WORK {get; set;}
      [DispId(55)]  string INSP_XML_CURR {get; set;}
      /// <summary>
      /// Late-bound clients resolve members by name, so scripts must use INXP_XML_PREV spelled
      /// exactly as declared. Ids 57 to 65 after it are unused.
      /// </summary>
      [DispId(56)]  string INXP_XML_PREV {get; set;}
      [DispId(66)]  int ACES_BASE_VEHICLE_ID {get; set;}
      [DispId(67)]  int ACES_BED_CONFIG_ID {get; set;}
      [DispId(68)]  int ACES_BODY_STYLE_CONFIG_ID {get; set;}
      [DispId(69)]  int ACES_BRAKE_CONFIG_ID {get; set;}
      [DispId(70)]  int ACES_DRIVE_TYPE_CONFIG_ID {get; set;}
      /// <summary>
      /// DispId 71 is skipped in the ACES block, which otherwise runs from 66 to 83.
      /// </summary>
      [DispId(72)]  int ACES_ENGINE_CONFIG_ID {get; set;}
      [DispId(73)]  int ACES_MAKE_ID {get; set;}
      [DispId(74)]  int ACES_MFR_BODY_CODE_ID {get; set;}
      [DispId(75)]  int ACES_MODEL_ID {get; set;}
      [DispId(76)]  int ACES_REGION_ID {get; set;}
      [DispId(77)]  int ACES_SPRING_TYPE_CONFIG_ID {get; set;}
      [DispId(78)]  int ACES_STEERING_CONFIG_ID {get; set;}
      [DispId(79)]  int ACES_SUBMODEL_ID {get; set;}
      [DispId(80)]  int ACES_TRANSMISSION_ID {get; set;}
      [DispId(81)]  int ACES_VEHICLE_CONFIG_ID {get; set;}
      [DispId(82)]  int ACES_VEHICLE_ID {get; set;}
      [DispId(83)]  int ACES_WHEEL_BASE_ID {get; set;}
      /// <summary>
      /// DispId 85 is unused between NUM_WHEELS and the tire block.
      /// </summary>
      [DispId(84)]  int NUM_WHEELS {get; set;}
      /// <summary>
      /// The tire block has a TREAD, a BRAKE and a PSI integer for each position suffix, with
      /// TIRE_TREAD_UNIT and TIRE_BRAKE_UNIT as strings.
      /// </summary>
      [DispId(86)]  string TIRE_TREAD_UNIT {get; set;}
      [DispId(87)]  int TIRE_TREAD_LF {get; set;}
      [DispId(88)]  int TIRE_TREAD_RF {get; set;}
      [DispId(89)]  int TIRE_TREAD_LRO {get; set;}
      [DispId(90)]  int TIRE_TREAD_LRI {get; set;}
      [DispId(91)]  int TIRE_TREAD_RRI {get; set;}
      [DispId(92)]  int TIRE_TREAD_RRO {get; set;}
      [DispId(93)]  int TIRE_TREAD_LR2O {get; set;}
      [DispId(94)]  int TIRE_TREAD_LR2I {get; set;}
      [DispId(95)]  int TIRE_TREAD_RR2O {get; set;}
      [DispId(96)]  string TIRE_BRAKE_UNIT {get; set;}
      [DispId(97)]  int TIRE_BRAKE_LF {get; set;}
      [DispId(98)]  int TIRE_BRAKE_RF {get; set;}
      [DispId(99)]  int TIRE_BRAKE_LRO {get; set;}
      [DispId(100)]  int TIRE_BRAKE_LRI {get; set;}
      [DispId(101)]  int TIRE_BRAKE_RRI {get; set;}
      [DispId(102)]  int TIRE_BRAKE_RRO {get; set;}
      [DispId(103)]  int TIRE_BRAKE_LR2O {get; set;}
      [DispId(104)]  int TIRE_BRAKE_LR2I {get; set;}
      [DispId(105)]  int TIRE_BRAKE_RR2O {get; set;}
      [DispId(106)]  int TIRE_PSI_LF {get; set;}
      [DispId(107)]  int TIRE_PSI_RF {get; set;}
      [DispId(108)]  int TIRE_PSI_LRO {get; set;}
      [DispId(109)]  int TIRE_PSI_LRI {get; set;}
      [DispId(110)]  int TIRE_PSI_RRI {get; set;}
      [DispId(111)]  int TIRE_PSI_RRO {get; set;}
      [DispId(112)]  int TIRE_PSI_LR2O {get; set;}
      [DispId(113)]  int TIRE_PSI_LR2I {get; set;}
      [DispId(114)]  int TIRE_PSI_RR2O {get; set;}
      /// <summary>
      /// The RR2I values sit out of sequence: TREAD at 115, PSI at 116 and BRAKE at 130, with 117
      /// to 129 left unused.
      /// </summary>
      [DispId(115)]  int TIRE_TREAD_RR2I {get; set;}
      [DispId(116)]  int TIRE_PSI_RR2I {get; set;}
      [DispId(130)]  int TIRE_BRAKE_RR2I {get; set;}
      [DispId(131)]  DateTime AVG_MI_MO_LST_UPDATE {get; set;}
      [DispId(132)]  int ActEngID {get; set;}
      [DispId(133)]  int ActMakID {get; set;}
      [DispId(134)]  int ActModID {get; set;}
      [DispId(135)]  int AcesEngineBaseID {get; set;}
      [DispId(136)]  int AcesVehToEngConfigID {get; set;}

      /// <summary>
      /// These setup calls use 997 to 999, matching the other vehicle wrappers, and
      /// TableDictionaryLoad takes a table name.
      /// </summary>
      [DispId(999)] void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
      [DispId(998)] void ExecuteSQL(String xsSQL);
      [DispId(997)] Object TableDictionaryLoad(String tableName);

      /// <summary>
      /// The object methods take 149 to 157, above every property id, so new fields can use ids up
      /// to 148.
      /// </summary>
      [DispId(149)] void SetBaseObj(VEH xoObj);
      [DispId(150)] VEH GetBaseObj();
      [DispId(151)] void Clear();
      [DispId(152)] void Save(VehKeyIndex xeSearchBy);
      /// <summary>
      /// Load returns a Boolean, which crosses COM as a VARIANT_BOOL.
      /// </summary>
      [DispId(153)] Boolean Load (VehKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
      [DispId(154)] Object LoadList (VehKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
      [DispId(155)] Object LoadListForSQL (String xsSQL, Int32 xiMaxRecords);
      [DispId(156)] void Delete(VehKeyIndex xeSearchBy);
      [DispId(157)] void SaveForConversion();
      /// <summary>
      /// SetBaseTableInfoObj uses 958 here, not the 98 it has in the VDR and VEH_GRP_SVC wrappers.
      /// </summary>
      [DispId(958)] void SetBaseTableInfoObj(tableInfo xoObj);
   } // interface

}
