/*
 * Reads and writes rows of the MktPostcard table for MktPostcard objects, using the msNewConn
 * connection string and helpers inherited from clsBaseDB. The load methods fill a DataTable with a
 * SELECT and copy each row into an object through DataLoad. Save calls Exists to see whether the
 * Id has a row, then either inserts through AddNew, which writes the new identity back into the
 * object, or updates every column. ParamsLoad supplies the same named values to both statements,
 * so the column lists in the INSERT, the UPDATE and ParamsLoad must be changed together. Each
 * public call opens and disposes its own connection.
 */
namespace WorkOrders
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    public class MktPostcard_Wrapper : clsBaseDB
    {
        /// <summary>
        /// Returns a new MktPostcard even when no row matches, in which case its fields keep their
        /// constructor defaults, so a miss is not signalled by null. If several rows came back,
        /// each DataLoad call would overwrite the same object and the last row would win.
        /// </summary>
        public MktPostcard LoadbyCardID(int xiID)
        {
            DataTable dtbl;
            string k;
            MktPostcard r = new MktPostcard();
            k = "SELECT * FROM MktPostcard WHERE Id=@Id";
            SqlConnection conn = new SqlConnection(msNewConn);
            try
            {
                SqlCommand loCmd = new SqlCommand(k, conn);
                try
                {
                    conn.Open();
                    // The Id is bound as a parameter rather than spliced into the SQL text.
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    SqlDataAdapter loDTA = new SqlDataAdapter(loCmd);
                    try
                    {
                        dtbl = new DataTable();
                        loDTA.Fill(dtbl);
                        // Runs from 0 to Rows.Count - 1; with zero rows the body never runs and r
                        // is returned untouched.
                        for (int i = 0; (i <= (dtbl.Rows.Count - 1)); i++)
                        {
                            DataLoad(r, dtbl.Rows[i]);
                        }
                    }
                    finally
                    {
                        // Disposal runs in the reverse order of creation (adapter, then command,
                        // then connection), and each step still runs if Fill or Open throws.
                        if ((loDTA != null))
                        {
                            ((System.IDisposable)(loDTA)).Dispose();
                        }
                    }
                }
                finally
                {
                    if ((loCmd != null))
                    {
                        ((System.IDisposable)(loCmd)).Dispose();
                    }
                }
            }
            finally
            {
                if ((conn != null))
                {
                    ((System.IDisposable)(conn)).Dispose();
                }
            }
            return r;
        }
        /// <summary>
        /// Builds one fresh object per row, in whatever order the database returns them, since the
        /// query has no ORDER BY. An empty table gives an empty list, never null.
        /// </summary>
        public System.Collections.Generic.List<MktPostcard> LoadAll()
        {
            DataTable dtbl;
            string k;
            System.Collections.Generic.List<MktPostcard> r = new System.Collections.Generic.List<MktPostcard>();
            k = "SELECT * FROM MktPostcard";
            SqlConnection conn = new SqlConnection(msNewConn);
            try
            {
                SqlCommand loCmd = new SqlCommand(k, conn);
                try
                {
                    conn.Open();
                    SqlDataAdapter loDTA = new SqlDataAdapter(loCmd);
                    try
                    {
                        dtbl = new DataTable();
                        loDTA.Fill(dtbl);
                        for (int i = 0; (i <= (dtbl.Rows.Count - 1)); i++)
                        {
                            // A new instance is needed for each row; reusing a single object would
                            // fill the list with references to one object holding the last row.
                            MktPostcard obj = new MktPostcard();
                            DataLoad(obj, dtbl.Rows[i]);
                            r.Add(obj);
                        }
                    }
                    finally
                    {
                        if ((loDTA != null))
                        {
                            ((System.IDisposable)(loDTA)).Dispose();
                        }
                    }
                }
                finally
                {
                    if ((loCmd != null))
                    {
                        ((System.IDisposable)(loCmd)).Dispose();
                    }
                }
            }
            finally
            {
                if ((conn != null))
                {
                    ((System.IDisposable)(conn)).Dispose();
                }
            }
            return r;
        }
        /// <summary>
        /// Reached from Save when Exists finds no row. The Id column is left out of the INSERT so
        /// the database assigns it. SCOPE_IDENTITY in the same batch returns that value into the
        /// output parameter, which is then copied into xoObj.Id, so after Save a new object carries
        /// its assigned key.
        /// </summary>
        private void AddNew(MktPostcard xoObj)
        {
            string k = "INSERT INTO MktPostcard(MktPostcardTypeId,MktGroupTypeId,Name,DaysBefore,DaysAfter,DaysInactive,StartDateRange,EndDateRange,StartCriteriaRange,EndCriteriaRange,SendDateTime,DateLastProcessed,Active,Automatic,SendImmediately,CoNum,DateCreated,DateModified,DateDeleted) VALUES(@MktPostcardTypeId,@MktGroupTypeId,@Name,@DaysBefore,@DaysAfter,@DaysInactive,@StartDateRange,@EndDateRange,@StartCriteriaRange,@EndCriteriaRange,@SendDateTime,@DateLastProcessed,@Active,@Automatic,@SendImmediately,@CoNum,@DateCreated,@DateModified,@DateDeleted);SET @Id = SCOPE_IDENTITY(); ";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(k, conn))
                {
                    conn.Open();
                    ParamsLoad(xoObj, cmd);
                    // Added after ParamsLoad as an output parameter. The initial 0 only sets its
                    // type to int; the value read back comes from SET @Id in the batch.
                    cmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    xoObj.Id = dbValid<int>(cmd.Parameters["Id"].Value);
                }
            }
        }
        /// <summary>
        /// Makes two round trips on separate connections: Exists first, then INSERT or UPDATE. For
        /// example, an object whose Id has no row is inserted and receives a new Id, while one
        /// whose Id is found has every column overwritten.
        /// </summary>
        public void Save(MktPostcard xoObj)
        {
            if ((Exists(xoObj.Id) == false))
            {
                AddNew(xoObj);
            }
            else
            {
                // Every column is written from the object, including DateCreated and DateDeleted.
                // An object not first loaded from its row will overwrite those columns with its
                // own values or nulls.
                string k = "UPDATE MktPostcard SET MktPostcardTypeId=@MktPostcardTypeId,MktGroupTypeId=@MktGroupTypeId,Name=@Name,DaysBefore=@DaysBefore,DaysAfter=@DaysAfter,DaysInactive=@DaysInactive,StartDateRange=@StartDateRange,EndDateRange=@EndDateRange,StartCriteriaRange=@StartCriteriaRange,EndCriteriaRange=@EndCriteriaRange,SendDateTime=@SendDateTime,DateLastProcessed=@DateLastProcessed,Active=@Active,Automatic=@Automatic,SendImmediately=@SendImmediately,CoNum=@CoNum,DateCreated=@DateCreated,DateModified=@DateModified,DateDeleted=@DateDeleted WHERE Id=@Id";
                using (SqlConnection conn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(k, conn))
                    {
                        conn.Open();
                        // Id is added here because ParamsLoad leaves it out, and the WHERE clause
                        // needs it.
                        cmd.Parameters.AddWithValue("Id", xoObj.Id);
                        ParamsLoad(xoObj, cmd);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Deleting an Id that has no row raises no error; the affected-row count from
        /// ExecuteNonQuery is discarded.
        /// </summary>
        public void deleteByID(int xiID)
        {
            string k = "DELETE FROM MktPostcard WHERE Id=@Id";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(k, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("Id", xiID);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// TOP 1 limits the read to a single row. The answer depends only on HasRows, so the
        /// returned Id value itself is never read.
        /// </summary>
        public bool Exists(int xiID)
        {
            string k = "SELECT TOP 1 Id from MktPostcard WHERE Id=@Id";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(k, conn))
                {
                    cmd.Parameters.AddWithValue("Id", xiID);
                    conn.Open();
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds one named parameter for each data column, with every value passed through dbIsNull.
        /// It does not add Id, which each caller adds itself: as input for UPDATE, or as output for
        /// INSERT. Parameters are matched by name, so their order here need not follow the column
        /// order in the SQL.
        /// </summary>
        private void ParamsLoad(MktPostcard obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("MktPostcardTypeId", dbIsNull(obj.MktPostcardTypeId));
            xoCmd.Parameters.AddWithValue("MktGroupTypeId", dbIsNull(obj.MktGroupTypeId));
            xoCmd.Parameters.AddWithValue("Name", dbIsNull(obj.Name));
            xoCmd.Parameters.AddWithValue("DaysBefore", dbIsNull(obj.DaysBefore));
            xoCmd.Parameters.AddWithValue("DaysAfter", dbIsNull(obj.DaysAfter));
            xoCmd.Parameters.AddWithValue("DaysInactive", dbIsNull(obj.DaysInactive));
            xoCmd.Parameters.AddWithValue("StartDateRange", dbIsNull(obj.StartDateRange));
            xoCmd.Parameters.AddWithValue("EndDateRange", dbIsNull(obj.EndDateRange));
            xoCmd.Parameters.AddWithValue("StartCriteriaRange", dbIsNull(obj.StartCriteriaRange));
            xoCmd.Parameters.AddWithValue("EndCriteriaRange", dbIsNull(obj.EndCriteriaRange));
            xoCmd.Parameters.AddWithValue("SendDateTime", dbIsNull(obj.SendDateTime));
            xoCmd.Parameters.AddWithValue("DateLastProcessed", dbIsNull(obj.DateLastProcessed));
            xoCmd.Parameters.AddWithValue("Active", dbIsNull(obj.Active));
            xoCmd.Parameters.AddWithValue("Automatic", dbIsNull(obj.Automatic));
            xoCmd.Parameters.AddWithValue("SendImmediately", dbIsNull(obj.SendImmediately));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(obj.CoNum));
            xoCmd.Parameters.AddWithValue("DateCreated", dbIsNull(obj.DateCreated));
            xoCmd.Parameters.AddWithValue("DateModified", dbIsNull(obj.DateModified));
            xoCmd.Parameters.AddWithValue("DateDeleted", dbIsNull(obj.DateDeleted));
        }
        /// <summary>
        /// Nullable columns are checked with row.IsNull and mapped to null Nullable values. Id,
        /// Name, Active and Automatic are passed straight to dbValid, so what happens with a
        /// database null in those four columns depends on dbValid.
        /// </summary>
        private void DataLoad(MktPostcard obj, DataRow row)
        {
            obj.Id = dbValid<int>(row["Id"]);
            obj.MktPostcardTypeId = row.IsNull("MktPostcardTypeId") ? null : new Nullable<int>(dbValid<int>(row["MktPostcardTypeId"]));
            obj.MktGroupTypeId = row.IsNull("MktGroupTypeId") ? null : new Nullable<int>(dbValid<int>(row["MktGroupTypeId"]));
            obj.Name = dbValid<string>(row["Name"]);
            obj.DaysBefore = row.IsNull("DaysBefore") ? null : new Nullable<int>(dbValid<int>(row["DaysBefore"]));
            obj.DaysAfter = row.IsNull("DaysAfter") ? null : new Nullable<int>(dbValid<int>(row["DaysAfter"]));
            obj.DaysInactive = row.IsNull("DaysInactive") ? null : new Nullable<int>(dbValid<int>(row["DaysInactive"]));
            obj.StartDateRange = row.IsNull("StartDateRange") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["StartDateRange"]));
            obj.EndDateRange = row.IsNull("EndDateRange") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["EndDateRange"]));
            obj.StartCriteriaRange = row.IsNull("StartCriteriaRange") ? null : new Nullable<decimal>(dbValid<decimal>(row["StartCriteriaRange"]));
            obj.EndCriteriaRange = row.IsNull("EndCriteriaRange") ? null : new Nullable<decimal>(dbValid<decimal>(row["EndCriteriaRange"]));
            obj.SendDateTime = row.IsNull("SendDateTime") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["SendDateTime"]));
            obj.DateLastProcessed = row.IsNull("DateLastProcessed") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["DateLastProcessed"]));
            obj.Active = dbValid<bool>(row["Active"]);
            obj.Automatic = dbValid<bool>(row["Automatic"]);
            // SendImmediately is read as a nullable bool, unlike Active and Automatic just above,
            // which are read without a null check.
            obj.SendImmediately = row.IsNull("SendImmediately") ? null : new Nullable<bool>(dbValid<bool>(row["SendImmediately"]));
            obj.CoNum = row.IsNull("CoNum") ? null : new Nullable<int>(dbValid<int>(row["CoNum"]));
            obj.DateCreated = row.IsNull("DateCreated") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["DateCreated"]));
            obj.DateModified = row.IsNull("DateModified") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["DateModified"]));
            obj.DateDeleted = row.IsNull("DateDeleted") ? null : new Nullable<System.DateTime>(dbValid<System.DateTime>(row["DateDeleted"]));
        }
    }
}
