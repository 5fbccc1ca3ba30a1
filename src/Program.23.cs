/*
 * Sets up a SQL Server database updater as a console program: the overrides return a fixed
 * connection string, creation time and version, and Run hands its arguments to the inherited
 * console runner with this class as the type.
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
            // Integrated Security=SSPI makes the connection log in as the running Windows account,
            // with no user name or password.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // A fixed tick count marked as UTC, so the value does not shift with the local time
            // zone.
            return new DateTime(634865150938635962L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.0.11";
        }

        public static int Run(string[] args)
        {
            // The runner's integer result is passed back to the caller.
            return RunConsoleApplication<Program>(args);
        }
    }
}
