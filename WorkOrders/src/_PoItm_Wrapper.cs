/*
 * Declares the IDispatch contract for an order line tied to a header through PoHdrID. It carries
 * item identifiers, ordered and delivered quantities, costs, and retail and extended amounts.
 * Load, LoadList, Save and Delete key on PoItmKeyIndex, and LoadListForSQL and ExecuteSQL take SQL
 * text. LoadOrdSumsForHdrId takes a header ID. sumOrdQty, sumOrdExtCst and sumOrdExtRtl are
 * declared as ordinary read-write properties beside it.
 */
using System;
using System.Runtime.InteropServices;


namespace WorkOrders
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A7A5142E-AF0B-4DBC-A2BB-F5F29BBE9CA9")]
	public interface _PoItm_Wrapper
	{
		#region Utility properties and methods
		[DispId(999)]
		void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName);
		[DispId(998)]
		void ExecuteSQL(string xsSQL);
		#endregion
		#region Attributes
        [DispId(1)]
        Int32 PoHdrID { get; set;  }
        [DispId(2)]
        Int32 PoItmID { get; set;  }
        [DispId(3)]
        Int32 ItmID { get; set;  }
        /// <summary>
        /// ItmNumSys sits at DispId 50 between 3 and 4 in the source. Declaration order does not
        /// matter to IDispatch, only the number does, so 50 must stay as it is.
        /// </summary>
        [DispId(50)]
        String ItmNumSys { get; set;  }
        [DispId(4)]
        String ItmNumVdr { get; set;  }
        [DispId(5)]
        String ItmDsc { get; set;  }
        [DispId(6)]
        Double ItmNetQOH { get; set;  }
        [DispId(7)]
        String ItmTyp { get; set;  }
        [DispId(8)]
        String OrdFlg { get; set;  }
        [DispId(9)]
        DateTime OrdDat { get; set;  }
        [DispId(10)]
        Double OrdCst { get; set;  }
        [DispId(11)]
        Double OrdQty { get; set;  }
        [DispId(12)]
        Double OrdRtl { get; set;  }
        [DispId(13)]
        Double OrdExtCst { get; set;  }
        [DispId(14)]
        Double OrdExtRtl { get; set;  }
        [DispId(15)]
        String DlvFlg { get; set;  }
        /// <summary>
        /// DlvDat (17) is declared before DlvCst (16). The numbers, not the order, bind late-bound
        /// callers, and each must stay unique in the interface.
        /// </summary>
        [DispId(17)]
        DateTime DlvDat { get; set;  }
        [DispId(16)]
        Double DlvCst { get; set;  }
        [DispId(18)]
        Double DlvQty { get; set;  }
        [DispId(19)]
        Double DlvRtl { get; set;  }
        [DispId(20)]
        Double DlvExtCst { get; set;  }
        [DispId(21)]
        Double DlvExtRtl { get; set;  }
        [DispId(22)]
        String ItmNumMfr { get; set;  }
        [DispId(23)]
        String Dpt { get; set;  }
        /// <summary>
        /// The sum properties take 97 to 99, between the method block at 89 to 96 and
        /// LoadOrdSumsForHdrId at 100.
        /// </summary>
        [DispId(97)]
        Double sumOrdQty { get; set;  }
        [DispId(98)]
        Double sumOrdExtCst { get; set;  }
        [DispId(99)]
        Double sumOrdExtRtl { get; set;  }
		#endregion
		#region Methods
        [DispId(89)]
        void SetBaseObj(PoItm xoObj);
        [DispId(90)]
        PoItm GetBaseObj();
        [DispId(91)]
        void Clear();
        [DispId(92)]
        bool Load(PoItmKeyIndex xeSearchBy, bool xbClearOutIfNotFound);
        [DispId(93)]
        object LoadList(PoItmKeyIndex xeSearchBystring, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords);
        [DispId(94)]
        object LoadListForSQL(string xsSQL, int xiMaxRecords);
        [DispId(95)]
        void Save(PoItmKeyIndex xeSearchBy);
        [DispId(96)]
        void Delete(PoItmKeyIndex xeSearchBy);
        [DispId(100)]
        void LoadOrdSumsForHdrId(Int32 xiHdrId);
		#endregion
	}
}
