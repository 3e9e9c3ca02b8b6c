// A stand-in for Microsoft SQL Server: TDS on loopback, data in SQLite.
// This file keeps the databases (one SQLite file each), splits a T-SQL batch into statements,
// runs USE / CREATE DATABASE / IF ... ELSE / BEGIN ... END itself, and hands every other statement
// to SQLite after Translator has rewritten the T-SQL that SQLite lacks. Results are written with
// TdsWriter, typed from the declared types of the SQLite table columns.
using System.Data;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

static class Databases
{
    static string folder;
    static readonly object Sync = new object();

    public static void Init(string path)
    {
        folder = Path.GetFullPath(path);
        Directory.CreateDirectory(folder);
        if (Find("master") == null) Create("master");
    }

    public static List<string> Names()
    {
        lock (Sync)
        {
            return Directory.GetFiles(folder, "*.sqlite")
                .Select(Path.GetFileNameWithoutExtension)
                .OrderBy(n => n == "master" ? "" : n, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
    }

    /// <summary>The stored spelling of a database name, matched without regard to case; null if none.</summary>
    public static string Find(string name) => Names().FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));

    public static string ConnectionString(string name) =>
        new SqliteConnectionStringBuilder { DataSource = Path.Combine(folder, name + ".sqlite"), Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false }.ToString();

    public static void Create(string name)
    {
        if (name.Length == 0 || name.StartsWith('.') || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            throw new SqlError(102, "Incorrect syntax near '" + name + "'.");
        lock (Sync)
        {
            if (Find(name) != null)
                throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            using (File.Create(Path.Combine(folder, name + ".sqlite"))) { } // an empty file is an empty SQLite database
        }
    }

    public static void Drop(string name)
    {
        lock (Sync)
        {
            string found = Find(name) ?? throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            File.Delete(Path.Combine(folder, found + ".sqlite"));
        }
    }
}

sealed class SqlEngine : IDisposable
{
    SqliteConnection conn;
    public string Database { get; private set; }

    public void Open(string database)
    {
        conn?.Dispose();
        conn = new SqliteConnection(Databases.ConnectionString(database));
        conn.Open();
        Database = database;
    }

    public void Dispose() => conn?.Dispose();

    public bool InTransaction => conn != null && SQLitePCL.raw.sqlite3_get_autocommit(conn.Handle) == 0;
    public void Begin() { if (!InTransaction) Execute("BEGIN"); }
    public void Commit() { if (InTransaction) Execute("COMMIT"); }
    public void Rollback() { if (InTransaction) Execute("ROLLBACK"); }

    void Execute(string sql)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    /// <summary>Runs a batch; the first error ends it with an ERROR token and a DONE with the error bit.</summary>
    public void RunBatch(string sql, Dictionary<string, object> parameters, TdsWriter w)
    {
        try
        {
            List<Statement> statements = Splitter.Split(Lexer.Tokenize(sql));
            int i = 0;
            while (i < statements.Count) i = Run(statements, i, true, parameters, w);
            if (statements.Count == 0) w.Done(0, 0, 0);
        }
        catch (SqlError e)
        {
            // Every error goes out with class 16 and state 1, while SQL Server gives each error
            // its own severity and state, some of them below 16.
            w.Error(e.Number, 16, e.Message);
            w.Done(TdsWriter.DoneError, 0, 0);
        }
        catch (Exception e) // SQLite's errors, and anything else, end the batch but not the connection
        {
            string m = e.Message;
            // A SQLite error is matched by its message text to the nearest SQL Server error
            // number, and the message itself stays SQLite's; anything unmatched gets 50000, the
            // number SQL Server uses for user-defined RAISERROR messages.
            int number = m.Contains("no such table") ? 208 : m.Contains("no such column") ? 207 : m.Contains("syntax error") ? 102
                : m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515 : m.Contains("already exists") ? 2714 : 50000;
            w.Error(number, 16, m);
            w.Done(TdsWriter.DoneError, 0, 0);
        }
    }

    /// <summary>Runs (or, when run is false, skips) the statement at i with its IF/ELSE branches or
    /// BEGIN...END block, and returns the index after it.</summary>
    int Run(List<Statement> s, int i, bool run, Dictionary<string, object> parameters, TdsWriter w)
    {
        Statement st = s[i];
        if (st.Keyword == "IF")
        {
            bool cond = run && Condition(st.Tokens.SkipWhile(t => !t.Is("IF")).Skip(1).ToList(), parameters);
            int j = i + 1 < s.Count ? Run(s, i + 1, run && cond, parameters, w) : i + 1;
            if (j < s.Count && s[j].IsAlone("ELSE"))
                j = j + 1 < s.Count ? Run(s, j + 1, run && !cond, parameters, w) : j + 1;
            return j;
        }
        if (st.IsAlone("BEGIN"))
        {
            int j = i + 1;
            while (j < s.Count && !s[j].IsAlone("END")) j = Run(s, j, run, parameters, w);
            return j + 1;
        }
        if (run) RunOne(st, parameters, w);
        return i + 1;
    }

    bool Condition(List<Token> cond, Dictionary<string, object> parameters)
    {
        var tokens = new List<Token> { Token.Raw("SELECT CASE WHEN (") };
        tokens.AddRange(cond);
        tokens.Add(Token.Raw(") THEN 1 ELSE 0 END"));
        using SqliteCommand cmd = Prepare(tokens, "SELECT", parameters);
        return Convert.ToInt64(cmd.ExecuteScalar()) != 0;
    }

    void RunOne(Statement st, Dictionary<string, object> parameters, TdsWriter w)
    {
        List<Token> sig = st.Tokens.Where(t => t.Kind != TK.Space).ToList();
        string kw = st.Keyword;
        if (kw == "USE" && sig.Count >= 2)
        {
            string name = sig[1].Name;
            string found = Databases.Find(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            string old = Database;
            // Switching databases opens a new SQLite connection, so a transaction still open on
            // the old one does not carry over, as it would in SQL Server.
            Open(found);
            w.EnvChange(1, found, old);
            w.Info(5701, "Changed database context to '" + found + "'.");
            w.Done(TdsWriter.DoneMore, 0, 0);
            return;
        }
        if ((kw == "CREATE" || kw == "DROP") && sig.Count >= 3 && sig[1].Is("DATABASE"))
        {
            string name = sig[2].Name;
            if (kw == "CREATE") Databases.Create(name);
            else if (string.Equals(name, Database, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
            else Databases.Drop(name);
            w.Done(TdsWriter.DoneMore, 0, 0);
            return;
        }
        if (kw == "SET" || kw == "PRINT" || kw == "GO")
        {
            w.Done(TdsWriter.DoneMore, 0, 0); // session options and messages are accepted and ignored
            return;
        }

        using SqliteCommand cmd = Prepare(st.Tokens, kw, parameters);
        using SqliteDataReader r = cmd.ExecuteReader();
        if (r.FieldCount > 0)
        {
            long rows = SendResult(r, w);
            w.Done(TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdSelect, rows);
            return;
        }
        int curCmd = kw switch { "INSERT" => TdsWriter.CmdInsert, "UPDATE" => TdsWriter.CmdUpdate, "DELETE" => TdsWriter.CmdDelete, _ => 0 };
        if (curCmd == 0) w.Done(TdsWriter.DoneMore, 0, 0);
        else w.Done(TdsWriter.DoneMore | TdsWriter.DoneCount, curCmd, Math.Max(0, r.RecordsAffected));
    }

    SqliteCommand Prepare(List<Token> tokens, string kw, Dictionary<string, object> parameters)
    {
        string sql = Translator.Translate(tokens, kw, Database, out List<string> used);
        SqliteCommand cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (string name in used.Distinct())
        {
            if (!parameters.TryGetValue(name, out object value))
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }
        return cmd;
    }

    // ---- result sets ----

    long SendResult(SqliteDataReader r, TdsWriter w)
    {
        int n = r.FieldCount;
        var declared = new string[n];
        DataTable schema = r.GetSchemaTable();
        for (int i = 0; i < n; i++)
        {
            string table = schema.Rows[i]["BaseTableName"] as string;
            string column = schema.Rows[i]["BaseColumnName"] as string;
            if (!string.IsNullOrEmpty(table) && !string.IsNullOrEmpty(column))
            {
                SQLitePCL.raw.sqlite3_table_column_metadata(conn.Handle, null, table, column,
                    out string dataType, out _, out _, out _, out _);
                declared[i] = dataType;
            }
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var values = new object[n];
            r.GetValues(values);
            rows.Add(values);
        }
        var cols = new List<Column>();
        for (int i = 0; i < n; i++)
        {
            Column c = ColumnFor(r.GetName(i), declared[i], rows, i);
            foreach (object[] row in rows) row[i] = ConvertValue(row[i], c);
            if (c.Kind == ColKind.NVarChar && rows.Any(row => row[i] is string str && str.Length * 2 > c.MaxBytes))
                c.Kind = ColKind.NVarCharMax;
            cols.Add(c);
        }
        w.ColMetadata(cols);
        foreach (object[] row in rows) w.Row(cols, row);
        return rows.Count;
    }

    static readonly System.Text.RegularExpressions.Regex DateLike = new(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

    static Column ColumnFor(string name, string declared, List<object[]> rows, int i)
    {
        var c = new Column { Name = name };
        string d = (declared ?? "").Trim().ToLowerInvariant();
        int paren = d.IndexOf('(');
        string baseType = (paren < 0 ? d : d.Substring(0, paren)).Trim();
        int[] args = paren < 0 ? Array.Empty<int>() : d.Substring(paren + 1).TrimEnd(')', ' ').Split(',')
            .Select(a => int.TryParse(a.Trim(), out int v) ? v : -1).ToArray();
        bool FitsInt() => rows.All(row => !(row[i] is long l) || (l >= int.MinValue && l <= int.MaxValue));
        switch (baseType)
        {
            case "int": case "integer": case "smallint": case "tinyint": case "mediumint":
                // The reported type follows the values: an int column holding a value outside the
                // int range is sent as bigint, whereas SQL Server always reports the declared
                // type.
                c.Kind = FitsInt() ? ColKind.Int4 : ColKind.Int8; break;
            case "bigint": c.Kind = ColKind.Int8; break;
            case "bit": case "bool": case "boolean": c.Kind = ColKind.Bit; break;
            case "decimal": case "numeric":
                c.Kind = ColKind.Decimal;
                c.Precision = (byte)Math.Clamp(args.Length > 0 && args[0] > 0 ? args[0] : 18, 1, 38);
                c.Scale = (byte)Math.Clamp(args.Length > 1 && args[1] >= 0 ? args[1] : 0, 0, c.Precision);
                break;
            case "money": case "smallmoney": c.Kind = ColKind.Decimal; c.Precision = 19; c.Scale = 4; break;
            case "float": case "real": case "double": c.Kind = ColKind.Float; break;
            // date, datetime2 and smalldatetime all go out as datetime with its 1/300 s precision,
            // while SQL Server sends each of them as its own type.
            case "datetime": case "smalldatetime": case "date": case "datetime2": c.Kind = ColKind.DateTime; break;
            // binary, varbinary, timestamp and rowversion are all sent as varbinary(max) whatever
            // length was declared; SQL Server sends timestamp and rowversion as binary(8).
            case "image": case "varbinary": case "binary": case "blob": case "timestamp": case "rowversion": c.Kind = ColKind.VarBinaryMax; break;
            case "":
                var present = rows.Select(row => row[i]).Where(v => v != null && !(v is DBNull)).ToList();
                if (present.Count > 0 && present.All(v => v is long)) c.Kind = FitsInt() ? ColKind.Int4 : ColKind.Int8;
                else if (present.Count > 0 && present.All(v => v is long || v is double)) c.Kind = ColKind.Float;
                else if (present.Count > 0 && present.All(v => v is byte[])) c.Kind = ColKind.VarBinaryMax;
                else if (present.Count > 0 && present.All(v => v is string s && DateLike.IsMatch(s))) c.Kind = ColKind.DateTime; // GETDATE(), MAX(tarih)
                else { c.Kind = ColKind.NVarChar; c.MaxBytes = 8000; }
                break;
            // char, varchar and text come out as nvarchar here, while SQL Server sends them as
            // non-Unicode types in the column's code page, and sends text and ntext as their own
            // legacy types.
            default: // char, varchar, nchar, nvarchar, text, ntext and anything else: Unicode text
                int chars = args.Length > 0 ? args[0] : 4000;
                if (chars > 0 && chars <= 4000) { c.Kind = ColKind.NVarChar; c.MaxBytes = chars * 2; }
                else c.Kind = ColKind.NVarCharMax;
                break;
        }
        return c;
    }

    /// <summary>A SQLite value (long, double, string, byte[] or DBNull) as the CLR type TdsWriter writes for the column.</summary>
    static object ConvertValue(object v, Column c)
    {
        if (v == null || v is DBNull) return null;
        var inv = CultureInfo.InvariantCulture;
        try
        {
            switch (c.Kind)
            {
                case ColKind.Int4:
                case ColKind.Int8:
                    return v is long ? v : v is double dbl ? (object)checked((long)dbl) : long.Parse(v as string ?? "", inv);
                case ColKind.Bit:
                    if (v is string sb) return sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : sb.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : (long.Parse(sb, inv) != 0 ? 1L : 0L);
                    return Convert.ToDouble(v, inv) != 0 ? 1L : 0L;
                case ColKind.Decimal:
                    return v is string sd ? decimal.Parse(sd, NumberStyles.Float, inv) : Convert.ToDecimal(v, inv);
                case ColKind.Float:
                    return v is string sf ? double.Parse(sf, NumberStyles.Float, inv) : Convert.ToDouble(v, inv);
                case ColKind.DateTime:
                    return DateTime.Parse((string)v, inv, DateTimeStyles.AllowWhiteSpaces);
                case ColKind.VarBinaryMax:
                    return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                default:
                    return v is byte[] bytes ? Encoding.UTF8.GetString(bytes) : Convert.ToString(v, inv);
            }
        }
        catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
        {
            throw new SqlError(245, "Conversion failed when converting the value '" + Convert.ToString(v, inv) + "' to the type of column '" + c.Name + "'.");
        }
    }
}
