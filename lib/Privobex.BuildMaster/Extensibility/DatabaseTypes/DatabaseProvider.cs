using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.DatabaseTypes
{
    /// <summary>
    /// A kind of database that the updater runs change scripts on; each provider keeps the record
    /// of the scripts it ran in a table of its own.
    /// </summary>
    public abstract class DatabaseProvider
    {
        public string ConnectionString { get; set; }

        /// <summary>
        /// Creates the table that records the scripts run, when it is missing.
        /// </summary>
        public abstract void InitializeDatabase();

        public abstract IEnumerable<string> GetExecutedScripts();

        /// <summary>
        /// Runs the script and records its name, both or neither.
        /// </summary>
        public abstract void ExecuteScript(string scriptName, string scriptText);
    }
}
