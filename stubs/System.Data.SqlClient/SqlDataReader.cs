// Stand-in for System.Data.SqlClient's SqlDataReader: reads the rows of an Npgsql reader.
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlDataReader : IDisposable
    {
        private readonly NpgsqlDataReader reader;

        internal SqlDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public string GetString(int i)
        {
            return reader.GetString(i);
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
