/*
 * Maps rows of the WoTrkSec audit table to and from one current WoTrkSec object held in
 * Base_WoTrkSec_Obj, which COM callers read and write through the flat properties at the end.
 * Load, Save and Delete take a key enum, and KeyParamsLoad values its parameters from that same
 * object, so a caller sets the key fields first and then calls the method. Reads go through
 * ListLoad, which fills a DataTable and converts each row with DataLoad. Writes bind every column
 * through ParamsLoad. Each method opens and disposes its own connection from msNewConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Work-order audit log (table WoTrkSec) for late-bound callers: Load, LoadList, Save and Delete by a WoTrkSecKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("5CA3A7A3-3BD3-4DFD-B98A-65E2D9BD6DAC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.WoTrkSec_Wrapper")]
    public class WoTrkSec_Wrapper : clsBaseDB, _WoTrkSec_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// Shared state of every method and property. It is null until SetBaseObj, Clear or a
        /// successful Load assigns it, and key lookups, saves and property access all dereference
        /// it, so a caller starts with one of those.
        /// </summary>
        private WoTrkSec Base_WoTrkSec_Obj;

        /// <summary>
        /// Keeps the caller's reference, not a copy, so property sets through this wrapper change
        /// the caller's object until a successful Load or Clear swaps in another.
        /// </summary>
        public void SetBaseObj(WoTrkSec xoObj)
        {
            Base_WoTrkSec_Obj = xoObj;
        }

        public WoTrkSec GetBaseObj()
        {
            return Base_WoTrkSec_Obj;
        }

        public void Clear()
        {
            // Replaces the object rather than resetting it, so a reference taken earlier from
            // GetBaseObj keeps its old values.
            Base_WoTrkSec_Obj = new WoTrkSec();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoTrkSecKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd while building the text. TOP 1 makes an
                // ambiguous key, such as a WoTrkID with many log lines, pick one row in whatever
                // order the server returns.
                cmd.CommandText = "SELECT TOP 1 * FROM WoTrkSec " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                WoTrkSec[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // A hit assigns a freshly built object, so references obtained from GetBaseObj
                    // before the call no longer track the wrapper.
                    Base_WoTrkSec_Obj = laFound[0];
                    return true;
                }
            }
            // On a miss without clearing, the key values the caller set stay in place, so a
            // following Save with the same key inserts them.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoTrkSecKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters must be on cmd before BuildWhereClause runs, because the
                // clause is built from the parameters the command already holds.
                KeyParamsLoad(cmd, xeSearchBy);
                // With xiMaxRecords 25 the text starts "SELECT TOP 25 * FROM WoTrkSec ". With 0 or
                // a negative count no TOP is added and every matching row comes back.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM WoTrkSec "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // Typed as object for the COM interface. The value is a WoTrkSec array, empty when
                // nothing matches.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // No limit is added to the caller's text, so the row cap applies only in ListLoad,
                // after the whole result has been read into memory. The query must return every
                // column that DataLoad reads.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new WoTrkSecID back into the base object.
        /// </summary>
        public void Save(WoTrkSecKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters land on cmd here. The COUNT and the later UPDATE both reuse
                // them through lsWhere.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM WoTrkSec " + lsWhere;
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds. Any count above zero, even
                // several rows, takes the update path, which then rewrites all of them.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad skips names already added as key parameters, so a key column keeps
                // its key value. For example, with WoTrkSecScanKeyWoTrkID and a null WoTrkID, the
                // key parameter holds 0 and the update writes 0 rather than NULL.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server cuts over-long strings to the column
                    // width instead of failing the statement. WoTrkSecID is not in the SET list,
                    // so the identity stays as it was.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE WoTrkSec SET WoTrkID=@WoTrkID,LogType=@LogType,Action=@Action,Operator=@Operator,Message=@Message,LogDateNtime=@LogDateNtime,OriginalTotal=@OriginalTotal,NewTotal=@NewTotal,WorkGroup=@WorkGroup,PartNumber=@PartNumber,Quantity=@Quantity,PreviousPrice=@PreviousPrice,PreviousStatus=@PreviousStatus,NewStatus=@NewStatus,TechNumber=@TechNumber,PreviousHours=@PreviousHours,NewPrice=@NewPrice,NewHours=@NewHours,NewQuantity=@NewQuantity,TotalAtTheTime=@TotalAtTheTime,ReductionAmount=@ReductionAmount " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // SCOPE_IDENTITY returns only the identity generated in this batch's scope, so
                    // an identity created by a trigger does not reach the output parameter.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO WoTrkSec(WoTrkID,LogType,Action,Operator,Message,LogDateNtime,OriginalTotal,NewTotal,WorkGroup,PartNumber,Quantity,PreviousPrice,PreviousStatus,NewStatus,TechNumber,PreviousHours,NewPrice,NewHours,NewQuantity,TotalAtTheTime,ReductionAmount) VALUES(@WoTrkID,@LogType,@Action,@Operator,@Message,@LogDateNtime,@OriginalTotal,@NewTotal,@WorkGroup,@PartNumber,@Quantity,@PreviousPrice,@PreviousStatus,@NewStatus,@TechNumber,@PreviousHours,@NewPrice,@NewHours,@NewQuantity,@TotalAtTheTime,@ReductionAmount); SET @NewWoTrkSecID = SCOPE_IDENTITY();";
                    // Added after ParamsLoad so the output parameter exists before execution. Its
                    // initial 0 only gives AddWithValue an int type.
                    cmd.Parameters.AddWithValue("NewWoTrkSecID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writing the key back lets the caller read the new identity through
                    // GetBaseObj once the insert is done.
                    Base_WoTrkSec_Obj.WoTrkSecID = dbValid<int>(cmd.Parameters["NewWoTrkSecID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoTrkSecKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every matching row goes, not just one: with WoTrkSecScanKeyWoTrkID, all log
                // lines of that work order are deleted.
                cmd.CommandText = "DELETE FROM WoTrkSec " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own WoTrkSecID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad never adds WoTrkSecID, so it is added separately with the object's
                // own value. Unlike Save, nothing checks for an existing row first.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("WoTrkSecID", Base_WoTrkSec_Obj.WoTrkSecID);
                // SQL Server allows IDENTITY_INSERT on for only one table per session. Turning it
                // off in the same batch returns the table to server-assigned keys for later
                // statements.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT WoTrkSec ON;INSERT INTO WoTrkSec(WoTrkSecID,WoTrkID,LogType,Action,Operator,Message,LogDateNtime,OriginalTotal,NewTotal,WorkGroup,PartNumber,Quantity,PreviousPrice,PreviousStatus,NewStatus,TechNumber,PreviousHours,NewPrice,NewHours,NewQuantity,TotalAtTheTime,ReductionAmount) VALUES(@WoTrkSecID,@WoTrkID,@LogType,@Action,@Operator,@Message,@LogDateNtime,@OriginalTotal,@NewTotal,@WorkGroup,@PartNumber,@Quantity,@PreviousPrice,@PreviousStatus,@NewStatus,@TechNumber,@PreviousHours,@NewPrice,@NewHours,@NewQuantity,@TotalAtTheTime,@ReductionAmount);SET IDENTITY_INSERT WoTrkSec OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Starts the runtime's debugger attach (a debugger chosen by the user is attached to this
        /// process), for looking into the audit log from a running front end.
        /// </summary>
        public void LaunchDebugger()
        {
            System.Diagnostics.Debugger.Launch();
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoTrkSecKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case WoTrkSecKeyIndex.WoTrkSecScanKeyLogDate:
                    xoCmd.Parameters.AddWithValue("LogDateNtime", dbIsNull(Base_WoTrkSec_Obj.LogDateNtime));
                    break;
                case WoTrkSecKeyIndex.WoTrkSecScanKeyWoTrkID:
                    // GetValueOrDefault makes a null WoTrkID search for 0, not for NULL, so a
                    // cleared object matches work order 0.
                    xoCmd.Parameters.AddWithValue("WoTrkID", Base_WoTrkSec_Obj.WoTrkID.GetValueOrDefault());
                    break;
                case WoTrkSecKeyIndex.WoTrkSecScanKeyWoTrkLog:
                    xoCmd.Parameters.AddWithValue("WoTrkID", Base_WoTrkSec_Obj.WoTrkID.GetValueOrDefault());
                    // This key narrows WoTrkSecScanKeyWoTrkID by log type, adding WoTrkID first
                    // and then LogType.
                    xoCmd.Parameters.AddWithValue("LogType", dbIsNull(Base_WoTrkSec_Obj.LogType));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoTrkSecKeyIndex xeSearchBy)
        {
            // A scratch command keeps the key parameters apart, so BuildWhereClause sees only them
            // even when xoCmd already holds others. loKeys has no connection and serves only as a
            // parameter holder.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Only the name and value are copied, so AddWithValue infers the SQL type again
                // from the value, as it did on the scratch command.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private WoTrkSec[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // Fill leaves the connection in the state it found it. The callers open it first,
                // so it stays open for their following commands.
                da.Fill(dt);
            }
            // Caps the array: xiMaxRecords 5 with 12 rows gives 5, 0 gives all 12, and 20 with 12
            // rows gives 12.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            WoTrkSec[] laList = new WoTrkSec[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new WoTrkSec();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(WoTrkSec obj, DataRow row)
        {
            // Columns are read by name, so their order in a SELECT does not matter. A result
            // missing any of these names makes the DataRow indexer throw ArgumentException.
            // dbValid converts each value to the property's type.
            obj.WoTrkSecID = dbValid<int>(row["WoTrkSecID"]);
            obj.WoTrkID = dbValid<int?>(row["WoTrkID"]);
            obj.LogType = dbValid<string>(row["LogType"]);
            obj.Action = dbValid<string>(row["Action"]);
            obj.Operator = dbValid<string>(row["Operator"]);
            obj.Message = dbValid<string>(row["Message"]);
            obj.LogDateNtime = dbValid<DateTime?>(row["LogDateNtime"]);
            obj.OriginalTotal = dbValid<decimal?>(row["OriginalTotal"]);
            obj.NewTotal = dbValid<decimal?>(row["NewTotal"]);
            obj.WorkGroup = dbValid<string>(row["WorkGroup"]);
            obj.PartNumber = dbValid<string>(row["PartNumber"]);
            obj.Quantity = dbValid<decimal?>(row["Quantity"]);
            obj.PreviousPrice = dbValid<decimal?>(row["PreviousPrice"]);
            obj.PreviousStatus = dbValid<string>(row["PreviousStatus"]);
            obj.NewStatus = dbValid<string>(row["NewStatus"]);
            obj.TechNumber = dbValid<string>(row["TechNumber"]);
            obj.PreviousHours = dbValid<decimal?>(row["PreviousHours"]);
            obj.NewPrice = dbValid<decimal?>(row["NewPrice"]);
            obj.NewHours = dbValid<decimal?>(row["NewHours"]);
            obj.NewQuantity = dbValid<decimal?>(row["NewQuantity"]);
            obj.TotalAtTheTime = dbValid<decimal?>(row["TotalAtTheTime"]);
            obj.ReductionAmount = dbValid<decimal?>(row["ReductionAmount"]);
        }

        /// <summary>
        /// Every column but the identity WoTrkSecID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains checks keep parameters already on the command, which lets Save call
            // this after KeyWhere without adding a duplicate name.
            if (!xoCmd.Parameters.Contains("WoTrkID")) xoCmd.Parameters.AddWithValue("WoTrkID", dbIsNull(Base_WoTrkSec_Obj.WoTrkID));
            if (!xoCmd.Parameters.Contains("LogType")) xoCmd.Parameters.AddWithValue("LogType", dbIsNull(Base_WoTrkSec_Obj.LogType));
            if (!xoCmd.Parameters.Contains("Action")) xoCmd.Parameters.AddWithValue("Action", dbIsNull(Base_WoTrkSec_Obj.Action));
            if (!xoCmd.Parameters.Contains("Operator")) xoCmd.Parameters.AddWithValue("Operator", dbIsNull(Base_WoTrkSec_Obj.Operator));
            if (!xoCmd.Parameters.Contains("Message")) xoCmd.Parameters.AddWithValue("Message", dbIsNull(Base_WoTrkSec_Obj.Message));
            if (!xoCmd.Parameters.Contains("LogDateNtime")) xoCmd.Parameters.AddWithValue("LogDateNtime", dbIsNull(Base_WoTrkSec_Obj.LogDateNtime));
            if (!xoCmd.Parameters.Contains("OriginalTotal")) xoCmd.Parameters.AddWithValue("OriginalTotal", dbIsNull(Base_WoTrkSec_Obj.OriginalTotal));
            if (!xoCmd.Parameters.Contains("NewTotal")) xoCmd.Parameters.AddWithValue("NewTotal", dbIsNull(Base_WoTrkSec_Obj.NewTotal));
            if (!xoCmd.Parameters.Contains("WorkGroup")) xoCmd.Parameters.AddWithValue("WorkGroup", dbIsNull(Base_WoTrkSec_Obj.WorkGroup));
            if (!xoCmd.Parameters.Contains("PartNumber")) xoCmd.Parameters.AddWithValue("PartNumber", dbIsNull(Base_WoTrkSec_Obj.PartNumber));
            if (!xoCmd.Parameters.Contains("Quantity")) xoCmd.Parameters.AddWithValue("Quantity", dbIsNull(Base_WoTrkSec_Obj.Quantity));
            if (!xoCmd.Parameters.Contains("PreviousPrice")) xoCmd.Parameters.AddWithValue("PreviousPrice", dbIsNull(Base_WoTrkSec_Obj.PreviousPrice));
            if (!xoCmd.Parameters.Contains("PreviousStatus")) xoCmd.Parameters.AddWithValue("PreviousStatus", dbIsNull(Base_WoTrkSec_Obj.PreviousStatus));
            if (!xoCmd.Parameters.Contains("NewStatus")) xoCmd.Parameters.AddWithValue("NewStatus", dbIsNull(Base_WoTrkSec_Obj.NewStatus));
            if (!xoCmd.Parameters.Contains("TechNumber")) xoCmd.Parameters.AddWithValue("TechNumber", dbIsNull(Base_WoTrkSec_Obj.TechNumber));
            if (!xoCmd.Parameters.Contains("PreviousHours")) xoCmd.Parameters.AddWithValue("PreviousHours", dbIsNull(Base_WoTrkSec_Obj.PreviousHours));
            if (!xoCmd.Parameters.Contains("NewPrice")) xoCmd.Parameters.AddWithValue("NewPrice", dbIsNull(Base_WoTrkSec_Obj.NewPrice));
            if (!xoCmd.Parameters.Contains("NewHours")) xoCmd.Parameters.AddWithValue("NewHours", dbIsNull(Base_WoTrkSec_Obj.NewHours));
            if (!xoCmd.Parameters.Contains("NewQuantity")) xoCmd.Parameters.AddWithValue("NewQuantity", dbIsNull(Base_WoTrkSec_Obj.NewQuantity));
            if (!xoCmd.Parameters.Contains("TotalAtTheTime")) xoCmd.Parameters.AddWithValue("TotalAtTheTime", dbIsNull(Base_WoTrkSec_Obj.TotalAtTheTime));
            if (!xoCmd.Parameters.Contains("ReductionAmount")) xoCmd.Parameters.AddWithValue("ReductionAmount", dbIsNull(Base_WoTrkSec_Obj.ReductionAmount));
        }

        #region Properties
        /// <summary>
        /// A null WoTrkID reads as 0, and any set stores a value, so this property cannot put NULL
        /// back.
        /// </summary>
        public Int32 WoTrkID { get { return Base_WoTrkSec_Obj.WoTrkID.GetValueOrDefault(); } set { Base_WoTrkSec_Obj.WoTrkID = value; } }
        public string LogType { get { return Base_WoTrkSec_Obj.LogType; } set { Base_WoTrkSec_Obj.LogType = value; } }
        public string Action { get { return Base_WoTrkSec_Obj.Action; } set { Base_WoTrkSec_Obj.Action = value; } }
        public string Operator { get { return Base_WoTrkSec_Obj.Operator; } set { Base_WoTrkSec_Obj.Operator = value; } }
        public string Message { get { return Base_WoTrkSec_Obj.Message; } set { Base_WoTrkSec_Obj.Message = value; } }
        /// <summary>
        /// The setter stores whatever is passed, so writing back the 12/31/1899 read from a null
        /// date keeps that date rather than null.
        /// </summary>
        public DateTime LogDateNtime { get { return Base_WoTrkSec_Obj.LogDateNtime.HasValue ? Base_WoTrkSec_Obj.LogDateNtime.Value : NullDate; } set { Base_WoTrkSec_Obj.LogDateNtime = value; } }
        /// <summary>
        /// Decimals cross as text. A null reads "0", and an empty or null string stores 0 rather
        /// than NULL. Other text goes through decimal.Parse with the current culture, so "12.50"
        /// gives 12.50 and "abc" throws FormatException. The decimal properties below work the same
        /// way.
        /// </summary>
        public string OriginalTotal { get { return Base_WoTrkSec_Obj.OriginalTotal.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.OriginalTotal = 0; else Base_WoTrkSec_Obj.OriginalTotal = decimal.Parse(value); } }
        public string NewTotal { get { return Base_WoTrkSec_Obj.NewTotal.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.NewTotal = 0; else Base_WoTrkSec_Obj.NewTotal = decimal.Parse(value); } }
        public string WorkGroup { get { return Base_WoTrkSec_Obj.WorkGroup; } set { Base_WoTrkSec_Obj.WorkGroup = value; } }
        public string PartNumber { get { return Base_WoTrkSec_Obj.PartNumber; } set { Base_WoTrkSec_Obj.PartNumber = value; } }
        public string Quantity { get { return Base_WoTrkSec_Obj.Quantity.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.Quantity = 0; else Base_WoTrkSec_Obj.Quantity = decimal.Parse(value); } }
        public string PreviousPrice { get { return Base_WoTrkSec_Obj.PreviousPrice.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.PreviousPrice = 0; else Base_WoTrkSec_Obj.PreviousPrice = decimal.Parse(value); } }
        public string PreviousStatus { get { return Base_WoTrkSec_Obj.PreviousStatus; } set { Base_WoTrkSec_Obj.PreviousStatus = value; } }
        public string NewStatus { get { return Base_WoTrkSec_Obj.NewStatus; } set { Base_WoTrkSec_Obj.NewStatus = value; } }
        public string TechNumber { get { return Base_WoTrkSec_Obj.TechNumber; } set { Base_WoTrkSec_Obj.TechNumber = value; } }
        public string PreviousHours { get { return Base_WoTrkSec_Obj.PreviousHours.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.PreviousHours = 0; else Base_WoTrkSec_Obj.PreviousHours = decimal.Parse(value); } }
        public string NewPrice { get { return Base_WoTrkSec_Obj.NewPrice.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.NewPrice = 0; else Base_WoTrkSec_Obj.NewPrice = decimal.Parse(value); } }
        public string NewHours { get { return Base_WoTrkSec_Obj.NewHours.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.NewHours = 0; else Base_WoTrkSec_Obj.NewHours = decimal.Parse(value); } }
        public string NewQuantity { get { return Base_WoTrkSec_Obj.NewQuantity.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.NewQuantity = 0; else Base_WoTrkSec_Obj.NewQuantity = decimal.Parse(value); } }
        public string TotalAtTheTime { get { return Base_WoTrkSec_Obj.TotalAtTheTime.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.TotalAtTheTime = 0; else Base_WoTrkSec_Obj.TotalAtTheTime = decimal.Parse(value); } }
        /// <summary>
        /// ToString uses the current culture's decimal separator and keeps the stored scale, so an
        /// amount of 5.00 reads back as "5.00", not "5".
        /// </summary>
        public string ReductionAmount { get { return Base_WoTrkSec_Obj.ReductionAmount.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_WoTrkSec_Obj.ReductionAmount = 0; else Base_WoTrkSec_Obj.ReductionAmount = decimal.Parse(value); } }
        #endregion
    }
}
