/*
 * Drives front-office forms end to end against outside services run as local processes. Each test
 * starts a Python process on a free loopback port, either a WhatsApp message script or a pyftpdlib
 * FTP server, and points the program's app settings at it. It also sets the OTP and backup columns
 * of FO_Config, then runs a check-in or the Change Date form. The results are read back from the
 * script's JSON files, the FTP folder and POS_WHATSAPPSMS_LOG. The constructor snapshots FO_Config
 * and seeds rooms 701 and 702 once, and Dispose restores the snapshot, kills started processes and
 * resets the thread culture.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static FrontOffice.Tests.DatabaseFixture;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Outside services (J06 check-in greeting, J14 cloud backup upload, J15 day-end summary) sent
    /// to the stand-ins: stubs/WhatsApp and Debian's pyftpdlib, started here on free ports. Rooms 7xx.
    /// </summary>
    [Collection("db")]
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor switches the thread to en-GB, so Dispose can hand the
        /// original culture back.
        /// </summary>
        readonly System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A per-instance folder named "fosvc-" plus the first 8 hex digits of a new Guid, which
        /// keeps each test's message files and FTP uploads apart.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "fosvc-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        /// <summary>
        /// Snapshot of the five FO_Config columns taken before any test changes them. Only Rows[0]
        /// is kept, and Dispose writes it back.
        /// </summary>
        readonly DataRow config;
        /// <summary>
        /// Both stay null unless the test started that process, and Dispose kills only the non-null
        /// ones.
        /// </summary>
        Process whatsapp, ftp;

        public ServicesTests()
        {
            // Pins culture-dependent parsing and formatting on this thread for the whole test.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            config = Table("select Otp_Auth,Otp_Operation,Otp_Mobile,FO_Mobile,Cloud_Backup from FO_Config").Rows[0];
            // Seeding runs only when room 701 is absent, so repeated runs against the same
            // database reuse the type, rooms and rates.
            if (Scalar("select count(*) from FO_Room_Mst where RoomNo='701'").ToString() == "0")
            {
                Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('SV Deluxe','A',5)");
                // The new type's ID is read back by name and spliced into each room insert.
                string type = Scalar("select ID from FO_Room_Type_Mst where Room_Type='SV Deluxe'").ToString();
                foreach (string r in new[] { "701", "702" })
                {
                    // Both rooms start vacant ('V'), and J06 relies on a check-in turning 702 to
                    // 'O'.
                    Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "'," + type + ",'A','V',1)");
                    Exec("insert into FO_Room_Rate(Property_ID,Room_No,EP_Single,EP_Double) values(1,'" + r + "',1800,2200)");
                }
            }
        }

        public void Dispose()
        {
            // The update has no WHERE clause, so every FO_Config row receives the snapshot values.
            using (var cmd = new System.Data.SqlClient.SqlCommand("update FO_Config set Otp_Auth=@a,Otp_Operation=@o,Otp_Mobile=@m,FO_Mobile=@f,Cloud_Backup=@c", global.conn))
            {
                cmd.Parameters.AddWithValue("@a", config["Otp_Auth"]);
                cmd.Parameters.AddWithValue("@o", config["Otp_Operation"]);
                cmd.Parameters.AddWithValue("@m", config["Otp_Mobile"]);
                cmd.Parameters.AddWithValue("@f", config["FO_Mobile"]);
                cmd.Parameters.AddWithValue("@c", config["Cloud_Backup"]);
                cmd.ExecuteNonQuery();
            }
            // Kill errors are swallowed so an already-exited process cannot stop the other kill or
            // the culture reset.
            foreach (var p in new[] { whatsapp, ftp }) try { if (p != null) p.Kill(); } catch { }
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port, and the listener is stopped so the
        /// child process can bind it. J15_FailedSendIsShown uses such a port with nothing bound, so
        /// connecting there fails.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static Process Start(string file, string args, int port)
        {
            // Output and error are redirected and drained by empty handlers below, so the child's
            // writes are consumed rather than shown in a console.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true });
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            // Polls up to 100 times with 100 ms pauses, about 10 seconds in all, until the port
            // accepts a TCP connection. The probe connection is closed at once and the process
            // returned.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return p; } catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            // Reached only if the port never opened within the polling window.
            throw new Exception(file + " " + args + " did not start");
        }

        /// <summary>
        /// Pairs are key, value, key, value. Each key must already exist in appSettings, because
        /// the indexer returns null for an unknown key and setting Value would then throw.
        /// </summary>
        static void Settings(params string[] pairs)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            var cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            for (int i = 0; i < pairs.Length; i += 2) cfg.AppSettings.Settings[pairs[i]].Value = pairs[i + 1];
            cfg.Save();
        }

        // The messages stand-in on a free port, the program's WhatsApp address pointed at it.
        string WhatsApp()
        {
            string dir = Path.Combine(work, "whatsapp");
            int port = FreePort();
            // Paths are quoted in case they contain spaces. The script gets its port and the
            // folder it writes messages into.
            whatsapp = Start("python3", "\"" + Path.Combine(RepoRoot, "stubs/WhatsApp/whatsapp.py") + "\" --port " + port + " --dir \"" + dir + "\"", port);
            Settings("WhatsAppUrl", "http://127.0.0.1:" + port + "/");
            return dir;
        }

        static JObject[] Messages(string dir)
        {
            // Sorting by file name gives the order the tests assert; J15 expects the two numbers
            // in list order.
            return Directory.GetFiles(dir, "*.json").OrderBy(f => f).Select(f => JObject.Parse(File.ReadAllText(f))).ToArray();
        }

        static string[] Texts(JObject m)
        {
            // Returns the text of each parameter of the first template component, in order.
            return m["message"]["template"]["components"][0]["parameters"].Select(p => (string)p["text"]).ToArray();
        }

        /// <summary>
        /// Operation and mobile strings are stored through Encrypt_Password, and mobiles is a
        /// comma-separated list. FO_Mobile is fixed to the number J06 expects as the greeting's
        /// last parameter.
        /// </summary>
        static void Otp(bool auth, string operation, string mobiles)
        {
            using (var cmd = new System.Data.SqlClient.SqlCommand("update FO_Config set Otp_Auth=@a,Otp_Operation=@o,Otp_Mobile=@m,FO_Mobile='08040001111'", global.conn))
            {
                cmd.Parameters.AddWithValue("@a", auth);
                cmd.Parameters.AddWithValue("@o", global.objmain.Encrypt_Password(operation));
                cmd.Parameters.AddWithValue("@m", global.objmain.Encrypt_Password(mobiles));
                cmd.ExecuteNonQuery();
            }
        }

        // Check In of one guest with a phone number into the room (EP, one adult), no card print.
        static void CheckIn(string guest, string phone, string room)
        {
            // The form must show without raising any dialog. The grid cells are room, plan and
            // adults.
            using (var f = new frmcheckin())
            {
                Assert.Empty(Ui.Answer(f.Show));
                Ui.Field<TextBox>(f, "txtguestname").Text = guest;
                Ui.Field<TextBox>(f, "txtPhone").Text = phone;
                var g = Ui.Field<DataGridView>(f, "grdrooms");
                int i = g.Rows.Add();
                g.Rows[i].Cells[0].Value = room;
                g.Rows[i].Cells[1].Value = "EP";
                g.Rows[i].Cells[2].Value = "1";
                // The save handler is called directly, and the one question it raises is answered
                // "No".
                Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty), "No");
            }
        }

        // Change Date on the application date; the date, and the room charges posted for 7xx
        // rooms, are put back afterwards.
        static System.Collections.Generic.List<string> DayEnd()
        {
            // Change Date needs a visible main MDI form, so one is created and shown when none is
            // visible.
            if (!Application.OpenForms.OfType<frmmdifo>().Any(m => m.Visible))
            {
                global.MDIPOS = new frmmdifo();
                Ui.Answer(global.MDIPOS.Show);
            }
            // The application date is captured first so the finally block can restore it even when
            // the run throws.
            DateTime day = global.AppDate;
            var f = new frmchangedate();
            try
            {
                Ui.Answer(f.Show);
                // "Yes" answers the date-change question, and the list Ui.Answer returns is what
                // the failure tests inspect.
                return Ui.Answer(() => Ui.Call(f, "btnnext_Click", f, EventArgs.Empty), "Yes");
            }
            finally
            {
                f.Close();
                // Tax rows go first because their subquery selects from FO_BILL_TRN; deleting
                // bills first would leave those tax rows behind. '7__' matches three-character
                // room numbers starting with 7.
                Exec("delete from FO_TRN_TAX where TRN_RefNo in (select TRN_RefNo from FO_BILL_TRN where Room_No like '7__' and DT='" + day.ToString("yyyy/MM/dd") + "')");
                Exec("delete from FO_BILL_TRN where Room_No like '7__' and DT='" + day.ToString("yyyy/MM/dd") + "'");
                // Both the stored App_Date and global.AppDate are reset so later tests see the
                // same day.
                Exec("update FO_Config set App_Date='" + day.ToString("yyyy/MM/dd") + "'");
                global.AppDate = day;
            }
        }

        // J06: a check-in with a phone number sends the "check_in" greeting to 91+phone and logs
        // the status the service returned.
        [Fact]
        public void J06_CheckInSendsGreetingAndLogsStatus()
        {
            string dir = WhatsApp();
            Otp(true, "1#0#0", "");
            CheckIn("Asha Pillai", "9876500701", "701");
            // Single() fails if the check-in sent no message or more than one.
            var m = Messages(dir).Single();
            Assert.Equal("919876500701", (string)m["message"]["to"]);
            Assert.Equal("check_in", (string)m["message"]["template"]["name"]);
            // After the first parameter come the room, company name and FO_Mobile.
            Assert.Equal(new[] { "701", global.objmain.getCompName(), "08040001111" }, Texts(m).Skip(1));
            Assert.EndsWith("Asha Pillai", Texts(m)[0]);
            // The logged number carries the 91 prefix, exactly as sent.
            var log = Table("select MSG,RESPONSE from POS_WHATSAPPSMS_LOG where NUM='919876500701'").Rows;
            Assert.Equal(1, log.Count);
            Assert.Equal("accepted", log[0]["RESPONSE"]);
            Assert.StartsWith("Checkin ", log[0]["MSG"].ToString());
        }

        // J06: with the check-in operation off in Otp_Operation nothing is sent.
        [Fact]
        public void J06_OperationOffSendsNothing()
        {
            string dir = WhatsApp();
            Otp(true, "0#0#0", "");
            CheckIn("Vinod Rao", "9876500702", "702");
            // Room 702 is occupied, so the check-in itself went through and only the send was
            // skipped.
            Assert.Equal("O", Scalar("select Room_Status from FO_Room_Mst where RoomNo='702'"));
            Assert.Empty(Messages(dir));
        }

        // J15: Change Date sends "day_end_fo" to each configured number with the closed day's
        // figures: room counts by status and the day's receipts.
        [Fact]
        public void J15_DayEndSendsSummaryToEachNumber()
        {
            string dir = WhatsApp();
            // Two comma-separated numbers, each of which should receive its own summary.
            Otp(true, "0", "9845000701,9845000702");
            string day = global.AppDate.ToString("yyyy/MM/dd");
            // A receipt of 1234.5 on the current day makes the receipts sum non-empty. With no
            // other receipts that day, the expected text is "1234.50".
            Exec("insert into FO_REC_TRN(Ref_No,DT,Room_No,Amount,Pay_Mode,Trn_Type,Status) values('SV701','" + day + "','701',1234.5,1,'R','A')");
            try
            {
                // The expected figures are read from the database before DayEnd runs.
                string receipts = Convert.ToDouble(Scalar("select sum(Amount) from FO_REC_TRN where Status<>'C' and DT='" + day + "'")).ToString("0.00");
                string occupied = Scalar("select count(*) from FO_Room_Mst where Room_Status='O'").ToString();
                string vacant = Scalar("select count(*) from FO_Room_Mst where Room_Status='V'").ToString();
                DayEnd();
                var sent = Messages(dir);
                Assert.Equal(new[] { "9845000701", "9845000702" }, sent.Select(m => (string)m["message"]["to"]));
                var t = Texts(sent[0]);
                Assert.Equal("day_end_fo", (string)sent[0]["message"]["template"]["name"]);
                Assert.Equal(11, t.Length);
                Assert.Equal(global.objmain.getCompName(), t[0]);
                // Parameters 2 to 4 are total, occupied and vacant, where total is their sum; for
                // example, 3 occupied and 5 vacant gives "8", "3", "5".
                Assert.Equal(new[] { (int.Parse(occupied) + int.Parse(vacant)).ToString(), occupied, vacant }, t.Skip(2).Take(3));
                Assert.Equal(receipts, t[9]);
                // '984500070_' matches both configured numbers, so each must have one accepted log
                // row.
                Assert.Equal(2, Table("select * from POS_WHATSAPPSMS_LOG where MSG like 'Day End FO%' and RESPONSE='accepted' and NUM like '984500070_'").Rows.Count);
            }
            finally
            {
                // The receipt is removed even when an assertion fails.
                Exec("delete from FO_REC_TRN where Ref_No='SV701'");
            }
        }

        // J15: a summary that can't be sent (nothing listens at the address) is shown under "WhatsApp".
        [Fact]
        public void J15_FailedSendIsShown()
        {
            // No process is started on this port, so any send there fails to connect.
            Settings("WhatsAppUrl", "http://127.0.0.1:" + FreePort() + "/");
            Otp(true, "0", "9845000703");
            var seen = DayEnd();
            Assert.True(seen.Count == 2 && seen[1].StartsWith("WhatsApp:"), string.Join("|", seen));
        }

        // The FTP stand-in (Debian's pyftpdlib) on a free port; the program's settings use password.
        string Ftp(string password)
        {
            string dir = Path.Combine(work, "ftp");
            Directory.CreateDirectory(dir);
            int port = FreePort();
            // The server accepts user backup with its own fixed password, and -w grants write
            // access. The password placed in settings decides whether the login succeeds.
            ftp = Start("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d \"" + dir + "\" -u backup -P sv-secret", port);
            Settings("BackupFtpUrl", "ftp://127.0.0.1:" + port + "/", "BackupFtpUser", "backup", "BackupFtpPassword", password);
            // OTP is switched off so the day end sends no messages in the backup tests.
            Otp(false, "0", "");
            Exec("update FO_Config set Cloud_Backup=1");
            return dir;
        }

        // J14: with Cloud_Backup on, the day end zips the day's backup and uploads it by FTP.
        [Fact]
        public void J14_DayEndUploadsBackupZip()
        {
            string dir = Ftp("sv-secret");
            Assert.Single(DayEnd());   // the date-change question only
            // The uploaded file name joins the client ID and property ID.
            string zip = Path.Combine(dir, "Backup" + global.objmain.getClientID() + "-" + global.objmain.getPropertyID() + ".zip");
            Assert.True(File.Exists(zip), string.Join(",", Directory.GetFiles(dir)));
            // The entry name stands in the zip's headers as plain text.
            Assert.Contains("Backup" + DateTime.Now.ToString("yyyy-MM-dd") + ".bak", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(zip)));
        }

        // J14: an upload the server refuses (wrong password) is shown under "Backup".
        [Fact]
        public void J14_RefusedUploadIsShown()
        {
            string dir = Ftp("wrong");
            var seen = DayEnd();
            Assert.True(seen.Count == 2 && seen[1].StartsWith("Backup:"), string.Join("|", seen));
            // An empty folder shows the refused login stored nothing.
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
