/*
 * Declares the IDispatch contract for a record with a company number and recommendation text.
 * Save, Load and Delete take a RecommendationsKeyIndex to pick the key. LoadList also takes a
 * comparison string, a special-character mode and a record cap, and LoadListForSQL and ExecuteSQL
 * accept SQL text.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("D15A26E2-DABE-4CB4-9404-8C29D4E120F4")]
	public interface _RECOMMENDATIONS_Wrapper
	{
		#region Utility properties and methods
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);
		#endregion
		#region Attributes
        /// <summary>
        /// Properties start at DispId 2; no member uses 1.
        /// </summary>
        [DispId(2)]
        Int32 CO_NUM { get; set;  }
        [DispId(3)]
        String RECOMMENDATION { get; set;  }
		#endregion
		#region Methods
        [DispId(9)]
        void SetBaseObj(RECOMMENDATIONS xoObj);
        [DispId(10)]
        RECOMMENDATIONS GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save(RecommendationsKeyIndex xeSearchBy);
        [DispId(13)]
        bool Load(RecommendationsKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(14)]
        object LoadList(RecommendationsKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(16)]
        void Delete(RecommendationsKeyIndex xeSearchBy);
		#endregion
	}
}
