/*
 * Declares the IDispatch contract for an MchWrk record. It has CoNum, MchNam, WoNum and ActHrsWrk,
 * three int fields Grp, Lin and Seq, a string RecTyp, LbrHrs, LbrSls and the ten SlsCol strings.
 * Its methods and their DispIds 89 to 96 match the other machine wrappers and are keyed by
 * MchWrkKeyIndex. Of the machine wrappers shown, only this one carries Grp, Lin, Seq and RecTyp.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//MchWrk
using AutoMapper;


namespace WorkOrders
{
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    Guid("286475EE-59A3-4BAF-BF9F-907148AB3569")]
    public interface _MchWrk_Wrapper
    {
        #region Properties

        [DispId(1)]
        int CoNum { get; set; }

        [DispId(2)]
        String MchNam
        { get; set; }

        [DispId(3)]
        String WoNum
        { get; set; }

        [DispId(4)]
        String ActHrsWrk
        { get; set; }

        /// <summary>
        /// Grp, Lin and Seq are typed int, unlike the string-typed amount fields around them. A
        /// caller must pass whole numbers for these three.
        /// </summary>
        [DispId(5)]
        int Grp
        { get; set; }

        [DispId(6)]
        int Lin
        { get; set; }

        [DispId(7)]
        int Seq
        { get; set; }

        [DispId(8)]
        String RecTyp
        { get; set; }


        [DispId(9)]
        String LbrHrs
        { get; set; }

        [DispId(10)]
        String LbrSls
        { get; set; }

        /// <summary>
        /// SlsCol0 starts at DispId 11 here, so a column's DispId is its index plus 11. For
        /// example, SlsCol4 is 15, an offset that differs from both _MchDtl_Wrapper (9) and
        /// _MchHis_Wrapper (7).
        /// </summary>
        [DispId(11)]
        String SlsCol0
        { get; set; }

        [DispId(12)]
        String SlsCol1
        { get; set; }

        [DispId(13)]
        String SlsCol2
        { get; set; }

        [DispId(14)]
        String SlsCol3
        { get; set; }

        [DispId(15)]
        String SlsCol4
        { get; set; }

        [DispId(16)]
        String SlsCol5
        { get; set; }

        [DispId(17)]
        String SlsCol6
        { get; set; }

        [DispId(18)]
        String SlsCol7
        { get; set; }

        [DispId(19)]
        String SlsCol8
        { get; set; }

        [DispId(20)]
        String SlsCol9
        { get; set; }

        #endregion Properties

        #region Methods

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        [DispId(89)]
        void SetBaseObj(MchWrk xoObj);

        [DispId(90)]
        MchWrk GetBaseObj();

        [DispId(91)]
        void Clear();

        [DispId(92)]
        bool Load(MchWrkKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(93)]
        Object LoadList(MchWrkKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(MchWrkKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(MchWrkKeyIndex xeSearchBy);



        #endregion Methods
    }
}
