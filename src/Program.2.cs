/*
 * Configures a console database updater for SQL Server by giving the generic base program a fixed
 * connection string, creation time and version, then hands control to it through Run.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {        
        protected override string GetConnectionString()
        {
            return "Data Source=dbserver1.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // Marking the ticks as UTC keeps the creation time independent of the machine's local
            // time zone.
            return new DateTime(634792772005575946L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "1.0.8";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
