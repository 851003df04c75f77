/*
 * Declares the IDispatch contract for a print-layout settings record: eighteen string properties
 * prefixed WoPrt plus CoNum. Load, Update, Exists and delete each take a print type string and a
 * company number, while Save takes none. Printing_Wrapper_Intialize takes server, database and
 * company strings. LoadALL returns an object to late-bound callers, and SetBaseObj and GetBaseObj
 * pass the Printing object itself.
 */
using System;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("683C665C-2070-4EBD-9F06-2AC124908156")]
    public interface _Printing_Wrapper
    {

        #region Methods
        /// <summary>
        /// These properties are declared inside the Methods region. The region is only a source
        /// grouping and does not change how COM exposes them.
        /// </summary>
        [DispId(1)]
        string WoPrtFrmTyp { get; set; }
        [DispId(2)]
        Int32 CoNum { get; set; }
        [DispId(3)]
        string WoPrtDtlPos { get; set; }
        [DispId(4)]
        string WoPrtBrkPos { get; set; }
        [DispId(5)]
        string WoPrtTotPos { get; set; }
        [DispId(6)]
        string WoPrtLftMgn { get; set; }
        [DispId(7)]
        string WoPrtTotCol { get; set; }
        [DispId(8)]
        string WoPrtScale { get; set; }
        [DispId(9)]
        string WoPrtEstPos { get; set; }
        [DispId(10)]
        string WoPrtInsPos { get; set; }
        [DispId(11)]
        string WoPrtMchCol { get; set; }
        [DispId(12)]
        string WoPrtSubTot { get; set; }
        [DispId(13)]
        string WoPrtSavMsg { get; set; }
        [DispId(14)]
        string WoPrtDueMsg { get; set; }
        [DispId(15)]
        string WoPrtAdjFrm { get; set; }
        [DispId(16)]
        string WoPrtStdEnvFlg { get; set; }
        [DispId(17)]
        string WoPrtLbrUnderPart { get; set; }
        [DispId(18)]
        string WoPrtCoHdg { get; set; }

        [DispId(19)]
        void SetBaseObj(Printing xoObj);
        [DispId(20)]
        Printing GetBaseObj();
        [DispId(21)]
        void Clear();
        [DispId(22)]
        void Save();

        [DispId(23)]
        void Load(String xsPrtType, Int32 xiCoNum);
        [DispId(24)]
        void Update(String xsPrtType, Int32 xiCoNum);
        [DispId(25)]
        void Printing_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName);
        [DispId(26)]
        bool Exists(String xsPrtType, Int32 xiCoNum);
        [DispId(27)]
        Object  LoadALL();
        [DispId(28)]
        void delete(String xsPrtType, Int32 xiCoNum);
        /// <summary>
        /// WoPrtHdgPos is declared last at DispId 30, leaving 29 unused. New members need fresh
        /// numbers so that existing ones stay fixed.
        /// </summary>
        [DispId(30)]
        string WoPrtHdgPos { get; set; }
        #endregion 

    }
}
