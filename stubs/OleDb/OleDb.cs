// Stand-in for System.Data.OleDb, which Mono does not implement (and whose ACE provider for .mdb
// files is Windows-only). It holds only the members VoiceBroadcastingAPI calls and hands the SQL on
// to SQLite through Debian's Mono.Data.Sqlite: the "Data Source" of the connection string names an
// SQLite file, and '?' placeholders are bound by position. Other keys of the connection string,
// the provider and the database password among them, have no meaning here and are ignored.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"]);
        }

        public void Open() { Sqlite.Open(); }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (var cmd = new SqliteCommand(sql, connection.Sqlite))
            {
                foreach (object value in Parameters.Values)
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                return cmd.ExecuteNonQuery();
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OleDb ignores the name: values are bound to the '?' placeholders in the order added.
        public void AddWithValue(string name, object value) { Values.Add(value); }
    }
}
