/*
 * Declares an IDispatch COM contract for GrpTrkHdr records. It exposes three properties, database
 * setup, raw SQL execution, and save, load, list and delete calls that each take a
 * GrpTrkHdrKeyIndex.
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
#region GrpTrkHdr BLL 
	
    [Guid("863DCFFC-89BE-4898-B72C-3522191318B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _GrpTrkHdr_Wrapper
	{
		[DispId(1)]
		 Int32 CoNum { get; set; }
		[DispId(2)]
		 Int32 TrkID { get; set; }
		[DispId(3)]
		 String ItmGrpPrefix { get; set; }
		/// <summary>
		/// DispIds only need to be unique within the interface. That is why 999 and 998 can sit
		/// beside 1 to 17.
		/// </summary>
		[DispId(999)]
		void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
		[DispId(998)]
		void ExecuteSQL(String xsSQL);
		[DispId(9)]
		void SetBaseObj(GrpTrkHdr xoObj );
		[DispId(10)]
		GrpTrkHdr GetBaseObj();
		[DispId(11)]
		void Clear();
		[DispId(12)]
		void Save(GrpTrkHdrKeyIndex xeSearchBy);
		[DispId(13)]
		Boolean Load( GrpTrkHdrKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
		/// <summary>
		/// Both list calls return object, which reaches late-bound callers as a VARIANT, and both
		/// take xiMaxRecords as a 32-bit integer.
		/// </summary>
		[DispId(14)]
		object LoadList ( GrpTrkHdrKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
		[DispId(15)]
		object LoadListForSQL ( String xsSQL, Int32 xiMaxRecords);
		[DispId(16)]
		void Delete( GrpTrkHdrKeyIndex xeSearchBy);
		[DispId(17)]
		void SaveForConversion( );
	}
	     
#endregion
}
