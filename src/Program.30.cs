/*
 * Configures a SQL Server database updater console program with a fixed connection string,
 * creation time and version string, and offers a static entry point that passes this program type
 * to the generic console runner.
 */
using System;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : Privobex.BuildMaster.ConsoleUtilities.DatabaseUpdaterProgram<BuildMasterExtensions.Windows.SqlServer.SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI means Windows authentication, so the account running the
            // process must have database access.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The value is marked as UTC, so it is not treated as local time.
            return new DateTime(635022522515907101, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "2.0.4";
        }

        public static int Run(string[] args)
        {
            return Privobex.ConsoleUtilities.ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
