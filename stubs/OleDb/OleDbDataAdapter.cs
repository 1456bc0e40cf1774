// Stand-in for System.Data.OleDb.OleDbDataAdapter (Jet OLE DB provider) for the System.Data.OleDb
// replacement in this folder. Fill and Update are DbDataAdapter's own: Fill reads an OleDbDataReader
// into (typed) DataTables, Update runs the Insert/Update/DeleteCommand with the parameters bound from
// each row through SourceColumn / SourceVersion.
using System;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>Fills DataSets from a book file and writes their changes back.</summary>
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
