/*
 * Exposes SrcOfLeadHis to late-bound COM clients as a dispatch-only interface. Properties use
 * DispIds 1 to 6, operations 89 to 96, and the database calls 998 and 999. Clients resolve each
 * member name to these ids, so the ids and the Guid must stay stable.
 */
namespace WorkOrders {
    using System.Runtime.InteropServices;

    
    [Guid("ABD61A4D-6FC4-490D-81A4-EAA76402C9E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SrcOfLeadHis_Wrapper {
        
        [DispId(1)]
        int CoNum { get; set; }
        
        [DispId(2)]
        int SrcID { get; set; }
        
        [DispId(3)]
        string TrzDat { get; set; }
        
        /// <summary>
        /// Count is an ordinary property that maps to DispId 4. It is not a COM collection count.
        /// </summary>
        [DispId(4)]
        int Count { get; set; }
        
        [DispId(5)]
        string Sales { get; set; }
        
        [DispId(6)]
        string Nam { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        [DispId(89)]
        void SetBaseObj(SrcOfLeadHis xoObj);
        
        [DispId(90)]
        SrcOfLeadHis GetBaseObj();
        
        [DispId(91)]
        void Clear();
        
        [DispId(92)]
        bool Load(SrcOfLeadHisKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(93)]
        object LoadList(SrcOfLeadHisKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(95)]
        void Save(SrcOfLeadHisKeyIndex xeSearchBy);
        
        [DispId(96)]
        void Delete(SrcOfLeadHisKeyIndex xeSearchBy);
    }
}
