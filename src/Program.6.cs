/*
 * Configures a SQL Server database-updater console program by overriding three settings of its
 * generic base class. A static entry point hands the program type and the arguments to the console
 * runner.
 */
using Privobex.BuildMaster.ConsoleUtilities;
using Privobex.BuildMaster.Data.DatabaseUpdater;
using Privobex.BuildMasterExtensions.Windows.SqlServer;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program : DatabaseUpdaterProgram<SqlServerDatabaseProvider>
    {
        protected override string GetConnectionString()
        {
            // Integrated Security=SSPI makes the connection authenticate as the current Windows
            // account, so no user name or password is held here.
            return "Data Source=dbserver.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        }

        protected override System.DateTime GetCreationTime()
        {
            // The long is a count of 100-nanosecond ticks, and DateTimeKind.Utc marks the
            // resulting value as UTC rather than local time.
            return new System.DateTime(634741787577538809L, System.DateTimeKind.Utc);
        }

        protected override string GetVersionNumber()
        {
            return "1.0.0";
        }

        public static int Run(string[] args)
        {
            // The runner's integer result is returned unchanged to the caller.
            return ConsoleApplicationBase.RunConsoleApplication<Program>(args);
        }
    }
}
