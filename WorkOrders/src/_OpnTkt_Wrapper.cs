/*
 * Declares the IDispatch contract for an OpnTkt record, the widest wrapper here with 48
 * properties. Its fields cover ticket and company ids, status and schedule data, promise and other
 * notes, and staff ids. It also has CusID with CusNam and five CusPhn strings, vehicle id and
 * descriptors, VGrpID, amount strings, credit fields, seven flag strings, three fillers and
 * StatusNote. The methods follow the keyed pattern with OpnTktKeyIndex at DispIds 89 to 96, plus
 * SaveForConversion.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//OpnTkt
using AutoMapper;


namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    Guid("EE536B90-26A0-4B78-B569-012AC7BC8A95")]
    public interface _OpnTkt_Wrapper
    {
        #region Properties

        [DispId(1)]
        int TktID { get; set; }

        [DispId(2)]
        int CoNum { get; set; }

        [DispId(3)]
        String WoNum { get; set; }

        /// <summary>
        /// StatusDate, SchedDate and PromByDate are DateTime value types, so none can be passed as
        /// null through this contract.
        /// </summary>
        [DispId(4)]
        DateTime StatusDate { get; set; }

        [DispId(5)]
        String StatusText { get; set; }

        [DispId(6)]
        DateTime SchedDate { get; set; }

        [DispId(7)]
        String SchedText { get; set; }

        [DispId(8)]
        String SchedHrs { get; set; }

        [DispId(9)]
        String SchedSklLvl { get; set; }

        [DispId(10)]
        DateTime PromByDate { get; set; }

        [DispId(11)]
        String PromNote
        { get; set; }

        [DispId(12)]
        String OthNote
        { get; set; }

        [DispId(13)]
        int SWrtID { get; set; }

        [DispId(14)]
        int SMgrID { get; set; }

        [DispId(15)]
        int TechID { get; set; }

        [DispId(16)]
        int CusID { get; set; }

        [DispId(17)]
        String CusNam { get; set; }

        [DispId(18)]
        String CusPhnHom { get; set; }

        [DispId(19)]
        String CusPhnWrk { get; set; }

        [DispId(20)]
        String CusPhnCel { get; set; }

        [DispId(21)]
        String CusPhnPag { get; set; }

        [DispId(22)]
        String CusPhnFax { get; set; }

        [DispId(23)]
        int VehID { get; set; }

        [DispId(24)]
        String VehPlate { get; set; }

        [DispId(25)]
        String VehFleet { get; set; }

        [DispId(26)]
        String VehVin { get; set; }

        [DispId(27)]
        String VehYr { get; set; }

        [DispId(28)]
        String VehMak { get; set; }

        [DispId(29)]
        String VehMod { get; set; }

        [DispId(30)]
        int VGrpID { get; set; }

        /// <summary>
        /// TotalCost, TotalSale, ROA, DEP and CreditRequest are strings, so amounts cross the COM
        /// boundary as text with no numeric type enforced by the interface.
        /// </summary>
        [DispId(31)]
        String TotalCost { get; set; }

        [DispId(32)]
        String TotalSale { get; set; }

        [DispId(33)]
        String ROA { get; set; }

        [DispId(34)]
        String DEP { get; set; }

        [DispId(35)]
        String CreditRequest { get; set; }

        #region H2K Fields
        /// <summary>
        /// CreditHold is the only Boolean property on this interface. The seven flags after it,
        /// OpnFlg through DelFlg, are strings that callers set with text rather than true or false.
        /// </summary>
        [DispId(36)]
        Boolean CreditHold { get; set; }

        [DispId(37)]
        String OpnFlg { get; set; }

        [DispId(38)]
        String EodFlg { get; set; }

        [DispId(39)]
        String MuCFlg { get; set; }

        [DispId(40)]
        String ActFlg { get; set; }

        [DispId(41)]
        String HisFlg { get; set; }

        [DispId(42)]
        String LbrFlg { get; set; }

        [DispId(43)]
        String DelFlg { get; set; }

        #endregion H2K Fields

        [DispId(44)]
        String CreditApprovalCode { get; set; }

        #region Fillers

        /// <summary>
        /// Filler1 to Filler3 are plain string properties with DispIds 45 to 47, exposed like any
        /// other field.
        /// </summary>
        [DispId(45)]
        String Filler1
        { get; set; }

        [DispId(46)]
        String Filler2
        { get; set; }

        [DispId(47)]
        String Filler3
        { get; set; }

        #endregion Fillers

        /// <summary>
        /// StatusNote takes DispId 48 after the fillers, so property DispIds run from 1 to 48 with
        /// no gaps.
        /// </summary>
        [DispId(48)]
        String StatusNote
        { get; set; }


        #endregion Properties

        #region Methods

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        [DispId(89)]
        void SetBaseObj(OpnTkt xoObj);

        [DispId(90)]
        OpnTkt GetBaseObj();

        [DispId(91)]
        void Clear();

        /// <summary>
        /// Load returns a bool a caller can test, and xbClearOutIfNotFound is passed alongside the
        /// key choice.
        /// </summary>
        [DispId(92)]
        bool Load(OpnTktKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(93)]
        Object LoadList(OpnTktKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(OpnTktKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(OpnTktKeyIndex xeSearchBy);

        /// <summary>
        /// SaveForConversion at 97 is the one method beyond the 89 to 96 block this interface
        /// shares with the machine wrappers.
        /// </summary>
        [DispId(97)]
        void SaveForConversion();


        #endregion Methods
    }
}
