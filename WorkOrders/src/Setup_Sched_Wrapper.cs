/*
 * Maps Setup_Sched rows between SQL Server and COM clients using plain SqlClient commands.
 * DB_Wrapper_Intialize builds the connection strings in inherited fields and must run before any
 * query, because every method opens a new SqlConnection on msNewConn. The wrapped Setup_Sched is
 * the shared state: Load and LoadByCo replace it, ParamsLoad copies it into parameters for Save
 * and Update, and DataLoad fills a Setup_Sched from each result row. Rows are keyed by
 * PrimaryKeyId, while LoadByCo selects by CONUM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;

namespace WorkOrders
{
        /// <summary>
        /// With ClassInterfaceType.None, COM clients see this object only through
        /// _Setup_Sched_Wrapper; the Guid and ProgId are what they create it by.
        /// </summary>
        [Guid("2BDE3704-31EC-4F3B-8ACA-63BF24E90B02")]
        [ClassInterface(ClassInterfaceType.None)]
        [ProgId("WorkOrders.Setup_Sched_Wrapper")]
        public class Setup_Sched_Wrapper : clsBaseDB, _Setup_Sched_Wrapper
        {
            #region Base Object + Declarations

            /// <summary>
            /// Holds the entity behind every property. Load, Update and delete read the key from
            /// it, so it must be set through New, Clear, SetBaseObj or a load before those calls.
            /// </summary>
            private Setup_Sched Base_Obj;

            public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
            {
                msDataBase = xsDatabase;
                msServerInstance = xsServerInstance;
                msComputerName = xsCompName;

                // Builds two strings from the same parts. One is an Entity Framework form with the
                // model metadata. The other is msNewConn, the plain SqlClient form that every
                // method here opens. The login comes from msDBuser and msDBpass, which this method
                // does not assign.
                msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
                msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance + @";Initial Catalog=" + xsDatabase + @";User id=" + msDBuser + @";Password=" + msDBpass + @";";
            }

            public void SetBaseObj(Setup_Sched xoObj)
            {
                this.Base_Obj = xoObj;
            }

            public Setup_Sched GetBaseObj()
            {
                return this.Base_Obj;
            }

            #endregion

            #region General
            public void Clear()
            {
                this.Base_Obj = new Setup_Sched();
            }
            public void New()
            {
                this.Base_Obj = new Setup_Sched();
            }

            /// <summary>
            /// The caller must set PrimaryKeyId first, because the key is read from the current
            /// entity before that entity is replaced. When no row matches, the wrapper ends up
            /// holding a new, empty Setup_Sched and the requested key is lost.
            /// </summary>
            public void Load()
            {
                string lsSQL = @"SELECT * FROM " + "Setup_Sched" + " WHERE PrimaryKeyId=@PrimaryKeyId"; ;
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cnn.Open();
                        cmd.Parameters.AddWithValue("PrimaryKeyId", this.Base_Obj.PrimaryKeyId);

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            this.Base_Obj = new Setup_Sched();

                            // Every row is written into the same object, so if several rows match,
                            // the last one wins.
                            for (int i = 0; i < dt.Rows.Count; i++)
                                this.DataLoad(this.Base_Obj, dt.Rows[i]);
                        }
                    }
                }
            }

            public void LoadByCo(int xiConum)
            {
                string lsSQL = @"SELECT * FROM " + "Setup_Sched" + " WHERE CONUM=@CONUM";
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cnn.Open();
                        cmd.Parameters.AddWithValue("CONUM", xiConum);

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            this.Base_Obj = new Setup_Sched();

                            // CONUM can match several rows, and each overwrites the same object.
                            // For rows A then B, the wrapper ends up holding B. There is no ORDER
                            // BY, so the order is whatever the server returns.
                            for (int i = 0; i < dt.Rows.Count; i++)
                                this.DataLoad(this.Base_Obj, dt.Rows[i]);
                        }
                    }
                }
            }

            /// <summary>
            /// Unlike Load, creates a separate Setup_Sched for each row and returns the List typed
            /// as object. An empty table gives an empty list.
            /// </summary>
            public object LoadAll()
            {
                List<Setup_Sched> loList = new List<Setup_Sched>();
                Setup_Sched loObj;
                DataTable dt;
                string lsSQL = @"SELECT * FROM " + "Setup_Sched";
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cnn.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            dt = new DataTable();
                            da.Fill(dt);

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                loObj = new Setup_Sched();
                                this.DataLoad(loObj, dt.Rows[i]);
                                loList.Add(loObj);
                            }
                        }
                    }
                }

                return loList;
            }

            /// <summary>
            /// Runs the given SQL text as it is. Any result set must have every Setup_Sched column,
            /// because DataLoad reads each one by name and throws if one is missing.
            /// </summary>
            public List<Setup_Sched> ExecuteSQL(string xsSql)
            {
                List<Setup_Sched> loList = new List<Setup_Sched>();
                Setup_Sched loObj;
                DataTable dt;
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(xsSql, cnn))
                    {
                        cnn.Open();
                        // The check upper-cases the text, so lowercase delete matches too, and
                        // such statements return an empty list. Text with leading spaces does not
                        // match and goes to Fill, which still executes it and returns an empty
                        // list if it yields no rows.
                        if (xsSql.ToUpper().StartsWith("DELETE") || xsSql.ToUpper().StartsWith("UPDATE") || xsSql.ToUpper().StartsWith("INSERT"))
                            cmd.ExecuteNonQuery();
                        else
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                dt = new DataTable();
                                da.Fill(dt);

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    loObj = new Setup_Sched();
                                    this.DataLoad(loObj, dt.Rows[i]);
                                    loList.Add(loObj);
                                }
                            }
                        }
                    }
                }

                return loList;
            }

            /// <summary>
            /// The INSERT leaves PrimaryKeyId to the database. SCOPE_IDENTITY in the same batch
            /// returns the identity this INSERT created, not one made by a trigger, and the output
            /// parameter carries it back.
            /// </summary>
            public void Save()
            {
                string lsSQL = @"INSERT INTO " + "Setup_Sched" + "(SchedByBay,LatestLunchDate,GeneralView,TicketView,MonthView,Precision,CoNum,ReschedUnfTkts) VALUES(@SchedByBay,@LatestLunchDate,@GeneralView,@TicketView,@MonthView,@Precision,@CoNum,@ReschedUnfTkts);SET @PrimaryKeyId = SCOPE_IDENTITY();";
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cnn.Open();
                        this.ParamsLoad(cmd);
                        cmd.Parameters.AddWithValue("PrimaryKeyId", 0).Direction = ParameterDirection.Output;

                        cmd.ExecuteNonQuery();
                        // The key passes through the PrimaryKeyId setter, which casts to Byte. In
                        // the default unchecked context, 255 stays 255, while 256 becomes 0.
                        this.PrimaryKeyId = dbValid<int>(cmd.Parameters["PrimaryKeyId"].Value);
                    }
                }
            }

            /// <summary>
            /// A new object whose key was never stored takes the insert path, and Save then assigns
            /// its key.
            /// </summary>
            public void Update()
            {
                // Update saving can only be run if table has a PK
                if (!Exists(this.Base_Obj.PrimaryKeyId)) { this.Save(); return; }

                string lsSQL = @"UPDATE " + "Setup_Sched" + " SET SchedByBay=@SchedByBay,LatestLunchDate=@LatestLunchDate,GeneralView=@GeneralView,TicketView=@TicketView,MonthView=@MonthView,Precision=@Precision,CoNum=@CoNum,ReschedUnfTkts=@ReschedUnfTkts WHERE PrimaryKeyId=@PrimaryKeyId";
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cnn.Open();
                        // SqlClient binds parameters by name, so adding the key before
                        // ParamsLoad's eight values is harmless.
                        cmd.Parameters.AddWithValue("PrimaryKeyId", this.Base_Obj.PrimaryKeyId);
                        this.ParamsLoad(cmd);

                        cmd.ExecuteNonQuery();
                    }
                }
            }

            /// <summary>
            /// Deletes by the wrapped key only. The entity keeps its values, so a following Update
            /// finds no row and inserts them again under a new key.
            /// </summary>
            public void delete()
            {
                string lsSQL = @"DELETE FROM Setup_Sched WHERE PrimaryKeyId=@PrimaryKeyId";
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cnn.Open();
                        cmd.Parameters.AddWithValue("PrimaryKeyId", this.Base_Obj.PrimaryKeyId);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            /// <summary>
            /// Checks the argument, not the wrapped entity. HasRows is enough here because TOP 1
            /// returns at most one row.
            /// </summary>
            public bool Exists(int xiID)
            {
                string lsSQL = @"SELECT TOP 1 PrimaryKeyId from Setup_Sched WHERE PrimaryKeyId=@PrimaryKeyId";
                using (SqlConnection cnn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand cmd = new SqlCommand(lsSQL, cnn))
                    {
                        cmd.Parameters.AddWithValue("PrimaryKeyId", xiID);
                        cnn.Open();

                        using (SqlDataReader dt = cmd.ExecuteReader())
                        {
                            if (dt.HasRows) return true;

                            return false;
                        }
                    }
                }
            }

            /// <summary>
            /// Supplies the same eight named parameters to both the INSERT and the UPDATE. A column
            /// added to either statement needs a matching line here.
            /// </summary>
            private void ParamsLoad(SqlCommand xoCmd)
            {
                xoCmd.Parameters.AddWithValue("SchedByBay", this.dbIsNull(this.Base_Obj.SchedByBay));
                xoCmd.Parameters.AddWithValue("LatestLunchDate", this.dbIsNull(this.Base_Obj.LatestLunchDate));
                xoCmd.Parameters.AddWithValue("GeneralView", this.dbIsNull(this.Base_Obj.GeneralView));
                xoCmd.Parameters.AddWithValue("TicketView", this.dbIsNull(this.Base_Obj.TicketView));
                xoCmd.Parameters.AddWithValue("MonthView", this.dbIsNull(this.Base_Obj.MonthView));
                xoCmd.Parameters.AddWithValue("Precision", this.dbIsNull(this.Base_Obj.Precision));
                xoCmd.Parameters.AddWithValue("CoNum", this.dbIsNull(this.Base_Obj.CoNum));
                xoCmd.Parameters.AddWithValue("ReschedUnfTkts", this.dbIsNull(this.Base_Obj.ReschedUnfTkts));
            }

            /// <summary>
            /// Reads nine columns by name; PrimaryKeyId is requested as Byte, the type the entity's
            /// key holds.
            /// </summary>
            private void DataLoad(Setup_Sched obj, DataRow row)
            {
                obj.PrimaryKeyId = this.dbValid<Byte>(row["PrimaryKeyId"]);
                obj.SchedByBay = this.dbValid<bool>(row["SchedByBay"]);
                obj.LatestLunchDate = this.dbValid<DateTime>(row["LatestLunchDate"]);
                obj.GeneralView = this.dbValid<string>(row["GeneralView"]);
                obj.TicketView = this.dbValid<string>(row["TicketView"]);
                obj.MonthView = this.dbValid<string>(row["MonthView"]);
                obj.Precision = this.dbValid<string>(row["Precision"]);
                obj.ReschedUnfTkts = this.dbValid<bool>(row["ReschedUnfTkts"]);
                obj.CoNum = this.dbValid<int>(row["CoNum"]);
            }

            #endregion
            #region Fields
            /// <summary>
            /// For COM, a null LatestLunchDate reads as DateTime.MinValue, and null SchedByBay and
            /// ReschedUnfTkts read as false, so a reader cannot tell null from those values.
            /// Setting always stores a non-null value.
            /// </summary>
            public DateTime LatestLunchDate
            {
                get { return this.Base_Obj.LatestLunchDate ?? DateTime.MinValue; }
                set { this.Base_Obj.LatestLunchDate = value; }
            }

            /// <summary>
            /// Exposed as int but stored as Byte. Values from 0 to 255 round-trip; in the default
            /// unchecked context, setting 300 stores 44.
            /// </summary>
            public int PrimaryKeyId
            {
                get { return this.Base_Obj.PrimaryKeyId; }
                set { this.Base_Obj.PrimaryKeyId = (Byte)value; }
            }

            public string GeneralView
            {
                get { return this.Base_Obj.GeneralView; }
                set { this.Base_Obj.GeneralView = value; }
            }

            public string TicketView
            {
                get { return this.Base_Obj.TicketView; }
                set { this.Base_Obj.TicketView = value; }
            }

            public string MonthView
            {
                get { return this.Base_Obj.MonthView; }
                set { this.Base_Obj.MonthView = value; }
            }

            public string Precision
            {
                get { return this.Base_Obj.Precision; }
                set { this.Base_Obj.Precision = value; }
            }

            public bool SchedByBay
            {
                get { return this.Base_Obj.SchedByBay ?? false; }
                set { this.Base_Obj.SchedByBay = value; }
            }

            /// <summary>
            /// Unlike SchedByBay, CoNum has no null fallback. Its value is written to the CoNum
            /// column that LoadByCo matches.
            /// </summary>
            public int CoNum
            {
                get { return this.Base_Obj.CoNum; }
                set { this.Base_Obj.CoNum = value; }
            }

            public bool ReschedUnfTkts
            {
                get { return this.Base_Obj.ReschedUnfTkts ?? false; }
                set { this.Base_Obj.ReschedUnfTkts = value; }
            }
            #endregion
        }
    }
