/*
 * Maps the MktEmail table to and from MktEmail objects; its rows hold type and group ids, a name,
 * day counts, date and criteria ranges, send and processing times, three flags, CoNum and audit
 * dates. Every method opens its own connection from msNewConn. Reads go through a DataTable and
 * DataLoad. Writes share ParamsLoad, which binds the nineteen non-key columns named in both the
 * INSERT and the UPDATE, while the caller binds Id. Save uses Exists to choose between AddNew,
 * which stores the new identity in Id, and an UPDATE of every column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WorkOrders;

namespace WorkOrders
{
    public class MktEmail_Wrapper : clsBaseDB
    {
        /// <summary>
        /// A missing Id still yields a new MktEmail rather than null, holding whatever its
        /// constructor set. With duplicate Ids the last row copied wins.
        /// </summary>
        public MktEmail LoadbyID(int xiID)
        {
            DataTable loData;
            string lsQuery;

            MktEmail loReturn = new MktEmail();

            lsQuery = ("SELECT * FROM MktEmail WHERE Id=@Id");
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

        }//LoadbyID

        /// <summary>
        /// Returns every row in the table as a separate object, with no filter on Active or
        /// DateDeleted. An empty table gives an empty list.
        /// </summary>
        public List<MktEmail> LoadAll()
        {
            DataTable loData;
            string lsQuery;

            List<MktEmail> loReturn = new List<MktEmail>();

            lsQuery = ("SELECT * FROM MktEmail");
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
                            MktEmail o = new MktEmail();
                            DataLoad(o, loData.Rows[i]);
                            loReturn.Add(o);
                        }
                    }
                }
            }

            return loReturn;

        }

        /// <summary>
        /// The INSERT column list, the VALUES list and ParamsLoad must name the same nineteen
        /// parameters. A name missing from ParamsLoad makes the server reject the batch.
        /// </summary>
        private void AddNew(MktEmail xoObj)
        {
            string lsCommand = ("INSERT INTO MktEmail(MktEmailTypeId,MktGroupTypeId,Name,DaysBefore,DaysAfter,DaysInactive,StartDateRange,EndDateRange,StartCriteriaRange,EndCriteriaRange,SendDateTime,DateLastProcessed,Active,Automatic,SendImmediately,CoNum,DateCreated,DateModified,DateDeleted) VALUES(@MktEmailTypeId,@MktGroupTypeId,@Name,@DaysBefore,@DaysAfter,@DaysInactive,@StartDateRange,@EndDateRange,@StartCriteriaRange,@EndCriteriaRange,@SendDateTime,@DateLastProcessed,@Active,@Automatic,@SendImmediately,@CoNum,@DateCreated,@DateModified,@DateDeleted);" +
                    "SET @Id = SCOPE_IDENTITY(); ");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    ParamsLoad(xoObj, cmd);

                    // The 0 types the output as an integer. SCOPE_IDENTITY() returns the identity
                    // made by the INSERT in this same batch, so identities from other sessions or
                    // from triggers do not leak in.
                    cmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    // Read only after ExecuteNonQuery, since the output value is set when the
                    // batch completes.
                    xoObj.Id = dbValid<int>(cmd.Parameters["Id"].Value);
                }
            }

        }//AddNew

        public void Save(MktEmail xoObj)
        {
            // Id decides the path: an object whose Id has no row, such as a fresh one with Id 0,
            // is inserted; otherwise the row is overwritten.
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
                return;
            }

            // Every column, DateCreated included, is set from the object. Saving an object that
            // was filled only partly therefore overwrites the stored values with what it holds.
            string lsCommand = ("UPDATE MktEmail SET " +
                    "MktEmailTypeId=@MktEmailTypeId,MktGroupTypeId=@MktGroupTypeId,Name=@Name,DaysBefore=@DaysBefore,DaysAfter=@DaysAfter,DaysInactive=@DaysInactive,StartDateRange=@StartDateRange,EndDateRange=@EndDateRange,StartCriteriaRange=@StartCriteriaRange,EndCriteriaRange=@EndCriteriaRange,SendDateTime=@SendDateTime,DateLastProcessed=@DateLastProcessed,Active=@Active,Automatic=@Automatic,SendImmediately=@SendImmediately,CoNum=@CoNum,DateCreated=@DateCreated,DateModified=@DateModified,DateDeleted=@DateDeleted WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    // Bound here because ParamsLoad leaves Id out, and the UPDATE's WHERE clause
                    // needs it as an input.
                    cmd.Parameters.AddWithValue("Id", xoObj.Id);
                    ParamsLoad(xoObj, cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }//Save

        public void deleteByID(int xiID)
        {
            string lsQuery = ("DELETE FROM MktEmail WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, lcon))
                {
                    lcon.Open();
                    cmd.Parameters.AddWithValue("Id", xiID);
                    // An Id without a row deletes nothing and no error is raised; the affected-row
                    // count is ignored.
                    cmd.ExecuteNonQuery();
                }
            }
        }//deleteByID

        public bool Exists(int xiID)
        {
            string cmdText = "SELECT TOP 1 Id from MktEmail WHERE Id=@Id";
            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, lcon))
                {
                    cmd.Parameters.AddWithValue("Id", xiID);
                    lcon.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // TOP 1 returns at most one row, so whether any row came back is the whole
                        // answer.
                        if (dr.HasRows) return true;
                        return false;
                    }
                }
            }//using conn

        }//exists

        private void ParamsLoad(MktEmail obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("MktEmailTypeId", dbIsNull(obj.MktEmailTypeId));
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

        private void DataLoad(MktEmail obj, DataRow row)
        {
            // Each column is looked up by name and converted by dbValid to the property's type:
            // int for ids, counts and CoNum, string for Name, DateTime for dates, decimal for the
            // criteria range and bool for the three flags. A column absent from SELECT * makes the
            // row lookup throw.
            obj.Id = dbValid<int>(row["Id"]);
            obj.MktEmailTypeId = dbValid<int>(row["MktEmailTypeId"]);
            obj.MktGroupTypeId = dbValid<int>(row["MktGroupTypeId"]);
            obj.Name = dbValid<string>(row["Name"]);
            obj.DaysBefore = dbValid<int>(row["DaysBefore"]);
            obj.DaysAfter = dbValid<int>(row["DaysAfter"]);
            obj.DaysInactive = dbValid<int>(row["DaysInactive"]);
            obj.StartDateRange = dbValid<DateTime>(row["StartDateRange"]);
            obj.EndDateRange = dbValid<DateTime>(row["EndDateRange"]);
            obj.StartCriteriaRange = dbValid<decimal>(row["StartCriteriaRange"]);
            obj.EndCriteriaRange = dbValid<decimal>(row["EndCriteriaRange"]);
            obj.SendDateTime = dbValid<DateTime>(row["SendDateTime"]);
            obj.DateLastProcessed = dbValid<DateTime>(row["DateLastProcessed"]);
            obj.Active = dbValid<bool>(row["Active"]);
            obj.Automatic = dbValid<bool>(row["Automatic"]);
            obj.SendImmediately = dbValid<bool>(row["SendImmediately"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.DateCreated = dbValid<DateTime>(row["DateCreated"]);
            obj.DateModified = dbValid<DateTime>(row["DateModified"]);
            obj.DateDeleted = dbValid<DateTime>(row["DateDeleted"]);
        }//DataLoad
    }
}
