// Stand-in for SQL Server (SQL Server can't be had here): starts the TDS listener on 127.0.0.1.
// Usage: SqlServer <port> <path to schema.sql>
using System;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            string schema = args.Length > 1 ? args[1] : "src/schema.sql";
            using (var server = new TdsServer(port, schema))
            {
                server.Start();
                Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
