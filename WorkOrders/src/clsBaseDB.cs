using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using WorkOrders.Models;

namespace WorkOrders
{
  /// <summary>
  /// Summary description for clsBaseDB.
  /// Provide basic support for dealing with databases that helps
  /// make sure special characters are handled correctly.
  /// can be built off of to create other database access classes
  /// </summary>
  /// 
  [System.Runtime.InteropServices.Guid("45A0D477-9843-484B-A8B5-BCC65B335EA5")]
  [System.Runtime.InteropServices.ProgId("WorkOrders.clsBaseDB")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class clsBaseDB : _BaseDB_Wrapper
  {
    public string msDBuser;
    public string msDBpass;
    public string msDataBase;
    public string msServerInstance;
    public string msComputerName;
    public string msConnectionStr;
    public string msNewConn;
    public string msMasterConn;
    public clsBaseDB()
    {
      msDBuser = "sa";
      msDBpass = "<db-password>";
    } //New
    /// <summary>
    /// Used for a server given by its full address. It fills both the ADO.NET and the Entity
    /// Framework connection strings from the same arguments.
    /// </summary>
    public void RemoteConn_Initialize(string xsServerInstance, string xsDatabase, string xsUser, string xsPass)
    {
      msServerInstance = xsServerInstance;
      msDataBase = xsDatabase;
      msDBuser = xsUser;
      msDBpass = xsPass;
      msNewConn = "Data Source=" + xsServerInstance + ";Initial Catalog=" + xsDatabase 
        + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
      // The same login pointed at master, for work that must be done outside the target database.
      msMasterConn = "Data Source=" + xsServerInstance + ";Initial Catalog=master;User id="
        + msDBuser + ";Password=" + msDBpass + ";";
      msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source="
        + xsServerInstance + ";initial catalog=" + xsDatabase
        + ";user id=" + xsUser + ";password=" + xsPass
        + ";MultipleActiveResultSets=True;App=EntityFramework \"";
    }
    /// <summary>
    /// Converts a value read from the database to T. DBNull, a failed cast or any other exception
    /// gives default(T), so 0 and a missing value look the same to the caller. Strings have
    /// trailing spaces trimmed, which suits padded char columns.
    /// </summary>
    public T dbValid<T>(object data)
    {
      Type type;
      try
      {
        type = typeof(T);
        if (data == System.DBNull.Value)
        {
          return default(T);
        }
        else
        {
          if (typeof(T) == typeof(string))
          {
            return (T)System.Convert.ChangeType(System.Convert.ToString(data).TrimEnd(), typeof(T));
          }
          else
          {
            // This is a direct unbox, so the stored type must match T exactly. For example, an
            // Int16 column read as int falls into the catch and returns 0.
            return (T)data;
          }
        }
      }
      catch (Exception ex)
      {
      }
      return default(T);

    }
    /// <summary>
    /// The reverse of dbValid. It maps null, and a DateTime equal to DateTime.MinValue (zero
    /// ticks), to DBNull so that parameters store NULL.
    /// </summary>
    public object dbIsNull(object data)
    {
      if (data == null)
      {
        return System.DBNull.Value;
      }
      // ticks will be zero even if there is no time...
      else if (data.GetType() == typeof(System.DateTime) && ((DateTime)data).Ticks == 0)
      {
        return System.DBNull.Value;
      }
      else
      {
        return data;
      }
    } //dbIsNull
    /// <summary>
    /// Returns "" when no condition remains, and the ORDER BY is then dropped as well. The OR modes
    /// join every condition with OR, whatever the field type; the others join with AND.
    /// </summary>
    public string BuildWhereClause(System.Data.SqlClient.SqlCommand poCMD, string xsComparison, SpecialSQLComparison xeSpecialChrHandling, bool xbIncludeOrderBy)
    {
      // will look at all of the parameters in poCMD and use the field names
      // to construct a where clause based on the xsComparison. This function
      // will return the where clause.  If you want to add an ORDER BY to the sql
      // call this function with xbIncludeOrderBy = true.
      bool lbStripParameter;
      System.Data.SqlClient.SqlParameter loParam;
      string retValue = "WHERE ";
      string lsOrderBy = xbIncludeOrderBy == true ? " ORDER BY " : "";
      string lsJoin = (xeSpecialChrHandling == SpecialSQLComparison.ORchrFieldsUseLikeIntIgnoreZero
        || xeSpecialChrHandling == SpecialSQLComparison.ORchrFieldsUseLEandLikeFirstTwoIntIgnoreZero
        || xeSpecialChrHandling == SpecialSQLComparison.ORfieldContains) ? " OR " : " AND ";

      // Walks the parameters from last to first so that removing one inside the loop does not
      // shift the indexes still to be visited. The clause therefore lists fields in reverse order
      // of how they were added.
      for (int i = poCMD.Parameters.Count - 1; i >= 0; i--)
      {// delete parameters whose value is zero or that are written into the clause
        loParam = poCMD.Parameters[i];
        lbStripParameter = false;
        switch (loParam.DbType)
        {
          case DbType.String:
            switch (xeSpecialChrHandling)
            {
              case SpecialSQLComparison.ChrFieldsUseLikeIntIgnoreZero:
                retValue = retValue + loParam.ParameterName + " LIKE @" + loParam.ParameterName + " + '%'" + " AND ";
                break;
              case SpecialSQLComparison.ORchrFieldsUseLikeIntIgnoreZero:
                retValue = retValue + loParam.ParameterName + " LIKE @" + loParam.ParameterName + " + '%'" + " OR ";
                break;
              case SpecialSQLComparison.ChrFieldsUseLEandLikeFirstTwoIntIgnoreZero:
                // The value is written into the SQL as a literal with single quotes doubled, which
                // is why this parameter is stripped afterwards. Substring(0, 2) throws when the
                // value is shorter than two characters; for example "AB12" gives <= 'AB12' AND
                // LIKE 'AB%'.
                retValue = retValue + loParam.ParameterName + " <= '" + loParam.Value.ToString().Replace("'", "''") + "'" + " AND " + loParam.ParameterName + " LIKE '" + loParam.Value.ToString().Substring(0, 2).Replace("'", "''") + "%'" + " AND ";
                lbStripParameter = true;
                break;
              case SpecialSQLComparison.ORchrFieldsUseLEandLikeFirstTwoIntIgnoreZero:
                retValue = retValue + loParam.ParameterName + " <= '" + loParam.Value.ToString().Replace("'", "''") + "'" + " OR " + loParam.ParameterName + " LIKE '" + loParam.Value.ToString().Substring(0, 2).Replace("'", "''") + "%'" + " OR ";
                lbStripParameter = true;
                break;
              case SpecialSQLComparison.FieldContains:
                retValue = retValue + loParam.ParameterName + " LIKE '%' + @" + loParam.ParameterName + " + '%'" + " AND ";
                break;
              case SpecialSQLComparison.ORfieldContains:
                retValue = retValue + loParam.ParameterName + " LIKE '%' + @" + loParam.ParameterName + " + '%'" + " OR ";
                break;
              default:
                retValue = retValue + loParam.ParameterName + " " + xsComparison + " @" + loParam.ParameterName + " AND ";
                break;
            } //xePECIALchrFieldUse
            break;
          case DbType.Int32:
            // The value is unboxed straight to int, so this case expects a boxed Int32. A DBNull
            // or a value of another type throws here.
            if ((int)loParam.Value == 0) // you cannot search by null value with an int32, so, we're deleting it
            {
              // Only these modes drop a zero integer. Every other mode keeps it as
              // an ordinary comparison.
              switch (xeSpecialChrHandling)
              {
                case SpecialSQLComparison.ChrFieldsUseLikeIntIgnoreZero:
                case SpecialSQLComparison.ORchrFieldsUseLikeIntIgnoreZero:
                case SpecialSQLComparison.ORchrFieldsUseLEandLikeFirstTwoIntIgnoreZero:
                case SpecialSQLComparison.ChrFieldsUseLEandLikeFirstTwoIntIgnoreZero:
                case SpecialSQLComparison.IntFieldsIgnoreZero:
                case SpecialSQLComparison.FieldContains:
                  lbStripParameter = true;
                  break;
                default:
                  retValue = retValue + loParam.ParameterName + " " + xsComparison + " @" + loParam.ParameterName + lsJoin;
                  break;
              }
            }
            else
            {
              retValue = retValue + loParam.ParameterName + " " + xsComparison + " @" + loParam.ParameterName + lsJoin;
            }
            break;
          default:
            retValue = retValue + loParam.ParameterName + " " + xsComparison + " @" + loParam.ParameterName + lsJoin;
            break;
        }//switch loParam->dbtype
        // Every parameter goes into the ORDER BY, including stripped ones, because the ORDER BY
        // names the column rather than the parameter.
        if (xbIncludeOrderBy == true)
        {
          // Each name is followed by ", ". The trim after the loop removes exactly those two
          // characters.
          lsOrderBy = lsOrderBy + loParam.ParameterName + ", ";
        }
        if (lbStripParameter == true)
        {
          poCMD.Parameters.Remove(loParam);
        }
      } //for
      // strip off the extra comma
      if (!string.IsNullOrEmpty(lsOrderBy) && lsOrderBy.Contains(","))
        lsOrderBy = lsOrderBy.Substring(0, lsOrderBy.Length - 2);
      // strip off the last AND 
      if (!string.IsNullOrEmpty(retValue) && retValue.EndsWith(" AND "))
        retValue = retValue.Substring(0, retValue.Length - 5);
      // strip off the last OR
      else if (!string.IsNullOrEmpty(retValue) && retValue.EndsWith(" OR "))
        retValue = retValue.Substring(0, retValue.Length - 4);
      //if there were no valid field when-conditions sent in, just return "empty" where clause
      return retValue == "WHERE " ? "" : retValue + lsOrderBy;
    } //BuildWhereClause
    public string TableExistsSQL(string xsTblName)
    {
      // Returns 1 or 0. Quotes in the name are doubled, and any schema matches.
      return "Select case when exists((select * from information_schema.tables where table_name = '" + (xsTblName ?? "").Replace("'", "''") + "')) then 1 else 0 end";
    }
    public void DB_Initialize(string xsServerInstance, string xsDatabase, string xsCompName)
    {
      msDataBase = xsDatabase;
      msServerInstance = xsServerInstance;
      msComputerName = xsCompName;
      // The server is written as computer\instance. Both the Entity Framework string and
      // msNewConn use msDBuser and msDBpass.
      msConnectionStr = "metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source="
        + xsCompName + @"\" + xsServerInstance + ";initial catalog=" + xsDatabase + ";user id=" + msDBuser + ";password=" + msDBpass + ";MultipleActiveResultSets=True;App=EntityFramework\";";
      msNewConn = "Data Source=" + xsCompName + @"\" + xsServerInstance + ";Initial Catalog=" + xsDatabase + ";User id=" + msDBuser + ";Password=" + msDBpass + ";";
    }
    /// <summary>
    /// Every call opens its own connection from msNewConn, so one of the initialize methods must
    /// have run first.
    /// </summary>
    public void ExecuteSQL(string xsSQL)
    {
      using (SqlConnection conn = new SqlConnection(msNewConn))
      {
        using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
        {
          conn.Open();
          cmd.ExecuteNonQuery();
        }
      }
    }
    /// <summary>
    /// The tables are read one by one and written as a single XML file with its schema. Each
    /// DataTable keeps the name that was passed in, and RestoreTablesFromFile relies on that name.
    /// </summary>
    public void BackupTables([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_BSTR)] ref string[] tableNames, string fullPathFilename)
    {
      DataSet ds = new DataSet();
      string cmdText;
      using (SqlConnection conn = new SqlConnection(msNewConn))
      {
        using (SqlCommand cmd = new SqlCommand())
        {
          cmd.Connection = conn;
          conn.Open();

          SqlDataAdapter da = new SqlDataAdapter();

          for (int i = 0; i < tableNames.Length; i++)
          {
            var dt = new DataTable();
            // The name is resolved through QuotedTableName so that it cannot carry extra SQL. An
            // unknown table throws before anything is written.
            cmdText = "SELECT * FROM " + QuotedTableName(conn, tableNames[i]);
            cmd.CommandText = cmdText;
            da.SelectCommand = cmd;
            da.Fill(dt);
            dt.TableName = tableNames[i];
            ds.Tables.Add(dt);
          }
          conn.Close();
          da.Dispose();
          StringWriter sw = new StringWriter();
          ds.WriteXml(fullPathFilename, System.Data.XmlWriteMode.WriteSchema);
        }
      }
    }

    /// <summary>
    /// Each table named in the file is emptied and then bulk loaded from the file. The tables are
    /// handled one after another in a single transaction, so a failure part way leaves every
    /// table as it was.
    /// </summary>
    public void RestoreTablesFromFile(string fullPathFilename)
    {
      DataSet ds = new DataSet();
      ds.ReadXml(fullPathFilename);

      // The bulk copy shares the connection and transaction of the DELETE.
      using (var conn = new SqlConnection(msNewConn))
      {
        conn.Open();
        var lsTables = new List<string>();
        foreach (System.Data.DataTable dt in ds.Tables)
          lsTables.Add(QuotedTableName(conn, dt.TableName));
        using (var tx = conn.BeginTransaction())
        {
          using (var bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, tx))
          {
            using (var cmd = new SqlCommand())
            {
              cmd.Connection = conn;
              cmd.Transaction = tx;
              for (int i = 0; i < ds.Tables.Count; i++)
              {
                string lsTable = lsTables[i];
                cmd.CommandText = "DELETE FROM " + lsTable;
                cmd.ExecuteNonQuery();
                bulkCopy.DestinationTableName = lsTable;

                bulkCopy.WriteToServer(ds.Tables[i]);
              }
            }
          }
          tx.Commit();
        }
      }
    }
    private static string QuotedTableName(SqlConnection conn, string tableName)
    {
      // Returns a bracketed schema.name, or NULL when OBJECT_ID cannot find the object. Either way
      // the caller gets an identifier that is safe to concatenate.
      using (SqlCommand cmd = new SqlCommand("SELECT QUOTENAME(OBJECT_SCHEMA_NAME(OBJECT_ID(@name))) + '.' + QUOTENAME(OBJECT_NAME(OBJECT_ID(@name)))", conn))
      {
        cmd.Parameters.AddWithValue("@name", tableName ?? string.Empty);
        object result = cmd.ExecuteScalar();
        if (result == null || result == DBNull.Value)
          throw new ArgumentException("Table not found: " + tableName);
        return (string)result;
      }
    }
    public int CountFromTable(string xsSQL)
    {
      using (SqlConnection conn = new SqlConnection(msNewConn))
      {
        using (SqlCommand cmd = new SqlCommand(xsSQL, conn))
        {
          conn.Open();
          // The cast needs the query's first column to be an int. A COUNT_BIG or an empty result
          // throws.
          return (int)cmd.ExecuteScalar();
        }
      }
    }
    /// <summary>
    /// Returns a tableInfo array as object, for COM callers, with one entry per column. Columns
    /// that are not character types get chrMaxLength 0 through dbValid. An unknown table gives an
    /// empty array.
    /// </summary>
    public object TableDictionaryLoad(string tableName)
    {
      tableInfo s;
      tableInfo[] minfo;
      using (SqlConnection conn = new SqlConnection(msNewConn))
      {
        using (SqlCommand cmd = new SqlCommand())
        {
          cmd.Connection = conn;
          cmd.CommandText = "SELECT column_name, character_maximum_length FROM information_schema.columns WHERE table_name = @tableName;";
          cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
          conn.Open();

          using (SqlDataAdapter da = new SqlDataAdapter(cmd))
          {
            DataTable dt = new DataTable();
            da.Fill(dt);

            minfo = new tableInfo[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              s = new tableInfo();
              s.columnName = dbValid<string>(dt.Rows[i]["column_name"]);
              s.chrMaxLength = dbValid<int>(dt.Rows[i]["character_maximum_length"]);
              minfo[i] = s;
            }
          }
        }
      }
      return minfo;
    }
  } //Class clsBase
}
