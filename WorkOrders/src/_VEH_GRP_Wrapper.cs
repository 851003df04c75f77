/*
 * Declares the IDispatch contract that lets late-bound COM clients read and write a VEH_GRP
 * record's id, name and default flag and load, list, save or delete it. Each member is bound
 * through its DispId, so those numbers must stay stable.
 */
using System;
using System.Windows.Forms;
using WOLib;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace WorkOrders
{
   [GuidAttribute("2AFA67A2-C7F4-4C96-958F-F2B5A10362E2")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _VEH_GRP_Wrapper
   {
      [DispId(1)]  int GRP_ID{get; set;}
      [DispId(3)]  string NAME{get; set;}


      [DispId(999)] void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
      [DispId(998)] void ExecuteSQL(String xsSQL);
      [DispId(997)] Object TableDictionaryLoad(String tableName);

      /// <summary>
      /// GetBaseObj is 9 and SetBaseObj is 11, leaving 10 unused.
      /// </summary>
      [DispId(9)] VEH_GRP GetBaseObj();
      [DispId(11)] void SetBaseObj(VEH_GRP xoObj);
      [DispId(12)] void Clear();
      [DispId(13)] void Delete(Veh_GrpKeyIndex xeSearchBy);
      [DispId(14)] Boolean Load (Veh_GrpKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
      [DispId(15)] Object LoadList (Veh_GrpKeyIndex xeSearchBy, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
      [DispId(16)] Object LoadListForSQL (String xsSQL, Int32 xiMaxRecords);
      [DispId(17)] void Save(Veh_GrpKeyIndex xeSearchBy);
      [DispId(18)] void SetBaseTableInfoObj(tableInfo xoObj);

      /// <summary>
      /// IsDefault comes after the methods yet still has its own id, 19. A Boolean in a dispatch
      /// interface crosses COM as a VARIANT_BOOL.
      /// </summary>
      [DispId(19)] Boolean IsDefault{get; set;}

   } // interface

} // namespace
