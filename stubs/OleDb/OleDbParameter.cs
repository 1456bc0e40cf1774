// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Jet OLE DB provider)
// for the System.Data.OleDb replacement in this folder. As with OLE DB, parameters are bound by
// position: the names are labels only (see OleDbCommand / JetSql). SourceColumn, SourceVersion and
// SourceColumnNullMapping serve DbDataAdapter.Update.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace System.Data.OleDb
{
    /// <summary>A parameter of an OleDbCommand.</summary>
    public sealed class OleDbParameter : DbParameter
    {
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            this.parameterName = name;
            this.OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType)
        {
            this.Size = size;
            this.sourceColumn = srcColumn;
        }

        /// <summary>Decides how Value is handed to SQLite; every caller sets it.</summary>
        public OleDbType OleDbType { get; set; } = OleDbType.VarWChar;

        /// <summary>Not used: OleDbType decides the conversion.</summary>
        public override DbType DbType
        {
            // Both accessors throw in this stub, whereas in the real class DbType and OleDbType
            // are kept in step, so setting one sets the other.
            get { throw new NotSupportedException("OleDbParameter.DbType is not used; set OleDbType."); }
            set { throw new NotSupportedException("OleDbParameter.DbType is not used; set OleDbType."); }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName ?? string.Empty; }
            set { parameterName = value; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn ?? string.Empty; }
            set { sourceColumn = value; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            OleDbType = OleDbType.VarWChar;
        }

        /// <summary>The value as SQLite gets it: dates as sortable text, Yes/No as 1/0, whole amounts as integers.</summary>
        internal object ToSqliteValue()
        {
            object v = Value;
            if (v == null || v is DBNull)
            {
                return DBNull.Value;
            }
            switch (OleDbType)
            {
                case OleDbType.Date:
                    if (v is DateTime) return JetDate.ToStorage((DateTime)v);
                    if (v is string) return JetDate.ToStorage(DateTime.Parse((string)v, CultureInfo.CurrentCulture));
                    return JetDate.ToStorage(Convert.ToDateTime(v, CultureInfo.CurrentCulture));
                case OleDbType.Boolean:
                    return Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1L : 0L;
                case OleDbType.TinyInt:
                case OleDbType.UnsignedTinyInt:
                case OleDbType.Integer:
                    if (v is bool) return (bool)v ? -1L : 0L;
                    return Convert.ToInt64(v, CultureInfo.CurrentCulture);
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.Currency:
                    decimal d = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                    if (d == decimal.Truncate(d) && d >= long.MinValue && d <= long.MaxValue)
                    {
                        return (long)d;
                    }
                    return (double)d;
                default:    // Char, VarChar, VarWChar
                    if (v is string) return v;
                    if (v is DateTime) return ((DateTime)v).ToString(CultureInfo.CurrentCulture);
                    return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>The parameters of an OleDbCommand, in binding order.</summary>
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        internal OleDbParameterCollection()
        {
        }

        public override int Count { get { return items.Count; } }

        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }

        public new OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // There is no check that the parameter already belongs to this or another collection;
            // the real collection throws ArgumentException in that case.
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, oleDbType));
        }

        public override void AddRange(Array values)
        {
            foreach (object o in values)
            {
                Add(o);
            }
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(delegate(OleDbParameter p) { return string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase); });
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove((OleDbParameter)value);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            // A name that is not found gives -1 here, so List throws ArgumentOutOfRangeException;
            // the real collection throws IndexOutOfRangeException.
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            // As in RemoveAt(string), an unknown name ends in ArgumentOutOfRangeException rather
            // than the real class's IndexOutOfRangeException.
            return items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (OleDbParameter)value;
        }
    }
}
