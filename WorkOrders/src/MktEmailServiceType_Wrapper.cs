/*
 * Stores links between an EmailId and a ServiceTypeId in the MktEmailServiceType table, opening a
 * new connection from the inherited msNewConn on every call. Loads fill a DataTable and copy each
 * row onto an object through DataLoad. Save asks Exists about the object's Id and then either
 * inserts through AddNew, which writes the generated identity back into Id, or updates the row.
 * Both take their column parameters from ParamsLoad and add Id themselves.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WorkOrders;

namespace WorkOrders
{
    public class MktEmailServiceType_Wrapper : clsBaseDB
    {
        /// <summary>
        /// Returns a freshly constructed object, not null, when no row has this Id. If several rows
        /// matched, each is copied onto the same object and the last one read wins.
        /// </summary>
        public MktEmailServiceType LoadByID(int xiID)
        {
            DataTable loData;
            string lsQuery;

            MktEmailServiceType loReturn = new MktEmailServiceType();

            lsQuery = ("SELECT * FROM MktEmailServiceType WHERE Id=@Id");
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

        }//LoadByID

        /// <summary>
        /// Filters on EmailId using the xiCardID argument and returns one new object per row, or an
        /// empty list when nothing matches.
        /// </summary>
        public List<MktEmailServiceType> LoadByEmail(int xiCardID)
        {
            DataTable loData;
            string lsQuery;

            List<MktEmailServiceType> loReturn = new List<MktEmailServiceType>();

            lsQuery = ("SELECT * FROM MktEmailServiceType WHERE EmailId=@EmailId");
            using (SqlConnection bcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, bcon))
                {
                    bcon.Open();
                    cmd.Parameters.AddWithValue("EmailId", xiCardID);

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        loData = new DataTable();
                        adapter.Fill(loData);
                        for (int i = 0; i < loData.Rows.Count; i++)
                        {
                            MktEmailServiceType o = new MktEmailServiceType();
                            DataLoad(o, loData.Rows[i]);
                            loReturn.Add(o);
                        }
                    }
                }
            }

            return loReturn;

        }

        private void AddNew(MktEmailServiceType xoObj)
        {
            string lsCommand = ("INSERT INTO MktEmailServiceType(EmailId,ServiceTypeId) VALUES(@EmailId,@ServiceTypeId)" +
                    "SET @Id = SCOPE_IDENTITY(); ");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    ParamsLoad(xoObj, cmd);

                    // Seeding the output parameter with 0 makes it an integer. The batch's SET @Id
                    // = SCOPE_IDENTITY() fills it, and it can be read only after ExecuteNonQuery.
                    cmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    xoObj.Id = dbValid<int>(cmd.Parameters["Id"].Value);
                }
            }

        }//AddNew

        /// <summary>
        /// Example: a new object with Id 0, when no row 0 exists, goes through AddNew and comes
        /// back with, say, Id 57. Saving it again finds row 57 and runs the UPDATE instead.
        /// </summary>
        public void Save(MktEmailServiceType xoObj)
        {
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
                return;
            }

            string lsCommand = ("UPDATE MktEmailServiceType SET " +
                    "EmailId=@EmailId,ServiceTypeId=@ServiceTypeId WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    // Added here as an input because ParamsLoad supplies only EmailId and
                    // ServiceTypeId.
                    cmd.Parameters.AddWithValue("Id", xoObj.Id);
                    ParamsLoad(xoObj, cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }//Save

        public void deleteByID(int xiID)
        {
            string lsQuery = ("DELETE FROM MktEmailServiceType WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, lcon))
                {
                    lcon.Open();
                    cmd.Parameters.AddWithValue("Id", xiID);
                    // An Id with no row deletes nothing and raises no error; the affected-row
                    // count is discarded.
                    cmd.ExecuteNonQuery();
                }
            }
        }//deleteByID

        /// <summary>
        /// Removes every link row for one EmailId, whatever its ServiceTypeId.
        /// </summary>
        public void deleteByEmail(int xiEmailID)
        {
            string lsQuery = ("DELETE FROM MktEmailServiceType WHERE EmailId=@EmailId");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, lcon))
                {
                    lcon.Open();
                    cmd.Parameters.AddWithValue("EmailId", xiEmailID);
                    cmd.ExecuteNonQuery();
                }
            }
        }//deleteByEmail

        public bool Exists(int xiID)
        {
            string cmdText = "SELECT TOP 1 Id from MktEmailServiceType WHERE Id=@Id";
            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, lcon))
                {
                    cmd.Parameters.AddWithValue("Id", xiID);
                    lcon.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // TOP 1 caps the result at one row, so HasRows alone answers the question
                        // and no value is read.
                        if (dr.HasRows) return true;
                        return false;
                    }
                }
            }//using conn

        }//exists

        private void ParamsLoad(MktEmailServiceType obj, SqlCommand xoCmd)
        {
            // Each value passes through dbIsNull before binding. Id is not added here, because
            // AddNew binds it as an output and Save as an input.
            xoCmd.Parameters.AddWithValue("EmailId", dbIsNull(obj.EmailId));
            xoCmd.Parameters.AddWithValue("ServiceTypeId", dbIsNull(obj.ServiceTypeId));
        }

        private void DataLoad(MktEmailServiceType obj, DataRow row)
        {
            // Columns are read by name, so the SELECT * queries must return Id, EmailId and
            // ServiceTypeId or the row lookup throws.
            obj.Id = dbValid<int>(row["Id"]);
            obj.EmailId = dbValid<int>(row["EmailId"]);
            obj.ServiceTypeId = dbValid<int>(row["ServiceTypeId"]);
        }//DataLoad
    }
}
