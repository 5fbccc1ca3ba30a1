/*
 * Supplies a SQL Server database updater with its fixed connection string, creation time and
 * version through base-class overrides, and starts it through the shared console runner.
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
            return
                        "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;"
                    ;
        }

        protected override System.DateTime GetCreationTime()
        {
            // The fixed tick count is marked UTC, so the creation time does not depend on the
            // local time zone.
            return new DateTime(634989833406404790L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "2.0.0";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
