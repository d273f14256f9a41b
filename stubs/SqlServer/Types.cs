// Stand-in for Microsoft SQL Server, for Front Office's runs and tests only (not a product).
// This file: SQL Server data types, conversions between them as SQL Server (us_english, CI collation) does them,
// and the functions registered in SQLite that the translated SQL calls (tsql_*).
// Values live in SQLite as: integers and bit -> INTEGER, float/real/decimal/money -> REAL, strings -> TEXT,
// binary -> BLOB, every date/time type -> TEXT 'yyyy-MM-dd HH:mm:ss.fff' (sortable, compared as text).
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Maps SQL Server type names to TT values, converts stored SQLite values between those types in
/// Conv.To, and registers the CI collation and tsql_* functions on a connection. Guard wraps each
/// SqlError in an InvalidOperationException whose message SqlError.Decode can read back.
/// </summary>
public enum K { Null, Int, BigInt, SmallInt, TinyInt, Bit, Float, Real, Decimal, Money, Str, Bin, DateTime, Date, Time, Guid, Table, Cursor, Unknown }

/// <summary>A SQL Server type: kind plus length (chars/bytes, -1 = max) or precision/scale.</summary>
public sealed class TT
{
    public K K; public int Len; public int P, S; public string Name = ""; // Name: the user table type's name
    public TT(K k, int len = 0, int p = 0, int s = 0) { K = k; Len = len; P = p; S = s; }
    public static readonly TT Null = new(K.Null), Int = new(K.Int), BigInt = new(K.BigInt), Bit = new(K.Bit), Float = new(K.Float),
        Str = new(K.Str, 4000), StrMax = new(K.Str, -1), DateTime = new(K.DateTime), Date = new(K.Date), Bin = new(K.Bin, -1),
        Unknown = new(K.Unknown), Ident = new(K.Decimal, 0, 38, 0);
    public bool IsInt => K is K.Int or K.BigInt or K.SmallInt or K.TinyInt or K.Bit;
    public bool IsNum => IsInt || K is K.Float or K.Real or K.Decimal or K.Money;
    public bool IsStr => K == K.Str;
    public bool IsDate => K is K.DateTime or K.Date or K.Time;
    public bool Known => K != K.Null && K != K.Unknown;

    // data type precedence (higher wins), as SQL Server ranks them
    public int Prec => K switch
    {
        K.DateTime => 30, K.Date => 29, K.Time => 28, K.Float => 27, K.Real => 26, K.Decimal => 25, K.Money => 24, K.BigInt => 23,
        K.Int => 22, K.SmallInt => 21, K.TinyInt => 20, K.Bit => 19, K.Guid => 15, K.Str => 10, K.Bin => 5, _ => 0
    };
    public static TT Higher(TT a, TT b)
    {
        if (!a.Known) return b.Known ? b : a;
        if (!b.Known) return a;
        if (a.K == K.Str && b.K == K.Str) return new TT(K.Str, a.Len < 0 || b.Len < 0 ? -1 : Math.Max(a.Len, b.Len));
        // Two decimals always give precision 38 here, while SQL Server derives the result
        // precision from both operands, capped at 38.
        if (a.K == K.Decimal && b.K == K.Decimal) return new TT(K.Decimal, 0, 38, Math.Max(a.S, b.S));
        return a.Prec >= b.Prec ? a : b;
    }

    public override string ToString() => K switch
    {
        K.Int => "int", K.BigInt => "bigint", K.SmallInt => "smallint", K.TinyInt => "tinyint", K.Bit => "bit", K.Float => "float",
        K.Real => "real", K.Decimal => $"decimal({P},{S})", K.Money => "money", K.Str => Len < 0 ? "nvarchar(max)" : $"nvarchar({Len})",
        K.Bin => Len < 0 ? "varbinary(max)" : $"varbinary({Len})", K.DateTime => "datetime", K.Date => "date", K.Time => "time",
        K.Guid => "uniqueidentifier", K.Table => "table " + Name, _ => ""
    };

    static readonly ConcurrentDictionary<string, TT> cache = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Parses a type name as written in T-SQL or as this program stores it ("REAL decimal(18,2)", "int identity(1,1)").</summary>
    public static TT Parse(string text) => string.IsNullOrEmpty(text) ? Unknown : cache.GetOrAdd(text, t =>
    {
        var m = Regex.Match(t.Trim().ToLowerInvariant(), @"^(?:(?:real|text)\s+)?([a-z_0-9]+)\s*(?:\(\s*(max|-?\d+)\s*(?:,\s*(\d+)\s*)?\))?");
        string n = m.Groups[1].Value; string a = m.Groups[2].Value; int a1 = a == "max" ? -1 : a == "" ? 0 : int.Parse(a);
        int a2 = m.Groups[3].Value == "" ? 0 : int.Parse(m.Groups[3].Value);
        return FromName(n, a != "", a1, a2);
    });

    public static TT FromName(string n, bool hasArgs, int a1, int a2) => n.ToLowerInvariant() switch
    {
        "int" or "integer" => Int, "bigint" => BigInt, "smallint" => new TT(K.SmallInt), "tinyint" => new TT(K.TinyInt), "bit" => Bit,
        "float" or "double" => Float, "real" => new TT(K.Real),
        "decimal" or "numeric" or "dec" => new TT(K.Decimal, 0, hasArgs ? a1 : 18, hasArgs ? a2 : 0),
        "money" => new TT(K.Money, 0, 19, 4), "smallmoney" => new TT(K.Money, 0, 10, 4),
        "char" or "varchar" or "nchar" or "nvarchar" or "sysname" => new TT(K.Str, hasArgs ? a1 : (n == "sysname" ? 128 : 1)),
        "text" or "ntext" or "xml" or "sql_variant" or "json" => new TT(K.Str, -1),
        "binary" or "varbinary" => new TT(K.Bin, hasArgs ? a1 : 1), "image" or "timestamp" or "rowversion" => new TT(K.Bin, -1),
        "datetime" or "smalldatetime" or "datetime2" or "datetimeoffset" => DateTime, "date" => Date, "time" => new TT(K.Time),
        "uniqueidentifier" => new TT(K.Guid),
        _ => throw new SqlError(2715, $"Column, parameter, or variable: cannot find data type {n}.")
    };

    /// <summary>T-SQL DataTypeReference -> TT (user table types resolved by the caller).</summary>
    public static TT From(DataTypeReference d, bool inCast = false)
    {
        string n = d.Name.BaseIdentifier.Value;
        var ps = (d as ParameterizedDataTypeReference)?.Parameters;
        bool has = ps != null && ps.Count > 0;
        int a1 = 0, a2 = 0;
        if (has) { a1 = ps[0] is MaxLiteral ? -1 : int.Parse(ps[0].Value); if (ps.Count > 1) a2 = int.Parse(ps[1].Value); }
        if (!has && inCast && Regex.IsMatch(n, "^n?(var)?char$", RegexOptions.IgnoreCase)) { has = true; a1 = 30; } // CAST(x AS varchar) = varchar(30)
        return FromName(n, has, a1, a2);
    }

    /// <summary>The declared type SQLite gets: keeps the T-SQL text and gives SQLite the right storage affinity.</summary>
    public string SqliteDecl() => K switch
    {
        K.Decimal or K.Money => "REAL " + ToString(),
        K.Guid => "TEXT " + ToString(),
        _ => ToString().Replace("(max)", "(-1)") // SQLite type names take numbers only

    };
}

/// <summary>A SQL Server error as the client gets it (number, class, state, message).</summary>
public sealed class SqlError : Exception
{
    public int Number; public byte Class = 16; public byte State = 1; public string Proc = ""; public int Line = 1;
    public SqlError(int number, string msg, byte cls = 16, byte state = 1) : base(msg) { Number = number; Class = cls; State = state; }
    // errors raised inside SQLite functions travel in the message
    public string Encode() => "\u0001" + Number + "\u0001" + Message;
    public static SqlError Decode(string m)
    {
        int i = m.IndexOf('\u0001');
        if (i < 0) return null;
        var parts = m.Substring(i + 1).Split('\u0001', 2);
        var rest = parts[1]; int e = rest.LastIndexOf('\''); // SqliteException wraps the text in 'SQLite Error 1: '...'.'
        if (rest.EndsWith("'.") && e > 0) rest = rest.Substring(0, e);
        return new SqlError(int.Parse(parts[0]), rest);
    }
}

public static class Conv
{
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly CompareInfo ci = CultureInfo.InvariantCulture.CompareInfo;
    const CompareOptions CiOpts = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;
    static readonly DateTime Base = new(1900, 1, 1);

    /// <summary>The database collation: case-insensitive, trailing spaces ignored.</summary>
    public static int Collate(string a, string b) => ci.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CiOpts);

    // ---------- dates ----------
    public static string Canon(DateTime d)
    {
        // datetime keeps 1/300 s
        long ms = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3, MidpointRounding.AwayFromZero);
        var t = d.Date.AddMilliseconds(Math.Round(ms * 10 / 3.0, MidpointRounding.AwayFromZero));
        return t.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    }
    static readonly Regex rxCanon = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
    public static DateTime ToDate(object v, TT from = null, int style = 0)
    {
        switch (v)
        {
            case string s:
                if (rxCanon.IsMatch(s)) return System.DateTime.ParseExact(s, "yyyy-MM-dd HH:mm:ss.fff", Inv);
                return ParseDate(s, style);
            case long l: return Base.AddDays(l);
            case double d: return Base.AddDays(d);
            case byte[]: throw new SqlError(529, "Explicit conversion from data type varbinary to datetime is not allowed.");
        }
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
    }
    static readonly Regex rxTime = new(@"^(\d{1,2})(?::(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,7}))?)?)?\s*([AaPp][Mm])?$");
    static readonly Regex rxYmd = new(@"^(\d{4})\s*[-/.]\s*(\d{1,2})\s*[-/.]\s*(\d{1,2})(?:(?:\s+|T)(.*))?$");
    static readonly Regex rxMdy = new(@"^(\d{1,2})\s*[-/.]\s*(\d{1,2})\s*[-/.]\s*(\d{2}|\d{4})(?:\s+(.*))?$");
    static readonly Regex rxPacked = new(@"^(\d{4})(\d\d)(\d\d)(?:(?:\s+|T)(.*))?$");
    static readonly string[] monthFormats = {
        "MMM d yyyy h:mmtt", "MMM d yyyy h:mm:sstt", "MMM d yyyy h:mm:ss:ffftt", "MMM d yyyy", "MMM d yyyy H:mm", "MMM d yyyy H:mm:ss",
        "d MMM yyyy", "d MMM yyyy H:mm:ss", "d MMM yyyy H:mm:ss:fff", "d MMM yyyy H:mm", "MMM d, yyyy", "MMMM d yyyy", "MMMM d, yyyy", "d MMMM yyyy",
        "dd-MMM-yyyy", "d-MMM-yyyy", "dd/MMM/yyyy", "d/MMM/yyyy", "dd-MMM-yy", "dd MMM yy" };

    /// <summary>String -> datetime the way SQL Server does under us_english (mdy); style picks dmy/ymd for CONVERT.</summary>
    public static DateTime ParseDate(string s, int style = 0)
    {
        s = s.Trim();
        if (s.Length == 0) return Base;
        bool dmy = style is 3 or 103 or 4 or 104 or 5 or 105 or 6 or 106 or 13 or 113;
        try
        {
            Match m;
            if ((m = rxYmd.Match(s)).Success) return Make(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), m.Groups[4].Value);
            if ((m = rxPacked.Match(s)).Success) return Make(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), m.Groups[4].Value);
            if ((m = rxMdy.Match(s)).Success)
            {
                int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), y = int.Parse(m.Groups[3].Value);
                if (m.Groups[3].Value.Length == 2) y += y < 50 ? 2000 : 1900;
                return dmy ? Make(y, b, a, m.Groups[4].Value) : Make(y, a, b, m.Groups[4].Value);
            }
            if (rxTime.IsMatch(s)) return Base + Time(s);
            var n = Regex.Replace(s, @"\s+", " ");
            n = Regex.Replace(n, @"(\d)([AaPp][Mm])$", "$1 $2");
            foreach (var f in monthFormats)
                if (System.DateTime.TryParseExact(n, new[] { f, f.Replace("tt", " tt") }, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            if (System.DateTime.TryParse(n, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out var d2))
                return d2.Year == 1 ? Base + d2.TimeOfDay : d2;
        }
        catch (SqlError) { throw; }
        catch (Exception) { }
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
    }
    static DateTime Make(int y, int mo, int d, string time)
    {
        // Years below 1753 fail here for every date type, while SQL Server's date and datetime2
        // accept years from 1.
        if (mo < 1 || mo > 12 || d < 1 || d > System.DateTime.DaysInMonth(y, mo) || y < 1753)
            throw new SqlError(242, "The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.");
        var t = new DateTime(y, mo, d);
        return string.IsNullOrWhiteSpace(time) ? t : t + Time(time.Trim());
    }
    static TimeSpan Time(string s)
    {
        var m = rxTime.Match(s.Trim());
        if (!m.Success) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        int h = int.Parse(m.Groups[1].Value), mi = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0, se = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
        double frac = m.Groups[4].Success ? double.Parse("0." + m.Groups[4].Value, Inv) : 0;
        if (m.Groups[5].Success) { bool pm = char.ToUpperInvariant(m.Groups[5].Value[0]) == 'P'; if (h == 12) h = 0; if (pm) h += 12; }
        if (h > 23 || mi > 59 || se > 59) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        return new TimeSpan(h, mi, se) + TimeSpan.FromMilliseconds(Math.Round(frac * 1000));
    }
    static readonly string[] Mon = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
    /// <summary>datetime -> string with a CONVERT style.</summary>
    public static string DateStr(DateTime d, int style)
    {
        string H12() => (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString().PadLeft(2) + ":" + d.ToString("mm", Inv);
        string ap = d.Hour < 12 ? "AM" : "PM";
        string F(string f) => d.ToString(f, Inv);
        return style switch
        {
            1 => F("MM/dd/yy"), 101 => F("MM/dd/yyyy"), 2 => F("yy.MM.dd"), 102 => F("yyyy.MM.dd"), 3 => F("dd/MM/yy"), 103 => F("dd/MM/yyyy"),
            4 => F("dd.MM.yy"), 104 => F("dd.MM.yyyy"), 5 => F("dd-MM-yy"), 105 => F("dd-MM-yyyy"), 6 => F("dd ") + Mon[d.Month - 1] + F(" yy"),
            106 => F("dd ") + Mon[d.Month - 1] + F(" yyyy"), 7 => Mon[d.Month - 1] + F(" dd, yy"), 107 => Mon[d.Month - 1] + F(" dd, yyyy"),
            8 or 108 or 24 => F("HH:mm:ss"), 10 => F("MM-dd-yy"), 110 => F("MM-dd-yyyy"), 11 => F("yy/MM/dd"), 111 => F("yyyy/MM/dd"),
            12 => F("yyMMdd"), 112 => F("yyyyMMdd"), 13 or 113 => F("dd ") + Mon[d.Month - 1] + F(" yyyy HH:mm:ss:fff"), 14 or 114 => F("HH:mm:ss:fff"),
            20 or 120 => F("yyyy-MM-dd HH:mm:ss"), 21 or 121 or 25 => F("yyyy-MM-dd HH:mm:ss.fff"), 23 => F("yyyy-MM-dd"),
            22 => F("MM/dd/yy ") + (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString().PadLeft(2) + F(":mm:ss ") + ap,
            126 or 127 => d.Millisecond == 0 ? F("yyyy-MM-ddTHH:mm:ss") : F("yyyy-MM-ddTHH:mm:ss.fff"),
            9 or 109 => Mon[d.Month - 1] + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + H12() + F(":ss:fff") + ap,
            _ => Mon[d.Month - 1] + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + H12() + ap,
        };
    }

    // ---------- numbers ----------
    public static string FloatStr(double d)
    {
        if (d == 0) return "0";
        var g = d.ToString("G6", Inv);
        int e = g.IndexOf('E');
        if (e < 0) return g;
        int x = int.Parse(g.Substring(e + 1), Inv);
        return g.Substring(0, e) + "e" + (x < 0 ? "-" : "+") + Math.Abs(x).ToString("000");
    }
    static SqlError NumErr(string s, TT to) => to.K is K.Float or K.Real or K.Decimal or K.Money
        ? new SqlError(8114, $"Error converting data type nvarchar to {(to.K is K.Decimal ? "numeric" : to.ToString())}.")
        : new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type {to}.");
    static double ParseNum(string s, TT to, bool integer)
    {
        var t = s.Trim();
        if (t.Length == 0) return 0;
        if (integer)
        {
            if (long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out var l)) return l;
            throw NumErr(s, to);
        }
        if (double.TryParse(t.TrimStart('$'), NumberStyles.Float, Inv, out var d)) return d;
        throw NumErr(s, to);
    }
    public static double ToDouble(object v) => v switch
    {
        long l => l, double d => d, string s => ParseNum(s, TT.Float, false), byte[] => 0, _ => 0
    };
    public static long ToLong(object v) => v switch
    {
        long l => l, double d => (long)Math.Truncate(d), string s => (long)ParseNum(s, TT.BigInt, true), _ => 0
    };

    /// <summary>Any value -> string, the way SQL Server converts the source type.</summary>
    public static string ToStr(object v, TT from, int style = 0)
    {
        switch (v)
        {
            case null: return null;
            case string s:
                if (from != null && from.IsDate) { var d = ToDate(s); return from.K == K.Time ? d.ToString("HH:mm:ss.fffffff", Inv) : from.K == K.Date && style == 0 ? d.ToString("yyyy-MM-dd", Inv) : DateStr(d, style); }
                return s;
            case long l: return l.ToString(Inv);
            case double d:
                if (from != null && from.K == K.Money && style == 0) return Math.Round((decimal)d, 2, MidpointRounding.AwayFromZero).ToString("F2", Inv);
                if (from != null && (from.K is K.Decimal or K.Money)) return Math.Round((decimal)d, Math.Min(from.S, 28), MidpointRounding.AwayFromZero).ToString("F" + from.S, Inv);
                if (from != null && from.IsInt) return ((long)d).ToString(Inv);
                return FloatStr(d);
            case byte[] b: return Encoding.Latin1.GetString(b);
        }
        return Convert.ToString(v, Inv);
    }

    /// <summary>Converts a stored value to the target type's stored form (errors as SQL Server raises them).</summary>
    public static object To(object v, TT from, TT to, bool truncate = false, int style = 0)
    {
        if (v == null || v is DBNull) return null;
        from ??= TT.Unknown;
        switch (to.K)
        {
            case K.Int: case K.BigInt: case K.SmallInt: case K.TinyInt:
                switch (v)
                {
                    case long: return v;
                    // There is no range check here, so a value too large for int, smallint or
                    // tinyint comes back as it is, where SQL Server raises an arithmetic overflow
                    // error.
                    case double d: return (long)Math.Truncate(d);
                    case string s when from.IsDate: return (long)Math.Round((ToDate(s) - Base).TotalDays);
                    case string s:
                        var t = s.Trim();
                        if (t.Length == 0) return 0L;
                        if (long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out var l)) return l;
                        throw NumErr(s, to);
                    case byte[] b: long r = 0; foreach (var x in b.TakeLast(8)) r = (r << 8) | x; return r;
                }
                break;
            case K.Bit:
                switch (v)
                {
                    case long l: return l != 0 ? 1L : 0L;
                    case double d: return d != 0 ? 1L : 0L;
                    case string s:
                        var t = s.Trim();
                        if (t.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (t.Equals("false", StringComparison.OrdinalIgnoreCase) || t.Length == 0) return 0L;
                        if (double.TryParse(t, NumberStyles.Float, Inv, out var dd)) return dd != 0 ? 1L : 0L;
                        throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type bit.");
                    case byte[] b: return b.Any(x => x != 0) ? 1L : 0L;
                }
                break;
            case K.Float: case K.Real:
                switch (v)
                {
                    case long l: return (double)l;
                    case double: return v;
                    case string s when from.IsDate: return (ToDate(s) - Base).TotalDays;
                    case string s: return ParseNum(s, to, false);
                }
                break;
            case K.Decimal: case K.Money:
                {
                    double d = v switch { long l => l, double x => x, string s when from.IsDate => (ToDate(s) - Base).TotalDays, string s => ParseNum(s, to, false), _ => 0 };
                    // Decimal and money are held as double and rounded to at most 15 places with
                    // no precision check. SQL Server's decimal is exact and raises an overflow
                    // when the value has more integer digits than the precision allows.
                    return Math.Round(d, Math.Min(to.S, 15), MidpointRounding.AwayFromZero);
                }
            case K.Str:
                {
                    var s = ToStr(v, from, style);
                    // Numbers are cut here like any other string. SQL Server instead gives '*' for
                    // an int too long for the varchar, or raises an arithmetic overflow error for
                    // nvarchar.
                    if (truncate && to.Len > 0 && s.Length > to.Len) s = s.Substring(0, to.Len);
                    return s;
                }
            case K.Bin:
                switch (v)
                {
                    case byte[]: return v;
                    case string s: return from.K == K.Str ? Encoding.Unicode.GetBytes(s) : Encoding.Latin1.GetBytes(s);
                    // Always 4 bytes, big-endian. SQL Server gives 8 bytes for a bigint, so bigint
                    // values lose their high bytes here.
                    case long l: { var b = BitConverter.GetBytes((int)l); Array.Reverse(b); return b; }
                    case double d: { var b = BitConverter.GetBytes(d); Array.Reverse(b); return b; }
                }
                break;
            // Longs and doubles convert to date and time here too. SQL Server allows numbers only
            // for datetime and smalldatetime and raises error 529 for date and time.
            case K.DateTime: case K.Date: case K.Time:
                {
                    var d = v is string s && from.K == K.Str ? ParseDate(s, style) : ToDate(v, from, style);
                    if (to.K == K.Date) d = d.Date;
                    if (to.K == K.Time) d = Base + d.TimeOfDay;
                    return Canon(d);
                }
            case K.Guid:
                {
                    var s = ToStr(v, from).Trim();
                    if (Guid.TryParse(s, out var g)) return g.ToString("D").ToUpperInvariant();
                    throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
                }
            default: return v;
        }
        return v;
    }

    /// <summary>.NET value (from the wire) -> stored form.</summary>
    public static object FromNet(object v) => v switch
    {
        null or DBNull => null,
        int i => (long)i, short s => (long)s, byte b => (long)b, long l => l, bool t => t ? 1L : 0L,
        double d => d, float f => (double)f, decimal m => (double)m,
        DateTime d => Canon(d), DateTimeOffset o => Canon(o.UtcDateTime), TimeSpan t => Canon(Base + t),
        Guid g => g.ToString("D").ToUpperInvariant(), string s => s, byte[] b => b, _ => v.ToString()
    };

    // ---------- LIKE ----------
    static readonly ConcurrentDictionary<string, Regex> likeCache = new();
    public static bool Like(string v, string p, string esc)
    {
        var rx = likeCache.GetOrAdd(p + "\u0001" + esc, _ =>
        {
            var sb = new StringBuilder("^");
            char? e = string.IsNullOrEmpty(esc) ? null : esc[0];
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (e.HasValue && c == e.Value && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int j = p.IndexOf(']', i + 1);
                    if (j < 0) { sb.Append("\\["); continue; }
                    var body = p.Substring(i + 1, j - i - 1);
                    bool neg = body.StartsWith('^'); if (neg) body = body.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "").Append(body.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = j;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append("$");
            return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        return rx.IsMatch(v.TrimEnd(' ')) || rx.IsMatch(v);
    }

    // ---------- date parts ----------
    public static string Part(string p) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
        "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond",
        _ => throw new SqlError(155, $"'{p}' is not a recognized datepart option.")
    };
    public static DateTime DateAdd(string part, double n, DateTime d)
    {
        int i = (int)Math.Truncate(n);
        return Part(part) switch
        {
            "year" => d.AddYears(i), "quarter" => d.AddMonths(3 * i), "month" => d.AddMonths(i), "day" or "dayofyear" or "weekday" => d.AddDays(i),
            "week" => d.AddDays(7 * i), "hour" => d.AddHours(i), "minute" => d.AddMinutes(i), "second" => d.AddSeconds(i), _ => d.AddMilliseconds(i)
        };
    }
    public static long DateDiff(string part, DateTime a, DateTime b) => Part(part) switch
    {
        "year" => b.Year - a.Year,
        "quarter" => (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3),
        "month" => (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month),
        "day" or "dayofyear" or "weekday" => (long)(b.Date - a.Date).TotalDays,
        "week" => (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
        "hour" => (long)((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours),
        "minute" => (long)((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes),
        "second" => (long)((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds),
        _ => (long)((Trunc(b, TimeSpan.TicksPerMillisecond) - Trunc(a, TimeSpan.TicksPerMillisecond)).TotalMilliseconds)
    };
    static DateTime Trunc(DateTime d, long t) => new(d.Ticks - d.Ticks % t);
    public static long DatePart(string part, DateTime d) => Part(part) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
        "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, _ => d.Millisecond
    };

    // ---------- SQLite registration ----------
    public static void Register(SqliteConnection c)
    {
        c.CreateCollation("CI", Collate);
        c.CreateFunction<object, string, string, object>("tsql_cvt", (v, to, from) => Guard(() => To(v, TT.Parse(from), TT.Parse(to))), true);
        c.CreateFunction<object, string, object, string, object>("tsql_convert", (v, to, style, from) =>
            Guard(() => To(v, TT.Parse(from), TT.Parse(to), true, style == null ? 0 : (int)ToLong(style))), true);
        c.CreateFunction<object, string, object, string, object>("tsql_tryconvert", (v, to, style, from) =>
        {
            // Every SqlError gives null here, including 529 for a conversion that is not allowed.
            // SQL Server's TRY_CONVERT raises an error in that case instead of returning null.
            try { return To(v, TT.Parse(from), TT.Parse(to), true, style == null ? 0 : (int)ToLong(style)); }
            catch (SqlError) { return null; }
        }, true);
        c.CreateFunction<object, object, object, object>("tsql_like", (v, p, e) => Guard<object>(() =>
            v == null || p == null ? null : Like(ToStr(v, null), ToStr(p, null), e as string) ? 1L : 0L), true);
        c.CreateFunction("tsql_getdate", () => Canon(System.DateTime.Now), false);
        c.CreateFunction("tsql_getutcdate", () => Canon(System.DateTime.UtcNow), false);
        c.CreateFunction<string, object, object, string, object>("tsql_dateadd", (p, n, d, from) => Guard<object>(() =>
            n == null || d == null ? null : Canon(DateAdd(p, ToDouble(n), ToDate(d, TT.Parse(from))))), true);
        c.CreateFunction<object, object, string, object>("tsql_adddays", (d, n, from) => Guard<object>(() =>
            n == null || d == null ? null : Canon(ToDate(d, TT.Parse(from)).AddDays(ToDouble(n)))), true);
        c.CreateFunction<string, object, object, object>("tsql_datediff", (p, a, b) => Guard<object>(() =>
            a == null || b == null ? null : DateDiff(p, ToDate(a), ToDate(b))), true);
        c.CreateFunction<string, object, object>("tsql_datepart", (p, d) => Guard<object>(() => d == null ? null : DatePart(p, ToDate(d))), true);
        c.CreateFunction<string, object, object>("tsql_datename", (p, d) => Guard<object>(() =>
        {
            if (d == null) return null;
            var t = ToDate(d);
            return Part(p) switch { "month" => t.ToString("MMMM", Inv), "weekday" => t.ToString("dddd", Inv), _ => DatePart(p, t).ToString(Inv) };
        }), true);
        c.CreateFunction<object, object, object>("tsql_eomonth", (d, n) => Guard<object>(() =>
        {
            if (d == null) return null;
            var t = ToDate(d).AddMonths(n == null ? 0 : (int)ToLong(n));
            return Canon(new DateTime(t.Year, t.Month, System.DateTime.DaysInMonth(t.Year, t.Month)));
        }), true);
        c.CreateFunction<object, object, object>("tsql_right", (s, n) =>
        {
            if (s == null || n == null) return null;
            var t = ToStr(s, null); int k = (int)ToLong(n);
            // A negative length gives an empty string here, while SQL Server's RIGHT raises an
            // invalid length error.
            return k <= 0 ? "" : k >= t.Length ? t : t.Substring(t.Length - k);
        }, true);
        c.CreateFunction<object, object, object, object>("tsql_charindex", (f, s, st) =>
        {
            if (f == null || s == null) return null;
            var a = ToStr(f, null); var b = ToStr(s, null); int start = st == null ? 1 : Math.Max(1, (int)ToLong(st));
            if (start > b.Length) return 0L;
            int i = b.IndexOf(a, start - 1, StringComparison.OrdinalIgnoreCase);
            return (long)(i + 1);
        }, true);
        c.CreateFunction<object, object, object, object>("tsql_replace", (s, a, b) =>
        {
            if (s == null || a == null || b == null) return null;
            var x = ToStr(a, null);
            return x.Length == 0 ? ToStr(s, null) : ToStr(s, null).Replace(x, ToStr(b, null), StringComparison.OrdinalIgnoreCase);
        }, true);
        c.CreateFunction<object, object, object>("tsql_replicate", (s, n) =>
            s == null || n == null ? null : string.Concat(Enumerable.Repeat(ToStr(s, null), Math.Max(0, (int)ToLong(n)))), true);
        c.CreateFunction<object, object>("tsql_upper", s => s == null ? null : ToStr(s, null).ToUpperInvariant(), true);
        c.CreateFunction<object, object>("tsql_lower", s => s == null ? null : ToStr(s, null).ToLowerInvariant(), true);
        c.CreateFunction<object, object>("tsql_ceiling", x => x switch { null => null, long l => l, _ => Math.Ceiling(ToDouble(x)) }, true);
        c.CreateFunction<object, object>("tsql_floor", x => x switch { null => null, long l => l, _ => Math.Floor(ToDouble(x)) }, true);
        // A negative integer exponent or a non-integer argument gives a double here, so POWER(2,
        // -1) is 0.5. SQL Server returns the type of the first argument and gives 0.
        c.CreateFunction<object, object, object>("tsql_power", (x, y) => x == null || y == null ? null : x is long && y is long && (long)y >= 0 ? (object)(long)Math.Pow((long)x, (long)y) : Math.Pow(ToDouble(x), ToDouble(y)), true);
        c.CreateFunction<object, object>("tsql_sqrt", x => x == null ? null : Math.Sqrt(ToDouble(x)), true);
        c.CreateFunction<object, object, object, object>("tsql_round", (x, n, f) =>
        {
            if (x == null || n == null) return null;
            int k = (int)ToLong(n); bool trunc = f != null && ToLong(f) != 0;
            double d = ToDouble(x), p = Math.Pow(10, k);
            double r = trunc ? Math.Truncate(d * p) / p : k >= 0 ? Math.Round(d, Math.Min(k, 15), MidpointRounding.AwayFromZero) : Math.Round(d * p, MidpointRounding.AwayFromZero) / p;
            return x is long ? (object)(long)r : r;
        }, true);
        c.CreateFunction<object, object>("tsql_isnumeric", x => x switch
        {
            null => 0L, long or double => 1L,
            string s => double.TryParse(s.Trim().TrimStart('$'), NumberStyles.Float | NumberStyles.AllowThousands, Inv, out _) && s.Trim().Length > 0 ? 1L : 0L,
            _ => 0L
        }, true);
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
        c.CreateFunction<object, object, object, object>("tsql_strfn", (x, len, dec) =>
        {
            if (x == null) return null;
            int l = len == null ? 10 : (int)ToLong(len), d = dec == null ? 0 : (int)ToLong(dec);
            var s = Math.Round(ToDouble(x), Math.Min(d, 15), MidpointRounding.AwayFromZero).ToString("F" + d, Inv);
            return s.Length > l ? new string('*', l) : s.PadLeft(l);
        }, true);
        c.CreateFunction<object, string, string, object>("tsql_format", (v, f, from) => Guard<object>(() =>
        {
            if (v == null || f == null) return null;
            var t = TT.Parse(from);
            if (t.IsDate) return ToDate(v).ToString(f, CultureInfo.GetCultureInfo("en-US"));
            if (v is long l) return l.ToString(f, CultureInfo.GetCultureInfo("en-US"));
            return ToDouble(v).ToString(f, CultureInfo.GetCultureInfo("en-US"));
        }), true);
    }
    static T Guard<T>(Func<T> f)
    {
        try { return f(); }
        catch (SqlError e) { throw new InvalidOperationException(e.Encode()); }
    }
}
