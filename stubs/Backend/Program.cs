// Stand-in for the document-attachment back end: serves one configuration table through the web
// service (WCF, BasicHttpBinding, on 127.0.0.1) and through the SQL Server stand-in (TDS, on
// 127.0.0.1). Usage: mono Backend.exe [table.csv] [http port] [sql port]
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using IxdeVik.GarmetroDocAttachService;

namespace DocAth.Backend
{
    public class Program : IDisposable
    {
        private readonly ServiceHost host;
        private readonly TdsListener tds;

        /// <summary>
        /// Starts the web service on http://127.0.0.1:httpPort/Docattach_latestSrv and the
        /// database on 127.0.0.1,sqlPort, both serving the given table.
        /// </summary>
        public Program(string tablePath, int httpPort, int sqlPort)
        {
            ConfigTable table = new ConfigTable(tablePath);
            this.host = new ServiceHost(new DocattachService(table));
            this.host.AddServiceEndpoint(typeof(IDocattach_latestSrv), new BasicHttpBinding(), "http://127.0.0.1:" + httpPort + "/Docattach_latestSrv");
            this.host.Open();
            this.tds = new TdsListener(table, sqlPort);
        }

        public void Dispose()
        {
            this.tds.Dispose();
            this.host.Close();
        }

        public static void Main(string[] args)
        {
            string table = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.csv");
            int httpPort = args.Length > 1 ? int.Parse(args[1]) : 8731;
            int sqlPort = args.Length > 2 ? int.Parse(args[2]) : 14330;
            new Program(table, httpPort, sqlPort);
            Console.WriteLine("Serving " + table + " on http://127.0.0.1:" + httpPort + "/Docattach_latestSrv and 127.0.0.1," + sqlPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
