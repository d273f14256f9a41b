// Stand-in for the Crystal Reports runtime (the real one can't be had here), used for this program's
// runs and tests. It renders nothing graphical: a report keeps the data sources and formula texts set
// on it, evaluates string formulas (quoted literals joined by +, chr(n), a bare number), and both
// ExportToDisk and PrintToPrinter write a plain text rendering (formulas, then each table's rows,
// main report and subreports). A report that names its tables with SQL (AddTable) and is given
// log-on info but no data source reads those tables through System.Data.SqlClient.
// Only the members the program calls are here, plus read accessors for the viewer and the tests.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class ReportDocument
    {
        static int jobCounter;
        readonly List<DataTable> dataSources = new List<DataTable>();
        bool sourceSet, tablesRead;

        public ReportDocument() { Name = GetType() == typeof(ReportDocument) ? "" : GetType().Name; }

        public string Name { get; set; }
        /// <summary>The path given to Load (the file is not read; none exists here).</summary>
        public string FileName { get; private set; }
        public Subreports Subreports { get; } = new Subreports();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public Database Database { get; } = new Database();

        /// <summary>For a report class: names a table the report reads itself when it has log-on info.</summary>
        protected Table AddTable(string name, string commandText)
        {
            var t = new Table(name, commandText);
            Database.Tables.Add(t);
            return t;
        }

        public void Load(string filename)
        {
            FileName = filename;
            if (!string.IsNullOrEmpty(filename)) Name = Path.GetFileNameWithoutExtension(filename.Replace('\\', '/'));
        }

        // Like Crystal, a new data source replaces the previous one; a DataSet gives each of its tables.
        public void SetDataSource(DataTable dataTable)
        {
            dataSources.Clear();
            if (dataTable != null) dataSources.Add(dataTable);
            sourceSet = true;
        }

        public void SetDataSource(DataSet dataSet)
        {
            dataSources.Clear();
            if (dataSet != null) foreach (DataTable t in dataSet.Tables) dataSources.Add(t);
            sourceSet = true;
        }

        /// <summary>The tables of this report: those set on it, or else those read through its log-on info.</summary>
        public List<DataTable> DataSources
        {
            get
            {
                if (!sourceSet && !tablesRead) ReadTablesFromDatabase();
                return dataSources;
            }
        }

        /// <summary>Formula name → evaluated value, for every formula given a text.</summary>
        public IDictionary<string, string> FormulaValues
        {
            get
            {
                var d = new Dictionary<string, string>();
                foreach (var f in DataDefinition.FormulaFields.Fields)
                    if (f.Text != null) d[f.Name] = FormulaFieldDefinition.Evaluate(f.Text);
                return d;
            }
        }

        /// <summary>The subreports created so far, by index.</summary>
        public IList<ReportDocument> SubreportList { get { return Subreports.Created.AsReadOnly(); } }

        void ReadTablesFromDatabase()
        {
            foreach (Table t in Database.Tables)
            {
                ConnectionInfo ci = t.AppliedLogOnInfo == null ? null : t.AppliedLogOnInfo.ConnectionInfo;
                if (ci == null || string.IsNullOrEmpty(t.CommandText)) continue;
                string cs = "Data Source=" + ci.ServerName + ";Initial Catalog=" + ci.DatabaseName
                          + ";User ID=" + ci.UserID + ";Password=" + ci.Password;
                using (var conn = new SqlConnection(cs))
                using (var da = new SqlDataAdapter(t.CommandText, conn))
                {
                    var dt = new DataTable(t.Name);
                    da.Fill(dt);
                    dataSources.Add(dt);
                }
                tablesRead = true;
            }
        }

        public string RenderText()
        {
            var sb = new StringBuilder();
            Render(sb, "Report " + Name + (FileName != null ? " (" + FileName + ")" : ""));
            return sb.ToString();
        }

        void Render(StringBuilder sb, string title)
        {
            sb.Append("== ").Append(title).Append('\n');
            foreach (var kv in FormulaValues) sb.Append(kv.Key).Append('=').Append(kv.Value).Append('\n');
            foreach (DataTable t in DataSources)
            {
                sb.Append("-- table ").Append(t.TableName).Append(" (").Append(t.Rows.Count).Append(" rows)\n");
                var cells = new List<string>();
                foreach (DataColumn c in t.Columns) cells.Add(c.ColumnName);
                sb.Append(string.Join(" | ", cells)).Append('\n');
                foreach (DataRow r in t.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    cells.Clear();
                    foreach (DataColumn c in t.Columns) cells.Add(Cell(r[c]));
                    sb.Append(string.Join(" | ", cells)).Append('\n');
                }
            }
            for (int i = 0; i < Subreports.Created.Count; i++)
                Subreports.Created[i].Render(sb, "Subreport " + i + " " + Subreports.Created[i].Name);
        }

        static string Cell(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Writes the text rendering into the spool folder ($FO_SPOOL_DIR or /tmp/frontoffice-spool)/crystal, one file a job.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string root = Environment.GetEnvironmentVariable("FO_SPOOL_DIR");
            if (string.IsNullOrEmpty(root)) root = "/tmp/frontoffice-spool";
            string dir = Path.Combine(root, "crystal");
            Directory.CreateDirectory(dir);
            string safe = string.IsNullOrEmpty(Name) ? "report" : string.Join("_", Name.Split(Path.GetInvalidFileNameChars()));
            string file;
            do file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + "-"
                      + Interlocked.Increment(ref jobCounter) + "-" + safe + ".txt");
            while (File.Exists(file));
            File.WriteAllText(file, "copies=" + nCopies + "\n" + RenderText(), new UTF8Encoding(false));
        }

        /// <summary>Writes the text rendering to fileName (whatever the format asked for), creating its folder.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllText(fileName, RenderText(), new UTF8Encoding(false));
        }

        /// <summary>The stand-in holds no engine job, so closing and disposing free nothing.</summary>
        public void Close() { }
        public void Dispose() { }
    }

    public class ReportClass : ReportDocument { }

    public class Subreports
    {
        internal readonly List<ReportDocument> Created = new List<ReportDocument>();
        public ReportDocument this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException("index");
                while (Created.Count <= index) Created.Add(new ReportDocument { Name = "Subreport" + Created.Count });
                return Created[index];
            }
        }
    }

    public class DataDefinition { public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions(); }

    public class FormulaFieldDefinitions
    {
        internal readonly List<FormulaFieldDefinition> Fields = new List<FormulaFieldDefinition>();
        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                foreach (var f in Fields) if (string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase)) return f;
                var n = new FormulaFieldDefinition(fieldName);
                Fields.Add(n);
                return n;
            }
        }
    }

    public class FormulaFieldDefinition
    {
        public FormulaFieldDefinition() { }
        internal FormulaFieldDefinition(string name) { Name = name; }
        public string Name { get; private set; }
        public string Text { get; set; }

        /// <summary>Evaluates a string formula: '...' or "..." literals (a doubled quote inside is one quote),
        /// chr(n), joined by +; or a bare number. Text it can't read is returned unchanged.</summary>
        public static string Evaluate(string text)
        {
            if (text == null) return null;
            string s = text.Trim();
            if (s.Length == 0) return "";
            if (s[0] != '\'' && s[0] != '"' && !s.StartsWith("chr", StringComparison.OrdinalIgnoreCase)) return s;
            var sb = new StringBuilder();
            int i = 0;
            while (true)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) return text;
                char q = s[i];
                if (q == '\'' || q == '"')
                {
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) return text;
                        if (s[i] == q) { if (i + 1 < s.Length && s[i + 1] == q) { sb.Append(q); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                }
                else if (string.Compare(s, i, "chr", 0, 3, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    i += 3;
                    if (i < s.Length && (s[i] == 'w' || s[i] == 'W')) i++;
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    if (i >= s.Length || s[i] != '(') return text;
                    int close = s.IndexOf(')', i);
                    int code;
                    if (close < 0 || !int.TryParse(s.Substring(i + 1, close - i - 1).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out code)) return text;
                    sb.Append((char)code);
                    i = close + 1;
                }
                else return text;
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) return sb.ToString();
                if (s[i] != '+' && s[i] != '&') return text;
                i++;
            }
        }
    }

    public class Database { public Tables Tables { get; } = new Tables(); }
    public class Tables : List<Table> { }

    public class Table
    {
        public Table() { }
        public Table(string name, string commandText) { Name = name; CommandText = commandText; }
        public string Name { get; set; }
        /// <summary>The SQL this table is read with when the report has log-on info and no data source.</summary>
        public string CommandText { get; set; }
        public TableLogOnInfo LogOnInfo { get; } = new TableLogOnInfo();
        public TableLogOnInfo AppliedLogOnInfo { get; private set; }
        public void ApplyLogOnInfo(TableLogOnInfo logonInfo) { AppliedLogOnInfo = logonInfo; }
    }
}

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat = 5 }
    public class ConnectionInfo { public string ServerName { get; set; } public string DatabaseName { get; set; } public string UserID { get; set; } public string Password { get; set; } }
    public class TableLogOnInfo { public ConnectionInfo ConnectionInfo { get; set; } }
}

namespace CrystalDecisions.ReportSource { internal class ReportSourceNamespace { } }
