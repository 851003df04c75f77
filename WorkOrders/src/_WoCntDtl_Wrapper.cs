/*
 * Declares the dispatch-only COM interface through which late-bound clients reach a WoCntDtl
 * wrapper. It has 73 read-write properties carrying one record's values, and methods keyed by a
 * WoCntDtlKeyIndex choice for save, load, list and delete. Other methods set up with three
 * strings, run SQL text, swap the wrapped WoCntDtl object, clear, and save without a key. The
 * interface holds no state; values live in the implementing class, and callers bind each member by
 * DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Common;

namespace WorkOrders
{
    /// <summary>
    /// With InterfaceIsIDispatch the interface is exposed only as a dispinterface, so callers go
    /// through IDispatch::Invoke using each member's DispId; declaration order carries no meaning,
    /// but changing a DispId breaks any client bound to the old number.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("7914311F-0683-4088-BCAB-E23384D06DC0")]
    public interface _WoCntDtl_Wrapper
    {
        #region Properties...
        [DispId(1)]
        int CoNum
        {
            get;
            set;
        }

        /// <summary>
        /// TrzDat sits at DispId 2, so every later property here is one number higher than its
        /// same-named twin in _WoCntHis_Wrapper; for example STApnl is 4 here but 3 there, and
        /// GRPCHGcnt is 73 here but 72 there. As a DateTime it crosses COM as an OLE Automation
        /// date.
        /// </summary>
        [DispId(2)]
        DateTime TrzDat
        {
            get;
            set;
        }

        [DispId(3)]
        string AcctPerMo
        {
            get;
            set;
        }

        /// <summary>
        /// The interface types STApnl and most later value members as string, not as a number, so a
        /// COM caller passes and receives text.
        /// </summary>
        [DispId(4)]
        string STApnl
        {
            get;
            set;
        }

        [DispId(5)]
        string STAtxs
        {
            get;
            set;
        }

        [DispId(6)]
        string STAstx
        {
            get;
            set;
        }

        [DispId(7)]
        string CTYpnl
        {
            get;
            set;
        }

        [DispId(8)]
        string CTYtxs
        {
            get;
            set;
        }

        [DispId(9)]
        string CTYstx
        {
            get;
            set;
        }

        [DispId(10)]
        string MUNpnl
        {
            get;
            set;
        }

        [DispId(11)]
        string MUNtxs
        {
            get;
            set;
        }

        [DispId(12)]
        string MUNstx
        {
            get;
            set;
        }

        [DispId(13)]
        string GAS
        {
            get;
            set;
        }

        [DispId(14)]
        string DEP
        {
            get;
            set;
        }

        [DispId(15)]
        string ROA
        {
            get;
            set;
        }

        [DispId(16)]
        string Pcst
        {
            get;
            set;
        }

        [DispId(17)]
        string Psls
        {
            get;
            set;
        }

        [DispId(18)]
        string Pexm
        {
            get;
            set;
        }

        [DispId(19)]
        string Lcst
        {
            get;
            set;
        }

        [DispId(20)]
        string Lsls
        {
            get;
            set;
        }

        [DispId(21)]
        string Lexm
        {
            get;
            set;
        }

        [DispId(22)]
        string SUBcst
        {
            get;
            set;
        }

        [DispId(23)]
        string SUBsls
        {
            get;
            set;
        }

        [DispId(24)]
        string SUBexm
        {
            get;
            set;
        }

        [DispId(25)]
        string TOWcst
        {
            get;
            set;
        }

        [DispId(26)]
        string TOWsls
        {
            get;
            set;
        }

        [DispId(27)]
        string TOWexm
        {
            get;
            set;
        }

        [DispId(28)]
        string STOcst
        {
            get;
            set;
        }

        [DispId(29)]
        string STOsls
        {
            get;
            set;
        }

        [DispId(30)]
        string STOexm
        {
            get;
            set;
        }

        [DispId(31)]
        string MSCcst
        {
            get;
            set;
        }

        [DispId(32)]
        string MSCsls
        {
            get;
            set;
        }

        [DispId(33)]
        string MSCexm
        {
            get;
            set;
        }

        /// <summary>
        /// TCKcnt and every cnt member are typed int, which crosses COM as a 32-bit integer; from
        /// 35 to 64 the DispIds alternate between a string sls member and an int cnt member.
        /// </summary>
        [DispId(34)]
        int TCKcnt
        {
            get;
            set;
        }

        [DispId(35)]
        string CSHsls
        {
            get;
            set;
        }

        [DispId(36)]
        int CSHcnt
        {
            get;
            set;
        }

        [DispId(37)]
        string CHKsls
        {
            get;
            set;
        }

        [DispId(38)]
        int CHKcnt
        {
            get;
            set;
        }

        [DispId(39)]
        string CRDsls
        {
            get;
            set;
        }

        [DispId(40)]
        int CRDcnt
        {
            get;
            set;
        }

        [DispId(41)]
        string CHGsls
        {
            get;
            set;
        }

        [DispId(42)]
        int CHGcnt
        {
            get;
            set;
        }

        [DispId(43)]
        string N_Csls
        {
            get;
            set;
        }

        [DispId(44)]
        int N_Ccnt
        {
            get;
            set;
        }

        [DispId(45)]
        string DELsls
        {
            get;
            set;
        }

        [DispId(46)]
        int DELcnt
        {
            get;
            set;
        }

        [DispId(47)]
        string P_Osls
        {
            get;
            set;
        }

        [DispId(48)]
        int P_Ocnt
        {
            get;
            set;
        }

        [DispId(49)]
        string CC1sls
        {
            get;
            set;
        }

        [DispId(50)]
        int CC1cnt
        {
            get;
            set;
        }

        [DispId(51)]
        string CC2sls
        {
            get;
            set;
        }

        [DispId(52)]
        int CC2cnt
        {
            get;
            set;
        }

        [DispId(53)]
        string CC3sls
        {
            get;
            set;
        }

        [DispId(54)]
        int CC3cnt
        {
            get;
            set;
        }

        [DispId(55)]
        string CC4sls
        {
            get;
            set;
        }

        [DispId(56)]
        int CC4cnt
        {
            get;
            set;
        }

        [DispId(57)]
        string CC5sls
        {
            get;
            set;
        }

        [DispId(58)]
        int CC5cnt
        {
            get;
            set;
        }

        [DispId(59)]
        string CC6sls
        {
            get;
            set;
        }

        [DispId(60)]
        int CC6cnt
        {
            get;
            set;
        }

        [DispId(61)]
        string CC7sls
        {
            get;
            set;
        }

        [DispId(62)]
        int CC7cnt
        {
            get;
            set;
        }

        [DispId(63)]
        string CC8sls
        {
            get;
            set;
        }

        [DispId(64)]
        int CC8cnt
        {
            get;
            set;
        }

        /// <summary>
        /// The SURCHG, DISCOUNT and GRPCHG members take 65 to 73; their cnt members are not paired
        /// with their sls ones, since SURCHGcnt and DISCOUNTcnt sit at 69 and 70 after both exm
        /// members.
        /// </summary>
        [DispId(65)]
        string SURCHGsls
        {
            get;
            set;
        }

        [DispId(66)]
        string SURCHGexm
        {
            get;
            set;
        }

        [DispId(67)]
        string DISCOUNTsls
        {
            get;
            set;
        }

        [DispId(68)]
        string DISCOUNTexm
        {
            get;
            set;
        }

        [DispId(69)]
        int SURCHGcnt
        {
            get;
            set;
        }

        [DispId(70)]
        int DISCOUNTcnt
        {
            get;
            set;
        }

        [DispId(71)]
        string GRPCHGsls
        {
            get;
            set;
        }

        [DispId(72)]
        string GRPCHGexm
        {
            get;
            set;
        }

        /// <summary>
        /// GRPCHGcnt at 73 is the highest property DispId, so a new property can take 74 without
        /// reaching the method range that starts at 900.
        /// </summary>
        [DispId(73)]
        int GRPCHGcnt
        {
            get;
            set;
        }



        #endregion

        #region Methods...
        /// <summary>
        /// Methods use 999 and 998 for the two setup calls and 900 to 908 for the rest, keeping
        /// them apart from the properties; a DispId only has to be unique within this interface.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);


        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        [DispId(900)]
        void SetBaseObj(WoCntDtl xoObj);

        [DispId(901)]
        WoCntDtl GetBaseObj();

        [DispId(902)]
        void Clear();

        /// <summary>
        /// The key index enum crosses IDispatch as its underlying integer, so a client passes a
        /// number; reordering or renumbering the enum's members changes which key an existing
        /// caller's number selects.
        /// </summary>
        [DispId(903)]
        void Save(WoCntDtlKeyIndex xeSearchBy);


        [DispId(904)]
        bool Load(WoCntDtlKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        /// <summary>
        /// Returned as object, the list reaches a dispatch caller wrapped in a VARIANT;
        /// xiMaxRecords is a plain 32-bit int.
        /// </summary>
        [DispId(905)]
        object LoadList(WoCntDtlKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(906)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(907)]
        void Delete(WoCntDtlKeyIndex xeSearchBy);

        /// <summary>
        /// SaveNoIndex takes no key index, unlike Save at 903; of the three table wrappers in this
        /// set it appears only here.
        /// </summary>
        [DispId(908)]
        void SaveNoIndex();
        #endregion

    }
}
