/*
 * Declares the dispatch-only COM interface for a WoLst wrapper, with 39 read-write properties
 * holding one record's values. Its methods take three setup strings, run SQL text, swap the
 * wrapped WoLst object and clear. It also loads, lists, saves and deletes by a WoLstKeyIndex
 * choice, and has a SaveForConversion with no arguments. State lives in the implementing class,
 * and callers bind each member by DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Common;

namespace WorkOrders
{
    /// <summary>
    /// The GUID fixes the interface identity for registered clients; IDispatch-only exposure means
    /// every call goes through Invoke by DispId.
    /// </summary>
    [Guid("4D3FC28E-B0F4-4452-9518-FEABF96D45D1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _WoLst_Wrapper
    {
        #region Properties...
        /// <summary>
        /// Properties take DispIds 1 to 39 in declaration order; the numbering differs from the
        /// other table wrappers, e.g. GAS is 17 here but 13 in _WoCntDtl_Wrapper.
        /// </summary>
        [DispId(1)]
        int CoNum
        {
            get;
            set;
        }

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

        [DispId(4)]
        string WoNum
        {
            get;
            set;
        }

        [DispId(5)]
        string CusNam
        {
            get;
            set;
        }

        [DispId(6)]
        int CusID
        {
            get;
            set;
        }

        [DispId(7)]
        string CusAcctNum
        {
            get;
            set;
        }

        [DispId(8)]
        string VehPlate
        {
            get;
            set;
        }

        /// <summary>
        /// ActSls through TotAmtDue, the CC1 to CC8 members and the TaxDue members are typed
        /// string, so callers pass and receive text.
        /// </summary>
        [DispId(9)]
        string ActSls
        {
            get;
            set;
        }

        [DispId(10)]
        string Charged
        {
            get;
            set;
        }

        [DispId(11)]
        string PaidCC
        {
            get;
            set;
        }

        [DispId(12)]
        string PaidCK
        {
            get;
            set;
        }

        [DispId(13)]
        string PaidCash
        {
            get;
            set;
        }

        [DispId(14)]
        string PaidOut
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
        string DEP
        {
            get;
            set;
        }

        [DispId(17)]
        string GAS
        {
            get;
            set;
        }

        [DispId(18)]
        string TotExempt
        {
            get;
            set;
        }

        [DispId(19)]
        string TotParts
        {
            get;
            set;
        }

        [DispId(20)]
        string TotLabor
        {
            get;
            set;
        }

        [DispId(21)]
        string TotTaxDue
        {
            get;
            set;
        }

        [DispId(22)]
        string TotAmtDue
        {
            get;
            set;
        }

        [DispId(23)]
        string CC1
        {
            get;
            set;
        }

        [DispId(24)]
        string CC2
        {
            get;
            set;
        }

        [DispId(25)]
        string CC3
        {
            get;
            set;
        }

        [DispId(26)]
        string CC4
        {
            get;
            set;
        }

        [DispId(27)]
        string CC5
        {
            get;
            set;
        }

        [DispId(28)]
        string CC6
        {
            get;
            set;
        }

        [DispId(29)]
        string CC7
        {
            get;
            set;
        }

        [DispId(30)]
        string CC8
        {
            get;
            set;
        }

        [DispId(31)]
        string TaxDueCty
        {
            get;
            set;
        }

        [DispId(32)]
        string TaxDueMun
        {
            get;
            set;
        }

        [DispId(33)]
        string TaxDuePST
        {
            get;
            set;
        }

        /// <summary>
        /// TotalReduced is the only bool property; it crosses COM as a VARIANT_BOOL, with true
        /// being -1.
        /// </summary>
        [DispId(34)]
        bool TotalReduced
        {
            get;
            set;
        }

        [DispId(35)]
        string SURCHGsls
        {
            get;
            set;
        }

        [DispId(36)]
        string SURCHGexm
        {
            get;
            set;
        }

        [DispId(37)]
        string DISCOUNTsls
        {
            get;
            set;
        }

        [DispId(38)]
        string DISCOUNTexm
        {
            get;
            set;
        }

        /// <summary>
        /// PstDat and TrzDat are the two DateTime properties, carried over COM as OLE Automation
        /// dates.
        /// </summary>
        [DispId(39)]
        DateTime PstDat
        {
            get;
            set;
        }

        #endregion

        #region Methods...
        /// <summary>
        /// The setup calls keep 999 and 998 as in the other wrappers, but the remaining methods
        /// start at 89, not 900, leaving only 40 to 88 free for new properties before they would
        /// collide with SetBaseObj.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);


        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        [DispId(89)]
        void SetBaseObj(WoLst xoObj);

        [DispId(90)]
        WoLst GetBaseObj();

        [DispId(91)]
        void Clear();


        /// <summary>
        /// Load and the other keyed calls receive WoLstKeyIndex as its integer value across COM;
        /// Load's bool result arrives as a VARIANT_BOOL.
        /// </summary>
        [DispId(92)]
        bool Load(WoLstKeyIndex xeSearchBy, bool xbClearOutIfNotFound);


        /// <summary>
        /// LoadList returns object, which dispatch callers receive as a VARIANT.
        /// </summary>
        [DispId(93)]
        object LoadList(WoLstKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);


        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);


        [DispId(95)]
        void Save(WoLstKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(WoLstKeyIndex xeSearchBy);

        /// <summary>
        /// SaveForConversion at 97 takes no key index, unlike Save at 95.
        /// </summary>
        [DispId(97)]
        void SaveForConversion();
        #endregion
    }
}
