// Stand-in for Microsoft SQL Server for this suite's tests: turns the T-SQL that the suite sends into
// MariaDB SQL. ScriptDom parses the batch; the statement's tokens are then rewritten and printed again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
  /// <summary>A token: W word, Q quoted name, S string, V variable, N number, P punctuation, R raw MariaDB text.</summary>
  public class Tok
  {
    public char K; public string T; public bool Sp; public bool Str;
    public Tok(char k, string t, bool sp = true) { K = k; T = t; Sp = sp; }
    public bool Is(string s) => (K == 'W' || K == 'Q' || K == 'P' || K == 'R') && string.Equals(T, s, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == 'W' || K == 'Q';
    public Tok Copy() => (Tok)MemberwiseClone();
  }

  public class Translator : TSqlFragmentVisitor
  {
    readonly Tok[] toks;
    readonly Dictionary<int, (int end, List<Tok> with)> edits = new Dictionary<int, (int, List<Tok>)>();
    readonly HashSet<int> castTypes = new HashSet<int>(), functionNames = new HashSet<int>();
    readonly ISet<string> stringVars;
    public readonly HashSet<TSqlStatement> AssignSelects = new HashSet<TSqlStatement>();
    TSqlStatement current;

    public static TSqlScript Parse(string sql)
    {
      var fragment = new TSql150Parser(true).Parse(new System.IO.StringReader(sql), out IList<ParseError> errors);
      if (errors.Count > 0) throw new SqlError(102, errors[0].Message + " (line " + errors[0].Line + ")", 15);
      return (TSqlScript)fragment;
    }

    public readonly TSqlScript Script;
    public Translator(TSqlScript script, ISet<string> stringVars)
    {
      this.stringVars = stringVars; Script = script;
      var stream = script.ScriptTokenStream;
      toks = new Tok[stream.Count];
      scriptText = stream.Select(t => t.Text).ToList();
      foreach (var batch in script.Batches) foreach (var st in batch.Statements) { current = st; st.Accept(this); }
      var quoted = new HashSet<int>(identifiers.Where(i => !functionNames.Contains(i)));
      bool space = false;
      for (int i = 0; i < stream.Count; i++)
      {
        var t = stream[i]; string x = t.Text;
        switch (t.TokenType)
        {
          case TSqlTokenType.WhiteSpace: case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: case TSqlTokenType.EndOfFile:
            space = true; continue;
          case TSqlTokenType.QuotedIdentifier: toks[i] = new Tok('Q', x.Substring(1, x.Length - 2).Replace("]]", "]").Replace("\"\"", "\"")); break;
          case TSqlTokenType.AsciiStringLiteral: toks[i] = new Tok('S', x.Substring(1, x.Length - 2).Replace("''", "'")); break;
          case TSqlTokenType.UnicodeStringLiteral: toks[i] = new Tok('S', x.Substring(2, x.Length - 3).Replace("''", "'")); break;
          case TSqlTokenType.Variable: toks[i] = new Tok('V', x); break;
          case TSqlTokenType.Integer: case TSqlTokenType.Numeric: case TSqlTokenType.Real: toks[i] = new Tok('N', x); break;
          default: toks[i] = new Tok(char.IsLetter(x[0]) || x[0] == '_' || x[0] == '#' ? (quoted.Contains(i) ? 'Q' : 'W') : 'P', x); break;
        }
        toks[i].Sp = space; space = false;
      }
    }

    // ---- AST-driven edits ----
    readonly List<int> identifiers = new List<int>();
    void Edit(int first, int last, params Tok[] with) { edits[first] = (last, with.ToList()); }
    static Tok R(string s) => new Tok('R', s);

    public override void ExplicitVisit(Identifier node) { identifiers.Add(node.FirstTokenIndex); }
    public override void ExplicitVisit(FunctionCall node) { if (node.FunctionName != null) functionNames.Add(node.FunctionName.FirstTokenIndex); base.ExplicitVisit(node); }
    public override void ExplicitVisit(CastCall node)
    {
      castTypes.Add(node.DataType.FirstTokenIndex); base.ExplicitVisit(node);
      // CAST(x AS bit) goes through a MariaDB function declared TINYINT(1), so that the result column is a bit again
      if ((node.DataType as SqlDataTypeReference)?.SqlDataTypeOption == SqlDataTypeOption.Bit)
      { Edit(node.FirstTokenIndex, node.FirstTokenIndex, R("sqlstandin.tobit")); Edit(node.Parameter.LastTokenIndex + 1, node.LastTokenIndex - 1); }
    }
    public override void ExplicitVisit(SearchedCaseExpression node)
    {
      base.ExplicitVisit(node); // a CASE whose results are all bit casts is a bit too
      bool Bit(ScalarExpression e) => e == null || ((e as CastCall)?.DataType as SqlDataTypeReference)?.SqlDataTypeOption == SqlDataTypeOption.Bit;
      if (node.WhenClauses.All(w => Bit(w.ThenExpression)) && Bit(node.ElseExpression))
      { Edit(node.FirstTokenIndex, node.FirstTokenIndex, R("sqlstandin.tobit"), new Tok('P', "("), new Tok('W', "CASE")); Edit(node.LastTokenIndex, node.LastTokenIndex, new Tok('W', "END"), new Tok('P', ")")); }
    }
    // Variables the batch declares and reads, for CheckVariables; a procedure or function body is checked when it runs.
    readonly HashSet<string> declaredVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    readonly List<string> usedVars = new List<string>();
    bool module;
    public override void ExplicitVisit(DeclareVariableElement node) { declaredVars.Add(node.VariableName.Value); base.ExplicitVisit(node); }
    public override void ExplicitVisit(DeclareTableVariableBody node) { declaredVars.Add(node.VariableName.Value); base.ExplicitVisit(node); }
    public override void Visit(ProcedureStatementBody node) { module = true; base.Visit(node); }
    public override void Visit(FunctionStatementBody node) { module = true; base.Visit(node); }
    public override void ExplicitVisit(VariableReference node) { usedVars.Add(node.Name); base.ExplicitVisit(node); }

    /// <summary>As SQL Server compiles a batch: a variable it reads must be declared in it or passed as a parameter,
    /// else error 137. (MariaDB user variables outlive the request, so a missing one would read a stale value.)</summary>
    public void CheckVariables(List<Param> ps)
    {
      if (module) return;
      string missing = usedVars.FirstOrDefault(v => !declaredVars.Contains(v) && (ps == null || !ps.Any(p => string.Equals(p.Name, v, StringComparison.OrdinalIgnoreCase))));
      if (missing != null) throw new SqlError(137, "Must declare the scalar variable \"" + missing + "\".", 15);
    }
    public override void ExplicitVisit(NamedTableReference node)
    {
      base.ExplicitVisit(node); // table hints such as WITH (UPDLOCK, HOLDLOCK) are dropped: MariaDB locks rows in a transaction itself
      if (node.TableHints.Count == 0) return;
      int first = node.TableHints[0].FirstTokenIndex - 1, last = node.TableHints[node.TableHints.Count - 1].LastTokenIndex + 1;
      while (scriptText[first] != "(") first--;
      for (int i = first - 1; i > node.SchemaObject.LastTokenIndex; i--) if (scriptText[i].Equals("WITH", StringComparison.OrdinalIgnoreCase)) first = i;
      while (scriptText[last] != ")") last++;
      Edit(first, last);
    }
    /// <summary>
    /// Every alias type becomes VARCHAR(128), or CHAR(128) in a CAST, whatever its base type, where
    /// SQL Server uses the alias's base type.
    /// </summary>
    public override void ExplicitVisit(UserDataTypeReference node) { Edit(node.FirstTokenIndex, node.LastTokenIndex, R(castTypes.Contains(node.FirstTokenIndex) ? "CHAR(128)" : "VARCHAR(128)")); }
    public override void ExplicitVisit(SqlDataTypeReference node)
    {
      var args = node.Parameters.Select(p => p.Value).ToList();
      bool max = args.Count > 0 && args[0].Equals("max", StringComparison.OrdinalIgnoreCase);
      string n = args.Count > 0 ? args[0] : null, ps = args.Count > 0 ? "(" + string.Join(",", args) + ")" : "";
      string type;
      if (castTypes.Contains(node.FirstTokenIndex))
        switch (node.SqlDataTypeOption)
        {
          // Every integer cast becomes SIGNED, a 64-bit integer in MariaDB, so CAST(300 AS
          // tinyint) gives 300 here where SQL Server raises an overflow error.
          case SqlDataTypeOption.Int: case SqlDataTypeOption.BigInt: case SqlDataTypeOption.SmallInt: case SqlDataTypeOption.TinyInt: type = "SIGNED"; break;
          case SqlDataTypeOption.Bit: type = "UNSIGNED"; break;
          case SqlDataTypeOption.Money: case SqlDataTypeOption.SmallMoney: type = "DECIMAL(19,4)"; break;
          // With no precision given, MariaDB's DECIMAL defaults to (10,0), not SQL Server's (18,0)
          // as used for columns below.
          case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric: type = "DECIMAL" + ps; break;
          case SqlDataTypeOption.Float: case SqlDataTypeOption.Real: type = "DOUBLE"; break;
          case SqlDataTypeOption.Date: type = "DATE"; break;
          case SqlDataTypeOption.Time: type = "TIME(6)"; break;
          case SqlDataTypeOption.DateTime: case SqlDataTypeOption.SmallDateTime: case SqlDataTypeOption.DateTime2: type = "DATETIME(3)"; break;
          case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Binary: case SqlDataTypeOption.Image: type = "BINARY"; break;
          default: type = n == null || max ? "CHAR" : "CHAR(" + n + ")"; break;
        }
      else
        switch (node.SqlDataTypeOption)
        {
          case SqlDataTypeOption.NVarChar: case SqlDataTypeOption.VarChar: type = max ? "LONGTEXT" : "VARCHAR(" + (n ?? "1") + ")"; break;
          case SqlDataTypeOption.NChar: case SqlDataTypeOption.Char: type = "CHAR(" + (n ?? "1") + ")"; break;
          case SqlDataTypeOption.Text: case SqlDataTypeOption.NText: type = "LONGTEXT"; break;
          case SqlDataTypeOption.Bit: type = "TINYINT(1)"; break;
          case SqlDataTypeOption.TinyInt: type = "TINYINT UNSIGNED"; break;
          case SqlDataTypeOption.BigInt: type = "BIGINT(19)"; break;
          case SqlDataTypeOption.Money: type = "DECIMAL(19,4)"; break;
          case SqlDataTypeOption.SmallMoney: type = "DECIMAL(10,4)"; break;
          case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric: type = "DECIMAL" + (ps == "" ? "(18,0)" : ps); break;
          // DATETIME(3) keeps whole milliseconds rather than rounding to the 1/300-second steps of
          // SQL Server's datetime.
          case SqlDataTypeOption.DateTime: type = "DATETIME(3)"; break;
          case SqlDataTypeOption.SmallDateTime: type = "DATETIME"; break;
          // A datetimeoffset loses its offset here; only the date and time are kept.
          case SqlDataTypeOption.DateTime2: case SqlDataTypeOption.DateTimeOffset: type = "DATETIME(6)"; break;
          case SqlDataTypeOption.Time: type = "TIME(6)"; break;
          // GUIDs are stored as 36-character text, so they sort as strings rather than in SQL
          // Server's uniqueidentifier order.
          case SqlDataTypeOption.UniqueIdentifier: type = "CHAR(36) CHARACTER SET ascii"; break;
          case SqlDataTypeOption.Image: type = "LONGBLOB"; break;
          case SqlDataTypeOption.VarBinary: type = max ? "LONGBLOB" : "VARBINARY(" + (n ?? "1") + ")"; break;
          case SqlDataTypeOption.Binary: type = "BINARY(" + (n ?? "1") + ")"; break;
          case SqlDataTypeOption.Float: type = "DOUBLE"; break;
          case SqlDataTypeOption.Real: type = "FLOAT"; break;
          // rowversion and timestamp become plain BINARY(8), which MariaDB never fills or changes
          // on update, unlike SQL Server.
          case SqlDataTypeOption.Timestamp: case SqlDataTypeOption.Rowversion: type = "BINARY(8)"; break;
          default: type = node.SqlDataTypeOption.ToString().ToUpperInvariant() + ps; break;
        }
      Edit(node.FirstTokenIndex, node.LastTokenIndex, R(type));
    }
    public override void ExplicitVisit(ColumnDefinition node)
    {
      base.ExplicitVisit(node);
      // IDENTITY(seed, increment) loses both numbers: AUTO_INCREMENT uses MariaDB's own start and
      // step instead.
      if (node.IdentityOptions != null) Edit(node.IdentityOptions.FirstTokenIndex, node.IdentityOptions.LastTokenIndex, R("AUTO_INCREMENT"));
      var dc = node.DefaultConstraint;
      if (dc?.ConstraintIdentifier != null) Edit(dc.FirstTokenIndex, dc.ConstraintIdentifier.LastTokenIndex);
      // MariaDB takes no name on a column's own PRIMARY KEY / UNIQUE (the primary key's name is kept in sqlstandin.meta)
      foreach (var k in node.Constraints.OfType<UniqueConstraintDefinition>().Where(k => k.ConstraintIdentifier != null))
        Edit(k.FirstTokenIndex, k.ConstraintIdentifier.LastTokenIndex);
    }
    public override void ExplicitVisit(SelectSetVariable node)
    {
      base.ExplicitVisit(node);
      AssignSelects.Add(current);
      int i = node.Variable.LastTokenIndex + 1;
      while (i < node.Expression.FirstTokenIndex && scriptText[i] != "=") i++;
      if (i < node.Expression.FirstTokenIndex) Edit(i, i, R(":="));
    }
    readonly List<string> scriptText;
    public override void ExplicitVisit(QuerySpecification node)
    {
      base.ExplicitVisit(node);
      if (node.SelectElements.Count < 2 || node.FromClause == null) return;
      var names = new List<string>();
      void Collect(TableReference tr)
      {
        if (tr is JoinTableReference j) { Collect(j.FirstTableReference); Collect(j.SecondTableReference); }
        else if (tr is TableReferenceWithAlias a) names.Add(a.Alias?.Value ?? (a as NamedTableReference)?.SchemaObject.BaseIdentifier.Value);
      }
      foreach (var tr in node.FromClause.TableReferences) Collect(tr);
      foreach (var star in node.SelectElements.OfType<SelectStarExpression>().Where(s => s.Qualifier == null))
        Edit(star.FirstTokenIndex, star.LastTokenIndex, R(string.Join(", ", names.Where(n => n != null).Select(n => "`" + n + "`.*"))));
    }

    // ---- token passes ----
    public List<Tok> Range(int first, int last)
    {
      var list = new List<Tok>();
      for (int i = first; i <= last; i++)
      {
        if (edits.TryGetValue(i, out var e) && e.end <= last)
        {
          bool sp = toks[i]?.Sp ?? true;
          foreach (var t in e.with) list.Add(t.Copy());
          if (e.with.Count > 0) list[list.Count - e.with.Count].Sp = sp;
          i = e.end; continue;
        }
        if (toks[i] != null) list.Add(toks[i].Copy());
      }
      return list;
    }

    public string Sql(TSqlFragment f) => Sql(f.FirstTokenIndex, f.LastTokenIndex);
    public string Sql(int first, int last) => Print(Range(first, last));
    public string Print(List<Tok> t)
    {
      while (t.Count > 0 && t[t.Count - 1].K == 'P' && t[t.Count - 1].T == ";") t.RemoveAt(t.Count - 1);
      return Render(Pass(t));
    }

    static readonly string[] IndexOptions = { "PAD_INDEX", "STATISTICS_NORECOMPUTE", "IGNORE_DUP_KEY", "ALLOW_ROW_LOCKS", "ALLOW_PAGE_LOCKS", "FILLFACTOR", "SORT_IN_TEMPDB", "ONLINE", "DROP_EXISTING", "DATA_COMPRESSION", "OPTIMIZE_FOR_SEQUENTIAL_KEY", "MAXDOP" };

    static int Match(List<Tok> t, int open)
    {
      for (int d = 0, i = open; i < t.Count; i++)
      {
        if (t[i].K == 'P' && t[i].T == "(") d++;
        else if (t[i].K == 'P' && t[i].T == ")" && --d == 0) return i;
      }
      return t.Count - 1;
    }
    static bool At(List<Tok> t, int i, string s) => i >= 0 && i < t.Count && t[i].Is(s);
    static void Remove(List<Tok> t, int i, int n) { if (i + n < t.Count) t[i + n].Sp |= t[i].Sp; t.RemoveRange(i, n); }
    static List<Tok> Raw(string s, bool str = false) =>
      Regex.Split(s, @"([()])").Where(x => x.Trim().Length > 0).Select(x => new Tok(x == "(" || x == ")" ? 'P' : 'R', x.Trim()) { Str = str }).ToList();

    List<Tok> Pass(List<Tok> t)
    {
      for (int i = 0; i < t.Count; i++) // names: dbo., db..x, sys.x, INFORMATION_SCHEMA.x
      {
        // Only dbo. is stripped; any other schema name stays in place and MariaDB reads it as a
        // database name.
        if (t[i].IsName && t[i].Is("dbo") && At(t, i + 1, ".")) { Remove(t, i, 2); i--; continue; }
        if (At(t, i, ".") && At(t, i + 1, ".")) { t.RemoveAt(i + 1); continue; }
        bool sys = t[i].IsName && t[i].Is("sys"), isc = t[i].IsName && t[i].Is("INFORMATION_SCHEMA");
        if ((sys || isc) && At(t, i + 1, ".") && i + 2 < t.Count && t[i + 2].IsName)
        {
          int s = i >= 2 && At(t, i - 1, ".") && t[i - 2].IsName ? i - 2 : i;
          var v = new Tok('R', "sqlstandin.`" + (sys ? "sys_" : "isc_") + t[i + 2].T.ToLowerInvariant() + "`", t[s].Sp);
          t.RemoveRange(s, i + 3 - s); t.Insert(s, v); i = s;
        }
      }
      for (int i = 0; i < t.Count; i++) // functions and @@ variables
      {
        if (t[i].K == 'V' && t[i].T.StartsWith("@@"))
        {
          string f = null;
          switch (t[i].T.ToUpperInvariant())
          {
            // ROW_COUNT() gives -1 after a SELECT, where @@ROWCOUNT gives the rows returned.
            // LAST_INSERT_ID() gives 0 rather than NULL when no identity value was made.
            case "@@ROWCOUNT": f = "ROW_COUNT()"; break; case "@@IDENTITY": f = "LAST_INSERT_ID()"; break;
            // @@VERSION reports MariaDB's version string, not a SQL Server one.
            case "@@VERSION": f = "VERSION()"; break; case "@@SPID": f = "CONNECTION_ID()"; break;
            // @@in_transaction is only 0 or 1, so nested BEGIN TRANSACTION counts are lost.
            // @@ERROR is always 0 here, where SQL Server gives the last statement's error number.
            case "@@TRANCOUNT": f = "@@in_transaction"; break; case "@@ERROR": f = "0"; break;
          }
          if (f != null) t[i] = new Tok('R', f, t[i].Sp);
          continue;
        }
        if (t[i].K != 'W' || !At(t, i + 1, "(")) continue;
        int close = Match(t, i + 1);
        bool empty = close == i + 2;
        string name = t[i].T.ToUpperInvariant(), rename = null;
        List<Tok> open = null, tail = null;
        switch (name)
        {
          case "SCOPE_IDENTITY": rename = "LAST_INSERT_ID"; break;
          case "ISNULL": rename = "IFNULL"; break;
          // CHAR_LENGTH counts trailing spaces, which SQL Server's LEN leaves out: 'ab  ' gives 4
          // here and 2 there.
          case "LEN": rename = "CHAR_LENGTH"; break;
          case "CHARINDEX": rename = "LOCATE"; break;
          case "NEWID": rename = "UUID"; break;
          case "DB_NAME": rename = "DATABASE"; break;
          case "QUOTENAME": rename = "sqlstandin.quotename"; t[i].Str = true; break;
          case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": t[i] = new Tok('R', "NOW(3)", t[i].Sp); t.RemoveRange(i + 1, 2); continue;
          case "GETUTCDATE": t[i] = new Tok('R', "UTC_TIMESTAMP(3)", t[i].Sp); t.RemoveRange(i + 1, 2); continue;
          // The second argument, the object type, is removed, so OBJECT_ID('x', 'U') matches any
          // object named x in sys_objects, not only tables as in SQL Server.
          case "OBJECT_ID":
            for (int d = 0, j = i + 2; j < close; j++) // a second argument (object type) is dropped
            {
              if (At(t, j, "(")) d++; else if (At(t, j, ")")) d--;
              else if (d == 0 && At(t, j, ",")) { t.RemoveRange(j, close - j); close = j; break; }
            }
            open = Raw("(SELECT object_id FROM sqlstandin.sys_objects WHERE name = sqlstandin.bare("); tail = Raw("LIMIT 1)"); break;
          case "OBJECT_NAME": open = Raw("(SELECT name FROM sqlstandin.sys_objects WHERE object_id = (", true); tail = Raw("LIMIT 1)"); break;
          // Any non-null id gives 'dbo', even one that names no object, where SQL Server gives the
          // object's real schema or NULL.
          case "OBJECT_SCHEMA_NAME": open = Raw("(CASE WHEN (", true); tail = Raw("IS NULL THEN NULL ELSE 'dbo' END)"); break;
          case "DB_ID":
            if (empty) { t[i] = new Tok('R', "(SELECT database_id FROM sqlstandin.sys_databases WHERE name = DATABASE())", t[i].Sp); t.RemoveRange(i + 1, 2); continue; }
            open = Raw("(SELECT database_id FROM sqlstandin.sys_databases WHERE name = ("); tail = Raw(")"); break;
        }
        if (rename != null) { t[i].T = rename; t[i].K = 'R'; }
        if (open != null)
        {
          open[0].Sp = t[i].Sp;
          t.InsertRange(close + 1, tail);
          t.RemoveRange(i, 2); t.InsertRange(i, open);
        }
      }
      for (int i = 0; i < t.Count; i++) // TOP n -> LIMIT n; OFFSET/FETCH -> LIMIT/OFFSET; DDL leftovers
      {
        if (t[i].K == 'W' && t[i].Is("TOP") && i > 0 && (At(t, i - 1, "SELECT") || At(t, i - 1, "DISTINCT") || At(t, i - 1, "ALL") || At(t, i - 1, "UPDATE") || At(t, i - 1, "DELETE")))
        {
          int end = At(t, i + 1, "(") ? Match(t, i + 1) : i + 1;
          var count = At(t, i + 1, "(") ? t.GetRange(i + 2, end - i - 2) : t.GetRange(i + 1, 1);
          // WITH TIES is dropped, so rows tied with the last one are cut off instead of returned.
          if (At(t, end + 1, "WITH") && At(t, end + 2, "TIES")) end += 2;
          Remove(t, i, end - i + 1);
          int k = i;
          for (int d = 0; k < t.Count; k++)
          {
            if (At(t, k, "(")) d++;
            else if (At(t, k, ")") && d-- == 0) break;
            else if (d == 0 && At(t, k, ";")) break;
          }
          t.Insert(k, new Tok('W', "LIMIT")); t.InsertRange(k + 1, count);
          // MariaDB refuses LIMIT in an IN/ANY/ALL subquery: that one goes into a derived table
          int open = i - 2; while (open >= 0 && !At(t, open, "(")) open--;
          if (open > 0 && At(t, open + 1, "SELECT") && (At(t, open - 1, "IN") || At(t, open - 1, "ANY") || At(t, open - 1, "ALL") || At(t, open - 1, "SOME")))
          {
            t.InsertRange(k + 1 + count.Count, new[] { new Tok('P', ")", false), R("AS `top_subquery`") });
            t.InsertRange(open + 1, Raw("SELECT * FROM ("));
          }
          continue;
        }
        if (t[i].K == 'W' && t[i].Is("OFFSET"))
        {
          int rows = t.FindIndex(i, x => x.Is("ROWS") || x.Is("ROW"));
          if (rows < 0) continue;
          var off = t.GetRange(i + 1, rows - i - 1);
          int end = rows; List<Tok> fetch = new List<Tok> { new Tok('N', "18446744073709551615") };
          if (At(t, rows + 1, "FETCH"))
          {
            int only = t.FindIndex(rows + 1, x => x.Is("ONLY"));
            fetch = t.GetRange(rows + 3, only - rows - 4); end = only;
          }
          t.RemoveRange(i, end - i + 1);
          t.Insert(i, new Tok('W', "LIMIT")); t.InsertRange(i + 1, fetch); t.Insert(i + 1 + fetch.Count, new Tok('W', "OFFSET")); t.InsertRange(i + 2 + fetch.Count, off);
          continue;
        }
        if (t[i].K == 'W' && (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED"))) { Remove(t, i, 1); i--; continue; }
        if (t[i].K == 'W' && t[i].Is("ON") && i + 1 < t.Count && t[i + 1].IsName && t[i + 1].Is("PRIMARY") && !At(t, i + 2, "KEY")) { Remove(t, i, 2); i--; continue; }
        if (t[i].K == 'W' && t[i].Is("TEXTIMAGE_ON")) { Remove(t, i, 2); i--; continue; }
        if (t[i].K == 'W' && t[i].Is("WITH") && (At(t, i + 1, "CHECK") || At(t, i + 1, "NOCHECK"))) { Remove(t, i, 2); i--; continue; }
        // These index options are removed, IGNORE_DUP_KEY among them. A duplicate key then raises
        // an error here, where SQL Server would skip the row with a warning.
        if (t[i].K == 'W' && t[i].Is("WITH") && At(t, i + 1, "(") && i + 2 < t.Count && IndexOptions.Any(o => t[i + 2].Is(o))) { Remove(t, i, Match(t, i + 1) - i + 1); i--; continue; }
        if (t[i].K == 'W' && t[i].Is("INCLUDE") && At(t, i + 1, "(")) { Remove(t, i, Match(t, i + 1) - i + 1); i--; continue; }
        if (t[i].K == 'W' && t[i].Is("DEFAULT") && At(t, i + 1, "VALUES")) { t.RemoveRange(i, 2); t.InsertRange(i, Raw("() VALUES ()")); continue; }
        if (t[i].K == 'W' && t[i].Is("DELETE") && i + 1 < t.Count && !At(t, i + 1, "FROM") && !At(t, i - 1, "ON"))
        {
          bool from = false;
          for (int d = 0, k = i + 1; k < t.Count && !(d == 0 && At(t, k, ";")); k++)
          { if (At(t, k, "(")) d++; else if (At(t, k, ")")) d--; else if (d == 0 && At(t, k, "FROM")) from = true; }
          if (!from) t.Insert(i + 1, new Tok('W', "FROM"));
        }
      }
      Concat(t);
      return t;
    }

    // T-SQL '+' on strings -> CONCAT(...). A chain of '+' operands becomes CONCAT when one operand is a string.
    static readonly string[] StringFunctions = { "CONCAT", "UPPER", "LOWER", "LTRIM", "RTRIM", "SUBSTRING", "LEFT", "RIGHT", "REPLACE", "CHAR", "NCHAR", "DATABASE", "sqlstandin.quotename", "TRIM", "REVERSE", "SPACE", "REPLICATE", "STR" };
    int OperandEnd(List<Tok> t, int i)
    {
      if (i >= t.Count) return -1;
      var k = t[i];
      if (k.K == 'P') return k.T == "(" ? Match(t, i) + 1 : -1;
      if (k.K == 'S' || k.K == 'V' || k.K == 'N') return i + 1;
      if (k.K == 'W' && k.Is("CASE"))
      {
        for (int d = 0, j = i; j < t.Count; j++)
        { if (t[j].K == 'W' && t[j].Is("CASE")) d++; else if (t[j].K == 'W' && t[j].Is("END") && --d == 0) return j + 1; }
        return -1;
      }
      if (At(t, i + 1, "(")) return Match(t, i + 1) + 1;
      int e = i + 1;
      while (At(t, e, ".") && e + 1 < t.Count && (t[e + 1].IsName || t[e + 1].Is("*"))) e += 2;
      return e;
    }
    bool Stringy(List<Tok> t, int s, int e)
    {
      var k = t[s];
      if (e == s + 1) return k.K == 'S' || k.K == 'V' && stringVars.Contains(k.T.ToLowerInvariant());
      if (k.Str) return true;
      if (At(t, s + 1, "(") && (k.K == 'W' || k.K == 'R')) return StringFunctions.Any(f => k.Is(f)) || (k.Is("CAST") && At(t, e - 3, "AS") && t[e - 2].T.StartsWith("CHAR", StringComparison.OrdinalIgnoreCase));
      return k.Is("(") && s + 1 < e && (t[s + 1].Str || Stringy(t, s + 1, Math.Max(s + 2, OperandEnd(t, s + 1))));
    }
    void Concat(List<Tok> t)
    {
      for (int i = 0; i < t.Count; i++)
      {
        if (i > 0 && (At(t, i - 1, "+") || At(t, i - 1, "."))) continue;
        var ops = new List<(int s, int e)>();
        int s = i, e;
        while ((e = OperandEnd(t, s)) > s && (t[s].K != 'W' || !IsKeyword(t[s])))
        {
          ops.Add((s, e));
          if (!At(t, e, "+")) break;
          s = e + 1;
        }
        // A chain whose operands are all columns or other non-string expressions keeps its +,
        // which MariaDB treats as numeric addition. So name + suffix adds two numbers here but
        // joins two strings in SQL Server.
        if (ops.Count < 2 || !ops.Any(o => Stringy(t, o.s, o.e))) continue;
        var repl = new List<Tok> { new Tok('R', "CONCAT", t[i].Sp) { Str = true }, new Tok('P', "(", false) };
        foreach (var o in ops) { if (repl.Count > 2) repl.Add(new Tok('P', ",", false)); repl.AddRange(t.GetRange(o.s, o.e - o.s)); }
        repl.Add(new Tok('P', ")", false));
        int last = ops[ops.Count - 1].e;
        t.RemoveRange(i, last - i); t.InsertRange(i, repl);
      }
    }
    static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "SET", "VALUES", "LIKE", "IN", "IS", "NULL", "THEN", "ELSE", "WHEN", "AS", "BY", "ORDER", "GROUP", "HAVING", "JOIN", "EXISTS", "INTO", "UPDATE", "DELETE", "INSERT", "BETWEEN", "LIMIT", "DISTINCT", "UNION", "ALL", "ESCAPE", "END", "RETURN" };
    static bool IsKeyword(Tok k) => Keywords.Contains(k.T);

    public static string Render(List<Tok> t)
    {
      var sb = new StringBuilder();
      foreach (var k in t)
      {
        string s = k.K == 'Q' ? "`" + k.T.Replace("`", "``") + "`" : k.K == 'S' ? "'" + k.T.Replace("'", "''") + "'" : k.T;
        if (sb.Length > 0 && (k.Sp || Word(sb[sb.Length - 1]) && Word(s[0]))) sb.Append(' ');
        sb.Append(s);
      }
      return sb.ToString();
    }
    static bool Word(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '`' || c == '\'';
  }
}
