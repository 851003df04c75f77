/*
 * Keeps one USERS record in Base_USERS_Obj and moves it between COM callers and the USERS table,
 * with USERNAME as the lookup key. Callers set up the database and an empty record with
 * USERS_Wrapper_Initialize, fill fields through the properties, then call Save, Update, Load or
 * Exists. Each of those four opens its own connection from msNewConn and disposes of it. Writes
 * take their values from ParamsLoad, and reads go through ListLoad, which maps each DataRow with
 * DataLoad. USER_ID is never sent to the table: the database assigns it, and Save reads it back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Users (table USERS) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("B7DA4181-547F-4CEF-9257-F0C55CEF3B04")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.USERS_Wrapper")]
    public class USERS_Wrapper : clsBaseDB, _USERS_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The current record. It is null until SetBaseObj, Clear or USERS_Wrapper_Initialize runs,
        /// and every property and ParamsLoad dereferences it, so using them before then throws
        /// NullReferenceException.
        /// </summary>
        private USERS Base_USERS_Obj;

        public void SetBaseObj(USERS xoObj)
        {
            Base_USERS_Obj = xoObj;
        }

        public USERS GetBaseObj()
        {
            return Base_USERS_Obj;
        }

        public void Clear()
        {
            Base_USERS_Obj = new USERS();
        }

        /// <summary>
        /// Inserts the base object as a new row; the new USER_ID is written back into it.
        /// </summary>
        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                // With ANSI_WARNINGS OFF, SQL Server cuts an over-long string to the column size
                // instead of failing the insert. The closing statement copies the identity this
                // insert produced into @NewUSER_ID.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO USERS(USERNAME,PASSWORD,LAST_LOGIN,SHOP_ID,TIME_OUT,SHOP_NAME,SHOP_STATE,SMSLOGO_URL,COLOR_GROUP,DFLT_CONUM,PROG_REV,TECH_ID,ViewAllTkts) VALUES(@USERNAME,@PASSWORD,@LAST_LOGIN,@SHOP_ID,@TIME_OUT,@SHOP_NAME,@SHOP_STATE,@SMSLOGO_URL,@COLOR_GROUP,@DFLT_CONUM,@PROG_REV,@TECH_ID,@ViewAllTkts); SET @NewUSER_ID = SCOPE_IDENTITY();";
                // The value 0 makes AddWithValue type the parameter as int, and Direction Output
                // makes ADO.NET read its value back after the command runs.
                cmd.Parameters.AddWithValue("NewUSER_ID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // dbValid<int> turns the returned identity into the int stored on the base object,
                // so USER_ID reads the new key right after Save.
                Base_USERS_Obj.USER_ID = dbValid<int>(cmd.Parameters["NewUSER_ID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that USERNAME; an empty record when there is none.
        /// </summary>
        public void Load(string xsUSERSname)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM USERS WHERE USERNAME = @KeyUSERNAME", conn))
            {
                // TOP 1 and the maximum of 1 passed to ListLoad both limit the result; with no
                // ORDER BY, SQL Server picks which of several rows sharing a USERNAME comes back.
                cmd.Parameters.AddWithValue("KeyUSERNAME", xsUSERSname);
                // The connection is not opened here: SqlDataAdapter.Fill opens a closed connection
                // itself and closes it again afterwards.
                USERS[] laFound = ListLoad(cmd, 1);
                // On a miss, the previous record, including the fields the caller had set, is
                // replaced by an empty one.
                Base_USERS_Obj = laFound.Length > 0 ? laFound[0] : new USERS();
            }
        }

        /// <summary>
        /// Writes the base object over the row of that USERNAME, or inserts it when there is none.
        /// </summary>
        public void Update(string xsUSERSname)
        {
            // Exists uses its own connection, separate from the write below. When no row matches,
            // Save inserts every value from the base object, so the new row gets the base object's
            // USERNAME, which may differ from xsUSERSname.
            if (!Exists(xsUSERSname))
            {
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyUSERNAME holds the name to find and @USERNAME holds the base object's name,
                // so this can rename a row. For example, Update("jo") with USERSNAME set to "jo2"
                // changes that row's USERNAME to jo2. No column parameter shares the KeyUSERNAME
                // name, so ParamsLoad still adds every column.
                cmd.Parameters.AddWithValue("KeyUSERNAME", xsUSERSname);
                ParamsLoad(cmd);
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE USERS SET USERNAME=@USERNAME,PASSWORD=@PASSWORD,LAST_LOGIN=@LAST_LOGIN,SHOP_ID=@SHOP_ID,TIME_OUT=@TIME_OUT,SHOP_NAME=@SHOP_NAME,SHOP_STATE=@SHOP_STATE,SMSLOGO_URL=@SMSLOGO_URL,COLOR_GROUP=@COLOR_GROUP,DFLT_CONUM=@DFLT_CONUM,PROG_REV=@PROG_REV,TECH_ID=@TECH_ID,ViewAllTkts=@ViewAllTkts WHERE USERNAME = @KeyUSERNAME";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void USERS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            // Clear leaves an empty USERS so the properties have an object to read and write right
            // after setup.
            Clear();
        }

        /// <summary>
        /// Whether a row with that USERNAME exists.
        /// </summary>
        public bool Exists(string xsUSERSName)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM USERS WHERE USERNAME = @KeyUSERNAME", conn))
            {
                cmd.Parameters.AddWithValue("KeyUSERNAME", xsUSERSName);
                conn.Open();
                // COUNT(*) comes back as an int, which the cast relies on. Any positive count is
                // true, including duplicate USERNAMEs.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Fills a DataTable and maps at most xiMaxRecords rows into new USERS objects; 0 or a
        /// negative value takes every row. With 5 rows, a maximum of 3 gives 3, 0 gives 5 and 9
        /// gives 5.
        /// </summary>
        private USERS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            USERS[] laList = new USERS[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new USERS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Reads USER_ID as well, though writes never send it. Every column named here must be in
        /// the row, or the DataRow indexer throws ArgumentException.
        /// </summary>
        private void DataLoad(USERS obj, DataRow row)
        {
            obj.USERNAME = dbValid<string>(row["USERNAME"]);
            obj.PASSWORD = dbValid<string>(row["PASSWORD"]);
            obj.LAST_LOGIN = dbValid<DateTime?>(row["LAST_LOGIN"]);
            obj.SHOP_ID = dbValid<string>(row["SHOP_ID"]);
            obj.TIME_OUT = dbValid<string>(row["TIME_OUT"]);
            obj.SHOP_NAME = dbValid<string>(row["SHOP_NAME"]);
            obj.SHOP_STATE = dbValid<string>(row["SHOP_STATE"]);
            obj.SMSLOGO_URL = dbValid<string>(row["SMSLOGO_URL"]);
            obj.COLOR_GROUP = dbValid<string>(row["COLOR_GROUP"]);
            obj.DFLT_CONUM = dbValid<int?>(row["DFLT_CONUM"]);
            obj.PROG_REV = dbValid<string>(row["PROG_REV"]);
            obj.TECH_ID = dbValid<string>(row["TECH_ID"]);
            obj.USER_ID = dbValid<int>(row["USER_ID"]);
            obj.ViewAllTkts = dbValid<bool?>(row["ViewAllTkts"]);
        }

        /// <summary>
        /// Every column but the identity USER_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each Contains check adds a name only when the command lacks it, so a parameter the
            // caller placed first keeps its value and no name appears twice.
            if (!xoCmd.Parameters.Contains("USERNAME")) xoCmd.Parameters.AddWithValue("USERNAME", dbIsNull(Base_USERS_Obj.USERNAME));
            if (!xoCmd.Parameters.Contains("PASSWORD")) xoCmd.Parameters.AddWithValue("PASSWORD", dbIsNull(Base_USERS_Obj.PASSWORD));
            if (!xoCmd.Parameters.Contains("LAST_LOGIN")) xoCmd.Parameters.AddWithValue("LAST_LOGIN", dbIsNull(Base_USERS_Obj.LAST_LOGIN));
            if (!xoCmd.Parameters.Contains("SHOP_ID")) xoCmd.Parameters.AddWithValue("SHOP_ID", dbIsNull(Base_USERS_Obj.SHOP_ID));
            if (!xoCmd.Parameters.Contains("TIME_OUT")) xoCmd.Parameters.AddWithValue("TIME_OUT", dbIsNull(Base_USERS_Obj.TIME_OUT));
            if (!xoCmd.Parameters.Contains("SHOP_NAME")) xoCmd.Parameters.AddWithValue("SHOP_NAME", dbIsNull(Base_USERS_Obj.SHOP_NAME));
            if (!xoCmd.Parameters.Contains("SHOP_STATE")) xoCmd.Parameters.AddWithValue("SHOP_STATE", dbIsNull(Base_USERS_Obj.SHOP_STATE));
            if (!xoCmd.Parameters.Contains("SMSLOGO_URL")) xoCmd.Parameters.AddWithValue("SMSLOGO_URL", dbIsNull(Base_USERS_Obj.SMSLOGO_URL));
            if (!xoCmd.Parameters.Contains("COLOR_GROUP")) xoCmd.Parameters.AddWithValue("COLOR_GROUP", dbIsNull(Base_USERS_Obj.COLOR_GROUP));
            if (!xoCmd.Parameters.Contains("DFLT_CONUM")) xoCmd.Parameters.AddWithValue("DFLT_CONUM", dbIsNull(Base_USERS_Obj.DFLT_CONUM));
            if (!xoCmd.Parameters.Contains("PROG_REV")) xoCmd.Parameters.AddWithValue("PROG_REV", dbIsNull(Base_USERS_Obj.PROG_REV));
            if (!xoCmd.Parameters.Contains("TECH_ID")) xoCmd.Parameters.AddWithValue("TECH_ID", dbIsNull(Base_USERS_Obj.TECH_ID));
            if (!xoCmd.Parameters.Contains("ViewAllTkts")) xoCmd.Parameters.AddWithValue("ViewAllTkts", dbIsNull(Base_USERS_Obj.ViewAllTkts));
        }

        #region Properties
        /// <summary>
        /// Exposed as USERSNAME but backed by the USERNAME field, which is the lookup key of Load,
        /// Update and Exists.
        /// </summary>
        public string USERSNAME { get { return Base_USERS_Obj.USERNAME; } set { Base_USERS_Obj.USERNAME = value; } }
        public string PASSWORD { get { return Base_USERS_Obj.PASSWORD; } set { Base_USERS_Obj.PASSWORD = value; } }
        /// <summary>
        /// A null LAST_LOGIN reads as NullDate. The setter stores whatever date it gets, NullDate
        /// included.
        /// </summary>
        public DateTime LAST_LOGIN { get { return Base_USERS_Obj.LAST_LOGIN.HasValue ? Base_USERS_Obj.LAST_LOGIN.Value : NullDate; } set { Base_USERS_Obj.LAST_LOGIN = value; } }
        public string SHOP_ID { get { return Base_USERS_Obj.SHOP_ID; } set { Base_USERS_Obj.SHOP_ID = value; } }
        public string TIME_OUT { get { return Base_USERS_Obj.TIME_OUT; } set { Base_USERS_Obj.TIME_OUT = value; } }
        public string SHOP_NAME { get { return Base_USERS_Obj.SHOP_NAME; } set { Base_USERS_Obj.SHOP_NAME = value; } }
        public string SHOP_STATE { get { return Base_USERS_Obj.SHOP_STATE; } set { Base_USERS_Obj.SHOP_STATE = value; } }
        public string SMSLOGO_URL { get { return Base_USERS_Obj.SMSLOGO_URL; } set { Base_USERS_Obj.SMSLOGO_URL = value; } }
        public string COLOR_GROUP { get { return Base_USERS_Obj.COLOR_GROUP; } set { Base_USERS_Obj.COLOR_GROUP = value; } }
        /// <summary>
        /// A null DFLT_CONUM reads as 0.
        /// </summary>
        public int DFLT_CONUM { get { return Base_USERS_Obj.DFLT_CONUM.GetValueOrDefault(); } set { Base_USERS_Obj.DFLT_CONUM = value; } }
        public int USER_ID { get { return Base_USERS_Obj.USER_ID; } set { Base_USERS_Obj.USER_ID = value; } }
        #endregion
    }
}
