/*
 * Moves vendor records between COM callers and the VDR table, using Base_VDR_Obj both as the
 * record being edited and as the source of search values. A caller sets key values through the
 * properties, then picks a VdrKeyIndex. KeyParamsLoad turns that choice into parameters taken from
 * the base object, and KeyWhere has BuildWhereClause make them an exact-match WHERE that Load,
 * Save and Delete run against. Rows come back through ListLoad and DataLoad, and writes take their
 * column values from ParamsLoad. Base_TableInfo_Obj is a separate column-name and length record
 * for TableDictionaryLoad callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Vendors (table VDR) for late-bound callers: Load, LoadList, Save and Delete by a VdrKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("C600EB63-DA53-413B-A35F-D5C7928B8461")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.VDR_Wrapper")]
    public class VDR_Wrapper : clsBaseDB, _VDR_Wrapper
    {
        /// <summary>
        /// Null until SetBaseObj or Clear runs. Every key lookup, write and vendor property
        /// dereferences it, so one of those two must come first.
        /// </summary>
        private VDR Base_VDR_Obj;
        /// <summary>
        /// Starts as an empty tableInfo so columnName and chrMaxLength work before
        /// SetBaseTableInfoObj is called.
        /// </summary>
        private tableInfo Base_TableInfo_Obj = new tableInfo();

        public void SetBaseObj(VDR xoObj)
        {
            Base_VDR_Obj = xoObj;
        }

        public VDR GetBaseObj()
        {
            return Base_VDR_Obj;
        }

        public void Clear()
        {
            Base_VDR_Obj = new VDR();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(VdrKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere both returns the clause and adds its parameters to cmd, so the SQL text
                // and the parameters it names stay together.
                cmd.CommandText = "SELECT TOP 1 * FROM VDR " + KeyWhere(cmd, xeSearchBy);
                // Because the connection is already open, Fill in ListLoad uses it and leaves it
                // open until the using block disposes of it.
                conn.Open();
                VDR[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    Base_VDR_Obj = laFound[0];
                    return true;
                }
            }
            // With xbClearOutIfNotFound false, the base object keeps the key values the caller
            // set, so a following Save with the same key inserts them.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(VdrKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters go straight onto cmd, not through KeyWhere, because
                // BuildWhereClause here takes the caller's comparison and special handling instead
                // of "=".
                KeyParamsLoad(cmd, xeSearchBy);
                // TOP and the cap in ListLoad agree: xiMaxRecords 25 gives "SELECT TOP 25 * FROM
                // VDR ...", while 0 or a negative value leaves out TOP and ListLoad keeps every
                // row.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM VDR "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The VDR[] goes back typed as object for late-bound callers.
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
                // xsSQL runs as given. DataLoad reads every VDR column by name, so the query must
                // return all of them, or the DataRow indexer throws ArgumentException.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new VdrID back into the base object.
        /// </summary>
        public void Save(VdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // One command serves the COUNT and then the UPDATE or INSERT. The key parameters
                // added here stay on it, and lsWhere is reused unchanged in the UPDATE.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM VDR " + lsWhere;
                conn.Open();
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad runs after the keys, and its Contains checks skip any name a key
                // already supplied. With VdrScanKeyCoNumNam, for example, @CoNum and @Nam keep the
                // key values, which come from the same base object.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // The WHERE is the key clause, so with a scan key such as VdrScanKeyCoNum the
                    // update overwrites every row with that CoNum.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE VDR SET CoNum=@CoNum,Nam=@Nam,Addr1=@Addr1,Addr2=@Addr2,City=@City,State=@State,Zip=@Zip,Contact=@Contact,AcctNo=@AcctNo,PhnBus=@PhnBus,PhnFax=@PhnFax,DrvNam=@DrvNam,PhnCel=@PhnCel,PhnPag=@PhnPag,Email=@Email " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // An insert never sends the base object's VdrID. For example, with
                    // VdrFindKeyVdrID and an unmatched VdrID of 40, the new row gets the identity
                    // the table assigns, and that identity then replaces 40 on the base object.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO VDR(CoNum,Nam,Addr1,Addr2,City,State,Zip,Contact,AcctNo,PhnBus,PhnFax,DrvNam,PhnCel,PhnPag,Email) VALUES(@CoNum,@Nam,@Addr1,@Addr2,@City,@State,@Zip,@Contact,@AcctNo,@PhnBus,@PhnFax,@DrvNam,@PhnCel,@PhnPag,@Email); SET @NewVdrID = SCOPE_IDENTITY();";
                    cmd.Parameters.AddWithValue("NewVdrID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    Base_VDR_Obj.VdrID = dbValid<int>(cmd.Parameters["NewVdrID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(VdrKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every matching row is removed, so a scan key can delete many vendors at once.
                cmd.CommandText = "DELETE FROM VDR " + KeyWhere(cmd, xeSearchBy);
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
        /// Inserts the base object with its own VdrID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                ParamsLoad(cmd);
                // VdrID is added here because ParamsLoad leaves it out; its value is the base
                // object's own.
                cmd.Parameters.AddWithValue("VdrID", Base_VDR_Obj.VdrID);
                // IDENTITY_INSERT must be ON to give an identity column an explicit value, and the
                // same batch turns it OFF again. The base object's VdrID is not changed
                // afterwards.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT VDR ON;INSERT INTO VDR(CoNum,VdrID,Nam,Addr1,Addr2,City,State,Zip,Contact,AcctNo,PhnBus,PhnFax,DrvNam,PhnCel,PhnPag,Email) VALUES(@CoNum,@VdrID,@Nam,@Addr1,@Addr2,@City,@State,@Zip,@Contact,@AcctNo,@PhnBus,@PhnFax,@DrvNam,@PhnCel,@PhnPag,@Email);SET IDENTITY_INSERT VDR OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The column names and character lengths of VDR (see clsBaseDB.TableDictionaryLoad).
        /// </summary>
        public object TableDictionaryLoad()
        {
            // Passes this wrapper's table name to the clsBaseDB overload.
            return TableDictionaryLoad("VDR");
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, VdrKeyIndex xeSearchBy)
        {
            // A value not listed in the switch adds no parameters.
            switch (xeSearchBy)
            {
                case VdrKeyIndex.VdrFindKeyVdrID:
                    xoCmd.Parameters.AddWithValue("VdrID", Base_VDR_Obj.VdrID);
                    break;
                case VdrKeyIndex.VdrScanKeyCoNum:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_VDR_Obj.CoNum);
                    break;
                case VdrKeyIndex.VdrScanKeyNam:
                    // CoNum and VdrID go in as plain ints, while Nam is passed through dbIsNull,
                    // as ParamsLoad does with every column.
                    xoCmd.Parameters.AddWithValue("Nam", dbIsNull(Base_VDR_Obj.Nam));
                    break;
                case VdrKeyIndex.VdrScanKeyCoNumNam:
                    xoCmd.Parameters.AddWithValue("CoNum", Base_VDR_Obj.CoNum);
                    xoCmd.Parameters.AddWithValue("Nam", dbIsNull(Base_VDR_Obj.Nam));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, VdrKeyIndex xeSearchBy)
        {
            // A scratch command holds only the key parameters, so BuildWhereClause sees nothing
            // else that xoCmd may already carry. The values are then copied onto xoCmd under the
            // same names.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // "=" with no special handling makes each key field an exact match.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Maps at most xiMaxRecords rows, with 0 or a negative value meaning all. With 5 rows, 3
        /// gives 3 and 9 gives 5. Load passes 1, and LoadList's TOP already limits the query to the
        /// same count.
        /// </summary>
        private VDR[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            VDR[] laList = new VDR[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new VDR();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Reads VdrID too, though only SaveForConversion sends it. A missing column makes the
        /// DataRow indexer throw ArgumentException.
        /// </summary>
        private void DataLoad(VDR obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.VdrID = dbValid<int>(row["VdrID"]);
            obj.Nam = dbValid<string>(row["Nam"]);
            obj.Addr1 = dbValid<string>(row["Addr1"]);
            obj.Addr2 = dbValid<string>(row["Addr2"]);
            obj.City = dbValid<string>(row["City"]);
            obj.State = dbValid<string>(row["State"]);
            obj.Zip = dbValid<string>(row["Zip"]);
            obj.Contact = dbValid<string>(row["Contact"]);
            obj.AcctNo = dbValid<string>(row["AcctNo"]);
            obj.PhnBus = dbValid<string>(row["PhnBus"]);
            obj.PhnFax = dbValid<string>(row["PhnFax"]);
            obj.DrvNam = dbValid<string>(row["DrvNam"]);
            obj.PhnCel = dbValid<string>(row["PhnCel"]);
            obj.PhnPag = dbValid<string>(row["PhnPag"]);
            obj.Email = dbValid<string>(row["Email"]);
        }

        /// <summary>
        /// Every column but the identity VdrID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // The Contains checks keep a key parameter that KeyWhere already added from being
            // added again under the same name; the value already there is the one the write uses.
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_VDR_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("Nam")) xoCmd.Parameters.AddWithValue("Nam", dbIsNull(Base_VDR_Obj.Nam));
            if (!xoCmd.Parameters.Contains("Addr1")) xoCmd.Parameters.AddWithValue("Addr1", dbIsNull(Base_VDR_Obj.Addr1));
            if (!xoCmd.Parameters.Contains("Addr2")) xoCmd.Parameters.AddWithValue("Addr2", dbIsNull(Base_VDR_Obj.Addr2));
            if (!xoCmd.Parameters.Contains("City")) xoCmd.Parameters.AddWithValue("City", dbIsNull(Base_VDR_Obj.City));
            if (!xoCmd.Parameters.Contains("State")) xoCmd.Parameters.AddWithValue("State", dbIsNull(Base_VDR_Obj.State));
            if (!xoCmd.Parameters.Contains("Zip")) xoCmd.Parameters.AddWithValue("Zip", dbIsNull(Base_VDR_Obj.Zip));
            if (!xoCmd.Parameters.Contains("Contact")) xoCmd.Parameters.AddWithValue("Contact", dbIsNull(Base_VDR_Obj.Contact));
            if (!xoCmd.Parameters.Contains("AcctNo")) xoCmd.Parameters.AddWithValue("AcctNo", dbIsNull(Base_VDR_Obj.AcctNo));
            if (!xoCmd.Parameters.Contains("PhnBus")) xoCmd.Parameters.AddWithValue("PhnBus", dbIsNull(Base_VDR_Obj.PhnBus));
            if (!xoCmd.Parameters.Contains("PhnFax")) xoCmd.Parameters.AddWithValue("PhnFax", dbIsNull(Base_VDR_Obj.PhnFax));
            if (!xoCmd.Parameters.Contains("DrvNam")) xoCmd.Parameters.AddWithValue("DrvNam", dbIsNull(Base_VDR_Obj.DrvNam));
            if (!xoCmd.Parameters.Contains("PhnCel")) xoCmd.Parameters.AddWithValue("PhnCel", dbIsNull(Base_VDR_Obj.PhnCel));
            if (!xoCmd.Parameters.Contains("PhnPag")) xoCmd.Parameters.AddWithValue("PhnPag", dbIsNull(Base_VDR_Obj.PhnPag));
            if (!xoCmd.Parameters.Contains("Email")) xoCmd.Parameters.AddWithValue("Email", dbIsNull(Base_VDR_Obj.Email));
        }

        #region Properties
        /// <summary>
        /// The vendor properties read and write Base_VDR_Obj directly, so setting CoNum, VdrID or
        /// Nam also sets the values the next Load, Save or Delete searches by.
        /// </summary>
        public int CoNum { get { return Base_VDR_Obj.CoNum; } set { Base_VDR_Obj.CoNum = value; } }
        public int VdrID { get { return Base_VDR_Obj.VdrID; } set { Base_VDR_Obj.VdrID = value; } }
        public string Nam { get { return Base_VDR_Obj.Nam; } set { Base_VDR_Obj.Nam = value; } }
        public string Addr1 { get { return Base_VDR_Obj.Addr1; } set { Base_VDR_Obj.Addr1 = value; } }
        public string Addr2 { get { return Base_VDR_Obj.Addr2; } set { Base_VDR_Obj.Addr2 = value; } }
        public string City { get { return Base_VDR_Obj.City; } set { Base_VDR_Obj.City = value; } }
        public string State { get { return Base_VDR_Obj.State; } set { Base_VDR_Obj.State = value; } }
        public string Zip { get { return Base_VDR_Obj.Zip; } set { Base_VDR_Obj.Zip = value; } }
        public string Contact { get { return Base_VDR_Obj.Contact; } set { Base_VDR_Obj.Contact = value; } }
        public string AcctNo { get { return Base_VDR_Obj.AcctNo; } set { Base_VDR_Obj.AcctNo = value; } }
        public string PhnBus { get { return Base_VDR_Obj.PhnBus; } set { Base_VDR_Obj.PhnBus = value; } }
        public string PhnFax { get { return Base_VDR_Obj.PhnFax; } set { Base_VDR_Obj.PhnFax = value; } }
        public string DrvNam { get { return Base_VDR_Obj.DrvNam; } set { Base_VDR_Obj.DrvNam = value; } }
        public string PhnCel { get { return Base_VDR_Obj.PhnCel; } set { Base_VDR_Obj.PhnCel = value; } }
        public string PhnPag { get { return Base_VDR_Obj.PhnPag; } set { Base_VDR_Obj.PhnPag = value; } }
        public string Email { get { return Base_VDR_Obj.Email; } set { Base_VDR_Obj.Email = value; } }
        /// <summary>
        /// These two map to Base_TableInfo_Obj, not to the vendor record.
        /// </summary>
        public string columnName { get { return Base_TableInfo_Obj.columnName; } set { Base_TableInfo_Obj.columnName = value; } }
        public int chrMaxLength { get { return Base_TableInfo_Obj.chrMaxLength; } set { Base_TableInfo_Obj.chrMaxLength = value; } }
        #endregion
    }
}
