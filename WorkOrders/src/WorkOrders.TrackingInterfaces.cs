/*
 * Declares five late-bound COM dispatch interfaces. Each one exposes a record's values as numbered
 * properties and a shared set of persistence methods. Every interface has DB_Initialize and
 * ExecuteSQL at dispatch IDs 999 and 998, a SetBaseObj/GetBaseObj pair for the concrete class, and
 * Clear, Load, LoadList, LoadListForSQL, Save and Delete, each typed with that record's own key
 * index enum. Only some interfaces add extra members, such as SaveForConversion, LaunchDebugger or
 * table info accessors. The interfaces hold no logic, so any required order of calls, such as
 * initializing before loading, is set by the implementing classes.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using System.Data.Entity;

namespace WorkOrders
{
	/// <summary>
	/// The fixed Guid is the identity registered COM clients use to find this interface.
	/// InterfaceIsIDispatch makes it dispatch-only, so callers reach members through IDispatch by
	/// DispId rather than by vtable slot.
	/// </summary>
	[Guid("EA4D727D-EEB9-4D8B-BFF3-E53E17629DC2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _WoPst_Wrapper
	{
		/// <summary>
		/// Property DispIds run 1 through 75 with no gaps. Late-bound clients that resolved these
		/// numbers keep using them, so a new property should take an unused id rather than shift
		/// existing ones.
		/// </summary>
		[DispId(1)]
		Int32 CoNum {get; set;}
		[DispId(2)]
		DateTime TrzDat {get; set;}
		[DispId(3)]
		DateTime PstDat {get; set;}
		[DispId(4)]
		string PstFlg {get; set;}
		[DispId(5)]
		string AcctPerMo {get; set;}
		[DispId(6)]
		string WoNum {get; set;}
		[DispId(7)]
		string StatTxt {get; set;}
		[DispId(8)]
		string CusNam {get; set;}
		/// <summary>
		/// Only CoNum and CusID are Int32 in this interface, and the two dates are DateTime, so
		/// every other property is passed to and from clients as text.
		/// </summary>
		[DispId(9)]
		Int32 CusID {get; set;}
		[DispId(10)]
		string CusAcctNum {get; set;}
		[DispId(11)]
		string CusAddr1 {get; set;}
		[DispId(12)]
		string CusAddr2 {get; set;}
		[DispId(13)]
		string CusCity {get; set;}
		[DispId(14)]
		string CusState {get; set;}
		[DispId(15)]
		string CusZip {get; set;}
		[DispId(16)]
		string CusPhnHom {get; set;}
		[DispId(17)]
		string CusPhnBus {get; set;}
		[DispId(18)]
		string VehPlate {get; set;}
		[DispId(19)]
		string ROA {get; set;}
		[DispId(20)]
		string DEP {get; set;}
		[DispId(21)]
		string GAS {get; set;}
		[DispId(22)]
		string MchCstP {get; set;}
		[DispId(23)]
		string MchSlsP {get; set;}
		[DispId(24)]
		string MchExmP {get; set;}
		[DispId(25)]
		string MchCstL {get; set;}
		[DispId(26)]
		string MchSlsL {get; set;}
		[DispId(27)]
		string MchExmL {get; set;}
		[DispId(28)]
		string CegCstP {get; set;}
		[DispId(29)]
		string CegSlsP {get; set;}
		[DispId(30)]
		string CegExmP {get; set;}
		[DispId(31)]
		string CegCstL {get; set;}
		[DispId(32)]
		string CegSlsL {get; set;}
		[DispId(33)]
		string CegExmL {get; set;}
		[DispId(34)]
		string SUBcst {get; set;}
		[DispId(35)]
		string SUBsls {get; set;}
		[DispId(36)]
		string SUBexm {get; set;}
		[DispId(37)]
		string TOWcst {get; set;}
		[DispId(38)]
		string TOWsls {get; set;}
		[DispId(39)]
		string TOWexm {get; set;}
		[DispId(40)]
		string STOcst {get; set;}
		[DispId(41)]
		string STOsls {get; set;}
		[DispId(42)]
		string STOexm {get; set;}
		[DispId(43)]
		string SUPcst {get; set;}
		[DispId(44)]
		string SUPsls {get; set;}
		[DispId(45)]
		string SUPexm {get; set;}
		[DispId(46)]
		string MSCcst {get; set;}
		[DispId(47)]
		string MSCsls {get; set;}
		[DispId(48)]
		string MSCexm {get; set;}
		[DispId(49)]
		string STApnl {get; set;}
		[DispId(50)]
		string STAtxs {get; set;}
		[DispId(51)]
		string STAstx {get; set;}
		[DispId(52)]
		string CTYpnl {get; set;}
		[DispId(53)]
		string CTYtxs {get; set;}
		[DispId(54)]
		string CTYstx {get; set;}
		[DispId(55)]
		string MUNpnl {get; set;}
		[DispId(56)]
		string MUNtxs {get; set;}
		[DispId(57)]
		string MUNstx {get; set;}
		[DispId(58)]
		string TotExempt {get; set;}
		[DispId(59)]
		string TotParts {get; set;}
		[DispId(60)]
		string TotLabor {get; set;}
		[DispId(61)]
		string TotTaxDue {get; set;}
		[DispId(62)]
		string TotAmtDue {get; set;}
		[DispId(63)]
		string SURCHGsls {get; set;}
		[DispId(64)]
		string SURCHGexm {get; set;}
		[DispId(65)]
		string DISCOUNTsls {get; set;}
		[DispId(66)]
		string DISCOUNTexm {get; set;}
		[DispId(67)]
		string TICKETMEMO {get; set;}
		[DispId(68)]
		string CC1 {get; set;}
		[DispId(69)]
		string CC2 {get; set;}
		[DispId(70)]
		string CC3 {get; set;}
		[DispId(71)]
		string CC4 {get; set;}
		[DispId(72)]
		string CC5 {get; set;}
		[DispId(73)]
		string CC6 {get; set;}
		[DispId(74)]
		string CC7 {get; set;}
		[DispId(75)]
		string CC8 {get; set;}

		//===========================================================
		// General DB Methods
		//===========================================================
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		/// <summary>
		/// DB_Initialize (999) and ExecuteSQL (998) use the same two ids in all five interfaces,
		/// well above each property range. A client can therefore call them by the same numbers on
		/// any of these objects.
		/// </summary>
		[DispId(998)]
		void ExecuteSQL(string xsSQL);

		//===========================================================
		// Class properties
		//===========================================================
		[DispId(89)]
		void SetBaseObj(WoPst xoObj);
		/// <summary>
		/// SetBaseObj (89) and GetBaseObj (90) take and return the concrete WoPst class rather than
		/// this interface. Their ids start after the last property id, 75, so the two ranges cannot
		/// collide.
		/// </summary>
		[DispId(90)]
		WoPst GetBaseObj();
		   
		//===========================================================
		// Class methods
		//===========================================================
		[DispId(91)]
		void Clear();
		/// <summary>
		/// Load reports its outcome as a bool. The same WoPstKeyIndex type is the first argument of
		/// Load, LoadList, Save and Delete here.
		/// </summary>
		[DispId(92)]
		bool Load(WoPstKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
		/// <summary>
		/// LoadList is declared as returning Object, so the interface fixes no result type. A
		/// late-bound caller gets a VARIANT and must know what the implementation actually returns.
		/// </summary>
		[DispId(93)]
		Object LoadList(WoPstKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		/// <summary>
		/// LoadListForSQL takes a complete SQL string plus a record cap instead of a key index and
		/// comparison value.
		/// </summary>
		[DispId(94)]
		Object LoadListForSQL(string xsSQL, Int32 xiMaxRecords);
		[DispId(95)]
		void Save(WoPstKeyIndex xeSearchBy);
		[DispId(96)]
		void Delete(WoPstKeyIndex xeSearchBy);
		/// <summary>
		/// SaveForConversion is declared on _WoPst_Wrapper, _WoTrkHdr_Wrapper and
		/// _WoTrkSec_Wrapper, but not on _WoTrkLst_Wrapper or _ZIP_Wrapper.
		/// </summary>
		[DispId(97)]
		void SaveForConversion();
	}
	/// <summary>
	/// Class methods here sit at 900 through 908 instead of the 89 through 97 used by
	/// _WoPst_Wrapper. Save comes before Load (903 vs 904), whereas _WoPst_Wrapper has Load at 92
	/// and Save at 95. Apart from 998 and 999, a client cannot assume the same id means the same
	/// method across interfaces.
	/// </summary>
	[Guid("9F0CD13D-D2C7-4032-9B0B-CA01784E65E9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _WoTrkHdr_Wrapper
	{
		[DispId(1)]
		Int32 CoNum {get; set;}
		/// <summary>
		/// Names shared with _WoPst_Wrapper carry different ids here. For example, WoNum is 6 there
		/// and 2 here, and CusNam is 8 there and 3 here, so ids cached for one interface must not
		/// be reused on another.
		/// </summary>
		[DispId(2)]
		string WoNum {get; set;}
		[DispId(3)]
		string CusNam {get; set;}
		[DispId(4)]
		string CusAddr1 {get; set;}
		[DispId(5)]
		string CusAddr2 {get; set;}
		[DispId(6)]
		string CusCity {get; set;}
		[DispId(7)]
		string CusState {get; set;}
		[DispId(8)]
		string CusZip {get; set;}
		[DispId(9)]
		string VehPlate {get; set;}
		[DispId(10)]
		string VehMak {get; set;}
		[DispId(11)]
		string VehMod {get; set;}
		[DispId(12)]
		string VehVin {get; set;}
		[DispId(13)]
		string TotParts {get; set;}
		[DispId(14)]
		string TotLabor {get; set;}
		[DispId(15)]
		string TotTaxDue {get; set;}
		[DispId(16)]
		string TotAmtDue {get; set;}
		/// <summary>
		/// WoTrkID is an Int32 property here, as it is in _WoTrkLst_Wrapper (id 12) and
		/// _WoTrkSec_Wrapper (id 1).
		/// </summary>
		[DispId(17)]
		Int32 WoTrkID {get; set;}
		[DispId(18)]
		DateTime TrzDat {get; set;}
		[DispId(19)]
		DateTime PstDat {get; set;}
		[DispId(20)]
		string AcctPerMo {get; set;}
		[DispId(21)]
		string StatTxt {get; set;}
		[DispId(22)]
		Int32 CusID {get; set;}
		[DispId(23)]
		string CusPhnHom {get; set;}
		[DispId(24)]
		string CusPhnBus {get; set;}
		[DispId(25)]
		string CusAcctNum {get; set;}
		[DispId(26)]
		string CusTaxCod {get; set;}
		[DispId(27)]
		Int32 VehID {get; set;}
		[DispId(28)]
		string VehTaxCod {get; set;}
		[DispId(29)]
		string VehYear {get; set;}
		[DispId(30)]
		Int32 VGrpID {get; set;}
		[DispId(31)]
		string TotExempt {get; set;}
		[DispId(32)]
		string TicketMemo {get; set;}
		[DispId(33)]
		Int32 SWrtID {get; set;}
		[DispId(34)]
		Int32 SMgrID {get; set;}
		[DispId(35)]
		string PaidCC {get; set;}
		[DispId(36)]
		string PaidCK {get; set;}
		[DispId(37)]
		string PaidCash {get; set;}
		[DispId(38)]
		string ROA {get; set;}
		[DispId(39)]
		string DEP {get; set;}
		[DispId(40)]
		string CC1 {get; set;}
		[DispId(41)]
		string CC2 {get; set;}
		[DispId(42)]
		string CC3 {get; set;}
		[DispId(43)]
		string CC4 {get; set;}
		[DispId(44)]
		string CC5 {get; set;}
		[DispId(45)]
		string CC6 {get; set;}
		[DispId(46)]
		string CC7 {get; set;}
		[DispId(47)]
		string CC8 {get; set;}
		[DispId(48)]
		Int32 SrcID {get; set;}
		[DispId(49)]
		string TaxDuePST {get; set;}
		[DispId(50)]
		string VehDsc {get; set;}
		[DispId(51)]
		string PaidOut {get; set;}
		[DispId(52)]
		string PoNum {get; set;}
		/// <summary>
		/// TaxTableClassName, at 53, is the last property id, so methods starting at 900 leave a
		/// wide gap for further properties.
		/// </summary>
		[DispId(53)]
		string TaxTableClassName {get; set;}

		//===========================================================
		// General DB Methods
		//===========================================================
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);

		//===========================================================
		// Class properties
		//===========================================================
		[DispId(900)]
		void SetBaseObj(WoTrkHdr xoObj);
		[DispId(901)]
		WoTrkHdr GetBaseObj();
		   
		//===========================================================
		// Class methods
		//===========================================================
		[DispId(902)]
		void Clear();
		[DispId(903)]
		void Save(WoTrkHdrKeyIndex xeSearchBy);
		[DispId(904)]
		bool Load(WoTrkHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
		[DispId(905)]
		Object LoadList(WoTrkHdrKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		[DispId(906)]
		Object LoadListForSQL(string xsSQL, Int32 xiMaxRecords);
		[DispId(907)]
		void Delete(WoTrkHdrKeyIndex xeSearchBy);
		[DispId(908)]
		void SaveForConversion();
	}
	/// <summary>
	/// This interface has 24 properties and the method ids 900 through 907. It is the only one of
	/// the three tracking interfaces without SaveForConversion at 908.
	/// </summary>
	[Guid("0AC19A4F-0815-4477-944A-AD3F759D14A1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _WoTrkLst_Wrapper
	{
		[DispId(1)]
		Int32 GrpID {get; set;}
		[DispId(2)]
		string IdxDsc {get; set;}
		[DispId(3)]
		string DtlDsc {get; set;}
		[DispId(4)]
		string ItmDsc {get; set;}
		[DispId(5)]
		Int32 SlsID {get; set;}
		[DispId(6)]
		string SlsNam {get; set;}
		[DispId(7)]
		Int32 SvcID {get; set;}
		[DispId(8)]
		string SvcNam {get; set;}
		[DispId(9)]
		string Psls {get; set;}
		[DispId(10)]
		string Lsls {get; set;}
		[DispId(11)]
		string Tsls {get; set;}
		[DispId(12)]
		Int32 WoTrkID {get; set;}
		[DispId(13)]
		string Pcst {get; set;}
		[DispId(14)]
		string Pdis {get; set;}
		[DispId(15)]
		string Lcst {get; set;}
		[DispId(16)]
		string Ldis {get; set;}
		[DispId(17)]
		string Tcst {get; set;}
		[DispId(18)]
		string Tdis {get; set;}
		[DispId(19)]
		string Pexm {get; set;}
		[DispId(20)]
		string Lexm {get; set;}
		[DispId(21)]
		string Texm {get; set;}
		[DispId(22)]
		Int32 SWrtID {get; set;}
		[DispId(23)]
		Int32 SMgrID {get; set;}
		/// <summary>
		/// PrimaryTechID, at 24, is the last property. Like SWrtID and SMgrID above it, it is an
		/// Int32, while the amount-style fields in this interface are strings.
		/// </summary>
		[DispId(24)]
		Int32 PrimaryTechID {get; set;}

		//===========================================================
		// General DB Methods
		//===========================================================
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);

		//===========================================================
		// Class properties
		//===========================================================
		[DispId(900)]
		void SetBaseObj(WoTrkLst xoObj);
		[DispId(901)]
		WoTrkLst GetBaseObj();
		   
		//===========================================================
		// Class methods
		//===========================================================
		[DispId(902)]
		void Clear();
		[DispId(903)]
		void Save(WoTrkLstKeyIndex xeSearchBy);
		[DispId(904)]
		bool Load(WoTrkLstKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
		[DispId(905)]
		Object LoadList(WoTrkLstKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		[DispId(906)]
		Object LoadListForSQL(string xsSQL, Int32 xiMaxRecords);
		[DispId(907)]
		void Delete(WoTrkLstKeyIndex xeSearchBy);
	}
	/// <summary>
	/// Attribute order has no effect, so listing InterfaceType before Guid here does not change how
	/// the interface is registered.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("678D50BE-5B6B-4EE1-B0B1-04C9C793D3AE")]
	public interface _WoTrkSec_Wrapper
	{
		[DispId(1)]
		Int32 WoTrkID {get; set;}
		[DispId(2)]
		string LogType {get; set;}
		[DispId(3)]
		string Action {get; set;}
		[DispId(4)]
		string Operator {get; set;}
		[DispId(5)]
		string Message {get; set;}
		/// <summary>
		/// LogDateNtime is the only DateTime in this interface. The price, hour, quantity and total
		/// fields that follow are all strings.
		/// </summary>
		[DispId(6)]
		DateTime LogDateNtime {get; set;}
		[DispId(7)]
		string OriginalTotal {get; set;}
		[DispId(8)]
		string NewTotal {get; set;}
		[DispId(9)]
		string WorkGroup {get; set;}
		[DispId(10)]
		string PartNumber {get; set;}
		[DispId(11)]
		string Quantity {get; set;}
		[DispId(12)]
		string PreviousPrice {get; set;}
		[DispId(13)]
		string PreviousStatus {get; set;}
		[DispId(14)]
		string NewStatus {get; set;}
		[DispId(15)]
		string TechNumber {get; set;}
		[DispId(16)]
		string PreviousHours {get; set;}
		[DispId(17)]
		string NewPrice {get; set;}
		[DispId(18)]
		string NewHours {get; set;}
		[DispId(19)]
		string NewQuantity {get; set;}
		[DispId(20)]
		string TotalAtTheTime {get; set;}
		[DispId(21)]
		string ReductionAmount {get; set;}

		//===========================================================
		// General DB Methods
		//===========================================================
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);

		//===========================================================
		// Class properties
		//===========================================================
		[DispId(900)]
		void SetBaseObj(WoTrkSec xoObj);
		[DispId(901)]
		WoTrkSec GetBaseObj();
		   
		//===========================================================
		// Class methods
		//===========================================================
		[DispId(902)]
		void Clear();
		[DispId(903)]
		void Save(WoTrkSecKeyIndex xeSearchBy);
		[DispId(904)]
		bool Load(WoTrkSecKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
		[DispId(905)]
		Object LoadList(WoTrkSecKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		[DispId(906)]
		Object LoadListForSQL(string xsSQL, Int32 xiMaxRecords);
		[DispId(907)]
		void Delete(WoTrkSecKeyIndex xeSearchBy);
		[DispId(908)]
		void SaveForConversion();
		/// <summary>
		/// LaunchDebugger, at 909, is declared only on this interface and follows SaveForConversion
		/// at 908.
		/// </summary>
		[DispId(909)]
		void LaunchDebugger();
	}
	/// <summary>
	/// After three string properties, this interface puts its class methods directly at 9 through
	/// 16. It also adds TableDictionaryLoad at 997 and table info members at 98, 100 and 101, none
	/// of which the other interfaces have.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("6FB9924F-02B7-486F-8AE6-0B8BE091250B")]
	public interface _ZIP_Wrapper
	{
		[DispId(1)]
		string ZIP_CODE {get; set;}
		[DispId(2)]
		string CITY {get; set;}
		[DispId(3)]
		string STATE {get; set;}

		//===========================================================
		// General DB Methods
		//===========================================================
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);
		/// <summary>
		/// TableDictionaryLoad takes a table name and, like the list loaders, returns an untyped
		/// Object.
		/// </summary>
		[DispId(997)]
		Object TableDictionaryLoad(string tableName);

		//===========================================================
		// Class properties
		//===========================================================
		[DispId(9)]
		void SetBaseObj(ZIP xoObj);
		/// <summary>
		/// The ZIP accessors use 9 and 10, just above the property ids 1 through 3, instead of the
		/// 89 or 900 ranges used elsewhere.
		/// </summary>
		[DispId(10)]
		ZIP GetBaseObj();
		   
		//===========================================================
		// Class methods
		//===========================================================
		[DispId(11)]
		void Clear();
		/// <summary>
		/// Save, Load, LoadList and Delete here take ZipKeyIndex, the key enum specific to this
		/// interface.
		/// </summary>
		[DispId(12)]
		void Save(ZipKeyIndex xeSearchBy);
		[DispId(13)]
		bool Load(ZipKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
		[DispId(14)]
		Object LoadList(ZipKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		[DispId(15)]
		Object LoadListForSQL(string xsSQL, Int32 xiMaxRecords);
		[DispId(16)]
		void Delete(ZipKeyIndex xeSearchBy);

		//===========================================================
		// Base Table Info Method
		//===========================================================
		[DispId(98)]
		void SetBaseTableInfoObj(tableInfo xoObj);
		/// <summary>
		/// Id 99 is left unassigned between SetBaseTableInfoObj at 98 and columnName at 100.
		/// columnName and chrMaxLength are properties, even though they are declared after the
		/// methods.
		/// </summary>
		[DispId(100)]
		string columnName {get; set;}
		/// <summary>
		/// chrMaxLength is an Int32 property exposed beside columnName.
		/// </summary>
		[DispId(101)]
		Int32 chrMaxLength {get; set;}
	}
}
