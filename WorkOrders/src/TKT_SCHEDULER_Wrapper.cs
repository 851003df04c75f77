/*
 * Reads and writes rows of the TKT_SCHEDULER table through ADO.NET, keeping one record in
 * Base_TKT_SCHEDULER_Obj that the properties read and write. TKT_SCHEDULER_Wrapper_Initialize
 * builds the connection string that each database method opens, so it has to run first. New,
 * Clear, SetBaseObj or a load then has to give the wrapper a record before any property, Save,
 * Update or Delete touches it. Save inserts the held record and copies the new identity into
 * TaskID, and Update either falls back to Save when TaskID is 0 or rewrites the row found by
 * TaskID. Load and LoadByID replace the held record, while LoadAll, LoadAllForTicket and
 * ExecuteSQL build separate objects through DataLoad and leave it alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Runtime.InteropServices;

namespace WorkOrders
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through
    /// _TKT_SCHEDULER_Wrapper. The Guid and ProgId are the identities it is registered under.
    /// </summary>
    [Guid("DA3142D8-CFE3-4C3C-87FF-2CED69ADAFA2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.TKT_SCHEDULER_Wrapper")]
    public class TKT_SCHEDULER_Wrapper : clsBaseDB, _TKT_SCHEDULER_Wrapper
    {

        /// <summary>
        /// Null until New, Clear, SetBaseObj, Load, or a LoadByID that finds a row assigns it.
        /// Every property, Save, Update and Delete dereferences it, so calling them earlier throws
        /// a NullReferenceException.
        /// </summary>
        private TKT_SCHEDULER Base_TKT_SCHEDULER_Obj;

        public void TKT_SCHEDULER_Wrapper_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;

            // Entity Framework form of the connection. The metadata part names the model's csdl,
            // ssdl and msl resources, and the inner provider string is wrapped in double quotes so
            // that its own semicolons stay inside it. The user and password come from the
            // inherited msDBuser and msDBpass fields.
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=" + '"' +
                @"data source=" + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework" + '"' + ";";

            // Plain ADO.NET form that every SqlConnection in this class opens. Example: computer
            // SRV1, instance INST1 and database Fleet give Data Source=SRV1\INST1;Initial
            // Catalog=Fleet; followed by the user and password.
            msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Stores the caller's reference, so the caller and the wrapper share one object, and later
        /// edits through either one show up in what Save or Update writes.
        /// </summary>
        public void SetBaseObj(TKT_SCHEDULER xoObj) { Base_TKT_SCHEDULER_Obj = xoObj; }
        public TKT_SCHEDULER GetBaseObj() { return Base_TKT_SCHEDULER_Obj; }
        /// <summary>
        /// Same effect as New: the held record is replaced by an empty TKT_SCHEDULER, and any
        /// reference the caller kept to the old one is no longer affected by the properties.
        /// </summary>
        public void Clear()
        {
            this.Base_TKT_SCHEDULER_Obj = new TKT_SCHEDULER();
        }
        public void New()
        {
            Base_TKT_SCHEDULER_Obj = new TKT_SCHEDULER();
        }
        /// <summary>
        /// Always inserts a new row, even when TaskID already holds a value. TaskID is not in the
        /// column list, so the database assigns it, and the value is then copied back onto the held
        /// record.
        /// </summary>
        public void Save()
        {
            string msSQL;
            // With ANSI_WARNINGS OFF, values too long for a column are truncated instead of
            // failing the insert. SCOPE_IDENTITY in the same batch reads the identity made by this
            // INSERT.
            msSQL = "SET ANSI_WARNINGS OFF;INSERT INTO TKT_SCHEDULER(" +
                "WO_NUM, " +
                " WrkGrpID, SchedStart, SchedEnd, SchedHours,MechSkillLevelReqd,"+
                " BayID, CommittedDateTime, Note,CoNum,TimeZone) " +
                "VALUES(@WO_NUM, @WrkGrpID, @SchedStart, @SchedEnd, @SchedHours, @MechSkillLevelReqd,@BayID, @CommittedDateTime, @Note,@CoNum,@TimeZone);" +
                "SET @TaskID = SCOPE_IDENTITY();";

            using (SqlConnection ooConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand ooCmd = new SqlCommand(msSQL, ooConn))
                {
                    ooConn.Open();
                    // Adds the eleven named input parameters that the VALUES list refers to.
                    // Names, not order, bind them to the placeholders.
                    this.ParamsLoad(ooCmd);

                    // The output direction makes the value set by the batch come back on this
                    // parameter. The 0 only lets AddWithValue infer an int type.
                    ooCmd.Parameters.AddWithValue("TaskID", 0).Direction = ParameterDirection.Output;

                    ooCmd.ExecuteNonQuery();

                    // Assigned through the TaskID property onto the held record. A later Update
                    // therefore sees a non-zero TaskID and rewrites this row instead of inserting
                    // another.
                    TaskID = dbValid<int>(ooCmd.Parameters["TaskID"].Value);
                }
            }
        }
        /// <summary>
        /// TaskID is not bound here: Save adds it as an output parameter and Update adds it as an
        /// input, so one list serves both statements. WO_NUM is bound for both, but only the INSERT
        /// uses it.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("WO_NUM", dbIsNull(this.Base_TKT_SCHEDULER_Obj.WO_NUM));

            xoCmd.Parameters.AddWithValue("WrkGrpID", dbIsNull(this.Base_TKT_SCHEDULER_Obj.WrkGrpID));
            xoCmd.Parameters.AddWithValue("SchedStart", dbIsNull(this.Base_TKT_SCHEDULER_Obj.SchedStart));
            xoCmd.Parameters.AddWithValue("SchedEnd", dbIsNull(this.Base_TKT_SCHEDULER_Obj.SchedEnd));
            xoCmd.Parameters.AddWithValue("SchedHours", dbIsNull(this.Base_TKT_SCHEDULER_Obj.SchedHours));
            xoCmd.Parameters.AddWithValue("MechSkillLevelReqd", dbIsNull(this.Base_TKT_SCHEDULER_Obj.MechSkillLevelReqd));
            xoCmd.Parameters.AddWithValue("BayID", dbIsNull(this.Base_TKT_SCHEDULER_Obj.BayID));
            xoCmd.Parameters.AddWithValue("CommittedDateTime", dbIsNull(this.Base_TKT_SCHEDULER_Obj.CommittedDateTime));
            xoCmd.Parameters.AddWithValue("Note", dbIsNull(this.Base_TKT_SCHEDULER_Obj.Note));
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(this.Base_TKT_SCHEDULER_Obj.CoNum));
            xoCmd.Parameters.AddWithValue("TimeZone", dbIsNull(this.Base_TKT_SCHEDULER_Obj.TimeZone));
        }

        /// <summary>
        /// The held record always ends as a fresh object. With no rows it stays empty, and with
        /// several rows each one overwrites the last, so the record kept is whichever row the
        /// unordered query returned last.
        /// </summary>
        public void Load(string xsWONUM)
        {
            string msSQL;

            msSQL = "SELECT * FROM TKT_SCHEDULER WHERE WO_NUM = @WO_NUM";

            using (SqlConnection ooConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand ooCmd = new SqlCommand(msSQL, ooConn))
                {
                    ooConn.Open();
                    ooCmd.Parameters.AddWithValue("WO_NUM", xsWONUM);

                    using (SqlDataAdapter ooAdpt = new SqlDataAdapter(ooCmd))
                    {
                        DataTable ooTable = new DataTable();

                        ooAdpt.Fill(ooTable);

                        // Reset before the loop, so a work order with no rows leaves an empty
                        // record rather than the one loaded before.
                        Base_TKT_SCHEDULER_Obj = new TKT_SCHEDULER();

                        for (int i = 0; i < ooTable.Rows.Count; i++)
                        {
                            Base_TKT_SCHEDULER_Obj = new TKT_SCHEDULER();

                            this.DataLoad(Base_TKT_SCHEDULER_Obj, ooTable.Rows[i]);
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Unlike Load, nothing is reset before the loop. When no row has this TaskID, the held
        /// record is left exactly as it was, which may still be null.
        /// </summary>
        public void LoadByID(int xiTaskID)
        {
            string msSQL;

            msSQL = "SELECT * FROM TKT_SCHEDULER WHERE TaskID = @TaskID";

            using (SqlConnection ooConn = new SqlConnection(msNewConn))
            {
                using (SqlCommand ooCmd = new SqlCommand(msSQL, ooConn))
                {
                    ooConn.Open();
                    ooCmd.Parameters.AddWithValue("TaskID", xiTaskID);

                    using (SqlDataAdapter ooAdpt = new SqlDataAdapter(ooCmd))
                    {
                        DataTable ooTable = new DataTable();

                        ooAdpt.Fill(ooTable);

                        for (int i = 0; i < ooTable.Rows.Count; i++)
                        {
                            Base_TKT_SCHEDULER_Obj = new TKT_SCHEDULER();

                            this.DataLoad(Base_TKT_SCHEDULER_Obj, ooTable.Rows[i]);
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Returns a TKT_SCHEDULER array as object, with one element per row for the work order, or
        /// an empty array when there are none. The held record is not changed.
        /// </summary>
        public object LoadAllForTicket(string xsWONUM)
        {
            string msSQL;
            DataTable tbl;
            TKT_SCHEDULER oSched;
            TKT_SCHEDULER[] oArray;

            msSQL = "SELECT * FROM TKT_SCHEDULER WHERE WO_NUM = @WO_NUM";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(msSQL, conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("WO_NUM", xsWONUM);

                    using (SqlDataAdapter adpt = new SqlDataAdapter(cmd))
                    {
                        tbl = new DataTable();

                        adpt.Fill(tbl);

                        // Sized from the row count, so each index from 0 to Count-1 is filled once
                        // by the loop.
                        oArray = new TKT_SCHEDULER[tbl.Rows.Count];

                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {
                            oSched = new TKT_SCHEDULER();

                            this.DataLoad(oSched, tbl.Rows[i]);

                            oArray[i] = oSched;
                        }
                    }
                }
            }

            return oArray;
        }

        /// <summary>
        /// Reads the whole table into one DataTable before building the array, so memory grows with
        /// the table size. It returns an empty array when the table is empty.
        /// </summary>
        public object LoadAll()
        {
            string msSQL;
            DataTable tbl;
            TKT_SCHEDULER oSched;
            TKT_SCHEDULER[] oArray;

            msSQL = "SELECT * FROM TKT_SCHEDULER";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(msSQL, conn))
                {
                    conn.Open();

                    using (SqlDataAdapter adpt = new SqlDataAdapter(cmd))
                    {
                        tbl = new DataTable();

                        adpt.Fill(tbl);

                        oArray = new TKT_SCHEDULER[tbl.Rows.Count];

                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {
                            oSched = new TKT_SCHEDULER();

                            this.DataLoad(oSched, tbl.Rows[i]);

                            oArray[i] = oSched;
                        }
                    }
                }
            }

            return oArray;
        }

        /// <summary>
        /// Every column named here must be in the row, or the DataRow indexer throws an
        /// ArgumentException. The SELECT * queries here supply them all, but ExecuteSQL passes on
        /// whatever the caller's query returns.
        /// </summary>
        private void DataLoad(TKT_SCHEDULER sched, DataRow row)
        {
            sched.WO_NUM = this.dbValid<string>(row["WO_NUM"]);
            sched.TaskID = this.dbValid<int>(row["TaskID"]);
            sched.WrkGrpID = this.dbValid<int>(row["WrkGrpID"]);
            sched.SchedStart = this.dbValid<DateTime>(row["SchedStart"]);
            sched.SchedEnd = this.dbValid<DateTime>(row["SchedEnd"]);
            sched.SchedHours = this.dbValid<decimal>(row["SchedHours"]);
            sched.MechSkillLevelReqd = this.dbValid<string>(row["MechSkillLevelReqd"]);
            sched.CommittedDateTime = this.dbValid<DateTime>(row["CommittedDateTime"]);
            sched.BayID = this.dbValid<int>(row["BayID"]);
            sched.Note = this.dbValid<string>(row["Note"]);
            sched.CoNum = this.dbValid<int>(row["CoNum"]);
            sched.TimeZone = this.dbValid<string>(row["TimeZone"]);
        }

        /// <summary>
        /// Chooses between an insert and an update using the held TaskID. The values written always
        /// come from the held record.
        /// </summary>
        public void Update()
        {
            string msSQL;

            // Example: after New, TaskID reads 0 and the record is inserted. After Save or a load
            // with TaskID 42, the UPDATE branch rewrites row 42.
            if (this.TaskID == 0)
            {
                this.Save();
            }
            else
            {

                // WO_NUM is not in the SET list, so Update never moves a task to another work
                // order. Only the TaskID in the WHERE clause selects the row.
                msSQL = "SET ANSI_WARNINGS OFF;UPDATE TKT_SCHEDULER SET " +
                    "WrkGrpID=@WrkGrpID, SchedStart=@SchedStart, SchedEnd=@SchedEnd, " +
                    "SchedHours=@SchedHours, MechSkillLevelReqd=@MechSkillLevelReqd, BayID=@BayID, CommittedDateTime=@CommittedDateTime, " +
                    "Note=@Note, CoNum=@CoNum,TimeZone=@TimeZone " +
                    "WHERE TaskID = @TaskID ";

                using (SqlConnection ooConn = new SqlConnection(msNewConn))
                {
                    using (SqlCommand ooCmd = new SqlCommand(msSQL, ooConn))
                    {
                        ooConn.Open();
                        this.ParamsLoad(ooCmd);

                        // Added after ParamsLoad as an input parameter. If no row has this TaskID,
                        // the statement changes nothing and raises no error.
                        ooCmd.Parameters.AddWithValue("TaskID", this.TaskID);

                        ooCmd.ExecuteNonQuery();
                    }
                }
            }
        }
        public void InitWebsite(string url, string port)
        {
            var client = new WebClient();
            client.DownloadStringCompleted += (sender, e) => { }; // Do nothing
            client.DownloadStringAsync(new Uri(url + ":" + port));
        }
        /// <summary>
        /// TOP 1 is enough because only whether a row exists matters. HasRows is true as soon as
        /// the query yields it, and both using blocks close the reader and the connection on either
        /// return.
        /// </summary>
        public bool Exists(string xsWONUM)
        {
            string msSQL = "SELECT TOP 1 WO_NUM from TKT_SCHEDULER WHERE WO_NUM = @WO_NUM";

            using (SqlConnection CONN = new SqlConnection(msNewConn))
            {
                using (SqlCommand CMD = new SqlCommand(msSQL, CONN))
                {
                    CONN.Open();

                    CMD.Parameters.AddWithValue("WO_NUM", xsWONUM);

                    using (SqlDataReader read = CMD.ExecuteReader())
                    {
                        if (read.HasRows)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }
        /// <summary>
        /// Removes the row whose TaskID matches the held record. The held record keeps its values
        /// afterwards, so calling Update then sees the same non-zero TaskID and updates nothing.
        /// </summary>
        public void Delete()
        {
            string msSQL;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    msSQL = "DELETE FROM Tkt_Scheduler WHERE TaskID=@TASKID";

                    cmd.Connection = conn;
                    cmd.CommandText = msSQL;
                    cmd.Parameters.AddWithValue("TASKID", this.Base_TKT_SCHEDULER_Obj.TaskID);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes every row whose schedstart is before the cutoff written into the statement,
        /// across all work orders. There are no parameters, so each call removes the same range.
        /// </summary>
        public void DeleteOld()
        {
            string msSQL;

            msSQL = "DELETE from tkt_scheduler where schedstart < '2015-07-29'";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = msSQL;

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs caller-supplied SQL on a new connection. It returns null for statements classed as
        /// DELETE, UPDATE or INSERT, and otherwise returns a list with one TKT_SCHEDULER per
        /// returned row.
        /// </summary>
        public List<TKT_SCHEDULER> ExecuteSQL(string xsSql)
        {
            List<TKT_SCHEDULER> oList = null;
            TKT_SCHEDULER oSched;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = xsSql;

                    conn.Open();

                    // The check is on the upper-cased text's first characters. "delete from ..."
                    // counts as a non-query, but text with leading spaces or starting with SET
                    // goes to the Fill branch. There it still runs, and it returns an empty list
                    // when it produces no rows.
                    if (xsSql.ToUpper().StartsWith("DELETE") == true ||
                        xsSql.ToUpper().StartsWith("UPDATE") == true ||
                        xsSql.ToUpper().StartsWith("INSERT") == true)
                        cmd.ExecuteNonQuery();
                    else
                    {
                        using (SqlDataAdapter oAdpt = new SqlDataAdapter(cmd))
                        {
                            DataTable oTable = new DataTable();

                            oAdpt.Fill(oTable);

                            // Created only in this branch, so oList is null when the non-query
                            // branch ran.
                            oList = new List<TKT_SCHEDULER>();

                            for (int i = 0; i < oTable.Rows.Count; i++)
                            {
                                oSched = new TKT_SCHEDULER();

                                this.DataLoad(oSched, oTable.Rows[i]);

                                oList.Add(oSched);
                            }
                        }
                    }
                }
            }

            return oList;
        }

        #region Properties

        /// <summary>
        /// Save writes the new identity here, and Update reads it to choose between an insert and
        /// an update.
        /// </summary>
        public int TaskID
        {
            get { return this.Base_TKT_SCHEDULER_Obj.TaskID; }
            set { this.Base_TKT_SCHEDULER_Obj.TaskID = value; }
        }
        /// <summary>
        /// A null WrkGrpID reads as 0, the same as a stored 0. The setter always stores a value, so
        /// a null cannot be written back through this property.
        /// </summary>
        public int WrkGrpID
        {
            get { return this.Base_TKT_SCHEDULER_Obj.WrkGrpID.GetValueOrDefault(); }
            set { this.Base_TKT_SCHEDULER_Obj.WrkGrpID = value; }
        }
        public string WONUM
        {
            get { return this.Base_TKT_SCHEDULER_Obj.WO_NUM; }
            set { this.Base_TKT_SCHEDULER_Obj.WO_NUM = value; }
        }
        public DateTime SchedStart
        {
            get { return this.Base_TKT_SCHEDULER_Obj.SchedStart; }
            set { this.Base_TKT_SCHEDULER_Obj.SchedStart = value; }
        }
        public DateTime SchedEnd
        {
            get { return this.Base_TKT_SCHEDULER_Obj.SchedEnd; }
            set { this.Base_TKT_SCHEDULER_Obj.SchedEnd = value; }
        }
        public string MechSkillLevelReqd
        {
            get { return this.Base_TKT_SCHEDULER_Obj.MechSkillLevelReqd; }
            set { this.Base_TKT_SCHEDULER_Obj.MechSkillLevelReqd = value; }
        }
        public int BayID
        {
            get { return this.Base_TKT_SCHEDULER_Obj.BayID; }
            set { this.Base_TKT_SCHEDULER_Obj.BayID = value; }
        }
        /// <summary>
        /// Exposed as text. The getter formats the decimal with the current culture, and a null
        /// reads as "0". Example: "7.5" sets 7.5 where the culture uses a dot as the decimal
        /// separator, while null or non-numeric text makes decimal.Parse throw.
        /// </summary>
        public string SchedHours
        {
            get { return this.Base_TKT_SCHEDULER_Obj.SchedHours.GetValueOrDefault().ToString(); }
            set { this.Base_TKT_SCHEDULER_Obj.SchedHours = decimal.Parse(value); }
        }
        /// <summary>
        /// A null CommittedDateTime reads as DateTime.MinValue, and assigning any DateTime stores
        /// it as a real value.
        /// </summary>
        public DateTime CommittedDateTime
        {
            get { return Base_TKT_SCHEDULER_Obj.CommittedDateTime.GetValueOrDefault(); }
            set { this.Base_TKT_SCHEDULER_Obj.CommittedDateTime = value; }
        }
        public string Note
        {
            get { return Base_TKT_SCHEDULER_Obj.Note; }
            set { this.Base_TKT_SCHEDULER_Obj.Note = value; }
        }
        public int CoNum
        {
            get { return Base_TKT_SCHEDULER_Obj.CoNum; }
            set { this.Base_TKT_SCHEDULER_Obj.CoNum = value; }
        }
        public string TimeZone
        {
            get { return Base_TKT_SCHEDULER_Obj.TimeZone; }
            set { this.Base_TKT_SCHEDULER_Obj.TimeZone = value; }
        }
        #endregion
    }
}
