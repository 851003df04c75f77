/*
 * Declares the dispatch-only COM interface for a WoCntHis wrapper, with 72 read-write properties
 * holding one record's values. It mirrors _WoCntDtl_Wrapper except that it has no TrzDat and no
 * SaveNoIndex. Its methods take three setup strings, run SQL text, swap the wrapped WoCntHis
 * object, clear, and save, load, list and delete by a WoCntHisKeyIndex choice. State lives in the
 * implementing class, and late-bound callers reach every member by its DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Common;

namespace WorkOrders
{
    /// <summary>
    /// The GUID is this interface's identity in the registry and type library; it differs from
    /// _WoCntDtl_Wrapper's, so COM treats the two as separate interfaces even though their members
    /// mostly match.
    /// </summary>
    [Guid("2D994A16-D627-4349-BE12-40A6E636BA3E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _WoCntHis_Wrapper
    {
        #region Properties...
        /// <summary>
        /// With no TrzDat member, properties here run from 1 to 72, one lower than the matching
        /// names in _WoCntDtl_Wrapper from STApnl onward; a client that hard-codes DispIds must use
        /// this table, e.g. STApnl is 3 here and 4 there.
        /// </summary>
        [DispId(1)]
        int CoNum
        {
            get;
            set;
        }

        [DispId(2)]
        string AcctPerMo
        {
            get;
            set;
        }

        [DispId(3)]
        string STApnl
        {
            get;
            set;
        }

        [DispId(4)]
        string STAtxs
        {
            get;
            set;
        }

        [DispId(5)]
        string STAstx
        {
            get;
            set;
        }

        [DispId(6)]
        string CTYpnl
        {
            get;
            set;
        }

        [DispId(7)]
        string CTYtxs
        {
            get;
            set;
        }

        [DispId(8)]
        string CTYstx
        {
            get;
            set;
        }

        [DispId(9)]
        string MUNpnl
        {
            get;
            set;
        }

        [DispId(10)]
        string MUNtxs
        {
            get;
            set;
        }

        [DispId(11)]
        string MUNstx
        {
            get;
            set;
        }

        [DispId(12)]
        string GAS
        {
            get;
            set;
        }

        [DispId(13)]
        string DEP
        {
            get;
            set;
        }

        [DispId(14)]
        string ROA
        {
            get;
            set;
        }

        /// <summary>
        /// Pcst, Psls and Pexm start the cst, sls and exm triples that repeat for L, SUB, TOW, STO
        /// and MSC through DispId 32, all typed string.
        /// </summary>
        [DispId(15)]
        string Pcst
        {
            get;
            set;
        }

        [DispId(16)]
        string Psls
        {
            get;
            set;
        }

        [DispId(17)]
        string Pexm
        {
            get;
            set;
        }

        [DispId(18)]
        string Lcst
        {
            get;
            set;
        }

        [DispId(19)]
        string Lsls
        {
            get;
            set;
        }

        [DispId(20)]
        string Lexm
        {
            get;
            set;
        }

        [DispId(21)]
        string SUBcst
        {
            get;
            set;
        }

        [DispId(22)]
        string SUBsls
        {
            get;
            set;
        }

        [DispId(23)]
        string SUBexm
        {
            get;
            set;
        }

        [DispId(24)]
        string TOWcst
        {
            get;
            set;
        }

        [DispId(25)]
        string TOWsls
        {
            get;
            set;
        }

        [DispId(26)]
        string TOWexm
        {
            get;
            set;
        }

        [DispId(27)]
        string STOcst
        {
            get;
            set;
        }

        [DispId(28)]
        string STOsls
        {
            get;
            set;
        }

        [DispId(29)]
        string STOexm
        {
            get;
            set;
        }

        [DispId(30)]
        string MSCcst
        {
            get;
            set;
        }

        [DispId(31)]
        string MSCsls
        {
            get;
            set;
        }

        [DispId(32)]
        string MSCexm
        {
            get;
            set;
        }

        /// <summary>
        /// TCKcnt at 33 is the first int after CoNum; from 34 to 63 a string sls member and an int
        /// cnt member alternate.
        /// </summary>
        [DispId(33)]
        int TCKcnt
        {
            get;
            set;
        }

        [DispId(34)]
        string CSHsls
        {
            get;
            set;
        }

        [DispId(35)]
        int CSHcnt
        {
            get;
            set;
        }

        [DispId(36)]
        string CHKsls
        {
            get;
            set;
        }

        [DispId(37)]
        int CHKcnt
        {
            get;
            set;
        }

        [DispId(38)]
        string CRDsls
        {
            get;
            set;
        }

        [DispId(39)]
        int CRDcnt
        {
            get;
            set;
        }

        [DispId(40)]
        string CHGsls
        {
            get;
            set;
        }

        [DispId(41)]
        int CHGcnt
        {
            get;
            set;
        }

        [DispId(42)]
        string N_Csls
        {
            get;
            set;
        }

        [DispId(43)]
        int N_Ccnt
        {
            get;
            set;
        }

        [DispId(44)]
        string DELsls
        {
            get;
            set;
        }

        [DispId(45)]
        int DELcnt
        {
            get;
            set;
        }

        [DispId(46)]
        string P_Osls
        {
            get;
            set;
        }

        [DispId(47)]
        int P_Ocnt
        {
            get;
            set;
        }

        [DispId(48)]
        string CC1sls
        {
            get;
            set;
        }

        [DispId(49)]
        int CC1cnt
        {
            get;
            set;
        }

        [DispId(50)]
        string CC2sls
        {
            get;
            set;
        }

        [DispId(51)]
        int CC2cnt
        {
            get;
            set;
        }

        [DispId(52)]
        string CC3sls
        {
            get;
            set;
        }

        [DispId(53)]
        int CC3cnt
        {
            get;
            set;
        }

        [DispId(54)]
        string CC4sls
        {
            get;
            set;
        }

        [DispId(55)]
        int CC4cnt
        {
            get;
            set;
        }

        [DispId(56)]
        string CC5sls
        {
            get;
            set;
        }

        [DispId(57)]
        int CC5cnt
        {
            get;
            set;
        }

        [DispId(58)]
        string CC6sls
        {
            get;
            set;
        }

        [DispId(59)]
        int CC6cnt
        {
            get;
            set;
        }

        [DispId(60)]
        string CC7sls
        {
            get;
            set;
        }

        [DispId(61)]
        int CC7cnt
        {
            get;
            set;
        }

        [DispId(62)]
        string CC8sls
        {
            get;
            set;
        }

        [DispId(63)]
        int CC8cnt
        {
            get;
            set;
        }

        /// <summary>
        /// The SURCHG, DISCOUNT and GRPCHG members take 64 to 72 in the same order as in
        /// _WoCntDtl_Wrapper, with SURCHGcnt and DISCOUNTcnt placed after both exm members.
        /// </summary>
        [DispId(64)]
        string SURCHGsls
        {
            get;
            set;
        }

        [DispId(65)]
        string SURCHGexm
        {
            get;
            set;
        }

        [DispId(66)]
        string DISCOUNTsls
        {
            get;
            set;
        }

        [DispId(67)]
        string DISCOUNTexm
        {
            get;
            set;
        }

        [DispId(68)]
        int SURCHGcnt
        {
            get;
            set;
        }

        [DispId(69)]
        int DISCOUNTcnt
        {
            get;
            set;
        }

        [DispId(70)]
        string GRPCHGsls
        {
            get;
            set;
        }

        [DispId(71)]
        string GRPCHGexm
        {
            get;
            set;
        }

        /// <summary>
        /// GRPCHGcnt at 72 is the last property; new properties can take 73 upward, far below the
        /// 900 range used by methods.
        /// </summary>
        [DispId(72)]
        int GRPCHGcnt
        {
            get;
            set;
        }



        #endregion

        #region Methods...
        /// <summary>
        /// Method DispIds match _WoCntDtl_Wrapper's exactly, with 999 and 998 for the two setup
        /// calls and 900 to 907 for the rest, so a caller's method numbers work on both interfaces
        /// even though property numbers differ.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);


        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        [DispId(900)]
        void SetBaseObj(WoCntHis xoObj);

        [DispId(901)]
        WoCntHis GetBaseObj();

        [DispId(902)]
        void Clear();

        /// <summary>
        /// The WoCntHisKeyIndex argument reaches the implementation as the enum's integer value, so
        /// the enum's member values form part of this contract.
        /// </summary>
        [DispId(903)]
        void Save(WoCntHisKeyIndex xeSearchBy);


        /// <summary>
        /// The bool result crosses COM as a VARIANT_BOOL, so true arrives as -1 in callers that
        /// read the raw value.
        /// </summary>
        [DispId(904)]
        bool Load(WoCntHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        /// <summary>
        /// The list comes back as object, which a dispatch caller receives as a VARIANT whose
        /// contents depend on the implementing class.
        /// </summary>
        [DispId(905)]
        object LoadList(WoCntHisKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(906)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        /// <summary>
        /// Delete at 907 is the highest method DispId in this interface.
        /// </summary>
        [DispId(907)]
        void Delete(WoCntHisKeyIndex xeSearchBy);

        #endregion

    }
}
