// Stand-in for the parts supplier's services: starts SupplierServer on 127.0.0.1 with the ports
// and punch-out picks of App.config, and runs until it is stopped.
namespace SupplierServices
{
    using System;
    using System.Configuration;
    using System.Globalization;
    using System.Threading;

    internal static class Program
    {
        private static void Main()
        {
            var s = ConfigurationManager.AppSettings;
            Func<string, int> port = k => int.Parse(s[k], CultureInfo.InvariantCulture);
            var server = new SupplierServer(port("GatewayPort"), port("AccountPort"), port("PunchoutPort"), s["PunchoutPicks"]);
            server.Start();
            Console.WriteLine("Supplier stand-in services on 127.0.0.1: gateway {0}, account service {1}, punch-out site {2}",
                s["GatewayPort"], s["AccountPort"], s["PunchoutPort"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
