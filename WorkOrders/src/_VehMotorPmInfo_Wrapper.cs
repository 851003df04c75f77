/*
 * Declares the IDispatch contract for a VehMotorPmInfo record, with identifiers, service
 * descriptions, normal and Severe interval figures, last-performed and next-due values, and text
 * fields, together with calls to load, list, save, delete and convert it. Late-bound clients bind
 * each member through its DispId. Unlike the other wrappers here, it declares neither
 * TableDictionaryLoad nor SetBaseTableInfoObj, so clients written against those cannot call them
 * on this object.
 */
using System;
using System.Windows.Forms;
using WOLib;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace WorkOrders
{
   [GuidAttribute("300F3696-F341-489D-B0CD-24B63E2E0242")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _VehMotorPmInfo_Wrapper
   {
      /// <summary>
      /// The property ids run from 1 to 27 without gaps, so the next free field id is 28.
      /// </summary>
      [DispId(1)]  int RecordID{get; set;}
      [DispId(2)]  int VehicleID{get; set;}
      [DispId(3)]  int OperationID{get; set;}
      [DispId(4)]  string ServiceName{get; set;}
      [DispId(5)]  string OperationType{get; set;}
      [DispId(6)]  string IntervalType{get; set;}
      [DispId(7)]  string SkillRequirement{get; set;}
      [DispId(8)]  int WorkTime{get; set;}
      /// <summary>
      /// The four Initial and Interval integers at 9 to 12 each have a Severe counterpart at 13 to
      /// 16, in the same order.
      /// </summary>
      [DispId(9)]  int InitialMileageDue{get; set;}
      [DispId(10)]  int InitialMonthsDue{get; set;}
      [DispId(11)]  int MileageInterval{get; set;}
      [DispId(12)]  int MonthsInterval{get; set;}
      [DispId(13)]  int InitialMileageDueSevere{get; set;}
      [DispId(14)]  int InitialMonthsDueSevere{get; set;}
      [DispId(15)]  int MileageIntervalSevere{get; set;}
      [DispId(16)]  int MonthsIntervalSevere{get; set;}
      [DispId(17)]  int MileageLastPerformed{get; set;}
      /// <summary>
      /// DateLastPerformed and NextDueDate cross COM as OLE Automation DATE values, while the
      /// matching mileages are plain integers.
      /// </summary>
      [DispId(18)]  DateTime DateLastPerformed{get; set;}
      [DispId(19)]  int NextDueMileage{get; set;}
      [DispId(20)]  DateTime NextDueDate{get; set;}
      [DispId(21)]  string Note{get; set;}
      [DispId(22)]  string Parts{get; set;}
      [DispId(23)]  string Fluid{get; set;}
      [DispId(24)]  string Qualification{get; set;}
      [DispId(25)]  string Lube{get; set;}
      [DispId(26)]  string Warranty{get; set;}
      /// <summary>
      /// JsonData is exposed as a plain string, so any structure inside it is not visible through
      /// this contract.
      /// </summary>
      [DispId(27)]  string JsonData{get; set;}

      /// <summary>
      /// Only DB_Initialize and ExecuteSQL are declared among the 997 to 999 setup calls.
      /// </summary>
      [DispId(999)] void DB_Initialize(String xsServerInstance, String xsDatabase, String xsCompName);
      [DispId(998)] void ExecuteSQL(String xsSQL);

      /// <summary>
      /// The object methods use 900 to 908, far above the field range.
      /// </summary>
      [DispId(900)] void SetBaseObj(VehMotorPmInfo xoObj);
      [DispId(901)] VehMotorPmInfo GetBaseObj();
      [DispId(902)] void Clear();
      [DispId(903)] void Save(VehMotorPmInfoKeyIndex xeSearchBy);
      [DispId(904)] Boolean Load (VehMotorPmInfoKeyIndex xeSearchBy, Boolean xbClearOutIfNotFound);
      [DispId(905)] Object LoadList (VehMotorPmInfoKeyIndex xeSearchBystring, String xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, Int32 xiMaxRecords);
      [DispId(906)] Object LoadListForSQL (String xsSQL, Int32 xiMaxRecords);
      [DispId(907)] void Delete(VehMotorPmInfoKeyIndex xeSearchBy);
      /// <summary>
      /// SaveForConversion also appears in the VDR and VEH wrappers, at 97 and 157, so clients
      /// cannot assume one id for it across interfaces.
      /// </summary>
      [DispId(908)] void SaveForConversion();
   } // interface

} // namespace
