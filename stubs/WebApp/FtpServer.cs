// Stand-in for the backup host's FTP server that SignalrClient's "Download Backup" reads (login, listing of a folder,
// download of a file): a small FTP server on 127.0.0.1 serving the files under its root folder, read-only, passive
// mode only (EPSV/PASV), with the commands the FluentFTP client sends. Any user and password log in.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebApp
{
  public class FtpServer : IDisposable
  {
    private readonly TcpListener moListener;
    public string Root { get; }
    public int Port { get; }

    public FtpServer(int port, string root)
    {
      Port = port;
      Root = Path.GetFullPath(root);
      moListener = new TcpListener(IPAddress.Loopback, port);
    }

    public void Start()
    {
      moListener.Start();
      new Thread(() =>
      {
        while (true)
        {
          TcpClient c;
          try { c = moListener.AcceptTcpClient(); } catch (Exception) { break; }
          new Thread(() => Session(c)) { IsBackground = true }.Start();
        }
      }) { IsBackground = true }.Start();
    }

    public void Dispose() { moListener.Stop(); }

    private string Local(string cwd, string path)
    {
      string p = string.IsNullOrEmpty(path) ? cwd : path.StartsWith("/") ? path : cwd.TrimEnd('/') + "/" + path;
      string full = Path.GetFullPath(Path.Combine(Root, p.TrimStart('/')));
      return full.StartsWith(Root) ? full : Root;
    }

    private void Session(TcpClient client)
    {
      using (client)
      using (NetworkStream ns = client.GetStream())
      {
        var reader = new StreamReader(ns, Encoding.UTF8);
        var writer = new StreamWriter(ns, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
        string cwd = "/";
        TcpListener passive = null;
        try
        {
          writer.WriteLine("220 Backup FTP stand-in ready");
          string line;
          while ((line = reader.ReadLine()) != null)
          {
            int sp = line.IndexOf(' ');
            string cmd = (sp < 0 ? line : line.Substring(0, sp)).ToUpperInvariant(), arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            switch (cmd)
            {
              case "USER": writer.WriteLine("331 Password required"); break;
              case "PASS": writer.WriteLine("230 Logged in"); break;
              case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
              case "FEAT": writer.WriteLine("211-Features:"); writer.WriteLine(" SIZE"); writer.WriteLine(" MDTM"); writer.WriteLine("211 End"); break;
              // TYPE gets 200 and its argument is ignored, so RETR always sends the file's bytes
              // unchanged, where an FTP server in ASCII type translates line endings.
              case "OPTS": case "TYPE": case "NOOP": case "MODE": case "STRU": writer.WriteLine("200 OK"); break;
              case "PWD": writer.WriteLine("257 \"" + cwd + "\""); break;
              case "CWD":
                if (Directory.Exists(Local(cwd, arg))) { cwd = "/" + Local(cwd, arg).Substring(Root.Length).Replace('\\', '/').Trim('/'); writer.WriteLine("250 OK"); }
                else writer.WriteLine("550 No such folder");
                break;
              case "EPSV":
              case "PASV":
                passive?.Stop();
                passive = new TcpListener(IPAddress.Loopback, 0);
                passive.Start();
                int p = ((IPEndPoint)passive.LocalEndpoint).Port;
                writer.WriteLine(cmd == "EPSV" ? "229 Entering Extended Passive Mode (|||" + p + "|)" : "227 Entering Passive Mode (127,0,0,1," + (p / 256) + "," + (p % 256) + ")");
                break;
              case "SIZE":
              case "MDTM":
                string f = Local(cwd, arg);
                if (!File.Exists(f)) writer.WriteLine("550 No such file");
                else writer.WriteLine("213 " + (cmd == "SIZE" ? new FileInfo(f).Length.ToString() : File.GetLastWriteTimeUtc(f).ToString("yyyyMMddHHmmss")));
                break;
              case "LIST":
              case "NLST":
              case "RETR":
                string target = Local(cwd, string.Join(" ", arg.Split(' ').Where(a => !a.StartsWith("-"))));
                if (passive == null || (cmd == "RETR" ? !File.Exists(target) : !Directory.Exists(target))) { writer.WriteLine("550 Not found"); break; }
                writer.WriteLine("150 Opening data connection");
                using (TcpClient data = passive.AcceptTcpClient())
                using (NetworkStream ds = data.GetStream())
                {
                  byte[] bytes = cmd == "RETR" ? File.ReadAllBytes(target) : Encoding.UTF8.GetBytes(string.Concat(
                    new DirectoryInfo(target).GetFileSystemInfos().Select(i => cmd == "NLST" ? i.Name + "\r\n" :
                      (i is DirectoryInfo ? "drwxr-xr-x" : "-rw-r--r--") + " 1 ftp ftp " + (i is FileInfo fi ? fi.Length : 0) + " "
                      + i.LastWriteTime.ToString("MMM dd HH:mm", CultureInfo.InvariantCulture) + " " + i.Name + "\r\n")));
                  ds.Write(bytes, 0, bytes.Length);
                }
                passive.Stop();
                passive = null;
                writer.WriteLine("226 Transfer complete");
                break;
              case "QUIT": writer.WriteLine("221 Bye"); return;
              default: writer.WriteLine("502 Command not implemented"); break;
            }
          }
        }
        catch (Exception) { }
        finally { passive?.Stop(); }
      }
    }
  }
}
