// Stand-in for System.Data.OleDb: the Access (ACE OLE DB) provider exists only on Windows, so these
// classes, with just the members VelteNia calls, run its SQL on SQLite through Mono.Data.Sqlite.
// The Data Source path of the connection string is used (backslashes made '/'); Provider and the
// password are ignored. "?" markers are bound by position, as OLE DB does. Access's Format, which
// the code's SQL calls, is added to SQLite as a function.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
        }

        public OleDbConnection(string connectionString)
        {
            string source = connectionString.Split(';')
                .Select(part => part.Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                .Select(pair => pair[1].Trim().Replace('\\', '/'))
                .FirstOrDefault();
            Inner = new SqliteConnection("Data Source=" + source);
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>The SQLite command with the parameters bound unnamed, that is by position.</summary>
        internal SqliteCommand Build()
        {
            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = CommandText;
            foreach (OleDbParameter parameter in Parameters)
            {
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Build().ExecuteReader(behavior));
        }

        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader reader) { inner = reader; }

        public DataTable GetSchemaTable() { return inner.GetSchemaTable(); }

        public void Dispose() { inner.Dispose(); }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Build()))
            {
                return adapter.Fill(dataSet);
            }
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Build()))
            {
                return adapter.Fill(dataTable);
            }
        }
    }

    /// <summary>
    /// Access's Format(date, pattern): the date (SQLite keeps it as text) written in the pattern,
    /// in which m stands for the month and n for the minute. A null date gives null.
    /// </summary>
    [SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class FormatFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
            {
                return DBNull.Value;
            }
            DateTime date = DateTime.Parse(Convert.ToString(args[0], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return date.ToString(Convert.ToString(args[1]).Replace('m', 'M').Replace('n', 'm'), CultureInfo.InvariantCulture);
        }
    }
}
