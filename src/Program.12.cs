/*
 * Sets a generic SQL Server updater base up with a fixed connection string, a UTC creation time
 * and a version string, then runs it as a console application.
 */
using System;
using Privobex.BuildMasterExtensions.SqlServer;
using Privobex.ConsoleUtilities;
using Privobex.BuildMaster.Extensibility.Actions.Database;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
        {
        }

        protected override string GetConnectionString()
        {
            // Integrated Security uses the process's Windows identity, so the string carries no
            // credentials.
            return "Data Source=dbserver01.example;Integrated Security=SSPI;Initial Catalog=BM_Staging;";
        }
        protected override DateTime GetCreationTime()
        {
            // Built from a raw tick count marked UTC, so the value does not depend on local time
            // zone.
            return new DateTime(635270493778352390L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "4.1.1";
        }

        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
