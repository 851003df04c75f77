// Stand-in for Microsoft SQL Server for this suite's tests: the TDS 7.4 side (packets, pre-login, login,
// SQL batches, RPC sp_executesql, transaction-manager requests, result tokens) as SqlClient uses it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
  /// <summary>An error that goes back to the client as an ERROR token (SqlException number, class, message).</summary>
  public class SqlError : Exception
  {
    public readonly int Number; public readonly byte Class;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
  }

  /// <summary>A SQL Server type as it travels in TYPE_INFO, with the reading and writing of its values.</summary>
  public class TdsType
  {
    public byte Code; public int Len; public byte Prec, Scale;
    /// <summary>
    /// Every string column and parameter, and the login's collation ENVCHANGE, carry this one fixed
    /// collation. Non-Unicode text is always read and written as code page 1252, whereas SQL Server
    /// sends each column's own collation.
    /// </summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly Encoding Latin1 = Encoding.GetEncoding(1252);
    static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

    public bool IsPlp => Len == 0xFFFF && (Code == 0xE7 || Code == 0xA7 || Code == 0xA5) || Code == 0xF1;
    public bool IsString => Code == 0xE7 || Code == 0xA7 || Code == 0xEF || Code == 0xAF || Code == 0x23 || Code == 0x63 || Code == 0xF1;
    public static TdsType Int(int len) => new TdsType { Code = 0x26, Len = len };
    public static TdsType NVarChar(int chars) => new TdsType { Code = 0xE7, Len = chars <= 0 || chars > 4000 ? 0xFFFF : chars * 2 };
    public static TdsType Decimal(int p, int s) { p = Math.Max(1, Math.Min(38, p)); return new TdsType { Code = 0x6A, Prec = (byte)p, Scale = (byte)Math.Min(s, p), Len = p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17 }; }

    /// <summary>NOT NULL columns go out as the fixed-length types, as SQL Server sends them (SqlClient expects that).</summary>
    public TdsType NotNull()
    {
      byte c = Code == 0x26 ? (Len == 1 ? (byte)0x30 : Len == 2 ? (byte)0x34 : Len == 4 ? (byte)0x38 : (byte)0x7F)
        : Code == 0x68 ? (byte)0x32 : Code == 0x6D ? (Len == 4 ? (byte)0x3B : (byte)0x3E) : Code == 0x6F ? (byte)0x3D : Code;
      return new TdsType { Code = c, Len = Len, Prec = Prec, Scale = Scale };
    }

    public static TdsType Read(BinaryReader r)
    {
      var t = new TdsType { Code = r.ReadByte() };
      switch (t.Code)
      {
        case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.ReadByte(); break;
        case 0x6A: case 0x6C: t.Len = r.ReadByte(); t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); break;
        case 0x28: break;
        case 0x29: case 0x2A: case 0x2B: t.Scale = r.ReadByte(); break;
        case 0xE7: case 0xA7: case 0xEF: case 0xAF: t.Len = r.ReadUInt16(); r.ReadBytes(5); break;
        case 0xA5: case 0xAD: t.Len = r.ReadUInt16(); break;
        case 0x23: case 0x63: t.Len = r.ReadInt32(); r.ReadBytes(5); break;
        case 0x22: t.Len = r.ReadInt32(); break;
        case 0xF1: if (r.ReadByte() != 0) throw new SqlError(50000, "XML schema collections are not supported by the SQL Server stand-in"); break;
        case 0x30: t.Len = 1; break; case 0x34: t.Len = 2; break; case 0x38: t.Len = 4; break; case 0x7F: t.Len = 8; break;
        case 0x32: t.Len = 1; break; case 0x3E: t.Len = 8; break; case 0x3B: t.Len = 4; break; case 0x3D: t.Len = 8; break;
        // Types outside these cases raise error 50000 here, among them sql_variant, CLR UDTs and
        // table-valued parameters, while SQL Server accepts them in RPC parameters.
        default: throw new SqlError(50000, "TDS type 0x" + t.Code.ToString("X2") + " is not supported by the SQL Server stand-in");
      }
      return t;
    }

    public void Write(BinaryWriter w)
    {
      w.Write(Code);
      switch (Code)
      {
        case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.Write((byte)Len); break;
        case 0x6A: case 0x6C: w.Write((byte)Len); w.Write(Prec); w.Write(Scale); break;
        case 0x29: case 0x2A: case 0x2B: w.Write(Scale); break;
        case 0xE7: case 0xA7: case 0xEF: case 0xAF: w.Write((ushort)Len); w.Write(Collation); break;
        case 0xA5: case 0xAD: w.Write((ushort)Len); break;
      }
    }

    bool FixedLen => Code == 0x30 || Code == 0x34 || Code == 0x38 || Code == 0x7F || Code == 0x32 || Code == 0x3E || Code == 0x3B || Code == 0x3D;

    /// <summary>In a bulk load SqlClient sends a decimal as sign and 16 bytes whatever length the prefix gives.</summary>
    public object ReadValue(BinaryReader r, bool bulk = false)
    {
      if (IsPlp) { byte[] b = ReadPlp(r); return b == null ? null : Code == 0xA5 ? b : (object)(Code == 0xA7 ? Latin1 : Encoding.Unicode).GetString(b); }
      int len;
      switch (Code)
      {
        case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
          len = r.ReadUInt16(); if (len == 0xFFFF) return null;
          byte[] s = r.ReadBytes(len);
          return Code == 0xA5 || Code == 0xAD ? s : (object)(Code == 0xE7 || Code == 0xEF ? Encoding.Unicode : Latin1).GetString(s);
        case 0x23: case 0x63: case 0x22:
          len = r.ReadInt32(); if (len == -1) return null;
          byte[] t = r.ReadBytes(len);
          return Code == 0x22 ? t : (object)(Code == 0x63 ? Encoding.Unicode : Latin1).GetString(t);
      }
      len = FixedLen ? Len : r.ReadByte();
      if (len == 0) return null;
      if (bulk && (Code == 0x6A || Code == 0x6C)) len = 17;
      byte[] v = r.ReadBytes(len);
      switch (Code)
      {
        case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
          return len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v, 0) : len == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
        case 0x68: case 0x32: return v[0] != 0;
        case 0x6D: case 0x3E: case 0x3B: return len == 4 ? BitConverter.ToSingle(v, 0) : (object)BitConverter.ToDouble(v, 0);
        case 0x6E: return len == 4 ? BitConverter.ToInt32(v, 0) / 10000m : (((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m;
        case 0x6F: case 0x3D:
          if (len == 4) return Epoch1900.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
          return Epoch1900.AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
        case 0x24: return new Guid(v);
        case 0x6A: case 0x6C:
          var mag = new BigInteger(v.Skip(1).Concat(new byte[] { 0 }).ToArray());
          decimal d = (decimal)mag; for (int i = 0; i < Scale; i++) d /= 10;
          return v[0] == 1 ? d : -d;
        case 0x28: return new DateTime(Le(v, 0, 3) * TimeSpan.TicksPerDay);
        case 0x29: return new TimeSpan(Le(v, 0, len) * Pow10(7 - Scale));
        case 0x2A: return new DateTime(Le(v, len - 3, 3) * TimeSpan.TicksPerDay + Le(v, 0, len - 3) * Pow10(7 - Scale));
        case 0x2B:
          var utc = new DateTime(Le(v, len - 5, 3) * TimeSpan.TicksPerDay + Le(v, 0, len - 5) * Pow10(7 - Scale));
          return utc.AddMinutes(BitConverter.ToInt16(v, len - 2));
      }
      throw new SqlError(50000, "TDS type 0x" + Code.ToString("X2") + " is not supported by the SQL Server stand-in");
    }

    static long Le(byte[] b, int off, int n) { long x = 0; for (int i = n - 1; i >= 0; i--) x = (x << 8) | b[off + i]; return x; }
    static long Pow10(int n) { long x = 1; while (n-- > 0) x *= 10; return x; }

    static byte[] ReadPlp(BinaryReader r)
    {
      ulong total = r.ReadUInt64();
      if (total == ulong.MaxValue) return null;
      var ms = new MemoryStream();
      for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n), 0, n);
      return ms.ToArray();
    }

    public void WriteValue(BinaryWriter w, object o)
    {
      if (o is DBNull) o = null;
      if (IsPlp || Code == 0xE7 || Code == 0xA7 || Code == 0xEF || Code == 0xAF || Code == 0xA5 || Code == 0xAD)
      {
        byte[] b = o == null ? null : o is byte[] bytes ? bytes : o is Guid g ? Encoding.Unicode.GetBytes(g.ToString())
          : (Code == 0xA7 || Code == 0xAF ? Latin1 : Encoding.Unicode).GetBytes(Pad(Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture)));
        if (IsPlp)
        {
          if (b == null) { w.Write(ulong.MaxValue); return; }
          w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); } w.Write(0);
          return;
        }
        if (b == null) { w.Write((ushort)0xFFFF); return; }
        if (b.Length > Len) Array.Resize(ref b, Len);
        w.Write((ushort)b.Length); w.Write(b);
        return;
      }
      if (o == null) { w.Write((byte)0); return; }
      if (FixedLen)
      {
        var ms = new MemoryStream(); var vw = new BinaryWriter(ms);
        new TdsType { Code = Code == 0x32 ? (byte)0x68 : Code == 0x3E || Code == 0x3B ? (byte)0x6D : Code == 0x3D ? (byte)0x6F : (byte)0x26, Len = Len }.WriteValue(vw, o);
        w.Write(ms.ToArray(), 1, (int)ms.Length - 1); // the same bytes without the length prefix
        return;
      }
      switch (Code)
      {
        case 0x26:
          w.Write((byte)Len);
          if (Len == 1) w.Write(Convert.ToByte(o)); else if (Len == 2) w.Write(Convert.ToInt16(o));
          else if (Len == 4) w.Write(unchecked((int)Convert.ToInt64(o is ulong u ? (long)u : o))); else w.Write(Convert.ToInt64(o));
          return;
        case 0x68: w.Write((byte)1); w.Write(Convert.ToBoolean(o) ? (byte)1 : (byte)0); return;
        case 0x6D: w.Write((byte)Len); if (Len == 4) w.Write(Convert.ToSingle(o)); else w.Write(Convert.ToDouble(o)); return;
        case 0x6E:
          long m = (long)Math.Round(Convert.ToDecimal(o) * 10000m);
          if (Len == 4) { w.Write((byte)4); w.Write((int)m); } else { w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); }
          return;
        case 0x6F:
          var dt = Convert.ToDateTime(o);
          uint ticks = (uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
          int days = (dt.Date - Epoch1900).Days;
          if (ticks >= 25920000) { ticks = 0; days++; }
          w.Write((byte)8); w.Write(days); w.Write(ticks);
          return;
        case 0x28: w.Write((byte)3); WriteLe(w, Convert.ToDateTime(o).Date.Ticks / TimeSpan.TicksPerDay, 3); return;
        case 0x29: w.Write((byte)5); WriteLe(w, (o is TimeSpan ts ? ts : Convert.ToDateTime(o).TimeOfDay).Ticks, 5); return;
        case 0x2A:
          var d2 = Convert.ToDateTime(o);
          w.Write((byte)8); WriteLe(w, d2.TimeOfDay.Ticks, 5); WriteLe(w, d2.Date.Ticks / TimeSpan.TicksPerDay, 3);
          return;
        case 0x24: w.Write((byte)16); w.Write((o is Guid gd ? gd : o is byte[] gb ? new Guid(gb) : Guid.Parse(Convert.ToString(o))).ToByteArray()); return;
        case 0x6A: case 0x6C:
          decimal dec = Math.Round(Convert.ToDecimal(o), Scale, MidpointRounding.AwayFromZero);
          int[] bits = decimal.GetBits(dec);
          var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
          int sc = (bits[3] >> 16) & 0xFF;
          mant *= BigInteger.Pow(10, Scale - sc);
          byte[] mb = mant.ToByteArray();
          w.Write((byte)Len); w.Write(dec < 0 ? (byte)0 : (byte)1);
          for (int i = 0; i < Len - 1; i++) w.Write(i < mb.Length ? mb[i] : (byte)0);
          return;
      }
      throw new SqlError(50000, "TDS type 0x" + Code.ToString("X2") + " cannot be written by the SQL Server stand-in");
    }

    string Pad(string s) => (Code == 0xEF || Code == 0xAF) && Len != 0xFFFF && s.Length < Len / (Code == 0xEF ? 2 : 1) ? s.PadRight(Len / (Code == 0xEF ? 2 : 1)) : s;
    static void WriteLe(BinaryWriter w, long x, int n) { for (int i = 0; i < n; i++) { w.Write((byte)x); x >>= 8; } }
  }

  public class Column { public string Name; public TdsType Type; public bool Nullable = true, Identity; }

  /// <summary>Collects the tokens of one response; the last DONE is held back so that it can go out as final.</summary>
  public class TokenWriter
  {
    public readonly MemoryStream Buffer = new MemoryStream();
    public readonly BinaryWriter W;
    byte doneToken; ushort doneStatus, doneCmd; long doneRows; bool pending;
    public TokenWriter() { W = new BinaryWriter(Buffer, Encoding.Unicode); }

    void Flush(bool final)
    {
      if (!pending) return;
      pending = false;
      W.Write(doneToken); W.Write((ushort)(final ? doneStatus : doneStatus | 1)); W.Write(doneCmd); W.Write(doneRows);
    }
    public BinaryWriter Token(byte token) { Flush(false); W.Write(token); return W; }
    public void Done(byte token, ushort status, ushort cmd, long rows) { Flush(false); doneToken = token; doneStatus = status; doneCmd = cmd; doneRows = rows; pending = true; }
    public void End(byte token = 0xFD) { if (!pending) Done(token, 0, 0, 0); Flush(true); }
    public void BVarChar(string s) { s = s ?? ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { s = s ?? ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    byte[] Sub(Action<TokenWriter> a) { var t = new TokenWriter(); a(t); return t.Buffer.ToArray(); }
    public void EnvChange(byte type, string newValue, string oldValue)
    {
      byte[] body = Sub(t => { t.W.Write(type); t.BVarChar(newValue); t.BVarChar(oldValue); });
      Token(0xE3).Write((ushort)body.Length); W.Write(body);
    }
    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
      Token(0xE3).Write((ushort)(3 + newValue.Length + oldValue.Length));
      W.Write(type); W.Write((byte)newValue.Length); W.Write(newValue); W.Write((byte)oldValue.Length); W.Write(oldValue);
    }
    public void Message(byte token, int number, byte cls, string text)
    {
      // Every message goes out with state 1, line number 1, server name SQLSTANDIN and no
      // procedure name, where SQL Server reports the real state, line and procedure.
      byte[] body = Sub(t => { t.W.Write(number); t.W.Write((byte)1); t.W.Write(cls); t.USVarChar(text); t.BVarChar("SQLSTANDIN"); t.BVarChar(""); t.W.Write(1); });
      Token(token).Write((ushort)body.Length); W.Write(body);
    }
    public void Error(SqlError e) => Message(0xAA, e.Number, e.Class, e.Message);
    public void ColMetadata(IList<Column> cols)
    {
      Token(0x81).Write((ushort)cols.Count);
      foreach (var c in cols)
      {
        W.Write(0); W.Write((ushort)((c.Nullable ? 1 : 0) | (c.Identity ? 0x10 : 0x08))); c.Type.Write(W); BVarChar(c.Name);
      }
    }
    public void Row(IList<Column> cols, object[] values)
    {
      Token(0xD1);
      for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(W, values[i]);
    }
  }

  /// <summary>One client connection: reads TDS messages and answers them through its MariaDB session.</summary>
  public class TdsConnection
  {
    readonly TcpClient client; readonly NetworkStream net; readonly Settings settings;
    int packetSize = 4096; MariaDbBackend db; string loginDb = "master";
    public TdsConnection(TcpClient c, Settings s) { client = c; net = c.GetStream(); settings = s; }

    public void Run()
    {
      try
      {
        while (ReadMessage(out byte type, out byte status, out byte[] msg))
        {
          var tw = new TokenWriter();
          try { Handle(type, status, msg, tw); }
          catch (SqlError e) { tw.Error(e); tw.Done(0xFD, 2, 0, 0); }
          if (type == 0x12) Send(0x04, tw.Buffer.ToArray()); else { tw.End(); Send(0x04, tw.Buffer.ToArray()); }
          if (type == 0x10 && db == null) break;
        }
      }
      catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
      catch (Exception e) { Console.Error.WriteLine(e); }
      finally { db?.Dispose(); client.Close(); }
    }

    bool ReadMessage(out byte type, out byte status, out byte[] msg)
    {
      var ms = new MemoryStream(); type = 0; status = 0;
      var head = new byte[8];
      while (true)
      {
        if (!ReadFull(head, 8)) { msg = null; return false; }
        if (ms.Length == 0) { type = head[0]; status = head[1]; }
        int len = (head[2] << 8) | head[3];
        var body = new byte[len - 8];
        if (!ReadFull(body, body.Length)) { msg = null; return false; }
        ms.Write(body, 0, body.Length);
        if ((head[1] & 1) != 0) { msg = ms.ToArray(); return true; }
      }
    }
    bool ReadFull(byte[] b, int n) { for (int o = 0, k; o < n; o += k) if ((k = net.Read(b, o, n - o)) <= 0) return false; return true; }

    void Send(byte type, byte[] data)
    {
      if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "2") Console.Error.WriteLine("[tds] " + BitConverter.ToString(data));
      int chunk = packetSize - 8, off = 0; byte id = 1;
      do
      {
        int n = Math.Min(chunk, data.Length - off);
        var p = new byte[n + 8];
        // Every packet header carries SPID 51 whatever the session, where SQL Server puts the
        // session's own id; @@SPID in a query gives MariaDB's connection id instead.
        p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 51; p[6] = id++;
        Buffer.BlockCopy(data, off, p, 8, n);
        net.Write(p, 0, p.Length);
        off += n;
      } while (off < data.Length);
    }

    void Handle(byte type, byte status, byte[] msg, TokenWriter tw)
    {
      if (type == 0x12) { PreLogin(tw); return; }
      if (type == 0x10) { Login(msg, tw); return; }
      if (db == null) throw new SqlError(18456, "Login failed for user ''.", 14);
      // An attention gets its DONE with the attention flag at once. Each request runs to
      // completion before the next message is read, so nothing is cancelled, unlike SQL Server,
      // which stops the running batch.
      if (type == 0x06) { tw.Done(0xFD, 0x20, 0, 0); return; }
      if (type == 0x07) { db.BulkLoad(new BinaryReader(new MemoryStream(msg), Encoding.Unicode), tw); return; }
      if ((status & 0x08) != 0) { db.Reset(loginDb, tw); tw.EnvChangeBytes(18, new byte[0], new byte[0]); }
      var r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
      r.ReadBytes(r.ReadInt32() - 4); // ALL_HEADERS
      switch (type)
      {
        case 0x01: db.ExecuteBatch(Encoding.Unicode.GetString(r.ReadBytes((int)(msg.Length - r.BaseStream.Position))), null, tw, false); break;
        case 0x03: Rpc(r, tw); break;
        case 0x0E: TransactionRequest(r, tw); break;
        default: throw new SqlError(50000, "TDS message type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in");
      }
    }

    void PreLogin(TokenWriter tw)
    {
      // Encryption is answered with 2, not supported, so the connection always stays unencrypted,
      // where SQL Server can negotiate TLS. MARS is answered as off, and the version option is a
      // fixed value.
      var opts = new List<(byte, byte[])> { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
      int off = opts.Count * 5 + 1;
      foreach (var (tok, data) in opts) { tw.W.Write(tok); tw.W.Write((byte)(off >> 8)); tw.W.Write((byte)off); tw.W.Write((byte)0); tw.W.Write((byte)data.Length); off += data.Length; }
      tw.W.Write((byte)0xFF);
      foreach (var (_, data) in opts) tw.W.Write(data);
    }

    void Login(byte[] m, TokenWriter tw)
    {
      string Field(int at, bool password = false)
      {
        int o = BitConverter.ToUInt16(m, at), n = BitConverter.ToUInt16(m, at + 2) * 2;
        var b = new byte[n]; Buffer.BlockCopy(m, o, b, 0, n);
        if (password) for (int i = 0; i < n; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
        return Encoding.Unicode.GetString(b);
      }
      int requested = BitConverter.ToInt32(m, 8);
      if (requested >= 512 && requested <= 32767) packetSize = requested;
      // Only the user, password and database fields are read, so hostname, application name and
      // integrated (SSPI) authentication play no part. Only sa with the configured password gets
      // in, where SQL Server checks any of its logins.
      string user = Field(40), pass = Field(44, true), database = Field(68);
      if (!string.Equals(user, "sa", StringComparison.OrdinalIgnoreCase) || pass != settings.SaPassword)
        throw new SqlError(18456, "Login failed for user '" + user + "'.", 14);
      loginDb = database.Length > 0 ? database : "master";
      var session = new MariaDbBackend(settings.MariaDb);
      try { session.Use(loginDb, tw, true); }
      catch (SqlError) { session.Dispose(); throw new SqlError(4060, "Cannot open database \"" + loginDb + "\" requested by the login. The login failed.", 11); }
      db = session;
      tw.EnvChange(2, "us_english", "");
      tw.EnvChangeBytes(7, TdsType.Collation, new byte[0]);
      tw.EnvChange(4, packetSize.ToString(), "4096");
      byte[] prog = Encoding.Unicode.GetBytes("Microsoft SQL Server");
      var ack = tw.Token(0xAD);
      ack.Write((ushort)(1 + 4 + 1 + prog.Length + 4)); ack.Write((byte)1); ack.Write(new byte[] { 0x74, 0, 0, 4 });
      ack.Write((byte)(prog.Length / 2)); ack.Write(prog); ack.Write(new byte[] { 15, 0, 0x07, 0xD0 });
      tw.Done(0xFD, 0, 0, 0);
    }

    void Rpc(BinaryReader r, TokenWriter tw)
    {
      while (r.BaseStream.Position < r.BaseStream.Length)
      {
        int nameLen = r.ReadUInt16();
        // Of the procedures given by number, only 10, sp_executesql, is recognised. Any other
        // number, such as sp_prepare or sp_execute, becomes the name ?, whereas SQL Server runs
        // those special procedures.
        string proc = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
        r.ReadUInt16(); // option flags
        var ps = new List<Param>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
          byte next = r.ReadByte();
          if (next == 0xFF || next == 0x80) break;
          r.BaseStream.Position--;
          var p = new Param { Name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)), Status = r.ReadByte(), Ordinal = ps.Count };
          p.Type = TdsType.Read(r); p.Value = p.Type.ReadValue(r);
          ps.Add(p);
        }
        bool sql = string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase) && ps.Count > 0;
        if (sql) db.ExecuteBatch(Convert.ToString(ps[0].Value), ps.Skip(2).ToList(), tw, true); else db.ExecuteProcedure(proc, ps, tw);
        // The return status is always 0, where SQL Server returns the value the procedure
        // returned.
        tw.Token(0x79).Write(0);
        foreach (var p in ps.Skip(sql ? 2 : 0).Where(x => (x.Status & 1) != 0))
        {
          var w = tw.Token(0xAC);
          w.Write((ushort)p.Ordinal); tw.BVarChar(p.Name); w.Write((byte)1); w.Write(0); w.Write((ushort)1);
          p.Type.Write(w); p.Type.WriteValue(w, p.Value);
        }
        tw.Done(0xFE, 0, 0, 0);
      }
    }

    void TransactionRequest(BinaryReader r, TokenWriter tw)
    {
      // Only begin, commit and rollback are served, and for begin the isolation level and
      // transaction name are not read. Save points and other requests raise error 50000, while SQL
      // Server supports them.
      switch (r.ReadUInt16())
      {
        case 5: db.Begin(tw); break;
        case 7: r.ReadBytes(r.ReadByte() * 2); bool beginC = (r.ReadByte() & 1) != 0; db.Commit(tw); if (beginC) db.Begin(tw); break;
        case 8: r.ReadBytes(r.ReadByte() * 2); bool beginR = (r.ReadByte() & 1) != 0; db.Rollback(tw); if (beginR) db.Begin(tw); break;
        default: throw new SqlError(50000, "This transaction-manager request is not supported by the SQL Server stand-in");
      }
      tw.Done(0xFD, 0, 0, 0);
    }
  }

  public class Param { public string Name; public byte Status; public int Ordinal; public TdsType Type; public object Value; }
}
