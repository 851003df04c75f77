/*
 * Declares an IDispatch COM contract for HIS_TKT_PAYMENTS records. It has per-field properties,
 * base-object exchange, Load keyed by WONUM, and Update, Exists and getID, which combine WONUM
 * with payment key values. PYMT_DATE is DateTime and PYMT_AMOUNT is a String, so amounts cross COM
 * as text.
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
#region HIS_TKT_PAYMENTS BLL 
	
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("615F98FE-0AC6-4B6B-9707-36FF6E3FD2D2")]
    public interface _HIS_TKT_PAYMENTS_Wrapper
	{
		[DispId(1)]
		 Int32 PYMT_ID { get; set; }
		[DispId(2)]
		 String WONUM { get; set; }
		[DispId(3)]
		 String PYMT_KEYID { get; set; }
		[DispId(4)]
		DateTime PYMT_DATE { get; set; }
		[DispId(5)]
		 String PYMT_TYPE { get; set; }
		[DispId(6)]
		 String PYMT_AMOUNT { get; set; }
		[DispId(7)]
		 String PYMT_USER_INFO { get; set; }
		[DispId(8)]
		 String PYMT_CARD_ID { get; set; }
		[DispId(9)]
		 String PYMT_NOTE { get; set; }
		/// <summary>
		/// PYMT_TKT uses DispId 30 beside 1 to 18. That is valid because DispIds need only be
		/// unique within the interface.
		/// </summary>
		[DispId(30)]
		 String PYMT_TKT { get; set; }
		[DispId(10)]
		void SetBaseObj( HIS_TKT_PAYMENTS xoObj );
		[DispId(11)]
		HIS_TKT_PAYMENTS GetBaseObj();
		[DispId(12)]
		void Clear();
        [DispId(13)]
        void Save();
        [DispId(14)]
        object Load(String xsWONUM);
        [DispId(15)]
        void Update(String xsWONUM, Int32 xiPymtPKID, String xsPymtKey);
        [DispId(16)]
        void HIS_TKT_PAYMENTS_Wrapper_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
		[DispId(17)]
		Boolean Exists(String xsWONUM, String xsPymtKey);
        /// <summary>
        /// getID declares xiPymtPKID as a String, whereas Update declares a parameter of the same
        /// name as Int32. The two calls therefore expect different argument types for that name.
        /// </summary>
        [DispId(18)]
        Int32 getID(String xsWONUM, String xiPymtPKID, String xsPymtType);
	}
	     
#endregion
}
