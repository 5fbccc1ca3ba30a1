/*
 * Defines the console program that updates a SQL Server database: the generic base class runs the
 * update, and this subclass supplies the connection string, creation time and version number it
 * asks for.
 */
using System;

using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;
using Privobex.BuildMaster.Extensibility.DatabaseTypes;


namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
            : base()
        {
        }

        protected override string GetConnectionString()
        {
            return "Data Source=dbhost.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override DateTime GetCreationTime()
        {
            // The tick count is taken as UTC, so the value does not shift with the machine's time
            // zone.
            return new DateTime(634662297740016540L, DateTimeKind.Utc);

        }

        protected override String GetVersionNumber()
        {
            return "0.1.1";
        }
        
        public static int Run(string[] args)
        {
            // Hands the arguments to the generic console runner typed on this class; its result is
            // passed back up to Main as the exit code.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
