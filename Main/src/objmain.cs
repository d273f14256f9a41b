using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;

namespace Main
{
    /// <summary>
    /// Settings, identity and shared state of the running program, plus the shared helpers
    /// (help lists, report viewer, progress bar, configuration). The front office keeps one
    /// instance in global.objmain, and Tally posting makes a second one, so every value lives in
    /// static storage and the instance methods only read or write it. Settings come from the
    /// program's config file (appSettings) and are read each time they are asked for.
    /// </summary>
    public partial class objmain
    {
        // Sub-module whose tab frmConfig keeps ("F" front office). Set_SubModule writes it.
        public static string SubModule = "";
        // Report code for the food reports and the SMS settings. Set_reportflag writes it.
        public static string reportflag = "";
        // Tab gradient of frmConfig's pages, kept apart from the form colours on purpose.
        public static Color bakcolor = Color.White;
        public static Color forcolor = Color.FromArgb(224, 224, 224);
        // Grid cell gradient.
        public static Color grdbackcolor = Color.White;
        public static Color grdforecolor = Color.FromArgb(224, 224, 224);

        /// <summary>Current property id, the same value as Get_PropertyId and getPropertyID.</summary>
        public static int propertyID
        {
            get { return ToInt(Setting("PropertyId")); }
        }

        static string strUID = "";
        static string strOperationType = "F";
        static string strReturnValue = "";
        static string strTrnType = "";
        static string strNumkey = "";
        static string strNumkeyVal = "";
        static string strIPADD;
        // The size of the MDI window; forms are designed for 1024 by 746, so until frmmdifo
        // stores its size nothing is scaled.
        static int intMdiHeight = 746;
        static int intMdiWidth = 1024;

        #region Settings

        /// <summary>One appSettings value, trimmed; "" when the key is missing.</summary>
        static string Setting(string key)
        {
            string value = null;
            NameValueCollection settings = FileSettings();
            if (settings != null) value = settings[key];
            else value = ConfigurationManager.AppSettings[key];
            return value == null ? "" : value.Trim();
        }

        // The appSettings of the program's config file, read again whenever the file changes.
        // Mono's ConfigurationManager keeps the values it read first even after RefreshSection,
        // so a changed file would otherwise not be seen until the program restarts.
        static readonly object settingsLock = new object();
        static NameValueCollection fileSettings;
        static string settingsFile;
        static DateTime settingsTime;
        static long settingsLength;

        static NameValueCollection FileSettings()
        {
            try
            {
                string path = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
                FileInfo fi = new FileInfo(path);
                lock (settingsLock)
                {
                    if (fileSettings == null || path != settingsFile || fi.LastWriteTimeUtc != settingsTime || fi.Length != settingsLength)
                    {
                        NameValueCollection nv = new NameValueCollection();
                        XmlDocument doc = new XmlDocument();
                        doc.Load(path);
                        XmlNode section = doc.SelectSingleNode("/configuration/appSettings");
                        if (section != null)
                        {
                            foreach (XmlNode n in section.ChildNodes)
                            {
                                if (n.NodeType != XmlNodeType.Element) continue;
                                XmlAttribute k = n.Attributes["key"];
                                if (n.Name == "add" && k != null) nv[k.Value] = n.Attributes["value"] == null ? "" : n.Attributes["value"].Value;
                                else if (n.Name == "remove" && k != null) nv.Remove(k.Value);
                                else if (n.Name == "clear") nv.Clear();
                            }
                        }
                        fileSettings = nv;
                        settingsFile = path;
                        settingsTime = fi.LastWriteTimeUtc;
                        settingsLength = fi.Length;
                    }
                    return fileSettings;
                }
            }
            catch
            {
                return null;
            }
        }

        static int ToInt(string value)
        {
            int i;
            int.TryParse(value, out i);
            return i;
        }

        /// <summary>
        /// "server,port" as SqlClient's Data Source wants it. Crystal's ConnectionInfo takes the
        /// same text as its ServerName.
        /// </summary>
        public string getServerName()
        {
            return ServerAddress();
        }

        static string ServerAddress()
        {
            string server = Setting("SqlServer");
            string port = Setting("SqlPort");
            return port == "" ? server : server + "," + port;
        }

        public string getSqlUid()
        {
            return Setting("SqlUser");
        }

        public string getSqlpwd()
        {
            return Setting("SqlPassword");
        }

        /// <summary>The company code is the name of the company's database.</summary>
        public string getCompCode()
        {
            return Setting("CompanyCode");
        }

        public string Get_ConnectionString()
        {
            return ConnectionString();
        }

        internal static string ConnectionString()
        {
            return "Data Source=" + ServerAddress() + ";Initial Catalog=" + Setting("CompanyCode") +
                ";User ID=" + Setting("SqlUser") + ";Password=" + Setting("SqlPassword");
        }

        /// <summary>
        /// Shared data folder (Photo, Backup, Pictures, DOC). A relative setting is taken under
        /// the program folder. Callers create the sub-folders they need.
        /// </summary>
        public string ServerPath()
        {
            string path = Setting("ServerPath");
            if (path == "") return Application.StartupPath;
            if (!Path.IsPathRooted(path)) path = Path.Combine(Application.StartupPath, path);
            return path;
        }

        public string Get_ServerPath()
        {
            return ServerPath();
        }

        public int Get_PropertyId()
        {
            return propertyID;
        }

        public int getPropertyID()
        {
            return propertyID;
        }

        public int getClientID()
        {
            return ToInt(Setting("ClientId"));
        }

        /// <summary>An appSettings value by key, "" when missing (outside service addresses and credentials).</summary>
        public string getSetting(string key)
        {
            return Setting(key);
        }

        /// <summary>
        /// Key of this computer's POS_Printer rows: the MachineName setting, or the computer's
        /// name when it is blank.
        /// </summary>
        public string Get_MachineName()
        {
            string name = Setting("MachineName");
            return name == "" ? Environment.MachineName : name;
        }

        /// <summary>
        /// This computer's IPv4 address for the logs (the first one that is not loopback), or
        /// 127.0.0.1 when it has none. Looked up once.
        /// </summary>
        public string Get_IPADD()
        {
            if (strIPADD == null)
            {
                string ip = "127.0.0.1";
                try
                {
                    foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
                    {
                        if (a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))
                        {
                            ip = a.ToString();
                            break;
                        }
                    }
                }
                catch { }
                strIPADD = ip;
            }
            return strIPADD;
        }

        #endregion

        #region Database helpers

        // objmain's own look-ups run on a short-lived (pooled) connection, so they never meet a
        // reader the caller has open on global.conn or globalclass.conn.
        internal static DataTable Query(string sql, params SqlParameter[] prms)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                SqlDataAdapter adp = new SqlDataAdapter(sql, con);
                adp.SelectCommand.Parameters.AddRange(prms);
                DataTable dt = new DataTable("tbl");
                adp.Fill(dt);
                return dt;
            }
        }

        internal static void Execute(string sql, params SqlParameter[] prms)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddRange(prms);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>True for a bit true, a non-zero number or the text "True"/"1".</summary>
        internal static bool IsTrue(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString().Trim();
            if (s.Equals("True", StringComparison.OrdinalIgnoreCase)) return true;
            double d;
            return double.TryParse(s, out d) && d != 0;
        }

        /// <summary>The value of a column in the last row of a single-row config table, or "".</summary>
        static string ConfigValue(string table, string column)
        {
            string value = "";
            DataTable dt = Query("select * from " + table);
            if (dt.Columns.Contains(column))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    value = dr[column].ToString();
                }
            }
            return value;
        }

        #endregion

        #region Company and dates

        /// <summary>Hotel name printed on bills and shown in the title: POS_COMP.comp_Name.</summary>
        public string getCompName()
        {
            try
            {
                string name = "";
                foreach (DataRow dr in Query("select comp_Name from POS_COMP").Rows)
                {
                    name = dr[0].ToString();
                }
                return name;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The restaurant business date, POS_Config.sys_Date (not the clock and not the front
        /// office's FO_Config.App_Date). Today when it is not set.
        /// </summary>
        public DateTime Get_SYSDATE()
        {
            try
            {
                string value = ConfigValue("POS_Config", "sys_Date");
                if (value != "") return Convert.ToDateTime(value).Date;
            }
            catch { }
            return DateTime.Today;
        }

        /// <summary>The database server's clock, or this computer's when the server cannot say.</summary>
        public static DateTime GetServerDate()
        {
            try
            {
                DataTable dt = Query("select getdate()");
                if (dt.Rows.Count > 0 && !(dt.Rows[0][0] is DBNull)) return Convert.ToDateTime(dt.Rows[0][0]);
            }
            catch { }
            return DateTime.Now;
        }

        /// <summary>The restaurant outlet this computer bills for: POS_Config.Default_Outlet.</summary>
        public string Get_strPosCode()
        {
            try
            {
                return ConfigValue("POS_Config", "Default_Outlet");
            }
            catch
            {
                return "";
            }
        }

        #endregion

        #region Identity

        /// <summary>Stores the logged-in user; the log-in screen calls it once the password is checked.</summary>
        public void Set_UID(string uid)
        {
            strUID = uid ?? "";
        }

        public string GetUID()
        {
            return strUID;
        }

        /// <summary>
        /// The logged-in user id in capitals when that user's type (POS_EMP_MST.UserTyp →
        /// POS_user_Typ) has AdminRights, otherwise "". Callers compare it with the built-in admin
        /// ids: SYSADMIN skips every right check, SUPPORTADMIN may also open configuration, and a
        /// few named admins get the date pickers. Any other user, admin or not, goes through
        /// Get_UserRight.
        /// </summary>
        public string GetUserAdmin()
        {
            if (strUID == "") return "";
            try
            {
                DataTable dt = Query("select b.AdminRights from POS_EMP_MST a, POS_user_Typ b where a.UserTyp=b.ID and a.UserID=@uid",
                    new SqlParameter("@uid", strUID));
                foreach (DataRow dr in dt.Rows)
                {
                    if (IsTrue(dr[0])) return strUID.ToUpper();
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// True when POS_USER_RIGHT holds a row for this user, operation code, module and the
        /// current property with Flag 'O' and the named right column (AD) true. No row means no
        /// right.
        /// </summary>
        public bool Get_UserRight(string uid, string op, string module, string right)
        {
            // The right is a column name, so only a plain name is accepted.
            if (string.IsNullOrEmpty(right)) return false;
            foreach (char c in right)
            {
                if (!char.IsLetterOrDigit(c) && c != '_') return false;
            }
            try
            {
                DataTable dt = Query("select [" + right + "] from POS_USER_RIGHT where UserID=@uid and OP=@op and Module=@module and propertyid=@propertyid and Flag='O'",
                    new SqlParameter("@uid", uid ?? ""),
                    new SqlParameter("@op", op ?? ""),
                    new SqlParameter("@module", module ?? ""),
                    new SqlParameter("@propertyid", propertyID));
                foreach (DataRow dr in dt.Rows)
                {
                    if (IsTrue(dr[0])) return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Permission");
            }
            return false;
        }

        // Passwords and the OTP settings are kept as the UTF-8 bytes XORed with this key, in
        // Base64.
        static readonly byte[] PasswordKey = Encoding.UTF8.GetBytes("FrontOffice");

        public string Encrypt_Password(string plain)
        {
            if (string.IsNullOrEmpty(plain)) return "";
            return Convert.ToBase64String(XorKey(Encoding.UTF8.GetBytes(plain)));
        }

        /// <summary>Inverse of Encrypt_Password. "" (a NULL column) and text that is not Base64 give "".</summary>
        public string Decrypt_Password(string cipher)
        {
            if (string.IsNullOrEmpty(cipher)) return "";
            try
            {
                return Encoding.UTF8.GetString(XorKey(Convert.FromBase64String(cipher.Trim())));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        static byte[] XorKey(byte[] data)
        {
            byte[] result = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                result[i] = (byte)(data[i] ^ PasswordKey[i % PasswordKey.Length]);
            }
            return result;
        }

        #endregion

        #region Shared state

        public string Get_OperationType()
        {
            return strOperationType;
        }

        public void Set_OperationType(string value)
        {
            strOperationType = value ?? "";
        }

        public void Set_SubModule(string value)
        {
            SubModule = value ?? "";
        }

        public void Set_reportflag(string value)
        {
            reportflag = value ?? "";
        }

        public void Set_Mdi_Height(int value)
        {
            intMdiHeight = value;
        }

        public void Set_Mdi_width(int value)
        {
            intMdiWidth = value;
        }

        public int Get_Mdi_Height()
        {
            return intMdiHeight;
        }

        public int Get_Mdi_width()
        {
            return intMdiWidth;
        }

        /// <summary>The main MDI window: the open frmmdifo, or else any open MDI container.</summary>
        public Form Get_Mdifo()
        {
            Form frm = Application.OpenForms["frmmdifo"];
            if (frm != null) return frm;
            foreach (Form f in Application.OpenForms)
            {
                if (f.IsMdiContainer) return f;
            }
            return null;
        }

        public void Set_TrnType(string value)
        {
            strTrnType = value ?? "";
        }

        public string Get_TrnType()
        {
            return strTrnType;
        }

        // The on-screen keyboard's target and current value.
        public void Set_Numkey(string value)
        {
            strNumkey = value ?? "";
        }

        public string Get_Numkey()
        {
            return strNumkey;
        }

        public void Set_NumkeyVal(string value)
        {
            strNumkeyVal = value ?? "";
        }

        public string Get_NumkeyVal()
        {
            return strNumkeyVal;
        }

        /// <summary>
        /// Shared return slot (bill preview text, the chosen NC type). Reading it empties it, so
        /// a picker closed without a choice cannot hand on an older value.
        /// </summary>
        public void Set_ReturnValue(string value)
        {
            strReturnValue = value ?? "";
        }

        public string Get_ReturnValue()
        {
            string value = strReturnValue;
            strReturnValue = "";
            return value;
        }

        #endregion

        #region Colours

        // Button gradient and button text are loaded once from POS_Config (BTN_BACKCOLOR1/2,
        // BUTTON_FORECOLOR); the defaults are the colours frmConfig's designer shows. The form
        // gradient and the label colours have no column, so they keep the light gradient and the
        // designer's Black labels and Brown mandatory labels.
        static bool colorsLoaded;
        static Color clrFormBack1 = Color.White;
        static Color clrFormBack2 = Color.FromArgb(224, 224, 224);
        static Color clrBtnBack1 = Color.Black;
        static Color clrBtnBack2 = Color.FromArgb(18, 17, 17);
        static Color clrBtnFore = Color.White;
        static Color clrLabelFore = Color.Black;
        static Color clrMandatory = Color.Brown;

        static DateTime colorsTried = DateTime.MinValue;

        static void LoadColors()
        {
            // A failed read (no database yet) is tried again, but not on every paint.
            if (colorsLoaded || (DateTime.Now - colorsTried).TotalSeconds < 30) return;
            colorsTried = DateTime.Now;
            try
            {
                DataTable dt = Query("select * from POS_Config");
                foreach (DataRow dr in dt.Rows)
                {
                    clrBtnBack1 = ColorColumn(dr, "BTN_BACKCOLOR1", clrBtnBack1);
                    clrBtnBack2 = ColorColumn(dr, "BTN_BACKCOLOR2", clrBtnBack2);
                    clrBtnFore = ColorColumn(dr, "BUTTON_FORECOLOR", clrBtnFore);
                }
                colorsLoaded = true;
            }
            catch { }
        }

        // A colour column holds the signed ARGB value as text ("-16777216" is black).
        static Color ColorColumn(DataRow dr, string column, Color current)
        {
            if (!dr.Table.Columns.Contains(column)) return current;
            int argb;
            if (int.TryParse(dr[column].ToString(), out argb)) return Color.FromArgb(argb);
            return current;
        }

        internal static Color FormBackColor1 { get { return clrFormBack1; } }
        internal static Color FormBackColor2 { get { return clrFormBack2; } }
        internal static Color ButtonBackColor1 { get { LoadColors(); return clrBtnBack1; } }
        internal static Color ButtonBackColor2 { get { LoadColors(); return clrBtnBack2; } }
        internal static Color ButtonForeColor { get { LoadColors(); return clrBtnFore; } }

        public Color Get_FormBackColor1()
        {
            return FormBackColor1;
        }

        public Color Get_FormBackColor2()
        {
            return FormBackColor2;
        }

        public Color Get_btnbackcolor1()
        {
            return ButtonBackColor1;
        }

        public Color Get_btnbackcolor2()
        {
            return ButtonBackColor2;
        }

        public Color Get_btnForecolor()
        {
            return ButtonForeColor;
        }

        public Color Get_buttonforecolor()
        {
            return ButtonForeColor;
        }

        public Color Get_bakcolor()
        {
            return bakcolor;
        }

        public Color Get_forcolor()
        {
            return forcolor;
        }

        public Color Get_grdbackcolor()
        {
            return grdbackcolor;
        }

        public Color Get_labelforecolor()
        {
            return clrLabelFore;
        }

        public Color Get_mandatorycolor()
        {
            return clrMandatory;
        }

        #endregion

        #region Help lists

        /// <summary>
        /// Help over several columns. sql holds char(1) where the select list goes, e.g.
        /// "select \x01 from FO_Checkin_Detail b ...", and cols gives that list ("b.GR_No",
        /// "b.Room_No"). headers and widths describe the same columns in the same order. Returns
        /// the first column of the chosen row, or "" when nothing is chosen. a and b are layout
        /// hints that no caller depends on.
        /// </summary>
        public string Help_MultiColumn(string sql, ArrayList cols, ArrayList headers, string title, int a, int b, ArrayList widths)
        {
            ArrayList list = new ArrayList();
            foreach (object o in cols) list.Add(o.ToString());
            string query = (sql ?? "").Replace(Convert.ToChar(1).ToString(), string.Join(",", (string[])list.ToArray(typeof(string))));
            return ShowHelp(query, title, headers, widths);
        }

        /// <summary>
        /// Lists one column of a table, filtered by the SQL condition where ("" for all rows).
        /// b is the column width.
        /// </summary>
        public string Help_OneColum(string table, string column, string header, string title, int a, int b, string where)
        {
            string query = "select " + column + " from " + table;
            if (!string.IsNullOrEmpty(where)) query = query + " where " + where;
            query = query + " order by " + column;
            return ShowHelp(query, title, new ArrayList { header }, new ArrayList { Math.Max(b, 150) });
        }

        /// <summary>
        /// Lists two columns of a table, filtered by where; returns col1 of the chosen row. a and
        /// b are the two column widths.
        /// </summary>
        public string Help_TwoColumn(string table, string col1, string col2, string h1, string h2, string title, int a, int b, string where)
        {
            string query = "select " + col1 + "," + col2 + " from " + table;
            if (!string.IsNullOrEmpty(where)) query = query + " where " + where;
            query = query + " order by " + col1;
            return ShowHelp(query, title, new ArrayList { h1, h2 }, new ArrayList { Math.Max(a, 80), Math.Max(b, 150) });
        }

        static string ShowHelp(string query, string title, ArrayList headers, ArrayList widths)
        {
            DataTable dt;
            try
            {
                dt = Query(query);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Help");
                return "";
            }
            using (frmHelp frm = new frmHelp(dt, title, headers, widths))
            {
                frm.ShowDialog();
                return frm.ReturnValue ?? "";
            }
        }

        #endregion

        #region Forms

        /// <summary>
        /// Shows a filled report in the viewer, as a child of the main window so the calling
        /// form stays usable (another date can be printed while this one is open).
        /// </summary>
        public void showReportViewer(ReportDocument rpt)
        {
            frmReportViewer frm = new frmReportViewer(rpt);
            Form mdi = Get_Mdifo();
            if (mdi != null) frm.MdiParent = mdi;
            frm.Show();
        }

        /// <summary>Shows a filled report in the viewer and waits until it is closed.</summary>
        public void showReportViewerModal(ReportDocument rpt)
        {
            using (frmReportViewer frm = new frmReportViewer(rpt))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the configuration as a child of the main window, for the front office only:
        /// frmConfig removes every tab but Front Office when SubModule is "F".
        /// </summary>
        public void ShowConfig(Form mdiParent)
        {
            Set_SubModule("F");
            frmConfig frm = new frmConfig();
            if (mdiParent != null && mdiParent.IsMdiContainer) frm.MdiParent = mdiParent;
            frm.Show();
        }

        // The progress bar shown while the database is rebuilt. The caller's loop runs on the UI
        // thread, so the bar repaints itself on every step.
        static frmProgress progress;

        public void showProgressBar(int max)
        {
            CancelProgressBar();
            progress = new frmProgress();
            progress.prgBar.Minimum = 0;
            progress.prgBar.Maximum = max > 0 ? max : 100;
            progress.prgBar.Value = 0;
            progress.Show();
            progress.Refresh();
        }

        /// <summary>One step forward; past the maximum the bar starts again from the left.</summary>
        public void incProgressBar()
        {
            if (progress == null || progress.IsDisposed) return;
            if (progress.prgBar.Value >= progress.prgBar.Maximum)
                progress.prgBar.Value = progress.prgBar.Minimum;
            else
                progress.prgBar.Value = progress.prgBar.Value + 1;
            progress.Refresh();
        }

        public void CancelProgressBar()
        {
            if (progress != null)
            {
                if (!progress.IsDisposed)
                {
                    progress.Close();
                    progress.Dispose();
                }
                progress = null;
            }
        }

        #endregion

        #region Logs

        /// <summary>
        /// Writes one POS_Transaction_log row with this computer's address, the time and the
        /// user. Null arguments are stored as "". Errors reach the caller.
        /// </summary>
        public static void InsertTransactionLog(string trn, string remark, string reason, string refno, string mod, string transtype)
        {
            objmain o = new objmain();
            Execute("Insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MOD,Trans_Type) values(@ipadd,@dt,@uid,@trn,@remark,@reason,@refno,@mod,@transtype)",
                new SqlParameter("@ipadd", o.Get_IPADD() ?? ""),
                new SqlParameter("@dt", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")),
                new SqlParameter("@uid", strUID ?? ""),
                new SqlParameter("@trn", trn ?? ""),
                new SqlParameter("@remark", remark ?? ""),
                new SqlParameter("@reason", reason ?? ""),
                new SqlParameter("@refno", refno ?? ""),
                new SqlParameter("@mod", mod ?? ""),
                new SqlParameter("@transtype", transtype ?? ""));
        }

        #endregion
    }
}
