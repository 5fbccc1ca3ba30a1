/*
 * Supplies a SQL Server database updater with a fixed connection string, creation time and version
 * number; Run passes the command-line arguments and this Program type to the console runner.
 */
#pragma warning disable CS0618

using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMaster.Data.DatabaseUpdater;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            return "Data Source=sqlhost.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override System.DateTime GetCreationTime()
        {
            // Built from a raw tick count marked as UTC, so the value does not depend on the
            // machine's local time zone.
            return new System.DateTime(634747867662150932L, System.DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.0.2";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
