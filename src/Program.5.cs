/*
 * Supplies the connection string, creation time and version through overrides of the SQL Server
 * database updater base, and Run starts the console application with this Program as its type.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
        {
        }

        protected override string GetConnectionString()
        {
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // The UTC kind keeps this fixed creation time from shifting with the local time zone.
            return new DateTime(634840984165320677L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "1.0.10";
        }

        public static int Run(string[] args)
        {
            return RunConsoleApplication<Program>(args);
        }
    }
}
