/*
 * Wraps a single PriceMatrix record for COM callers and moves it to and from the PriceMatrix table
 * with plain ADO.NET commands. DB_Wrapper_Intialize must run first, because every query opens its
 * own SqlConnection from the msNewConn string it builds. Load and LoadByCoNumPriceKey replace the
 * held object with one filled from the query result. Save, Update and delete read the held
 * object's fields, and Update falls back to Save when no row has its MatrixID. The exposed
 * properties read and write that same held object, with money values passed to callers as
 * four-decimal strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;

namespace WorkOrders
{
    /// <summary>
    /// The fixed Guid and ProgId give COM clients a stable identity, and ClassInterfaceType.None
    /// means only the members of _PriceMatrix_Wrapper are visible through COM.
    /// </summary>
    [Guid("7F3D8229-2B4E-42BD-AE05-262F49B9F476")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.PriceMatrix_Wrapper")]
    public class PriceMatrix_Wrapper : clsBaseDB, _PriceMatrix_Wrapper
    {

        #region ADO.NET Properties

        #region DB Connection Properties

        /// <summary>
        /// Stores the server parts in base-class fields and derives two connection strings from
        /// them, so it has to be called before Load, Save, Update, delete or Exists.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName) 
        {
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            // Entity Framework style string naming the WorkOrdersModel metadata resources, with
            // the real SQL connection nested inside the quoted provider connection string; nothing
            // in this class opens it.
            msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=" + xsCompName + "\\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
            // Plain SqlClient string used by every query here, for example computer "PC1" with
            // instance "SQLEXPRESS" gives the data source PC1\SQLEXPRESS; the login comes from the
            // msDBuser and msDBpass fields.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
        }


        #endregion

        #endregion

        /// <summary>
        /// The record every method and property works on; loads replace it, and the exposed
        /// properties read and write its fields directly.
        /// </summary>
        private PriceMatrix Base_Obj;

        //Constructor Procedures
        public PriceMatrix_Wrapper()
        {
            // Starts with an empty record, so the properties can be read or set before any load.
            Base_Obj = new PriceMatrix();
        }
        /// <summary>
        /// Lets a caller hand in a PriceMatrix built elsewhere; later saves and property reads then
        /// use that object.
        /// </summary>
        public void SetBaseObj(PriceMatrix xoObj)
        {
            Base_Obj = xoObj;
        }
        public PriceMatrix GetBaseObj()
        {
            return Base_Obj;
        }

        //Default User Functions
        public void Clear()
        {
            //Clear Default Data
            Base_Obj = new PriceMatrix();
        }
        /// <summary>
        /// Does the same as Clear: the previous record is dropped and all its fields go back to
        /// their defaults.
        /// </summary>
        public void New()
        {
            //Clear Default Data
            Base_Obj = new PriceMatrix();
        }

        /// <summary>
        /// The caller sets MatrixID before calling, because the key is read from the current object
        /// before it is replaced.
        /// </summary>
        public void Load()
        {
            DataTable lsTable;

            string lsSQL = "SELECT * FROM PriceMatrix WHERE MatrixID=@MATRIXID";

            using (var lsConn = new SqlConnection(msNewConn))
            using (var load = new SqlCommand(lsSQL, lsConn))
            {
                lsConn.Open();

                // Binds the key while Base_Obj still holds the caller's record, since the next
                // steps swap it for a fresh one.
                load.Parameters.AddWithValue("MATRIXID", Base_Obj.MatrixID);

                using (var adapter = new SqlDataAdapter(load))
                {
                    lsTable = new DataTable();

                    adapter.Fill(lsTable);

                    // The record is reset even when no row matches, so after a miss every field,
                    // MatrixID included, is back to its default.
                    Base_Obj = new PriceMatrix();

                    // Each row is copied onto the same object, so with several rows the last one's
                    // values win; with none the fresh record stays as is.
                    for (int i = 0; i < lsTable.Rows.Count; i++)
                        DataLoad(Base_Obj, lsTable.Rows[i]);
                }
            }
        }
        /// <summary>
        /// Finds a record by company number and price key instead of MatrixID; set CoNum and
        /// PriceKey on the current object before calling.
        /// </summary>
        public void LoadByCoNumPriceKey()
        {
            DataTable lsTable;

            string lsSQL = "SELECT * FROM PriceMatrix WHERE PriceKey=@PRICEKEY AND CoNum=@CONUM";

            using (var lsConn = new SqlConnection(msNewConn))
            using (var load = new SqlCommand(lsSQL, lsConn))
            {
                lsConn.Open();

                using (var adapter = new SqlDataAdapter(load))
                {
                    lsTable = new DataTable();

                    // ParamsLoad binds the current CoNum and PriceKey, along with every other
                    // field, before Fill runs the query.
                    ParamsLoad(load);

                    adapter.Fill(lsTable);

                    // As in Load, the held record is rebuilt from the result, so a miss leaves an
                    // empty record with MatrixID at its default.
                    Base_Obj = new PriceMatrix();

                    for (int i = 0; i < lsTable.Rows.Count; i++)
                        DataLoad(Base_Obj, lsTable.Rows[i]);
                }
            }
        }

        /// <summary>
        /// Inserts a new row from the current fields; MatrixID is not among the inserted columns,
        /// and the held object's MatrixID is not changed by the insert.
        /// </summary>
        public void Save()
        {
            string lsSQL = "INSERT INTO PriceMatrix(CoNum,PriceKey,MarginType,DfltPricing,Cost1,Margin1,Cost2,Margin2,Cost3,Margin3,Cost4,Margin4,Cost5,Margin5,Cost6,Margin6,Cost7,Margin7,Cost8,Margin8) VALUES(@CoNum,@PriceKey,@MarginType,@DfltPricing,@Cost1,@Margin1,@Cost2,@Margin2,@Cost3,@Margin3,@Cost4,@Margin4,@Cost5,@Margin5,@Cost6,@Margin6,@Cost7,@Margin7,@Cost8,@Margin8)";

            using (var lsConn = new SqlConnection(msNewConn))
            using (var lsProc = new SqlCommand(lsSQL, lsConn))
            {
                lsConn.Open();

                lsProc.Parameters.AddWithValue("MATRIXID", Base_Obj.MatrixID);
                ParamsLoad(lsProc);

                lsProc.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Works as an upsert keyed on MatrixID: an existing row is overwritten, and any other id
        /// becomes an insert.
        /// </summary>
        public void Update()
        {
            // Exists opens and closes its own connection before the update opens another, so the
            // check and the write are two separate round trips.
            if (!Exists(Base_Obj.MatrixID))
            {
                Save();
                return;
            }

            // Every stored column except MatrixID is rewritten from the current fields, so null
            // fields overwrite whatever the row held.
            string lsSQL = "UPDATE PriceMatrix SET CoNum=@CoNum,PriceKey=@PriceKey,MarginType=@MarginType,DfltPricing=@DfltPricing,Cost1=@Cost1,Margin1=@Margin1,Cost2=@Cost2,Margin2=@Margin2,Cost3=@Cost3,Margin3=@Margin3,Cost4=@Cost4,Margin4=@Margin4,Cost5=@Cost5,Margin5=@Margin5,Cost6=@Cost6,Margin6=@Margin6,Cost7=@Cost7,Margin7=@Margin7,Cost8=@Cost8,Margin8=@Margin8 WHERE MatrixID=@MATRIXID";

            using (var lsConn = new SqlConnection(msNewConn))
            using (var lsProc = new SqlCommand(lsSQL, lsConn))
            {
                lsConn.Open();

                lsProc.Parameters.AddWithValue("MatrixID", Base_Obj.MatrixID);
                ParamsLoad(lsProc);

                lsProc.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Removes the row whose MatrixID matches the held record; the held object itself is left
        /// unchanged.
        /// </summary>
        public void delete()
        {
            string lsSQL = "DELETE FROM PriceMatrix WHERE MatrixID=@MATRIXID";

            using (var lsConn = new SqlConnection(msNewConn))
            using (var lsProc = new SqlCommand(lsSQL, lsConn))
            {
                lsConn.Open();

                lsProc.Parameters.AddWithValue("MATRIXID", Base_Obj.MatrixID);

                lsProc.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Takes the id as an argument rather than reading Base_Obj, so it can test any id without
        /// disturbing the held record.
        /// </summary>
        public bool Exists(int xiMatrixID)
        {
            string lsSQL = "SELECT TOP 1 MatrixID from PriceMatrix WHERE MatrixID=@MATRIXID";

            using (var lsConn = new SqlConnection(msNewConn))
            using (var check = new SqlCommand(lsSQL, lsConn))
            {
                check.Parameters.AddWithValue("MATRIXID", xiMatrixID);

                lsConn.Open();

                using (var reader = check.ExecuteReader())
                {
                    // HasRows is true as soon as one row matches; TOP 1 keeps the server from
                    // returning more than that one.
                    if (reader.HasRows)
                        return true;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// Binds the twenty data columns shared by the insert, the update and the CoNum/PriceKey
        /// lookup; each value first passes through dbIsNull from the base class.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd)
        {
            xoCmd.Parameters.AddWithValue("CoNum", dbIsNull(Base_Obj.CoNum));
            xoCmd.Parameters.AddWithValue("PriceKey", dbIsNull(Base_Obj.PriceKey));
            xoCmd.Parameters.AddWithValue("MarginType", dbIsNull(Base_Obj.MarginType));
            xoCmd.Parameters.AddWithValue("DfltPricing", dbIsNull(Base_Obj.DfltPricing));
            xoCmd.Parameters.AddWithValue("Cost1", dbIsNull(Base_Obj.Cost1));
            xoCmd.Parameters.AddWithValue("Margin1", dbIsNull(Base_Obj.Margin1));
            xoCmd.Parameters.AddWithValue("Cost2", dbIsNull(Base_Obj.Cost2));
            xoCmd.Parameters.AddWithValue("Margin2", dbIsNull(Base_Obj.Margin2));
            xoCmd.Parameters.AddWithValue("Cost3", dbIsNull(Base_Obj.Cost3));
            xoCmd.Parameters.AddWithValue("Margin3", dbIsNull(Base_Obj.Margin3));
            xoCmd.Parameters.AddWithValue("Cost4", dbIsNull(Base_Obj.Cost4));
            xoCmd.Parameters.AddWithValue("Margin4", dbIsNull(Base_Obj.Margin4));
            xoCmd.Parameters.AddWithValue("Cost5", dbIsNull(Base_Obj.Cost5));
            xoCmd.Parameters.AddWithValue("Margin5", dbIsNull(Base_Obj.Margin5));
            xoCmd.Parameters.AddWithValue("Cost6", dbIsNull(Base_Obj.Cost6));
            xoCmd.Parameters.AddWithValue("Margin6", dbIsNull(Base_Obj.Margin6));
            xoCmd.Parameters.AddWithValue("Cost7", dbIsNull(Base_Obj.Cost7));
            xoCmd.Parameters.AddWithValue("Margin7", dbIsNull(Base_Obj.Margin7));
            xoCmd.Parameters.AddWithValue("Cost8", dbIsNull(Base_Obj.Cost8));
            xoCmd.Parameters.AddWithValue("Margin8", dbIsNull(Base_Obj.Margin8));
        }

        /// <summary>
        /// Copies one result row onto obj by column name, converting each value through dbValid
        /// with the type the field expects.
        /// </summary>
        private void DataLoad(PriceMatrix obj, DataRow row)
        {
            obj.MatrixID = dbValid<int>(row["MatrixID"]);
            obj.CoNum = dbValid<int>(row["CoNum"]);
            obj.PriceKey = dbValid<string>(row["PriceKey"]);
            obj.MarginType = dbValid<int>(row["MarginType"]);
            obj.DfltPricing = dbValid<bool>(row["DfltPricing"]);
            obj.Cost1 = dbValid<decimal>(row["Cost1"]);
            obj.Margin1 = dbValid<decimal>(row["Margin1"]);
            obj.Cost2 = dbValid<decimal>(row["Cost2"]);
            obj.Margin2 = dbValid<decimal>(row["Margin2"]);
            obj.Cost3 = dbValid<decimal>(row["Cost3"]);
            obj.Margin3 = dbValid<decimal>(row["Margin3"]);
            obj.Cost4 = dbValid<decimal>(row["Cost4"]);
            obj.Margin4 = dbValid<decimal>(row["Margin4"]);
            obj.Cost5 = dbValid<decimal>(row["Cost5"]);
            obj.Margin5 = dbValid<decimal>(row["Margin5"]);
            obj.Cost6 = dbValid<decimal>(row["Cost6"]);
            obj.Margin6 = dbValid<decimal>(row["Margin6"]);
            obj.Cost7 = dbValid<decimal>(row["Cost7"]);
            obj.Margin7 = dbValid<decimal>(row["Margin7"]);
            obj.Cost8 = dbValid<decimal>(row["Cost8"]);
            obj.Margin8 = dbValid<decimal>(row["Margin8"]);
        }

        #region Exposed Properties
        
        /// <summary>
        /// Passes straight through to the held record, so setting it before Load, delete or Update
        /// picks which row they act on.
        /// </summary>
        public int MatrixID
        {
            get { return Base_Obj.MatrixID; }
            set { Base_Obj.MatrixID = value; }
        }
        
        public int CoNum
        {
            get { return Base_Obj.CoNum; }
            set { Base_Obj.CoNum = value; }
        }
        
        public String PriceKey
        {
            get { return Base_Obj.PriceKey; }
            set { Base_Obj.PriceKey = value; }
        }
        
        /// <summary>
        /// A null margin type on the record reads back as 0, so callers cannot tell an unset value
        /// from a stored zero.
        /// </summary>
        public int MarginType
        {
            get { return Base_Obj.MarginType.GetValueOrDefault(); }
            set { Base_Obj.MarginType = value; }
        }
        
        /// <summary>
        /// A null flag reads as false.
        /// </summary>
        public bool DfltPricing
        {
            get { return Base_Obj.DfltPricing.GetValueOrDefault(); }
            set { Base_Obj.DfltPricing = value; }
        }
        
        /// <summary>
        /// Cost and margin values travel as text: a stored 12.5 reads as "12.5000", and a null
        /// reads as "0.0000".
        /// </summary>
        public string Cost1
        {
            get { return Base_Obj.Cost1.GetValueOrDefault().ToString("0.0000"); }
            // An empty or null string stores 0 rather than null; other text goes through
            // Decimal.Parse with the current culture, so "abc" throws a FormatException and leaves
            // the old value in place.
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost1 = Decimal.Parse(value); else Base_Obj.Cost1 = 0; }
        }
        
        public string Margin1
        {
            get { return Base_Obj.Margin1.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin1 = Decimal.Parse(value); else Base_Obj.Margin1 = 0; }
        }
        
        public string Cost2
        {
            get { return Base_Obj.Cost2.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost2 = Decimal.Parse(value); else Base_Obj.Cost2 = 0; }
        }
        
        public string Margin2
        {
            get { return Base_Obj.Margin2.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin2 = Decimal.Parse(value); else Base_Obj.Margin2 = 0; }
        }
        
        public string Cost3
        {
            get { return Base_Obj.Cost3.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost3 = Decimal.Parse(value); else Base_Obj.Cost3 = 0; }
        }
        
        public string Margin3
        {
            get { return Base_Obj.Margin3.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin3 = Decimal.Parse(value); else Base_Obj.Margin3 = 0; }
        }
        
        public string Cost4
        {
            get { return Base_Obj.Cost4.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost4 = Decimal.Parse(value); else Base_Obj.Cost4 = 0; }
        }
        
        public string Margin4
        {
            get { return Base_Obj.Margin4.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin4 = Decimal.Parse(value); else Base_Obj.Margin4 = 0; }
        }
        
        public string Cost5
        {
            get { return Base_Obj.Cost5.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost5 = Decimal.Parse(value); else Base_Obj.Cost5 = 0; }
        }
        
        public string Margin5
        {
            get { return Base_Obj.Margin5.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin5 = Decimal.Parse(value); else Base_Obj.Margin5 = 0; }
        }
        
        public string Cost6
        {
            get { return Base_Obj.Cost6.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost6 = Decimal.Parse(value); else Base_Obj.Cost6 = 0; }
        }
        
        public string Margin6
        {
            get { return Base_Obj.Margin6.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin6 = Decimal.Parse(value); else Base_Obj.Margin6 = 0; }
        }
        
        public string Cost7
        {
            get { return Base_Obj.Cost7.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost7 = Decimal.Parse(value); else Base_Obj.Cost7 = 0; }
        }
        
        public string Margin7
        {
            get { return Base_Obj.Margin7.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin7 = Decimal.Parse(value); else Base_Obj.Margin7 = 0; }
        }
        
        public string Cost8
        {
            get { return Base_Obj.Cost8.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Cost8 = Decimal.Parse(value); else Base_Obj.Cost8 = 0; }
        }
        
        /// <summary>
        /// Follows the same rules as the other cost and margin pairs: four decimal places out,
        /// empty text stored as 0, and unparsable text throwing.
        /// </summary>
        public string Margin8
        {
            get { return Base_Obj.Margin8.GetValueOrDefault().ToString("0.0000"); }
            set { if (!string.IsNullOrEmpty(value)) Base_Obj.Margin8 = Decimal.Parse(value); else Base_Obj.Margin8 = 0; }
        }
        
        #endregion
    }
}
