// Stand-in for the Microsoft Jet OLE DB 4.0 provider (System.Data.OleDb), which Mono does not implement and
// this machine lacks. The label-sheet "mdb" files are SQLite files here: the SQL is handed on unchanged to
// SQLite through Mono.Data.Sqlite, and the values given with AddWithValue stay parameters, bound to the
// "?" placeholders by position. Only the members the label editor calls are here.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        // "Provider=...;Data Source = <folder>\mdb\<name>.mdb": only the file is used, with Windows backslashes allowed.
        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Sqlite = new SqliteConnection("Data Source=" + file.Replace('\\', Path.DirectorySeparatorChar) + ";FailIfMissing=True");
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbCommand
    {
        readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.Sqlite);
            Parameters = new OleDbParameterCollection(command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(command.ExecuteReader()); }
    }

    public class OleDbParameterCollection
    {
        readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command) { this.command = command; }

        // Like Jet, the name is ignored: parameters fill the "?" placeholders in the order they are added.
        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }
        public object this[string name] { get { return reader[name]; } }
        public void Close() { reader.Close(); }
    }
}
