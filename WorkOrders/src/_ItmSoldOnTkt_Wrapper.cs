/*
 * Declares the IDispatch COM contract for one ItmSoldOnTkt record. It has four properties, the
 * database members at 999 and 998, and record operations at DispIds 89 to 96 that take an
 * ItmSoldOnTktKeyIndex. There is no SaveForConversion member, so the numbering stops at 96.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes

namespace WorkOrders
{
    /// <summary>
    /// The Guid is the COM interface identifier that clients bind to, so it has to stay fixed.
    /// </summary>
    [Guid("53D80A48-2BEA-4D37-96AA-58B55C1BF4FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ItmSoldOnTkt_Wrapper
    {
        #region Properties

        [DispId(1)]
        int ItmSoldID { get; set; }

        /// <summary>
        /// WoNum is a string, while ItmSoldID, CusID and VehID are int, so clients pass it as text
        /// rather than as a number.
        /// </summary>
        [DispId(2)]
        string WoNum { get; set; }

        [DispId(3)]
        int CusID { get; set; }

        [DispId(4)]
        int VehID { get; set; }

        #endregion Properties

        #region Database

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        [DispId(89)]
        void SetBaseObj(ItmSoldOnTkt xoObj);

        [DispId(90)]
        ItmSoldOnTkt GetBaseObj();

        [DispId(91)]
        void Clear();


        /// <summary>
        /// Load returns bool and takes the key-index enum plus the xbClearOutIfNotFound flag.
        /// </summary>
        [DispId(92)]
        bool Load(ItmSoldOnTktKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        /// <summary>
        /// LoadList returns object, which COM callers receive as a VARIANT, and it takes an int cap
        /// in xiMaxRecords.
        /// </summary>
        [DispId(93)]
        object LoadList(ItmSoldOnTktKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(ItmSoldOnTktKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(ItmSoldOnTktKeyIndex xeSearchBy);

        #endregion Record Behavior

    }
}
