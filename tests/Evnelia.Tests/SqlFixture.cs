using System;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using PVConnectorLib;
using Xunit;

namespace Evnelia.Tests
{
    // The SQL Server stand-in (stubs/SqlServer) that the test command starts on 127.0.0.1,$EVNELIA_SQL_PORT,
    // with 005's schema (005_PrineTro/sql/schema.sql) loaded once through SqlClient.
    public static class SqlFixture
    {
        /// <summary>
        /// Port 14330 is used when EVNELIA_SQL_PORT is unset.
        /// </summary>
        public static string Server => "127.0.0.1," + (Environment.GetEnvironmentVariable("EVNELIA_SQL_PORT") ?? "14330");
        /// <summary>
        /// Lazy runs LoadSchema at most once per process, and by default it does so thread-safely.
        /// </summary>
        static readonly Lazy<bool> schema = new Lazy<bool>(() => LoadSchema());

        public static PVSQLConnector Connector(string database = "KELOCCS")
        {
            // Reading Value forces the schema load before any connection is made.
            var loaded = schema.Value;
            var connector = new PVSQLConnector();
            Assert.True(connector.CreateConnection(Server, database, "sa", "evnelia"));
            return connector;
        }

        /// <summary>
        /// CallerFilePath gives this source file's path at compile time, so schema.sql is found
        /// from the source tree, not the output folder.
        /// </summary>
        static bool LoadSchema([CallerFilePath] string source = "")
        {
            using (var c = new SqlConnection($"Data Source={Server};Initial Catalog=master;User ID=sa;Password=evnelia"))
            {
                c.Open();
                // If USE KELOCCS works, the schema is already there and the script is skipped.
                try { new SqlCommand("USE KELOCCS", c).ExecuteNonQuery(); return true; }
                catch (SqlException) { }
                var script = File.ReadAllText(Path.Combine(Path.GetDirectoryName(source), "..", "..", "005_PrineTro", "sql", "schema.sql"));
                // GO is a client batch separator, not T-SQL, so the script is split on lines
                // holding only GO.
                foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (batch.Trim() != "") new SqlCommand(batch, c).ExecuteNonQuery();
            }
            return true;
        }
    }
}
