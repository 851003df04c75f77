/*
 * Wraps one CoConfigHeaders record in a COM-visible class so COM callers can load, edit, insert,
 * update and delete a row of the CoConfigHeaders table keyed by CoNum. DB_Wrapper_Intialize must
 * run first because every query opens its own SqlConnection from msNewConn, which that method
 * builds. Base_Obj must then be given a value by New, Clear, Load or SetBaseObj before any
 * property, Save, Update or delete touches it. Rows come in through DataLoad into Base_Obj, and
 * Base_Obj goes back out through ParamsLoad into INSERT or UPDATE parameters. The file also holds
 * a small enum-to-int extension.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using AutoMapper;
namespace WorkOrders
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this object through _CoConfigHeaders_Wrapper and the ProgId and Guid given here.
    /// </summary>
    [ProgId("WorkOrders.CoConfigHeaders_Wrapper")]
    [Guid("fa3c283a-d6f8-477a-8def-b2094830387d")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoConfigHeaders_Wrapper : clsBaseDB, _CoConfigHeaders_Wrapper
   	{
		/// <summary>
		/// The single record that every property and every write method reads and writes. It is
		/// null until New, Clear, Load or SetBaseObj runs, so any property or Save/Update/delete
		/// before that throws NullReferenceException.
		/// </summary>
		private CoConfigHeaders Base_Obj;
		/// <summary>
		/// Builds both connection strings from the three arguments plus msDBuser and msDBpass as
		/// they stand at this moment. Later changes to those fields have no effect until this
		/// method runs again. Every query method here depends on msNewConn, so this must be called
		/// before Load, Save, Update, delete or Exists.
		/// </summary>
		public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // Keeps the raw inputs on the base fields as well, so code reading msDataBase,
            // msServerInstance or msComputerName sees the same values the strings were built from.
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Entity Framework style string: the metadata part names the three model resources,
            // and the quoted provider connection string targets computer\instance. For example,
            // "PC1" and "SQLEXPRESS" give the data source "PC1\SQLEXPRESS".
            // MultipleActiveResultSets is switched on in this form only.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"" + "data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // Plain SqlClient connection string with the same server, catalog and credentials.
            // This is the form every SqlConnection in this class is built from.
            msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Replaces the held record with the caller's object. From then on, all property reads and
        /// writes and all saves act on xoObj.
        /// </summary>
        public void SetBaseObj(CoConfigHeaders xoObj)
        {
            Base_Obj = xoObj;
        }
        /// <summary>
        /// Returns the held record so callers can work with the typed object directly; it is null
        /// if none of the setup methods has run.
        /// </summary>
        public CoConfigHeaders GetBaseObj()
        {
            return Base_Obj;
        }
        /// <summary>
        /// Discards the held record and starts a fresh one with default field values; nothing is
        /// written to or removed from the database.
        /// </summary>
        public void Clear()
        {
            Base_Obj = new CoConfigHeaders();
        }
        /// <summary>
        /// Same effect as Clear: a fresh empty record. Set CoNum and the other fields through the
        /// properties before calling Save or Update.
        /// </summary>
        public void New()
        {
            Base_Obj = new CoConfigHeaders();
        }
        /// <summary>
        /// Reads all columns for one company number into a DataTable, then rebuilds Base_Obj from
        /// it. Base_Obj is replaced even when no row matches, so a missing CoNum leaves an empty
        /// record rather than the previous one.
        /// </summary>
        public void Load(int xiConum)
        {
            // The value travels as the @CONUM parameter, not as text spliced into the SQL.
            string csCommand = "SELECT * FROM CoConfigHeaders WHERE CoNum=@CONUM";
            using (SqlConnection connection = new SqlConnection(msNewConn))
            using (SqlCommand oCmd = new SqlCommand(csCommand, connection))
            {
                connection.Open();
                // SqlClient accepts the parameter name without the leading @ and binds it to
                // @CONUM in the text.
                oCmd.Parameters.AddWithValue("CONUM", xiConum);
                using (SqlDataAdapter oAdp = new SqlDataAdapter(oCmd))
                {
                    var tTable = new DataTable();
                    // Fill opens nothing new here; it uses the connection already opened above and
                    // loads every matching row at once.
                    oAdp.Fill(tTable);
                    // A new object is created before the loop, so fields the query does not cover
                    // stay at their defaults.
                    Base_Obj = new CoConfigHeaders();
                    // Zero rows skips the body and leaves the empty record. With several rows,
                    // each is written into the same object in turn, so the last row's values are
                    // what remain.
                    for (int i = 0; i <= tTable.Rows.Count - 1; i++)
                    {
                        DataLoad(Base_Obj, tTable.Rows[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Always issues an INSERT with CoNum plus the 46 fields that ParamsLoad binds; it does not
        /// check whether a row with that CoNum already exists. Update calls this when Exists
        /// reports no row.
        /// </summary>
        public void Save()
        {
            // The column list and VALUES list must stay in step with each other and with the
            // parameter names added in ParamsLoad; a name here with no matching parameter makes
            // ExecuteNonQuery throw.
            string csCommand = "INSERT INTO CoConfigHeaders(CoNum, LitBMestHdg,LitBMivcHdgGen,LitBMtktHdgGen,LitCCNam1,LitCCNam2,LitCCNam3,LitCCNam4,LitCCNam5,LitCCNam6,LitCCNam7,LitCCNam8,LitCoHdrMsg,LitEng,LitGas,LitGenDiscountsHdg,LitGenSurchargeHdg,LitHourUnit,LitItemUpCharge,LitLaborSub,LitMak,LitMiHr,LitMod,LitPartsSub,LitPhone1char,LitPhone1name,LitPhone2char,LitPhone2name,LitPhone3char,LitPhone3name,LitPhone4char,LitPhone4name,LitPhone5char,LitPhone5name,LitPlate,LitPoNum,LitRoa,LitSlsGrpHdg,LitSpc1Tax,LitSpc2Tax,LitTax,LitTerms,LitVehFleet,LitVin, LitRoyalty, LitOverhead,PrimaryMobile) VALUES(@CONUM, @LitBMestHdg,@LitBMivcHdgGen,@LitBMtktHdgGen,@LitCCNam1,@LitCCNam2,@LitCCNam3,@LitCCNam4,@LitCCNam5,@LitCCNam6,@LitCCNam7,@LitCCNam8,@LitCoHdrMsg,@LitEng,@LitGas,@LitGenDiscountsHdg,@LitGenSurchargeHdg,@LitHourUnit,@LitItemUpCharge,@LitLaborSub,@LitMak,@LitMiHr,@LitMod,@LitPartsSub,@LitPhone1char,@LitPhone1name,@LitPhone2char,@LitPhone2name,@LitPhone3char,@LitPhone3name,@LitPhone4char,@LitPhone4name,@LitPhone5char,@LitPhone5name,@LitPlate,@LitPoNum,@LitRoa,@LitSlsGrpHdg,@LitSpc1Tax,@LitSpc2Tax,@LitTax,@LitTerms,@LitVehFleet,@LitVin, @LitRoyalty, @LitOverhead,@PrimaryMobile)";
            using (SqlConnection connection = new SqlConnection(msNewConn))
            using (SqlCommand oCmd = new SqlCommand(csCommand, connection))
            {
                connection.Open();
                // The key parameter is added here rather than in ParamsLoad because the UPDATE
                // needs it only in its WHERE clause. SqlClient binds by name, so adding it before
                // the other parameters is not required.
                oCmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                ParamsLoad(oCmd);
                oCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Acts as an upsert: if no row has Base_Obj.CoNum it inserts through Save and returns;
        /// otherwise it overwrites every field of the existing row. The existence check and the
        /// write use separate connections.
        /// </summary>
        public void Update()
        {
            if (Exists(Base_Obj.CoNum) == false)
            {
                Save();
                return;
            }
            // CoNum is absent from the SET list, so this never changes a row's key. Changing the
            // CoNum property and calling Update targets a different row, or inserts one, instead
            // of renaming the old row.
            string csCommand = "UPDATE CoConfigHeaders SET LitBMestHdg=@LitBMestHdg,LitBMivcHdgGen=@LitBMivcHdgGen,LitBMtktHdgGen=@LitBMtktHdgGen,LitCCNam1=@LitCCNam1,LitCCNam2=@LitCCNam2,LitCCNam3=@LitCCNam3,LitCCNam4=@LitCCNam4,LitCCNam5=@LitCCNam5,LitCCNam6=@LitCCNam6,LitCCNam7=@LitCCNam7,LitCCNam8=@LitCCNam8,LitCoHdrMsg=@LitCoHdrMsg,LitEng=@LitEng,LitGas=@LitGas,LitGenDiscountsHdg=@LitGenDiscountsHdg,LitGenSurchargeHdg=@LitGenSurchargeHdg,LitHourUnit=@LitHourUnit,LitItemUpCharge=@LitItemUpCharge,LitLaborSub=@LitLaborSub,LitMak=@LitMak,LitMiHr=@LitMiHr,LitMod=@LitMod,LitPartsSub=@LitPartsSub,LitPhone1char=@LitPhone1char,LitPhone1name=@LitPhone1name,LitPhone2char=@LitPhone2char,LitPhone2name=@LitPhone2name,LitPhone3char=@LitPhone3char,LitPhone3name=@LitPhone3name,LitPhone4char=@LitPhone4char,LitPhone4name=@LitPhone4name,LitPhone5char=@LitPhone5char,LitPhone5name=@LitPhone5name,LitPlate=@LitPlate,LitPoNum=@LitPoNum,LitRoa=@LitRoa,LitSlsGrpHdg=@LitSlsGrpHdg,LitSpc1Tax=@LitSpc1Tax,LitSpc2Tax=@LitSpc2Tax,LitTax=@LitTax,LitTerms=@LitTerms,LitVehFleet=@LitVehFleet,LitVin=@LitVin,LitRoyalty=@LitRoyalty, LitOverhead=@LitOverhead, PrimaryMobile=@PrimaryMobile WHERE CoNum=@CONUM" ;
            using (SqlConnection connection = new SqlConnection(msNewConn))
            using (SqlCommand oCmd = new SqlCommand(csCommand, connection))
            {
                connection.Open();
                oCmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                ParamsLoad(oCmd);
                // Affects every row whose CoNum matches; no row count is checked or returned.
                oCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Deletes every row with the held record's CoNum but leaves Base_Obj untouched in memory.
        /// A later Update would find no row and insert it again through Save.
        /// </summary>
        public void delete()
        {
            string csCommand = "DELETE FROM CoConfigHeaders WHERE CoNum=@CONUM";
            using (SqlConnection connection = new SqlConnection(msNewConn))
            using (SqlCommand oCmd = new SqlCommand(csCommand, connection))
            {
                connection.Open();
                oCmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                oCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Reports whether at least one row has the given company number. TOP 1 limits the read to
        /// one row, and HasRows alone decides the answer, so the returned column value is never
        /// read.
        /// </summary>
        public bool Exists(int xiConum)
        {
            string csCommand = "SELECT TOP 1 CoNum from CoConfigHeaders WHERE CoNum=@CONUM";
            using (SqlConnection connection = new SqlConnection(msNewConn))
            using (SqlCommand oCmd = new SqlCommand(csCommand, connection))
            {
                // Adding the parameter before Open is fine: parameters belong to the command, not
                // the connection.
                oCmd.Parameters.AddWithValue("CONUM", xiConum);
                connection.Open();
                using (var dr = oCmd.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Binds the 46 non-key fields of Base_Obj by name, each passed through dbIsNull before it
        /// is added. INSERT and UPDATE both use this set, so a new column must be added here, in
        /// both SQL texts and in DataLoad together.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("LitBMestHdg", dbIsNull(Base_Obj.LitBMestHdg));
            xoCmd.Parameters.AddWithValue("LitBMivcHdgGen", dbIsNull(Base_Obj.LitBMivcHdgGen));
            xoCmd.Parameters.AddWithValue("LitBMtktHdgGen", dbIsNull(Base_Obj.LitBMtktHdgGen));
            xoCmd.Parameters.AddWithValue("LitCCNam1", dbIsNull(Base_Obj.LitCCNam1));
            xoCmd.Parameters.AddWithValue("LitCCNam2", dbIsNull(Base_Obj.LitCCNam2));
            xoCmd.Parameters.AddWithValue("LitCCNam3", dbIsNull(Base_Obj.LitCCNam3));
            xoCmd.Parameters.AddWithValue("LitCCNam4", dbIsNull(Base_Obj.LitCCNam4));
            xoCmd.Parameters.AddWithValue("LitCCNam5", dbIsNull(Base_Obj.LitCCNam5));
            xoCmd.Parameters.AddWithValue("LitCCNam6", dbIsNull(Base_Obj.LitCCNam6));
            xoCmd.Parameters.AddWithValue("LitCCNam7", dbIsNull(Base_Obj.LitCCNam7));
            xoCmd.Parameters.AddWithValue("LitCCNam8", dbIsNull(Base_Obj.LitCCNam8));
            xoCmd.Parameters.AddWithValue("LitCoHdrMsg", dbIsNull(Base_Obj.LitCoHdrMsg));
            xoCmd.Parameters.AddWithValue("LitEng", dbIsNull(Base_Obj.LitEng));
            xoCmd.Parameters.AddWithValue("LitGas", dbIsNull(Base_Obj.LitGas));
            xoCmd.Parameters.AddWithValue("LitGenDiscountsHdg", dbIsNull(Base_Obj.LitGenDiscountsHdg));
            xoCmd.Parameters.AddWithValue("LitGenSurchargeHdg", dbIsNull(Base_Obj.LitGenSurchargeHdg));
            xoCmd.Parameters.AddWithValue("LitHourUnit", dbIsNull(Base_Obj.LitHourUnit));
            xoCmd.Parameters.AddWithValue("LitItemUpCharge", dbIsNull(Base_Obj.LitItemUpCharge));
            xoCmd.Parameters.AddWithValue("LitLaborSub", dbIsNull(Base_Obj.LitLaborSub));
            xoCmd.Parameters.AddWithValue("LitMak", dbIsNull(Base_Obj.LitMak));
            xoCmd.Parameters.AddWithValue("LitMiHr", dbIsNull(Base_Obj.LitMiHr));
            xoCmd.Parameters.AddWithValue("LitMod", dbIsNull(Base_Obj.LitMod));
            xoCmd.Parameters.AddWithValue("LitPartsSub", dbIsNull(Base_Obj.LitPartsSub));
            xoCmd.Parameters.AddWithValue("LitPhone1char", dbIsNull(Base_Obj.LitPhone1char));
            xoCmd.Parameters.AddWithValue("LitPhone1name", dbIsNull(Base_Obj.LitPhone1name));
            xoCmd.Parameters.AddWithValue("LitPhone2char", dbIsNull(Base_Obj.LitPhone2char));
            xoCmd.Parameters.AddWithValue("LitPhone2name", dbIsNull(Base_Obj.LitPhone2name));
            xoCmd.Parameters.AddWithValue("LitPhone3char", dbIsNull(Base_Obj.LitPhone3char));
            xoCmd.Parameters.AddWithValue("LitPhone3name", dbIsNull(Base_Obj.LitPhone3name));
            xoCmd.Parameters.AddWithValue("LitPhone4char", dbIsNull(Base_Obj.LitPhone4char));
            xoCmd.Parameters.AddWithValue("LitPhone4name", dbIsNull(Base_Obj.LitPhone4name));
            xoCmd.Parameters.AddWithValue("LitPhone5char", dbIsNull(Base_Obj.LitPhone5char));
            xoCmd.Parameters.AddWithValue("LitPhone5name", dbIsNull(Base_Obj.LitPhone5name));
            xoCmd.Parameters.AddWithValue("LitPlate", dbIsNull(Base_Obj.LitPlate));
            xoCmd.Parameters.AddWithValue("LitPoNum", dbIsNull(Base_Obj.LitPoNum));
            xoCmd.Parameters.AddWithValue("LitRoa", dbIsNull(Base_Obj.LitRoa));
            xoCmd.Parameters.AddWithValue("LitSlsGrpHdg", dbIsNull(Base_Obj.LitSlsGrpHdg));
            xoCmd.Parameters.AddWithValue("LitSpc1Tax", dbIsNull(Base_Obj.LitSpc1Tax));
            xoCmd.Parameters.AddWithValue("LitSpc2Tax", dbIsNull(Base_Obj.LitSpc2Tax));
            xoCmd.Parameters.AddWithValue("LitTax", dbIsNull(Base_Obj.LitTax));
            xoCmd.Parameters.AddWithValue("LitTerms", dbIsNull(Base_Obj.LitTerms));
            xoCmd.Parameters.AddWithValue("LitVehFleet", dbIsNull(Base_Obj.LitVehFleet));
            xoCmd.Parameters.AddWithValue("LitVin", dbIsNull(Base_Obj.LitVin));
            xoCmd.Parameters.AddWithValue("LitRoyalty", dbIsNull(Base_Obj.LitRoyalty));
            xoCmd.Parameters.AddWithValue("LitOverhead", dbIsNull(Base_Obj.LitOverhead));
            // PrimaryMobile is the nullable int from Base_Obj, not the wrapper property, so a null
            // held value reaches dbIsNull as null rather than as 0.
            xoCmd.Parameters.AddWithValue("PrimaryMobile", dbIsNull(Base_Obj.PrimaryMobile));
        }
        /// <summary>
        /// Copies one DataRow into obj by column name, converting each value through
        /// dbValid&lt;T&gt;. The first 44 columns are read without a check, so a result set missing
        /// any of them makes the DataRow indexer throw ArgumentException. The last three are
        /// guarded, so older tables without them still load and those fields keep their defaults.
        /// </summary>
        private void DataLoad(CoConfigHeaders obj, DataRow row)
        {
            // CoNum is read as int, so the key on the object reflects the row actually returned,
            // not the argument passed to Load.
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.LitBMestHdg = dbValid<string>(row["LitBMestHdg"]);
            obj.LitBMivcHdgGen = dbValid<string>(row["LitBMivcHdgGen"]);
            obj.LitBMtktHdgGen = dbValid<string>(row["LitBMtktHdgGen"]);
            obj.LitCCNam1 = dbValid<string>(row["LitCCNam1"]);
            obj.LitCCNam2 = dbValid<string>(row["LitCCNam2"]);
            obj.LitCCNam3 = dbValid<string>(row["LitCCNam3"]);
            obj.LitCCNam4 = dbValid<string>(row["LitCCNam4"]);
            obj.LitCCNam5 = dbValid<string>(row["LitCCNam5"]);
            obj.LitCCNam6 = dbValid<string>(row["LitCCNam6"]);
            obj.LitCCNam7 = dbValid<string>(row["LitCCNam7"]);
            obj.LitCCNam8 = dbValid<string>(row["LitCCNam8"]);
            obj.LitCoHdrMsg = dbValid<string>(row["LitCoHdrMsg"]);
            obj.LitEng = dbValid<string>(row["LitEng"]);
            obj.LitGas = dbValid<string>(row["LitGas"]);
            obj.LitGenDiscountsHdg = dbValid<string>(row["LitGenDiscountsHdg"]);
            obj.LitGenSurchargeHdg = dbValid<string>(row["LitGenSurchargeHdg"]);
            obj.LitHourUnit = dbValid<string>(row["LitHourUnit"]);
            obj.LitItemUpCharge = dbValid<string>(row["LitItemUpCharge"]);
            obj.LitLaborSub = dbValid<string>(row["LitLaborSub"]);
            obj.LitMak = dbValid<string>(row["LitMak"]);
            obj.LitMiHr = dbValid<string>(row["LitMiHr"]);
            obj.LitMod = dbValid<string>(row["LitMod"]);
            obj.LitPartsSub = dbValid<string>(row["LitPartsSub"]);
            obj.LitPhone1char = dbValid<string>(row["LitPhone1char"]);
            obj.LitPhone1name = dbValid<string>(row["LitPhone1name"]);
            obj.LitPhone2char = dbValid<string>(row["LitPhone2char"]);
            obj.LitPhone2name = dbValid<string>(row["LitPhone2name"]);
            obj.LitPhone3char = dbValid<string>(row["LitPhone3char"]);
            obj.LitPhone3name = dbValid<string>(row["LitPhone3name"]);
            obj.LitPhone4char = dbValid<string>(row["LitPhone4char"]);
            obj.LitPhone4name = dbValid<string>(row["LitPhone4name"]);
            obj.LitPhone5char = dbValid<string>(row["LitPhone5char"]);
            obj.LitPhone5name = dbValid<string>(row["LitPhone5name"]);
            obj.LitPlate = dbValid<string>(row["LitPlate"]);
            obj.LitPoNum = dbValid<string>(row["LitPoNum"]);
            obj.LitRoa = dbValid<string>(row["LitRoa"]);
            obj.LitSlsGrpHdg = dbValid<string>(row["LitSlsGrpHdg"]);
            obj.LitSpc1Tax = dbValid<string>(row["LitSpc1Tax"]);
            obj.LitSpc2Tax = dbValid<string>(row["LitSpc2Tax"]);
            obj.LitTax = dbValid<string>(row["LitTax"]);
            obj.LitTerms = dbValid<string>(row["LitTerms"]);
            obj.LitVehFleet = dbValid<string>(row["LitVehFleet"]);
            obj.LitVin = dbValid<string>(row["LitVin"]);
            // Column existence is checked on the row's table, so a missing LitRoyalty column is
            // skipped silently. Save and Update still always send the field.
            if (row.Table.Columns.Contains("LitRoyalty")) { obj.LitRoyalty = dbValid<string>(row["LitRoyalty"]); }
            if (row.Table.Columns.Contains("LitOverhead")) { obj.LitOverhead = dbValid<string>(row["LitOverhead"]); }
            // PrimaryMobile is read as a nullable int here, so a NULL column stays null, while the
            // wrapper getter unwraps the nullable value from Base_Obj.
            if (row.Table.Columns.Contains("PrimaryMobile")) { obj.PrimaryMobile = row["PrimaryMobile"] == DBNull.Value ? (int?)null : dbValid<int>(row["PrimaryMobile"]); }
        }

        /// <summary>
        /// The key for every database call here: Save inserts it, and Update, delete and Exists
        /// match on it. Setting it to another number redirects those calls to that row.
        /// </summary>
        public int CoNum
        {
            get
            {
                return Base_Obj.CoNum;
            }

            set
            {
                Base_Obj.CoNum = value;
            }
        }
        /// <summary>
        /// This and each string property below are plain pass-throughs to the same-named field of
        /// Base_Obj, with no conversion or validation. Values set here persist only when Save or
        /// Update runs.
        /// </summary>
        public string LitBMestHdg
        {
            get
            {
                return Base_Obj.LitBMestHdg;
            }

            set
            {
                Base_Obj.LitBMestHdg = value;
            }
        }
        public string LitBMivcHdgGen
        {
            get
            {
                return Base_Obj.LitBMivcHdgGen;
            }

            set
            {
                Base_Obj.LitBMivcHdgGen = value;
            }
        }
        public string LitBMtktHdgGen
        {
            get
            {
                return Base_Obj.LitBMtktHdgGen;
            }

            set
            {
                Base_Obj.LitBMtktHdgGen = value;
            }
        }
        /// <summary>
        /// The eight LitCCNam properties map one-to-one onto columns LitCCNam1 to LitCCNam8; each
        /// is bound separately in ParamsLoad and read separately in DataLoad.
        /// </summary>
        public string LitCCNam1
        {
            get
            {
                return Base_Obj.LitCCNam1;
            }

            set
            {
                Base_Obj.LitCCNam1 = value;
            }
        }
        public string LitCCNam2
        {
            get
            {
                return Base_Obj.LitCCNam2;
            }

            set
            {
                Base_Obj.LitCCNam2 = value;
            }
        }
        public string LitCCNam3
        {
            get
            {
                return Base_Obj.LitCCNam3;
            }

            set
            {
                Base_Obj.LitCCNam3 = value;
            }
        }
        public string LitCCNam4
        {
            get
            {
                return Base_Obj.LitCCNam4;
            }

            set
            {
                Base_Obj.LitCCNam4 = value;
            }
        }
        public string LitCCNam5
        {
            get
            {
                return Base_Obj.LitCCNam5;
            }

            set
            {
                Base_Obj.LitCCNam5 = value;
            }
        }
        public string LitCCNam6
        {
            get
            {
                return Base_Obj.LitCCNam6;
            }

            set
            {
                Base_Obj.LitCCNam6 = value;
            }
        }
        public string LitCCNam7
        {
            get
            {
                return Base_Obj.LitCCNam7;
            }

            set
            {
                Base_Obj.LitCCNam7 = value;
            }
        }
        public string LitCCNam8
        {
            get
            {
                return Base_Obj.LitCCNam8;
            }

            set
            {
                Base_Obj.LitCCNam8 = value;
            }
        }
        public string LitCoHdrMsg
        {
            get
            {
                return Base_Obj.LitCoHdrMsg;
            }

            set
            {
                Base_Obj.LitCoHdrMsg = value;
            }
        }
        public string LitEng
        {
            get
            {
                return Base_Obj.LitEng;
            }

            set
            {
                Base_Obj.LitEng = value;
            }
        }
        public string LitGas
        {
            get
            {
                return Base_Obj.LitGas;
            }

            set
            {
                Base_Obj.LitGas = value;
            }
        }
        public string LitGenDiscountsHdg
        {
            get
            {
                return Base_Obj.LitGenDiscountsHdg;
            }

            set
            {
                Base_Obj.LitGenDiscountsHdg = value;
            }
        }
        public string LitGenSurchargeHdg
        {
            get
            {
                return Base_Obj.LitGenSurchargeHdg;
            }

            set
            {
                Base_Obj.LitGenSurchargeHdg = value;
            }
        }
        public string LitHourUnit
        {
            get
            {
                return Base_Obj.LitHourUnit;
            }

            set
            {
                Base_Obj.LitHourUnit = value;
            }
        }
        public string LitItemUpCharge
        {
            get
            {
                return Base_Obj.LitItemUpCharge;
            }

            set
            {
                Base_Obj.LitItemUpCharge = value;
            }
        }
        public string LitLaborSub
        {
            get
            {
                return Base_Obj.LitLaborSub;
            }

            set
            {
                Base_Obj.LitLaborSub = value;
            }
        }
        public string LitMak
        {
            get
            {
                return Base_Obj.LitMak;
            }

            set
            {
                Base_Obj.LitMak = value;
            }
        }
        public string LitMiHr
        {
            get
            {
                return Base_Obj.LitMiHr;
            }

            set
            {
                Base_Obj.LitMiHr = value;
            }
        }
        public string LitMod
        {
            get
            {
                return Base_Obj.LitMod;
            }

            set
            {
                Base_Obj.LitMod = value;
            }
        }
        public string LitPartsSub
        {
            get
            {
                return Base_Obj.LitPartsSub;
            }

            set
            {
                Base_Obj.LitPartsSub = value;
            }
        }
        /// <summary>
        /// The phone properties come in char/name pairs numbered 1 to 5. Each member of a pair is
        /// an independent column, so setting one does not touch its partner.
        /// </summary>
        public string LitPhone1char
        {
            get
            {
                return Base_Obj.LitPhone1char;
            }

            set
            {
                Base_Obj.LitPhone1char = value;
            }
        }
        public string LitPhone1name
        {
            get
            {
                return Base_Obj.LitPhone1name;
            }

            set
            {
                Base_Obj.LitPhone1name = value;
            }
        }
        public string LitPhone2char
        {
            get
            {
                return Base_Obj.LitPhone2char;
            }

            set
            {
                Base_Obj.LitPhone2char = value;
            }
        }
        public string LitPhone2name
        {
            get
            {
                return Base_Obj.LitPhone2name;
            }

            set
            {
                Base_Obj.LitPhone2name = value;
            }
        }
        public string LitPhone3char
        {
            get
            {
                return Base_Obj.LitPhone3char;
            }

            set
            {
                Base_Obj.LitPhone3char = value;
            }
        }
        public string LitPhone3name
        {
            get
            {
                return Base_Obj.LitPhone3name;
            }

            set
            {
                Base_Obj.LitPhone3name = value;
            }
        }
        public string LitPhone4char
        {
            get
            {
                return Base_Obj.LitPhone4char;
            }

            set
            {
                Base_Obj.LitPhone4char = value;
            }
        }
        public string LitPhone4name
        {
            get
            {
                return Base_Obj.LitPhone4name;
            }

            set
            {
                Base_Obj.LitPhone4name = value;
            }
        }
        public string LitPhone5char
        {
            get
            {
                return Base_Obj.LitPhone5char;
            }

            set
            {
                Base_Obj.LitPhone5char = value;
            }
        }
        public string LitPhone5name
        {
            get
            {
                return Base_Obj.LitPhone5name;
            }

            set
            {
                Base_Obj.LitPhone5name = value;
            }
        }
        public string LitPlate
        {
            get
            {
                return Base_Obj.LitPlate;
            }

            set
            {
                Base_Obj.LitPlate = value;
            }
        }
        public string LitPoNum
        {
            get
            {
                return Base_Obj.LitPoNum;
            }

            set
            {
                Base_Obj.LitPoNum = value;
            }
        }
        public string LitRoa
        {
            get
            {
                return Base_Obj.LitRoa;
            }

            set
            {
                Base_Obj.LitRoa = value;
            }
        }
        public string LitSlsGrpHdg
        {
            get
            {
                return Base_Obj.LitSlsGrpHdg;
            }

            set
            {
                Base_Obj.LitSlsGrpHdg = value;
            }
        }
        public string LitSpc1Tax
        {
            get
            {
                return Base_Obj.LitSpc1Tax;
            }

            set
            {
                Base_Obj.LitSpc1Tax = value;
            }
        }
        public string LitSpc2Tax
        {
            get
            {
                return Base_Obj.LitSpc2Tax;
            }

            set
            {
                Base_Obj.LitSpc2Tax = value;
            }
        }
        public string LitTax
        {
            get
            {
                return Base_Obj.LitTax;
            }

            set
            {
                Base_Obj.LitTax = value;
            }
        }
        public string LitTerms
        {
            get
            {
                return Base_Obj.LitTerms;
            }

            set
            {
                Base_Obj.LitTerms = value;
            }
        }
        public string LitVehFleet
        {
            get
            {
                return Base_Obj.LitVehFleet;
            }

            set
            {
                Base_Obj.LitVehFleet = value;
            }
        }
        public string LitVin
        {
            get
            {
                return Base_Obj.LitVin;
            }

            set
            {
                Base_Obj.LitVin = value;
            }
        }
        /// <summary>
        /// One of the three columns DataLoad treats as optional. After loading from a table without
        /// it, the value is the fresh object's default, and Update then writes that default into
        /// the row.
        /// </summary>
        public string LitRoyalty
        {
            get
            {
                return Base_Obj.LitRoyalty;
            }

            set
            {
                Base_Obj.LitRoyalty = value;
            }
        }
        /// <summary>
        /// Optional on read like LitRoyalty, but always included in INSERT and UPDATE.
        /// </summary>
        public string LitOverhead
        {
            get
            {
                return Base_Obj.LitOverhead;
            }

            set
            {
                Base_Obj.LitOverhead = value;
            }
        }
        /// <summary>
        /// Exposes the nullable field as a plain int for COM callers. The getter turns null into 0,
        /// and the setter always stores a value, so null cannot be restored through this property.
        /// Example: a NULL column loads as null and reads here as 0; assigning that 0 back stores
        /// 0, and the next Update writes 0 instead of NULL.
        /// </summary>
        public int PrimaryMobile
        {
            get
            {
                return Base_Obj.PrimaryMobile.GetValueOrDefault();
            }
            set
            {
                Base_Obj.PrimaryMobile = value;
            }
        }
    }

    /// <summary>
    /// Small helper for passing CoConfigPrefType values where an int is expected.
    /// </summary>
    public static class EnumExt
    {
        /// <summary>
        /// A direct cast to the enum's underlying int, so any value, including one that matches no
        /// named member, returns its number unchanged.
        /// </summary>
        public static int toInt(this CoConfigPrefType val)
        {
            return (int)val;
        }
    }
}
