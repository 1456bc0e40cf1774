// Stand-in for System.Data.OleDb.OleDbCommand and OleDbDataReader with the Jet 4.0 provider. The
// command's Jet SQL is rewritten to SQLite (JetSql.cs) and run through Mono.Data.Sqlite.
// Parameters are bound by position as Jet binds them: the i-th OleDbParameter goes to the i-th
// distinct parameter name in order of first appearance in the text (a name used twice is one
// parameter and is added once); each '?' is a parameter of its own. Too few parameters is Jet's
// error 3061; parameters beyond those the text names are not used.
// Results come back with Jet's types: whole numbers as Int32, Yes/No as Boolean, dates as DateTime
// (also dates computed by an expression), "SELECT @@IDENTITY" as Int32.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>A Jet SQL statement to run against a book file.</summary>
    public sealed class OleDbCommand : DbCommand
    {
        private string commandText = string.Empty;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout { get; set; } = 30;

        /// <summary>Always Text here (Jet SQL).</summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new OleDbConnection Connection { get; set; }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        public new OleDbTransaction Transaction { get; set; }

        public override bool DesignTimeVisible { get; set; } = true;

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        /// <summary>
        /// Does nothing in this stub; OleDb's Cancel tries to stop a command that is running.
        /// </summary>
        public override void Cancel()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>
        /// Does nothing in this stub; the text is translated and bound only when a command runs,
        /// whereas OleDb's Prepare asks the provider for a prepared form of the command.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
            {
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    throw OleDbException.From(e, commandText);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
            {
                if (!r.Read() || r.FieldCount == 0)
                {
                    return null;
                }
                return r.GetValue(0);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = Build();
            SqliteDataReader r;
            try
            {
                r = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                cmd.Dispose();
                throw OleDbException.From(e, commandText);
            }
            return new OleDbDataReader(r, cmd, (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null, commandText);
        }

        /// <summary>The SQLite command for this Jet command, parameters bound.</summary>
        private SqliteCommand Build()
        {
            OleDbConnection connection = Connection;
            if (connection == null)
            {
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            }
            if (connection.State != ConnectionState.Open || connection.Sqlite == null)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            }
            JetSql sql = JetSql.Get(commandText);
            if (parameters.Count < sql.SlotCount)
            {
                throw OleDbException.Make("3061", "No value given for one or more required parameters. (Expected "
                    + sql.SlotCount.ToString(CultureInfo.InvariantCulture) + ", got "
                    + parameters.Count.ToString(CultureInfo.InvariantCulture) + ")");
            }
            SqliteCommand cmd = connection.Sqlite.CreateCommand();
            cmd.CommandText = sql.Text;
            cmd.CommandTimeout = CommandTimeout;
            OleDbTransaction tx = Transaction ?? connection.Transaction;
            if (tx != null && tx.Sqlite != null)
            {
                cmd.Transaction = tx.Sqlite;
            }
            for (int i = 0; i < sql.SlotCount; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i.ToString(CultureInfo.InvariantCulture), parameters[i].ToSqliteValue()));
            }
            return cmd;
        }
    }

    /// <summary>Reads the rows of an OleDbCommand.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private SqliteDataReader reader;
        private SqliteCommand command;
        private OleDbConnection closeConnection;
        private readonly string sql;
        private bool closed;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command, OleDbConnection closeConnection, string sql)
        {
            this.reader = reader;
            this.command = command;
            this.closeConnection = closeConnection;
            this.sql = sql;
        }

        /// <summary>
        /// A SQLite value as Jet returns it: whole numbers that fit are Int32; a computed column (no declared
        /// type: MAX(date), a date parameter in the select list, …) holding a stored date is a DateTime.
        /// </summary>
        internal static object JetValue(object v, bool computed)
        {
            if (v is long)
            {
                long l = (long)v;
                if (l >= int.MinValue && l <= int.MaxValue)
                {
                    return (int)l;
                }
            }
            string s = v as string;
            if (computed && s != null && s.Length == 19 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[16] == ':')
            {
                DateTime d;
                if (DateTime.TryParseExact(s, JetDate.StorageFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                {
                    return d;
                }
            }
            return v;
        }

        public override int Depth { get { return 0; } }

        public override int FieldCount { get { return reader.FieldCount; } }

        public override bool HasRows { get { return reader.HasRows; } }

        public override bool IsClosed { get { return closed; } }

        public override int RecordsAffected { get { return reader.RecordsAffected; } }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }

        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override void Close()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            reader.Close();
            command.Dispose();
            if (closeConnection != null)
            {
                closeConnection.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public override bool Read()
        {
            try
            {
                return reader.Read();
            }
            catch (Exception e)
            {
                throw OleDbException.From(e, sql);
            }
        }

        public override bool NextResult()
        {
            try
            {
                return reader.NextResult();
            }
            catch (Exception e)
            {
                throw OleDbException.From(e, sql);
            }
        }

        public override string GetName(int ordinal)
        {
            return reader.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return reader.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return reader.GetDataTypeName(ordinal);
        }

        public override Type GetFieldType(int ordinal)
        {
            Type t = reader.GetFieldType(ordinal);
            return t == typeof(long) ? typeof(int) : t;
        }

        public override object GetValue(int ordinal)
        {
            return JetValue(reader.GetValue(ordinal), string.IsNullOrEmpty(reader.GetDataTypeName(ordinal)));
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
            {
                values[i] = GetValue(i);
            }
            return n;
        }

        public override bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null)
            {
                return s.Length;
            }
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override DateTime GetDateTime(int ordinal)
        {
            object v = GetValue(ordinal);
            DateTime d;
            if (v is string && JetDate.TryParseStored((string)v, out d))
            {
                return d;
            }
            return Convert.ToDateTime(v, CultureInfo.CurrentCulture);
        }

        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override Guid GetGuid(int ordinal)
        {
            object v = GetValue(ordinal);
            return v is Guid ? (Guid)v : new Guid(Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.CurrentCulture); }

        public override DataTable GetSchemaTable()
        {
            return reader.GetSchemaTable();
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, closeConnection != null);
        }
    }
}
