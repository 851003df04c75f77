/*
 * Maps rows of CANNED_CHECKLIST onto one held CANNED_CHECKLIST object at a time, for COM callers
 * that reach it through its ProgId. The initialize method sets up the database through the base
 * class and starts an empty object. The properties, Save, Update and Delete then read or write
 * that object, while Load replaces it with the row found. Each database method opens its own
 * connection from msNewConn and disposes of it before returning, so no connection is shared
 * between calls. Rows come back through ListLoad and DataLoad, and values go out through
 * ParamsLoad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Canned checklists (table CANNED_CHECKLIST) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("CF55507B-3099-4354-A022-FF4718E81E7D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.CANNED_CHECKLIST_Wrapper")]
    public class CANNED_CHECKLIST_Wrapper : clsBaseDB, _CANNED_CHECKLIST_Wrapper
    {
        /// <summary>
        /// The record that every instance method works on; it stays null until SetBaseObj, Clear or
        /// the initialize method runs, so Save, Delete and the properties need one of those first.
        /// </summary>
        private CANNED_CHECKLIST Base_CANNED_CHECKLIST_Obj;

        public void SetBaseObj(CANNED_CHECKLIST xoObj)
        {
            Base_CANNED_CHECKLIST_Obj = xoObj;
        }

        public CANNED_CHECKLIST GetBaseObj()
        {
            return Base_CANNED_CHECKLIST_Obj;
        }

        public void Clear()
        {
            Base_CANNED_CHECKLIST_Obj = new CANNED_CHECKLIST();
        }

        /// <summary>
        /// Inserts the base object as a new row; the new CHECKLIST_ID is written back into it.
        /// </summary>
        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO CANNED_CHECKLIST(TITLE,PRINTFLAG,Category,LinkedGrpId) VALUES(@TITLE,@PRINTFLAG,@Category,@LinkedGrpId); SET @NewCHECKLIST_ID = SCOPE_IDENTITY();";
                // SCOPE_IDENTITY() in the same batch yields the identity generated by this INSERT,
                // and it reaches the caller through this output parameter, which holds the value
                // only after ExecuteNonQuery.
                cmd.Parameters.AddWithValue("NewCHECKLIST_ID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // The new key is written back so that a later Delete or Update on this object
                // targets the inserted row.
                Base_CANNED_CHECKLIST_Obj.CHECKLIST_ID = dbValid<int>(cmd.Parameters["NewCHECKLIST_ID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that CHECKLIST_ID; an empty record when there is none.
        /// </summary>
        public void Load(int xiChkID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM CANNED_CHECKLIST WHERE CHECKLIST_ID = @KeyCHECKLIST_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ID", xiChkID);
                // The adapter's Fill opens and closes the closed connection itself, which is why
                // Load never calls Open; the limit of 1 repeats the TOP 1.
                CANNED_CHECKLIST[] laFound = ListLoad(cmd, 1);
                Base_CANNED_CHECKLIST_Obj = laFound.Length > 0 ? laFound[0] : new CANNED_CHECKLIST();
            }
        }

        /// <summary>
        /// Writes the base object over the row of that CHECKLIST_ID, or inserts it when there is none.
        /// </summary>
        public void Update(int xiChkID)
        {
            // Exists uses a separate connection. On a miss, Save inserts the row, so it gets the
            // next identity value rather than xiChkID: Update(42) with no row 42 writes a new key,
            // say 57, into the base object.
            if (!Exists(xiChkID))
            {
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key is added before ParamsLoad, which skips names already present.
                // CHECKLIST_ID is never in the SET list, so the row keeps its key.
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ID", xiChkID);
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE CANNED_CHECKLIST SET TITLE=@TITLE,PRINTFLAG=@PRINTFLAG,Category=@Category,LinkedGrpId=@LinkedGrpId WHERE CHECKLIST_ID = @KeyCHECKLIST_ID";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void CANNED_CHECKLIST_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// Whether a row with that CHECKLIST_ID exists.
        /// </summary>
        public bool Exists(int xiChkID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM CANNED_CHECKLIST WHERE CHECKLIST_ID = @KeyCHECKLIST_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ID", xiChkID);
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds, and any count above 0 means
                // the row exists.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Every row, ordered by CHECKLIST_ID.
        /// </summary>
        public object LoadList()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM CANNED_CHECKLIST ORDER BY CHECKLIST_ID", conn))
            {
                // The array is returned as object for late-bound callers; a limit of 0 keeps every
                // row, and an empty table gives an empty array.
                return ListLoad(cmd, 0);
            }
        }

        /// <summary>
        /// Deletes the row of the base object's CHECKLIST_ID.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM CANNED_CHECKLIST WHERE CHECKLIST_ID = @KeyCHECKLIST_ID", conn))
            {
                // A freshly cleared object has CHECKLIST_ID 0, so Delete then targets key 0.
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ID", Base_CANNED_CHECKLIST_Obj.CHECKLIST_ID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private CANNED_CHECKLIST[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Keeps xiMaxRecords rows only when it is positive and below the row count: limit 1
            // with 3 rows gives 1, and limit 0 or 5 with 3 rows gives 3.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            CANNED_CHECKLIST[] laList = new CANNED_CHECKLIST[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new CANNED_CHECKLIST();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(CANNED_CHECKLIST obj, DataRow row)
        {
            // Each column name must be in the result set, or the DataRow indexer throws; the
            // SELECT * queries here supply them as long as the table has these columns.
            obj.CHECKLIST_ID = dbValid<int>(row["CHECKLIST_ID"]);
            obj.TITLE = dbValid<string>(row["TITLE"]);
            obj.PRINTFLAG = dbValid<bool?>(row["PRINTFLAG"]);
            obj.Category = dbValid<string>(row["Category"]);
            obj.LinkedGrpId = dbValid<int?>(row["LinkedGrpId"]);
        }

        /// <summary>
        /// Every column but the identity CHECKLIST_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains checks keep any parameter of that name already on the command; each
            // value goes through dbIsNull before it is added.
            if (!xoCmd.Parameters.Contains("TITLE")) xoCmd.Parameters.AddWithValue("TITLE", dbIsNull(Base_CANNED_CHECKLIST_Obj.TITLE));
            if (!xoCmd.Parameters.Contains("PRINTFLAG")) xoCmd.Parameters.AddWithValue("PRINTFLAG", dbIsNull(Base_CANNED_CHECKLIST_Obj.PRINTFLAG));
            if (!xoCmd.Parameters.Contains("Category")) xoCmd.Parameters.AddWithValue("Category", dbIsNull(Base_CANNED_CHECKLIST_Obj.Category));
            if (!xoCmd.Parameters.Contains("LinkedGrpId")) xoCmd.Parameters.AddWithValue("LinkedGrpId", dbIsNull(Base_CANNED_CHECKLIST_Obj.LinkedGrpId));
        }

        #region Properties
        public int CHECKLIST_ID { get { return Base_CANNED_CHECKLIST_Obj.CHECKLIST_ID; } set { Base_CANNED_CHECKLIST_Obj.CHECKLIST_ID = value; } }
        public string TITLE { get { return Base_CANNED_CHECKLIST_Obj.TITLE; } set { Base_CANNED_CHECKLIST_Obj.TITLE = value; } }
        /// <summary>
        /// A null PRINTFLAG reads as false, and setting the property always stores a non-null
        /// value. Category and LinkedGrpId have no property here and are reached through GetBaseObj
        /// or SetBaseObj.
        /// </summary>
        public bool PRINTFLAG { get { return Base_CANNED_CHECKLIST_Obj.PRINTFLAG.GetValueOrDefault(); } set { Base_CANNED_CHECKLIST_Obj.PRINTFLAG = value; } }
        #endregion
    }
}
