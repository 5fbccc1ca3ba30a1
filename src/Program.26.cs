/*
 * Configures a SQL Server database updater console program with a fixed connection string,
 * creation time and version string, and passes command-line arguments to the inherited console
 * runner.
 */
using Privobex.BuildMaster;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMaster.Data;
using Privobex.ConsoleUtilities;
using Privobex.Diagnostics;
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    [ExcludeFromCodeCoverage]
    internal sealed class Program : DatabaseUpdaterProgram<Privobex.BuildMasterExtensions.Windows.SqlServer.SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            // Integrated Security uses Windows authentication, so the string holds no credentials.
            return "Data Source=dbhost1.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The ticks are marked UTC, so the time does not shift with the local time zone.
            return new DateTime(635022428057745153L, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "2.0.3";
        }

        public static int Run(string[] args)
        {
            return RunConsoleApplication<Program>(args);
        }
    }
}
