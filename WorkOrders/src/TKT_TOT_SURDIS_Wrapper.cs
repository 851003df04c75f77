/*
 * Reads and writes adjustment rows of TKT_TOT_SURDIS with parameterised ADO.NET SQL, keeping the
 * current row in Base_TKT_TOTSURDIS_Obj. TKT_TOT_SURDIS_Wrapper_Initialize builds msNewConn, and
 * every query method opens that connection for a single call. Clear, New or SetBaseObj must supply
 * the held object before any property, Save or Update is used. Two column mappings are shared:
 * ParamsLoad turns the held object into the 21 parameters used by both Save's INSERT and Update's
 * UPDATE, and DataLoad fills an object from a result row for getID, shiftAdjustments and the Load
 * methods.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace WorkOrders
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented interface to COM, and late-bound
	/// clients create the object through the ProgId.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("WorkOrders.TKT_TOT_SURDIS_Wrapper")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("7193DD2A-45BC-4C72-A183-985A838ECE98")]
	public class TKT_TOT_SURDIS_Wrapper : clsBaseDB, _TKT_TOT_SURDIS_Wrapper
	{
		
		/// <summary>
		/// This field stays null until Clear, New or SetBaseObj runs; Initialize does not create
		/// it, so property access before that throws NullReferenceException.
		/// </summary>
		TKT_TOT_SURDIS Base_TKT_TOTSURDIS_Obj;
		public void TKT_TOT_SURDIS_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
		{
			msDataBase = xsDatabase;
			msServerInstance = xsServerInstance;
			msComputerName = xsCompName;

			// Builds the Entity Framework connection string: the metadata part names the
			// WorkOrdersModel resources, and the inner SqlClient string sits in double quotes
			// because it contains semicolons. For example, computer PC1 with instance SQLEXPRESS
			// gives "data source=PC1\SQLEXPRESS".
			msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;" + "provider=System.Data.SqlClient;provider connection string=" + '"' + "data source=" + xsCompName + @"\" + xsServerInstance + ";" + "initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework" + '"' +";";
			// Builds the plain SqlClient string for the same server, catalog and credentials.
			// Every query method in this class opens this one.
			msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";" + "Initial Catalog=" + xsDatabase + ";" + "User id=" + msDBuser + ";" + "Password=" + msDBpass + ";";
			
		}
		
		public void fix()
		{
			string lsSql;
			// Takes no input and deletes the rec_type 30 rows of the single work order number
			// written in the statement.
			lsSql = @"delete from tkt_tot_surdis where rec_type=30 and wonum='0000002824'";
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					cmd.ExecuteNonQuery();
				}
				
			}
		}
		
		/// <summary>
		/// Keeps the caller's object itself, so later property writes show up in the caller's
		/// reference too.
		/// </summary>
		public void SetBaseObj(TKT_TOT_SURDIS xoObj)
		{
			Base_TKT_TOTSURDIS_Obj = xoObj;
		}
		
		
		public TKT_TOT_SURDIS GetBaseObj()
		{
			return Base_TKT_TOTSURDIS_Obj;
		}
		
		
		public void Clear()
		{
			Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
		}
		
		/// <summary>
		/// Does the same as Clear: the held object is replaced with an empty one.
		/// </summary>
		public void New()
		{
			Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
		}
		
		public void Save()
		{
			string lsSql;
			// With ANSI_WARNINGS OFF, SQL Server truncates over-long strings rather than failing
			// the insert. DESC is bracketed because it is a reserved word. SCOPE_IDENTITY returns
			// the identity value created by this INSERT and places it in @ADJ_ID.
			lsSql = "SET ANSI_WARNINGS OFF;" + "INSERT INTO TKT_TOT_SURDIS(WONUM,IS_ACTIVE,REC_TYPE,IS_TAXABLE,ITM_NUM,[DESC],REC_MAP,REC_KEY,DEPT_CODE,SLS_GRP,IS_PERCENT,PERCENT_TYPE,PERCENTAGE,AMT_MIN,AMT_MAX,COST_EACH,SELL_EACH,QTY_SOLD,TOTAL_COST,TOTAL_SELL,CALC_LEVEL) " + "VALUES(@WONUM,@IS_ACTIVE,@REC_TYPE,@IS_TAXABLE,@ITM_NUM,@DESC,@REC_MAP,@REC_KEY,@DEPT_CODE,@SLS_GRP,@IS_PERCENT,@PERCENT_TYPE,@PERCENTAGE,@AMT_MIN,@AMT_MAX,@COST_EACH,@SELL_EACH,@QTY_SOLD,@TOTAL_COST,@TOTAL_SELL,@CALC_LEVEL); " + "SET @ADJ_ID = SCOPE_IDENTITY(); ";
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					
					ParamsLoad(cmd);
					// AddWithValue returns the new parameter, so its direction can be set in the
					// same statement. The initial 0 is replaced when the command runs.
					cmd.Parameters.AddWithValue("ADJ_ID", 0).Direction = ParameterDirection.Output;
					cmd.ExecuteNonQuery();
					// The new id is written into the held object, so a later Update with ADJ_ID
					// targets the row just inserted.
					ADJ_ID = dbValid<int>(cmd.Parameters["ADJ_ID"].Value);
				}
				
			}
		}
		
		/// <summary>
		/// Parameter names match the placeholders in both the INSERT and the UPDATE, and each value
		/// passes through dbIsNull. ADJ_ID is not added here; Save and Update each add it in their
		/// own direction.
		/// </summary>
		public void ParamsLoad(SqlCommand xoCmd)
		{
			xoCmd.Parameters.AddWithValue("WONUM",dbIsNull(Base_TKT_TOTSURDIS_Obj.WONUM));
			xoCmd.Parameters.AddWithValue("IS_ACTIVE",dbIsNull(Base_TKT_TOTSURDIS_Obj.IS_ACTIVE));
			xoCmd.Parameters.AddWithValue("REC_TYPE",dbIsNull(Base_TKT_TOTSURDIS_Obj.REC_TYPE));
			xoCmd.Parameters.AddWithValue("IS_TAXABLE",dbIsNull(Base_TKT_TOTSURDIS_Obj.IS_TAXABLE));
			xoCmd.Parameters.AddWithValue("ITM_NUM",dbIsNull(Base_TKT_TOTSURDIS_Obj.ITM_NUM));
			xoCmd.Parameters.AddWithValue("DESC",dbIsNull(Base_TKT_TOTSURDIS_Obj.DESC));
			xoCmd.Parameters.AddWithValue("REC_MAP",dbIsNull(Base_TKT_TOTSURDIS_Obj.REC_MAP));
			xoCmd.Parameters.AddWithValue("REC_KEY",dbIsNull(Base_TKT_TOTSURDIS_Obj.REC_KEY));
			xoCmd.Parameters.AddWithValue("DEPT_CODE",dbIsNull(Base_TKT_TOTSURDIS_Obj.DEPT_CODE));
			xoCmd.Parameters.AddWithValue("SLS_GRP",dbIsNull(Base_TKT_TOTSURDIS_Obj.SLS_GRP));
			xoCmd.Parameters.AddWithValue("IS_PERCENT",dbIsNull(Base_TKT_TOTSURDIS_Obj.IS_PERCENT));
			xoCmd.Parameters.AddWithValue("PERCENT_TYPE",dbIsNull(Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE));
			xoCmd.Parameters.AddWithValue("PERCENTAGE",dbIsNull(Base_TKT_TOTSURDIS_Obj.PERCENTAGE));
			xoCmd.Parameters.AddWithValue("AMT_MIN",dbIsNull(Base_TKT_TOTSURDIS_Obj.AMT_MIN));
			xoCmd.Parameters.AddWithValue("AMT_MAX",dbIsNull(Base_TKT_TOTSURDIS_Obj.AMT_MAX));
			xoCmd.Parameters.AddWithValue("COST_EACH",dbIsNull(Base_TKT_TOTSURDIS_Obj.COST_EACH));
			xoCmd.Parameters.AddWithValue("SELL_EACH",dbIsNull(Base_TKT_TOTSURDIS_Obj.SELL_EACH));
			xoCmd.Parameters.AddWithValue("QTY_SOLD",dbIsNull(Base_TKT_TOTSURDIS_Obj.QTY_SOLD));
			xoCmd.Parameters.AddWithValue("TOTAL_COST",dbIsNull(Base_TKT_TOTSURDIS_Obj.TOTAL_COST));
			xoCmd.Parameters.AddWithValue("TOTAL_SELL",dbIsNull(Base_TKT_TOTSURDIS_Obj.TOTAL_SELL));
			xoCmd.Parameters.AddWithValue("CALC_LEVEL",dbIsNull(Base_TKT_TOTSURDIS_Obj.CALC_LEVEL));
		}
		
		public int getID(string xsWONUM, int xiRecType, string xsRecKey)
		{
			int functionReturnValue = default(int);
			
			DataTable loTbl = default(DataTable);
			int i = 0;
			string lsSql;
			// When several rows match, the loop keeps overwriting the result, so the ADJ_ID of the
			// last row returned wins; with no match the method returns 0. The query has no ORDER
			// BY, so "last" follows the order in which the server returns rows.
			lsSql = "SELECT * FROM TKT_TOT_SURDIS " + "WHERE WoNum = @WONUM " + "AND REC_TYPE = @REC_TYPE " + "AND REC_KEY = @REC_KEY";
			TKT_TOT_SURDIS loObj;
			functionReturnValue = 0;
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					cmd.Parameters.AddWithValue("WONUM", xsWONUM);
					cmd.Parameters.AddWithValue("REC_TYPE", xiRecType);
					cmd.Parameters.AddWithValue("REC_KEY", xsRecKey);
					using (var da = new SqlDataAdapter(cmd))
					{
						loTbl = new DataTable();
						da.Fill(loTbl);
						for (i = 0; i <= loTbl.Rows.Count - 1; i++)
						{
							loObj = new TKT_TOT_SURDIS();
							DataLoad(loObj, loTbl.Rows[i]);
							functionReturnValue = loObj.ADJ_ID;
						}
					}; 
				}
				}; 

			return functionReturnValue;
		}
		/// <summary>
		/// Every column named here must be in the row, or the indexer throws ArgumentException. The
		/// SELECT * queries in this class meet that rule, but SQL passed to LoadSQL must also meet
		/// it.
		/// </summary>
		public void DataLoad(TKT_TOT_SURDIS adj, DataRow row)
		{
			adj.ADJ_ID = dbValid<Int32>(row["ADJ_ID"]);
			adj.WONUM = dbValid<string>(row["WONUM"]);
			adj.IS_ACTIVE = dbValid<string>(row["IS_ACTIVE"]);
			adj.REC_TYPE = dbValid<Int32>(row["REC_TYPE"]);
			adj.IS_TAXABLE = dbValid<string>(row["IS_TAXABLE"]);
			adj.ITM_NUM = dbValid<string>(row["ITM_NUM"]);
			adj.DESC = dbValid<string>(row["DESC"]);
			adj.REC_MAP = dbValid<string>(row["REC_MAP"]);
			adj.REC_KEY = dbValid<string>(row["REC_KEY"]);
			adj.DEPT_CODE = dbValid<string>(row["DEPT_CODE"]);
			adj.SLS_GRP = dbValid<Int32>(row["SLS_GRP"]);
			adj.IS_PERCENT = dbValid<string>(row["IS_PERCENT"]);
			adj.PERCENT_TYPE = dbValid<Int32>(row["PERCENT_TYPE"]);
			adj.PERCENTAGE = dbValid<decimal>(row["PERCENTAGE"]);
			adj.AMT_MIN = dbValid<decimal>(row["AMT_MIN"]);
			adj.AMT_MAX = dbValid<decimal>(row["AMT_MAX"]);
			adj.COST_EACH = dbValid<decimal>(row["COST_EACH"]);
			adj.SELL_EACH = dbValid<decimal>(row["SELL_EACH"]);
			adj.QTY_SOLD = dbValid<decimal>(row["QTY_SOLD"]);
			adj.TOTAL_COST = dbValid<decimal>(row["TOTAL_COST"]);
			adj.TOTAL_SELL = dbValid<decimal>(row["TOTAL_SELL"]);
			adj.CALC_LEVEL = dbValid<Int32>(row["CALC_LEVEL"]);
		}
		
		public void deleteAdj(int xiAdj)
		{
			string lsSql;
			
			// Deleting an ADJ_ID that does not exist affects no rows and raises no error.
			lsSql = "DELETE FROM TKT_TOT_SURDIS " + "WHERE ADJ_ID = @ADJ_ID";
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					cmd.Parameters.AddWithValue("ADJ_ID", xiAdj);
					cmd.ExecuteNonQuery();
				}
				
			}
		}
		
		/// <summary>
		/// Renumbers the REC_KEY of every matching row of the work order to xsRecKey followed by
		/// the row's index. For example, with xsRecKey "5", rows keyed "5", "15" and "52" become
		/// "50", "51" and "52", numbered in the order the server returns them.
		/// </summary>
		public void shiftAdjustments(string xsWONUM, string xsRecKey)
		{
			DataTable loTbl = default(DataTable);
			string lsSql;
			int i = 0;
			int liDifference = 0;
			// The % on both sides makes this a substring match. Any % or _ inside xsRecKey also
			// acts as a LIKE wildcard.
			lsSql = "SELECT * FROM TKT_TOT_SURDIS " + "WHERE WoNum = @WONUM " + "AND REC_KEY LIKE '%' + @REC_KEY + '%'";
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					cmd.Parameters.AddWithValue("WONUM", xsWONUM);
					cmd.Parameters.AddWithValue("REC_KEY", xsRecKey);
					using (var da = new SqlDataAdapter(cmd))
					{ 
						
						loTbl = new DataTable();
						da.Fill(loTbl);
						for (i = 0; i <= loTbl.Rows.Count - 1; i++)
						{
							// The held object is replaced on each pass, so after the loop it holds
							// the last row processed, or is left unchanged if no rows matched.
							Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
							DataLoad(Base_TKT_TOTSURDIS_Obj, loTbl.Rows[i]);
							REC_KEY = xsRecKey + i;
							liDifference = liDifference + 1;
							// The ADJ_ID just loaded selects the row to update. A loaded row with
							// ADJ_ID 0 would be inserted again through Save instead.
							Update("", "", 0, ADJ_ID);
						}
					}; 
				}
			}; 
		}
		
		/// <summary>
		/// Only xiAdjID decides which row is written.
		/// </summary>
		public void Update(string xsWONUM, string xsRecKey, int xiRecType, int xiAdjID)
		{
			// An id of 0 means the held object has never been stored. Save inserts it and writes
			// the new id back into ADJ_ID.
			if (xiAdjID == 0)
			{
				Save();
			}
			else
			{
				string lsSql;
				
				// All 21 columns are overwritten from the held object, and the row is matched on
				// ADJ_ID alone. ANSI_WARNINGS OFF truncates over-long strings here just as it does
				// in Save.
				lsSql = "SET ANSI_WARNINGS OFF;" + "UPDATE TKT_TOT_SURDIS " + "SET WONUM=@WONUM " + ",IS_ACTIVE=@IS_ACTIVE " + ",REC_TYPE=@REC_TYPE " + ",IS_TAXABLE=@IS_TAXABLE " + ",ITM_NUM=@ITM_NUM " + ",[DESC]=@DESC " + ",REC_MAP=@REC_MAP " + ",REC_KEY=@REC_KEY " + ",DEPT_CODE=@DEPT_CODE " + ",SLS_GRP=@SLS_GRP " + ",IS_PERCENT=@IS_PERCENT " + ",PERCENT_TYPE=@PERCENT_TYPE " + ",PERCENTAGE=@PERCENTAGE " + ",AMT_MIN=@AMT_MIN " + ",AMT_MAX=@AMT_MAX " + ",COST_EACH=@COST_EACH " + ",SELL_EACH=@SELL_EACH " + ",QTY_SOLD=@QTY_SOLD " + ",TOTAL_COST=@TOTAL_COST " + ",TOTAL_SELL=@TOTAL_SELL" + ",CALC_LEVEL=@CALC_LEVEL " + "WHERE ADJ_ID = @ADJ_ID " ;
				using (var con = new SqlConnection(msNewConn))
				{
					using (var cmd = new SqlCommand(lsSql, con))
					{
						con.Open();
						ParamsLoad(cmd);
						// ADJ_ID is added after ParamsLoad because it is not part of the shared
						// parameter set.
						cmd.Parameters.AddWithValue("ADJ_ID", xiAdjID);
						cmd.ExecuteNonQuery();
					}
				}
				
			}
		}
		
		public object Load(string xsWONUM)
		{
			DataTable tbl = default(DataTable);
			string lsSql;
			TKT_TOT_SURDIS[] loList;
			int i = 0;
			lsSql = "SELECT * FROM TKT_TOT_SURDIS " + "WHERE WoNum = @WONUM";
			TKT_TOT_SURDIS lo_Base_TKT_TOTSURDIS_Obj;
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					
					con.Open();
					cmd.Parameters.AddWithValue("WONUM", xsWONUM);
					using (var da = new SqlDataAdapter(cmd))
					{
						tbl = new DataTable();
						da.Fill(tbl);
					    // The array is sized from the row count, so a work order with no rows
					    // yields an empty array, not null.
					    loList = new TKT_TOT_SURDIS[tbl.Rows.Count];
					    for (i = 0; i <= tbl.Rows.Count - 1; i++)
					    {
					    	lo_Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
					    	DataLoad(lo_Base_TKT_TOTSURDIS_Obj, tbl.Rows[i]);
					    	loList[i] = lo_Base_TKT_TOTSURDIS_Obj;
					    }
					}
				}
			} 
			return loList;
		}
		/// <summary>
		/// Runs xsSql exactly as given, so its result must include every column that DataLoad
		/// reads.
		/// </summary>
		public object LoadSQL(string xsSql)
		{
			DataTable tbl = default(DataTable);
			TKT_TOT_SURDIS[] loList;
			int i = 0;
			TKT_TOT_SURDIS lo_Base_TKT_TOTSURDIS_Obj;
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(xsSql, con))
				{
					con.Open();
					using (var da = new SqlDataAdapter(cmd))
					{
						tbl = new DataTable();
						da.Fill(tbl);
						loList = new TKT_TOT_SURDIS[tbl.Rows.Count];
						for (i = 0; i <= tbl.Rows.Count - 1; i++)
						{
							lo_Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
							DataLoad(lo_Base_TKT_TOTSURDIS_Obj, tbl.Rows[i]);
							loList[i] = lo_Base_TKT_TOTSURDIS_Obj;
						}
					}
				}
			} 
			return loList;
		}
		
		public object LoadByType(string xsWonum, int xiRecType)
		{
			DataTable tbl = default(DataTable);
			string lsSql;
			TKT_TOT_SURDIS[] loList;
			int i = 0;
			// Rows come back sorted by REC_KEY, which keeps the sequence stable for callers that
			// list adjustments in key order.
			lsSql = "SELECT * FROM TKT_TOT_SURDIS " + "WHERE WoNum=@WONUM " + "AND Rec_Type=@RECTYPE " + "ORDER BY REC_KEY";
			TKT_TOT_SURDIS lo_Base_TKT_TOTSURDIS_Obj;
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					cmd.Parameters.AddWithValue("WONUM", xsWonum);
					cmd.Parameters.AddWithValue("RECTYPE", xiRecType);
					using (var da = new SqlDataAdapter(cmd))
					{
						tbl = new DataTable();
						da.Fill(tbl);
						loList = new TKT_TOT_SURDIS[tbl.Rows.Count];
						for (i = 0; i <= tbl.Rows.Count - 1; i++)
						{
							lo_Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
							DataLoad(lo_Base_TKT_TOTSURDIS_Obj, tbl.Rows[i]);
							loList[i] = lo_Base_TKT_TOTSURDIS_Obj;
						}
					}
				}
			} 
			return loList;
		}
		public object LoadByGrp(int xiGrpID)
		{
			DataTable tbl = default(DataTable);
			string lsSql;
			TKT_TOT_SURDIS[] loList;
			int i = 0;
			// Filters on sales group alone, so the result can include rows from any work order.
			lsSql = @"SELECT * FROM TKT_TOT_SURDIS WHERE Sls_Grp = @SlsGrp";
			TKT_TOT_SURDIS lo_Base_TKT_TOTSURDIS_Obj;
			using (var con = new SqlConnection(msNewConn))
			{
				using (var cmd = new SqlCommand(lsSql, con))
				{
					con.Open();
					cmd.Parameters.AddWithValue("SlsGrp", xiGrpID);
					using (var da = new SqlDataAdapter(cmd))
					{
					tbl = new DataTable();
					da.Fill(tbl);
					loList = new TKT_TOT_SURDIS[tbl.Rows.Count];
					for (i = 0; i <= tbl.Rows.Count - 1; i++)
					{
						lo_Base_TKT_TOTSURDIS_Obj = new TKT_TOT_SURDIS();
						DataLoad(lo_Base_TKT_TOTSURDIS_Obj, tbl.Rows[i]);
						loList[i] = lo_Base_TKT_TOTSURDIS_Obj;
					}
					}
				}
			} 
			return loList;
		}

		public bool Exists(string xsWONUM, string xsRecKey, int xiRecType)
		{
			string lsSql;
			// TOP 1 returns at most one row, and only the presence of a row, tested through
			// HasRows, sets the result.
			lsSql = "SELECT TOP 1 WoNum " + "from TKT_TOT_SURDIS " + "WHERE WoNum = @WONUM " + "AND REC_KEY = @REC_KEY " + "AND REC_TYPE = @REC_TYPE";
			
			
			using (var con = new SqlConnection(msNewConn))
			{
				
				using (var cmd = new SqlCommand(lsSql, con))
				{
					cmd.Parameters.AddWithValue("WONUM", xsWONUM);
					cmd.Parameters.AddWithValue("REC_KEY", xsRecKey);
					cmd.Parameters.AddWithValue("REC_TYPE", xiRecType);
					
					con.Open();
					
					using (var rdr = cmd.ExecuteReader())
					{
						if (rdr.HasRows)
							return true;
						else
							return false;
					}
				}
			}
		}

		public int ADJ_ID
		{
			// Like every property below, this reads and writes through the held object and throws
			// if none has been set.
			get { return Base_TKT_TOTSURDIS_Obj.ADJ_ID; }
			set { Base_TKT_TOTSURDIS_Obj.ADJ_ID = value; }
		}

		public int CALC_LEVEL
		{
			get {
				// A stored null reads as 0, so a read-then-write replaces null with 0; REC_TYPE,
				// SLS_GRP and PERCENT_TYPE behave the same way.
				if (!Base_TKT_TOTSURDIS_Obj.CALC_LEVEL.HasValue) {
					return 0;
				} else {
					return Base_TKT_TOTSURDIS_Obj.CALC_LEVEL.Value;
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.CALC_LEVEL = value; }
		}




		public string WONUM
		{
			get { return Base_TKT_TOTSURDIS_Obj.WONUM; }
			set { Base_TKT_TOTSURDIS_Obj.WONUM = value; }
		}
									
		public string IS_ACTIVE
		{
			get { return Base_TKT_TOTSURDIS_Obj.IS_ACTIVE; }
			set { Base_TKT_TOTSURDIS_Obj.IS_ACTIVE = value; }
		}
									
		public int REC_TYPE
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.REC_TYPE.HasValue) {
					return 0;
				} else {
					return Base_TKT_TOTSURDIS_Obj.REC_TYPE.Value;
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.REC_TYPE = value; }
		}
									
		public string IS_TAXABLE
		{
			get { return Base_TKT_TOTSURDIS_Obj.IS_TAXABLE; }
			set { Base_TKT_TOTSURDIS_Obj.IS_TAXABLE = value; }
		}
									
		public string ITM_NUM
		{
			get { return Base_TKT_TOTSURDIS_Obj.ITM_NUM; }
			set { Base_TKT_TOTSURDIS_Obj.ITM_NUM = value; }
		}
									
		public string DESC
		{
			get { return Base_TKT_TOTSURDIS_Obj.DESC; }
			set { Base_TKT_TOTSURDIS_Obj.DESC = value; }
		}
									
		public string REC_MAP
		{
			get { return Base_TKT_TOTSURDIS_Obj.REC_MAP; }
			set { Base_TKT_TOTSURDIS_Obj.REC_MAP = value; }
		}
									
		public string REC_KEY
		{
			get { return Base_TKT_TOTSURDIS_Obj.REC_KEY; }
			set { Base_TKT_TOTSURDIS_Obj.REC_KEY = value; }
		}
									
		public string DEPT_CODE
		{
			get { return Base_TKT_TOTSURDIS_Obj.DEPT_CODE; }
			set { Base_TKT_TOTSURDIS_Obj.DEPT_CODE = value; }
		}
									
		public int SLS_GRP
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.SLS_GRP.HasValue) {
					return 0;
				} else {
					return Base_TKT_TOTSURDIS_Obj.SLS_GRP.Value;
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.SLS_GRP = value; }
		}
									
		public string IS_PERCENT
		{
			get { return Base_TKT_TOTSURDIS_Obj.IS_PERCENT; }
			set { Base_TKT_TOTSURDIS_Obj.IS_PERCENT = value; }
		}
									
		public int PERCENT_TYPE
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE.HasValue) {
					return 0;
				} else {
					return Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE.Value;
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.PERCENT_TYPE = value; }
		}
									
		public string PERCENTAGE
		{
			get {
				// A null reads as the literal "0.00". A stored value is formatted with the current
				// culture and its stored scale, for example 12.50m gives "12.50" where the period
				// is the decimal mark.
				if (!Base_TKT_TOTSURDIS_Obj.PERCENTAGE.HasValue) {
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.PERCENTAGE.Value);
				}
			}
			// A null string stores 0. An empty or non-numeric string throws FormatException, and
			// parsing follows the current culture's decimal separator.
			set { Base_TKT_TOTSURDIS_Obj.PERCENTAGE = Convert.ToDecimal(value); }
		}
									
		public string AMT_MIN
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.AMT_MIN.HasValue) {
					// Follows the same rules as PERCENTAGE: null reads as "0.00", and writes are
					// parsed with Convert.ToDecimal.
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.AMT_MIN.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.AMT_MIN = Convert.ToDecimal(value); }
		}
									
		public string AMT_MAX
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.AMT_MAX.HasValue) {
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.AMT_MAX.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.AMT_MAX = Convert.ToDecimal(value); }
		}
									
		public string COST_EACH
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.COST_EACH.HasValue) {
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.COST_EACH.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.COST_EACH = Convert.ToDecimal(value); }
		}
									
		public string SELL_EACH
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.SELL_EACH.HasValue) {
					// Follows the same rules as PERCENTAGE, so a price read back as "0.00" may
					// have been stored as null or as zero.
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.SELL_EACH.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.SELL_EACH = Convert.ToDecimal(value); }
		}
									
		public string QTY_SOLD
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.QTY_SOLD.HasValue) {
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.QTY_SOLD.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.QTY_SOLD = Convert.ToDecimal(value); }
		}
									
		public string TOTAL_COST
		{
			get {
				// Follows the same rules as PERCENTAGE. No total is computed here; whatever text
				// the caller writes is parsed and stored as is.
				if (!Base_TKT_TOTSURDIS_Obj.TOTAL_COST.HasValue) {
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.TOTAL_COST.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.TOTAL_COST = Convert.ToDecimal(value); }
		}
									
		public string TOTAL_SELL
		{
			get {
				if (!Base_TKT_TOTSURDIS_Obj.TOTAL_SELL.HasValue) {
					return "0.00";
				} else {
					return Convert.ToString(Base_TKT_TOTSURDIS_Obj.TOTAL_SELL.Value);
				}
			}
			set { Base_TKT_TOTSURDIS_Obj.TOTAL_SELL = Convert.ToDecimal(value); }
		}
	}
}
