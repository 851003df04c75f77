/*
 * Wraps one Setup_BusinessHours entity in a COM-registered class and reads and writes it in the
 * Setup_BusinessHours table with plain ADO.NET commands. A row is addressed by the pair of
 * day-of-week and company number. Load, Update, delete and Exists all match on that pair, while
 * LoadByCo returns every row for a company. DB_Wrapper_Intialize must be called first, since each
 * method opens a fresh SqlConnection from msNewConn. Base_Obj holds the entity that the properties
 * expose and that ParamsLoad turns into parameters for Save and Update. DataLoad maps query rows
 * back onto entities.
 */
using System ;
using System.Data ;
using System.Data.SqlClient ;
using System.Data.Objects ;
using System.Runtime.InteropServices ;

namespace WorkOrders
{
    /// <summary>
    /// COM clients reach the class only through _Setup_BusinessHours_Wrapper, and they bind to it
    /// by the fixed Guid and ProgId.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FC9C623A-EB9F-4035-BA6E-00D86DD03486")]
    [ProgId("WorkOrders.Setup_BusinessHours_Wrapper")]
    public class Setup_BusinessHours_Wrapper : clsBaseDB, _Setup_BusinessHours_Wrapper
    {
        #region Fields

        /// <summary>
        /// This is null until New, Clear or SetBaseObj assigns it, so properties, Save, Update and
        /// delete throw NullReferenceException before then.
        /// </summary>
        private Setup_BusinessHours Base_Obj;
        #endregion

        #region INITIALIZE     ---------------------------------------------------------------------------------

        /// <summary>
        /// Builds msConnectionStr in Entity Framework form and msNewConn in plain SqlClient form
        /// from the same server, database and inherited credentials. Only msNewConn is used by this
        /// class, with data source "computer\instance".
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // Note: if integrated Authentication is used, the User and Password are not needed
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"" +
                "data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";" +
                        "Initial Catalog=" + xsDatabase + ";" +
                        "User id=" + msDBuser + ";" +
                        "Password=" + msDBpass + ";";
        }

        public void SetBaseObj(Setup_BusinessHours xoObj)
        {
            Base_Obj = xoObj;
        }

        public Setup_BusinessHours GetBaseObj()
        {
            return Base_Obj;
        }

        public void Clear()
        {
            Base_Obj = new Setup_BusinessHours();
        }

        #endregion

        #region CRUD           ---------------------------------------------------------------------------------

        public void New()
        {
            Base_Obj = new Setup_BusinessHours();
        }

        /// <summary>
        /// Unlike the Bay wrapper, the key comes from the arguments, not from Base_Obj, so Base_Obj
        /// need not be set first. It is always replaced by a fresh entity. With no match that
        /// entity stays unfilled, and with several matches (for example rows for different BayId
        /// values on the same day) the last row read wins.
        /// </summary>
        public void Load(int xiDayOfWeek, int xiConum)
        {
            string query = "SELECT * FROM Setup_BusinessHours WHERE DayOfWeek=@DayOfWeek AND CoNum=@CoNum";
            DataTable dt;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                conn.Open();

                cmd.Parameters.AddWithValue("DayOfWeek", xiDayOfWeek);
                cmd.Parameters.AddWithValue("CoNum", xiConum);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    dt = new DataTable();

                    da.Fill(dt);

                    //Load the Base Obj					
                    Base_Obj = new Setup_BusinessHours();

                    for (int i = 0; i < dt.Rows.Count; ++i)
                        DataLoad(Base_Obj, (DataRow)dt.Rows[i]);
                }
            }
        }
        
        /// <summary>
        /// The result is sorted by BayID and then DayOfWeek, one new entity per row. A company with
        /// no rows gives an empty list, and Base_Obj is not changed.
        /// </summary>
        public System.Collections.Generic.List<Setup_BusinessHours> LoadByCo(int xiConum)
        {
            System.Collections.Generic.List<Setup_BusinessHours> Setup_BusinessHoursList = new System.Collections.Generic.List<Setup_BusinessHours>();
            Setup_BusinessHours Setup_BusinessHoursObj;
            DataTable dt;

            string query = "SELECT * FROM Setup_BusinessHours WHERE CoNum=@CoNum ORDER BY BayID, DayOfWeek";
        
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("CoNum", xiConum);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    dt = new DataTable();

                    da.Fill(dt);

                    for (int i = 0; i < dt.Rows.Count; ++i)
                    {
                        Setup_BusinessHoursObj = new Setup_BusinessHours();
                        DataLoad(Setup_BusinessHoursObj, (DataRow)dt.Rows[i]);
                        Setup_BusinessHoursList.Add(Setup_BusinessHoursObj);
                    }
                }
            }

            return Setup_BusinessHoursList;
        }
		
        /// <summary>
        /// Inserts Base_Obj as a new row. No identity is read back; the row is found later by its
        /// DayOfWeek and CoNum values.
        /// </summary>
        public void Save()
        {
            string query = "INSERT INTO Setup_BusinessHours(DayOfWeek,IsOpen,TimeStart,TimeEnd,BayId,CoNum) " +
                                          "VALUES(@DayOfWeek,@IsOpen,@TimeStart,@TimeEnd,@BayId,@CoNum)";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                conn.Open();
                ParamsLoad(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Exists checks the entity's DayOfWeek and CoNum. A match leads to an update, and no match
        /// falls back to Save's insert.
        /// </summary>
        public void Update()
        {
            if (Exists(Base_Obj.DayOfWeek, Base_Obj.CoNum))
            {
                // @DayOfWeek and @CoNum appear both in SET and in WHERE, so those columns keep
                // their values, and every row with that day and company number gets the same
                // IsOpen, times and BayId.
                string query = "UPDATE Setup_BusinessHours SET DayOfWeek=@DayOfWeek,IsOpen=@IsOpen,TimeStart=@TimeStart,TimeEnd=@TimeEnd,BayId=@BayId,CoNum=@CoNum " +
                               "WHERE DayOfWeek=@DayOfWeek AND CoNum=@CoNum";

                using (SqlConnection conn = new SqlConnection(msNewConn))
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                Save();
            }
        }

        /// <summary>
        /// Removes every row matching the entity's day and company number, whatever its BayId.
        /// Base_Obj itself is kept in memory.
        /// </summary>
        public void delete()
        {
            string query = "DELETE FROM Setup_BusinessHours WHERE DayOfWeek=@DayOfWeek AND CoNum=@CoNum";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("DayOfWeek", Base_Obj.DayOfWeek);
                cmd.Parameters.AddWithValue("CoNum", Base_Obj.CoNum);
                cmd.ExecuteNonQuery();
            }
        }
		
        #endregion

        #region METHODS        ---------------------------------------------------------------------------------

        /// <summary>
        /// The parameters named DayOfWeek and CoNum hide the properties of the same names, so this
        /// method always checks the values passed in. It returns true as soon as the reader has any
        /// row.
        /// </summary>
        public bool Exists(int DayOfWeek, int CoNum)
        {
            string query = "SELECT TOP 1 DayOfWeek, CoNum from Setup_BusinessHours WHERE DayOfWeek=@DayOfWeek AND CoNum=@CoNum";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                conn.Open();

                cmd.Parameters.AddWithValue("DayOfWeek", DayOfWeek);
                cmd.Parameters.AddWithValue("CoNum", CoNum);

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                        return true;
                    else
                        return false;
                }
            }
        }

        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("DayOfWeek", dbIsNull(Base_Obj.DayOfWeek));
            xoCmd.Parameters.AddWithValue("IsOpen", dbIsNull(Base_Obj.IsOpen));
            xoCmd.Parameters.AddWithValue("TimeStart", dbIsNull(Base_Obj.TimeStart));
            xoCmd.Parameters.AddWithValue("TimeEnd", dbIsNull(Base_Obj.TimeEnd));
            xoCmd.Parameters.AddWithValue("BayId", dbIsNull(Base_Obj.BayId));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_Obj.CoNum));
        }

        /// <summary>
        /// Every column goes through dbValid with no explicit DBNull check, and the row must carry
        /// all six column names or the DataRow indexer throws.
        /// </summary>
        private void DataLoad(Setup_BusinessHours obj, DataRow row)
        {
            obj.DayOfWeek = dbValid<int>(row["DayOfWeek"]);
            obj.IsOpen = dbValid<bool>(row["IsOpen"]);
            obj.TimeStart = dbValid<TimeSpan>(row["TimeStart"]);
            obj.TimeEnd = dbValid<TimeSpan>(row["TimeEnd"]);
            obj.BayId = dbValid<int>(row["BayId"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
        }
        #endregion

        #region PROPERTIES     ---------------------------------------------------------------------------------
		
        public int DayOfWeek
        {
            get { return Base_Obj.DayOfWeek; }
            set { Base_Obj.DayOfWeek = value; }
        }

        public bool IsOpen
        {
            get { return Base_Obj.IsOpen; }
            set { Base_Obj.IsOpen = value; }
        }

        public TimeSpan TimeStart
        {
            get { return Base_Obj.TimeStart; }
            set { Base_Obj.TimeStart = value; }
        }

        public TimeSpan TimeEnd
        {
            get { return Base_Obj.TimeEnd; }
            set { Base_Obj.TimeEnd = value; }
        }

        public int BayId
        {
            get { return Base_Obj.BayId; }
            set { Base_Obj.BayId = value; }
        }

        public int CoNum
        {
            get { return Base_Obj.CoNum; }
            set { Base_Obj.CoNum = value; }
        }
		
        #endregion
    }
}
