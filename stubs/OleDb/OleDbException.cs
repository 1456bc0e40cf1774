// Stand-in for System.Data.OleDb.OleDbException, OleDbError and OleDbErrorCollection (Jet OLE DB
// provider) for the System.Data.OleDb replacement in this folder. The program reads the SQLState
// of each error, which carries the Jet error number as text: "3022" is Jet's duplicate value in
// a unique index or primary key. A SQLite error becomes 3022 for that failure, Jet's 3000 otherwise.
using System;
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>One error reported by the provider.</summary>
    public sealed class OleDbError
    {
        private readonly string sqlState;

        internal OleDbError(string sqlState)
        {
            this.sqlState = sqlState;
        }

        /// <summary>The Jet error number as text, e.g. "3022".</summary>
        public string SQLState { get { return sqlState; } }
    }

    /// <summary>The errors of one OleDbException.</summary>
    public sealed class OleDbErrorCollection : IEnumerable
    {
        private readonly OleDbError[] items;

        internal OleDbErrorCollection(params OleDbError[] errors)
        {
            items = errors;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>An error returned by the data source.</summary>
    [Serializable]
    public sealed class OleDbException : DbException
    {
        private const string ProviderName = "Microsoft JET Database Engine";

        [NonSerialized]
        private readonly OleDbErrorCollection errors;

        internal OleDbException(string message, string sqlState, Exception inner)
            : base(message, inner)
        {
            this.errors = new OleDbErrorCollection(new OleDbError(sqlState));
            this.HResult = unchecked((int)0x80004005);
            this.Source = ProviderName;
        }

        public OleDbErrorCollection Errors { get { return errors; } }

        /// <summary>
        /// Turns an error from SQLite into an OleDbException: a broken unique index or primary key is
        /// Jet's error 3022 (the one the program looks for), any other failure Jet's general 3000.
        /// </summary>
        internal static Exception From(Exception e, string sql)
        {
            if (e is OleDbException)
            {
                return e;
            }
            SqliteException se = e as SqliteException;
            if (se == null)
            {
                return e;
            }
            string text = se.Message ?? string.Empty;
            string state;
            string message;
            if (se.ErrorCode == SQLiteErrorCode.Constraint
                && (text.IndexOf("UNIQUE", StringComparison.OrdinalIgnoreCase) >= 0
                    || text.IndexOf("PRIMARY KEY", StringComparison.OrdinalIgnoreCase) >= 0
                    || text.IndexOf("not unique", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                state = "3022";
                message = "The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship.";
            }
            else
            {
                state = "3000";
                message = "Database engine error.";
            }
            message = message + " (" + text.Replace("\r", " ").Replace("\n", " ") + ")";
            if (!string.IsNullOrEmpty(sql))
            {
                message += " SQL: " + sql;
            }
            return new OleDbException(message, state, se);
        }

        internal static OleDbException Make(string sqlState, string message)
        {
            return new OleDbException(message, sqlState, null);
        }
    }
}
