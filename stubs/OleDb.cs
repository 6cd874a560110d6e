// Stand-in for the Access OLE DB provider, which Mono lacks: hands the SQL on to SQLite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString) => Sqlite = new SqliteConnection(connectionString);

        public void Open() => Sqlite.Open();

        public void Close() => Sqlite.Close();

        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbCommand : IDisposable
    {
        internal SqliteCommand Sqlite;

        public OleDbCommand(string commandText) => Sqlite = new SqliteCommand(commandText);

        /// <summary>
        /// Set-only here, while the real property can also be read.
        /// </summary>
        public CommandType CommandType { set => Sqlite.CommandType = value; }

        public OleDbConnection Connection { set => Sqlite.Connection = value.Sqlite; }

        /// <summary>
        /// Gives SQLite's parameter collection, not an OleDbParameterCollection as the real class
        /// does.
        /// </summary>
        public SqliteParameterCollection Parameters => Sqlite.Parameters;

        public int ExecuteNonQuery() => Sqlite.ExecuteNonQuery();

        public void Dispose() => Sqlite.Dispose();
    }

    public class OleDbDataAdapter : IDisposable
    {
        SqliteDataAdapter sqlite = new SqliteDataAdapter();

        public OleDbCommand SelectCommand { set => sqlite.SelectCommand = value.Sqlite; }

        public int Fill(DataTable dataTable) => sqlite.Fill(dataTable);

        public void Dispose() => sqlite.Dispose();
    }
}
