/*
 * Declares the IDispatch COM contract for one MAKE record. It has two properties, an int MAKE_ID
 * and a string NAME, the database members at 999 and 998, and record operations at DispIds 9 to 17
 * that take a MakeKeyIndex.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes

namespace WorkOrders
{
    /// <summary>
    /// The Guid is the COM interface identifier, and changing it breaks existing client bindings.
    /// </summary>
    [Guid("F8D34345-5523-4AF5-B110-46E3E80907B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _MAKE_Wrapper
    {
        #region Properties

        [DispId(1)]
        int MAKE_ID { get; set; }

        [DispId(2)]
        string NAME { get; set; }

        #endregion Properties

        #region Database

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        /// <summary>
        /// The record block starts at DispId 9 rather than 89 as on _INV_Wrapper, leaving 3 to 8
        /// unused. This is allowed because ids only need to be unique within the interface.
        /// </summary>
        [DispId(9)]
        void SetBaseObj(MAKE xoObj);

        [DispId(10)]
        MAKE GetBaseObj();

        [DispId(11)]
        void Clear();

        [DispId(12)]
        void Save(MakeKeyIndex xeSearchBy);

        /// <summary>
        /// Load returns bool and takes a MakeKeyIndex and the xbClearOutIfNotFound flag.
        /// </summary>
        [DispId(13)]
        bool Load(MakeKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(14)]
        object LoadList(MakeKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(16)]
        void Delete(MakeKeyIndex xeSearchBy);

        /// <summary>
        /// SaveForConversion takes no key, unlike Save and Delete, which each take a MakeKeyIndex.
        /// </summary>
        [DispId(17)]
        void SaveForConversion();

        #endregion Record Behavior

    }
}
