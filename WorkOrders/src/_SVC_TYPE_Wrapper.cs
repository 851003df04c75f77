/*
 * Exposes SVC_TYPE as a dispatch-only COM interface, with four properties, the database calls and
 * the record operations. Late-bound callers bind through IDispatch to the Guid and to each
 * member's DispId, so both must stay fixed once clients exist.
 */
namespace WorkOrders {
    using System;
    using System.Runtime.InteropServices;

    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4E160C8C-27D4-4826-922E-D1CCEB8CB65B")]
    public interface _SVC_TYPE_Wrapper {
        
        [DispId(1)]
        int SVC_ID { get; set; }
        
        [DispId(2)]
        int CYC_MO { get; set; }
        
        [DispId(3)]
        string NAME { get; set; }
        
        [DispId(4)]
        int CYC_MI { get; set; }
        
        [DispId(999)]
        void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(998)]
        void ExecuteSQL(string xsSQL);
        
        [DispId(997)]
        object TableDictionaryLoad(string tableName);
        
        /// <summary>
        /// Here GetBaseObj has DispId 9 and SetBaseObj has 11, the reverse of their order in other
        /// wrappers. Ids cannot be inferred from member order, so check each one before adding or
        /// moving members.
        /// </summary>
        [DispId(9)]
        SVC_TYPE GetBaseObj();
        
        [DispId(11)]
        void SetBaseObj(SVC_TYPE xoObj);
        
        [DispId(12)]
        void Clear();
        
        [DispId(13)]
        void Delete(Svc_TypeKeyIndex xeSearchBy);
        
        [DispId(14)]
        bool Load(Svc_TypeKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        
        [DispId(15)]
        object LoadList(Svc_TypeKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        
        [DispId(16)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        
        [DispId(17)]
        void Save(Svc_TypeKeyIndex xeSearchBy);
        
        [DispId(18)]
        void SetBaseTableInfoObj(tableInfo xoObj);
    }
}
