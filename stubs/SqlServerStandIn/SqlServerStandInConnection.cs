// Stand-in for SQL Server (part of the SqlServerStandIn provider): a connection to a SQLite file
// through Mono.Data.Sqlite. Connection string: "Data Source=<file>;Schema=<folder>", relative
// paths against the program's folder. When the file does not exist it is made by running every
// *.sql script of the Schema folder in name order, in batches split on lines that hold only GO.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInConnection : DbConnection
    {
        private static readonly object Building = new object();
        private string connectionString = "";
        private string file;
        private string schema;

        static SqlServerStandInConnection()
        {
            TSqlFunctions.Register();
        }

        internal SqliteConnection Inner { get; private set; } = new SqliteConnection();

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                file = builder.TryGetValue("Data Source", out var source) ? FullPath((string)source) : null;
                schema = builder.TryGetValue("Schema", out var folder) ? FullPath((string)folder) : null;
                Inner.Dispose();
                Inner = new SqliteConnection(file == null ? "" : "Data Source=" + file);
            }
        }

        private static string FullPath(string path) => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));

        /// <summary>
        /// This always gives "main", the name SQLite uses for the opened file, whereas
        /// SqlConnection.Database gives the current database set by the connection string.
        /// </summary>
        public override string Database => "main";

        public override string DataSource => file;

        /// <summary>
        /// This is SQLite's version string, not a SQL Server version.
        /// </summary>
        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        /// <summary>
        /// SqlConnection.ChangeDatabase switches to another database; this stub always throws
        /// NotSupportedException.
        /// </summary>
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        /// <summary>
        /// SqlConnection.Open fails when the named database does not exist. This Open instead first
        /// builds a missing file from the schema scripts, under a lock shared by every connection
        /// in the process.
        /// </summary>
        public override void Open()
        {
            if (file == null)
                throw new InvalidOperationException("The connection string names no Data Source");
            lock (Building)
                if (!File.Exists(file))
                    Create();
            Inner.Open();
        }

        public override void Close() => Inner.Close();

        /// <summary>
        /// The isolation level is ignored, whereas SqlConnection.BeginTransaction applies the level
        /// it is given.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction();

        protected override DbCommand CreateDbCommand() => new SqlServerStandInCommand { Connection = this };

        protected override DbProviderFactory DbProviderFactory => SqlServerStandInFactory.Instance;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The table function of that name kept in the database, or null.</summary>
        internal static TableFunction TableFunction(SqliteConnection connection, string name)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = $"SELECT Parameters, Body FROM {TSqlRewriter.FunctionsTable} WHERE Name = @name";
                command.Parameters.AddWithValue("@name", name);
                try
                {
                    using (var reader = command.ExecuteReader())
                        return reader.Read()
                            ? new TableFunction { Parameters = reader.GetString(0).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), Body = reader.GetString(1) }
                            : null;
                }
                catch (SqliteException)
                {
                    return null; // a database without table functions
                }
            }
        }

        /// <summary>Builds the database from the schema scripts into a side file, then puts it in place.</summary>
        private void Create()
        {
            if (schema == null || !Directory.Exists(schema))
                throw new DirectoryNotFoundException("The SQL Server stand-in finds no schema folder " + schema + " to create " + file);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            string building = file + "." + Guid.NewGuid().ToString("N") + ".tmp";
            try
            {
                using (var connection = new SqliteConnection("Data Source=" + building))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (var script in Directory.GetFiles(schema, "*.sql").OrderBy(Path.GetFileName, StringComparer.Ordinal))
                        {
                            var batches = Regex.Split(File.ReadAllText(script), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                            foreach (var batch in batches.Where(b => b.Trim().Length > 0))
                            {
                                using (var command = connection.CreateCommand())
                                {
                                    command.Transaction = transaction;
                                    try
                                    {
                                        command.CommandText = TSqlRewriter.Rewrite(batch, name => TableFunction(connection, name));
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new InvalidOperationException($"{Path.GetFileName(script)}: {ex.Message}\n{batch.Trim()}", ex);
                                    }
                                }
                            }
                        }
                        transaction.Commit();
                    }
                }
                if (!File.Exists(file))
                    File.Move(building, file);
            }
            finally
            {
                if (File.Exists(building))
                    File.Delete(building);
            }
        }
    }
}
