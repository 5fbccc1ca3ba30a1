/*
 * Supplies a SQL Server database-updater console program with a fixed connection string, creation
 * time and version number. Run passes the command-line arguments to the shared console runner,
 * typed to this class.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Data.DatabaseUpdater;
using Privobex.BuildMasterExtensions.Windows.SqlServer;
using Privobex.ConsoleUtilities;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
        {
        }

        /// <summary>
        /// The connection uses Windows integrated authentication instead of a user name and
        /// password.
        /// </summary>
        protected override string GetConnectionString()
        {
            return "Data Source=sqlhost1.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The value is a tick count of 100-nanosecond units since 0001-01-01, marked as UTC.
            return new DateTime(634950835055855568L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.1.3";
        }

        public static int Run(string[] args)
        {
            // The runner's integer result is returned unchanged.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
