/*
 * Declares the IDispatch contract for a record with an SLS_ID, a name and four department strings.
 * Save, Load and Delete pick their key through SlsGrpClassKeyIndex. LoadList adds a comparison
 * string, a special-character mode and a record cap, and LoadListForSQL and ExecuteSQL take SQL
 * text. SetBaseObj and GetBaseObj exchange the SLS_GRP object.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("7EAE662A-7E56-4AE0-A794-13D6E3091BAC")]
	public interface _SLS_GRP_Wrapper
	{
		#region Utility properties and methods
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);
		#endregion
		#region Attributes
        [DispId(1)]
        Int32 SLS_ID { get; set;  }
        [DispId(2)]
        String NAME { get; set;  }
        [DispId(3)]
        String Dept1 { get; set;  }
        [DispId(4)]
        String Dept2 { get; set;  }
        [DispId(5)]
        String Dept3 { get; set;  }
        [DispId(6)]
        String Dept4 { get; set;  }
		#endregion
		#region Methods
        [DispId(9)]
        void SetBaseObj(SLS_GRP xoObj);
        [DispId(10)]
        SLS_GRP GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save(SlsGrpClassKeyIndex xeSearchBy);
        /// <summary>
        /// Load returns a bool. xbClearOutIfNotFound has no default, so every caller must supply
        /// it.
        /// </summary>
        [DispId(13)]
        bool Load(SlsGrpClassKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(14)]
        object LoadList(SlsGrpClassKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(16)]
        void Delete(SlsGrpClassKeyIndex xeSearchBy);
		#endregion
	}
}
