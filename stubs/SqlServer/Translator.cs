// Stand-in for SQL Server LocalDB: token-level rewriting of the T-SQL that LINQ to SQL and the data layer's scripts
// send into PostgreSQL statements.
using System.Collections.Concurrent;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

enum StmtKind { Query, Insert, Update, Delete, Nothing, Use, CreateDatabase, Detach, Begin, Commit, Rollback }

class Stmt
{
    public StmtKind Kind;
    public string Sql, Arg, Arg2;
    public Dictionary<string, string> Names = new();
}

enum K { Word, Ident, Str, Num, Param, Op }

record Tok(K K, string S)
{
    public bool Is(string w) => (K == K.Word) && S.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == K.Word || K == K.Ident;
}

static class Translator
{
    /// <summary>Identifier spellings seen, by their lower-case form, to give result columns their T-SQL names.</summary>
    public static readonly ConcurrentDictionary<string, string> Names = new();

    static Tok W(string s) => new(K.Word, s);
    static Tok O(string s) => new(K.Op, s);

    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>(); int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Str, sb.ToString())); continue;
            }
            if (c == '[' || c == '"')
            {
                char end = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == end) { if (i + 1 < s.Length && s[i + 1] == end) { sb.Append(end); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Ident, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2; i = st; while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                r.AddRange(new[] { W("decode"), O("("), new Tok(K.Str, s[st..i]), O(","), new Tok(K.Str, "hex"), O(")") }); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                int st = i; i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                string w = s[st..i];
                r.Add(new Tok(w.StartsWith('@') && !w.StartsWith("@@") ? K.Param : K.Word, w)); continue;
            }
            string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>") { r.Add(O(two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue; }
            r.Add(O(c.ToString())); i++;
        }
        return r;
    }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
        { "INSERT", "CREATE", "DECLARE", "EXEC", "EXECUTE", "USE", "PRINT", "TRUNCATE", "COMMIT", "ROLLBACK", "BEGIN", "GO" };

    static bool AlterHead(List<Tok> cur)
    {
        if (cur.Count < 3 || !cur[0].Is("ALTER") || !cur[1].Is("TABLE")) return false;
        for (int i = 2; i < cur.Count; i++) if (!(cur[i].IsName || cur[i].S == ".")) return cur[i].Is("CHECK") && cur[i - 1].Is("WITH") || cur[i].Is("NOCHECK") || cur[i].Is("WITH");
        return true;
    }

    static List<List<Tok>> Split(List<Tok> t)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0; bool body = false;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); body = false; }
        foreach (var x in t)
        {
            if (x.S == ";" && x.K == K.Op && depth == 0) { Flush(); continue; }
            if (depth == 0 && x.K == K.Word && cur.Count > 0)
            {
                var prev = cur[^1]; string first = cur[0].S.ToUpperInvariant(); bool split;
                if (x.Is("SELECT")) split = !(prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (first == "INSERT" && !body) || (first == "CREATE" && prev.Is("AS")));
                else if (x.Is("UPDATE") || x.Is("DELETE")) split = !(prev.Is("ON") || prev.Is("FOR") || prev.S == ",");
                else if (x.Is("ALTER") || x.Is("DROP")) split = !AlterHead(cur);
                else if (x.Is("SET")) split = !(first == "UPDATE" || prev.Is("DELETE") || prev.Is("UPDATE") || first == "ALTER" && cur.Count <= 4);
                else if (x.Is("BEGIN") || x.Is("COMMIT") || x.Is("ROLLBACK")) split = !(first == "BEGIN" && cur.Count == 1);
                else split = Starters.Contains(x.S);
                if (split) Flush();
            }
            if (x.S == "(" && x.K == K.Op) depth++;
            if (x.S == ")" && x.K == K.Op) depth--;
            if (depth == 0 && cur.Count > 0 && cur[0].Is("INSERT") && (x.Is("VALUES") || x.Is("SELECT") || x.Is("DEFAULT"))) body = true;
            if (x.Is("GO") && x.K == K.Word) { Flush(); continue; }
            cur.Add(x);
        }
        Flush();
        return res;
    }

    public static List<Stmt> Translate(string sql, string db, List<NpgsqlParameter> pars)
    {
        var list = new List<Stmt>();
        foreach (var s in Split(Tokenize(sql)))
        {
            var st = new Stmt();
            foreach (var x in s)
                if (x.K == K.Ident || (x.K == K.Word && x.S.Any(char.IsLower)))
                {
                    st.Names[x.S.ToLowerInvariant()] = x.S;
                    if (x.K == K.Ident) Names[x.S.ToLowerInvariant()] = x.S;
                }
            string f = s[0].S.ToUpperInvariant();
            if (f == "USE") { st.Kind = StmtKind.Use; st.Arg = s[1].S; }
            else if (f == "CREATE" && s.Count > 1 && s[1].Is("DATABASE"))
            {
                st.Kind = StmtKind.CreateDatabase; st.Arg = s[2].S;
                int fi = s.FindIndex(x => x.Is("FILENAME"));
                if (fi > 0) st.Arg2 = s[fi + 2].S;
            }
            else if ((f == "EXEC" || f == "EXECUTE") && s.Count > 1 && s[1].S.Equals("sp_detach_db", StringComparison.OrdinalIgnoreCase))
            {
                st.Kind = StmtKind.Detach;
                var a = s[^1];
                st.Arg = a.K == K.Param ? Convert.ToString(pars.First(p => p.ParameterName.Equals(a.S.TrimStart('@'), StringComparison.OrdinalIgnoreCase)).Value) : a.S;
            }
            else if (f == "SET" || f == "PRINT") st.Kind = StmtKind.Nothing;
            else if (f == "BEGIN" && s.Count > 1 && (s[1].Is("TRAN") || s[1].Is("TRANSACTION"))) st.Kind = StmtKind.Begin;
            else if (f == "COMMIT") st.Kind = StmtKind.Commit;
            else if (f == "ROLLBACK") st.Kind = StmtKind.Rollback;
            else if (f == "ALTER" && s.Any(x => x.Is("CHECK") || x.Is("NOCHECK")) && s.Any(x => x.Is("CONSTRAINT")) && !s.Any(x => x.Is("ADD"))) st.Kind = StmtKind.Nothing;
            else
            {
                st.Kind = f switch { "INSERT" => StmtKind.Insert, "UPDATE" => StmtKind.Update, "DELETE" => StmtKind.Delete, _ => StmtKind.Query };
                var t = Clean(s);
                if (f == "CREATE" && t.Count > 1 && t[1].Is("TABLE")) t = CreateTable(t);
                else if (f == "ALTER" && t.Count > 1 && t[1].Is("TABLE")) t = AlterTable(t);
                st.Sql = Render(Rw(t, db));
            }
            list.Add(st);
        }
        return list;
    }

    static readonly HashSet<string> WithOptions = new(StringComparer.OrdinalIgnoreCase)
        { "PAD_INDEX", "STATISTICS_NORECOMPUTE", "IGNORE_DUP_KEY", "ALLOW_ROW_LOCKS", "ALLOW_PAGE_LOCKS", "FILLFACTOR", "SORT_IN_TEMPDB", "ONLINE", "DATA_COMPRESSION", "DROP_EXISTING" };

    /// <summary>Drops SQL Server storage clauses: CLUSTERED, ON [PRIMARY], WITH (index options), WITH CHECK, ASC in key lists, dbo.</summary>
    static List<Tok> Clean(List<Tok> t)
    {
        var o = new List<Tok>();
        t = t.Where(x => !(x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ROWGUIDCOL") || x.Is("SPARSE"))).ToList();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.IsName && x.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].S == ".") { i++; continue; }
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ROWGUIDCOL") || x.Is("SPARSE")) continue;
            if ((x.Is("ON") || x.Is("TEXTIMAGE_ON")) && i + 1 < t.Count && t[i + 1].IsName && t[i + 1].S.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
            // The COLLATE clause and its collation name are dropped, so comparisons keep citext's
            // case-insensitive behaviour, unlike SQL Server, which uses the named collation.
            if (x.Is("COLLATE") && i + 1 < t.Count) { i++; continue; }
            if (x.Is("WITH") && i + 2 < t.Count && t[i + 1].S == "(" && WithOptions.Contains(t[i + 2].S)) { i = Match(t, i + 1); continue; }
            if (x.Is("WITH") && i + 1 < t.Count && (t[i + 1].Is("CHECK") || t[i + 1].Is("NOCHECK")) && t[0].Is("ALTER")) { i++; continue; }
            if ((x.Is("KEY") && o.Count > 0 && o[^1].Is("PRIMARY") || x.Is("UNIQUE")) && i + 1 < t.Count && t[i + 1].S == "(")
            {
                int j = Match(t, i + 1); o.Add(x);
                for (int k = i + 1; k <= j; k++) if (!t[k].Is("ASC") && !t[k].Is("DESC")) o.Add(t[k]);
                i = j; continue;
            }
            o.Add(x);
        }
        return o;
    }

    static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].K == K.Op && t[i].S == "(") d++;
            else if (t[i].K == K.Op && t[i].S == ")" && --d == 0) return i;
        }
        throw new TdsError(102, "Incorrect syntax: unbalanced parentheses.");
    }

    static List<List<Tok>> SplitArgs(List<Tok> t)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        foreach (var x in t)
        {
            if (x.K == K.Op && x.S == "(") d++;
            if (x.K == K.Op && x.S == ")") d--;
            if (d == 0 && x.K == K.Op && x.S == ",") { r.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(x);
        }
        if (cur.Count > 0 || r.Count > 0) r.Add(cur);
        return r;
    }

    static readonly HashSet<string> ConstraintWords = new(StringComparer.OrdinalIgnoreCase) { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

    /// <summary>A column definition: name, T-SQL type (mapped), then IDENTITY and the rest.</summary>
    static List<Tok> ColumnDef(List<Tok> e)
    {
        if (e.Count < 2 || ConstraintWords.Contains(e[0].S) && e[0].K == K.Word) return e;
        var o = new List<Tok> { e[0] };
        int i = 1;
        // Computed columns raise this error here, unlike SQL Server, which accepts a column
        // defined by AS and an expression.
        if (e[1].Is("AS")) throw new TdsError(102, "computed columns are not supported");
        int end = i + 1;
        if (end < e.Count && e[end].S == "(") end = Match(e, end) + 1;
        var type = MapType(e.GetRange(i, end - i));
        o.AddRange(type);
        for (i = end; i < e.Count; i++)
        {
            if (e[i].Is("IDENTITY"))
            {
                if (i + 1 < e.Count && e[i + 1].S == "(") i = Match(e, i + 1);
                // The IDENTITY seed and increment are dropped, so the column always counts from 1
                // by 1. A PostgreSQL identity generated by default also takes explicit values
                // without IDENTITY_INSERT, unlike SQL Server, which refuses them.
                o.AddRange(new[] { W("GENERATED"), W("BY"), W("DEFAULT"), W("AS"), W("IDENTITY") });
                continue;
            }
            o.Add(e[i]);
        }
        // citext has no size: a sized character column keeps refusing longer text by a check
        if (type[0].S == "citext" && end - 1 > 1 && e[end - 2].K == K.Num)
        {
            o.AddRange(new[] { W("CHECK"), O("("), W("char_length"), O("("), e[0], O(")"), O("<="), e[end - 2], O(")") });
        }
        return o;
    }

    static List<Tok> CreateTable(List<Tok> t)
    {
        int open = t.FindIndex(x => x.K == K.Op && x.S == "(");
        if (open < 0) return t;
        int close = Match(t, open);
        var o = t.GetRange(0, open + 1);
        var parts = SplitArgs(t.GetRange(open + 1, close - open - 1));
        for (int i = 0; i < parts.Count; i++) { if (i > 0) o.Add(O(",")); o.AddRange(ColumnDef(parts[i])); }
        o.AddRange(t.GetRange(close, t.Count - close));
        return o;
    }

    static List<Tok> AlterTable(List<Tok> t)
    {
        int k = 2; while (k < t.Count && (t[k].IsName && !t[k].Is("ADD") && !t[k].Is("ALTER") && !t[k].Is("DROP") || t[k].S == ".")) k++;
        if (k >= t.Count) return t;
        var head = t.GetRange(0, k); var rest = t.GetRange(k + 1, t.Count - k - 1);
        var o = new List<Tok>(head);
        if (t[k].Is("ADD"))
        {
            var parts = SplitArgs(rest);
            for (int i = 0; i < parts.Count; i++)
            {
                var p = parts[i];
                if (i > 0) o.Add(O(","));
                int df = p.FindIndex(x => x.Is("DEFAULT")), fo = p.FindLastIndex(x => x.Is("FOR"));
                if (p[0].Is("CONSTRAINT") && df == 2 && fo > df)
                {
                    o.AddRange(new[] { W("ALTER"), W("COLUMN"), p[fo + 1], W("SET"), W("DEFAULT") });
                    o.AddRange(p.GetRange(df + 1, fo - df - 1));
                    continue;
                }
                o.Add(W("ADD")); o.AddRange(ColumnDef(p));
            }
            return o;
        }
        if (t[k].Is("ALTER") && rest.Count > 2 && rest[0].Is("COLUMN"))
        {
            var col = rest[1]; int end = 3;
            if (end < rest.Count && rest[end].S == "(") end = Match(rest, end) + 1;
            var type = MapType(rest.GetRange(2, end - 2));
            o.AddRange(new[] { W("ALTER"), W("COLUMN"), col, W("TYPE") }); o.AddRange(type);
            o.AddRange(new[] { W("USING"), col, O(":"), O(":") }); o.AddRange(type);
            var tail = rest.Skip(end).ToList();
            if (tail.Count > 0 && tail[0].Is("NOT")) o.AddRange(new[] { O(","), W("ALTER"), W("COLUMN"), col, W("SET"), W("NOT"), W("NULL") });
            else if (tail.Count > 0 && tail[0].Is("NULL")) o.AddRange(new[] { O(","), W("ALTER"), W("COLUMN"), col, W("DROP"), W("NOT"), W("NULL") });
            return o;
        }
        return t;
    }

    /// <summary>Character types become citext, which compares without regard to case like SQL Server's default
    /// collation; in CAST and CONVERT they first cut the text to the size (30 if none is given) as T-SQL does.</summary>
    static List<Tok> CastTo(List<Tok> e, List<Tok> t)
    {
        var m = MapType(t);
        if (m.Count != 1 || m[0].S != "citext" || t.Any(x => x.Is("MAX")) || t[0].Is("ntext") || t[0].Is("text") || t[0].Is("sysname")) return Cast(e, m);
        string size = t.Count > 3 ? t[2].S : "30";
        return Cast(Cast(e, new() { W("varchar(" + size + ")") }), m);
    }

    /// <summary>T-SQL type (name plus optional size) to the PostgreSQL type used for it.</summary>
    static List<Tok> MapType(List<Tok> t)
    {
        string n = t[0].S.ToLowerInvariant();
        var args = t.Count > 1 ? SplitArgs(t.GetRange(2, t.Count - 3)) : new List<List<Tok>>();
        bool max = args.Count == 1 && args[0].Count == 1 && args[0][0].Is("MAX");
        string size = args.Count > 0 && !max ? "(" + string.Join(",", args.Select(a => a[0].S)) + ")" : "";
        string r = n switch
        {
            "bigint" => "bigint", "int" or "integer" => "integer", "smallint" or "tinyint" => "smallint", "bit" => "boolean",
            "money" => "numeric(19,4)", "smallmoney" => "numeric(10,4)",
            "decimal" or "numeric" => "numeric" + (size == "" ? "(18,0)" : size),
            "float" => args.Count > 0 && int.TryParse(args[0][0].S, out int p) && p <= 24 ? "real" : "double precision",
            "real" => "real", "datetime" or "smalldatetime" => "timestamp(3)", "datetime2" => "timestamp", "date" => "date", "time" => "time",
            "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "sysname" => "citext",
            "xml" or "sql_variant" => "text",
            "uniqueidentifier" => "uuid", "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => "bytea",
            _ => null
        };
        if (r == null) return t;
        return new List<Tok> { W(r) };
    }

    /// <summary>Rewrites functions, TOP, LIKE and type names in CAST/CONVERT; recurses into parentheses.</summary>
    static List<Tok> Rw(List<Tok> t, string db)
    {
        var o = new List<Tok>(); List<Tok> limit = null;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.K == K.Op && x.S == "(")
            {
                int j = Match(t, i);
                o.Add(x); o.AddRange(Rw(t.GetRange(i + 1, j - i - 1), db)); o.Add(t[j]); i = j; continue;
            }
            if (x.K == K.Word && i + 1 < t.Count && t[i + 1].K == K.Op && t[i + 1].S == "(")
            {
                int j = Match(t, i + 1);
                if (x.Is("COUNT") && j + 2 < t.Count && t[j + 1].Is("OVER") && t[j + 2].S == "(")
                {
                    int k = Match(t, j + 2);
                    var call = Rw(t.GetRange(i, j - i + 1).Select(y => y == x ? W("COUNT_BIG") : y).ToList(), db);
                    call.AddRange(Rw(t.GetRange(j + 1, k - j), db));
                    o.AddRange(Cast(call, new() { W("integer") })); i = k; continue;
                }
                var r = Func(x.S.ToUpperInvariant(), SplitArgs(t.GetRange(i + 2, j - i - 2)), db);
                if (r != null) { o.AddRange(r); i = j; continue; }
                o.Add(x); continue;
            }
            if (x.Is("SELECT"))
            {
                o.Add(x); int k = i + 1;
                if (k < t.Count && t[k].Is("DISTINCT")) o.Add(t[k++]);
                if (k < t.Count && t[k].Is("TOP"))
                {
                    k++;
                    if (t[k].S == "(") { int j = Match(t, k); limit = Rw(t.GetRange(k, j - k + 1), db); k = j + 1; }
                    else limit = new List<Tok> { t[k++] };
                    // TOP PERCENT raises an error here, unlike SQL Server, which returns that
                    // share of the rows.
                    if (k < t.Count && t[k].Is("PERCENT")) throw new TdsError(102, "TOP PERCENT is not supported");
                }
                i = k - 1; continue;
            }
            if (x.Is("LIKE")) { o.Add(W("ILIKE")); continue; }
            // @@IDENTITY gives lastval(), the last sequence value taken in the session on any
            // table, without the scope rules that SQL Server applies.
            if (x.Is("@@IDENTITY")) { o.AddRange(Tokenize("CAST(lastval() AS numeric(38,0))")); continue; }
            if (x.Is("CURRENT_TIMESTAMP")) { o.AddRange(Tokenize("CAST(LOCALTIMESTAMP AS timestamp(3))")); continue; }
            o.Add(x);
        }
        if (limit != null) { o.Add(W("LIMIT")); o.AddRange(limit); }
        return o;
    }

    static List<Tok> Call(string name, params List<Tok>[] args)
    {
        var o = new List<Tok> { W(name), O("(") };
        for (int i = 0; i < args.Length; i++) { if (i > 0) o.Add(O(",")); o.AddRange(args[i]); }
        o.Add(O(")"));
        return o;
    }

    static List<Tok> Cast(List<Tok> e, List<Tok> type)
    {
        var o = new List<Tok> { W("CAST"), O("(") }; o.AddRange(e); o.Add(W("AS")); o.AddRange(type); o.Add(O(")"));
        return o;
    }

    static List<Tok> Unit(List<Tok> a) => new() { new Tok(K.Str, a[0].S.ToLowerInvariant()) };

    static List<Tok> Func(string f, List<List<Tok>> a, string db)
    {
        List<Tok> A(int i) => Rw(a[i], db);
        switch (f)
        {
            case "ISNULL": return Call("COALESCE", A(0), A(1));
            case "LEN": return Call("tsql_len", A(0));
            case "DATALENGTH": return Call("octet_length", A(0));
            case "CHARINDEX": return a.Count == 3 ? Call("tsql_charindex", A(0), A(1), A(2)) : Call("tsql_charindex", A(0), A(1));
            case "DATEADD": return Call("tsql_dateadd", Unit(a[0]), A(1), Cast(A(2), new() { W("timestamp") }));
            case "DATEPART": return Call("tsql_datepart", Unit(a[0]), Cast(A(1), new() { W("timestamp") }));
            case "DATEDIFF": return Call("tsql_datediff", Unit(a[0]), Cast(A(1), new() { W("timestamp") }), Cast(A(2), new() { W("timestamp") }));
            case "YEAR": case "MONTH": case "DAY": return Call("tsql_datepart", new() { new Tok(K.Str, f.ToLowerInvariant()) }, Cast(A(0), new() { W("timestamp") }));
            // SYSDATETIME is cut to millisecond precision here, unlike SQL Server, which returns
            // datetime2 with seven fractional digits.
            case "GETDATE": case "SYSDATETIME": return Tokenize("CAST(LOCALTIMESTAMP AS timestamp(3))");
            case "GETUTCDATE": case "SYSUTCDATETIME": return Tokenize("CAST((now() AT TIME ZONE 'utc') AS timestamp(3))");
            // SCOPE_IDENTITY and IDENT_CURRENT both give the session's lastval(). IDENT_CURRENT's
            // table argument is ignored, unlike SQL Server, which returns the last identity of the
            // named table from any session.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return Tokenize("CAST(lastval() AS numeric(38,0))");
            // Any argument is ignored and the current database name is returned, unlike SQL
            // Server, where DB_NAME(id) names the database with that id.
            case "DB_NAME": return new() { new Tok(K.Str, db ?? "") };
            case "COUNT": return Cast(Call("COUNT", A(0)), new() { W("integer") });
            case "COUNT_BIG": return Call("COUNT", A(0));
            case "SUM": return Call("tsum", A(0));
            case "NEWID": return Call("gen_random_uuid");
            case "SPACE": return Call("repeat", new() { new Tok(K.Str, " ") }, A(0));
            case "CONVERT":
                {
                    var ty = a[0]; return CastTo(A(1), ty);
                }
            case "CAST":
                {
                    var e = a[0]; int asAt = -1, d = 0;
                    for (int i = 0; i < e.Count; i++) { if (e[i].S == "(" && e[i].K == K.Op) d++; else if (e[i].S == ")" && e[i].K == K.Op) d--; else if (d == 0 && e[i].Is("AS")) asAt = i; }
                    if (asAt < 0) return null;
                    return CastTo(Rw(e.GetRange(0, asAt), db), e.GetRange(asAt + 1, e.Count - asAt - 1));
                }
        }
        return null;
    }

    static string Render(List<Tok> t)
    {
        var sb = new StringBuilder();
        foreach (var x in t)
        {
            if (sb.Length > 0) sb.Append(' ');
            switch (x.K)
            {
                case K.Ident: sb.Append('"').Append(x.S.ToLowerInvariant().Replace("\"", "\"\"")).Append('"'); break;
                case K.Str: sb.Append('\'').Append(x.S.Replace("'", "''")).Append('\''); break;
                default: sb.Append(x.S); break;
            }
        }
        return sb.ToString().Replace(": :", "::");
    }
}
