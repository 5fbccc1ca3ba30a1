/*
 * Supplies a fixed SQL Server connection string, creation time and version to the generic database
 * updater base, and starts it as a console application.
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
            // The creation time is a constant tick count, and it is marked as UTC so it is not
            // read as local time.
            return new DateTime(634744388947953964, DateTimeKind.Utc);
        }
        protected override string GetVersionNumber()
        {
            return "1.0.1";
        }
        /// <summary>
        /// The `new` modifier hides the base class's Run and passes this Program type to the
        /// console runner.
        /// </summary>
        public static new int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
