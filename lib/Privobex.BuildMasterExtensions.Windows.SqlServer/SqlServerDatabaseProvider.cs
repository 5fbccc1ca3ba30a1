/*
 * Handles SQL Server for the updater. InitializeDatabase makes sure __ChangeScripts exists,
 * GetExecutedScripts lists its names, and ExecuteScript runs a script and inserts its name in one
 * transaction. Each call opens and disposes its own connection from ConnectionString, and the
 * SELECT fails until InitializeDatabase has run.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Privobex.BuildMaster.Extensibility.DatabaseTypes;

namespace Privobex.BuildMasterExtensions.Windows.SqlServer
{
    /// <summary>
    /// Runs change scripts on SQL Server and records the name of each in the __ChangeScripts
    /// table.
    /// </summary>
    public sealed class SqlServerDatabaseProvider : DatabaseProvider
    {
        public override void InitializeDatabase()
        {
            using (SqlConnection connection = OpenConnection())
            {
                // UPPER on both sides makes the match ignore case, so a table stored under another
                // case still counts and CREATE TABLE does not run on a table that already exists.
                SqlCommand count = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_NAME) = UPPER(@Table_Name)", connection);
                count.Parameters.AddWithValue("@Table_Name", "__ChangeScripts");
                if (Convert.ToInt32(count.ExecuteScalar()) == 0)
                    new SqlCommand("CREATE TABLE __ChangeScripts (Script_Name VARCHAR(255) NOT NULL PRIMARY KEY)", connection).ExecuteNonQuery();
            }
        }

        public override IEnumerable<string> GetExecutedScripts()
        {
            // The names are copied into a list before the connection is disposed, so the caller
            // can enumerate them afterwards.
            List<string> names = new List<string>();
            using (SqlConnection connection = OpenConnection())
            using (SqlDataReader reader = new SqlCommand("SELECT Script_Name FROM __ChangeScripts", connection).ExecuteReader())
            {
                while (reader.Read())
                    names.Add(reader.GetString(0));
            }
            return names;
        }

        public override void ExecuteScript(string scriptName, string scriptText)
        {
            using (SqlConnection connection = OpenConnection())
            {
                SqlTransaction transaction = connection.BeginTransaction();
                // If the script throws, Commit is never reached and disposing the connection rolls
                // the transaction back, so neither the script's changes nor its name are kept.
                new SqlCommand(scriptText, connection, transaction).ExecuteNonQuery();
                SqlCommand record = new SqlCommand("INSERT INTO __ChangeScripts (Script_Name) VALUES (@Script_Name)", connection, transaction);
                record.Parameters.AddWithValue("@Script_Name", scriptName);
                record.ExecuteNonQuery();
                transaction.Commit();
            }
        }

        private SqlConnection OpenConnection()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
