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
    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        private string parameterName = string.Empty;
        private OleDbType oleDbType = OleDbType.VarWChar;
        private bool typeSet;
        private ParameterDirection direction = ParameterDirection.Input;
        private bool isNullable;
        private int size;
        private string sourceColumn = string.Empty;
        private bool sourceColumnNullMapping;
        private DataRowVersion sourceVersion = DataRowVersion.Current;
        private object value;
        private byte precision;
        private byte scale;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            this.parameterName = name;
            this.Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            this.parameterName = name;
            this.OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
            : this(name, dataType)
        {
            this.size = size;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType, size)
        {
            this.sourceColumn = srcColumn;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            this.direction = direction;
            this.isNullable = isNullable;
            this.precision = precision;
            this.scale = scale;
            this.sourceVersion = srcVersion;
            this.value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            this.direction = direction;
            this.precision = precision;
            this.scale = scale;
            this.sourceVersion = sourceVersion;
            this.sourceColumnNullMapping = sourceColumnNullMapping;
            this.value = value;
        }

        public OleDbType OleDbType
        {
            get { return oleDbType; }
            set { oleDbType = value; typeSet = true; }
        }

        public override DbType DbType
        {
            get { return ToDbType(oleDbType); }
            set { OleDbType = FromDbType(value); }
        }

        public override ParameterDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public override bool IsNullable
        {
            get { return isNullable; }
            set { isNullable = value; }
        }

        public override string ParameterName
        {
            get { return parameterName ?? string.Empty; }
            set { parameterName = value; }
        }

        public new byte Precision
        {
            get { return precision; }
            set { precision = value; }
        }

        public new byte Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        public override int Size
        {
            get { return size; }
            set { size = value; }
        }

        public override string SourceColumn
        {
            get { return sourceColumn ?? string.Empty; }
            set { sourceColumn = value; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return sourceColumnNullMapping; }
            set { sourceColumnNullMapping = value; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return sourceVersion; }
            set { sourceVersion = value; }
        }

        public override object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (!typeSet && value != null && !(value is DBNull))
                {
                    oleDbType = InferType(value);
                }
            }
        }

        public override void ResetDbType()
        {
            typeSet = false;
            oleDbType = value == null || value is DBNull ? OleDbType.VarWChar : InferType(value);
        }

        public object Clone()
        {
            OleDbParameter p = (OleDbParameter)MemberwiseClone();
            ICloneable c = value as ICloneable;
            if (c != null && !(value is string))
            {
                p.value = c.Clone();
            }
            return p;
        }

        public override string ToString()
        {
            return ParameterName;
        }

        /// <summary>The value as SQLite gets it: dates as sortable text, Yes/No as 1/0, whole amounts as integers.</summary>
        internal object ToSqliteValue()
        {
            object v = value;
            if (v == null || v is DBNull)
            {
                return DBNull.Value;
            }
            switch (oleDbType)
            {
                case OleDbType.Date:
                case OleDbType.DBDate:
                case OleDbType.DBTimeStamp:
                case OleDbType.Filetime:
                    if (v is DateTime) return JetDate.ToStorage((DateTime)v);
                    if (v is string) return JetDate.ToStorage(DateTime.Parse((string)v, CultureInfo.CurrentCulture));
                    return JetDate.ToStorage(Convert.ToDateTime(v, CultureInfo.CurrentCulture));
                case OleDbType.DBTime:
                    if (v is TimeSpan) return JetDate.ToStorage(new DateTime(1899, 12, 30) + (TimeSpan)v);
                    return JetDate.ToStorage(Convert.ToDateTime(v, CultureInfo.CurrentCulture));
                case OleDbType.Boolean:
                    return Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1L : 0L;
                case OleDbType.TinyInt:
                case OleDbType.UnsignedTinyInt:
                case OleDbType.SmallInt:
                case OleDbType.UnsignedSmallInt:
                case OleDbType.Integer:
                case OleDbType.UnsignedInt:
                case OleDbType.BigInt:
                case OleDbType.UnsignedBigInt:
                    if (v is bool) return (bool)v ? -1L : 0L;
                    return Convert.ToInt64(v, CultureInfo.CurrentCulture);
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric:
                case OleDbType.Currency:
                    return FromDecimal(Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                case OleDbType.Single:
                case OleDbType.Double:
                    return Convert.ToDouble(v, CultureInfo.CurrentCulture);
                case OleDbType.Guid:
                    return v is Guid ? ((Guid)v).ToString("B") : Convert.ToString(v, CultureInfo.InvariantCulture);
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary:
                    return v;
                case OleDbType.Char:
                case OleDbType.WChar:
                case OleDbType.VarChar:
                case OleDbType.VarWChar:
                case OleDbType.LongVarChar:
                case OleDbType.LongVarWChar:
                case OleDbType.BSTR:
                    if (v is string) return v;
                    if (v is DateTime) return ((DateTime)v).ToString(CultureInfo.CurrentCulture);
                    return Convert.ToString(v, CultureInfo.CurrentCulture);
                default:
                    return FromAny(v);
            }
        }

        private static object FromDecimal(decimal d)
        {
            if (d == decimal.Truncate(d) && d >= long.MinValue && d <= long.MaxValue)
            {
                return (long)d;
            }
            return (double)d;
        }

        private static object FromAny(object v)
        {
            if (v is DateTime) return JetDate.ToStorage((DateTime)v);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal) return FromDecimal((decimal)v);
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is Guid) return ((Guid)v).ToString("B");
            if (v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is float) return (double)(float)v;
            return v;
        }

        private static OleDbType InferType(object v)
        {
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.Boolean: return OleDbType.Boolean;
                case TypeCode.Byte: return OleDbType.UnsignedTinyInt;
                case TypeCode.SByte: return OleDbType.TinyInt;
                case TypeCode.Int16: return OleDbType.SmallInt;
                case TypeCode.UInt16: return OleDbType.UnsignedSmallInt;
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.UInt32: return OleDbType.UnsignedInt;
                case TypeCode.Int64: return OleDbType.BigInt;
                case TypeCode.UInt64: return OleDbType.UnsignedBigInt;
                case TypeCode.Single: return OleDbType.Single;
                case TypeCode.Double: return OleDbType.Double;
                case TypeCode.Decimal: return OleDbType.Decimal;
                case TypeCode.DateTime: return OleDbType.DBTimeStamp;
                case TypeCode.String: return OleDbType.VarWChar;
                case TypeCode.Char: return OleDbType.WChar;
            }
            if (v is Guid) return OleDbType.Guid;
            if (v is byte[]) return OleDbType.VarBinary;
            if (v is TimeSpan) return OleDbType.DBTime;
            return OleDbType.Variant;
        }

        private static DbType ToDbType(OleDbType t)
        {
            switch (t)
            {
                case OleDbType.SmallInt: return DbType.Int16;
                case OleDbType.Integer: return DbType.Int32;
                case OleDbType.Single: return DbType.Single;
                case OleDbType.Double: return DbType.Double;
                case OleDbType.Currency: return DbType.Currency;
                case OleDbType.Date: return DbType.DateTime;
                case OleDbType.Boolean: return DbType.Boolean;
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric: return DbType.Decimal;
                case OleDbType.TinyInt: return DbType.SByte;
                case OleDbType.UnsignedTinyInt: return DbType.Byte;
                case OleDbType.UnsignedSmallInt: return DbType.UInt16;
                case OleDbType.UnsignedInt: return DbType.UInt32;
                case OleDbType.BigInt: return DbType.Int64;
                case OleDbType.UnsignedBigInt: return DbType.UInt64;
                case OleDbType.Guid: return DbType.Guid;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return DbType.Binary;
                case OleDbType.Char: return DbType.AnsiStringFixedLength;
                case OleDbType.WChar: return DbType.StringFixedLength;
                case OleDbType.VarChar:
                case OleDbType.LongVarChar: return DbType.AnsiString;
                case OleDbType.DBDate: return DbType.Date;
                case OleDbType.DBTime: return DbType.Time;
                case OleDbType.DBTimeStamp:
                case OleDbType.Filetime: return DbType.DateTime;
                case OleDbType.Variant:
                case OleDbType.Empty: return DbType.Object;
                default: return DbType.String;
            }
        }

        private static OleDbType FromDbType(DbType t)
        {
            switch (t)
            {
                case DbType.AnsiString: return OleDbType.VarChar;
                case DbType.AnsiStringFixedLength: return OleDbType.Char;
                case DbType.Binary: return OleDbType.VarBinary;
                case DbType.Boolean: return OleDbType.Boolean;
                case DbType.Byte: return OleDbType.UnsignedTinyInt;
                case DbType.Currency: return OleDbType.Currency;
                case DbType.Date: return OleDbType.DBDate;
                case DbType.DateTime: return OleDbType.DBTimeStamp;
                case DbType.Decimal: return OleDbType.Decimal;
                case DbType.Double: return OleDbType.Double;
                case DbType.Guid: return OleDbType.Guid;
                case DbType.Int16: return OleDbType.SmallInt;
                case DbType.Int32: return OleDbType.Integer;
                case DbType.Int64: return OleDbType.BigInt;
                case DbType.SByte: return OleDbType.TinyInt;
                case DbType.Single: return OleDbType.Single;
                case DbType.StringFixedLength: return OleDbType.WChar;
                case DbType.Time: return OleDbType.DBTime;
                case DbType.UInt16: return OleDbType.UnsignedSmallInt;
                case DbType.UInt32: return OleDbType.UnsignedInt;
                case DbType.UInt64: return OleDbType.UnsignedBigInt;
                case DbType.VarNumeric: return OleDbType.VarNumeric;
                case DbType.Object: return OleDbType.Variant;
                default: return OleDbType.VarWChar;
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
            set { items[index] = value; }
        }

        public new OleDbParameter this[string parameterName]
        {
            get { return items[IndexOfOrThrow(parameterName)]; }
            set { items[IndexOfOrThrow(parameterName)] = value; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            Add(Cast(value));
            return items.Count - 1;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, oleDbType));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size, sourceColumn));
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override void AddRange(Array values)
        {
            foreach (object o in values)
            {
                Add(o);
            }
        }

        public void AddRange(OleDbParameter[] values)
        {
            AddRange((Array)values);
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
            for (int i = 0; i < items.Count; i++)
            {
                if (string.Equals(items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, Cast(value));
        }

        public override void Remove(object value)
        {
            items.Remove(Cast(value));
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOfOrThrow(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOfOrThrow(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = Cast(value);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOfOrThrow(parameterName)] = Cast(value);
        }

        private int IndexOfOrThrow(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0)
            {
                throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
            }
            return i;
        }

        private static OleDbParameter Cast(object value)
        {
            OleDbParameter p = value as OleDbParameter;
            if (p == null)
            {
                throw new InvalidCastException("The OleDbParameterCollection only accepts non-null OleDbParameter type objects.");
            }
            return p;
        }
    }
}
