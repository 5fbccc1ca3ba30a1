/*
 * Supplies a SQL Server database updater with a fixed connection string, creation timestamp and
 * version string, then passes command-line arguments to the shared console runner.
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
            // SSPI integrated security signs in as the Windows account running the process.
            return @"Data Source=dbserver01.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // Tick count marked as UTC, so the value does not depend on local time zone.
            return new DateTime(634786561546321758, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return @"1.0.7";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
