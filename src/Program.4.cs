/*
 * Sets up a SQL Server database updater as a console program, giving the generic base a fixed
 * connection string, creation time and version string; Run hands the command-line arguments to the
 * base's console runner for this type.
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
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // The time comes from a raw tick count and is marked as UTC.
            return new DateTime(634922338491876906, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "1.1.2";
        }
        public static int Run(string[] args)
        {
            return RunConsoleApplication<Program>(args);
        }
    }
}
