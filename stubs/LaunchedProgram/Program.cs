// Plain stand-in for the desktop programs SignalrClient starts: the Soldemex parts catalog (SoldemexCatalog.exe,
// handed the catalog request XML as a file) and the Crystal report viewer (CrystalReportViewer.exe). Neither is
// rebuilt: each start is recorded in <program>.log beside it (time, arguments, and the text of a file argument), then
// it exits.
using System;
using System.IO;
using System.Linq;

static class Program
{
  static void Main(string[] args)
  {
    string name = AppDomain.CurrentDomain.FriendlyName.Replace(".exe", "");
    string files = string.Concat(args.Where(File.Exists).Select(a => "\n" + File.ReadAllText(a)));
    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".log"),
      DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " started " + string.Join(" ", args) + files + "\n");
  }
}
