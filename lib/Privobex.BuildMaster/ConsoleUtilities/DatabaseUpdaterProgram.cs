using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Privobex.BuildMaster.Extensibility.DatabaseTypes;

namespace Privobex.BuildMaster.ConsoleUtilities
{
    /// <summary>
    /// Brings a catalog's schema up to date with the change scripts embedded as .sql resources in
    /// the derived program's assembly, through the provider named by the type argument.
    /// </summary>
    public abstract class DatabaseUpdaterProgram<TDatabaseProvider> : ConsoleApplicationBase
        where TDatabaseProvider : DatabaseProvider, new()
    {
        /// <summary>
        /// The connection string used when none is given as the first argument.
        /// </summary>
        protected abstract string GetConnectionString();

        protected abstract DateTime GetCreationTime();

        protected abstract string GetVersionNumber();

        /// <summary>
        /// Runs, in name order, each script the catalog has not run yet, and stops at the first
        /// one that fails.
        /// </summary>
        protected override void Execute(string[] args)
        {
            Console.WriteLine("Database updater {0}, built {1:yyyy-MM-dd HH:mm:ss} UTC", GetVersionNumber(), GetCreationTime().ToUniversalTime());

            TDatabaseProvider provider = new TDatabaseProvider();
            provider.ConnectionString = args.Length > 0 ? args[0] : GetConnectionString();
            provider.InitializeDatabase();
            HashSet<string> executed = new HashSet<string>(provider.GetExecutedScripts());

            Assembly assembly = GetType().Assembly;
            IEnumerable<string> scripts = assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                .OrderBy(name => name, StringComparer.Ordinal);
            foreach (string name in scripts)
            {
                if (executed.Contains(name))
                    continue;

                Console.WriteLine(name);
                using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                {
                    provider.ExecuteScript(name, reader.ReadToEnd());
                }
            }
        }
    }
}
