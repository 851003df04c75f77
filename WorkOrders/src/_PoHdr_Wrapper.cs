/*
 * Declares the IDispatch contract for an order header record: company number, header ID, order and
 * work-order numbers, order date, vendor fields, totals and flag strings. Load, LoadList, Save and
 * Delete select rows through PoHdrKeyIndex, and LoadListForSQL and ExecuteSQL take SQL text.
 * SetBaseObj and GetBaseObj pass the PoHdr object itself across the COM boundary.
 * SaveForConversion is a second, parameterless save entry point.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	/// <summary>
	/// InterfaceIsIDispatch exposes members only through IDispatch, so callers bind by DispId;
	/// changing a number or the Guid breaks callers built against the old values.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("BE7859F4-4D1A-4299-9122-484FA2F52F3B")]
	public interface _PoHdr_Wrapper
	{
		#region Utility properties and methods
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);
		#endregion
		#region Attributes
        /// <summary>
        /// Int32 properties appear to COM callers as 4-byte Long values, and Double ones as 8-byte
        /// floating point.
        /// </summary>
        [DispId(1)]
        Int32 CoNum { get; set;  }
        [DispId(2)]
        Int32 PoHdrID { get; set;  }
        [DispId(3)]
        String PoNum { get; set;  }
        [DispId(4)]
        String WoNum { get; set;  }
        [DispId(5)]
        DateTime OrdDat { get; set;  }
        [DispId(6)]
        Int32 VdrID { get; set;  }
        [DispId(7)]
        String VdrNam { get; set;  }
        [DispId(8)]
        String VdrAcctNo { get; set;  }
        [DispId(9)]
        String VdrIvcNum { get; set;  }
        [DispId(10)]
        String SysFlg { get; set;  }
        [DispId(11)]
        Double TotItmOrd { get; set;  }
        [DispId(12)]
        Double TotOrdCst { get; set;  }
        [DispId(13)]
        Double TotOrdRtl { get; set;  }
        [DispId(14)]
        Double TotFreight { get; set;  }
        [DispId(15)]
        Double TotDisAmt { get; set;  }
        [DispId(16)]
        Double TotDisPct { get; set;  }
        [DispId(17)]
        String OrdOpnFlg { get; set;  }
        [DispId(18)]
        String OrdRvcBy { get; set;  }
        [DispId(19)]
        String OrdPayTyp { get; set;  }
        [DispId(20)]
        String OrdPayRef { get; set;  }
		#endregion
		#region Methods
        /// <summary>
        /// Methods are numbered from 89 upward, clear of the property numbers 1 through 20, so new
        /// properties can take 21 to 88 without collision.
        /// </summary>
        [DispId(89)]
        void SetBaseObj(PoHdr xoObj);
        [DispId(90)]
        PoHdr GetBaseObj();
        [DispId(91)]
        void Clear();
        [DispId(92)]
        bool Load(PoHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(93)]
        object LoadList(PoHdrKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(95)]
        void Save(PoHdrKeyIndex xeSearchBy);
        [DispId(96)]
        void Delete(PoHdrKeyIndex xeSearchBy);
        [DispId(97)]
        void SaveForConversion();
		#endregion
	}
}
