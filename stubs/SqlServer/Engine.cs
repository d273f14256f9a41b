// Stand-in for Microsoft SQL Server, for Front Office's runs and tests only (not a product).
// This file: a session on one database (one SQLite file per database name), the catalog (tables from SQLite's own
// schema; procedures, table types and views kept as their T-SQL text in __tsql_objects), and a small interpreter
// for T-SQL batches and procedure bodies (variables, IF/WHILE, TRY/CATCH, cursors, EXEC, transactions).
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public interface ISink
{
    void Result(List<OutCol> cols, List<object[]> rows);
    void Done(bool inProc, ushort curCmd, long count, bool hasCount);
    void Message(string msg, int number, byte cls);
    void DbChanged(string oldDb, string newDb);
}

public sealed class NullSink : ISink
{
    public void Result(List<OutCol> cols, List<object[]> rows) { }
    public void Done(bool inProc, ushort curCmd, long count, bool hasCount) { }
    public void Message(string msg, int number, byte cls) => Console.WriteLine(msg);
    public void DbChanged(string o, string n) { }
}

public sealed class Var { public string Name; public TT T; public object V; public Tab Table; }
public sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public string Proc = ""; public int Depth; public readonly List<string> Drops = new(); public SqlError Caught;
    public Var Find(string n) => Vars.TryGetValue(n, out var v) ? v : null;
}
public sealed class Arg
{
    public string Name; public object V; public TT T = TT.Unknown; public bool IsDefault, Output;
    public List<object[]> Rows; public string CallerVar; public object OutV; public TT OutT;
}
public sealed class ReturnSignal : Exception { public int Value; public ReturnSignal(int v) { Value = v; } }
public sealed class BreakSignal : Exception { }
public sealed class ContinueSignal : Exception { }
sealed class Cursor { public SelectStatement Select; public List<object[]> Rows; public List<OutCol> Cols; public int Pos; }

public sealed class Session : IDisposable
{
    public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
    readonly string dataDir;
    public string Db; public SqliteConnection Conn; public ISink Out = new NullSink();
    public int TranCount, ErrorNo, FetchStatus = -1, Spid; public bool NoCount; public object LastIdentity; public long RowCount;
    readonly Dictionary<string, Cursor> cursors = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, Tab> tabCache = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> savepoints = new(StringComparer.OrdinalIgnoreCase);
    long schemaVer = -1; int tvCounter; string curText = "";
    static readonly ConcurrentDictionary<string, TSqlStatement> parsedObjects = new();

    public Session(string dataDir, string db, int spid, bool create = true)
    {
        this.dataDir = dataDir; Spid = spid;
        Open(db, create);
    }

    public static string DbPath(string dir, string db)
    {
        if (db.Length == 0 || db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || db.Contains(".."))
            throw new SqlError(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11);
        return Path.Combine(dir, db + ".db");
    }

    public void Open(string db, bool create = true)
    {
        var path = DbPath(dataDir, db);
        if (!create && !File.Exists(path)) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        Directory.CreateDirectory(dataDir);
        Conn?.Dispose();
        Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        Conn.Open();
        Conv.Register(Conn);
        // Lock waits are capped here: after about 15 seconds SQLite reports busy, and Map turns
        // that into error 1222. SQL Server's default LOCK_TIMEOUT of -1 waits without limit.
        Raw("PRAGMA busy_timeout = 15000");
        Raw("PRAGMA journal_mode = WAL");
        Raw("PRAGMA synchronous = NORMAL");
        Raw("CREATE TABLE IF NOT EXISTS __tsql_objects (name TEXT COLLATE NOCASE PRIMARY KEY, kind TEXT, def TEXT)");
        Raw("CREATE TABLE IF NOT EXISTS __tsql_identity (tbl TEXT COLLATE NOCASE PRIMARY KEY, cur INTEGER, seed INTEGER, inc INTEGER)");
        Raw("CREATE TEMP TABLE IF NOT EXISTS __tsql_identity_t (tbl TEXT COLLATE NOCASE PRIMARY KEY, cur INTEGER, seed INTEGER, inc INTEGER)");
        // Switching databases closes the old connection, which drops any open SQLite transaction,
        // and TranCount is zeroed. So USE inside a transaction ends it in this stub, while SQL
        // Server keeps the transaction open across USE.
        Db = db; TranCount = 0; tabCache.Clear(); schemaVer = -1; cursors.Clear(); savepoints.Clear();
    }

    public void Dispose() { try { if (TranCount > 0) Raw("ROLLBACK"); } catch { } Conn?.Dispose(); }

    /// <summary>Pooled connection reuse (RESETCONNECTION): end the transaction, drop temp tables, reset options.</summary>
    public void Reset()
    {
        if (TranCount > 0) { try { Raw("ROLLBACK"); } catch { } TranCount = 0; }
        foreach (var t in Rows0("SELECT name FROM sqlite_temp_master WHERE type = 'table' AND name NOT LIKE '__tsql%'").Select(r => (string)r[0]).ToList())
            Raw($"DROP TABLE temp.{Tr.Qi(t)}");
        NoCount = false; cursors.Clear(); savepoints.Clear(); FetchStatus = -1;
    }

    // ------------------------------------------------------------------ SQLite access
    void Raw(string sql) { using var c = Conn.CreateCommand(); c.CommandText = sql; Run(() => c.ExecuteNonQuery()); }
    List<object[]> Rows0(string sql, params (string, object)[] ps)
    {
        using var c = Conn.CreateCommand(); c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return Read(c);
    }
    static List<object[]> Read(SqliteCommand c)
    {
        var rows = new List<object[]>();
        Run(() =>
        {
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                rows.Add(row);
            }
            return 0;
        });
        return rows;
    }
    SqliteCommand Cmd(string sql, Tr tr, Frame f)
    {
        var c = Conn.CreateCommand(); c.CommandText = sql;
        foreach (var (p, src) in tr.Params) c.Parameters.AddWithValue(p, Bound(src, f) ?? DBNull.Value);
        return c;
    }
    List<object[]> Query(string sql, Tr tr, Frame f) { using var c = Cmd(sql, tr, f); return Read(c); }
    int NonQuery(string sql, Tr tr, Frame f) { using var c = Cmd(sql, tr, f); return Run(() => c.ExecuteNonQuery()); }

    static T Run<T>(Func<T> f)
    {
        try { return f(); }
        catch (SqliteException e) { throw Map(e); }
        catch (InvalidOperationException e) when (e.Message.Contains('\u0001')) { throw SqlError.Decode(e.Message); }
    }

    static SqlError Map(SqliteException e)
    {
        var enc = SqlError.Decode(e.Message) ?? (e.InnerException != null ? SqlError.Decode(e.InnerException.Message) : null);
        if (enc != null) return enc;
        string m = e.Message;
        var mm = Regex.Match(m, @"constraint failed: ([^.\s']+)\.([^,\s']+)");
        string table = mm.Success ? mm.Groups[1].Value : "?", col = mm.Success ? mm.Groups[2].Value : "?";
        switch (e.SqliteExtendedErrorCode)
        {
            // The constraint named in these messages is built from the table name, not the
            // constraint's own name as SQL Server gives it. A duplicate in a unique index also
            // comes out as 2627 here, where SQL Server raises 2601.
            case 1555: return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{table}'. Cannot insert duplicate key in object 'dbo.{table}'.", 14);
            case 2067: return new SqlError(2627, $"Violation of UNIQUE KEY constraint 'UQ_{table}'. Cannot insert duplicate key in object 'dbo.{table}'.", 14);
            case 1299: return new SqlError(515, $"Cannot insert the value NULL into column '{col}', table 'dbo.{table}'; column does not allow nulls. INSERT fails.");
            case 787: return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
        }
        if (e.SqliteErrorCode is 5 or 6) return new SqlError(1222, "Lock request time out period exceeded.");
        if ((mm = Regex.Match(m, @"no such table: (?:\w+\.)?([^']+)")).Success) return new SqlError(208, $"Invalid object name '{mm.Groups[1].Value}'.");
        if ((mm = Regex.Match(m, @"no such column: ([^']+)")).Success) return new SqlError(207, $"Invalid column name '{mm.Groups[1].Value.Split('.').Last()}'.");
        if (m.Contains("integer overflow")) return new SqlError(8115, "Arithmetic overflow error converting expression to data type int.");
        return new SqlError(50000, "SQL Server stand-in (SQLite): " + m);
    }

    object Bound(string src, Frame f)
    {
        // These values are fixed, so SET DATEFIRST and similar settings never change them. An @@
        // name not listed gives 0 here, where SQL Server raises an error.
        if (src.StartsWith("@@"))
            return src switch
            {
                "@@ROWCOUNT" => RowCount, "@@ERROR" => (long)ErrorNo, "@@IDENTITY" => LastIdentity, "@@TRANCOUNT" => (long)TranCount,
                "@@FETCH_STATUS" => (long)FetchStatus, "@@SPID" => (long)Spid, "@@NESTLEVEL" => (long)f.Depth, "@@DATEFIRST" => 7L,
                "@@MAX_PRECISION" => 38L, "@@VERSION" => "Microsoft SQL Server stand-in (SQLite)", "@@SERVERNAME" => Environment.MachineName,
                "@@SERVICENAME" => "MSSQLSERVER", "@@LANGUAGE" => "us_english", _ => 0L
            };
        if (src.StartsWith("ERROR_"))
        {
            var e = f.Caught;
            if (e == null) return null;
            return src switch
            {
                "ERROR_MESSAGE" => e.Message, "ERROR_NUMBER" => (long)e.Number, "ERROR_SEVERITY" => (long)e.Class, "ERROR_STATE" => (long)e.State,
                "ERROR_LINE" => (long)e.Line, _ => e.Proc == "" ? null : e.Proc
            };
        }
        return f.Find(src)?.V;
    }

    // ------------------------------------------------------------------ catalog
    void CheckSchema()
    {
        var v = (long)Rows0("PRAGMA schema_version")[0][0];
        if (v != schemaVer) { tabCache.Clear(); schemaVer = v; }
    }

    public Tab FindTable(string name)
    {
        bool temp = name.StartsWith('#') || name.StartsWith("__tv");
        if (temp) return LoadTab(name, true);
        if (tabCache.TryGetValue(name, out var t)) return t;
        t = LoadTab(name, false);
        if (t == null)
        {
            var def = LoadObject(name, "view");
            if (def != null) t = new Tab { Name = name, Kind = "view", ViewDef = def };
        }
        if (t != null) tabCache[name] = t;
        return t;
    }

    Tab LoadTab(string name, bool temp)
    {
        var r = Rows0($"SELECT name FROM {(temp ? "sqlite_temp_master" : "sqlite_master")} WHERE type = 'table' AND name = $n COLLATE NOCASE", ("$n", name));
        if (r.Count == 0) return null;
        var real = (string)r[0][0];
        if (!temp && real.StartsWith("__tsql_")) return null;
        var tab = new Tab { Name = real, Sql = (temp ? "temp." : "") + Tr.Qi(real) };
        foreach (var c in Rows0($"PRAGMA {(temp ? "temp." : "")}table_info({Tr.Qi(real)})"))
        {
            var type = (string)c[2];
            tab.Cols.Add(new Col { Name = (string)c[1], Sql = (string)c[1], T = TT.Parse(type), Identity = type.Contains("identity", StringComparison.OrdinalIgnoreCase), NotNull = (long)c[3] != 0, Default = c[4] as string });
        }
        return tab;
    }

    public string LoadObject(string name, string kind)
    {
        var r = Rows0("SELECT def FROM __tsql_objects WHERE name = $n AND kind = $k", ("$n", name), ("$k", kind));
        return r.Count == 0 ? null : (string)r[0][0];
    }
    bool ObjectExists(string name) =>
        Rows0("SELECT 1 FROM __tsql_objects WHERE name = $n UNION ALL SELECT 1 FROM sqlite_master WHERE type = 'table' AND name = $n COLLATE NOCASE", ("$n", name)).Count > 0;

    static T ParseObject<T>(string def) where T : TSqlStatement => (T)parsedObjects.GetOrAdd(def, d => Parse(d).Batches.SelectMany(b => b.Statements).First());

    public static TSqlScript Parse(string sql)
    {
        var p = new TSql160Parser(true);
        var frag = p.Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0)
        {
            var e = errors[0];
            var m = Regex.Match(e.Message, @"^Incorrect syntax near (.*)\.$");
            var msg = m.Success ? $"Incorrect syntax near '{m.Groups[1].Value.Trim('\'')}'." : e.Message;
            throw new SqlError(102, msg, 15) { Line = e.Line };
        }
        return (TSqlScript)frag;
    }

    static string BaseName(SchemaObjectName n) => n.BaseIdentifier.Value;

    // ------------------------------------------------------------------ batches
    public void RunBatchText(string sql, Frame f)
    {
        var script = Parse(sql);
        var saved = curText; curText = sql;
        try { foreach (var b in script.Batches) foreach (var st in b.Statements) Exec(st, f); }
        finally { curText = saved; }
    }

    public void ExecList(IList<TSqlStatement> list, Frame f) { foreach (var st in list) Exec(st, f); }

    public void Exec(TSqlStatement st, Frame f)
    {
        try
        {
            Exec0(st, f);
            if (st is not (IfStatement or WhileStatement or BeginEndBlockStatement or TryCatchStatement)) ErrorNo = 0;
        }
        catch (SqlError e)
        {
            if (e.Proc == "" && e.Line <= 1) { e.Proc = f.Proc; e.Line = st.StartLine; }
            else if (e.Proc == "") e.Proc = f.Proc;
            ErrorNo = e.Number;
            throw;
        }
    }

    void Exec0(TSqlStatement st, Frame f)
    {
        CheckSchema();
        switch (st)
        {
            case SelectStatement s: ExecSelect(s, f); return;
            case InsertStatement i: ExecInsert(i, f); return;
            case UpdateStatement u:
                {
                    var tr = new Tr(this, f); tr.Ctes(u.WithCtesAndXmlNamespaces);
                    var n = NonQuery(tr.Update(u.UpdateSpecification), tr, f);
                    RowCount = n; Out.Done(f.Depth > 0, CmdUpdate, n, !NoCount); return;
                }
            case DeleteStatement d:
                {
                    var tr = new Tr(this, f); tr.Ctes(d.WithCtesAndXmlNamespaces);
                    var n = NonQuery(tr.Delete(d.DeleteSpecification), tr, f);
                    RowCount = n; Out.Done(f.Depth > 0, CmdDelete, n, !NoCount); return;
                }
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var name = d.VariableName.Value;
                    var v = new Var { Name = name, T = VarType(d.DataType) };
                    if (v.T.K == K.Table) v.Table = TableFromType(v.T.Name, f);
                    f.Vars[name] = v;
                    if (d.Value != null) Assign(v, d.Value, AssignmentKind.Equals, f);
                }
                return;
            case DeclareTableVariableStatement dt:
                f.Vars[dt.Body.VariableName.Value] = new Var { Name = dt.Body.VariableName.Value, T = new TT(K.Table), Table = MakeTemp(dt.Body.Definition, f) };
                return;
            case SetVariableStatement sv:
                {
                    if (sv.CursorDefinition != null) { cursors[sv.Variable.Name] = new Cursor { Select = sv.CursorDefinition.Select }; return; }
                    var v = f.Find(sv.Variable.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".");
                    if (sv.Expression == null) throw Tr.Unsupported(sv);
                    Assign(v, sv.Expression, sv.AssignmentKind, f);
                    return;
                }
            case IfStatement i:
                if (Cond(i.Predicate, f)) Exec(i.ThenStatement, f);
                else if (i.ElseStatement != null) Exec(i.ElseStatement, f);
                return;
            case WhileStatement w:
                while (Cond(w.Predicate, f))
                {
                    try { Exec(w.Statement, f); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                }
                return;
            case BeginEndBlockStatement b: ExecList(b.StatementList.Statements, f); return;
            case ReturnStatement r: throw new ReturnSignal(r.Expression == null ? 0 : (int)Conv.ToLong(Eval(r.Expression, f, out _) ?? 0L));
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case TryCatchStatement tc:
                try { ExecList(tc.TryStatements.Statements, f); }
                catch (SqlError e) when (e.Class > 10)
                {
                    var prev = f.Caught; f.Caught = e;
                    try { ExecList(tc.CatchStatements.Statements, f); } finally { f.Caught = prev; }
                }
                return;
            case RaiseErrorStatement re: RaiseError(re, f); return;
            case ThrowStatement th:
                if (th.ErrorNumber == null) throw f.Caught ?? new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                throw new SqlError((int)Conv.ToLong(Eval(th.ErrorNumber, f, out _)), Conv.ToStr(Eval(th.Message, f, out var mt), mt), 16, (byte)Conv.ToLong(Eval(th.State, f, out _)));
            case PrintStatement p: { var v = Eval(p.Expression, f, out var t); Out.Message(Conv.ToStr(v, t) ?? "", 0, 0); return; }
            case ExecuteStatement e: ExecExecute(e.ExecuteSpecification, f); return;
            case BeginTransactionStatement: Begin(); return;
            case CommitTransactionStatement: Commit(); return;
            case RollbackTransactionStatement r: Rollback(r.Name?.Value); return;
            case SaveTransactionStatement s: Save(s.Name?.Value ?? "sp"); return;
            case PredicateSetStatement ps: if (ps.Options.HasFlag(SetOptions.NoCount)) NoCount = ps.IsOn; return;
            // These statements parse and are then ignored. So SET XACT_ABORT ON does not roll back
            // on error, SET ROWCOUNT does not limit rows, and WAITFOR returns at once, unlike SQL
            // Server.
            case SetOnOffStatement or SetTransactionIsolationLevelStatement or SetCommandStatement or SetRowCountStatement
                or SetStatisticsStatement or CheckpointStatement or DbccStatement or AlterDatabaseStatement or LabelStatement or WaitForStatement
                or SetErrorLevelStatement or SetTextSizeStatement:
                return; // accepted, no effect here (ALTER DATABASE ... SET RECOVERY, DBCC SHRINKFILE, SET XACT_ABORT, ...)
            // A database that already exists is left alone without an error, where SQL Server
            // raises error 1801.
            case CreateDatabaseStatement cd: { var p = DbPath(dataDir, cd.DatabaseName.Value); if (!File.Exists(p)) { using var s2 = new Session(dataDir, cd.DatabaseName.Value, 0); } return; }
            case UseStatement us: { var old = Db; Open(us.DatabaseName.Value, false); Out.DbChanged(old, Db); return; }
            case CreateTableStatement ct:
                {
                    if (ct.SelectStatement != null || ct.Definition == null) throw Tr.Unsupported(ct);
                    // Only the base name is kept, so the same name under two schemas refers to one
                    // table, unlike SQL Server.
                    var name = BaseName(ct.SchemaObjectName);
                    if (name.StartsWith('#') ? FindTable(name) != null : ObjectExists(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
                    CreateTable(ct.Definition, name, name.StartsWith('#'), f);
                    return;
                }
            case CreateTypeTableStatement ctt: SaveObject(BaseName(ctt.Name), "type", StatementText(st), false); return;
            // Alias types (CREATE TYPE ... FROM a base type), which SQL Server supports, are
            // rejected here.
            case CreateTypeStatement: throw Tr.Unsupported(st);
            case ProcedureStatementBody pb:
                // ALTER PROCEDURE stores the text even when no such procedure exists, where SQL
                // Server reports an error; ALTER VIEW below does the same.
                SaveObject(BaseName(pb.ProcedureReference.Name), "proc", StatementText(st), st is not CreateProcedureStatement);
                return;
            case ViewStatementBody vb: SaveObject(BaseName(vb.SchemaObjectName), "view", StatementText(st), st is not CreateViewStatement); return;
            case DropTableStatement d:
                foreach (var o in d.Objects)
                {
                    var t = FindTable(BaseName(o));
                    if (t == null || t.Kind != "table") { if (d.IsIfExists) continue; throw new SqlError(3701, $"Cannot drop the table '{Tr.Written(o)}', because it does not exist or you do not have permission.", 11); }
                    Raw($"DROP TABLE {t.Sql}");
                    Rows0($"DELETE FROM {(t.Sql.StartsWith("temp.") ? "__tsql_identity_t" : "__tsql_identity")} WHERE tbl = $t", ("$t", t.Name));
                }
                tabCache.Clear();
                return;
            case DropObjectsStatement d when d is DropProcedureStatement or DropViewStatement or DropFunctionStatement:
                foreach (var o in d.Objects)
                {
                    var n = Rows0("DELETE FROM __tsql_objects WHERE name = $n RETURNING name", ("$n", BaseName(o))).Count;
                    if (n == 0 && !d.IsIfExists) throw new SqlError(3701, $"Cannot drop the {(d is DropProcedureStatement ? "procedure" : "view")} '{Tr.Written(o)}', because it does not exist or you do not have permission.", 11);
                }
                tabCache.Clear();
                return;
            case DropTypeStatement dt:
                {
                    var n = Rows0("DELETE FROM __tsql_objects WHERE name = $n AND kind = 'type' RETURNING name", ("$n", BaseName(dt.Name))).Count;
                    if (n == 0 && !dt.IsIfExists) throw new SqlError(218, $"Could not find the type '{Tr.Written(dt.Name)}' because it does not exist or you do not have permission.");
                    return;
                }
            case AlterTableAddTableElementStatement a: AlterAdd(a, f); return;
            case AlterTableDropTableElementStatement a:
                {
                    var t = new Tr(this, f).Table(a.SchemaObjectName);
                    foreach (var el in a.AlterTableDropTableElements)
                        if (el.TableElementType == TableElementType.Column) Raw($"ALTER TABLE {t.Sql} DROP COLUMN {Tr.Qi(el.Name.Value)}");
                    tabCache.Clear();
                    return;
                }
            // ALTER TABLE ... CHECK or NOCHECK CONSTRAINT is accepted without effect, where SQL
            // Server turns constraint checking on or off.
            case AlterTableConstraintModificationStatement: return;
            case CreateIndexStatement ci:
                {
                    var t = new Tr(this, f).Table(ci.OnName);
                    Raw($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {(t.Sql.StartsWith("temp.") ? "temp." : "")}{Tr.Qi(t.Name + "$" + ci.Name.Value)} ON {Tr.Qi(t.Name)} ({string.Join(", ", ci.Columns.Select(c => Tr.Qi(Tr.FindCol(t, c.Column.MultiPartIdentifier.Identifiers[^1].Value).Sql)))})");
                    return;
                }
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses.OfType<DropIndexClause>())
                    Raw($"DROP INDEX IF EXISTS {Tr.Qi(BaseName(c.Object) + "$" + c.Index.Value)}");
                return;
            case TruncateTableStatement tt:
                {
                    var t = new Tr(this, f).Table(tt.TableName);
                    Raw($"DELETE FROM {t.Sql}");
                    Rows0($"UPDATE {(t.Sql.StartsWith("temp.") ? "__tsql_identity_t" : "__tsql_identity")} SET cur = NULL WHERE tbl = $t", ("$t", t.Name));
                    return;
                }
            case BackupDatabaseStatement b: Backup(b, f); return;
            case DeclareCursorStatement dc: cursors[dc.Name.Value] = new Cursor { Select = dc.CursorDefinition.Select }; return;
            case OpenCursorStatement oc:
                {
                    var c = GetCursor(oc.Cursor);
                    var tr = new Tr(this, f); var q = tr.TopQuery(c.Select);
                    // All rows are read when the cursor opens, and FETCH walks that snapshot.
                    // Changes made afterwards are never seen, whatever the DECLARE asked for,
                    // unlike SQL Server's DYNAMIC or KEYSET cursors.
                    c.Rows = Query(q.Sql, tr, f); c.Cols = q.Cols; c.Pos = 0;
                    return;
                }
            case FetchCursorStatement fc: Fetch(fc, f); return;
            case CloseCursorStatement cc: GetCursor(cc.Cursor).Rows = null; return;
            case DeallocateCursorStatement dc: cursors.Remove(CursorName(dc.Cursor)); return;
        }
        throw Tr.Unsupported(st);
    }

    string StatementText(TSqlStatement st) => curText.Substring(st.StartOffset, st.FragmentLength);

    void SaveObject(string name, string kind, string def, bool replace)
    {
        if (!replace && ObjectExists(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        Rows0("INSERT OR REPLACE INTO __tsql_objects (name, kind, def) VALUES ($n, $k, $d)", ("$n", name), ("$k", kind), ("$d", def));
        tabCache.Clear();
    }

    TT VarType(DataTypeReference d)
    {
        if (d is SqlDataTypeReference || LoadObject(d.Name.BaseIdentifier.Value, "type") == null) return TT.From(d);
        return new TT(K.Table) { Name = d.Name.BaseIdentifier.Value };
    }

    // ------------------------------------------------------------------ expressions at run time
    public object Eval(ScalarExpression e, Frame f, out TT t)
    {
        var tr = new Tr(this, f);
        var x = tr.Expr(e, new Scope());
        t = x.T;
        return Query("SELECT " + x.Sql, tr, f)[0][0];
    }
    bool Cond(BooleanExpression b, Frame f)
    {
        var tr = new Tr(this, f);
        var sql = "SELECT CASE WHEN " + tr.Bool(b, new Scope()) + " THEN 1 ELSE 0 END";
        return (long)Query(sql, tr, f)[0][0] == 1;
    }
    void Assign(Var v, ScalarExpression e, AssignmentKind k, Frame f)
    {
        var tr = new Tr(this, f);
        var x = tr.Expr(e, new Scope());
        if (k != AssignmentKind.Equals)
        {
            tr.Params[Tr.ParamName(v.Name)] = v.Name;
            x = tr.Combine(new E(Tr.ParamName(v.Name), v.T), x, k); // SET @v += x
        }
        v.V = Conv.To(Query("SELECT " + x.Sql, tr, f)[0][0], x.T, v.T, true);
    }

    // ------------------------------------------------------------------ statements
    void ExecSelect(SelectStatement s, Frame f)
    {
        var tr = new Tr(this, f);
        if (s.Into != null)
        {
            var q0 = tr.TopQuery(s);
            var name = BaseName(s.Into);
            if (FindTable(name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
            bool temp = name.StartsWith('#');
            var cols = q0.Cols.Select((c, i) => Tr.Qi(c.Name == "" ? "Column" + (i + 1) : c.Name) + " " + (c.T.Known ? c.T.SqliteDecl() : "") + (c.T.IsStr ? " COLLATE CI" : ""));
            Raw($"CREATE {(temp ? "TEMP " : "")}TABLE {Tr.Qi(name)} ({string.Join(", ", cols)})");
            var n0 = NonQuery($"INSERT INTO {(temp ? "temp." : "")}{Tr.Qi(name)} {q0.Sql}", tr, f);
            RowCount = n0; Out.Done(f.Depth > 0, CmdSelect, n0, !NoCount);
            return;
        }
        var q = tr.TopQuery(s);
        var rows = Query(q.Sql, tr, f);
        if (tr.Assigns.Count > 0)
        {
            bool selfRef = tr.Assigns.Any(a => a.Kind != AssignmentKind.Equals || tr.Params.Values.Any(v => Tr.Eq(v, a.Var))) && s.QueryExpression is QuerySpecification { FromClause: not null };
            if (!selfRef)
            {
                // SELECT @v = ...: each row assigns in turn, so the last row's values remain
                if (rows.Count > 0) AssignRow(tr, q, rows[^1], f);
                RowCount = rows.Count;
                return;
            }
            // the expressions read the variables they assign: evaluate them row by row, in the query's order
            var kt = new Tr(this, f) { RowMode = 1 };
            var keys = Query(kt.TopQuery(s).Sql, kt, f);
            foreach (var key in keys)
            {
                for (int i = 0; i < key.Length; i++) f.Vars["__k" + i] = new Var { Name = "__k" + i, T = TT.BigInt, V = key[i] };
                var et = new Tr(this, f) { RowMode = 2 };
                var eq = et.TopQuery(s);
                var r = Query(eq.Sql, et, f);
                if (r.Count > 0) AssignRow(et, eq, r[0], f);
            }
            for (int i = 0; i < kt.KeyCount; i++) f.Vars.Remove("__k" + i);
            RowCount = keys.Count;
            return;
        }
        Out.Result(q.Cols, rows);
        RowCount = rows.Count;
        Out.Done(f.Depth > 0, CmdSelect, rows.Count, !NoCount);
    }

    void AssignRow(Tr tr, Q q, object[] row, Frame f)
    {
        for (int i = 0; i < tr.Assigns.Count; i++)
        {
            var v = f.Find(tr.Assigns[i].Var);
            var val = row[i]; var vt = q.Cols[i].T;
            if (tr.Assigns[i].Kind != AssignmentKind.Equals)
            {
                var t2 = new Tr(this, f);
                t2.Params["@a"] = v.Name; t2.Params["@b"] = "__val";
                f.Vars["__val"] = new Var { Name = "__val", T = vt, V = val };
                var x = t2.Combine(new E("@a", v.T), new E("@b", vt), tr.Assigns[i].Kind);
                val = Query("SELECT " + x.Sql, t2, f)[0][0]; vt = x.T; f.Vars.Remove("__val");
            }
            v.V = Conv.To(val, vt, v.T, true);
        }
    }

    void ExecInsert(InsertStatement st, Frame f)
    {
        var ins = st.InsertSpecification;
        var tr = new Tr(this, f); tr.Ctes(st.WithCtesAndXmlNamespaces);
        int n;
        Tab tab;
        if (ins.InsertSource is ExecuteInsertSource ex)
        {
            var (src, _) = tr.Target(ins.Target, new Scope());
            tab = src.Tab;
            var cols = ins.Columns.Count > 0 ? ins.Columns.Select(c => Tr.FindCol(tab, c.MultiPartIdentifier.Identifiers[^1].Value)).ToList() : tab.Cols.Where(c => !c.Identity).ToList();
            var cap = new CaptureSink(); var saved = Out; Out = cap;
            try { ExecExecute(ex.Execute, f); } finally { Out = saved; }
            n = 0;
            if (cap.Cols != null)
            {
                if (cap.Cols.Count != cols.Count) throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
                foreach (var row in cap.Rows)
                {
                    using var c = Conn.CreateCommand();
                    c.CommandText = $"INSERT INTO {tab.Sql} ({string.Join(", ", cols.Select(x => Tr.Qi(x.Sql)))}) VALUES ({string.Join(", ", cols.Select((x, i) => "$p" + i))})";
                    for (int i = 0; i < cols.Count; i++) c.Parameters.AddWithValue("$p" + i, Conv.To(row[i], cap.Cols[i].T, cols[i].T) ?? DBNull.Value);
                    n += Run(() => c.ExecuteNonQuery());
                }
            }
        }
        else
        {
            var (sql, t, _) = tr.Insert(ins);
            tab = t;
            n = NonQuery(sql, tr, f);
        }
        var id = tab.Identity;
        if (id != null && n > 0) LastIdentity = Rows0($"SELECT {Tr.Qi(id.Sql)} FROM {tab.Sql} WHERE rowid = last_insert_rowid()").FirstOrDefault()?[0];
        RowCount = n;
        Out.Done(f.Depth > 0, CmdInsert, n, !NoCount);
    }

    sealed class CaptureSink : ISink
    {
        public List<OutCol> Cols; public List<object[]> Rows = new();
        /// <summary>
        /// Result sets whose column count differs from the first one are skipped without an error.
        /// SQL Server inserts every result set and fails with 213 when one does not match.
        /// </summary>
        public void Result(List<OutCol> cols, List<object[]> rows) { Cols ??= cols; if (cols.Count == Cols.Count) Rows.AddRange(rows); }
        public void Done(bool inProc, ushort curCmd, long count, bool hasCount) { }
        public void Message(string msg, int number, byte cls) { }
        public void DbChanged(string o, string n) { }
    }

    void RaiseError(RaiseErrorStatement re, Frame f)
    {
        var first = Eval(re.FirstParameter, f, out var ft);
        // A numeric message id is not looked up in sys.messages as SQL Server does; the text
        // becomes "Error n" and the number is used as the error number.
        string msg = first is long id && !ft.IsStr ? $"Error {id}" : Conv.ToStr(first, ft) ?? "";
        int sev = (int)Conv.ToLong(Eval(re.SecondParameter, f, out _) ?? 16L);
        int state = (int)Conv.ToLong(Eval(re.ThirdParameter, f, out _) ?? 1L);
        var args = re.OptionalParameters.Select(p => Conv.ToStr(Eval(p, f, out var t), t) ?? "(null)").ToList();
        int ai = 0;
        msg = Regex.Replace(msg, @"%%|%[-+ 0#]*(\d+|\*)?(\.\d+)?[hl]?[sdiuxXoc]", m => m.Value == "%%" ? "%" : ai < args.Count ? args[ai++] : "(null)");
        if (sev <= 10) { Out.Message(msg, 50000, (byte)sev); return; }
        throw new SqlError(first is long n && !ft.IsStr ? (int)n : 50000, msg, (byte)Math.Min(sev, 25), (byte)state);
    }

    // ------------------------------------------------------------------ procedures
    void ExecExecute(ExecuteSpecification es, Frame f)
    {
        if (es.ExecutableEntity is ExecutableStringList sl)
        {
            var sql = string.Concat(sl.Strings.Select(s => Conv.ToStr(Eval(s, f, out var t), t)));
            RunBatchText(sql, new Frame { Depth = f.Depth + 1, Proc = f.Proc });
            return;
        }
        if (es.ExecutableEntity is not ExecutableProcedureReference pr) throw Tr.Unsupported(es);
        string name = pr.ProcedureReference.ProcedureReference != null ? BaseName(pr.ProcedureReference.ProcedureReference.Name)
            : Conv.ToStr(Eval(pr.ProcedureReference.ProcedureVariable, f, out _), TT.Str).Split('.').Last().Trim('[', ']');
        var args = new List<Arg>();
        foreach (var p in pr.Parameters)
        {
            var a = new Arg { Name = p.Variable?.Name, Output = p.IsOutput };
            if (p.ParameterValue is DefaultLiteral) a.IsDefault = true;
            else if (p.ParameterValue is VariableReference vr && f.Find(vr.Name)?.Table is Tab tv)
                a.Rows = Query($"SELECT * FROM {tv.Sql}", new Tr(this, f), f);
            else if (p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1)
            { a.V = cr.MultiPartIdentifier.Identifiers[0].Value; a.T = TT.Str; } // EXEC p @a = word (unquoted string)
            else a.V = Eval(p.ParameterValue, f, out a.T);
            if (p.IsOutput && p.ParameterValue is VariableReference ov) a.CallerVar = ov.Name;
            args.Add(a);
        }
        int status = ExecProc(name, args, f);
        foreach (var a in args)
            if (a.CallerVar != null && a.OutT != null) { var v = f.Find(a.CallerVar); if (v != null) v.V = Conv.To(a.OutV, a.OutT, v.T, true); }
        if (es.Variable != null) { var v = f.Find(es.Variable.Name); if (v != null) v.V = (long)status; }
    }

    /// <summary>Runs a stored procedure (or sp_executesql) with named/positional arguments; fills outputs, returns the status.</summary>
    public int ExecProc(string name, List<Arg> args, Frame caller)
    {
        int depth = (caller?.Depth ?? 0) + 1;
        if (depth > 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        if (Tr.Eq(name, "sp_executesql")) return ExecuteSql(args, depth);
        var def = LoadObject(name, "proc") ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var body = ParseObject<ProcedureStatementBody>(def);
        var f = new Frame { Proc = body.ProcedureReference.Name.BaseIdentifier.Value, Depth = depth };
        var used = new HashSet<Arg>();
        if (args.Count(a => a.Name == null) > body.Parameters.Count)
            throw new SqlError(8144, $"Procedure or function {name} has too many arguments specified.");
        try
        {
            for (int i = 0; i < body.Parameters.Count; i++)
            {
                var p = body.Parameters[i]; var pn = p.VariableName.Value;
                var a = args.FirstOrDefault(x => x.Name != null && Tr.Eq(x.Name, pn)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                if (a != null) used.Add(a);
                var v = new Var { Name = pn, T = VarType(p.DataType) };
                f.Vars[pn] = v;
                if (v.T.K == K.Table) { v.Table = TableFromType(v.T.Name, f); if (a?.Rows != null) FillTable(v.Table, a.Rows); continue; }
                if (a == null || a.IsDefault)
                {
                    if (p.Value == null) throw new SqlError(201, $"Procedure or function '{f.Proc}' expects parameter '{pn}', which was not supplied.");
                    v.V = Conv.To(Eval(p.Value, f, out var dt), dt, v.T, true);
                }
                else v.V = Conv.To(a.V, a.T, v.T, true);
            }
            foreach (var a in args)
                if (!used.Contains(a) && a.Name != null) throw new SqlError(8145, $"{a.Name} is not a parameter for procedure {f.Proc}.");
            int status = 0;
            try { ExecList(body.StatementList.Statements, f); }
            catch (ReturnSignal r) { status = r.Value; }
            catch (BreakSignal) { }
            foreach (var a in args)
            {
                if (!a.Output) continue;
                var v = a.Name != null ? f.Find(a.Name) : null;
                if (v == null) { int i = args.IndexOf(a); if (i < body.Parameters.Count) v = f.Find(body.Parameters[i].VariableName.Value); }
                if (v != null) { a.OutV = v.V; a.OutT = v.T; }
            }
            return status;
        }
        finally { DropFrame(f); }
    }

    /// <summary>sp_executesql @stmt, @params, @p1 = ...: the statement runs with the declared parameters as variables.</summary>
    int ExecuteSql(List<Arg> args, int depth)
    {
        if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
        var f = new Frame { Depth = depth };
        var stmt = Conv.ToStr(args[0].V, args[0].T) ?? "";
        var decl = args.Count > 1 ? Conv.ToStr(args[1].V, args[1].T) ?? "" : "";
        var types = new Dictionary<string, (TT T, string TypeName)>(StringComparer.OrdinalIgnoreCase);
        foreach (Match m in Regex.Matches(decl, @"(@[\w@#$]+)\s+((?:\[?\w+\]?\.)?\[?\w+\]?(?:\s*\([^)]*\))?)"))
        {
            var tn = m.Groups[2].Value.Split('.').Last().Trim('[', ']');
            var typeName = Regex.Replace(tn, @"\(.*", "").Trim('[', ']');
            try { types[m.Groups[1].Value] = (TT.Parse(tn), null); }
            catch (SqlError) { types[m.Groups[1].Value] = (new TT(K.Table) { Name = typeName }, typeName); }
        }
        try
        {
            foreach (var a in args.Skip(2))
            {
                if (a.Name == null) throw new SqlError(8178, "The parameterized query expects a parameter which was not supplied.");
                var (t, typeName) = types.TryGetValue(a.Name, out var dt) ? dt : (a.T, null);
                var v = new Var { Name = a.Name, T = t };
                if (t.K == K.Table) { v.Table = TableFromType(typeName ?? t.Name, f); if (a.Rows != null) FillTable(v.Table, a.Rows); }
                else v.V = a.IsDefault ? null : Conv.To(a.V, a.T, t, true);
                f.Vars[a.Name] = v;
            }
            try { RunBatchText(stmt, f); } catch (ReturnSignal) { }
            foreach (var a in args.Skip(2))
                if (a.Output) { var v = f.Find(a.Name); a.OutV = v?.V; a.OutT = v?.T ?? a.T; }
            return 0;
        }
        finally { DropFrame(f); }
    }

    void DropFrame(Frame f)
    {
        foreach (var t in f.Drops)
            try { Raw($"DROP TABLE IF EXISTS temp.{Tr.Qi(t)}"); Rows0("DELETE FROM __tsql_identity_t WHERE tbl = $t", ("$t", t)); } catch (SqlError) { }
        f.Drops.Clear();
    }

    Tab TableFromType(string typeName, Frame f)
    {
        var def = LoadObject(typeName, "type") ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeName}.");
        return MakeTemp(ParseObject<CreateTypeTableStatement>(def).Definition, f);
    }

    /// <summary>
    /// A table variable is an SQLite temp table, so its rows roll back with the transaction. SQL
    /// Server table variables keep their rows through a ROLLBACK.
    /// </summary>
    Tab MakeTemp(TableDefinition def, Frame f)
    {
        var name = "__tv" + (++tvCounter);
        CreateTable(def, name, true, f);
        f.Drops.Add(name);
        return FindTable(name);
    }

    void FillTable(Tab t, List<object[]> rows)
    {
        var cols = t.Cols.Where(c => !c.Identity).ToList();
        foreach (var row in rows)
        {
            using var c = Conn.CreateCommand();
            int n = Math.Min(cols.Count, row.Length);
            c.CommandText = $"INSERT INTO {t.Sql} ({string.Join(", ", cols.Take(n).Select(x => Tr.Qi(x.Sql)))}) VALUES ({string.Join(", ", Enumerable.Range(0, n).Select(i => "$p" + i))})";
            for (int i = 0; i < n; i++) c.Parameters.AddWithValue("$p" + i, Conv.To(row[i], TT.Unknown, cols[i].T) ?? DBNull.Value);
            Run(() => c.ExecuteNonQuery());
        }
    }

    // ------------------------------------------------------------------ DDL
    void CreateTable(TableDefinition def, string name, bool temp, Frame f)
    {
        var tr = new Tr(this, f);
        var defaults = def.TableConstraints.OfType<DefaultConstraintDefinition>().Where(d => d.Column != null)
            .ToDictionary(d => d.Column.Value, d => d.Expression, StringComparer.OrdinalIgnoreCase);
        var pk = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
        var pkCols = new HashSet<string>(pk?.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value) ?? Array.Empty<string>(), StringComparer.OrdinalIgnoreCase);
        string pkName = pk?.ConstraintIdentifier?.Value;
        var lines = new List<string>(); var tail = new List<string>(); var idents = new List<(string Col, long Seed, long Inc)>();
        var cols = new List<Col>();
        foreach (var c in def.ColumnDefinitions)
        {
            var cn = c.ColumnIdentifier.Value;
            if (c.ComputedColumnExpression != null) throw new SqlError(50000, $"SQL Server stand-in: computed column '{cn}' is not supported.");
            var t = TT.From(c.DataType);
            cols.Add(new Col { Name = cn, Sql = cn, T = t });
            var sb = Tr.Qi(cn) + " " + t.SqliteDecl();
            bool ident = c.IdentityOptions != null;
            if (ident)
            {
                long seed = c.IdentityOptions.IdentitySeed == null ? 1 : Conv.ToLong(Eval(c.IdentityOptions.IdentitySeed, f, out _));
                long inc = c.IdentityOptions.IdentityIncrement == null ? 1 : Conv.ToLong(Eval(c.IdentityOptions.IdentityIncrement, f, out _));
                sb += $" identity({seed},{inc})";
                idents.Add((cn, seed, inc));
            }
            if (t.IsStr) sb += c.Collation != null && c.Collation.Value.Contains("_CS", StringComparison.OrdinalIgnoreCase) ? " COLLATE BINARY" : " COLLATE CI";
            bool notNull = false; ScalarExpression dflt = c.DefaultConstraint?.Expression;
            foreach (var con in c.Constraints)
            {
                // Only NULL, PRIMARY KEY, UNIQUE and DEFAULT constraints are turned into SQLite. A
                // CHECK or FOREIGN KEY on a column, or among the table constraints read here, is
                // not created or enforced, unlike SQL Server.
                switch (con)
                {
                    case NullableConstraintDefinition n: notNull = !n.Nullable; break;
                    case UniqueConstraintDefinition u when u.IsPrimaryKey: pkCols.Add(cn); pkName ??= con.ConstraintIdentifier?.Value; break;
                    case UniqueConstraintDefinition u: tail.Add($"CONSTRAINT {Tr.Qi(con.ConstraintIdentifier?.Value ?? "UQ_" + name + "_" + cn)} UNIQUE ({Tr.Qi(cn)})"); break;
                    case DefaultConstraintDefinition d: dflt = d.Expression; break;
                }
            }
            if (defaults.TryGetValue(cn, out var td)) dflt = td;
            if (pkCols.Contains(cn)) notNull = true;
            if (ident) notNull = false;
            if (notNull) sb += " NOT NULL";
            if (dflt != null) sb += " DEFAULT (" + tr.Store(tr.Expr(dflt, new Scope()), t).Sql + ")";
            if (tr.Params.Count > 0) throw new SqlError(50000, "SQL Server stand-in: variables in a DEFAULT are not supported.");
            lines.Add(sb);
        }
        if (pkCols.Count > 0)
        {
            var ordered = pk != null ? pk.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList() : pkCols.ToList();
            lines.Add($"CONSTRAINT {Tr.Qi(pkName ?? "PK_" + name)} PRIMARY KEY ({string.Join(", ", ordered.Select(Tr.Qi))})");
        }
        foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => !u.IsPrimaryKey))
            lines.Add($"CONSTRAINT {Tr.Qi(u.ConstraintIdentifier?.Value ?? "UQ_" + name + "_" + lines.Count)} UNIQUE ({string.Join(", ", u.Columns.Select(c => Tr.Qi(c.Column.MultiPartIdentifier.Identifiers[^1].Value)))})");
        lines.AddRange(tail);
        Raw($"CREATE {(temp ? "TEMP " : "")}TABLE {Tr.Qi(name)} ({string.Join(", ", lines)})");
        foreach (var (col, seed, inc) in idents) IdentityTriggers(name, col, seed, inc, temp);
        foreach (var ix in def.Indexes)
            Raw($"CREATE {(ix.Unique ? "UNIQUE " : "")}INDEX {(temp ? "temp." : "")}{Tr.Qi(name + "$" + ix.Name.Value)} ON {Tr.Qi(name)} ({string.Join(", ", ix.Columns.Select(c => Tr.Qi(c.Column.MultiPartIdentifier.Identifiers[^1].Value)))})");
        tabCache.Clear();
    }

    void IdentityTriggers(string table, string col, long seed, long inc, bool temp)
    {
        string ids = temp ? "__tsql_identity_t" : "__tsql_identity", tq = Tr.Qi(table), cq = Tr.Qi(col), tl = Tr.Lit(table), tmp = temp ? "TEMP " : "";
        Rows0($"INSERT OR REPLACE INTO {ids} (tbl, cur, seed, inc) VALUES ($t, NULL, $s, $i)", ("$t", table), ("$s", seed), ("$i", inc));
        // The identity counter lives in an ordinary table, so its updates roll back with the
        // transaction and the numbers are handed out again. SQL Server keeps identity values used
        // by a rolled-back insert and leaves gaps.
        Raw($"CREATE {tmp}TRIGGER {Tr.Qi("__ident_" + table)} AFTER INSERT ON {tq} FOR EACH ROW WHEN NEW.{cq} IS NULL BEGIN " +
            $"UPDATE {ids} SET cur = CASE WHEN cur IS NULL THEN seed ELSE cur + inc END WHERE tbl = {tl}; " +
            $"UPDATE {tq} SET {cq} = (SELECT cur FROM {ids} WHERE tbl = {tl}) WHERE rowid = NEW.rowid; END");
        Raw($"CREATE {tmp}TRIGGER {Tr.Qi("__identx_" + table)} AFTER INSERT ON {tq} FOR EACH ROW WHEN NEW.{cq} IS NOT NULL BEGIN " +
            $"UPDATE {ids} SET cur = NEW.{cq} WHERE tbl = {tl} AND (cur IS NULL OR (inc > 0 AND NEW.{cq} > cur) OR (inc < 0 AND NEW.{cq} < cur)); END");
    }

    void AlterAdd(AlterTableAddTableElementStatement a, Frame f)
    {
        var t = new Tr(this, f).Table(a.SchemaObjectName);
        var tr = new Tr(this, f);
        foreach (var c in a.Definition.ColumnDefinitions)
        {
            var ty = TT.From(c.DataType);
            var sb = $"ALTER TABLE {t.Sql} ADD COLUMN {Tr.Qi(c.ColumnIdentifier.Value)} {ty.SqliteDecl()}" + (ty.IsStr ? " COLLATE CI" : "");
            var dflt = c.DefaultConstraint?.Expression ?? c.Constraints.OfType<DefaultConstraintDefinition>().FirstOrDefault()?.Expression;
            bool notNull = c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
            if (dflt != null) sb += " DEFAULT (" + tr.Store(tr.Expr(dflt, new Scope()), ty).Sql + ")";
            // NOT NULL is kept only when a default is given; without one the added column accepts
            // NULLs. SQL Server adds it as NOT NULL when the table is empty and fails when it has
            // rows.
            if (notNull && dflt != null) sb += " NOT NULL";
            Raw(sb);
            if (c.IdentityOptions != null) throw new SqlError(50000, "SQL Server stand-in: adding an IDENTITY column is not supported.");
        }
        foreach (var u in a.Definition.TableConstraints.OfType<UniqueConstraintDefinition>())
            Raw($"CREATE UNIQUE INDEX IF NOT EXISTS {Tr.Qi(t.Name + "$" + (u.ConstraintIdentifier?.Value ?? "uq"))} ON {Tr.Qi(t.Name)} ({string.Join(", ", u.Columns.Select(c => Tr.Qi(c.Column.MultiPartIdentifier.Identifiers[^1].Value)))})");
        tabCache.Clear();
    }

    // ------------------------------------------------------------------ transactions
    public void Begin() { if (TranCount == 0) Raw("BEGIN IMMEDIATE"); TranCount++; }
    public void Commit()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount == 0) { Raw("COMMIT"); savepoints.Clear(); }
    }
    public void Rollback(string name = null)
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        // A name that is not a savepoint rolls back the whole transaction, whatever the name. SQL
        // Server accepts only the outermost transaction's name for that and raises error 6401 for
        // any other.
        if (name != null && savepoints.Contains(name)) { Raw($"ROLLBACK TO {Tr.Qi(name)}"); return; }
        Raw("ROLLBACK"); TranCount = 0; savepoints.Clear();
    }
    void Save(string name)
    {
        if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
        Raw($"SAVEPOINT {Tr.Qi(name)}"); savepoints.Add(name);
    }

    // ------------------------------------------------------------------ cursors
    static string CursorName(CursorId c) => c.Name.ValueExpression is VariableReference v ? v.Name : c.Name.Value ?? c.Name.Identifier?.Value;
    Cursor GetCursor(CursorId c) =>
        cursors.TryGetValue(CursorName(c), out var cur) ? cur : throw new SqlError(16916, $"A cursor with the name '{CursorName(c)}' does not exist.");

    void Fetch(FetchCursorStatement fc, Frame f)
    {
        var c = GetCursor(fc.Cursor);
        if (c.Rows == null) throw new SqlError(16917, "Cursor is not open.");
        var o = fc.FetchType?.Orientation ?? FetchOrientation.Next;
        // FETCH RELATIVE n and ABSOLUTE n fall through to the next row here, with the offset
        // ignored, where SQL Server moves by or to n.
        int pos = o switch { FetchOrientation.First => 0, FetchOrientation.Last => c.Rows.Count - 1, FetchOrientation.Prior => c.Pos - 2, _ => c.Pos };
        if (pos < 0 || pos >= c.Rows.Count) { FetchStatus = -1; c.Pos = o == FetchOrientation.Prior ? 0 : c.Rows.Count + 1; return; }
        var row = c.Rows[pos]; c.Pos = pos + 1; FetchStatus = 0;
        if (fc.IntoVariables.Count == 0) { Out.Result(c.Cols, new List<object[]> { row }); Out.Done(f.Depth > 0, CmdSelect, 1, !NoCount); return; }
        if (fc.IntoVariables.Count != c.Cols.Count) throw new SqlError(16924, "Cursorfetch: The number of variables declared in the INTO list must match that of selected columns.");
        for (int i = 0; i < row.Length; i++)
        {
            var v = f.Find(fc.IntoVariables[i].Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{fc.IntoVariables[i].Name}\".");
            v.V = Conv.To(row[i], c.Cols[i].T, v.T, true);
        }
    }

    // ------------------------------------------------------------------ backup
    void Backup(BackupDatabaseStatement b, Frame f)
    {
        var dbx = b.DatabaseName;
        string db = dbx.ValueExpression != null ? Conv.ToStr(Eval(dbx.ValueExpression, f, out var t), t) : dbx.Identifier?.Value ?? dbx.Value;
        if (b.Devices.Count == 0) throw Tr.Unsupported(b);
        var dev = b.Devices[0];
        var path = Conv.ToStr(Eval(dev.PhysicalDevice, f, out var pt), pt).Replace('\\', '/');
        var src = DbPath(dataDir, db);
        if (!File.Exists(src)) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        var dir = Path.GetDirectoryName(Path.GetFullPath(path));
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        // The file is replaced and then filled with a copy of the SQLite database, not a SQL
        // Server backup set. Only the first device is used and WITH options are ignored, where SQL
        // Server appends to an existing file by default (NOINIT).
        if (File.Exists(path)) File.Delete(path);
        var fromConn = Tr.Eq(db, Db) ? Conn : null;
        try
        {
            if (fromConn == null) { fromConn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = src, Pooling = false }.ToString()); fromConn.Open(); }
            using var dst = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            dst.Open();
            fromConn.BackupDatabase(dst);
        }
        catch (SqliteException e) { throw new SqlError(3201, $"Cannot open backup device '{path}'. {e.Message}"); }
        finally { if (fromConn != Conn) fromConn?.Dispose(); }
        Out.Message($"BACKUP DATABASE successfully processed.", 3014, 0);
    }
}
