/*
 * Wraps one Setup_Bay entity in a COM-registered class and moves it to and from the Setup_Bay
 * table with plain ADO.NET commands. DB_Wrapper_Intialize must run first, because every query
 * method opens its own SqlConnection from the msNewConn string it builds. The entity lives in
 * Base_Obj. The properties read and write through it, and Save, Update and delete send its values
 * via ParamsLoad. Returned rows are mapped onto entities by DataLoad, both for the single-row Load
 * and for the list-returning LoadAll and ExecuteSQL.
 */
using System ;
using System.Data ;
using System.Data.SqlClient ;
using System.Data.Objects ;
using System.Runtime.InteropServices ;

namespace WorkOrders
{
	/// <summary>
	/// COM clients see the class only through the _Setup_Bay_Wrapper interface, and they bind to it
	/// by the fixed Guid and ProgId, so changing either breaks registered callers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EB61E458-5C0A-4D2F-95AB-1E03E1D260E0")]
	[ProgId("WorkOrders.Setup_Bay_Wrapper")]
	public class Setup_Bay_Wrapper :clsBaseDB,_Setup_Bay_Wrapper
	{
		#region Fields

		/// <summary>
		/// This stays null until New, Clear or SetBaseObj assigns it, so any property, Load, Save,
		/// Update or delete before then throws NullReferenceException.
		/// </summary>
		private Setup_Bay Base_Obj;

		#endregion

		#region INITIALIZE     ---------------------------------------------------------------------------------

		/// <summary>
		/// Builds two connection strings from the same parts: msConnectionStr in Entity Framework
		/// metadata form, and msNewConn in plain SqlClient form, which every method here uses. The
		/// data source joins computer and instance with a backslash, so "SRV" and "SQLEXPRESS" give
		/// "SRV\SQLEXPRESS". The user and password come from the inherited msDBuser and msDBpass.
		/// </summary>
		public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
		{
			msDataBase = xsDatabase;
			msServerInstance = xsServerInstance;
			msComputerName = xsCompName;

			// Note: if integrated Authentication is used, the User and Password are not needed
			msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"" +
				"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
			
			msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";" +
						"Initial Catalog=" + xsDatabase + ";" +
						"User id=" + msDBuser + ";" +
						"Password=" + msDBpass + ";";
		}
	
		public void SetBaseObj(Setup_Bay xoObj)
		{
			Base_Obj = xoObj;
		}
		
		public Setup_Bay GetBaseObj()
		{
			return Base_Obj;
		}
		 		
		public void Clear()
		{
			Base_Obj = new Setup_Bay();
		}
				
		#endregion

		#region CRUD           ---------------------------------------------------------------------------------

		public void New()
		{
			Base_Obj = new Setup_Bay();
		}
		
		/// <summary>
		/// Looks up by the current Base_Obj.BayID, so callers set BayID first, and then replaces
		/// Base_Obj with a fresh entity. If no row matches, the wrapper holds that unfilled entity.
		/// If several rows match, each DataLoad overwrites the same object and the last row wins.
		/// </summary>
		public void Load()
		{
			string query = "SELECT * FROM Setup_Bay WHERE BAYID=@BAYID";
			DataTable dt;
			
			using (SqlConnection conn = new SqlConnection(msNewConn))
			using (SqlCommand cmd = new SqlCommand(query, conn))
			{
				conn.Open();
				cmd.Parameters.AddWithValue("BAYID", Base_Obj.BayID);          
				
				using (SqlDataAdapter da = new SqlDataAdapter(cmd))
				{
					dt = new DataTable();

					da.Fill(dt);

					//Load the Base Obj					
					Base_Obj = new Setup_Bay();

					for (int i = 0; i < dt.Rows.Count; ++i)
						DataLoad(Base_Obj, (DataRow)dt.Rows[i]);
				}
			}
		}
		
		/// <summary>
		/// Returns a List&lt;Setup_Bay&gt; typed as object, with one new entity per row. It returns
		/// an empty list when nothing matches, and Base_Obj is left untouched.
		/// </summary>
		public object LoadAll(int xiConum)
		{
			System.Collections.Generic.List<Setup_Bay> Setup_BayList = new System.Collections.Generic.List<Setup_Bay>();
			Setup_Bay Setup_BayObj;
			DataTable dt;
						
			string query = "SELECT * FROM Setup_Bay WHERE CONUM=@CONUM";
			
			using (SqlConnection conn = new SqlConnection(msNewConn))
			using (SqlCommand cmd = new SqlCommand(query, conn))
			{
				conn.Open();

				cmd.Parameters.AddWithValue("CONUM", xiConum);

				using (SqlDataAdapter da = new SqlDataAdapter(cmd))
				{
					dt = new DataTable();

					da.Fill(dt);

					for (int i = 0; i < dt.Rows.Count; ++i)
					{
						Setup_BayObj = new Setup_Bay();
						DataLoad(Setup_BayObj, (DataRow)dt.Rows[i]);
						Setup_BayList.Add(Setup_BayObj);
					}
				}
			}

			return Setup_BayList;
		}
		
		/// <summary>
		/// Runs the given SQL text unchanged. Text whose upper-cased form starts with DELETE,
		/// UPDATE or INSERT runs as a non-query and returns an empty list. A leading space or any
		/// other first word takes the query path, where every row must carry all columns DataLoad
		/// reads.
		/// </summary>
		public System.Collections.Generic.List<Setup_Bay> ExecuteSQL(string xsSql)
		{
			System.Collections.Generic.List<Setup_Bay> Setup_BayList = new System.Collections.Generic.List<Setup_Bay>();
			Setup_Bay Setup_BayObj;
			DataTable dt;
			
			using (SqlConnection conn = new SqlConnection(msNewConn))
			using (SqlCommand cmd = new SqlCommand(xsSql, conn))
			{
				conn.Open();

				if (xsSql.ToUpper().StartsWith("DELETE") || xsSql.ToUpper().StartsWith("UPDATE") || xsSql.ToUpper().StartsWith("INSERT"))
					cmd.ExecuteNonQuery();
				else
				{
					using (SqlDataAdapter da = new SqlDataAdapter(cmd))
					{
						dt = new DataTable();

						da.Fill(dt);

						for (int i = 0; i < dt.Rows.Count; ++i)
						{
							Setup_BayObj = new Setup_Bay();
							DataLoad(Setup_BayObj, (DataRow)dt.Rows[i]);
							Setup_BayList.Add(Setup_BayObj);
						}
					}
				}
			}

			return Setup_BayList;
		}
		
		/// <summary>
		/// BayID is left out of the insert and comes back through the SCOPE_IDENTITY output
		/// parameter. It is then written into Base_Obj via the BayID property, so the entity
		/// carries its new key after the call.
		/// </summary>
		public void Save()
		{
			string query = "INSERT INTO Setup_Bay(Descr, Color, SkillLevel, LunchStartTime, LunchMinutes, AutoScheduleLunch, CoNum) " +
							"VALUES(@Descr, @Color, @SkillLevel, @LunchStartTime, @LunchMinutes, @AutoScheduleLunch, @CoNum);" +
							"SET @BayID = SCOPE_IDENTITY();";
		
			using (SqlConnection conn = new SqlConnection(msNewConn))
			using (SqlCommand cmd = new SqlCommand(query, conn))
			{
				conn.Open();
				ParamsLoad(cmd);

				//Added to handle the return identity of saved row
				cmd.Parameters.AddWithValue("BayID", 0).Direction = ParameterDirection.Output;

				cmd.ExecuteNonQuery();

				//Load the Base Obj with the identity
				BayID = dbValid<int>(cmd.Parameters["BayID"].Value);
			}
		}

		/// <summary>
		/// When Exists finds no row with this BayID, Save inserts the entity instead, and BayID is
		/// replaced by the generated identity.
		/// </summary>
		public void Update()
		{
			if (Exists(Base_Obj.BayID))
			{
				string query = "UPDATE Setup_Bay SET Descr=@Descr, Color=@Color, SkillLevel=@SkillLevel,LunchStartTime=@LunchStartTime, LunchMinutes=@LunchMinutes, AutoScheduleLunch=@AutoScheduleLunch,CoNum=@CoNum WHERE BayID=@BayID";

				using (SqlConnection conn = new SqlConnection(msNewConn))
				using (SqlCommand cmd = new SqlCommand(query, conn))
				{
					conn.Open();
					cmd.Parameters.AddWithValue("BayID", Base_Obj.BayID);
					ParamsLoad(cmd);
					cmd.ExecuteNonQuery();
				}
			}
			else
			{
				Save();
			}
		}
		
		/// <summary>
		/// Only the table row goes; Base_Obj keeps its values and can still be read or saved again.
		/// </summary>
		public void delete()
		{
			string query = "DELETE FROM Setup_Bay WHERE BayID=@BayID";
		
			using (SqlConnection conn = new SqlConnection(msNewConn))
			using (SqlCommand cmd = new SqlCommand(query, conn))
			{
				conn.Open();
				cmd.Parameters.AddWithValue("BayID", Base_Obj.BayID);
				cmd.ExecuteNonQuery();
			}
		}
		
		#endregion

		#region METHODS        ---------------------------------------------------------------------------------

		public bool Exists(int xiBayID)
		{
			string query = "SELECT TOP 1 BayID from Setup_Bay WHERE BayID=@BayID";
		
			using (SqlConnection conn = new SqlConnection(msNewConn))
			using (SqlCommand cmd = new SqlCommand(query, conn))
			{
				cmd.Parameters.AddWithValue("BayID", xiBayID);
				
				conn.Open();

				using (SqlDataReader dr = cmd.ExecuteReader())
				{
					if (dr.HasRows)
					    return true;
					else
					    return false;
				}
			}
		}
		
		/// <summary>
		/// Supplies the seven column parameters shared by the INSERT in Save and the UPDATE in
		/// Update, each passed through dbIsNull. BayID is not among them, so each caller adds it
		/// with the direction it needs.
		/// </summary>
		private void ParamsLoad(SqlCommand xoCmd)
		{
			xoCmd.Parameters.AddWithValue("Descr", dbIsNull(Base_Obj.Descr));
			xoCmd.Parameters.AddWithValue("Color", dbIsNull(Base_Obj.Color));
			xoCmd.Parameters.AddWithValue("SkillLevel", dbIsNull(Base_Obj.SkillLevel));
			xoCmd.Parameters.AddWithValue("LunchStartTime", dbIsNull(Base_Obj.LunchStartTime));
			xoCmd.Parameters.AddWithValue("LunchMinutes", dbIsNull(Base_Obj.LunchMinutes));
			xoCmd.Parameters.AddWithValue("AutoScheduleLunch", dbIsNull(Base_Obj.AutoScheduleLunch));
			xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_Obj.CoNum));
		}

		/// <summary>
		/// The row must contain every column named here, since the DataRow indexer throws on a
		/// missing one.
		/// </summary>
		private void DataLoad(Setup_Bay obj, DataRow row)
		{
			obj.BayID = dbValid<int>(row["BayID"]);
			obj.Descr = dbValid<string>(row["Descr"]);
			obj.Color = dbValid<string>(row["Color"]);
			obj.SkillLevel = dbValid<string>(row["SkillLevel"]);
			// A DBNull start time is kept as a null TimeSpan? rather than passed to dbValid.
			obj.LunchStartTime = row["LunchStartTime"] == DBNull.Value ? (TimeSpan?)null : dbValid<TimeSpan>(row["LunchStartTime"]);
			obj.LunchMinutes = dbValid<int>(row["LunchMinutes"]);
			obj.AutoScheduleLunch = dbValid<bool>(row["AutoScheduleLunch"]);
			obj.CoNum = dbValid<int>(row["CoNum"]);
		}
		
		#endregion

		#region PROPERTIES     ---------------------------------------------------------------------------------
		
		public string Descr
		{
			get {return Base_Obj.Descr;}
			set {Base_Obj.Descr = value;}
		}

		public int BayID
		{
			get {return Base_Obj.BayID;}
			set {Base_Obj.BayID = value;}
		}

		public string Color
		{
			get {return Base_Obj.Color;}
			set {Base_Obj.Color = value;}
		}

		public string SkillLevel
		{
			get {return Base_Obj.SkillLevel;}
			set {Base_Obj.SkillLevel = value;}
		}

		/// <summary>
		/// The entity value is nullable: null reads back as 00:00:00 here, and this setter cannot
		/// store null.
		/// </summary>
		public TimeSpan LunchStartTime
		{
			get {return Base_Obj.LunchStartTime.GetValueOrDefault();}
			set {Base_Obj.LunchStartTime = value;}
		}

		/// <summary>
		/// A null on the entity reads back as 0.
		/// </summary>
		public int LunchMinutes
		{
			get {return Base_Obj.LunchMinutes.GetValueOrDefault();}
			set {Base_Obj.LunchMinutes = value;}
		}

		/// <summary>
		/// A null on the entity reads back as false.
		/// </summary>
		public bool AutoScheduleLunch
		{
			get {return Base_Obj.AutoScheduleLunch.GetValueOrDefault();}
			set {Base_Obj.AutoScheduleLunch = value;}
		}

		public int CoNum
		{
			get {return Base_Obj.CoNum;}
			set {Base_Obj.CoNum = value;}
		}
		
		#endregion
	}
}
