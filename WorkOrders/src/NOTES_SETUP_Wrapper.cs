/*
 * Loads, saves, deletes and lists note templates in the Notes_Setup table for COM callers, keeping
 * one current template in Base_Obj that the property wrappers read and write. Each database method
 * opens its own connection from the inherited msNewConn connection string, and the using blocks
 * dispose it before the method returns. Successful loads replace Base_Obj, so edits made through
 * the properties before such a load are lost. Save and SavebyID both choose between the private
 * Update, which matches on NoteID, and AddBase, which inserts and writes the new key back;
 * ParamsLoad supplies the four column values to both.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// COM-visible wrapper over one Notes_Setup template. Templates are identified either by name
    /// plus type or by NoteID.
    /// </summary>
    [ProgId("WorkOrders.NOTES_SETUP_Wrapper")]
    [Guid("B4647E87-32DA-4BA3-8AA5-7748A2EECB26")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NOTES_SETUP_Wrapper : clsBaseDB, _NOTES_SETUP_Wrapper
    {
        /// <summary>
        /// The current template. The property wrappers, Save, SavebyID, Update, AddBase and
        /// LoadByType all read it, and successful loads replace it.
        /// </summary>
        NOTES_SETUP Base_Obj;

        public void SetBaseObj(NOTES_SETUP xoObj)
        {
            // Later saves and property reads work on this template, and AddBase writes its new key
            // into the stored template.
            Base_Obj = xoObj;
        }

        public NOTES_SETUP GetBaseObj()
        {
            return Base_Obj;
        }

        public void Clear()
        {
            // Discards pending edits. The fresh template has NoteID 0, so a following Save matches
            // only on name and type.
            Base_Obj = new NOTES_SETUP();
        }

        /// <summary>
        /// Starts with an empty template, so property access works right after creation, unlike
        /// TKT_NOTES_Wrapper.
        /// </summary>
        public NOTES_SETUP_Wrapper()
        {
            Base_Obj = new NOTES_SETUP();
        }

        /// <summary>
        /// Upserts by name and type. Update, however, matches on NoteID, so a NoteID of 0 is first
        /// taken from the stored row with the same name and type.
        /// </summary>
        public void Save()
        {
            // Example: load template A, change its name to B and call Save. No B row exists, so a
            // second row is inserted and A stays. SavebyID would rename A in place instead.
            if (Exists(Base_Obj.NOTE_NAME,Base_Obj.NOTE_TYP)) {
                if (Base_Obj.NoteID == 0)
                {
                    // current keeps the caller's edits while LoadByName replaces Base_Obj with the
                    // stored row. Only that row's NoteID is copied onto current before it is put
                    // back, so Update writes the new values onto the existing row.
                    NOTES_SETUP current = Base_Obj;
                    LoadByName(current.NOTE_NAME, current.NOTE_TYP);
                    current.NoteID = Base_Obj.NoteID;
                    Base_Obj = current;
                }
                Update();
            }else{
               AddBase();
            }
        }

        /// <summary>
        /// A NoteID of 0 or an unknown ID falls through to an insert, which then sets NoteID to the
        /// new key.
        /// </summary>
        public void SavebyID()
        {
            if (ExistsByID(Base_Obj.NoteID))
            {
                Update();
            }
            else
            {
                AddBase();
            }
        }

        /// <summary>
        /// Returns false and leaves the current template unchanged when no row matches.
        /// </summary>
        public Boolean LoadByID(int xiID)
        {
            DataTable dt;
            string sqlQry;
            Boolean bRetVal = false;
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                
                using (SqlCommand loadCmd = new SqlCommand())
                {
                        sqlQry = "SELECT TOP 1 * FROM Notes_Setup WHERE NoteID=@NoteID";
                        loadCmd.Connection = newConn;
                        loadCmd.CommandText = sqlQry;
                        // The connection is already open when Fill runs, so the adapter leaves it
                        // open and the using block closes it.
                        newConn.Open();
                        loadCmd.Parameters.AddWithValue("NoteID", xiID);
                        
                        using (SqlDataAdapter sda = new SqlDataAdapter(loadCmd))
                        {

                            dt = new DataTable();
                            sda.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {
                            // A fresh template is filled, so no value from the previous template
                            // survives the load.
                            Base_Obj = new NOTES_SETUP();
                            DataLoad(Base_Obj, dt.Rows[0]);

                            bRetVal = true;
                        }
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Name and type together pick the template. TOP 1 takes an arbitrary row if there are
        /// duplicates.
        /// </summary>
        public Boolean LoadByName(string xsNoteName, string xsType)
        {
            DataTable dt;
            string sqlQry;
            Boolean bRetVal = false;
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {

                using (SqlCommand loadCmd = new SqlCommand())
                {
                    sqlQry = "SELECT TOP 1 * FROM Notes_Setup WHERE Note_Name=@NoteName AND Note_Typ=@Note_Typ";
                    loadCmd.Connection = newConn;
                    loadCmd.CommandText = sqlQry;
                    newConn.Open();
                    loadCmd.Parameters.AddWithValue("NoteName", xsNoteName);
                    loadCmd.Parameters.AddWithValue("Note_Typ", xsType);

                    using (SqlDataAdapter sda = new SqlDataAdapter(loadCmd))
                    {

                        dt = new DataTable();
                        sda.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {
                            // Same replace-on-success rule as LoadByID. With no match, Base_Obj
                            // keeps any edits already made.
                            Base_Obj = new NOTES_SETUP();
                            DataLoad(Base_Obj, dt.Rows[0]);

                            bRetVal = true;
                        }
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Takes the target as a parameter so LoadByType can fill array items without touching
        /// Base_Obj. Columns are read by name, so renaming a table column breaks every loader.
        /// </summary>
        private void DataLoad(NOTES_SETUP obj, DataRow row)
        {
            //load values into object
            obj.NOTE_DESC = this.dbValid<string>(row["NOTE_DESC"]);
            obj.NOTE_NAME = this.dbValid<string>(row["NOTE_NAME"]);
            obj.NOTE_TEXT = this.dbValid<string>(row["NOTE_TEXT"]);
            obj.NOTE_TYP = this.dbValid<string>(row["NOTE_TYP"]);
            obj.NoteID = this.dbValid<int>(row["NoteID"]);
        }

        /// <summary>
        /// Removes every template with this name and type, not just one.
        /// </summary>
        public void DeleteByName(string xsNoteName, string xsType)
        {
            string sqlQry;
            using (SqlConnection newConn = new SqlConnection(msNewConn)) {
                using (SqlCommand loadCmd = new SqlCommand()) {

                    // When no row matches, nothing is deleted and ExecuteNonQuery raises no error.
                    sqlQry = "DELETE FROM Notes_Setup WHERE Note_Name=@NoteName AND Note_Typ=@NoteType";
                    loadCmd.Connection = newConn;
                    loadCmd.CommandText = sqlQry;
                    loadCmd.Parameters.AddWithValue("NoteName", xsNoteName);
                    loadCmd.Parameters.AddWithValue("NoteType", xsType);
                    newConn.Open();
                    loadCmd.ExecuteNonQuery();
                }
            }
        }

        public void DeleteByID(int xiID)
        {
            string sqlQry;
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadCmd = new SqlCommand())
                {

                    // At most one row goes, assuming NoteID is the table's unique key. An unknown
                    // ID deletes nothing.
                    sqlQry = "DELETE FROM Notes_Setup WHERE NoteID=@NoteID";
                    loadCmd.Connection = newConn;
                    loadCmd.CommandText = sqlQry;
                    loadCmd.Parameters.AddWithValue("NoteID", xiID);
                    newConn.Open();
                    loadCmd.ExecuteNonQuery();
                }
            }
        }

        private void Update()
        {
            string sqlQry;
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                
                using (SqlCommand addCmd = new SqlCommand())
                {
                    // Name and type are written too, so an update by ID can rename a template or
                    // move it to another type. When no row has this NoteID, nothing changes.
                    sqlQry = "UPDATE Notes_Setup SET Note_Name=@Note_Name, Note_Desc=@Note_Desc,Note_Text=@Note_Text, Note_Typ=@Note_Typ WHERE NoteID=@NoteID";
                    addCmd.CommandText = sqlQry;

                    // The command is new here, so Clear has no effect. NoteID is added first and
                    // ParamsLoad then adds the rest.
                    addCmd.Parameters.Clear();
                    addCmd.Connection = newConn;
                    // Parameters bind by name, so adding NoteID before the ParamsLoad values does
                    // not matter.
                    addCmd.Parameters.AddWithValue("NoteID", Base_Obj.NoteID);
                    newConn.Open();
                    ParamsLoad(addCmd);
                    addCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts a new row and stores the key from SCOPE_IDENTITY back into the current template.
        /// </summary>
        private void AddBase()
        {
            // The INSERT and the key lookup run as one batch on one command. SCOPE_IDENTITY gives
            // the identity created by this INSERT in this scope, not one produced by a trigger.
            string sqlQry = "INSERT INTO Notes_Setup(Note_Name, Note_Desc,Note_Text, Note_Typ)" +
                            " VALUES (@Note_Name, @Note_Desc, @Note_Text, @Note_Typ); " +
                            "SET @NoteID = SCOPE_IDENTITY(); ";

            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand addCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    ParamsLoad(addCmd);
                    // Declared as output so the batch's SET can hand the key back; the 0 is only
                    // its initial value. Adding it after ParamsLoad is fine because binding is by
                    // name.
                    addCmd.Parameters.AddWithValue("NoteID", 0).Direction = ParameterDirection.Output;
                    addCmd.ExecuteNonQuery();
                    // The output value holds the new key only after ExecuteNonQuery has run, so
                    // this read must follow it.
                    Base_Obj.NoteID = this.dbValid<int>(addCmd.Parameters["NoteID"].Value);
                }
            }
        }

        /// <summary>
        /// Shared by Update and AddBase. It only adds parameters and never clears them, so each
        /// command must receive it once.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("Note_Name", dbIsNull(Base_Obj.NOTE_NAME));
            xoCmd.Parameters.AddWithValue("Note_Desc", dbIsNull(Base_Obj.NOTE_DESC));
            xoCmd.Parameters.AddWithValue("Note_Text", dbIsNull(Base_Obj.NOTE_TEXT));
            xoCmd.Parameters.AddWithValue("Note_Typ", dbIsNull(Base_Obj.NOTE_TYP));
        }

        /// <summary>
        /// Filters by the current template's NOTE_TYP, so set NOTE_TYP before calling. Returns an
        /// empty array when none match.
        /// </summary>
        public object LoadByType()
        {
            string sqlQry;

            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadCmd = new SqlCommand())
                {
                    // No ORDER BY, so the array order is whatever the server returns.
                    sqlQry = "SELECT * FROM Notes_Setup WHERE Note_Typ=@Note_Typ";
                    loadCmd.Connection = newConn;
                    loadCmd.CommandText = sqlQry;
                    loadCmd.Parameters.AddWithValue("Note_Typ", Base_Obj.NOTE_TYP);
                    newConn.Open();

                    //Wraps Notes in ADo.Net Objects
                    using (SqlDataAdapter sda = new SqlDataAdapter(loadCmd))
                    {

                        DataTable dt = new DataTable();
                        sda.Fill(dt);

                        //Create NOTES_SETUP Array
                        NOTES_SETUP[] ret = new NOTES_SETUP[dt.Rows.Count];
                        // Every matching row becomes its own NOTES_SETUP, filled by DataLoad.
                        // Example: three rows of the type give a three-element array.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //declare a new NOTES_SETUP Object
                            NOTES_SETUP note = new NOTES_SETUP();

                            //fill the values for this list increment
                            DataLoad(note, dt.Rows[i]);

                            //add this NOTES_SETUP to the array
                            ret[i] = note;
                        }

                        // The array goes back typed as object. This call never assigns Base_Obj.
                        return ret;
                    }
                }
            }
        }

        /// <summary>
        /// The same name under a different type counts as a different template.
        /// </summary>
        public Boolean Exists(string xsNoteName, string xsType)
        {
            string sqlQry;
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadCmd = new SqlCommand()) {

                    sqlQry = "SELECT TOP 1 * FROM Notes_Setup WHERE Note_Name=@NoteName AND Note_Typ=@Note_Typ";
                    loadCmd.Connection = newConn;
                    loadCmd.CommandText = sqlQry;
                    loadCmd.Parameters.AddWithValue("NoteName", xsNoteName);
                    loadCmd.Parameters.AddWithValue("Note_Typ", xsType);

                    newConn.Open();

                    using (SqlDataReader rdrNotesSetup = loadCmd.ExecuteReader())
                    {
                        // Only row presence is checked. TOP 1 keeps the read to a single row even
                        // when duplicates exist.
                        if (rdrNotesSetup.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        public Boolean ExistsByID(int xiID)
        {
            string sqlQry;
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadCmd = new SqlCommand())
                {

                    // SavebyID relies on this to choose Update over AddBase.
                    sqlQry = "SELECT TOP 1 * FROM Notes_Setup WHERE NoteID=@NoteID";
                    loadCmd.Connection = newConn;
                    loadCmd.CommandText = sqlQry;
                    loadCmd.Parameters.AddWithValue("NoteID", xiID);

                    newConn.Open();

                    using (SqlDataReader rdrNotesSetup = loadCmd.ExecuteReader())
                    {
                        if (rdrNotesSetup.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }
        #region Property Wrappers
        /// <summary>
        /// Each wrapper forwards to whatever Base_Obj currently is. After a successful load these
        /// return the loaded values, and anything set earlier is gone.
        /// </summary>
        public string NOTE_DESC {
            get { return Base_Obj.NOTE_DESC; }
             set {Base_Obj.NOTE_DESC = value;}
        }
        
        public string NOTE_NAME
        {
            get { return Base_Obj.NOTE_NAME; }
            set { Base_Obj.NOTE_NAME = value; }
        }

        public string NOTE_TEXT
        {
            get { return Base_Obj.NOTE_TEXT; }
            set { Base_Obj.NOTE_TEXT = value; }
        }

        public string NOTE_TYP
        {
            get { return Base_Obj.NOTE_TYP; }
             set {Base_Obj.NOTE_TYP = value;}
        }
        
        public int NoteID
        {
            // The value is 0 for a template that was never loaded or saved.
            get { return Base_Obj.NoteID; }
            // SavebyID uses this key to pick the row. Save also passes a nonzero NoteID straight
            // to Update, which then writes to that row even if the name-and-type match found a
            // different one.
            set { Base_Obj.NoteID = value; }
        }
        #endregion
   } 
}
