/*
 * Keeps one Printing record in memory and moves it to and from the Printing table, keyed by
 * WoPrtFrmTyp together with CoNum. That record is the shared state: Clear, SetBaseObj and Load
 * replace it, the properties read and write it field by field, and Save and Update copy it into
 * SQL parameters through ParamsLoad. Reads go through ListLoad, which fills a DataTable and maps
 * each row into a new object with DataLoad. Printing_Wrapper_Intialize, SetBaseObj or Load must
 * come before the properties, Save or Update, since all of them dereference the record. Each call
 * opens its own short-lived connection, so calls share no transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// Work-order print layouts per company (table Printing) for late-bound callers: one record at a time by its key, with Save,
    /// Load, Update, Exists and Delete.
    /// </summary>
    [Guid("9D4B0ADF-040E-4842-AEF3-CC7C32DAEC2D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.Printing_Wrapper")]
    public class Printing_Wrapper : clsBaseDB, _Printing_Wrapper
    {
        /// <summary>
        /// The one record the wrapper works on; it is null until Clear, SetBaseObj or Load assigns
        /// it, and every property and ParamsLoad read through it.
        /// </summary>
        private Printing Base_Printing_Obj;

        /// <summary>
        /// Stores the caller's object itself, so later property sets through the wrapper change the
        /// caller's object too, until Load or Clear replaces the reference.
        /// </summary>
        public void SetBaseObj(Printing xoObj)
        {
            Base_Printing_Obj = xoObj;
        }

        /// <summary>
        /// Returns the live record, not a copy; changes made to it show in the properties and in
        /// the next Save or Update.
        /// </summary>
        public Printing GetBaseObj()
        {
            return Base_Printing_Obj;
        }

        /// <summary>
        /// Replaces the record rather than resetting it, so an object handed out earlier by
        /// GetBaseObj keeps its values.
        /// </summary>
        public void Clear()
        {
            Base_Printing_Obj = new Printing();
        }

        /// <summary>
        /// Inserts the base object as a new row.
        /// </summary>
        public void Save()
        {
            // Save inserts unconditionally; Update is the path that first checks for a row with
            // the same key.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Parameters can be added before the command text is set; only their names have to
                // match the placeholders in the INSERT.
                ParamsLoad(cmd);
                // With ANSI_WARNINGS OFF, SQL Server truncates text that is too long for a column
                // instead of failing the statement.
                cmd.CommandText = "SET ANSI_WARNINGS OFF;INSERT INTO Printing(WoPrtFrmTyp,CoNum,WoPrtDtlPos,WoPrtBrkPos,WoPrtTotPos,WoPrtLftMgn,WoPrtTotCol,WoPrtScale,WoPrtHdgPos,WoPrtEstPos,WoPrtInsPos,WoPrtMchCol,WoPrtSubTot,WoPrtCoHdg,WoPrtSavMsg,WoPrtDueMsg,WoPrtAdjFrm,WoPrtStdEnvFlg,WoPrtLbrUnderPart) VALUES(@WoPrtFrmTyp,@CoNum,@WoPrtDtlPos,@WoPrtBrkPos,@WoPrtTotPos,@WoPrtLftMgn,@WoPrtTotCol,@WoPrtScale,@WoPrtHdgPos,@WoPrtEstPos,@WoPrtInsPos,@WoPrtMchCol,@WoPrtSubTot,@WoPrtCoHdg,@WoPrtSavMsg,@WoPrtDueMsg,@WoPrtAdjFrm,@WoPrtStdEnvFlg,@WoPrtLbrUnderPart);";
                // The connection opens only here, after the command is built, and the using blocks
                // close it even when ExecuteNonQuery throws.
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills the base object from the row of that WoPrtFrmTyp and CoNum; an empty record when there is none.
        /// </summary>
        public void Load(string xsPrtType, int xiCoNum)
        {
            // There is no explicit Open: the data adapter inside ListLoad opens the closed
            // connection for the fill and closes it again.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 * FROM Printing WHERE WoPrtFrmTyp = @KeyWoPrtFrmTyp AND CoNum = @KeyCoNum", conn))
            {
                cmd.Parameters.AddWithValue("KeyWoPrtFrmTyp", xsPrtType);
                cmd.Parameters.AddWithValue("KeyCoNum", xiCoNum);
                // A limit of 1 makes ListLoad map at most one row, on top of TOP 1 already
                // trimming the result in SQL.
                Printing[] laFound = ListLoad(cmd, 1);
                // A miss replaces the record with a fresh object instead of keeping the old
                // values, so the properties then show the new object's values, not the previous
                // record's.
                Base_Printing_Obj = laFound.Length > 0 ? laFound[0] : new Printing();
            }
        }

        /// <summary>
        /// Writes the base object over the row of that WoPrtFrmTyp and CoNum, or inserts it when there is none.
        /// </summary>
        public void Update(string xsPrtType, int xiCoNum)
        {
            // When the row exists this costs two round trips, a COUNT in Exists and then the
            // UPDATE, each on its own connection.
            if (!Exists(xsPrtType, xiCoNum))
            {
                // Save inserts the record's own WoPrtFrmTyp and CoNum, not xsPrtType and xiCoNum,
                // so the new row's key is whatever the properties hold.
                Save();
                return;
            }
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // The lookup key gets Key-prefixed names so it cannot clash with the WoPrtFrmTyp
                // and CoNum value parameters that ParamsLoad adds next.
                cmd.Parameters.AddWithValue("KeyWoPrtFrmTyp", xsPrtType);
                cmd.Parameters.AddWithValue("KeyCoNum", xiCoNum);
                ParamsLoad(cmd);
                // The SET list also writes WoPrtFrmTyp and CoNum from the record, so an Update can
                // move the row to a new key; e.g. Update("A", 1) with the record's CoNum set to 2
                // leaves the row under ("A", 2).
                cmd.CommandText = "SET ANSI_WARNINGS OFF;UPDATE Printing SET WoPrtFrmTyp=@WoPrtFrmTyp,CoNum=@CoNum,WoPrtDtlPos=@WoPrtDtlPos,WoPrtBrkPos=@WoPrtBrkPos,WoPrtTotPos=@WoPrtTotPos,WoPrtLftMgn=@WoPrtLftMgn,WoPrtTotCol=@WoPrtTotCol,WoPrtScale=@WoPrtScale,WoPrtHdgPos=@WoPrtHdgPos,WoPrtEstPos=@WoPrtEstPos,WoPrtInsPos=@WoPrtInsPos,WoPrtMchCol=@WoPrtMchCol,WoPrtSubTot=@WoPrtSubTot,WoPrtCoHdg=@WoPrtCoHdg,WoPrtSavMsg=@WoPrtSavMsg,WoPrtDueMsg=@WoPrtDueMsg,WoPrtAdjFrm=@WoPrtAdjFrm,WoPrtStdEnvFlg=@WoPrtStdEnvFlg,WoPrtLbrUnderPart=@WoPrtLbrUnderPart WHERE WoPrtFrmTyp = @KeyWoPrtFrmTyp AND CoNum = @KeyCoNum";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the wrapper at one database and starts an empty record.
        /// </summary>
        public void Printing_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // DB_Initialize comes from clsBaseDB; Clear follows so the properties have a record to
            // read and write.
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
            Clear();
        }

        /// <summary>
        /// Whether a row with that WoPrtFrmTyp and CoNum exists.
        /// </summary>
        public bool Exists(string xsPrtType, int xiCoNum)
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM Printing WHERE WoPrtFrmTyp = @KeyWoPrtFrmTyp AND CoNum = @KeyCoNum", conn))
            {
                cmd.Parameters.AddWithValue("KeyWoPrtFrmTyp", xsPrtType);
                cmd.Parameters.AddWithValue("KeyCoNum", xiCoNum);
                conn.Open();
                // COUNT(*) comes back as an int, so the cast holds; any count above zero means
                // present.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Every row, ordered by WoPrtFrmTyp and CoNum.
        /// </summary>
        public object LoadALL()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM Printing ORDER BY WoPrtFrmTyp, CoNum", conn))
            {
                // A limit of 0 tells ListLoad to map every row; the Printing array goes back typed
                // as object for late-bound callers.
                return ListLoad(cmd, 0);
            }
        }

        /// <summary>
        /// Deletes the row of that WoPrtFrmTyp and CoNum.
        /// </summary>
        public void delete(string xsPrtType, int xiCoNum)
        {
            // Removes the rows with that key pair and leaves the in-memory record untouched, so a
            // following Save would insert it again.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM Printing WHERE WoPrtFrmTyp = @KeyWoPrtFrmTyp AND CoNum = @KeyCoNum", conn))
            {
                cmd.Parameters.AddWithValue("KeyWoPrtFrmTyp", xsPrtType);
                cmd.Parameters.AddWithValue("KeyCoNum", xiCoNum);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Shared by Load and LoadALL: fills a DataTable from the command, then maps up to
        /// xiMaxRecords rows into new Printing objects.
        /// </summary>
        private Printing[] ListLoad(SqlCommand xoCmd, int xiMaxRecords)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(xoCmd))
            {
                // Fill opens and closes the command's connection itself when it finds it closed.
                da.Fill(dt);
            }
            // A zero or negative limit means all rows; otherwise it is the smaller of the limit
            // and the row count, e.g. limit 1 with 3 rows gives 1, and limit 5 with 3 rows gives
            // 3.
            int liCount = xiMaxRecords > 0 && xiMaxRecords < dt.Rows.Count ? xiMaxRecords : dt.Rows.Count;
            // An empty result gives an empty array, never null, which Load relies on when it
            // checks Length.
            Printing[] laList = new Printing[liCount];
            for (int i = 0; i < liCount; i++)
            {
                laList[i] = new Printing();
                DataLoad(laList[i], dt.Rows[i]);
            }
            return laList;
        }

        /// <summary>
        /// Every column named here must be in the result, or the row indexer throws; each value
        /// passes through dbValid typed to its field, so the decimal columns land in nullable
        /// decimals.
        /// </summary>
        private void DataLoad(Printing obj, DataRow row)
        {
            obj.WoPrtFrmTyp = dbValid<string>(row["WoPrtFrmTyp"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.WoPrtDtlPos = dbValid<decimal?>(row["WoPrtDtlPos"]);
            obj.WoPrtBrkPos = dbValid<decimal?>(row["WoPrtBrkPos"]);
            obj.WoPrtTotPos = dbValid<decimal?>(row["WoPrtTotPos"]);
            obj.WoPrtLftMgn = dbValid<decimal?>(row["WoPrtLftMgn"]);
            obj.WoPrtTotCol = dbValid<decimal?>(row["WoPrtTotCol"]);
            obj.WoPrtScale = dbValid<string>(row["WoPrtScale"]);
            obj.WoPrtHdgPos = dbValid<decimal?>(row["WoPrtHdgPos"]);
            obj.WoPrtEstPos = dbValid<decimal?>(row["WoPrtEstPos"]);
            obj.WoPrtInsPos = dbValid<decimal?>(row["WoPrtInsPos"]);
            obj.WoPrtMchCol = dbValid<decimal?>(row["WoPrtMchCol"]);
            obj.WoPrtSubTot = dbValid<string>(row["WoPrtSubTot"]);
            obj.WoPrtCoHdg = dbValid<string>(row["WoPrtCoHdg"]);
            obj.WoPrtSavMsg = dbValid<string>(row["WoPrtSavMsg"]);
            obj.WoPrtDueMsg = dbValid<string>(row["WoPrtDueMsg"]);
            obj.WoPrtAdjFrm = dbValid<string>(row["WoPrtAdjFrm"]);
            obj.WoPrtStdEnvFlg = dbValid<string>(row["WoPrtStdEnvFlg"]);
            obj.WoPrtLbrUnderPart = dbValid<string>(row["WoPrtLbrUnderPart"]);
        }

        /// <summary>
        /// Every column, from the base object.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // A parameter already on the command keeps its value, so a caller can preset one; each
            // value passes through dbIsNull before it is added.
            if (!xoCmd.Parameters.Contains("WoPrtFrmTyp")) xoCmd.Parameters.AddWithValue("WoPrtFrmTyp", dbIsNull(Base_Printing_Obj.WoPrtFrmTyp));
            if (!xoCmd.Parameters.Contains("CoNum")) xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_Printing_Obj.CoNum));
            if (!xoCmd.Parameters.Contains("WoPrtDtlPos")) xoCmd.Parameters.AddWithValue("WoPrtDtlPos", dbIsNull(Base_Printing_Obj.WoPrtDtlPos));
            if (!xoCmd.Parameters.Contains("WoPrtBrkPos")) xoCmd.Parameters.AddWithValue("WoPrtBrkPos", dbIsNull(Base_Printing_Obj.WoPrtBrkPos));
            if (!xoCmd.Parameters.Contains("WoPrtTotPos")) xoCmd.Parameters.AddWithValue("WoPrtTotPos", dbIsNull(Base_Printing_Obj.WoPrtTotPos));
            if (!xoCmd.Parameters.Contains("WoPrtLftMgn")) xoCmd.Parameters.AddWithValue("WoPrtLftMgn", dbIsNull(Base_Printing_Obj.WoPrtLftMgn));
            if (!xoCmd.Parameters.Contains("WoPrtTotCol")) xoCmd.Parameters.AddWithValue("WoPrtTotCol", dbIsNull(Base_Printing_Obj.WoPrtTotCol));
            if (!xoCmd.Parameters.Contains("WoPrtScale")) xoCmd.Parameters.AddWithValue("WoPrtScale", dbIsNull(Base_Printing_Obj.WoPrtScale));
            if (!xoCmd.Parameters.Contains("WoPrtHdgPos")) xoCmd.Parameters.AddWithValue("WoPrtHdgPos", dbIsNull(Base_Printing_Obj.WoPrtHdgPos));
            if (!xoCmd.Parameters.Contains("WoPrtEstPos")) xoCmd.Parameters.AddWithValue("WoPrtEstPos", dbIsNull(Base_Printing_Obj.WoPrtEstPos));
            if (!xoCmd.Parameters.Contains("WoPrtInsPos")) xoCmd.Parameters.AddWithValue("WoPrtInsPos", dbIsNull(Base_Printing_Obj.WoPrtInsPos));
            if (!xoCmd.Parameters.Contains("WoPrtMchCol")) xoCmd.Parameters.AddWithValue("WoPrtMchCol", dbIsNull(Base_Printing_Obj.WoPrtMchCol));
            if (!xoCmd.Parameters.Contains("WoPrtSubTot")) xoCmd.Parameters.AddWithValue("WoPrtSubTot", dbIsNull(Base_Printing_Obj.WoPrtSubTot));
            if (!xoCmd.Parameters.Contains("WoPrtCoHdg")) xoCmd.Parameters.AddWithValue("WoPrtCoHdg", dbIsNull(Base_Printing_Obj.WoPrtCoHdg));
            if (!xoCmd.Parameters.Contains("WoPrtSavMsg")) xoCmd.Parameters.AddWithValue("WoPrtSavMsg", dbIsNull(Base_Printing_Obj.WoPrtSavMsg));
            if (!xoCmd.Parameters.Contains("WoPrtDueMsg")) xoCmd.Parameters.AddWithValue("WoPrtDueMsg", dbIsNull(Base_Printing_Obj.WoPrtDueMsg));
            if (!xoCmd.Parameters.Contains("WoPrtAdjFrm")) xoCmd.Parameters.AddWithValue("WoPrtAdjFrm", dbIsNull(Base_Printing_Obj.WoPrtAdjFrm));
            if (!xoCmd.Parameters.Contains("WoPrtStdEnvFlg")) xoCmd.Parameters.AddWithValue("WoPrtStdEnvFlg", dbIsNull(Base_Printing_Obj.WoPrtStdEnvFlg));
            if (!xoCmd.Parameters.Contains("WoPrtLbrUnderPart")) xoCmd.Parameters.AddWithValue("WoPrtLbrUnderPart", dbIsNull(Base_Printing_Obj.WoPrtLbrUnderPart));
        }

        #region Properties
        /// <summary>
        /// The properties forward to the record, so they throw while no record has been set.
        /// </summary>
        public string WoPrtFrmTyp { get { return Base_Printing_Obj.WoPrtFrmTyp; } set { Base_Printing_Obj.WoPrtFrmTyp = value; } }
        public Int32 CoNum { get { return Base_Printing_Obj.CoNum; } set { Base_Printing_Obj.CoNum = value; } }
        /// <summary>
        /// Decimal fields are exposed as text: a null reads as "0", an empty or null string stores
        /// 0, and other text goes through decimal.Parse with the current culture, which throws on
        /// text it cannot read; e.g. setting "12.5" stores 12.5, and a null column cannot be
        /// written back as null through this property.
        /// </summary>
        public string WoPrtDtlPos { get { return Base_Printing_Obj.WoPrtDtlPos.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtDtlPos = 0; else Base_Printing_Obj.WoPrtDtlPos = decimal.Parse(value); } }
        public string WoPrtBrkPos { get { return Base_Printing_Obj.WoPrtBrkPos.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtBrkPos = 0; else Base_Printing_Obj.WoPrtBrkPos = decimal.Parse(value); } }
        public string WoPrtTotPos { get { return Base_Printing_Obj.WoPrtTotPos.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtTotPos = 0; else Base_Printing_Obj.WoPrtTotPos = decimal.Parse(value); } }
        public string WoPrtLftMgn { get { return Base_Printing_Obj.WoPrtLftMgn.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtLftMgn = 0; else Base_Printing_Obj.WoPrtLftMgn = decimal.Parse(value); } }
        public string WoPrtTotCol { get { return Base_Printing_Obj.WoPrtTotCol.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtTotCol = 0; else Base_Printing_Obj.WoPrtTotCol = decimal.Parse(value); } }
        /// <summary>
        /// Text fields pass through unchanged, nulls included.
        /// </summary>
        public string WoPrtScale { get { return Base_Printing_Obj.WoPrtScale; } set { Base_Printing_Obj.WoPrtScale = value; } }
        public string WoPrtEstPos { get { return Base_Printing_Obj.WoPrtEstPos.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtEstPos = 0; else Base_Printing_Obj.WoPrtEstPos = decimal.Parse(value); } }
        public string WoPrtInsPos { get { return Base_Printing_Obj.WoPrtInsPos.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtInsPos = 0; else Base_Printing_Obj.WoPrtInsPos = decimal.Parse(value); } }
        public string WoPrtMchCol { get { return Base_Printing_Obj.WoPrtMchCol.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtMchCol = 0; else Base_Printing_Obj.WoPrtMchCol = decimal.Parse(value); } }
        public string WoPrtSubTot { get { return Base_Printing_Obj.WoPrtSubTot; } set { Base_Printing_Obj.WoPrtSubTot = value; } }
        public string WoPrtSavMsg { get { return Base_Printing_Obj.WoPrtSavMsg; } set { Base_Printing_Obj.WoPrtSavMsg = value; } }
        public string WoPrtDueMsg { get { return Base_Printing_Obj.WoPrtDueMsg; } set { Base_Printing_Obj.WoPrtDueMsg = value; } }
        public string WoPrtAdjFrm { get { return Base_Printing_Obj.WoPrtAdjFrm; } set { Base_Printing_Obj.WoPrtAdjFrm = value; } }
        public string WoPrtStdEnvFlg { get { return Base_Printing_Obj.WoPrtStdEnvFlg; } set { Base_Printing_Obj.WoPrtStdEnvFlg = value; } }
        public string WoPrtLbrUnderPart { get { return Base_Printing_Obj.WoPrtLbrUnderPart; } set { Base_Printing_Obj.WoPrtLbrUnderPart = value; } }
        public string WoPrtCoHdg { get { return Base_Printing_Obj.WoPrtCoHdg; } set { Base_Printing_Obj.WoPrtCoHdg = value; } }
        public string WoPrtHdgPos { get { return Base_Printing_Obj.WoPrtHdgPos.GetValueOrDefault().ToString(); } set { if (string.IsNullOrEmpty(value)) Base_Printing_Obj.WoPrtHdgPos = 0; else Base_Printing_Obj.WoPrtHdgPos = decimal.Parse(value); } }
        #endregion
    }
}
