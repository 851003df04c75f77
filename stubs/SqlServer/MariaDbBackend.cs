// Stand-in for Microsoft SQL Server for this suite's tests: one MariaDB session per client connection; runs
// each T-SQL statement (IF/BEGIN/END, DECLARE, SET options, USE, transactions, DDL, stored procedures, BACKUP and
// RESTORE DATABASE to its own backup files) on MariaDB, one MariaDB database per SQL Server database, and answers
// sys.* / INFORMATION_SCHEMA from views in the `sqlstandin` schema.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn
{
  public class MariaDbBackend : IDisposable
  {
    const string StrictMode = "NO_BACKSLASH_ESCAPES,STRICT_ALL_TABLES,NO_ENGINE_SUBSTITUTION";
    const string LaxMode = "NO_BACKSLASH_ESCAPES,NO_ENGINE_SUBSTITUTION";
    readonly MySqlConnection conn;
    MySqlTransaction tx; long txId;
    string database = "";
    bool noCount, inProc, fmtOnly, bulkKeepIdentity, lax;
    string bulkTable;
    TokenWriter tw;
    readonly HashSet<string> stringVars = new HashSet<string>();

    static string Options(string cs) => cs + ";AllowUserVariables=true;CharacterSet=utf8mb4;NoBackslashEscapes=true;ConvertZeroDateTime=true;DefaultCommandTimeout=0";

    public MariaDbBackend(string cs)
    {
      conn = new MySqlConnection(Options(cs));
      conn.Open();
      Exec("SET SESSION sql_mode = '" + StrictMode + "'");
    }
    public void Dispose() => conn.Dispose();

    int Exec(string sql, params (string, object)[] ps)
    {
      using (var cmd = Command(sql, ps)) return cmd.ExecuteNonQuery();
    }
    object Scalar(string sql, params (string, object)[] ps)
    {
      using (var cmd = Command(sql, ps)) return cmd.ExecuteScalar();
    }
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";
    MySqlCommand Command(string sql, (string, object)[] ps)
    {
      if (Trace) Console.Error.WriteLine("[mariadb] " + sql);
      var cmd = new MySqlCommand(sql, conn, tx);
      foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
      return cmd;
    }

    /// <summary>Creates `master` and the `sqlstandin` catalog views once at start-up; waits for MariaDB to answer.</summary>
    public static void Prepare(string cs)
    {
      for (int i = 0; ; i++)
        try
        {
          using (var c = new MySqlConnection(Options(cs)))
          {
            c.Open();
            foreach (var sql in CatalogSql.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
              using (var cmd = new MySqlCommand(sql, c)) cmd.ExecuteNonQuery();
          }
          return;
        }
        catch (MySqlException) when (i < 60) { Thread.Sleep(500); }
    }

    void SetLax(bool on) { Exec("SET SESSION sql_mode = '" + (on ? LaxMode : StrictMode) + "'"); lax = on; }

    public void Reset(string loginDb, TokenWriter w)
    {
      tw = w;
      if (tx != null) { tx.Rollback(); tx = null; }
      noCount = fmtOnly = false; stringVars.Clear();
      SetLax(false);
      if (!string.Equals(database, loginDb, StringComparison.OrdinalIgnoreCase)) Use(loginDb, w, false); else CheckOnline(loginDb);
    }

    /// <summary>
    /// Offline databases are kept only in this process's memory and shared by all sessions, so a
    /// restart brings every database back online. sys_databases still reports ONLINE for them. SQL
    /// Server, unlike this stub, keeps the state in the server and shows OFFLINE there.
    /// </summary>
    static readonly HashSet<string> Offline = new HashSet<string>();
    static void CheckOnline(string name)
    {
      lock (Offline) if (Offline.Contains(name.ToLowerInvariant())) throw new SqlError(942, "Database '" + name + "' cannot be opened because it is offline.", 14);
    }

    public void Use(string name, TokenWriter w, bool login)
    {
      CheckOnline(name);
      try { conn.ChangeDatabase(name.ToLowerInvariant()); }
      catch (MySqlException) { throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly."); }
      w.EnvChange(1, name, database);
      if (!login) w.Message(0xAB, 5701, 0, "Changed database context to '" + name + "'.");
      database = name;
    }

    public void Begin(TokenWriter w)
    {
      // A second BEGIN TRANSACTION reuses the open MariaDB transaction, and one COMMIT or ROLLBACK
      // then ends it. In SQL Server, BEGIN raises @@TRANCOUNT and only the outermost COMMIT
      // commits. txId still rises on each BEGIN here.
      if (tx == null) tx = conn.BeginTransaction();
      w.EnvChangeBytes(8, BitConverter.GetBytes(++txId), new byte[0]);
    }
    public void Commit(TokenWriter w)
    {
      if (tx == null) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
      tx.Commit(); tx = null;
      w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(txId));
    }
    public void Rollback(TokenWriter w)
    {
      if (tx == null) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
      tx.Rollback(); tx = null;
      w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(txId));
    }

    /// <summary>Runs a SQL batch; for sp_executesql the parameters become MariaDB user variables of the same name.</summary>
    public void ExecuteBatch(string sql, List<Param> ps, TokenWriter w, bool rpc)
    {
      tw = w; inProc = rpc;
      CheckOnline(database);
      var script = Translator.Parse(sql);
      bool savedLax = lax, savedNoCount = noCount;
      try
      {
        if (ps != null && ps.Count > 0)
        {
          foreach (var p in ps.Where(p => p.Type.IsString)) stringVars.Add(p.Name.ToLowerInvariant());
          // The parameters become MariaDB user variables, which belong to the session, so they
          // keep their values after the batch ends. SQL Server's sp_executesql parameters exist
          // only inside the call.
          Exec("SET " + string.Join(", ", ps.Select((p, i) => p.Name + " = @__ssp" + i)), ps.Select((p, i) => ("@__ssp" + i, p.Value)).ToArray());
        }
        var tr = new Translator(script, stringVars);
        tr.CheckVariables(ps);
        foreach (var batch in script.Batches) foreach (var st in batch.Statements) Run(st, tr);
        var outs = ps?.Where(p => (p.Status & 1) != 0).ToList();
        if (outs != null && outs.Count > 0)
          using (var cmd = Command("SELECT " + string.Join(", ", outs.Select(p => p.Name)), new (string, object)[0]))
          using (var rd = cmd.ExecuteReader())
            if (rd.Read()) for (int i = 0; i < outs.Count; i++) outs[i].Value = rd.IsDBNull(i) ? null : rd.GetValue(i);
      }
      catch (MySqlException e) { throw Map(e); }
      finally
      {
        // SET options made inside sp_executesql end with it, as in SQL Server
        if (rpc) { noCount = savedNoCount; if (lax != savedLax) SetLax(savedLax); }
      }
    }

    // The condition is taken as the tokens between IF/WHILE and the statement it guards.
    bool Eval(Translator tr, TSqlStatement st, TSqlStatement body) => Convert.ToInt32(Scalar("SELECT CASE WHEN " + tr.Sql(st.FirstTokenIndex + 1, body.FirstTokenIndex - 1) + " THEN 1 ELSE 0 END")) != 0;

    void Run(TSqlStatement st, Translator tr)
    {
      switch (st)
      {
        case BeginEndBlockStatement b: foreach (var s in b.StatementList.Statements) Run(s, tr); return;
        case IfStatement f:
          if (Eval(tr, f, f.ThenStatement)) Run(f.ThenStatement, tr); else if (f.ElseStatement != null) Run(f.ElseStatement, tr);
          return;
        case WhileStatement wh: while (Eval(tr, wh, wh.Statement)) Run(wh.Statement, tr); return;
        case DeclareVariableStatement d:
          foreach (var v in d.Declarations)
          {
            if (v.DataType is SqlDataTypeReference sd && sd.SqlDataTypeOption.ToString().EndsWith("Char")) stringVars.Add(v.VariableName.Value.ToLowerInvariant());
            // DECLARE sets a session user variable rather than a batch-local one. The variable
            // keeps its value into later batches on the same connection, and a second DECLARE of
            // the same name just overwrites it. SQL Server ends the variable with the batch and
            // rejects a repeated declaration in one batch.
            Exec("SET " + v.VariableName.Value + " = " + (v.Value == null ? "NULL" : tr.Sql(v.Value)));
          }
          return;
        case PredicateSetStatement ps:
          if ((ps.Options & SetOptions.AnsiWarnings) != 0) SetLax(!ps.IsOn);
          if ((ps.Options & SetOptions.NoCount) != 0) noCount = ps.IsOn;
          if ((ps.Options & SetOptions.FmtOnly) != 0) fmtOnly = ps.IsOn;
          return;
        case SetVariableStatement _: break;
        // These SET options are accepted and do nothing in this stub, unlike SQL Server. SET
        // ROWCOUNT does not limit rows, SET TEXTSIZE does not cut text, and the isolation level
        // stays MariaDB's session default.
        case SetOnOffStatement _: case SetCommandStatement _: case SetTransactionIsolationLevelStatement _: case SetTextSizeStatement _:
        // ALTER TABLE ... NOCHECK or CHECK CONSTRAINT is ignored here, so MariaDB keeps enforcing
        // foreign keys and checks that SQL Server would switch off.
        case SetRowCountStatement _: case AlterTableConstraintModificationStatement _:
          return; // session options without a MariaDB counterpart
        case UseStatement u: Use(u.DatabaseName.Value, tw, false); return;
        // Only the name is used: file, size and collation clauses are ignored. The name is folded
        // to lower case, while SQL Server keeps it as written.
        case CreateDatabaseStatement c: Exec("CREATE DATABASE `" + c.DatabaseName.Value.ToLowerInvariant() + "`"); return;
        case DropDatabaseStatement dd: foreach (var n in dd.Databases) DropDatabase(n.Value, false); return;
        case AlterDatabaseStatement ad:
          if (Scalar("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @n", ("@n", ad.DatabaseName?.Value ?? database)).ToString() == "0")
            throw new SqlError(5011, "User does not have permission to alter database '" + ad.DatabaseName?.Value + "', the database does not exist, or the database is not in a state that allows access checks.", 14);
          // SET OFFLINE makes the database refuse sessions until SET ONLINE; other SET options have no MariaDB counterpart
          var setOpts = (ad as AlterDatabaseSetStatement)?.Options ?? new List<DatabaseOption>();
          lock (Offline)
            foreach (var o in setOpts)
              if (o.OptionKind == DatabaseOptionKind.Offline) Offline.Add(ad.DatabaseName.Value.ToLowerInvariant());
              else if (o.OptionKind == DatabaseOptionKind.Online) Offline.Remove(ad.DatabaseName.Value.ToLowerInvariant());
          return;
        case BeginTransactionStatement _: Begin(tw); Done(0); return;
        case CommitTransactionStatement _: Commit(tw); Done(0); return;
        case RollbackTransactionStatement _: Rollback(tw); Done(0); return;
        case PrintStatement p: tw.Message(0xAB, 0, 0, Convert.ToString(Scalar("SELECT CAST(" + tr.Sql(p.Expression) + " AS CHAR)"))); return;
        case CreateTableStatement ct: CreateTable(ct, tr); return;
        case AlterTableAddTableElementStatement at: AlterAdd(at, tr); return;
        case AlterTableAlterColumnStatement ac: AlterColumn(ac, tr); return;
        case AlterTableDropTableElementStatement ae: AlterDrop(ae, tr); return;
        case DropIndexStatement di:
          foreach (var c in di.DropIndexClauses)
            if (c is DropIndexClause dc) Exec("DROP INDEX `" + dc.Index.Value + "` ON " + tr.Sql(dc.Object));
            else if (c is BackwardsCompatibleDropIndexClause bc) Exec("DROP INDEX `" + bc.Index.ChildIdentifier.Value + "` ON `" + bc.Index.BaseIdentifier.Value + "`");
          return;
        // Without a reseed value the seed is 0, so the counter is set to 1 and the message reports
        // '0'. SQL Server reports the table's actual current identity value.
        case DbccStatement dbcc when dbcc.Command == DbccCommand.CheckIdent:
          string table = ((StringLiteral)dbcc.Literals[0].Value).Value.Replace("dbo.", "").Trim('[', ']');
          long seed = dbcc.Literals.Count > 2 ? Convert.ToInt64(((Literal)dbcc.Literals[2].Value).Value) : 0;
          Exec("ALTER TABLE `" + table + "` AUTO_INCREMENT = " + (seed + 1));
          tw.Message(0xAB, 2560, 0, "Checking identity information: current identity value '" + seed + "'.");
          return;
        case BackupDatabaseStatement bk:
          // The backup is a text file of MariaDB statements under a header line, not SQL Server's
          // backup format, so only files written by this stub can be restored. The file is always
          // overwritten, whereas SQL Server by default appends a new backup set, and WITH options
          // are not read.
          Backup(bk.DatabaseName.Identifier?.Value ?? Convert.ToString(Value(bk.DatabaseName.ValueExpression, tr)), Convert.ToString(Value(bk.Devices[0].PhysicalDevice, tr)));
          return;
        case RestoreStatement rs when rs.Kind == RestoreStatementKind.Database:
          Restore(rs.DatabaseName.Identifier?.Value ?? Convert.ToString(Value(rs.DatabaseName.ValueExpression, tr)), Convert.ToString(Value(rs.Devices[0].PhysicalDevice, tr)));
          return;
        // BACKUP LOG and the other RESTORE forms (HEADERONLY, FILELISTONLY, VERIFYONLY, LOG) fail
        // here with error 3013, though SQL Server runs them.
        case BackupStatement _: case RestoreStatement _:
          throw new SqlError(3013, "Only BACKUP DATABASE and RESTORE DATABASE are supported by the SQL Server stand-in.");
        case ProcedureStatementBody pb: SaveProcedure(pb, tr); Done(0); return;
        case DropProcedureStatement dp:
          foreach (var o in dp.Objects)
            if (Exec("DELETE FROM sqlstandin.procs WHERE db = DATABASE() AND name = @n", ("@n", o.BaseIdentifier.Value)) == 0 && !dp.IsIfExists)
              throw new SqlError(3701, "Cannot drop the procedure '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.", 11);
          Done(0);
          return;
        case ExecuteStatement ex when ex.ExecuteSpecification.ExecutableEntity is ExecutableProcedureReference pr && pr.ProcedureReference?.ProcedureReference != null:
          var pn = pr.ProcedureReference.ProcedureReference.Name;
          var given = pr.Parameters.Where(a => !(a.ParameterValue is DefaultLiteral)).ToList();
          var args = given.Select(a => new Param { Name = a.Variable?.Name, Value = Value(a.ParameterValue, tr), Status = (byte)(a.IsOutput ? 1 : 0) }).ToList();
          bool wasInProc = inProc;
          try { CallProcedure(pn.DatabaseIdentifier?.Value, pn.BaseIdentifier.Value, args); }
          finally { inProc = wasInProc; }
          for (int i = 0; i < given.Count; i++) // OUTPUT arguments hand the value back to the caller's variable
            if (given[i].IsOutput && given[i].ParameterValue is VariableReference v) Exec("SET " + v.Name + " = @v", ("@v", args[i].Value));
          Done(0);
          return;
        case InsertBulkStatement ib:
          bulkTable = ib.To.BaseIdentifier.Value;
          bulkKeepIdentity = ib.Options.Any(o => o.OptionKind == BulkInsertOptionKind.KeepIdentity);
          Done(0);
          return;
        case ExecuteStatement _: case FunctionStatementBody _: case TriggerStatementBody _:
          throw new SqlError(50000, "Dynamic EXEC, functions and triggers are not supported by the SQL Server stand-in.");
      }
      // Under SET FMTONLY ON, statements other than SELECT are skipped. A SELECT still runs on
      // MariaDB, and its rows are read and dropped. SQL Server returns only metadata without
      // running the query.
      if (fmtOnly && !(st is SelectStatement)) return;
      Query(tr.Sql(st), st, tr.AssignSelects.Contains(st));
    }

    object Value(ScalarExpression e, Translator tr) { var v = Scalar("SELECT " + tr.Sql(e)); return v is DBNull ? null : v; }

    // ---- stored procedures: kept as their T-SQL text in sqlstandin.procs, one row per database and name ----
    void SaveProcedure(ProcedureStatementBody pb, Translator tr)
    {
      string name = pb.ProcedureReference.Name.BaseIdentifier.Value;
      string text = string.Concat(tr.Script.ScriptTokenStream.Skip(pb.FirstTokenIndex).Take(pb.LastTokenIndex - pb.FirstTokenIndex + 1).Select(k => k.Text));
      bool exists = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sqlstandin.procs WHERE db = DATABASE() AND name = @n", ("@n", name))) > 0;
      if (exists && pb is CreateProcedureStatement) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
      if (!exists && pb is AlterProcedureStatement) throw new SqlError(208, "Invalid object name '" + name + "'.");
      Exec("INSERT INTO sqlstandin.procs (db, name, body, created, modified) VALUES (DATABASE(), @n, @b, NOW(), NOW()) ON DUPLICATE KEY UPDATE name = @n, body = @b, modified = NOW()", ("@n", name), ("@b", text));
    }

    /// <summary>An RPC call by procedure name (CommandType.StoredProcedure); output parameters get their values back.</summary>
    public void ExecuteProcedure(string name, List<Param> ps, TokenWriter w)
    {
      tw = w; inProc = true;
      CheckOnline(database);
      var parts = name.Split('.').Select(x => x.Trim('[', ']', '"')).ToArray();
      try { CallProcedure(parts.Length > 2 && parts[0].Length > 0 ? parts[0] : null, parts[parts.Length - 1], ps); }
      catch (MySqlException e) { throw Map(e); }
    }

    /// <summary>Runs a procedure's body with its parameters bound (named, else by position, else their defaults) as MariaDB user variables.</summary>
    void CallProcedure(string dbName, string name, List<Param> args)
    {
      // sp_tablecollations_100 is the only system procedure answered. Every column with a
      // character set is reported as SQL_Latin1_General_CP1_CI_AS whatever its MariaDB collation.
      // Any other system procedure called by name ends in error 2812, since it is looked up in
      // sqlstandin.procs.
      if (name.Equals("sp_tablecollations_100", StringComparison.OrdinalIgnoreCase))
      {
        // SqlBulkCopy asks for the collation of each column of its target table and reads the 4th column
        Query("SELECT CAST(ORDINAL_POSITION AS SIGNED) AS colid, COLUMN_NAME AS name, IF(CHARACTER_SET_NAME IS NULL, NULL, X'0904D00034') AS tds_collation_100,"
          + " IF(CHARACTER_SET_NAME IS NULL, NULL, 'SQL_Latin1_General_CP1_CI_AS') AS collation_100 FROM information_schema.COLUMNS"
          + " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = sqlstandin.bare(@t) ORDER BY ORDINAL_POSITION", new SelectStatement(), false, ("@t", Convert.ToString(args.FirstOrDefault()?.Value)));
        return;
      }
      string home = conn.Database, db = (dbName ?? home).ToLowerInvariant();
      var text = Scalar("SELECT body FROM sqlstandin.procs WHERE db = @d AND name = @n", ("@d", db), ("@n", name)) as string;
      if (text == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
      var script = Translator.Parse(text);
      var proc = (ProcedureStatementBody)script.Batches[0].Statements[0];
      var tr = new Translator(script, stringVars);
      inProc = true;
      // Parameters are set as session user variables. After the call, the procedure's parameters
      // and any variables it declared stay visible to the caller and to later batches, unlike SQL
      // Server, where they end with the procedure.
      for (int i = 0; i < proc.Parameters.Count; i++)
      {
        var decl = proc.Parameters[i]; string pname = decl.VariableName.Value;
        var arg = args.FirstOrDefault(a => string.Equals(a.Name?.TrimStart('@'), pname.TrimStart('@'), StringComparison.OrdinalIgnoreCase))
          ?? (i < args.Count && string.IsNullOrEmpty(args[i].Name) ? args[i] : null);
        if (arg == null && decl.Value == null)
          throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + pname + "', which was not supplied.");
        if (decl.DataType is SqlDataTypeReference sd && sd.SqlDataTypeOption.ToString().EndsWith("Char")) stringVars.Add(pname.ToLowerInvariant());
        if (arg != null) { Exec("SET " + pname + " = @v", ("@v", arg.Value)); arg.Name = pname; }
        else Exec("SET " + pname + " = " + tr.Sql(decl.Value));
      }
      if (db != home) conn.ChangeDatabase(db); // the body runs in its procedure's database
      try { foreach (var s in proc.StatementList.Statements) Run(s, tr); }
      finally { if (db != home) conn.ChangeDatabase(home); }
      var outs = args.Where(a => (a.Status & 1) != 0 && a.Name != null).ToList();
      if (outs.Count > 0)
        using (var cmd = Command("SELECT " + string.Join(", ", outs.Select(p => p.Name)), new (string, object)[0]))
        using (var rd = cmd.ExecuteReader())
          if (rd.Read()) for (int i = 0; i < outs.Count; i++) outs[i].Value = rd.IsDBNull(i) ? null : rd.GetValue(i);
    }

    // ---- BACKUP / RESTORE DATABASE: the stand-in's own backup file, MariaDB SQL, one statement a line ----
    public static string StateDir = "/tmp/sqlstandin";
    const string BackupHeader = "-- SQL Server stand-in backup";

    /// <summary>Backup paths are the server's own paths. A Windows path (C:\dir\f.bak) is kept under the stand-in's
    /// state folder as disk/C/dir/f.bak, a UNC path (\\host\share\f.bak) as disk/host/share/f.bak; any other path
    /// is a local path (backslashes read as slashes).</summary>
    static string MapPath(string path, out bool own)
    {
      string p = path.Replace('\\', '/');
      var m = Regex.Match(p, "^(?:([A-Za-z]):|//([^/]+))/*(.*)$");
      own = m.Success;
      return own ? System.IO.Path.Combine(StateDir, "disk", m.Groups[1].Success ? m.Groups[1].Value.ToUpperInvariant() : m.Groups[2].Value, m.Groups[3].Value) : p;
    }

    bool DatabaseExists(string name) => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @n", ("@n", name.ToLowerInvariant()))) > 0;

    SqlError Abnormal(SqlError first, string what) { tw.Error(first); return new SqlError(3013, what + " is terminating abnormally."); }

    void Backup(string name, string path)
    {
      if (!DatabaseExists(name)) throw Abnormal(new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly."), "BACKUP DATABASE");
      string file = MapPath(path, out bool own), db = name.ToLowerInvariant();
      if (own) System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
      var lines = new List<string> { BackupHeader + " of database [" + name + "], " + DateTime.Now.ToString("s"), "SET FOREIGN_KEY_CHECKS = 0" };
      var tables = new List<string>();
      using (var cmd = Command("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = @d AND TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME", new[] { ("@d", (object)db) }))
      using (var rd = cmd.ExecuteReader()) while (rd.Read()) tables.Add(rd.GetString(0));
      long rows = 0;
      foreach (var t in tables)
      {
        using (var cmd = Command("SHOW CREATE TABLE `" + db + "`.`" + t + "`", new (string, object)[0]))
        using (var rd = cmd.ExecuteReader()) { rd.Read(); lines.Add(rd.GetString(1).Replace("\r", " ").Replace("\n", " ")); }
        using (var cmd = Command("SELECT * FROM `" + db + "`.`" + t + "`", new (string, object)[0]))
        using (var rd = cmd.ExecuteReader())
        {
          var vals = new object[rd.FieldCount]; var batch = new List<string>();
          while (true)
          {
            bool more = rd.Read();
            if (more) { rd.GetValues(vals); batch.Add("(" + string.Join(", ", vals.Select(Literal)) + ")"); rows++; }
            if (batch.Count == 100 || !more && batch.Count > 0) { lines.Add("INSERT INTO `" + t + "` VALUES " + string.Join(", ", batch)); batch.Clear(); }
            if (!more) break;
          }
        }
      }
      foreach (var (table, cols) in new[] { ("meta", "tbl, orig, pk"), ("procs", "name, body, created, modified") })
        using (var cmd = Command("SELECT " + cols + " FROM sqlstandin." + table + " WHERE db = @d", new[] { ("@d", (object)db) }))
        using (var rd = cmd.ExecuteReader())
        {
          var vals = new object[rd.FieldCount];
          while (rd.Read()) { rd.GetValues(vals); lines.Add("INSERT INTO sqlstandin." + table + " (db, " + cols + ") VALUES (DATABASE(), " + string.Join(", ", vals.Select(Literal)) + ")"); }
        }
      lines.Add("SET FOREIGN_KEY_CHECKS = 1");
      try { System.IO.File.WriteAllLines(file, lines); }
      catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
      {
        throw Abnormal(new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 3(The system cannot find the path specified.)."), "BACKUP DATABASE");
      }
      // The page count is the number of tables plus rows, and the time is always 0.001 seconds.
      // SQL Server reports data pages processed and the real duration.
      tw.Message(0xAB, 3014, 0, "BACKUP DATABASE successfully processed " + (tables.Count + rows) + " pages in 0.001 seconds.");
      Done(0);
    }

    /// <summary>A value as a MariaDB literal; text with backslashes or line breaks goes as hex so that each statement stays on one line.</summary>
    static string Literal(object v)
    {
      switch (v)
      {
        case null: case DBNull _: return "NULL";
        case string s: return s.IndexOfAny(new[] { '\\', '\r', '\n' }) < 0 ? "'" + s.Replace("'", "''") + "'" : "CONVERT(X'" + Hex(System.Text.Encoding.UTF8.GetBytes(s)) + "' USING utf8mb4)";
        case byte[] b: return b.Length == 0 ? "''" : "X'" + Hex(b) + "'";
        case bool b: return b ? "1" : "0";
        case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", System.Globalization.CultureInfo.InvariantCulture) + "'";
        case TimeSpan ts: return "'" + ts.ToString("c") + "'";
        case Guid g: return "'" + g + "'";
        case double d: return d.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
        case float f: return f.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
        default: return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
      }
    }
    static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "");

    void Restore(string name, string path)
    {
      string file = MapPath(path, out _), db = name.ToLowerInvariant();
      if (!System.IO.File.Exists(file))
        throw Abnormal(new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.)."), "RESTORE DATABASE");
      var lines = System.IO.File.ReadAllLines(file);
      if (lines.Length == 0 || !lines[0].StartsWith(BackupHeader))
        throw Abnormal(new SqlError(3241, "The media family on device '" + path + "' is incorrectly formed. SQL Server cannot process this media family."), "RESTORE DATABASE");
      string home = conn.Database;
      if (string.Equals(home, db, StringComparison.OrdinalIgnoreCase))
        throw Abnormal(new SqlError(3102, "RESTORE cannot process database '" + name + "' because it is in use by this session. It is recommended that the master database be used when performing this operation."), "RESTORE DATABASE");
      // WITH options are not read. An existing database of that name is always dropped first, with
      // no check like SQL Server's refusal to overwrite a different database without REPLACE. MOVE
      // and NORECOVERY have no effect.
      DropDatabase(name, true);
      Exec("CREATE DATABASE `" + db + "`");
      conn.ChangeDatabase(db);
      try { foreach (var l in lines.Where(l => !l.StartsWith("--") && l.Trim().Length > 0)) Exec(l); }
      finally { Exec("SET FOREIGN_KEY_CHECKS = 1"); conn.ChangeDatabase(home); }
      // Here the page count is the number of lines in the backup file, header and comments
      // included.
      tw.Message(0xAB, 3014, 0, "RESTORE DATABASE successfully processed " + lines.Length + " pages in 0.001 seconds.");
      Done(0);
    }

    /// <summary>DROP DATABASE, with the stand-in's catalog rows of that database; a restore waits at most 30 s for other sessions' locks.</summary>
    void DropDatabase(string name, bool restore)
    {
      string db = name.ToLowerInvariant();
      lock (Offline) Offline.Remove(db);
      if (restore)
        try { Exec("SET SESSION lock_wait_timeout = 30"); Exec("DROP DATABASE IF EXISTS `" + db + "`"); }
        catch (MySqlException e) when (e.Number == 1205)
        { throw Abnormal(new SqlError(3101, "Exclusive access could not be obtained because the database is in use."), "RESTORE DATABASE"); }
        finally { Exec("SET SESSION lock_wait_timeout = DEFAULT"); }
      else if (DatabaseExists(name)) Exec("DROP DATABASE `" + db + "`");
      else throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", 11);
      Exec("DELETE FROM sqlstandin.meta WHERE db = @d", ("@d", db));
      Exec("DELETE FROM sqlstandin.procs WHERE db = @d", ("@d", db));
    }

    /// <summary>A SqlBulkCopy load (after its INSERT BULK statement): COLMETADATA and ROW tokens, inserted row by row.</summary>
    public void BulkLoad(System.IO.BinaryReader r, TokenWriter w)
    {
      tw = w; inProc = false;
      if (bulkTable == null) throw new SqlError(4804, "The bulk load has no INSERT BULK statement before it.");
      var cols = new List<(string name, TdsType type, bool identity)>();
      long rows = 0;
      try
      {
        for (byte token; (token = r.ReadByte()) != 0xFD;)
        {
          if (token == 0x81)
          {
            int n = r.ReadUInt16();
            for (int i = 0; i < n; i++)
            {
              r.ReadUInt32(); ushort flags = r.ReadUInt16();
              var type = TdsType.Read(r);
              if (type.Code == 0x22 || type.Code == 0x23 || type.Code == 0x63) r.ReadBytes(r.ReadUInt16() * 2); // table name
              cols.Add((System.Text.Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)), type, (flags & 0x10) != 0));
            }
            continue;
          }
          if (token != 0xD1 && token != 0xD2) throw new SqlError(4804, "Unexpected token 0x" + token.ToString("X2") + " in the bulk load.");
          byte[] nulls = token == 0xD2 ? r.ReadBytes((cols.Count + 7) / 8) : null;
          var values = cols.Select((c, i) => nulls != null && (nulls[i / 8] & (1 << (i % 8))) != 0 ? null : c.type.ReadValue(r, true)).ToList();
          var use = Enumerable.Range(0, cols.Count).Where(i => bulkKeepIdentity || !cols[i].identity).ToList();
          // Each row is a separate INSERT, with foreign keys and checks enforced by MariaDB.
          // SqlBulkCopy on SQL Server by default skips CHECK and FOREIGN KEY constraints unless
          // CheckConstraints is set. No bulk option besides KEEPIDENTITY is read.
          Exec("INSERT INTO `" + bulkTable + "` (" + string.Join(", ", use.Select(i => "`" + cols[i].name + "`")) + ") VALUES (" + string.Join(", ", use.Select(i => "@p" + i)) + ")",
            use.Select(i => ("@p" + i, values[i])).ToArray());
          rows++;
        }
      }
      catch (MySqlException e) { throw Map(e); }
      finally { bulkTable = null; }
      tw.Done(0xFD, 0x10, 0x07, rows);
    }

    void Done(long rows, bool count = false, ushort cmd = 0)
    {
      tw.Done(inProc ? (byte)0xFF : (byte)0xFD, (ushort)(count && !noCount ? 0x10 : 0), cmd, rows);
    }

    void Query(string sql, TSqlStatement st, bool discard, params (string, object)[] ps)
    {
      bool dml = st is InsertStatement || st is UpdateStatement || st is DeleteStatement || st is MergeStatement;
      using (var cmd = Command(sql, ps))
      using (var rd = cmd.ExecuteReader())
      {
        do
        {
          if (rd.FieldCount == 0) continue;
          var cols = Columns(rd);
          var elems = ((st as SelectStatement)?.QueryExpression as QuerySpecification)?.SelectElements;
          if (elems != null && elems.Count == cols.Count)
            for (int i = 0; i < cols.Count; i++)
              if (elems[i] is SelectScalarExpression se && se.ColumnName == null && !(se.Expression is ColumnReferenceExpression)) cols[i].Name = "";
          if (discard) { while (rd.Read()) { } continue; }
          tw.ColMetadata(cols);
          long n = 0; var vals = new object[cols.Count];
          while (rd.Read()) if (!fmtOnly) { rd.GetValues(vals); tw.Row(cols, vals); n++; }
          Done(n, true, 0xC1);
        } while (rd.NextResult());
        if (dml) Done(Math.Max(0, rd.RecordsAffected), true, st is InsertStatement ? (ushort)0xC3 : st is DeleteStatement ? (ushort)0xC4 : (ushort)0xC5);
        else if (!(st is SelectStatement)) Done(0);
      }
    }

    /// <summary>The SQL Server type of each MariaDB result column, from the types that the translator creates.</summary>
    static List<Column> Columns(MySqlDataReader rd)
    {
      var cols = new List<Column>();
      foreach (DataRow r in rd.GetSchemaTable().Rows)
      {
        var t = (MySqlDbType)Convert.ToInt32(r["ProviderType"]);
        int size = r["ColumnSize"] is DBNull ? 0 : Convert.ToInt32(r["ColumnSize"]);
        int prec = r["NumericPrecision"] is DBNull ? 18 : Convert.ToInt32(r["NumericPrecision"]);
        int scale = r["NumericScale"] is DBNull ? 0 : Convert.ToInt32(r["NumericScale"]);
        TdsType type;
        switch (t)
        {
          case MySqlDbType.Bool: case MySqlDbType.Bit: type = new TdsType { Code = 0x68, Len = 1 }; break;
          case MySqlDbType.UByte: type = TdsType.Int(1); break;
          case MySqlDbType.Byte: case MySqlDbType.Int16: type = TdsType.Int(2); break;
          case MySqlDbType.Int64: case MySqlDbType.UInt64: type = TdsType.Int(size == 19 ? 8 : 4); break;
          case MySqlDbType.Int24: case MySqlDbType.Int32: case MySqlDbType.UInt16: case MySqlDbType.UInt24: case MySqlDbType.UInt32: case MySqlDbType.Year: case MySqlDbType.Null:
            type = TdsType.Int(4); break;
          case MySqlDbType.Decimal: case MySqlDbType.NewDecimal: type = TdsType.Decimal(prec, scale); break;
          case MySqlDbType.Double: type = new TdsType { Code = 0x6D, Len = 8 }; break;
          case MySqlDbType.Float: type = new TdsType { Code = 0x6D, Len = 4 }; break;
          case MySqlDbType.Date: case MySqlDbType.Newdate: type = new TdsType { Code = 0x28 }; break;
          case MySqlDbType.DateTime: case MySqlDbType.Timestamp: type = new TdsType { Code = 0x6F, Len = 8 }; break;
          case MySqlDbType.Time: type = new TdsType { Code = 0x29, Scale = 7 }; break;
          case MySqlDbType.Guid: type = new TdsType { Code = 0x24, Len = 16 }; break;
          case MySqlDbType.String: type = size > 0 && size <= 4000 ? new TdsType { Code = 0xEF, Len = size * 2 } : TdsType.NVarChar(size); break;
          case MySqlDbType.Binary: type = new TdsType { Code = 0xAD, Len = Math.Max(1, Math.Min(size, 8000)) }; break;
          case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: case MySqlDbType.VarBinary:
            type = new TdsType { Code = 0xA5, Len = size > 0 && size <= 8000 ? size : 0xFFFF }; break;
          default: type = TdsType.NVarChar(size); break;
        }
        bool nullable = !(r["AllowDBNull"] is bool b) || b;
        cols.Add(new Column { Name = Convert.ToString(r["ColumnName"]), Type = nullable ? type : type.NotNull(), Nullable = nullable, Identity = r["IsAutoIncrement"] is bool ai && ai });
      }
      return cols;
    }

    // ---- DDL ----
    void CreateTable(CreateTableStatement ct, Translator tr)
    {
      var toks = tr.Range(ct.FirstTokenIndex, ct.LastTokenIndex);
      int close = toks.FindLastIndex(k => k.K == 'P' && k.T == ")");
      if (toks[close - 1].K == 'P' && toks[close - 1].T == ",") toks.RemoveAt(--close); // SQL Server allows a comma before the closing parenthesis
      // MariaDB requires an AUTO_INCREMENT column to be indexed, so each identity column gets an
      // extra key named ssident_ plus the column name, which SQL Server would not create.
      // sys_indexes leaves out names starting with ssident.
      var keys = ct.Definition.ColumnDefinitions.Where(c => c.IdentityOptions != null).Select(c => ", KEY `ssident_" + c.ColumnIdentifier.Value + "` (`" + c.ColumnIdentifier.Value + "`)");
      if (keys.Any()) toks.Insert(close, new Tok('R', string.Join("", keys), false));
      string name = ct.SchemaObjectName.BaseIdentifier.Value;
      Exec(tr.Print(toks) + " ENGINE=InnoDB");
      Exec("REPLACE INTO sqlstandin.meta (db, tbl, orig, pk) VALUES (DATABASE(), LOWER(@t), @t, @pk)", ("@t", name), ("@pk", PkName(ct.Definition)));
    }

    static string PkName(TableDefinition d)
    {
      var pk = d.TableConstraints.Concat(d.ColumnDefinitions.SelectMany(c => c.Constraints)).OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
      return pk?.ConstraintIdentifier?.Value;
    }

    void AlterAdd(AlterTableAddTableElementStatement at, Translator tr)
    {
      var parts = new List<string>();
      foreach (var c in at.Definition.ColumnDefinitions)
      {
        parts.Add("ADD " + tr.Sql(c));
        if (c.IdentityOptions != null) parts.Add("ADD KEY `ssident_" + c.ColumnIdentifier.Value + "` (`" + c.ColumnIdentifier.Value + "`)");
      }
      foreach (var k in at.Definition.TableConstraints)
      {
        if (k is DefaultConstraintDefinition dc)
          parts.Add("ALTER COLUMN `" + dc.Column.Value + "` SET DEFAULT (" + tr.Sql(dc.Expression) + ")");
        else parts.Add("ADD " + tr.Sql(k));
      }
      string table = at.SchemaObjectName.BaseIdentifier.Value;
      if (parts.Count > 0) Exec("ALTER TABLE `" + table + "` " + string.Join(", ", parts));
      string pk = PkName(at.Definition);
      if (pk != null)
        Exec("INSERT INTO sqlstandin.meta (db, tbl, orig, pk) VALUES (DATABASE(), LOWER(@t), @t, @pk) ON DUPLICATE KEY UPDATE pk = @pk", ("@t", table), ("@pk", pk));
    }

    void AlterColumn(AlterTableAlterColumnStatement ac, Translator tr)
    {
      if (ac.DataType == null) return; // ROWGUIDCOL, PERSISTED and similar options have no MariaDB counterpart
      string table = ac.SchemaObjectName.BaseIdentifier.Value, col = ac.ColumnIdentifier.Value;
      // As on SQL Server, a column of the primary key can't be altered while the key stands.
      if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM information_schema.KEY_COLUMN_USAGE WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND COLUMN_NAME = @c AND CONSTRAINT_NAME = 'PRIMARY'", ("@t", table), ("@c", col))) > 0)
        throw new SqlError(4922, "ALTER TABLE ALTER COLUMN " + col + " failed because one or more objects access this column.");
      string extra = "";
      using (var cmd = Command("SELECT EXTRA, COLUMN_DEFAULT FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND COLUMN_NAME = @c", new[] { ("@t", (object)table), ("@c", (object)col) }))
      using (var rd = cmd.ExecuteReader())
        if (rd.Read())
        {
          if (Convert.ToString(rd.GetValue(0)).Contains("auto_increment")) extra += " AUTO_INCREMENT";
          if (!rd.IsDBNull(1) && rd.GetString(1) != "NULL") extra += " DEFAULT " + rd.GetString(1);
        }
      Exec("ALTER TABLE `" + table + "` MODIFY COLUMN `" + col + "` " + tr.Sql(ac.DataType)
        + (ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull ? " NOT NULL" : " NULL") + extra);
    }

    void AlterDrop(AlterTableDropTableElementStatement ae, Translator tr)
    {
      string table = ae.SchemaObjectName.BaseIdentifier.Value;
      foreach (var e in ae.AlterTableDropTableElements)
      {
        string n = e.Name.Value;
        if (e.TableElementType == TableElementType.Column) { Exec("ALTER TABLE `" + table + "` DROP COLUMN `" + n + "`"); continue; }
        if (e.TableElementType == TableElementType.Index) { Exec("DROP INDEX `" + n + "` ON `" + table + "`"); continue; }
        var kind = Convert.ToString(Scalar("SELECT CONSTRAINT_TYPE FROM sqlstandin.isc_table_constraints WHERE TABLE_NAME = @t AND CONSTRAINT_NAME = @n", ("@t", table), ("@n", n)));
        switch (kind)
        {
          case "PRIMARY KEY": Exec("ALTER TABLE `" + table + "` DROP PRIMARY KEY"); break;
          case "FOREIGN KEY":
            Exec("ALTER TABLE `" + table + "` DROP FOREIGN KEY `" + n + "`");
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM information_schema.STATISTICS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND INDEX_NAME = @n", ("@t", table), ("@n", n))) > 0)
              Exec("DROP INDEX `" + n + "` ON `" + table + "`");
            break;
          case "UNIQUE": Exec("DROP INDEX `" + n + "` ON `" + table + "`"); break;
          case "CHECK": Exec("ALTER TABLE `" + table + "` DROP CONSTRAINT `" + n + "`"); break;
          default:
            // A constraint name starting with DF is dropped without any change, so the column
            // keeps its default, and an unknown DF name also succeeds. SQL Server removes the
            // default and rejects an unknown name with error 3728.
            if (n.StartsWith("DF", StringComparison.OrdinalIgnoreCase)) break; // default constraints are column defaults in MariaDB
            throw new SqlError(3728, "'" + n + "' is not a constraint.");
        }
      }
    }

    /// <summary>MariaDB errors as the SQL Server errors that the client code expects (number and message).</summary>
    static SqlError Map(MySqlException e)
    {
      string m = e.Message, q = Regex.Match(m, "`([^`]*)`").Success ? Regex.Match(m, "`([^`]*)`").Groups[1].Value : Regex.Match(m, "'([^']*)'").Groups[1].Value;
      switch (e.Number)
      {
        case 1146: return new SqlError(208, "Invalid object name '" + q.Substring(q.IndexOf('.') + 1) + "'.");
        case 1054: return new SqlError(207, "Invalid column name '" + q + "'.");
        case 1064: case 1149: return new SqlError(102, "Incorrect syntax near '" + q + "'. (" + m + ")", 15);
        case 1062: case 1586: return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. The duplicate key value is (" + q + ").", 14);
        case 1451: case 1452: return new SqlError(547, "The statement conflicted with the FOREIGN KEY constraint. (" + m + ")");
        case 1048: case 1364: return new SqlError(515, "Cannot insert the value NULL into column '" + q + "'; column does not allow nulls.");
        case 1406: return new SqlError(8152, "String or binary data would be truncated.");
        case 1050: return new SqlError(2714, "There is already an object named '" + q + "' in the database.");
        case 1049: return new SqlError(911, "Database '" + q + "' does not exist. Make sure that the name is entered correctly.");
        case 1007: return new SqlError(1801, "Database '" + q + "' already exists. Choose a different database name.");
        case 1008: return new SqlError(3701, "Cannot drop the database '" + q + "', because it does not exist or you do not have permission.", 11);
        case 1051: return new SqlError(3701, "Cannot drop the table '" + q + "', because it does not exist or you do not have permission.", 11);
        case 1060: return new SqlError(2705, "Column names in each table must be unique. Column name '" + q + "' is specified more than once.");
        case 1061: return new SqlError(1913, "The operation failed because an index or statistics with name '" + q + "' already exists.");
        case 1091:
          return m.Contains("COLUMN") ? new SqlError(4924, "ALTER TABLE DROP COLUMN failed because column '" + q + "' does not exist.")
            : new SqlError(3728, "'" + q + "' is not a constraint.");
        case 1068: return new SqlError(1779, "The table already has a primary key defined on it.");
        case 1072: return new SqlError(1911, "Column name '" + q + "' does not exist in the target table or view.");
        case 1366: case 1292: return new SqlError(245, "Conversion failed. (" + m + ")");
        case 1365: return new SqlError(8134, "Divide by zero error encountered.");
        // Any MariaDB error not listed comes back as error 50000 with MariaDB's own text, not the
        // number SQL Server would raise.
        default: return new SqlError(50000, m);
      }
    }

    // sys.* and INFORMATION_SCHEMA views over MariaDB's information_schema, for the session's current database.
    // Object ids are a hash of the name; `meta` keeps the original table names and primary-key names.
    const string CatalogSql = @"CREATE DATABASE IF NOT EXISTS master;
CREATE DATABASE IF NOT EXISTS sqlstandin;
CREATE TABLE IF NOT EXISTS sqlstandin.meta (db VARCHAR(64) NOT NULL, tbl VARCHAR(64) NOT NULL, orig VARCHAR(128), pk VARCHAR(128), PRIMARY KEY (db, tbl));
CREATE OR REPLACE FUNCTION sqlstandin.bare(n VARCHAR(776)) RETURNS VARCHAR(776) CHARACTER SET utf8mb4 DETERMINISTIC
  RETURN REPLACE(REPLACE(REPLACE(SUBSTRING_INDEX(n, '.', -1), '[', ''), ']', ''), '""', '');
CREATE TABLE IF NOT EXISTS sqlstandin.procs (db VARCHAR(64) NOT NULL, name VARCHAR(128) NOT NULL, body LONGTEXT, created DATETIME, modified DATETIME, PRIMARY KEY (db, name));
CREATE OR REPLACE FUNCTION sqlstandin.tobit(x DOUBLE) RETURNS TINYINT(1) DETERMINISTIC RETURN x <> 0;
CREATE OR REPLACE FUNCTION sqlstandin.quotename(n VARCHAR(776)) RETURNS VARCHAR(1600) CHARACTER SET utf8mb4 DETERMINISTIC
  RETURN CONCAT('[', REPLACE(n, ']', ']]'), ']');
CREATE OR REPLACE VIEW sqlstandin.sys_objects AS
  SELECT COALESCE(m.orig, t.TABLE_NAME) AS name, CAST(CRC32(LOWER(t.TABLE_NAME)) >> 1 AS SIGNED) AS object_id, CAST(NULL AS SIGNED) AS principal_id, 1 AS schema_id, CAST(0 AS SIGNED) AS parent_object_id,
    IF(t.TABLE_TYPE = 'VIEW', 'V', 'U') AS type, IF(t.TABLE_TYPE = 'VIEW', 'VIEW', 'USER_TABLE') AS type_desc, t.CREATE_TIME AS create_date, t.UPDATE_TIME AS modify_date, 0 AS is_ms_shipped
  FROM information_schema.TABLES t LEFT JOIN sqlstandin.meta m ON m.db = t.TABLE_SCHEMA AND m.tbl = t.TABLE_NAME WHERE t.TABLE_SCHEMA = DATABASE()
  UNION ALL
  SELECT c.name, CAST(CRC32(LOWER(c.name)) >> 1 AS SIGNED), NULL, 1, CAST(CRC32(LOWER(c.TABLE_NAME)) >> 1 AS SIGNED),
    CASE c.CONSTRAINT_TYPE WHEN 'PRIMARY KEY' THEN 'PK' WHEN 'UNIQUE' THEN 'UQ' WHEN 'FOREIGN KEY' THEN 'F' ELSE 'C' END,
    CASE c.CONSTRAINT_TYPE WHEN 'PRIMARY KEY' THEN 'PRIMARY_KEY_CONSTRAINT' WHEN 'UNIQUE' THEN 'UNIQUE_CONSTRAINT' WHEN 'FOREIGN KEY' THEN 'FOREIGN_KEY_CONSTRAINT' ELSE 'CHECK_CONSTRAINT' END,
    NULL, NULL, 0
  FROM (SELECT IF(tc.CONSTRAINT_TYPE = 'PRIMARY KEY', COALESCE(m.pk, CONCAT('PK__', COALESCE(m.orig, tc.TABLE_NAME))), tc.CONSTRAINT_NAME) AS name, tc.TABLE_NAME, tc.CONSTRAINT_TYPE
        FROM information_schema.TABLE_CONSTRAINTS tc LEFT JOIN sqlstandin.meta m ON m.db = tc.CONSTRAINT_SCHEMA AND m.tbl = tc.TABLE_NAME
        WHERE tc.CONSTRAINT_SCHEMA = DATABASE()) c
  UNION ALL
  SELECT name, CAST(CRC32(LOWER(name)) >> 1 AS SIGNED), NULL, 1, 0, 'P', 'SQL_STORED_PROCEDURE', created, modified, 0
  FROM sqlstandin.procs WHERE db = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.sys_procedures AS SELECT * FROM sqlstandin.sys_objects WHERE type = 'P';
CREATE OR REPLACE VIEW sqlstandin.isc_routines AS
  SELECT db AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, 'PROCEDURE' AS ROUTINE_TYPE, body AS ROUTINE_DEFINITION, created AS CREATED, modified AS LAST_ALTERED
  FROM sqlstandin.procs WHERE db = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.sys_all_objects AS SELECT * FROM sqlstandin.sys_objects;
CREATE OR REPLACE VIEW sqlstandin.sys_tables AS SELECT * FROM sqlstandin.sys_objects WHERE type = 'U';
CREATE OR REPLACE VIEW sqlstandin.sys_key_constraints AS SELECT * FROM sqlstandin.sys_objects WHERE type IN ('PK', 'UQ');
CREATE OR REPLACE VIEW sqlstandin.sys_foreign_keys AS
  SELECT r.CONSTRAINT_NAME AS name, CRC32(LOWER(r.CONSTRAINT_NAME)) >> 1 AS object_id, NULL AS principal_id, 1 AS schema_id,
    CRC32(LOWER(r.TABLE_NAME)) >> 1 AS parent_object_id, 'F' AS type, 'FOREIGN_KEY_CONSTRAINT' AS type_desc,
    CRC32(LOWER(r.REFERENCED_TABLE_NAME)) >> 1 AS referenced_object_id, 0 AS is_disabled,
    CASE r.DELETE_RULE WHEN 'CASCADE' THEN 1 WHEN 'SET NULL' THEN 2 WHEN 'SET DEFAULT' THEN 3 ELSE 0 END AS delete_referential_action,
    CASE r.DELETE_RULE WHEN 'CASCADE' THEN 'CASCADE' WHEN 'SET NULL' THEN 'SET_NULL' WHEN 'SET DEFAULT' THEN 'SET_DEFAULT' ELSE 'NO_ACTION' END AS delete_referential_action_desc,
    CASE r.UPDATE_RULE WHEN 'CASCADE' THEN 1 WHEN 'SET NULL' THEN 2 WHEN 'SET DEFAULT' THEN 3 ELSE 0 END AS update_referential_action,
    CASE r.UPDATE_RULE WHEN 'CASCADE' THEN 'CASCADE' WHEN 'SET NULL' THEN 'SET_NULL' WHEN 'SET DEFAULT' THEN 'SET_DEFAULT' ELSE 'NO_ACTION' END AS update_referential_action_desc
  FROM information_schema.REFERENTIAL_CONSTRAINTS r WHERE r.CONSTRAINT_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.sys_indexes AS
  SELECT CRC32(LOWER(s.TABLE_NAME)) >> 1 AS object_id,
    IF(s.INDEX_NAME = 'PRIMARY', COALESCE(m.pk, CONCAT('PK__', COALESCE(m.orig, s.TABLE_NAME))), s.INDEX_NAME) AS name,
    IF(s.INDEX_NAME = 'PRIMARY', 1, 2) AS type, IF(s.INDEX_NAME = 'PRIMARY', 'CLUSTERED', 'NONCLUSTERED') AS type_desc,
    s.NON_UNIQUE = 0 AS is_unique, s.INDEX_NAME = 'PRIMARY' AS is_primary_key, COALESCE(u.CONSTRAINT_TYPE = 'UNIQUE', 0) AS is_unique_constraint
  FROM information_schema.STATISTICS s LEFT JOIN sqlstandin.meta m ON m.db = s.TABLE_SCHEMA AND m.tbl = s.TABLE_NAME
    LEFT JOIN (SELECT TABLE_NAME, CONSTRAINT_NAME, CONSTRAINT_TYPE FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = DATABASE()) u
      ON u.TABLE_NAME = s.TABLE_NAME AND u.CONSTRAINT_NAME = s.INDEX_NAME
  WHERE s.TABLE_SCHEMA = DATABASE() AND s.SEQ_IN_INDEX = 1 AND s.INDEX_NAME NOT LIKE 'ssident%' AND COALESCE(u.CONSTRAINT_TYPE, '') <> 'FOREIGN KEY';
CREATE OR REPLACE VIEW sqlstandin.sys_columns AS
  SELECT CRC32(LOWER(TABLE_NAME)) >> 1 AS object_id, COLUMN_NAME AS name, ORDINAL_POSITION AS column_id, IS_NULLABLE = 'YES' AS is_nullable,
    EXTRA LIKE '%auto_increment%' AS is_identity, CHARACTER_MAXIMUM_LENGTH AS max_length, NUMERIC_PRECISION AS `precision`, NUMERIC_SCALE AS scale
  FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.sys_identity_columns AS
  SELECT CRC32(LOWER(c.TABLE_NAME)) >> 1 AS object_id, c.COLUMN_NAME AS name, IF(t.AUTO_INCREMENT > 1, t.AUTO_INCREMENT - 1, NULL) AS last_value
  FROM information_schema.COLUMNS c JOIN information_schema.TABLES t ON t.TABLE_SCHEMA = c.TABLE_SCHEMA AND t.TABLE_NAME = c.TABLE_NAME
  WHERE c.TABLE_SCHEMA = DATABASE() AND c.EXTRA LIKE '%auto_increment%';
CREATE OR REPLACE VIEW sqlstandin.sys_databases AS
  SELECT SCHEMA_NAME AS name, IF(SCHEMA_NAME = 'master', 1, CRC32(SCHEMA_NAME) % 30000 + 5) AS database_id, 'ONLINE' AS state_desc
  FROM information_schema.SCHEMATA WHERE SCHEMA_NAME NOT IN ('mysql', 'information_schema', 'performance_schema', 'sys', 'sqlstandin');
CREATE OR REPLACE VIEW sqlstandin.sys_master_files AS
  SELECT d.database_id, f.file_id, IF(f.file_id = 1, d.name, CONCAT(d.name, '_log')) AS name, IF(f.file_id = 1, 'ROWS', 'LOG') AS type_desc,
    CONCAT('/var/opt/mssql/data/', d.name, IF(f.file_id = 1, '.mdf', '_log.ldf')) AS physical_name, 'ONLINE' AS state_desc
  FROM sqlstandin.sys_databases d CROSS JOIN (SELECT 1 AS file_id UNION ALL SELECT 2) f;
CREATE OR REPLACE VIEW sqlstandin.sys_schemas AS SELECT 'dbo' AS name, 1 AS schema_id;
CREATE OR REPLACE VIEW sqlstandin.isc_tables AS
  SELECT t.TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, COALESCE(m.orig, t.TABLE_NAME) AS TABLE_NAME, IF(t.TABLE_TYPE = 'VIEW', 'VIEW', 'BASE TABLE') AS TABLE_TYPE
  FROM information_schema.TABLES t LEFT JOIN sqlstandin.meta m ON m.db = t.TABLE_SCHEMA AND m.tbl = t.TABLE_NAME WHERE t.TABLE_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.isc_columns AS
  SELECT c.TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, COALESCE(m.orig, c.TABLE_NAME) AS TABLE_NAME, c.COLUMN_NAME, c.ORDINAL_POSITION, c.COLUMN_DEFAULT, c.IS_NULLABLE,
    CASE WHEN c.COLUMN_TYPE = 'tinyint(1)' THEN 'bit' WHEN c.DATA_TYPE = 'tinyint' THEN 'tinyint' WHEN c.DATA_TYPE IN ('varchar', 'longtext', 'text', 'mediumtext') THEN 'nvarchar'
      WHEN c.DATA_TYPE = 'char' AND c.CHARACTER_SET_NAME = 'ascii' AND c.CHARACTER_MAXIMUM_LENGTH = 36 THEN 'uniqueidentifier' WHEN c.DATA_TYPE = 'char' THEN 'nchar'
      WHEN c.DATA_TYPE = 'double' THEN 'float' WHEN c.DATA_TYPE = 'float' THEN 'real' WHEN c.DATA_TYPE IN ('longblob', 'blob', 'varbinary') THEN 'varbinary'
      WHEN c.DATA_TYPE = 'datetime' AND c.DATETIME_PRECISION = 6 THEN 'datetime2' ELSE c.DATA_TYPE END AS DATA_TYPE,
    CAST(IF(c.DATA_TYPE IN ('longtext', 'longblob'), -1, c.CHARACTER_MAXIMUM_LENGTH) AS SIGNED) AS CHARACTER_MAXIMUM_LENGTH,
    CAST(IF(c.DATA_TYPE IN ('longtext', 'longblob'), -1, c.CHARACTER_OCTET_LENGTH) AS SIGNED) AS CHARACTER_OCTET_LENGTH,
    c.NUMERIC_PRECISION, c.NUMERIC_SCALE, c.DATETIME_PRECISION
  FROM information_schema.COLUMNS c LEFT JOIN sqlstandin.meta m ON m.db = c.TABLE_SCHEMA AND m.tbl = c.TABLE_NAME WHERE c.TABLE_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.isc_table_constraints AS
  SELECT tc.CONSTRAINT_SCHEMA AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA,
    IF(tc.CONSTRAINT_TYPE = 'PRIMARY KEY', COALESCE(m.pk, CONCAT('PK__', COALESCE(m.orig, tc.TABLE_NAME))), tc.CONSTRAINT_NAME) AS CONSTRAINT_NAME,
    tc.CONSTRAINT_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, COALESCE(m.orig, tc.TABLE_NAME) AS TABLE_NAME, tc.CONSTRAINT_TYPE
  FROM information_schema.TABLE_CONSTRAINTS tc LEFT JOIN sqlstandin.meta m ON m.db = tc.CONSTRAINT_SCHEMA AND m.tbl = tc.TABLE_NAME WHERE tc.CONSTRAINT_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW sqlstandin.isc_key_column_usage AS
  SELECT k.CONSTRAINT_SCHEMA AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA,
    IF(k.CONSTRAINT_NAME = 'PRIMARY', COALESCE(m.pk, CONCAT('PK__', COALESCE(m.orig, k.TABLE_NAME))), k.CONSTRAINT_NAME) AS CONSTRAINT_NAME,
    k.TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, COALESCE(m.orig, k.TABLE_NAME) AS TABLE_NAME, k.COLUMN_NAME, k.ORDINAL_POSITION
  FROM information_schema.KEY_COLUMN_USAGE k LEFT JOIN sqlstandin.meta m ON m.db = k.TABLE_SCHEMA AND m.tbl = k.TABLE_NAME WHERE k.TABLE_SCHEMA = DATABASE()";
  }
}
