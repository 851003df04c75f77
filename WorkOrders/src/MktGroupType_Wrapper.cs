/*
 * Maps MktGroupType rows in the database to MktGroupType objects and back, opening a new
 * connection from msNewConn for each call. Reads fill a DataTable and pass each row to DataLoad.
 * Writes go through ParamsLoad, which binds the four columns shared by INSERT and UPDATE. Save
 * first checks Exists on the object's Id, then either updates that row or inserts a new one and
 * writes the generated Id back onto the object.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;


namespace WorkOrders
{
	public class MktGroupType_Wrapper : clsBaseDB
	{
	
		/// <summary>
		/// If no row matches, the new object is returned with its default values; if several rows
		/// came back, each is loaded into the same object, so the last one wins.
		/// </summary>
		public MktGroupType LoadByID( int xiID )
		{
			DataTable lodtbl;
			String lsQry;
			MktGroupType loDomainObj=new MktGroupType();

			lsQry= "SELECT * FROM MktGroupType WHERE Id=@Id";
			using (SqlConnection conn=new SqlConnection(msNewConn))
			{
				using (SqlCommand cmd = new SqlCommand(lsQry, conn))
				{
					conn.Open();
					
					cmd.Parameters.AddWithValue("Id",xiID);
					
					using (SqlDataAdapter sda=new SqlDataAdapter(cmd))
					{
						lodtbl=new DataTable();
						sda.Fill(lodtbl);
						for (int i=0;i<lodtbl.Rows.Count;i++)
							DataLoad(loDomainObj,lodtbl.Rows[i]);
					}
				}
			}
			return loDomainObj;
		}
		
		public List<MktGroupType> LoadAll()
		{
			DataTable lodtbl;
			String lsQry;
			List<MktGroupType> list = new List<MktGroupType>();
			
			lsQry= "SELECT * FROM MktGroupType";
			using (SqlConnection conn=new SqlConnection(msNewConn))
			{
				using (SqlCommand cmd = new SqlCommand(lsQry, conn))
				{
					conn.Open();
					using (SqlDataAdapter sda=new SqlDataAdapter(cmd))
					{
						lodtbl=new DataTable();
						sda.Fill(lodtbl);
						for (int i=0;i<lodtbl.Rows.Count;i++){
                                // A new object for each row keeps list entries from sharing state.
                                MktGroupType loDomainObj=new MktGroupType();
							DataLoad(loDomainObj,lodtbl.Rows[i]);
                                list.Add(loDomainObj);
                            }
					}
				}
			}
			return list;
		}
		
		private void AddNew(MktGroupType xoObj)
		{
			// SCOPE_IDENTITY gives the identity value generated by this INSERT, which is returned
			// through the @Id output parameter.
			String lsQry= "INSERT INTO MktGroupType(Name,ShortName,CanBeAuto,Description) VALUES(@Name,@ShortName,@CanBeAuto,@Description)SET @Id = SCOPE_IDENTITY(); ";
			using (SqlConnection conn=new SqlConnection(msNewConn))
			{
				using (SqlCommand cmd=new SqlCommand(lsQry,conn))
				{
					conn.Open();
					ParamsLoad(xoObj,cmd);
					cmd.Parameters.AddWithValue("Id",0).Direction=ParameterDirection.Output;
					cmd.ExecuteNonQuery();
					// Writing the new Id back lets a later Save on the same object find the row
					// and update it instead of inserting again.
					xoObj.Id=dbValid<int>(cmd.Parameters["Id"].Value);
				}
			}
		}
		
		public void Save(MktGroupType xoObj)
		{
			// An Id with no matching row leads to an insert, and the object's Id is then replaced
			// by the generated one.
			if(!Exists(xoObj.Id))
			{
				AddNew(xoObj);
				return;
			}
			
			String lsQry= "UPDATE MktGroupType SET Name=@Name,ShortName=@ShortName,CanBeAuto=@CanBeAuto,Description=@Description WHERE Id=@Id";
			
			using (SqlConnection conn=new SqlConnection(msNewConn))
			{
				using (SqlCommand cmd=new SqlCommand(lsQry,conn))
				{
					conn.Open();
					cmd.Parameters.AddWithValue("Id",xoObj.Id);
					ParamsLoad(xoObj,cmd);
					cmd.ExecuteNonQuery();
				}
			}
			return;
		}

		public void deleteByID(int xiID)
		{
			String lsQry= "DELETE FROM MktGroupType WHERE Id=@Id";
			
			using (SqlConnection conn=new SqlConnection(msNewConn))
			{
				using (SqlCommand cmd=new SqlCommand(lsQry,conn))
				{
					conn.Open();
					cmd.Parameters.AddWithValue("Id",xiID);
					cmd.ExecuteNonQuery();
				}
			}
		}

		public Boolean Exists(int xiID)
		{
			String lsQry = "SELECT TOP 1 Id from MktGroupType WHERE Id=@Id";
			
			using (SqlConnection conn = new SqlConnection(msNewConn))
			{
				using (SqlCommand cmd = new SqlCommand(lsQry, conn))
				{
				    cmd.Parameters.AddWithValue("Id",xiID);
				    conn.Open();
					using (SqlDataReader sdr = cmd.ExecuteReader())
					{
						if (sdr.HasRows)
							return true;
						return false;
					}
				}
			}
		}
		
		/// <summary>
		/// Id is not bound here: callers add it themselves, as an output for the insert and as an
		/// input for the update.
		/// </summary>
		private void ParamsLoad(MktGroupType obj, SqlCommand xoCmd)
		{
			xoCmd.Parameters.AddWithValue("Name",dbIsNull(obj.Name));
			xoCmd.Parameters.AddWithValue("ShortName",dbIsNull(obj.ShortName));
			xoCmd.Parameters.AddWithValue("CanBeAuto",dbIsNull(obj.CanBeAuto));
			xoCmd.Parameters.AddWithValue("Description",dbIsNull(obj.Description));
		}

		private void DataLoad(MktGroupType obj, DataRow row)
		{
			// Each named column must be in the row, which the SELECT * queries supply.
			obj.Id=dbValid<int>(row["Id"]); 
			obj.Name=dbValid<string>(row["Name"]); 
			obj.ShortName=dbValid<string>(row["ShortName"]); 
			obj.CanBeAuto=dbValid<bool>(row["CanBeAuto"]); 
			obj.Description=dbValid<string>(row["Description"]); 
		}
	}
}
