/*
 * Sets up a SQL Server database updater console program by supplying the connection string,
 * creation time and version number that its base updater type asks for. Run passes the
 * command-line arguments to the shared console runner, typed to this class.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;
using BMDB = Privobex.BuildMaster.Data.DatabaseUpdater;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program() { }

        protected override string GetConnectionString()
        {
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }
        protected override DateTime GetCreationTime()
        {
			// The time is built from a fixed tick count marked as UTC, so it reads the same on any
			// machine's time zone.
			return new DateTime(635091660697375644L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "2.1.1";
        }

        public static int Run(string[] args)
        {
            return Privobex.ConsoleUtilities.ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
