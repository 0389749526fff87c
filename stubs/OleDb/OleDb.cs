// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which this host lacks, and
// for System.Data.OleDb, which Mono leaves unimplemented. Only the members that the programs
// call, handed on to SQLite (Mono.Data.Sqlite). It behaves as Jet does for the SQL they send:
// parameters bind by position, #date# literals, Date() and Now() in local time, integers come
// back as Int32, Yes/No as Boolean, dates as DateTime, and SQL errors as OleDbException.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Boolean, Date, Decimal, Integer, VarChar }

    public sealed class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbParameter
    {
        private readonly OleDbType? type;

        public OleDbParameter(string name, OleDbType dbType) : this(name, dbType, 0) { }

        /// <summary>
        /// This stub drops size; the real OleDbParameter keeps it in its Size property.
        /// </summary>
        public OleDbParameter(string name, OleDbType dbType, int size)
        {
            ParameterName = name;
            type = dbType;
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        /// <summary>The value as Jet stores it for the parameter's type.</summary>
        internal object Stored()
        {
            if (Value == null || Value == DBNull.Value)
                return DBNull.Value;
            if (type == OleDbType.Date || (type == null && Value is DateTime))
                return Convert.ToDateTime(Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (type == OleDbType.Boolean || (type == null && Value is bool))
                return Convert.ToBoolean(Value) ? 1L : 0L;
            if (type == OleDbType.Integer)
                return Convert.ToInt64(Value);
            if (type == OleDbType.Decimal)
                return Convert.ToDouble(Value);
            if (type == OleDbType.VarChar)
                return Convert.ToString(Value);
            return Value;
        }
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // This stub reads only Data Source and ignores Provider and every other keyword,
            // whereas the real OleDbConnection requires Provider.
            string path = Convert.ToString(builder["Data Source"]).Replace('\\', '/');
            Inner = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
        }

        public void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (Exception e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private static readonly Regex Literal = new Regex("('(?:[^']|'')*')");
        private static readonly Regex DateLiteral = new Regex("#([^#]*)#");
        private static readonly Regex Parameter = new Regex(@"@\w+");
        private static readonly Regex DateFunction = new Regex(@"\bdate\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex NowFunction = new Regex(@"\bnow\(\s*\)", RegexOptions.IgnoreCase);

        public OleDbCommand() : this(null, null) { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new List<OleDbParameter>();
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public List<OleDbParameter> Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Run(c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return Run(c => c.ExecuteScalar());
        }

        internal DataTable ExecuteTable()
        {
            return Run(c =>
            {
                DataTable table = new DataTable();
                using (SqliteDataReader reader = c.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(reader.GetName(i), JetType(reader.GetDataTypeName(i)));
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object value = reader.GetValue(i);
                            Type type = table.Columns[i].DataType;
                            row[i] = value == DBNull.Value || type == typeof(object) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                        }
                        table.Rows.Add(row);
                    }
                }
                return table;
            });
        }

        /// <summary>The .NET type that Jet gives a column of the declared type.</summary>
        private static Type JetType(string declared)
        {
            string name = (declared ?? "").ToUpperInvariant();
            if (name.Contains("INT") || name == "COUNTER") return typeof(int);
            if (name == "BIT") return typeof(bool);
            if (name.Contains("DATE") || name.Contains("TIME")) return typeof(DateTime);
            if (name == "CURRENCY") return typeof(decimal);
            if (name == "TEXT") return typeof(string);
            return typeof(object);
        }

        /// <summary>Jet's SQL in SQLite's words, outside the quoted strings.</summary>
        private static string ToSqlite(string sql)
        {
            string[] parts = Literal.Split(sql);
            for (int i = 0; i < parts.Length; i += 2)
            {
                string part = DateLiteral.Replace(parts[i], "'$1'");
                part = Parameter.Replace(part, "?");
                part = DateFunction.Replace(part, "date('now','localtime')");
                parts[i] = NowFunction.Replace(part, "datetime('now','localtime')");
            }
            return string.Concat(parts);
        }

        private T Run<T>(Func<SqliteCommand, T> action)
        {
            using (SqliteCommand command = new SqliteCommand(ToSqlite(CommandText), Connection.Inner))
            {
                if (Transaction != null)
                    command.Transaction = Transaction.Inner;
                foreach (OleDbParameter parameter in Parameters)
                    command.Parameters.Add(new SqliteParameter { Value = parameter.Stored() });
                try
                {
                    return action(command);
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        /// <summary>
        /// Does nothing in this stub. Each SqliteCommand is created and disposed inside Run, so
        /// nothing is held between calls.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            // Unlike the real DbDataAdapter.Fill, this does not open a closed connection, which
            // must already be open. Each call also adds a new table to dataSet instead of filling
            // an existing one named Table.
            DataTable table = command.ExecuteTable();
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
