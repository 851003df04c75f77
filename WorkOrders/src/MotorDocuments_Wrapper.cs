/*
 * Reads and writes rows of the MotorDocuments table through one held MotorDocuments object. The
 * public properties forward to that object, and it supplies both the key values of a search and
 * the column values of a write. Load, LoadList and Delete turn the key fields chosen by a
 * MotorDocumentsKeyIndex into SQL parameters and a WHERE clause built by the inherited
 * BuildWhereClause. Fetched rows become new objects through ListLoad and DataLoad. Save counts the
 * rows matching the key, then updates them, or inserts a row and reads back its identity. Each
 * call opens and disposes its own connection from msNewConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Repair documents attached to work orders (table MotorDocuments) for late-bound callers: Load, LoadList, Save and Delete by a MotorDocumentsKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("0746F784-C55A-4190-8C68-1C9AED55AD73")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.MotorDocuments_Wrapper")]
    public class MotorDocuments_Wrapper : clsBaseDB, _MotorDocuments_Wrapper
    {
        /// <summary>
        /// It stays null until SetBaseObj, Clear or a successful Load assigns it, so one of those
        /// must run first. Otherwise Load, LoadList, Save, Delete and the properties throw
        /// NullReferenceException when they read it.
        /// </summary>
        private MotorDocuments Base_MotorDocuments_Obj;

        /// <summary>
        /// The caller's object is kept by reference, so property sets through this wrapper change
        /// that same object until a successful Load swaps in another.
        /// </summary>
        public void SetBaseObj(MotorDocuments xoObj)
        {
            Base_MotorDocuments_Obj = xoObj;
        }

        public MotorDocuments GetBaseObj()
        {
            return Base_MotorDocuments_Obj;
        }

        /// <summary>
        /// The new object has every int at 0 and every string null; a caller still holding the old
        /// object keeps its values.
        /// </summary>
        public void Clear()
        {
            Base_MotorDocuments_Obj = new MotorDocuments();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(MotorDocumentsKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd as it builds the text, so they are in
                // place when ListLoad runs the query. TOP 1 and the limit of 1 given to ListLoad
                // both cap the result at one row.
                cmd.CommandText = "SELECT TOP 1 * FROM MotorDocuments " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                MotorDocuments[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_MotorDocuments_Obj = laFound[0];
                    return true;
                }
            }
            // Without xbClearOutIfNotFound a miss leaves the held object as it was, so its key
            // fields can be changed and Load called again.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(MotorDocumentsKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Here the key parameters go straight onto cmd. BuildWhereClause gets the caller's
                // comparison, the special handling and true, where KeyWhere passes "=", None and
                // false.
                KeyParamsLoad(cmd, xeSearchBy);
                // Example: xiMaxRecords 25 gives "SELECT TOP 25 * FROM MotorDocuments" plus the
                // WHERE text, while 0 or a negative number leaves TOP out. ListLoad then applies
                // the same limit to the filled table.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM MotorDocuments "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The typed array goes back as object for late-bound callers; with no matching
                // rows it is empty, not null.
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
                // The caller's SELECT must return every column DataLoad reads, since DataRow's
                // indexer throws for an unknown column name; extra columns are ignored.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new DocIndexID back into the base object.
        /// </summary>
        public void Save(MotorDocumentsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added once here and serve both the COUNT and the UPDATE,
                // which reuse the same lsWhere text.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM MotorDocuments " + lsWhere;
                conn.Open();
                // COUNT(*) is returned as int, so the cast holds. Any count above zero sends the
                // UPDATE to every matching row, which for a WoNum key can be several.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // This runs after the COUNT so that query carries only the key parameters. Names
                // KeyWhere already added are skipped, so a WoNum key leaves a single WoNum
                // parameter.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server cuts a string longer than its column
                    // instead of failing the statement. DocIndexID is not in the SET list, so an
                    // existing row keeps its identity.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE MotorDocuments SET WoNum=@WoNum,GrpID=@GrpID,DocumentType=@DocumentType,DocumentLink=@DocumentLink,DocumentTitle=@DocumentTitle,ApplicationID=@ApplicationID,LineGroupType=@LineGroupType,LineGroupTitle=@LineGroupTitle,LineGroupID=@LineGroupID,DocumentID=@DocumentID " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO MotorDocuments(WoNum,GrpID,DocumentType,DocumentLink,DocumentTitle,ApplicationID,LineGroupType,LineGroupTitle,LineGroupID,DocumentID) VALUES(@WoNum,@GrpID,@DocumentType,@DocumentLink,@DocumentTitle,@ApplicationID,@LineGroupType,@LineGroupTitle,@LineGroupID,@DocumentID); SET @NewDocIndexID = SCOPE_IDENTITY();";
                    // AddWithValue with 0 makes the parameter an int; as an output it receives
                    // SCOPE_IDENTITY(), the identity created by this INSERT in this batch.
                    cmd.Parameters.AddWithValue("NewDocIndexID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Output values are filled once ExecuteNonQuery returns, so the held object
                    // gets the new row's key, and a later Save by DocIndexID updates that row.
                    Base_MotorDocuments_Obj.DocIndexID = dbValid<int>(cmd.Parameters["NewDocIndexID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(MotorDocumentsKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every row matching the key is removed, several for a WoNum key; when none
                // matches, nothing is deleted and no error is raised.
                cmd.CommandText = "DELETE FROM MotorDocuments " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, MotorDocumentsKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                case MotorDocumentsKeyIndex.MotorDocumentsFindKeyDocIndexID:
                    xoCmd.Parameters.AddWithValue("DocIndexID", Base_MotorDocuments_Obj.DocIndexID);
                    break;
                case MotorDocumentsKeyIndex.MotorDocumentsScanKeyWoNum:
                    xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_MotorDocuments_Obj.WoNum));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, MotorDocumentsKeyIndex xeSearchBy)
        {
            // A scratch command collects the key parameters so BuildWhereClause sees only them,
            // whatever xoCmd already carries. They are then copied by name and value, because one
            // SqlParameter cannot sit in two commands' collections.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private MotorDocuments[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Example: xiMaxRecords 1 with 3 rows gives 1, 5 with 3 rows gives 3, and 0 with 7
            // rows gives all 7.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            MotorDocuments[] laList = new MotorDocuments[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new MotorDocuments();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(MotorDocuments obj, DataRow row)
        {
            obj.DocIndexID = dbValid<int>(row["DocIndexID"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.GrpID = dbValid<int>(row["GrpID"]);
            obj.DocumentType = dbValid<int>(row["DocumentType"]);
            obj.DocumentLink = dbValid<string>(row["DocumentLink"]);
            obj.DocumentTitle = dbValid<string>(row["DocumentTitle"]);
            obj.ApplicationID = dbValid<int>(row["ApplicationID"]);
            obj.LineGroupType = dbValid<int>(row["LineGroupType"]);
            obj.LineGroupTitle = dbValid<string>(row["LineGroupTitle"]);
            obj.LineGroupID = dbValid<int>(row["LineGroupID"]);
            obj.DocumentID = dbValid<int>(row["DocumentID"]);
        }

        /// <summary>
        /// Every column but the identity DocIndexID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains checks keep a name from being added twice when KeyWhere has already put
            // it on the command; that parameter keeps the value KeyWhere gave it.
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_MotorDocuments_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("GrpID")) xoCmd.Parameters.AddWithValue("GrpID", dbIsNull(Base_MotorDocuments_Obj.GrpID));
            if (!xoCmd.Parameters.Contains("DocumentType")) xoCmd.Parameters.AddWithValue("DocumentType", dbIsNull(Base_MotorDocuments_Obj.DocumentType));
            if (!xoCmd.Parameters.Contains("DocumentLink")) xoCmd.Parameters.AddWithValue("DocumentLink", dbIsNull(Base_MotorDocuments_Obj.DocumentLink));
            if (!xoCmd.Parameters.Contains("DocumentTitle")) xoCmd.Parameters.AddWithValue("DocumentTitle", dbIsNull(Base_MotorDocuments_Obj.DocumentTitle));
            if (!xoCmd.Parameters.Contains("ApplicationID")) xoCmd.Parameters.AddWithValue("ApplicationID", dbIsNull(Base_MotorDocuments_Obj.ApplicationID));
            if (!xoCmd.Parameters.Contains("LineGroupType")) xoCmd.Parameters.AddWithValue("LineGroupType", dbIsNull(Base_MotorDocuments_Obj.LineGroupType));
            if (!xoCmd.Parameters.Contains("LineGroupTitle")) xoCmd.Parameters.AddWithValue("LineGroupTitle", dbIsNull(Base_MotorDocuments_Obj.LineGroupTitle));
            if (!xoCmd.Parameters.Contains("LineGroupID")) xoCmd.Parameters.AddWithValue("LineGroupID", dbIsNull(Base_MotorDocuments_Obj.LineGroupID));
            if (!xoCmd.Parameters.Contains("DocumentID")) xoCmd.Parameters.AddWithValue("DocumentID", dbIsNull(Base_MotorDocuments_Obj.DocumentID));
        }

        #region Properties
        /// <summary>
        /// Each property reads or writes the held object directly, so a value set here is what Save
        /// writes, and a key field set here chooses the row for Load or Delete.
        /// </summary>
        public int DocIndexID { get { return Base_MotorDocuments_Obj.DocIndexID; } set { Base_MotorDocuments_Obj.DocIndexID = value; } }
        public String WoNum { get { return Base_MotorDocuments_Obj.WoNum; } set { Base_MotorDocuments_Obj.WoNum = value; } }
        public int GrpID { get { return Base_MotorDocuments_Obj.GrpID; } set { Base_MotorDocuments_Obj.GrpID = value; } }
        public int DocumentType { get { return Base_MotorDocuments_Obj.DocumentType; } set { Base_MotorDocuments_Obj.DocumentType = value; } }
        public String DocumentLink { get { return Base_MotorDocuments_Obj.DocumentLink; } set { Base_MotorDocuments_Obj.DocumentLink = value; } }
        public String DocumentTitle { get { return Base_MotorDocuments_Obj.DocumentTitle; } set { Base_MotorDocuments_Obj.DocumentTitle = value; } }
        public int ApplicationID { get { return Base_MotorDocuments_Obj.ApplicationID; } set { Base_MotorDocuments_Obj.ApplicationID = value; } }
        public int LineGroupType { get { return Base_MotorDocuments_Obj.LineGroupType; } set { Base_MotorDocuments_Obj.LineGroupType = value; } }
        public String LineGroupTitle { get { return Base_MotorDocuments_Obj.LineGroupTitle; } set { Base_MotorDocuments_Obj.LineGroupTitle = value; } }
        public int LineGroupID { get { return Base_MotorDocuments_Obj.LineGroupID; } set { Base_MotorDocuments_Obj.LineGroupID = value; } }
        public int DocumentID { get { return Base_MotorDocuments_Obj.DocumentID; } set { Base_MotorDocuments_Obj.DocumentID = value; } }
        #endregion
    }
}
