// Stand-in for System.Data.OleDb.OleDbException, OleDbError and OleDbErrorCollection (Jet OLE DB
// provider) for the System.Data.OleDb replacement in this folder. The program reads
// Errors[i].SQLState, which carries the Jet error number as text: "3022" is Jet's duplicate value in
// a unique index or primary key. SQLite errors are mapped to the Jet number of the same failure.
using System;
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>One error reported by the provider.</summary>
    public sealed class OleDbError
    {
        private readonly string message;
        private readonly int nativeError;
        private readonly string source;
        private readonly string sqlState;

        internal OleDbError(string message, int nativeError, string source, string sqlState)
        {
            this.message = message;
            this.nativeError = nativeError;
            this.source = source;
            this.sqlState = sqlState;
        }

        public string Message { get { return message; } }

        public int NativeError { get { return nativeError; } }

        public string Source { get { return source; } }

        /// <summary>The Jet error number as text, e.g. "3022".</summary>
        public string SQLState { get { return sqlState; } }

        public override string ToString()
        {
            return message;
        }
    }

    /// <summary>The errors of one OleDbException.</summary>
    public sealed class OleDbErrorCollection : ICollection
    {
        private readonly ArrayList items = new ArrayList();

        internal OleDbErrorCollection(params OleDbError[] errors)
        {
            items.AddRange(errors);
        }

        public int Count { get { return items.Count; } }

        public OleDbError this[int index] { get { return (OleDbError)items[index]; } }

        bool ICollection.IsSynchronized { get { return false; } }

        object ICollection.SyncRoot { get { return this; } }

        public void CopyTo(Array array, int index)
        {
            items.CopyTo(array, index);
        }

        public void CopyTo(OleDbError[] array, int index)
        {
            items.CopyTo(array, index);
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

        internal OleDbException(string message, string sqlState, int nativeError, Exception inner)
            : base(message, inner)
        {
            this.errors = new OleDbErrorCollection(new OleDbError(message, nativeError, ProviderName, sqlState));
            this.HResult = unchecked((int)0x80004005);
            this.Source = ProviderName;
        }

        public OleDbErrorCollection Errors { get { return errors; } }

        public override int ErrorCode { get { return HResult; } }

        /// <summary>Turns an error from SQLite into the error Jet gives for the same failure.</summary>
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
            switch (se.ErrorCode)
            {
                case SQLiteErrorCode.Constraint:
                    if (text.IndexOf("UNIQUE", StringComparison.OrdinalIgnoreCase) >= 0
                        || text.IndexOf("PRIMARY KEY", StringComparison.OrdinalIgnoreCase) >= 0
                        || text.IndexOf("not unique", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        state = "3022";
                        message = "The changes you requested to the table were not successful because they would create duplicate values in the index, primary key, or relationship.";
                    }
                    else if (text.IndexOf("NOT NULL", StringComparison.OrdinalIgnoreCase) >= 0
                        || text.IndexOf("may not be NULL", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        state = "3314";
                        message = "A field cannot contain a Null value.";
                    }
                    else if (text.IndexOf("FOREIGN KEY", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        state = "3201";
                        message = "A related record is required.";
                    }
                    else
                    {
                        state = "3317";
                        message = "One or more values are prohibited by the validation rule.";
                    }
                    break;
                case SQLiteErrorCode.Busy:
                case SQLiteErrorCode.Locked:
                    state = "3260";
                    message = "The table is currently locked by another user or process.";
                    break;
                case SQLiteErrorCode.CantOpen:
                    state = "3051";
                    message = "The database engine cannot open the file.";
                    break;
                case SQLiteErrorCode.NotADatabase:
                case SQLiteErrorCode.Corrupt:
                    state = "3343";
                    message = "Unrecognized database format.";
                    break;
                case SQLiteErrorCode.ReadOnly:
                case SQLiteErrorCode.Perm:
                    state = "3027";
                    message = "Cannot update. Database or object is read-only.";
                    break;
                default:
                    state = text.IndexOf("no such column", StringComparison.OrdinalIgnoreCase) >= 0 ? "3061"
                          : text.IndexOf("no such table", StringComparison.OrdinalIgnoreCase) >= 0 ? "3078"
                          : "3000";
                    message = "Database engine error.";
                    break;
            }
            message = message + " (" + text.Replace("\r", " ").Replace("\n", " ") + ")";
            if (!string.IsNullOrEmpty(sql))
            {
                message += " SQL: " + sql;
            }
            return new OleDbException(message, state, (int)se.ErrorCode, se);
        }

        internal static OleDbException Make(string sqlState, string message)
        {
            return new OleDbException(message, sqlState, int.Parse(sqlState, CultureInfo.InvariantCulture), null);
        }
    }
}
