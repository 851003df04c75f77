/*
 * Declares the IDispatch COM contract for one ItmDlv record. It has thirty-six properties numbered
 * 1 to 36 without gaps, the database members at 999 and 998, and record operations at DispIds 89
 * to 97 that take an ItmDlvKeyIndex. Several fields that sit beside ids and dates are declared
 * string, so clients exchange them as text.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.Entity;

using WorkOrders;       //add reference here to use the table's entity classes

namespace WorkOrders
{
    /// <summary>
    /// The Guid is the COM interface identifier, and existing clients depend on it staying the
    /// same.
    /// </summary>
    [Guid("A3D53C63-81EF-4844-BD40-E818BCC32650")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ItmDlv_Wrapper
    {
        #region Properties

        [DispId(1)]
        int CoNum { get; set; }

        /// <summary>
        /// TrzDat, OrdDat, DlvDat and PstDat are the DateTime members, and COM clients see them as
        /// VT_DATE values.
        /// </summary>
        [DispId(2)]
        DateTime TrzDat { get; set; }

        [DispId(3)]
        string AcctPerMo { get; set; }

        [DispId(4)]
        int DlvID { get; set; }

        [DispId(5)]
        int ItmID { get; set; }

        [DispId(6)]
        string ItmNumSys { get; set; }

        [DispId(7)]
        string ItmNumVdr { get; set; }

        [DispId(8)]
        string ItmDsc { get; set; }

        [DispId(9)]
        string ItmTyp { get; set; }

        [DispId(10)]
        string SysFlg { get; set; }

        [DispId(11)]
        int VdrID { get; set; }

        [DispId(12)]
        string VdrNam { get; set; }

        [DispId(13)]
        string VdrAcctNo { get; set; }

        [DispId(14)]
        string VdrIvcNum { get; set; }

        [DispId(15)]
        DateTime OrdDat { get; set; }

        /// <summary>
        /// OrdCst through OrdExtRtl and DlvCst through DlvExtRtl are typed string rather than
        /// double. Clients therefore pass and receive them as text, and any arithmetic on them
        /// needs parsing first.
        /// </summary>
        [DispId(16)]
        string OrdCst { get; set; }

        [DispId(17)]
        string OrdQty { get; set; }

        [DispId(18)]
        string OrdRtl { get; set; }

        [DispId(19)]
        string OrdExtCst { get; set; }

        [DispId(20)]
        string OrdExtRtl { get; set; }

        /// <summary>
        /// DlvFlg, DlvPrtFlg, DlvPstFlg, DlvArcFlg and SysFlg are strings, unlike the bool flags on
        /// _INV_Wrapper, so they accept whatever text a client writes.
        /// </summary>
        [DispId(21)]
        string DlvFlg { get; set; }

        [DispId(22)]
        DateTime DlvDat { get; set; }

        [DispId(23)]
        string DlvCst { get; set; }

        [DispId(24)]
        string DlvQty { get; set; }

        [DispId(25)]
        string DlvRtl { get; set; }

        [DispId(26)]
        string DlvExtCst { get; set; }

        [DispId(27)]
        string DlvExtRtl { get; set; }

        [DispId(28)]
        string DlvPrtFlg { get; set; }

        [DispId(29)]
        string DlvPstFlg { get; set; }

        [DispId(30)]
        string DlvArcFlg { get; set; }

        [DispId(31)]
        DateTime PstDat { get; set; }

        [DispId(32)]
        string ItmNumMfr { get; set; }

        [DispId(33)]
        string PmtType { get; set; }

        [DispId(34)]
        string PmtInfo { get; set; }

        [DispId(35)]
        string Dpt { get; set; }

        [DispId(36)]
        string DlvRefNum { get; set; }

        #endregion Properties

        #region Database

        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);

        [DispId(998)]
        void ExecuteSQL(string xsSQL);

        #endregion Database

        #region Record Behavior

        /// <summary>
        /// The record block reuses the numbers 89 to 97 from _INV_Wrapper, which is fine because
        /// DispIds are scoped to each interface. This interface has no RecordExists member.
        /// </summary>
        [DispId(89)]
        void SetBaseObj(ItmDlv xoObj);

        [DispId(90)]
        ItmDlv GetBaseObj();

        [DispId(91)]
        void Clear();


        /// <summary>
        /// Load returns bool and takes an ItmDlvKeyIndex together with xbClearOutIfNotFound,
        /// matching the shape of the other enum-keyed wrappers.
        /// </summary>
        [DispId(92)]
        bool Load(ItmDlvKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(93)]
        object LoadList(ItmDlvKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);

        [DispId(95)]
        void Save(ItmDlvKeyIndex xeSearchBy);

        [DispId(96)]
        void Delete(ItmDlvKeyIndex xeSearchBy);

        /// <summary>
        /// SaveForConversion takes no key, unlike Save and Delete, which each take an
        /// ItmDlvKeyIndex.
        /// </summary>
        [DispId(97)]
        void SaveForConversion();

        #endregion Record Behavior

    }
}
