// Stand-in for SQL Server (part of the SqlServerStandIn provider): a command whose T-SQL text is
// rewritten for SQLite when it runs. Parameters are Mono.Data.Sqlite's, bound by @name; a
// DateTime value is bound as the text 'yyyy-MM-dd HH:mm:ss' that the database keeps for dates (a
// 'yyyy-MM-dd' text as its midnight, as SQL Server reads it against a date), a Guid as its text,
// as the schema's rows give them.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlServerStandInConnection connection;

        public override string CommandText { get; set; } = "";

        public override int CommandTimeout
        {
            get => inner.CommandTimeout;
            set => inner.CommandTimeout = value;
        }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = (SqlServerStandInConnection)value;
                inner.Connection = connection?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => inner.Transaction;
            set => inner.Transaction = (SqliteTransaction)value;
        }

        public override void Cancel() => inner.Cancel();

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        public override int ExecuteNonQuery()
        {
            Ready();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Ready();
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Ready();
            return new SqlServerStandInDataReader(inner.ExecuteReader(behavior));
        }

        private void Ready()
        {
            var sqlite = connection.Inner;
            inner.Connection = sqlite;
            inner.CommandText = TSqlRewriter.Rewrite(CommandText, name => SqlServerStandInConnection.TableFunction(sqlite, name));
            foreach (SqliteParameter parameter in inner.Parameters)
            {
                if (parameter.Value is DateTime date)
                {
                    parameter.DbType = DbType.String;
                    parameter.Value = date.ToString(TSqlFunctions.DateTimeFormat, CultureInfo.InvariantCulture);
                }
                else if (parameter.Value is string text && text.Length == 10 && DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                    parameter.Value = text + " 00:00:00";
                else if (parameter.Value is decimal number)
                {
                    // Bound as text, a decimal would compare as text with the numbers SQLite keeps.
                    parameter.DbType = DbType.Double;
                    parameter.Value = (double)number;
                }
                else if (parameter.Value is Guid guid)
                {
                    parameter.DbType = DbType.String;
                    parameter.Value = guid.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
