/*
 * Fills in the three values the generic database updater base declares (SQL Server connection
 * string, creation time, version) and starts the program through the shared console runner.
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
            return "Data Source=dbserver01.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The ticks are marked UTC, so the returned time does not depend on the machine's time
            // zone.
            return new DateTime(634867951206817563L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.1.0";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
