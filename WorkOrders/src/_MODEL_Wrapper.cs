/*
 * Declares the IDispatch contract for a MODEL record with MODEL_ID, MAKE_ID and NAME. It offers
 * the same data-access set as the other keyed wrappers: DB_Initialize, ExecuteSQL, entity exchange
 * through SetBaseObj and GetBaseObj, Clear, and Save, Load, LoadList and Delete keyed by a
 * ModelKeyIndex.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//MODEL
using AutoMapper;


namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     Guid("2C4781AA-8310-4449-95F3-673D24A710FB")]
    public interface _MODEL_Wrapper
    {
        #region Properties

        [DispId(1)]
        int MODEL_ID { get; set; }
        [DispId(2)]
        int MAKE_ID { get; set; }
        [DispId(3)]
        String NAME { get; set; }

        #endregion Properties

        #region Methods
        /// <summary>
        /// DB_Initialize and ExecuteSQL keep DispIds 999 and 998, the same numbers they carry on
        /// the marketing, machine, document and ticket wrappers. A call site that dispatches by
        /// number can therefore reuse them across those interfaces.
        /// </summary>
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        [DispId(9)]
        void SetBaseObj(MODEL xoObj);
        [DispId(10)]
        MODEL GetBaseObj();
        [DispId(11)]
        void Clear();

        [DispId(12)]
        void Save(ModelKeyIndex xeSearchBy);

        [DispId(13)]
        bool Load(ModelKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(14)]
        Object LoadList(ModelKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(15)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(16)]
        void Delete(ModelKeyIndex xeSearchBy);

        [DispId(17)]
        void SaveForConversion(); 
        #endregion Methods
    }
}
