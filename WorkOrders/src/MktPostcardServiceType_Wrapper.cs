/*
 * Keeps the MktPostcardServiceType link table, which pairs a PostcardId with a ServiceTypeId, in
 * step with MktPostcardServiceType objects, using a new connection from msNewConn for each call.
 * Load methods run a parameterised SELECT, fill a DataTable and copy rows through DataLoad. Save
 * calls Exists on the object's Id, then either inserts through AddNew, which stores the generated
 * identity in Id, or runs an UPDATE. ParamsLoad binds the two link columns for both paths, while
 * each adds Id itself.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WorkOrders;

namespace WorkOrders
{
    public class MktPostcardServiceType_Wrapper : clsBaseDB
    {
        /// <summary>
        /// Gives back a new, unfilled object rather than null when no row has the Id. Repeated Ids
        /// would leave the last row's values.
        /// </summary>
        public MktPostcardServiceType LoadByID(int xiID)
        {
            DataTable loData;
            string lsQuery;

            MktPostcardServiceType loReturn = new MktPostcardServiceType();

            lsQuery = ("SELECT * FROM MktPostcardServiceType WHERE Id=@Id");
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
        /// Matches PostcardId against xiCardID and builds a separate object per row, returning an
        /// empty list when the postcard has none.
        /// </summary>
        public List<MktPostcardServiceType> LoadByPostcard(int xiCardID)
        {
            DataTable loData;
            string lsQuery;

            List<MktPostcardServiceType> loReturn = new List<MktPostcardServiceType>();

            lsQuery = ("SELECT * FROM MktPostcardServiceType WHERE PostcardId=@PostcardId");
            using (SqlConnection bcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, bcon))
                {
                    bcon.Open();
                    cmd.Parameters.AddWithValue("PostcardId", xiCardID);

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        loData = new DataTable();
                        adapter.Fill(loData);
                        for (int i = 0; i < loData.Rows.Count; i++)
                        {
                            MktPostcardServiceType o = new MktPostcardServiceType();
                            DataLoad(o, loData.Rows[i]);
                            loReturn.Add(o);
                        }
                    }
                }
            }

            return loReturn;

        }

        private void AddNew(MktPostcardServiceType xoObj)
        {
            // The INSERT and the SET run as one batch on one connection, so SCOPE_IDENTITY() sees
            // the identity this INSERT created.
            string lsCommand = ("INSERT INTO MktPostcardServiceType(PostcardId,ServiceTypeId) VALUES(@PostcardId,@ServiceTypeId)" +
                    "SET @Id = SCOPE_IDENTITY(); ");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    ParamsLoad(xoObj, cmd);

                    cmd.Parameters.AddWithValue("Id", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    // After ExecuteNonQuery the output parameter holds that identity. It becomes
                    // the object's Id, so a later Save updates rather than inserting again.
                    xoObj.Id = dbValid<int>(cmd.Parameters["Id"].Value);
                }
            }

        }//AddNew

        public void Save(MktPostcardServiceType xoObj)
        {
            // Example: a new link with Id 0 and no row 0 is inserted and receives, say, Id 12. A
            // second Save finds row 12 and updates PostcardId and ServiceTypeId there.
            if (!Exists(xoObj.Id))
            {
                AddNew(xoObj);
                return;
            }

            string lsCommand = ("UPDATE MktPostcardServiceType SET " +
                    "PostcardId=@PostcardId,ServiceTypeId=@ServiceTypeId WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsCommand, lcon))
                {
                    lcon.Open();
                    // Added by hand because ParamsLoad binds only PostcardId and ServiceTypeId.
                    cmd.Parameters.AddWithValue("Id", xoObj.Id);
                    ParamsLoad(xoObj, cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }//Save

        public void deleteByID(int xiID)
        {
            string lsQuery = ("DELETE FROM MktPostcardServiceType WHERE Id=@Id");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, lcon))
                {
                    lcon.Open();
                    cmd.Parameters.AddWithValue("Id", xiID);
                    cmd.ExecuteNonQuery();
                }
            }
        }//deleteByID

        /// <summary>
        /// Clears all service types linked to one postcard. A PostcardId with no links deletes
        /// nothing and raises no error.
        /// </summary>
        public void deleteByPostcard(int xiCardID)
        {
            string lsQuery = ("DELETE FROM MktPostcardServiceType WHERE PostcardId=@PostcardId");

            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(lsQuery, lcon))
                {
                    lcon.Open();
                    cmd.Parameters.AddWithValue("PostcardId", xiCardID);
                    cmd.ExecuteNonQuery();
                }
            }
        }//deleteByPostcard

        public bool Exists(int xiID)
        {
            string cmdText = "SELECT TOP 1 Id from MktPostcardServiceType WHERE Id=@Id";
            using (SqlConnection lcon = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(cmdText, lcon))
                {
                    cmd.Parameters.AddWithValue("Id", xiID);
                    lcon.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // With TOP 1 there is at most one row, so HasRows settles the answer
                        // without reading it.
                        if (dr.HasRows) return true;
                        return false;
                    }
                }
            }//using conn

        }//exists

        /// <summary>
        /// Binds the non-key columns shared by INSERT and UPDATE after passing each through
        /// dbIsNull. Id is left out because AddNew binds it as an output and Save as an input.
        /// </summary>
        private void ParamsLoad(MktPostcardServiceType obj, SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("PostcardId", dbIsNull(obj.PostcardId));
            xoCmd.Parameters.AddWithValue("ServiceTypeId", dbIsNull(obj.ServiceTypeId));
        }

        private void DataLoad(MktPostcardServiceType obj, DataRow row)
        {
            // Looked up by column name, so the SELECT * results must include Id, PostcardId and
            // ServiceTypeId or the lookup throws.
            obj.Id = dbValid<int>(row["Id"]);
            obj.PostcardId = dbValid<int>(row["PostcardId"]);
            obj.ServiceTypeId = dbValid<int>(row["ServiceTypeId"]);
        }//DataLoad
    }
}
