using Common.Cache;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace DataServer
{
    /// <summary>
    /// Base of every model and repository: runs SQL text on the database named by the "DataServer"
    /// entry of the program's connectionStrings, through the provider that entry names.
    /// BBDDCache.oCadenaConexionBBDD, when set, replaces the entry's connection string.
    /// </summary>
    public class SqlBase : IDisposable
    {
        /// <summary>Values for the next statement, named without "@" and bound as @name.</summary>
        public Dictionary<string, object> SqlParams { get; } = new Dictionary<string, object>();

        private static DbConnection OpenConnection()
        {
            var entry = ConfigurationManager.ConnectionStrings["DataServer"];
            var connection = DbProviderFactories.GetFactory(entry.ProviderName).CreateConnection();
            connection.ConnectionString = BBDDCache.oCadenaConexionBBDD ?? entry.ConnectionString;
            connection.Open();
            return connection;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Runs any statement with the pending SqlParams, which are then cleared. Returns its rows
        /// in a table named tableName (no rows for a statement that returns none), or null when the
        /// statement fails.
        /// </summary>
        public DataTable SqlSelect(string tableName, string sql)
        {
            var values = SqlParams.ToList();
            SqlParams.Clear();
            try
            {
                using (var connection = OpenConnection())
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    foreach (var value in values)
                        AddParameter(command, value.Key, value.Value);
                    var dt = new DataTable(tableName);
                    using (var reader = command.ExecuteReader())
                        dt.Load(reader);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"SqlSelect {tableName}: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Writes every table of ds to the database table of the same name by row state: added
        /// rows are inserted, modified rows updated and deleted rows deleted by the table's
        /// primary key (its first column when it has none). Only columns the database table has
        /// are written. With acceptChanges the rows are then marked as unchanged. When the database
        /// refuses a statement nothing is written: its message is shown and false returned.
        /// </summary>
        public bool SqlWrite(DataSet ds, bool acceptChanges)
        {
            using (var connection = OpenConnection())
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (DataTable dt in ds.Tables)
                    {
                        var stored = StoredColumns(connection, transaction, dt.TableName);
                        var columns = dt.Columns.Cast<DataColumn>().Where(c => stored.Contains(c.ColumnName)).ToList();
                        var keys = dt.PrimaryKey.Length > 0 ? dt.PrimaryKey.ToList() : columns.Take(1).ToList();
                        foreach (DataRow row in dt.Rows)
                        {
                            using (var command = connection.CreateCommand())
                            {
                                command.Transaction = transaction;
                                if (row.RowState == DataRowState.Added)
                                {
                                    var set = columns.Where(c => !c.AutoIncrement && row[c] != DBNull.Value).ToList();
                                    command.CommandText = $"INSERT INTO [{dt.TableName}] ({string.Join(", ", set.Select(c => $"[{c.ColumnName}]"))}) " +
                                                          $"VALUES ({string.Join(", ", set.Select((c, i) => "@v" + i))})";
                                    for (int i = 0; i < set.Count; i++)
                                        AddParameter(command, "v" + i, row[set[i]]);
                                }
                                else if (row.RowState == DataRowState.Modified)
                                {
                                    var set = columns.Except(keys).ToList();
                                    command.CommandText = $"UPDATE [{dt.TableName}] SET {string.Join(", ", set.Select((c, i) => $"[{c.ColumnName}] = @v{i}"))} " +
                                                          $"WHERE {string.Join(" AND ", keys.Select((c, i) => $"[{c.ColumnName}] = @k{i}"))}";
                                    for (int i = 0; i < set.Count; i++)
                                        AddParameter(command, "v" + i, row[set[i]]);
                                    for (int i = 0; i < keys.Count; i++)
                                        AddParameter(command, "k" + i, row[keys[i], DataRowVersion.Original]);
                                }
                                else if (row.RowState == DataRowState.Deleted)
                                {
                                    command.CommandText = $"DELETE FROM [{dt.TableName}] WHERE {string.Join(" AND ", keys.Select((c, i) => $"[{c.ColumnName}] = @k{i}"))}";
                                    for (int i = 0; i < keys.Count; i++)
                                        AddParameter(command, "k" + i, row[keys[i], DataRowVersion.Original]);
                                }
                                else
                                    continue;
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    transaction.Commit();
                }
                catch (DbException ex)
                {
                    transaction.Rollback();
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            if (acceptChanges)
                ds.AcceptChanges();
            return true;
        }

        private static HashSet<string> StoredColumns(DbConnection connection, DbTransaction transaction, string table)
        {
            using (var command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = $"SELECT * FROM [{table}] WHERE 1 = 0";
                using (var reader = command.ExecuteReader())
                    return new HashSet<string>(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName), StringComparer.OrdinalIgnoreCase);
            }
        }

        /// <summary>Makes the named columns the table's primary key; names the table lacks are skipped.</summary>
        public void SetPrimaryKey(DataTable dt, string[] columns)
        {
            dt.PrimaryKey = columns.Where(dt.Columns.Contains).Select(c => dt.Columns[c]).ToArray();
        }

        /// <summary>Holds no connection between calls, so there is nothing to release.</summary>
        public void Dispose()
        {
        }
    }
}
