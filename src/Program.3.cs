/*
 * Feeds a generic SQL Server database updater a connection string, a fixed creation time and a
 * version, while Run hands the command-line arguments to a console runner typed on this class.
 */
using System;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : Privobex.BuildMaster.ConsoleUtilities.DatabaseUpdaterProgram<Privobex.BuildMasterExtensions.Windows.SqlServer.SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI signs in with the current Windows account instead of a SQL
            // login.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The tick count is read as UTC, so no local time-zone shift applies.
            return new DateTime(634751244490527807L, DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.0.3";
        }

        public static int Run(string[] args)
        {
            return Privobex.BuildMaster.ConsoleUtilities.ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
