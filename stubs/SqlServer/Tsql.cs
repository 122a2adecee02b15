// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): reads T-SQL into tokens and
// rewrites one statement's T-SQL into the SQLite dialect (names, TOP, isnull, getdate, + on strings, DDL types).
using System.Text;

namespace SqlServerStandIn;

enum K { Word, QIdent, Str, Num, Var, Op, Group, Raw }

/// <summary>A token; a Group holds the tokens between a pair of parentheses.</summary>
sealed class Tok
{
    public K Kind; public string Text; public List<Tok> Items;
    public Tok(K k, string t) { Kind = k; Text = t; }
    public bool Is(string w) => Kind == K.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public string Lower => Text.ToLowerInvariant();
    public override string ToString() => Kind == K.Group ? "(" + string.Join(" ", Items) + ")" : Text;
}

static class Lexer
{
    /// <summary>Flat tokens of a batch.</summary>
    public static List<Tok> Tokens(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Str, sb.ToString())); continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.QIdent, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i; i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i])); continue;
            }
            if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
            {
                int st = i; i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                string w = s[st..i];
                r.Add(w.StartsWith('@') && !w.StartsWith("@@") ? new Tok(K.Var, w.ToLowerInvariant()) : new Tok(K.Word, w));
                continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "||" or "::")
            { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            r.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return r;
    }

    /// <summary>Nests the tokens between parentheses into Group tokens.</summary>
    public static List<Tok> Nest(List<Tok> flat)
    {
        var stack = new Stack<List<Tok>>(); var cur = new List<Tok>();
        foreach (var t in flat)
        {
            if (t.IsOp("(")) { stack.Push(cur); cur = new List<Tok>(); }
            else if (t.IsOp(")"))
            {
                if (stack.Count == 0) throw new TsqlError(102, "')' 附近有语法错误。");
                var g = new Tok(K.Group, "()") { Items = cur }; cur = stack.Pop(); cur.Add(g);
            }
            else cur.Add(t);
        }
        if (stack.Count > 0) throw new TsqlError(102, "'(' 附近有语法错误。");
        return cur;
    }
}

/// <summary>Rewrites T-SQL tokens of one statement into SQLite text. Variables become SQLite parameters.</summary>
sealed class Translator
{
    public HashSet<string> Vars = new();
    readonly Session _s;
    readonly Scope _sc;
    public Translator(Session s, Scope sc = null) { _s = s; _sc = sc; }

    public const string Now = "strftime('%Y-%m-%d %H:%M:%S.000','now','localtime')"; // whole seconds: SQL Server datetime keeps 1/300 s, which text would not match

    public const string UtcNow = "strftime('%Y-%m-%d %H:%M:%S.000','now')";
    public const string NewId = "upper(hex(randomblob(4))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(6)))";

    static readonly HashSet<string> Delims = new(StringComparer.OrdinalIgnoreCase)
    { "and","or","not","when","then","else","select","from","where","as","on","set","is","in","like","between","order","group","by",
      "having","union","all","values","into","distinct","top","join","inner","outer","cross","full","asc","desc","exists","collate",
      "escape","with","limit","offset","return","if","begin","declare","insert","update","delete","exec","execute","output","while","case" };

    public string Translate(List<Tok> toks) => Emit(Rewrite(toks, true));

    List<Tok> Rewrite(List<Tok> l, bool top)
    {
        var o = new List<Tok>();
        Tok limit = null; int selectDepth = 0;
        for (int i = 0; i < l.Count; i++)
        {
            var t = l[i]; var next = i + 1 < l.Count ? l[i + 1] : null;
            // schema prefixes: dbo.x, db.dbo.x, db..x
            if ((t.Kind is K.Word or K.QIdent) && next != null && next.IsOp(".") && i + 2 < l.Count)
            {
                var n2 = l[i + 2];
                if (n2.IsOp(".")) { i += 2; continue; }
                if (string.Equals(t.Text, "dbo", StringComparison.OrdinalIgnoreCase) && n2.Kind is K.Word or K.QIdent) { i += 1; continue; }
                if (n2.Kind is K.Word or K.QIdent && string.Equals(n2.Text, "dbo", StringComparison.OrdinalIgnoreCase) && i + 3 < l.Count && l[i + 3].IsOp(".")) { i += 3; continue; }
            }
            if (t.Kind == K.Word)
            {
                string w = t.Lower;
                if (w == "select") selectDepth++;
                if (w == "top" && o.Count > 0 && (o[^1].Is("select") || o[^1].Is("distinct") || o[^1].Is("all")) && next != null)
                {
                    limit = next.Kind == K.Group ? new Tok(K.Raw, Emit(Rewrite(next.Items, false))) : next; i++;
                    if (i + 1 < l.Count && l[i + 1].Is("percent")) { i++; limit = null; }
                    if (i + 2 < l.Count && l[i + 1].Is("with") && l[i + 2].Is("ties")) i += 2;
                    continue;
                }
                if ((w == "union" || w == "except" || w == "intersect") && limit != null) { o.Add(new Tok(K.Word, "limit")); o.Add(limit); limit = null; }
                if (w == "with" && next?.Kind == K.Group && next.Items.Count > 0 && IsHint(next.Items[0])) { i++; continue; }
                if (next?.Kind == K.Group && next.Items.Count == 1 && IsHint(next.Items[0]) && w != "with") { o.Add(t); i++; continue; }
                if (w is "current_timestamp") { o.Add(new Tok(K.Raw, Now)); continue; }
                if (w is "sysobjects" or "syscolumns" && _s != null && !(next?.IsOp(".") ?? false) && !(o.Count > 0 && o[^1].IsOp("."))) { o.Add(new Tok(K.Word, _s.SystemView(w))); continue; }
                if (w.StartsWith("@@"))
                {
                    o.Add(w switch
                    {
                        "@@identity" => new Tok(K.Raw, "last_insert_rowid()"),
                        "@@rowcount" => Var("@__rowcount"),
                        "@@trancount" => Var("@__trancount"),
                        "@@spid" => Var("@__spid"),
                        "@@error" => new Tok(K.Raw, "0"),
                        "@@version" => new Tok(K.Str, "Microsoft SQL Server 2019 (stand-in over SQLite)"),
                        "@@servername" => new Tok(K.Str, Program.ServerName),
                        _ => throw new TsqlError(137, $"必须声明标量变量 \"{t.Text}\"。")
                    });
                    continue;
                }
                if (next?.Kind == K.Group && !Delims.Contains(w) && w is not ("join" or "in" or "values" or "exists" or "over"))
                {
                    var call = Function(w, next.Items);
                    if (call != null) { o.Add(call); i++; continue; }
                }
                if (w == "delete" && next != null && !next.Is("from") && (next.Kind is K.Word or K.QIdent)) { o.Add(t); o.Add(new Tok(K.Word, "from")); continue; }
                if (w == "insert" && next != null && !next.Is("into")) { o.Add(t); o.Add(new Tok(K.Word, "into")); continue; }
                if (w == "truncate" && next != null && next.Is("table")) { o.Add(new Tok(K.Word, "delete")); o.Add(new Tok(K.Word, "from")); i++; continue; }
            }
            if (t.Kind == K.Var) { o.Add(Var(t.Text)); continue; }
            if (t.Kind == K.Group)
            {
                o.Add(new Tok(K.Group, "()") { Items = Rewrite(t.Items, false) });
                continue;
            }
            o.Add(t);
        }
        if (limit != null) { o.Add(new Tok(K.Word, "limit")); o.Add(limit); }
        AliasEquals(o);
        Numbers(o);
        return Additive(o);
    }

    static readonly HashSet<string> Comparisons = new() { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>" };

    bool IsNumber(Tok t) => t.Kind == K.Num && !t.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
        || t.Kind == K.Var && _sc != null && _sc.Vars.TryGetValue(t.Text, out var v) && v.Type != null && v.Type.IsNumber;

    static bool Arith(Tok t) => t.Kind == K.Op && t.Text is "+" or "-" or "*" or "/" or "%" or "." or "||";

    static void Wrap(List<Tok> o, int from, int to, string fn, string after) =>
        o.Insert(from, new Tok(K.Raw, fn + "(" + Emit(Take(o, from, to)) + after + ")"));
    static List<Tok> Take(List<Tok> o, int from, int to) { var r = o.GetRange(from, to - from + 1); o.RemoveRange(from, to - from + 1); return r; }

    /// <summary>SQL Server compares a character value with a number as a number (data type precedence): a number or
    /// numeric variable beside a comparison gets numeric affinity, so that SQLite converts the other side to a number
    /// too; before IN (numbers) the left side is compared as a number.</summary>
    void Numbers(List<Tok> o)
    {
        for (int i = 0; i < o.Count; i++)
        {
            if (o[i].Kind == K.Op && Comparisons.Contains(o[i].Text))
            {
                int r = i + 1, e = r < o.Count && (o[r].IsOp("-") || o[r].IsOp("+")) ? r + 1 : r;
                if (e < o.Count && IsNumber(o[e]) && (e + 1 == o.Count || !Arith(o[e + 1]))) Wrap(o, r, e, "cast", " as numeric");
                if (i > 0 && IsNumber(o[i - 1]) && (i == 1 || !Arith(o[i - 2]))) Wrap(o, i - 1, i - 1, "cast", " as numeric");
            }
            else if (o[i].Is("in") && i > 0 && i + 1 < o.Count && o[i + 1].Kind == K.Group && o[i + 1].Items.Any(IsNumber) && !o[i + 1].Items.Any(x => x.Is("select")))
            {
                int l = o[i - 1].Is("not") ? i - 2 : i - 1, start = l >= 2 && o[l - 1].IsOp(".") ? l - 2 : l;
                if (l >= 0 && o[l].Kind is K.Word or K.QIdent or K.Raw && !Delims.Contains(o[l].Text) && (start == 0 || !Arith(o[start - 1])))
                { Wrap(o, start, l, "tsql_num", ""); i = start + (i - l); }
            }
        }
    }

    Tok Var(string name) { Vars.Add(name); return new Tok(K.Var, name); }

    static bool IsHint(Tok t) => t.Kind == K.Word && t.Lower is "nolock" or "rowlock" or "updlock" or "holdlock" or "readpast" or "tablock"
        or "tablockx" or "xlock" or "readuncommitted" or "readcommitted" or "paglock" or "serializable" or "repeatableread" or "index" or "noexpand" or "forceseek";

    /// <summary>T-SQL `select name = expr` becomes `expr as name`.</summary>
    void AliasEquals(List<Tok> o)
    {
        for (int i = 0; i < o.Count; i++)
        {
            if (!o[i].Is("select")) continue;
            int j = i + 1;
            if (j < o.Count && (o[j].Is("distinct") || o[j].Is("all"))) j++;
            while (j < o.Count)
            {
                int start = j, depthCase = 0;
                while (j < o.Count)
                {
                    if (o[j].Is("case")) depthCase++;
                    else if (o[j].Is("end")) depthCase--;
                    if (depthCase == 0 && (o[j].IsOp(",") || o[j].Is("from") || o[j].Is("into") || o[j].Is("where") || o[j].Is("union") || o[j].Is("order") || o[j].Is("group") || o[j].Is("limit"))) break;
                    j++;
                }
                if (j - start >= 3 && (o[start].Kind is K.Word or K.QIdent or K.Str) && o[start + 1].IsOp("=") && !o[start].Text.StartsWith("@"))
                {
                    var name = o[start]; var name2 = name.Kind == K.Str ? new Tok(K.QIdent, name.Text) : name;
                    o.RemoveRange(start, 2); j -= 2;
                    o.Insert(j, new Tok(K.Word, "as")); o.Insert(j + 1, name2); j += 2;
                }
                else if (j > start && !Named(o, start, j))
                {
                    // SQL Server gives an expression without alias no name (the DataTable calls it Column1)
                    o.Insert(j, new Tok(K.Word, "as")); o.Insert(j + 1, new Tok(K.QIdent, "")); j += 2;
                }
                if (j < o.Count && o[j].IsOp(",")) { j++; continue; }
                break;
            }
        }
    }

    /// <summary>A select item that is a column, a star, or has an alias.</summary>
    static bool Named(List<Tok> o, int start, int end)
    {
        int n = end - start; var last = o[end - 1];
        if (n == 1) return last.Kind is K.Word or K.QIdent || last.IsOp("*") || last.Kind == K.Var;
        if (o.Skip(start).Take(n).Any(x => x.Is("as"))) return true;
        if (n == 3 && o[start + 1].IsOp(".")) return true;
        if (n >= 2 && o[end - 2].IsOp(".") && (last.IsOp("*") || last.Kind is K.Word or K.QIdent)) return n == 3 || n == 5;
        return n >= 2 && (last.Kind == K.QIdent || (last.Kind == K.Word && !last.Is("end") && !last.Is("null") && !Delims.Contains(last.Text))) && !o[end - 2].IsOp(".");
    }

    /// <summary>Binary + and - become tsql_add/tsql_sub, which add numbers and join strings as SQL Server does.</summary>
    List<Tok> Additive(List<Tok> o)
    {
        for (int i = 0; i < o.Count; i++)
        {
            if (!(o[i].IsOp("+") || o[i].IsOp("-"))) continue;
            if (i == 0 || o[i - 1].Kind == K.Op || (o[i - 1].Kind == K.Word && Delims.Contains(o[i - 1].Text))) continue; // unary
            int L = i - 1;
            if (o[L].Is("end")) L = MatchBack(o, L);
            while (L > 0 && !IsDelim(o[L - 1], true)) { L--; if (o[L].Is("end")) L = MatchBack(o, L); }
            int R = i + 1;
            if (R >= o.Count) break;
            if (o[R].IsOp("-") || o[R].IsOp("+")) R++;
            if (R < o.Count && o[R].Is("case")) R = MatchForward(o, R);
            while (R + 1 < o.Count && !IsDelim(o[R + 1], false)) { R++; if (o[R].Is("case")) R = MatchForward(o, R); }
            string fn = o[i].Text == "+" ? "tsql_add" : "tsql_sub";
            var raw = new Tok(K.Raw, fn + "(" + Emit(o.GetRange(L, i - L)) + "," + Emit(o.GetRange(i + 1, R - i)) + ")");
            o.RemoveRange(L, R - L + 1); o.Insert(L, raw); i = L;
        }
        return o;
    }

    static int MatchBack(List<Tok> o, int end)
    {
        int d = 0;
        for (int k = end; k >= 0; k--) { if (o[k].Is("end")) d++; else if (o[k].Is("case") && --d == 0) return k; }
        return end;
    }
    static int MatchForward(List<Tok> o, int c)
    {
        int d = 0;
        for (int k = c; k < o.Count; k++) { if (o[k].Is("case")) d++; else if (o[k].Is("end") && --d == 0) return k; }
        return c;
    }

    static bool IsDelim(Tok t, bool leftScan)
    {
        if (t.Kind == K.Op) return t.Text switch { "*" or "/" or "%" or "." => false, "-" or "+" => !leftScan, _ => true };
        if (t.Kind == K.Word) return Delims.Contains(t.Text) || t.Is("end");
        return false;
    }

    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    Tok Function(string w, List<Tok> args)
    {
        List<List<Tok>> Args()
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>();
            foreach (var a in args) { if (a.IsOp(",")) { r.Add(cur); cur = new List<Tok>(); } else cur.Add(a); }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }
        string A(List<Tok> a) => Emit(Rewrite(a, false));
        Tok Call(string name, IEnumerable<string> a) => new Tok(K.Raw, name + "(" + string.Join(",", a) + ")");
        switch (w)
        {
            case "isnull": return Call("ifnull", Args().Select(A));
            case "getdate": case "sysdatetime": case "current_timestamp": return new Tok(K.Raw, Now);
            case "getutcdate": case "sysutcdatetime": return new Tok(K.Raw, UtcNow);
            case "newid": return new Tok(K.Raw, NewId);
            case "len": case "charindex": case "left": case "right": case "space": case "replicate": case "reverse": case "str": case "stuff":
            case "isnumeric": case "datalength": case "ceiling": case "floor": case "power": case "sign": case "patindex":
                return Call("tsql_" + w, Args().Select(A));
            case "ltrim": case "rtrim":
                return Call(w, Args().Select(A).Take(1));
            case "substring": return Call("substr", Args().Select(A));
            case "count_big": return Call("count", Args().Select(A));
            case "round": return Call("tsql_round", Args().Select(A));
            case "dateadd": case "datediff": case "datepart": case "datename":
                {
                    var a = Args(); var r = new List<string> { Lit(a[0][0].Text.ToLowerInvariant()) };
                    r.AddRange(a.Skip(1).Select(A)); return Call("tsql_" + w, r);
                }
            case "year": case "month": case "day": return Call("tsql_datepart", new[] { Lit(w), A(args) });
            case "convert":
                {
                    var a = Args(); var r = new List<string> { Lit(string.Join("", a[0].Select(x => x.ToString())).ToLowerInvariant()) };
                    r.AddRange(a.Skip(1).Select(A)); return Call("tsql_convert", r);
                }
            case "cast":
                {
                    int asAt = args.FindLastIndex(x => x.Is("as"));
                    if (asAt < 0) return null;
                    return Call("tsql_convert", new[] { Lit(string.Join("", args.Skip(asAt + 1).Select(x => x.ToString())).ToLowerInvariant()), A(args.GetRange(0, asAt)) });
                }
            case "object_id":
                return new Tok(K.Raw, "(select id from tsql_sysobjects where name = tsql_objname(" + A(Args()[0]) + ") collate nocase)");
            case "error_message": return new Tok(K.Raw, _s?.LastError == null ? "null" : Lit(_s.LastError.Message));
            case "error_number": return new Tok(K.Raw, _s?.LastError == null ? "null" : _s.LastError.Number.ToString());
            case "error_severity": return new Tok(K.Raw, _s?.LastError == null ? "null" : _s.LastError.Class.ToString());
            case "connectionproperty": return new Tok(K.Raw, "'127.0.0.1'");
            case "db_name": return new Tok(K.Raw, Lit(_s.Database));
            case "user_name": case "suser_sname": case "suser_name": case "system_user": return new Tok(K.Raw, Lit(_s.User));
            case "host_name": return new Tok(K.Raw, Lit(_s.Host));
            case "scope_identity": case "ident_current": return new Tok(K.Raw, "last_insert_rowid()");
        }
        return null;
    }

    public static string Emit(List<Tok> l)
    {
        var sb = new StringBuilder();
        Tok prev = null;
        foreach (var t in l)
        {
            bool glue = prev != null && (prev.IsOp(".") || t.IsOp(".") || t.IsOp(",") || (t.Kind == K.Group && prev.Kind is K.Word or K.Raw && !Delims.Contains(prev.Text)));
            if (sb.Length > 0 && !glue) sb.Append(' ');
            switch (t.Kind)
            {
                case K.QIdent: sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"'); break;
                case K.Str: sb.Append(Lit(t.Text)); break;
                case K.Num: sb.Append(t.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "X'" + (t.Text.Length % 2 == 1 ? "0" : "") + t.Text[2..] + "'" : t.Text); break;
                case K.Group: sb.Append('(').Append(Emit(t.Items)).Append(')'); break;
                case K.Word: sb.Append(t.Text.StartsWith('#') ? "\"" + t.Text + "\"" : t.Text); break;
                default: sb.Append(t.Text); break;
            }
            prev = t;
        }
        return sb.ToString();
    }

    /// <summary>CREATE TABLE / ALTER TABLE ADD / CREATE INDEX in SQLite's words.</summary>
    public List<string> Ddl(List<Tok> l)
    {
        // l is nested; l[0] = create|alter
        if (l[0].Is("alter"))
        {
            // alter table t add col type ..., col2 type ...: one SQLite statement a column
            int add = l.FindIndex(x => x.Is("add"));
            if (add < 0 || add + 1 >= l.Count) throw new TsqlError(50000, "替身只支持 ALTER TABLE ... ADD。");
            if (l[add + 1].Is("constraint") || l[add + 1].Is("primary") || l[add + 1].Is("unique") || l[add + 1].Is("foreign") || l[add + 1].Is("check") || l[add + 1].Is("default"))
                return AddConstraint(l, add);
            string head = Emit(Rewrite(l.GetRange(0, add), false)) + " add column ";
            var cols = new List<List<Tok>> { new() };
            foreach (var x in l.Skip(add + 1)) if (x.IsOp(",")) cols.Add(new List<Tok>()); else cols[^1].Add(x);
            return cols.Where(c => c.Count > 0).Select(c => head + Column(c, false, out _)).ToList();
        }
        int ti = l.FindIndex(x => x.Is("table"));
        if (ti >= 0)
        {
            bool temp = l[ti + 1].Text.StartsWith('#');
            var g = l.FindIndex(x => x.Kind == K.Group);
            var parts = new List<List<Tok>>(); var cur = new List<Tok>();
            foreach (var t in l[g].Items) { if (t.IsOp(",")) { parts.Add(cur); cur = new List<Tok>(); } else cur.Add(t); }
            parts.Add(cur);
            bool hasIdentity = parts.Any(p => p.Any(x => x.Is("identity")));
            var defs = new List<string>();
            foreach (var p in parts)
            {
                if (p.Count == 0) continue;
                int k = 0;
                if (p[0].Is("constraint")) k = 2;
                if (p[k].Is("primary") || p[k].Is("unique") || p[k].Is("foreign") || p[k].Is("check"))
                {
                    var c = p.Where(x => !x.Is("clustered") && !x.Is("nonclustered")).ToList();
                    int wi = c.FindIndex(x => x.Is("with")); if (wi >= 0) c = c.GetRange(0, wi);
                    for (int q = 1; q < c.Count; q++)
                        if (c[q].Is("on") && q + 1 < c.Count && !c[q + 1].Is("delete") && !c[q + 1].Is("update")) { c = c.GetRange(0, q); break; }
                    if (p[k].Is("primary") && hasIdentity)
                    {
                        c[k] = new Tok(K.Word, "unique"); c.RemoveAt(k + 1);
                    }
                    defs.Add(Emit(Rewrite(c, false)));
                    continue;
                }
                defs.Add(Column(p, hasIdentity, out _));
            }
            return new List<string> { "create " + (temp ? "temp " : "") + "table " + Emit(new List<Tok> { Name(l[g - 1]) }) + " (" + string.Join(", ", defs) + ")" };
        }
        // create [unique] [clustered] index ix on t (cols) [include ...] [with ...] [on ...]
        var o = new List<Tok>();
        foreach (var t in l)
        {
            if (t.Is("clustered") || t.Is("nonclustered")) continue;
            o.Add(t.Kind == K.Group ? new Tok(K.Group, "()") { Items = t.Items.Where(x => !x.Is("asc")).ToList() } : t);
            if (t.Kind == K.Group) break;
        }
        return new List<string> { Emit(Rewrite(o, false)) };
    }

    static Tok Name(Tok t) => new(K.QIdent, t.Text);

    /// <summary>ALTER TABLE t ADD [CONSTRAINT n] DEFAULT x FOR c / PRIMARY KEY|UNIQUE (cols) / FOREIGN KEY / CHECK.</summary>
    List<string> AddConstraint(List<Tok> l, int add)
    {
        string table = TableOf(l, add);
        int k = add + 1; string cname = null;
        if (l[k].Is("constraint")) { cname = l[k + 1].Text; k += 2; }
        if (l[k].Is("default"))
        {
            int f = l.FindIndex(k, x => x.Is("for"));
            if (f < 0 || f + 1 >= l.Count) throw new TsqlError(102, "DEFAULT 约束缺少 FOR 列。");
            string expr = Emit(Rewrite(l.GetRange(k + 1, f - k - 1), false));
            _s.SetDefault(table, l[f + 1].Text, expr);
            return new List<string>();
        }
        if (l[k].Is("primary") || l[k].Is("unique"))
        {
            var g = l.Skip(k).First(x => x.Kind == K.Group);
            var cols = string.Join(", ", g.Items.Where(x => x.Kind is K.Word or K.QIdent && !x.Is("asc") && !x.Is("desc")).Select(x => Emit(new List<Tok> { Name(x) })));
            string ix = cname ?? ("UQ_" + table + "_" + Guid.NewGuid().ToString("N")[..8]);
            return new List<string> { $"create unique index if not exists {Emit(new List<Tok> { new(K.QIdent, ix) })} on {Emit(new List<Tok> { new(K.QIdent, table) })} ({cols})" };
        }
        // FOREIGN KEY and CHECK added afterwards: SQLite can't add them to a table; the stand-in does not enforce them
        return new List<string>();
    }

    static string TableOf(List<Tok> l, int add)
    {
        int i = l.FindIndex(x => x.Is("table")) + 1;
        string name = Parser.QualifiedName(l, ref i);
        return name;
    }

    static readonly HashSet<string> CharTypes = new(StringComparer.OrdinalIgnoreCase) { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname", "uniqueidentifier", "xml" };

    string Column(List<Tok> p, bool tableHasIdentity, out bool identity)
    {
        var sb = new StringBuilder();
        sb.Append(Emit(new List<Tok> { Name(p[0]) }));
        int i = 1; string type = "";
        if (i < p.Count && p[i].Is("as")) throw new TsqlError(50000, "替身不支持计算列。");
        if (i < p.Count && p[i].Kind is K.Word or K.QIdent)
        {
            type = p[i].Text; i++;
            if (i < p.Count && p[i].Kind == K.Group) { type += "(" + string.Join(",", p[i].Items.Where(x => !x.IsOp(",")).Select(x => x.Is("max") ? "-1" : x.Text)) + ")"; i++; }
        }
        identity = p.Any(x => x.Is("identity"));
        bool pk = false; string collate = CharTypes.Contains(type.Split('(')[0]) ? "nocase" : null;
        var rest = new List<Tok>();
        for (; i < p.Count; i++)
        {
            var t = p[i];
            if (t.Is("identity")) { if (i + 1 < p.Count && p[i + 1].Kind == K.Group) i++; continue; }
            if (t.Is("clustered") || t.Is("nonclustered") || t.Is("rowguidcol") || t.Is("sparse")) continue;
            if (t.Is("not") && i + 2 < p.Count && p[i + 1].Is("for") && p[i + 2].Is("replication")) { i += 2; continue; }
            if (t.Is("primary") && i + 1 < p.Count && p[i + 1].Is("key")) { pk = true; i++; continue; }
            if (t.Is("collate") && i + 1 < p.Count) { var c = p[i + 1].Text.ToUpperInvariant(); collate = c.Contains("_CS") || c.Contains("_BIN") ? "binary" : "nocase"; i++; continue; }
            if (t.Is("default") && i + 1 < p.Count && p[i + 1].Kind != K.Group)
            {
                // a DEFAULT that is not a literal must be in parentheses for SQLite
                var d = new List<Tok> { p[i + 1] }; i++;
                if (i + 1 < p.Count && p[i + 1].Kind == K.Group) { d.Add(p[i + 1]); i++; }
                rest.Add(t); rest.Add(new Tok(K.Group, "()") { Items = d });
                continue;
            }
            rest.Add(t);
        }
        if (identity) sb.Append(" integer primary key autoincrement");
        else
        {
            sb.Append(' ').Append(type);
            if (pk) sb.Append(tableHasIdentity ? " unique" : " primary key");
        }
        if (rest.Count > 0) sb.Append(' ').Append(Emit(Rewrite(rest, false)));
        if (collate != null && !identity) sb.Append(" collate ").Append(collate);
        return sb.ToString();
    }
}
