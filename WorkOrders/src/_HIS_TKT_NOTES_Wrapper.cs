/*
 * Declares an IDispatch COM contract for HIS_TKT_NOTES records. It has per-field properties,
 * base-object exchange, and Load, Update and Exists calls keyed by WONUM. Update and Exists also
 * take a note name and position. Load returns object, so the caller receives a VARIANT.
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
#region HIS_TKT_NOTES BLL 
	
    [Guid("10728BDC-5491-4F5F-8DF6-BE05137988CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _HIS_TKT_NOTES_Wrapper
	{
		[DispId(1)]
		 Int32 NOTE_ID { get; set; }
		[DispId(2)]
		 String WONUM { get; set; }
		[DispId(3)]
		 Int32 TYPE { get; set; }
		[DispId(4)]
		 Int32 VEH_ID { get; set; }
		[DispId(5)]
		 Int32 CUS_ID { get; set; }
		[DispId(6)]
		 String NOTE { get; set; }
		[DispId(7)]
		 String NOTE_NAME { get; set; }
		[DispId(8)]
		 String POS { get; set; }
		/// <summary>
		/// GRP_ID has DispId 20 while its neighbours use 1 to 18. Binding depends only on the
		/// number, never on where the member sits in the source.
		/// </summary>
		[DispId(20)]
		 Int32 GRP_ID { get; set; }
		[DispId(9)]
		void SetBaseObj( HIS_TKT_NOTES xoObj );
		[DispId(10)]
		HIS_TKT_NOTES GetBaseObj();
		[DispId(11)]
		void Clear();
        [DispId(12)]
        void Save();
        [DispId(13)]
        object Load(String xsWONUM);
        [DispId(14)]
        void Update(String xsWONUM, String xsNoteName, String xsPos, String xsNote);
        /// <summary>
        /// The member is spelled HIS_TKT_NOTES_Wrapper_Intialize. Late-bound callers must use that
        /// exact spelling, since IDispatch resolves the declared name.
        /// </summary>
        [DispId(15)]
        void HIS_TKT_NOTES_Wrapper_Intialize(String xsServerInstance, String xsDatabase, String xsCompName);
		[DispId(16)]
		Boolean Exists(String xsWONUM, String xsNoteName, String xsPos);
		[DispId(17)]
		 Int32 TECH_ID { get; set; }
		[DispId(18)]
		 String TECH_NAME { get; set; }
		
	}
	     
#endregion
}
