// Stand-in for Microsoft SQL Server for this suite's tests: a small TDS server on 127.0.0.1 that answers
// SqlClient (and the SQL Server Browser request on UDP 1434) and hands every statement on to a local MariaDB.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
  /// <summary>Settings come from arguments (--name value), then environment variables, then defaults.</summary>
  public class Settings
  {
    public int Port = 1433;
    public int BrowserPort = 1434;
    public string SaPassword = "<db-password>";
    public string MariaDb = "Server=127.0.0.1;Port=13306;User ID=root;Password=";

    public static Settings Load(string[] args)
    {
      var s = new Settings();
      string Get(string arg, string env, string dflt)
      {
        int i = Array.IndexOf(args, "--" + arg);
        if (i >= 0 && i + 1 < args.Length) return args[i + 1];
        return Environment.GetEnvironmentVariable(env) ?? dflt;
      }
      s.Port = int.Parse(Get("port", "SQLSTANDIN_PORT", "1433"));
      s.BrowserPort = int.Parse(Get("browser-port", "SQLSTANDIN_BROWSER_PORT", "1434"));
      s.SaPassword = Get("sa-password", "SQLSTANDIN_SA_PASSWORD", s.SaPassword);
      s.MariaDb = Get("mariadb", "SQLSTANDIN_MARIADB", s.MariaDb);
      MariaDbBackend.StateDir = Get("dir", "SQLSTANDIN_DIR", MariaDbBackend.StateDir);
      return s;
    }
  }

  public static class Program
  {
    public static int Main(string[] args)
    {
      var settings = Settings.Load(args);
      MariaDbBackend.Prepare(settings.MariaDb);
      var browser = new Thread(() => Browser(settings)) { IsBackground = true };
      browser.Start();
      var listener = new TcpListener(IPAddress.Loopback, settings.Port);
      listener.Start();
      Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + settings.Port + " (browser UDP " + settings.BrowserPort + ")");
      while (true)
      {
        var client = listener.AcceptTcpClient();
        new Thread(() => new TdsConnection(client, settings).Run()) { IsBackground = true }.Start();
      }
    }

    /// <summary>SQL Server Browser (SSRP): any instance name asked for resolves to this server's TCP port.</summary>
    static void Browser(Settings settings)
    {
      try
      {
        using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, settings.BrowserPort)))
          while (true)
          {
            var from = new IPEndPoint(IPAddress.Any, 0);
            byte[] req = udp.Receive(ref from);
            // Only request types 2 to 4 get an answer, always a single instance with this server's
            // TCP port. The SQL Server Browser answers only for instances that are installed, and
            // returns all of them for types 2 and 3.
            if (req.Length == 0 || req[0] < 2 || req[0] > 4) continue;
            string instance = req[0] == 4 ? Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
            // The version in the reply is fixed text, where SQL Server Browser reports the version
            // of the installed instance.
            string text = "ServerName;" + Environment.MachineName + ";InstanceName;" + instance
              + ";IsClustered;No;Version;15.0.2000.5;tcp;" + settings.Port + ";;";
            byte[] body = Encoding.ASCII.GetBytes(text);
            var resp = new byte[body.Length + 3];
            resp[0] = 5; resp[1] = (byte)body.Length; resp[2] = (byte)(body.Length >> 8);
            Buffer.BlockCopy(body, 0, resp, 3, body.Length);
            udp.Send(resp, resp.Length, from);
          }
      }
      catch (Exception e) { Console.Error.WriteLine("Browser stopped: " + e.Message); }
    }
  }
}
