/*
 * Stores links between a text message and a service type in MktTextMessageServiceType, one row per
 * link with its own identity Id. Each method opens and disposes its own connection built from the
 * inherited msNewConn. Reads fill a DataTable and map its rows through DataLoad. Save calls Exists
 * and then either inserts through AddNew, which copies the new identity back onto the object, or
 * updates by Id. Rows can be removed one at a time by Id, or all the links of one text message at
 * once through deleteByText.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using WorkOrders;

namespace WorkOrders
{
    public class MktTextMessageServiceType_Wrapper : clsBaseDB
    {
        #region Wrappers
        /// <summary>
        /// With no matching row the freshly constructed object is returned with its default values,
        /// not null. With several rows, each is loaded into the same object and the last one wins.
        /// </summary>
        public MktTextMessageServiceType LoadByID(Int32 xiID)
        {
            DataTable loTable;
            String lsSQL;
            MktTextMessageServiceType loReturnObj = new MktTextMessageServiceType();

            lsSQL = "SELECT * FROM MktTextMessageServiceType WHERE Id=@Id";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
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
        /// The value in xiCardID is matched against the TextMessageId column, and the method
        /// returns every link row for that text message as one new object per row. There is no
        /// ORDER BY, so order is whatever the server returns, and no match gives an empty list.
        /// </summary>
        public List<MktTextMessageServiceType> LoadByText(Int32 xiCardID)
        {
            DataTable loTable;
            String lsSQL;
            List<MktTextMessageServiceType> loReturnList = new List<MktTextMessageServiceType>();

            lsSQL = "SELECT * FROM MktTextMessageServiceType WHERE TextMessageId=@TextMessageId";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    loCmd.Parameters.AddWithValue("TextMessageId", xiCardID);
                    using (SqlDataAdapter loAdapter = new SqlDataAdapter(loCmd))
                    {
                        loTable = new DataTable();
                        loAdapter.Fill(loTable);
                        for (Int32 i = 0; i < loTable.Rows.Count; i++)
                        {
                            MktTextMessageServiceType loReturnObj = new MktTextMessageServiceType();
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
        /// The insert and the identity read-back run as one batch on one connection, so
        /// SCOPE_IDENTITY sees the row inserted just before it.
        /// </summary>
        private void AddNew(MktTextMessageServiceType xoObj)
        {
            String lsSQL = "INSERT INTO MktTextMessageServiceType(TextMessageId,ServiceTypeId) VALUES(@TextMessageId,@ServiceTypeId)" +
                           "SET @Id = SCOPE_IDENTITY(); ";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    ParamsLoad(xoObj, loCmd);
                    // Output parameter that receives the new key from the batch's SET. The 0 only
                    // fixes its type as Int32 before execution. ParamsLoad does not add Id, so
                    // AddNew and Save each add it themselves.
                    loCmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    loCmd.ExecuteNonQuery();
                    // Copying the key back lets the caller's object take the update path on a
                    // later Save. Example: an object with Id 0 and TextMessageId 7 is inserted,
                    // the server assigns 30, and xoObj.Id becomes 30.
                    xoObj.Id = dbValid<System.Int32>(loCmd.Parameters["Id"].Value);
                }
            }
        }

        /// <summary>
        /// Upsert keyed only on Id: if no row has that Id the object is inserted, otherwise both
        /// foreign-key columns are overwritten. Nothing here looks for an existing row with the
        /// same TextMessageId and ServiceTypeId, so saving two new objects with the same pair
        /// creates two rows.
        /// </summary>
        public void Save(MktTextMessageServiceType xoObj)
        {
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
            }
            else
            {
                String lsSQL = "UPDATE MktTextMessageServiceType SET TextMessageId=@TextMessageId,ServiceTypeId=@ServiceTypeId WHERE Id=@Id";

                using (SqlConnection loConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                    {
                        loConn.Open();
                        // Parameters bind by name, so adding Id before the ParamsLoad ones does
                        // not depend on their order in the SQL.
                        loCmd.Parameters.AddWithValue("Id", xoObj.Id);
                        ParamsLoad(xoObj, loCmd);
                        loCmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Removes a single link row by its own key. If the Id is absent, nothing is deleted and no
        /// error is raised.
        /// </summary>
        public void deleteByID(Int32 xiID)
        {
            String lsSQL = "DELETE FROM MktTextMessageServiceType WHERE Id=@Id";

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

        /// <summary>
        /// Removes every link row for the given text message in one statement, whatever their
        /// service types. With no matches it does nothing and raises no error.
        /// </summary>
        public void deleteByText(Int32 xiTextMessageId)
        {
            String lsSQL = "DELETE FROM MktTextMessageServiceType WHERE TextMessageId=@TextMessageId";

            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loConn.Open();
                    loCmd.Parameters.AddWithValue("TextMessageId", xiTextMessageId);
                    loCmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region Misc
        public Boolean Exists(Int32 xiID)
        {
            String lsSQL;
            lsSQL = "SELECT TOP 1 Id from MktTextMessageServiceType WHERE Id=@Id";
            using (SqlConnection loConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loCmd = new SqlCommand(lsSQL, loConn))
                {
                    loCmd.Parameters.AddWithValue("Id", xiID);
                    loConn.Open();
                    using (SqlDataReader loReader = loCmd.ExecuteReader())
                    {
                        // TOP 1 returns at most one row, so HasRows tells whether any row has this
                        // Id.
                        if (loReader.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }

        }

        /// <summary>
        /// Adds only the two foreign keys. Their names must match the @ placeholders in both the
        /// INSERT and the UPDATE.
        /// </summary>
        private void ParamsLoad(MktTextMessageServiceType obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("TextMessageId", dbIsNull(obj.TextMessageId));
            xoCmd.Parameters.AddWithValue("ServiceTypeId", dbIsNull(obj.ServiceTypeId));
        }

        /// <summary>
        /// Columns are read by name from the SELECT * result, so if one is missing from the table
        /// the DataRow indexer throws.
        /// </summary>
        private void DataLoad(MktTextMessageServiceType obj, DataRow row)
        {
            obj.Id = dbValid<System.Int32>(row["Id"]);
            obj.TextMessageId = dbValid<System.Int32>(row["TextMessageId"]);
            obj.ServiceTypeId = dbValid<System.Int32>(row["ServiceTypeId"]);
        }
        #endregion

    }
}
