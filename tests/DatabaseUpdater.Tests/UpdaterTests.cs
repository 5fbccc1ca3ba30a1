using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Npgsql;
using Xunit;

namespace Privobex.BuildMaster.Data.DatabaseUpdater.Tests
{
    /// <summary>
    /// Runs the built updater as a process against the local PostgreSQL that stubs/postgres-start
    /// starts.
    /// </summary>
    public class UpdaterTests
    {
        /// <summary>
        /// The catalog is appended per run, as "Initial Catalog=" plus the test's database name.
        /// </summary>
        private const string Server = "Data Source=localhost;User ID=postgres;Password=updater;";

        /// <summary>
        /// Ends in "Database=", so a name is appended, for example Direct + "postgres" for the
        /// server's default database.
        /// </summary>
        private const string Direct = "Host=localhost;Username=postgres;Password=updater;Database=";

        [Fact]
        public void UpdatesAFreshCatalogOnceAndASecondRunRunsNothing()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run gets its own empty
            // database under a plain unquoted name.
            string catalog = "updater_test_" + Guid.NewGuid().ToString("N");
            using (NpgsqlConnection admin = new NpgsqlConnection(Direct + "postgres"))
            {
                admin.Open();
                // A database name cannot be a command parameter, so it is concatenated; it holds
                // only the fixed prefix and hex digits.
                new NpgsqlCommand("CREATE DATABASE " + catalog, admin).ExecuteNonQuery();
            }

            (int exitCode, string output, string error) first = RunUpdater(Server + "Initial Catalog=" + catalog);
            // The updater's standard error becomes the failure message.
            Assert.True(first.exitCode == 0, first.error);
            Assert.StartsWith("Database updater 0.1.1, built 2012-03-01 20:16:14 UTC", first.output);
            Assert.Contains("0001 Applications.sql", first.output);
            Assert.Contains("0002 Releases.sql", first.output);

            List<string> tables = new List<string>();
            using (NpgsqlConnection connection = new NpgsqlConnection(Direct + catalog))
            {
                connection.Open();
                using (NpgsqlDataReader reader = new NpgsqlCommand("SELECT table_name FROM information_schema.tables WHERE table_schema = 'public'", connection).ExecuteReader())
                {
                    while (reader.Read())
                        tables.Add(reader.GetString(0));
                }
            }
            // PostgreSQL folds unquoted names to lower case, so the tables are looked up in lower
            // case.
            Assert.Contains("applications", tables);
            Assert.Contains("releases", tables);

            (int exitCode, string output, string error) second = RunUpdater(Server + "Initial Catalog=" + catalog);
            // Both names are now in __ChangeScripts, so the updater skips every script and prints
            // no name ending in .sql.
            Assert.Equal(0, second.exitCode);
            Assert.DoesNotContain(".sql", second.output);
        }

        [Fact]
        public void RefusedLoginExitsWithOneAndTheServersMessage()
        {
            (int exitCode, string output, string error) run = RunUpdater("Data Source=localhost;Initial Catalog=updater;User ID=postgres;Password=wrong");
            // RunConsoleApplication writes the exception message to standard error and returns 1;
            // the message comes from PostgreSQL.
            Assert.Equal(1, run.exitCode);
            Assert.Contains("password authentication failed for user \"postgres\"", run.error);
        }

        private static (int, string, string) RunUpdater(string connectionString)
        {
            // Single throws unless exactly one UpdaterPath metadata attribute exists.
            string updater = typeof(UpdaterTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "UpdaterPath").Value;
            ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(updater);
            start.ArgumentList.Add(connectionString);
            using (Process process = Process.Start(start))
            {
                // Standard error is read asynchronously while standard output is read to its end,
                // so neither pipe can fill up and block the child.
                System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output, error.Result);
            }
        }
    }
}
