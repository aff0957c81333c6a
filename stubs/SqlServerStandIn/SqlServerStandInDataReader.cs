// Stand-in for SQL Server (part of the SqlServerStandIn provider): Mono.Data.Sqlite's reader, read
// as SqlClient's reads without CommandBehavior.KeyInfo: the schema marks no key or unique column
// (so DataTable.Load adds no constraint to joined rows), and a number column of an expression,
// which SQLite types row by row, reads as decimal throughout instead of as the first row's type.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class SqlServerStandInDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SqlServerStandInDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        private static bool IsNumber(Type type) => type == typeof(long) || type == typeof(double);

        private bool IsExpressionNumber(int i) => inner.GetDataTypeName(i) == "" && IsNumber(inner.GetFieldType(i));

        public override Type GetFieldType(int ordinal) => IsExpressionNumber(ordinal) ? typeof(decimal) : inner.GetFieldType(ordinal);

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            return (value is long || value is double) && inner.GetDataTypeName(ordinal) == "" ? Convert.ToDecimal(value) : value;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            var schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                row["IsKey"] = false;
                row["IsUnique"] = false;
                if (row["DataType"] is Type type && IsNumber(type) && (row["DataTypeName"] as string ?? "") == "")
                    row["DataType"] = typeof(decimal);
            }
            return schema;
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        /// <summary>
        /// SqlDataReader.GetDecimal throws InvalidCastException unless the column holds a decimal.
        /// This one converts whatever value the column holds, so a long or a double also reads as a
        /// decimal.
        /// </summary>
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(inner.GetValue(ordinal));
        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetString(int ordinal) => inner.GetString(ordinal);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();
        public override void Close() => inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
