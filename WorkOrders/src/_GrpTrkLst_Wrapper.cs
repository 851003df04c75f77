/*
 * Declares an IDispatch COM contract for GrpTrkLst records. It has six properties, database setup
 * and raw SQL execution, and save, load, list and delete calls that each take a GrpTrkLstKeyIndex.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Objects.SqlClient;
using System.Data.OleDb;
using AutoMapper;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Common; 

namespace WorkOrders
{
#region GrpTrkLst BLL 
	
    [Guid("2F201B7C-0864-429C-82EA-71477EE2BE1C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _GrpTrkLst_Wrapper
	{
		[DispId(1)]
		 Int32 CoNum { get; set; }
		[DispId(2)]
		 Int32 TrkID { get; set; }
		/// <summary>
		/// AcctPerMo, Pcst, Pcnt and Psls are all Strings. Whatever they hold crosses COM as BSTR
		/// text rather than as a numeric VARIANT. Their DispIds (3, 5, 6, 7) need not be
		/// contiguous.
		/// </summary>
		[DispId(3)]
		 String AcctPerMo { get; set; }
		[DispId(5)]
		 String Pcst { get; set; }
		[DispId(6)]
		 String Pcnt { get; set; }
		[DispId(7)]
		 String Psls { get; set; }
		/// <summary>
		/// DB_Initialize and ExecuteSQL have the same DispIds (999, 998) here as on the GrpTrkHdr
		/// contract. A script can therefore invoke them by the same number on either object.
		/// </summary>
		[DispId(999)]
		void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
		[DispId(998)]
		void ExecuteSQL(String xsSQL);
		[DispId(9)]
		void SetBaseObj(GrpTrkLst xoObj );
		[DispId(10)]
		GrpTrkLst GetBaseObj();
		[DispId(11)]
		void Clear();
		[DispId(12)]
		void Save(GrpTrkLstKeyIndex xeSearchBy);
		[DispId(13)]
		Boolean Load( GrpTrkLstKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
		[DispId(14)]
		object LoadList ( GrpTrkLstKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		[DispId(15)]
		object LoadListForSQL ( String xsSQL, Int32 xiMaxRecords);
		[DispId(16)]
		void Delete( GrpTrkLstKeyIndex xeSearchBy);
	}
	     
#endregion
}
