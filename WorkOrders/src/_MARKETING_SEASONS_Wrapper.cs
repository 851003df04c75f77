/*
 * Declares the IDispatch COM contract for one MARKETING_SEASONS record. It has three properties,
 * the database members at 999 and 998, and record operations at DispIds 9 to 16 that take a
 * MarketingSeasonsKeyIndex. There is no SaveForConversion member.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes

namespace WorkOrders
{
    /// <summary>
    /// The Guid is the COM interface identifier, which clients bind to and which must stay fixed.
    /// </summary>
    [Guid("3B815081-5AC5-4900-8C24-F650F5908664")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _MARKETING_SEASONS_Wrapper
    {
        #region Properties

        [DispId(1)]
        int SEASON_ID { get; set; }

        [DispId(2)]
        string NAME { get; set; }

        /// <summary>
        /// LAST_RUN is a DateTime, so COM clients exchange it as a VT_DATE value.
        /// </summary>
        [DispId(3)]
        DateTime LAST_RUN { get; set; }

        #endregion Properties

        #region Database

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        [DispId(9)]
        void SetBaseObj(MARKETING_SEASONS xoObj);

        [DispId(10)]
        MARKETING_SEASONS GetBaseObj();

        [DispId(11)]
        void Clear();

        [DispId(12)]
        void Save(MarketingSeasonsKeyIndex xeSearchBy);

        /// <summary>
        /// Load returns bool and takes a MarketingSeasonsKeyIndex and the xbClearOutIfNotFound
        /// flag.
        /// </summary>
        [DispId(13)]
        bool Load(MarketingSeasonsKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(14)]
        object LoadList(MarketingSeasonsKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        /// <summary>
        /// LoadListForSQL takes SQL text and an int record cap and returns an object, exchanged as
        /// a VARIANT.
        /// </summary>
        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(16)]
        void Delete(MarketingSeasonsKeyIndex xeSearchBy);

        #endregion Record Behavior

    }
}
