/*
 * Gives a SQL Server database-updater console program its fixed connection string, creation time
 * and version string, and starts it by passing the command-line arguments to the console
 * application runner.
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
            // Integrated Security=SSPI makes the connection sign in as the running Windows account
            // instead of with a SQL login.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // The long argument is a raw tick count, marked as UTC.
            return new DateTime(635036284164618738, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "2.0.6";
        }

        public static int Run(string[] args)
        {
            // The runner's integer result is returned unchanged.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
