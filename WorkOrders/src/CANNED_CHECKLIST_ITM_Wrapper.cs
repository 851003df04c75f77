/*
 * Moves CANNED_CHECKLIST_ITM rows between SQL Server and one in-memory record, whose fields COM
 * callers read and set through properties. Load, Exists and Update take the item ID as an
 * argument; Delete uses the ID held in the record, and Save always inserts. Each method opens its
 * own connection and binds values as parameters. ParamsLoad supplies every column but the
 * identity, and ListLoad with DataLoad turn result rows into records.
 * CANNED_CHECKLIST_ITM_Wrapper_Initialize gives the record its first empty instance; until then,
 * or until a SetBaseObj or Load, the record is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Items of canned checklists (table CANNED_CHECKLIST_ITM) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("7EAEBE4B-C098-478F-AB5B-0E665DA2104A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.CANNED_CHECKLIST_ITM_Wrapper")]
    public class CANNED_CHECKLIST_ITM_Wrapper : clsBaseDB, _CANNED_CHECKLIST_ITM_Wrapper
    {
        /// <summary>
        /// The record that Save, Update, Delete and the properties read. SetBaseObj keeps the
        /// caller's own object rather than a copy.
        /// </summary>
        private CANNED_CHECKLIST_ITM Base_CANNED_CHECKLIST_ITM_Obj;

        public void SetBaseObj(CANNED_CHECKLIST_ITM xoObj)
        {
            Base_CANNED_CHECKLIST_ITM_Obj = xoObj;
        }

        public CANNED_CHECKLIST_ITM GetBaseObj()
        {
            return Base_CANNED_CHECKLIST_ITM_Obj;
        }

        public void Clear()
        {
            // A new empty record: CHECKLIST_ITM_ID is 0 and the nullable columns are null.
            Base_CANNED_CHECKLIST_ITM_Obj = new CANNED_CHECKLIST_ITM();
        }

        /// <summary>
        /// Inserts the base object as a new row; the new CHECKLIST_ITM_ID is written back into it.
        /// </summary>
        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad leaves CHECKLIST_ITM_ID out, so this always makes a new row, even
                // when the record already holds an ID. SCOPE_IDENTITY gives the ID made by this
                // INSERT.
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO CANNED_CHECKLIST_ITM(CHECKLIST_ID,DESCR,NOTE,COLORFLAG,POS,Type,PosLR) VALUES(@CHECKLIST_ID,@DESCR,@NOTE,@COLORFLAG,@POS,@Type,@PosLR); SET @NewCHECKLIST_ITM_ID = SCOPE_IDENTITY();";
                cmd.Parameters.AddWithValue("NewCHECKLIST_ITM_ID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // The record's old ID is overwritten with the new one, so a later Delete removes
                // the new row.
                Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ITM_ID = dbValid<int>(cmd.Parameters["NewCHECKLIST_ITM_ID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that CHECKLIST_ITM_ID; an empty record when there is none.
        /// </summary>
        public void Load(int xiChkID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM CANNED_CHECKLIST_ITM WHERE CHECKLIST_ITM_ID = @KeyCHECKLIST_ITM_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ITM_ID", xiChkID);
                // No conn.Open is needed here, because SqlDataAdapter.Fill opens a closed
                // connection itself and closes it afterwards.
                CANNED_CHECKLIST_ITM[] laFound = ListLoad(cmd, 1);
                // A miss still replaces the record, with an empty one whose CHECKLIST_ITM_ID is 0.
                Base_CANNED_CHECKLIST_ITM_Obj = laFound.Length > 0 ? laFound[0] : new CANNED_CHECKLIST_ITM();
            }
        }

        /// <summary>
        /// Writes the base object over the row of that CHECKLIST_ITM_ID, or inserts it when there is none.
        /// </summary>
        public void Update(int xiChkID)
        {
            // Update(7) with no row 7 falls to Save, which inserts under a newly generated ID, not
            // 7, and writes that ID into the record.
            if (!Exists(xiChkID))
            {
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The row is chosen by xiChkID, not by the record's own CHECKLIST_ITM_ID. That
                // column is not in the SET list, so a record ID that differs from xiChkID is
                // ignored.
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ITM_ID", xiChkID);
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE CANNED_CHECKLIST_ITM SET CHECKLIST_ID=@CHECKLIST_ID,DESCR=@DESCR,NOTE=@NOTE,COLORFLAG=@COLORFLAG,POS=@POS,Type=@Type,PosLR=@PosLR WHERE CHECKLIST_ITM_ID = @KeyCHECKLIST_ITM_ID";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void CANNED_CHECKLIST_ITM_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            // Clear runs after DB_Initialize, so the properties and Save have a record to read.
            Clear();
        }

        /// <summary>
        /// Whether a row with that CHECKLIST_ITM_ID exists.
        /// </summary>
        public bool Exists(int xiChkID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM CANNED_CHECKLIST_ITM WHERE CHECKLIST_ITM_ID = @KeyCHECKLIST_ITM_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ITM_ID", xiChkID);
                conn.Open();
                // COUNT(*) arrives as an int, so the cast holds.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// The items of one canned checklist (CHECKLIST_ID xiListID), in POS order.
        /// </summary>
        public object LoadList(int xiListID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM CANNED_CHECKLIST_ITM WHERE CHECKLIST_ID = @CHECKLIST_ID ORDER BY POS, CHECKLIST_ITM_ID", conn))
            {
                // Rows with the same POS are ordered by CHECKLIST_ITM_ID, so the order is the same
                // on every call. A NULL POS sorts first in SQL Server's ascending order, and the 0
                // passed to ListLoad keeps every row.
                cmd.Parameters.AddWithValue("CHECKLIST_ID", xiListID);
                return ListLoad(cmd, 0);
            }
        }
        /// <summary>
        /// Deletes the row of the base object's CHECKLIST_ITM_ID.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM CANNED_CHECKLIST_ITM WHERE CHECKLIST_ITM_ID = @KeyCHECKLIST_ITM_ID", conn))
            {
                // The ID comes from the record, not from an argument, so the record must hold the
                // target ID, for example after Load or Save. The record keeps its values after the
                // row is gone.
                cmd.Parameters.AddWithValue("KeyCHECKLIST_ITM_ID", Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ITM_ID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fill reads every returned row, and a positive xiMaxRecords then caps the array. For
        /// example, with 3 rows, 1 gives one record and 0 gives all three; no rows give an empty
        /// array.
        /// </summary>
        private CANNED_CHECKLIST_ITM[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            CANNED_CHECKLIST_ITM[] laList = new CANNED_CHECKLIST_ITM[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new CANNED_CHECKLIST_ITM();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Each column is looked up by name, so the result must carry all eight. CHECKLIST_ITM_ID
        /// is read as a plain int, and the rest as nullable ints or strings.
        /// </summary>
        private void DataLoad(CANNED_CHECKLIST_ITM obj, DataRow row)
        {
            obj.CHECKLIST_ITM_ID = dbValid<int>(row["CHECKLIST_ITM_ID"]);
            obj.CHECKLIST_ID = dbValid<int?>(row["CHECKLIST_ID"]);
            obj.DESCR = dbValid<string>(row["DESCR"]);
            obj.NOTE = dbValid<string>(row["NOTE"]);
            obj.COLORFLAG = dbValid<string>(row["COLORFLAG"]);
            obj.POS = dbValid<int?>(row["POS"]);
            obj.Type = dbValid<int?>(row["Type"]);
            obj.PosLR = dbValid<int?>(row["PosLR"]);
        }

        /// <summary>
        /// Every column but the identity CHECKLIST_ITM_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each value passes through the base class's dbIsNull before binding; a name already
            // on the command keeps its first value.
            if (!xoCmd.Parameters.Contains("CHECKLIST_ID")) xoCmd.Parameters.AddWithValue("CHECKLIST_ID", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ID));
            if (!xoCmd.Parameters.Contains("DESCR")) xoCmd.Parameters.AddWithValue("DESCR", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.DESCR));
            if (!xoCmd.Parameters.Contains("NOTE")) xoCmd.Parameters.AddWithValue("NOTE", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.NOTE));
            if (!xoCmd.Parameters.Contains("COLORFLAG")) xoCmd.Parameters.AddWithValue("COLORFLAG", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.COLORFLAG));
            if (!xoCmd.Parameters.Contains("POS")) xoCmd.Parameters.AddWithValue("POS", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.POS));
            if (!xoCmd.Parameters.Contains("Type")) xoCmd.Parameters.AddWithValue("Type", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.Type));
            if (!xoCmd.Parameters.Contains("PosLR")) xoCmd.Parameters.AddWithValue("PosLR", dbIsNull(Base_CANNED_CHECKLIST_ITM_Obj.PosLR));
        }

        #region Properties
        /// <summary>
        /// A nullable int reads as 0 when NULL, and each setter stores a value, so NULL cannot be
        /// written back through these properties. Type and PosLR have no property here; they are
        /// reached through GetBaseObj and SetBaseObj.
        /// </summary>
        public int CHECKLIST_ITM_ID { get { return Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ITM_ID; } set { Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ITM_ID = value; } }
        public int CHECKLIST_ID { get { return Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ID.GetValueOrDefault(); } set { Base_CANNED_CHECKLIST_ITM_Obj.CHECKLIST_ID = value; } }
        public string DESCR { get { return Base_CANNED_CHECKLIST_ITM_Obj.DESCR; } set { Base_CANNED_CHECKLIST_ITM_Obj.DESCR = value; } }
        public string COLORFLAG { get { return Base_CANNED_CHECKLIST_ITM_Obj.COLORFLAG; } set { Base_CANNED_CHECKLIST_ITM_Obj.COLORFLAG = value; } }
        public int POS { get { return Base_CANNED_CHECKLIST_ITM_Obj.POS.GetValueOrDefault(); } set { Base_CANNED_CHECKLIST_ITM_Obj.POS = value; } }
        public string NOTE { get { return Base_CANNED_CHECKLIST_ITM_Obj.NOTE; } set { Base_CANNED_CHECKLIST_ITM_Obj.NOTE = value; } }
        #endregion
    }
}
