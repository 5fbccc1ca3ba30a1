/*
 * Supplies a SQL Server database updater with a fixed connection string, creation time and version
 * string by overriding the generic base, while Run hands the command-line arguments to the shared
 * console runner with Program as its type.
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
            // SSPI selects Windows integrated authentication, so no user name or password appears
            // in the string.
            return "Data Source=sqlhost.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The tick count is marked UTC, so the returned time does not shift with the machine's
            // local time zone.
            return new DateTime(634902464463941590L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.1.1";
        }
        
        public static int Run(string[] args)
        {
            // Returns the runner's integer result unchanged.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
