/*
 * Declares the late-bound COM contract for a work-order header record. It exposes typed properties
 * for the persisted columns, plus database setup, load, list, save and delete calls keyed by a
 * WoHdrKeyIndex value. Because the interface is IDispatch-only, callers reach every member through
 * the DispId numbers fixed here rather than through a vtable.
 */
namespace WorkOrders
{
    using System;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;
    using AutoMapper;

    /// <summary>
    /// The Guid is the interface identifier COM clients bind to, so changing it or any DispId below
    /// breaks callers already built against these values.
    /// </summary>
    [Guid("416F8A0E-0E70-403F-990C-C42CC7CF6C90"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _TECH_WoHdr_Wrapper
    {

        #region Public Properties
        #region Persisted Properties

        [DispId(1)]
        int CoNum { get; set; }

        [DispId(2)]
        int HdrID { get; set; }

        [DispId(3)]
        string HdrStatTxt { get; set; }

        [DispId(4)]
        DateTime HdrStatDat { get; set; }

        [DispId(5)]
        string WoNum { get; set; }

        [DispId(6)]
        DateTime WoStatDat { get; set; }

        [DispId(7)]
        string WoStatTxt { get; set; }

        /// <summary>
        /// The totals are typed as strings, so they cross the COM boundary as text and any numeric
        /// handling lies outside this contract.
        /// </summary>
        [DispId(8)]
        string WoTotParts { get; set; }

        [DispId(9)]
        string WoTotLabor { get; set; }

        [DispId(10)]
        string WoTotMisc { get; set; }

        [DispId(11)]
        string WoTotTax { get; set; }

        [DispId(12)]
        string WoTot { get; set; }

        [DispId(13)]
        string CusNam { get; set; }

        [DispId(14)]
        string VehPlate { get; set; }

        /// <summary>
        /// DispId 15 is unused, and the numbering jumps from 17 to 30; dispatch ids only need to be
        /// unique within the interface.
        /// </summary>
        [DispId(16)]
        string VehYr { get; set; }

        [DispId(17)]
        string VehMak { get; set; }

        [DispId(30)]
        string VehMod { get; set; }

        #endregion Persisted Properties
        #endregion Public Properties

        #region Public Methods

        #region System/Common

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        [DispId(997)]
        object TableDictionaryLoad(string tableName);

        #endregion System/Common

        #region Parent Methods

        [DispId(909)]
        TECH_WoHdr GetBaseObj();
        [DispId(911)]
        void SetBaseObj(TECH_WoHdr xoObj);
        [DispId(912)]
        void Clear();
        [DispId(913)]
        void Delete(WoHdrKeyIndex xeSearchBy);
        [DispId(914)]
        bool Load(WoHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        /// <summary>
        /// LoadList and LoadListForSQL return object, which reaches a dispatch caller as a VARIANT
        /// whose concrete contents the interface does not fix.
        /// </summary>
        [DispId(915)]
        object LoadList(WoHdrKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling
            , int xiMaxRecords);
        [DispId(916)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(917)]
        void Save(WoHdrKeyIndex xeSearchBy);
        [DispId(918)]
        void SetBaseTableInfoObj(tableInfo xoObj);
        [DispId(919)]
        void SaveForConversion();

        #endregion	Parent Methods
        #endregion Public Methods
    }
}
