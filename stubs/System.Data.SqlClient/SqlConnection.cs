// Stand-in for System.Data.SqlClient's SqlConnection, since no SQL Server runs here: opens a
// PostgreSQL connection through Npgsql, reading Data Source as the host, Initial Catalog as the
// database and User ID and Password as the login; Integrated Security and all else is ignored.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        private static readonly string[,] KeyMap =
        {
            { "Data Source", "Host" },
            { "Initial Catalog", "Database" },
            { "User ID", "Username" },
            { "Password", "Password" },
        };

        internal readonly NpgsqlConnection Connection;

        public SqlConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            NpgsqlConnectionStringBuilder target = new NpgsqlConnectionStringBuilder();
            for (int i = 0; i < KeyMap.GetLength(0); i++)
            {
                object value;
                if (given.TryGetValue(KeyMap[i, 0], out value))
                    target[KeyMap[i, 1]] = value;
            }
            Connection = new NpgsqlConnection(target.ConnectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public SqlTransaction BeginTransaction()
        {
            return new SqlTransaction(Connection.BeginTransaction());
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
