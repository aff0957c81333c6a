// Stand-in for SQL Server: an ADO.NET provider over SQLite (Mono.Data.Sqlite) that rewrites the
// T-SQL forms the program's SQL uses before SQLite runs it (TSqlRewriter.cs, TSqlFunctions.cs).
// It replaces System.Data.SqlClient and a SQL Server on machines that have neither; the program
// reaches it through DbProviderFactories under the invariant name "SqlServerStandIn".
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() => new SqlServerStandInConnection();

        public override DbCommand CreateCommand() => new SqlServerStandInCommand();

        public override DbParameter CreateParameter() => new SqliteParameter();
    }
}
