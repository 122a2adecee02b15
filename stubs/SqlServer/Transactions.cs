// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): transactions as SqlTransaction drives
// them (TDS transaction-manager requests) and as BEGIN TRAN/COMMIT/ROLLBACK/SAVE TRAN in T-SQL, over SQLite.
namespace SqlServerStandIn;

sealed partial class Session
{
    public int TranCount;
    long _txId;
    string _txName = "";
    readonly List<string> _savepoints = new();
    static long _nextTx;

    static byte[] Id(long id) => BitConverter.GetBytes(id);

    public void Begin(string name)
    {
        if (TranCount > 0) { TranCount++; return; }
        try { Run("BEGIN IMMEDIATE"); }
        catch (Microsoft.Data.Sqlite.SqliteException) { throw new TsqlError(1222, "已超过了锁请求超时时段。"); }
        TranCount = 1; _txName = name ?? ""; _savepoints.Clear();
        _txId = Interlocked.Increment(ref _nextTx);
        if (!Silent) W.EnvChangeBytes(8, Id(_txId), Array.Empty<byte>());
    }

    public void Commit()
    {
        if (TranCount == 0) throw new TsqlError(3902, "COMMIT TRANSACTION 请求没有对应的 BEGIN TRANSACTION。");
        if (--TranCount > 0) return;
        Run("COMMIT");
        _savepoints.Clear();
        if (!Silent) W.EnvChangeBytes(9, Array.Empty<byte>(), Id(_txId));
    }

    /// <summary>ROLLBACK: all of it, or to a savepoint (the transaction stays open).</summary>
    public void Rollback(string name)
    {
        if (TranCount == 0) throw new TsqlError(3903, "ROLLBACK TRANSACTION 请求没有对应的 BEGIN TRANSACTION。");
        if (string.IsNullOrEmpty(name) || string.Equals(name, _txName, StringComparison.OrdinalIgnoreCase))
        {
            Run("ROLLBACK");
            TranCount = 0; _savepoints.Clear();
            if (!Silent) W.EnvChangeBytes(10, Array.Empty<byte>(), Id(_txId));
            return;
        }
        int at = _savepoints.FindLastIndex(x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
        if (at < 0) throw new TsqlError(6401, $"无法回滚 {name}。找不到该名称的事务或保存点。");
        Run("ROLLBACK TO \"sp_" + at + "\"");
        _savepoints.RemoveRange(at + 1, _savepoints.Count - at - 1);
    }

    public void Save(string name)
    {
        if (TranCount == 0) throw new TsqlError(628, "当没有活动的事务时，不能发出 SAVE TRANSACTION。");
        if (string.IsNullOrEmpty(name)) throw new TsqlError(102, "SAVE TRANSACTION 需要保存点名称。");
        Run("SAVEPOINT \"sp_" + _savepoints.Count + "\"");
        _savepoints.Add(name);
    }

    /// <summary>A transaction-manager request (TDS packet type 0x0E).</summary>
    public void TransactionRequest(TdsReader r)
    {
        int type = r.U16();
        string Name() { int n = r.U8(); return System.Text.Encoding.Unicode.GetString(r.Take(n)); }
        switch (type)
        {
            case 5: r.U8(); Begin(Name()); break;              // begin: isolation level, name
            case 7: Name(); if (!r.Eof && r.U8() == 1) { } Commit(); break;
            case 8: Rollback(Name()); break;
            case 9: Save(Name()); break;
            default: throw new TsqlError(50000, "替身不支持分布式事务。");
        }
        W.Done(0xFD, 0, 0, 0);
    }
}
