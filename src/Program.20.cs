/*
 * Defines a console updater bound to the SQL Server provider, supplying a fixed connection string,
 * creation time and version through overrides, and starts it by passing command-line arguments to
 * the shared console runner.
 */
namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    using System;
    using Privobex.BuildMaster.ConsoleUtilities;

    internal sealed class Program : DatabaseUpdaterProgram<BuildMasterExtensions.Windows.SqlServer.SqlServerDatabaseProvider>
    {
        #region  ConsoleConfigurationBase Implementation

        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI signs in with the current Windows account, so no
            // credentials are embedded.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
            // The tick count is marked as UTC.
            return new DateTime(634723652638896925L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "0.9.0";
        }

        #endregion

        #region Program Definition

        public static int Run(string[] args)
        {
            // Passes the runner's integer result back to the caller.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }

        #endregion
    }
}
