// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): RPC requests - sp_executesql,
// sp_prepexec/sp_prepare/sp_execute/sp_unprepare, and stored procedures called by name with OUTPUT and RETURN values.
namespace SqlServerStandIn;

sealed partial class Session
{
    public bool InRpc;
    readonly Dictionary<int, (string sql, string decl)> _prepared = new();
    int _nextHandle = 1;

    sealed class RpcParam { public string Name; public bool Output; public SqlType Type; public object Value; }

    public void Rpc(TdsReader r)
    {
        InRpc = true;
        try
        {
            while (!r.Eof)
            {
                int nameLen = r.U16(); string proc = null; int procId = 0;
                if (nameLen == 0xFFFF) procId = r.U16();
                else proc = System.Text.Encoding.Unicode.GetString(r.Take(nameLen * 2));
                r.U16(); // option flags
                var ps = new List<RpcParam>();
                while (!r.Eof && r.Peek() is not (0xFF or 0xFE or 0x80))
                {
                    var p = new RpcParam { Name = r.BVarchar() };
                    p.Output = (r.U8() & 1) != 0;
                    p.Type = SqlType.Read(r);
                    p.Value = p.Type.ReadValue(r);
                    ps.Add(p);
                }
                bool more = !r.Eof;
                if (more) r.U8();
                if (proc != null)
                {
                    int at = 0; var tk = Lexer.Tokens(proc);
                    string n = tk.Count > 0 ? Parser.QualifiedName(tk, ref at) : proc;
                    procId = n.ToLowerInvariant() switch { "sp_executesql" => 10, "sp_prepexec" => 13, "sp_execute" => 12, "sp_prepare" => 11, "sp_unprepare" => 15, _ => 0 };
                    proc = n;
                }
                OneRpc(procId, proc, ps);
                W.Done(0xFE, more ? TdsWriter.More : 0, 0xE0, 0);
            }
        }
        finally { InRpc = false; }
    }

    void ReturnValue(int ordinal, RpcParam p, object value)
    {
        W.U8(0xAC); W.U16(ordinal); W.BVarchar(p.Name); W.U8(1); W.U32(0); W.U16(0x01);
        p.Type.WriteInfo(W); p.Type.WriteValue(W, value);
    }

    void OneRpc(int procId, string proc, List<RpcParam> ps)
    {
        switch (procId)
        {
            case 10: // sp_executesql stmt, decl, values
                Exec(Convert.ToString(ps[0].Value), ps.Count > 1 ? Convert.ToString(ps[1].Value) : "", ps.Skip(2).ToList(), 2);
                return;
            case 13: // sp_prepexec handle OUT, decl, stmt, values
                {
                    int h = _nextHandle++;
                    _prepared[h] = (Convert.ToString(ps[2].Value), Convert.ToString(ps[1].Value));
                    Exec(_prepared[h].sql, _prepared[h].decl, ps.Skip(3).ToList(), 3);
                    ReturnValue(0, ps[0], (long)h);
                    return;
                }
            case 11: // sp_prepare handle OUT, decl, stmt, options
                {
                    int h = _nextHandle++;
                    _prepared[h] = (Convert.ToString(ps[2].Value), Convert.ToString(ps[1].Value));
                    W.U8(0x79); W.I32(0);
                    ReturnValue(0, ps[0], (long)h);
                    return;
                }
            case 12: // sp_execute handle, values
                {
                    int h = (int)(SqlType.ToLong(ps[0].Value) ?? 0);
                    if (!_prepared.TryGetValue(h, out var pr)) throw new TsqlError(8179, $"找不到句柄为 {h} 的已准备语句。");
                    Exec(pr.sql, pr.decl, ps.Skip(1).ToList(), 1);
                    return;
                }
            case 15: _prepared.Remove((int)(SqlType.ToLong(ps[0].Value) ?? 0)); W.U8(0x79); W.I32(0); return;
            case 0:
                {
                    var def = ProcDef.Load(this, proc) ?? throw new TsqlError(2812, $"找不到存储过程 '{proc}'。");
                    var (ret, scope) = Call(def, ps.Select(p => (p.Name.Length > 0 ? p.Name.ToLowerInvariant() : null, p.Value)).ToList());
                    W.U8(0x79); W.I32(ret);
                    for (int i = 0; i < ps.Count; i++)
                        if (ps[i].Output)
                        {
                            string n = ps[i].Name.Length > 0 ? ps[i].Name : def.Params[i].name;
                            ReturnValue(i, ps[i], scope.Get(n.ToLowerInvariant()).Value);
                        }
                    return;
                }
        }
        throw new TsqlError(2812, $"替身不支持系统过程 {procId}。");
    }

    /// <summary>sp_executesql: the statement runs with the declared parameters as variables.</summary>
    void Exec(string sql, string decl, List<RpcParam> values, int firstOrdinal)
    {
        var sc = DeclScope(decl, true);
        foreach (var p in values)
        {
            string n = p.Name.ToLowerInvariant();
            if (!sc.Vars.TryGetValue(n, out var v)) sc.Vars[n] = v = new Var { Type = p.Type };
            v.Value = p.Value;
        }
        // As in SQL Server, SET options changed inside the statement last only while it runs (Mono sends a
        // parameterised SELECT's KeyInfo query as SET FMTONLY ON; SELECT ... without the closing SET FMTONLY OFF).
        var (noCount, fmtOnly, browse) = (_noCount, _fmtOnly, _browse);
        try { Batch(sql, sc); }
        finally { (_noCount, _fmtOnly, _browse) = (noCount, fmtOnly, browse); }
        W.U8(0x79); W.I32(0);
        for (int i = 0; i < values.Count; i++)
            if (values[i].Output) ReturnValue(firstOrdinal + i, values[i], sc.Get(values[i].Name.ToLowerInvariant()).Value);
    }
}
