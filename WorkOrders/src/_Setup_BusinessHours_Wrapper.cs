/*
 * Exposes Setup_BusinessHours as a dispatch-only COM interface with only operations and no data
 * properties. Load and Exists select by a DoW and CoNum pair. Save, Update and delete take no
 * arguments.
 */
namespace WorkOrders {
    using System;
    using System.Runtime.InteropServices;

    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("BB3A8186-F490-456B-B3D4-A4061E816413")]
    public interface _Setup_BusinessHours_Wrapper {
        
        [DispId(9)]
        void SetBaseObj(Setup_BusinessHours xoObj);
        
        [DispId(10)]
        Setup_BusinessHours GetBaseObj();
        
        [DispId(11)]
        void Clear();
        
        [DispId(12)]
        void Save();
        
        [DispId(13)]
        void Load(int DoW, int CoNum);
        
        [DispId(14)]
        void Update();
        
        [DispId(15)]
        void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);
        
        [DispId(16)]
        bool Exists(int DoW, int CoNum);
        
        /// <summary>
        /// DispId 17 is unused here as well.
        /// </summary>
        [DispId(18)]
        void delete();
    }
}
