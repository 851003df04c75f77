/*
 * Declares the IDispatch contract for a PA_INSP inspection record. Its fields cover INSP_ID,
 * CUS_ID, VEH_ID, customer and vehicle strings, WONUM, INSP_DATE, INSP_SUBMITTED, technician and
 * pass strings, sticker number, month and year, PA_SYS_REC_NUM and INSP_XML. Its methods take int
 * ids rather than a key enum: Load, Update, Exists and Delete by id, Save with no argument, and
 * LoadAll. searchByEnum handles other searches.
 */
using WorkOrders.Entity;
using System;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using AutoMapper;

namespace WorkOrders
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("463DEE81-30D0-4135-B3CD-BE6E62996B98")]
    public interface _PA_INSP_Wrapper
    {
        #region Properties
        /// <summary>
        /// Property and method DispIds interleave. Properties take 1 to 8 and 17 to 27, and methods
        /// take 9 to 16, 29, 30 and 50. All are distinct, which is what IDispatch requires.
        /// </summary>
        [DispId(1)]
        int INSP_ID { get; set; }
        [DispId(2)]
        int CUS_ID { get; set; }
        [DispId(3)]
        int VEH_ID { get; set; }
        [DispId(4)]
        string CUS_NAME { get; set; }
        [DispId(5)]
        string VEH_VIN { get; set; }
        [DispId(6)]
        string VEH_YR { get; set; }
        [DispId(7)]
        string VEH_MAKE { get; set; }
        [DispId(8)]
        string VEH_MODEL { get; set; }
        [DispId(17)]
        string WONUM { get; set; }
        [DispId(18)]
        DateTime INSP_DATE { get; set; }
        [DispId(19)]
        bool INSP_SUBMITTED { get; set; }
        [DispId(20)]
        string TECH_PERFINSP { get; set; }
        [DispId(21)]
        string TECH_FILLINSP { get; set; }
        [DispId(22)]
        string INSP_PASS { get; set; }
        [DispId(23)]
        string STKR_NUM { get; set; }
        [DispId(24)]
        int STKR_MO { get; set; }
        [DispId(25)]
        int STKR_YR { get; set; }
        [DispId(26)]
        int PA_SYS_REC_NUM { get; set; }
        [DispId(27)]
        string INSP_XML { get; set; }
        #endregion
        #region Methods
        [DispId(9)]
        void SetBaseObj(PA_INSP xoObj);
        [DispId(10)]
        PA_INSP GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save();
        /// <summary>
        /// Load returns void here, unlike the bool Load on the keyed wrappers. Exists takes the
        /// same int and returns a bool check.
        /// </summary>
        [DispId(13)]
        void Load(int xiINSP_ID);
        [DispId(14)]
        void Update(int xiINSP_ID);
        /// <summary>
        /// The initializer here is PA_INSP_Wrapper_Intialize at DispId 15 rather than DB_Initialize
        /// at 999, though it takes the same three strings.
        /// </summary>
        [DispId(15)]
        void PA_INSP_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName);
        [DispId(16)]
        bool Exists(int xiINSP_ID);
        [DispId(29)]
        object LoadAll();
        [DispId(30)]
        void Delete(int xiInspID);
        /// <summary>
        /// searchByEnum takes its selector as a plain int and the value as an object, so a
        /// late-bound caller can pass any variant. The result also comes back as an object.
        /// </summary>
        [DispId(50)]
        object searchByEnum(int xISearchBy, object xoItem);
        #endregion
    }
}
