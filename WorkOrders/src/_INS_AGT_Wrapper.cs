/*
 * Declares the IDispatch COM contract for one INS_AGT record. Its properties hold DispIds 1 to 34
 * in declaration order: company and agent text fields, three USE_ string fields, eleven RATE_
 * integers and three _ADJ integers. The methods at DispIds 35 to 42 exchange the entity and act on
 * it. Unlike the other wrappers in this namespace, Load, Update and Exists identify the record by
 * a plain int rather than by a key-index enum.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders;

namespace WorkOrders
{
    /// <summary>
    /// InterfaceIsIDispatch exposes the interface only through IDispatch, so clients bind by name
    /// or DispId at run time rather than through a vtable. This is why the DispId values matter
    /// more than member order.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("ED32859E-6BB2-4367-B862-653D9A653BB9")]
    public interface _INS_AGT_Wrapper
    {
        /// <summary>
        /// The properties are numbered consecutively from 1 to 34, and the methods continue at 35.
        /// If a property were inserted in the middle and the rest renumbered, the ids that existing
        /// clients resolved would shift.
        /// </summary>
        [DispId(1)]
        int INS_ID
        {
            get;
            set;
        }


        [DispId(2)]
        string CO_NAME
        {
            get;
            set;
        }


        [DispId(3)]
        string CO_ADDR1
        {
            get;
            set;
        }


        [DispId(4)]
        string CO_ADDR2
        {
            get;
            set;
        }


        [DispId(5)]
        string CO_CITY
        {
            get;
            set;
        }


        [DispId(6)]
        string CO_STATE
        {
            get;
            set;
        }


        [DispId(7)]
        string CO_ZIP
        {
            get;
            set;
        }


        [DispId(8)]
        string CO_PHN_BUS
        {
            get;
            set;
        }


        [DispId(9)]
        string CO_PHN_FAX
        {
            get;
            set;
        }


        [DispId(10)]
        string AGT_NAM
        {
            get;
            set;
        }


        [DispId(11)]
        string AGT_ADDR1
        {
            get;
            set;
        }


        [DispId(12)]
        string AGT_ADDR2
        {
            get;
            set;
        }


        [DispId(13)]
        string AGT_CITY
        {
            get;
            set;
        }


        [DispId(14)]
        string AGT_STATE
        {
            get;
            set;
        }


        [DispId(15)]
        string AGT_ZIP
        {
            get;
            set;
        }


        [DispId(16)]
        string AGT_PHN_BUS
        {
            get;
            set;
        }


        [DispId(17)]
        string AGT_PHN_FAX
        {
            get;
            set;
        }


        /// <summary>
        /// USE_OVERLAP, USE_PPAGES and USE_EST_WIZ are typed string, not bool, so clients pass them
        /// as text.
        /// </summary>
        [DispId(18)]
        string USE_OVERLAP
        {
            get;
            set;
        }


        [DispId(19)]
        string USE_PPAGES
        {
            get;
            set;
        }


        [DispId(20)]
        string USE_EST_WIZ
        {
            get;
            set;
        }


        /// <summary>
        /// The eleven RATE_ members and the three _ADJ members are declared int, so COM clients
        /// exchange them as 32-bit integers (VT_I4) rather than as floating point.
        /// </summary>
        [DispId(21)]
        int RATE_DRILL
        {
            get;
            set;
        }


        [DispId(22)]
        int RATE_STRUCT
        {
            get;
            set;
        }


        [DispId(23)]
        int RATE_MECH
        {
            get;
            set;
        }


        [DispId(24)]
        int RATE_GEN_BODY
        {
            get;
            set;
        }


        [DispId(25)]
        int RATE_FRAME_SETUP
        {
            get;
            set;
        }


        [DispId(26)]
        int RATE_GLASS
        {
            get;
            set;
        }


        [DispId(27)]
        int RATE_ELECTRIC
        {
            get;
            set;
        }


        [DispId(28)]
        int RATE_DETAIL
        {
            get;
            set;
        }


        [DispId(29)]
        int RATE_TOWING
        {
            get;
            set;
        }


        [DispId(30)]
        int RATE_STORAGE
        {
            get;
            set;
        }


        [DispId(31)]
        int RATE_SUPPLY_SHOP
        {
            get;
            set;
        }


        [DispId(32)]
        int PARTS_ADJ
        {
            get;
            set;
        }


        [DispId(33)]
        int GLASS_ADJ
        {
            get;
            set;
        }


        [DispId(34)]
        int LABOR_ADJ
        {
            get;
            set;
        }

        /// <summary>
        /// SetBaseObj and GetBaseObj pass an INS_AGT entity instance directly. This is a second
        /// route alongside the per-column properties above.
        /// </summary>
        [DispId(35)]
        void SetBaseObj(INS_AGT xoObj);

        [DispId(36)]
        INS_AGT GetBaseObj();

        /// <summary>
        /// Clear and Save take no argument, unlike Load, Update and Exists, which each take the int
        /// record id.
        /// </summary>
        [DispId(37)]
        void Clear();

        [DispId(38)]
        void Save();

        /// <summary>
        /// Load returns nothing here, whereas the Load members of the other wrappers in this
        /// namespace return bool.
        /// </summary>
        [DispId(39)]
        void Load(int xiInsID);

        [DispId(40)]
        void Update(int xiInsID);


        /// <summary>
        /// This takes the same three strings as DB_Initialize in the sibling wrappers, but it is
        /// named INS_AGT_Wrapper_Intialize and numbered 41. Clients therefore have to call it by
        /// this exact name.
        /// </summary>
        [DispId(41)]
        void INS_AGT_Wrapper_Intialize(string xsServerInstance, string xsDatabase,
                                string xsCompName);

        [DispId(42)]
        bool Exists(int xiInsID);
    }
}
