/*
 * Sets up a SQL Server database updater console program by filling in the base class's hooks for
 * connection string, creation time and version, then starting it through the shared console
 * runner.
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
        {
        }

        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI means Windows authentication, so no user name or password
            // appears in the string.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The long is a tick count read as UTC.
            return new DateTime(635078819725006319L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "2.0.8";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
