/*
 * Stores and reads work-order note rows in the TKT_NOTES table through plain SqlClient commands,
 * and exposes them to COM callers through the _TKT_NOTES_Wrapper interface. The initialize method
 * must run first, because it builds the connection string that every query here opens a fresh
 * connection with. The wrapper holds one current note object; Save, Update, UpdateByID and the
 * property wrappers read and write it, and LoadByID replaces it. Load, LoadByType, LoadCusInstr
 * and getID build separate note objects from result rows through DataLoad and leave the current
 * note untouched.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;

namespace WorkOrders
{   [Guid("7FF09CAB-E599-4A23-AD8A-D4DA790071BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TKT_NOTES_Wrapper")]
    public class TKT_NOTES_Wrapper : clsBaseDB, _TKT_NOTES_Wrapper
    {
        /// <summary>
        /// Current note that the property wrappers, ParamsLoad and the save paths act on. It starts
        /// null, so New, Clear, SetBaseObj or LoadByID must run before any property, Save or
        /// Update, or they throw NullReferenceException.
        /// </summary>
        TKT_NOTES Base_TKTNOTES_Obj;

        /// <summary>
        /// Records the server, instance and database names in the base-class fields, then composes
        /// both connection strings from them plus the base-class credentials.
        /// </summary>
        public void TKT_NOTES_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Entity Framework style string with model metadata; none of the methods shown here
            // open it.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // Plain ADO.NET string opened by every query in this class, with data source written
            // as computer\instance.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Replaces the current note with the caller's object, so later property writes and saves
        /// act on it.
        /// </summary>
        public void SetBaseObj(TKT_NOTES xoObj)
        {
            Base_TKTNOTES_Obj = xoObj;
        }

        public TKT_NOTES GetBaseObj()
        {
            return Base_TKTNOTES_Obj;
        }
         /// <summary>
         /// Discards the current note for an empty one; its NOTE_ID reads 0, which UpdateByID
         /// treats as a row not yet saved.
         /// </summary>
         public void Clear()
        {
            Base_TKTNOTES_Obj = new TKT_NOTES();
        }

         public void New()
        {
            Base_TKTNOTES_Obj = new TKT_NOTES();
        }

        /// <summary>
        /// Inserts the current note as a new row and copies the generated identity back into
        /// NOTE_ID, so a later UpdateByID updates this row instead of inserting again.
        /// </summary>
        public void Save()
        {
            // With ANSI_WARNINGS OFF, SQL Server truncates string values that are too long for
            // their columns instead of failing the insert. SCOPE_IDENTITY returns the identity
            // made by this statement batch only.
            string sqlQry = "SET ANSI_WARNINGS OFF;" +
                            "INSERT INTO TKT_NOTES(WONUM, TYPE, VEH_ID, CUS_ID, NOTE, NOTE_NAME, POS, TECH_ID, TECH_NAME, GRP_ID)" +
                            " VALUES(@WONUM, @TYPE, @VEH_ID, @CUS_ID, @NOTE, @NOTE_NAME, @POS, @TECH_ID, @TECH_NAME, @GRP_ID); " +
                            "SET @NOTE_ID = SCOPE_IDENTITY(); ";
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand addCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    ParamsLoad(addCmd);
                    // Output parameter that receives the new NOTE_ID; it is added after ParamsLoad
                    // so it does not clash with the ten input parameters.
                    addCmd.Parameters.AddWithValue("NOTE_ID", 0).Direction = ParameterDirection.Output;
                    addCmd.ExecuteNonQuery();
                    NOTE_ID = this.dbValid<int>(addCmd.Parameters["NOTE_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Adds one parameter for each of the ten writable columns from the current note, passing
        /// each value through dbIsNull. NOTE_ID is left out because the insert does not supply it,
        /// and the update adds it separately when it matches by ID.
        /// </summary>
        private void ParamsLoad(System.Data.SqlClient.SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("WONUM", dbIsNull(Base_TKTNOTES_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("TYPE", dbIsNull(Base_TKTNOTES_Obj.TYPE));
            xoCmd.Parameters.AddWithValue("VEH_ID", dbIsNull(Base_TKTNOTES_Obj.VEH_ID));
            xoCmd.Parameters.AddWithValue("CUS_ID", dbIsNull(Base_TKTNOTES_Obj.CUS_ID));
            xoCmd.Parameters.AddWithValue("NOTE", dbIsNull(Base_TKTNOTES_Obj.NOTE));
            xoCmd.Parameters.AddWithValue("NOTE_NAME", dbIsNull(Base_TKTNOTES_Obj.NOTE_NAME));
            xoCmd.Parameters.AddWithValue("POS", dbIsNull(Base_TKTNOTES_Obj.POS));
            xoCmd.Parameters.AddWithValue("TECH_ID", dbIsNull(Base_TKTNOTES_Obj.TECH_ID));
            xoCmd.Parameters.AddWithValue("TECH_NAME", dbIsNull(Base_TKTNOTES_Obj.TECH_NAME));
            xoCmd.Parameters.AddWithValue("GRP_ID", dbIsNull(Base_TKTNOTES_Obj.GRP_ID));
        }

        /// <summary>
        /// Returns every note for a work order as a TKT_NOTES array boxed as object, one element
        /// per row in result order. If no row matches, the array has length 0.
        /// </summary>
        public object Load(string xsWONUM)
        {
            string sqlQry = "SELECT * FROM TKT_NOTES WHERE WoNum = @WONUM";
            
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadPartCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    loadPartCmd.Parameters.AddWithValue("WONUM", xsWONUM);

                    //Wraps Parts in ADo.Net Objects
                    using (SqlDataAdapter sda = new SqlDataAdapter(loadPartCmd))
                    {
                        
                        DataTable dt = new DataTable();
                        // Fill opens nothing new here, since the connection is already open; it
                        // reads all matching rows into the table before the loop maps them.
                        sda.Fill(dt);

                        //Create TKT_NOTES Array
                        TKT_NOTES[] ret = new TKT_NOTES[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //declare a new TKT_NOTES Object
                            TKT_NOTES note = new TKT_NOTES();

                            //fill the values for this list increment
                            DataLoad(note,dt.Rows[i]);

                            //add this TKT_NOTES to the array
                            ret[i] = note;
                        }

                        return ret;
                    }
                }
            }
        }

        /// <summary>
        /// Loads one note by identity into the current note, replacing it first. If no row matches,
        /// the current note stays empty with NOTE_ID 0.
        /// </summary>
        public void LoadByID(int xiNoteID)
        {
            string sqlQry = "SELECT * FROM TKT_NOTES WHERE NOTE_ID = @Note_ID";
         
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadPartCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    loadPartCmd.Parameters.AddWithValue("NOTE_ID", xiNoteID);

                    //Wraps Parts in ADo.Net Objects
                    using (SqlDataAdapter sda = new SqlDataAdapter(loadPartCmd))
                    {

                        DataTable dt = new DataTable();
                        sda.Fill(dt);

                        Base_TKTNOTES_Obj = new TKT_NOTES();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                                // NOTE_ID is the match key, so this loop normally runs once; if
                                // several rows came back, each would overwrite the same object and
                                // the last row would win.
                                DataLoad(Base_TKTNOTES_Obj, dt.Rows[i]);
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping as Load, narrowed to a single TYPE value within the work order.
        /// </summary>
        public object LoadByType(string xsWONUM, int xiType)
        {
            string sqlQry = "SELECT * FROM TKT_NOTES WHERE WoNum = @WONUM AND Type=@Type";
            
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadPartCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    loadPartCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    loadPartCmd.Parameters.AddWithValue("Type", xiType);

                    //Wraps Parts in ADo.Net Objects
                    using (SqlDataAdapter sda = new SqlDataAdapter(loadPartCmd))
                    {

                        DataTable dt = new DataTable();
                        sda.Fill(dt);

                        //Create TKT_NOTES Array
                        TKT_NOTES[] ret = new TKT_NOTES[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //declare a new TKT_NOTES Object
                            TKT_NOTES note = new TKT_NOTES();

                            //fill the values for this list increment
                            DataLoad(note, dt.Rows[i]);

                            //add this TKT_NOTES to the array
                            ret[i] = note;
                            
                        }

                        return ret;
                    }
                }
            }
        }

        /// <summary>
        /// Joins the NOTE text of the work order's notes whose NOTE_NAME is "CusInstr", in POS
        /// order, into one delimited string.
        /// </summary>
        public string LoadCusInstr(string xsWONUM)
        {
            string sqlQry = "SELECT * FROM TKT_NOTES WHERE WoNum = @WONUM AND NOTE_NAME=@NOTE_NAME ORDER BY POS";

            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadPartCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    loadPartCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    loadPartCmd.Parameters.AddWithValue("NOTE_NAME", "CusInstr");

                    //Wraps Parts in ADo.Net Objects
                    using (SqlDataAdapter sda = new SqlDataAdapter(loadPartCmd))
                    {

                        DataTable dt = new DataTable();
                        sda.Fill(dt);

                        string returnString = string.Empty;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //declare a new TKT_NOTES Object
                            TKT_NOTES note = new TKT_NOTES();

                            //fill the values for this list increment
                            DataLoad(note, dt.Rows[i]);

                            // Each note is followed by the "][" separator, so notes "A" and "B"
                            // give "A][B][". With no rows the result is the empty string.
                            returnString += note.NOTE + "][";
                            
                        }

                        return returnString;
                    }
                }
            }
        }

        /// <summary>
        /// Copies all eleven columns, NOTE_ID included, from a result row into a note object,
        /// converting each through dbValid. The row must carry every column named here, which the
        /// SELECT * queries provide.
        /// </summary>
        private void DataLoad(TKT_NOTES note, DataRow row)
        {
            //load values into object
            note.NOTE_ID = this.dbValid<int>(row["NOTE_ID"]);
            note.WONUM = this.dbValid<string>(row["WONUM"]);
            note.TYPE = this.dbValid<int>(row["TYPE"]);
            note.VEH_ID = this.dbValid<int>(row["VEH_ID"]);
            note.CUS_ID = this.dbValid<int>(row["CUS_ID"]);
            note.NOTE = this.dbValid<string>(row["NOTE"]);
            note.NOTE_NAME = this.dbValid<string>(row["NOTE_NAME"]);
            note.POS = this.dbValid<string>(row["POS"]);
            note.TECH_ID = this.dbValid<int>(row["TECH_ID"]);
            note.TECH_NAME = this.dbValid<string>(row["TECH_NAME"]);
            note.GRP_ID = this.dbValid<int>(row["GRP_ID"]);
        }

        /// <summary>
        /// Looks up a note's identity by work order, type, name and position. It returns 0 when
        /// nothing matches, and when several rows match it returns the NOTE_ID of the last row
        /// read.
        /// </summary>
        public int getID(string xsWONUM, int xiNoteType, string xsNoteName, string xsPos)
        {
            int NoteID = 0;
            string sqlQry = "SELECT * FROM TKT_NOTES WHERE WoNum = @WONUM AND TYPE=@TYPE AND NOTE_NAME=@NOTE_NAME AND POS=@POS";

            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadPartCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    loadPartCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    loadPartCmd.Parameters.AddWithValue("TYPE", xiNoteType);
                    loadPartCmd.Parameters.AddWithValue("NOTE_NAME", xsNoteName);
                    loadPartCmd.Parameters.AddWithValue("POS", xsPos);

                    //Wraps Parts in ADo.Net Objects
                    using (SqlDataAdapter sda = new SqlDataAdapter(loadPartCmd))
                    {

                        DataTable dt = new DataTable();
                        sda.Fill(dt);

                        TKT_NOTES note;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //declare a new TKT_NOTES Object
                            note = new TKT_NOTES();

                            //fill the values for this list increment
                            DataLoad(note, dt.Rows[i]);

                            // Overwritten on every pass, so only the last row's ID survives the
                            // loop.
                            NoteID = note.NOTE_ID;
                        }
                    }
                }
            }
            return NoteID;
        }

        /// <summary>
        /// Deletes the row with this identity; an ID with no row deletes nothing and raises no
        /// error.
        /// </summary>
        public void deleteNote(int xiNote)
        {
            string sqlQry = "DELETE FROM TKT_NOTES WHERE NOTE_ID = @NOTE_ID";
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand delCmd = new SqlCommand(sqlQry, newConn))
                {
                    newConn.Open();
                    delCmd.Parameters.AddWithValue("NOTE_ID", xiNote);
                    delCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Upsert keyed on work order, note name and position. The properties are assigned first so
        /// that both Save and UpdateRec see the new text and the key.
        /// </summary>
        public void Update(string xsWONUM, string xsNoteName, string xsPos, string xsNOTE)
        {
            NOTE = xsNOTE;
            WONUM = xsWONUM;
            NOTE_NAME = xsNoteName;
            POS = xsPos;
            

            // Exists ignores TYPE, so a note that differs from a stored row only in type updates
            // that row rather than inserting a new one.
            if (!this.Exists(xsWONUM, xsNoteName, xsPos))
            {
                this.Save();
            }else{
                // Every row sharing the key is updated, not just one.
                this.UpdateRec(false);
            }
        }

        /// <summary>
        /// Inserts when the current note has no identity yet, for example after New or Clear, and
        /// otherwise updates the row with that NOTE_ID.
        /// </summary>
        public void UpdateByID()
        {
            if(NOTE_ID == 0)
            {
                this.Save();
            }else{
                this.UpdateRec(true);
            }

        }

        /// <summary>
        /// Writes the current note's columns to the rows chosen by ID or by the
        /// work-order/name/position key. WONUM is left out of the SET list, so an update never
        /// moves a note to another work order.
        /// </summary>
        private void UpdateRec(bool xbByID)
        {
            string sqlQry = "SET ANSI_WARNINGS OFF;" +
                            "UPDATE TKT_NOTES " +
                                "SET TYPE=@TYPE, VEH_ID=@VEH_ID, CUS_ID=@CUS_ID, NOTE=@NOTE, NOTE_NAME=@NOTE_NAME, POS=@POS, TECH_ID=@TECH_ID, TECH_NAME=@TECH_NAME, GRP_ID=@GRP_ID ";
            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                
                using (SqlCommand addCmd = new SqlCommand())
                {
                    // The key parameters are added before ParamsLoad so that their names never
                    // collide with the SET parameters.
                    if (xbByID)
                    {
                        sqlQry += "WHERE NOTE_ID= @NOTE_ID";
                        addCmd.Parameters.AddWithValue("NOTE_ID", NOTE_ID);
                    }else{
                        // The _CUR values come from the same properties that ParamsLoad sends, so
                        // on the Update path NOTE_NAME and POS are rewritten with the values they
                        // already match.
                        sqlQry += "WHERE (WONUM=@WONUM_CUR AND NOTE_NAME=@NOTE_NAME_CUR AND POS=@POS_CUR)";
                        addCmd.Parameters.AddWithValue("WONUM_CUR", WONUM);
                        addCmd.Parameters.AddWithValue("NOTE_NAME_CUR", NOTE_NAME);
                        addCmd.Parameters.AddWithValue("POS_CUR", POS);
                    }

                    addCmd.CommandText = sqlQry;
                    addCmd.Connection = newConn;
                    newConn.Open();
                    ParamsLoad(addCmd);

                    addCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reports whether at least one note has this work order, name and position; TOP 1 stops
        /// the query after the first match.
        /// </summary>
        public Boolean Exists(string xsWONUM, string xsNoteName, string xsPos)
        {
            string sqlQry = "SELECT TOP 1 WoNum from TKT_NOTES WHERE WONUM= @WONUM AND NOTE_NAME=@NOTE_NAME AND POS=@POS";

            using (SqlConnection newConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand loadCmd = new SqlCommand(sqlQry, newConn))
                    {
                        loadCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                        loadCmd.Parameters.AddWithValue("NOTE_NAME", xsNoteName);
                        loadCmd.Parameters.AddWithValue("POS", xsPos);
						newConn.Open();
						
                        using (SqlDataReader rdrTKT_Notes = loadCmd.ExecuteReader())
                        {
                            // The reader is disposed on return, and the connection is closed when
                            // its using block exits.
                            if (rdrTKT_Notes.HasRows)
                                return true;
                            else
                                return false;
                        }
					}
            }
        }

        #region Property Wrappers
        /// <summary>
        /// Returns 0 when the stored value is null, so callers see the same value for a null and
        /// for a stored zero; the setter always stores a value, never null.
        /// </summary>
        public int GRP_ID {
            get
            {
                if (Base_TKTNOTES_Obj.GRP_ID == null)
                {
                    return 0;
                }
                else
                {
                    return (int)Base_TKTNOTES_Obj.GRP_ID;
                }
            }
            set { Base_TKTNOTES_Obj.GRP_ID = value;}
        }

        public int NOTE_ID
        {
            // This getter is also read by UpdateByID before it decides whether to insert or update.
            get { return Base_TKTNOTES_Obj.NOTE_ID; }
            set { Base_TKTNOTES_Obj.NOTE_ID = value; }
        }

        /// <summary>
        /// Work-order number, used as the key by Load, LoadByType, LoadCusInstr, getID and Exists,
        /// and left unchanged by UpdateRec.
        /// </summary>
        public string WONUM
        {
            get { return Base_TKTNOTES_Obj.WONUM; }
            set { Base_TKTNOTES_Obj.WONUM = value; }
        }
        
        /// <summary>
        /// Null maps to 0 in the same way as GRP_ID; LoadByType and getID filter on this column.
        /// </summary>
        public int TYPE
        {
            get
            {
                if (Base_TKTNOTES_Obj.TYPE == null)
                {
                    return 0;
                }
                else
                {
                    return (int)Base_TKTNOTES_Obj.TYPE;
                }
            }
             set {Base_TKTNOTES_Obj.TYPE = value;}
        }

        public int VEH_ID
        {
            get
            {
                if (Base_TKTNOTES_Obj.VEH_ID == null)
                {
                    return 0;
                }
                else
                {
                    return (int)Base_TKTNOTES_Obj.VEH_ID;
                }
            }
             set {Base_TKTNOTES_Obj.VEH_ID = value;}
        }

        public int CUS_ID
        {
            get
            {
                if (Base_TKTNOTES_Obj.CUS_ID == null)
                {
                    return 0;
                }
                else
                {
                    return (int)Base_TKTNOTES_Obj.CUS_ID;
                }
            }
             set {Base_TKTNOTES_Obj.CUS_ID = value;}
        }

        public string NOTE
        {
            get{ return Base_TKTNOTES_Obj.NOTE;}
             set {Base_TKTNOTES_Obj.NOTE = value;}
        }
        
        public string NOTE_NAME
        {
            get { return Base_TKTNOTES_Obj.NOTE_NAME; }
            set { Base_TKTNOTES_Obj.NOTE_NAME = value; }
        }

        /// <summary>
        /// Position text that forms part of the Update and Exists key, and the sort order for
        /// LoadCusInstr.
        /// </summary>
        public string POS
        {
            get { return Base_TKTNOTES_Obj.POS; }
             set {Base_TKTNOTES_Obj.POS = value;}
        }
        
        public string TECH_NAME
        {
            get { return Base_TKTNOTES_Obj.TECH_NAME; }
            set { Base_TKTNOTES_Obj.TECH_NAME = value; }
        }

        /// <summary>
        /// Null maps to 0 as in the other integer wrappers.
        /// </summary>
        public int TECH_ID
        {
            get
            {
                if (Base_TKTNOTES_Obj.TECH_ID == null)
                {
                    return 0;
                }
                else
                {
                    return (int)Base_TKTNOTES_Obj.TECH_ID;
                }
            }
             set {Base_TKTNOTES_Obj.TECH_ID = value;}
        }
        #endregion
   }
}
