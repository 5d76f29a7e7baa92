using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using SqlServerStandIn;

namespace GamesClassManager.Tests
{
    /// <summary>Starts the SQL Server stand-in once for the run, on the port the config names.</summary>
    public abstract class DbTest
    {
        protected const string Instance = "kelinkWAP_Check";
        static readonly Lazy<TdsServer> Server = new Lazy<TdsServer>(() =>
        {
            var builder = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings[Instance]);
            var server = new TdsServer(int.Parse(builder.DataSource.Split(',')[1]), Path.Combine(AppContext.BaseDirectory, "schema.sql"));
            server.Start();
            return server;
        });

        protected DbTest()
        {
            _ = Server.Value;
        }

        protected static DateTime At(int minute)
        {
            return new DateTime(2026, 12, 1, 10, minute, 30);
        }
    }
}
