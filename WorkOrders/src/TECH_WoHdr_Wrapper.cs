/*
 * Moves work-order header rows between the TECH_WoHdr table and one held TECH_WoHdr object, and
 * exposes that object's fields to COM callers as flat properties. Every database method reads its
 * key values from the held object. KeyParamsLoad names the key parameters, KeyWhere turns them
 * into an exact-match WHERE clause, and Load, Save and Delete each run one command on a connection
 * opened for that call. Reads go through ListLoad, which fills a DataTable and maps each row with
 * DataLoad; writes bind every non-identity column through ParamsLoad. The held object starts null,
 * so Clear, SetBaseObj or a successful Load must come before any property access or Save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Technicians' work-order headers (table TECH_WoHdr) for late-bound callers: Load, LoadList, Save and Delete by a WoHdrKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("6BB9C8CB-EDA5-4E93-9FEF-D16A3F8B0318")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TECH_WoHdr_Wrapper")]
    public class TECH_WoHdr_Wrapper : clsBaseDB, _TECH_WoHdr_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The single record that every property and key lookup works on. It has no initializer, so
        /// it stays null until Clear, SetBaseObj or a successful Load assigns it.
        /// </summary>
        private TECH_WoHdr Base_TECH_WoHdr_Obj;
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(TECH_WoHdr xoObj)
        {
            // The wrapper keeps this same reference, so property writes through the wrapper show
            // up in the caller's object, and the reverse.
            Base_TECH_WoHdr_Obj = xoObj;
        }

        public TECH_WoHdr GetBaseObj()
        {
            return Base_TECH_WoHdr_Obj;
        }

        public void Clear()
        {
            // Replaces the held object rather than resetting it, so a reference taken earlier with
            // GetBaseObj keeps its old values.
            Base_TECH_WoHdr_Obj = new TECH_WoHdr();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(WoHdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both adds the key parameters to cmd and returns the clause, so it must
                // run before the query executes. TOP 1 and the limit of 1 given to ListLoad each
                // keep only the first match.
                cmd.CommandText = "SELECT TOP 1 * FROM TECH_WoHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                TECH_WoHdr[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // A hit swaps in the freshly built object, so an instance handed in through
                    // SetBaseObj is no longer the one the properties edit.
                    Base_TECH_WoHdr_Obj = laFound[0];
                    return true;
                }
            }
            // Reached only on a miss, after the using blocks have closed the connection. With the
            // flag false, the held object keeps the key values that were searched for.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(WoHdrKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Unlike KeyWhere, this puts the key parameters straight onto cmd, because
                // BuildWhereClause here gets the caller's comparison and special handling and
                // builds from the parameters already present.
                KeyParamsLoad(cmd, xeSearchBy);
                // A positive xiMaxRecords is written into the SQL as TOP n; for example, 25 gives
                // "SELECT TOP 25 * FROM TECH_WoHdr ...". Zero or a negative value adds nothing,
                // and every matching row comes back.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM TECH_WoHdr "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // Returned as object so late-bound callers get the TECH_WoHdr array; no match
                // gives an empty array, not null.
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
                // The SQL runs as given, and ListLoad caps the rows only after the whole result
                // has been read: 200 rows with xiMaxRecords 10 return the first 10. The result
                // must hold every column DataLoad reads, or the row indexer throws.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new HdrID back into the base object.
        /// </summary>
        public void Save(WoHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added first, so ParamsLoad below skips any column name
                // already bound, and the WHERE clause keeps the key value.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM TECH_WoHdr " + lsWhere;
                conn.Open();
                // COUNT(*) returns an int, so the cast holds. Any count above zero picks UPDATE,
                // and if several rows match the key, they are all updated.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // The column parameters join the same command after the count, so one parameter
                // set serves both the count's key and the write.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // With ANSI_WARNINGS OFF, SQL Server cuts over-long strings to the column
                    // width instead of failing the statement. HdrID is not in the SET list, so the
                    // row keeps its identity.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE TECH_WoHdr SET HdrStatTxt=@HdrStatTxt,HdrStatDat=@HdrStatDat,CoNum=@CoNum,WoNum=@WoNum,WoStatDat=@WoStatDat,WoStatTxt=@WoStatTxt,WoTotParts=@WoTotParts,WoTotLabor=@WoTotLabor,WoTotMisc=@WoTotMisc,WoTotTax=@WoTotTax,WoTot=@WoTot,CusNam=@CusNam,VehPlate=@VehPlate,VehYr=@VehYr,VehMak=@VehMak,VehMod=@VehMod " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO TECH_WoHdr(HdrStatTxt,HdrStatDat,CoNum,WoNum,WoStatDat,WoStatTxt,WoTotParts,WoTotLabor,WoTotMisc,WoTotTax,WoTot,CusNam,VehPlate,VehYr,VehMak,VehMod) VALUES(@HdrStatTxt,@HdrStatDat,@CoNum,@WoNum,@WoStatDat,@WoStatTxt,@WoTotParts,@WoTotLabor,@WoTotMisc,@WoTotTax,@WoTot,@CusNam,@VehPlate,@VehYr,@VehMak,@VehMod); SET @NewHdrID = SCOPE_IDENTITY();";
                    // AddWithValue with the int 0 types the output parameter as Int, so the
                    // numeric result of SCOPE_IDENTITY comes back as an integer. The batch sets it
                    // in the same scope as the INSERT.
                    cmd.Parameters.AddWithValue("NewHdrID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // Writing the identity back lets a following Load, Save or Delete by HdrID
                    // find the row just inserted.
                    Base_TECH_WoHdr_Obj.HdrID = dbValid<int>(cmd.Parameters["NewHdrID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(WoHdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Removes every row that matches the key, possibly none, and leaves the held
                // object as it is.
                cmd.CommandText = "DELETE FROM TECH_WoHdr " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Keeps the column-length record a caller hands in (see TableDictionaryLoad).
        /// </summary>
        public void SetBaseTableInfoObj(tableInfo xoObj)
        {
            Base_TableInfo_Obj = xoObj;
        }

        /// <summary>
        /// Inserts the base object with its own HdrID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad never binds HdrID, so it is added here for the explicit identity
                // column.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("HdrID", Base_TECH_WoHdr_Obj.HdrID);
                // While IDENTITY_INSERT is ON, the column list must name HdrID; the batch turns it
                // OFF again before the connection is released. No existence check runs first, so
                // this path always attempts an insert.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT TECH_WoHdr ON;INSERT INTO TECH_WoHdr(HdrID,HdrStatTxt,HdrStatDat,CoNum,WoNum,WoStatDat,WoStatTxt,WoTotParts,WoTotLabor,WoTotMisc,WoTotTax,WoTot,CusNam,VehPlate,VehYr,VehMak,VehMod) VALUES(@HdrID,@HdrStatTxt,@HdrStatDat,@CoNum,@WoNum,@WoStatDat,@WoStatTxt,@WoTotParts,@WoTotLabor,@WoTotMisc,@WoTotTax,@WoTot,@CusNam,@VehPlate,@VehYr,@VehMak,@VehMod);SET IDENTITY_INSERT TECH_WoHdr OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, WoHdrKeyIndex xeSearchBy)
        {
            switch (xeSearchBy)
            {
                // The only key handled; any other WoHdrKeyIndex value adds no parameter.
                case WoHdrKeyIndex.WoHdrFindKeyHdrID:
                    xoCmd.Parameters.AddWithValue("HdrID", Base_TECH_WoHdr_Obj.HdrID);
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, WoHdrKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees exactly
            // those and none already on xoCmd.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // "=" with no special handling and false gives the exact-match form that Load, Save
            // and Delete share.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Copies by name and value only; AddWithValue infers the SQL type again from the
                // value.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        private TECH_WoHdr[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // Callers open the connection before this point, so Fill leaves it open, and the
                // caller's using block closes it.
                da.Fill(dt);
            }
            // The cap applies only when it is positive and below the row count: 3 rows with 1 give
            // 1, with 0 give 3, and with 5 give 3.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            TECH_WoHdr[] laList = new TECH_WoHdr[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new TECH_WoHdr();
                // Each row fills a new object, so the returned items share nothing with the held
                // object.
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        private void DataLoad(TECH_WoHdr obj, DataRow row)
        {
            // Each read names its column, so a result that lacks one makes the DataRow indexer
            // throw ArgumentException. HdrID is read as a plain int, while the other value columns
            // map to nullable fields.
            obj.HdrID = dbValid<int>(row["HdrID"]);
            obj.HdrStatTxt = dbValid<string>(row["HdrStatTxt"]);
            obj.HdrStatDat = dbValid<DateTime?>(row["HdrStatDat"]);
            obj.CoNum = dbValid<int?>(row["CoNum"]);
            obj.WoNum = dbValid<string>(row["WoNum"]);
            obj.WoStatDat = dbValid<DateTime?>(row["WoStatDat"]);
            obj.WoStatTxt = dbValid<string>(row["WoStatTxt"]);
            obj.WoTotParts = dbValid<decimal?>(row["WoTotParts"]);
            obj.WoTotLabor = dbValid<decimal?>(row["WoTotLabor"]);
            obj.WoTotMisc = dbValid<decimal?>(row["WoTotMisc"]);
            obj.WoTotTax = dbValid<decimal?>(row["WoTotTax"]);
            obj.WoTot = dbValid<decimal?>(row["WoTot"]);
            obj.CusNam = dbValid<string>(row["CusNam"]);
            obj.VehPlate = dbValid<string>(row["VehPlate"]);
            obj.VehYr = dbValid<string>(row["VehYr"]);
            obj.VehMak = dbValid<string>(row["VehMak"]);
            obj.VehMod = dbValid<string>(row["VehMod"]);
        }

        /// <summary>
        /// Every column but the identity HdrID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each Contains check skips a name already bound, such as a key parameter from
            // KeyWhere, so no name is added twice to one command.
            if (!xoCmd.Parameters.Contains("HdrStatTxt")) xoCmd.Parameters.AddWithValue("HdrStatTxt", dbIsNull(Base_TECH_WoHdr_Obj.HdrStatTxt));
            if (!xoCmd.Parameters.Contains("HdrStatDat")) xoCmd.Parameters.AddWithValue("HdrStatDat", dbIsNull(Base_TECH_WoHdr_Obj.HdrStatDat));
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_TECH_WoHdr_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("WoNum")) xoCmd.Parameters.AddWithValue("WoNum", dbIsNull(Base_TECH_WoHdr_Obj.WoNum));
            if (!xoCmd.Parameters.Contains("WoStatDat")) xoCmd.Parameters.AddWithValue("WoStatDat", dbIsNull(Base_TECH_WoHdr_Obj.WoStatDat));
            if (!xoCmd.Parameters.Contains("WoStatTxt")) xoCmd.Parameters.AddWithValue("WoStatTxt", dbIsNull(Base_TECH_WoHdr_Obj.WoStatTxt));
            if (!xoCmd.Parameters.Contains("WoTotParts")) xoCmd.Parameters.AddWithValue("WoTotParts", dbIsNull(Base_TECH_WoHdr_Obj.WoTotParts));
            if (!xoCmd.Parameters.Contains("WoTotLabor")) xoCmd.Parameters.AddWithValue("WoTotLabor", dbIsNull(Base_TECH_WoHdr_Obj.WoTotLabor));
            if (!xoCmd.Parameters.Contains("WoTotMisc")) xoCmd.Parameters.AddWithValue("WoTotMisc", dbIsNull(Base_TECH_WoHdr_Obj.WoTotMisc));
            if (!xoCmd.Parameters.Contains("WoTotTax")) xoCmd.Parameters.AddWithValue("WoTotTax", dbIsNull(Base_TECH_WoHdr_Obj.WoTotTax));
            if (!xoCmd.Parameters.Contains("WoTot")) xoCmd.Parameters.AddWithValue("WoTot", dbIsNull(Base_TECH_WoHdr_Obj.WoTot));
            if (!xoCmd.Parameters.Contains("CusNam")) xoCmd.Parameters.AddWithValue("CusNam", dbIsNull(Base_TECH_WoHdr_Obj.CusNam));
            if (!xoCmd.Parameters.Contains("VehPlate")) xoCmd.Parameters.AddWithValue("VehPlate", dbIsNull(Base_TECH_WoHdr_Obj.VehPlate));
            if (!xoCmd.Parameters.Contains("VehYr")) xoCmd.Parameters.AddWithValue("VehYr", dbIsNull(Base_TECH_WoHdr_Obj.VehYr));
            if (!xoCmd.Parameters.Contains("VehMak")) xoCmd.Parameters.AddWithValue("VehMak", dbIsNull(Base_TECH_WoHdr_Obj.VehMak));
            if (!xoCmd.Parameters.Contains("VehMod")) xoCmd.Parameters.AddWithValue("VehMod", dbIsNull(Base_TECH_WoHdr_Obj.VehMod));
        }

        #region Properties
        /// <summary>
        /// Every property dereferences the held object, so each throws NullReferenceException while
        /// it is null. A null CoNum reads as 0, and setting it always stores a value.
        /// </summary>
        public int CoNum { get { return Base_TECH_WoHdr_Obj.CoNum.GetValueOrDefault(); } set { Base_TECH_WoHdr_Obj.CoNum = value; } }
        public int HdrID { get { return Base_TECH_WoHdr_Obj.HdrID; } set { Base_TECH_WoHdr_Obj.HdrID = value; } }
        public string HdrStatTxt { get { return Base_TECH_WoHdr_Obj.HdrStatTxt; } set { Base_TECH_WoHdr_Obj.HdrStatTxt = value; } }
        /// <summary>
        /// A missing date reads as NullDate; writing NullDate back stores it as a real date, not as
        /// null.
        /// </summary>
        public DateTime HdrStatDat { get { return Base_TECH_WoHdr_Obj.HdrStatDat.HasValue ? Base_TECH_WoHdr_Obj.HdrStatDat.Value : NullDate; } set { Base_TECH_WoHdr_Obj.HdrStatDat = value; } }
        public string WoNum { get { return Base_TECH_WoHdr_Obj.WoNum; } set { Base_TECH_WoHdr_Obj.WoNum = value; } }
        public DateTime WoStatDat { get { return Base_TECH_WoHdr_Obj.WoStatDat.HasValue ? Base_TECH_WoHdr_Obj.WoStatDat.Value : NullDate; } set { Base_TECH_WoHdr_Obj.WoStatDat = value; } }
        public string WoStatTxt { get { return Base_TECH_WoHdr_Obj.WoStatTxt; } set { Base_TECH_WoHdr_Obj.WoStatTxt = value; } }
        /// <summary>
        /// The amount crosses as text. Reading gives the current-culture string, with null shown as
        /// "0". Writing "" or null stores 0; anything else goes through decimal.Parse in the
        /// current culture, so "12.50" gives 12.50 and "abc" throws FormatException. A null total
        /// cannot be written back through this property.
        /// </summary>
        public string WoTotParts { get { return Base_TECH_WoHdr_Obj.WoTotParts.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoHdr_Obj.WoTotParts = 0; else Base_TECH_WoHdr_Obj.WoTotParts = decimal.Parse(value); } }
        public string WoTotLabor { get { return Base_TECH_WoHdr_Obj.WoTotLabor.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoHdr_Obj.WoTotLabor = 0; else Base_TECH_WoHdr_Obj.WoTotLabor = decimal.Parse(value); } }
        public string WoTotMisc { get { return Base_TECH_WoHdr_Obj.WoTotMisc.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoHdr_Obj.WoTotMisc = 0; else Base_TECH_WoHdr_Obj.WoTotMisc = decimal.Parse(value); } }
        public string WoTotTax { get { return Base_TECH_WoHdr_Obj.WoTotTax.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoHdr_Obj.WoTotTax = 0; else Base_TECH_WoHdr_Obj.WoTotTax = decimal.Parse(value); } }
        public string WoTot { get { return Base_TECH_WoHdr_Obj.WoTot.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_TECH_WoHdr_Obj.WoTot = 0; else Base_TECH_WoHdr_Obj.WoTot = decimal.Parse(value); } }
        public string CusNam { get { return Base_TECH_WoHdr_Obj.CusNam; } set { Base_TECH_WoHdr_Obj.CusNam = value; } }
        public string VehPlate { get { return Base_TECH_WoHdr_Obj.VehPlate; } set { Base_TECH_WoHdr_Obj.VehPlate = value; } }
        public string VehYr { get { return Base_TECH_WoHdr_Obj.VehYr; } set { Base_TECH_WoHdr_Obj.VehYr = value; } }
        public string VehMak { get { return Base_TECH_WoHdr_Obj.VehMak; } set { Base_TECH_WoHdr_Obj.VehMak = value; } }
        public string VehMod { get { return Base_TECH_WoHdr_Obj.VehMod; } set { Base_TECH_WoHdr_Obj.VehMod = value; } }
        #endregion
    }
}
