// Stand-in for Google.Apis.Sheets.v4, written from the callers in 004: each spreadsheet is kept in
// <data>/sheets/<id>.json with its tabs and cells. Ranges are A1 notation with an optional tab name
// ("Data!A:Z", "'My tab'!B2:C", "A1", "Sheet1"); without a tab name the first tab is meant. Values are stored
// as written (RAW) and read back as text, with trailing empty cells and rows left out as the API does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Sheets.v4.Data;

namespace Google.Apis.Sheets.v4.Data
{
    public class Spreadsheet
    {
        public string SpreadsheetId { get; set; }
        public SpreadsheetProperties Properties { get; set; }
        public IList<Sheet> Sheets { get; set; }
    }
    public class SpreadsheetProperties { public string Title { get; set; } }
    public class Sheet { public SheetProperties Properties { get; set; } }
    public class SheetProperties { public string Title { get; set; } }
    public class ValueRange { public string Range { get; set; } public IList<IList<object>> Values { get; set; } }
    public class BatchGetValuesResponse { public IList<ValueRange> ValueRanges { get; set; } }
    public class UpdateValuesResponse { public string SpreadsheetId { get; set; } }
}

namespace Google.Apis.Sheets.v4
{
    public class SheetsService : BaseClientService
    {
        public SheetsService(Initializer initializer) : base(initializer) { Spreadsheets = new SpreadsheetsResource(); }
        public SpreadsheetsResource Spreadsheets { get; }
        public static class Scope
        {
            public const string Spreadsheets = "https://www.googleapis.com/auth/spreadsheets";
            public const string SpreadsheetsReadonly = "https://www.googleapis.com/auth/spreadsheets.readonly";
            public const string Drive = "https://www.googleapis.com/auth/drive";
            public const string DriveFile = "https://www.googleapis.com/auth/drive.file";
        }
    }

    public class SpreadsheetsResource
    {
        internal class Tab { public string Title; public List<List<object>> Rows = new List<List<object>>(); }
        internal class Stored { public string Title; public List<Tab> Tabs = new List<Tab>(); }

        static string PathOf(string id) => Path.Combine(LocalData.Folder("sheets"), id + ".json");
        static R Use<R>(string id, Func<Stored, R> work)
        {
            if (!File.Exists(PathOf(id))) throw LocalData.NotFound("Requested entity was not found: " + id);
            return LocalData.Use(PathOf(id), work);
        }
        static Spreadsheet View(string id, Stored s) => new Spreadsheet
        {
            SpreadsheetId = id,
            Properties = new SpreadsheetProperties { Title = s.Title },
            Sheets = s.Tabs.Select(t => new Sheet { Properties = new SheetProperties { Title = t.Title } }).ToList()
        };

        /// <summary>The tab and the first/last row and column (0-based, inclusive) a range names.</summary>
        static (Tab tab, int r0, int c0, int r1, int c1) Cells(Stored s, string range)
        {
            string tabName = null, cells = range;
            int bang = range.LastIndexOf('!');
            if (bang >= 0) { tabName = range.Substring(0, bang); cells = range.Substring(bang + 1); }
            var m = Regex.Match(cells, @"^([A-Za-z]*)(\d*)(?::([A-Za-z]*)(\d*))?$");
            if (bang < 0 && !m.Success) { tabName = range; cells = ""; m = Regex.Match("", "^()()$"); }
            Tab tab = tabName == null ? s.Tabs[0] : s.Tabs.FirstOrDefault(t => t.Title == tabName.Trim('\''));
            if (tab == null || !m.Success) throw LocalData.BadRequest("Unable to parse range: " + range);
            int col(Group g, int none) => g.Value == "" ? none : g.Value.ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1) - 1;
            int row(Group g, int none) => g.Value == "" ? none : int.Parse(g.Value) - 1;
            bool single = cells != "" && !m.Groups[3].Success;
            int r0 = row(m.Groups[2], 0), c0 = col(m.Groups[1], 0);
            return single ? (tab, r0, c0, r0, c0) : (tab, r0, c0, row(m.Groups[4], int.MaxValue), col(m.Groups[3], int.MaxValue));
        }

        public ValuesResource Values { get; } = new ValuesResource();
        public ClientServiceRequest<Spreadsheet> Get(string spreadsheetId) =>
            new ClientServiceRequest<Spreadsheet> { Run = () => Use(spreadsheetId, s => View(spreadsheetId, s)) };
        public ClientServiceRequest<Spreadsheet> Create(Spreadsheet body) => new ClientServiceRequest<Spreadsheet>
        {
            Run = () =>
            {
                string id = LocalData.NewId();
                return LocalData.Use<Stored, Spreadsheet>(PathOf(id), s =>
                {
                    s.Title = body.Properties?.Title ?? "Untitled spreadsheet";
                    foreach (string title in body.Sheets?.Select(t => t.Properties?.Title) ?? new[] { "Sheet1" })
                        s.Tabs.Add(new Tab { Title = title ?? "Sheet" + (s.Tabs.Count + 1) });
                    return View(id, s);
                });
            }
        };

        public class ValuesResource
        {
            public ClientServiceRequest<ValueRange> Get(string spreadsheetId, string range) => new ClientServiceRequest<ValueRange>
            {
                Run = () => Use(spreadsheetId, s =>
                {
                    var (tab, r0, c0, r1, c1) = Cells(s, range);
                    var rows = tab.Rows.Where((r, i) => i >= r0 && i <= r1)
                        .Select(r => (IList<object>)r.Where((v, j) => j >= c0 && j <= c1).Select(v => (object)v?.ToString() ?? "").ToList())
                        .ToList();
                    foreach (var r in rows)
                        while (r.Count > 0 && (string)r[r.Count - 1] == "") r.RemoveAt(r.Count - 1);
                    while (rows.Count > 0 && rows[rows.Count - 1].Count == 0) rows.RemoveAt(rows.Count - 1);
                    return new ValueRange { Range = range, Values = rows.Count > 0 ? rows : null };
                })
            };

            public UpdateRequest Update(ValueRange body, string spreadsheetId, string range) => new UpdateRequest(body, spreadsheetId, range);

            /// <summary>Writes the values from the range's first cell on.</summary>
            public class UpdateRequest : ClientServiceRequest<UpdateValuesResponse>
            {
                public ValueInputOptionEnum? ValueInputOption { get; set; }
                public enum ValueInputOptionEnum { INPUTVALUEOPTIONUNSPECIFIED, RAW, USERENTERED }
                internal UpdateRequest(ValueRange body, string spreadsheetId, string range)
                {
                    Run = () => Use(spreadsheetId, s =>
                    {
                        // USERENTERED is stored like RAW. The Sheets API would parse numbers,
                        // dates and formulas.
                        if (ValueInputOption == null) throw LocalData.BadRequest("'valueInputOption' is required but not specified");
                        // The range's end is ignored, so values past it are still written. The
                        // Sheets API rejects data that does not fit the range.
                        var (tab, r0, c0, _, _) = Cells(s, range);
                        for (int i = 0; i < body.Values.Count; i++)
                            for (int j = 0; j < body.Values[i].Count; j++)
                            {
                                while (tab.Rows.Count <= r0 + i) tab.Rows.Add(new List<object>());
                                List<object> row = tab.Rows[r0 + i];
                                while (row.Count <= c0 + j) row.Add(null);
                                // A null value blanks the cell here. The Sheets API skips nulls
                                // and leaves the cell as it was.
                                row[c0 + j] = body.Values[i][j];
                            }
                        return new UpdateValuesResponse { SpreadsheetId = spreadsheetId };
                    });
                }
            }
        }
    }
}
