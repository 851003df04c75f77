/*
 * Reads and writes TKT_PAYMENTS rows for a COM-registered wrapper that holds one current
 * TKT_PAYMENTS object. TKT_PAYMENTS_Wrapper_Initialize must run first: it builds msNewConn, the
 * plain SQL connection string every database method opens, from its arguments and the base class's
 * msDBuser and msDBpass. New, Clear, SetBaseObj or LoadByID then supply the current object, and
 * the properties forward its fields. Save and Update write that object through ParamsLoad, and
 * Save puts the new identity back into it. Load returns a separate array for a work order and
 * leaves the current object alone, while Exists and deletePYMT act on the table only.
 */
namespace WorkOrders
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Data.SqlClient;
    using System.Data;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through
    /// _TKT_PAYMENTS_Wrapper. The fixed Guid and ProgId are what those clients bind to, so changing
    /// either breaks existing registrations.
    /// </summary>
    [
        Guid("58A9DF60-3999-48F8-A02C-26AE3ED1B828"),
        ClassInterface(ClassInterfaceType.None),
        ProgId("WorkOrders.TKT_PAYMENTS_Wrapper")
    ]
    public class TKT_PAYMENTS_Wrapper : clsBaseDB, _TKT_PAYMENTS_Wrapper
    {
        /// <summary>
        /// The current payment starts null until New, Clear, SetBaseObj or LoadByID sets it. Until
        /// then every property, and Save or Update, throws NullReferenceException.
        /// </summary>
        private TKT_PAYMENTS Base_TKT_PAYMENTS_Obj;

        /// <summary>
        /// Builds the data source as computer\instance. For example, xsCompName "PC1" and
        /// xsServerInstance "SQL" give "PC1\SQL". This must run before any database method, because
        /// they all open msNewConn.
        /// </summary>
        public void TKT_PAYMENTS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            this.msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\"+ xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            this.msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Makes the given object the one that all properties, Save and Update work on.
        /// </summary>
        public void SetBaseObj(TKT_PAYMENTS xoObj)
        {
            Base_TKT_PAYMENTS_Obj = xoObj;
        }

        public TKT_PAYMENTS GetBaseObj()
        {

            return Base_TKT_PAYMENTS_Obj;
        }

        /// <summary>
        /// Replaces the current payment with a fresh empty one; New below does exactly the same.
        /// </summary>
        public void Clear()
        {
            Base_TKT_PAYMENTS_Obj = new TKT_PAYMENTS();
        }

        public void New()
        {
            Base_TKT_PAYMENTS_Obj = new TKT_PAYMENTS();
        }




        /// <summary>
        /// Inserts the current payment as a new row and writes the identity SQL Server assigned
        /// back into PYMT_ID. After Save, that ID can be given to Update or deletePYMT.
        /// </summary>
        public void Save()
        {
            
            // SCOPE_IDENTITY returns the identity created in this batch's scope only.
            // ANSI_WARNINGS OFF makes SQL Server truncate over-long strings rather than fail the
            // insert.
            string strSQLInsert = "SET ANSI_WARNINGS OFF;INSERT INTO TKT_PAYMENTS(WONUM,PYMT_KEYID,PYMT_DATE,PYMT_TYPE,PYMT_AMOUNT,PYMT_USER_INFO,PYMT_CARD_ID,PYMT_NOTE,PYMT_TKT,TransactionResult,LoyaltyPromo) VALUES(@WONUM,@PYMT_KEYID,@PYMT_DATE,@PYMT_TYPE,@PYMT_AMOUNT,@PYMT_USER_INFO,@PYMT_CARD_ID,@PYMT_NOTE,@PYMT_TKT,@TransactionResult,@LoyaltyPromo); SET @PYMT_ID = SCOPE_IDENTITY(); ";

            using (var conn = new SqlConnection(msNewConn))
            {
                using (var cmd = new SqlCommand(strSQLInsert, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    //Get payment ID of newly inserted payment
                    cmd.Parameters.AddWithValue("PYMT_ID",0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                   // The ID is read only after ExecuteNonQuery, because output parameters are
                   // filled once the command has run. The setter then stores it in the current
                   // payment.
                   PYMT_ID = dbValid<int>(cmd.Parameters["PYMT_ID"].Value);
                }
            }
        }
        /// <summary>
        /// Adds the eleven column parameters shared by the INSERT and the UPDATE, each passed
        /// through dbIsNull. PYMT_ID is not among them, so each caller adds it itself: as an output
        /// for Save and as the key for Update.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("WONUM", this.dbIsNull(Base_TKT_PAYMENTS_Obj.WONUM));
            xoCmd.Parameters.AddWithValue("PYMT_KEYID", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_KEYID));
            xoCmd.Parameters.AddWithValue("PYMT_DATE", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_DATE));
            xoCmd.Parameters.AddWithValue("PYMT_TYPE", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_TYPE));
            xoCmd.Parameters.AddWithValue("PYMT_AMOUNT", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_AMOUNT));
            xoCmd.Parameters.AddWithValue("PYMT_USER_INFO", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_USER_INFO));
            xoCmd.Parameters.AddWithValue("PYMT_CARD_ID", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_CARD_ID));
            xoCmd.Parameters.AddWithValue("PYMT_NOTE", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_NOTE));
            xoCmd.Parameters.AddWithValue("PYMT_TKT", this.dbIsNull(Base_TKT_PAYMENTS_Obj.PYMT_TKT));
            xoCmd.Parameters.AddWithValue("TransactionResult", this.dbIsNull(Base_TKT_PAYMENTS_Obj.TransactionResult));
            xoCmd.Parameters.AddWithValue("LoyaltyPromo", this.dbIsNull(Base_TKT_PAYMENTS_Obj.LoyaltyPromo));
        }

        /// <summary>
        /// Returns every row for the work order as a new TKT_PAYMENTS array typed as object, which
        /// is empty when nothing matches. The current payment is not changed.
        /// </summary>
        public object Load(string xsWONUM)
        {
            string strSQLSelect = "SELECT * FROM TKT_PAYMENTS WHERE WoNum = @WONUM";
            DataTable dtbl;
            TKT_PAYMENTS[] myTKT_PAYMENTS;
            TKT_PAYMENTS pymt;
            using (var conn = new SqlConnection(msNewConn))
            {
                using (var cmd = new SqlCommand(strSQLSelect, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);

                    using (var adapter = new SqlDataAdapter(cmd))
                    {
                        dtbl = new DataTable();
                        adapter.Fill(dtbl);
                        // The array is sized from the filled table, so each row gets one slot, in
                        // the order SQL Server returned the rows.
                        myTKT_PAYMENTS = new TKT_PAYMENTS[dtbl.Rows.Count];

                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            pymt = new TKT_PAYMENTS();
                            DataLoad(pymt, dtbl.Rows[i]);
                            myTKT_PAYMENTS[i] = pymt;
                        }
                    }
                }
            }


            return myTKT_PAYMENTS;
        }

        /// <summary>
        /// Replaces the current payment with an empty one before reading, so an ID with no row
        /// leaves an empty payment rather than the previous one.
        /// </summary>
        public void LoadByID(int xiID)
        {
            string strSQLSelect = "SELECT * FROM TKT_PAYMENTS WHERE PYMT_ID = @PYMT_ID";
            DataTable dtbl;
            using (var conn = new SqlConnection(msNewConn))
            {
                using (var cmd = new SqlCommand(strSQLSelect, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("PYMT_ID", xiID);

                    using (var adapter = new SqlDataAdapter(cmd))
                    {
                        dtbl = new DataTable();
                        adapter.Fill(dtbl);
                        Base_TKT_PAYMENTS_Obj = new TKT_PAYMENTS();
                        // The loop breaks after the first row, so at most one row is copied.
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            DataLoad(Base_TKT_PAYMENTS_Obj, dtbl.Rows[i]);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies each column through dbValid into the given payment. Load and LoadByID both use
        /// it, so a column added here shows up in both. A column missing from the SELECT * result
        /// makes the row indexer throw.
        /// </summary>
        private void DataLoad(TKT_PAYMENTS pymt, System.Data.DataRow row)
        {

            pymt.PYMT_ID = dbValid<int>(row["PYMT_ID"]);
            pymt.WONUM = dbValid<string>(row["WONUM"]);
            pymt.PYMT_KEYID = dbValid<string>(row["PYMT_KEYID"]);
            pymt.PYMT_DATE = dbValid<DateTime>(row["PYMT_DATE"]);
            pymt.PYMT_TYPE = dbValid<string>(row["PYMT_TYPE"]);
            pymt.PYMT_AMOUNT = dbValid<decimal>(row["PYMT_AMOUNT"]);
            pymt.PYMT_USER_INFO = dbValid<string>(row["PYMT_USER_INFO"]);
            pymt.PYMT_CARD_ID = dbValid<string>(row["PYMT_CARD_ID"]);
            pymt.PYMT_NOTE = dbValid<string>(row["PYMT_NOTE"]);
            pymt.PYMT_TKT = dbValid<string>(row["PYMT_TKT"]);
            pymt.TransactionResult = dbValid<string>(row["TransactionResult"]);
            pymt.LoyaltyPromo= dbValid<string>(row["LoyaltyPromo"]);
        }





        /// <summary>
        /// Writes the current payment's values over the row whose PYMT_ID is xiPymtPKID. A key of 0
        /// inserts through Save instead, which fills PYMT_ID with the new identity. An ID with no
        /// matching row updates nothing and raises no error.
        /// </summary>
        public void Update(string xsWONUM, int xiPymtPKID, string xsPymtKey)
        {

            if (xiPymtPKID == 0)
            {
                this.Save();
            }
            else
            {
                string strSQLUpdate = "SET ANSI_WARNINGS OFF;UPDATE TKT_PAYMENTS SET WONUM=@WONUM, PYMT_KEYID=@PYMT_KEYID, PYMT_DATE=@PYMT_DATE,PYMT_TYPE=@PYMT_TYPE, PYMT_AMOUNT=@PYMT_AMOUNT, PYMT_USER_INFO=@PYMT_USER_INFO, PYMT_CARD_ID=@PYMT_CARD_ID,PYMT_NOTE=@PYMT_NOTE, PYMT_TKT=@PYMT_TKT, TransactionResult=@TransactionResult,LoyaltyPromo=@LoyaltyPromo WHERE PYMT_ID=@PYMT_ID ";

                using (var conn = new SqlConnection(msNewConn))
                {
                    using (var cmd = new SqlCommand(strSQLUpdate, conn))
                    {
                        conn.Open();
                        ParamsLoad(cmd);
                        cmd.Parameters.AddWithValue("PYMT_ID", xiPymtPKID);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one row has this work order and payment key. TOP 1 stops at
        /// the first match, and HasRows is checked without reading any row.
        /// </summary>
        public bool Exists(string xsWONUM, string xsPymtKey)
        {
            string strSQLSelect = "SELECT TOP 1 WoNum from TKT_PAYMENTS WHERE WoNum = @WONUM AND PYMT_KEYID = @PYMT_KEYID";
            using (var conn = new SqlConnection(msNewConn))
            {
                using (var cmd = new SqlCommand(strSQLSelect, conn))
                {
                    cmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    cmd.Parameters.AddWithValue("PYMT_KEYID", xsPymtKey);
                    conn.Open();
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows) return true;

                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the row by PYMT_ID only. The current payment object keeps its values, including
        /// the deleted ID.
        /// </summary>
        public void deletePYMT(int xiPymt)
        {
            string strSQLDelete = "DELETE FROM TKT_PAYMENTS WHERE PYMT_ID = @PYMT_ID";
            using (var conn = new SqlConnection(msNewConn))
            {
                using (var cmd = new SqlCommand(strSQLDelete, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("PYMT_ID", xiPymt);
                    cmd.ExecuteNonQuery();
                }
            }
        }





        /// <summary>
        /// Save fills this through the setter once the insert returns the new identity.
        /// </summary>
        public int PYMT_ID
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_ID; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_ID = value; }
        }
        public string PYMT_TKT
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_TKT; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_TKT = value; }
        }


        public string WONUM
        {
            get { return Base_TKT_PAYMENTS_Obj.WONUM; }
            set { Base_TKT_PAYMENTS_Obj.WONUM = value; }
        }

        public string PYMT_KEYID
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_KEYID; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_KEYID = value; }
        }

        public DateTime PYMT_DATE
        {
            get
            {
                // A null date reads as 31 Dec 1899 instead of throwing, so COM callers always
                // receive a DateTime. Writing that value back through the setter stores it as a
                // real date.
                if (!Base_TKT_PAYMENTS_Obj.PYMT_DATE.HasValue)
                {
                    // The date is built from its parts, independent of the current culture.
                    return new DateTime(1899, 12, 31);
                }
                else
                {
                    return Base_TKT_PAYMENTS_Obj.PYMT_DATE.Value;
                }

            }
            set { Base_TKT_PAYMENTS_Obj.PYMT_DATE = value; }
        }

        public string PYMT_TYPE
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_TYPE; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_TYPE = value; }
        }

        /// <summary>
        /// The amount crosses the wrapper as text. A null amount reads as "0.00"; otherwise the
        /// getter uses Convert.ToString under the current culture, so 12.50m reads as "12.50" where
        /// the decimal separator is a dot. The setter parses with Convert.ToDecimal, so a null
        /// string stores 0 and non-numeric text throws FormatException.
        /// </summary>
        public string PYMT_AMOUNT
        {
            get
            {
                if (!Base_TKT_PAYMENTS_Obj.PYMT_AMOUNT.HasValue)
                {
                    return "0.00";
                }
                else
                {
                    return Convert.ToString(Base_TKT_PAYMENTS_Obj.PYMT_AMOUNT.Value);
                }

            }
            set { Base_TKT_PAYMENTS_Obj.PYMT_AMOUNT = Convert.ToDecimal(value); }
        }

        public string PYMT_USER_INFO
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_USER_INFO; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_USER_INFO = value; }
        }

        public string PYMT_CARD_ID
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_CARD_ID; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_CARD_ID = value; }
        }

        public string PYMT_NOTE
        {
            get { return Base_TKT_PAYMENTS_Obj.PYMT_NOTE; }
            set { Base_TKT_PAYMENTS_Obj.PYMT_NOTE = value; }
        }

        public string TransactionResult
        {
            get { return Base_TKT_PAYMENTS_Obj.TransactionResult; }
            set { Base_TKT_PAYMENTS_Obj.TransactionResult = value; }
        }
        public string LoyaltyPromo
        {
            get { return Base_TKT_PAYMENTS_Obj.LoyaltyPromo; }
            set { Base_TKT_PAYMENTS_Obj.LoyaltyPromo = value; }
        }

    
    }
}
