/*
 * Declares the IDispatch contract for a price matrix row: ID, company number, price key, margin
 * type, a default-pricing flag and eight Cost/Margin pairs. DB_Wrapper_Intialize takes server,
 * database and company strings. Load, LoadByCoNumPriceKey, Save, Update and delete take no
 * arguments, while Exists takes a company number.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A1CC6D07-6B07-4A6E-BF8E-538CF250B311")]
    public interface _PriceMatrix_Wrapper
    {

        #region Methods
        /// <summary>
        /// Methods hold DispIds 9 to 18 and properties 20 to 40, so the two ranges do not overlap
        /// even though methods are declared first.
        /// </summary>
        [DispId(9)]
        void SetBaseObj(PriceMatrix xoObj);
        [DispId(10)]
        PriceMatrix GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save();
        [DispId(13)]
        void Load();
        [DispId(14)]
        void Update();
        [DispId(15)]
        void DB_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName);
        [DispId(16)]
        bool Exists(Int32 CoNum);
        [DispId(17)]
        void LoadByCoNumPriceKey();
        [DispId(18)]
        void delete();
        #endregion
        #region Attributes
        [DispId(20)]
        Int32 MatrixID { get; set; }
        [DispId(21)]
        Int32 CoNum { get; set; }
        [DispId(22)]
        String PriceKey { get; set; }
        [DispId(23)]
        Int32 MarginType { get; set; }
        [DispId(24)]
        bool DfltPricing { get; set; }
        /// <summary>
        /// Each Cost/Margin pair is typed String, not numeric, so late-bound callers read and write
        /// text. IDs 25 to 40 alternate cost then margin.
        /// </summary>
        [DispId(25)]
        String Cost1 { get; set; }
        [DispId(26)]
        String Margin1 { get; set; }
        [DispId(27)]
        String Cost2 { get; set; }
        [DispId(28)]
        String Margin2 { get; set; }
        [DispId(29)]
        String Cost3 { get; set; }
        [DispId(30)]
        String Margin3 { get; set; }
        [DispId(31)]
        String Cost4 { get; set; }
        [DispId(32)]
        String Margin4 { get; set; }
        [DispId(33)]
        String Cost5 { get; set; }
        [DispId(34)]
        String Margin5 { get; set; }
        [DispId(35)]
        String Cost6 { get; set; }
        [DispId(36)]
        String Margin6 { get; set; }
        [DispId(37)]
        String Cost7 { get; set; }
        [DispId(38)]
        String Margin7 { get; set; }
        [DispId(39)]
        String Cost8 { get; set; }
        [DispId(40)]
        String Margin8 { get; set; }
        #endregion 
    }
}
