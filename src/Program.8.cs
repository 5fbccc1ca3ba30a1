/*
 * Supplies a fixed SQL Server connection string, creation time and version string to the generic
 * DatabaseUpdaterProgram base, and Run hands the arguments to its RunConsoleApplication.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;
using Privobex.BuildMaster.Extensibility.DatabaseProviders;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI signs in as the Windows account running the process, so the
            // string holds no password.
            return "Data Source=sqlserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // Built from a raw tick count with UTC kind, so the value does not shift with the
            // machine's time zone.
            return new DateTime(634769398117612667, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.0.6";
        }

        public static int Run(string[] args)
        {
            return RunConsoleApplication<Program>(args);
        }
    }
}
