/*
 * Configures a SQL Server database updater console program by supplying a fixed connection string,
 * creation time and version to its base class, then starting it through the shared console runner.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
        {
        }

        protected override string GetConnectionString()
        {
            return "Data Source=dbserver01.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // Built from a raw tick count and marked UTC, so the value does not depend on the
            // local time zone.
            return new DateTime(634765123288630752L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "1.0.4";
        }

        public static int Run(string[] args)
        {
            // Returns whatever integer the shared runner produces for these arguments; this method
            // creates no instance itself.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
