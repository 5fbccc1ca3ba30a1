/*
 * Configures a SQL Server database updater console program by overriding three hooks of the
 * generic base with fixed values: a connection string, a creation time and a version string. The
 * static Run entry passes the command-line arguments to the base console runner.
 */
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    /// <summary>
    /// Represents the BuildMaster database updater executable program.
    /// </summary>
    internal sealed class Program 
        : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        public Program()
            : base()
        {
        }

        protected override string GetConnectionString()
        {
            // Fixed literal using Windows integrated authentication (SSPI), so no user name or
            // password appears here.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override System.DateTime GetCreationTime()
        {
            // The tick count is marked Utc, so it is not read as local time.
            return new System.DateTime(634999076439723314L, System.DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "2.0.1";
        }

        public static int Run(string[] args)
        {
            // Passes this class as the type argument and returns the runner's integer result
            // unchanged.
            return RunConsoleApplication<Program>(args);
        }
    }
}
