// Stand-in for JRO.JetEngine (Microsoft Jet and Replication Objects, msjro.dll), which the program
// uses to compact the book file on exit (FrmMain.TermFrmMain). The book is a SQLite file here (see the
// System.Data.OleDb replacement): CompactDatabase writes a compacted copy of the source database to the
// destination's "Data Source" with SQLite's VACUUM INTO. As with Jet, the destination must not exist.
using System;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace JRO
{
    /// <summary>The Jet engine's maintenance operations.</summary>
    public class JetEngine
    {
        /// <summary>Writes a compacted copy of the database named by SourceConnection to the one named by Destconnection.</summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string source = OleDbConnection.MapPath(OleDbConnection.GetDataSource(SourceConnection));
            string dest = OleDbConnection.MapPath(OleDbConnection.GetDataSource(Destconnection));
            // a missing source (FailIfMissing) and an existing destination (VACUUM INTO) fail in SQLite
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
            b.DataSource = source;
            b.FailIfMissing = true;
            b.Pooling = false;
            using (SqliteConnection c = new SqliteConnection(b.ConnectionString))
            {
                try
                {
                    c.Open();
                    using (SqliteCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "VACUUM INTO '" + Path.GetFullPath(dest).Replace("'", "''") + "'";
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqliteException e)
                {
                    throw new COMException(e.Message, unchecked((int)0x80004005));
                }
            }
        }
    }
}
