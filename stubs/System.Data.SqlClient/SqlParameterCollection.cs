// Stand-in for System.Data.SqlClient's SqlParameterCollection: adds the values to the Npgsql
// command's parameters.
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlParameterCollection
    {
        private readonly NpgsqlParameterCollection parameters;

        internal SqlParameterCollection(NpgsqlParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value)
        {
            parameters.AddWithValue(parameterName, value);
        }
    }
}
