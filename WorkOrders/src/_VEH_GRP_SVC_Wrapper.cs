/*
 * Declares the IDispatch contract that exposes the five integer fields of a VEH_GRP_SVC record,
 * and calls to load, list, save and delete it, to late-bound COM clients. Clients reach each
 * member by its DispId, so renumbering breaks any caller that has cached those ids.
 */
using System;
using System.Windows.Forms;
using WOLib;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace WorkOrders
{
   [GuidAttribute("028071B3-2B39-4811-8BAB-036520E8DBF9")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _VEH_GRP_SVC_Wrapper
   {
      /// <summary>
      /// The field ids are 2, 4, 5, 6 and 7; ids 1, 3 and 8 are free.
      /// </summary>
      [DispId(2)]  int CYC_MO{get; set;}
      [DispId(4)]  int CYC_MI{get; set;}
      [DispId(5)]  int SVC_ID{get; set;}
      [DispId(6)]  int GRP_ID{get; set;}
      [DispId(7)]  int LINE_NO{get; set;}

      /// <summary>
      /// The object methods take ids 9 to 16, and the database setup calls take 997 to 999, the
      /// same as in the other wrappers.
      /// </summary>
      [DispId(9)] void SetBaseObj(VEH_GRP_SVC xoObj);
      [DispId(10)] VEH_GRP_SVC GetBaseObj();
      [DispId(11)] void Clear();
      [DispId(12)] void Save(VehGrpSvcKeyIndex xeSearchBy);
      [DispId(13)] Boolean Load (VehGrpSvcKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
      [DispId(14)] Object LoadList (VehGrpSvcKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
      [DispId(15)] Object LoadListForSQL (String xsSQL, Int32 xiMaxRecords);
      [DispId(16)] void Delete(VehGrpSvcKeyIndex xeSearchBy);
      [DispId(98)] void SetBaseTableInfoObj(tableInfo xoObj);
      [DispId(999)] void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
      [DispId(998)] void ExecuteSQL(String xsSQL);
      /// <summary>
      /// In this interface TableDictionaryLoad requires a table name.
      /// </summary>
      [DispId(997)] Object TableDictionaryLoad(String tableName);
   } // interface

} // namespace
