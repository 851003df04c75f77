/*
 * Maps rows of the CUS table to and from one current CUS object held in Base_CUS_Obj, and exposes
 * that object's columns as properties that COM callers can use. Load, Save and Delete start from
 * KeyWhere, which reads the key fields chosen by a CusKeyIndex from the current object into SQL
 * parameters and returns the matching WHERE text. Load and the list methods turn result rows into
 * CUS objects through ListLoad and DataLoad. Save and SaveForConversion send the columns through
 * ParamsLoad, and CreateCusFile dumps the whole table as comma-separated text. Each database call
 * opens its own connection and disposes it before returning. SetBaseObj, Clear or a successful
 * Load has to set the current object before the properties or the key-based methods are used,
 * because those read their values from it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Customer record (table CUS) for late-bound callers: Load, LoadList, Save and Delete by a CusKeyIndex,
    /// whose key fields are read from the current base object.
    /// </summary>
    [Guid("8F75FBC6-A68D-4FAB-BB9F-7CF53EFD2AF4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.Cus_Wrapper")]
    public class Cus_Wrapper : clsBaseDB, _Cus_Wrapper
    {
        /// <summary>
        /// A missing date reads as 12/31/1899, as in the other wrappers, since a COM caller cannot
        /// receive a null DateTime.
        /// </summary>
        private static readonly DateTime NullDate = new DateTime(1899, 12, 31);
        /// <summary>
        /// The single current record. The properties read and write it, the key methods take their
        /// search values from it, a successful Load replaces it with the found row, and Save writes
        /// it. It starts out null, so the first call on a new wrapper has to be SetBaseObj, Clear
        /// or a Load whose key needs no field from it.
        /// </summary>
        private CUS Base_CUS_Obj;

        /// <summary>
        /// Makes xoObj the current record, so the next Save, Delete or key search uses its field
        /// values as they stand.
        /// </summary>
        public void SetBaseObj(CUS xoObj)
        {
            Base_CUS_Obj = xoObj;
        }

        /// <summary>
        /// Returns the current record: the row Load filled, or the values the properties set. It is
        /// null if nothing has set a record yet.
        /// </summary>
        public CUS GetBaseObj()
        {
            return Base_CUS_Obj;
        }

        /// <summary>
        /// Replaces the current record with a new CUS, so every field takes the value CUS itself
        /// starts with. Load also calls this on a miss when the caller asks for it.
        /// </summary>
        public void Clear()
        {
            Base_CUS_Obj = new CUS();
        }

        /// <summary>
        /// Fills the base object from the first row that matches the key fields of xeSearchBy, taken
        /// from the current base object. A miss clears the object only when xbClearOutIfNotFound.
        /// </summary>
        public bool Load(CusKeyIndex xeSearchBy, bool xbClearOutIfNotFound)
        {
            // Each call opens and disposes its own connection and command. The using blocks close
            // them even when the query throws, and the connection is already closed by the time
            // Clear runs below.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // KeyWhere adds the key parameters to cmd and returns the WHERE text built from
                // those same parameters, so the clause and its values always come from one key.
                // TOP 1 means the server sends back at most one row, even for a key that several
                // rows share, such as a name or a ZIP.
                cmd.CommandText = "SELECT TOP 1 * FROM CUS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                // ListLoad's cap of 1 matches the TOP 1, so the array holds either no CUS or one.
                CUS[] laFound = ListLoad(cmd, 1);
                if (laFound.Length > 0)
                {
                    // The found row becomes the current record and replaces the object whose
                    // fields supplied the key, so the wrapper no longer refers to that object.
                    Base_CUS_Obj = laFound[0];
                    // This return inside the using blocks still disposes the command and the
                    // connection before the caller gets true.
                    return true;
                }
            }
            // Reached only on a miss. When xbClearOutIfNotFound is false, the current record keeps
            // the search values it had. A following Save then counts no matching row and inserts
            // it.
            if (xbClearOutIfNotFound) Clear();
            return false;
        }

        /// <summary>
        /// Lists the rows whose key fields of xeSearchBy compare (xsComparison, or the special
        /// handling) with the current base object, ordered by those fields; xiMaxRecords 0 = all.
        /// </summary>
        public object LoadList(CusKeyIndex xeSearchBy, string xsComparison, SpecialSQLComparison xeSpecialCharacterFieldHandling, int xiMaxRecords)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // BuildWhereClause is handed cmd itself, so the key parameters have to be on cmd
                // before the clause is built. KeyWhere makes the same call on a scratch command
                // that holds only the keys.
                KeyParamsLoad(cmd, xeSearchBy);
                // A positive xiMaxRecords adds TOP n, and zero or a negative value adds nothing.
                // Example: 25 gives "SELECT TOP 25 * FROM CUS " followed by the clause, and 0
                // gives "SELECT * FROM CUS " followed by the clause. Unlike KeyWhere, this call
                // passes the caller's comparison, its special character handling and true as the
                // last argument.
                cmd.CommandText = "SELECT " + (xiMaxRecords > 0 ? "TOP " + xiMaxRecords + " " : "") + "* FROM CUS "
                    + BuildWhereClause(cmd, xsComparison, xeSpecialCharacterFieldHandling, true);
                conn.Open();
                // The CUS array is returned as object for the late-bound caller. ListLoad caps it
                // again at xiMaxRecords, which here only repeats the TOP already sent.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Runs the caller's SELECT and returns at most xiMaxRecords rows (0 = all).
        /// </summary>
        public object LoadListForSQL(string xsSQL, int xiMaxRecords)
        {
            // xsSQL runs exactly as given and carries no parameters, so any values in it have to
            // be written into the text by the caller.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
            {
                conn.Open();
                // Every row goes through DataLoad, so xsSQL has to return each CUS column DataLoad
                // reads by name, because DataRow's indexer throws ArgumentException for a column
                // the result lacks. No TOP is added here, so ListLoad's cap alone limits the rows
                // returned, and every row is still read into memory first.
                return ListLoad(cmd, xiMaxRecords);
            }
        }

        /// <summary>
        /// Updates the row that matches the key fields of xeSearchBy, or inserts the base object when
        /// none does; an insert writes the new CUS_ID back into the base object.
        /// </summary>
        public void Save(CusKeyIndex xeSearchBy)
        {
            // Save runs two statements on this one connection: the existence check, then an UPDATE
            // or an INSERT. The second reuses the parameters already on cmd.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The key parameters are added first and the WHERE text is kept, so the same
                // clause serves both the COUNT and the UPDATE.
                string lsWhere = KeyWhere(cmd, xeSearchBy);
                cmd.CommandText = "SELECT COUNT(*) FROM CUS " + lsWhere;
                conn.Open();
                // The boxed COUNT(*) result is an int, so the cast is exact. Any count above zero
                // leads to the UPDATE branch.
                bool lbExists = (int)cmd.ExecuteScalar() > 0;
                // ParamsLoad runs after KeyWhere and skips names that are already present. A key
                // column such as NAME or CO_NUM keeps the parameter KeyWhere added and is not
                // declared a second time in the batch.
                ParamsLoad(cmd);
                if (lbExists)
                {
                    // SET ANSI_WARNINGS OFF makes SQL Server cut a string that is longer than its
                    // column down to fit, instead of failing the statement. CUS_ID is not in the
                    // SET list, so an update never changes the identity. The CUS_ID parameter that
                    // CusFindKeyCusID adds is used only by the WHERE text.
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE CUS SET CO_NUM=@CO_NUM,ACCT_NUM=@ACCT_NUM,ACCT_ALT=@ACCT_ALT,NAME=@NAME,CONTACT=@CONTACT,ADDR1=@ADDR1,ADDR2=@ADDR2,CITY=@CITY,STATE=@STATE,ZIP=@ZIP,PHN_PRI=@PHN_PRI,PHN_PRI_TYPE=@PHN_PRI_TYPE,PHN_SEC=@PHN_SEC,PHN_TRI=@PHN_TRI,PHN_TRI_TYPE=@PHN_TRI_TYPE,PHN_FAX=@PHN_FAX,TXT_INTERNAL=@TXT_INTERNAL,TXT_PRINTING=@TXT_PRINTING,SLS_MAN=@SLS_MAN,TAX_CODE=@TAX_CODE,TAX_ALT=@TAX_ALT,PRC_LVL=@PRC_LVL,SPC_FLG=@SPC_FLG,SLS_DAT1ST=@SLS_DAT1ST,SLS_DATLST=@SLS_DATLST,SLS_MTD=@SLS_MTD,SLS_YTD=@SLS_YTD,SLS_LST_MO=@SLS_LST_MO,SLS_LST_YR=@SLS_LST_YR,PYMT_DATE_LST=@PYMT_DATE_LST,PYMT_AMT_LST=@PYMT_AMT_LST,ACCT_STAT=@ACCT_STAT,CREDIT_LIMIT=@CREDIT_LIMIT,BAL_DUE=@BAL_DUE,PAST_DUE30=@PAST_DUE30,PAST_DUE60=@PAST_DUE60,PAST_DUE90=@PAST_DUE90,SALES_TERRITORY=@SALES_TERRITORY,CUS_TYPE=@CUS_TYPE,FLEET=@FLEET,EMAIL_HOME=@EMAIL_HOME,EMAIL_WORK=@EMAIL_WORK,LABOR_RATE=@LABOR_RATE,SOURCE_OF_LEAD=@SOURCE_OF_LEAD,OPT_OUT_3RDPARTY=@OPT_OUT_3RDPARTY,ALLOW_SMS_TEXT=@ALLOW_SMS_TEXT,AUTO_DISCOUNT_ID=@AUTO_DISCOUNT_ID,AUTO_DISCOUNT_NAME=@AUTO_DISCOUNT_NAME,EMAIL_WO_EOD=@EMAIL_WO_EOD,PHN_SEC_TYPE=@PHN_SEC_TYPE,Phn_Four=@Phn_Four,Phn_Four_Type=@Phn_Four_Type,Phn_Five_Type=@Phn_Five_Type,AcctDeliquent=@AcctDeliquent,AllowZeroCost=@AllowZeroCost,UnsubEmail=@UnsubEmail,UnsubText=@UnsubText,CfxShopLoyaltyOpt=@CfxShopLoyaltyOpt,MobilePos=@MobilePos " + lsWhere;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO CUS(CO_NUM,ACCT_NUM,ACCT_ALT,NAME,CONTACT,ADDR1,ADDR2,CITY,STATE,ZIP,PHN_PRI,PHN_PRI_TYPE,PHN_SEC,PHN_TRI,PHN_TRI_TYPE,PHN_FAX,TXT_INTERNAL,TXT_PRINTING,SLS_MAN,TAX_CODE,TAX_ALT,PRC_LVL,SPC_FLG,SLS_DAT1ST,SLS_DATLST,SLS_MTD,SLS_YTD,SLS_LST_MO,SLS_LST_YR,PYMT_DATE_LST,PYMT_AMT_LST,ACCT_STAT,CREDIT_LIMIT,BAL_DUE,PAST_DUE30,PAST_DUE60,PAST_DUE90,SALES_TERRITORY,CUS_TYPE,FLEET,EMAIL_HOME,EMAIL_WORK,LABOR_RATE,SOURCE_OF_LEAD,OPT_OUT_3RDPARTY,ALLOW_SMS_TEXT,AUTO_DISCOUNT_ID,AUTO_DISCOUNT_NAME,EMAIL_WO_EOD,PHN_SEC_TYPE,Phn_Four,Phn_Four_Type,Phn_Five_Type,AcctDeliquent,AllowZeroCost,UnsubEmail,UnsubText,CfxShopLoyaltyOpt,MobilePos) VALUES(@CO_NUM,@ACCT_NUM,@ACCT_ALT,@NAME,@CONTACT,@ADDR1,@ADDR2,@CITY,@STATE,@ZIP,@PHN_PRI,@PHN_PRI_TYPE,@PHN_SEC,@PHN_TRI,@PHN_TRI_TYPE,@PHN_FAX,@TXT_INTERNAL,@TXT_PRINTING,@SLS_MAN,@TAX_CODE,@TAX_ALT,@PRC_LVL,@SPC_FLG,@SLS_DAT1ST,@SLS_DATLST,@SLS_MTD,@SLS_YTD,@SLS_LST_MO,@SLS_LST_YR,@PYMT_DATE_LST,@PYMT_AMT_LST,@ACCT_STAT,@CREDIT_LIMIT,@BAL_DUE,@PAST_DUE30,@PAST_DUE60,@PAST_DUE90,@SALES_TERRITORY,@CUS_TYPE,@FLEET,@EMAIL_HOME,@EMAIL_WORK,@LABOR_RATE,@SOURCE_OF_LEAD,@OPT_OUT_3RDPARTY,@ALLOW_SMS_TEXT,@AUTO_DISCOUNT_ID,@AUTO_DISCOUNT_NAME,@EMAIL_WO_EOD,@PHN_SEC_TYPE,@Phn_Four,@Phn_Four_Type,@Phn_Five_Type,@AcctDeliquent,@AllowZeroCost,@UnsubEmail,@UnsubText,@CfxShopLoyaltyOpt,@MobilePos); SET @NewCUS_ID = SCOPE_IDENTITY();";
                    // The output parameter is created from the int 0, so it is typed int.
                    // SCOPE_IDENTITY fills it with the identity this INSERT made in this scope,
                    // not one made by a trigger in another scope.
                    cmd.Parameters.AddWithValue("NewCUS_ID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The new identity is written back into the current record. A later Save with
                    // CusFindKeyCusID then finds this row and updates it instead of inserting
                    // another one.
                    Base_CUS_Obj.CUS_ID = dbValid<int>(cmd.Parameters["NewCUS_ID"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes the rows that match the key fields of xeSearchBy.
        /// </summary>
        public void Delete(CusKeyIndex xeSearchBy)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Every row that matches the key is deleted, and the affected count is not read. A
                // key that matches nothing simply deletes nothing, and the current record is left
                // as it was in either case.
                cmd.CommandText = "DELETE FROM CUS " + KeyWhere(cmd, xeSearchBy);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the base object with its own CUS_ID, as a conversion from another system keeps
        /// the numbers (IDENTITY_INSERT on for this one statement batch).
        /// </summary>
        public void SaveForConversion()
        {
            // Unlike Save, no existence check is made: the statement is always an INSERT that
            // carries the current record's CUS_ID, and no identity is read back afterwards.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // ParamsLoad adds every column except CUS_ID, and CUS_ID is then added on its own.
                // No key parameters are on this command, so ParamsLoad has no names to skip.
                ParamsLoad(cmd);
                cmd.Parameters.AddWithValue("CUS_ID", Base_CUS_Obj.CUS_ID);
                // An explicit value for an identity column is accepted only while IDENTITY_INSERT
                // is ON, and SQL Server then requires a column list that names CUS_ID, as this
                // INSERT has. The setting is turned OFF at the end of the same batch because only
                // one table per session may have it ON at a time.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;SET IDENTITY_INSERT CUS ON;INSERT INTO CUS(CO_NUM,CUS_ID,ACCT_NUM,ACCT_ALT,NAME,CONTACT,ADDR1,ADDR2,CITY,STATE,ZIP,PHN_PRI,PHN_PRI_TYPE,PHN_SEC,PHN_TRI,PHN_TRI_TYPE,PHN_FAX,TXT_INTERNAL,TXT_PRINTING,SLS_MAN,TAX_CODE,TAX_ALT,PRC_LVL,SPC_FLG,SLS_DAT1ST,SLS_DATLST,SLS_MTD,SLS_YTD,SLS_LST_MO,SLS_LST_YR,PYMT_DATE_LST,PYMT_AMT_LST,ACCT_STAT,CREDIT_LIMIT,BAL_DUE,PAST_DUE30,PAST_DUE60,PAST_DUE90,SALES_TERRITORY,CUS_TYPE,FLEET,EMAIL_HOME,EMAIL_WORK,LABOR_RATE,SOURCE_OF_LEAD,OPT_OUT_3RDPARTY,ALLOW_SMS_TEXT,AUTO_DISCOUNT_ID,AUTO_DISCOUNT_NAME,EMAIL_WO_EOD,PHN_SEC_TYPE,Phn_Four,Phn_Four_Type,Phn_Five_Type,AcctDeliquent,AllowZeroCost,UnsubEmail,UnsubText,CfxShopLoyaltyOpt,MobilePos) VALUES(@CO_NUM,@CUS_ID,@ACCT_NUM,@ACCT_ALT,@NAME,@CONTACT,@ADDR1,@ADDR2,@CITY,@STATE,@ZIP,@PHN_PRI,@PHN_PRI_TYPE,@PHN_SEC,@PHN_TRI,@PHN_TRI_TYPE,@PHN_FAX,@TXT_INTERNAL,@TXT_PRINTING,@SLS_MAN,@TAX_CODE,@TAX_ALT,@PRC_LVL,@SPC_FLG,@SLS_DAT1ST,@SLS_DATLST,@SLS_MTD,@SLS_YTD,@SLS_LST_MO,@SLS_LST_YR,@PYMT_DATE_LST,@PYMT_AMT_LST,@ACCT_STAT,@CREDIT_LIMIT,@BAL_DUE,@PAST_DUE30,@PAST_DUE60,@PAST_DUE90,@SALES_TERRITORY,@CUS_TYPE,@FLEET,@EMAIL_HOME,@EMAIL_WORK,@LABOR_RATE,@SOURCE_OF_LEAD,@OPT_OUT_3RDPARTY,@ALLOW_SMS_TEXT,@AUTO_DISCOUNT_ID,@AUTO_DISCOUNT_NAME,@EMAIL_WO_EOD,@PHN_SEC_TYPE,@Phn_Four,@Phn_Four_Type,@Phn_Five_Type,@AcctDeliquent,@AllowZeroCost,@UnsubEmail,@UnsubText,@CfxShopLoyaltyOpt,@MobilePos);SET IDENTITY_INSERT CUS OFF;";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes every customer record to the file xsFile as comma-separated text: a first line of
        /// column names, then one line per customer (text in double quotes, null as an empty field).
        /// </summary>
        public void CreateCusFile(string xsFile)
        {
            // The whole table is read into memory before the file is opened. A failing query
            // therefore throws before xsFile is touched.
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM CUS ORDER BY CUS_ID", conn))
            {
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // Open call is needed here.
                da.Fill(dt);
            }
            // The second argument, false, means an existing file at xsFile is overwritten rather
            // than appended to.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(xsFile, false))
            {
                string[] laNames = new string[dt.Columns.Count];
                // Column names go into the header unquoted and in the order SELECT * returns them,
                // which is the same order used for every data line.
                for (int i = 0; i < dt.Columns.Count; i++) laNames[i] = dt.Columns[i].ColumnName;
                sw.WriteLine(string.Join(",", laNames));
                foreach (DataRow row in dt.Rows)
                {
                    string[] laFields = new string[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        object loValue = row[i];
                        // Each value is written according to its type. DBNull becomes an empty
                        // field. A string is quoted with every inner double quote doubled, so Ann
                        // "Bo" Lee becomes "Ann ""Bo"" Lee". A DateTime uses the fixed
                        // month/day/year pattern. Anything else uses the invariant culture, so a
                        // decimal 12.50 becomes 12.50 and a bool becomes True.
                        if (loValue == DBNull.Value) laFields[i] = "";
                        else if (loValue is string) laFields[i] = "\"" + ((string)loValue).Replace("\"", "\"\"") + "\"";
                        else if (loValue is DateTime) laFields[i] = ((DateTime)loValue).ToString("MM/dd/yyyy HH:mm:ss");
                        else laFields[i] = Convert.ToString(loValue, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    // Fields are joined with plain commas and only string values are quoted. A
                    // comma inside a field is therefore enclosed in quotes only when that field is
                    // a string.
                    sw.WriteLine(string.Join(",", laFields));
                }
            }
        }

        /// <summary>
        /// The key fields of each search key, as parameters named like their columns, valued from
        /// the current base object.
        /// </summary>
        private void KeyParamsLoad(SqlCommand xoCmd, CusKeyIndex xeSearchBy)
        {
            // Each case adds only the fields of its own key, named like their columns. A value
            // outside these seven cases adds no parameter. CUS_ID and CO_NUM are added as plain
            // ints, and the string keys go through dbIsNull first.
            switch (xeSearchBy)
            {
                case CusKeyIndex.CusFindKeyCusID:
                    xoCmd.Parameters.AddWithValue("CUS_ID", Base_CUS_Obj.CUS_ID);
                    break;
                case CusKeyIndex.CusScanKeyAcctAlt:
                    xoCmd.Parameters.AddWithValue("ACCT_ALT", dbIsNull(Base_CUS_Obj.ACCT_ALT));
                    break;
                case CusKeyIndex.CusScanKeyAcctNum:
                    xoCmd.Parameters.AddWithValue("ACCT_NUM", dbIsNull(Base_CUS_Obj.ACCT_NUM));
                    break;
                case CusKeyIndex.CusScanKeyCoNum:
                    xoCmd.Parameters.AddWithValue("CO_NUM", Base_CUS_Obj.CO_NUM);
                    break;
                // CusScanKeyCoNumName is the only key with two fields. It adds CO_NUM first and
                // then NAME, from the same current record.
                case CusKeyIndex.CusScanKeyCoNumName:
                    xoCmd.Parameters.AddWithValue("CO_NUM", Base_CUS_Obj.CO_NUM);
                    xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_CUS_Obj.NAME));
                    break;
                case CusKeyIndex.CusScanKeyName:
                    xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_CUS_Obj.NAME));
                    break;
                case CusKeyIndex.CusScanKeyZip:
                    xoCmd.Parameters.AddWithValue("ZIP", dbIsNull(Base_CUS_Obj.ZIP));
                    break;
            }
        }

        /// <summary>
        /// Adds the key parameters of xeSearchBy to xoCmd and returns the WHERE clause that matches
        /// them exactly.
        /// </summary>
        private string KeyWhere(SqlCommand xoCmd, CusKeyIndex xeSearchBy)
        {
            // This scratch command holds only the key parameters, so BuildWhereClause sees none of
            // the other parameters xoCmd may already carry.
            SqlCommand loKeys = new SqlCommand();
            KeyParamsLoad(loKeys, xeSearchBy);
            // The comparison here is fixed to = with no special handling, and the last argument is
            // false where LoadList passes true.
            string lsWhere = BuildWhereClause(loKeys, "=", SpecialSQLComparison.None, false);
            foreach (SqlParameter loParam in loKeys.Parameters)
            {
                // Values are copied into new parameters on xoCmd instead of moving the
                // SqlParameter objects, because ADO.NET will not add a parameter that already
                // belongs to another command's collection.
                xoCmd.Parameters.AddWithValue(loParam.ParameterName, loParam.Value);
            }
            return lsWhere;
        }

        /// <summary>
        /// Reads every row the command returns into a DataTable, then builds one CUS per row up to
        /// the cap. A positive xiMaxRecords limits the count, and zero or a negative value keeps
        /// every row. Examples: 0 with 250 rows gives 250, 10 with 3 rows gives 3, and 10 with 50
        /// rows gives the first 10.
        /// </summary>
        private CUS[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            // Fill leaves the connection in the state it found it, so the connection the caller
            // opened stays open and the caller's using block closes it.
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                da.Fill(dt);
            }
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            CUS[] laList = new CUS[liCount];
            // Rows are converted in the order the query returned them, so any ORDER BY in the SQL
            // carries through to the array.
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new CUS();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Copies each column of row, by name, into the field of obj with the same name, converting
        /// it with dbValid to the field's type. Dates, amounts, flags and the optional ints are
        /// read as nullable types, while CO_NUM and CUS_ID are read as plain ints. Every column
        /// listed here has to be present in the row.
        /// </summary>
        private void DataLoad(CUS obj, DataRow row)
        {
            obj.CO_NUM = dbValid<int>(row["CO_NUM"]);
            obj.CUS_ID = dbValid<int>(row["CUS_ID"]);
            obj.ACCT_NUM = dbValid<string>(row["ACCT_NUM"]);
            obj.ACCT_ALT = dbValid<string>(row["ACCT_ALT"]);
            obj.NAME = dbValid<string>(row["NAME"]);
            obj.CONTACT = dbValid<string>(row["CONTACT"]);
            obj.ADDR1 = dbValid<string>(row["ADDR1"]);
            obj.ADDR2 = dbValid<string>(row["ADDR2"]);
            obj.CITY = dbValid<string>(row["CITY"]);
            obj.STATE = dbValid<string>(row["STATE"]);
            obj.ZIP = dbValid<string>(row["ZIP"]);
            obj.PHN_PRI = dbValid<string>(row["PHN_PRI"]);
            obj.PHN_PRI_TYPE = dbValid<string>(row["PHN_PRI_TYPE"]);
            obj.PHN_SEC = dbValid<string>(row["PHN_SEC"]);
            obj.PHN_TRI = dbValid<string>(row["PHN_TRI"]);
            obj.PHN_TRI_TYPE = dbValid<string>(row["PHN_TRI_TYPE"]);
            obj.PHN_FAX = dbValid<string>(row["PHN_FAX"]);
            obj.TXT_INTERNAL = dbValid<string>(row["TXT_INTERNAL"]);
            obj.TXT_PRINTING = dbValid<string>(row["TXT_PRINTING"]);
            obj.SLS_MAN = dbValid<string>(row["SLS_MAN"]);
            obj.TAX_CODE = dbValid<string>(row["TAX_CODE"]);
            obj.TAX_ALT = dbValid<string>(row["TAX_ALT"]);
            obj.PRC_LVL = dbValid<string>(row["PRC_LVL"]);
            obj.SPC_FLG = dbValid<string>(row["SPC_FLG"]);
            obj.SLS_DAT1ST = dbValid<DateTime?>(row["SLS_DAT1ST"]);
            obj.SLS_DATLST = dbValid<DateTime?>(row["SLS_DATLST"]);
            obj.SLS_MTD = dbValid<decimal?>(row["SLS_MTD"]);
            obj.SLS_YTD = dbValid<decimal?>(row["SLS_YTD"]);
            obj.SLS_LST_MO = dbValid<decimal?>(row["SLS_LST_MO"]);
            obj.SLS_LST_YR = dbValid<decimal?>(row["SLS_LST_YR"]);
            obj.PYMT_DATE_LST = dbValid<DateTime?>(row["PYMT_DATE_LST"]);
            obj.PYMT_AMT_LST = dbValid<decimal?>(row["PYMT_AMT_LST"]);
            obj.ACCT_STAT = dbValid<string>(row["ACCT_STAT"]);
            obj.CREDIT_LIMIT = dbValid<int?>(row["CREDIT_LIMIT"]);
            obj.BAL_DUE = dbValid<decimal?>(row["BAL_DUE"]);
            obj.PAST_DUE30 = dbValid<decimal?>(row["PAST_DUE30"]);
            obj.PAST_DUE60 = dbValid<decimal?>(row["PAST_DUE60"]);
            obj.PAST_DUE90 = dbValid<decimal?>(row["PAST_DUE90"]);
            obj.SALES_TERRITORY = dbValid<string>(row["SALES_TERRITORY"]);
            obj.CUS_TYPE = dbValid<string>(row["CUS_TYPE"]);
            obj.FLEET = dbValid<bool?>(row["FLEET"]);
            obj.EMAIL_HOME = dbValid<string>(row["EMAIL_HOME"]);
            obj.EMAIL_WORK = dbValid<string>(row["EMAIL_WORK"]);
            obj.LABOR_RATE = dbValid<decimal?>(row["LABOR_RATE"]);
            obj.SOURCE_OF_LEAD = dbValid<string>(row["SOURCE_OF_LEAD"]);
            obj.OPT_OUT_3RDPARTY = dbValid<bool?>(row["OPT_OUT_3RDPARTY"]);
            obj.ALLOW_SMS_TEXT = dbValid<bool?>(row["ALLOW_SMS_TEXT"]);
            obj.AUTO_DISCOUNT_ID = dbValid<int?>(row["AUTO_DISCOUNT_ID"]);
            obj.AUTO_DISCOUNT_NAME = dbValid<string>(row["AUTO_DISCOUNT_NAME"]);
            obj.EMAIL_WO_EOD = dbValid<bool?>(row["EMAIL_WO_EOD"]);
            obj.PHN_SEC_TYPE = dbValid<string>(row["PHN_SEC_TYPE"]);
            obj.Phn_Four = dbValid<string>(row["Phn_Four"]);
            obj.Phn_Four_Type = dbValid<string>(row["Phn_Four_Type"]);
            obj.Phn_Five_Type = dbValid<string>(row["Phn_Five_Type"]);
            obj.AcctDeliquent = dbValid<bool?>(row["AcctDeliquent"]);
            obj.AllowZeroCost = dbValid<bool?>(row["AllowZeroCost"]);
            obj.UnsubEmail = dbValid<bool?>(row["UnsubEmail"]);
            obj.UnsubText = dbValid<bool?>(row["UnsubText"]);
            obj.CfxShopLoyaltyOpt = dbValid<string>(row["CfxShopLoyaltyOpt"]);
            obj.MobilePos = dbValid<int?>(row["MobilePos"]);
        }

        /// <summary>
        /// Every column but the identity CUS_ID, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // A column is added only when no parameter with that name is on the command yet. This
            // lets Save call ParamsLoad after KeyWhere without declaring a name twice. For a
            // CO_NUM key, the raw value KeyWhere added stays in place of the dbIsNull one.
            if (!xoCmd.Parameters.Contains("CO_NUM")) xoCmd.Parameters.AddWithValue("CO_NUM", dbIsNull(Base_CUS_Obj.CO_NUM));
            if (!xoCmd.Parameters.Contains("ACCT_NUM")) xoCmd.Parameters.AddWithValue("ACCT_NUM", dbIsNull(Base_CUS_Obj.ACCT_NUM));
            if (!xoCmd.Parameters.Contains("ACCT_ALT")) xoCmd.Parameters.AddWithValue("ACCT_ALT", dbIsNull(Base_CUS_Obj.ACCT_ALT));
            if (!xoCmd.Parameters.Contains("NAME")) xoCmd.Parameters.AddWithValue("NAME", dbIsNull(Base_CUS_Obj.NAME));
            if (!xoCmd.Parameters.Contains("CONTACT")) xoCmd.Parameters.AddWithValue("CONTACT", dbIsNull(Base_CUS_Obj.CONTACT));
            if (!xoCmd.Parameters.Contains("ADDR1")) xoCmd.Parameters.AddWithValue("ADDR1", dbIsNull(Base_CUS_Obj.ADDR1));
            if (!xoCmd.Parameters.Contains("ADDR2")) xoCmd.Parameters.AddWithValue("ADDR2", dbIsNull(Base_CUS_Obj.ADDR2));
            if (!xoCmd.Parameters.Contains("CITY")) xoCmd.Parameters.AddWithValue("CITY", dbIsNull(Base_CUS_Obj.CITY));
            if (!xoCmd.Parameters.Contains("STATE")) xoCmd.Parameters.AddWithValue("STATE", dbIsNull(Base_CUS_Obj.STATE));
            if (!xoCmd.Parameters.Contains("ZIP")) xoCmd.Parameters.AddWithValue("ZIP", dbIsNull(Base_CUS_Obj.ZIP));
            if (!xoCmd.Parameters.Contains("PHN_PRI")) xoCmd.Parameters.AddWithValue("PHN_PRI", dbIsNull(Base_CUS_Obj.PHN_PRI));
            if (!xoCmd.Parameters.Contains("PHN_PRI_TYPE")) xoCmd.Parameters.AddWithValue("PHN_PRI_TYPE", dbIsNull(Base_CUS_Obj.PHN_PRI_TYPE));
            if (!xoCmd.Parameters.Contains("PHN_SEC")) xoCmd.Parameters.AddWithValue("PHN_SEC", dbIsNull(Base_CUS_Obj.PHN_SEC));
            if (!xoCmd.Parameters.Contains("PHN_TRI")) xoCmd.Parameters.AddWithValue("PHN_TRI", dbIsNull(Base_CUS_Obj.PHN_TRI));
            if (!xoCmd.Parameters.Contains("PHN_TRI_TYPE")) xoCmd.Parameters.AddWithValue("PHN_TRI_TYPE", dbIsNull(Base_CUS_Obj.PHN_TRI_TYPE));
            if (!xoCmd.Parameters.Contains("PHN_FAX")) xoCmd.Parameters.AddWithValue("PHN_FAX", dbIsNull(Base_CUS_Obj.PHN_FAX));
            if (!xoCmd.Parameters.Contains("TXT_INTERNAL")) xoCmd.Parameters.AddWithValue("TXT_INTERNAL", dbIsNull(Base_CUS_Obj.TXT_INTERNAL));
            if (!xoCmd.Parameters.Contains("TXT_PRINTING")) xoCmd.Parameters.AddWithValue("TXT_PRINTING", dbIsNull(Base_CUS_Obj.TXT_PRINTING));
            if (!xoCmd.Parameters.Contains("SLS_MAN")) xoCmd.Parameters.AddWithValue("SLS_MAN", dbIsNull(Base_CUS_Obj.SLS_MAN));
            if (!xoCmd.Parameters.Contains("TAX_CODE")) xoCmd.Parameters.AddWithValue("TAX_CODE", dbIsNull(Base_CUS_Obj.TAX_CODE));
            if (!xoCmd.Parameters.Contains("TAX_ALT")) xoCmd.Parameters.AddWithValue("TAX_ALT", dbIsNull(Base_CUS_Obj.TAX_ALT));
            if (!xoCmd.Parameters.Contains("PRC_LVL")) xoCmd.Parameters.AddWithValue("PRC_LVL", dbIsNull(Base_CUS_Obj.PRC_LVL));
            if (!xoCmd.Parameters.Contains("SPC_FLG")) xoCmd.Parameters.AddWithValue("SPC_FLG", dbIsNull(Base_CUS_Obj.SPC_FLG));
            if (!xoCmd.Parameters.Contains("SLS_DAT1ST")) xoCmd.Parameters.AddWithValue("SLS_DAT1ST", dbIsNull(Base_CUS_Obj.SLS_DAT1ST));
            if (!xoCmd.Parameters.Contains("SLS_DATLST")) xoCmd.Parameters.AddWithValue("SLS_DATLST", dbIsNull(Base_CUS_Obj.SLS_DATLST));
            if (!xoCmd.Parameters.Contains("SLS_MTD")) xoCmd.Parameters.AddWithValue("SLS_MTD", dbIsNull(Base_CUS_Obj.SLS_MTD));
            if (!xoCmd.Parameters.Contains("SLS_YTD")) xoCmd.Parameters.AddWithValue("SLS_YTD", dbIsNull(Base_CUS_Obj.SLS_YTD));
            if (!xoCmd.Parameters.Contains("SLS_LST_MO")) xoCmd.Parameters.AddWithValue("SLS_LST_MO", dbIsNull(Base_CUS_Obj.SLS_LST_MO));
            if (!xoCmd.Parameters.Contains("SLS_LST_YR")) xoCmd.Parameters.AddWithValue("SLS_LST_YR", dbIsNull(Base_CUS_Obj.SLS_LST_YR));
            if (!xoCmd.Parameters.Contains("PYMT_DATE_LST")) xoCmd.Parameters.AddWithValue("PYMT_DATE_LST", dbIsNull(Base_CUS_Obj.PYMT_DATE_LST));
            if (!xoCmd.Parameters.Contains("PYMT_AMT_LST")) xoCmd.Parameters.AddWithValue("PYMT_AMT_LST", dbIsNull(Base_CUS_Obj.PYMT_AMT_LST));
            if (!xoCmd.Parameters.Contains("ACCT_STAT")) xoCmd.Parameters.AddWithValue("ACCT_STAT", dbIsNull(Base_CUS_Obj.ACCT_STAT));
            if (!xoCmd.Parameters.Contains("CREDIT_LIMIT")) xoCmd.Parameters.AddWithValue("CREDIT_LIMIT", dbIsNull(Base_CUS_Obj.CREDIT_LIMIT));
            if (!xoCmd.Parameters.Contains("BAL_DUE")) xoCmd.Parameters.AddWithValue("BAL_DUE", dbIsNull(Base_CUS_Obj.BAL_DUE));
            if (!xoCmd.Parameters.Contains("PAST_DUE30")) xoCmd.Parameters.AddWithValue("PAST_DUE30", dbIsNull(Base_CUS_Obj.PAST_DUE30));
            if (!xoCmd.Parameters.Contains("PAST_DUE60")) xoCmd.Parameters.AddWithValue("PAST_DUE60", dbIsNull(Base_CUS_Obj.PAST_DUE60));
            if (!xoCmd.Parameters.Contains("PAST_DUE90")) xoCmd.Parameters.AddWithValue("PAST_DUE90", dbIsNull(Base_CUS_Obj.PAST_DUE90));
            if (!xoCmd.Parameters.Contains("SALES_TERRITORY")) xoCmd.Parameters.AddWithValue("SALES_TERRITORY", dbIsNull(Base_CUS_Obj.SALES_TERRITORY));
            if (!xoCmd.Parameters.Contains("CUS_TYPE")) xoCmd.Parameters.AddWithValue("CUS_TYPE", dbIsNull(Base_CUS_Obj.CUS_TYPE));
            if (!xoCmd.Parameters.Contains("FLEET")) xoCmd.Parameters.AddWithValue("FLEET", dbIsNull(Base_CUS_Obj.FLEET));
            if (!xoCmd.Parameters.Contains("EMAIL_HOME")) xoCmd.Parameters.AddWithValue("EMAIL_HOME", dbIsNull(Base_CUS_Obj.EMAIL_HOME));
            if (!xoCmd.Parameters.Contains("EMAIL_WORK")) xoCmd.Parameters.AddWithValue("EMAIL_WORK", dbIsNull(Base_CUS_Obj.EMAIL_WORK));
            if (!xoCmd.Parameters.Contains("LABOR_RATE")) xoCmd.Parameters.AddWithValue("LABOR_RATE", dbIsNull(Base_CUS_Obj.LABOR_RATE));
            if (!xoCmd.Parameters.Contains("SOURCE_OF_LEAD")) xoCmd.Parameters.AddWithValue("SOURCE_OF_LEAD", dbIsNull(Base_CUS_Obj.SOURCE_OF_LEAD));
            if (!xoCmd.Parameters.Contains("OPT_OUT_3RDPARTY")) xoCmd.Parameters.AddWithValue("OPT_OUT_3RDPARTY", dbIsNull(Base_CUS_Obj.OPT_OUT_3RDPARTY));
            if (!xoCmd.Parameters.Contains("ALLOW_SMS_TEXT")) xoCmd.Parameters.AddWithValue("ALLOW_SMS_TEXT", dbIsNull(Base_CUS_Obj.ALLOW_SMS_TEXT));
            if (!xoCmd.Parameters.Contains("AUTO_DISCOUNT_ID")) xoCmd.Parameters.AddWithValue("AUTO_DISCOUNT_ID", dbIsNull(Base_CUS_Obj.AUTO_DISCOUNT_ID));
            if (!xoCmd.Parameters.Contains("AUTO_DISCOUNT_NAME")) xoCmd.Parameters.AddWithValue("AUTO_DISCOUNT_NAME", dbIsNull(Base_CUS_Obj.AUTO_DISCOUNT_NAME));
            if (!xoCmd.Parameters.Contains("EMAIL_WO_EOD")) xoCmd.Parameters.AddWithValue("EMAIL_WO_EOD", dbIsNull(Base_CUS_Obj.EMAIL_WO_EOD));
            if (!xoCmd.Parameters.Contains("PHN_SEC_TYPE")) xoCmd.Parameters.AddWithValue("PHN_SEC_TYPE", dbIsNull(Base_CUS_Obj.PHN_SEC_TYPE));
            if (!xoCmd.Parameters.Contains("Phn_Four")) xoCmd.Parameters.AddWithValue("Phn_Four", dbIsNull(Base_CUS_Obj.Phn_Four));
            if (!xoCmd.Parameters.Contains("Phn_Four_Type")) xoCmd.Parameters.AddWithValue("Phn_Four_Type", dbIsNull(Base_CUS_Obj.Phn_Four_Type));
            if (!xoCmd.Parameters.Contains("Phn_Five_Type")) xoCmd.Parameters.AddWithValue("Phn_Five_Type", dbIsNull(Base_CUS_Obj.Phn_Five_Type));
            if (!xoCmd.Parameters.Contains("AcctDeliquent")) xoCmd.Parameters.AddWithValue("AcctDeliquent", dbIsNull(Base_CUS_Obj.AcctDeliquent));
            if (!xoCmd.Parameters.Contains("AllowZeroCost")) xoCmd.Parameters.AddWithValue("AllowZeroCost", dbIsNull(Base_CUS_Obj.AllowZeroCost));
            if (!xoCmd.Parameters.Contains("UnsubEmail")) xoCmd.Parameters.AddWithValue("UnsubEmail", dbIsNull(Base_CUS_Obj.UnsubEmail));
            if (!xoCmd.Parameters.Contains("UnsubText")) xoCmd.Parameters.AddWithValue("UnsubText", dbIsNull(Base_CUS_Obj.UnsubText));
            if (!xoCmd.Parameters.Contains("CfxShopLoyaltyOpt")) xoCmd.Parameters.AddWithValue("CfxShopLoyaltyOpt", dbIsNull(Base_CUS_Obj.CfxShopLoyaltyOpt));
            if (!xoCmd.Parameters.Contains("MobilePos")) xoCmd.Parameters.AddWithValue("MobilePos", dbIsNull(Base_CUS_Obj.MobilePos));
        }

        #region Properties
        /// <summary>
        /// Every property reads and writes the current record directly, so each one throws a
        /// NullReferenceException until a record is set. CO_NUM and CUS_ID are plain ints on CUS
        /// and pass through unchanged. Setting CUS_ID changes which row a CusFindKeyCusID search
        /// finds.
        /// </summary>
        public Int32 CO_NUM { get { return Base_CUS_Obj.CO_NUM; } set { Base_CUS_Obj.CO_NUM = value; } }
        public Int32 CUS_ID { get { return Base_CUS_Obj.CUS_ID; } set { Base_CUS_Obj.CUS_ID = value; } }
        public string ACCT_NUM { get { return Base_CUS_Obj.ACCT_NUM; } set { Base_CUS_Obj.ACCT_NUM = value; } }
        public string ACCT_ALT { get { return Base_CUS_Obj.ACCT_ALT; } set { Base_CUS_Obj.ACCT_ALT = value; } }
        public string NAME { get { return Base_CUS_Obj.NAME; } set { Base_CUS_Obj.NAME = value; } }
        public string CONTACT { get { return Base_CUS_Obj.CONTACT; } set { Base_CUS_Obj.CONTACT = value; } }
        public string ADDR1 { get { return Base_CUS_Obj.ADDR1; } set { Base_CUS_Obj.ADDR1 = value; } }
        public string ADDR2 { get { return Base_CUS_Obj.ADDR2; } set { Base_CUS_Obj.ADDR2 = value; } }
        public string CITY { get { return Base_CUS_Obj.CITY; } set { Base_CUS_Obj.CITY = value; } }
        public string STATE { get { return Base_CUS_Obj.STATE; } set { Base_CUS_Obj.STATE = value; } }
        public string ZIP { get { return Base_CUS_Obj.ZIP; } set { Base_CUS_Obj.ZIP = value; } }
        public string PHN_PRI { get { return Base_CUS_Obj.PHN_PRI; } set { Base_CUS_Obj.PHN_PRI = value; } }
        public string PHN_SEC { get { return Base_CUS_Obj.PHN_SEC; } set { Base_CUS_Obj.PHN_SEC = value; } }
        public string PHN_TRI { get { return Base_CUS_Obj.PHN_TRI; } set { Base_CUS_Obj.PHN_TRI = value; } }
        public string PHN_PRI_TYPE { get { return Base_CUS_Obj.PHN_PRI_TYPE; } set { Base_CUS_Obj.PHN_PRI_TYPE = value; } }
        public string PHN_SEC_TYPE { get { return Base_CUS_Obj.PHN_SEC_TYPE; } set { Base_CUS_Obj.PHN_SEC_TYPE = value; } }
        public string PHN_TRI_TYPE { get { return Base_CUS_Obj.PHN_TRI_TYPE; } set { Base_CUS_Obj.PHN_TRI_TYPE = value; } }
        public string PHN_FAX { get { return Base_CUS_Obj.PHN_FAX; } set { Base_CUS_Obj.PHN_FAX = value; } }
        public string EMAIL_HOME { get { return Base_CUS_Obj.EMAIL_HOME; } set { Base_CUS_Obj.EMAIL_HOME = value; } }
        public string EMAIL_WORK { get { return Base_CUS_Obj.EMAIL_WORK; } set { Base_CUS_Obj.EMAIL_WORK = value; } }
        /// <summary>
        /// Nullable ints are read through GetValueOrDefault, so a NULL CREDIT_LIMIT reads as 0, the
        /// same as a stored 0. A set always stores a value, so NULL cannot be written back through
        /// these properties.
        /// </summary>
        public Int32 CREDIT_LIMIT { get { return Base_CUS_Obj.CREDIT_LIMIT.GetValueOrDefault(); } set { Base_CUS_Obj.CREDIT_LIMIT = value; } }
        public string TXT_INTERNAL { get { return Base_CUS_Obj.TXT_INTERNAL; } set { Base_CUS_Obj.TXT_INTERNAL = value; } }
        public string TXT_PRINTING { get { return Base_CUS_Obj.TXT_PRINTING; } set { Base_CUS_Obj.TXT_PRINTING = value; } }
        public string SLS_MAN { get { return Base_CUS_Obj.SLS_MAN; } set { Base_CUS_Obj.SLS_MAN = value; } }
        public string TAX_CODE { get { return Base_CUS_Obj.TAX_CODE; } set { Base_CUS_Obj.TAX_CODE = value; } }
        public string TAX_ALT { get { return Base_CUS_Obj.TAX_ALT; } set { Base_CUS_Obj.TAX_ALT = value; } }
        public string PRC_LVL { get { return Base_CUS_Obj.PRC_LVL; } set { Base_CUS_Obj.PRC_LVL = value; } }
        public string SPC_FLG { get { return Base_CUS_Obj.SPC_FLG; } set { Base_CUS_Obj.SPC_FLG = value; } }
        public Int32 AUTO_DISCOUNT_ID { get { return Base_CUS_Obj.AUTO_DISCOUNT_ID.GetValueOrDefault(); } set { Base_CUS_Obj.AUTO_DISCOUNT_ID = value; } }
        /// <summary>
        /// Nullable flags such as OPT_OUT_3RDPARTY read a NULL as false, and setting one always
        /// stores true or false.
        /// </summary>
        public bool OPT_OUT_3RDPARTY { get { return Base_CUS_Obj.OPT_OUT_3RDPARTY.GetValueOrDefault(); } set { Base_CUS_Obj.OPT_OUT_3RDPARTY = value; } }
        public string SOURCE_OF_LEAD { get { return Base_CUS_Obj.SOURCE_OF_LEAD; } set { Base_CUS_Obj.SOURCE_OF_LEAD = value; } }
        /// <summary>
        /// A set stores whatever date arrives, NullDate included. Reading a NULL date and writing
        /// it straight back therefore leaves 12/31/1899 in the field.
        /// </summary>
        public DateTime SLS_DAT1ST { get { return Base_CUS_Obj.SLS_DAT1ST.HasValue ? Base_CUS_Obj.SLS_DAT1ST.Value : NullDate; } set { Base_CUS_Obj.SLS_DAT1ST = value; } }
        public DateTime SLS_DATLST { get { return Base_CUS_Obj.SLS_DATLST.HasValue ? Base_CUS_Obj.SLS_DATLST.Value : NullDate; } set { Base_CUS_Obj.SLS_DATLST = value; } }
        /// <summary>
        /// Money fields are decimal? on CUS and double here, and the getter turns NULL into 0.0.
        /// The setter's cast rounds to at most 15 significant digits, so 19.99 is stored as 19.99m.
        /// It throws OverflowException for NaN, for infinity and for a double outside decimal's
        /// range.
        /// </summary>
        public double SLS_MTD { get { return (double)Base_CUS_Obj.SLS_MTD.GetValueOrDefault(); } set { Base_CUS_Obj.SLS_MTD = (decimal)value; } }
        public double SLS_YTD { get { return (double)Base_CUS_Obj.SLS_YTD.GetValueOrDefault(); } set { Base_CUS_Obj.SLS_YTD = (decimal)value; } }
        public double SLS_LST_MO { get { return (double)Base_CUS_Obj.SLS_LST_MO.GetValueOrDefault(); } set { Base_CUS_Obj.SLS_LST_MO = (decimal)value; } }
        public double SLS_LST_YR { get { return (double)Base_CUS_Obj.SLS_LST_YR.GetValueOrDefault(); } set { Base_CUS_Obj.SLS_LST_YR = (decimal)value; } }
        public DateTime PYMT_DATE_LST { get { return Base_CUS_Obj.PYMT_DATE_LST.HasValue ? Base_CUS_Obj.PYMT_DATE_LST.Value : NullDate; } set { Base_CUS_Obj.PYMT_DATE_LST = value; } }
        public double PYMT_AMT_LST { get { return (double)Base_CUS_Obj.PYMT_AMT_LST.GetValueOrDefault(); } set { Base_CUS_Obj.PYMT_AMT_LST = (decimal)value; } }
        public string ACCT_STAT { get { return Base_CUS_Obj.ACCT_STAT; } set { Base_CUS_Obj.ACCT_STAT = value; } }
        public double BAL_DUE { get { return (double)Base_CUS_Obj.BAL_DUE.GetValueOrDefault(); } set { Base_CUS_Obj.BAL_DUE = (decimal)value; } }
        public double PAST_DUE30 { get { return (double)Base_CUS_Obj.PAST_DUE30.GetValueOrDefault(); } set { Base_CUS_Obj.PAST_DUE30 = (decimal)value; } }
        public double PAST_DUE60 { get { return (double)Base_CUS_Obj.PAST_DUE60.GetValueOrDefault(); } set { Base_CUS_Obj.PAST_DUE60 = (decimal)value; } }
        public double PAST_DUE90 { get { return (double)Base_CUS_Obj.PAST_DUE90.GetValueOrDefault(); } set { Base_CUS_Obj.PAST_DUE90 = (decimal)value; } }
        public string SALES_TERRITORY { get { return Base_CUS_Obj.SALES_TERRITORY; } set { Base_CUS_Obj.SALES_TERRITORY = value; } }
        public string CUS_TYPE { get { return Base_CUS_Obj.CUS_TYPE; } set { Base_CUS_Obj.CUS_TYPE = value; } }
        public bool FLEET { get { return Base_CUS_Obj.FLEET.GetValueOrDefault(); } set { Base_CUS_Obj.FLEET = value; } }
        public double LABOR_RATE { get { return (double)Base_CUS_Obj.LABOR_RATE.GetValueOrDefault(); } set { Base_CUS_Obj.LABOR_RATE = (decimal)value; } }
        public bool ALLOW_SMS_TEXT { get { return Base_CUS_Obj.ALLOW_SMS_TEXT.GetValueOrDefault(); } set { Base_CUS_Obj.ALLOW_SMS_TEXT = value; } }
        public string AUTO_DISCOUNT_NAME { get { return Base_CUS_Obj.AUTO_DISCOUNT_NAME; } set { Base_CUS_Obj.AUTO_DISCOUNT_NAME = value; } }
        public bool EMAIL_WO_EOD { get { return Base_CUS_Obj.EMAIL_WO_EOD.GetValueOrDefault(); } set { Base_CUS_Obj.EMAIL_WO_EOD = value; } }
        /// <summary>
        /// PHN_FOUR and PHN_FOUR_TYPE are upper-case property names for the Phn_Four and
        /// Phn_Four_Type fields, while Phn_Five_Type keeps the field's own casing.
        /// </summary>
        public string PHN_FOUR { get { return Base_CUS_Obj.Phn_Four; } set { Base_CUS_Obj.Phn_Four = value; } }
        public string PHN_FOUR_TYPE { get { return Base_CUS_Obj.Phn_Four_Type; } set { Base_CUS_Obj.Phn_Four_Type = value; } }
        public bool AcctDeliquent { get { return Base_CUS_Obj.AcctDeliquent.GetValueOrDefault(); } set { Base_CUS_Obj.AcctDeliquent = value; } }
        public string Phn_Five_Type { get { return Base_CUS_Obj.Phn_Five_Type; } set { Base_CUS_Obj.Phn_Five_Type = value; } }
        public bool UnsubEmail { get { return Base_CUS_Obj.UnsubEmail.GetValueOrDefault(); } set { Base_CUS_Obj.UnsubEmail = value; } }
        public string CfxShopLoyaltyOpt { get { return Base_CUS_Obj.CfxShopLoyaltyOpt; } set { Base_CUS_Obj.CfxShopLoyaltyOpt = value; } }
        /// <summary>
        /// MobilePos is a nullable int on CUS. NULL reads as 0, and setting the property always
        /// stores a number.
        /// </summary>
        public int MobilePos { get { return Base_CUS_Obj.MobilePos.GetValueOrDefault(); } set { Base_CUS_Obj.MobilePos = value; } }
        public bool UnsubText { get { return Base_CUS_Obj.UnsubText.GetValueOrDefault(); } set { Base_CUS_Obj.UnsubText = value; } }
        #endregion
    }
}
