/*
 * Supplies fixed settings (connection string, creation time and version) to a generic
 * database-updater base bound to a SQL Server provider, and Run starts it as a console
 * application.
 */
namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Program 
        : Privobex.BuildMaster.ConsoleUtilities.DatabaseUpdaterProgram<Privobex.BuildMasterExtensions.Windows.SqlServer.SqlServerDatabaseProvider>
    {
        public Program() : base()
        {
        }
        
        /// <summary>
        /// SSPI selects Windows authentication, so the connection runs as the process's Windows
        /// account and the string holds no password.
        /// </summary>
        protected override global::System.String GetConnectionString() => "Data Source=dbhost.example;Integrated Security=SSPI;Initial Catalog=ProGet;";
        /// <summary>
        /// Marking the tick count as UTC keeps it from being read as local time.
        /// </summary>
        protected override global::System.DateTime GetCreationTime() => new global::System.DateTime(634657248101449384L, global::System.DateTimeKind.Utc);
        protected override global::System.String GetVersionNumber() => "0.1.0";
        /// <summary>
        /// The "new" modifier hides the base Run, and this one passes this Program as the type to
        /// run.
        /// </summary>
        new public static global::System.Int32 Run(global::System.String[] args) => Privobex.BuildMaster.ConsoleUtilities.ConsoleApplicationBase.RunConsoleApplication<Privobex.BuildMaster.Data.DatabaseUpdater.Program>(args);
        
    }
}
