// Stand-in for System.Data.SqlClient's SqlCommand: runs the SQL through Npgsql on the PostgreSQL
// connection of the SqlConnection stand-in; @name parameters are passed on as they are.
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand
    {
        private readonly NpgsqlCommand command;

        public SqlCommand(string cmdText, SqlConnection connection)
            : this(cmdText, connection, null)
        {
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
        {
            command = new NpgsqlCommand(cmdText, connection.Connection, transaction == null ? null : transaction.Transaction);
            Parameters = new SqlParameterCollection(command.Parameters);
        }

        public SqlParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return command.ExecuteScalar();
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(command.ExecuteReader());
        }
    }
}
