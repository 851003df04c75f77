/*
 * Declares the late-bound COM contract through which IDispatch clients read and write the fields
 * of one VDR record and call its database and persistence methods. A client binds by member name,
 * which resolves to the DispId attached here, so the DispIds, not the order of declaration, must
 * stay fixed once clients exist. DB_Initialize and ExecuteSQL use 999 and 998, the same ids the
 * other wrapper interfaces here give them.
 */
using System;
using System.Windows.Forms;
using WOLib;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace WorkOrders
{
   /// <summary>
   /// The GUID identifies this interface in the type library and registry, so changing it stops
   /// already registered clients from finding it.
   /// </summary>
   [GuidAttribute("9F73D9BD-539C-4E6B-8271-8C80B4900D85")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _VDR_Wrapper
   {
      [DispId(1)]  int CoNum{get; set;}
      [DispId(2)]  int VdrID{get; set;}
      [DispId(3)]  string Nam{get; set;}
      [DispId(4)]  string Addr1{get; set;}
      [DispId(5)]  string Addr2{get; set;}
      [DispId(6)]  string City{get; set;}
      [DispId(7)]  string State{get; set;}
      [DispId(8)]  string Zip{get; set;}
      [DispId(9)]  string Contact{get; set;}
      [DispId(10)]  string AcctNo{get; set;}
      [DispId(11)]  string PhnBus{get; set;}
      [DispId(12)]  string PhnFax{get; set;}
      [DispId(13)]  string DrvNam{get; set;}
      [DispId(14)]  string PhnCel{get; set;}
      /// <summary>
      /// DispId 15 is unused, so the record fields run 1 to 14 and then 16 to 17; a new member must
      /// take an id not used anywhere in this interface.
      /// </summary>
      [DispId(16)]  string PhnPag{get; set;}
      [DispId(17)]  string Email{get; set;}
      /// <summary>
      /// columnName and chrMaxLength sit at 100 and 101, apart from the record field range.
      /// </summary>
      [DispId(100)]  string columnName{get;set;}
      [DispId(101)]  int chrMaxLength{get;set;}
      [DispId(999)] void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
      [DispId(998)] void ExecuteSQL(String xsSQL);
      [DispId(89)] void SetBaseObj(VDR xoObj);
      [DispId(90)] VDR GetBaseObj();
      [DispId(98)] void SetBaseTableInfoObj(tableInfo xoObj);
      [DispId(91)] void Clear();
      [DispId(92)] Boolean Load (VdrKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
      /// <summary>
      /// Here TableDictionaryLoad takes no argument and uses DispId 99, while the vehicle wrappers
      /// declare it with a tableName parameter at 997, so shared client code must call it
      /// differently per interface.
      /// </summary>
      [DispId(99)] Object TableDictionaryLoad();
      /// <summary>
      /// The Object result crosses COM as a VARIANT, so what the list holds is set by the
      /// implementation, not by this contract.
      /// </summary>
      [DispId(93)] Object LoadList (VdrKeyIndex xeSearchBy, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling ,Int32 xiMaxRecords);
      [DispId(94)] Object LoadListForSQL (String xsSQL, Int32 xiMaxRecords);
      [DispId(95)] void Save(VdrKeyIndex xeSearchBy);
      [DispId(96)] void Delete(VdrKeyIndex xeSearchBy);
      [DispId(97)] void SaveForConversion();
   } // interface

}
