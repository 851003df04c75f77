/*
 * Keeps one SupplierCreds record in a private field and moves it between late-bound callers and
 * the SupplierCreds table. A caller first points the wrapper at a database with
 * Supplier_Initialize, or hands it a record with SetBaseObj, then reads and sets the flat
 * properties, which pass straight through to that record. Writes turn the record into command
 * parameters through ParamsLoad, while reads fill a DataTable and copy each row into a fresh
 * SupplierCreds through ListLoad and DataLoad. Every public database method opens and disposes its
 * own connection from msNewConn, so nothing stays open between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Supplier accounts (table SupplierCreds) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("88A7F4B1-EC46-4C6F-9C1E-AFFF41D78527")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SupplierCreds_Wrapper")]
    public class SupplierCreds_Wrapper : clsBaseDB, _SupplierCreds_Wrapper
    {
        /// <summary>
        /// The record that the properties, Save and Update work on. It starts null, so
        /// Supplier_Initialize, Clear, Load or SetBaseObj must run before any property or write is
        /// used. Load replaces this reference rather than filling the old object.
        /// </summary>
        private SupplierCreds Base_SupplierCreds_Obj;

        /// <summary>
        /// Keeps the caller's own object, not a copy, so a SupplierID that Save writes back is also
        /// seen by whoever holds that reference.
        /// </summary>
        public void SetBaseObj(SupplierCreds xoObj)
        {
            Base_SupplierCreds_Obj = xoObj;
        }

        public SupplierCreds GetBaseObj()
        {
            return Base_SupplierCreds_Obj;
        }

        /// <summary>
        /// Swaps the current record for a new, empty SupplierCreds; nothing in the database
        /// changes.
        /// </summary>
        public void Clear()
        {
            Base_SupplierCreds_Obj = new SupplierCreds();
        }

        /// <summary>
        /// Inserts the base object as a new row; the new SupplierID is written back into it.
        /// </summary>
        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad turns the record's columns into parameters before the SQL text is
                // set. SupplierID is not among them, so the database assigns it.
                ParamsLoad(cmd);
                // With ANSI_WARNINGS OFF, SQL Server truncates a string longer than its column
                // instead of failing the insert. SCOPE_IDENTITY returns the identity made by this
                // insert, not one made by a trigger.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SupplierCreds(Username,Password,Store,SupplierName,[Desc],SupplierAbbr,URL,IsPrimary,UseMSRP,ProviderType,CoNum) VALUES(@Username,@Password,@Store,@SupplierName,@Desc,@SupplierAbbr,@URL,@IsPrimary,@UseMSRP,@ProviderType,@CoNum); SET @NewSupplierID = SCOPE_IDENTITY();";
                // An output parameter that carries the new identity back; seeding it with 0 makes
                // AddWithValue type it as int.
                cmd.Parameters.AddWithValue("NewSupplierID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // Writing the new key into the record lets a following Update find this row
                // instead of inserting a second one.
                Base_SupplierCreds_Obj.SupplierID = dbValid<int>(cmd.Parameters["NewSupplierID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that SupplierID; an empty record when there is none.
        /// </summary>
        public void Load(int xiSupplierID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM SupplierCreds WHERE SupplierID = @KeySupplierID", conn))
            {
                cmd.Parameters.AddWithValue("KeySupplierID", xiSupplierID);
                // A cap of 1 keeps at most one record. The adapter opens and closes the
                // still-closed connection itself, which is why there is no Open call here.
                SupplierCreds[] laFound = ListLoad(cmd, 1);
                // A missing SupplierID does not throw; the held record is replaced by a new, empty
                // SupplierCreds, and what was held before is lost.
                Base_SupplierCreds_Obj = laFound.Length > 0 ? laFound[0] : new SupplierCreds();
            }
        }

        /// <summary>
        /// Writes the base object over the row of its SupplierID, or inserts it when there is none.
        /// </summary>
        public void Update()
        {
            // Exists opens a connection of its own. When no row has this SupplierID, Save inserts
            // the record and writes its new SupplierID back, and the method ends there.
            if (!Exists(Base_SupplierCreds_Obj.SupplierID))
            {
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameter is added first and is not one of the names ParamsLoad fills.
                // The WHERE clause therefore uses the record's current SupplierID, and the key
                // column itself is never rewritten.
                cmd.Parameters.AddWithValue("KeySupplierID", Base_SupplierCreds_Obj.SupplierID);
                ParamsLoad(cmd);
                // Every column but SupplierID is overwritten, including those the caller never
                // set, which take whatever the record holds.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SupplierCreds SET Username=@Username,Password=@Password,Store=@Store,SupplierName=@SupplierName,[Desc]=@Desc,SupplierAbbr=@SupplierAbbr,URL=@URL,IsPrimary=@IsPrimary,UseMSRP=@UseMSRP,ProviderType=@ProviderType,CoNum=@CoNum WHERE SupplierID = @KeySupplierID";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void Supplier_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // DB_Initialize runs first so that msNewConn is set for later calls; Clear then gives
            // the properties a record to work on.
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// Whether a row with that SupplierID exists.
        /// </summary>
        public bool Exists(int xiSupplierID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SupplierCreds WHERE SupplierID = @KeySupplierID", conn))
            {
                cmd.Parameters.AddWithValue("KeySupplierID", xiSupplierID);
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds, and any count above zero reads
                // as true.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Deletes the row of that SupplierID.
        /// </summary>
        public void Delete(int xiSupplierID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM SupplierCreds WHERE SupplierID = @KeySupplierID", conn))
            {
                cmd.Parameters.AddWithValue("KeySupplierID", xiSupplierID);
                conn.Open();
                // A SupplierID with no row deletes nothing and raises no error. The held record is
                // not touched, so it still carries the deleted ID.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every row, ordered by SupplierID.
        /// </summary>
        public object LoadAll()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM SupplierCreds ORDER BY SupplierID", conn))
            {
                // A cap of 0 makes ListLoad return every row. The SupplierCreds[] is returned
                // typed as object.
                return ListLoad(cmd, 0);
            }
        }

        /// <summary>
        /// The suppliers of company xiConum of one kind: every one, the primary ones (IsPrimary) or
        /// those priced at MSRP (UseMSRP), ordered by name.
        /// </summary>
        public object LoadByType(int xiConum, SupplierType xeType)
        {
            string lsSql = "SELECT * FROM SupplierCreds WHERE CoNum = @CoNum";
            // Any value other than Primary or MSRP adds no filter and returns every supplier of
            // the company. For example, Primary gives "SELECT * FROM SupplierCreds WHERE CoNum =
            // @CoNum AND IsPrimary = 1 ORDER BY SupplierName, SupplierID".
            if (xeType == SupplierType.Primary) lsSql += " AND IsPrimary = 1";
            else if (xeType == SupplierType.MSRP) lsSql += " AND UseMSRP = 1";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(lsSql + " ORDER BY SupplierName, SupplierID", conn))
            {
                // The company number is sent as text, the same type as the string CoNum that
                // ParamsLoad writes.
                cmd.Parameters.AddWithValue("CoNum", xiConum.ToString());
                return ListLoad(cmd, 0);
            }
        }
        /// <summary>
        /// Shared by Load, LoadAll and LoadByType. It runs xoCmd through a data adapter and turns
        /// each row into a new SupplierCreds.
        /// </summary>
        private SupplierCreds[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // Caps the count at xiMaxRecords only when that is positive and smaller than the
            // number of rows read. A cap of 1 over 3 rows gives 1; a cap of 0, or of 5, over 3
            // rows gives all 3. The whole result is read before the cap applies.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SupplierCreds[] laList = new SupplierCreds[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SupplierCreds();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies one row into obj by column name. Every column read here must be in the result, or
        /// the DataRow lookup throws.
        /// </summary>
        private void DataLoad(SupplierCreds obj, DataRow row)
        {
            obj.Username = dbValid<string>(row["Username"]);
            obj.Password = dbValid<string>(row["Password"]);
            obj.Store = dbValid<string>(row["Store"]);
            obj.SupplierName = dbValid<string>(row["SupplierName"]);
            obj.Desc = dbValid<string>(row["Desc"]);
            obj.SupplierAbbr = dbValid<string>(row["SupplierAbbr"]);
            obj.URL = dbValid<string>(row["URL"]);
            obj.IsPrimary = dbValid<bool>(row["IsPrimary"]);
            obj.UseMSRP = dbValid<bool>(row["UseMSRP"]);
            obj.ProviderType = dbValid<int>(row["ProviderType"]);
            obj.CoNum = dbValid<string>(row["CoNum"]);
            // SupplierID is read back too, so a loaded record can go straight to Update or Delete.
            obj.SupplierID = dbValid<int>(row["SupplierID"]);
        }

        /// <summary>
        /// Every column but the identity SupplierID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains check lets a parameter already on the command keep its earlier value
            // over the record's. Each field goes through dbIsNull before it is sent.
            if (!xoCmd.Parameters.Contains("Username")) xoCmd.Parameters.AddWithValue("Username", dbIsNull(Base_SupplierCreds_Obj.Username));
            if (!xoCmd.Parameters.Contains("Password")) xoCmd.Parameters.AddWithValue("Password", dbIsNull(Base_SupplierCreds_Obj.Password));
            if (!xoCmd.Parameters.Contains("Store")) xoCmd.Parameters.AddWithValue("Store", dbIsNull(Base_SupplierCreds_Obj.Store));
            if (!xoCmd.Parameters.Contains("SupplierName")) xoCmd.Parameters.AddWithValue("SupplierName", dbIsNull(Base_SupplierCreds_Obj.SupplierName));
            if (!xoCmd.Parameters.Contains("Desc")) xoCmd.Parameters.AddWithValue("Desc", dbIsNull(Base_SupplierCreds_Obj.Desc));
            if (!xoCmd.Parameters.Contains("SupplierAbbr")) xoCmd.Parameters.AddWithValue("SupplierAbbr", dbIsNull(Base_SupplierCreds_Obj.SupplierAbbr));
            if (!xoCmd.Parameters.Contains("URL")) xoCmd.Parameters.AddWithValue("URL", dbIsNull(Base_SupplierCreds_Obj.URL));
            if (!xoCmd.Parameters.Contains("IsPrimary")) xoCmd.Parameters.AddWithValue("IsPrimary", dbIsNull(Base_SupplierCreds_Obj.IsPrimary));
            if (!xoCmd.Parameters.Contains("UseMSRP")) xoCmd.Parameters.AddWithValue("UseMSRP", dbIsNull(Base_SupplierCreds_Obj.UseMSRP));
            if (!xoCmd.Parameters.Contains("ProviderType")) xoCmd.Parameters.AddWithValue("ProviderType", dbIsNull(Base_SupplierCreds_Obj.ProviderType));
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_SupplierCreds_Obj.CoNum));
        }

        #region Properties
        /// <summary>
        /// Each property reads and writes the held record directly, so it throws
        /// NullReferenceException while that record is still null.
        /// </summary>
        public string Username { get { return Base_SupplierCreds_Obj.Username; } set { Base_SupplierCreds_Obj.Username = value; } }
        public string Password { get { return Base_SupplierCreds_Obj.Password; } set { Base_SupplierCreds_Obj.Password = value; } }
        public string Store { get { return Base_SupplierCreds_Obj.Store; } set { Base_SupplierCreds_Obj.Store = value; } }
        public string SupplierName { get { return Base_SupplierCreds_Obj.SupplierName; } set { Base_SupplierCreds_Obj.SupplierName = value; } }
        public string Desc { get { return Base_SupplierCreds_Obj.Desc; } set { Base_SupplierCreds_Obj.Desc = value; } }
        public string SupplierAbbr { get { return Base_SupplierCreds_Obj.SupplierAbbr; } set { Base_SupplierCreds_Obj.SupplierAbbr = value; } }
        public string URL { get { return Base_SupplierCreds_Obj.URL; } set { Base_SupplierCreds_Obj.URL = value; } }
        public bool IsPrimary { get { return Base_SupplierCreds_Obj.IsPrimary; } set { Base_SupplierCreds_Obj.IsPrimary = value; } }
        public bool UseMSRP { get { return Base_SupplierCreds_Obj.UseMSRP; } set { Base_SupplierCreds_Obj.UseMSRP = value; } }
        public int ProviderType { get { return Base_SupplierCreds_Obj.ProviderType; } set { Base_SupplierCreds_Obj.ProviderType = value; } }
        public string CoNum { get { return Base_SupplierCreds_Obj.CoNum; } set { Base_SupplierCreds_Obj.CoNum = value; } }
        #endregion
    }
}
