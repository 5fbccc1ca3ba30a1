/*
 * Configures a SQL Server database updater console program by giving a generic base class a fixed
 * connection string, creation time and version string, then delegating to its console runner.
 */
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            return @"Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override System.DateTime GetCreationTime()
        {
            // The tick count is marked UTC, so the creation time does not depend on the host's
            // time zone.
            return new System.DateTime(635084747870100922, System.DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return @"2.1.0";
        }

        public static int Run(string[] args)
        {
            return RunConsoleApplication<Program>(args);
        }
    }
}
