/*
 * Exposes one row of the CoConfigSales table to COM callers as a record held in memory, and reads
 * and writes that row by CoNum with plain ADO.NET commands. A caller first sets the connection
 * through DB_Wrapper_Intialize, then fills the record through Load, New, Clear or SetBaseObj,
 * reads and sets values through the properties, and writes back with Save, Update or delete. Every
 * one of these shares the single record field and the connection string kept on the base class,
 * and each database call opens and closes its own connection inside using blocks. Update chooses
 * between inserting and updating by calling Exists first. ParamsLoad and DataLoad hold the
 * column-by-column mapping that the SQL text, the record and the properties must agree on, while
 * the properties turn nullable values into COM-friendly types: money as two-place strings, counts
 * as Int32 and dates as DateTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using WorkOrders;

namespace WorkOrders
{
    /// <summary>
    /// Only members declared on _CoConfigSales_Wrapper are reachable from COM clients, because
    /// ClassInterfaceType.None suppresses the generated class interface. A new public member stays
    /// invisible to COM until it is added to that interface too.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6227FC68-6113-417B-A8FB-9CE88FFA698D"),
    ProgId("WorkOrders.CoConfigSales_Wrapper")]
    public class CoConfigSales_Wrapper : clsBaseDB, _CoConfigSales_Wrapper
    {

        /// <summary>
        /// Every property and every Save, Update and delete call dereferences this record. It stays
        /// null until SetBaseObj, Clear, New or Load assigns it, so one of those must run first.
        /// </summary>
        private WorkOrders.CoConfigSales Base_Obj;

        /// <summary>
        /// Must run before any database call, because Load, Save, Update, delete and Exists all
        /// open msNewConn. The data source is built as computer name, a backslash, then instance,
        /// so "PC1", "SQLEXPRESS" gives "PC1\SQLEXPRESS".
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            // Neither connection string is opened or checked here, so a wrong server, database or
            // credential shows up only at the first conn.Open in Load, Save, Update, delete or
            // Exists. The three values are also kept in base-class fields, but both strings below
            // are built from the parameters directly. Calling this again points every later call
            // at the new database while Base_Obj is kept, so a record loaded from one database can
            // be saved into another.
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // This Entity Framework string is stored on the base class. No method in this class
            // reads it; the ADO.NET methods here use msNewConn instead.
            this.msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source="
                                    + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase +
                                    ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";

            // The credentials come from msDBuser and msDBpass on the base class, so they must
            // already hold values when this runs.
            this.msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase +
                                    ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// The wrapper keeps a reference to the caller's object rather than a copy. Setting a
        /// property through the wrapper changes the caller's instance as well.
        /// </summary>
        public void SetBaseObj(WorkOrders.CoConfigSales xoObj)
        {
            // A null argument is accepted without complaint. The next property access or database
            // write then throws NullReferenceException when it dereferences Base_Obj.
            this.Base_Obj = xoObj;
        }

        /// <summary>
        /// Returns the very reference the wrapper works on, or null if nothing has been assigned
        /// yet. Edits made through the returned object therefore show up in the wrapper's
        /// properties and in the next Save or Update.
        /// </summary>
        public WorkOrders.CoConfigSales GetBaseObj()
        {
            return this.Base_Obj;
        }

        /// <summary>
        /// Clear and New have the same effect: both discard the current record for an empty one.
        /// CoNum then holds its default, so set it before calling Save or Update.
        /// </summary>
        public void Clear()
        {
            // The record is replaced rather than reset. Any object handed out earlier by
            // GetBaseObj keeps its old values and is no longer linked to this wrapper, and edits
            // not yet written through Save or Update are gone.
            this.Base_Obj = new WorkOrders.CoConfigSales();
        }

        public void New()
        {
            // No database call happens here, so no company number is checked or reserved. The
            // first write targets whatever row number CoNum holds at that moment.
            this.Base_Obj = new WorkOrders.CoConfigSales();
        }

        /// <summary>
        /// A fresh record replaces the old one even when no row matches. An unknown company number
        /// leaves an empty record rather than the previous data, and no exception is raised.
        /// </summary>
        public void Load(System.Int32 xiCoNum)
        {
            // SELECT * returns every column of the table. Extra columns are fetched but ignored,
            // because DataLoad reads only the names it lists.
            string sql = "SELECT * FROM CoConfigSales WHERE CoNum=@CONUM";

            // The using blocks close the connection and dispose the command and adapter even when
            // Open or Fill throws, so a failed load holds no connection open.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // Because the connection is already open when Fill runs, the adapter uses it
                    // as it is and leaves it open. The enclosing using block then closes it.
                    conn.Open();
                    // SqlClient accepts the name without the '@' prefix and binds it to @CONUM in
                    // the query text.
                    cmd.Parameters.AddWithValue("CONUM", xiCoNum);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        // A new table is made on every call, so rows from an earlier Load can
                        // never mix with this result.
                        DataTable dt = new DataTable();
                        // Fill buffers every matching row into the table before any value is
                        // copied, so the query has finished before Base_Obj is touched.
                        da.Fill(dt);
                        // The record is replaced only after Fill returns, so if the query throws,
                        // the previous record is kept. If DataLoad throws on a row, Base_Obj is
                        // left holding this new object with only some columns filled.
                        this.Base_Obj = new CoConfigSales();
                        // Each row is loaded into the same object, so if several rows share the
                        // number, the last row read wins. If no rows match, the loop body never
                        // runs.
                        for (int i = 0; i < (dt.Rows.Count); i++)
                            DataLoad(this.Base_Obj, dt.Rows[i]);
                    }
                }
            }
        }

        /// <summary>
        /// This always inserts and never checks for an existing row. Whether a second row with the
        /// same CoNum is accepted depends on the table's keys. Update is the entry point that picks
        /// insert or update.
        /// </summary>
        public void Save()
        {
            // Columns and values pair by position, not by name: the nth column takes the nth
            // VALUES entry. A new column has to go in at the same position in both lists.
            // Otherwise values land in the wrong columns, or the counts differ and SQL Server
            // rejects the statement.
            string sql = @"INSERT INTO CoConfigSales(
                                CoNum,
                                CoAvgTktTotalLM,
                                CoAvgTktTotalLYR,
                                CoAvgTktTotalMTD,
                                CoAvgTktTotalYsdy,
                                CoAvgTktTotalYTD,
                                CoNewCusPaid,
                                CoNewCusPaidLM,
                                CoNewCusPaidLYR,
                                CoNewCusPaidMTD,
                                CoNewCusPaidYsdy,
                                CoNewCusPaidYTD,
                                CoNumNewCusTkts,
                                CoNumNewCusTktsLM,
                                CoNumNewCusTktsLYR,
                                CoNumNewCusTktsMTD,
                                CoNumNewCusTktsYsdy,
                                CoNumNewCusTktsYTD,
                                CoNumRptCusTkts,
                                CoNumRptCusTktsLM,
                                CoNumRptCusTktsLYR,
                                CoNumRptCusTktsMTD,
                                CoNumRptCusTktsYsdy,
                                CoNumRptCusTktsYTD,
                                CoNumTktsMade,
                                CoNumTktsMadeLM,
                                CoNumTktsMadeLYR,
                                CoNumTktsMadeMTD,
                                CoNumTktsMadeYsdy,
                                CoNumTktsMadeYTD,
                                CoNumTktsPaid,
                                CoNumTktsPaidLM,
                                CoNumTktsPaidLYR,
                                CoNumTktsPaidMTD,
                                CoNumTktsPaidYsdy,
                                CoNumTktsPaidYTD,
                                CoRetCusPaid,
                                CoRetCusPaidLM,
                                CoRetCusPaidLYR,
                                CoRetCusPaidMTD,
                                CoRetCusPaidYsdy,
                                CoRetCusPaidYTD,
                                CoSales,
                                CoSalesGoal,
                                CoSalesGoalLM,
                                CoSalesGoalLYR,
                                CoSalesGoalMTD,
                                CoSalesGoalYsdy,
                                CoSalesGoalYTD,
                                CoSalesGoalProcessedDate,
                                CoSalesGoalShiftDate,
                                CoRptCusGoal,
                                CoRptCusPcntLM,
                                CoRptCusPcntLYR,
                                CoRptCusPcntMTD,
                                CoRptCusPcntYsdy,
                                CoRptCusPcntYTD,
                                CoSalesLM,
                                CoSalesLYR,
                                CoSalesMTD,
                                CoSalesYsdy,
                                CoSalesYTD,
                                CoTktAvgGoal,
                                CoTktAvgGoalLM,
                                CoTktAvgGoalLYR,
                                CoTktAvgGoalMTD,
                                CoTktAvgGoalYsdy,
                                CoTktAvgGoalYTD,
                                CoTotalPartCost,
                                CoTotalPartCostLM,
                                CoTotalPartCostLYR,
                                CoTotalPartCostMTD,
                                CoTotalPartCostYsdy,
                                CoTotalPartCostYTD,
                                CoTotalPartSold,
                                CoTotalPartSoldLM,
                                CoTotalPartSoldLYR,
                                CoTotalPartSoldMTD,
                                CoTotalPartSoldYsdy,
                                CoTotalPartSoldYTD) 
                            VALUES(
                                @CONUM,
                                @CoAvgTktTotalLM,
                                @CoAvgTktTotalLYR,
                                @CoAvgTktTotalMTD,
                                @CoAvgTktTotalYsdy,
                                @CoAvgTktTotalYTD,
                                @CoNewCusPaid,
                                @CoNewCusPaidLM,
                                @CoNewCusPaidLYR,
                                @CoNewCusPaidMTD,
                                @CoNewCusPaidYsdy,
                                @CoNewCusPaidYTD,
                                @CoNumNewCusTkts,
                                @CoNumNewCusTktsLM,
                                @CoNumNewCusTktsLYR,
                                @CoNumNewCusTktsMTD,
                                @CoNumNewCusTktsYsdy,
                                @CoNumNewCusTktsYTD,
                                @CoNumRptCusTkts,
                                @CoNumRptCusTktsLM,
                                @CoNumRptCusTktsLYR,
                                @CoNumRptCusTktsMTD,
                                @CoNumRptCusTktsYsdy,
                                @CoNumRptCusTktsYTD,
                                @CoNumTktsMade,
                                @CoNumTktsMadeLM,
                                @CoNumTktsMadeLYR,
                                @CoNumTktsMadeMTD,
                                @CoNumTktsMadeYsdy,
                                @CoNumTktsMadeYTD,
                                @CoNumTktsPaid,
                                @CoNumTktsPaidLM,
                                @CoNumTktsPaidLYR,
                                @CoNumTktsPaidMTD,
                                @CoNumTktsPaidYsdy,
                                @CoNumTktsPaidYTD,
                                @CoRetCusPaid,
                                @CoRetCusPaidLM,
                                @CoRetCusPaidLYR,
                                @CoRetCusPaidMTD,
                                @CoRetCusPaidYsdy,
                                @CoRetCusPaidYTD,
                                @CoSales,
                                @CoSalesGoal,
                                @CoSalesGoalLM,
                                @CoSalesGoalLYR,
                                @CoSalesGoalMTD,
                                @CoSalesGoalYsdy,
                                @CoSalesGoalYTD,
                                @CoSalesGoalProcessedDate,
                                @CoSalesGoalShiftDate,
                                @CoRptCusGoal,
                                @CoRptCusPcntLM,
                                @CoRptCusPcntLYR,
                                @CoRptCusPcntMTD,
                                @CoRptCusPcntYsdy,
                                @CoRptCusPcntYTD,
                                @CoSalesLM,
                                @CoSalesLYR,
                                @CoSalesMTD,
                                @CoSalesYsdy,
                                @CoSalesYTD,
                                @CoTktAvgGoal,
                                @CoTktAvgGoalLM,
                                @CoTktAvgGoalLYR,
                                @CoTktAvgGoalMTD,
                                @CoTktAvgGoalYsdy,
                                @CoTktAvgGoalYTD,
                                @CoTotalPartCost,
                                @CoTotalPartCostLM,
                                @CoTotalPartCostLYR,
                                @CoTotalPartCostMTD,
                                @CoTotalPartCostYsdy,
                                @CoTotalPartCostYTD,
                                @CoTotalPartSold,
                                @CoTotalPartSoldLM,
                                @CoTotalPartSoldLYR,
                                @CoTotalPartSoldMTD,
                                @CoTotalPartSoldYsdy,
                                @CoTotalPartSoldYTD)";

            // Each Save runs as a single statement on its own connection with no explicit
            // transaction, so the insert commits on its own as soon as ExecuteNonQuery returns.
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd =  new SqlCommand(sql, conn))
                {
                    conn.Open();
                    // CoNum is added here rather than in ParamsLoad, because Update binds it under
                    // its own name for the WHERE clause. Parameters are matched by name, so the
                    // order of addition does not matter.
                    cmd.Parameters.AddWithValue("CONUM", this.Base_Obj.CoNum);
                    // Every @name in the INSERT text must have a parameter added by ParamsLoad. An
                    // extra or missing column has to be changed in the SQL text, ParamsLoad and
                    // DataLoad together, or the command fails at execution.
                    ParamsLoad(cmd);
                    // The affected-row count returned here is discarded. A rejected insert, such
                    // as a key or constraint violation, raises SqlException to the caller.
                    // Base_Obj keeps its values, so the call can be made again after a change.
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Acts as an upsert keyed on Base_Obj.CoNum. A missing row is inserted through Save;
        /// otherwise every column except CoNum is overwritten with the in-memory values.
        /// </summary>
        public void Update()
        {
            // The existence check opens its own connection, separate from the one the later write
            // uses.
            if (!(Exists(this.Base_Obj.CoNum)))
            {
                // When no row exists, the whole record, CoNum included, is inserted. Example:
                // Base_Obj.CoNum is 12 and there is no row 12, so Exists returns false and Save
                // adds row 12 with every current value.
                this.Save();
                // Returning here keeps the UPDATE text below from running after the insert. A
                // missing row therefore costs two round trips: the check and the insert.
                return;
            }

            // CoNum is not in the SET list, so this statement never changes a record's company
            // number. To renumber a record, delete it and save it under the new number.
            string sql = @"UPDATE CoConfigSales SET  
                                CoAvgTktTotalLM=@CoAvgTktTotalLM,
                                CoAvgTktTotalLYR=@CoAvgTktTotalLYR,
                                CoAvgTktTotalMTD=@CoAvgTktTotalMTD,
                                CoAvgTktTotalYsdy=@CoAvgTktTotalYsdy,
                                CoAvgTktTotalYTD=@CoAvgTktTotalYTD,
                                CoNewCusPaid=@CoNewCusPaid,
                                CoNewCusPaidLM=@CoNewCusPaidLM,
                                CoNewCusPaidLYR=@CoNewCusPaidLYR,
                                CoNewCusPaidMTD=@CoNewCusPaidMTD,
                                CoNewCusPaidYsdy=@CoNewCusPaidYsdy,
                                CoNewCusPaidYTD=@CoNewCusPaidYTD,
                                CoNumNewCusTkts=@CoNumNewCusTkts,
                                CoNumNewCusTktsLM=@CoNumNewCusTktsLM,
                                CoNumNewCusTktsLYR=@CoNumNewCusTktsLYR,
                                CoNumNewCusTktsMTD=@CoNumNewCusTktsMTD,
                                CoNumNewCusTktsYsdy=@CoNumNewCusTktsYsdy,
                                CoNumNewCusTktsYTD=@CoNumNewCusTktsYTD,
                                CoNumRptCusTkts=@CoNumRptCusTkts,
                                CoNumRptCusTktsLM=@CoNumRptCusTktsLM,
                                CoNumRptCusTktsLYR=@CoNumRptCusTktsLYR,
                                CoNumRptCusTktsMTD=@CoNumRptCusTktsMTD,
                                CoNumRptCusTktsYsdy=@CoNumRptCusTktsYsdy,
                                CoNumRptCusTktsYTD=@CoNumRptCusTktsYTD,
                                CoNumTktsMade=@CoNumTktsMade,
                                CoNumTktsMadeLM=@CoNumTktsMadeLM,
                                CoNumTktsMadeLYR=@CoNumTktsMadeLYR,
                                CoNumTktsMadeMTD=@CoNumTktsMadeMTD,
                                CoNumTktsMadeYsdy=@CoNumTktsMadeYsdy,
                                CoNumTktsMadeYTD=@CoNumTktsMadeYTD,
                                CoNumTktsPaid=@CoNumTktsPaid,
                                CoNumTktsPaidLM=@CoNumTktsPaidLM,
                                CoNumTktsPaidLYR=@CoNumTktsPaidLYR,
                                CoNumTktsPaidMTD=@CoNumTktsPaidMTD,
                                CoNumTktsPaidYsdy=@CoNumTktsPaidYsdy,
                                CoNumTktsPaidYTD=@CoNumTktsPaidYTD,
                                CoRetCusPaid=@CoRetCusPaid,
                                CoRetCusPaidLM=@CoRetCusPaidLM,
                                CoRetCusPaidLYR=@CoRetCusPaidLYR,
                                CoRetCusPaidMTD=@CoRetCusPaidMTD,
                                CoRetCusPaidYsdy=@CoRetCusPaidYsdy,
                                CoRetCusPaidYTD=@CoRetCusPaidYTD,
                                CoSales=@CoSales,
                                CoSalesGoal=@CoSalesGoal,
                                CoSalesGoalLM=@CoSalesGoalLM,
                                CoSalesGoalLYR=@CoSalesGoalLYR,
                                CoSalesGoalMTD=@CoSalesGoalMTD,
                                CoSalesGoalYsdy=@CoSalesGoalYsdy,
                                CoSalesGoalYTD=@CoSalesGoalYTD,
                                CoSalesGoalProcessedDate=@CoSalesGoalProcessedDate,
                                CoSalesGoalShiftDate=@CoSalesGoalShiftDate,
                                CoRptCusGoal=@CoRptCusGoal,
                                CoRptCusPcntLM=@CoRptCusPcntLM,
                                CoRptCusPcntLYR=@CoRptCusPcntLYR,
                                CoRptCusPcntMTD=@CoRptCusPcntMTD,
                                CoRptCusPcntYsdy=@CoRptCusPcntYsdy,
                                CoRptCusPcntYTD=@CoRptCusPcntYTD,
                                CoSalesLM=@CoSalesLM,
                                CoSalesLYR=@CoSalesLYR,
                                CoSalesMTD=@CoSalesMTD,
                                CoSalesYsdy=@CoSalesYsdy,
                                CoSalesYTD=@CoSalesYTD,
                                CoTktAvgGoal=@CoTktAvgGoal,
                                CoTktAvgGoalLM=@CoTktAvgGoalLM,
                                CoTktAvgGoalLYR=@CoTktAvgGoalLYR,
                                CoTktAvgGoalMTD=@CoTktAvgGoalMTD,
                                CoTktAvgGoalYsdy=@CoTktAvgGoalYsdy,
                                CoTktAvgGoalYTD=@CoTktAvgGoalYTD,
                                CoTotalPartCost=@CoTotalPartCost,
                                CoTotalPartCostLM=@CoTotalPartCostLM,
                                CoTotalPartCostLYR=@CoTotalPartCostLYR,
                                CoTotalPartCostMTD=@CoTotalPartCostMTD,
                                CoTotalPartCostYsdy=@CoTotalPartCostYsdy,
                                CoTotalPartCostYTD=@CoTotalPartCostYTD,
                                CoTotalPartSold=@CoTotalPartSold,
                                CoTotalPartSoldLM=@CoTotalPartSoldLM,
                                CoTotalPartSoldLYR=@CoTotalPartSoldLYR,
                                CoTotalPartSoldMTD=@CoTotalPartSoldMTD,
                                CoTotalPartSoldYsdy=@CoTotalPartSoldYsdy,
                                CoTotalPartSoldYTD=@CoTotalPartSoldYTD 
                    WHERE CoNum=@CoNum";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    // The name CoNum matches @CoNum in the WHERE clause. Save binds the same value
                    // as CONUM instead, because its text uses @CONUM.
                    cmd.Parameters.AddWithValue("CoNum", this.Base_Obj.CoNum);
                    ParamsLoad(cmd);
                    // The affected-row count is not checked, so an UPDATE that matches no row
                    // returns normally and writes nothing. Every column in the SET list is written
                    // whether or not its value changed.
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes every row with the current CoNum. Base_Obj is left as it was, so calling Save
        /// afterwards would insert the same data again.
        /// </summary>
        public void delete()
        {
            string sql = "DELETE FROM CoConfigSales WHERE CoNum=@CoNum";
            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    // The only filter value comes from Base_Obj, so a record must be assigned
                    // first. After Clear or New, CoNum holds its default, and the delete then
                    // targets rows with that default number.
                    cmd.Parameters.AddWithValue("CoNum", this.Base_Obj.CoNum);
                    // Deleting a number that has no rows affects nothing and raises no error.
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Takes the number as an argument rather than reading Base_Obj, so it can be called before
        /// any record is loaded. TOP 1 keeps the answer the same when duplicate rows exist.
        /// </summary>
        public bool Exists(System.Int32 xiCoNum)
        {
            // Equality never matches a null, so a row whose CoNum is null is never reported as
            // existing.
            string sql = "SELECT TOP 1 CoNum from CoConfigSales WHERE CoNum=@CoNum";

            using (SqlConnection conn = new SqlConnection(msNewConn))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // Adding the parameter before Open makes no difference, because the command is
                    // sent only at ExecuteReader. The other methods add it after Open and behave
                    // the same way.
                    cmd.Parameters.AddWithValue("CoNum", xiCoNum);
                    conn.Open();
                    // Returning from inside the using blocks still disposes the reader, then the
                    // command, then the connection, in reverse order of creation.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // HasRows only reports whether a row came back; the value itself is never
                        // read.
                        if (dr.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds every column except CoNum. Callers must add the CoNum parameter themselves, under
        /// the name their SQL text uses.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            // Each value passes through dbIsNull before binding. The parameter's SQL type is
            // inferred by AddWithValue from whatever that call returns.
            xoCmd.Parameters.AddWithValue("CoAvgTktTotalLM", this.dbIsNull(this.Base_Obj.CoAvgTktTotalLM));
            // ParamsLoad reads Base_Obj itself rather than taking a record as an argument. It
            // binds whatever record is current when Save or Update calls it, and throws
            // NullReferenceException on its first read if none has been assigned.
            xoCmd.Parameters.AddWithValue("CoAvgTktTotalLYR", this.dbIsNull(this.Base_Obj.CoAvgTktTotalLYR));
            xoCmd.Parameters.AddWithValue("CoAvgTktTotalMTD", this.dbIsNull(this.Base_Obj.CoAvgTktTotalMTD));
            xoCmd.Parameters.AddWithValue("CoAvgTktTotalYsdy", this.dbIsNull(this.Base_Obj.CoAvgTktTotalYsdy));
            xoCmd.Parameters.AddWithValue("CoAvgTktTotalYTD", this.dbIsNull(this.Base_Obj.CoAvgTktTotalYTD));
            xoCmd.Parameters.AddWithValue("CoNewCusPaid", this.dbIsNull(this.Base_Obj.CoNewCusPaid));
            xoCmd.Parameters.AddWithValue("CoNewCusPaidLM", this.dbIsNull(this.Base_Obj.CoNewCusPaidLM));
            xoCmd.Parameters.AddWithValue("CoNewCusPaidLYR", this.dbIsNull(this.Base_Obj.CoNewCusPaidLYR));
            xoCmd.Parameters.AddWithValue("CoNewCusPaidMTD", this.dbIsNull(this.Base_Obj.CoNewCusPaidMTD));
            xoCmd.Parameters.AddWithValue("CoNewCusPaidYsdy", this.dbIsNull(this.Base_Obj.CoNewCusPaidYsdy));
            xoCmd.Parameters.AddWithValue("CoNewCusPaidYTD", this.dbIsNull(this.Base_Obj.CoNewCusPaidYTD));
            xoCmd.Parameters.AddWithValue("CoNumNewCusTkts", this.dbIsNull(this.Base_Obj.CoNumNewCusTkts));
            xoCmd.Parameters.AddWithValue("CoNumNewCusTktsLM", this.dbIsNull(this.Base_Obj.CoNumNewCusTktsLM));
            xoCmd.Parameters.AddWithValue("CoNumNewCusTktsLYR", this.dbIsNull(this.Base_Obj.CoNumNewCusTktsLYR));
            xoCmd.Parameters.AddWithValue("CoNumNewCusTktsMTD", this.dbIsNull(this.Base_Obj.CoNumNewCusTktsMTD));
            xoCmd.Parameters.AddWithValue("CoNumNewCusTktsYsdy", this.dbIsNull(this.Base_Obj.CoNumNewCusTktsYsdy));
            xoCmd.Parameters.AddWithValue("CoNumNewCusTktsYTD", this.dbIsNull(this.Base_Obj.CoNumNewCusTktsYTD));
            xoCmd.Parameters.AddWithValue("CoNumRptCusTkts", this.dbIsNull(this.Base_Obj.CoNumRptCusTkts));
            xoCmd.Parameters.AddWithValue("CoNumRptCusTktsLM", this.dbIsNull(this.Base_Obj.CoNumRptCusTktsLM));
            xoCmd.Parameters.AddWithValue("CoNumRptCusTktsLYR", this.dbIsNull(this.Base_Obj.CoNumRptCusTktsLYR));
            xoCmd.Parameters.AddWithValue("CoNumRptCusTktsMTD", this.dbIsNull(this.Base_Obj.CoNumRptCusTktsMTD));
            xoCmd.Parameters.AddWithValue("CoNumRptCusTktsYsdy", this.dbIsNull(this.Base_Obj.CoNumRptCusTktsYsdy));
            xoCmd.Parameters.AddWithValue("CoNumRptCusTktsYTD", this.dbIsNull(this.Base_Obj.CoNumRptCusTktsYTD));
            xoCmd.Parameters.AddWithValue("CoNumTktsMade", this.dbIsNull(this.Base_Obj.CoNumTktsMade));
            xoCmd.Parameters.AddWithValue("CoNumTktsMadeLM", this.dbIsNull(this.Base_Obj.CoNumTktsMadeLM));
            xoCmd.Parameters.AddWithValue("CoNumTktsMadeLYR", this.dbIsNull(this.Base_Obj.CoNumTktsMadeLYR));
            xoCmd.Parameters.AddWithValue("CoNumTktsMadeMTD", this.dbIsNull(this.Base_Obj.CoNumTktsMadeMTD));
            xoCmd.Parameters.AddWithValue("CoNumTktsMadeYsdy", this.dbIsNull(this.Base_Obj.CoNumTktsMadeYsdy));
            xoCmd.Parameters.AddWithValue("CoNumTktsMadeYTD", this.dbIsNull(this.Base_Obj.CoNumTktsMadeYTD));
            xoCmd.Parameters.AddWithValue("CoNumTktsPaid", this.dbIsNull(this.Base_Obj.CoNumTktsPaid));
            xoCmd.Parameters.AddWithValue("CoNumTktsPaidLM", this.dbIsNull(this.Base_Obj.CoNumTktsPaidLM));
            xoCmd.Parameters.AddWithValue("CoNumTktsPaidLYR", this.dbIsNull(this.Base_Obj.CoNumTktsPaidLYR));
            xoCmd.Parameters.AddWithValue("CoNumTktsPaidMTD", this.dbIsNull(this.Base_Obj.CoNumTktsPaidMTD));
            xoCmd.Parameters.AddWithValue("CoNumTktsPaidYsdy", this.dbIsNull(this.Base_Obj.CoNumTktsPaidYsdy));
            xoCmd.Parameters.AddWithValue("CoNumTktsPaidYTD", this.dbIsNull(this.Base_Obj.CoNumTktsPaidYTD));
            xoCmd.Parameters.AddWithValue("CoRetCusPaid", this.dbIsNull(this.Base_Obj.CoRetCusPaid));
            xoCmd.Parameters.AddWithValue("CoRetCusPaidLM", this.dbIsNull(this.Base_Obj.CoRetCusPaidLM));
            xoCmd.Parameters.AddWithValue("CoRetCusPaidLYR", this.dbIsNull(this.Base_Obj.CoRetCusPaidLYR));
            xoCmd.Parameters.AddWithValue("CoRetCusPaidMTD", this.dbIsNull(this.Base_Obj.CoRetCusPaidMTD));
            xoCmd.Parameters.AddWithValue("CoRetCusPaidYsdy", this.dbIsNull(this.Base_Obj.CoRetCusPaidYsdy));
            xoCmd.Parameters.AddWithValue("CoRetCusPaidYTD", this.dbIsNull(this.Base_Obj.CoRetCusPaidYTD));
            // The values passed on come from the record's nullable properties, not from the
            // two-place strings the public properties return. A stored 12.345 therefore reaches
            // dbIsNull as 12.345, not 12.35.
            xoCmd.Parameters.AddWithValue("CoSales", this.dbIsNull(this.Base_Obj.CoSales));
            xoCmd.Parameters.AddWithValue("CoSalesGoal", this.dbIsNull(this.Base_Obj.CoSalesGoal));
            xoCmd.Parameters.AddWithValue("CoSalesGoalLM", this.dbIsNull(this.Base_Obj.CoSalesGoalLM));
            xoCmd.Parameters.AddWithValue("CoSalesGoalLYR", this.dbIsNull(this.Base_Obj.CoSalesGoalLYR));
            xoCmd.Parameters.AddWithValue("CoSalesGoalMTD", this.dbIsNull(this.Base_Obj.CoSalesGoalMTD));
            xoCmd.Parameters.AddWithValue("CoSalesGoalYsdy", this.dbIsNull(this.Base_Obj.CoSalesGoalYsdy));
            xoCmd.Parameters.AddWithValue("CoSalesGoalYTD", this.dbIsNull(this.Base_Obj.CoSalesGoalYTD));
            xoCmd.Parameters.AddWithValue("CoSalesGoalProcessedDate", this.dbIsNull(this.Base_Obj.CoSalesGoalProcessedDate));
            xoCmd.Parameters.AddWithValue("CoSalesGoalShiftDate", this.dbIsNull(this.Base_Obj.CoSalesGoalShiftDate));
            xoCmd.Parameters.AddWithValue("CoRptCusGoal", this.dbIsNull(this.Base_Obj.CoRptCusGoal));
            xoCmd.Parameters.AddWithValue("CoRptCusPcntLM", this.dbIsNull(this.Base_Obj.CoRptCusPcntLM));
            xoCmd.Parameters.AddWithValue("CoRptCusPcntLYR", this.dbIsNull(this.Base_Obj.CoRptCusPcntLYR));
            xoCmd.Parameters.AddWithValue("CoRptCusPcntMTD", this.dbIsNull(this.Base_Obj.CoRptCusPcntMTD));
            xoCmd.Parameters.AddWithValue("CoRptCusPcntYsdy", this.dbIsNull(this.Base_Obj.CoRptCusPcntYsdy));
            xoCmd.Parameters.AddWithValue("CoRptCusPcntYTD", this.dbIsNull(this.Base_Obj.CoRptCusPcntYTD));
            xoCmd.Parameters.AddWithValue("CoSalesLM", this.dbIsNull(this.Base_Obj.CoSalesLM));
            xoCmd.Parameters.AddWithValue("CoSalesLYR", this.dbIsNull(this.Base_Obj.CoSalesLYR));
            xoCmd.Parameters.AddWithValue("CoSalesMTD", this.dbIsNull(this.Base_Obj.CoSalesMTD));
            xoCmd.Parameters.AddWithValue("CoSalesYsdy", this.dbIsNull(this.Base_Obj.CoSalesYsdy));
            xoCmd.Parameters.AddWithValue("CoSalesYTD", this.dbIsNull(this.Base_Obj.CoSalesYTD));
            xoCmd.Parameters.AddWithValue("CoTktAvgGoal", this.dbIsNull(this.Base_Obj.CoTktAvgGoal));
            xoCmd.Parameters.AddWithValue("CoTktAvgGoalLM", this.dbIsNull(this.Base_Obj.CoTktAvgGoalLM));
            xoCmd.Parameters.AddWithValue("CoTktAvgGoalLYR", this.dbIsNull(this.Base_Obj.CoTktAvgGoalLYR));
            xoCmd.Parameters.AddWithValue("CoTktAvgGoalMTD", this.dbIsNull(this.Base_Obj.CoTktAvgGoalMTD));
            xoCmd.Parameters.AddWithValue("CoTktAvgGoalYsdy", this.dbIsNull(this.Base_Obj.CoTktAvgGoalYsdy));
            xoCmd.Parameters.AddWithValue("CoTktAvgGoalYTD", this.dbIsNull(this.Base_Obj.CoTktAvgGoalYTD));
            xoCmd.Parameters.AddWithValue("CoTotalPartCost", this.dbIsNull(this.Base_Obj.CoTotalPartCost));
            xoCmd.Parameters.AddWithValue("CoTotalPartCostLM", this.dbIsNull(this.Base_Obj.CoTotalPartCostLM));
            xoCmd.Parameters.AddWithValue("CoTotalPartCostLYR", this.dbIsNull(this.Base_Obj.CoTotalPartCostLYR));
            xoCmd.Parameters.AddWithValue("CoTotalPartCostMTD", this.dbIsNull(this.Base_Obj.CoTotalPartCostMTD));
            xoCmd.Parameters.AddWithValue("CoTotalPartCostYsdy", this.dbIsNull(this.Base_Obj.CoTotalPartCostYsdy));
            xoCmd.Parameters.AddWithValue("CoTotalPartCostYTD", this.dbIsNull(this.Base_Obj.CoTotalPartCostYTD));
            xoCmd.Parameters.AddWithValue("CoTotalPartSold", this.dbIsNull(this.Base_Obj.CoTotalPartSold));
            xoCmd.Parameters.AddWithValue("CoTotalPartSoldLM", this.dbIsNull(this.Base_Obj.CoTotalPartSoldLM));
            xoCmd.Parameters.AddWithValue("CoTotalPartSoldLYR", this.dbIsNull(this.Base_Obj.CoTotalPartSoldLYR));
            xoCmd.Parameters.AddWithValue("CoTotalPartSoldMTD", this.dbIsNull(this.Base_Obj.CoTotalPartSoldMTD));
            xoCmd.Parameters.AddWithValue("CoTotalPartSoldYsdy", this.dbIsNull(this.Base_Obj.CoTotalPartSoldYsdy));
            // Save and Update both call this method, so both always receive the same set of named
            // values. The SQL text of each statement decides which of those values it uses.
            xoCmd.Parameters.AddWithValue("CoTotalPartSoldYTD", this.dbIsNull(this.Base_Obj.CoTotalPartSoldYTD));
        }

        /// <summary>
        /// Reads every column by name from the SELECT * result. If any name here is missing from
        /// the table, the DataRow indexer throws ArgumentException and Load aborts part-way.
        /// </summary>
        private void DataLoad(WorkOrders.CoConfigSales obj, DataRow row)
        {
            // dbValid is given the target type per column, so each generic argument must match the
            // property type on CoConfigSales. Currency-like columns use Decimal, counts and
            // percentages use Int32, and the two goal columns use DateTime.
            obj.CoNum = dbValid<System.Int32>(row["CoNum"]);
            // Columns are converted one at a time. If a conversion throws partway through, obj
            // already holds this row's earlier columns and keeps its previous values for the rest.
            obj.CoAvgTktTotalLM = dbValid<System.Decimal>(row["CoAvgTktTotalLM"]);
            obj.CoAvgTktTotalLYR = dbValid<System.Decimal>(row["CoAvgTktTotalLYR"]);
            obj.CoAvgTktTotalMTD = dbValid<System.Decimal>(row["CoAvgTktTotalMTD"]);
            obj.CoAvgTktTotalYsdy = dbValid<System.Decimal>(row["CoAvgTktTotalYsdy"]);
            obj.CoAvgTktTotalYTD = dbValid<System.Decimal>(row["CoAvgTktTotalYTD"]);
            obj.CoNewCusPaid = dbValid<System.Int32>(row["CoNewCusPaid"]);
            obj.CoNewCusPaidLM = dbValid<System.Int32>(row["CoNewCusPaidLM"]);
            obj.CoNewCusPaidLYR = dbValid<System.Int32>(row["CoNewCusPaidLYR"]);
            obj.CoNewCusPaidMTD = dbValid<System.Int32>(row["CoNewCusPaidMTD"]);
            obj.CoNewCusPaidYsdy = dbValid<System.Int32>(row["CoNewCusPaidYsdy"]);
            obj.CoNewCusPaidYTD = dbValid<System.Int32>(row["CoNewCusPaidYTD"]);
            obj.CoNumNewCusTkts = dbValid<System.Int32>(row["CoNumNewCusTkts"]);
            obj.CoNumNewCusTktsLM = dbValid<System.Int32>(row["CoNumNewCusTktsLM"]);
            obj.CoNumNewCusTktsLYR = dbValid<System.Int32>(row["CoNumNewCusTktsLYR"]);
            obj.CoNumNewCusTktsMTD = dbValid<System.Int32>(row["CoNumNewCusTktsMTD"]);
            obj.CoNumNewCusTktsYsdy = dbValid<System.Int32>(row["CoNumNewCusTktsYsdy"]);
            obj.CoNumNewCusTktsYTD = dbValid<System.Int32>(row["CoNumNewCusTktsYTD"]);
            obj.CoNumRptCusTkts = dbValid<System.Int32>(row["CoNumRptCusTkts"]);
            obj.CoNumRptCusTktsLM = dbValid<System.Int32>(row["CoNumRptCusTktsLM"]);
            obj.CoNumRptCusTktsLYR = dbValid<System.Int32>(row["CoNumRptCusTktsLYR"]);
            obj.CoNumRptCusTktsMTD = dbValid<System.Int32>(row["CoNumRptCusTktsMTD"]);
            obj.CoNumRptCusTktsYsdy = dbValid<System.Int32>(row["CoNumRptCusTktsYsdy"]);
            obj.CoNumRptCusTktsYTD = dbValid<System.Int32>(row["CoNumRptCusTktsYTD"]);
            obj.CoNumTktsMade = dbValid<System.Int32>(row["CoNumTktsMade"]);
            obj.CoNumTktsMadeLM = dbValid<System.Int32>(row["CoNumTktsMadeLM"]);
            obj.CoNumTktsMadeLYR = dbValid<System.Int32>(row["CoNumTktsMadeLYR"]);
            obj.CoNumTktsMadeMTD = dbValid<System.Int32>(row["CoNumTktsMadeMTD"]);
            obj.CoNumTktsMadeYsdy = dbValid<System.Int32>(row["CoNumTktsMadeYsdy"]);
            obj.CoNumTktsMadeYTD = dbValid<System.Int32>(row["CoNumTktsMadeYTD"]);
            obj.CoNumTktsPaid = dbValid<System.Int32>(row["CoNumTktsPaid"]);
            obj.CoNumTktsPaidLM = dbValid<System.Int32>(row["CoNumTktsPaidLM"]);
            obj.CoNumTktsPaidLYR = dbValid<System.Int32>(row["CoNumTktsPaidLYR"]);
            obj.CoNumTktsPaidMTD = dbValid<System.Int32>(row["CoNumTktsPaidMTD"]);
            obj.CoNumTktsPaidYsdy = dbValid<System.Int32>(row["CoNumTktsPaidYsdy"]);
            obj.CoNumTktsPaidYTD = dbValid<System.Int32>(row["CoNumTktsPaidYTD"]);
            obj.CoRetCusPaid = dbValid<System.Int32>(row["CoRetCusPaid"]);
            obj.CoRetCusPaidLM = dbValid<System.Int32>(row["CoRetCusPaidLM"]);
            obj.CoRetCusPaidLYR = dbValid<System.Int32>(row["CoRetCusPaidLYR"]);
            obj.CoRetCusPaidMTD = dbValid<System.Int32>(row["CoRetCusPaidMTD"]);
            obj.CoRetCusPaidYsdy = dbValid<System.Int32>(row["CoRetCusPaidYsdy"]);
            obj.CoRetCusPaidYTD = dbValid<System.Int32>(row["CoRetCusPaidYTD"]);
            // Decimal reads keep the column's scale, and the two-place rounding happens only when
            // a money property is read. A stored 12.345 stays 12.345 in the record.
            obj.CoSales = dbValid<System.Decimal>(row["CoSales"]);
            obj.CoSalesGoal = dbValid<System.Decimal>(row["CoSalesGoal"]);
            obj.CoSalesGoalLM = dbValid<System.Decimal>(row["CoSalesGoalLM"]);
            obj.CoSalesGoalLYR = dbValid<System.Decimal>(row["CoSalesGoalLYR"]);
            obj.CoSalesGoalMTD = dbValid<System.Decimal>(row["CoSalesGoalMTD"]);
            obj.CoSalesGoalYsdy = dbValid<System.Decimal>(row["CoSalesGoalYsdy"]);
            obj.CoSalesGoalYTD = dbValid<System.Decimal>(row["CoSalesGoalYTD"]);
            obj.CoSalesGoalProcessedDate = dbValid<System.DateTime>(row["CoSalesGoalProcessedDate"]);
            obj.CoSalesGoalShiftDate = dbValid<System.DateTime>(row["CoSalesGoalShiftDate"]);
            // These six columns are read as Int32 to match the Int32 properties below. Switching
            // one to a decimal type would mean changing the generic argument, the property type
            // and the record's property together.
            obj.CoRptCusGoal = dbValid<System.Int32>(row["CoRptCusGoal"]);
            obj.CoRptCusPcntLM = dbValid<System.Int32>(row["CoRptCusPcntLM"]);
            obj.CoRptCusPcntLYR = dbValid<System.Int32>(row["CoRptCusPcntLYR"]);
            obj.CoRptCusPcntMTD = dbValid<System.Int32>(row["CoRptCusPcntMTD"]);
            obj.CoRptCusPcntYsdy = dbValid<System.Int32>(row["CoRptCusPcntYsdy"]);
            obj.CoRptCusPcntYTD = dbValid<System.Int32>(row["CoRptCusPcntYTD"]);
            obj.CoSalesLM = dbValid<System.Decimal>(row["CoSalesLM"]);
            obj.CoSalesLYR = dbValid<System.Decimal>(row["CoSalesLYR"]);
            obj.CoSalesMTD = dbValid<System.Decimal>(row["CoSalesMTD"]);
            obj.CoSalesYsdy = dbValid<System.Decimal>(row["CoSalesYsdy"]);
            obj.CoSalesYTD = dbValid<System.Decimal>(row["CoSalesYTD"]);
            obj.CoTktAvgGoal = dbValid<System.Decimal>(row["CoTktAvgGoal"]);
            obj.CoTktAvgGoalLM = dbValid<System.Decimal>(row["CoTktAvgGoalLM"]);
            obj.CoTktAvgGoalLYR = dbValid<System.Decimal>(row["CoTktAvgGoalLYR"]);
            obj.CoTktAvgGoalMTD = dbValid<System.Decimal>(row["CoTktAvgGoalMTD"]);
            obj.CoTktAvgGoalYsdy = dbValid<System.Decimal>(row["CoTktAvgGoalYsdy"]);
            obj.CoTktAvgGoalYTD = dbValid<System.Decimal>(row["CoTktAvgGoalYTD"]);
            obj.CoTotalPartCost = dbValid<System.Decimal>(row["CoTotalPartCost"]);
            obj.CoTotalPartCostLM = dbValid<System.Decimal>(row["CoTotalPartCostLM"]);
            obj.CoTotalPartCostLYR = dbValid<System.Decimal>(row["CoTotalPartCostLYR"]);
            obj.CoTotalPartCostMTD = dbValid<System.Decimal>(row["CoTotalPartCostMTD"]);
            obj.CoTotalPartCostYsdy = dbValid<System.Decimal>(row["CoTotalPartCostYsdy"]);
            obj.CoTotalPartCostYTD = dbValid<System.Decimal>(row["CoTotalPartCostYTD"]);
            obj.CoTotalPartSold = dbValid<System.Decimal>(row["CoTotalPartSold"]);
            obj.CoTotalPartSoldLM = dbValid<System.Decimal>(row["CoTotalPartSoldLM"]);
            obj.CoTotalPartSoldLYR = dbValid<System.Decimal>(row["CoTotalPartSoldLYR"]);
            obj.CoTotalPartSoldMTD = dbValid<System.Decimal>(row["CoTotalPartSoldMTD"]);
            obj.CoTotalPartSoldYsdy = dbValid<System.Decimal>(row["CoTotalPartSoldYsdy"]);
            // obj is the fresh object Load creates, so no value from an earlier record carries
            // over into it.
            obj.CoTotalPartSoldYTD = dbValid<System.Decimal>(row["CoTotalPartSoldYTD"]);
        }

        /// <summary>
        /// Unlike the other properties, this passes through with no null handling, because CoNum is
        /// read directly as an Int32.
        /// </summary>
        public System.Int32 CoNum
        {
            get { return Base_Obj.CoNum; }
            // Changing CoNum only changes which row later writes target. Example: after Load(5),
            // setting CoNum to 7 and calling Update finds no row 7, so Save inserts a copy as row
            // 7 and row 5 stays in the table.
            set { Base_Obj.CoNum = value; }
        }

        /// <summary>
        /// Money values cross COM as strings. A null reads as "0.00", and reading rounds to two
        /// places, so 12.345 shows as "12.35" and 1234.5 as "1234.50". The full precision stays
        /// stored.
        /// </summary>
        public System.String CoAvgTktTotalLM
        {
            get { return (Base_Obj.CoAvgTktTotalLM ?? 0).ToString("0.00"); }
            // A null or empty string stores 0. Other text goes through decimal.Parse with the
            // current culture, so the decimal and thousands separators follow that culture.
            // Non-numeric text throws FormatException, and the stored value is left unchanged.
            set { Base_Obj.CoAvgTktTotalLM = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoAvgTktTotalLYR
        {
            // Reading rounds away from zero at the midpoint, so 2.005 reads as "2.01" and -2.005
            // as "-2.01".
            get { return (Base_Obj.CoAvgTktTotalLYR ?? 0).ToString("0.00"); }
            // A get-then-set round trip, as a COM client copying the value would make, stores the
            // rounded figure. For example, 7.125 reads as "7.13", and setting that string back
            // stores 7.13.
            set { Base_Obj.CoAvgTktTotalLYR = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoAvgTktTotalMTD
        {
            // ToString also uses the current culture, so under a culture with a comma decimal
            // separator 5.5 reads as "5,50". The setter parses with that same culture, so the
            // getter's text parses back on the same machine.
            get { return (Base_Obj.CoAvgTktTotalMTD ?? 0).ToString("0.00"); }
            // Parse's default number style accepts surrounding spaces, a leading sign and
            // thousands separators. Under a culture using '.' for decimals and ',' for thousands,
            // " -1,234.5 " stores -1234.5.
            set { Base_Obj.CoAvgTktTotalMTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoAvgTktTotalYsdy
        {
            get { return (Base_Obj.CoAvgTktTotalYsdy ?? 0).ToString("0.00"); }
            // A string of only spaces is not caught by IsNullOrEmpty. It reaches decimal.Parse,
            // which throws FormatException instead of storing 0.
            set { Base_Obj.CoAvgTktTotalYsdy = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoAvgTktTotalYTD
        {
            get { return (Base_Obj.CoAvgTktTotalYTD ?? 0).ToString("0.00"); }
            // The default number style does not allow exponents, so "1E3" throws FormatException
            // rather than storing 1000.
            set { Base_Obj.CoAvgTktTotalYTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        /// <summary>
        /// Count properties report a null column as 0, so a COM client cannot tell a missing value
        /// from a real zero. Writing back therefore saves 0 where null used to be.
        /// </summary>
        public System.Int32 CoNewCusPaid
        {
            get { return Base_Obj.CoNewCusPaid ?? 0; }
            set { Base_Obj.CoNewCusPaid = value; }
        }

        public System.Int32 CoNewCusPaidLM
        {
            get { return Base_Obj.CoNewCusPaidLM ?? 0; }
            set { Base_Obj.CoNewCusPaidLM = value; }
        }

        public System.Int32 CoNewCusPaidLYR
        {
            get { return Base_Obj.CoNewCusPaidLYR ?? 0; }
            set { Base_Obj.CoNewCusPaidLYR = value; }
        }

        public System.Int32 CoNewCusPaidMTD
        {
            get { return Base_Obj.CoNewCusPaidMTD ?? 0; }
            set { Base_Obj.CoNewCusPaidMTD = value; }
        }

        public System.Int32 CoNewCusPaidYsdy
        {
            get { return Base_Obj.CoNewCusPaidYsdy ?? 0; }
            set { Base_Obj.CoNewCusPaidYsdy = value; }
        }

        public System.Int32 CoNewCusPaidYTD
        {
            get { return Base_Obj.CoNewCusPaidYTD ?? 0; }
            set { Base_Obj.CoNewCusPaidYTD = value; }
        }

        public System.Int32 CoNumNewCusTkts
        {
            // Values are stored as given with no range check, so a negative count such as -3 is
            // kept and written on the next Save or Update.
            get { return Base_Obj.CoNumNewCusTkts ?? 0; }
            set { Base_Obj.CoNumNewCusTkts = value; }
        }

        public System.Int32 CoNumNewCusTktsLM
        {
            get { return Base_Obj.CoNumNewCusTktsLM ?? 0; }
            set { Base_Obj.CoNumNewCusTktsLM = value; }
        }

        public System.Int32 CoNumNewCusTktsLYR
        {
            get { return Base_Obj.CoNumNewCusTktsLYR ?? 0; }
            set { Base_Obj.CoNumNewCusTktsLYR = value; }
        }

        public System.Int32 CoNumNewCusTktsMTD
        {
            // The zero shown for a null is only a reading default. Base_Obj keeps the null until a
            // setter or a reload replaces it, and Save still passes that null to dbIsNull.
            get { return Base_Obj.CoNumNewCusTktsMTD ?? 0; }
            set { Base_Obj.CoNumNewCusTktsMTD = value; }
        }

        public System.Int32 CoNumNewCusTktsYsdy
        {
            get { return Base_Obj.CoNumNewCusTktsYsdy ?? 0; }
            set { Base_Obj.CoNumNewCusTktsYsdy = value; }
        }

        public System.Int32 CoNumNewCusTktsYTD
        {
            get { return Base_Obj.CoNumNewCusTktsYTD ?? 0; }
            set { Base_Obj.CoNumNewCusTktsYTD = value; }
        }

        public System.Int32 CoNumRptCusTkts
        {
            // Setting a property changes only Base_Obj in memory. Nothing reaches the table until
            // Save or Update runs, and a Load, Clear or New before then discards the change.
            get { return Base_Obj.CoNumRptCusTkts ?? 0; }
            set { Base_Obj.CoNumRptCusTkts = value; }
        }

        public System.Int32 CoNumRptCusTktsLM
        {
            get { return Base_Obj.CoNumRptCusTktsLM ?? 0; }
            set { Base_Obj.CoNumRptCusTktsLM = value; }
        }

        public System.Int32 CoNumRptCusTktsLYR
        {
            get { return Base_Obj.CoNumRptCusTktsLYR ?? 0; }
            set { Base_Obj.CoNumRptCusTktsLYR = value; }
        }

        public System.Int32 CoNumRptCusTktsMTD
        {
            // There is no change tracking: setting the same value twice has no extra effect.
            get { return Base_Obj.CoNumRptCusTktsMTD ?? 0; }
            set { Base_Obj.CoNumRptCusTktsMTD = value; }
        }

        public System.Int32 CoNumRptCusTktsYsdy
        {
            get { return Base_Obj.CoNumRptCusTktsYsdy ?? 0; }
            set { Base_Obj.CoNumRptCusTktsYsdy = value; }
        }

        public System.Int32 CoNumRptCusTktsYTD
        {
            get { return Base_Obj.CoNumRptCusTktsYTD ?? 0; }
            set { Base_Obj.CoNumRptCusTktsYTD = value; }
        }

        public System.Int32 CoNumTktsMade
        {
            get { return Base_Obj.CoNumTktsMade ?? 0; }
            set { Base_Obj.CoNumTktsMade = value; }
        }

        public System.Int32 CoNumTktsMadeLM
        {
            get { return Base_Obj.CoNumTktsMadeLM ?? 0; }
            set { Base_Obj.CoNumTktsMadeLM = value; }
        }

        public System.Int32 CoNumTktsMadeLYR
        {
            get { return Base_Obj.CoNumTktsMadeLYR ?? 0; }
            set { Base_Obj.CoNumTktsMadeLYR = value; }
        }

        public System.Int32 CoNumTktsMadeMTD
        {
            get { return Base_Obj.CoNumTktsMadeMTD ?? 0; }
            set { Base_Obj.CoNumTktsMadeMTD = value; }
        }

        public System.Int32 CoNumTktsMadeYsdy
        {
            get { return Base_Obj.CoNumTktsMadeYsdy ?? 0; }
            set { Base_Obj.CoNumTktsMadeYsdy = value; }
        }

        public System.Int32 CoNumTktsMadeYTD
        {
            get { return Base_Obj.CoNumTktsMadeYTD ?? 0; }
            set { Base_Obj.CoNumTktsMadeYTD = value; }
        }

        public System.Int32 CoNumTktsPaid
        {
            get { return Base_Obj.CoNumTktsPaid ?? 0; }
            set { Base_Obj.CoNumTktsPaid = value; }
        }

        public System.Int32 CoNumTktsPaidLM
        {
            get { return Base_Obj.CoNumTktsPaidLM ?? 0; }
            set { Base_Obj.CoNumTktsPaidLM = value; }
        }

        public System.Int32 CoNumTktsPaidLYR
        {
            get { return Base_Obj.CoNumTktsPaidLYR ?? 0; }
            set { Base_Obj.CoNumTktsPaidLYR = value; }
        }

        public System.Int32 CoNumTktsPaidMTD
        {
            get { return Base_Obj.CoNumTktsPaidMTD ?? 0; }
            set { Base_Obj.CoNumTktsPaidMTD = value; }
        }

        public System.Int32 CoNumTktsPaidYsdy
        {
            get { return Base_Obj.CoNumTktsPaidYsdy ?? 0; }
            set { Base_Obj.CoNumTktsPaidYsdy = value; }
        }

        public System.Int32 CoNumTktsPaidYTD
        {
            get { return Base_Obj.CoNumTktsPaidYTD ?? 0; }
            set { Base_Obj.CoNumTktsPaidYTD = value; }
        }

        public System.Int32 CoRetCusPaid
        {
            // Because COM passes a 32-bit integer, a count above 2147483647 cannot be sent in. The
            // setter adds no further limit of its own.
            get { return Base_Obj.CoRetCusPaid ?? 0; }
            set { Base_Obj.CoRetCusPaid = value; }
        }

        public System.Int32 CoRetCusPaidLM
        {
            get { return Base_Obj.CoRetCusPaidLM ?? 0; }
            set { Base_Obj.CoRetCusPaidLM = value; }
        }

        public System.Int32 CoRetCusPaidLYR
        {
            get { return Base_Obj.CoRetCusPaidLYR ?? 0; }
            set { Base_Obj.CoRetCusPaidLYR = value; }
        }

        public System.Int32 CoRetCusPaidMTD
        {
            get { return Base_Obj.CoRetCusPaidMTD ?? 0; }
            set { Base_Obj.CoRetCusPaidMTD = value; }
        }

        public System.Int32 CoRetCusPaidYsdy
        {
            get { return Base_Obj.CoRetCusPaidYsdy ?? 0; }
            set { Base_Obj.CoRetCusPaidYsdy = value; }
        }

        public System.Int32 CoRetCusPaidYTD
        {
            get { return Base_Obj.CoRetCusPaidYTD ?? 0; }
            set { Base_Obj.CoRetCusPaidYTD = value; }
        }

        public System.String CoSales
        {
            // The same rounding applies here: 0.004 reads as "0.00" and 0.005 as "0.01".
            get { return (Base_Obj.CoSales ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSales = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesGoal
        {
            // A value read as "0.00" may be a stored null, a stored zero or a small amount such as
            // 0.004. The string alone cannot tell these apart.
            get { return (Base_Obj.CoSalesGoal ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesGoal = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesGoalLM
        {
            get { return (Base_Obj.CoSalesGoalLM ?? 0).ToString("0.00"); }
            // A parsed string keeps its own scale inside the decimal: "5" stores 5 and "5.000"
            // stores 5.000. Both read back as "5.00".
            set { Base_Obj.CoSalesGoalLM = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesGoalLYR
        {
            get { return (Base_Obj.CoSalesGoalLYR ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesGoalLYR = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesGoalMTD
        {
            get { return (Base_Obj.CoSalesGoalMTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesGoalMTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesGoalYsdy
        {
            get { return (Base_Obj.CoSalesGoalYsdy ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesGoalYsdy = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesGoalYTD
        {
            get { return (Base_Obj.CoSalesGoalYTD ?? 0).ToString("0.00"); }
            // An empty string from the client stores 0, so once this value has been set through
            // the wrapper, it is never null again until the record is replaced.
            set { Base_Obj.CoSalesGoalYTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        /// <summary>
        /// A null date reads as DateTime.MinValue. Assigning that value back stores MinValue, not
        /// null, and SQL Server's datetime type cannot hold it.
        /// </summary>
        public System.DateTime CoSalesGoalProcessedDate
        {
            get { return Base_Obj.CoSalesGoalProcessedDate.GetValueOrDefault(); }
            // COM dates arrive as a plain DateTime, so this setter cannot store null. Once set,
            // the date stays non-null until Clear, New, Load or SetBaseObj replaces the record.
            set { Base_Obj.CoSalesGoalProcessedDate = value; }
        }

        /// <summary>
        /// Follows the same null-to-DateTime.MinValue rule as CoSalesGoalProcessedDate.
        /// </summary>
        public System.DateTime CoSalesGoalShiftDate
        {
            get { return Base_Obj.CoSalesGoalShiftDate.GetValueOrDefault(); }
            // The value is stored exactly as passed, with its time of day and Kind unchanged.
            // Nothing here truncates it to a date.
            set { Base_Obj.CoSalesGoalShiftDate = value; }
        }

        /// <summary>
        /// The goal and the Pcnt values below are whole-number Int32 columns, so any fractional
        /// percentage is not representable here.
        /// </summary>
        public System.Int32 CoRptCusGoal
        {
            get { return Base_Obj.CoRptCusGoal ?? 0; }
            set { Base_Obj.CoRptCusGoal = value; }
        }

        public System.Int32 CoRptCusPcntLM
        {
            // A percentage such as 37.6 must arrive as an Int32, so the caller's own conversion
            // decides whether it becomes 37 or 38.
            get { return Base_Obj.CoRptCusPcntLM ?? 0; }
            set { Base_Obj.CoRptCusPcntLM = value; }
        }

        public System.Int32 CoRptCusPcntLYR
        {
            get { return Base_Obj.CoRptCusPcntLYR ?? 0; }
            set { Base_Obj.CoRptCusPcntLYR = value; }
        }

        public System.Int32 CoRptCusPcntMTD
        {
            get { return Base_Obj.CoRptCusPcntMTD ?? 0; }
            set { Base_Obj.CoRptCusPcntMTD = value; }
        }

        public System.Int32 CoRptCusPcntYsdy
        {
            get { return Base_Obj.CoRptCusPcntYsdy ?? 0; }
            set { Base_Obj.CoRptCusPcntYsdy = value; }
        }

        public System.Int32 CoRptCusPcntYTD
        {
            get { return Base_Obj.CoRptCusPcntYTD ?? 0; }
            set { Base_Obj.CoRptCusPcntYTD = value; }
        }

        /// <summary>
        /// Uses the same string format and parsing rules as the other money properties: it reads as
        /// "0.00" when null, and an empty string stores 0.
        /// </summary>
        public System.String CoSalesLM
        {
            get { return (Base_Obj.CoSalesLM ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesLM = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesLYR
        {
            get { return (Base_Obj.CoSalesLYR ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesLYR = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesMTD
        {
            get { return (Base_Obj.CoSalesMTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesMTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesYsdy
        {
            // Only reads round, so a client summing the returned strings can reach a different
            // total from the stored values. For example, three stored 0.004 values each read as
            // "0.00", while their true sum is 0.012.
            get { return (Base_Obj.CoSalesYsdy ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesYsdy = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoSalesYTD
        {
            get { return (Base_Obj.CoSalesYTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoSalesYTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTktAvgGoal
        {
            get { return (Base_Obj.CoTktAvgGoal ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTktAvgGoal = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTktAvgGoalLM
        {
            get { return (Base_Obj.CoTktAvgGoalLM ?? 0).ToString("0.00"); }
            // Parsing is the only check made, so any decimal, including a negative such as "-50",
            // is accepted and stored.
            set { Base_Obj.CoTktAvgGoalLM = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTktAvgGoalLYR
        {
            get { return (Base_Obj.CoTktAvgGoalLYR ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTktAvgGoalLYR = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTktAvgGoalMTD
        {
            get { return (Base_Obj.CoTktAvgGoalMTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTktAvgGoalMTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTktAvgGoalYsdy
        {
            get { return (Base_Obj.CoTktAvgGoalYsdy ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTktAvgGoalYsdy = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTktAvgGoalYTD
        {
            get { return (Base_Obj.CoTktAvgGoalYTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTktAvgGoalYTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartCost
        {
            get { return (Base_Obj.CoTotalPartCost ?? 0).ToString("0.00"); }
            // The default number style rejects currency symbols, so "$12.00" throws
            // FormatException. Callers must pass the bare number.
            set { Base_Obj.CoTotalPartCost = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartCostLM
        {
            get { return (Base_Obj.CoTotalPartCostLM ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartCostLM = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartCostLYR
        {
            get { return (Base_Obj.CoTotalPartCostLYR ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartCostLYR = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartCostMTD
        {
            get { return (Base_Obj.CoTotalPartCostMTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartCostMTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartCostYsdy
        {
            get { return (Base_Obj.CoTotalPartCostYsdy ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartCostYsdy = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartCostYTD
        {
            get { return (Base_Obj.CoTotalPartCostYTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartCostYTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        /// <summary>
        /// Part quantities sold are held as decimals and exposed with two places, like the money
        /// fields, so 3 reads back as "3.00".
        /// </summary>
        public System.String CoTotalPartSold
        {
            get { return (Base_Obj.CoTotalPartSold ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartSold = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartSoldLM
        {
            // A fractional quantity such as "2.5" is accepted and reads back as "2.50". Nothing
            // here limits these values to whole numbers.
            get { return (Base_Obj.CoTotalPartSoldLM ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartSoldLM = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartSoldLYR
        {
            get { return (Base_Obj.CoTotalPartSoldLYR ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartSoldLYR = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartSoldMTD
        {
            get { return (Base_Obj.CoTotalPartSoldMTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartSoldMTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartSoldYsdy
        {
            get { return (Base_Obj.CoTotalPartSoldYsdy ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartSoldYsdy = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }

        public System.String CoTotalPartSoldYTD
        {
            // Text beyond the decimal range, such as a 1 followed by 30 zeros, makes decimal.Parse
            // throw OverflowException. The stored value then stays as it was.
            get { return (Base_Obj.CoTotalPartSoldYTD ?? 0).ToString("0.00"); }
            set { Base_Obj.CoTotalPartSoldYTD = string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value); }
        }
    }
}
