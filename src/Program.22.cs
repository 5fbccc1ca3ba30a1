/*
 * Supplies the SQL Server connection string, creation time and version that the base updater
 * program asks for, and Run passes the command-line arguments to the console runner typed on
 * Program.
 */
using System;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMaster.Data;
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
            // Integrated Security=SSPI logs in as the Windows account running the process, with no
            // SQL login.
            return @"Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {

            // The value is a tick count in 100-nanosecond units, marked UTC so the local time zone
            // cannot shift it.
            return new DateTime(634765972859412507, DateTimeKind.Utc);
        }


        protected override string GetVersionNumber()
        {
            return "1.0.5";
        }


        public static int Run(string[] args)
        {
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);

        }
    }
}
