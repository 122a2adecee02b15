// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): splits T-SQL batches and procedure
// bodies into statements and runs them - DECLARE, SET, SELECT @v =, IF/ELSE, WHILE, BEGIN/END, TRY/CATCH, RETURN,
// EXEC (with OUTPUT parameters and return values), transactions, PRINT, RAISERROR, and the SQL statements.
namespace SqlServerStandIn;

abstract class Stmt { }
sealed class SqlStmt : Stmt { public string Verb; public List<Tok> Toks; }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
sealed class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }
sealed class DeclareStmt : Stmt { public List<(string name, string type, List<Tok> init)> Vars = new(); }
sealed class SetVarStmt : Stmt { public string Var, Op; public List<Tok> Expr; }
sealed class SetOptStmt : Stmt { public string Option; public bool On; }
sealed class AssignStmt : Stmt { public List<string> Vars = new(); public List<Tok> Select; }
sealed class ReturnStmt : Stmt { public List<Tok> Expr; }
sealed class ExecStmt : Stmt { public string RetVar, Proc; public List<(string name, List<Tok> value, bool output)> Args = new(); public List<Tok> Dynamic; }
sealed class TranStmt : Stmt { public string Kind; public Tok Name; }
sealed class PrintStmt : Stmt { public List<Tok> Expr; }
sealed class RaiseStmt : Stmt { public List<List<Tok>> Args; }
sealed class CreateStmt : Stmt { public string What, Name; public List<Tok> Toks; }
sealed class FlowStmt : Stmt { public string Kind, Name; }

enum Flow { Next, Return, Break, Continue }

static class Parser
{
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "select","insert","update","delete","set","declare","if","begin","return","exec","execute","print","raiserror","while",
      "commit","rollback","save","create","drop","alter","truncate","break","continue","use","merge","go","open","fetch","close","deallocate","goto" };

    static bool IsStart(List<Tok> t, int i)
    {
        var k = t[i];
        if (k.IsOp(";")) return true;
        if (k.Kind != K.Word) return false;
        if (k.Is("with")) return i + 2 < t.Count && t[i + 1].Kind is K.Word or K.QIdent && (t[i + 2].Is("as") || t[i + 2].Kind == K.Group);
        if (!Starters.Contains(k.Text)) return false;
        // "SET NOCOUNT ON" / "SET IDENTITY_INSERT t ON" end before the next statement
        if (i >= 3 && t[i - 1].Is("on") && (t[i - 3].Is("set") || i >= 4 && t[i - 4].Is("set"))) return true;
        if (i > 0 && (t[i - 1].Is("on") || t[i - 1].Is("for") || t[i - 1].Is("after") || t[i - 1].Is("instead") || t[i - 1].IsOp(","))
            && (k.Is("delete") || k.Is("update") || k.Is("insert"))) return false;
        return true;
    }

    /// <summary>Where the statement that starts at <paramref name="start"/> ends (exclusive).</summary>
    static int EndOf(List<Tok> t, int start, string verb)
    {
        int i = start + 1, caseDepth = 0; bool sawSet = false, sawValues = false, sawSelect = verb == "select";
        for (; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Is("case")) { caseDepth++; continue; }
            if (k.Is("end")) { if (caseDepth == 0) break; caseDepth--; continue; }
            if (caseDepth > 0) continue;
            if (k.Is("else")) break;
            if (k.Is("values")) sawValues = true;
            if (!IsStart(t, i)) continue;
            if (k.Is("select") && i > 0 && (t[i - 1].Is("union") || t[i - 1].Is("all") || t[i - 1].Is("except") || t[i - 1].Is("intersect"))) continue;
            if (k.Is("select") && verb == "insert" && !sawValues && !sawSelect) { sawSelect = true; continue; }
            if (k.Is("select") && verb == "with" && !sawSelect) { sawSelect = true; continue; }
            if ((k.Is("insert") || k.Is("update") || k.Is("delete")) && verb == "with" && !sawSelect) { sawSelect = true; continue; }
            if (k.Is("set") && verb == "update" && !sawSet) { sawSet = true; continue; }
            if ((k.Is("exec") || k.Is("execute")) && verb == "insert" && !sawValues && !sawSelect) continue;
            break;
        }
        return i;
    }

    public static List<Stmt> Parse(List<Tok> t)
    {
        var r = new List<Stmt>(); int i = 0;
        while (i < t.Count)
        {
            if (t[i].IsOp(";")) { i++; continue; }
            r.Add(One(t, ref i, r.Count == 0));
        }
        return r;
    }

    static TsqlError Syntax(Tok k) => new(102, $"'{k}' 附近有语法错误。");

    static List<Tok> Expr(List<Tok> t, ref int i)
    {
        int e = EndOf(t, i - 1, "expr");
        var x = t.GetRange(i, e - i); i = e; return x;
    }

    static Stmt One(List<Tok> t, ref int i, bool first)
    {
        var k = t[i];
        if (k.Kind != K.Word)
        {
            if (k.Kind == K.Group && first) { int e = EndOf(t, i, "select"); var s = new SqlStmt { Verb = "select", Toks = t.GetRange(i, e - i) }; i = e; return s; }
            throw Syntax(k);
        }
        string w = k.Lower;
        switch (w)
        {
            case "begin":
                if (i + 1 < t.Count && (t[i + 1].Is("tran") || t[i + 1].Is("transaction") || t[i + 1].Is("distributed")))
                {
                    i += t[i + 1].Is("distributed") ? 3 : 2;
                    var ts = new TranStmt { Kind = "begin" };
                    if (i < t.Count && t[i].Kind is K.Word or K.Var or K.QIdent && !IsStart(t, i) && !t[i].Is("else") && !t[i].Is("end")) ts.Name = t[i++];
                    return ts;
                }
                if (i + 1 < t.Count && t[i + 1].Is("try"))
                {
                    i += 2; var tr = new TryStmt { Try = Block(t, ref i, "try") };
                    if (i + 1 < t.Count && t[i].Is("begin") && t[i + 1].Is("catch")) { i += 2; tr.Catch = Block(t, ref i, "catch"); }
                    else throw Syntax(t[Math.Min(i, t.Count - 1)]);
                    return tr;
                }
                i++;
                return Block(t, ref i, null);
            case "if":
                {
                    i++; var s = new IfStmt { Cond = Expr(t, ref i) };
                    SkipSemi(t, ref i);
                    s.Then = One(t, ref i, false);
                    int j = i; SkipSemi(t, ref j);
                    if (j < t.Count && t[j].Is("else")) { i = j + 1; SkipSemi(t, ref i); s.Else = One(t, ref i, false); }
                    return s;
                }
            case "while":
                {
                    i++; var s = new WhileStmt { Cond = Expr(t, ref i) };
                    SkipSemi(t, ref i); s.Body = One(t, ref i, false); return s;
                }
            case "declare":
                {
                    i++; var d = new DeclareStmt();
                    while (i < t.Count)
                    {
                        if (t[i].Kind != K.Var) throw new TsqlError(50000, "替身只支持标量变量的 DECLARE。");
                        string name = t[i++].Text;
                        if (i < t.Count && t[i].Is("as")) i++;
                        if (i < t.Count && (t[i].Is("table") || t[i].Is("cursor"))) throw new TsqlError(50000, "替身不支持表变量和游标。");
                        string type = t[i++].Text;
                        if (i < t.Count && t[i].Kind == K.Group) type += t[i++].ToString().Replace(" ", "");
                        List<Tok> init = null;
                        if (i < t.Count && t[i].IsOp("="))
                        {
                            i++; int e = i;
                            int caseDepth = 0;
                            while (e < t.Count && !(caseDepth == 0 && (t[e].IsOp(",") || IsStart(t, e) || t[e].Is("else") || t[e].Is("end"))))
                            { if (t[e].Is("case")) caseDepth++; else if (t[e].Is("end")) caseDepth--; e++; }
                            init = t.GetRange(i, e - i); i = e;
                        }
                        d.Vars.Add((name, type, init));
                        if (i < t.Count && t[i].IsOp(",")) { i++; continue; }
                        break;
                    }
                    return d;
                }
            case "set":
                {
                    i++;
                    if (i < t.Count && t[i].Kind == K.Var)
                    {
                        var s = new SetVarStmt { Var = t[i].Text }; i++;
                        if (i >= t.Count || t[i].Kind != K.Op || !(t[i].Text is "=" or "+=" or "-=" or "*=" or "/=")) throw Syntax(t[Math.Min(i, t.Count - 1)]);
                        s.Op = t[i++].Text; s.Expr = Expr(t, ref i); return s;
                    }
                    int e = EndOf(t, i - 1, "set");
                    var words = t.GetRange(i, e - i); i = e;
                    return new SetOptStmt { Option = words.Count > 0 ? words[0].Lower : "", On = words.Count > 0 && !words[^1].Is("off") };
                }
            case "select":
                if (i + 2 < t.Count && t[i + 1].Kind == K.Var && t[i + 2].Kind == K.Op && t[i + 2].Text is "=" or "+=")
                {
                    int e = EndOf(t, i, "select");
                    var a = new AssignStmt(); var sel = new List<Tok> { t[i] };
                    int j = i + 1, caseDepth = 0;
                    bool itemStart = true;
                    for (; j < e; j++)
                    {
                        var x = t[j];
                        if (caseDepth == 0 && itemStart && x.Kind == K.Var && j + 1 < e && t[j + 1].IsOp("=")) { a.Vars.Add(x.Text); j++; itemStart = false; continue; }
                        if (x.Is("case")) caseDepth++; else if (x.Is("end")) caseDepth--;
                        itemStart = caseDepth == 0 && x.IsOp(",");
                        sel.Add(x);
                    }
                    a.Select = sel; i = e; return a;
                }
                goto default;
            case "return":
                {
                    i++;
                    var s = new ReturnStmt();
                    if (i < t.Count && !IsStart(t, i) && !t[i].Is("end") && !t[i].Is("else")) s.Expr = Expr(t, ref i);
                    return s;
                }
            case "exec": case "execute":
                i++;
                return Exec(t, ref i);
            case "commit": case "rollback": case "save":
                {
                    i++; var s = new TranStmt { Kind = w };
                    if (i < t.Count && (t[i].Is("tran") || t[i].Is("transaction") || t[i].Is("work"))) i++;
                    if (i < t.Count && t[i].Kind is K.Word or K.Var or K.QIdent && !IsStart(t, i) && !t[i].Is("else") && !t[i].Is("end")) s.Name = t[i++];
                    return s;
                }
            case "print": i++; return new PrintStmt { Expr = Expr(t, ref i) };
            case "raiserror":
                {
                    i++; if (i >= t.Count || t[i].Kind != K.Group) throw Syntax(k);
                    var g = t[i++].Items; var args = new List<List<Tok>> { new() };
                    foreach (var x in g) if (x.IsOp(",")) args.Add(new List<Tok>()); else args[^1].Add(x);
                    if (i < t.Count && t[i].Is("with")) { i++; while (i < t.Count && t[i].Kind == K.Word && !IsStart(t, i)) { i++; if (i < t.Count && t[i].IsOp(",")) i++; } }
                    return new RaiseStmt { Args = args };
                }
            case "use": i += 2; return new FlowStmt { Kind = "use", Name = t[i - 1].Text };
            case "go": i++; return new FlowStmt { Kind = "nop" };
            case "break": case "continue": i++; return new FlowStmt { Kind = w };
            case "create": case "alter":
                {
                    int j = i + 1;
                    if (j + 1 < t.Count && t[j].Is("or") && t[j + 1].Is("alter")) j += 2;
                    while (j < t.Count && (t[j].Is("unique") || t[j].Is("clustered") || t[j].Is("nonclustered"))) j++;
                    string what = j < t.Count ? t[j].Lower : "";
                    if (what is "proc" or "procedure" or "view" or "function" or "trigger")
                    {
                        int n = j + 1; string name = QualifiedName(t, ref n);
                        var c = new CreateStmt { What = what == "procedure" ? "proc" : what, Name = name, Toks = t.GetRange(i, t.Count - i) };
                        i = t.Count; return c;
                    }
                    goto default;
                }
            case "else": case "end": throw Syntax(k);
            default:
                {
                    if (!Starters.Contains(w) && !k.Is("with"))
                    {
                        if (first) return Exec(t, ref i); // a bare procedure name as the batch
                        throw Syntax(k);
                    }
                    if (w is "open" or "fetch" or "close" or "deallocate" or "goto" or "merge") throw new TsqlError(50000, $"替身不支持 {k.Text.ToUpperInvariant()}。");
                    int e = EndOf(t, i, w);
                    var s = new SqlStmt { Verb = w == "truncate" ? "delete" : w, Toks = t.GetRange(i, e - i) };
                    i = e; return s;
                }
        }
    }

    static void SkipSemi(List<Tok> t, ref int i) { while (i < t.Count && t[i].IsOp(";")) i++; }

    static BlockStmt Block(List<Tok> t, ref int i, string kind)
    {
        var b = new BlockStmt();
        while (true)
        {
            SkipSemi(t, ref i);
            if (i >= t.Count) throw new TsqlError(102, "缺少 END。");
            if (t[i].Is("end"))
            {
                i++;
                if (kind != null && i < t.Count && t[i].Is(kind)) i++;
                return b;
            }
            b.Body.Add(One(t, ref i, false));
        }
    }

    /// <summary>The last part of a name like db.dbo.x, db..x, [dbo].[x].</summary>
    public static string QualifiedName(List<Tok> t, ref int i)
    {
        string name = "";
        while (i < t.Count)
        {
            if (t[i].IsOp(".")) { i++; continue; }
            if (t[i].Kind is not (K.Word or K.QIdent)) break;
            name = t[i++].Text;
            if (i >= t.Count || !t[i].IsOp(".")) break;
        }
        return name;
    }

    static ExecStmt Exec(List<Tok> t, ref int i)
    {
        var s = new ExecStmt();
        if (i < t.Count && t[i].Kind == K.Group) { s.Dynamic = t[i++].Items; return s; }
        if (i + 1 < t.Count && t[i].Kind == K.Var && t[i + 1].IsOp("=")) { s.RetVar = t[i].Text; i += 2; }
        if (i < t.Count && t[i].Kind == K.Var) { s.Dynamic = new List<Tok> { t[i++] }; return s; }
        s.Proc = QualifiedName(t, ref i);
        int e = EndOf(t, i - 1, "exec");
        var cur = new List<Tok>(); var parts = new List<List<Tok>>();
        for (int j = i; j < e; j++) { if (t[j].IsOp(",")) { parts.Add(cur); cur = new List<Tok>(); } else cur.Add(t[j]); }
        if (cur.Count > 0) parts.Add(cur);
        foreach (var p in parts)
        {
            string pname = null; int a = 0;
            if (p.Count >= 2 && p[0].Kind == K.Var && p[1].IsOp("=")) { pname = p[0].Text; a = 2; }
            bool output = p.Count > a && (p[^1].Is("output") || p[^1].Is("out"));
            s.Args.Add((pname, p.GetRange(a, p.Count - a - (output ? 1 : 0)), output));
        }
        i = e;
        return s;
    }
}
