// A stand-in for Microsoft SQL Server: TDS on loopback, data in SQLite.
// This file reads T-SQL into tokens, splits a batch into statements, and rewrites what SQLite
// lacks: dbo. prefixes, IDENTITY columns, SCOPE_IDENTITY(), @@IDENTITY, GETDATE(), ISNULL, LEN,
// TOP n, (max) lengths, N'...' literals, sys.databases, sys.tables and AFTER triggers.
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, Quoted, Str, Num, Param, Sym, Space }

readonly struct Token
{
    public readonly TK Kind;
    public readonly string Text;
    public Token(TK kind, string text) { Kind = kind; Text = text; }

    public static Token Raw(string text) => new Token(TK.Sym, text);
    public bool Is(string word) => Kind == TK.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsSym(string s) => Kind == TK.Sym && Text == s;

    /// <summary>An identifier without its [brackets] or "quotes".</summary>
    public string Name => Kind == TK.Quoted
        ? Text.Substring(1, Text.Length - 2).Replace(Text[0] == '[' ? "]]" : "\"\"", Text[0] == '[' ? "]" : "\"")
        : Text;

    public bool IsName(string name) => (Kind == TK.Word || Kind == TK.Quoted) && string.Equals(Name, name, StringComparison.OrdinalIgnoreCase);
}

sealed class Statement
{
    public readonly List<Token> Tokens;
    public Statement(List<Token> tokens) { Tokens = tokens; }

    public string Keyword
    {
        get
        {
            foreach (Token t in Tokens)
                if (t.Kind != TK.Space) return t.Kind == TK.Word ? t.Text.ToUpperInvariant() : "";
            return "";
        }
    }

    public bool IsAlone(string word) => Tokens.Count(t => t.Kind != TK.Space) == 1 && Keyword == word;
}

static class Lexer
{
    static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';

    public static List<Token> Tokenize(string s)
    {
        var list = new List<Token>();
        int i = 0;
        char At(int k) => k < s.Length ? s[k] : '\0';
        while (i < s.Length)
        {
            char c = s[i];
            int start = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                list.Add(new Token(TK.Space, s.Substring(start, i - start)));
            }
            else if (c == '-' && At(i + 1) == '-')
            {
                while (i < s.Length && s[i] != '\n') i++;
                list.Add(new Token(TK.Space, " "));
            }
            else if (c == '/' && At(i + 1) == '*')
            {
                int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? s.Length : end + 2;
                list.Add(new Token(TK.Space, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && At(i + 1) == '\''))
            {
                if (c != '\'') { i++; start = i; } // N'...' is just '...' for SQLite
                i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'' && At(i + 1) == '\'') i += 2;
                    else if (s[i++] == '\'') break;
                }
                list.Add(new Token(TK.Str, s.Substring(start, i - start)));
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                i++;
                while (i < s.Length)
                {
                    if (s[i] == close && At(i + 1) == close) i += 2;
                    else if (s[i++] == close) break;
                }
                list.Add(new Token(TK.Quoted, s.Substring(start, i - start)));
            }
            else if (c == '@')
            {
                i++;
                bool global = At(i) == '@';
                if (global) i++;
                while (i < s.Length && WordChar(s[i])) i++;
                list.Add(new Token(global ? TK.Word : TK.Param, s.Substring(start, i - start)));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < s.Length && WordChar(s[i])) i++;
                list.Add(new Token(TK.Word, s.Substring(start, i - start)));
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(i + 1))))
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                list.Add(new Token(TK.Num, s.Substring(start, i - start)));
            }
            else
            {
                string two = s.Substring(i, Math.Min(2, s.Length - i));
                int len = two is "<>" or "<=" or ">=" or "!=" or "||" or "==" or "!<" or "!>" ? 2 : 1;
                i += len;
                list.Add(new Token(TK.Sym, s.Substring(start, len)));
            }
        }
        return list;
    }
}

static class Splitter
{
    /// <summary>
    /// Splits at ';' and before the words that start a T-SQL statement (T-SQL needs no ';').
    /// ELSE, a block BEGIN and a block END become statements of their own.
    /// </summary>
    public static List<Statement> Split(List<Token> tokens)
    {
        var result = new List<Statement>();
        var cur = new List<Token>();
        int depth = 0, caseDepth = 0;
        string first = null, prev = null;
        bool insertSelect = false, insertValues = false;

        void Flush()
        {
            if (cur.Any(t => t.Kind != TK.Space)) result.Add(new Statement(cur));
            cur = new List<Token>();
            first = prev = null;
            insertSelect = insertValues = false;
            caseDepth = 0;
        }

        for (int i = 0; i < tokens.Count; i++)
        {
            Token t = tokens[i];
            if (t.Kind == TK.Space) { cur.Add(t); continue; }
            if (t.IsSym("(")) depth++;
            else if (t.IsSym(")")) depth--;
            else if (t.IsSym(";") && depth <= 0) { Flush(); depth = 0; continue; }
            else if (t.Kind == TK.Word && depth <= 0)
            {
                string u = t.Text.ToUpperInvariant();
                if (u == "CASE") caseDepth++;
                else if (u == "END" && caseDepth > 0) caseDepth--;
                else if ((u == "ELSE" && caseDepth == 0) || u == "END" || (u == "BEGIN" && !NextIs(tokens, i, "TRAN", "TRANSACTION", "DISTRIBUTED")))
                {
                    Flush();
                    result.Add(new Statement(new List<Token> { t }));
                    continue;
                }
                else if (first != null && StartsStatement(u, first, prev, ref insertSelect, ref insertValues))
                {
                    Flush();
                }
                if (first == "INSERT" && u == "VALUES") insertValues = true;
            }
            if (first == null) first = t.Kind == TK.Word ? t.Text.ToUpperInvariant() : "";
            prev = t.Kind == TK.Word || t.Kind == TK.Sym ? t.Text.ToUpperInvariant() : "";
            cur.Add(t);
        }
        Flush();
        return result;
    }

    static bool NextIs(List<Token> tokens, int i, params string[] words)
    {
        for (int k = i + 1; k < tokens.Count; k++)
            if (tokens[k].Kind != TK.Space) return words.Any(w => tokens[k].Is(w));
        return false;
    }

    static bool StartsStatement(string u, string first, string prev, ref bool insertSelect, ref bool insertValues)
    {
        if (prev is "ON" or "AS" or "FOR" or "AFTER" or "UNION" or "ALL" or "EXCEPT" or "INTERSECT" or "(" or ",") return false;
        if (first == "WITH" && !insertSelect && u is "SELECT" or "INSERT" or "UPDATE" or "DELETE")
        {
            insertSelect = true; // the statement that follows a common table expression
            return false;
        }
        switch (u)
        {
            case "SELECT":
                if (first == "INSERT" && !insertSelect && !insertValues) { insertSelect = true; return false; }
                return true;
            case "SET":
                return first != "UPDATE" && prev != "DELETE" && prev != "UPDATE";
            case "IF":
                return prev != "TABLE" && prev != "INDEX" && prev != "VIEW" && prev != "TRIGGER";
            // GO counts as a statement start here and is then ignored, whereas SQL Server never
            // receives GO, which is a batch separator of client tools, and rejects it as a syntax
            // error.
            case "INSERT": case "UPDATE": case "DELETE": case "USE": case "CREATE": case "DROP": case "ALTER":
            case "DECLARE": case "EXEC": case "EXECUTE": case "PRINT": case "COMMIT": case "ROLLBACK":
            case "BEGIN": case "WHILE": case "RETURN": case "TRUNCATE": case "GO":
                return true;
            default:
                return false;
        }
    }
}

static class Translator
{
    public static string Translate(List<Token> tokens, string keyword, string database, out List<string> parameters)
    {
        if (keyword == "CREATE" && tokens.Any(t => t.Is("TRIGGER"))) return CreateTrigger(tokens, database, out parameters);
        if (keyword == "CREATE" && tokens.Any(t => t.Is("TABLE"))) tokens = CreateTable(tokens);
        parameters = new List<string>();
        var sb = new StringBuilder();
        int depth = 0;
        string limit = null;

        int Next(int k) { k++; while (k < tokens.Count && tokens[k].Kind == TK.Space) k++; return k; }
        bool SymAt(int k, string s) => k < tokens.Count && tokens[k].IsSym(s);
        bool NameAt(int k, string n) => k < tokens.Count && tokens[k].IsName(n);
        Token prev1 = default, prev2 = default; // the last two tokens that were not spaces

        for (int i = 0; i < tokens.Count; i++)
        {
            Token t = tokens[i];
            if (t.Kind == TK.Space) { sb.Append(t.Text); continue; }
            string u = t.Kind == TK.Word ? t.Text.ToUpperInvariant() : null;
            if (t.IsSym("(")) depth++;
            if (t.IsSym(")")) depth--;

            if (NameAt(i, "master") && SymAt(Next(i), ".") && (NameAt(Next(Next(i)), "sys") || NameAt(Next(Next(i)), "dbo")))
            {
                i = Next(i); // master.sys.databases: the database name goes, the rest is read below
            }
            else if (NameAt(i, "dbo") && SymAt(Next(i), "."))
            {
                i = Next(i);
            }
            else if (NameAt(i, "sys") && SymAt(Next(i), ".") && (NameAt(Next(Next(i)), "databases") || NameAt(Next(Next(i)), "tables")))
            {
                bool dbs = NameAt(Next(Next(i)), "databases");
                i = Next(Next(i));
                // sys.tables here has only the columns name and type, and sys.databases only name
                // and database_id; the SQL Server views have many more columns.
                sb.Append(dbs ? DatabasesQuery() : "(SELECT name, 'U' AS type FROM sqlite_master WHERE type = 'table')");
            }
            else if ((u == "GETDATE" || u == "SYSDATETIME") && SymAt(Next(i), "(") && SymAt(Next(Next(i)), ")"))
            {
                i = Next(Next(i));
                // SYSDATETIME gets the same millisecond text as GETDATE, not the finer datetime2
                // value that SQL Server returns.
                sb.Append("strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')");
            }
            else if (u == "DB_NAME" && SymAt(Next(i), "(") && SymAt(Next(Next(i)), ")"))
            {
                i = Next(Next(i));
                sb.Append(Quote(database));
            }
            else if (u == "SCOPE_IDENTITY") sb.Append("last_insert_rowid");
            else if (u == "@@IDENTITY") sb.Append("last_insert_rowid()");
            else if (u == "ISNULL") sb.Append("ifnull");
            else if (u == "LEN") sb.Append("length");
            else if (u == "TRAN") sb.Append("TRANSACTION");
            else if (u == "CLUSTERED" || u == "NONCLUSTERED") { }
            else if (u == "TOP" && depth == 0 && limit == null)
            {
                int k = Next(i);
                bool paren = SymAt(k, "(");
                if (paren) k = Next(k);
                if (k < tokens.Count && (tokens[k].Kind == TK.Num || tokens[k].Kind == TK.Param))
                {
                    limit = tokens[k].Text;
                    if (tokens[k].Kind == TK.Param) parameters.Add(limit);
                    i = paren ? Next(k) : k;
                }
                else sb.Append(t.Text);
            }
            else if (u == "MAX" && prev1.IsSym("(") && (prev2.Is("varchar") || prev2.Is("nvarchar") || prev2.Is("varbinary")))
            {
                sb.Append("-1");
            }
            else
            {
                if (t.Kind == TK.Param) parameters.Add(t.Text);
                sb.Append(t.Text);
            }
            prev2 = prev1;
            prev1 = t;
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        return sb.ToString();
    }

    static string Quote(string s) => "'" + s.Replace("'", "''") + "'";

    /// <summary>sys.databases as a subquery over the database files, so it works from any database.</summary>
    static string DatabasesQuery()
    {
        List<string> names = Databases.Names();
        var sb = new StringBuilder("(");
        for (int i = 0; i < names.Count; i++)
        {
            if (i > 0) sb.Append(" UNION ALL ");
            // database_id follows the sorted list with master first, so the ids shift when a
            // database is created or dropped, while SQL Server keeps each database's id fixed.
            sb.Append("SELECT ").Append(Quote(names[i])).Append(" COLLATE NOCASE AS name, ").Append(i + 1).Append(" AS database_id");
        }
        return sb.Append(")").ToString();
    }

    /// <summary>
    /// CREATE TRIGGER name ON table AFTER INSERT, UPDATE, DELETE AS statement: a SQLite trigger for
    /// each event, running the statement for each changed row.
    /// </summary>
    static string CreateTrigger(List<Token> tokens, string database, out List<string> parameters)
    {
        List<Token> sig = tokens.Where(t => t.Kind != TK.Space).ToList();
        int on = sig.FindIndex(t => t.Is("ON")), after = sig.FindIndex(t => t.Is("AFTER") || t.Is("FOR"));
        int body = tokens.FindIndex(t => t.Is("AS"));
        string name = sig[on - 1].Name, table = sig[after - 1].Name;
        string statement = Translate(tokens.Skip(body + 1).ToList(), "", database, out parameters);
        var sb = new StringBuilder();
        foreach (Token ev in sig.Skip(after + 1).TakeWhile(t => !t.Is("AS")).Where(t => t.Kind == TK.Word))
        {
            string e = ev.Text.ToUpperInvariant();
            // Each event gets a row-level trigger, while SQL Server fires an AFTER trigger once
            // per statement and gives it the inserted and deleted tables.
            sb.Append("CREATE TRIGGER [").Append(name).Append('_').Append(e).Append("] AFTER ").Append(e)
              .Append(" ON [").Append(table).Append("] FOR EACH ROW BEGIN ").Append(statement).Append("; END;\n");
        }
        return sb.ToString();
    }

    static readonly string[] TextTypes = { "char", "varchar", "nchar", "nvarchar", "text", "ntext" };

    /// <summary>
    /// CREATE TABLE: an IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT (reported as int),
    /// a table-level PRIMARY KEY beside it goes, and text columns compare without case as the
    /// server's _CI_ collation does.
    /// </summary>
    static List<Token> CreateTable(List<Token> tokens)
    {
        int open = tokens.FindIndex(t => t.IsSym("("));
        if (open < 0) return tokens;
        int depth = 0, close = -1;
        var segments = new List<List<Token>> { new List<Token>() };
        for (int k = open; k < tokens.Count && close < 0; k++)
        {
            Token t = tokens[k];
            if (t.IsSym("(")) { depth++; if (depth == 1) continue; }
            if (t.IsSym(")")) { depth--; if (depth == 0) { close = k; continue; } }
            if (t.IsSym(",") && depth == 1) { segments.Add(new List<Token>()); continue; }
            segments[^1].Add(t);
        }
        if (close < 0) return tokens;

        bool identity = segments.Any(seg => seg.Any(t => t.Is("IDENTITY")));
        var result = tokens.Take(open + 1).ToList();
        bool firstSegment = true;
        foreach (List<Token> seg in segments)
        {
            List<Token> sig = seg.Where(t => t.Kind != TK.Space).ToList();
            if (sig.Count == 0) continue;
            List<Token> outSeg;
            if (seg.Any(t => t.Is("IDENTITY")))
            {
                // The IDENTITY seed and increment are dropped, so numbering starts at 1 and steps
                // by 1 whatever was declared.
                outSeg = new List<Token> { new Token(TK.Space, " "), sig[0], Token.Raw(" INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT") };
            }
            else if (identity && (sig[0].Is("PRIMARY") || (sig[0].Is("CONSTRAINT") && sig.Count > 2 && sig[2].Is("PRIMARY"))))
            {
                continue;
            }
            else
            {
                outSeg = seg;
                bool column = !(sig[0].Is("CONSTRAINT") || sig[0].Is("PRIMARY") || sig[0].Is("UNIQUE") || sig[0].Is("FOREIGN") || sig[0].Is("CHECK") || sig[0].Is("INDEX"));
                if (column && sig.Count > 1 && TextTypes.Any(tt => sig[1].IsName(tt)) && !sig.Any(t => t.Is("COLLATE")))
                    outSeg = seg.Concat(new[] { Token.Raw(" COLLATE NOCASE") }).ToList();
            }
            if (!firstSegment) result.Add(Token.Raw(","));
            firstSegment = false;
            result.AddRange(outSeg);
        }
        result.Add(Token.Raw(")"));
        result.AddRange(tokens.Skip(close + 1));
        return result;
    }
}
