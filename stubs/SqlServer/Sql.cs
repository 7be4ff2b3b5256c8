// The SQL side of the SQL Server stand-in: each database is one SQLite file in the data folder, the
// other databases are attached to each session's connection, and the T-SQL shapes that 003/005 send are
// rewritten for SQLite (db..table, USE, SET, N'..', string +, default in VALUES, T in ISO dates,
// transactions, CREATE DATABASE/TABLE); result column types come from the declared column types.
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer;

public enum ColType { Int, Bit, Float, Money, Decimal, DateTime, NChar, NVarChar, NText, VarBinary, Image }

public sealed class Column
{
    public string Name, Table;
    public ColType Type;
    public int Size;
    public byte Precision, Scale;
    public bool Nullable = true;
}

public sealed class SqlError(int number, string message, byte cls = 16) : Exception(message)
{
    public int Number => number;
    public byte Class => cls;
}

public sealed class Result
{
    public List<Column> Columns;
    public List<object[]> Rows;
    public long Count = -1;
    public byte Command;
    public string Database;
    public SqlError Error;
}

public static class Databases
{
    static readonly object Gate = new();
    public static string Dir;
    public static int Version;
    public static string File(string name) => Path.Combine(Dir, name.Trim('[', ']').ToLowerInvariant() + ".db");
    public static bool Exists(string name) => System.IO.File.Exists(File(name));
    public static IEnumerable<string> All() => Directory.GetFiles(Dir, "*.db").Select(Path.GetFileNameWithoutExtension);

    public static bool Create(string name)
    {
        lock (Gate)
        {
            if (Exists(name)) return false;
            System.IO.File.WriteAllBytes(File(name), []);
            Version++;
            return true;
        }
    }

    public static IEnumerable<string> SplitGo(string script) =>
        Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim() != "");
}

public sealed class Session : IDisposable
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex Tokens = new(@"\s+|--[^\n]*|/\*.*?\*/|[Nn]?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|[\p{L}_@#][\p{L}\p{N}_@#$]*|\d+(?:\.\d+)?(?:[eE][-+]?\d+)?|<>|!=|<=|>=|\|\||.", RegexOptions.Singleline);
    static readonly Regex DateText = new(@"^\d{4}-\d\d-\d\d[ T]\d\d:\d\d(:\d\d(\.\d+)?)?$");
    static readonly string[] LineStatements = ["use", "set", "begin", "commit", "rollback", "save"];
    static readonly string[] TableWords = ["from", "join", "into", "update"];
    static readonly string[] StringFunctions = ["rtrim", "ltrim", "left", "right", "substring", "upper", "lower", "char", "nchar", "replace"];
    SqliteConnection db;
    int version;
    readonly List<string> savepoints = [];
    public string Database;
    public bool InTransaction;

    public Session(string database) => Use(database);

    public void Dispose() => db?.Dispose();

    public void Reset(string database, bool rollback)
    {
        if (rollback && InTransaction) Rollback();
        if (!InTransaction) Use(database);
    }

    void Use(string name)
    {
        name = name.Trim('[', ']');
        if (!Databases.Exists(name))
            throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        if (db != null && name.Equals(Database, StringComparison.OrdinalIgnoreCase) && version == Databases.Version) return;
        // SQL Server allows USE inside a transaction; this stub refuses it.
        if (InTransaction) throw new SqlError(50000, "The stand-in cannot change the database inside a transaction.");
        db?.Dispose();
        version = Databases.Version;
        db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Databases.File(name), Pooling = false }.ToString());
        db.Open();
        db.CreateCollation("SQLSERVER", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), Inv, CompareOptions.IgnoreCase));
        db.CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv));
        db.CreateFunction("len", (string s) => s?.TrimEnd(' ').Length);
        db.CreateFunction("like", (string pattern, string s) => Like(pattern, s, null));
        db.CreateFunction("like", (string pattern, string s, string escape) => Like(pattern, s, escape));
        Exec("PRAGMA foreign_keys=ON");
        foreach (var other in Databases.All().Where(d => !d.Equals(name, StringComparison.OrdinalIgnoreCase)))
            Exec($"ATTACH DATABASE '{Databases.File(other).Replace("'", "''")}' AS [{other}]");
        Database = name;
    }

    void Exec(string sql)
    {
        using var c = db.CreateCommand();
        c.CommandText = sql;
        c.ExecuteNonQuery();
    }

    public void Begin() { Exec("BEGIN"); InTransaction = true; savepoints.Clear(); }
    /// <summary>
    /// COMMIT or ROLLBACK without a transaction passes silently here. SQL Server raises errors 3902
    /// and 3903.
    /// </summary>
    public void Commit() { if (InTransaction) Exec("COMMIT"); InTransaction = false; }
    public void Rollback() { if (InTransaction) Exec("ROLLBACK"); InTransaction = false; }

    public List<Result> Execute(string batch, Dictionary<string, object> parameters)
    {
        var results = new List<Result>();
        foreach (var statement in Split(batch))
        {
            Result r;
            try
            {
                if (version != Databases.Version && !InTransaction) Use(Database);
                r = Run(statement, parameters);
            }
            catch (SqlError e) { r = new Result { Error = e }; }
            catch (SqliteException e) { r = new Result { Error = Map(e, statement) }; }
            catch (FormatException e) { r = new Result { Error = new SqlError(245, "Conversion failed: " + e.Message) }; }
            catch (Exception e) { r = new Result { Error = new SqlError(50000, e.Message) }; }
            results.Add(r);
            // The batch stops at the first error here. SQL Server runs on after statement-level
            // errors such as key violations.
            if (r.Error != null) break;
        }
        return results;
    }

    // Statements end at ';'; USE, SET and transaction statements also end at their line's end.
    static IEnumerable<List<string>> Split(string batch)
    {
        var current = new List<string>();
        var lineStatement = false;
        foreach (Match m in Tokens.Matches(batch))
        {
            var t = m.Value;
            if (current.All(IsSpace) && !IsSpace(t)) lineStatement = LineStatements.Contains(t.ToLowerInvariant());
            if (t == ";" || lineStatement && IsSpace(t) && t.Contains('\n'))
            {
                if (!current.All(IsSpace)) yield return current;
                current = [];
                lineStatement = false;
                if (t == ";") continue;
            }
            current.Add(t);
        }
        if (!current.All(IsSpace)) yield return current;
    }

    static bool IsName(string t) => char.IsLetter(t[0]) || t[0] is '_' or '[' or '"';
    static bool IsSpace(string t) => char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*");
    static bool IsString(string t) => t[0] == '\'' || t.Length > 1 && t[1] == '\'';
    static bool Is(string t, string word) => string.Equals(t, word, StringComparison.OrdinalIgnoreCase);
    static string Unquote(string name) => name.Trim('[', ']', '"');

    Result Run(List<string> tokens, Dictionary<string, object> parameters)
    {
        var words = tokens.Where(t => !IsSpace(t)).ToList();
        var verb = words[0].ToLowerInvariant();
        var second = words.Count > 1 ? words[1].ToLowerInvariant() : "";
        switch (verb)
        {
            case "use": Use(Unquote(words[1])); return new Result { Database = Database };
            // SET options such as NOCOUNT or DATEFORMAT have no effect here.
            case "set": return new Result();
            case "alter" when second == "login": return new Result();
            case "begin" when second.StartsWith("tran"): Begin(); return new Result();
            case "commit": Commit(); return new Result();
            case "rollback" when words.Count > 2 && savepoints.Contains(words[2].ToLowerInvariant()):
                Exec("ROLLBACK TO " + words[2]); return new Result();
            case "rollback": Rollback(); return new Result();
            case "save": Exec("SAVEPOINT " + words[2]); savepoints.Add(words[2].ToLowerInvariant()); return new Result();
            case "create" when second == "database":
                if (!Databases.Create(Unquote(words[2])))
                    throw new SqlError(1801, $"Database '{Unquote(words[2])}' already exists. Choose a different database name.");
                return new Result();
            case "create" when second == "table": CreateTable(tokens); break;
            case "insert": InsertDefaults(tokens); break;
        }
        var hints = CastHints(tokens);
        using var command = db.CreateCommand();
        command.CommandText = Rewrite(tokens, verb != "create");
        foreach (var p in parameters ?? [])
            if (command.CommandText.Contains(p.Key, StringComparison.OrdinalIgnoreCase))
                command.Parameters.AddWithValue(p.Key, p.Value switch { null => DBNull.Value, DateTime d => DateString(d), _ => p.Value });
        var code = (byte)(verb switch { "select" => 0xC1, "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 });
        using var reader = command.ExecuteReader();
        if (reader.FieldCount == 0) return new Result { Command = code, Count = code == 0 ? -1 : reader.RecordsAffected };
        var schema = reader.GetSchemaTable();
        var names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        reader.Close();
        var columns = new List<Column>();
        for (var i = 0; i < schema.Rows.Count; i++)
        {
            var s = schema.Rows[i];
            var name = names[i];
            var table = s["BaseTableName"] as string;
            var declared = s["BaseColumnName"] is string column && table != null ? Declared(s["BaseCatalogName"] as string, table, column) : null;
            var c = FromType(declared ?? hints.GetValueOrDefault(name)) ?? Infer(rows.Select(r => r[i]));
            c.Name = declared == null && (name.Contains('(') || name.Contains(' ')) ? "" : name;
            c.Table = table;
            columns.Add(c);
            foreach (var r in rows) r[i] = Convert(r[i], c);
        }
        return new Result { Columns = columns, Rows = rows, Command = code, Count = rows.Count };
    }

    string Declared(string schema, string table, string column)
    {
        using var c = db.CreateCommand();
        c.CommandText = $"SELECT type FROM pragma_table_info(@t, @s) WHERE name = @c COLLATE NOCASE";
        c.Parameters.AddWithValue("@t", table);
        c.Parameters.AddWithValue("@s", schema ?? "main");
        c.Parameters.AddWithValue("@c", column);
        return c.ExecuteScalar() as string;
    }

    static Column FromType(string type)
    {
        if (string.IsNullOrEmpty(type)) return null;
        var m = Regex.Match(type.ToLowerInvariant(), @"^\s*(\w+)\s*(?:\(\s*(\d+|max)\s*(?:,\s*(\d+)\s*)?\))?");
        var size = m.Groups[2].Success && m.Groups[2].Value != "max" ? int.Parse(m.Groups[2].Value) : -1;
        var c = new Column { Size = size };
        switch (m.Groups[1].Value)
        {
            case "int" or "integer": c.Type = ColType.Int; c.Size = 4; break;
            case "smallint": c.Type = ColType.Int; c.Size = 2; break;
            case "tinyint": c.Type = ColType.Int; c.Size = 1; break;
            case "bigint": c.Type = ColType.Int; c.Size = 8; break;
            case "bit": c.Type = ColType.Bit; break;
            case "float" or "real": c.Type = ColType.Float; break;
            case "money" or "smallmoney": c.Type = ColType.Money; break;
            case "numeric" or "decimal":
                c.Type = ColType.Decimal;
                c.Precision = (byte)(size > 0 ? size : 18);
                c.Scale = (byte)(m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0);
                break;
            case "datetime" or "smalldatetime" or "date": c.Type = ColType.DateTime; break;
            case "char" or "nchar": c.Type = size is > 0 and <= 4000 ? ColType.NChar : ColType.NText; c.Size = Math.Max(size, 1); break;
            case "varchar" or "nvarchar": c.Type = size is > 0 and <= 4000 ? ColType.NVarChar : ColType.NText; break;
            case "text" or "ntext": c.Type = ColType.NText; break;
            case "varbinary" or "binary": c.Type = size is > 0 and <= 8000 ? ColType.VarBinary : ColType.Image; break;
            case "image": c.Type = ColType.Image; break;
            default: return null;
        }
        return c;
    }

    static Column Infer(IEnumerable<object> values)
    {
        var v = values.Where(x => x is not DBNull).ToList();
        if (v.Count == 0 || v.All(x => x is long)) return new Column { Type = ColType.Int, Size = v.All(x => x is not long l || l == (int)l) ? 4 : 8 };
        if (v.All(x => x is long or double)) return new Column { Type = ColType.Float };
        if (v.All(x => x is byte[])) return new Column { Type = ColType.Image };
        if (v.All(x => x is string s && DateText.IsMatch(s))) return new Column { Type = ColType.DateTime };
        var length = v.Max(x => System.Convert.ToString(x, Inv).Length);
        return length <= 4000 ? new Column { Type = ColType.NVarChar, Size = Math.Max(length, 1) } : new Column { Type = ColType.NText };
    }

    static object Convert(object v, Column c)
    {
        if (v is DBNull) return null;
        switch (c.Type)
        {
            case ColType.Int: return v is string s ? long.Parse(s.Trim(), Inv) : System.Convert.ToInt64(v, Inv);
            case ColType.Bit: return v is string b ? b.Trim() == "1" || b.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) : System.Convert.ToDouble(v, Inv) != 0;
            case ColType.Float: return System.Convert.ToDouble(v, Inv);
            case ColType.Money or ColType.Decimal: return System.Convert.ToDecimal(v, Inv);
            case ColType.DateTime:
                return v is string d
                    ? DateTime.ParseExact(d.Trim(), ["yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "d.M.yyyy H:mm:ss", "d.M.yyyy"], Inv, DateTimeStyles.None)
                    : throw new FormatException($"'{v}' is not a datetime");
            case ColType.VarBinary or ColType.Image: return v as byte[] ?? Encoding.UTF8.GetBytes(System.Convert.ToString(v, Inv));
            default:
                var text = v is byte[] bytes ? Encoding.UTF8.GetString(bytes) : System.Convert.ToString(v, Inv);
                if (c.Type == ColType.NChar) text = text.PadRight(c.Size);
                return c.Type != ColType.NText && text.Length > c.Size ? text[..c.Size] : text;
        }
    }

    static string DateString(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

    static bool? Like(string pattern, string s, string escape)
    {
        if (pattern == null || s == null) return null;
        var regex = new StringBuilder("^");
        for (var i = 0; i < pattern.Length; i++)
        {
            var c = pattern[i];
            int end;
            if (!string.IsNullOrEmpty(escape) && c == escape[0] && i + 1 < pattern.Length) regex.Append(Regex.Escape(pattern[++i].ToString()));
            else if (c == '%') regex.Append(".*");
            else if (c == '_') regex.Append('.');
            else if (c == '[' && (end = pattern.IndexOf(']', i + 1)) > i)
            {
                regex.Append('[').Append(pattern[(i + 1)..end].Replace("\\", "\\\\")).Append(']');
                i = end;
            }
            else regex.Append(Regex.Escape(c.ToString()));
        }
        return Regex.IsMatch(s, regex.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }

    // The type named in "cast(... as type) as alias", so that an expression column gets SQL Server's type.
    static Dictionary<string, string> CastHints(List<string> t)
    {
        var hints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (var i = 0; i < t.Count; i++)
        {
            if (!Is(t[i], "cast") || Next(t, i) is var open && (open < 0 || t[open] != "(")) continue;
            var close = Close(t, open);
            var asAt = t.FindLastIndex(close, close - open, x => Is(x, "as"));
            var alias = Next(t, close);
            if (asAt < 0 || alias < 0 || !Is(t[alias], "as") || Next(t, alias) < 0) continue;
            hints[Unquote(t[Next(t, alias)])] = string.Concat(t.Skip(asAt + 1).Take(close - asAt - 1)).Trim();
        }
        return hints;
    }

    static int Next(List<string> t, int i) { for (i++; i < t.Count; i++) if (!IsSpace(t[i])) return i; return -1; }
    static int Prev(List<string> t, int i) { for (i--; i >= 0; i--) if (!IsSpace(t[i])) return i; return -1; }

    static int Close(List<string> t, int open)
    {
        for (int i = open, depth = 0; i < t.Count; i++)
            if (t[i] == "(") depth++;
            else if (t[i] == ")" && --depth == 0) return i;
        return t.Count - 1;
    }

    static int Open(List<string> t, int close)
    {
        for (int i = close, depth = 0; i >= 0; i--)
            if (t[i] == ")") depth++;
            else if (t[i] == "(" && --depth == 0) return i;
        return 0;
    }

    // The elements of a parenthesised list, split at its top-level commas.
    static List<List<string>> Items(List<string> t, int open)
    {
        var items = new List<List<string>> { new() };
        for (int i = open + 1, depth = 0, close = Close(t, open); i < close; i++)
        {
            if (t[i] == "(") depth++;
            if (t[i] == ")") depth--;
            if (t[i] == "," && depth == 0) items.Add([]);
            else items[^1].Add(t[i]);
        }
        return items;
    }

    bool Concatenates(List<string> t, int a, int b)
    {
        bool StringFunction(int name) => name >= 0 && (StringFunctions.Contains(t[name].ToLowerInvariant())
            || Is(t[name], "cast") && Regex.IsMatch(string.Concat(t.Skip(name).Take(Close(t, Next(t, name)) - name)), @"as\s+n?(var)?char", RegexOptions.IgnoreCase));
        return a >= 0 && b >= 0 && (IsString(t[a]) || IsString(t[b]) || t[a] == ")" && StringFunction(Prev(t, Open(t, a)))
            || Next(t, b) is var after && after >= 0 && t[after] == "(" && StringFunction(b));
    }

    // db..table, db.dbo.table and dbo.table name tables of attached databases (the current one is "main"),
    // with or without whitespace before and between the dots, as SQL Server takes them.
    // A table named without database is the current database's, never an attached one's of the same name.
    string Rewrite(List<string> source, bool qualify)
    {
        var t = new List<string>(source);
        for (var i = t.Count - 2; i > 0; i--)
            if (IsSpace(t[i]) && (t[i - 1] == "." || t[i + 1] == ".")) t.RemoveAt(i);
        for (var i = 0; i < t.Count; i++)
        {
            if (IsString(t[i]))
            {
                if (t[i][0] != '\'') t[i] = t[i][1..];
                if (DateText.IsMatch(t[i][1..^1])) t[i] = t[i].Replace('T', ' ');
            }
            else if (t[i] == "." && i + 1 < t.Count && t[i + 1] == ".") t.RemoveAt(i + 1);
            else if (Is(t[i], "dbo") && i + 1 < t.Count && t[i + 1] == ".") { t.RemoveRange(i, 2); i--; }
            else if (t[i] == "+" && Concatenates(t, Prev(t, i), Next(t, i))) t[i] = "||";
            else if (qualify && Prev(t, i) is var p and >= 0 && TableWords.Contains(t[p].ToLowerInvariant()) && IsName(t[i])
                     && (i + 1 >= t.Count || t[i + 1] != ".") && t[i - 1] != ".") t[i] = "main." + t[i];
            if (i >= 0 && i + 1 < t.Count && t[i + 1] == "." && Is(Unquote(t[i]), Database) && (i == 0 || t[i - 1] != ".")) t[i] = "main";
        }
        return string.Concat(t);
    }

    // SQLite takes no "default" in VALUES: the column is left out instead.
    static void InsertDefaults(List<string> t)
    {
        var values = t.FindIndex(x => Is(x, "values"));
        if (values < 0 || Prev(t, values) is var close && t[close] != ")" || Next(t, values) is var open && t[open] != "(") return;
        var columns = Items(t, Open(t, close));
        var items = Items(t, open);
        if (columns.Count != items.Count) return;
        var keep = Enumerable.Range(0, items.Count).Where(i => !(items[i].Where(x => !IsSpace(x)).ToList() is [var v] && Is(v, "default"))).ToList();
        if (keep.Count == items.Count) return;
        var rebuilt = new List<string>(t.Take(Open(t, close))) { "(" + string.Join(",", keep.Select(i => string.Concat(columns[i]))) + ") VALUES (" };
        rebuilt.Add(string.Join(",", keep.Select(i => string.Concat(items[i]))) + ")");
        rebuilt.AddRange(t.Skip(Close(t, open) + 1));
        t.Clear();
        t.AddRange(rebuilt);
    }

    // Character columns compare case- and trailing-space-insensitively, and reject text longer than their size.
    static void CreateTable(List<string> t)
    {
        var open = t.IndexOf("(");
        var items = Items(t, open);
        foreach (var item in items)
        {
            var w = Enumerable.Range(0, item.Count).Where(i => !IsSpace(item[i])).ToList();
            if (w.Count < 2 || new[] { "constraint", "primary", "unique", "foreign", "check" }.Contains(item[w[0]].ToLowerInvariant())) continue;
            var type = item[w[1]].ToLowerInvariant();
            var end = w[1];
            var size = "";
            if (w.Count > 4 && item[w[2]] == "(")
            {
                end = Close(item, w[2]);
                size = item[w[3]];
                if (Is(size, "max")) { item.RemoveRange(w[2], end - w[2] + 1); end = w[1]; }
            }
            if (type is not ("char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext")) continue;
            var column = item[w[0]];
            item.Insert(end + 1, " COLLATE SQLSERVER" + (int.TryParse(size, out var n)
                ? $" CONSTRAINT trunc_{Unquote(column)} CHECK(length(rtrim({column})) <= {n})" : ""));
        }
        var rebuilt = t.Take(open).Append("(" + string.Join(",", items.Select(x => string.Concat(x))) + ")").Concat(t.Skip(Close(t, open) + 1)).ToList();
        t.Clear();
        t.AddRange(rebuilt);
    }

    // SQLite's constraint errors as SQL Server's error numbers and message text.
    SqlError Map(SqliteException e, List<string> tokens)
    {
        var statement = string.Concat(tokens);
        var verb = tokens.First(x => !IsSpace(x)).ToUpperInvariant();
        var m = Regex.Match(e.Message, @"'(.*)'", RegexOptions.Singleline);
        var text = m.Success ? m.Groups[1].Value : e.Message;
        var failed = Regex.Match(text, @"constraint failed: (\w+)\.(\w+)");
        var table = failed.Groups[1].Value;
        var database = Regex.Match(statement, $@"(\w+)\s*\.\s*(dbo)?\s*\.\s*{Regex.Escape(table)}\b", RegexOptions.IgnoreCase) is { Success: true } q ? q.Groups[1].Value : Database;
        switch (e.SqliteExtendedErrorCode)
        {
            case 1299:
                return new SqlError(515, $"Cannot insert the value NULL into column '{failed.Groups[2].Value}', table '{database}.dbo.{table}'; column does not allow nulls. {verb} fails.");
            case 1555:
                // The name is PK_<table> whatever the table declared. SQL Server names the actual
                // constraint.
                return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{table}'. Cannot insert duplicate key in object 'dbo.{table}'.", 14);
            case 2067:
                var columns = Regex.Matches(text, @"\w+\.(\w+)").Select(x => x.Groups[1].Value).ToList();
                var (index, origin) = UniqueIndex(database, table, columns);
                return origin == "c"
                    ? new SqlError(2601, $"Cannot insert duplicate key row in object 'dbo.{table}' with unique index '{index}'.", 14)
                    : new SqlError(2627, origin == "pk"
                        ? $"Violation of PRIMARY KEY constraint 'PK_{table}'. Cannot insert duplicate key in object 'dbo.{table}'."
                        : $"Violation of UNIQUE KEY constraint 'UQ_{table}'. Cannot insert duplicate key in object 'dbo.{table}'.", 14);
            case 787:
                // The message leaves out the constraint, table and column that SQL Server names.
                return new SqlError(547, $"The {verb} statement conflicted with the {(verb == "DELETE" ? "REFERENCE" : "FOREIGN KEY")} constraint. The conflict occurred in database \"{database}\".");
            case 275 when text.Contains("trunc_"):
                return new SqlError(8152, "String or binary data would be truncated.");
            case 275:
                return new SqlError(547, $"The {verb} statement conflicted with the CHECK constraint. The conflict occurred in database \"{database}\".");
        }
        if ((m = Regex.Match(text, @"no such table: (?:\w+\.)?([\w.]+)")).Success) return new SqlError(208, $"Invalid object name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(text, @"(?:no such column:|has no column named) ([\w.]+)")).Success) return new SqlError(207, $"Invalid column name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(text, @"(?:table|index) (\S+) already exists")).Success) return new SqlError(2714, $"There is already an object named '{m.Groups[1].Value}' in the database.");
        if ((m = Regex.Match(text, @"near ""(.*)"": syntax error")).Success) return new SqlError(102, $"Incorrect syntax near '{m.Groups[1].Value}'.", 15);
        return new SqlError(50000, text);
    }

    (string, string) UniqueIndex(string database, string table, List<string> columns)
    {
        var schema = database.Equals(Database, StringComparison.OrdinalIgnoreCase) ? "main" : database;
        using var c = db.CreateCommand();
        c.CommandText = "SELECT l.name, l.origin FROM pragma_index_list(@t, @s) l WHERE l.[unique] = 1 AND " +
                        "(SELECT group_concat(name) FROM pragma_index_info(l.name, @s)) = @c COLLATE NOCASE";
        c.Parameters.AddWithValue("@t", table);
        c.Parameters.AddWithValue("@s", schema);
        c.Parameters.AddWithValue("@c", string.Join(",", columns));
        using var r = c.ExecuteReader();
        return r.Read() ? (r.GetString(0), r.GetString(1)) : ("", "u");
    }
}
