using System.Data;
using System.Globalization;
using System.Threading;
using PVConnectorLib;
using Xunit;

namespace Evnelia.Tests
{
    public class ConnectorTests
    {
        [Fact]
        public void FilterCollection_BuildsWhere_AndSurvivesXml()
        {
            var filters = new PVDBFilterCollection();
            filters.AddFilter("a=1", TypeofFilter.SystemFilter);
            filters.AddFilter("b like 'x%'", "hledani", TypeofFilter.UserFilter);
            // An empty filter adds nothing to the WHERE clause.
            filters.AddFilter("", TypeofFilter.UserFilter);
            // Each filter is wrapped in parentheses and joined with AND. Note the two spaces after
            // Where.
            Assert.Equal(" Where  (a=1) AND (b like 'x%')", filters.GetFilterWHERE());

            var copy = new PVDBFilterCollection();
            // The XML round trip must keep each filter's kind as well as its text, or
            // RemoveNonSystemsFilter below would drop the wrong one.
            copy.SetbyXML(filters.CreateXML());
            Assert.Equal(filters.GetFilterWHERE(), copy.GetFilterWHERE());

            copy.RemoveNonSystemsFilter();
            Assert.Equal(" Where  (a=1)", copy.GetFilterWHERE());
            copy.Clear();
            Assert.Equal("", copy.GetFilterWHERE());
        }

        [Fact]
        public void SortCollection_BuildsOrderBy_AndSurvivesXml()
        {
            var sorts = new PVDBSortCollection();
            sorts.Add(new PVDBSort("cnazev", true));
            sorts.Add(new PVDBSort("tstamp", false));
            // A repeated column is dropped: the first cnazev (ascending) wins, so only two sorts
            // remain.
            sorts.Add(new PVDBSort("cnazev", false));
            // The argument overrides the stored directions: true lists every column plain, false
            // puts DESC after every column.
            Assert.Equal(" Order By cnazev,tstamp", sorts.GetOrderBySQLColumnNameWithKeyword(true));
            Assert.Equal(" Order By cnazev DESC ,tstamp DESC ", sorts.GetOrderBySQLColumnNameWithKeyword(false));
            // The expression form uses each sort's own direction.
            Assert.Equal(" Order By cnazev,tstamp DESC ", sorts.GetOrderBySQLExprWithKeyword());
            Assert.Equal("", new PVDBSortCollection().GetOrderBySQLColumnNameWithKeyword(false));
            Assert.Equal("", new PVDBSortCollection().GetOrderBySQLExprWithKeyword(false));

            var copy = new PVDBSortCollection();
            copy.SetbyXML(sorts.CreateXML());
            Assert.Equal(2, copy.ColumnSorts.Count);
            Assert.False(copy.ColumnSorts[1].Asce);
        }

        [Fact]
        public void JoinCollection_BuildsTheJoinClauseInOrder()
        {
            var joins = new PVDBJoinCollection();
            Assert.Equal("", joins.GetJoins());
            joins.AddJoin("left join firmy f on f.ifirmykey=u.ifirmykey");
            joins.AddJoin("join uzivatel z on z.iuzivid=u.iuzivid");
            // Every join, the last included, is followed by Environment.NewLine.
            Assert.Equal("left join firmy f on f.ifirmykey=u.ifirmykey" + System.Environment.NewLine
                + "join uzivatel z on z.iuzivid=u.iuzivid" + System.Environment.NewLine, joins.GetJoins());
        }

        [Fact]
        public void Normalize_MakesSqlLiterals()
        {
            // Padding to 9 counts the raw text ("O'Brien" is 7, plus 2 spaces), and the quote is
            // doubled afterwards.
            Assert.Equal("'O''Brien  '", PVDBToolsforData.Normalize("O'Brien", 9));
            Assert.Equal("''", PVDBToolsforData.Normalize("", 0));
            Assert.Equal("'2024-03-05T07:08:09'", PVDBToolsforData.Normalize(new System.DateTime(2024, 3, 5, 7, 8, 9)));

            var table = new DataTable();
            var price = table.Columns.Add("nprice", typeof(decimal));
            var flag = table.Columns.Add("lposta", typeof(bool));
            Assert.Equal("1", PVDBToolsforData.Normalize(true, flag));
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            // cs-CZ uses a comma as the decimal separator. A decimal must still come out with a
            // point, whether it is given as a number or as text.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            try { Assert.Equal("12.5", PVDBToolsforData.Normalize(12.5m, price)); Assert.Equal("12.5", PVDBToolsforData.Normalize("12.5", price)); }
            finally { Thread.CurrentThread.CurrentCulture = before; }
        }

        [Fact]
        public void CryptorEngine_RoundTrips()
        {
            // This only checks that the text changes and decrypts back with the same flag.
            string secret = CryptorEngine.Encrypt("heslo SA", true);
            Assert.NotEqual("heslo SA", secret);
            Assert.Equal("heslo SA", CryptorEngine.Decrypt(secret, true));
        }
    }
}
