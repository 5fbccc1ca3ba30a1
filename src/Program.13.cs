/*
 * Configures the generic database updater for SQL Server by supplying a fixed connection string,
 * creation timestamp and version string, while Run passes the command-line arguments to the shared
 * console runner.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;
using Privobex.ConsoleUtilities;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
            : base()
        {
        }

        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI uses Windows authentication, so the running process's
            // account needs access to the catalog.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The long is a tick count, marked as UTC so it is not shifted by local time.
            return new DateTime(634969858474848710L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.1.4";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
