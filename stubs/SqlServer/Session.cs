// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): one client connection - its SQLite
// connection, session options, transactions, and the replies to SQL batches, RPCs and transaction requests.
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

/// <summary>A variable of a batch or procedure, with its declared type.</summary>
sealed class Var { public object Value; public SqlType Type; }

sealed class Scope
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public int ReturnValue;
    public bool InProc;
    public string ProcName = "";
    public Var Get(string name) => Vars.TryGetValue(name, out var v) ? v : throw new TsqlError(137, $"必须声明标量变量 \"{name}\"。");
    public void Set(string name, object value) { var v = Get(name); v.Value = Session.Coerce(value, v.Type); }
}

sealed partial class Session : IDisposable
{
    public readonly SqliteConnection Conn;
    readonly sqlite3 _db;
    public string User = "", Database = "cyrino", Host = "";
    public int Spid;
    public TdsWriter W = new();
    bool _noCount, _fmtOnly, _browse;
    long _rowcount;
    public bool Silent;   // schema script at start-up: no client

    public Session(string store, int spid)
    {
        Spid = spid;
        Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = store, Pooling = false }.ToString());
        Conn.Open();
        _db = Conn.Handle;
        Run("PRAGMA busy_timeout=10000");
        Run("PRAGMA foreign_keys=ON");
        Functions.Register(Conn);
        Run("create table if not exists main.__tsql_procs (name text primary key collate nocase, body text not null)");
        Run("create temp view tsql_sysobjects as select rowid as id, name, case type when 'table' then 'U' else 'V' end as xtype, case type when 'table' then 'U' else 'V' end as type, 1 as uid, 0 as parent_obj, '' as crdate from main.sqlite_master where type in ('table','view') and name not like 'sqlite%' and substr(name, 1, 7) <> '__tsql_' union all select 1000000 + rowid, name, 'P', 'P', 1, 0, '' from main.__tsql_procs");
        Run("create temp view tsql_syscolumns as select o.id as id, c.name as name, c.cid + 1 as colid, c.cid + 1 as colorder, c.type as typename, case when c.\"notnull\" then 0 else 1 end as isnullable from tsql_sysobjects o join pragma_table_info(o.name) c where o.xtype in ('U','V')");
    }

    readonly Dictionary<string, bool> _userTables = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>sysobjects/syscolumns are the stand-in's views unless the schema made a table of that name.</summary>
    public string SystemView(string name)
    {
        if (!_userTables.TryGetValue(name, out bool user)) _userTables[name] = user = Exists(name);
        return user ? name : "tsql_" + name.ToLowerInvariant();
    }

    bool Exists(string name)
    {
        using var c = Conn.CreateCommand();
        c.CommandText = "select count(*) from main.sqlite_master where name = $n collate nocase";
        c.Parameters.AddWithValue("$n", name);
        return (long)c.ExecuteScalar() > 0;
    }

    void Run(string sql) { using var c = Conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    public void Dispose()
    {
        try { if (TranCount > 0) Run("ROLLBACK"); } catch { }
        Conn.Dispose();
    }

    /// <summary>Session state back to a fresh connection (pooled reopen).</summary>
    public void Reset(bool keepTransaction)
    {
        _noCount = _fmtOnly = _browse = false;
        _prepared.Clear();
        if (!keepTransaction && TranCount > 0) { try { Run("ROLLBACK"); } catch { } TranCount = 0; _savepoints.Clear(); }
        W.Ms.WriteByte(0xE3); W.U16(3); W.U8(18); W.U8(0); W.U8(0);
    }

    #region values

    /// <summary>A value to the form a variable of this type holds.</summary>
    public static object Coerce(object v, SqlType t)
    {
        if (v == null || v is DBNull || t == null) return v is DBNull ? null : v;
        switch (t.Id)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F: return SqlType.ToLong(v is string s0 && s0.Trim().Length == 0 ? 0L : v);
            case 0x68: case 0x32: return SqlType.ToLong(v) != 0 ? 1L : 0L;
            case 0x6D: case 0x3E: case 0x3B: case 0x6E: case 0x3C: return SqlType.ToDouble(v);
            case 0x6A: case 0x6C: return Math.Round(SqlType.ToDouble(v).Value, t.Scale, MidpointRounding.AwayFromZero);
            case 0x6F: case 0x3D: case 0x3A: case 0x28: case 0x2A:
                {
                    var d = SqlType.ParseDate(v) ?? throw new TsqlError(241, "从字符串转换日期和/或时间时，转换失败。");
                    return SqlType.Text(d);
                }
            case 0x24: return Convert.ToString(v).ToUpperInvariant();
            case 0xA5: case 0xAD: case 0x22: return v;
        }
        string str = v is double dd ? SqlType.FormatDouble(dd) : v is byte[] b ? Convert.ToHexString(b) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        if (t.Len != 0xFFFF && t.Len > 0)
        {
            int max = t.Id is 0xE7 or 0xEF ? t.Len / 2 : t.Len;
            if (str.Length > max) str = str[..max];
        }
        return str;
    }

    #endregion

    #region running SQLite statements

    static int ErrorNumber(int code, string msg)
    {
        msg = msg.ToLowerInvariant();
        if (msg.Contains("unique constraint")) return 2627;
        if (msg.Contains("not null constraint")) return 515;
        if (msg.Contains("foreign key constraint")) return 547;
        if (msg.Contains("check constraint")) return 547;
        if (msg.Contains("no such table")) return 208;
        if (msg.Contains("no such column")) return 207;
        if (msg.Contains("no such function")) return 195;
        if (msg.Contains("syntax error")) return 102;
        if (msg.Contains("already exists")) return 2714;
        if ((code & 0xFF) is 5 or 6) return 1222;
        return 50000;
    }

    TsqlError SqliteError(int rc, string verb = "insert")
    {
        string msg = raw.sqlite3_errmsg(_db).utf8_to_string();
        int n = ErrorNumber(raw.sqlite3_extended_errcode(_db), msg);
        var m = System.Text.RegularExpressions.Regex.Match(msg, @": ([^ ]+)$");
        string what = m.Success ? m.Groups[1].Value : "";
        string table = what.Contains('.') ? what[..what.IndexOf('.')] : what, column = what.Contains('.') ? what[(what.IndexOf('.') + 1)..] : what;
        return new TsqlError(n, n switch
        {
            208 => $"对象名 '{what}' 无效。",
            207 => $"列名 '{what}' 无效。",
            2627 => $"违反了 PRIMARY KEY 或 UNIQUE KEY 约束。不能在对象 'dbo.{table}' 中插入重复键。",
            515 => $"不能将值 NULL 插入列 '{column}'，表 'dbo.{table}'；列不允许有 Null 值。{verb.ToUpperInvariant()} 失败。",
            547 => "语句与约束冲突。",
            1222 => "已超过了锁请求超时时段。",
            _ => msg
        });
    }

    sqlite3_stmt Prepare(string sql)
    {
        int rc = raw.sqlite3_prepare_v2(_db, sql, out sqlite3_stmt st);
        if (rc != raw.SQLITE_OK) { var e = SqliteError(rc); st?.Dispose(); throw e; }
        return st;
    }

    void Bind(sqlite3_stmt st, Scope sc)
    {
        int n = raw.sqlite3_bind_parameter_count(st);
        for (int i = 1; i <= n; i++)
        {
            string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
            object v = name switch
            {
                "@__rowcount" => _rowcount,
                "@__trancount" => (long)TranCount,
                "@__spid" => (long)Spid,
                _ => sc.Get(name).Value
            };
            BindValue(st, i, v);
        }
    }

    static void BindValue(sqlite3_stmt st, int i, object v)
    {
        switch (v)
        {
            case null: case DBNull: raw.sqlite3_bind_null(st, i); break;
            case long l: raw.sqlite3_bind_int64(st, i, l); break;
            case int n: raw.sqlite3_bind_int64(st, i, n); break;
            case double d: raw.sqlite3_bind_double(st, i, d); break;
            case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
            default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)); break;
        }
    }

    static object Column(sqlite3_stmt st, int i) => raw.sqlite3_column_type(st, i) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
        _ => null
    };

    /// <summary>First value of the first row (expressions of SET, IF, RETURN, DECLARE).</summary>
    public object Scalar(string sql, Scope sc)
    {
        using var st = Prepare(sql);
        Bind(st, sc);
        int rc = raw.sqlite3_step(st);
        if (rc == raw.SQLITE_ROW) return Column(st, 0);
        if (rc != raw.SQLITE_DONE) throw SqliteError(rc);
        return null;
    }

    /// <summary>SELECT @a = x, @b = y ...: the values of the last row go to the variables.</summary>
    public void AssignRows(string sql, Scope sc, List<string> vars)
    {
        using var st = Prepare(sql);
        Bind(st, sc);
        long rows = 0; object[] last = null;
        while (true)
        {
            int rc = raw.sqlite3_step(st);
            if (rc == raw.SQLITE_DONE) break;
            if (rc != raw.SQLITE_ROW) throw SqliteError(rc);
            rows++; last = new object[vars.Count];
            for (int i = 0; i < vars.Count; i++) last[i] = Column(st, i);
        }
        if (last != null) for (int i = 0; i < vars.Count; i++) sc.Set(vars[i], last[i]);
        _rowcount = rows;
    }

    /// <summary>Runs one translated statement; a result set goes to the client.</summary>
    public void Statement(string sql, Scope sc, string verb, bool inProc)
    {
        int doneToken = inProc ? 0xFF : 0xFD;
        if (_fmtOnly && verb is not ("select" or "with")) return;
        if (verb == "ddl") _userTables.Clear();
        using var st = Prepare(sql);
        Bind(st, sc);
        int cols = raw.sqlite3_column_count(st);
        if (cols == 0)
        {
            int rc = raw.sqlite3_step(st);
            if (rc != raw.SQLITE_DONE && rc != raw.SQLITE_ROW) throw SqliteError(rc, verb);
            long n = verb is "insert" or "update" or "delete" ? raw.sqlite3_changes(_db) : 0;
            if (verb is "insert" or "update" or "delete")
            {
                _rowcount = n;
                if (!Silent) W.Done(doneToken, TdsWriter.More | (_noCount ? 0 : TdsWriter.Count), verb == "insert" ? 0xC3 : verb == "delete" ? 0xC4 : 0xC5, n);
            }
            return;
        }
        var rows = new List<object[]>();
        if (!_fmtOnly)
            while (true)
            {
                int rc = raw.sqlite3_step(st);
                if (rc == raw.SQLITE_DONE) break;
                if (rc != raw.SQLITE_ROW) throw SqliteError(rc);
                var r = new object[cols];
                for (int i = 0; i < cols; i++) r[i] = Column(st, i);
                rows.Add(r);
            }
        _rowcount = rows.Count;
        if (Silent) return;
        long start = W.Pos;
        try { ResultSet(st, cols, rows); }
        catch { W.Ms.SetLength(start); W.Ms.Position = start; throw; }
        W.Done(doneToken, TdsWriter.More | (_noCount ? 0 : TdsWriter.Count), 0xC1, rows.Count);
    }

    void ResultSet(sqlite3_stmt st, int cols, List<object[]> rows)
    {
        var types = new SqlType[cols]; var names = new string[cols];
        var tables = new List<string>(); var info = new (int table, int status, string baseName)[cols];
        var flags = new int[cols];
        for (int i = 0; i < cols; i++)
        {
            names[i] = raw.sqlite3_column_name(st, i).utf8_to_string() ?? "";
            if (names[i].Length > 128) names[i] = names[i][..128];
            string decl = raw.sqlite3_column_decltype(st, i).utf8_to_string();
            types[i] = decl != null ? SqlType.FromDecl(decl) : Infer(rows, i);
            flags[i] = 0x01 | 0x08;
            string table = raw.sqlite3_column_table_name(st, i).utf8_to_string();
            string origin = raw.sqlite3_column_origin_name(st, i).utf8_to_string();
            if (table != null && origin != null)
            {
                raw.sqlite3_table_column_metadata(_db, raw.sqlite3_column_database_name(st, i).utf8_to_string(), table, origin, out _, out _, out int notNull, out int pk, out int autoinc);
                if (autoinc != 0) flags[i] |= 0x10;
                if (notNull != 0 || pk != 0) { flags[i] &= ~0x01; types[i] = types[i].NotNull(); }
                if (_browse)
                {
                    int ti = tables.FindIndex(x => string.Equals(x, table, StringComparison.OrdinalIgnoreCase));
                    if (ti < 0) { tables.Add(table); ti = tables.Count - 1; }
                    bool diff = !string.Equals(origin, names[i], StringComparison.Ordinal);
                    info[i] = (ti + 1, (pk != 0 ? 0x08 : 0) | (diff ? 0x20 : 0), diff ? origin : null);
                }
            }
            else info[i] = (0, 0x04, null);
        }
        W.U8(0x81); W.U16(cols);
        for (int i = 0; i < cols; i++) { W.U32(0); W.U16(flags[i]); types[i].WriteInfo(W); W.BVarchar(names[i]); }
        if (_browse)
        {
            W.Token(0xA4, () => { foreach (var t in tables) { W.U8(1); W.UsVarchar(t); } });
            W.Token(0xA5, () =>
            {
                for (int i = 0; i < cols; i++)
                {
                    W.U8(i + 1); W.U8(info[i].table); W.U8(info[i].status);
                    if (info[i].baseName != null) W.BVarchar(info[i].baseName);
                }
            });
        }
        foreach (var r in rows)
        {
            W.U8(0xD1);
            for (int i = 0; i < cols; i++) types[i].WriteValue(W, r[i]);
        }
    }

    // getdate()/newid() give these exact forms; an expression column holding only them goes out as datetime/uniqueidentifier
    static readonly System.Text.RegularExpressions.Regex CanonicalDate = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
    static readonly System.Text.RegularExpressions.Regex CanonicalGuid = new(@"^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$");

    static SqlType Infer(List<object[]> rows, int i)
    {
        bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false; long maxAbs = 0; int maxLen = 0;
        foreach (var r in rows)
            switch (r[i])
            {
                case long l: anyLong = true; maxAbs = Math.Max(maxAbs, Math.Abs(l)); break;
                case double: anyDouble = true; break;
                case string s: anyText = true; maxLen = Math.Max(maxLen, s.Length); break;
                case byte[]: anyBlob = true; break;
            }
        if (anyBlob && !anyText) return new SqlType { Id = 0xA5, Len = 0xFFFF };
        if (anyText && !anyLong && !anyDouble && rows.All(r => r[i] is null || r[i] is string s && CanonicalDate.IsMatch(s))) return new SqlType { Id = 0x6F, Len = 8 };
        if (anyText && !anyLong && !anyDouble && rows.All(r => r[i] is null || r[i] is string s && CanonicalGuid.IsMatch(s))) return new SqlType { Id = 0x24, Len = 16 };
        if (anyText || (!anyLong && !anyDouble)) return SqlType.NVarChar(maxLen > 4000 ? -1 : 4000);
        if (anyDouble) return new SqlType { Id = 0x6D, Len = 8 };
        return new SqlType { Id = 0x26, Len = maxAbs > int.MaxValue ? 8 : 4 };
    }

    /// <summary>ALTER TABLE ... ADD DEFAULT x FOR c: SQLite keeps defaults only in the table's CREATE text, so that text
    /// is changed in place (a default does not change how rows are stored).</summary>
    public void SetDefault(string table, string column, string expr)
    {
        string sql;
        using (var c = Conn.CreateCommand())
        {
            c.CommandText = "select sql from main.sqlite_master where type = 'table' and name = $t collate nocase";
            c.Parameters.AddWithValue("$t", table);
            sql = c.ExecuteScalar() as string ?? throw new TsqlError(4902, $"找不到对象 '{table}'。");
        }
        int open = sql.IndexOf('('), depth = 0, start = open + 1, found = -1, end = -1;
        for (int i = open + 1; i < sql.Length && end < 0; i++)
        {
            char ch = sql[i];
            if (ch == '\'' || ch == '"') { int j = sql.IndexOf(ch, i + 1); while (j + 1 < sql.Length && sql[j + 1] == ch) j = sql.IndexOf(ch, j + 2); i = j; continue; }
            if (ch == '(') depth++;
            else if (ch == ')' && depth-- == 0 || ch == ',' && depth == 0)
            {
                string def = sql[start..i].Trim();
                string name = def.StartsWith('"') ? def[1..def.IndexOf('"', 1)] : def.Split(' ')[0];
                if (string.Equals(name, column, StringComparison.OrdinalIgnoreCase)) { found = start; end = i; }
                start = i + 1;
            }
        }
        if (found < 0) throw new TsqlError(1752, $"列 '{column}' 不在表 '{table}' 中。");
        string col = System.Text.RegularExpressions.Regex.Replace(sql[found..end], @"\s+default\s+(\([^)]*\)|'[^']*'|\S+)", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        string newSql = sql[..found] + col.TrimEnd() + " default (" + expr + ")" + sql[end..];
        Run("PRAGMA writable_schema=ON");
        try
        {
            using var c = Conn.CreateCommand();
            c.CommandText = "update main.sqlite_master set sql = $s where type = 'table' and name = $t collate nocase";
            c.Parameters.AddWithValue("$s", newSql); c.Parameters.AddWithValue("$t", table);
            c.ExecuteNonQuery();
        }
        finally { Run("PRAGMA writable_schema=OFF"); }
        long v; using (var c = Conn.CreateCommand()) { c.CommandText = "PRAGMA schema_version"; v = (long)c.ExecuteScalar(); }
        Run("PRAGMA schema_version=" + (v + 1));
    }

    #endregion

    #region session options

    public void SetOption(string option, bool on)
    {
        switch (option)
        {
            case "nocount": _noCount = on; break;
            case "fmtonly": _fmtOnly = on; break;
            case "no_browsetable": _browse = on; break;
        }
    }

    #endregion
}
