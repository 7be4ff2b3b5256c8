using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using PVConnectorLib;
using Xunit;

namespace Evnelia.Tests
{
    // 003's SQL jobs through PVSQLConnector against the SQL Server stand-in (see SqlFixture).
    public class SqlConnectorTests
    {
        /// <summary>
        /// Subscribe before the call under test, because messages raised earlier are not collected.
        /// </summary>
        static List<string> Messages(PVSQLConnector c)
        {
            var messages = new List<string>();
            c.OnMessageShow += (s, e) => messages.Add(e.Zprava);
            return messages;
        }

        [Fact]
        public void Connects_AndTellsTheHostWhenTheDatabaseIsMissing()
        {
            var c = SqlFixture.Connector();
            Assert.True(c.IsConnect);
            Assert.Equal("KELOCCS", c.ConnectionDatabase);

            var missing = new PVSQLConnector();
            var messages = Messages(missing);
            // A missing database gives false and the server's error text through OnMessageShow; it
            // does not throw.
            Assert.False(missing.CreateConnection(SqlFixture.Server, "NOSUCHDB", "sa", "x"));
            Assert.Contains(messages, m => m.Contains("Cannot open database \"NOSUCHDB\""));
        }

        [Fact]
        public void ReadsScalarsAndTables()
        {
            var c = SqlFixture.Connector("KELSYS");
            Assert.Equal(1, (int)c.ExecuteScalar("select count(*) from firmy where cdatabase='keloccs'"));
            var firmy = c.GetTablebySQLCommand("firmy", "select cnazev,cdatabase from KELSYS..firmy where lsystem=0 and laktivni=1 order by cnazev");
            Assert.Equal("KELOCCS", firmy.Rows[0]["cdatabase"].ToString().Trim());
            Assert.True(Math.Abs((c.GetDateTime - DateTime.Now).TotalMinutes) < 1);

            // Key 0 matches no row but still returns the typed columns, so the table can serve as
            // a template for NewRow.
            var empty = SqlFixture.Connector().GetTableRowByID("cis_udalosti", "cis_udalosti", 0, "*");
            Assert.Empty(empty.Rows.Cast<DataRow>());
            Assert.Equal(typeof(int), empty.Columns["icis_udalostikey"].DataType);
            Assert.Equal(typeof(DateTime), empty.Columns["tkdy"].DataType);
            Assert.Equal(typeof(decimal), empty.Columns["ycastka"].DataType);
        }

        [Fact]
        public void InsertsUpdatesAndDeletesRows_WithKeyStampAndUser()
        {
            var c = SqlFixture.Connector();
            c.UzivatelID = 7;
            var dt = c.GetTableRowByID("cis_udalosti", "cis_udalosti", 0, "*");
            var dr = dt.NewRow();
            dt.Rows.Add(dr);
            var key = c.GetKeyForTableName("cis_udalosti");
            dr["icis_udalostikey"] = key;
            dr["cnazevudid"] = "Mail [10:30 1.5.2024]";
            dr["tkdy"] = new DateTime(2024, 5, 1, 10, 30, 0);
            dr["ycastka"] = 12.5m;
            dr["mpopis"] = "Body 'quoted'";
            var culture = Thread.CurrentThread.CurrentCulture;
            // Czech formatting uses a comma as the decimal separator, and 12.5 and the date must
            // still come back exact. The finally block restores the culture so later tests keep
            // their own.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");   // 005 runs in Czech
            try { Assert.Equal(1, c.InsertRow("Cis_udalosti", dr, TypeofArchive.AddNew)); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            var row = c.GetTableRowByID("cis_udalosti", "u", key, "*").Rows[0];
            Assert.Equal(12.5m, row["ycastka"]);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 30, 0), row["tkdy"]);
            // A column the row never set is stored as NULL.
            Assert.Equal(DBNull.Value, row["tdokdy"]);
            Assert.Equal("Body 'quoted'", row["mpopis"]);
            // InsertRow fills iuzivid from UzivatelID (7) and sets tstamp, although the row set
            // neither.
            Assert.Equal(7, row["iuzivid"]);
            Assert.IsType<DateTime>(row["tstamp"]);

            Assert.Equal(1, c.UpdateRowByID("cis_udalosti", "cnazevudid='Changed'", key));
            Assert.Equal("Changed", c.GetTableRowByID("cis_udalosti", "u", key, "cnazevudid").Rows[0][0].ToString().Trim());
            Assert.Equal(1, c.DeleteRowByID("cis_udalosti", key));
            Assert.Empty(c.GetTableRowByID("cis_udalosti", "u", key, "*").Rows.Cast<DataRow>());

            // a field list with text padded past the column's size (EvneliaWhatSavefromMail.SaveToAttachMN)
            Assert.Equal(1, c.InsertRow("attachmn", "calias,ialiaskey,nporadi,iattachmentkey",
                PVDBToolsforData.Normalize("cis_udalosti", 254) + "," + key + ",1,9"));
            var link = c.GetTablebySQLCommand("a", "select * from attachmn where ialiaskey=" + key).Rows[0];
            Assert.Equal("cis_udalosti", link["calias"].ToString().Trim());
            Assert.True((int)link["iattachmnkey"] > 0);
        }

        [Fact]
        public void HandsOutEachKeyOnce()
        {
            var c = SqlFixture.Connector();
            // A name built from ticks is new, so its counter starts at 1.
            var name = "k" + DateTime.Now.Ticks;
            Assert.Equal(1, c.GetKeyForTableName(name));
            Assert.Equal(2, c.GetKeyForTableName(name));
            // The overload with a database name keeps its own counter there; two calls in a row
            // differ by one.
            var docs = c.GetKeyForTableName("attachment", "KELOCCS_Docs");
            Assert.Equal(docs + 1, c.GetKeyForTableName("attachment", "KELOCCS_Docs"));
        }

        [Fact]
        public void StoresAttachmentsAsBlobs_AndTellsTheHostWhenTheFileIsMissing()
        {
            var c = SqlFixture.Connector();
            var messages = Messages(c);
            var file = Path.Combine(Path.GetTempPath(), "evnelia-attachment.bin");
            // The cast wraps modulo 256, so the 20000 bytes cover every value. A byte lost or
            // moved changes the comparison.
            var data = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(file, data);
            // A ticks-based alias below 1e9 fits in an int and is new each run, so the second
            // attachment gets nporadi 2.
            var alias = (int)(DateTime.Now.Ticks % 1000000000);

            Assert.True(c.AddNewAttachmenttoSql(alias, "cis_udalosti", file, 7, "attachment", "KELOCCS_Docs", "gattachment", out int first));
            Assert.True(c.AddNewAttachmenttoSql(alias, "cis_udalosti", file, 7, "attachment", "KELOCCS_Docs", "gattachment", out int second));
            Assert.True(c.GetAttachmentbyID("attachment", "KELOCCS_Docs", first, out byte[] back));
            Assert.Equal(data, back);
            // nporadi comes back as decimal, hence 2m rather than 2.
            Assert.Equal(2m, c.ExecuteScalar("select nporadi from KELOCCS_Docs..attachment where iattachmentkey=" + second));

            // messages.Single also proves that the two successful calls raised no message.
            Assert.False(c.AddNewAttachmenttoSql(alias, "cis_udalosti", file + ".missing", 7, "attachment", "KELOCCS_Docs", "gattachment", out int none));
            Assert.StartsWith("Nepodařilo se načíst soubor z disku", messages.Single());
        }

        [Fact]
        public void RollsBackAndCommitsTransactions()
        {
            var c = SqlFixture.Connector();
            var key = c.GetKeyForTableName("texty");
            c.BeginTransaction();
            Assert.Equal(1, c.InsertRow("texty", "itextykey,cklic,cnazev", key + ",'UDP','rolled back'"));
            c.RollbackTransaction();
            // After the rollback the row is gone, so the same key can be inserted again below.
            Assert.Equal(0, (int)c.ExecuteScalar("select count(*) from texty where itextykey=" + key));

            c.BeginTransaction();
            c.InsertRow("texty", "itextykey,cklic,cnazev", key + ",'UDP','kept'");
            c.EndTransaction();
            Assert.Equal("kept", c.ExecuteScalar("select cnazev from texty where itextykey=" + key).ToString().Trim());
        }

        [Fact]
        public void TellsTheHostOfSqlServerErrors()
        {
            var c = SqlFixture.Connector();
            var messages = Messages(c);
            var key = c.GetKeyForTableName("texty");
            c.InsertRow("texty", "itextykey,cklic,cnazev", key + ",'UDP','first'");
            // A duplicate key returns -1 rather than throwing, and passes the server's text on.
            Assert.Equal(-1, c.InsertRow("texty", "itextykey,cklic,cnazev", key + ",'UDP','again'"));
            Assert.StartsWith("Violation of PRIMARY KEY constraint", messages[0]);
            // Eleven characters are too long for cklic, and this case reports its own Czech
            // message instead of the server's.
            Assert.Equal(-1, c.InsertRow("texty", "cklic", "'" + new string('x', 11) + "'"));
            Assert.Equal("Řetězec je příliš dlouhý", messages[1]);

            // The table name comes from ticks, so every run creates fresh tables. They have the
            // tstamp and iuzivid columns that InsertRow filled in cis_udalosti.
            var t = "t" + DateTime.Now.Ticks % 1000000000;
            c.ExecuteNonQuery($"create table {t} (i{t}key int not null primary key, cnazev char(20), tstamp datetime, iuzivid int); create unique index IX_{t}_cnazev on {t} (cnazev)");
            c.ExecuteNonQuery($"create table c{t} (ic{t}key int not null primary key, i{t}key int references {t} (i{t}key), tstamp datetime, iuzivid int)");
            Assert.Equal(-1, c.InsertRow("c" + t, $"i{t}key", "999"));
            Assert.StartsWith("The INSERT statement conflicted with the FOREIGN KEY constraint", messages[2]);

            var errors = new List<PVSQLManagerErrorArgs>();
            // A handler that sets Zpracovano takes the error, so no message is added and the count
            // stays at 3.
            c.OnErrorPrimaryKey += (s, e) => { errors.Add(e); e.Zpracovano = true; };
            c.OnErrorRuleField += (s, e) => { errors.Add(e); e.Zpracovano = true; };
            c.InsertRow(t, "cnazev", "'same'");
            c.InsertRow(t, "cnazev", "'same'");
            // Only keyname is given, so value is left NULL; this produces error 515, reported with
            // field, table and database.
            c.InsertRow("KELOCCS_Docs..keys", "keyname", "'x'");
            Assert.Equal(3, messages.Count);
            Assert.Equal(new[] { 2601, 515 }, errors.Select(e => e.ErrorNo));
            // Info names the unique index in lower case, prefixed "INDEX: ".
            Assert.Equal(new[] { t, "INDEX: ix_" + t + "_cnazev" }, new[] { errors[0].TableName, errors[0].Info });
            Assert.Equal(new[] { "value", "keys", "KELOCCS_Docs" }, new[] { errors[1].Field, errors[1].TableName, errors[1].Database });
        }
    }
}
