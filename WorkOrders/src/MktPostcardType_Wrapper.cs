/*
 * Reads and writes MktPostcardType rows, each holding a Name, Subject, Body, CoNum and created,
 * modified and deleted dates, opening a new connection from msNewConn for every call. LoadbyCardID
 * and LoadAll fill a DataTable and copy rows onto objects through DataLoad. Save checks Exists for
 * the object's Id, then either inserts through AddNew, which puts the new identity into Id, or
 * updates all seven columns. Both paths bind those columns through ParamsLoad and bind Id
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WorkOrders;

namespace WorkOrders
{
    public class MktPostcardType_Wrapper : clsBaseDB
    {
        /// <summary>
        /// Looks the row up by its Id column and returns a new, unfilled object instead of null
        /// when nothing matches. With duplicate Ids the last row copied wins.
        /// </summary>
        public MktPostcardType LoadbyCardID(int xiID)
        {
            DataTable loData;
            string lsQuery;

            MktPostcardType loReturn = new MktPostcardType();

            lsQuery = ("SELECT * FROM MktPostcardType WHERE Id=@Id");
            using (SqlConnection bcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, bcon))
                {
                    bcon.Open();
                    cmd.Parameters.AddWithValue("Id", xiID);

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        loData = new DataTable();
                        adapter.Fill(loData);
                        for (int i = 0; i < loData.Rows.Count; i++)
                            DataLoad(loReturn, loData.Rows[i]);
                    }
                }
            }

            return loReturn;

        }//LoadbyCardID

        /// <summary>
        /// Returns every row as its own object, with no filter on DateDeleted. An empty table gives
        /// an empty list.
        /// </summary>
        public List<MktPostcardType> LoadAll()
        {
            DataTable loData;
            string lsQuery;

            List<MktPostcardType> loReturn = new List<MktPostcardType>();

            lsQuery = ("SELECT * FROM MktPostcardType");
            using (SqlConnection bcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, bcon))
                {
                    bcon.Open();

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        loData = new DataTable();
                        adapter.Fill(loData);
                        for (int i = 0; i < loData.Rows.Count; i++)
                        {
                            MktPostcardType o = new MktPostcardType();
                            DataLoad(o, loData.Rows[i]);
                            loReturn.Add(o);
                        }
                    }
                }
            }

            return loReturn;

        }

        private void AddNew(MktPostcardType xoObj)
        {
            string lsCommand = ("INSERT INTO MktPostcardType(Name,Subject,Body,CoNum,DateCreated,DateModified,DateDeleted) VALUES(@Name,@Subject,@Body,@CoNum,@DateCreated,@DateModified,@DateDeleted);" +
                    "SET @Id = SCOPE_IDENTITY(); ");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    ParamsLoad(xoObj, cmd);

                    // The 0 gives the output parameter an integer type. SET @Id = SCOPE_IDENTITY()
                    // in the same batch fills it with the identity the INSERT produced, which is
                    // read back into xoObj.Id after execution.
                    cmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    xoObj.Id = dbValid<int>(cmd.Parameters["Id"].Value);
                }
            }

        }//AddNew

        public void Save(MktPostcardType xoObj)
        {
            // Example: a new postcard type with Id 0, if no row 0 exists, is inserted and gets,
            // say, Id 3. Saving it again finds row 3 and updates it.
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
                return;
            }

            // All seven columns, DateCreated included, are written from the object. An object
            // filled only in part therefore overwrites stored values with its own.
            string lsCommand = ("UPDATE MktPostcardType SET " +
                    "Name=@Name,Subject=@Subject,Body=@Body,CoNum=@CoNum,DateCreated=@DateCreated," +
                    "DateModified=@DateModified,DateDeleted=@DateDeleted WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    // ParamsLoad does not bind Id, so the WHERE clause's input is added here.
                    cmd.Parameters.AddWithValue("Id", xoObj.Id);
                    ParamsLoad(xoObj, cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }//Save

        public void deleteByID(int xiID)
        {
            string lsQuery = ("DELETE FROM MktPostcardType WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, lcon))
                {
                    lcon.Open();
                    cmd.Parameters.AddWithValue("Id", xiID);
                    // A missing Id deletes nothing and raises no error; the affected-row count is
                    // dropped.
                    cmd.ExecuteNonQuery();
                }
            }
        }//deleteByID

        public bool Exists(int xiID)
        {
            string cmdText = "SELECT TOP 1 Id from MktPostcardType WHERE Id=@Id";
            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, lcon))
                {
                    cmd.Parameters.AddWithValue("Id", xiID);
                    lcon.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // TOP 1 yields at most one row, so HasRows alone answers whether the Id is
                        // present.
                        if (dr.HasRows) return true;
                        return false;
                    }
                }
            }//using conn

        }//exists

        private void ParamsLoad(MktPostcardType obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("Body", dbIsNull(obj.Body));
            xoCmd.Parameters.AddWithValue("DateCreated", dbIsNull(obj.DateCreated));
            xoCmd.Parameters.AddWithValue("DateDeleted", dbIsNull(obj.DateDeleted));
            xoCmd.Parameters.AddWithValue("DateModified", dbIsNull(obj.DateModified));
            xoCmd.Parameters.AddWithValue("Name", dbIsNull(obj.Name));
            xoCmd.Parameters.AddWithValue("Subject", dbIsNull(obj.Subject));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(obj.CoNum));
        }

        private void DataLoad(MktPostcardType obj, DataRow row)
        {
            // Columns are read by name and converted by dbValid: string for Body, Name and
            // Subject, DateTime for the three dates, and int for Id and CoNum. A column missing
            // from SELECT * makes the lookup throw.
            obj.Id = dbValid<int>(row["Id"]);
            obj.Body = dbValid<string>(row["Body"]);
            obj.DateCreated = dbValid<DateTime>(row["DateCreated"]);
            obj.DateDeleted = dbValid<DateTime>(row["DateDeleted"]);
            obj.DateModified = dbValid<DateTime>(row["DateModified"]);
            obj.Name = dbValid<string>(row["Name"]);
            obj.Subject = dbValid<string>(row["Subject"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
        }//DataLoad
    }
}
