/*
 * Reads and writes one CoConfigPrint row per company number with ADO.NET commands, and keeps that
 * row in the Base_Obj model object between calls. A caller first calls DB_Wrapper_Intialize to
 * build the connection strings in the inherited fields. It then fills Base_Obj with New, Clear,
 * Load or SetBaseObj before using any property or calling Save, Update or delete, since each of
 * these dereferences Base_Obj. The properties turn nullable model values into plain bools and
 * strings, with most decimals shown as two-decimal text. Save and Update both use ParamsLoad to
 * bind the same twenty non-key columns, and Update falls back to Save when Exists finds no row.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data;
using System.Windows.Forms;
using WorkOrders.Model;

namespace WorkOrders
{
    /// <summary>
    /// The class is exposed to COM under the given ProgId and Guid without a generated class
    /// interface, so COM clients reach it through _CoConfigPrint_Wrapper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.CoConfigPrint_Wrapper")]
    [Guid("FB01F2DE-7B11-4F85-9D06-1FCDDF4DAC81")]
    public class CoConfigPrint_Wrapper : clsBaseDB, _CoConfigPrint_Wrapper
    {
        //
        //Declarations
        //
        private CoConfigPrint Base_Obj;

        // Connection Methods

        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // These values are stored so every later command can reuse them; the login comes from
            // the inherited msDBuser and msDBpass fields.
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // This is an Entity Framework style string that embeds the model metadata resources;
            // the commands in this class use only msNewConn. For example, computer PC1, instance
            // SQL and database Shop give the data source PC1\SQL and the catalog Shop.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // This is the plain SqlClient string used by Load, Save, Update, delete and Exists.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// This replaces the current record with the caller's own object, and later property sets
        /// write straight into that object.
        /// </summary>
        public void SetBaseObj(CoConfigPrint xoObj)
        {
            Base_Obj = xoObj;
        }

        /// <summary>
        /// Returns the same instance the wrapper edits, so changes made through either side are
        /// seen by both.
        /// </summary>
        public CoConfigPrint GetBaseObj()
        {
            return Base_Obj;
        }

        /// <summary>
        /// Discards the current record for an empty one, so any edits that were not saved are lost.
        /// </summary>
        public void Clear()
        {
            Base_Obj = new CoConfigPrint();
        }

        //Table Methods
        
        public void New()
        {
            // This has the same effect as Clear; nothing reaches the database until Save or Update
            // is called.
            Base_Obj = new CoConfigPrint();
        }

        public void Load(int xiConum)
        {
            string sSql = "SELECT * FROM CoConfigPrint WHERE Conum=@CONUM";
            using (SqlConnection Conn = new SqlConnection(msNewConn))
             using (SqlCommand Cmd = new SqlCommand(sSql, Conn) ) 
            {
                Conn.Open();
                Cmd.Parameters.AddWithValue("CONUM", xiConum);
               
                using (SqlDataAdapter da = new SqlDataAdapter(Cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Base_Obj is replaced before the loop, so when no row matches it ends up as
                    // an empty record instead of keeping the previous one; if several rows match,
                    // each overwrites the same object and the last one wins.
                    Base_Obj = new CoConfigPrint();
                    for (int i = 0; i < dt.Rows.Count; i++)
                        DataLoad(Base_Obj, dt.Rows[i]);
                }
            }
        }
       
        /// <summary>
        /// This always inserts and does not check for an existing row with the same CoNum; Update
        /// is the call that covers both cases.
        /// </summary>
        public void Save()
        {
            string sSql = "INSERT INTO CoConfigPrint(CoNum,WoPrtAdjFrm,WoPrtBrkPos,WoPrtCoHdg,WoPrtDtlPos,WoPrtDueMsg,WoPrtEstPos,WoPrtFrmTyp,WoPrtHdgPos,WoPrtInsPos,WoPrtLbrUnderPart,WoPrtLftMgn,WoPrtMchCol,WoPrtSavMsg,WoPrtScale,WoPrtStdEnvFlg,WoPrtSubTot,WoPrtTotCol,WoPrtTotPos,WoPrtTotAspAdj,WoPrtTotColAspAdj) VALUES(@CONUM,@WoPrtAdjFrm,@WoPrtBrkPos,@WoPrtCoHdg,@WoPrtDtlPos,@WoPrtDueMsg,@WoPrtEstPos,@WoPrtFrmTyp,@WoPrtHdgPos,@WoPrtInsPos,@WoPrtLbrUnderPart,@WoPrtLftMgn,@WoPrtMchCol,@WoPrtSavMsg,@WoPrtScale,@WoPrtStdEnvFlg,@WoPrtSubTot,@WoPrtTotCol,@WoPrtTotPos,@WoPrtTotAspAdj,@WoPrtTotColAspAdj)";
            using (SqlConnection Conn = new SqlConnection(msNewConn))
            using (SqlCommand Cmd = new SqlCommand(sSql, Conn) )
            {
                Conn.Open();
                // The key is bound here because ParamsLoad binds only the non-key columns.
                Cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                ParamsLoad(Cmd);
                Cmd.ExecuteNonQuery();
            }
        }

        public void Update()
        {
            // Exists runs on its own connection first, then the record is either inserted whole or
            // all of its non-key columns are updated, so calling Update alone persists a record
            // whether or not its row exists yet.
            if (!Exists(Base_Obj.CoNum)) { Save(); return; }  // If it doesn't exist, Create it!
            
            // CoNum appears only in the WHERE clause, so an update never changes the key itself.
            string sSql = "UPDATE CoConfigPrint SET WoPrtAdjFrm=@WoPrtAdjFrm,WoPrtBrkPos=@WoPrtBrkPos,WoPrtCoHdg=@WoPrtCoHdg,WoPrtDtlPos=@WoPrtDtlPos,WoPrtDueMsg=@WoPrtDueMsg,WoPrtEstPos=@WoPrtEstPos,WoPrtFrmTyp=@WoPrtFrmTyp,WoPrtHdgPos=@WoPrtHdgPos,WoPrtInsPos=@WoPrtInsPos,WoPrtLbrUnderPart=@WoPrtLbrUnderPart,WoPrtLftMgn=@WoPrtLftMgn,WoPrtMchCol=@WoPrtMchCol,WoPrtSavMsg=@WoPrtSavMsg,WoPrtScale=@WoPrtScale,WoPrtStdEnvFlg=@WoPrtStdEnvFlg,WoPrtSubTot=@WoPrtSubTot,WoPrtTotCol=@WoPrtTotCol,WoPrtTotPos=@WoPrtTotPos,WoPrtTotAspAdj=@WoPrtTotAspAdj,WoPrtTotColAspAdj=@WoPrtTotColAspAdj WHERE CoNum=@CONUM";
            using (SqlConnection Conn = new SqlConnection(msNewConn))
            using (SqlCommand Cmd = new SqlCommand(sSql, Conn))
            {
                Conn.Open();
                Cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                ParamsLoad(Cmd);
                Cmd.ExecuteNonQuery();
            }
        }
       
        /// <summary>
        /// This removes the row for the current Base_Obj.CoNum but leaves Base_Obj as it is, so a
        /// later Update would write the row back.
        /// </summary>
        public void delete()
        {
            string sSql = "DELETE FROM CoConfigPrint WHERE CoNum=@CONUM";

            using (SqlConnection Conn = new SqlConnection(msNewConn))
            using (SqlCommand Cmd = new SqlCommand(sSql, Conn))
            {
                Conn.Open();
                Cmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                Cmd.ExecuteNonQuery();
            }
        
        }

        /// <summary>
        /// The key is taken as an argument instead of read from Base_Obj, so this can be called
        /// before any record is loaded.
        /// </summary>
        public bool Exists(int xiConum)
        {
            string sSql = "SELECT TOP 1 CoNum from CoConfigPrint WHERE CoNum=@CONUM";
            using (SqlConnection Conn = new SqlConnection(msNewConn))
            using (SqlCommand Cmd = new SqlCommand(sSql, Conn))
            {
                Cmd.Parameters.AddWithValue("CONUM", xiConum);
                Conn.Open();

                using (SqlDataReader reader = Cmd.ExecuteReader())
                {
                    // Only whether a row exists matters here, and TOP 1 keeps the result to at
                    // most one row.
                    if (reader.HasRows)
                        return true;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Binds the twenty non-key columns from Base_Obj by name, with each value passed through
        /// the inherited dbIsNull first. The INSERT and UPDATE texts both name exactly these
        /// parameters, so adding a column means changing this list and both SQL strings together.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("WoPrtAdjFrm", dbIsNull(Base_Obj.WoPrtAdjFrm));
            xoCmd.Parameters.AddWithValue("WoPrtBrkPos", dbIsNull(Base_Obj.WoPrtBrkPos));
            xoCmd.Parameters.AddWithValue("WoPrtCoHdg", dbIsNull(Base_Obj.WoPrtCoHdg));
            xoCmd.Parameters.AddWithValue("WoPrtDtlPos", dbIsNull(Base_Obj.WoPrtDtlPos));
            xoCmd.Parameters.AddWithValue("WoPrtDueMsg", dbIsNull(Base_Obj.WoPrtDueMsg));
            xoCmd.Parameters.AddWithValue("WoPrtEstPos", dbIsNull(Base_Obj.WoPrtEstPos));
            xoCmd.Parameters.AddWithValue("WoPrtFrmTyp", dbIsNull(Base_Obj.WoPrtFrmTyp));
            xoCmd.Parameters.AddWithValue("WoPrtHdgPos", dbIsNull(Base_Obj.WoPrtHdgPos));
            xoCmd.Parameters.AddWithValue("WoPrtInsPos", dbIsNull(Base_Obj.WoPrtInsPos));
            xoCmd.Parameters.AddWithValue("WoPrtLbrUnderPart", dbIsNull(Base_Obj.WoPrtLbrUnderPart));
            xoCmd.Parameters.AddWithValue("WoPrtLftMgn", dbIsNull(Base_Obj.WoPrtLftMgn));
            xoCmd.Parameters.AddWithValue("WoPrtMchCol", dbIsNull(Base_Obj.WoPrtMchCol));
            xoCmd.Parameters.AddWithValue("WoPrtSavMsg", dbIsNull(Base_Obj.WoPrtSavMsg));
            xoCmd.Parameters.AddWithValue("WoPrtScale", dbIsNull(Base_Obj.WoPrtScale));
            xoCmd.Parameters.AddWithValue("WoPrtStdEnvFlg", dbIsNull(Base_Obj.WoPrtStdEnvFlg));
            xoCmd.Parameters.AddWithValue("WoPrtSubTot", dbIsNull(Base_Obj.WoPrtSubTot));
            xoCmd.Parameters.AddWithValue("WoPrtTotCol", dbIsNull(Base_Obj.WoPrtTotCol));
            xoCmd.Parameters.AddWithValue("WoPrtTotPos", dbIsNull(Base_Obj.WoPrtTotPos));
            xoCmd.Parameters.AddWithValue("WoPrtTotAspAdj", dbIsNull(Base_Obj.WoPrtTotAspAdj));
            xoCmd.Parameters.AddWithValue("WoPrtTotColAspAdj", dbIsNull(Base_Obj.WoPrtTotColAspAdj));
        }

        /// <summary>
        /// Copies one result row into the given object and converts each column with the inherited
        /// dbValid to the model's type.
        /// </summary>
        private void DataLoad(CoConfigPrint obj, DataRow row)
        {
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.WoPrtAdjFrm = dbValid<bool>(row["WoPrtAdjFrm"]);
            obj.WoPrtBrkPos = dbValid<decimal>(row["WoPrtBrkPos"]);
            obj.WoPrtCoHdg = dbValid<bool>(row["WoPrtCoHdg"]);
            obj.WoPrtDtlPos = dbValid<decimal>(row["WoPrtDtlPos"]);
            obj.WoPrtDueMsg = dbValid<bool>(row["WoPrtDueMsg"]);
            obj.WoPrtEstPos = dbValid<decimal>(row["WoPrtEstPos"]);
            obj.WoPrtFrmTyp = dbValid<string>(row["WoPrtFrmTyp"]);
            obj.WoPrtHdgPos = dbValid<decimal>(row["WoPrtHdgPos"]);
            obj.WoPrtInsPos = dbValid<decimal>(row["WoPrtInsPos"]);
            obj.WoPrtLbrUnderPart = dbValid<bool>(row["WoPrtLbrUnderPart"]);
            obj.WoPrtLftMgn = dbValid<decimal>(row["WoPrtLftMgn"]);
            obj.WoPrtMchCol = dbValid<decimal>(row["WoPrtMchCol"]);
            obj.WoPrtSavMsg = dbValid<bool>(row["WoPrtSavMsg"]);
            obj.WoPrtScale = dbValid<string>(row["WoPrtScale"]);
            obj.WoPrtStdEnvFlg = dbValid<string>(row["WoPrtStdEnvFlg"]);
            obj.WoPrtSubTot = dbValid<bool>(row["WoPrtSubTot"]);
            obj.WoPrtTotCol = dbValid<decimal>(row["WoPrtTotCol"]);
            obj.WoPrtTotPos = dbValid<decimal>(row["WoPrtTotPos"]);
            // The two AspAdj columns are read only when the result set has them; otherwise the
            // object keeps whatever those properties already held, which after Load is the new
            // object's initial value.
            if (row.Table.Columns.Contains("WoPrtTotAspAdj"))
                obj.WoPrtTotAspAdj = dbValid<decimal>(row["WoPrtTotAspAdj"]);
            if (row.Table.Columns.Contains("WoPrtTotColAspAdj"))
                obj.WoPrtTotColAspAdj = dbValid<decimal>(row["WoPrtTotColAspAdj"]);
        }

        /// <summary>
        /// Set Primary Key in before setting additional paramaters
        /// </summary>
        public int CoNum { get { return Base_Obj.CoNum; } set { Base_Obj.CoNum = value; } }
        /// <summary>
        /// Bool properties report a null column as false, and setting one always stores a non-null
        /// value.
        /// </summary>
        public bool WoPrtAdjFrm { get { return Base_Obj.WoPrtAdjFrm.GetValueOrDefault(); } set { Base_Obj.WoPrtAdjFrm = value; } }
        public string WoPrtBrkPos
        {
            get
            {
                // The value is shown with two decimals, so a stored 1.5 gives "1.50" and a null
                // gives "0.00".
                return Base_Obj.WoPrtBrkPos.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                // Empty or null text stores 0 instead of null. Other text goes through
                // decimal.Parse with the current culture, so non-numeric input throws
                // FormatException and the stored value is left unchanged.
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtBrkPos = decimal.Parse(value);
                else Base_Obj.WoPrtBrkPos = 0;
            }
        }
        public bool WoPrtCoHdg { get { return Base_Obj.WoPrtCoHdg.GetValueOrDefault(); } set { Base_Obj.WoPrtCoHdg = value; } }
        /// <summary>
        /// This uses the same two-decimal text conversion as WoPrtBrkPos, and so do the other
        /// string-typed decimal properties below.
        /// </summary>
        public string WoPrtDtlPos
        {
            get
            {
                return Base_Obj.WoPrtDtlPos.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtDtlPos = decimal.Parse(value);
                else Base_Obj.WoPrtDtlPos = 0;
            }
        }
        public bool WoPrtDueMsg { get { return Base_Obj.WoPrtDueMsg.GetValueOrDefault(); } set { Base_Obj.WoPrtDueMsg = value; } }
        /// <summary>
        /// This getter, unlike the others, uses default formatting, which keeps the decimal's own
        /// scale instead of forcing two places. An empty value here leaves the stored number
        /// untouched instead of setting it to 0.
        /// </summary>
        public string WoPrtEstPos { get { return Base_Obj.WoPrtEstPos.GetValueOrDefault().ToString(); } set { if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtEstPos = decimal.Parse(value); } }
        /// <summary>
        /// String properties pass values through unchanged, including null.
        /// </summary>
        public string WoPrtFrmTyp { get { return Base_Obj.WoPrtFrmTyp; } set { Base_Obj.WoPrtFrmTyp = value; } }
        public string WoPrtHdgPos
        {
            get
            {
                return Base_Obj.WoPrtHdgPos.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtHdgPos = decimal.Parse(value);
                else Base_Obj.WoPrtHdgPos = 0;
            }
        }
        public string WoPrtInsPos
        {
            get
            {
                return Base_Obj.WoPrtInsPos.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtInsPos = decimal.Parse(value);
                else Base_Obj.WoPrtInsPos = 0;
            }
        }
        public bool WoPrtLbrUnderPart { get { return Base_Obj.WoPrtLbrUnderPart.GetValueOrDefault(); } set { Base_Obj.WoPrtLbrUnderPart = value; } }
        public string WoPrtLftMgn
        {
            get
            {
                return Base_Obj.WoPrtLftMgn.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtLftMgn = decimal.Parse(value);
                else Base_Obj.WoPrtLftMgn = 0;
            }
        }
        public string WoPrtMchCol
        {
            get
            {
                return Base_Obj.WoPrtMchCol.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtMchCol = decimal.Parse(value);
                else Base_Obj.WoPrtMchCol = 0;
            }
        }
        public bool WoPrtSavMsg { get { return Base_Obj.WoPrtSavMsg.GetValueOrDefault(); } set { Base_Obj.WoPrtSavMsg = value; } }
        public string WoPrtScale { get { return Base_Obj.WoPrtScale; } set { Base_Obj.WoPrtScale = value; } }
        public string WoPrtStdEnvFlg { get { return Base_Obj.WoPrtStdEnvFlg; } set { Base_Obj.WoPrtStdEnvFlg = value; } }
        public bool WoPrtSubTot { get { return Base_Obj.WoPrtSubTot.GetValueOrDefault(); } set { Base_Obj.WoPrtSubTot = value; } }
        public string WoPrtTotCol
        {
            get
            {
                return Base_Obj.WoPrtTotCol.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtTotCol = decimal.Parse(value);
                else Base_Obj.WoPrtTotCol = 0;
            }
        }
        public string WoPrtTotPos
        {
            get
            {
                return Base_Obj.WoPrtTotPos.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtTotPos = decimal.Parse(value);
                else Base_Obj.WoPrtTotPos = 0;
            }
        }
        /// <summary>
        /// DataLoad fills this only when the column exists, but Save and Update always bind it.
        /// </summary>
        public string WoPrtTotAspAdj
        {
            get
            {
                return Base_Obj.WoPrtTotAspAdj.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtTotAspAdj = decimal.Parse(value);
                else Base_Obj.WoPrtTotAspAdj = 0;
            }
        }
        /// <summary>
        /// As with WoPrtTotAspAdj, a null here reads as "0.00" and is still written as a bound
        /// parameter on every Save or Update.
        /// </summary>
        public string WoPrtTotColAspAdj
        {
            get
            {
                return Base_Obj.WoPrtTotColAspAdj.GetValueOrDefault().ToString("0.00");
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) Base_Obj.WoPrtTotColAspAdj = decimal.Parse(value);
                else Base_Obj.WoPrtTotColAspAdj = 0;
            }
        }
    }
}
