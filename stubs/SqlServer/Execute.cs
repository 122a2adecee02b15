// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): runs parsed T-SQL statements and the
// stored procedures that the schema script defines in T-SQL (kept as text in the store's __tsql_procs table).
using System.Collections.Concurrent;

namespace SqlServerStandIn;

/// <summary>A stored procedure: its parameters and parsed body.</summary>
sealed class ProcDef
{
    public string Name;
    public List<(string name, string type, List<Tok> def, bool output)> Params = new();
    public List<Stmt> Body;

    static readonly ConcurrentDictionary<string, ProcDef> Cache = new(StringComparer.OrdinalIgnoreCase);
    public static void Forget(string name) => Cache.TryRemove(name, out _);

    public static ProcDef Load(Session s, string name)
    {
        if (Cache.TryGetValue(name, out var d)) return d;
        using var c = s.Conn.CreateCommand();
        c.CommandText = "select body from main.__tsql_procs where name = $n";
        c.Parameters.AddWithValue("$n", name);
        if (c.ExecuteScalar() is not string text) return null;
        d = Parse(Lexer.Nest(Lexer.Tokens(text)));
        Cache[name] = d;
        return d;
    }

    public static ProcDef Parse(List<Tok> t)
    {
        int i = 0;
        while (i < t.Count && !(t[i].Is("proc") || t[i].Is("procedure"))) i++;
        i++;
        var d = new ProcDef { Name = Parser.QualifiedName(t, ref i) };
        if (i + 1 < t.Count && t[i].IsOp(";")) i += 2;
        var ps = new List<Tok>();
        if (i < t.Count && t[i].Kind == K.Group) { ps = t[i].Items; i++; }
        else while (i < t.Count && !(t[i].Is("as") && (i == 0 || t[i - 1].Kind != K.Var)) && !t[i].Is("with")) ps.Add(t[i++]);
        while (i < t.Count && !t[i].Is("as")) i++;
        var parts = new List<List<Tok>> { new() };
        foreach (var x in ps) if (x.IsOp(",")) parts.Add(new List<Tok>()); else parts[^1].Add(x);
        foreach (var p in parts)
        {
            if (p.Count == 0) continue;
            int j = 1;
            if (j < p.Count && p[j].Is("as")) j++;
            string type = p[j++].Text;
            if (j < p.Count && p[j].Kind == K.Group) type += p[j++].ToString().Replace(" ", "");
            List<Tok> def = null; bool output = false;
            for (; j < p.Count; j++)
            {
                if (p[j].IsOp("=")) { def = new List<Tok>(); j++; while (j < p.Count && !(p[j].Is("output") || p[j].Is("out") || p[j].Is("readonly"))) def.Add(p[j++]); j--; }
                else if (p[j].Is("output") || p[j].Is("out")) output = true;
            }
            d.Params.Add((p[0].Text, type, def, output));
        }
        d.Body = Parser.Parse(t.GetRange(i + 1, t.Count - i - 1));
        return d;
    }
}

sealed partial class Session
{
    /// <summary>The error that a CATCH block handles (ERROR_MESSAGE(), ERROR_NUMBER()).</summary>
    public TsqlError LastError;

    #region batches

    /// <summary>Runs a batch of T-SQL; results go to W.</summary>
    public void Batch(string sql, Scope sc = null, bool inProc = false)
    {
        var toks = Lexer.Nest(Lexer.Tokens(sql));
        var stmts = Parser.Parse(toks);
        sc ??= new Scope();
        sc.InProc |= inProc;
        if (stmts.Count == 1 && stmts[0] is CreateStmt c && c.What == "proc") { CreateProc(c, sql); return; }
        Run(stmts, sc);
    }

    Flow Run(List<Stmt> l, Scope sc)
    {
        foreach (var s in l) { var f = Run(s, sc); if (f != Flow.Next) return f; }
        return Flow.Next;
    }

    List<Tok> Select(List<Tok> expr) { var l = new List<Tok> { new(K.Word, "select") }; l.AddRange(expr); return l; }

    public object Eval(List<Tok> expr, Scope sc)
    {
        if (expr.Count == 1 && expr[0].Kind == K.Var) return sc.Get(expr[0].Text).Value;
        if (expr.Count == 1 && expr[0].Kind == K.Str) return expr[0].Text;
        return Scalar(new Translator(this, sc).Translate(Select(expr)), sc);
    }

    bool Truth(List<Tok> cond, Scope sc)
    {
        var l = new List<Tok> { new(K.Word, "case"), new(K.Word, "when") };
        l.AddRange(cond); l.Add(new(K.Word, "then")); l.Add(new(K.Num, "1")); l.Add(new(K.Word, "else")); l.Add(new(K.Num, "0")); l.Add(new(K.Word, "end"));
        return SqlType.ToLong(Eval(l, sc) ?? 0L) == 1;
    }

    Flow Run(Stmt s, Scope sc)
    {
        switch (s)
        {
            case SqlStmt q: RunSql(q, sc); return Flow.Next;
            case BlockStmt b: return Run(b.Body, sc);
            case IfStmt f:
                if (Truth(f.Cond, sc)) return Run(f.Then, sc);
                return f.Else != null ? Run(f.Else, sc) : Flow.Next;
            case WhileStmt w:
                for (int guard = 0; Truth(w.Cond, sc); guard++)
                {
                    if (guard > 1_000_000) throw new TsqlError(50000, "WHILE 循环次数过多。");
                    var f = Run(w.Body, sc);
                    if (f == Flow.Break) break;
                    if (f == Flow.Return) return f;
                }
                return Flow.Next;
            case TryStmt t:
                try { return Run(t.Try, sc); }
                catch (TsqlError e) { LastError = e; return Run(t.Catch, sc); }
            case DeclareStmt d:
                foreach (var v in d.Vars)
                {
                    sc.Vars[v.name] = new Var { Type = SqlType.FromDecl(v.type) };
                    if (v.init != null) sc.Set(v.name, Eval(v.init, sc));
                }
                return Flow.Next;
            case SetVarStmt sv:
                {
                    object v = Eval(sv.Expr, sc);
                    if (sv.Op != "=")
                    {
                        object old = sc.Get(sv.Var).Value;
                        v = sv.Op switch
                        {
                            "+=" => Functions.Add(old, v),
                            "-=" => Functions.Sub(old, v),
                            "*=" => old == null || v == null ? null : SqlType.ToDouble(old) * SqlType.ToDouble(v),
                            _ => old == null || v == null ? null : SqlType.ToDouble(old) / SqlType.ToDouble(v)
                        };
                    }
                    sc.Set(sv.Var, v);
                    _rowcount = 1;
                    return Flow.Next;
                }
            case SetOptStmt so: SetOption(so.Option, so.On); return Flow.Next;
            case AssignStmt a:
                AssignRows(new Translator(this, sc).Translate(a.Select), sc, a.Vars);
                return Flow.Next;
            case ReturnStmt r:
                sc.ReturnValue = r.Expr == null ? 0 : (int)(SqlType.ToLong(Eval(r.Expr, sc) ?? 0L) ?? 0);
                return Flow.Return;
            case ExecStmt e: ExecCall(e, sc); return Flow.Next;
            case TranStmt tr:
                {
                    string name = tr.Name == null ? "" : tr.Name.Kind == K.Var ? Convert.ToString(sc.Get(tr.Name.Text).Value) : tr.Name.Text;
                    switch (tr.Kind)
                    {
                        case "begin": Begin(name); break;
                        case "commit": Commit(); break;
                        case "rollback": Rollback(name); break;
                        default: Save(name); break;
                    }
                    return Flow.Next;
                }
            case PrintStmt p:
                Info(Convert.ToString(Eval(p.Expr, sc)), 0, 0);
                return Flow.Next;
            case RaiseStmt re:
                {
                    var vals = re.Args.Select(x => Eval(x, sc)).ToList();
                    string msg = Convert.ToString(vals[0]);
                    int n = 0;
                    msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*\\d*(\\.\\d+)?[sdiuxX]", m => ++n + 2 < vals.Count ? Convert.ToString(vals[n + 2]) : "(null)");
                    int sev = vals.Count > 1 ? (int)(SqlType.ToLong(vals[1] ?? 16L) ?? 16) : 16;
                    if (sev <= 10) { Info(msg, 50000, sev); return Flow.Next; }
                    throw new TsqlError(50000, msg, Math.Min(sev, 18));
                }
            case CreateStmt c: Create(c); return Flow.Next;
            case FlowStmt { Kind: "use" } u:
                // one store: every database name is the same data
                if (!Silent) W.EnvChange(1, u.Name, Database);
                Database = u.Name;
                return Flow.Next;
            case FlowStmt fl: return fl.Kind == "break" ? Flow.Break : fl.Kind == "continue" ? Flow.Continue : Flow.Next;
        }
        throw new TsqlError(50000, "替身不支持该语句。");
    }

    void Info(string msg, int number, int cls)
    {
        if (Silent) { Console.WriteLine(msg); return; }
        W.Message(false, number, 1, cls, msg);
    }

    void RunSql(SqlStmt q, Scope sc)
    {
        var t = q.Toks;
        switch (q.Verb)
        {
            case "create": case "alter":
                foreach (var ddl in new Translator(this).Ddl(t)) Statement(ddl, sc, "ddl", sc.InProc);
                return;
            case "drop":
                if (t.Count > 1 && (t[1].Is("proc") || t[1].Is("procedure")))
                {
                    int i = 2; if (i + 1 < t.Count && t[i].Is("if") && t[i + 1].Is("exists")) i += 2;
                    string name = Parser.QualifiedName(t, ref i);
                    using var c = Conn.CreateCommand();
                    c.CommandText = "delete from main.__tsql_procs where name = $n"; c.Parameters.AddWithValue("$n", name);
                    if (c.ExecuteNonQuery() == 0 && !t[2].Is("if")) throw new TsqlError(3701, $"无法对过程 '{name}' 执行删除，因为它不存在，或者您没有所需的权限。");
                    ProcDef.Forget(name);
                    return;
                }
                Statement(new Translator(this).Translate(t), sc, "ddl", sc.InProc);
                return;
            default:
                int into = q.Verb == "select" ? t.FindIndex(x => x.Is("into")) : -1;
                if (into > 0 && into + 1 < t.Count)
                {
                    // SELECT ... INTO t FROM ...: a new table (#t: a temporary one) from the query
                    string name = t[into + 1].Text;
                    var query = t.GetRange(0, into).Concat(t.Skip(into + 2)).ToList();
                    Statement("create " + (name.StartsWith('#') ? "temp " : "") + "table \"" + name.Replace("\"", "\"\"") + "\" as " + new Translator(this, sc).Translate(query), sc, "ddl", sc.InProc);
                    return;
                }
                if (q.Verb is "insert" or "update" or "delete") t = ThroughView(t);
                Statement(new Translator(this, sc).Translate(t), sc, q.Verb, sc.InProc);
                return;
        }
    }

    static List<List<Tok>> Split(IEnumerable<Tok> l)
    {
        var r = new List<List<Tok>> { new() };
        foreach (var x in l) if (x.IsOp(",")) r.Add(new List<Tok>()); else r[^1].Add(x);
        return r;
    }

    /// <summary>INSERT, UPDATE and DELETE on a view over one table go to that table, as SQL Server lets them: UPDATE
    /// and DELETE reach the rows the view shows, and the view's column names stand for the table's columns.</summary>
    List<Tok> ThroughView(List<Tok> t)
    {
        int i = t.Count > 1 && (t[1].Is("from") || t[1].Is("into")) ? 2 : 1;
        string name = Parser.QualifiedName(t, ref i), sql;
        using (var c = Conn.CreateCommand())
        {
            c.CommandText = "select sql from main.sqlite_master where type = 'view' and name = $n collate nocase";
            c.Parameters.AddWithValue("$n", name);
            if ((sql = c.ExecuteScalar() as string) == null) return t;
        }
        var v = Lexer.Nest(Lexer.Tokens(sql));
        int s = v.FindIndex(x => x.Is("select")), f = v.FindIndex(x => x.Is("from")), w = f + 2;
        if (w < v.Count && !v[w].Is("where")) w += v[w].Is("as") ? 2 : 1; // the table's alias
        if (s < 0 || f < s || w > v.Count || w < v.Count && !v[w].Is("where")
            || v.Skip(s).Any(x => x.Kind == K.Word && x.Lower is "join" or "group" or "union" or "except" or "intersect" or "distinct" or "limit" or "order"))
            return t;
        // view column -> table column (null: an expression); a star keeps the table's names
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var it in Split(v.GetRange(s + 1, f - s - 1)))
        {
            int a = it.FindLastIndex(x => x.Is("as"));
            var body = a > 0 ? it.GetRange(0, a) : it.Count == 2 ? it.GetRange(0, 1) : it;
            string col = body.Count == 1 && body[0].Kind is K.Word or K.QIdent ? body[0].Text : body.Count == 3 && body[1].IsOp(".") ? body[2].Text : null;
            map[a > 0 ? it[a + 1].Text : it.Count == 2 ? it[1].Text : col ?? ""] = col;
        }
        bool star = map.ContainsKey("*");
        Tok Col(Tok x) => x.Kind == K.Group ? new Tok(K.Group, "()") { Items = x.Items.Select(Col).ToList() }
            : x.Kind is K.Word or K.QIdent && map.TryGetValue(x.Text, out var b) && b != null && !star ? new Tok(K.QIdent, b) : x;
        var table = new Tok(K.QIdent, v[f + 1].Text);
        if (t[0].Is("insert"))
        {
            var cols = i < t.Count && t[i].Kind == K.Group ? t[i++].Items.Select(Col).ToList()
                : star ? null : map.Values.SelectMany((b, k) => new[] { new Tok(K.Op, ","), new Tok(K.QIdent, b ?? "") }.Skip(k == 0 ? 1 : 0)).ToList();
            var ins = new List<Tok> { t[0], new(K.Word, "into"), table };
            if (cols != null) ins.Add(new Tok(K.Group, "()") { Items = cols });
            return ins.Concat(t.Skip(i)).ToList();
        }
        // the rows the view shows, by rowid
        int where = t.FindIndex(i, x => x.Is("where"));
        var rows = new List<Tok> { new(K.Word, "select"), new(K.Word, "__rowid"), new(K.Word, "from"),
            new(K.Group, "()") { Items = new() { new(K.Raw, "select rowid as __rowid, " + Translator.Emit(v.GetRange(s + 1, v.Count - s - 1))) } },
            new(K.Word, "as"), new(K.QIdent, name) };
        if (where >= 0) rows.AddRange(t.Skip(where));
        var r = new List<Tok> { t[0] };
        if (t[0].Is("delete")) r.Add(new Tok(K.Word, "from"));
        r.Add(table);
        if (t[0].Is("update"))
        {
            r.Add(t[i]);
            foreach (var set in Split(t.GetRange(i + 1, (where < 0 ? t.Count : where) - i - 1)))
            {
                int eq = set.FindIndex(x => x.IsOp("="));
                if (r.Count > 3) r.Add(new Tok(K.Op, ","));
                r.Add(Col(set[eq - 1]));
                r.AddRange(set.Skip(eq).Select((x, k) => k > 0 && !set[eq + k - 1].IsOp(".") ? Col(x) : x));
            }
        }
        r.AddRange(new[] { new Tok(K.Word, "where"), new Tok(K.Word, "rowid"), new Tok(K.Word, "in"), new Tok(K.Group, "()") { Items = rows } });
        return r;
    }

    void Create(CreateStmt c)
    {
        switch (c.What)
        {
            case "proc": CreateProc(c, Translator.Emit(c.Toks)); return;
            case "view":
                {
                    int a = c.Toks.FindIndex(x => x.Is("as"));
                    Statement("create view \"" + c.Name.Replace("\"", "\"\"") + "\" as " + new Translator(this).Translate(c.Toks.GetRange(a + 1, c.Toks.Count - a - 1)), new Scope(), "ddl", false);
                    return;
                }
        }
        throw new TsqlError(50000, $"替身不支持 CREATE {c.What.ToUpperInvariant()}。");
    }

    void CreateProc(CreateStmt c, string text)
    {
        var def = ProcDef.Parse(c.Toks); // a body that does not parse is refused now, as SQL Server does
        bool alter = c.Toks[0].Is("alter") || c.Toks[1].Is("or");
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = alter ? "insert or replace into main.__tsql_procs (name, body) values ($n, $b)" : "insert into main.__tsql_procs (name, body) values ($n, $b)";
        cmd.Parameters.AddWithValue("$n", def.Name); cmd.Parameters.AddWithValue("$b", text);
        try { cmd.ExecuteNonQuery(); }
        catch (Microsoft.Data.Sqlite.SqliteException) { throw new TsqlError(2714, $"数据库中已存在名为 '{def.Name}' 的对象。"); }
        ProcDef.Forget(def.Name);
    }

    #endregion

    #region procedures

    void ExecCall(ExecStmt e, Scope sc)
    {
        if (e.Dynamic != null)
        {
            Batch(Convert.ToString(Eval(e.Dynamic, sc)), new Scope { InProc = sc.InProc });
            return;
        }
        var args = new List<(string name, object value, bool output, string outVar)>();
        foreach (var a in e.Args)
        {
            object v;
            if (a.value.Count == 1 && a.value[0].Kind == K.Word && !a.value[0].Is("null") && !a.value[0].Is("default")) v = a.value[0].Text;
            else if (a.value.Count == 1 && a.value[0].Is("default")) continue;
            else v = Eval(a.value, sc);
            args.Add((a.name, v, a.output, a.output && a.value.Count == 1 && a.value[0].Kind == K.Var ? a.value[0].Text : null));
        }
        if (string.Equals(e.Proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var ps = DeclScope(args.Count > 1 ? Convert.ToString(args[1].value) : "", sc.InProc);
            foreach (var a in args.Skip(2)) if (a.name != null && ps.Vars.ContainsKey(a.name)) ps.Set(a.name, a.value);
            Batch(Convert.ToString(args[0].value), ps);
            foreach (var a in args.Skip(2)) if (a.outVar != null) sc.Set(a.outVar, ps.Get(a.name).Value);
            return;
        }
        if (string.Equals(e.Proc, "sp_rename", StringComparison.OrdinalIgnoreCase))
        {
            // a table's new name (sp_rename 'old', 'new'): SQLite keeps its columns, types and rows
            Statement("alter table \"" + Convert.ToString(args[0].value).Replace("\"", "\"\"") + "\" rename to \"" + Convert.ToString(args[1].value).Replace("\"", "\"\"") + "\"", sc, "ddl", sc.InProc);
            if (!sc.InProc && !Silent) W.Done(0xFE, TdsWriter.More, 0xE0, 0);
            return;
        }
        var def = ProcDef.Load(this, e.Proc) ?? throw new TsqlError(2812, $"找不到存储过程 '{e.Proc}'。");
        var (ret, scope) = Call(def, args.Select(a => (a.name, a.value)).ToList());
        for (int i = 0; i < args.Count; i++)
        {
            if (args[i].outVar == null) continue;
            string pn = args[i].name ?? (i < def.Params.Count ? def.Params[i].name : null);
            if (pn != null) sc.Set(args[i].outVar, scope.Get(pn).Value);
        }
        if (e.RetVar != null) sc.Set(e.RetVar, (long)ret);
        if (!sc.InProc && !Silent) W.Done(0xFE, TdsWriter.More, 0xE0, 0);
    }

    /// <summary>Runs a procedure with positional or named arguments; gives its return value and scope.</summary>
    public (int ret, Scope scope) Call(ProcDef def, List<(string name, object value)> args)
    {
        var ps = new Scope { InProc = true, ProcName = def.Name };
        foreach (var p in def.Params) ps.Vars[p.name] = new Var { Type = SqlType.FromDecl(p.type) };
        var given = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Count; i++)
        {
            string n = args[i].name ?? (i < def.Params.Count ? def.Params[i].name : throw new TsqlError(8144, $"为过程或函数 {def.Name} 指定了过多的参数。"));
            if (!ps.Vars.ContainsKey(n)) throw new TsqlError(8145, $"{n} 不是过程 {def.Name} 的参数。");
            ps.Set(n, args[i].value); given.Add(n);
        }
        foreach (var p in def.Params)
        {
            if (given.Contains(p.name)) continue;
            if (p.def != null) ps.Set(p.name, Eval(p.def, ps));
            else throw new TsqlError(201, $"过程或函数 '{def.Name}' 需要参数 '{p.name}'，但未提供该参数。");
        }
        bool noCount = _noCount; // SET NOCOUNT inside a procedure ends with it
        try { Run(def.Body, ps); }
        finally { _noCount = noCount; }
        return (ps.ReturnValue, ps);
    }

    /// <summary>Variables from a declaration such as "@a int, @b nvarchar(10) output".</summary>
    Scope DeclScope(string decl, bool inProc)
    {
        var sc = new Scope { InProc = inProc };
        if (string.IsNullOrWhiteSpace(decl)) return sc;
        var t = Lexer.Nest(Lexer.Tokens(decl));
        var parts = new List<List<Tok>> { new() };
        foreach (var x in t) if (x.IsOp(",")) parts.Add(new List<Tok>()); else parts[^1].Add(x);
        foreach (var p in parts)
        {
            if (p.Count < 2 || p[0].Kind != K.Var) continue;
            int j = 1; if (p[j].Is("as")) j++;
            string type = p[j++].Text;
            if (j < p.Count && p[j].Kind == K.Group) type += p[j].ToString().Replace(" ", "");
            sc.Vars[p[0].Text] = new Var { Type = SqlType.FromDecl(type) };
        }
        return sc;
    }

    #endregion
}
