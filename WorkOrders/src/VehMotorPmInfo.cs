/*
 * Holds one vehicle maintenance schedule record as plain get/set properties over private fields,
 * with no validation, computation or database access of its own. Each property reads and writes
 * its backing field directly, so callers may fill and read it in any order, and it shares no state
 * beyond the values it holds.
 */
using System;
using System.Data.SqlClient;


namespace WorkOrders
{
   public class VehMotorPmInfo
    {
        /// <summary>
        /// RecordID is a non-nullable int, so a new instance reads 0 rather than null, while every
        /// numeric and date field below starts as null until assigned.
        /// </summary>
        int recordID;
        int? vehicleID;
        int? operationID;
        string serviceName;
        string operationType;
        string intervalType;
        string skillRequirement;
        int? workTime;
        int? initialMileageDue;
        int? initialMonthsDue;
        int? mileageInterval;
        int? monthsInterval;
        /// <summary>
        /// These four Severe fields mirror the four fields above one for one; nothing in this class
        /// chooses between the two sets, so that choice lies with the caller.
        /// </summary>
        int? initialMileageDueSevere;
        int? initialMonthsDueSevere;
        int? mileageIntervalSevere;
        int? monthsIntervalSevere;
        int? mileageLastPerformed;
        DateTime? dateLastPerformed;
        /// <summary>
        /// NextDueMileage and NextDueDate are stored exactly as given and never derived here from
        /// the last-performed values and intervals, so a caller that changes those must set these
        /// as well.
        /// </summary>
        int? nextDueMileage;
        DateTime? nextDueDate;
        string note;
        string parts;
        string fluid;
        string qualification;
        string lube;
        string warranty;
        /// <summary>
        /// Kept as a raw string; nothing here parses it or checks its format.
        /// </summary>
        string jsonData;

        /// <summary>
        /// Each property passes values straight through, so null, negative or zero values are
        /// accepted unchanged.
        /// </summary>
        public int RecordID { get => recordID; set => recordID = value; }
        public int? VehicleID { get => vehicleID; set => vehicleID = value; }
        public int? OperationID { get => operationID; set => operationID = value; }
        public string ServiceName { get => serviceName; set => serviceName = value; }
        public string OperationType { get => operationType; set => operationType = value; }
        public string IntervalType { get => intervalType; set => intervalType = value; }
        public string SkillRequirement { get => skillRequirement; set => skillRequirement = value; }
        public int? WorkTime { get => workTime; set => workTime = value; }
        public int? InitialMileageDue { get => initialMileageDue; set => initialMileageDue = value; }
        public int? InitialMonthsDue { get => initialMonthsDue; set => initialMonthsDue = value; }
        public int? MileageInterval { get => mileageInterval; set => mileageInterval = value; }
        public int? MonthsInterval { get => monthsInterval; set => monthsInterval = value; }
        public int? InitialMileageDueSevere { get => initialMileageDueSevere; set => initialMileageDueSevere = value; }
        public int? InitialMonthsDueSevere { get => initialMonthsDueSevere; set => initialMonthsDueSevere = value; }
        public int? MileageIntervalSevere { get => mileageIntervalSevere; set => mileageIntervalSevere = value; }
        public int? MonthsIntervalSevere { get => monthsIntervalSevere; set => monthsIntervalSevere = value; }
        public int? MileageLastPerformed { get => mileageLastPerformed; set => mileageLastPerformed = value; }
        public DateTime? DateLastPerformed { get => dateLastPerformed; set => dateLastPerformed = value; }
        public int? NextDueMileage { get => nextDueMileage; set => nextDueMileage = value; }
        public DateTime? NextDueDate { get => nextDueDate; set => nextDueDate = value; }
        public string Note { get => note; set => note = value; }
        public string Parts { get => parts; set => parts = value; }
        public string Fluid { get => fluid; set => fluid = value; }
        public string Qualification { get => qualification; set => qualification = value; }
        public string Lube { get => lube; set => lube = value; }
        public string Warranty { get => warranty; set => warranty = value; }
        public string JsonData { get => jsonData; set => jsonData = value; }
    }
}
