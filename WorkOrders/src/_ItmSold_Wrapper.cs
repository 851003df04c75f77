/*
 * Declares the IDispatch COM contract for one ItmSold record. It has nine properties numbered 1 to
 * 9, the database members at 999 and 998, and record operations at DispIds 89 to 97 that take an
 * ItmSoldKeyIndex. SaveForConversion is included here, unlike on _ItmSoldOnTkt_Wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes

namespace WorkOrders
{
    /// <summary>
    /// The Guid is the COM interface identifier, and clients that registered against it need it
    /// unchanged.
    /// </summary>
    [Guid("972C767A-7015-4907-B8FA-7C3225C036FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ItmSold_Wrapper
    {
        #region Properties

        [DispId(1)]
        int CoNum { get; set; }

        /// <summary>
        /// TrzDat is the only DateTime member and is exchanged with COM clients as VT_DATE.
        /// </summary>
        [DispId(2)]
        DateTime TrzDat { get; set; }

        [DispId(3)]
        string AcctPerMo { get; set; }

        [DispId(4)]
        int ItmSoldID { get; set; }

        [DispId(5)]
        string ItmNumSys { get; set; }

        [DispId(6)]
        string Dsc { get; set; }

        /// <summary>
        /// Qty, Rtl and Cst are typed string, so clients send and receive them as text rather than
        /// as numbers.
        /// </summary>
        [DispId(7)]
        string Qty { get; set; }

        [DispId(8)]
        string Rtl { get; set; }

        [DispId(9)]
        string Cst { get; set; }

        #endregion Properties

        #region Database

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        [DispId(89)]
        void SetBaseObj(ItmSold xoObj);

        [DispId(90)]
        ItmSold GetBaseObj();

        [DispId(91)]
        void Clear();


        /// <summary>
        /// Load returns bool and takes an ItmSoldKeyIndex and the xbClearOutIfNotFound flag.
        /// </summary>
        [DispId(92)]
        bool Load(ItmSoldKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(93)]
        object LoadList(ItmSoldKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(ItmSoldKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(ItmSoldKeyIndex xeSearchBy);

        /// <summary>
        /// SaveForConversion takes no key argument, unlike Save and Delete, which each take an
        /// ItmSoldKeyIndex.
        /// </summary>
        [DispId(97)]
        void SaveForConversion();

        #endregion Record Behavior

    }
}
