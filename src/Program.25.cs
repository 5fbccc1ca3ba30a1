/*
 * Configures a SQL Server database updater console program, supplying a fixed creation time,
 * version string and connection string through overrides of its generic base type.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public static int Run(string[] args)
        {
            // The exit code comes from the base type's generic runner, invoked with this Program
            // type.
            return RunConsoleApplication<Program>(args);
        }

        public Program()
        {
        }

        protected override DateTime GetCreationTime()
        {
            // The long is a tick count in 100-nanosecond units, marked UTC so local time-zone
            // settings do not shift it.
            return new DateTime(635019857759545260L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "2.0.2";
        }
        protected override string GetConnectionString()
        {
            return "Data Source=sqlhost.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
    }
}
