/*
 * Declares the IDispatch contract for a VEH_SVC_HIS record: integer and date fields plus calls to
 * load, list, save and delete it. Late-bound clients resolve each member to the DispId given here.
 * Field ids and method ids share one numbering, so a new member must use an id that is still free.
 */
using System;
using System.Windows.Forms;
using WOLib;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace WorkOrders
{
   [GuidAttribute("5D9F25E1-5305-45A1-AA37-ED77B9B72FAD")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _VEH_SVC_HIS_Wrapper
   {
      [DispId(2)]  int LINE_NO{get; set;}
      [DispId(3)]  int VEH_ID{get; set;}
      [DispId(4)]  int SVC_ID{get; set;}
      [DispId(5)]  int CYC_MO{get; set;}
      [DispId(6)]  int CYC_MI{get; set;}
      /// <summary>
      /// DateTime properties cross COM as OLE Automation DATE values.
      /// </summary>
      [DispId(7)]  DateTime DATE_LST{get; set;}
      [DispId(8)]  DateTime DATE_NEXT{get; set;}
      /// <summary>
      /// MI_LST and MI_NEXT use 17 and 18, above the method ids 9 to 16, so ids 19 and up are the
      /// next free block.
      /// </summary>
      [DispId(17)]  int MI_LST{get; set;}
      [DispId(18)]  int MI_NEXT{get; set;}

      [DispId(999)] void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
      [DispId(998)] void ExecuteSQL(String xsSQL);
      [DispId(997)] Object TableDictionaryLoad(String tableName);

      [DispId(9)] void SetBaseObj(VEH_SVC_HIS xoObj);
      [DispId(10)] VEH_SVC_HIS GetBaseObj();
      [DispId(11)] void Clear();
      [DispId(12)] void Save(Veh_Svc_HisKeyIndex xeSearchBy);
      [DispId(13)] Boolean Load(Veh_Svc_HisKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
      [DispId(14)] Object LoadList(Veh_Svc_HisKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
      [DispId(15)] Object LoadListForSQL(String xsSQL, Int32 xiMaxRecords);
      [DispId(16)] void Delete(Veh_Svc_HisKeyIndex xeSearchBy);
      [DispId(98)] void SetBaseTableInfoObj(tableInfo xoObj);
   } // interface

} // namespace
