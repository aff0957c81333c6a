using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Common.Cache;

namespace Tests
{
    /// <summary>
    /// Gives a test its own database: a new file made from the schema scripts in sql/ (the
    /// 001_DataServer/sql scripts), through the provider of the "DataServer" connection string.
    /// </summary>
    public static class TestDatabase
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "escritorio-tests-" + Guid.NewGuid().ToString("N"));
        private static readonly Lazy<string> Template = new Lazy<string>(Build);

        static TestDatabase()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(Folder, true);
        }

        /// <summary>Points BBDDCache.oCadenaConexionBBDD, which the data layer reads, at a new copy of the database.</summary>
        public static void Fresh()
        {
            string file = Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".db");
            File.Copy(Template.Value, file);
            BBDDCache.oCadenaConexionBBDD = ConnectionString(file);
        }

        private static string ConnectionString(string file) => $"Data Source={file};Schema=sql";

        /// <summary>Opening a connection to a file that does not exist makes it from the scripts; done once.</summary>
        private static string Build()
        {
            Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, "schema.db");
            var entry = ConfigurationManager.ConnectionStrings["DataServer"];
            using (var connection = DbProviderFactories.GetFactory(entry.ProviderName).CreateConnection())
            {
                connection.ConnectionString = ConnectionString(file);
                connection.Open();
            }
            return file;
        }
    }
}
