/*
 * Declares the dispatch-only COM interface for a VinPlateScan wrapper. It has three read-write
 * values (ID, VinPlate and Type), a pair of calls to hand over or fetch the wrapped VinPlateScan
 * object, integer-argument calls for Update, Load, Exists and delete, and a LoadList that returns
 * a plain object.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Common;
using WorkOrders;
namespace WorkOrders
{
    /// <summary>
    /// The GUID is the interface identity in the registry and type library, so changing it breaks
    /// clients already registered against it.
    /// </summary>
    [Guid("3C82A168-1666-457F-A8E9-A68CCDDC7772")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _VinPlateScan_Wrapper
    {
        #region  Properties..
        [DispId(1)]
        int ID
        {
            get;
            set;
        }

        [DispId(2)]
        string VinPlate
        {
            get;
            set;
        }

        [DispId(3)]
        string Type
        {
            get;
            set;
        }
        
        #endregion

        #region  Methods..
        [DispId(4)]
        void SetBaseObj(VinPlateScan xoObj);

        [DispId(5)]
        VinPlateScan GetBaseObj();

        [DispId(6)]
        void Clear();

        [DispId(7)]
        void Save();

        [DispId(8)]
        void Update(int xiCall);

        [DispId(9)]
        void Load(int xiChkID);

        [DispId(10)]
        void VinPlateScan_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);


        [DispId(11)]
        bool Exists(int xiCall);

        [DispId(12)]
        void delete(int xiCall);
               
        [DispId(13)]
        object LoadList(bool delete);

        #endregion
    }
}
