/*
 * Keeps one INS_AGT record in memory behind a COM-visible class, and moves it to and from the
 * INS_AGT table in SQL Server. Callers start with INS_AGT_Wrapper_Intialize, which sets up the
 * database through the base class and then begins a blank record. The flat properties read and
 * write that held record. Load replaces the held record with the row for an INS_ID. Save inserts
 * the record and writes the new identity back into it, and Update rewrites the row for an INS_ID
 * or falls back to Save. Each database method opens and closes its own connection built from
 * msNewConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Insurance companies and their agents (table INS_AGT) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("57D94C7B-A0E6-420A-AA28-5859FCFC96B7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.INS_AGT_Wrapper")]
    public class INS_AGT_Wrapper : clsBaseDB, _INS_AGT_Wrapper
    {
        /// <summary>
        /// The single record that every property reads and writes, that Save and Update send to the
        /// table, and that Load and Clear replace. It stays null until Clear, SetBaseObj or
        /// INS_AGT_Wrapper_Intialize assigns it, so those must come before any property access or
        /// write.
        /// </summary>
        private INS_AGT Base_INS_AGT_Obj;

        /// <summary>
        /// Makes the caller's object the held record. Save and Update then write whatever values it
        /// carries, and the next Load or Clear assigns a different object in its place.
        /// </summary>
        public void SetBaseObj(INS_AGT xoObj)
        {
            Base_INS_AGT_Obj = xoObj;
        }

        /// <summary>
        /// Hands back the current held record. After each Load this is a newly built object,
        /// because Load always assigns either a converted row or a new blank INS_AGT.
        /// </summary>
        public INS_AGT GetBaseObj()
        {
            return Base_INS_AGT_Obj;
        }

        /// <summary>
        /// Starts a blank record. Load falls back to the same blank state when no row matches, so
        /// to a caller a missed Load and a Clear look the same.
        /// </summary>
        public void Clear()
        {
            Base_INS_AGT_Obj = new INS_AGT();
        }

        /// <summary>
        /// Inserts the base object as a new row; the new INS_ID is written back into it.
        /// </summary>
        public void Save()
        {
            // A new connection per call keeps the INSERT and SCOPE_IDENTITY in one batch on one
            // session, so the identity read back is the one this insert created.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every @name in the INSERT text below must have a parameter from ParamsLoad by
                // the time ExecuteNonQuery runs; the text is assigned afterwards, and SqlCommand
                // does not care about that order.
                ParamsLoad(cmd);
                // With ANSI_WARNINGS OFF, SQL Server cuts a string that is longer than its column
                // instead of failing the insert. SCOPE_IDENTITY reports only the identity made in
                // this batch's scope, so an identity made by a trigger elsewhere does not end up
                // in @NewINS_ID.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO INS_AGT(CO_NAME,CO_ADDR1,CO_ADDR2,CO_CITY,CO_STATE,CO_ZIP,CO_PHN_BUS,CO_PHN_FAX,AGT_NAM,AGT_ADDR1,AGT_ADDR2,AGT_CITY,AGT_STATE,AGT_ZIP,AGT_PHN_BUS,AGT_PHN_FAX,USE_OVERLAP,USE_PPAGES,USE_EST_WIZ,RATE_DRILL,RATE_STRUCT,RATE_MECH,RATE_GEN_BODY,RATE_FRAME_SETUP,RATE_GLASS,RATE_ELECTRIC,RATE_DETAIL,RATE_TOWING,RATE_STORAGE,RATE_SUPPLY_SHOP,PARTS_ADJ,GLASS_ADJ,LABOR_ADJ) VALUES(@CO_NAME,@CO_ADDR1,@CO_ADDR2,@CO_CITY,@CO_STATE,@CO_ZIP,@CO_PHN_BUS,@CO_PHN_FAX,@AGT_NAM,@AGT_ADDR1,@AGT_ADDR2,@AGT_CITY,@AGT_STATE,@AGT_ZIP,@AGT_PHN_BUS,@AGT_PHN_FAX,@USE_OVERLAP,@USE_PPAGES,@USE_EST_WIZ,@RATE_DRILL,@RATE_STRUCT,@RATE_MECH,@RATE_GEN_BODY,@RATE_FRAME_SETUP,@RATE_GLASS,@RATE_ELECTRIC,@RATE_DETAIL,@RATE_TOWING,@RATE_STORAGE,@RATE_SUPPLY_SHOP,@PARTS_ADJ,@GLASS_ADJ,@LABOR_ADJ); SET @NewINS_ID = SCOPE_IDENTITY();";
                // The 0 here only lets AddWithValue infer an int type. After ExecuteNonQuery the
                // server's value replaces it because the parameter is marked Output.
                cmd.Parameters.AddWithValue("NewINS_ID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // Writes the new key back into the held record. For example, if the row gets
                // INS_ID 57, a later Update(57) finds it through Exists and runs the UPDATE
                // instead of inserting a second row.
                Base_INS_AGT_Obj.INS_ID = dbValid<int>(cmd.Parameters["NewINS_ID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that INS_ID; an empty record when there is none.
        /// </summary>
        public void Load(int xiInsID)
        {
            // The connection is not opened here: SqlDataAdapter.Fill inside ListLoad opens a
            // closed connection itself and closes it again when it finishes.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM INS_AGT WHERE INS_ID = @KeyINS_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyINS_ID", xiInsID);
                // Passing 1 caps the conversion at one object, matching the TOP 1 in the query.
                // The array is empty when no row has that INS_ID.
                INS_AGT[] laFound = ListLoad(cmd, 1);
                // On a miss, any property values set before the call are discarded along with the
                // old record, and INS_ID reads back as the blank record's value.
                Base_INS_AGT_Obj = laFound.Length > 0 ? laFound[0] : new INS_AGT();
            }
        }

        /// <summary>
        /// Writes the base object over the row of that INS_ID, or inserts it when there is none.
        /// </summary>
        public void Update(int xiInsID)
        {
            // The existence check runs on its own connection before the update opens another one.
            // When the key is absent, Save inserts under a new identity rather than under xiInsID:
            // Update(999) with no row 999 adds a row with the next identity and stores that number
            // in INS_ID.
            if (!Exists(xiInsID))
            {
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key is passed as KeyINS_ID, a name that ParamsLoad never adds. The argument,
                // not the held record's INS_ID, therefore decides which row changes.
                cmd.Parameters.AddWithValue("KeyINS_ID", xiInsID);
                ParamsLoad(cmd);
                // All 33 data columns are written from the held record, so a field the caller
                // never set overwrites the stored value with whatever the record holds. INS_ID
                // itself is not in the SET list and stays as it is.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE INS_AGT SET CO_NAME=@CO_NAME,CO_ADDR1=@CO_ADDR1,CO_ADDR2=@CO_ADDR2,CO_CITY=@CO_CITY,CO_STATE=@CO_STATE,CO_ZIP=@CO_ZIP,CO_PHN_BUS=@CO_PHN_BUS,CO_PHN_FAX=@CO_PHN_FAX,AGT_NAM=@AGT_NAM,AGT_ADDR1=@AGT_ADDR1,AGT_ADDR2=@AGT_ADDR2,AGT_CITY=@AGT_CITY,AGT_STATE=@AGT_STATE,AGT_ZIP=@AGT_ZIP,AGT_PHN_BUS=@AGT_PHN_BUS,AGT_PHN_FAX=@AGT_PHN_FAX,USE_OVERLAP=@USE_OVERLAP,USE_PPAGES=@USE_PPAGES,USE_EST_WIZ=@USE_EST_WIZ,RATE_DRILL=@RATE_DRILL,RATE_STRUCT=@RATE_STRUCT,RATE_MECH=@RATE_MECH,RATE_GEN_BODY=@RATE_GEN_BODY,RATE_FRAME_SETUP=@RATE_FRAME_SETUP,RATE_GLASS=@RATE_GLASS,RATE_ELECTRIC=@RATE_ELECTRIC,RATE_DETAIL=@RATE_DETAIL,RATE_TOWING=@RATE_TOWING,RATE_STORAGE=@RATE_STORAGE,RATE_SUPPLY_SHOP=@RATE_SUPPLY_SHOP,PARTS_ADJ=@PARTS_ADJ,GLASS_ADJ=@GLASS_ADJ,LABOR_ADJ=@LABOR_ADJ WHERE INS_ID = @KeyINS_ID";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void INS_AGT_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // Clear runs after DB_Initialize so that the properties have a record to work on as
            // soon as this returns. Without it, the first property access would find a null
            // record.
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// Whether a row with that INS_ID exists.
        /// </summary>
        public bool Exists(int xiInsID)
        {
            // Checks only for a row; it neither reads nor changes the held record.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM INS_AGT WHERE INS_ID = @KeyINS_ID", conn))
            {
                cmd.Parameters.AddWithValue("KeyINS_ID", xiInsID);
                conn.Open();
                // COUNT(*) always returns one row holding an int, so the cast never meets null.
                // Any count above zero counts as found.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Fills a DataTable with every row the command returns, then converts at most xiMaxRecords
        /// of them in row order into new INS_AGT objects. A query with no rows gives an empty
        /// array, not null.
        /// </summary>
        private INS_AGT[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // A limit of 0 or less means all rows. For example, limit 3 with 10 rows gives 3,
            // limit 0 with 10 rows gives 10, and limit 3 with 2 rows gives 2.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            INS_AGT[] laList = new INS_AGT[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new INS_AGT();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Reads each column by name, so a result set that lacks any of these 34 columns throws
        /// here. Each cell passes through dbValid with the target field's type.
        /// </summary>
        private void DataLoad(INS_AGT obj, DataRow row)
        {
            obj.INS_ID = dbValid<int>(row["INS_ID"]);
            obj.CO_NAME = dbValid<string>(row["CO_NAME"]);
            obj.CO_ADDR1 = dbValid<string>(row["CO_ADDR1"]);
            obj.CO_ADDR2 = dbValid<string>(row["CO_ADDR2"]);
            obj.CO_CITY = dbValid<string>(row["CO_CITY"]);
            obj.CO_STATE = dbValid<string>(row["CO_STATE"]);
            obj.CO_ZIP = dbValid<string>(row["CO_ZIP"]);
            obj.CO_PHN_BUS = dbValid<string>(row["CO_PHN_BUS"]);
            obj.CO_PHN_FAX = dbValid<string>(row["CO_PHN_FAX"]);
            obj.AGT_NAM = dbValid<string>(row["AGT_NAM"]);
            obj.AGT_ADDR1 = dbValid<string>(row["AGT_ADDR1"]);
            obj.AGT_ADDR2 = dbValid<string>(row["AGT_ADDR2"]);
            obj.AGT_CITY = dbValid<string>(row["AGT_CITY"]);
            obj.AGT_STATE = dbValid<string>(row["AGT_STATE"]);
            obj.AGT_ZIP = dbValid<string>(row["AGT_ZIP"]);
            obj.AGT_PHN_BUS = dbValid<string>(row["AGT_PHN_BUS"]);
            obj.AGT_PHN_FAX = dbValid<string>(row["AGT_PHN_FAX"]);
            obj.USE_OVERLAP = dbValid<string>(row["USE_OVERLAP"]);
            obj.USE_PPAGES = dbValid<string>(row["USE_PPAGES"]);
            obj.USE_EST_WIZ = dbValid<string>(row["USE_EST_WIZ"]);
            // The rate and adjustment fields are int? on the record, so the record itself can hold
            // null for them. The COM properties below expose only int.
            obj.RATE_DRILL = dbValid<int?>(row["RATE_DRILL"]);
            obj.RATE_STRUCT = dbValid<int?>(row["RATE_STRUCT"]);
            obj.RATE_MECH = dbValid<int?>(row["RATE_MECH"]);
            obj.RATE_GEN_BODY = dbValid<int?>(row["RATE_GEN_BODY"]);
            obj.RATE_FRAME_SETUP = dbValid<int?>(row["RATE_FRAME_SETUP"]);
            obj.RATE_GLASS = dbValid<int?>(row["RATE_GLASS"]);
            obj.RATE_ELECTRIC = dbValid<int?>(row["RATE_ELECTRIC"]);
            obj.RATE_DETAIL = dbValid<int?>(row["RATE_DETAIL"]);
            obj.RATE_TOWING = dbValid<int?>(row["RATE_TOWING"]);
            obj.RATE_STORAGE = dbValid<int?>(row["RATE_STORAGE"]);
            obj.RATE_SUPPLY_SHOP = dbValid<int?>(row["RATE_SUPPLY_SHOP"]);
            obj.PARTS_ADJ = dbValid<int?>(row["PARTS_ADJ"]);
            obj.GLASS_ADJ = dbValid<int?>(row["GLASS_ADJ"]);
            obj.LABOR_ADJ = dbValid<int?>(row["LABOR_ADJ"]);
        }

        /// <summary>
        /// Every column but the identity INS_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Contains skips a name that is already on the command. Update adds only KeyINS_ID
            // beforehand, so in both Save and Update all 33 data parameters come from the held
            // record.
            if (!xoCmd.Parameters.Contains("CO_NAME")) xoCmd.Parameters.AddWithValue("CO_NAME", dbIsNull(Base_INS_AGT_Obj.CO_NAME));
            if (!xoCmd.Parameters.Contains("CO_ADDR1")) xoCmd.Parameters.AddWithValue("CO_ADDR1", dbIsNull(Base_INS_AGT_Obj.CO_ADDR1));
            if (!xoCmd.Parameters.Contains("CO_ADDR2")) xoCmd.Parameters.AddWithValue("CO_ADDR2", dbIsNull(Base_INS_AGT_Obj.CO_ADDR2));
            if (!xoCmd.Parameters.Contains("CO_CITY")) xoCmd.Parameters.AddWithValue("CO_CITY", dbIsNull(Base_INS_AGT_Obj.CO_CITY));
            if (!xoCmd.Parameters.Contains("CO_STATE")) xoCmd.Parameters.AddWithValue("CO_STATE", dbIsNull(Base_INS_AGT_Obj.CO_STATE));
            if (!xoCmd.Parameters.Contains("CO_ZIP")) xoCmd.Parameters.AddWithValue("CO_ZIP", dbIsNull(Base_INS_AGT_Obj.CO_ZIP));
            if (!xoCmd.Parameters.Contains("CO_PHN_BUS")) xoCmd.Parameters.AddWithValue("CO_PHN_BUS", dbIsNull(Base_INS_AGT_Obj.CO_PHN_BUS));
            if (!xoCmd.Parameters.Contains("CO_PHN_FAX")) xoCmd.Parameters.AddWithValue("CO_PHN_FAX", dbIsNull(Base_INS_AGT_Obj.CO_PHN_FAX));
            if (!xoCmd.Parameters.Contains("AGT_NAM")) xoCmd.Parameters.AddWithValue("AGT_NAM", dbIsNull(Base_INS_AGT_Obj.AGT_NAM));
            if (!xoCmd.Parameters.Contains("AGT_ADDR1")) xoCmd.Parameters.AddWithValue("AGT_ADDR1", dbIsNull(Base_INS_AGT_Obj.AGT_ADDR1));
            if (!xoCmd.Parameters.Contains("AGT_ADDR2")) xoCmd.Parameters.AddWithValue("AGT_ADDR2", dbIsNull(Base_INS_AGT_Obj.AGT_ADDR2));
            if (!xoCmd.Parameters.Contains("AGT_CITY")) xoCmd.Parameters.AddWithValue("AGT_CITY", dbIsNull(Base_INS_AGT_Obj.AGT_CITY));
            if (!xoCmd.Parameters.Contains("AGT_STATE")) xoCmd.Parameters.AddWithValue("AGT_STATE", dbIsNull(Base_INS_AGT_Obj.AGT_STATE));
            if (!xoCmd.Parameters.Contains("AGT_ZIP")) xoCmd.Parameters.AddWithValue("AGT_ZIP", dbIsNull(Base_INS_AGT_Obj.AGT_ZIP));
            if (!xoCmd.Parameters.Contains("AGT_PHN_BUS")) xoCmd.Parameters.AddWithValue("AGT_PHN_BUS", dbIsNull(Base_INS_AGT_Obj.AGT_PHN_BUS));
            if (!xoCmd.Parameters.Contains("AGT_PHN_FAX")) xoCmd.Parameters.AddWithValue("AGT_PHN_FAX", dbIsNull(Base_INS_AGT_Obj.AGT_PHN_FAX));
            if (!xoCmd.Parameters.Contains("USE_OVERLAP")) xoCmd.Parameters.AddWithValue("USE_OVERLAP", dbIsNull(Base_INS_AGT_Obj.USE_OVERLAP));
            if (!xoCmd.Parameters.Contains("USE_PPAGES")) xoCmd.Parameters.AddWithValue("USE_PPAGES", dbIsNull(Base_INS_AGT_Obj.USE_PPAGES));
            if (!xoCmd.Parameters.Contains("USE_EST_WIZ")) xoCmd.Parameters.AddWithValue("USE_EST_WIZ", dbIsNull(Base_INS_AGT_Obj.USE_EST_WIZ));
            // The rates are handed to dbIsNull as int? straight from the record, not through the
            // int properties, so a null rate is passed as null rather than as 0.
            if (!xoCmd.Parameters.Contains("RATE_DRILL")) xoCmd.Parameters.AddWithValue("RATE_DRILL", dbIsNull(Base_INS_AGT_Obj.RATE_DRILL));
            if (!xoCmd.Parameters.Contains("RATE_STRUCT")) xoCmd.Parameters.AddWithValue("RATE_STRUCT", dbIsNull(Base_INS_AGT_Obj.RATE_STRUCT));
            if (!xoCmd.Parameters.Contains("RATE_MECH")) xoCmd.Parameters.AddWithValue("RATE_MECH", dbIsNull(Base_INS_AGT_Obj.RATE_MECH));
            if (!xoCmd.Parameters.Contains("RATE_GEN_BODY")) xoCmd.Parameters.AddWithValue("RATE_GEN_BODY", dbIsNull(Base_INS_AGT_Obj.RATE_GEN_BODY));
            if (!xoCmd.Parameters.Contains("RATE_FRAME_SETUP")) xoCmd.Parameters.AddWithValue("RATE_FRAME_SETUP", dbIsNull(Base_INS_AGT_Obj.RATE_FRAME_SETUP));
            if (!xoCmd.Parameters.Contains("RATE_GLASS")) xoCmd.Parameters.AddWithValue("RATE_GLASS", dbIsNull(Base_INS_AGT_Obj.RATE_GLASS));
            if (!xoCmd.Parameters.Contains("RATE_ELECTRIC")) xoCmd.Parameters.AddWithValue("RATE_ELECTRIC", dbIsNull(Base_INS_AGT_Obj.RATE_ELECTRIC));
            if (!xoCmd.Parameters.Contains("RATE_DETAIL")) xoCmd.Parameters.AddWithValue("RATE_DETAIL", dbIsNull(Base_INS_AGT_Obj.RATE_DETAIL));
            if (!xoCmd.Parameters.Contains("RATE_TOWING")) xoCmd.Parameters.AddWithValue("RATE_TOWING", dbIsNull(Base_INS_AGT_Obj.RATE_TOWING));
            if (!xoCmd.Parameters.Contains("RATE_STORAGE")) xoCmd.Parameters.AddWithValue("RATE_STORAGE", dbIsNull(Base_INS_AGT_Obj.RATE_STORAGE));
            if (!xoCmd.Parameters.Contains("RATE_SUPPLY_SHOP")) xoCmd.Parameters.AddWithValue("RATE_SUPPLY_SHOP", dbIsNull(Base_INS_AGT_Obj.RATE_SUPPLY_SHOP));
            if (!xoCmd.Parameters.Contains("PARTS_ADJ")) xoCmd.Parameters.AddWithValue("PARTS_ADJ", dbIsNull(Base_INS_AGT_Obj.PARTS_ADJ));
            if (!xoCmd.Parameters.Contains("GLASS_ADJ")) xoCmd.Parameters.AddWithValue("GLASS_ADJ", dbIsNull(Base_INS_AGT_Obj.GLASS_ADJ));
            if (!xoCmd.Parameters.Contains("LABOR_ADJ")) xoCmd.Parameters.AddWithValue("LABOR_ADJ", dbIsNull(Base_INS_AGT_Obj.LABOR_ADJ));
        }

        #region Properties
        /// <summary>
        /// Every property forwards to the held record, so it throws while that record is null.
        /// Values set here reach the table only through Save or Update.
        /// </summary>
        public int INS_ID { get { return Base_INS_AGT_Obj.INS_ID; } set { Base_INS_AGT_Obj.INS_ID = value; } }
        public string CO_NAME { get { return Base_INS_AGT_Obj.CO_NAME; } set { Base_INS_AGT_Obj.CO_NAME = value; } }
        public string CO_ADDR1 { get { return Base_INS_AGT_Obj.CO_ADDR1; } set { Base_INS_AGT_Obj.CO_ADDR1 = value; } }
        public string CO_ADDR2 { get { return Base_INS_AGT_Obj.CO_ADDR2; } set { Base_INS_AGT_Obj.CO_ADDR2 = value; } }
        public string CO_CITY { get { return Base_INS_AGT_Obj.CO_CITY; } set { Base_INS_AGT_Obj.CO_CITY = value; } }
        public string CO_STATE { get { return Base_INS_AGT_Obj.CO_STATE; } set { Base_INS_AGT_Obj.CO_STATE = value; } }
        public string CO_ZIP { get { return Base_INS_AGT_Obj.CO_ZIP; } set { Base_INS_AGT_Obj.CO_ZIP = value; } }
        public string CO_PHN_BUS { get { return Base_INS_AGT_Obj.CO_PHN_BUS; } set { Base_INS_AGT_Obj.CO_PHN_BUS = value; } }
        public string CO_PHN_FAX { get { return Base_INS_AGT_Obj.CO_PHN_FAX; } set { Base_INS_AGT_Obj.CO_PHN_FAX = value; } }
        public string AGT_NAM { get { return Base_INS_AGT_Obj.AGT_NAM; } set { Base_INS_AGT_Obj.AGT_NAM = value; } }
        public string AGT_ADDR1 { get { return Base_INS_AGT_Obj.AGT_ADDR1; } set { Base_INS_AGT_Obj.AGT_ADDR1 = value; } }
        public string AGT_ADDR2 { get { return Base_INS_AGT_Obj.AGT_ADDR2; } set { Base_INS_AGT_Obj.AGT_ADDR2 = value; } }
        public string AGT_CITY { get { return Base_INS_AGT_Obj.AGT_CITY; } set { Base_INS_AGT_Obj.AGT_CITY = value; } }
        public string AGT_STATE { get { return Base_INS_AGT_Obj.AGT_STATE; } set { Base_INS_AGT_Obj.AGT_STATE = value; } }
        public string AGT_ZIP { get { return Base_INS_AGT_Obj.AGT_ZIP; } set { Base_INS_AGT_Obj.AGT_ZIP = value; } }
        public string AGT_PHN_BUS { get { return Base_INS_AGT_Obj.AGT_PHN_BUS; } set { Base_INS_AGT_Obj.AGT_PHN_BUS = value; } }
        public string AGT_PHN_FAX { get { return Base_INS_AGT_Obj.AGT_PHN_FAX; } set { Base_INS_AGT_Obj.AGT_PHN_FAX = value; } }
        public string USE_OVERLAP { get { return Base_INS_AGT_Obj.USE_OVERLAP; } set { Base_INS_AGT_Obj.USE_OVERLAP = value; } }
        public string USE_PPAGES { get { return Base_INS_AGT_Obj.USE_PPAGES; } set { Base_INS_AGT_Obj.USE_PPAGES = value; } }
        public string USE_EST_WIZ { get { return Base_INS_AGT_Obj.USE_EST_WIZ; } set { Base_INS_AGT_Obj.USE_EST_WIZ = value; } }
        /// <summary>
        /// A null rate reads as 0 through this property, and any set stores a real value. Once a
        /// rate has been set from COM it is never written back as null.
        /// </summary>
        public int RATE_DRILL { get { return Base_INS_AGT_Obj.RATE_DRILL.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_DRILL = value; } }
        public int RATE_STRUCT { get { return Base_INS_AGT_Obj.RATE_STRUCT.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_STRUCT = value; } }
        public int RATE_MECH { get { return Base_INS_AGT_Obj.RATE_MECH.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_MECH = value; } }
        public int RATE_GEN_BODY { get { return Base_INS_AGT_Obj.RATE_GEN_BODY.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_GEN_BODY = value; } }
        public int RATE_FRAME_SETUP { get { return Base_INS_AGT_Obj.RATE_FRAME_SETUP.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_FRAME_SETUP = value; } }
        public int RATE_GLASS { get { return Base_INS_AGT_Obj.RATE_GLASS.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_GLASS = value; } }
        public int RATE_ELECTRIC { get { return Base_INS_AGT_Obj.RATE_ELECTRIC.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_ELECTRIC = value; } }
        public int RATE_DETAIL { get { return Base_INS_AGT_Obj.RATE_DETAIL.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_DETAIL = value; } }
        public int RATE_TOWING { get { return Base_INS_AGT_Obj.RATE_TOWING.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_TOWING = value; } }
        public int RATE_STORAGE { get { return Base_INS_AGT_Obj.RATE_STORAGE.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_STORAGE = value; } }
        public int RATE_SUPPLY_SHOP { get { return Base_INS_AGT_Obj.RATE_SUPPLY_SHOP.GetValueOrDefault(); } set { Base_INS_AGT_Obj.RATE_SUPPLY_SHOP = value; } }
        /// <summary>
        /// The three adjustment fields follow the same rule: null reads as 0, and a set always
        /// stores a value.
        /// </summary>
        public int PARTS_ADJ { get { return Base_INS_AGT_Obj.PARTS_ADJ.GetValueOrDefault(); } set { Base_INS_AGT_Obj.PARTS_ADJ = value; } }
        public int GLASS_ADJ { get { return Base_INS_AGT_Obj.GLASS_ADJ.GetValueOrDefault(); } set { Base_INS_AGT_Obj.GLASS_ADJ = value; } }
        public int LABOR_ADJ { get { return Base_INS_AGT_Obj.LABOR_ADJ.GetValueOrDefault(); } set { Base_INS_AGT_Obj.LABOR_ADJ = value; } }
        #endregion
    }
}
