/*
 * Declares the IDispatch contract for an MchDtl record: an int CoNum, a DateTime TrzDat, string
 * fields ActHrsWrk, AcctPerMo, MchNam, WoNum, LbrHrs and LbrSls, and ten string sales columns
 * SlsCol0 to SlsCol9. Every field except CoNum and TrzDat is a string, so this interface imposes
 * no numeric format on the values passed. The methods follow the keyed pattern with
 * MchDtlKeyIndex, with no SaveForConversion member.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//MchDtl
using AutoMapper;


namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     Guid("B25F26F7-BEFB-4E8D-AE3C-48A7CB521F0D")]
    public interface _MchDtl_Wrapper
    {
        #region Properties

        [DispId(1)]
        int CoNum { get; set; }

        /// <summary>
        /// TrzDat is a DateTime value type, so an unset date cannot be passed as null through this
        /// contract.
        /// </summary>
        [DispId(2)]
        DateTime TrzDat
        { get; set; }

        [DispId(3)]
        String ActHrsWrk
        { get; set; }

        [DispId(4)]
        String AcctPerMo
        { get; set; }

        [DispId(5)]
        String MchNam
        { get; set; }

        [DispId(6)]
        String WoNum
        { get; set; }

        [DispId(7)]
        String LbrHrs
        { get; set; }

        [DispId(8)]
        String LbrSls
        { get; set; }

        /// <summary>
        /// SlsCol0 to SlsCol9 take DispIds 9 to 18 in order, so a column's DispId is its index plus
        /// 9. For example, SlsCol4 is 13.
        /// </summary>
        [DispId(9)]
        String SlsCol0
        { get; set; }

        [DispId(10)]
        String SlsCol1
        { get; set; }

        [DispId(11)]
        String SlsCol2
        { get; set; }

        [DispId(12)]
        String SlsCol3
        { get; set; }

        [DispId(13)]
        String SlsCol4
        { get; set; }

        [DispId(14)]
        String SlsCol5
        { get; set; }

        [DispId(15)]
        String SlsCol6
        { get; set; }

        [DispId(16)]
        String SlsCol7
        { get; set; }

        [DispId(17)]
        String SlsCol8
        { get; set; }

        [DispId(18)]
        String SlsCol9
        { get; set; }


        #endregion Properties

        #region Methods
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        /// <summary>
        /// Method DispIds 89 to 96 are the same numbers used on _MchHis_Wrapper, _MchWrk_Wrapper
        /// and _OpnTkt_Wrapper. Each interface has its own Guid, so the overlap does not clash.
        /// </summary>
        [DispId(89)]
        void SetBaseObj(MchDtl xoObj);
        [DispId(90)]
        MchDtl GetBaseObj();
        [DispId(91)]
        void Clear();

        [DispId(92)]
        bool Load(MchDtlKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(93)]
        Object LoadList(MchDtlKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(MchDtlKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(MchDtlKeyIndex xeSearchBy);


        #endregion Methods
    }
}
