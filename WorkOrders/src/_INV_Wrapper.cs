/*
 * Declares the IDispatch COM contract for one INV record. It exposes a long list of int, string,
 * bool, double and DateTime properties, the two database members at 999 and 998, and record
 * operations at DispIds 89 to 97 that take an InvKeyIndex to choose the lookup key. A separate
 * RecordExists member sits at DispId 187. COM clients bind to every member by name or DispId at
 * run time, so these numbers form the contract.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes


namespace WorkOrders
{
    /// <summary>
    /// The Guid is the interface identifier for COM registration and binding, and changing it
    /// breaks existing clients.
    /// </summary>
    [Guid("B6DE276C-C91D-4DD7-883D-A7ACDA45B049")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INV_Wrapper
    {
        #region Properties
        /// <summary>
        /// The property DispIds skip 3, 16 to 18, 85, 86 and 88. Gaps are allowed because COM needs
        /// only unique ids within an interface, and the numbers in use stay tied to their members.
        /// </summary>
        [DispId(1)]
        int ItmID { get; set; }

        [DispId(2)]
        string ItmNumSys { get; set; }

        [DispId(4)]
        string ItmNumMfr { get; set; }

        [DispId(5)]
        string ItmNumVdr { get; set; }

        [DispId(6)]
        string ItmCatKey { get; set; }

        [DispId(7)]
        string ItmNumAlt { get; set; }

        [DispId(8)]
        string DscLin1 { get; set; }

        [DispId(9)]
        string DscLin2 { get; set; }

        [DispId(10)]
        string DscTxt { get; set; }

        [DispId(11)]
        string Dpt { get; set; }

        [DispId(12)]
        string TypFlg { get; set; }

        /// <summary>
        /// Each bool property reaches IDispatch clients as a VARIANT_BOOL, where true is -1 rather
        /// than 1.
        /// </summary>
        [DispId(13)]
        bool TaxFlg { get; set; }

        [DispId(14)]
        bool StkFlg { get; set; }

        [DispId(15)]
        string LocCod { get; set; }

        [DispId(19)]
        string HisCls { get; set; }

        [DispId(20)]
        int VdrID { get; set; }

        [DispId(21)]
        string VdrNam { get; set; }

        [DispId(22)]
        bool PrtBarCod { get; set; }

        [DispId(23)]
        string StkUnt { get; set; }

        /// <summary>
        /// RtlPrc and the other double members are exchanged with COM clients as 8-byte floating
        /// point values (VT_R8), so decimal fractions are held approximately.
        /// </summary>
        [DispId(24)]
        double RtlPrc { get; set; }

        [DispId(25)]
        double SlsPrc { get; set; }

        /// <summary>
        /// DateTime members such as SlsDatBeg and SlsDatEnd are marshaled to COM clients as OLE
        /// Automation DATE values (VT_DATE).
        /// </summary>
        [DispId(26)]
        DateTime SlsDatBeg { get; set; }

        [DispId(27)]
        DateTime SlsDatEnd { get; set; }

        [DispId(28)]
        string DisMethod { get; set; }

        [DispId(29)]
        string PurchUnt { get; set; }

        [DispId(30)]
        double PurchConvFact { get; set; }

        [DispId(31)]
        double BtrPrc { get; set; }

        [DispId(32)]
        double BtrPrcQty { get; set; }

        [DispId(33)]
        string BtrPrcCusTyp { get; set; }

        [DispId(34)]
        double BstPrc { get; set; }

        [DispId(35)]
        double BstPrcQty { get; set; }

        [DispId(36)]
        string BstPrcCusTyp { get; set; }

        [DispId(37)]
        string AltUnt1 { get; set; }

        [DispId(38)]
        double AltUntConvFact1 { get; set; }

        [DispId(39)]
        double AltPrc1 { get; set; }

        [DispId(40)]
        double AltSlsPrc1 { get; set; }

        [DispId(41)]
        string AltUnt2 { get; set; }

        [DispId(42)]
        double AltUntConvFact2 { get; set; }

        [DispId(43)]
        double AltPrc2 { get; set; }

        [DispId(44)]
        double AltSlsPrc2 { get; set; }

        [DispId(45)]
        string NrmUnt { get; set; }

        [DispId(46)]
        bool UseSlsPrcFlg { get; set; }

        [DispId(47)]
        double AvgCst { get; set; }

        [DispId(48)]
        double LstCst { get; set; }

        [DispId(49)]
        double QtyOnHnd { get; set; }

        [DispId(50)]
        double QtyCommit { get; set; }

        [DispId(51)]
        double QtyOnOrd { get; set; }

        [DispId(52)]
        bool ReOrdFlg { get; set; }

        [DispId(53)]
        double MinQtyOnHnd { get; set; }

        [DispId(54)]
        double MinOrdQty { get; set; }

        [DispId(55)]
        double MaxQtyOnHnd { get; set; }

        [DispId(56)]
        DateTime RcvDat1st { get; set; }

        [DispId(57)]
        DateTime RcvDatLst { get; set; }

        [DispId(58)]
        DateTime OrdDatLst { get; set; }

        [DispId(59)]
        DateTime SldDatLst { get; set; }

        [DispId(60)]
        double QtyMTD { get; set; }

        [DispId(61)]
        double QtyLSTmon { get; set; }

        [DispId(62)]
        double QtyYTD { get; set; }

        [DispId(63)]
        double QtyLSTyr { get; set; }

        [DispId(64)]
        double SlsMTD { get; set; }

        [DispId(65)]
        double SlsLSTmon { get; set; }

        [DispId(66)]
        double SlsYTD { get; set; }

        [DispId(67)]
        double SlsLSTyr { get; set; }

        [DispId(68)]
        double CstMTD { get; set; }

        [DispId(69)]
        double CstLSTmon { get; set; }

        [DispId(70)]
        double CstYTD { get; set; }

        [DispId(71)]
        double CstLSTyr { get; set; }

        [DispId(72)]
        double NxtQtyMTD { get; set; }

        [DispId(73)]
        double NxtSlsMTD { get; set; }

        [DispId(74)]
        double NxtCstMTD { get; set; }

        [DispId(75)]
        double AvgQtyOnHnd { get; set; }

        [DispId(76)]
        string HisCurYr { get; set; }

        [DispId(77)]
        string HisLstYr { get; set; }

        [DispId(78)]
        string HisPrvYr { get; set; }

        /// <summary>
        /// CoNum is an int here and on _ItmDlv_Wrapper and _ItmSold_Wrapper, while the INSTRUCTIONS
        /// wrapper exposes a column named CO_NUM, also as an int.
        /// </summary>
        [DispId(79)]
        int CoNum { get; set; }

        [DispId(80)]
        bool DeptPricesAvailable { get; set; }

        [DispId(81)]
        bool DeptPrice1SetByUser { get; set; }

        [DispId(82)]
        bool DeptPrice2SetByUser { get; set; }

        [DispId(83)]
        bool DeptPrice3SetByUser { get; set; }

        [DispId(84)]
        double CoreCharge { get; set; }


        /// <summary>
        /// Serializeable uses DispId 87, past the gap at 85 and 86, and is a plain bool like the
        /// flag properties above.
        /// </summary>
        [DispId(87)]
        bool Serializeable { get; set; }

        #endregion Properties

        #region Database

        /// <summary>
        /// DB_Initialize takes a server instance name, a database name and xsCompName, all as
        /// strings. Its numbers 999 and 998 repeat across the sibling wrappers, which is allowed
        /// because each interface numbers its members independently.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        [DispId(89)]
        void SetBaseObj(INV xoObj);

        [DispId(90)]
        INV GetBaseObj();

        [DispId(91)]
        void Clear();


        /// <summary>
        /// Load returns bool and takes an InvKeyIndex together with the flag xbClearOutIfNotFound.
        /// </summary>
        [DispId(92)]
        bool Load(InvKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        /// <summary>
        /// The fully qualified WorkOrders.InvKeyIndex names the same type as the unqualified
        /// InvKeyIndex in the other members, because the interface sits in the WorkOrders
        /// namespace. The object result reaches COM callers as a VARIANT.
        /// </summary>
        [DispId(93)]
        object LoadList(WorkOrders.InvKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        /// <summary>
        /// LoadListForSQL takes SQL text plus an int record cap and returns an object, exchanged as
        /// a VARIANT.
        /// </summary>
        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(InvKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(InvKeyIndex xeSearchBy);

        /// <summary>
        /// SaveForConversion takes no key argument, unlike Save and Delete, which each take an
        /// InvKeyIndex.
        /// </summary>
        [DispId(97)]
        void SaveForConversion();
        /// <summary>
        /// RecordExists uses DispId 187, far from the 89 to 97 block, and returns a bool for the
        /// InvKeyIndex it is given.
        /// </summary>
        [DispId(187)]
        bool RecordExists(InvKeyIndex xeSearchBy);
        #endregion Record Behavior

    }
}
