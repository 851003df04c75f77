/*
 * Declares the IDispatch contract for a record with name, type, description, three dates and a
 * text field. Save, Load and Delete pick their key through a PstCrdKeyIndex value. LoadList adds a
 * comparison string, a SpecialSQLComparison mode and a record cap, while LoadListForSQL and
 * ExecuteSQL take SQL text.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("29F17E73-BAFA-4F9C-AE0E-71DB12A5D228")]
	public interface _PST_CRD_Wrapper
	{
		#region Utility properties and methods
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);
		#endregion
		#region Attributes
        [DispId(1)]
        String NAME { get; set;  }
        [DispId(2)]
        String TYPE { get; set;  }
        [DispId(3)]
        String DSC { get; set;  }
        /// <summary>
        /// DateTime properties reach late-bound callers as COM DATE values.
        /// </summary>
        [DispId(4)]
        DateTime DATE_1ST { get; set;  }
        [DispId(5)]
        DateTime DATE_LST { get; set;  }
        [DispId(6)]
        DateTime DATE_EDT { get; set;  }
        [DispId(7)]
        String TXT { get; set;  }
		#endregion
		#region Methods
        /// <summary>
        /// Method DispIds start at 9 with no 8. IDispatch looks members up by number, so gaps are
        /// harmless but existing numbers must not move.
        /// </summary>
        [DispId(9)]
        void SetBaseObj(PST_CRD xoObj);
        [DispId(10)]
        PST_CRD GetBaseObj();
        [DispId(11)]
        void Clear();
        [DispId(12)]
        void Save(PstCrdKeyIndex xeSearchBy);
        [DispId(13)]
        bool Load(PstCrdKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(14)]
        object LoadList(PstCrdKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(15)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(16)]
        void Delete(PstCrdKeyIndex xeSearchBy);
		#endregion
	}
}
