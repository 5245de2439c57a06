// Starts the SQL server and external IP service stand-ins with the settings from App.config.
using System;
using System.Configuration;
using System.Threading;

namespace Servers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var settings = ConfigurationManager.AppSettings;
            var sqlPort = int.Parse(settings["SqlPort"]);
            var ipPort = int.Parse(settings["IpPort"]);
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--sql-port")
                {
                    sqlPort = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--ip-port")
                {
                    ipPort = int.Parse(args[i + 1]);
                }
            }

            using (var sql = new SqlServerStandIn(sqlPort, settings["SqlUser"], settings["SqlPassword"]))
            using (var ip = new ExternalIpStandIn(ipPort))
            {
                sql.Start();
                ip.Start();
                Console.WriteLine("SQL server stand-in: 127.0.0.1,{0} (User ID={1})", sql.Port, settings["SqlUser"]);
                Console.WriteLine("External IP stand-in: http://127.0.0.1:{0}/", ip.Port);
                Console.WriteLine("Press Enter to stop.");
                if (Console.In.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }
    }
}
