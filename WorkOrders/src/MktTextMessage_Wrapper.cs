/*
 * Reads and writes rows of the MktTextMessage table, which holds the Name, the type and group
 * keys, day counts, date and criteria ranges, send timing and flags of a text message. Each method
 * opens and disposes its own connection from the inherited msNewConn, so there is no shared
 * connection or transaction. Reads fill a DataTable and map every row through DataLoad. Save
 * chooses AddNew or an UPDATE by asking Exists. AddNew copies the generated identity back onto the
 * object, so saving the same object again updates its row. ParamsLoad supplies the nineteen data
 * parameters both writes need, and each write adds Id itself.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using WorkOrders;

namespace WorkOrders
{
    public class MktTextMessage_Wrapper : clsBaseDB
    {
        #region Wrappers
        /// <summary>
        /// Returns the freshly constructed MktTextMessage, with its default values, when no row has
        /// xiID, so callers cannot test for null to detect a miss. If several rows matched, the
        /// loop would load each into the same object and keep the last.
        /// </summary>
        public MktTextMessage LoadbyID(Int32 xiID)
        {
            DataTable loTable;
            String lsSQL;
            MktTextMessage loReturnObj = new MktTextMessage();

            lsSQL = "SELECT * FROM MktTextMessage WHERE Id=@Id";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    // The parameter is added after Open, which is fine because nothing executes
                    // until Fill.
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    using (SqlDataAdapter loAdapter = new SqlDataAdapter(loCmd))
                    {
                        loTable = new DataTable();
                        loAdapter.Fill(loTable);
                        for (Int32 i = 0; i < loTable.Rows.Count; i++)
                            DataLoad(loReturnObj, loTable.Rows[i]);
                    }
                }
            }

            return loReturnObj;
        }

        /// <summary>
        /// Loads every row of the table, with no filter on Active, Automatic or DateDeleted and no
        /// ORDER BY. The result is one new object per row in server order, or an empty list when
        /// the table is empty.
        /// </summary>
        public List<MktTextMessage> LoadAll()
        {
            DataTable loTable;
            String lsSQL;
            List<MktTextMessage> loReturnList = new List<MktTextMessage>();

            lsSQL = "SELECT * FROM MktTextMessage";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    using (SqlDataAdapter loAdapter = new SqlDataAdapter(loCmd))
                    {
                        loTable = new DataTable();
                        loAdapter.Fill(loTable);
                        for (Int32 i = 0; i < loTable.Rows.Count; i++)
                        {
                            MktTextMessage loReturnObj = new MktTextMessage();
                            DataLoad(loReturnObj, loTable.Rows[i]);
                            loReturnList.Add(loReturnObj);
                        }
                    }
                }
            }

            return loReturnList;
        }
        #endregion

        #region Private Add, Update, Delete
        private void AddNew(MktTextMessage xoObj)
        {
            String lsSQL = "INSERT INTO MktTextMessage(MktTextMessageTypeId,MktGroupTypeId,Name,DaysBefore,DaysAfter,DaysInactive,StartDateRange,EndDateRange,StartCriteriaRange,EndCriteriaRange,SendDateTime,DateLastProcessed,Active,Automatic,SendImmediately,CoNum,DateCreated,DateModified,DateDeleted) VALUES(@MktTextMessageTypeId,@MktGroupTypeId,@Name,@DaysBefore,@DaysAfter,@DaysInactive,@StartDateRange,@EndDateRange,@StartCriteriaRange,@EndCriteriaRange,@SendDateTime,@DateLastProcessed,@Active,@Automatic,@SendImmediately,@CoNum,@DateCreated,@DateModified,@DateDeleted);" +
                           "SET @Id = SCOPE_IDENTITY(); ";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    ParamsLoad(xoObj, loCmd);
                    // Output parameter for the new key. AddWithValue with 0 only sets its type to
                    // Int32. It is not part of ParamsLoad, because the UPDATE needs Id as an input
                    // instead.
                    loCmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    loCmd.ExecuteNonQuery();
                    // The generated key is stored on the caller's object, which makes a later Save
                    // of the same object update instead of insert. Example: a new message with Id
                    // 0 is inserted, the server assigns 58, xoObj.Id becomes 58, and Exists(58) is
                    // then true.
                    xoObj.Id = dbValid<System.Int32>(loCmd.Parameters["Id"].Value);
                }
            }
        }

        /// <summary>
        /// Upsert keyed only on Id. An Id without a row, such as 0 on a new object, is inserted.
        /// Otherwise the existing row is overwritten. Exists and the write each use a separate
        /// connection and no transaction.
        /// </summary>
        public void Save(MktTextMessage xoObj)
        {
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
            }
            else
            {
                // Overwrites all nineteen data columns from the object, including DateCreated and
                // DateLastProcessed. A property the caller never set or loaded therefore replaces
                // the stored value with whatever ParamsLoad passes for it.
                String lsSQL = "UPDATE MktTextMessage SET MktTextMessageTypeId=@MktTextMessageTypeId,MktGroupTypeId=@MktGroupTypeId,Name=@Name,DaysBefore=@DaysBefore,DaysAfter=@DaysAfter,DaysInactive=@DaysInactive,StartDateRange=@StartDateRange,EndDateRange=@EndDateRange,StartCriteriaRange=@StartCriteriaRange,EndCriteriaRange=@EndCriteriaRange,SendDateTime=@SendDateTime,DateLastProcessed=@DateLastProcessed,Active=@Active,Automatic=@Automatic,SendImmediately=@SendImmediately,CoNum=@CoNum,DateCreated=@DateCreated,DateModified=@DateModified,DateDeleted=@DateDeleted WHERE Id=@Id";

                using (SqlConnection loConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                    {
                        loConn.Open();
                        loCmd.Parameters.AddWithValue("Id", xoObj.Id);
                        ParamsLoad(xoObj, loCmd);
                        loCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one row by key. A missing Id affects no rows and raises no error, and the count
        /// from ExecuteNonQuery is discarded.
        /// </summary>
        public void deleteByID(Int32 xiID)
        {
            String lsSQL = "DELETE FROM MktTextMessage WHERE Id=@Id";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    loCmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region Misc
        public Boolean Exists(Int32 xiID)
        {
            String lsSQL;
            lsSQL = "SELECT TOP 1 Id from MktTextMessage WHERE Id=@Id";
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    loConn.Open();
                    using (SqlDataReader loReader = loCmd.ExecuteReader())
                    {
                        // TOP 1 returns at most one row, so HasRows is true exactly when a row
                        // with this Id exists.
                        if (loReader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }

        }

        /// <summary>
        /// Adds the nineteen data parameters shared by the INSERT and the UPDATE. Each name must
        /// match an @ placeholder in both statements, or SQL Server reports an undeclared variable.
        /// Id is left to the callers.
        /// </summary>
        private void ParamsLoad(MktTextMessage obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("MktTextMessageTypeId", dbIsNull(obj.MktTextMessageTypeId));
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
            // The three flag properties Active, Automatic and SendImmediately are passed like
            // every other value, through dbIsNull.
            xoCmd.Parameters.AddWithValue("Active", dbIsNull(obj.Active));
            xoCmd.Parameters.AddWithValue("Automatic", dbIsNull(obj.Automatic));
            xoCmd.Parameters.AddWithValue("SendImmediately", dbIsNull(obj.SendImmediately));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(obj.CoNum));
            xoCmd.Parameters.AddWithValue("DateCreated", dbIsNull(obj.DateCreated));
            xoCmd.Parameters.AddWithValue("DateModified", dbIsNull(obj.DateModified));
            xoCmd.Parameters.AddWithValue("DateDeleted", dbIsNull(obj.DateDeleted));
        }

        /// <summary>
        /// Maps the row by column name, so it depends on SELECT * returning every column listed. A
        /// renamed or dropped column makes the DataRow indexer throw. The type given to each
        /// dbValid call matches its property: Int32 for keys, day counts and CoNum, DateTime for
        /// the range and timestamp columns, Decimal for the two criteria bounds, and Boolean for
        /// the three flags.
        /// </summary>
        private void DataLoad(MktTextMessage obj, DataRow row)
        {
            obj.Id = dbValid<System.Int32>(row["Id"]);
            obj.MktTextMessageTypeId = dbValid<System.Int32>(row["MktTextMessageTypeId"]);
            obj.MktGroupTypeId = dbValid<System.Int32>(row["MktGroupTypeId"]);
            obj.Name = dbValid<System.String>(row["Name"]);
            obj.DaysBefore = dbValid<System.Int32>(row["DaysBefore"]);
            obj.DaysAfter = dbValid<System.Int32>(row["DaysAfter"]);
            obj.DaysInactive = dbValid<System.Int32>(row["DaysInactive"]);
            obj.StartDateRange = dbValid<System.DateTime>(row["StartDateRange"]);
            obj.EndDateRange = dbValid<System.DateTime>(row["EndDateRange"]);
            obj.StartCriteriaRange = dbValid<System.Decimal>(row["StartCriteriaRange"]);
            obj.EndCriteriaRange = dbValid<System.Decimal>(row["EndCriteriaRange"]);
            obj.SendDateTime = dbValid<System.DateTime>(row["SendDateTime"]);
            obj.DateLastProcessed = dbValid<System.DateTime>(row["DateLastProcessed"]);
            obj.Active = dbValid<System.Boolean>(row["Active"]);
            obj.Automatic = dbValid<System.Boolean>(row["Automatic"]);
            obj.SendImmediately = dbValid<System.Boolean>(row["SendImmediately"]);
            obj.CoNum = dbValid<System.Int32>(row["CoNum"]);
            obj.DateCreated = dbValid<System.DateTime>(row["DateCreated"]);
            obj.DateModified = dbValid<System.DateTime>(row["DateModified"]);
            obj.DateDeleted = dbValid<System.DateTime>(row["DateDeleted"]);
        }
        #endregion

    }
}
