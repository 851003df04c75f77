/*
 * Declares the IDispatch contract through which COM clients reach a MARKETING_SELECTIONS record.
 * It has integer fields SEASON_ID, TYPE_OF_SEND, VEH_GRP_ID and SVC_TYP_ID, three date ranges
 * (current, past and critical) that each pair a from/to date with a card string, and
 * TIRE_BRAKE_MIN and TIRE_BRAKE_MAX. A caller can move data field by field or as a whole entity
 * through SetBaseObj and GetBaseObj. Save, Load, LoadList and Delete each take a
 * MarketingSelectionsKeyIndex that picks the key.
 */
using System;
using System.Runtime.InteropServices;
using WorkOrders.Entity;//MARKETING_SELECTIONS
using AutoMapper;

namespace WorkOrders
{
    /// <summary>
    /// InterfaceIsIDispatch exposes members only through late binding, so callers resolve each
    /// member to its DispId. Changing the Guid or any DispId breaks clients bound to the old value.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     Guid("AE7E5192-F350-4385-8A1D-505DFC0EDB65")]
    public interface _MARKETING_SELECTIONS_Wrapper
    {
        #region Properties

        [DispId(1)]
        int SEASON_ID { get; set; }

        [DispId(2)]
        int TYPE_OF_SEND { get; set; }
        [DispId(3)]
        int VEH_GRP_ID { get; set; }
        [DispId(4)]
        int SVC_TYP_ID { get; set; }

        [DispId(5)]
        System.DateTime CURR_DUE_DATE_FROM { get; set; }
        [DispId(6)]
        System.DateTime CURR_DUE_DATE_TO { get; set; }
        [DispId(7)]
        string CURR_DUE_CARD { get; set; }

        [DispId(8)]
        System.DateTime PAST_DUE_DATE_FROM { get; set; }

        /// <summary>
        /// DispIds jump from 8 to 17 here. IDispatch needs them unique within the interface, not
        /// contiguous.
        /// </summary>
        [DispId(17)]
        System.DateTime PAST_DUE_DATE_TO { get; set; }
        [DispId(18)]
        string PAST_DUE_CARD { get; set; } 
        
        [DispId(19)]
        System.DateTime CRITICAL_DUE_DATE_FROM { get; set; }

        [DispId(20)]
        System.DateTime CRITICAL_DUE_DATE_TO { get; set; }

        [DispId(21)]
        string CRITICAL_DUE_CARD { get; set; }

        [DispId(22)]
        int TIRE_BRAKE_MIN { get; set; }

        [DispId(23)]
        int TIRE_BRAKE_MAX { get; set; }
         #endregion Properties

        #region Methods
       
         [DispId(999)]
          void DB_Initialize( string xsServerInstance, string xsDatabase, string xsCompName );


        [DispId(998)]
        void ExecuteSQL(String xsSQL);

        [DispId(49)]
        void SetBaseObj(MARKETING_SELECTIONS xoObj);

        [DispId(50)]
        MARKETING_SELECTIONS GetBaseObj();

        [DispId(61)]
        void Clear();
        
        [DispId(62)]
        void Save(MarketingSelectionsKeyIndex xeSearchBy);

        [DispId(63)]
        bool Load(MarketingSelectionsKeyIndex xeSearchBy, bool xbClearOutIfNotFound);

        [DispId(64)]
        Object LoadList(MarketingSelectionsKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);

        [DispId(65)]
        Object LoadListForSQL(String xsSQL, int xiMaxRecords);

        [DispId(66)]
        void Delete(MarketingSelectionsKeyIndex xeSearchBy);

        [DispId(67)]
        void SaveForConversion();
         
        #endregion Methods
    }
}
