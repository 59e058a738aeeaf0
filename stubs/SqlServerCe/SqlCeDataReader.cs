// Stand-in for SQL Server Compact's SqlCeDataReader over an SQLite result. Columns of the tables keep
// the types their declarations give them; a computed column, which SQLite gives no declared type,
// is read as SQL Server Compact types it: a whole number as int, a stored date and time as DateTime.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private static readonly Regex StoredDateTime = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d+)?$");
        private readonly SqliteDataReader inner;
        private readonly SqliteCommand command;

        internal SqlCeDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
        }

        private bool Computed(int ordinal)
        {
            return string.IsNullOrEmpty(inner.GetDataTypeName(ordinal));
        }

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            if (!Computed(ordinal))
                return value;
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            var text = value as string;
            if (text != null && StoredDateTime.IsMatch(text))
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            return value;
        }

        public override Type GetFieldType(int ordinal)
        {
            Type type = inner.GetFieldType(ordinal);
            return Computed(ordinal) && type == typeof(long) ? typeof(int) : type;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        /// <summary>
        /// These typed getters convert whatever value the column holds, whereas SQL Server
        /// Compact's perform no conversion and throw InvalidCastException when the stored type
        /// differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        /// <summary>The provider's schema, with computed whole number columns typed as GetFieldType types them.</summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow column in schema.Rows)
            {
                int ordinal = Convert.ToInt32(column[SchemaTableColumn.ColumnOrdinal]);
                column[SchemaTableColumn.DataType] = GetFieldType(ordinal);
            }
            return schema;
        }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool NextResult() { return inner.NextResult(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override bool Read()
        {
            try { return inner.Read(); }
            catch (SqliteException e) { throw new SqlCeException(e); }
        }

        public override void Close()
        {
            inner.Close();
            command.Dispose();
        }
    }
}
