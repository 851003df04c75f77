/*
 * Provides a COM-visible data-access wrapper for rows of the EmailAccounts table, holding one
 * current EmailAccounts object in Base_Obj and exposing its fields as properties. A caller first
 * calls DB_Wrapper_Intialize to build the connection strings, then uses Load, LoadAll, Save,
 * AddNew, delete and Exists, each of which opens its own SqlConnection from msNewConn and disposes
 * it before returning. Reads go through DataLoad, which copies a DataRow into an EmailAccounts
 * object, and writes go through ParamsLoad, which binds the current object's columns as named
 * parameters. Load, LoadAll, Clear and New replace Base_Obj, so properties read afterwards reflect
 * whatever those calls left there.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data;
namespace WorkOrders
{
/// <summary>
/// With ClassInterfaceType.None, no class interface is generated, so COM clients reach members only
/// through _EmailAccounts_Wrapper; the Guid and ProgId fix the class identity, and the ProgId lets
/// COM clients create it by name.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Guid("D9F50C75-D279-4CED-94D2-011D3D45C721")]
[ProgId("WorkOrders.EmailAccounts_Wrapper")]
public class EmailAccounts_Wrapper : clsBaseDB, _EmailAccounts_Wrapper
{
    /// <summary>
    /// The single record every property and database method works on; it is replaced, not mutated,
    /// by Load, LoadAll, Clear and New, so references taken earlier through GetBaseObj keep
    /// pointing at the old object.
    /// </summary>
    private EmailAccounts Base_Obj;

	/// <summary>
	/// Must run before any database call, because each of them opens its connection from msNewConn,
	/// which is assembled here. The data source is the computer name and instance joined by a
	/// backslash, so arguments "PC1", "SQLEXPRESS" and database "Shop" yield Data
	/// Source=PC1\SQLEXPRESS;Initial Catalog=Shop. Credentials come from msDBuser and msDBpass held
	/// by the base class.
	/// </summary>
	public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
	{
		msDataBase = xsDatabase;
		msServerInstance = xsServerInstance;
		msComputerName = xsCompName;
		// Entity Framework style string pointing at the WorkOrdersModel metadata resources; no
		// method in this class reads it, as they all use msNewConn.
		msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + @"\" + xsServerInstance + @";initial catalog=" + xsDatabase + @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
		// Plain SqlClient connection string used by every query and command in this class.
		msNewConn = @"Data Source=" + xsCompName + @"\" + xsServerInstance + @";Initial Catalog=" + xsDatabase + @";User id=" + msDBuser + @";Password=" + msDBpass + @";";
	}

    /// <summary>
    /// A public parameterless constructor is what COM activation through the ProgId uses, and it
    /// guarantees Base_Obj is never null before the first call.
    /// </summary>
    public EmailAccounts_Wrapper()
	{
		Base_Obj = new EmailAccounts();
	}
    /// <summary>
    /// Stores the caller's reference itself, so later property sets and Save operate on that same
    /// object the caller still holds.
    /// </summary>
    public void SetBaseObj(EmailAccounts xoObj)
    {
        Base_Obj = xoObj;
    }
    /// <summary>
    /// Returns the live object, not a copy; changes made by the caller show up in this wrapper's
    /// properties.
    /// </summary>
    public EmailAccounts GetBaseObj()
    {
        return Base_Obj;
    }
    /// <summary>
    /// Clear and New do the same thing: discard the current record and start from a fresh
    /// EmailAccounts.
    /// </summary>
    public void Clear()
    {
        Base_Obj = new EmailAccounts();
    }
    public void New()
    {
        Base_Obj = new EmailAccounts();
    }
    /// <summary>
    /// Replaces Base_Obj with a new object and fills it from the matching row. If no row matches,
    /// Base_Obj stays a fresh empty object rather than keeping the previous record, so callers can
    /// detect "not found" only through its field values.
    /// </summary>
    public void Load(System.Int32 xiID)
    {
        string msSQL = "SELECT * FROM EmailAccounts WHERE EmailID=@EmailID";
        using (SqlConnection Conn = new SqlConnection(msNewConn)) 
        {
            using (SqlCommand oCmd = new SqlCommand(msSQL, Conn))
            {
                Conn.Open();
                // SqlClient binds the name "EmailID" to the @EmailID placeholder in the query
                // text.
                oCmd.Parameters.AddWithValue("EmailID", xiID);
                using (SqlDataAdapter oAdapter = new SqlDataAdapter(oCmd))
                {
                    DataTable oTbl = new DataTable();
                    oAdapter.Fill(oTbl);
                    Base_Obj = new EmailAccounts();
                    // Each row is copied into the same object, so with several matches the last
                    // row's values are the ones kept.
                    for (int i = 0; i < oTbl.Rows.Count; i++)
                    {
                        DataLoad(Base_Obj, oTbl.Rows[i]);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns an EmailAccounts[] typed as object, one element per row in table order; an empty
    /// table gives a zero-length array. Each element is a separate object, and Base_Obj is left
    /// pointing at the last one, so the wrapper's properties then show the final row. With no rows,
    /// Base_Obj is left as it was.
    /// </summary>
    public object LoadAll()
    {
        string msSQL = "SELECT * FROM EmailAccounts";
        using (SqlConnection Conn = new SqlConnection(msNewConn)) 
        {
            using (SqlCommand oCmd = new SqlCommand(msSQL, Conn))
            {
                Conn.Open();
                using (SqlDataAdapter oAdapter = new SqlDataAdapter(oCmd))
                {
                    DataTable oTbl = new DataTable();
                    oAdapter.Fill(oTbl);
                    EmailAccounts[] xoObjs = new EmailAccounts[oTbl.Rows.Count];
                    for (int i = 0; i < oTbl.Rows.Count; i++)
                    {
                        // A new object per row is required; reusing one instance would make every
                        // array slot reference the same record.
                        Base_Obj = new EmailAccounts();
                        DataLoad(Base_Obj, oTbl.Rows[i]);
                        xoObjs[i] = Base_Obj;
                    }
                    return xoObjs;
                }
            }
        }
    }

    public void AddNew()
    {
        string msSQL = "INSERT INTO EmailAccounts(SmtpHost,SmtpPort,SmtpUser,SmtpPass,SmtpSecure,PopHost,PopPort,PopUser,PopPass,PopSecure,ReceiveCopy,AttachType,IsDefault,SchedBody,SchedType,NewBody,NewType,EstBody,EstType,AppBody,AppType,OrdBody,OrdType,DlvBody,DlvType,StartBody,StartType,HoldpBody,HoldpType,HoldjBody,HoldjType,FinBody,FinType,ChgBody,ChgType,NoChgBody,NoChgType,CntBody,CntType,WarBody,WarType,IntBody,IntType,FileBody,FileType,EmailBody,EmailType,PopBeforeSmtp) VALUES(@SmtpHost,@SmtpPort,@SmtpUser,@SmtpPass,@SmtpSecure,@PopHost,@PopPort,@PopUser,@PopPass,@PopSecure,@ReceiveCopy,@AttachType,@IsDefault,@SchedBody,@SchedType,@NewBody,@NewType,@EstBody,@EstType,@AppBody,@AppType,@OrdBody,@OrdType,@DlvBody,@DlvType,@StartBody,@StartType,@HoldpBody,@HoldpType,@HoldjBody,@HoldjType,@FinBody,@FinType,@ChgBody,@ChgType,@NoChgBody,@NoChgType,@CntBody,@CntType,@WarBody,@WarType,@IntBody,@IntType,@FileBody,@FileType,@EmailBody,@EmailType,@PopBeforeSmtp);SET @EmailID = SCOPE_IDENTITY();";
        using (SqlConnection Conn = new SqlConnection(msNewConn))
        {
            using (SqlCommand oCmd = new SqlCommand(msSQL, Conn))
            {
                Conn.Open();
                // ParamsLoad must add all the placeholders named in the INSERT text; a missing one
                // makes ExecuteNonQuery fail.
                ParamsLoad(oCmd);
                // The initial value 0 only lets AddWithValue infer an integer parameter type; the
                // Output direction makes the server value overwrite it after execution.
                oCmd.Parameters.AddWithValue("EmailID", 0).Direction = ParameterDirection.Output;
                oCmd.ExecuteNonQuery();
                // Output parameter values are readable only after ExecuteNonQuery, hence the read
                // comes last.
                Base_Obj.EmailID = dbValid<System.Int32>(oCmd.Parameters["EmailID"].Value);
            }
        }
    }


    /// <summary>
    /// Chooses insert or update by asking the database whether Base_Obj.EmailID already exists. An
    /// ID with no matching row, for example that of a newly created object, goes to AddNew, which
    /// assigns a new key; otherwise every column except EmailID is overwritten from Base_Obj. Each
    /// step opens its own connection.
    /// </summary>
    public void Save()
    {
        if (!Exists(Base_Obj.EmailID))
        {
            AddNew();
            // Returning here skips the UPDATE below, so a record is never inserted and then
            // updated in one call.
            return;
        }
        string msSQL = "UPDATE EmailAccounts SET SmtpHost=@SmtpHost,SmtpPort=@SmtpPort,SmtpUser=@SmtpUser,SmtpPass=@SmtpPass,SmtpSecure=@SmtpSecure,PopHost=@PopHost,PopPort=@PopPort,PopUser=@PopUser,PopPass=@PopPass,PopSecure=@PopSecure,ReceiveCopy=@ReceiveCopy,AttachType=@AttachType,IsDefault=@IsDefault,SchedBody=@SchedBody,SchedType=@SchedType,NewBody=@NewBody,NewType=@NewType,EstBody=@EstBody,EstType=@EstType,AppBody=@AppBody,AppType=@AppType,OrdBody=@OrdBody,OrdType=@OrdType,DlvBody=@DlvBody,DlvType=@DlvType,StartBody=@StartBody,StartType=@StartType,HoldpBody=@HoldpBody,HoldpType=@HoldpType,HoldjBody=@HoldjBody,HoldjType=@HoldjType,FinBody=@FinBody,FinType=@FinType,ChgBody=@ChgBody,ChgType=@ChgType,NoChgBody=@NoChgBody,NoChgType=@NoChgType,CntBody=@CntBody,CntType=@CntType,WarBody=@WarBody,WarType=@WarType,IntBody=@IntBody,IntType=@IntType,FileBody=@FileBody,FileType=@FileType,EmailBody=@EmailBody,EmailType=@EmailType, PopBeforeSmtp=@PopBeforeSmtp WHERE EmailID=@EmailID";
        using (SqlConnection Conn = new SqlConnection(msNewConn))
        {
            using (SqlCommand oCmd = new SqlCommand(msSQL, Conn))
            {
                Conn.Open();
                // The key parameter is added separately because ParamsLoad binds only the data
                // columns, not EmailID.
                oCmd.Parameters.AddWithValue("EmailID", Base_Obj.EmailID);
                ParamsLoad(oCmd);
                oCmd.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Removes the row whose key is Base_Obj.EmailID but leaves Base_Obj and its values in memory,
    /// so a later Save would find no row and insert the record again under a new key.
    /// </summary>
    public void delete()
    {
        string msSQL = "DELETE FROM EmailAccounts WHERE EmailID=@EmailID";
        using (SqlConnection Conn = new SqlConnection(msNewConn))
        {
            using (SqlCommand oCmd = new SqlCommand(msSQL, Conn))
            {
                Conn.Open();
                oCmd.Parameters.AddWithValue("EmailID", Base_Obj.EmailID);
                oCmd.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Reports whether a row with this key exists; TOP 1 limits the result to at most one row, and
    /// only HasRows is checked, so no values are read.
    /// </summary>
    public bool Exists(int xiEmailID)
    {
        string msSQL = "SELECT TOP 1 EmailID FROM EmailAccounts WHERE EmailID=@EmailID";
        using (SqlConnection Conn = new SqlConnection(msNewConn))
        {
            using (SqlCommand oCmd = new SqlCommand(msSQL, Conn))
            {
                oCmd.Parameters.AddWithValue("EmailID", xiEmailID);
                Conn.Open();
                using (SqlDataReader oReader = oCmd.ExecuteReader())
                {
                    if (oReader.HasRows) return true;
                    return false;
                }
            }
        }
    }
    /// <summary>
    /// Binds the 48 data columns of Base_Obj as named parameters, each passed through dbIsNull from
    /// the base class. Both the INSERT in AddNew and the UPDATE in Save rely on these names
    /// matching their placeholders, so a column added to either statement needs a line here too.
    /// </summary>
    private void ParamsLoad(SqlCommand xoCmd)
    {
        xoCmd.Parameters.AddWithValue("SmtpHost", dbIsNull(Base_Obj.SmtpHost));
        xoCmd.Parameters.AddWithValue("SmtpPort", dbIsNull(Base_Obj.SmtpPort));
        xoCmd.Parameters.AddWithValue("SmtpUser", dbIsNull(Base_Obj.SmtpUser));
        xoCmd.Parameters.AddWithValue("SmtpPass", dbIsNull(Base_Obj.SmtpPass));
        xoCmd.Parameters.AddWithValue("SmtpSecure", dbIsNull(Base_Obj.SmtpSecure));
        xoCmd.Parameters.AddWithValue("PopHost", dbIsNull(Base_Obj.PopHost));
        xoCmd.Parameters.AddWithValue("PopPort", dbIsNull(Base_Obj.PopPort));
        xoCmd.Parameters.AddWithValue("PopUser", dbIsNull(Base_Obj.PopUser));
        xoCmd.Parameters.AddWithValue("PopPass", dbIsNull(Base_Obj.PopPass));
        xoCmd.Parameters.AddWithValue("PopSecure", dbIsNull(Base_Obj.PopSecure));
        xoCmd.Parameters.AddWithValue("ReceiveCopy", dbIsNull(Base_Obj.ReceiveCopy));
        xoCmd.Parameters.AddWithValue("AttachType", dbIsNull(Base_Obj.AttachType));
        xoCmd.Parameters.AddWithValue("IsDefault", dbIsNull(Base_Obj.IsDefault));
        xoCmd.Parameters.AddWithValue("SchedBody", dbIsNull(Base_Obj.SchedBody));
        xoCmd.Parameters.AddWithValue("SchedType", dbIsNull(Base_Obj.SchedType));
        xoCmd.Parameters.AddWithValue("NewBody", dbIsNull(Base_Obj.NewBody));
        xoCmd.Parameters.AddWithValue("NewType", dbIsNull(Base_Obj.NewType));
        xoCmd.Parameters.AddWithValue("EstBody", dbIsNull(Base_Obj.EstBody));
        xoCmd.Parameters.AddWithValue("EstType", dbIsNull(Base_Obj.EstType));
        xoCmd.Parameters.AddWithValue("AppBody", dbIsNull(Base_Obj.AppBody));
        xoCmd.Parameters.AddWithValue("AppType", dbIsNull(Base_Obj.AppType));
        xoCmd.Parameters.AddWithValue("OrdBody", dbIsNull(Base_Obj.OrdBody));
        xoCmd.Parameters.AddWithValue("OrdType", dbIsNull(Base_Obj.OrdType));
        xoCmd.Parameters.AddWithValue("DlvBody", dbIsNull(Base_Obj.DlvBody));
        xoCmd.Parameters.AddWithValue("DlvType", dbIsNull(Base_Obj.DlvType));
        xoCmd.Parameters.AddWithValue("StartBody", dbIsNull(Base_Obj.StartBody));
        xoCmd.Parameters.AddWithValue("StartType", dbIsNull(Base_Obj.StartType));
        xoCmd.Parameters.AddWithValue("HoldpBody", dbIsNull(Base_Obj.HoldpBody));
        xoCmd.Parameters.AddWithValue("HoldpType", dbIsNull(Base_Obj.HoldpType));
        xoCmd.Parameters.AddWithValue("HoldjBody", dbIsNull(Base_Obj.HoldjBody));
        xoCmd.Parameters.AddWithValue("HoldjType", dbIsNull(Base_Obj.HoldjType));
        xoCmd.Parameters.AddWithValue("FinBody", dbIsNull(Base_Obj.FinBody));
        xoCmd.Parameters.AddWithValue("FinType", dbIsNull(Base_Obj.FinType));
        xoCmd.Parameters.AddWithValue("ChgBody", dbIsNull(Base_Obj.ChgBody));
        xoCmd.Parameters.AddWithValue("ChgType", dbIsNull(Base_Obj.ChgType));
        xoCmd.Parameters.AddWithValue("NoChgBody", dbIsNull(Base_Obj.NoChgBody));
        xoCmd.Parameters.AddWithValue("NoChgType", dbIsNull(Base_Obj.NoChgType));
        xoCmd.Parameters.AddWithValue("CntBody", dbIsNull(Base_Obj.CntBody));
        xoCmd.Parameters.AddWithValue("CntType", dbIsNull(Base_Obj.CntType));
        xoCmd.Parameters.AddWithValue("WarBody", dbIsNull(Base_Obj.WarBody));
        xoCmd.Parameters.AddWithValue("WarType", dbIsNull(Base_Obj.WarType));
        xoCmd.Parameters.AddWithValue("IntBody", dbIsNull(Base_Obj.IntBody));
        xoCmd.Parameters.AddWithValue("IntType", dbIsNull(Base_Obj.IntType));
        xoCmd.Parameters.AddWithValue("FileBody", dbIsNull(Base_Obj.FileBody));
        xoCmd.Parameters.AddWithValue("FileType", dbIsNull(Base_Obj.FileType));
        xoCmd.Parameters.AddWithValue("EmailBody", dbIsNull(Base_Obj.EmailBody));
        xoCmd.Parameters.AddWithValue("EmailType", dbIsNull(Base_Obj.EmailType));
        // PopBeforeSmtp is bound last here, but because parameters are matched by name, their
        // order in the collection does not affect the statements.
        xoCmd.Parameters.AddWithValue("PopBeforeSmtp", dbIsNull(Base_Obj.PopBeforeSmtp));
    }

    /// <summary>
    /// Copies one row into obj, converting each cell through dbValid with the target type shown.
    /// Column names are looked up by string, so the SELECT * queries that feed this method must
    /// return all of them; a DataRow indexer given a missing column name throws an
    /// ArgumentException.
    /// </summary>
    private void DataLoad(EmailAccounts obj,DataRow row)
    {
            // The key is read first and stored like the other fields, so a loaded object carries
            // the ID that Save and delete use.
            obj.EmailID = dbValid<System.Int32>(row["EmailID"]);
            obj.SmtpHost = dbValid<System.String>(row["SmtpHost"]);
            obj.SmtpPort = dbValid<System.String>(row["SmtpPort"]);
            obj.SmtpUser = dbValid<System.String>(row["SmtpUser"]);
            obj.SmtpPass = dbValid<System.String>(row["SmtpPass"]);
            // The Boolean columns are read with dbValid of Boolean into fields the property
            // getters below treat as nullable.
            obj.SmtpSecure = dbValid<System.Boolean>(row["SmtpSecure"]);
            obj.PopHost = dbValid<System.String>(row["PopHost"]);
            obj.PopPort = dbValid<System.String>(row["PopPort"]);
            obj.PopUser = dbValid<System.String>(row["PopUser"]);
            obj.PopPass = dbValid<System.String>(row["PopPass"]);
            obj.PopSecure = dbValid<System.Boolean>(row["PopSecure"]);
            obj.ReceiveCopy = dbValid<System.Boolean>(row["ReceiveCopy"]);
            obj.AttachType = dbValid<System.String>(row["AttachType"]);
            obj.IsDefault = dbValid<System.Boolean>(row["IsDefault"]);
            obj.SchedBody = dbValid<System.String>(row["SchedBody"]);
            obj.SchedType = dbValid<System.String>(row["SchedType"]);
            obj.NewBody = dbValid<System.String>(row["NewBody"]);
            obj.NewType = dbValid<System.String>(row["NewType"]);
            obj.EstBody = dbValid<System.String>(row["EstBody"]);
            obj.EstType = dbValid<System.String>(row["EstType"]);
            obj.AppBody = dbValid<System.String>(row["AppBody"]);
            obj.AppType = dbValid<System.String>(row["AppType"]);
            obj.OrdBody = dbValid<System.String>(row["OrdBody"]);
            obj.OrdType = dbValid<System.String>(row["OrdType"]);
            obj.DlvBody = dbValid<System.String>(row["DlvBody"]);
            obj.DlvType = dbValid<System.String>(row["DlvType"]);
            obj.StartBody = dbValid<System.String>(row["StartBody"]);
            obj.StartType = dbValid<System.String>(row["StartType"]);
            obj.HoldpBody = dbValid<System.String>(row["HoldpBody"]);
            obj.HoldpType = dbValid<System.String>(row["HoldpType"]);
            obj.HoldjBody = dbValid<System.String>(row["HoldjBody"]);
            obj.HoldjType = dbValid<System.String>(row["HoldjType"]);
            obj.FinBody = dbValid<System.String>(row["FinBody"]);
            obj.FinType = dbValid<System.String>(row["FinType"]);
            obj.ChgBody = dbValid<System.String>(row["ChgBody"]);
            obj.ChgType = dbValid<System.String>(row["ChgType"]);
            obj.NoChgBody = dbValid<System.String>(row["NoChgBody"]);
            obj.NoChgType = dbValid<System.String>(row["NoChgType"]);
            obj.CntBody = dbValid<System.String>(row["CntBody"]);
            obj.CntType = dbValid<System.String>(row["CntType"]);
            obj.WarBody = dbValid<System.String>(row["WarBody"]);
            obj.WarType = dbValid<System.String>(row["WarType"]);
            obj.IntBody = dbValid<System.String>(row["IntBody"]);
            obj.IntType = dbValid<System.String>(row["IntType"]);
            obj.FileBody = dbValid<System.String>(row["FileBody"]);
            obj.FileType = dbValid<System.String>(row["FileType"]);
            obj.EmailBody = dbValid<System.String>(row["EmailBody"]);
            obj.EmailType = dbValid<System.String>(row["EmailType"]);
            obj.PopBeforeSmtp = dbValid<System.Boolean>(row["PopBeforeSmtp"]);
    } 
    /// <summary>
    /// Each property forwards to the current Base_Obj, so its value changes whenever Load, LoadAll,
    /// Clear, New or SetBaseObj replace that object.
    /// </summary>
    public int EmailID { get { return Base_Obj.EmailID; } set { Base_Obj.EmailID = value; } }
    public string SmtpHost { get { return Base_Obj.SmtpHost; } set { Base_Obj.SmtpHost = value; } }
    public string SmtpPort { get { return Base_Obj.SmtpPort; } set { Base_Obj.SmtpPort = value; } }
    public string SmtpUser { get { return Base_Obj.SmtpUser; } set { Base_Obj.SmtpUser = value; } }
    public string SmtpPass { get { return Base_Obj.SmtpPass; } set { Base_Obj.SmtpPass = value; } }
    /// <summary>
    /// GetValueOrDefault turns a null in the nullable field into false, so COM clients see false
    /// for both a stored false and a missing value; the setter always stores a non-null value.
    /// </summary>
    public bool SmtpSecure { get { return Base_Obj.SmtpSecure.GetValueOrDefault(); } set { Base_Obj.SmtpSecure = value; } }
    public string PopHost { get { return Base_Obj.PopHost; } set { Base_Obj.PopHost = value; } }
    public string PopPort { get { return Base_Obj.PopPort; } set { Base_Obj.PopPort = value; } }
    public string PopUser { get { return Base_Obj.PopUser; } set { Base_Obj.PopUser = value; } }
    public string PopPass { get { return Base_Obj.PopPass; } set { Base_Obj.PopPass = value; } }
    public bool PopSecure { get { return Base_Obj.PopSecure.GetValueOrDefault(); } set { Base_Obj.PopSecure = value; } }
    public bool ReceiveCopy { get { return Base_Obj.ReceiveCopy.GetValueOrDefault(); } set { Base_Obj.ReceiveCopy = value; } }
    public string AttachType { get { return Base_Obj.AttachType; } set { Base_Obj.AttachType = value; } }
    public bool IsDefault { get { return Base_Obj.IsDefault.GetValueOrDefault(); } set { Base_Obj.IsDefault = value; } }
    /// <summary>
    /// PopBeforeSmtp follows the same rule as the other Boolean properties: a null field reads as
    /// false.
    /// </summary>
    public bool PopBeforeSmtp { get { return Base_Obj.PopBeforeSmtp.GetValueOrDefault(); } set { Base_Obj.PopBeforeSmtp = value; } }
    /// <summary>
    /// The remaining properties pass strings through unchanged, including null, which ParamsLoad
    /// later hands to dbIsNull before binding.
    /// </summary>
    public string SchedBody { get { return Base_Obj.SchedBody; } set { Base_Obj.SchedBody = value; } }
    public string SchedType { get { return Base_Obj.SchedType; } set { Base_Obj.SchedType = value; } }
    public string NewBody { get { return Base_Obj.NewBody; } set { Base_Obj.NewBody = value; } }
    public string NewType { get { return Base_Obj.NewType; } set { Base_Obj.NewType = value; } }
    public string EstBody { get { return Base_Obj.EstBody; } set { Base_Obj.EstBody = value; } }
    public string EstType { get { return Base_Obj.EstType; } set { Base_Obj.EstType = value; } }
    public string AppBody { get { return Base_Obj.AppBody; } set { Base_Obj.AppBody = value; } }
    public string AppType { get { return Base_Obj.AppType; } set { Base_Obj.AppType = value; } }
    public string OrdBody { get { return Base_Obj.OrdBody; } set { Base_Obj.OrdBody = value; } }
    public string OrdType { get { return Base_Obj.OrdType; } set { Base_Obj.OrdType = value; } }
    public string DlvBody { get { return Base_Obj.DlvBody; } set { Base_Obj.DlvBody = value; } }
    public string DlvType { get { return Base_Obj.DlvType; } set { Base_Obj.DlvType = value; } }
    public string StartBody { get { return Base_Obj.StartBody; } set { Base_Obj.StartBody = value; } }
    public string StartType { get { return Base_Obj.StartType; } set { Base_Obj.StartType = value; } }
    public string HoldpBody { get { return Base_Obj.HoldpBody; } set { Base_Obj.HoldpBody = value; } }
    public string HoldpType { get { return Base_Obj.HoldpType; } set { Base_Obj.HoldpType = value; } }
    public string HoldjBody { get { return Base_Obj.HoldjBody; } set { Base_Obj.HoldjBody = value; } }
    public string HoldjType { get { return Base_Obj.HoldjType; } set { Base_Obj.HoldjType = value; } }
    public string FinBody { get { return Base_Obj.FinBody; } set { Base_Obj.FinBody = value; } }
    public string FinType { get { return Base_Obj.FinType; } set { Base_Obj.FinType = value; } }
    public string ChgBody { get { return Base_Obj.ChgBody; } set { Base_Obj.ChgBody = value; } }
    public string ChgType { get { return Base_Obj.ChgType; } set { Base_Obj.ChgType = value; } }
    public string NoChgBody { get { return Base_Obj.NoChgBody; } set { Base_Obj.NoChgBody = value; } }
    public string NoChgType { get { return Base_Obj.NoChgType; } set { Base_Obj.NoChgType = value; } }
    public string CntBody { get { return Base_Obj.CntBody; } set { Base_Obj.CntBody = value; } }
    public string CntType { get { return Base_Obj.CntType; } set { Base_Obj.CntType = value; } }
    public string WarBody { get { return Base_Obj.WarBody; } set { Base_Obj.WarBody = value; } }
    public string WarType { get { return Base_Obj.WarType; } set { Base_Obj.WarType = value; } }
    public string IntBody { get { return Base_Obj.IntBody; } set { Base_Obj.IntBody = value; } }
    public string IntType { get { return Base_Obj.IntType; } set { Base_Obj.IntType = value; } }
    public string FileBody { get { return Base_Obj.FileBody; } set { Base_Obj.FileBody = value; } }
    public string FileType { get { return Base_Obj.FileType; } set { Base_Obj.FileType = value; } }
    public string EmailBody { get { return Base_Obj.EmailBody; } set { Base_Obj.EmailBody = value; } }
    public string EmailType { get { return Base_Obj.EmailType; } set { Base_Obj.EmailType = value; } }
}
}
