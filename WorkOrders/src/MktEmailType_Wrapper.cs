/*
 * Reads and writes rows of the MktEmailType table, mapping each row to a MktEmailType object and
 * back. Every method opens its own connection from the inherited msNewConn string and disposes it
 * before returning, so calls share no connection or transaction. Reads fill a DataTable and pass
 * each row through DataLoad. Writes build their parameters through ParamsLoad, and Save picks
 * AddNew or an UPDATE after first calling Exists. After an insert the new Id is written back onto
 * the same object, so a later Save of that object updates the row instead of inserting again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using WorkOrders;

namespace WorkOrders
{
    public class MktEmailType_Wrapper : clsBaseDB
    {
        #region Wrappers
        /// <summary>
        /// Returns an object even when no row matches. With zero rows the loop never runs, so the
        /// caller gets the freshly constructed MktEmailType and a missing row is not signalled by
        /// null. If several rows matched, each would be loaded into the same object in turn, and
        /// the last one would win.
        /// </summary>
        public MktEmailType LoadbyID(Int32 xiID)
        {
            DataTable loTable;
            String lsSQL;
            MktEmailType loReturnObj = new MktEmailType();

            lsSQL = "SELECT * FROM MktEmailType WHERE Id=@Id";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    // The parameter can be added after Open because nothing runs until Fill
                    // executes the command.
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
        /// Builds one new object per row, in whatever order the server returns them, since the
        /// query has no ORDER BY. An empty table gives an empty list, not null.
        /// </summary>
        public List<MktEmailType> LoadAll()
        {
            DataTable loTable;
            String lsSQL;
            List<MktEmailType> loReturnList = new List<MktEmailType>();

            lsSQL = "SELECT * FROM MktEmailType";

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
                            MktEmailType loReturnObj = new MktEmailType();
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
        /// <summary>
        /// Inserts the row and reads back its identity in one batch on one connection.
        /// SCOPE_IDENTITY returns the value generated in this batch's own scope, so an identity
        /// created by a trigger on another table is not returned here.
        /// </summary>
        private void AddNew(MktEmailType xoObj)
        {
            String lsSQL = "INSERT INTO MktEmailType(Name,Subject,Body,CoNum,DateCreated,DateModified,DateDeleted) VALUES(@Name,@Subject,@Body,@CoNum,@DateCreated,@DateModified,@DateDeleted);" +
                           "SET @Id = SCOPE_IDENTITY(); ";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    ParamsLoad(xoObj, loCmd);
                    // Declared as an output parameter so the SET in the batch can pass the new key
                    // back. The value 0 only lets AddWithValue infer an Int32 type. ParamsLoad
                    // never adds Id, so each caller adds it.
                    loCmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    loCmd.ExecuteNonQuery();
                    // Writing the key onto the caller's object is what sends a second Save of that
                    // object down the update branch. Example: a new object with Id 0 is inserted,
                    // the server assigns 15, xoObj.Id becomes 15, and Exists(15) is then true.
                    xoObj.Id = dbValid<System.Int32>(loCmd.Parameters["Id"].Value);
                }
            }
        }

        /// <summary>
        /// Insert-or-update keyed only on Id. An object whose Id has no row, such as a new one left
        /// at 0, is inserted. Otherwise every column in the UPDATE, DateCreated included, is
        /// overwritten with the object's current values. The Exists check and the write use
        /// separate connections and no transaction.
        /// </summary>
        public void Save(MktEmailType xoObj)
        {
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
            }
            else
            {
                String lsSQL = "UPDATE MktEmailType SET Name=@Name,Subject=@Subject,Body=@Body,CoNum=@CoNum,DateCreated=@DateCreated,DateModified=@DateModified,DateDeleted=@DateDeleted WHERE Id=@Id";

                using (SqlConnection loConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                    {
                        loConn.Open();
                        // SqlClient binds parameters by name, so adding Id before the ParamsLoad
                        // parameters need not match their order in the SQL text.
                        loCmd.Parameters.AddWithValue("Id", xoObj.Id);
                        ParamsLoad(xoObj, loCmd);
                        loCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes nothing and raises no error when no row has this Id. The affected-row count from
        /// ExecuteNonQuery is discarded.
        /// </summary>
        public void deleteByID(Int32 xiID)
        {
            String lsSQL = "DELETE FROM MktEmailType WHERE Id=@Id";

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
            lsSQL = "SELECT TOP 1 Id from MktEmailType WHERE Id=@Id";
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    loConn.Open();
                    using (SqlDataReader loReader = loCmd.ExecuteReader())
                    {
                        // TOP 1 limits the result to at most one row, so HasRows is true exactly
                        // when some row has the Id.
                        if (loReader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }

        }

        /// <summary>
        /// Adds every column parameter except Id. These names must match the @ placeholders in both
        /// the INSERT and the UPDATE; if a name is missing here, SQL Server rejects the batch
        /// because a variable is undeclared.
        /// </summary>
        private void ParamsLoad(MktEmailType obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("Name", dbIsNull(obj.Name));
            xoCmd.Parameters.AddWithValue("Subject", dbIsNull(obj.Subject));
            xoCmd.Parameters.AddWithValue("Body", dbIsNull(obj.Body));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(obj.CoNum));
            xoCmd.Parameters.AddWithValue("DateCreated", dbIsNull(obj.DateCreated));
            xoCmd.Parameters.AddWithValue("DateModified", dbIsNull(obj.DateModified));
            xoCmd.Parameters.AddWithValue("DateDeleted", dbIsNull(obj.DateDeleted));
        }

        /// <summary>
        /// Reads columns by name from the SELECT * result, so if a column is renamed or dropped in
        /// the table the DataRow indexer throws. Each value goes through dbValid with the type of
        /// its target property.
        /// </summary>
        private void DataLoad(MktEmailType obj, DataRow row)
        {
            obj.Id = dbValid<System.Int32>(row["Id"]);
            obj.Name = dbValid<System.String>(row["Name"]);
            obj.Subject = dbValid<System.String>(row["Subject"]);
            obj.Body = dbValid<System.String>(row["Body"]);
            obj.CoNum = dbValid<System.Int32>(row["CoNum"]);
            obj.DateCreated = dbValid<System.DateTime>(row["DateCreated"]);
            obj.DateModified = dbValid<System.DateTime>(row["DateModified"]);
            obj.DateDeleted = dbValid<System.DateTime>(row["DateDeleted"]);
        }
        #endregion

    }
}
