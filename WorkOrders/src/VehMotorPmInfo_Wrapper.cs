/*
 * Wraps one VehMotorPmInfo object so late-bound callers can load, list, save and delete rows of
 * the VehMotorPmInfo table. The key fields used to find rows come from the wrapped object itself:
 * the caller sets them through the properties or SetBaseObj, then calls Load, Save or Delete with
 * a key index. KeyParamsLoad and KeyWhere turn that object into parameters and a WHERE clause,
 * ParamsLoad turns it into column parameters, and ListLoad with DataLoad turn result rows back
 * into objects. Each public database call opens its own connection and disposes it when the call
 * ends. The properties map nullable fields to plain ints and dates for COM.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// A vehicle's maintenance schedule (table VehMotorPmInfo) for late-bound callers: Load, LoadList, Save and Delete by a VehMotorPmInfoKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("F0FE5822-8315-405C-9682-11F69D96B121")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.VehMotorPmInfo_Wrapper")]
    public class VehMotorPmInfo_Wrapper : clsBaseDB, _VehMotorPmInfo_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// Must be set by SetBaseObj, Clear or a successful Load before any property or key-based
        /// call, since all of them dereference it.
        /// </summary>
        private VehMotorPmInfo Base_VehMotorPmInfo_Obj;

        public void SetBaseObj(VehMotorPmInfo xoObj)
        {
            Base_VehMotorPmInfo_Obj = xoObj;
        }

        public VehMotorPmInfo GetBaseObj()
        {
            return Base_VehMotorPmInfo_Obj;
        }

        public void Clear()
        {
            // Replaces the current object with a freshly constructed one, so later key searches
            // use that new object's values.
            Base_VehMotorPmInfo_Obj = new VehMotorPmInfo();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(VehMotorPmInfoKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // Command and connection are disposed when the block ends, even if a query throws.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere puts the key parameters on cmd before the text is set. There is no
                // ORDER BY, so when several rows match, the server decides which one comes back.
                cmd.CommandText = "SELECT TOP 1 * FROM VehMotorPmInfo " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // Passing 1 caps the returned array at one element.
                VehMotorPmInfo[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The whole object is replaced by one built from the row, so every column, not
                    // only the key, now reflects the database.
                    Base_VehMotorPmInfo_Obj = laFound[0];
                    return true;
                }
            }
            // This runs after the connection is disposed. Without the flag, a miss leaves the
            // object and its key values as the caller set them.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(VehMotorPmInfoKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are put on the command before BuildWhereClause runs, the same
                // order KeyWhere uses. BuildWhereClause is handed the caller's comparison and
                // special handling rather than a fixed "=".
                KeyParamsLoad(cmd, xeSearchBy);
                // With xiMaxRecords 50 the text starts "SELECT TOP 50 * FROM VehMotorPmInfo". With
                // 0 or a negative value there is no TOP, so every match is returned.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM VehMotorPmInfo "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The typed array goes back as object so late-bound callers receive it as an array
                // of objects.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // DataLoad reads each column by name, so the caller's SELECT must return every column
            // it reads, or the DataRow indexer throws.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // ListLoad fills the whole result before cutting it to xiMaxRecords, so the limit
                // does not shorten the query itself.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new RecordID back into the base object.
        /// </summary>
        public void Save(VehMotorPmInfoKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters stay on cmd, so the same WHERE clause serves both the COUNT
                // and the later UPDATE.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM VehMotorPmInfo " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds. Any match at all chooses the
                // UPDATE path.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad skips names already present, so VehicleID and OperationID keep their
                // key values, which came from GetValueOrDefault. A null VehicleID is therefore
                // written as 0 when it is part of the key.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server truncates strings too long for a column
                    // instead of raising an error. The UPDATE hits every row the key matches: with
                    // the VehicleID key, each operation row of that vehicle gets the same values.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE VehMotorPmInfo SET VehicleID=@VehicleID,OperationID=@OperationID,ServiceName=@ServiceName,OperationType=@OperationType,IntervalType=@IntervalType,SkillRequirement=@SkillRequirement,WorkTime=@WorkTime,InitialMileageDue=@InitialMileageDue,InitialMonthsDue=@InitialMonthsDue,MileageInterval=@MileageInterval,MonthsInterval=@MonthsInterval,InitialMileageDueSevere=@InitialMileageDueSevere,InitialMonthsDueSevere=@InitialMonthsDueSevere,MileageIntervalSevere=@MileageIntervalSevere,MonthsIntervalSevere=@MonthsIntervalSevere,MileageLastPerformed=@MileageLastPerformed,DateLastPerformed=@DateLastPerformed,NextDueMileage=@NextDueMileage,NextDueDate=@NextDueDate,Note=@Note,Parts=@Parts,Fluid=@Fluid,Qualification=@Qualification,Lube=@Lube,Warranty=@Warranty,JsonData=@JsonData " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // SCOPE_IDENTITY returns the identity created by this INSERT in this scope,
                    // and that value goes into the output parameter.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO VehMotorPmInfo(VehicleID,OperationID,ServiceName,OperationType,IntervalType,SkillRequirement,WorkTime,InitialMileageDue,InitialMonthsDue,MileageInterval,MonthsInterval,InitialMileageDueSevere,InitialMonthsDueSevere,MileageIntervalSevere,MonthsIntervalSevere,MileageLastPerformed,DateLastPerformed,NextDueMileage,NextDueDate,Note,Parts,Fluid,Qualification,Lube,Warranty,JsonData) VALUES(@VehicleID,@OperationID,@ServiceName,@OperationType,@IntervalType,@SkillRequirement,@WorkTime,@InitialMileageDue,@InitialMonthsDue,@MileageInterval,@MonthsInterval,@InitialMileageDueSevere,@InitialMonthsDueSevere,@MileageIntervalSevere,@MonthsIntervalSevere,@MileageLastPerformed,@DateLastPerformed,@NextDueMileage,@NextDueDate,@Note,@Parts,@Fluid,@Qualification,@Lube,@Warranty,@JsonData); SET @NewRecordID = SCOPE_IDENTITY();";
                    // The value 0 makes AddWithValue type the parameter as an int, which the
                    // server fills in on return.
                    cmd.Parameters.AddWithValue("NewRecordID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Only the insert path updates RecordID. After an update, the object keeps
                    // whatever RecordID it already had.
                    Base_VehMotorPmInfo_Obj.RecordID = dbValid<int>(cmd.Parameters["NewRecordID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(VehMotorPmInfoKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // With the VehicleID key this removes every row for that vehicle, not just one
                // operation.
                cmd.CommandText = "DELETE FROM VehMotorPmInfo " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own RecordID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                // ParamsLoad leaves out RecordID, so it is added here for the explicit identity
                // value.
                cmd.Parameters.AddWithValue("RecordID", Base_VehMotorPmInfo_Obj.RecordID);
                // IDENTITY_INSERT is a session setting and can be on for only one table at a time,
                // so it is switched on and off in the same batch around the single INSERT.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT VehMotorPmInfo ON;INSERT INTO VehMotorPmInfo(RecordID,VehicleID,OperationID,ServiceName,OperationType,IntervalType,SkillRequirement,WorkTime,InitialMileageDue,InitialMonthsDue,MileageInterval,MonthsInterval,InitialMileageDueSevere,InitialMonthsDueSevere,MileageIntervalSevere,MonthsIntervalSevere,MileageLastPerformed,DateLastPerformed,NextDueMileage,NextDueDate,Note,Parts,Fluid,Qualification,Lube,Warranty,JsonData) VALUES(@RecordID,@VehicleID,@OperationID,@ServiceName,@OperationType,@IntervalType,@SkillRequirement,@WorkTime,@InitialMileageDue,@InitialMonthsDue,@MileageInterval,@MonthsInterval,@InitialMileageDueSevere,@InitialMonthsDueSevere,@MileageIntervalSevere,@MonthsIntervalSevere,@MileageLastPerformed,@DateLastPerformed,@NextDueMileage,@NextDueDate,@Note,@Parts,@Fluid,@Qualification,@Lube,@Warranty,@JsonData);SET IDENTITY_INSERT VehMotorPmInfo OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, VehMotorPmInfoKeyIndex xeSearchBy)
        {
            // Any other key index adds no parameters.
            switch (xeSearchBy)
            {
                case VehMotorPmInfoKeyIndex.VehMotorPmInfoFindKeyVehicleOperation:
                    // A null VehicleID or OperationID becomes 0, so the search looks for rows
                    // holding 0, not rows holding NULL.
                    xoCmd.Parameters.AddWithValue("VehicleID", Base_VehMotorPmInfo_Obj.VehicleID.GetValueOrDefault());
                    xoCmd.Parameters.AddWithValue("OperationID", Base_VehMotorPmInfo_Obj.OperationID.GetValueOrDefault());
                    break;
                case VehMotorPmInfoKeyIndex.VehMotorPmInfoFindKeyVehicleID:
                    xoCmd.Parameters.AddWithValue("VehicleID", Base_VehMotorPmInfo_Obj.VehicleID.GetValueOrDefault());
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, VehMotorPmInfoKeyIndex xeSearchBy)
        {
            // A separate command gathers only the key parameters, so the clause is built from them
            // alone, with "=" and no special handling.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Copies use the same names, so the @names in the returned clause resolve on
                // xoCmd. AddWithValue infers each type again from the value.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private VehMotorPmInfo[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // Every caller opens the connection first, so Fill leaves it open and the caller's
            // using block closes it.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // With 10 rows: xiMaxRecords 3 gives 3, 0 gives 10, and 20 gives 10, so the limit
            // never exceeds the rows fetched.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            VehMotorPmInfo[] laList = new VehMotorPmInfo[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new VehMotorPmInfo();
                // Rows are taken in the order the query returned them, so any ORDER BY in the SQL
                // is preserved.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(VehMotorPmInfo obj, DataRow row)
        {
            // RecordID is read as a plain int. The other numeric and date columns go to nullable
            // fields, and the text columns go to strings.
            obj.RecordID = dbValid<int>(row["RecordID"]);
            obj.VehicleID = dbValid<int?>(row["VehicleID"]);
            obj.OperationID = dbValid<int?>(row["OperationID"]);
            obj.ServiceName = dbValid<string>(row["ServiceName"]);
            obj.OperationType = dbValid<string>(row["OperationType"]);
            obj.IntervalType = dbValid<string>(row["IntervalType"]);
            obj.SkillRequirement = dbValid<string>(row["SkillRequirement"]);
            obj.WorkTime = dbValid<int?>(row["WorkTime"]);
            obj.InitialMileageDue = dbValid<int?>(row["InitialMileageDue"]);
            obj.InitialMonthsDue = dbValid<int?>(row["InitialMonthsDue"]);
            obj.MileageInterval = dbValid<int?>(row["MileageInterval"]);
            obj.MonthsInterval = dbValid<int?>(row["MonthsInterval"]);
            obj.InitialMileageDueSevere = dbValid<int?>(row["InitialMileageDueSevere"]);
            obj.InitialMonthsDueSevere = dbValid<int?>(row["InitialMonthsDueSevere"]);
            obj.MileageIntervalSevere = dbValid<int?>(row["MileageIntervalSevere"]);
            obj.MonthsIntervalSevere = dbValid<int?>(row["MonthsIntervalSevere"]);
            obj.MileageLastPerformed = dbValid<int?>(row["MileageLastPerformed"]);
            obj.DateLastPerformed = dbValid<DateTime?>(row["DateLastPerformed"]);
            obj.NextDueMileage = dbValid<int?>(row["NextDueMileage"]);
            obj.NextDueDate = dbValid<DateTime?>(row["NextDueDate"]);
            obj.Note = dbValid<string>(row["Note"]);
            obj.Parts = dbValid<string>(row["Parts"]);
            obj.Fluid = dbValid<string>(row["Fluid"]);
            obj.Qualification = dbValid<string>(row["Qualification"]);
            obj.Lube = dbValid<string>(row["Lube"]);
            obj.Warranty = dbValid<string>(row["Warranty"]);
            obj.JsonData = dbValid<string>(row["JsonData"]);
        }

        /// <summary>
        /// Every column but the identity RecordID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains guard lets a parameter already placed by KeyWhere keep its value and
            // avoids adding a second parameter of the same name. Each parameter name equals its
            // column, matching the @names in the UPDATE and INSERT text.
            if (!xoCmd.Parameters.Contains("VehicleID")) xoCmd.Parameters.AddWithValue("VehicleID", dbIsNull(Base_VehMotorPmInfo_Obj.VehicleID));
            if (!xoCmd.Parameters.Contains("OperationID")) xoCmd.Parameters.AddWithValue("OperationID", dbIsNull(Base_VehMotorPmInfo_Obj.OperationID));
            if (!xoCmd.Parameters.Contains("ServiceName")) xoCmd.Parameters.AddWithValue("ServiceName", dbIsNull(Base_VehMotorPmInfo_Obj.ServiceName));
            if (!xoCmd.Parameters.Contains("OperationType")) xoCmd.Parameters.AddWithValue("OperationType", dbIsNull(Base_VehMotorPmInfo_Obj.OperationType));
            if (!xoCmd.Parameters.Contains("IntervalType")) xoCmd.Parameters.AddWithValue("IntervalType", dbIsNull(Base_VehMotorPmInfo_Obj.IntervalType));
            if (!xoCmd.Parameters.Contains("SkillRequirement")) xoCmd.Parameters.AddWithValue("SkillRequirement", dbIsNull(Base_VehMotorPmInfo_Obj.SkillRequirement));
            if (!xoCmd.Parameters.Contains("WorkTime")) xoCmd.Parameters.AddWithValue("WorkTime", dbIsNull(Base_VehMotorPmInfo_Obj.WorkTime));
            if (!xoCmd.Parameters.Contains("InitialMileageDue")) xoCmd.Parameters.AddWithValue("InitialMileageDue", dbIsNull(Base_VehMotorPmInfo_Obj.InitialMileageDue));
            if (!xoCmd.Parameters.Contains("InitialMonthsDue")) xoCmd.Parameters.AddWithValue("InitialMonthsDue", dbIsNull(Base_VehMotorPmInfo_Obj.InitialMonthsDue));
            if (!xoCmd.Parameters.Contains("MileageInterval")) xoCmd.Parameters.AddWithValue("MileageInterval", dbIsNull(Base_VehMotorPmInfo_Obj.MileageInterval));
            if (!xoCmd.Parameters.Contains("MonthsInterval")) xoCmd.Parameters.AddWithValue("MonthsInterval", dbIsNull(Base_VehMotorPmInfo_Obj.MonthsInterval));
            if (!xoCmd.Parameters.Contains("InitialMileageDueSevere")) xoCmd.Parameters.AddWithValue("InitialMileageDueSevere", dbIsNull(Base_VehMotorPmInfo_Obj.InitialMileageDueSevere));
            if (!xoCmd.Parameters.Contains("InitialMonthsDueSevere")) xoCmd.Parameters.AddWithValue("InitialMonthsDueSevere", dbIsNull(Base_VehMotorPmInfo_Obj.InitialMonthsDueSevere));
            if (!xoCmd.Parameters.Contains("MileageIntervalSevere")) xoCmd.Parameters.AddWithValue("MileageIntervalSevere", dbIsNull(Base_VehMotorPmInfo_Obj.MileageIntervalSevere));
            if (!xoCmd.Parameters.Contains("MonthsIntervalSevere")) xoCmd.Parameters.AddWithValue("MonthsIntervalSevere", dbIsNull(Base_VehMotorPmInfo_Obj.MonthsIntervalSevere));
            if (!xoCmd.Parameters.Contains("MileageLastPerformed")) xoCmd.Parameters.AddWithValue("MileageLastPerformed", dbIsNull(Base_VehMotorPmInfo_Obj.MileageLastPerformed));
            if (!xoCmd.Parameters.Contains("DateLastPerformed")) xoCmd.Parameters.AddWithValue("DateLastPerformed", dbIsNull(Base_VehMotorPmInfo_Obj.DateLastPerformed));
            if (!xoCmd.Parameters.Contains("NextDueMileage")) xoCmd.Parameters.AddWithValue("NextDueMileage", dbIsNull(Base_VehMotorPmInfo_Obj.NextDueMileage));
            if (!xoCmd.Parameters.Contains("NextDueDate")) xoCmd.Parameters.AddWithValue("NextDueDate", dbIsNull(Base_VehMotorPmInfo_Obj.NextDueDate));
            if (!xoCmd.Parameters.Contains("Note")) xoCmd.Parameters.AddWithValue("Note", dbIsNull(Base_VehMotorPmInfo_Obj.Note));
            if (!xoCmd.Parameters.Contains("Parts")) xoCmd.Parameters.AddWithValue("Parts", dbIsNull(Base_VehMotorPmInfo_Obj.Parts));
            if (!xoCmd.Parameters.Contains("Fluid")) xoCmd.Parameters.AddWithValue("Fluid", dbIsNull(Base_VehMotorPmInfo_Obj.Fluid));
            if (!xoCmd.Parameters.Contains("Qualification")) xoCmd.Parameters.AddWithValue("Qualification", dbIsNull(Base_VehMotorPmInfo_Obj.Qualification));
            if (!xoCmd.Parameters.Contains("Lube")) xoCmd.Parameters.AddWithValue("Lube", dbIsNull(Base_VehMotorPmInfo_Obj.Lube));
            if (!xoCmd.Parameters.Contains("Warranty")) xoCmd.Parameters.AddWithValue("Warranty", dbIsNull(Base_VehMotorPmInfo_Obj.Warranty));
            // JsonData is stored like the other text columns; no parsing or checking happens here.
            if (!xoCmd.Parameters.Contains("JsonData")) xoCmd.Parameters.AddWithValue("JsonData", dbIsNull(Base_VehMotorPmInfo_Obj.JsonData));
        }

        #region Properties
        /// <summary>
        /// Set by Save after an insert and sent explicitly only by SaveForConversion; Save's UPDATE
        /// and INSERT never write it.
        /// </summary>
        public int RecordID { get { return Base_VehMotorPmInfo_Obj.RecordID; } set { Base_VehMotorPmInfo_Obj.RecordID = value; } }
        /// <summary>
        /// A null field reads as 0, and the setter always stores a value, so through these
        /// properties a field can never be set back to null.
        /// </summary>
        public int VehicleID { get { return Base_VehMotorPmInfo_Obj.VehicleID.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.VehicleID = value; } }
        public int OperationID { get { return Base_VehMotorPmInfo_Obj.OperationID.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.OperationID = value; } }
        public string ServiceName { get { return Base_VehMotorPmInfo_Obj.ServiceName; } set { Base_VehMotorPmInfo_Obj.ServiceName = value; } }
        public string OperationType { get { return Base_VehMotorPmInfo_Obj.OperationType; } set { Base_VehMotorPmInfo_Obj.OperationType = value; } }
        public string IntervalType { get { return Base_VehMotorPmInfo_Obj.IntervalType; } set { Base_VehMotorPmInfo_Obj.IntervalType = value; } }
        public string SkillRequirement { get { return Base_VehMotorPmInfo_Obj.SkillRequirement; } set { Base_VehMotorPmInfo_Obj.SkillRequirement = value; } }
        public int WorkTime { get { return Base_VehMotorPmInfo_Obj.WorkTime.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.WorkTime = value; } }
        public int InitialMileageDue { get { return Base_VehMotorPmInfo_Obj.InitialMileageDue.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.InitialMileageDue = value; } }
        public int InitialMonthsDue { get { return Base_VehMotorPmInfo_Obj.InitialMonthsDue.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.InitialMonthsDue = value; } }
        public int MileageInterval { get { return Base_VehMotorPmInfo_Obj.MileageInterval.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.MileageInterval = value; } }
        public int MonthsInterval { get { return Base_VehMotorPmInfo_Obj.MonthsInterval.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.MonthsInterval = value; } }
        public int InitialMileageDueSevere { get { return Base_VehMotorPmInfo_Obj.InitialMileageDueSevere.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.InitialMileageDueSevere = value; } }
        public int InitialMonthsDueSevere { get { return Base_VehMotorPmInfo_Obj.InitialMonthsDueSevere.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.InitialMonthsDueSevere = value; } }
        public int MileageIntervalSevere { get { return Base_VehMotorPmInfo_Obj.MileageIntervalSevere.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.MileageIntervalSevere = value; } }
        public int MonthsIntervalSevere { get { return Base_VehMotorPmInfo_Obj.MonthsIntervalSevere.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.MonthsIntervalSevere = value; } }
        public int MileageLastPerformed { get { return Base_VehMotorPmInfo_Obj.MileageLastPerformed.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.MileageLastPerformed = value; } }
        /// <summary>
        /// A null date reads as NullDate. Setting NullDate back stores 12/31/1899 as a real date,
        /// not null.
        /// </summary>
        public DateTime DateLastPerformed { get { return Base_VehMotorPmInfo_Obj.DateLastPerformed.HasValue ? Base_VehMotorPmInfo_Obj.DateLastPerformed.Value : NullDate; } set { Base_VehMotorPmInfo_Obj.DateLastPerformed = value; } }
        public int NextDueMileage { get { return Base_VehMotorPmInfo_Obj.NextDueMileage.GetValueOrDefault(); } set { Base_VehMotorPmInfo_Obj.NextDueMileage = value; } }
        /// <summary>
        /// Same mapping as DateLastPerformed: null reads as NullDate, and any date written is
        /// stored as given.
        /// </summary>
        public DateTime NextDueDate { get { return Base_VehMotorPmInfo_Obj.NextDueDate.HasValue ? Base_VehMotorPmInfo_Obj.NextDueDate.Value : NullDate; } set { Base_VehMotorPmInfo_Obj.NextDueDate = value; } }
        public string Note { get { return Base_VehMotorPmInfo_Obj.Note; } set { Base_VehMotorPmInfo_Obj.Note = value; } }
        public string Parts { get { return Base_VehMotorPmInfo_Obj.Parts; } set { Base_VehMotorPmInfo_Obj.Parts = value; } }
        public string Fluid { get { return Base_VehMotorPmInfo_Obj.Fluid; } set { Base_VehMotorPmInfo_Obj.Fluid = value; } }
        public string Qualification { get { return Base_VehMotorPmInfo_Obj.Qualification; } set { Base_VehMotorPmInfo_Obj.Qualification = value; } }
        public string Lube { get { return Base_VehMotorPmInfo_Obj.Lube; } set { Base_VehMotorPmInfo_Obj.Lube = value; } }
        public string Warranty { get { return Base_VehMotorPmInfo_Obj.Warranty; } set { Base_VehMotorPmInfo_Obj.Warranty = value; } }
        public string JsonData { get { return Base_VehMotorPmInfo_Obj.JsonData; } set { Base_VehMotorPmInfo_Obj.JsonData = value; } }
        #endregion
    }
}
