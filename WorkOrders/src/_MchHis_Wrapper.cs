/*
 * Declares the IDispatch contract for an MchHis record. It has the same fields as MchDtl minus
 * TrzDat and WoNum: CoNum, then strings MchNam, ActHrsWrk, AcctPerMo, LbrHrs, LbrSls and SlsCol0
 * to SlsCol9. Because two fields are absent, the property DispIds shift down and differ from
 * MchDtl's for the same names. The method DispIds match MchDtl's.
 */
using AutoMapper;
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//MchHis

namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     Guid("5A2AE445-2BBC-4EDE-B8F4-59999761E0E6")]
    public interface _MchHis_Wrapper
    {
        #region Properties

        [DispId(1)]
        int CoNum { get; set; }

        [DispId(2)]
        String MchNam
        { get; set; }

        [DispId(3)]
        String ActHrsWrk
        { get; set; }

        [DispId(4)]
        String AcctPerMo
        { get; set; }

        [DispId(5)]
        String LbrHrs
        { get; set; }

        [DispId(6)]
        String LbrSls
        { get; set; }

        /// <summary>
        /// Here SlsCol0 starts at DispId 7, so a column's DispId is its index plus 7. For example,
        /// SlsCol4 is 11, not the 13 it has on _MchDtl_Wrapper.
        /// </summary>
        [DispId(7)]
        String SlsCol0
        { get; set; }

        [DispId(8)]
        String SlsCol1
        { get; set; }

        [DispId(9)]
        String SlsCol2
        { get; set; }

        [DispId(10)]
        String SlsCol3
        { get; set; }

        [DispId(11)]
        String SlsCol4
        { get; set; }

        [DispId(12)]
        String SlsCol5
        { get; set; }

        [DispId(13)]
        String SlsCol6
        { get; set; }

        [DispId(14)]
        String SlsCol7
        { get; set; }

        [DispId(15)]
        String SlsCol8
        { get; set; }

        [DispId(16)]
        String SlsCol9
        { get; set; }

        #endregion Properties

        #region Methods

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        /// <summary>
        /// SetBaseObj through Delete use 89 to 96 exactly as on _MchDtl_Wrapper, so number-based
        /// callers can drive both machine wrappers with one method table.
        /// </summary>
        [DispId(89)]
        void SetBaseObj(MchHis xoObj);

        [DispId(90)]
        MchHis GetBaseObj();

        [DispId(91)]
        void Clear();

        [DispId(92)]
        bool Load(MchHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(93)]
        Object LoadList(MchHisKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(MchHisKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(MchHisKeyIndex xeSearchBy);



        #endregion Methods
    }
}
