/*
 * Exposes one labour row of the HIS_TKT_WRKGRP_LBR table to COM callers as string and int
 * properties over a single held entity, and reads and writes that table through Entity Framework.
 * A caller first runs the initialize method, which builds the connection string that every data
 * method uses. It then creates a blank entity with New or Clear, or hands one in with SetBaseObj,
 * fills the properties, and calls Save or Update. Each data method opens and disposes its own
 * context, so no tracked state lasts between calls; the held entity and the connection string are
 * the only state shared. Rows are found by work order number, group id and labour index.
 */
using System;
using System.Data;
using System.Web;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using AutoMapper;
using System.Data.Objects;

namespace WorkOrders
{	
	/// <summary>
	/// The fixed GUID and ProgId register the class with COM, and ClassInterfaceType.None means
	/// clients bind only through the _HIS_TKT_WRKGRP_LBR_Wrapper interface.
	/// </summary>
	[GuidAttribute("713C0C15-1057-4572-8FC1-E3088C3B3150")]
	[ProgId("WorkOrders.HIS_TKT_WRKGRP_LBR_Wrapper")]
	[ClassInterface(ClassInterfaceType.None)]
	public class HIS_TKT_WRKGRP_LBR_Wrapper : _HIS_TKT_WRKGRP_LBR_Wrapper
    {
		/// <summary>
		/// Every property reads and writes this entity. It is null until New, Clear or SetBaseObj
		/// runs, so any property access before then throws a NullReferenceException.
		/// </summary>
		private HIS_TKT_WRKGRP_LBR Base_HIS_TKT_WRKGRP_LBR_Obj;
		private string msServerInstance;
		private string msDataBase;
		private string msComputerName;
		private string msConnectionStr;

		/// <summary>
		/// Must run before Save, Load, Update, getID or Exists, since they all open contexts from
		/// msConnectionStr. The server instance and database fields are stored here, but only the
		/// connection string is read elsewhere in this class.
		/// </summary>
		public void HIS_TKT_WRKGRP_LBR_Wrapper_Initialize(String xsServerInstance, string xsDatabase, string xsCompName)
        {
			msDataBase=xsDatabase;
			msServerInstance=xsServerInstance;

			msComputerName = xsCompName;
			// The data source joins computer and instance with a backslash, so "PC1" and
			// "SQLEXPRESS" give "PC1\SQLEXPRESS". The metadata part points at the WorkOrdersModel
			// resources embedded in the assembly.
			msConnectionStr="metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName+@"\" + xsServerInstance + ";initial catalog=" + xsDatabase + @";user id=sa;password=<db-password>;MultipleActiveResultSets=True;App=EntityFramework" + "\";";
        }

		#region property methods

		public int LBR_INDEX
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.LBR_INDEX);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.LBR_INDEX=value;}
		}

		public int LBR_ID
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.LBR_ID);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.LBR_ID=value;}
		}
		
		public string WONUM
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.WONUM);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.WONUM=value;}
		}
		
		public int GRP_ID
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.GRP_ID);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.GRP_ID=value;}
		}
		
		public string EQUIPMENT_TYPE
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.EQUIPMENT_TYPE);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.EQUIPMENT_TYPE=value;}
		}

		public string HRS_WORKED
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.HRS_WORKED);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.HRS_WORKED=value;}
		}

		public string INIT_HRS_FLG
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.INIT_HRS_FLG);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.INIT_HRS_FLG=value;}
		}
		
		public string OPERATION_CODE
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.OPERATION_CODE);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.OPERATION_CODE=value;}
		}

		public string PACKET_NAME
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.PACKET_NAME);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.PACKET_NAME=value;}
		}
		
		public string SKILL_LEVEL
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.SKILL_LEVEL);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.SKILL_LEVEL=value;}
		}
		
		public string NOTE
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.NOTE);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.NOTE=value;}
		}

		public string STATUS
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.STATUS);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.STATUS=value;}
		}

		public string SYMPTOM
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.SYMPTOM);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.SYMPTOM=value;}
		}

		/// <summary>
		/// Money and hour columns are nullable decimals shown as strings. A null reads as "0.00",
		/// and a value is formatted by Convert.ToString under the current culture with its scale
		/// kept, so a stored 12.50 reads "12.50". The setter parses with Convert.ToDecimal, so a
		/// null string stores 0 and non-numeric text throws a FormatException.
		/// </summary>
		public string BILLED
		{
			get { return (Base_HIS_TKT_WRKGRP_LBR_Obj.BILLED == null ? "0.00" : Convert.ToString(Base_HIS_TKT_WRKGRP_LBR_Obj.BILLED.Value)); }
			set { Base_HIS_TKT_WRKGRP_LBR_Obj.BILLED = Convert.ToDecimal(value); }
		}

		public string CST
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.CST == null ? "0.00" : Convert.ToString(Base_HIS_TKT_WRKGRP_LBR_Obj.CST.Value));}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.CST=Convert.ToDecimal(value);}
		}

		public string RTL
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.RTL == null ? "0.00" : Convert.ToString(Base_HIS_TKT_WRKGRP_LBR_Obj.RTL.Value));}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.RTL=Convert.ToDecimal(value);}
		}

		public string DSC_FLG
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.DSC_FLG);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.DSC_FLG=value;}
		}

		public string DSC_TXT
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.DSC_TXT);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.DSC_TXT=value;}
		}

		/// <summary>
		/// Follows the same null-to-"0.00" and parsing rules as BILLED.
		/// </summary>
		public string HRS
		{
			get { return (Base_HIS_TKT_WRKGRP_LBR_Obj.HRS == null ? "0.00" : Convert.ToString(Base_HIS_TKT_WRKGRP_LBR_Obj.HRS.Value)); }
			set { Base_HIS_TKT_WRKGRP_LBR_Obj.HRS = Convert.ToDecimal(value); }

		}

		public string MCH
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.MCH);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.MCH=value;}
		}
		
		public string REC_TYPE
		{
			get{return (Base_HIS_TKT_WRKGRP_LBR_Obj.REC_TYPE);}
			set{Base_HIS_TKT_WRKGRP_LBR_Obj.REC_TYPE=value;}
		}

		#endregion
		
		#region method methods

        public void SetBaseObj(HIS_TKT_WRKGRP_LBR xoObj)
        {
			Base_HIS_TKT_WRKGRP_LBR_Obj=xoObj;
        }

        public HIS_TKT_WRKGRP_LBR GetBaseObj()
        {
			return(Base_HIS_TKT_WRKGRP_LBR_Obj);
        }

        /// <summary>
        /// Clear and New both replace the held entity with a fresh empty one. The previous values
        /// are dropped from memory but are not deleted from the database.
        /// </summary>
        public void Clear()
        {
			Base_HIS_TKT_WRKGRP_LBR_Obj=new HIS_TKT_WRKGRP_LBR();
        }

        public void New()
        {
			Base_HIS_TKT_WRKGRP_LBR_Obj=new HIS_TKT_WRKGRP_LBR();
        }

        /// <summary>
        /// Adds the held entity as a new row in its own context. It never looks for an existing
        /// match; Update and Exists are the methods that check for one.
        /// </summary>
        public void Save()
        {
			using(AlveVexEntities eSkyDataModelContainer=new AlveVexEntities(msConnectionStr))
			{
				eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Add(Base_HIS_TKT_WRKGRP_LBR_Obj);
				eSkyDataModelContainer.SaveChanges();
			}
        }

        /// <summary>
        /// Returns an array rather than a query because the context is disposed on return. Lazy
        /// loading is off so the returned entities do not reach into the closed context for related
        /// data. Count() runs one query to size the array, and the foreach runs a second query to
        /// fill it. When no row has the group id, the result is an empty array.
        /// </summary>
        public object Load(int xiGrpId)
        {
            using (AlveVexEntities eSkyDataModelContainer = new AlveVexEntities(msConnectionStr))
            {
                int liIndex = 0;
                eSkyDataModelContainer.Configuration.LazyLoadingEnabled = false;
				var query=eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Where(c=>c.GRP_ID == xiGrpId);
                var loQuery=new HIS_TKT_WRKGRP_LBR[query.Count()];
                foreach (HIS_TKT_WRKGRP_LBR loQueryObj in query)
				{
					loQuery[liIndex] = loQueryObj;
					liIndex++;
				}
                return loQuery;
            }
        }
                
        /// <summary>
        /// Works as an upsert keyed by work order, group and labour index. When no such row exists,
        /// the held entity is inserted through Save, which opens its own second context. When a row
        /// does exist, it is overwritten only if its LBR_ID also equals xiLBR_ID; otherwise nothing
        /// is written.
        /// </summary>
        public void Update(string xsWONUM,int xiGroupID,int xiLbrIndex,int xiLBR_ID)
        {
			HIS_TKT_WRKGRP_LBR loQuery;
			HIS_TKT_WRKGRP_LBR loQueryMod;
			using (AlveVexEntities eSkyDataModelContainer=new AlveVexEntities(msConnectionStr))
			{
				loQuery=eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Where(data => data.WONUM == xsWONUM && data.GRP_ID == xiGroupID && data.LBR_INDEX == xiLbrIndex).FirstOrDefault<HIS_TKT_WRKGRP_LBR>();
				if(loQuery == null)
				{
					Save();
				}
				else
				{
					eSkyDataModelContainer.Configuration.LazyLoadingEnabled=false;
					loQueryMod=eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Where(data => data.WONUM == xsWONUM && data.LBR_INDEX == xiLbrIndex && data.GRP_ID == xiGroupID && data.LBR_ID == xiLBR_ID).FirstOrDefault<HIS_TKT_WRKGRP_LBR>();
					if(loQueryMod != null)
					{
						// SetValues copies the held entity's scalar property values onto the
						// tracked row, and SaveChanges then writes them as an update.
						eSkyDataModelContainer.Entry(loQueryMod).CurrentValues.SetValues(Base_HIS_TKT_WRKGRP_LBR_Obj);
						eSkyDataModelContainer.SaveChanges();
					}
				}
			 }
        }

        /// <summary>
        /// Returns the LBR_ID of the first row that matches the three keys, or -1 when none
        /// matches, so no row for work order "W1", group 3, index 0 gives -1. The first query only
        /// tests that a row exists and the second projects the id, so a match costs two round
        /// trips.
        /// </summary>
        public int getID(string xsWONUM,int xiWrkGrpID,int xiLbrIndex)
        {
			using (AlveVexEntities eSkyDataModelContainer=new AlveVexEntities(msConnectionStr))
			{
                var query = eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Where(data => data.WONUM==xsWONUM && data.GRP_ID==xiWrkGrpID && data.LBR_INDEX==xiLbrIndex).FirstOrDefault<HIS_TKT_WRKGRP_LBR>();
                if (query != null)
                {
					return(eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Where(data => data.WONUM == xsWONUM && data.GRP_ID == xiWrkGrpID && data.LBR_INDEX == xiLbrIndex).Select(data => data.LBR_ID).FirstOrDefault<int>());
                }
				else
				{
					return(-1);
				}
			}
        }

        /// <summary>
        /// Returns true when at least one row matches work order, group and labour index. It uses
        /// the same filter as Update's first lookup, so true here means Update takes its modify
        /// branch rather than calling Save.
        /// </summary>
        public bool Exists(string xsWONUM,int xiGroupID,int xiLbrIndex)
        {
			using (AlveVexEntities eSkyDataModelContainer=new AlveVexEntities(msConnectionStr))
			{
				var query=eSkyDataModelContainer.HIS_TKT_WRKGRP_LBR.Where(data => data.WONUM == xsWONUM && data.GRP_ID == xiGroupID && data.LBR_INDEX == xiLbrIndex).FirstOrDefault<HIS_TKT_WRKGRP_LBR>();
				if(query != null)
				{
					return(true);
				}
				else
				{
					return(false);
				}
			}	
		}

		#endregion
	}
}
