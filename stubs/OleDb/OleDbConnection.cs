// Stand-in for System.Data.OleDb.OleDbConnection and OleDbTransaction with the Jet 4.0 provider
// (Microsoft.Jet.OLEDB.4.0). The program's .mdb file is a SQLite database here; the connection opens
// it through Mono.Data.Sqlite. Of Jet's connection string only "Data Source" is used (the provider and
// the database password are ignored); a Windows path with '\' is turned into a path of this system.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>An open connection to a book (.mdb) file.</summary>
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SqliteConnection sqlite;
        private OleDbTransaction transaction;

        static OleDbConnection()
        {
            JetFunctions.Register();
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString ?? string.Empty;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }

        public override string Database { get { return string.Empty; } }

        /// <summary>The file named by "Data Source".</summary>
        public override string DataSource { get { return GetDataSource(connectionString); } }

        /// <summary>
        /// A fixed version string that is returned even while the connection is closed; the real
        /// class reports the provider's version and throws InvalidOperationException when the
        /// connection is closed.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }

        public override ConnectionState State
        {
            get { return sqlite != null && sqlite.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        internal SqliteConnection Sqlite { get { return sqlite; } }

        internal OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            }
            string source = GetDataSource(connectionString);
            if (string.IsNullOrEmpty(source))
            {
                throw OleDbException.Make("3044", "'' is not a valid path.");
            }
            string path = MapPath(source);
            if (!File.Exists(path))
            {
                throw OleDbException.Make("3024", "Could not find file '" + source + "'.");
            }
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
            b.DataSource = path;
            b.FailIfMissing = true;
            b.Pooling = false;
            SqliteConnection c = new SqliteConnection(b.ConnectionString);
            try
            {
                c.Open();
            }
            catch (Exception e)
            {
                c.Dispose();
                throw OleDbException.From(e, null);
            }
            sqlite = c;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (sqlite == null)
            {
                return;
            }
            if (transaction != null)
            {
                // SQLite rolls back what is pending
                transaction.Dispose();
                transaction = null;
            }
            SqliteConnection c = sqlite;
            sqlite = null;
            c.Close();
            c.Dispose();
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (sqlite == null)
            {
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            }
            if (transaction != null)
            {
                throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            }
            try
            {
                // The isolation level is only stored for the IsolationLevel property: SQLite's
                // transaction is begun without it, whereas the real class hands the level to the
                // provider.
                transaction = new OleDbTransaction(this, sqlite.BeginTransaction(), isolationLevel);
            }
            catch (Exception e)
            {
                throw OleDbException.From(e, null);
            }
            return transaction;
        }

        public override void ChangeDatabase(string value)
        {
            throw new NotSupportedException("The Jet provider has no other database to change to.");
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand c = new OleDbCommand();
            c.Connection = this;
            return c;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        #region connection string and path
        internal static string GetDataSource(string cs)
        {
            foreach (string part in cs.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return part.Substring(eq + 1).Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// A Windows path of the program ("C:\…\ykakeibo.mdb" or "/home/u\AlriTor\…") as a path here: '\' becomes
        /// '/', and, as MONO_IOMAP does for the program's own file calls, a name that differs only in case is found.
        /// </summary>
        internal static string MapPath(string path)
        {
            if (Path.DirectorySeparatorChar == '\\')
            {
                return path;
            }
            string p = path.Replace('\\', '/');
            if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0]))
            {
                // The drive letter is dropped, so a path such as C:\data\book.mdb becomes
                // /data/book.mdb on a system whose separator is '/'; the real class hands the
                // Windows path to the provider unchanged.
                p = p.Substring(2);
            }
            if (File.Exists(p) || Directory.Exists(p))
            {
                return p;
            }
            // find each part ignoring case
            string[] parts = p.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string cur = p.StartsWith("/", StringComparison.Ordinal) ? "/" : ".";
            foreach (string part in parts)
            {
                string next = Path.Combine(cur, part);
                // A part is looked up case-insensitively only when it is not found as written. If
                // no entry of the folder found so far matches, the part is kept as written. Every
                // later part is then kept as written too, since Directory.Exists(cur) fails from
                // there on.
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                {
                    foreach (string entry in Directory.GetFileSystemEntries(cur))
                    {
                        if (string.Equals(Path.GetFileName(entry), part, StringComparison.OrdinalIgnoreCase))
                        {
                            next = entry;
                            break;
                        }
                    }
                }
                cur = next;
            }
            return cur;
        }
        #endregion
    }

    /// <summary>A transaction on an OleDbConnection.</summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection connection;
        private SqliteTransaction sqlite;
        private readonly IsolationLevel isolationLevel;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.sqlite = sqlite;
            this.isolationLevel = isolationLevel;
        }

        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        protected override DbConnection DbConnection { get { return connection; } }

        internal SqliteTransaction Sqlite { get { return sqlite; } }

        public override void Commit()
        {
            End(true);
        }

        public override void Rollback()
        {
            End(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && sqlite != null)
            {
                // an open transaction is rolled back when it is disposed
                try
                {
                    sqlite.Rollback();
                }
                catch (Exception)
                {
                }
                Finish();
            }
            base.Dispose(disposing);
        }

        private void End(bool commit)
        {
            if (sqlite == null)
            {
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            }
            try
            {
                if (commit)
                {
                    sqlite.Commit();
                }
                else
                {
                    sqlite.Rollback();
                }
            }
            catch (Exception e)
            {
                throw OleDbException.From(e, null);
            }
            finally
            {
                Finish();
            }
        }

        private void Finish()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
            if (connection != null && connection.Transaction == this)
            {
                connection.Transaction = null;
            }
        }
    }
}
