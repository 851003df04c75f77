/*
 * Keeps one SECsuppliers record in memory and moves it to and from the SECsuppliers table, keyed
 * by the identity column SupplierID. Clear, SetBaseObj and Load replace the record, the properties
 * edit it, and Save, Update and delete act on the row named by its SupplierID. Save writes the
 * generated SupplierID back into the record, which is what lets a later Update or delete find that
 * same row. LoadAll and ListLoad build arrays of separate objects without touching the record, and
 * each call opens its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Catalog suppliers (table SECsuppliers) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("B0DA59F8-CAA9-431C-A156-5542D739ED60")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.SECsuppliers_Wrapper")]
    public class SECsuppliers_Wrapper : clsBaseDB, _SECsuppliers_Wrapper
    {
        /// <summary>
        /// The record that every property, ParamsLoad, Update and delete read; it is null until
        /// Clear, SetBaseObj or Load sets it.
        /// </summary>
        private SECsuppliers Base_SECsuppliers_Obj;

        /// <summary>
        /// Stores the caller's object itself, so sets through the wrapper also change that object.
        /// </summary>
        public void SetBaseObj(SECsuppliers xoObj)
        {
            Base_SECsuppliers_Obj = xoObj;
        }

        /// <summary>
        /// Returns the live reference, not a copy.
        /// </summary>
        public SECsuppliers GetBaseObj()
        {
            return Base_SECsuppliers_Obj;
        }

        public void Clear()
        {
            Base_SECsuppliers_Obj = new SECsuppliers();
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
                ParamsLoad(cmd);
                // SupplierID is left out of the column list because the table generates it;
                // SCOPE_IDENTITY returns the identity made by this INSERT in this scope, not one
                // from another session or a trigger.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO SECsuppliers(SupplierName,Credentials,ProviderRules,ProviderLists,SetupInfo,IsDefault,MclDir) VALUES(@SupplierName,@Credentials,@ProviderRules,@ProviderLists,@SetupInfo,@IsDefault,@MclDir); SET @NewSupplierID = SCOPE_IDENTITY();";
                // AddWithValue with 0 makes an int parameter, and its Direction must be Output for
                // the batch's SET to come back in Value.
                cmd.Parameters.AddWithValue("NewSupplierID", 0).Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // After this write-back the record's SupplierID names the new row, so a following
                // Update changes this row instead of inserting another.
                Base_SECsuppliers_Obj.SupplierID = dbValid<int>(cmd.Parameters["NewSupplierID"].Value);
            }
        }

        /// <summary>
        /// Fills the base object from the row of that SupplierID; an empty record when there is none.
        /// </summary>
        public void Load(int xiID)
        {
            // There is no explicit Open: the adapter in ListLoad opens and closes the connection.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM SECsuppliers WHERE SupplierID = @KeySupplierID", conn))
            {
                cmd.Parameters.AddWithValue("KeySupplierID", xiID);
                SECsuppliers[] laFound = ListLoad(cmd, 1);
                // A miss replaces the record with a fresh object, dropping the previous values.
                Base_SECsuppliers_Obj = laFound.Length > 0 ? laFound[0] : new SECsuppliers();
            }
        }

        /// <summary>
        /// Writes the base object over the row of its SupplierID, or inserts it when there is none.
        /// </summary>
        public void Update()
        {
            // A record whose SupplierID has no row, such as one never saved, is inserted by Save
            // and gets a new ID; a matching row is updated in place.
            if (!Exists(Base_SECsuppliers_Obj.SupplierID))
            {
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameter's name differs from every ParamsLoad name, so ParamsLoad adds
                // all seven value parameters beside it.
                cmd.Parameters.AddWithValue("KeySupplierID", Base_SECsuppliers_Obj.SupplierID);
                ParamsLoad(cmd);
                // SupplierID is not in the SET list, so Update never changes a row's ID.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE SECsuppliers SET SupplierName=@SupplierName,Credentials=@Credentials,ProviderRules=@ProviderRules,ProviderLists=@ProviderLists,SetupInfo=@SetupInfo,IsDefault=@IsDefault,MclDir=@MclDir WHERE SupplierID = @KeySupplierID";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // Clear must follow, because the properties throw on a null record.
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// Whether a row with that SupplierID exists.
        /// </summary>
        public bool Exists(int xiID)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SECsuppliers WHERE SupplierID = @KeySupplierID", conn))
            {
                cmd.Parameters.AddWithValue("KeySupplierID", xiID);
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Deletes the row of the base object's SupplierID.
        /// </summary>
        public void delete()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM SECsuppliers WHERE SupplierID = @KeySupplierID", conn))
            {
                // Deletes by the record's current SupplierID and keeps the record in memory; an
                // Update afterwards finds no row and inserts it under a new ID.
                cmd.Parameters.AddWithValue("KeySupplierID", Base_SECsuppliers_Obj.SupplierID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every supplier, ordered by name. With xbSummary only SupplierID, SupplierName, IsDefault
        /// and MclDir are read (for a pick list); without it, every column.
        /// </summary>
        public object LoadAll(bool xbSummary)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Without xbSummary, the full ListLoad mapping is used with no row limit.
                if (!xbSummary)
                {
                    cmd.CommandText = "SELECT * FROM SECsuppliers ORDER BY SupplierName, SupplierID";
                    return ListLoad(cmd, 0);
                }
                // The summary query reads only four columns; the objects' other fields keep
                // whatever a new SECsuppliers holds, so passing one to SetBaseObj and calling
                // Update would write those fields over the row's stored values.
                cmd.CommandText = "SELECT SupplierID, SupplierName, IsDefault, MclDir FROM SECsuppliers ORDER BY SupplierName, SupplierID";
                DataTable dt = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                SECsuppliers[] laList = new SECsuppliers[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    laList[i] = new SECsuppliers();
                    laList[i].SupplierID = dbValid<int>(dt.Rows[i]["SupplierID"]);
                    laList[i].SupplierName = dbValid<string>(dt.Rows[i]["SupplierName"]);
                    // IsDefault is read as a nullable bool, the same as in the full mapping in
                    // DataLoad.
                    laList[i].IsDefault = dbValid<bool?>(dt.Rows[i]["IsDefault"]);
                    laList[i].MclDir = dbValid<string>(dt.Rows[i]["MclDir"]);
                }
                return laList;
            }
        }
        /// <summary>
        /// Whether a supplier with that MclDir exists.
        /// </summary>
        public bool ExistsByMCLDir(string MCLDir)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SECsuppliers WHERE MclDir = @MclDir", conn))
            {
                // The match uses SQL equality, so the column's collation decides whether case
                // matters.
                cmd.Parameters.AddWithValue("MclDir", dbIsNull(MCLDir));
                conn.Open();
                return (int)cmd.ExecuteScalar() > 0;
            }
        }
        private SECsuppliers[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            // A limit of 0 means all rows; otherwise it is the smaller of the limit and the count,
            // e.g. limit 1 over 2 rows gives 1.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            SECsuppliers[] laList = new SECsuppliers[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new SECsuppliers();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(SECsuppliers obj, DataRow row)
        {
            // Every column named here must be in the result or the row indexer throws, so this
            // mapping suits only SELECT * queries, which is why LoadAll maps its four summary
            // columns by hand.
            obj.SupplierID = dbValid<int>(row["SupplierID"]);
            obj.SupplierName = dbValid<string>(row["SupplierName"]);
            obj.Credentials = dbValid<string>(row["Credentials"]);
            obj.ProviderRules = dbValid<string>(row["ProviderRules"]);
            obj.ProviderLists = dbValid<string>(row["ProviderLists"]);
            obj.SetupInfo = dbValid<string>(row["SetupInfo"]);
            obj.IsDefault = dbValid<bool?>(row["IsDefault"]);
            obj.MclDir = dbValid<string>(row["MclDir"]);
        }

        /// <summary>
        /// Every column but the identity SupplierID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // SupplierID is not added: Save lets the table assign it, and Update passes it as
            // KeySupplierID.
            if (!xoCmd.Parameters.Contains("SupplierName")) xoCmd.Parameters.AddWithValue("SupplierName", dbIsNull(Base_SECsuppliers_Obj.SupplierName));
            if (!xoCmd.Parameters.Contains("Credentials")) xoCmd.Parameters.AddWithValue("Credentials", dbIsNull(Base_SECsuppliers_Obj.Credentials));
            if (!xoCmd.Parameters.Contains("ProviderRules")) xoCmd.Parameters.AddWithValue("ProviderRules", dbIsNull(Base_SECsuppliers_Obj.ProviderRules));
            if (!xoCmd.Parameters.Contains("ProviderLists")) xoCmd.Parameters.AddWithValue("ProviderLists", dbIsNull(Base_SECsuppliers_Obj.ProviderLists));
            if (!xoCmd.Parameters.Contains("SetupInfo")) xoCmd.Parameters.AddWithValue("SetupInfo", dbIsNull(Base_SECsuppliers_Obj.SetupInfo));
            if (!xoCmd.Parameters.Contains("IsDefault")) xoCmd.Parameters.AddWithValue("IsDefault", dbIsNull(Base_SECsuppliers_Obj.IsDefault));
            if (!xoCmd.Parameters.Contains("MclDir")) xoCmd.Parameters.AddWithValue("MclDir", dbIsNull(Base_SECsuppliers_Obj.MclDir));
        }

        #region Properties
        /// <summary>
        /// Setting SupplierID picks which row Update and delete act on.
        /// </summary>
        public Int32 SupplierID { get { return Base_SECsuppliers_Obj.SupplierID; } set { Base_SECsuppliers_Obj.SupplierID = value; } }
        public string ProviderLists { get { return Base_SECsuppliers_Obj.ProviderLists; } set { Base_SECsuppliers_Obj.ProviderLists = value; } }
        public string ProviderRules { get { return Base_SECsuppliers_Obj.ProviderRules; } set { Base_SECsuppliers_Obj.ProviderRules = value; } }
        public string Credentials { get { return Base_SECsuppliers_Obj.Credentials; } set { Base_SECsuppliers_Obj.Credentials = value; } }
        public string SetupInfo { get { return Base_SECsuppliers_Obj.SetupInfo; } set { Base_SECsuppliers_Obj.SetupInfo = value; } }
        /// <summary>
        /// A null IsDefault reads as false, and the setter always stores true or false, so null
        /// cannot be restored through this property.
        /// </summary>
        public bool IsDefault { get { return Base_SECsuppliers_Obj.IsDefault.GetValueOrDefault(); } set { Base_SECsuppliers_Obj.IsDefault = value; } }
        public string MclDir { get { return Base_SECsuppliers_Obj.MclDir; } set { Base_SECsuppliers_Obj.MclDir = value; } }
        public string SupplierName { get { return Base_SECsuppliers_Obj.SupplierName; } set { Base_SECsuppliers_Obj.SupplierName = value; } }
        #endregion
    }
}
