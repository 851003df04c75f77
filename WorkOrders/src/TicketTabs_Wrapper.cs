/*
 * Maps rows of the TicketTabs table to and from the single TicketTabs record held in Base_Obj,
 * giving COM clients load, save, delete and list operations plus a flat property for each column.
 * Every database method opens its own connection from msNewConn, runs one parameterized statement
 * and disposes the connection and command before returning. Lookups and deletes take their key
 * from Base_Obj, so a caller first sets TabID or TabName through the properties and then calls
 * LoadByID, LoadByName, DeleteByID or DeleteByName. Save asks Exists whether the current TabID is
 * already in the table and then calls either Update or AddBase. DataLoad and ParamsLoad are the
 * two places that list the columns, and they must stay in step with the column lists in the SQL
 * text.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Data;

namespace WorkOrders
{
    /// <summary>
    /// ClassInterfaceType.None stops .NET from generating a class interface, so COM clients reach
    /// this object only through _TicketTabs_Wrapper, and any member callers need must be declared
    /// there.
    /// </summary>
    [Guid("7088B17F-B42E-4E8C-B0F3-C55537F9D9DF"),
    ProgId("WorkOrders.TicketTabs_Wrapper"),
    ClassInterface(ClassInterfaceType.None)]
    public class TicketTabs_Wrapper : clsBaseDB, _TicketTabs_Wrapper
    {
        /// <summary>
        /// The one record every method reads from or replaces; it is set to a new object by the
        /// constructor, Clear and both load methods, and is only null if SetBaseObj is passed null.
        /// </summary>
        private TicketTabs Base_Obj;
        public TicketTabs_Wrapper()
        {
            // Starting with an empty record lets callers set properties before any load without a
            // null check.
            this.Base_Obj = new TicketTabs();
        }
        public void SetBaseObj(TicketTabs xoObj)
        {
            // Replaces the held record wholesale; later Save, delete and load calls act on
            // whatever key values this object carries.
            this.Base_Obj = xoObj;
        }
        public TicketTabs GetBaseObj()
        {
            return this.Base_Obj;
        }
        public void Clear()
        {
            // Discards every value, TabID included, so a following Save or lookup uses the fresh
            // record's TabID.
            this.Base_Obj = new TicketTabs();
        }
        public void Save()
        {
            // Upsert keyed only on TabID. For example, with TabID 0 and no row having ID 0, Exists
            // returns false, AddBase inserts and sets TabID to the new identity such as 17, and a
            // second Save then finds 17 and runs Update. Exists and the write each use their own
            // connection and no transaction.
            if (this.Exists())
            {
                this.Update();
            }
            else
            {
                this.AddBase();
            }
        }
        /// <summary>
        /// Looks up the row whose TabName equals Base_Obj.TabName and returns true after replacing
        /// Base_Obj with that row's values; on no match it returns false and leaves Base_Obj as it
        /// was.
        /// </summary>
        public bool LoadByName()
        {
            DataTable dtbl;
            string sqlQry;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // TOP 1 with no ORDER BY means that when several rows share a name, SQL Server
                    // decides which of them comes back.
                    sqlQry = "SELECT TOP 1 * FROM TicketTabs WHERE TabName=@TabName";
                    cmd.Connection = conn;
                    cmd.CommandText = sqlQry;
                    conn.Open();
                    cmd.Parameters.AddWithValue("TabName", this.Base_Obj.TabName);
                    using (SqlDataAdapter dAdpt = new SqlDataAdapter(cmd))
                    {
                        dtbl = new DataTable();
                        dAdpt.Fill(dtbl);
                        if (dtbl.Rows.Count == 0) return false;
                        else
                        {
                            // The name used as the key is replaced along with everything else, so
                            // TabID now holds the found row's identity, ready for Save or
                            // DeleteByID.
                            this.Base_Obj = new TicketTabs();
                            this.DataLoad(this.Base_Obj, dtbl.Rows[0]);
                            return true;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Same flow as LoadByName but keyed on TabID, the column AddBase fills from
        /// SCOPE_IDENTITY; false leaves Base_Obj unchanged.
        /// </summary>
        public bool LoadByID()
        {
            DataTable dtbl;
            string sqlQry;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    sqlQry = "SELECT TOP 1 * FROM TicketTabs WHERE TabID=@TabID";
                    cmd.Connection = conn;
                    cmd.CommandText = sqlQry;
                    conn.Open();
                    cmd.Parameters.AddWithValue("TabID", this.Base_Obj.TabID);
                    using (SqlDataAdapter dAdpt = new SqlDataAdapter(cmd))
                    {
                        dtbl = new DataTable();
                        dAdpt.Fill(dtbl);
                        if (dtbl.Rows.Count == 0) return false;
                        else
                        {
                            this.Base_Obj = new TicketTabs();
                            this.DataLoad(this.Base_Obj, dtbl.Rows[0]);
                            return true;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Copies each listed column of row into obj through dbValid. Every name here must exist in
        /// the result set, since the DataRow indexer throws ArgumentException for an unknown
        /// column. Adding a column means adding it here, in ParamsLoad and in both the INSERT and
        /// UPDATE text.
        /// </summary>
        private void DataLoad(TicketTabs obj, DataRow row)
        {
            obj.TabID = dbValid<int>(row["TabID"]);
            obj.TabName = dbValid<string>(row["TabName"]);
            obj.Approved = dbValid<bool>(row["Approved"]);
            obj.Charged = dbValid<bool>(row["Charged"]);
            obj.Counter = dbValid<bool>(row["Counter"]);
            obj.Delete = dbValid<bool>(row["Delete"]);
            obj.Delivered = dbValid<bool>(row["Delivered"]);
            obj.Delivery = dbValid<bool>(row["Delivery"]);
            obj.Estimate = dbValid<bool>(row["Estimate"]);
            obj.FileOnly = dbValid<bool>(row["FileOnly"]);
            obj.Finished = dbValid<bool>(row["Finished"]);
            obj.HoldJob = dbValid<bool>(row["HoldJob"]);
            obj.HoldPart = dbValid<bool>(row["HoldPart"]);
            obj.Internal = dbValid<bool>(row["Internal"]);
            obj.Invoiced = dbValid<bool>(row["Invoiced"]);
            obj.New = dbValid<bool>(row["New"]);
            obj.NoCharge = dbValid<bool>(row["NoCharge"]);
            obj.Order = dbValid<bool>(row["Order"]);
            obj.Ordered = dbValid<bool>(row["Ordered"]);
            obj.PaidCash = dbValid<bool>(row["PaidCash"]);
            obj.PaidCC = dbValid<bool>(row["PaidCC"]);
            obj.PaidSplt = dbValid<bool>(row["PaidSplt"]);
            obj.PaidCK = dbValid<bool>(row["PaidCK"]);
            obj.Ready = dbValid<bool>(row["Ready"]);
            obj.Review = dbValid<bool>(row["Review"]);
            obj.Schedule = dbValid<bool>(row["Schedule"]);
            obj.Started = dbValid<bool>(row["Started"]);
            obj.Warranty = dbValid<bool>(row["Warranty"]);
            obj.Default = dbValid<bool>(row["Default"]);
            obj.DueSched = dbValid<bool>(row["DueSched"]);
            obj.Enabled = dbValid<bool>(row["Enabled"]);
        }
        /// <summary>
        /// Removes every row with the current TabName, not just one, and leaves Base_Obj untouched,
        /// so its TabID may still name a row that is now gone.
        /// </summary>
        public void DeleteByName()
        {
            string sqlQry;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    sqlQry = "DELETE FROM TicketTabs WHERE TabName=@TabName";
                    cmd.Connection = conn;
                    cmd.CommandText = sqlQry;
                    cmd.Parameters.AddWithValue("TabName", this.Base_Obj.TabName);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Deletes by TabID; when no row matches, ExecuteNonQuery affects zero rows and nothing
        /// reports it.
        /// </summary>
        public void DeleteByID()
        {
            string sqlQry;

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    sqlQry = "DELETE FROM TicketTabs WHERE TabID=@TabID";
                    cmd.Connection = conn;
                    cmd.CommandText = sqlQry;
                    cmd.Parameters.AddWithValue("TabID", this.Base_Obj.TabID);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Writes every column of Base_Obj over the row with the same TabID; when no row matches,
        /// nothing changes and no error is raised, which is why Save checks Exists first.
        /// </summary>
        void Update()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Delete, Order and Default are T-SQL reserved words, so those column names
                    // are bracketed; the parameter names after @ need no brackets.
                    cmd.CommandText = "UPDATE TicketTabs SET TabName=@TabName,Approved=@Approved,Charged=@Charged,Counter=@Counter,[Delete]=@Delete,Delivered=@Delivered,Delivery=@Delivery,Estimate=@Estimate,FileOnly=@FileOnly,Finished=@Finished,HoldJob=@HoldJob,HoldPart=@HoldPart,Internal=@Internal,Invoiced=@Invoiced,New=@New,NoCharge=@NoCharge,[Order]=@Order,Ordered=@Ordered,PaidCash=@PaidCash,PaidCC=@PaidCC,PaidSplt=@PaidSplt,PaidCK=@PaidCK,Ready=@Ready,Review=@Review,Schedule=@Schedule,Started=@Started,Warranty=@Warranty,[Default]=@Default, DueSched=@DueSched,Enabled=@Enabled WHERE TabID=@TabID";
                    cmd.Parameters.Clear();
                    cmd.Connection = conn;
                    // TabID is added here because ParamsLoad leaves it out; AddBase needs TabID as
                    // an output instead of an input.
                    cmd.Parameters.AddWithValue("TabID", this.dbIsNull(this.Base_Obj.TabID));
                    conn.Open();
                    // ParamsLoad adds the remaining named parameters; names must match the @ names
                    // in the UPDATE text exactly.
                    ParamsLoad(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Inserts Base_Obj as a new row and writes the generated identity back into
        /// Base_Obj.TabID; any TabID set beforehand is not part of the INSERT.
        /// </summary>
        void AddBase()
        {
            string sql;
            // SCOPE_IDENTITY returns the identity created in this batch's own scope, so identities
            // produced by triggers on other tables are not picked up.
            sql = "INSERT INTO TicketTabs(TabName,Approved,Charged,Counter,[Delete],Delivered,Delivery,Estimate,FileOnly,Finished,HoldJob,HoldPart,Internal,Invoiced,New,NoCharge,[Order],Ordered,PaidCash,PaidCC,PaidSplt,PaidCK,Ready,Review,Schedule,Started,Warranty,[Default],DueSched,Enabled) VALUES (@TabName,@Approved,@Charged,@Counter,@Delete,@Delivered,@Delivery,@Estimate,@FileOnly,@Finished,@HoldJob,@HoldPart,@Internal,@Invoiced,@New,@NoCharge,@Order,@Ordered,@PaidCash,@PaidCC,@PaidSplt,@PaidCK,@Ready,@Review,@Schedule,@Started,@Warranty,@Default,@DueSched,@Enabled); SET @TabID = SCOPE_IDENTITY(); ";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    ParamsLoad(cmd);
                    // The starting value 0 makes AddWithValue infer an int parameter, and marking
                    // it Output makes SqlClient copy @TabID back into Value after execution.
                    cmd.Parameters.AddWithValue("TabID", 0).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The lookup by "TabID" works because the parameter was added under exactly
                    // that name.
                    Base_Obj.TabID = this.dbValid<int>(cmd.Parameters["TabID"].Value);
                }
            }
        }
        /// <summary>
        /// Adds one input parameter per non-key column, each value passed through dbIsNull, and is
        /// shared by Update and AddBase. Parameters bind by name, so their order here, such as
        /// PaidCK before PaidSplt, need not match the column order in the SQL.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {

            xoCmd.Parameters.AddWithValue("TabName", this.dbIsNull(this.Base_Obj.TabName));
            xoCmd.Parameters.AddWithValue("Approved", this.dbIsNull(this.Base_Obj.Approved));
            xoCmd.Parameters.AddWithValue("Charged", this.dbIsNull(this.Base_Obj.Charged));
            xoCmd.Parameters.AddWithValue("Counter", this.dbIsNull(this.Base_Obj.Counter));
            xoCmd.Parameters.AddWithValue("Delete", this.dbIsNull(this.Base_Obj.Delete));
            xoCmd.Parameters.AddWithValue("Delivered", this.dbIsNull(this.Base_Obj.Delivered));
            xoCmd.Parameters.AddWithValue("Delivery", this.dbIsNull(this.Base_Obj.Delivery));
            xoCmd.Parameters.AddWithValue("Estimate", this.dbIsNull(this.Base_Obj.Estimate));
            xoCmd.Parameters.AddWithValue("FileOnly", this.dbIsNull(this.Base_Obj.FileOnly));
            xoCmd.Parameters.AddWithValue("Finished", this.dbIsNull(this.Base_Obj.Finished));
            xoCmd.Parameters.AddWithValue("HoldJob", this.dbIsNull(this.Base_Obj.HoldJob));
            xoCmd.Parameters.AddWithValue("HoldPart", this.dbIsNull(this.Base_Obj.HoldPart));
            xoCmd.Parameters.AddWithValue("Internal", this.dbIsNull(this.Base_Obj.Internal));
            xoCmd.Parameters.AddWithValue("Invoiced", this.dbIsNull(this.Base_Obj.Invoiced));
            xoCmd.Parameters.AddWithValue("New", this.dbIsNull(this.Base_Obj.New));
            xoCmd.Parameters.AddWithValue("NoCharge", this.dbIsNull(this.Base_Obj.NoCharge));
            xoCmd.Parameters.AddWithValue("Order", this.dbIsNull(this.Base_Obj.Order));
            xoCmd.Parameters.AddWithValue("Ordered", this.dbIsNull(this.Base_Obj.Ordered));
            xoCmd.Parameters.AddWithValue("PaidCash", this.dbIsNull(this.Base_Obj.PaidCash));
            xoCmd.Parameters.AddWithValue("PaidCC", this.dbIsNull(this.Base_Obj.PaidCC));
            xoCmd.Parameters.AddWithValue("PaidCK", this.dbIsNull(this.Base_Obj.PaidCK));
            xoCmd.Parameters.AddWithValue("PaidSplt", this.dbIsNull(this.Base_Obj.PaidSplt));
            xoCmd.Parameters.AddWithValue("Ready", this.dbIsNull(this.Base_Obj.Ready));
            xoCmd.Parameters.AddWithValue("Review", this.dbIsNull(this.Base_Obj.Review));
            xoCmd.Parameters.AddWithValue("Schedule", this.dbIsNull(this.Base_Obj.Schedule));
            xoCmd.Parameters.AddWithValue("Started", this.dbIsNull(this.Base_Obj.Started));
            xoCmd.Parameters.AddWithValue("Warranty", this.dbIsNull(this.Base_Obj.Warranty));
            xoCmd.Parameters.AddWithValue("Default", this.dbIsNull(this.Base_Obj.Default));
            xoCmd.Parameters.AddWithValue("DueSched", this.dbIsNull(this.Base_Obj.DueSched));
            xoCmd.Parameters.AddWithValue("Enabled", this.dbIsNull(this.Base_Obj.Enabled));
        }
        /// <summary>
        /// Returns every row as a TicketTabs array typed as object; an empty table yields a
        /// zero-length array, and Base_Obj is neither read nor changed.
        /// </summary>
        public object LoadAll()
        {
            DataTable dtbl;
            string sqlQry;
            TicketTabs[] obj_array;
            TicketTabs newObj;
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    sqlQry = "SELECT * FROM TicketTabs";
                    cmd.Connection = conn;
                    cmd.CommandText = sqlQry;
                    conn.Open();
                    using (SqlDataAdapter dAdpt = new SqlDataAdapter(cmd))
                    {
                        dtbl = new DataTable();
                        dAdpt.Fill(dtbl);
                        // The array is sized from the filled table, so each index in the loop has
                        // a row and a slot.
                        obj_array = new TicketTabs[dtbl.Rows.Count];
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            newObj = new TicketTabs();
                            // Each row gets its own new object, so array entries never share a
                            // record with each other or with Base_Obj.
                            this.DataLoad(newObj, dtbl.Rows[i]);
                            obj_array[i] = newObj;
                        }
                    }
                }
            }
            return obj_array;
        }
        /// <summary>
        /// Reports whether any row has Base_Obj's TabID, using HasRows so no column values are
        /// read.
        /// </summary>
        public bool Exists()
        {
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    string sqlQry = "SELECT TOP 1 * FROM TicketTabs WHERE TabID=@TabID";
                    cmd.Connection = conn;
                    cmd.CommandText = sqlQry;
                    cmd.Parameters.AddWithValue("TabID", this.Base_Obj.TabID);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows) return true;
                        else return false;
                    }
                }
            }
        }
/// <summary>
/// TabID and TabName pass straight through to Base_Obj with no conversion, so a null TabName reads
/// back as null.
/// </summary>
public int TabID{ get {return Base_Obj.TabID;;} set {Base_Obj.TabID=value;;} }
public string TabName{ get {return Base_Obj.TabName;;} set {Base_Obj.TabName=value;;} }
/// <summary>
/// Each flag property reads a stored null as false via GetValueOrDefault and stores a non-null
/// value on set, so setting a flag replaces a NULL loaded from the table with a real value that the
/// next Save writes.
/// </summary>
public bool PaidCash{ get {return Base_Obj.PaidCash.GetValueOrDefault();} set {Base_Obj.PaidCash=value;} }
public bool PaidCK{ get {return Base_Obj.PaidCK.GetValueOrDefault();} set {Base_Obj.PaidCK=value;} }
public bool PaidCC{ get {return Base_Obj.PaidCC.GetValueOrDefault();} set {Base_Obj.PaidCC=value;} }
public bool PaidSplt{ get {return Base_Obj.PaidSplt.GetValueOrDefault();} set {Base_Obj.PaidSplt=value;} }
public bool Finished{ get {return Base_Obj.Finished.GetValueOrDefault();} set {Base_Obj.Finished=value;} }
public bool Review{ get {return Base_Obj.Review.GetValueOrDefault();} set {Base_Obj.Review=value;} }
public bool Charged{ get {return Base_Obj.Charged.GetValueOrDefault();} set {Base_Obj.Charged=value;} }
public bool Counter{ get {return Base_Obj.Counter.GetValueOrDefault();} set {Base_Obj.Counter=value;} }
public bool Estimate{ get {return Base_Obj.Estimate.GetValueOrDefault();} set {Base_Obj.Estimate=value;} }
public bool FileOnly{ get {return Base_Obj.FileOnly.GetValueOrDefault();} set {Base_Obj.FileOnly=value;} }
public bool Delete{ get {return Base_Obj.Delete.GetValueOrDefault();} set {Base_Obj.Delete=value;} }
public bool NoCharge{ get {return Base_Obj.NoCharge.GetValueOrDefault();} set {Base_Obj.NoCharge=value;} }
public bool New{ get {return Base_Obj.New.GetValueOrDefault();} set {Base_Obj.New=value;} }
public bool Approved{ get {return Base_Obj.Approved.GetValueOrDefault();} set {Base_Obj.Approved=value;} }
public bool Delivery{ get {return Base_Obj.Delivery.GetValueOrDefault();} set {Base_Obj.Delivery=value;} }
public bool Ordered{ get {return Base_Obj.Ordered.GetValueOrDefault();} set {Base_Obj.Ordered=value;} }
public bool Ready{ get {return Base_Obj.Ready.GetValueOrDefault();} set {Base_Obj.Ready=value;} }
public bool Started{ get {return Base_Obj.Started.GetValueOrDefault();} set {Base_Obj.Started=value;} }
public bool HoldPart{ get {return Base_Obj.HoldPart.GetValueOrDefault();} set {Base_Obj.HoldPart=value;} }
public bool HoldJob{ get {return Base_Obj.HoldJob.GetValueOrDefault();} set {Base_Obj.HoldJob=value;} }
public bool Schedule{ get {return Base_Obj.Schedule.GetValueOrDefault();} set {Base_Obj.Schedule=value;} }
public bool Warranty{ get {return Base_Obj.Warranty.GetValueOrDefault();} set {Base_Obj.Warranty=value;} }
public bool Internal{ get {return Base_Obj.Internal.GetValueOrDefault();} set {Base_Obj.Internal=value;} }
public bool Order{ get {return Base_Obj.Order.GetValueOrDefault();} set {Base_Obj.Order=value;} }
public bool Invoiced{ get {return Base_Obj.Invoiced.GetValueOrDefault();} set {Base_Obj.Invoiced=value;} }
public bool Delivered{ get {return Base_Obj.Delivered.GetValueOrDefault();} set {Base_Obj.Delivered=value;} }
/// <summary>
/// DueSched, Enabled and Default follow the same pattern; the matching columns are read in DataLoad
/// and written in ParamsLoad like the others.
/// </summary>
public bool DueSched{ get {return Base_Obj.DueSched.GetValueOrDefault();} set {Base_Obj.DueSched=value;} }
public bool Enabled{ get {return Base_Obj.Enabled.GetValueOrDefault();} set {Base_Obj.Enabled=value;} }
public bool Default{ get {return Base_Obj.Default.GetValueOrDefault();} set {Base_Obj.Default=value;} }
    }
}
