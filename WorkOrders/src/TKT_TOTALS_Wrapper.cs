/*
 * Wraps a single TKT_TOTALS record, held in memory, for COM callers, and moves it between that
 * object and the TKT_TOTALS table, keyed by WONUM, using plain ADO.NET commands.
 * TKT_TOTALS_Wrapper_Initialize must run first, because it builds msNewConn, which is the
 * connection string that Save, Load, Update and Exists open. Next, New, Clear, SetBaseObj or Load
 * must give the held object a value before any property is read or written. The string properties
 * show each decimal column as text, returning "0.00" when it is null, and parse text back to a
 * decimal on set. Save and Update both bind their values through ParamsLoad, so both statements
 * take the same set of named parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data;
namespace WorkOrders
{
	/// <summary>
	/// ProgId and Guid give the class a fixed COM identity. ClassInterfaceType.None means COM
	/// clients reach the class only through the interfaces it implements, here _TKT_TOTALS_Wrapper,
	/// so a new public member needs a matching entry there to be visible over COM.
	/// </summary>
	[ProgId("WorkOrders.TKT_TOTALS_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("93BDA076-6725-4BF4-9284-4B2C952FD671")]
	public class TKT_TOTALS_Wrapper: clsBaseDB, _TKT_TOTALS_Wrapper
	{
		/// <summary>
		/// The one record that every property, ParamsLoad and DataLoad read or write. It stays null
		/// until New, Clear, SetBaseObj or Load assigns it, and any property access before then
		/// throws a NullReferenceException.
		/// </summary>
		private TKT_TOTALS Base_TKT_TOTALS_Obj;
		
		/// <summary>
		/// Stores the three inputs in the inherited fields and builds both connection strings from
		/// them, using the inherited msDBuser and msDBpass for SQL authentication. For example,
		/// xsCompName "SRV", xsServerInstance "SQLX" and xsDatabase "WO" give a data source of
		/// SRV\SQLX and a catalog of WO.
		/// </summary>
		public void TKT_TOTALS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
		{					
			msDataBase = xsDatabase;
			msServerInstance = xsServerInstance;
			msComputerName = xsCompName;
			// Entity Framework style connection string: it names the model's csdl, ssdl and msl
			// resources and wraps the same server, catalog and credentials as the inner provider
			// connection string.
			msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
			// Plain SqlClient connection string. It is the one every database method in this class
			// opens, so those methods fail until this has run.
			msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
		}

        /// <summary>
        /// Replaces the held record with the caller's object. Later property sets and Save or
        /// Update then act on that object.
        /// </summary>
        public void SetBaseObj(TKT_TOTALS xoObj)
        {
            Base_TKT_TOTALS_Obj = xoObj;
        }

        public TKT_TOTALS GetBaseObj()
        {
            return Base_TKT_TOTALS_Obj;
        }

        /// <summary>
        /// Clear and New have the same body: each replaces the held record with a fresh TKT_TOTALS
        /// and leaves the database untouched.
        /// </summary>
        public void Clear()
        {
            Base_TKT_TOTALS_Obj = new TKT_TOTALS();
        }

        public void New()
        {
            Base_TKT_TOTALS_Obj = new TKT_TOTALS();
        }

		/// <summary>
		/// Inserts the held record as a new row without checking whether WONUM is already present.
		/// A second call for the same WONUM therefore tries a second insert, and what follows
		/// depends on the table's constraints. Update is the path that checks first.
		/// </summary>
		public void Save()
		{
			// SET ANSI_WARNINGS OFF runs in the same batch as the INSERT. With it off, SQL Server
			// truncates values that are too long for a column, and gives null on arithmetic
			// overflow, instead of raising an error.
			string squery = "SET ANSI_WARNINGS OFF;" +
			"INSERT INTO TKT_TOTALS(WONUM,TOT_LABOR,TOT_PARTS,TOT_AMT_DUE,TOT_EXEMPT,TOT_OTH_ADJ_ADD,TOT_OTH_ADJ_SUB,TAX_MUN_AMT,TAX_CTY_AMT,TOT_TAX_DUE,MCH_CST_L,MCH_CST_P,MCH_TOT_L,MCH_TOT_P,MCH_TAX,MCH_TOT_EXM,MCH_TOT_PNL,PYMT_TOT0,PYMT_TOT1,PYMT_TOT2,PYMT_TOT3,PYMT_TOT4,PYMT_TOT5,PYMT_TOT6,PYMT_TOT7,PYMT_TOT8,PYMT_TOT9,PYMT_TOT10,Sublet, Supplies, Towing, Storage,Surcharges,Discounts,Payments) "+
			"VALUES(@WONUM,@TOT_LABOR,@TOT_PARTS,@TOT_AMT_DUE,@TOT_EXEMPT,@TOT_OTH_ADJ_ADD,@TOT_OTH_ADJ_SUB,@TAX_MUN_AMT,@TAX_CTY_AMT,@TOT_TAX_DUE,@MCH_CST_L,@MCH_CST_P,@MCH_TOT_L,@MCH_TOT_P,@MCH_TAX,@MCH_TOT_EXM,@MCH_TOT_PNL,@PYMT_TOT0,@PYMT_TOT1,@PYMT_TOT2,@PYMT_TOT3,@PYMT_TOT4,@PYMT_TOT5,@PYMT_TOT6,@PYMT_TOT7,@PYMT_TOT8,@PYMT_TOT9,@PYMT_TOT10,@Sublet,@Supplies,@Towing,@Storage,@Surcharges,@Discounts,@Payments);";

			// The using blocks dispose the command and the connection even when ExecuteNonQuery
			// throws. The exception itself still reaches the caller.
			using (SqlConnection oConn = new SqlConnection(msNewConn)){
				using (SqlCommand oCmd = new SqlCommand(squery, oConn)){
					oConn.Open();
					ParamsLoad(oCmd);
					oCmd.ExecuteNonQuery();
				}
			}
		}

		private void ParamsLoad(SqlCommand xoCmd)
		{
			xoCmd.Parameters.AddWithValue("WONUM", dbIsNull(Base_TKT_TOTALS_Obj.WONUM));
			xoCmd.Parameters.AddWithValue("TOT_LABOR", dbIsNull(Base_TKT_TOTALS_Obj.TOT_LABOR));
			xoCmd.Parameters.AddWithValue("TOT_PARTS", dbIsNull(Base_TKT_TOTALS_Obj.TOT_PARTS));
			xoCmd.Parameters.AddWithValue("TOT_AMT_DUE", dbIsNull(Base_TKT_TOTALS_Obj.TOT_AMT_DUE));
			xoCmd.Parameters.AddWithValue("TOT_EXEMPT", dbIsNull(Base_TKT_TOTALS_Obj.TOT_EXEMPT));
			xoCmd.Parameters.AddWithValue("TOT_OTH_ADJ_ADD", dbIsNull(Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD));
			xoCmd.Parameters.AddWithValue("TOT_OTH_ADJ_SUB", dbIsNull(Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB));
			xoCmd.Parameters.AddWithValue("TAX_MUN_AMT", dbIsNull(Base_TKT_TOTALS_Obj.TAX_MUN_AMT));
			xoCmd.Parameters.AddWithValue("TAX_CTY_AMT", dbIsNull(Base_TKT_TOTALS_Obj.TAX_CTY_AMT));
			xoCmd.Parameters.AddWithValue("TOT_TAX_DUE", dbIsNull(Base_TKT_TOTALS_Obj.TOT_TAX_DUE));
			xoCmd.Parameters.AddWithValue("MCH_CST_L", dbIsNull(Base_TKT_TOTALS_Obj.MCH_CST_L));
			xoCmd.Parameters.AddWithValue("MCH_CST_P", dbIsNull(Base_TKT_TOTALS_Obj.MCH_CST_P));
			xoCmd.Parameters.AddWithValue("MCH_TOT_L", dbIsNull(Base_TKT_TOTALS_Obj.MCH_TOT_L));
			xoCmd.Parameters.AddWithValue("MCH_TOT_P", dbIsNull(Base_TKT_TOTALS_Obj.MCH_TOT_P));
			xoCmd.Parameters.AddWithValue("MCH_TAX", dbIsNull(Base_TKT_TOTALS_Obj.MCH_TAX));
			xoCmd.Parameters.AddWithValue("MCH_TOT_EXM", dbIsNull(Base_TKT_TOTALS_Obj.MCH_TOT_EXM));
			xoCmd.Parameters.AddWithValue("MCH_TOT_PNL", dbIsNull(Base_TKT_TOTALS_Obj.MCH_TOT_PNL));
			xoCmd.Parameters.AddWithValue("PYMT_TOT0", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT0));
			xoCmd.Parameters.AddWithValue("PYMT_TOT1", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT1));
			xoCmd.Parameters.AddWithValue("PYMT_TOT2", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT2));
			xoCmd.Parameters.AddWithValue("PYMT_TOT3", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT3));
			xoCmd.Parameters.AddWithValue("PYMT_TOT4", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT4));
			xoCmd.Parameters.AddWithValue("PYMT_TOT5", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT5));
			xoCmd.Parameters.AddWithValue("PYMT_TOT6", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT6));
			xoCmd.Parameters.AddWithValue("PYMT_TOT7", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT7));
			xoCmd.Parameters.AddWithValue("PYMT_TOT8", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT8));
			xoCmd.Parameters.AddWithValue("PYMT_TOT9", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT9));
			xoCmd.Parameters.AddWithValue("PYMT_TOT10", dbIsNull(Base_TKT_TOTALS_Obj.PYMT_TOT10));
			// Storage is added before Sublet, unlike the column order in the SQL text. Parameters
			// bind by name, so the order here has no effect.
			xoCmd.Parameters.AddWithValue("Storage", dbIsNull(Base_TKT_TOTALS_Obj.Storage));
			xoCmd.Parameters.AddWithValue("Sublet", dbIsNull(Base_TKT_TOTALS_Obj.Sublet));
			xoCmd.Parameters.AddWithValue("Supplies", dbIsNull(Base_TKT_TOTALS_Obj.Supplies));
			xoCmd.Parameters.AddWithValue("Towing", dbIsNull(Base_TKT_TOTALS_Obj.Towing));
			xoCmd.Parameters.AddWithValue("Surcharges", dbIsNull(Base_TKT_TOTALS_Obj.Surcharges));
			xoCmd.Parameters.AddWithValue("Discounts", dbIsNull(Base_TKT_TOTALS_Obj.Discounts));
			xoCmd.Parameters.AddWithValue("Payments", dbIsNull(Base_TKT_TOTALS_Obj.Payments));
		}

        /// <summary>
        /// Reads every row whose WoNum matches xsWONUM into a new TKT_TOTALS. When no row matches,
        /// the held record is still replaced, by an empty one, so its decimal properties then read
        /// "0.00" and WONUM reads as the object's default.
        /// </summary>
        public void Load(string xsWONUM)
        {
            string squery = "SELECT * FROM TKT_TOTALS WHERE WoNum = @WONUM";
            using (SqlConnection oConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(squery, oConn))
                {
                    oConn.Open();
                    // Unlike Exists, the key passes through dbIsNull before binding.
                    oCmd.Parameters.AddWithValue("WONUM", dbIsNull(xsWONUM));
                    using (SqlDataAdapter oDa = new SqlDataAdapter(oCmd))
                    {
                        DataTable oDT = new DataTable();
                        oDa.Fill(oDT);
                        // The new object is created before the loop, so every matching row writes
                        // into the same instance. If two rows share the WONUM, the last row
                        // returned wins.
                        Base_TKT_TOTALS_Obj = new TKT_TOTALS();
                        for (int iRow = 0; iRow < oDT.Rows.Count; iRow++)
                        {
                           DataLoad(Base_TKT_TOTALS_Obj, oDT.Rows[iRow]);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Copies each column of the row into the matching member, converting it through the
		/// inherited dbValid helper with the member's type. The DataRow indexer throws
		/// ArgumentException when a column is absent, so the SELECT * in Load must return every
		/// name listed here.
		/// </summary>
		private void DataLoad(TKT_TOTALS total, DataRow row)
		{
			total.WONUM = dbValid<string>(row["WONUM"]);
			total.TOT_LABOR = dbValid<decimal>(row["TOT_LABOR"]);
			total.TOT_PARTS = dbValid<decimal>(row["TOT_PARTS"]);
			total.TOT_AMT_DUE = dbValid<decimal>(row["TOT_AMT_DUE"]);
			total.TOT_EXEMPT = dbValid<decimal>(row["TOT_EXEMPT"]);
			total.TOT_OTH_ADJ_ADD = dbValid<decimal>(row["TOT_OTH_ADJ_ADD"]);
			total.TOT_OTH_ADJ_SUB = dbValid<decimal>(row["TOT_OTH_ADJ_SUB"]);
			total.TAX_MUN_AMT = dbValid<decimal>(row["TAX_MUN_AMT"]);
			total.TAX_CTY_AMT = dbValid<decimal>(row["TAX_CTY_AMT"]);
			total.TOT_TAX_DUE = dbValid<decimal>(row["TOT_TAX_DUE"]);
			total.MCH_CST_L = dbValid<decimal>(row["MCH_CST_L"]);
			total.MCH_CST_P = dbValid<decimal>(row["MCH_CST_P"]);
			total.MCH_TOT_L = dbValid<decimal>(row["MCH_TOT_L"]);
			total.MCH_TOT_P = dbValid<decimal>(row["MCH_TOT_P"]);
			total.MCH_TAX = dbValid<decimal>(row["MCH_TAX"]);
			total.MCH_TOT_EXM = dbValid<decimal>(row["MCH_TOT_EXM"]);
			total.MCH_TOT_PNL = dbValid<decimal>(row["MCH_TOT_PNL"]);
			total.PYMT_TOT0 = dbValid<decimal>(row["PYMT_TOT0"]);
			total.PYMT_TOT1 = dbValid<decimal>(row["PYMT_TOT1"]);
			total.PYMT_TOT2 = dbValid<decimal>(row["PYMT_TOT2"]);
			total.PYMT_TOT3 = dbValid<decimal>(row["PYMT_TOT3"]);
			total.PYMT_TOT4 = dbValid<decimal>(row["PYMT_TOT4"]);
			total.PYMT_TOT5 = dbValid<decimal>(row["PYMT_TOT5"]);
			total.PYMT_TOT6 = dbValid<decimal>(row["PYMT_TOT6"]);
			total.PYMT_TOT7 = dbValid<decimal>(row["PYMT_TOT7"]);
			total.PYMT_TOT8 = dbValid<decimal>(row["PYMT_TOT8"]);
			total.PYMT_TOT9 = dbValid<decimal>(row["PYMT_TOT9"]);
			total.PYMT_TOT10 = dbValid<decimal>(row["PYMT_TOT10"]);
			total.Sublet = dbValid<decimal>(row["Sublet"]);
			total.Supplies = dbValid<decimal>(row["Supplies"]);
			total.Towing = dbValid<decimal>(row["Towing"]);
			total.Storage = dbValid<decimal>(row["Storage"]);
			total.Surcharges = dbValid<decimal>(row["Surcharges"]);
			total.Discounts = dbValid<decimal>(row["Discounts"]);
			total.Payments = dbValid<decimal>(row["Payments"]);
		}

        /// <summary>
        /// Writes the held record as an upsert. If no row matches xsWONUM, the call goes to Save
        /// and returns, otherwise an UPDATE runs. The existence test uses xsWONUM, but both the
        /// INSERT and the UPDATE take WONUM from the held record through ParamsLoad. The two must
        /// match for the test to describe the row that is written.
        /// </summary>
        public void Update(string xsWONUM)
        {
            if (!Exists(xsWONUM))
            {
                Save();
                return;
            }
            // Every column is overwritten, including WONUM with its own value. The WHERE clause
            // matches every row with that WONUM, so duplicate rows would all receive the same
            // totals.
            string squery = "SET ANSI_WARNINGS OFF;" +
            "UPDATE TKT_TOTALS SET WONUM=@WONUM ,TOT_LABOR=@TOT_LABOR ,TOT_PARTS=@TOT_PARTS ,TOT_AMT_DUE=@TOT_AMT_DUE ,TOT_EXEMPT=@TOT_EXEMPT ,TOT_OTH_ADJ_ADD=@TOT_OTH_ADJ_ADD ,TOT_OTH_ADJ_SUB=@TOT_OTH_ADJ_SUB ,TAX_MUN_AMT=@TAX_MUN_AMT ,TAX_CTY_AMT=@TAX_CTY_AMT ,TOT_TAX_DUE=@TOT_TAX_DUE ,MCH_CST_L=@MCH_CST_L ,MCH_CST_P=@MCH_CST_P ,MCH_TOT_L=@MCH_TOT_L ,MCH_TOT_P=@MCH_TOT_P ,MCH_TAX=@MCH_TAX ,MCH_TOT_EXM=@MCH_TOT_EXM ,MCH_TOT_PNL=@MCH_TOT_PNL ,PYMT_TOT0=@PYMT_TOT0 ,PYMT_TOT1=@PYMT_TOT1 ,PYMT_TOT2=@PYMT_TOT2 ,PYMT_TOT3=@PYMT_TOT3 ,PYMT_TOT4=@PYMT_TOT4 ,PYMT_TOT5=@PYMT_TOT5 ,PYMT_TOT6=@PYMT_TOT6 ,PYMT_TOT7=@PYMT_TOT7 ,PYMT_TOT8=@PYMT_TOT8 ,PYMT_TOT9=@PYMT_TOT9 ,PYMT_TOT10=@PYMT_TOT10, Sublet=@Sublet, Supplies=@Supplies, Towing=@Towing, Storage=@Storage, Surcharges=@Surcharges, Discounts=@Discounts, Payments=@Payments "+
            "WHERE WONUM = @WONUM ";
            using (SqlConnection oConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(squery, oConn))
                {
                    oConn.Open();
                    ParamsLoad(oCmd);
                    // The same ANSI_WARNINGS OFF prefix as in Save applies here, so values that
                    // are too long are truncated rather than rejected.
                    oCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one TKT_TOTALS row has this WoNum. TOP 1 limits the read to a
        /// single row, and HasRows reports whether the reader got any.
        /// </summary>
        public bool Exists(string xsWONUM)
        {
            string squery = "SELECT TOP 1 WoNum from TKT_TOTALS WHERE WoNum = @WONUM";
            using (SqlConnection oConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand oCmd = new SqlCommand(squery, oConn))
                {
                    // The key is bound as passed, without dbIsNull. A null xsWONUM leaves the
                    // parameter without a value, and SqlClient then rejects the command with a
                    // SqlException because @WONUM was not supplied.
                    oCmd.Parameters.AddWithValue("WONUM", xsWONUM);
                    oConn.Open();
                    using (SqlDataReader rd = oCmd.ExecuteReader())
                    {
                        if (rd.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }
			
		//get and set
		//str
		public string WONUM
		{
			// WONUM is the only property passed through as a string with no conversion and no null
			// default.
			set { Base_TKT_TOTALS_Obj.WONUM = value; }
			get { return Base_TKT_TOTALS_Obj.WONUM; }
		}
		/// <summary>
		/// Shows the pattern that every decimal column below follows. The getter returns the fixed
		/// text "0.00" for null and otherwise formats with Convert.ToString in the current culture,
		/// so a stored 12.50 reads "12.50" under en-US but "12,50" under de-DE. The setter parses
		/// with Convert.ToDecimal in the current culture, so the text must suit the thread's
		/// culture.
		/// </summary>
		public string TOT_LABOR
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_LABOR == null)
				{
					// The fixed "0.00" applies only to null. A stored zero goes through the else
					// branch and reads as "0", or "0.00" only if the decimal kept two decimal
					// places.
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_LABOR);
				}
			}
			// Convert.ToDecimal turns a null string into 0 rather than null. After TOT_LABOR =
			// null, the column therefore holds 0 and the getter returns "0". Text that is not a
			// number throws FormatException, and the held value stays unchanged.
			set { Base_TKT_TOTALS_Obj.TOT_LABOR = System.Convert.ToDecimal(value); }
		}
		public string TOT_PARTS
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_PARTS == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_PARTS);
				}
			}
			set { Base_TKT_TOTALS_Obj.TOT_PARTS = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// TOT_AMT_DUE is stored as given. Nothing in this class works it out from the labor, parts
		/// or tax values, so the caller keeps the totals consistent.
		/// </summary>
		public string TOT_AMT_DUE
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_AMT_DUE == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_AMT_DUE);
				}
			}
			set { Base_TKT_TOTALS_Obj.TOT_AMT_DUE = System.Convert.ToDecimal(value); }
		}
		public string TOT_EXEMPT
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_EXEMPT == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_EXEMPT);
				}
			}
			set { Base_TKT_TOTALS_Obj.TOT_EXEMPT = System.Convert.ToDecimal(value); }
		}
		public string TOT_OTH_ADJ_ADD
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD);
				}
			}
			set { Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_ADD = System.Convert.ToDecimal(value); }
		}
		public string TOT_OTH_ADJ_SUB
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB);
				}
			}
			set { Base_TKT_TOTALS_Obj.TOT_OTH_ADJ_SUB = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// TAX_MUN_AMT, TAX_CTY_AMT and TOT_TAX_DUE are each set on their own. Setting one does not
		/// change the others.
		/// </summary>
		public string TAX_MUN_AMT
		{
			get {
				if (Base_TKT_TOTALS_Obj.TAX_MUN_AMT == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TAX_MUN_AMT);
				}
			}
			set { Base_TKT_TOTALS_Obj.TAX_MUN_AMT = System.Convert.ToDecimal(value); }
		}
		public string TAX_CTY_AMT
		{
			get {
				if (Base_TKT_TOTALS_Obj.TAX_CTY_AMT == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TAX_CTY_AMT);
				}
			}
			set { Base_TKT_TOTALS_Obj.TAX_CTY_AMT = System.Convert.ToDecimal(value); }
		}
		public string TOT_TAX_DUE
		{
			get {
				if (Base_TKT_TOTALS_Obj.TOT_TAX_DUE == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.TOT_TAX_DUE);
				}
			}
			set { Base_TKT_TOTALS_Obj.TOT_TAX_DUE = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// The MCH_ properties, from here through MCH_TOT_PNL, use the same null-to-"0.00" read and
		/// culture-dependent parse as TOT_LABOR.
		/// </summary>
		public string MCH_CST_L
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_CST_L == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_CST_L);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_CST_L = System.Convert.ToDecimal(value); }
		}
		public string MCH_CST_P
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_CST_P == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_CST_P);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_CST_P = System.Convert.ToDecimal(value); }
		}
		public string MCH_TOT_L
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_TOT_L == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_TOT_L);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_TOT_L = System.Convert.ToDecimal(value); }
		}
		public string MCH_TOT_P
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_TOT_P == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_TOT_P);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_TOT_P = System.Convert.ToDecimal(value); }
		}
		public string MCH_TAX
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_TAX == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_TAX);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_TAX = System.Convert.ToDecimal(value); }
		}
		public string MCH_TOT_EXM
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_TOT_EXM == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_TOT_EXM);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_TOT_EXM = System.Convert.ToDecimal(value); }
		}
		public string MCH_TOT_PNL
		{
			get {
				if (Base_TKT_TOTALS_Obj.MCH_TOT_PNL == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.MCH_TOT_PNL);
				}
			}
			set { Base_TKT_TOTALS_Obj.MCH_TOT_PNL = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// PYMT_TOT0 through PYMT_TOT10 are eleven separate columns, each with its own property,
		/// parameter and DataLoad line. Adding a twelfth needs edits in the INSERT, the UPDATE,
		/// ParamsLoad, DataLoad and here.
		/// </summary>
		public string PYMT_TOT0
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT0 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT0);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT0 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT1
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT1 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT1);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT1 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT2
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT2 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT2);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT2 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT3
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT3 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT3);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT3 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT4
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT4 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT4);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT4 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT5
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT5 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT5);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT5 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT6
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT6 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT6);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT6 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT7
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT7 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT7);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT7 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT8
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT8 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT8);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT8 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT9
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT9 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT9);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT9 = System.Convert.ToDecimal(value); }
		}
		public string PYMT_TOT10
		{
			get {
				if (Base_TKT_TOTALS_Obj.PYMT_TOT10 == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.PYMT_TOT10);
				}
			}
			set { Base_TKT_TOTALS_Obj.PYMT_TOT10 = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// Sublet, Supplies, Storage and Towing are declared in a different order here than in the
		/// SQL. Properties and parameters are matched by name, so the order does not matter.
		/// </summary>
		public string Sublet
		{
			get {
				if (Base_TKT_TOTALS_Obj.Sublet == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Sublet);
				}
			}
			set { Base_TKT_TOTALS_Obj.Sublet = System.Convert.ToDecimal(value); }
		}
		public string Supplies
		{
			get {
				if (Base_TKT_TOTALS_Obj.Supplies == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Supplies);
				}
			}
			set { Base_TKT_TOTALS_Obj.Supplies = System.Convert.ToDecimal(value); }
		}
		public string Storage
		{
			get {
				if (Base_TKT_TOTALS_Obj.Storage == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Storage);
				}
			}
			set { Base_TKT_TOTALS_Obj.Storage = System.Convert.ToDecimal(value); }
		}
		public string Towing
		{
			get {
				if (Base_TKT_TOTALS_Obj.Towing == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Towing);
				}
			}
			set { Base_TKT_TOTALS_Obj.Towing = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// Surcharges follows the same pattern. A null string written here is stored as 0, and it
		/// is sent to the database as 0 on the next Save or Update.
		/// </summary>
		public string Surcharges
		{
			get {
				if (Base_TKT_TOTALS_Obj.Surcharges == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Surcharges);
				}
			}
			set { Base_TKT_TOTALS_Obj.Surcharges = System.Convert.ToDecimal(value); }
		}
		public string Discounts
		{
			get {
				if (Base_TKT_TOTALS_Obj.Discounts == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Discounts);
				}
			}
			set { Base_TKT_TOTALS_Obj.Discounts = System.Convert.ToDecimal(value); }
		}
		/// <summary>
		/// Payments is a column of its own, separate from PYMT_TOT0 through PYMT_TOT10. This class
		/// does not keep it equal to their sum.
		/// </summary>
		public string Payments
		{
			get {
				if (Base_TKT_TOTALS_Obj.Payments == null)
				{
					return "0.00";
				}
				else
				{
					return System.Convert.ToString(Base_TKT_TOTALS_Obj.Payments);
				}
			}
			set { Base_TKT_TOTALS_Obj.Payments = System.Convert.ToDecimal(value); }
		}
	}
}
