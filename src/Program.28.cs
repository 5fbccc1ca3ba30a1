/*
 * Supplies the SQL Server connection string, creation time and version that the generic database
 * updater base reads; Run passes the arguments to the shared console runner and returns its
 * result.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;
using Privobex.ConsoleUtilities;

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
            // The tick count is marked UTC, so it is not treated as local time.
            return new DateTime(635077113902318700L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "2.0.7";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
