// Stand-in for Microsoft SQL Server, for Front Office's runs and tests only (not a product).
// This file: prints T-SQL statements (ScriptDom AST) as SQLite SQL, resolving names case-insensitively against the
// catalog, giving every expression its SQL Server type and adding the conversions SQL Server would make implicitly.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public sealed class Col { public string Name; public string Sql; public TT T; public bool Identity; public bool NotNull; public string Default; }
public sealed class Tab
{
    public string Name; public string Sql; public string Kind = "table"; public string ViewDef; public List<Col> Cols = new();
    public Col Identity => Cols.FirstOrDefault(c => c.Identity);
}
public sealed class OutCol { public string Name; public TT T; public string Sql; }
public sealed class Q { public string Sql; public List<OutCol> Cols; public bool Simple = true; }
public readonly record struct E(string Sql, TT T);
public sealed class Source { public string Alias; public string Ref; public Tab Tab; }
public sealed class Scope { public Scope Parent; public List<Source> Src = new(); }

public sealed class Tr
{
    readonly Session S; readonly Frame F;
    /// <summary>SQLite parameter name -> variable (or @@global) it binds.</summary>
    public readonly Dictionary<string, string> Params = new();
    /// <summary>SELECT @v = ... : the variables assigned, in select-list order.</summary>
    public readonly List<(string Var, AssignmentKind Kind)> Assigns = new();
    readonly Dictionary<string, Tab> ctes = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Row-by-row SELECT @v = @v + ...: 1 = select the sources' rowids in order, 2 = evaluate at bound rowids.</summary>
    public int RowMode; public int KeyCount;

    public Tr(Session s, Frame f) { S = s; F = f; }

    public static string Qi(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    public static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    public static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"SQL Server stand-in: {f.GetType().Name} is not supported here (line {f.StartLine}).");
    public static string Written(MultiPartIdentifier m) => string.Join(".", m.Identifiers.Select(i => i.Value));

    // ------------------------------------------------------------------ expressions
    public E Expr(ScalarExpression e, Scope sc)
    {
        var x = Expr0(e, sc);
        if (e is PrimaryExpression p && p.Collation != null && x.T.IsStr)
            x = new E(x.Sql + (p.Collation.Value.Contains("_CS", StringComparison.OrdinalIgnoreCase) || p.Collation.Value.EndsWith("_BIN", StringComparison.OrdinalIgnoreCase) || p.Collation.Value.EndsWith("_BIN2", StringComparison.OrdinalIgnoreCase) ? " COLLATE BINARY" : " COLLATE CI"), x.T);
        return x;
    }

    E Expr0(ScalarExpression e, Scope sc)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return Column(c, sc);
            case IntegerLiteral i:
                // An integer literal outside the int range is typed bigint here, while SQL Server
                // types it as numeric with scale 0, so later arithmetic, division and conversions
                // on such a literal can differ in type from SQL Server.
                return long.TryParse(i.Value, out var l) ? new E(i.Value, l is > int.MaxValue or < int.MinValue ? TT.BigInt : TT.Int) : new E(i.Value, new TT(K.Decimal, 0, 38, 0));
            case NumericLiteral n:
                {
                    var v = n.Value; int dot = v.IndexOf('.'); int s = dot < 0 ? 0 : v.Length - dot - 1;
                    int p = Math.Max(Math.Max(v.Replace(".", "").TrimStart('0').Length, s), 1);
                    return new E(v.StartsWith('.') ? "0" + v : v.EndsWith('.') ? v + "0" : v, new TT(K.Decimal, 0, Math.Min(p, 38), s));
                }
            case RealLiteral r: return new E(r.Value, TT.Float);
            case MoneyLiteral m: return new E(m.Value.TrimStart('$'), new TT(K.Money, 0, 19, 4));
            case StringLiteral s: return new E(Lit(s.Value), new TT(K.Str, Math.Max(1, s.Value.Length)));
            case NullLiteral: return new E("NULL", TT.Null);
            case BinaryLiteral b:
                {
                    var hex = b.Value.Length > 2 ? b.Value.Substring(2) : "";
                    if (hex.Length % 2 == 1) hex = "0" + hex;
                    return new E($"X'{hex}'", new TT(K.Bin, Math.Max(1, hex.Length / 2)));
                }
            case VariableReference v: return Var(v.Name);
            case GlobalVariableExpression g: return Global(g.Name);
            case ParenthesisExpression p: { var x = Expr(p.Expression, sc); return new E("(" + x.Sql + ")", x.T); }
            case UnaryExpression u:
                {
                    var x = Expr(u.Expression, sc);
                    if (x.T.IsStr) x = Cvt(x, TT.Float);
                    return u.UnaryExpressionType switch
                    {
                        UnaryExpressionType.Negative => new E("(-" + x.Sql + ")", x.T),
                        UnaryExpressionType.BitwiseNot => new E("(~" + x.Sql + ")", x.T),
                        _ => x
                    };
                }
            case BinaryExpression b: return Binary(b, sc);
            case FunctionCall f: return Func(f, sc);
            case ConvertCall cv: return Convert(cv.DataType, Expr(cv.Parameter, sc), cv.Style == null ? null : Expr(cv.Style, sc));
            case CastCall cc: return Convert(cc.DataType, Expr(cc.Parameter, sc), null);
            case TryConvertCall tcv: return TryConvert(tcv.DataType, Expr(tcv.Parameter, sc), tcv.Style == null ? null : Expr(tcv.Style, sc));
            case TryCastCall tcc: return TryConvert(tcc.DataType, Expr(tcc.Parameter, sc), null);
            case LeftFunctionCall lf: { var x = Expr(lf.Parameters[0], sc); var n = Expr(lf.Parameters[1], sc); return new E($"substr({Str(x)}, 1, {n.Sql})", StrOf(x)); }
            case RightFunctionCall rf: { var x = Expr(rf.Parameters[0], sc); var n = Expr(rf.Parameters[1], sc); return new E($"tsql_right({Str(x)}, {n.Sql})", StrOf(x)); }
            case SearchedCaseExpression sc2:
                return Case(sc2.WhenClauses.Select(w => (Bool(w.WhenExpression, sc), Expr(w.ThenExpression, sc))).ToList(), sc2.ElseExpression == null ? null : Expr(sc2.ElseExpression, sc));
            case SimpleCaseExpression sce:
                {
                    var input = Expr(sce.InputExpression, sc);
                    return Case(sce.WhenClauses.Select(w => (Cmp(input, "=", Expr(w.WhenExpression, sc)), Expr(w.ThenExpression, sc))).ToList(), sce.ElseExpression == null ? null : Expr(sce.ElseExpression, sc));
                }
            case CoalesceExpression co:
                {
                    var xs = co.Expressions.Select(x => Expr(x, sc)).ToList();
                    var t = xs.Select(x => x.T).Aggregate(TT.Higher);
                    return new E("coalesce(" + string.Join(", ", xs.Select(x => To(x, t).Sql)) + ")", t);
                }
            case NullIfExpression ni: { var a = Expr(ni.FirstExpression, sc); var b = Expr(ni.SecondExpression, sc); var (a2, b2) = Coerce(a, b); return new E($"nullif({a2.Sql}, {b2.Sql}{Coll(a2, b2)})", a.T); }
            case IIfCall ii: return Case(new() { (Bool(ii.Predicate, sc), Expr(ii.ThenExpression, sc)) }, Expr(ii.ElseExpression, sc));
            case ScalarSubquery sq: { var q = Query(sq.QueryExpression, sc); return new E("(" + q.Sql + ")", q.Cols[0].T); }
            case ParameterlessCall pc:
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? new E("tsql_getdate()", TT.DateTime)
                    : pc.ParameterlessCallType == ParameterlessCallType.CurrentDate ? new E("tsql_cvt(tsql_getdate(), 'date', 'datetime')", TT.Date)
                    : new E("'dbo'", new TT(K.Str, 128));
            case DefaultLiteral: throw new SqlError(102, "Incorrect syntax near the keyword 'DEFAULT'.");
        }
        throw Unsupported(e);
    }

    E Column(ColumnReferenceExpression c, Scope sc)
    {
        if (c.ColumnType == ColumnType.Wildcard) throw new SqlError(102, "Incorrect syntax near '*'.");
        if (c.MultiPartIdentifier == null) throw Unsupported(c);
        var ids = c.MultiPartIdentifier.Identifiers;
        string name = ids[^1].Value, qual = ids.Count >= 2 ? ids[^2].Value : null;
        for (var s = sc; s != null; s = s.Parent)
        {
            Source found = null; Col fc = null; int n = 0;
            foreach (var src in s.Src)
            {
                if (qual != null && !Eq(src.Alias, qual)) continue;
                var col = src.Tab.Cols.FirstOrDefault(x => Eq(x.Name, name));
                if (col != null) { if (found == null) { found = src; fc = col; } n++; }
            }
            if (n > 1) throw new SqlError(209, $"Ambiguous column name '{name}'.");
            if (found != null) return new E(found.Ref + "." + Qi(fc.Sql), fc.T);
            if (qual != null && s.Src.Any(x => Eq(x.Alias, qual))) throw new SqlError(207, $"Invalid column name '{name}'.");
        }
        if (qual != null) throw new SqlError(4104, $"The multi-part identifier \"{Written(c.MultiPartIdentifier)}\" could not be bound.");
        throw new SqlError(207, $"Invalid column name '{name}'.");
    }

    public static string ParamName(string v) =>
        "@v_" + string.Concat(v.TrimStart('@').ToLowerInvariant().Select(ch => char.IsAsciiLetterOrDigit(ch) || ch == '_' ? ch.ToString() : "_" + ((int)ch).ToString("x")));

    E Var(string name)
    {
        var v = F.Find(name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        if (v.T.K == K.Table) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        var p = ParamName(name); Params[p] = name;
        return new E(p, v.T);
    }

    E Global(string name)
    {
        var n = name.ToUpperInvariant();
        TT t = n switch
        {
            "@@ROWCOUNT" or "@@ERROR" or "@@TRANCOUNT" or "@@FETCH_STATUS" or "@@NESTLEVEL" or "@@PROCID" or "@@SPID" or "@@DATEFIRST" or "@@LANGID" or "@@MAX_PRECISION" => TT.Int,
            "@@IDENTITY" => TT.Ident,
            "@@VERSION" or "@@SERVERNAME" or "@@SERVICENAME" or "@@LANGUAGE" => new TT(K.Str, 256),
            _ => throw new SqlError(137, $"Must declare the scalar variable \"{name}\".")
        };
        var p = "@g_" + n.Substring(2).ToLowerInvariant(); Params[p] = n;
        return new E(p, t);
    }
    E Special(string key, TT t) { var p = "@g_" + key.ToLowerInvariant(); Params[p] = key; return new E(p, t); }

    static string Cat(TT t) => t.K switch
    {
        K.Int or K.BigInt or K.SmallInt or K.TinyInt or K.Float or K.Real or K.Decimal or K.Money => "num",
        K.Bit => "bit", K.Str => "str", K.DateTime or K.Date or K.Time => "date", K.Bin => "bin", K.Guid => "guid", _ => ""
    };
    /// <summary>Conversion of x to t, added only when SQLite would not already hold the value in t's form.</summary>
    public E To(E x, TT t)
    {
        if (!x.T.Known || !t.Known) return new E(x.Sql, t.Known ? t : x.T);
        if (Cat(x.T) == Cat(t) && !(t.K == K.Decimal && x.T.K == K.Decimal && x.T.S > t.S) && !(t.IsInt && !x.T.IsInt) && !(t.IsDate && t.K != x.T.K)) return new E(x.Sql, t);
        return Cvt(x, t);
    }
    /// <summary>For storing into a column of type t (always normalises numbers to the column's kind).</summary>
    public E Store(E x, TT t)
    {
        if (x.T.K == K.Null) return new E("NULL", t);
        if (x.T.K == t.K && t.K is K.Int or K.BigInt or K.Float or K.Str or K.DateTime or K.Bin) return x;
        return Cvt(x, t);
    }
    public static E Cvt(E x, TT t) => x.T.K == K.Null ? new E(x.Sql, t) : new E($"tsql_cvt({x.Sql}, '{t}', '{x.T}')", t);
    string Str(E x) => x.T.IsStr || x.T.K == K.Null ? x.Sql : Cvt(x, TT.Str).Sql;
    static TT StrOf(E x) => x.T.IsStr ? x.T : TT.Str;
    string Dt(E x) => x.T.IsDate ? x.Sql : Cvt(x, TT.DateTime).Sql;
    string Num(E x, TT t) => x.T.IsStr ? Cvt(x, t).Sql : x.Sql;
    static string Coll(E a, E b) => (a.T.IsStr && (b.T.IsStr || !b.T.Known)) || (b.T.IsStr && !a.T.Known) ? " COLLATE CI" : "";

    E Binary(BinaryExpression b, Scope sc) => BinOp(Expr(b.FirstExpression, sc), Expr(b.SecondExpression, sc), b.BinaryExpressionType);

    public E BinOp(E l, E r, BinaryExpressionType type)
    {
        bool ls = l.T.IsStr || l.T.K == K.Null, rs = r.T.IsStr || r.T.K == K.Null;
        if ((type == BinaryExpressionType.Add || type == BinaryExpressionType.Concat) && ((ls && rs && (l.T.IsStr || r.T.IsStr)) || (l.T.IsStr && !r.T.Known) || (r.T.IsStr && !l.T.Known)))
            return new E($"({l.Sql} || {r.Sql})", TT.Higher(l.T.IsStr ? l.T : TT.Str, r.T.IsStr ? r.T : TT.Str));
        if ((type == BinaryExpressionType.Add || type == BinaryExpressionType.Subtract) && (l.T.IsDate || r.T.IsDate))
        {
            if (l.T.IsDate && r.T.IsDate)
                return type == BinaryExpressionType.Subtract
                    ? new E($"tsql_adddays('1900-01-01 00:00:00.000', (julianday({l.Sql}) - julianday({r.Sql})), 'datetime')", TT.DateTime)
                    : new E($"tsql_adddays({l.Sql}, (julianday({r.Sql}) - julianday('1900-01-01')), 'datetime')", TT.DateTime);
            var (d, n) = l.T.IsDate ? (l, r) : (r, l);
            var ns = Num(n, TT.Float);
            if (type == BinaryExpressionType.Subtract) ns = "(-" + ns + ")";
            return new E($"tsql_adddays({d.Sql}, {ns}, '{d.T}')", d.T.K == K.Time ? TT.DateTime : d.T);
        }
        var t = TT.Higher(l.T, r.T);
        if (t.IsStr || !t.Known) t = l.T.IsNum ? l.T : r.T.IsNum ? r.T : TT.Float;
        if (t.K == K.Bit) t = TT.Int;
        if (t.K == K.Decimal && type == BinaryExpressionType.Divide) t = new TT(K.Decimal, 0, 38, Math.Max(6, t.S));
        string ln = Num(l, t), rn = Num(r, t);
        return type switch
        {
            BinaryExpressionType.Add => new E($"({ln} + {rn})", t),
            BinaryExpressionType.Subtract => new E($"({ln} - {rn})", t),
            BinaryExpressionType.Multiply => new E($"({ln} * {rn})", t),
            BinaryExpressionType.Divide => new E($"({ln} / {rn})", t),
            BinaryExpressionType.Modulo => t.IsInt ? new E($"({ln} % {rn})", t) : new E($"({ln} - {rn} * CAST({ln} / {rn} AS INTEGER))", t),
            BinaryExpressionType.BitwiseAnd => new E($"({ln} & {rn})", t),
            BinaryExpressionType.BitwiseOr => new E($"({ln} | {rn})", t),
            BinaryExpressionType.BitwiseXor => new E($"(({ln} | {rn}) - ({ln} & {rn}))", t),
            _ => throw new SqlError(50000, "SQL Server stand-in: operator " + type + " is not supported.")
        };
    }

    E Case(List<(string When, E Then)> whens, E? els)
    {
        var t = whens.Select(w => w.Then.T).Concat(els.HasValue ? new[] { els.Value.T } : Array.Empty<TT>()).Aggregate(TT.Higher);
        var sb = new StringBuilder("CASE");
        foreach (var (w, th) in whens) sb.Append(" WHEN ").Append(w).Append(" THEN ").Append(To(th, t).Sql);
        if (els.HasValue) sb.Append(" ELSE ").Append(To(els.Value, t).Sql);
        return new E(sb.Append(" END").ToString(), t);
    }

    E Convert(DataTypeReference dt, E x, E? style)
    {
        var to = TT.From(dt, true);
        return new E($"tsql_convert({x.Sql}, '{to}', {(style.HasValue ? style.Value.Sql : "NULL")}, '{x.T}')", to);
    }
    E TryConvert(DataTypeReference dt, E x, E? style)
    {
        var to = TT.From(dt, true);
        return new E($"tsql_tryconvert({x.Sql}, '{to}', {(style.HasValue ? style.Value.Sql : "NULL")}, '{x.T}')", to);
    }

    static string PartOf(ScalarExpression e) => e switch
    {
        ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[^1].Value,
        Literal s => s.Value,
        _ => throw Unsupported(e)
    };

    E Func(FunctionCall f, Scope sc)
    {
        string name = f.FunctionName.Value.ToUpperInvariant();
        // A schema-qualified call such as dbo.f(x) always raises 4121 in this stub, whereas SQL
        // Server runs the user-defined scalar function of that name when it exists.
        if (f.CallTarget != null) throw new SqlError(4121, $"Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.{f.FunctionName.Value}\", or the name is ambiguous.");
        // Windowed calls with an OVER clause, such as ROW_NUMBER() OVER (ORDER BY ...), are
        // rejected here, while SQL Server supports them.
        if (f.OverClause != null) throw Unsupported(f);
        var ps = f.Parameters;
        E P(int i) => Expr(ps[i], sc);
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        void N(int min, int max = -1)
        {
            if (ps.Count < min || ps.Count > (max < 0 ? min : max))
                throw new SqlError(174, $"The {f.FunctionName.Value.ToLowerInvariant()} function requires {min} argument(s).");
        }
        switch (name)
        {
            case "COUNT":
            case "COUNT_BIG":
                {
                    var t = name == "COUNT" ? TT.Int : TT.BigInt;
                    if (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) return new E("count(*)", t);
                    N(1); var x0 = P(0);
                    return new E($"count({distinct}{x0.Sql}{(x0.T.IsStr && distinct != "" ? " COLLATE CI" : "")})", t);
                }
            case "SUM":
                {
                    N(1); var x = P(0);
                    var t = x.T.K switch { K.BigInt => TT.BigInt, K.Int or K.SmallInt or K.TinyInt => TT.Int, K.Decimal => new TT(K.Decimal, 0, 38, x.T.S), K.Money => x.T, K.Bit => throw new SqlError(8117, "Operand data type bit is invalid for sum operator."), _ => TT.Float };
                    return new E($"sum({distinct}{Num(x, t)})", t);
                }
            case "AVG":
                {
                    N(1); var x = P(0);
                    if (x.T.IsInt) return new E($"tsql_cvt(avg({distinct}{x.Sql}), '{x.T}', 'float')", x.T.K == K.BigInt ? TT.BigInt : TT.Int);
                    var t = x.T.K == K.Decimal ? new TT(K.Decimal, 0, 38, Math.Max(6, x.T.S)) : x.T.K == K.Money ? x.T : TT.Float;
                    return new E($"avg({distinct}{Num(x, t)})", t);
                }
            case "MIN": case "MAX":
                { N(1); var x = P(0); return new E($"{name.ToLowerInvariant()}({distinct}{x.Sql}{(x.T.IsStr ? " COLLATE CI" : "")})", x.T); }
            case "ISNULL":
                {
                    N(2); var a = P(0); var b = P(1);
                    var t = a.T.Known ? a.T : b.T;
                    return new E($"ifnull({a.Sql}, {(a.T.Known ? To(b, a.T) : b).Sql})", t);
                }
            // SYSDATETIME and SYSDATETIMEOFFSET are typed datetime here, like GETDATE; in SQL
            // Server they return datetime2(7) and datetimeoffset(7), with finer precision and, for
            // the latter, a time zone offset.
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": case "SYSDATETIMEOFFSET": return new E("tsql_getdate()", TT.DateTime);
            // SYSUTCDATETIME is likewise typed datetime here, whereas SQL Server returns
            // datetime2(7).
            case "GETUTCDATE": case "SYSUTCDATETIME": return new E("tsql_getutcdate()", TT.DateTime);
            case "DATEADD":
                {
                    N(3); var part = Conv.Part(PartOf(ps[0])); var n = P(1); var d = P(2);
                    var t = d.T.IsDate ? d.T : TT.DateTime;
                    return new E($"tsql_dateadd('{part}', {Num(n, TT.Float)}, {Dt(d)}, '{t}')", t.K == K.Date && part is "hour" or "minute" or "second" or "millisecond" ? TT.DateTime : t);
                }
            case "DATEDIFF": case "DATEDIFF_BIG":
                { N(3); var part = Conv.Part(PartOf(ps[0])); return new E($"tsql_datediff('{part}', {Dt(P(1))}, {Dt(P(2))})", name == "DATEDIFF" ? TT.Int : TT.BigInt); }
            case "DATEPART": { N(2); return new E($"tsql_datepart('{Conv.Part(PartOf(ps[0]))}', {Dt(P(1))})", TT.Int); }
            case "DATENAME": { N(2); return new E($"tsql_datename('{Conv.Part(PartOf(ps[0]))}', {Dt(P(1))})", new TT(K.Str, 30)); }
            case "YEAR": case "MONTH": case "DAY": { N(1); return new E($"tsql_datepart('{name.ToLowerInvariant()}', {Dt(P(0))})", TT.Int); }
            case "EOMONTH": { N(1, 2); return new E($"tsql_eomonth({Dt(P(0))}, {(ps.Count > 1 ? P(1).Sql : "NULL")})", TT.Date); }
            case "LEN": { N(1); return new E($"length(rtrim({Str(P(0))}, ' '))", TT.Int); }
            // Strings are counted at two bytes per character, as for nvarchar, so
            // DATALENGTH('abc') gives 6 here where SQL Server gives 3 for that varchar literal; a
            // number gives the length of its SQLite text form, so DATALENGTH(123) is 3 here but 4
            // for an int in SQL Server.
            case "DATALENGTH": { N(1); var x = P(0); return new E(x.T.IsStr ? $"(length({x.Sql}) * 2)" : $"length({x.Sql})", TT.Int); }
            case "LTRIM": { N(1); var x = P(0); return new E($"ltrim({Str(x)}, ' ')", StrOf(x)); }
            case "RTRIM": { N(1); var x = P(0); return new E($"rtrim({Str(x)}, ' ')", StrOf(x)); }
            case "TRIM": { N(1); var x = P(0); return new E($"trim({Str(x)}, ' ')", StrOf(x)); }
            case "UPPER": { N(1); var x = P(0); return new E($"tsql_upper({x.Sql})", StrOf(x)); }
            case "LOWER": { N(1); var x = P(0); return new E($"tsql_lower({x.Sql})", StrOf(x)); }
            case "SUBSTRING": { N(3); var x = P(0); return new E($"substr({Str(x)}, {P(1).Sql}, {P(2).Sql})", StrOf(x)); }
            case "LEFT": { N(2); var x = P(0); return new E($"substr({Str(x)}, 1, {P(1).Sql})", StrOf(x)); }
            case "RIGHT": { N(2); var x = P(0); return new E($"tsql_right({Str(x)}, {P(1).Sql})", StrOf(x)); }
            case "REPLACE": { N(3); return new E($"tsql_replace({P(0).Sql}, {P(1).Sql}, {P(2).Sql})", TT.StrMax); }
            case "CHARINDEX": { N(2, 3); return new E($"tsql_charindex({P(0).Sql}, {P(1).Sql}, {(ps.Count > 2 ? P(2).Sql : "NULL")})", TT.Int); }
            case "REPLICATE": { N(2); return new E($"tsql_replicate({P(0).Sql}, {P(1).Sql})", TT.StrMax); }
            case "SPACE": { N(1); return new E($"tsql_replicate(' ', {P(0).Sql})", TT.Str); }
            // REVERSE is rejected here, although SQL Server provides it.
            case "REVERSE": throw Unsupported(f);
            // SQLite char() returns the Unicode character for any code, whereas SQL Server CHAR
            // returns NULL for codes outside 0 to 255.
            case "CHAR": case "NCHAR": { N(1); return new E($"char({P(0).Sql})", new TT(K.Str, 1)); }
            case "ASCII": case "UNICODE": { N(1); return new E($"unicode({P(0).Sql})", TT.Int); }
            case "STR": { N(1, 3); return new E($"tsql_strfn({P(0).Sql}, {(ps.Count > 1 ? P(1).Sql : "NULL")}, {(ps.Count > 2 ? P(2).Sql : "NULL")})", TT.Str); }
            case "ABS": { N(1); var x = P(0); return new E($"abs({Num(x, TT.Float)})", x.T.IsStr ? TT.Float : x.T); }
            case "CEILING": case "FLOOR": { N(1); var x = P(0); return new E($"tsql_{name.ToLowerInvariant()}({Num(x, TT.Float)})", x.T.IsStr ? TT.Float : x.T); }
            case "ROUND": { N(2, 3); var x = P(0); return new E($"tsql_round({Num(x, TT.Float)}, {P(1).Sql}, {(ps.Count > 2 ? P(2).Sql : "NULL")})", x.T.IsStr ? TT.Float : x.T); }
            case "POWER": { N(2); var x = P(0); return new E($"tsql_power({Num(x, TT.Float)}, {P(1).Sql})", x.T.IsStr ? TT.Float : x.T); }
            case "SQRT": { N(1); return new E($"tsql_sqrt({P(0).Sql})", TT.Float); }
            case "SIGN": { N(1); var x = P(0); return new E($"sign({x.Sql})", x.T); }
            case "PI": return new E("3.14159265358979", TT.Float);
            // random() is evaluated for each row, so rows differ, whereas SQL Server evaluates an
            // unseeded RAND() once per query and gives every row the same value; a seed argument
            // is ignored here, while SQL Server RAND(seed) returns a repeatable value.
            case "RAND": return new E("(abs(random()) / 9223372036854775807.0)", TT.Float);
            case "NEWID": return new E("tsql_newid()", new TT(K.Guid));
            // SCOPE_IDENTITY reads the same value as @@IDENTITY here; in SQL Server it leaves out
            // identity values generated in other scopes, such as triggers.
            case "SCOPE_IDENTITY": return Global("@@IDENTITY");
            case "IDENT_CURRENT": { N(1); return new E($"(SELECT cur FROM __tsql_identity WHERE tbl = {P(0).Sql} COLLATE NOCASE)", TT.Ident); }
            case "ISNUMERIC": { N(1); return new E($"tsql_isnumeric({P(0).Sql})", TT.Int); }
            case "CONCAT": return new E("(" + string.Join(" || ", ps.Select(p => $"ifnull({Str(Expr(p, sc))}, '')")) + ")", TT.StrMax);
            case "FORMAT": { N(2, 3); var x = P(0); return new E($"tsql_format({x.Sql}, {P(1).Sql}, '{x.T}')", TT.StrMax); }
            case "OBJECT_ID":
                {
                    // Only a string literal is accepted and the result is 1 for any found object
                    // rather than its object id; database and schema parts and the optional
                    // object-type argument are ignored. SQL Server accepts any string expression,
                    // filters by type when given and returns the object's own id.
                    N(1, 2);
                    if (ps[0] is not StringLiteral sl) throw Unsupported(f);
                    var n = sl.Value.Split('.').Last().Trim('[', ']');
                    return new E(n.StartsWith('#')
                        ? $"(SELECT 1 FROM sqlite_temp_master WHERE type = 'table' AND name = {Lit(n)} COLLATE NOCASE LIMIT 1)"
                        : $"(SELECT 1 FROM (SELECT name FROM sqlite_master WHERE type IN ('table','view') UNION ALL SELECT name FROM __tsql_objects) WHERE name = {Lit(n)} COLLATE NOCASE LIMIT 1)", TT.Int);
                }
            case "DB_NAME": return new E(Lit(S.Db), new TT(K.Str, 128));
            // These names are fixed here and any argument to USER_NAME is ignored, whereas SQL
            // Server returns the names of the current connection's user and login.
            case "USER_NAME": case "CURRENT_USER": case "SESSION_USER": return new E("'dbo'", new TT(K.Str, 128));
            case "SUSER_NAME": case "SUSER_SNAME": case "SYSTEM_USER": return new E("'sa'", new TT(K.Str, 128));
            case "HOST_NAME": return new E(Lit(Environment.MachineName), new TT(K.Str, 128));
            // SQL Server returns the application name set for the connection, but this stub always
            // returns the same fixed text.
            case "APP_NAME": return new E("'Core .Net SqlClient Data Provider'", new TT(K.Str, 128));
            case "ERROR_MESSAGE": return Special("ERROR_MESSAGE", new TT(K.Str, 4000));
            case "ERROR_NUMBER": case "ERROR_SEVERITY": case "ERROR_STATE": case "ERROR_LINE": return Special(name, TT.Int);
            case "ERROR_PROCEDURE": return Special(name, new TT(K.Str, 128));
        }
        throw new SqlError(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
    }

    // ------------------------------------------------------------------ predicates
    (E, E) Coerce(E l, E r)
    {
        if (l.T.IsDate && !r.T.IsDate && r.T.Known) r = Cvt(r, TT.DateTime);
        else if (r.T.IsDate && !l.T.IsDate && l.T.Known) l = Cvt(l, TT.DateTime);
        else if (l.T.IsNum && r.T.IsStr) r = Cvt(r, NumTarget(l.T));
        else if (r.T.IsNum && l.T.IsStr) l = Cvt(l, NumTarget(r.T));
        else if (l.T.K == K.Guid && r.T.IsStr) r = Cvt(r, l.T);
        else if (r.T.K == K.Guid && l.T.IsStr) l = Cvt(l, r.T);
        return (l, r);
    }
    static TT NumTarget(TT t) => t.K switch { K.Bit => TT.Bit, K.Int or K.SmallInt or K.TinyInt => TT.Int, K.BigInt => TT.BigInt, _ => TT.Float };

    string Cmp(E l, string op, E r)
    {
        var (a, b) = Coerce(l, r);
        return $"{a.Sql} {op} {b.Sql}{Coll(a, b)}";
    }

    public string Bool(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                        BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
                        BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
                        BooleanComparisonType.IsDistinctFrom => "IS NOT", BooleanComparisonType.IsNotDistinctFrom => "IS",
                        _ => throw Unsupported(c)
                    };
                    return "(" + Cmp(Expr(c.FirstExpression, sc), op, Expr(c.SecondExpression, sc)) + ")";
                }
            case BooleanBinaryExpression bb:
                return "(" + Bool(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, sc) + ")";
            case BooleanNotExpression n: return "(NOT " + Bool(n.Expression, sc) + ")";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, sc) + ")";
            case BooleanIsNullExpression isn: return "(" + Expr(isn.Expression, sc).Sql + (isn.IsNot ? " IS NOT NULL)" : " IS NULL)");
            case InPredicate ip:
                {
                    var x = Expr(ip.Expression, sc);
                    string not = ip.NotDefined ? "NOT " : "";
                    if (ip.Subquery != null)
                    {
                        var q = Query(ip.Subquery.QueryExpression, sc);
                        return $"({x.Sql}{(x.T.IsStr ? " COLLATE CI" : "")} {not}IN ({q.Sql}))";
                    }
                    var vals = ip.Values.Select(v => Expr(v, sc)).ToList();
                    bool simple = vals.All(v => { var (a, bb) = Coerce(x, v); return a.Sql == x.Sql && bb.Sql == v.Sql; });
                    if (simple) return $"({x.Sql}{(x.T.IsStr || vals.Any(v => v.T.IsStr) && !x.T.Known ? " COLLATE CI" : "")} {not}IN ({string.Join(", ", vals.Select(v => v.Sql))}))";
                    return $"({not}(" + string.Join(" OR ", vals.Select(v => Cmp(x, "=", v))) + "))";
                }
            case LikePredicate lp:
                {
                    var x = Expr(lp.FirstExpression, sc); var p = Expr(lp.SecondExpression, sc);
                    var esc = lp.EscapeExpression == null ? "NULL" : Expr(lp.EscapeExpression, sc).Sql;
                    return $"({(lp.NotDefined ? "NOT " : "")}tsql_like({x.Sql}, {p.Sql}, {esc}))";
                }
            case BooleanTernaryExpression bt:
                {
                    var x = Expr(bt.FirstExpression, sc);
                    var s = "(" + Cmp(x, ">=", Expr(bt.SecondExpression, sc)) + " AND " + Cmp(x, "<=", Expr(bt.ThirdExpression, sc)) + ")";
                    return bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "(NOT " + s + ")" : s;
                }
            case ExistsPredicate ex: return "(EXISTS (" + Query(ex.Subquery.QueryExpression, sc).Sql + "))";
        }
        throw Unsupported(b);
    }

    // ------------------------------------------------------------------ queries
    /// <summary>A whole SELECT statement (with its CTEs).</summary>
    public Q TopQuery(SelectStatement s, List<TT> target = null)
    {
        var prefix = Ctes(s.WithCtesAndXmlNamespaces);
        var q = Query(s.QueryExpression, null, target, true);
        if (prefix != "") q.Sql = prefix + q.Sql;
        return q;
    }

    public string Ctes(WithCtesAndXmlNamespaces w)
    {
        if (w == null) return "";
        var parts = new List<string>();
        foreach (var c in w.CommonTableExpressions)
        {
            var q = Query(c.QueryExpression, null);
            var tab = new Tab { Name = c.ExpressionName.Value, Sql = Qi(c.ExpressionName.Value), Kind = "cte" };
            for (int i = 0; i < q.Cols.Count; i++)
                tab.Cols.Add(new Col { Name = i < c.Columns.Count ? c.Columns[i].Value : q.Cols[i].Name, Sql = q.Cols[i].Sql, T = q.Cols[i].T });
            ctes[tab.Name] = tab;
            parts.Add($"{tab.Sql} AS ({q.Sql})");
        }
        return "WITH " + string.Join(", ", parts) + " ";
    }

    public Q Query(QueryExpression qe, Scope parent, List<TT> target = null, bool top = false)
    {
        switch (qe)
        {
            case QuerySpecification qs: return Spec(qs, parent, target, top);
            case QueryParenthesisExpression qp:
                {
                    var q = Query(qp.QueryExpression, parent, target, top);
                    if (qp.OrderByClause != null || qp.OffsetClause != null)
                    {
                        var wrapped = new Q { Sql = "SELECT * FROM (" + q.Sql + ")", Cols = q.Cols };
                        wrapped.Sql += OrderBy(qp.OrderByClause, null, q.Cols) + Offset(qp.OffsetClause, null, null);
                        wrapped.Simple = false;
                        return wrapped;
                    }
                    return q;
                }
            case BinaryQueryExpression bq:
                {
                    var a = Query(bq.FirstQueryExpression, parent, target, top);
                    var b = Query(bq.SecondQueryExpression, parent, target, top);
                    if (a.Cols.Count != b.Cols.Count)
                        throw new SqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                    string op = bq.BinaryQueryExpressionType switch
                    {
                        BinaryQueryExpressionType.Union => bq.All ? "UNION ALL" : "UNION",
                        BinaryQueryExpressionType.Except => "EXCEPT", _ => "INTERSECT"
                    };
                    var cols = a.Cols.Select((c, i) => new OutCol { Name = c.Name, Sql = c.Sql, T = TT.Higher(c.T, b.Cols[i].T) }).ToList();
                    string W(Q q) => q.Simple ? q.Sql : "SELECT * FROM (" + q.Sql + ")";
                    var r = new Q { Sql = W(a) + " " + op + " " + W(b), Cols = cols };
                    var ob = OrderBy(bq.OrderByClause, null, cols) + Offset(bq.OffsetClause, null, null);
                    if (ob != "") { r.Sql += ob; r.Simple = false; }
                    return r;
                }
        }
        throw Unsupported(qe);
    }

    string OrderBy(OrderByClause ob, Scope sc, List<OutCol> cols)
    {
        if (ob == null) return "";
        var items = new List<string>();
        foreach (var o in ob.OrderByElements)
        {
            string s; bool str;
            int idx = -1;
            if (o.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier?.Count == 1)
                idx = cols.FindIndex(x => Eq(x.Name, c.MultiPartIdentifier.Identifiers[0].Value));
            if (idx < 0 && o.Expression is IntegerLiteral il) idx = int.Parse(il.Value) - 1;
            if (idx >= 0 && idx < cols.Count) { s = (idx + 1).ToString(); str = cols[idx].T.IsStr; }
            else if (sc == null) throw new SqlError(207, $"Invalid column name in ORDER BY.");
            else { var x = Expr(o.Expression, sc); s = x.Sql; str = x.T.IsStr; }
            items.Add(s + (str ? " COLLATE CI" : "") + (o.SortOrder == SortOrder.Descending ? " DESC" : ""));
        }
        return " ORDER BY " + string.Join(", ", items);
    }

    string Offset(OffsetClause oc, Scope sc, string top)
    {
        if (oc != null) return $" LIMIT {(oc.FetchExpression == null ? "-1" : Expr(oc.FetchExpression, sc ?? new Scope()).Sql)} OFFSET {Expr(oc.OffsetExpression, sc ?? new Scope()).Sql}";
        return top == null ? "" : " LIMIT " + top;
    }

    Q Spec(QuerySpecification qs, Scope parent, List<TT> target, bool top)
    {
        var sc = new Scope { Parent = parent };
        string from = qs.FromClause == null ? "" : " FROM " + From(qs.FromClause.TableReferences, sc);
        var cols = new List<OutCol>(); var parts = new List<string>();
        void Add(string name, E x)
        {
            int i = cols.Count;
            if (target != null && i < target.Count) x = Store(x, target[i]);
            var alias = "c" + i;
            // every string result carries the database collation (DISTINCT, UNION, outer queries compare case-insensitively)
            parts.Add((x.T.IsStr && !x.Sql.EndsWith(" COLLATE CI") ? "(" + x.Sql + ") COLLATE CI" : x.Sql) + " AS " + Qi(alias));
            cols.Add(new OutCol { Name = name, T = x.T, Sql = alias });
        }
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    {
                        var srcs = st.Qualifier == null ? sc.Src : sc.Src.Where(s => Eq(s.Alias, st.Qualifier.Identifiers[^1].Value)).ToList();
                        if (st.Qualifier != null && srcs.Count == 0) throw new SqlError(4104, $"The multi-part identifier \"{Written(st.Qualifier)}\" could not be bound.");
                        if (srcs.Count == 0) throw new SqlError(263, "Must specify table to select from.");
                        foreach (var s in srcs) foreach (var c in s.Tab.Cols) Add(c.Name, new E(s.Ref + "." + Qi(c.Sql), c.T));
                        break;
                    }
                case SelectScalarExpression se:
                    {
                        var x = Expr(se.Expression, sc);
                        var name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression { ColumnType: ColumnType.Regular } cr ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
                        Add(name, x);
                        break;
                    }
                case SelectSetVariable sv:
                    {
                        if (!top) throw Unsupported(sv);
                        var v = F.Find(sv.Variable.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".");
                        Assigns.Add((sv.Variable.Name, sv.AssignmentKind));
                        Add("", Expr(sv.Expression, sc));
                        break;
                    }
                default: throw Unsupported(el);
            }
        }
        if (Assigns.Count > 0 && Assigns.Count != cols.Count)
            throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
        if (RowMode != 0 && top)
        {
            // SQL Server allows variable-accumulating SELECT over views, derived tables, GROUP BY
            // and DISTINCT, but this stub supports it only over plain tables.
            if (sc.Src.Any(x => x.Tab.Kind != "table") || qs.GroupByClause != null || qs.UniqueRowFilter == UniqueRowFilter.Distinct)
                throw new SqlError(50000, "SQL Server stand-in: SELECT @v = @v + ... is supported over plain tables only.");
            KeyCount = sc.Src.Count;
            var keys = new List<string>();
            for (int i = 0; i < sc.Src.Count; i++)
            {
                if (RowMode == 1) keys.Add(sc.Src[i].Ref + ".rowid");
                else { keys.Add($"{sc.Src[i].Ref}.rowid IS @k_{i}"); Params["@k_" + i] = "__k" + i; }
            }
            var w = qs.WhereClause != null ? Bool(qs.WhereClause.SearchCondition, sc) : "1";
            if (RowMode == 1)
            {
                string t1 = qs.TopRowFilter == null ? null : Expr(qs.TopRowFilter.Expression, sc).Sql;
                return new Q { Sql = $"SELECT {string.Join(", ", keys)}{from} WHERE {w}{OrderBy(qs.OrderByClause, sc, cols)}{Offset(qs.OffsetClause, sc, t1)}", Cols = cols };
            }
            return new Q { Sql = $"SELECT {string.Join(", ", parts)}{from} WHERE {w} AND {string.Join(" AND ", keys)}", Cols = cols };
        }
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", parts)).Append(from);
        if (qs.WhereClause != null) sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition, sc));
        if (qs.GroupByClause != null)
        {
            var gs = new List<string>();
            foreach (var g in qs.GroupByClause.GroupingSpecifications)
            {
                if (g is not ExpressionGroupingSpecification eg) throw Unsupported(g);
                var x = Expr(eg.Expression, sc);
                gs.Add(x.Sql + (x.T.IsStr ? " COLLATE CI" : ""));
            }
            sb.Append(" GROUP BY ").Append(string.Join(", ", gs));
        }
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition, sc));
        string topN = null;
        if (qs.TopRowFilter != null)
        {
            var te = qs.TopRowFilter.Expression is ParenthesisExpression pe ? pe.Expression : qs.TopRowFilter.Expression;
            // Only TOP 100 PERCENT is accepted here, and it adds no limit; SQL Server accepts any
            // percentage.
            if (qs.TopRowFilter.Percent && !(te is IntegerLiteral { Value: "100" })) throw Unsupported(qs.TopRowFilter);
            if (!qs.TopRowFilter.Percent) topN = Expr(qs.TopRowFilter.Expression, sc).Sql;
        }
        var tail = OrderBy(qs.OrderByClause, sc, cols) + Offset(qs.OffsetClause, sc, topN);
        sb.Append(tail);
        return new Q { Sql = sb.ToString(), Cols = cols, Simple = tail == "" };
    }

    string From(IList<TableReference> refs, Scope sc)
    {
        var items = refs.Select(r => TableRef(r, sc, refs.Count > 1)).ToList();
        return string.Join(", ", items);
    }

    Source AddSource(Scope sc, string alias, Tab tab)
    {
        if (sc.Src.Any(s => Eq(s.Alias, alias)))
            throw new SqlError(1011, $"The correlation name '{alias}' is specified multiple times in a FROM clause.");
        var src = new Source { Alias = alias, Ref = Qi(alias), Tab = tab };
        sc.Src.Add(src);
        return src;
    }

    /// <summary>Resolves a table name (CTE, temp table, table, view) or throws 208.</summary>
    public Tab Table(SchemaObjectName n)
    {
        var name = n.BaseIdentifier.Value;
        if (ctes.TryGetValue(name, out var c)) return c;
        var t = S.FindTable(name) ?? throw new SqlError(208, $"Invalid object name '{Written(n)}'.");
        if (t.Kind != "view") return t;
        var p = new TSql160Parser(true);
        var frag = p.Parse(new StringReader(t.ViewDef), out var errs) as TSqlScript;
        var view = frag.Batches.SelectMany(b => b.Statements).OfType<ViewStatementBody>().First();
        var q = Query(view.SelectStatement.QueryExpression, null);
        var vt = new Tab { Name = t.Name, Sql = "(" + q.Sql + ")", Kind = "view" };
        for (int i = 0; i < q.Cols.Count; i++)
            vt.Cols.Add(new Col { Name = i < view.Columns.Count ? view.Columns[i].Value : q.Cols[i].Name, Sql = q.Cols[i].Sql, T = q.Cols[i].T });
        return vt;
    }

    public Tab TableVar(string name)
    {
        var v = F.Find(name) ?? throw new SqlError(1087, $"Must declare the table variable \"{name}\".");
        if (v.Table == null) throw new SqlError(1087, $"Must declare the table variable \"{name}\".");
        return v.Table;
    }

    string TableRef(TableReference tr, Scope sc, bool paren)
    {
        switch (tr)
        {
            case NamedTableReference n:
                {
                    var tab = Table(n.SchemaObject);
                    var src = AddSource(sc, n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, tab);
                    return $"{tab.Sql} AS {src.Ref}";
                }
            case VariableTableReference v:
                {
                    var tab = TableVar(v.Variable.Name);
                    var src = AddSource(sc, v.Alias?.Value ?? v.Variable.Name, tab);
                    return $"{tab.Sql} AS {src.Ref}";
                }
            case QueryDerivedTable d:
                {
                    var q = Query(d.QueryExpression, sc.Parent);
                    var tab = new Tab { Name = d.Alias.Value, Kind = "derived" };
                    for (int i = 0; i < q.Cols.Count; i++)
                        tab.Cols.Add(new Col { Name = i < d.Columns.Count ? d.Columns[i].Value : q.Cols[i].Name, Sql = q.Cols[i].Sql, T = q.Cols[i].T });
                    var src = AddSource(sc, d.Alias.Value, tab);
                    return $"({q.Sql}) AS {src.Ref}";
                }
            case QualifiedJoin j:
                {
                    var a = TableRef(j.FirstTableReference, sc, false);
                    var b = TableRef(j.SecondTableReference, sc, false);
                    if (j.SecondTableReference is JoinTableReference) b = "(" + b + ")";
                    var on = Bool(j.SearchCondition, sc);
                    var kind = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN",
                        QualifiedJoinType.FullOuter => "FULL JOIN", _ => "JOIN"
                    };
                    var s = $"{a} {kind} {b} ON {on}";
                    return paren ? "(" + s + ")" : s;
                }
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                {
                    var s = $"{TableRef(u.FirstTableReference, sc, false)} CROSS JOIN {TableRef(u.SecondTableReference, sc, false)}";
                    return paren ? "(" + s + ")" : s;
                }
            case JoinParenthesisTableReference jp: return "(" + TableRef(jp.Join, sc, false) + ")";
        }
        throw Unsupported(tr);
    }

    // ------------------------------------------------------------------ data modification
    public (Source src, Scope sc) Target(TableReference t, Scope sc)
    {
        Tab tab = t switch
        {
            NamedTableReference n => Table(n.SchemaObject),
            VariableTableReference v => TableVar(v.Variable.Name),
            _ => throw Unsupported(t)
        };
        // SQL Server allows INSERT, UPDATE and DELETE through updatable views, but this stub
        // rejects every view, derived-table or CTE target.
        if (tab.Kind is "view" or "derived" or "cte") throw new SqlError(50000, "SQL Server stand-in: data modification through a view is not supported.");
        string alias = t switch { NamedTableReference n => n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, VariableTableReference v => v.Alias?.Value ?? v.Variable.Name, _ => "" };
        var src = new Source { Alias = alias, Ref = Qi(alias), Tab = tab };
        sc.Src.Add(src);
        return (src, sc);
    }

    public static Col FindCol(Tab t, string name) =>
        t.Cols.FirstOrDefault(c => Eq(c.Name, name)) ?? throw new SqlError(207, $"Invalid column name '{name}'.");

    /// <summary>INSERT ... VALUES / SELECT / DEFAULT VALUES. Returns the SQL and the target table.</summary>
    public (string Sql, Tab Tab, List<Col> Cols) Insert(InsertSpecification ins)
    {
        // OUTPUT and OUTPUT INTO are rejected here, while SQL Server returns or stores the
        // inserted rows.
        if (ins.OutputClause != null || ins.OutputIntoClause != null) throw Unsupported(ins.OutputClause ?? (TSqlFragment)ins.OutputIntoClause);
        var (src, _) = Target(ins.Target, new Scope());
        var tab = src.Tab;
        var cols = ins.Columns.Count > 0 ? ins.Columns.Select(c => FindCol(tab, c.MultiPartIdentifier.Identifiers[^1].Value)).ToList() : tab.Cols.Where(c => !c.Identity).ToList();
        string colList = "(" + string.Join(", ", cols.Select(c => Qi(c.Sql))) + ")";
        switch (ins.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: return ($"INSERT INTO {tab.Sql} DEFAULT VALUES", tab, cols);
            case ValuesInsertSource v:
                {
                    var rows = new List<string>();
                    foreach (var r in v.RowValues)
                    {
                        if (r.ColumnValues.Count > cols.Count) throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        if (r.ColumnValues.Count < cols.Count) throw new SqlError(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        rows.Add("(" + string.Join(", ", r.ColumnValues.Select((e, i) => e is DefaultLiteral ? (cols[i].Default ?? "NULL") : Store(Expr(e, new Scope()), cols[i].T).Sql)) + ")");
                    }
                    return ($"INSERT INTO {tab.Sql} {colList} VALUES {string.Join(", ", rows)}", tab, cols);
                }
            case SelectInsertSource s:
                {
                    var q = Query(s.Select, null, cols.Select(c => c.T).ToList());
                    if (q.Cols.Count < cols.Count) throw new SqlError(120, "The select list for the INSERT statement contains fewer items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                    if (q.Cols.Count > cols.Count) throw new SqlError(121, "The select list for the INSERT statement contains more items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                    return ($"INSERT INTO {tab.Sql} {colList} {q.Sql}", tab, cols);
                }
        }
        throw Unsupported(ins.InsertSource);
    }

    public string Update(UpdateSpecification u)
    {
        // OUTPUT clauses and UPDATE TOP (n) are rejected here, although SQL Server supports both.
        if (u.OutputClause != null || u.OutputIntoClause != null || u.TopRowFilter != null) throw Unsupported(u);
        var sc = new Scope();
        string from = null; Source target = null; bool self = false;
        if (u.FromClause != null)
        {
            from = From(u.FromClause.TableReferences, sc);
            if (u.Target is NamedTableReference nt && nt.SchemaObject.SchemaIdentifier == null)
                target = sc.Src.FirstOrDefault(s => Eq(s.Alias, nt.SchemaObject.BaseIdentifier.Value) && s.Tab.Kind == "table");
            self = target != null;
        }
        if (target == null)
        {
            var (src, _) = Target(u.Target, new Scope());
            sc.Src.Insert(0, src); target = src;
        }
        var tab = target.Tab;
        var sets = new List<string>();
        foreach (var s in u.SetClauses)
        {
            if (s is not AssignmentSetClause a || a.Variable != null || a.Column == null) throw Unsupported(s);
            var col = FindCol(tab, a.Column.MultiPartIdentifier.Identifiers[^1].Value);
            var val = Expr(a.NewValue, sc);
            if (a.AssignmentKind != AssignmentKind.Equals)
            {
                var cur = new E(target.Ref + "." + Qi(col.Sql), col.T);
                val = Combine(cur, val, a.AssignmentKind);
            }
            sets.Add(Qi(col.Sql) + " = " + Store(val, col.T).Sql);
        }
        string where = u.WhereClause == null ? null : Bool(u.WhereClause.SearchCondition, sc);
        if (self)
            return $"UPDATE {tab.Sql} AS \"__u\" SET {string.Join(", ", sets)} FROM {from} WHERE {(where ?? "1")} AND {target.Ref}.rowid = \"__u\".rowid";
        return $"UPDATE {tab.Sql} AS {target.Ref} SET {string.Join(", ", sets)}{(from == null ? "" : " FROM " + from)}{(where == null ? "" : " WHERE " + where)}";
    }

    public E Combine(E cur, E val, AssignmentKind k)
    {
        var op = k switch
        {
            AssignmentKind.AddEquals or AssignmentKind.ConcatEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
            AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
            AssignmentKind.ModEquals => BinaryExpressionType.Modulo, AssignmentKind.BitwiseAndEquals => BinaryExpressionType.BitwiseAnd,
            AssignmentKind.BitwiseOrEquals => BinaryExpressionType.BitwiseOr, _ => BinaryExpressionType.BitwiseXor
        };
        return BinOp(cur, val, op);
    }

    public string Delete(DeleteSpecification d)
    {
        // OUTPUT clauses and DELETE TOP (n) are rejected here, although SQL Server supports both.
        if (d.OutputClause != null || d.OutputIntoClause != null || d.TopRowFilter != null) throw Unsupported(d);
        var sc = new Scope();
        if (d.FromClause == null)
        {
            var (src, _) = Target(d.Target, sc);
            var where = d.WhereClause == null ? "" : " WHERE " + Bool(d.WhereClause.SearchCondition, sc);
            return $"DELETE FROM {src.Tab.Sql} AS {src.Ref}{where}";
        }
        var from = From(d.FromClause.TableReferences, sc);
        Source target = null;
        if (d.Target is NamedTableReference nt && nt.SchemaObject.SchemaIdentifier == null)
            target = sc.Src.FirstOrDefault(s => Eq(s.Alias, nt.SchemaObject.BaseIdentifier.Value) && s.Tab.Kind == "table");
        if (target == null)
        {
            var (src, _) = Target(d.Target, new Scope());
            var tsrc = AddSource(sc, src.Alias, src.Tab);
            from = $"{tsrc.Tab.Sql} AS {tsrc.Ref}, " + from;
            target = tsrc;
        }
        var w = d.WhereClause == null ? "" : " WHERE " + Bool(d.WhereClause.SearchCondition, sc);
        return $"DELETE FROM {target.Tab.Sql} WHERE rowid IN (SELECT {target.Ref}.rowid FROM {from}{w})";
    }
}
