/*
 * Reads and writes rows of the MktTextMessageType table as MktTextMessageType objects. Each method
 * opens its own connection from the inherited msNewConn and disposes it on return, so calls share
 * no connection or transaction. Reads fill a DataTable and map every row through DataLoad. Save
 * asks Exists whether the object's Id has a row, then either inserts through AddNew, which writes
 * the generated Id back onto the object, or updates all data columns by Id. ParamsLoad and
 * DataLoad handle the same six data columns, listed in their own order, which does not matter
 * because parameters and columns are matched by name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using WorkOrders;

namespace WorkOrders
{
    public class MktTextMessageType_Wrapper : clsBaseDB
    {
        #region Wrappers
        /// <summary>
        /// Matches xiID against the Id column. When nothing matches it returns the freshly
        /// constructed object with default values, not null. If several rows matched, the last one
        /// loaded would remain.
        /// </summary>
        public MktTextMessageType LoadbyCardID(Int32 xiID)
        {
            DataTable loTable;
            String lsSQL;
            MktTextMessageType loReturnObj = new MktTextMessageType();

            lsSQL = "SELECT * FROM MktTextMessageType WHERE Id=@Id";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    // Adding the parameter after Open is fine because the command only runs inside
                    // Fill.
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
        /// Returns one new object per row, with no ORDER BY, so the order is whatever the server
        /// gives. An empty table gives an empty list.
        /// </summary>
        public List<MktTextMessageType> LoadAll()
        {
            DataTable loTable;
            String lsSQL;
            List<MktTextMessageType> loReturnList = new List<MktTextMessageType>();

            lsSQL = "SELECT * FROM MktTextMessageType";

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
                            MktTextMessageType loReturnObj = new MktTextMessageType();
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
        private void AddNew(MktTextMessageType xoObj)
        {
            String lsSQL = "INSERT INTO MktTextMessageType(Name,Body,CoNum,DateCreated,DateModified,DateDeleted) VALUES(@Name,@Body,@CoNum,@DateCreated,@DateModified,@DateDeleted);" +
                           "SET @Id = SCOPE_IDENTITY(); ";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    ParamsLoad(xoObj, loCmd);
                    // Output parameter for the generated key. The 0 only lets AddWithValue infer
                    // Int32. ParamsLoad never adds Id, so each caller must.
                    loCmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    loCmd.ExecuteNonQuery();
                    // Writing the key back means a second Save of the same object finds the row
                    // through Exists and updates it. Example: a new object with Id 0 gets key 12,
                    // and the next Save updates row 12.
                    xoObj.Id = dbValid<System.Int32>(loCmd.Parameters["Id"].Value);
                }
            }
        }

        /// <summary>
        /// An Id with no row, such as 0 on a new object, leads to an insert. Otherwise every column
        /// in the UPDATE, including DateCreated, is replaced by the object's values. The existence
        /// check and the write run on separate connections without a transaction.
        /// </summary>
        public void Save(MktTextMessageType xoObj)
        {
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
            }
            else
            {
                String lsSQL = "UPDATE MktTextMessageType SET Name=@Name,Body=@Body,CoNum=@CoNum,DateCreated=@DateCreated,DateModified=@DateModified,DateDeleted=@DateDeleted WHERE Id=@Id";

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
        /// Deleting an Id that has no row affects nothing and raises no error. The row count is not
        /// returned.
        /// </summary>
        public void deleteByID(Int32 xiID)
        {
            String lsSQL = "DELETE FROM MktTextMessageType WHERE Id=@Id";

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
            lsSQL = "SELECT TOP 1 Id from MktTextMessageType WHERE Id=@Id";
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    loConn.Open();
                    using (SqlDataReader loReader = loCmd.ExecuteReader())
                    {
                        // TOP 1 caps the result at one row, so HasRows means at least one row
                        // carries this Id.
                        if (loReader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }

        }

        /// <summary>
        /// The order here differs from the column order in the SQL, which is harmless because
        /// SqlClient binds by parameter name. Every @ name used by the INSERT and UPDATE except Id
        /// must appear here, or the batch fails on an undeclared variable.
        /// </summary>
        private void ParamsLoad(MktTextMessageType obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("Body", dbIsNull(obj.Body));
            xoCmd.Parameters.AddWithValue("DateCreated", dbIsNull(obj.DateCreated));
            xoCmd.Parameters.AddWithValue("DateDeleted", dbIsNull(obj.DateDeleted));
            xoCmd.Parameters.AddWithValue("DateModified", dbIsNull(obj.DateModified));
            xoCmd.Parameters.AddWithValue("Name", dbIsNull(obj.Name));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(obj.CoNum));
        }

        /// <summary>
        /// Reads each column by name from the SELECT * result, so if a column is renamed or dropped
        /// the DataRow indexer throws. Each value goes through dbValid with its property's type.
        /// </summary>
        private void DataLoad(MktTextMessageType obj, DataRow row)
        {
            obj.Id = dbValid<System.Int32>(row["Id"]);
            obj.Body = dbValid<System.String>(row["Body"]);
            obj.DateCreated = dbValid<System.DateTime>(row["DateCreated"]);
            obj.DateDeleted = dbValid<System.DateTime>(row["DateDeleted"]);
            obj.DateModified = dbValid<System.DateTime>(row["DateModified"]);
            obj.Name = dbValid<System.String>(row["Name"]);
            obj.CoNum = dbValid<System.Int32>(row["CoNum"]);
        }
        #endregion

    }
}
