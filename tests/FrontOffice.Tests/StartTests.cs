/*
 * Exercises the start-up path: the splash form's progress display, logging in through the welcome
 * and login forms into the main window, the in-house guest grid, and creating every form that has
 * a compiled resource file. The tests drive forms directly, reaching private controls and handlers
 * by name through the Ui helper. Ui.Answer runs an action and returns the dialog texts it saw,
 * while a callback fills in any forms shown meanwhile. Being in the "db" collection, these tests
 * share a database and do not run in parallel with other tests in that collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    [Collection("db")]
    public class StartTests
    {
        // J01: the splash shows each step's percent and text.
        [Fact]
        public void SplashShowsProgress()
        {
            using (var splash = new SplashForm())
            {
                splash.Show();
                splash.UpdateProgress(40, "Loading... 40%");
                Assert.Equal(40, Ui.Field<ProgressBar>(splash, "progressBar1").Value);
                Assert.Equal("Loading... 40%", Ui.Field<Label>(splash, "lblStatus").Text);
            }
        }

        // J02-J04, J92: a wrong password is refused, SYSADMIN logs in, the main window shows the
        // company and application date with the in-house list, and Exit ends the session.
        [Fact]
        public void LogInOpensMainWindowAndExitCloses()
        {
            // Main windows other classes left open: Exit closes the first one by name.
            foreach (var m in Application.OpenForms.OfType<frmmdifo>().ToList()) m.Close();
            global.ConnectionOpen();
            var welcome = new frmWelcome();
            int tries = 0;
            // The callback fills only login forms. The first prompt gets "wrong" and the second
            // "admin", so tries ends at 2 when exactly two prompts appeared.
            var seen = Ui.Answer(() => Ui.Call(welcome, "frmWelcome_Load", welcome, EventArgs.Empty), f =>
            {
                if (!(f is frmLogin)) return;
                Ui.Field<TextBox>(f, "txtUserID").Text = "SYSADMIN";
                Ui.Field<TextBox>(f, "txtPassword").Text = tries++ == 0 ? "wrong" : "admin";
                f.DialogResult = DialogResult.OK;
            });
            // Joining the seen texts into the failure message shows which dialogs appeared
            // instead.
            Assert.True(seen.Any(s => s.Contains("Wrong Password")), string.Join("|", seen));
            Assert.Equal(2, tries);
            var mdi = global.MDIPOS;
            Assert.True(mdi.Text.Contains("Front Office Management System(Demo Hotel)"), mdi.Text + string.Join("|", seen));
            // With an English culture the format gives text such as 17/Dec/2026.
            Assert.Contains("Application Date: " + global.AppDate.ToString("dd/MMM/yyyy"), mdi.Text);
            Assert.NotNull(Application.OpenForms["frmStart"]);
            Ui.Call(mdi, "mnuExit_Click", mdi, EventArgs.Empty);
            Application.DoEvents();
            // Either disposing or hiding the main window counts as closed.
            Assert.True(mdi.IsDisposed || !mdi.Visible);
            // The connection is opened again so later tests in the collection start with it open.
            global.ConnectionOpen();
        }

        // J92: the in-house list shows rooms still in house and leaves out checked-out ones.
        [Fact]
        public void InhouseListShowsOnlyRoomsInHouse()
        {
            // Guest 9901 is checked in with two rooms: 991 has status 'I', and 992 has status 'O'
            // and a departure set, so the grid must keep 991 and drop 992.
            DatabaseFixture.Exec("insert into POS_Guest(ID,GuestID,GuestName,Flag) values('9901','9901','Asha Rao','F')");
            DatabaseFixture.Exec("insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Status,UID) values(9901,'2026/12/17',1,'D','2026/12/17','2026/12/17 12:00','2026/12/20','2026/12/20 12:00','I','SYSADMIN')");
            DatabaseFixture.Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,Room_No,GuestID,Meal_Plan,Tariff,Arr_Date,Arr_Time,Exp_Date,Adult,Status,SN) values(9901,'2026/12/17',1,'991','9901','EP',2000,'2026/12/17','2026/12/17 12:00','2026/12/20',2,'I',1)");
            DatabaseFixture.Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,Room_No,GuestID,Meal_Plan,Tariff,Arr_Date,Arr_Time,Exp_Date,Dep_Date,Dep_Time,Adult,Status,SN) values(9901,'2026/12/17',1,'992','9901','EP',2000,'2026/12/17','2026/12/17 12:00','2026/12/20','2026/12/17','2026/12/17 18:00',1,'O',2)");
            using (var start = new frmStart())
            {
                start.fillcheckinguest();
                // Appending "" turns a null first cell into an empty string rather than failing.
                var rooms = Ui.Field<DataGridView>(start, "grdinhouse").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "").ToList();
                Assert.Contains("991", rooms);
                Assert.DoesNotContain("992", rooms);
            }
        }
            // Every form that reads images or icons from its resources can be created and shown.
        [Fact]
        public void FormsWithArtOpen()
        {
            // Failures are collected rather than asserted one by one, so a single run lists every
            // form that failed.
            var failed = new System.Collections.Generic.List<string>();
            foreach (var asm in new[] { typeof(global).Assembly, typeof(Main.objmain).Assembly })
                foreach (var name in asm.GetManifestResourceNames().Where(n => n.EndsWith(".resources")))
                {
                    // Stripping ".resources" from a resource name gives a type full name, and
                    // resources with no matching type are skipped.
                    var type = asm.GetType(name.Substring(0, name.Length - ".resources".Length));
                    if (type == null) continue;
                    // Types with no parameterless constructor get one empty-string argument. If
                    // neither constructor exists, creation throws inside the try and the failure
                    // is recorded.
                    object[] args = type.GetConstructor(Type.EmptyTypes) != null ? new object[0] : new object[] { "" };
                    Ui.Answer(() =>
                    {
                        try
                        {
                            using (var f = (Form)Activator.CreateInstance(type, args))
                            {
                                f.Show();
                                f.Close();
                            }
                        }
                        catch (Exception e) { failed.Add(type.Name + ": " + (e.InnerException ?? e).Message); }
                    });
                }
            Assert.Empty(failed);
        }
    }
}
