/*
 * Gives a SQL Server database updater its connection string, creation time and version, then
 * launches it through the console application runner.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString() { return "Data Source=dbserver1.example;Integrated Security=SSPI;Initial Catalog=ProGet;" ; }
        protected override DateTime GetCreationTime() { return new DateTime(634805704978837403, DateTimeKind.Utc); }
        protected override string GetVersionNumber() { return "1.0.9"; }
        /// <summary>
        /// Being static, this hides rather than overrides the base Run, and returns the console
        /// runner's exit code for this Program type.
        /// </summary>
        public static new int Run(string[] args) { return ConsoleApplicationBase.RunConsoleApplication<Program>(args); }
    }
}
