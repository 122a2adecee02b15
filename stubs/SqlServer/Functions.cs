// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): the T-SQL built-in functions that
// SQLite lacks, registered on each SQLite connection under tsql_* names (see Translator.Function).
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Functions
{
    static object N(object v) => v is DBNull ? null : v;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static void Reg(SqliteConnection c, string name, Func<object[], object> f) =>
        c.CreateFunction(name, (object[] a) => f(a.Select(N).ToArray()) ?? DBNull.Value, isDeterministic: false);

    static bool IsDateText(string s) => s.Length >= 8 && (s.Contains('-') || s.Contains('/')) && SqlType.ParseDate(s) != null;

    // SQLite keeps decimals as REAL: sums are rounded so that 0.1 + 0.2 is stored as 0.3, as decimal columns would hold it
    static double Tidy(double d) => Math.Abs(d) < 1e9 ? Math.Round(d, 9) : d;

    static object Num(double d) => d == Math.Floor(d) && Math.Abs(d) < 9e15 ? (object)(long)d : d;

    public static object Add(object a, object b)
    {
        a = N(a); b = N(b);
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        if (a is string || b is string)
        {
            string s = a as string ?? (string)b; object n = a is string ? b : a;
            if (IsDateText(s)) return SqlType.Text(SqlType.ParseDate(s).Value.AddDays(SqlType.ToDouble(n).Value));
            if (n is long && long.TryParse(s.Trim(), out var l)) return l + (long)n;
            double sum = SqlType.ToDouble(s).Value + SqlType.ToDouble(n).Value;
            return n is double ? sum : Num(sum);
        }
        if (a is long x && b is long y) return x + y;
        return Tidy(SqlType.ToDouble(a).Value + SqlType.ToDouble(b).Value);
    }

    public static object Sub(object a, object b)
    {
        a = N(a); b = N(b);
        if (a == null || b == null) return null;
        if (a is string sa && IsDateText(sa))
        {
            if (b is string sb && IsDateText(sb)) return (SqlType.ParseDate(sa).Value - SqlType.ParseDate(sb).Value).TotalDays;
            return SqlType.Text(SqlType.ParseDate(sa).Value.AddDays(-SqlType.ToDouble(b).Value));
        }
        if (a is long x && b is long y) return x - y;
        if (a is string || b is string)
        {
            bool ints = a is not double && b is not double && long.TryParse(Convert.ToString(a, Inv).Trim(), out _) && long.TryParse(Convert.ToString(b, Inv).Trim(), out _);
            if (ints) return SqlType.ToLong(a) - SqlType.ToLong(b);
        }
        return Tidy(SqlType.ToDouble(a).Value - SqlType.ToDouble(b).Value);
    }

    static string Str(object v) => v switch { null => null, double d => SqlType.FormatDouble(d), byte[] b => Convert.ToHexString(b), _ => Convert.ToString(v, Inv) };
    static int Int(object v) => (int)(SqlType.ToLong(v) ?? 0);

    static DateTime Date(object v) => SqlType.ParseDate(v) ?? throw new TsqlError(241, "从字符串转换日期和/或时间时，转换失败。");

    static string Part(object p) => (Str(p) ?? "").ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
        var x => throw new TsqlError(155, $"'{x}' 不是可以识别的 datepart 选项。")
    };

    static DateTime DateAdd(string part, double n, DateTime d) => part switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths(3 * (int)n), "month" => d.AddMonths((int)n),
        "week" => d.AddDays(7 * (int)n), "hour" => d.AddHours((int)n), "minute" => d.AddMinutes((int)n),
        "second" => d.AddSeconds((int)n), "millisecond" => d.AddMilliseconds((int)n), _ => d.AddDays((int)n)
    };

    static long DateDiff(string part, DateTime a, DateTime b) => part switch
    {
        "year" => b.Year - a.Year,
        "quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "week" => ((long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays) / 7,
        "hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours,
        "minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes,
        "second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds,
        "millisecond" => (long)(b - a).TotalMilliseconds,
        _ => (long)(b.Date - a.Date).TotalDays
    };
    static DateTime Trunc(DateTime d, long ticks) => new(d.Ticks - d.Ticks % ticks);

    static long DatePart(string part, DateTime d) => part switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear,
        "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
        "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "millisecond" => d.Millisecond, _ => d.Day
    };

    static string DateStyle(DateTime d, int style) => style switch
    {
        1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv), 2 => d.ToString("yy.MM.dd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv),
        3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv), 4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
        5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv), 8 or 108 or 24 => d.ToString("HH:mm:ss", Inv),
        10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv), 11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
        12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv), 14 or 114 => d.ToString("HH:mm:ss:fff", Inv),
        20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 23 => d.ToString("yyyy-MM-dd", Inv),
        126 or 127 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv), _ => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv)
    };

    /// <summary>CONVERT(type, x[, style]) and CAST(x AS type).</summary>
    public static object Convert_(string type, object x, object style)
    {
        x = N(x);
        if (x == null) return null;
        string t = type.Replace(" ", "");
        string name = t.Split('(')[0];
        int len = -1;
        var m = Regex.Match(t, @"\((\d+|max)(,(\d+))?\)");
        if (m.Success && m.Groups[1].Value != "max") len = int.Parse(m.Groups[1].Value);
        switch (name)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
                if (x is string s0 && s0.Trim().Length == 0) return 0L;
                if (x is string s1 && !long.TryParse(s1.Trim(), out _) && double.TryParse(s1.Trim(), NumberStyles.Float, Inv, out _)) throw new TsqlError(245, $"在将 varchar 值 '{s1}' 转换成数据类型 int 时失败。");
                return SqlType.ToLong(x);
            case "bit": return SqlType.ToLong(x is string sb && sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : x is string sf && sf.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : x) != 0 ? 1L : 0L;
            case "decimal": case "numeric":
                {
                    int scale = m.Success && m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
                    return Math.Round(SqlType.ToDouble(x).Value, scale, MidpointRounding.AwayFromZero);
                }
            case "money": case "smallmoney": return Math.Round(SqlType.ToDouble(x).Value, 4, MidpointRounding.AwayFromZero);
            case "float": case "real": return SqlType.ToDouble(x);
            case "datetime": case "smalldatetime": case "datetime2": return SqlType.Text(Date(x));
            case "date": return Date(x).ToString("yyyy-MM-dd", Inv);
            case "time": return Date(x).ToString("HH:mm:ss.fff", Inv);
            case "uniqueidentifier": return Guid.TryParse(Str(x), out var g) ? g.ToString().ToUpperInvariant() : throw new TsqlError(8169, "从字符串转换为 uniqueidentifier 时失败。");
            case "varbinary": case "binary": case "image": return x is byte[] ? x : Encoding.Unicode.GetBytes(Str(x));
        }
        string r;
        if (style != null && N(style) != null && x is string ds && SqlType.ParseDate(ds) is DateTime dt && (ds.Contains('-') || ds.Contains(':'))) r = DateStyle(dt, Int(style));
        else r = Str(x);
        if (len < 0 && !t.Contains("(max)")) len = 30;
        if (len >= 0 && r.Length > len) r = r[..len];
        return r;
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Regex> LikeCache = new();

    /// <summary>T-SQL LIKE: % _ [abc] [a-z] [^x], case-insensitive; an optional escape character.</summary>
    static object Like(object pattern, object value, object escape)
    {
        if (pattern == null || value == null) return null;
        string p = Str(pattern), esc = Str(escape);
        var re = LikeCache.GetOrAdd(p + "\u0001" + esc, _ =>
        {
            if (LikeCache.Count > 2000) LikeCache.Clear();
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc != null && esc.Length > 0 && ch == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[' && p.IndexOf(']', i + 1) > i)
                {
                    int end = p.IndexOf(']', i + 1);
                    string set = p.Substring(i + 1, end - i - 1);
                    sb.Append('[').Append(set.StartsWith('^') ? "^" + Regex.Escape(set[1..]).Replace("\\-", "-") : Regex.Escape(set).Replace("\\-", "-")).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        return re.IsMatch(Str(value)) ? 1L : 0L;
    }

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("like", (object p, object v) => Like(N(p), N(v), null) ?? DBNull.Value, isDeterministic: true);
        c.CreateFunction("like", (object p, object v, object e) => Like(N(p), N(v), N(e)) ?? DBNull.Value, isDeterministic: true);
        Reg(c, "tsql_add", a => Add(a[0], a[1]));
        Reg(c, "tsql_sub", a => Sub(a[0], a[1]));
        Reg(c, "tsql_num", a => a[0] is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d) ? Num(d) : a[0]);
        Reg(c, "tsql_len", a => a[0] == null ? null : (long)Str(a[0]).TrimEnd(' ').Length);
        Reg(c, "tsql_datalength", a => a[0] == null ? null : a[0] is byte[] b ? b.Length : (long)Str(a[0]).Length * 2);
        Reg(c, "tsql_charindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            int start = a.Length > 2 && a[2] != null ? Math.Max(Int(a[2]) - 1, 0) : 0;
            string s = Str(a[1]); if (start > s.Length) return 0L;
            return (long)(s.IndexOf(Str(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1);
        });
        Reg(c, "tsql_patindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            string p = Regex.Escape(Str(a[0]).Trim('%')).Replace("_", ".").Replace("%", ".*").Replace(@"\[", "[");
            var mm = Regex.Match(Str(a[1]), p, RegexOptions.IgnoreCase);
            return mm.Success ? mm.Index + 1L : 0L;
        });
        Reg(c, "tsql_left", a => a[0] == null || a[1] == null ? null : Str(a[0]) is var s ? s[..Math.Clamp(Int(a[1]), 0, s.Length)] : null);
        Reg(c, "tsql_right", a => a[0] == null || a[1] == null ? null : Str(a[0]) is var s ? s[(s.Length - Math.Clamp(Int(a[1]), 0, s.Length))..] : null);
        Reg(c, "tsql_space", a => a[0] == null ? null : new string(' ', Math.Max(Int(a[0]), 0)));
        Reg(c, "tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Str(a[0]), Math.Max(Int(a[1]), 0))));
        Reg(c, "tsql_reverse", a => a[0] == null ? null : new string(Str(a[0]).Reverse().ToArray()));
        Reg(c, "tsql_stuff", a =>
        {
            if (a[0] == null) return null;
            string s = Str(a[0]); int st = Int(a[1]) - 1, ln = Int(a[2]);
            if (st < 0 || st > s.Length) return null;
            return s[..st] + (Str(a[3]) ?? "") + s[Math.Min(s.Length, st + ln)..];
        });
        Reg(c, "tsql_str", a =>
        {
            if (a[0] == null) return null;
            int len = a.Length > 1 ? Int(a[1]) : 10, dec = a.Length > 2 ? Int(a[2]) : 0;
            string s = SqlType.ToDouble(a[0]).Value.ToString("F" + dec, Inv);
            return s.Length > len ? new string('*', len) : s.PadLeft(len);
        });
        Reg(c, "tsql_isnumeric", a => a[0] is long or double ? 1L : a[0] is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out _) ? 1L : 0L);
        Reg(c, "tsql_ceiling", a => a[0] == null ? null : Num(Math.Ceiling(SqlType.ToDouble(a[0]).Value)));
        Reg(c, "tsql_floor", a => a[0] == null ? null : Num(Math.Floor(SqlType.ToDouble(a[0]).Value)));
        Reg(c, "tsql_sign", a => a[0] == null ? null : (long)Math.Sign(SqlType.ToDouble(a[0]).Value));
        Reg(c, "tsql_power", a => a[0] == null || a[1] == null ? null : Math.Pow(SqlType.ToDouble(a[0]).Value, SqlType.ToDouble(a[1]).Value));
        Reg(c, "tsql_round", a =>
        {
            if (a[0] == null) return null;
            int n = a.Length > 1 ? Int(a[1]) : 0; double v = SqlType.ToDouble(a[0]).Value, f = Math.Pow(10, n);
            double r = a.Length > 2 && a[2] != null && Int(a[2]) != 0 ? Math.Truncate(v * f) / f : Math.Round(v * f, MidpointRounding.AwayFromZero) / f;
            return a[0] is long ? (object)(long)r : r;
        });
        Reg(c, "tsql_dateadd", a => a[1] == null || a[2] == null ? null : SqlType.Text(DateAdd(Part(a[0]), SqlType.ToDouble(a[1]).Value, Date(a[2]))));
        Reg(c, "tsql_datediff", a => a[1] == null || a[2] == null ? null : DateDiff(Part(a[0]), Date(a[1]), Date(a[2])));
        Reg(c, "tsql_datepart", a => a[1] == null ? null : DatePart(Part(a[0]), Date(a[1])));
        Reg(c, "tsql_datename", a =>
        {
            if (a[1] == null) return null;
            string p = Part(a[0]); var d = Date(a[1]);
            return p == "weekday" ? "星期" + "日一二三四五六"[(int)d.DayOfWeek] : DatePart(p, d).ToString(Inv);
        });
        Reg(c, "tsql_convert", a => Convert_(Str(a[0]), a[1], a.Length > 2 ? a[2] : null));
        Reg(c, "tsql_objname", a => a[0] == null ? null : Str(a[0]).Split('.')[^1].Trim('[', ']', '"'));
    }
}
