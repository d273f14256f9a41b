/*
 * Runs xUnit tests that open Front Office configuration forms, fill their controls, call their
 * private click handlers through Ui.Call, and then check two things: the messages Ui.Answer
 * collects (compared as "caption: text" strings) and what ends up in FO_Config and related tables.
 * Each test that writes FO_Config first takes a Snapshot of its first row and gives it to Restore
 * in a finally block. Open, Ok and OpenConfig wrap the common show-and-click steps, and Dialogs
 * drives the modal dialogs a handler opens, one queued step per dialog. All tests share the global
 * connection and the current user set through Set_UID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    // Admin > Configuration Setting and its Front Office dialogs (J24, J140-J146), User Role (J22),
    // Tally Posting (J23) and a room help. Codes here start with "CF", rooms are C9xx. Every test
    // that saves FO_Config puts the whole row back, since the other classes read it.
    [Collection("db")]
    public class ConfigTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection is opened before every
        /// test. The "db" collection keeps these tests from running in parallel with other tests in
        /// that collection.
        /// </summary>
        public ConfigTests()
        {
            global.ConnectionOpen();
        }

        /// <summary>
        /// Returns the first column of the first row the query yields, as an object, so callers
        /// convert or ToString it before comparing.
        /// </summary>
        static object Scalar(string sql)
        {
            return DatabaseFixture.Scalar(sql);
        }

        /// <summary>
        /// Reads only the first row of FO_Config; the returned DataRow keeps the values as read, so
        /// later saves do not change it.
        /// </summary>
        static DataRow Snapshot()
        {
            return DatabaseFixture.Table("select * from FO_Config").Rows[0];
        }

        static void Restore(DataRow row)
        {
            // Each column becomes one assignment bound to a numbered parameter. For example,
            // columns Bill_No and App_Date give "update FO_Config set Bill_No=@p0,App_Date=@p1",
            // with @p0 bound to row[0] and @p1 to row[1].
            var cols = row.Table.Columns.Cast<DataColumn>().ToList();
            // The update has no where clause, so every FO_Config row is set to the snapshot
            // values.
            using (var cmd = new SqlCommand("update FO_Config set " + string.Join(",", cols.Select((c, i) => c.ColumnName + "=@p" + i)), global.conn))
            {
                // Parameter i must match column i, because both come from the same Columns order.
                for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("@p" + i, row[i]);
                cmd.ExecuteNonQuery();
            }
        }

        static T Open<T>(T f) where T : Form
        {
            // Showing the form must raise no message box; any message would fail the assertion
            // before the test touches its controls.
            Assert.Empty(Ui.Answer(f.Show));
            return f;
        }

        static List<string> Ok(Form f)
        {
            // Calls the form's btnok_Click directly rather than clicking the button, and returns
            // the messages shown while it runs; an empty list means the handler showed nothing.
            return Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty));
        }

        static Main.frmConfig OpenConfig()
        {
            // ShowConfig is called on a fresh objmain with a null argument. The form it opens is
            // found afterwards as the newest open frmConfig, since the call does not return it.
            Assert.Empty(Ui.Answer(() => new Main.objmain().ShowConfig(null)));
            return Application.OpenForms.OfType<Main.frmConfig>().Last();
        }

        // Runs act while each step in turn fills and answers the dialog the program has open; a
        // step runs once the previous one (with its message box) has finished.
        static List<string> Dialogs(Action act, params Action<Form>[] steps)
        {
            // Steps are used in the order given, one per dialog that appears while no step is
            // running.
            var queue = new Queue<Action<Form>>(steps);
            // Collects every dialog the callback sees, including those that get no step, so all of
            // them are disposed below.
            var dialogs = new HashSet<Form>();
            bool busy = false;
            // While a step is running, or once the queue is empty, a newly seen dialog is only
            // recorded and left to whatever the running code does with it.
            var seen = Ui.Answer(act, f =>
            {
                dialogs.Add(f);
                if (busy || queue.Count == 0) return;
                busy = true;
                var step = queue.Dequeue();
                // BeginInvoke posts the step to the dialog's own message loop, so it runs after
                // the dialog is shown and its modal loop has started, not inside the callback.
                f.BeginInvoke((Action)(() => { step(f); busy = false; }));
            });
            // Disposed here: under Mono a dialog left to the finalizer lays out its owner, which
            // may be gone by then, and ends the run.
            foreach (var f in dialogs) f.Dispose();
            // Returns the messages Ui.Answer collected over the whole run, in the order they
            // appeared.
            return seen;
        }

        // J24: the configuration opens on its Front Office tab, loaded from FO_Config; OK saves
        // it and the values reopen the same, the picked folio and geography too, and survive a
        // second OK.
        [Fact]
        public void J24_FrontOfficeTabSavesAndReopens()
        {
            // The snapshot is taken before anything changes, so the finally block can put back
            // every column, including Bill_No and App_Date.
            var before = Snapshot();
            // The folio and the three geography rows give the combos known items to pick. Each
            // geography Flag ('N', 'C', 'S') fills a different column.
            DatabaseFixture.Exec("insert into FO_Folio_Master(Name) values('CF Folio')");
            DatabaseFixture.Exec("insert into POS_GEOGRAPHY(Flag,Nationality,status) values('N','CF Indian','A')");
            DatabaseFixture.Exec("insert into POS_GEOGRAPHY(Flag,Country,status) values('C','CF India','A')");
            DatabaseFixture.Exec("insert into POS_GEOGRAPHY(Flag,State,status) values('S','CF Kerala','A')");
            // Each entry is a control name, a space, then the item text. The text is split off at
            // the first space only, so "cboFolio CF Folio" gives control cboFolio and item "CF
            // Folio".
            var picks = new[] { "cboFolio CF Folio", "cbofonationality CF Indian", "cbofocountry CF India", "cbofostate CF Kerala" };
            try
            {
                var f = OpenConfig();
                var tab = Ui.Field<TabControl>(f, "tabControl1");
                // The tab control must hold exactly one page, titled Front Office.
                Assert.Equal("Front Office", string.Join(",", tab.TabPages.Cast<TabPage>().Select(p => p.Text)));
                Assert.True(tab.SelectedTab.Visible);
                // The form must show the stored Bill_No as loaded, before any edit.
                Assert.Equal(before["Bill_No"].ToString(), Ui.Field<TextBox>(f, "txtFoBillNo").Text);
                Ui.Field<TextBox>(f, "txtcformrefno").Text = "CF77";
                Ui.Field<ComboBox>(f, "cboTransactionFormat").Text = "2";
                Ui.Field<CheckBox>(f, "chkphonemandatory").Checked = true;
                foreach (string p in picks)
                {
                    var cbo = Ui.Field<ComboBox>(f, p.Split(' ')[0]);
                    // FindStringExact returns -1 when the item is missing, which leaves the combo
                    // empty and fails the reopen check below.
                    cbo.SelectedIndex = cbo.FindStringExact(p.Substring(p.IndexOf(' ') + 1));
                }
                // Moving the focus inside the page (Mono enters the page again) keeps what was entered.
                Ui.Field<ComboBox>(f, "cboFolio").Focus();
                Ui.Field<TextBox>(f, "txtcformrefno").Focus();
                // The Front Office tab saves through btnfook_Click rather than btnok_Click.
                Assert.Equal(new[] { "Done: Data Saved" }, Ui.Answer(() => Ui.Call(f, "btnfook_Click", f, EventArgs.Empty)));
                // A successful save hides the form, so the next OpenConfig call must load it again
                // from the database.
                Assert.False(f.Visible);
                f = OpenConfig();
                Assert.Equal("CF77|2|True", Ui.Field<TextBox>(f, "txtcformrefno").Text + "|" + Ui.Field<ComboBox>(f, "cboTransactionFormat").Text + "|" + Ui.Field<CheckBox>(f, "chkphonemandatory").Checked);
                // Rebuilds each pick from the reopened combos, so any combo that did not reload
                // its item makes the arrays differ.
                Assert.Equal(picks, picks.Select(p => p.Split(' ')[0] + " " + Ui.Field<ComboBox>(f, p.Split(' ')[0]).Text));
                // A second save of the reloaded values must succeed and keep the same data.
                Assert.Equal(new[] { "Done: Data Saved" }, Ui.Answer(() => Ui.Call(f, "btnfook_Click", f, EventArgs.Empty)));
                // FO_Config stores the geography and folio IDs, not the names shown in the combos.
                Assert.Equal(Scalar("select ID from POS_GEOGRAPHY where State='CF Kerala'"), Scalar("select State from FO_Config"));
                Assert.Equal(Scalar("select ID from FO_Folio_Master where Name='CF Folio'"), Scalar("select Def_Folio from FO_Config"));
                // Saving the Front Office tab must leave App_Date as it was.
                Assert.Equal(before["App_Date"], Scalar("select App_Date from FO_Config"));
            }
            finally
            {
                // Runs even when an assertion fails, because the other test classes read
                // FO_Config.
                Restore(before);
            }
        }

        // J140, J141: the bill and check-in print headers and footers are stored where billprint
        // and the check-in print read them, and shown again on reopening.
        [Fact]
        public void J140_J141_HeadersAndFootersSaved()
        {
            var before = Snapshot();
            try
            {
                // Each dialog is disposed on leaving its using block, so the reopen below builds a
                // fresh form that loads from FO_Config.
                using (var f = Open(new Main.frmFoHeaderFooter()))
                {
                    // The header contains a line break, so the saved value must keep the CR LF
                    // pair as entered.
                    Ui.Field<TextBox>(f, "txtheader").Text = "CF Demo Hotel\r\nMG Road";
                    Ui.Field<TextBox>(f, "txtfooter").Text = "CF Thank you";
                    Assert.Equal(new[] { "Done: Data Saved" }, Ok(f));
                }
                using (var f = Open(new Main.frmcheckinprintheaderfooter()))
                {
                    Ui.Field<TextBox>(f, "txtheader").Text = "CF Registration";
                    Assert.Equal(new[] { "Done: Data Saved" }, Ok(f));
                }
                // Check-in print footer was not entered, and an empty or null value joins as an
                // empty field, which gives the trailing "|".
                Assert.Equal("CF Demo Hotel\r\nMG Road|CF Thank you|CF Registration|", string.Join("|", DatabaseFixture.Table("select Bill_Header,Bill_Footer,Checkinprint_Header,Checkinprint_Footer from FO_Config").Rows[0].ItemArray));
                using (var f = Open(new Main.frmFoHeaderFooter()))
                    Assert.Equal("CF Thank you", Ui.Field<TextBox>(f, "txtfooter").Text);
            }
            finally
            {
                Restore(before);
            }
        }

        // J142, J143: food bill and KOT layouts, line feeds and header, and the laundry layout;
        // a line feed that is not a number is refused and nothing is saved.
        [Fact]
        public void J142_J143_FoodAndLaundryBillConfig()
        {
            var before = Snapshot();
            try
            {
                // The same dialog holds both the food bill and the KOT settings, so one OK saves
                // both.
                using (var f = Open(new Main.FrmKotBillFoConfig()))
                {
                    Ui.Field<ComboBox>(f, "cbobillformat").Text = "3";
                    Ui.Field<TextBox>(f, "txtbilllf").Text = "x";
                    // The line feed is checked before saving. Bill format 3 was already typed, yet
                    // FBill_Format must still hold its old value.
                    Assert.Equal(new[] { "Line Feed: Invalid Line Feed" }, Ok(f));
                    Assert.Equal(before["FBill_Format"].ToString(), Scalar("select FBill_Format from FO_Config").ToString());
                    Ui.Field<TextBox>(f, "txtbilllf").Text = "2";
                    Ui.Field<TextBox>(f, "txtheader").Text = "CF Restaurant";
                    Ui.Field<ComboBox>(f, "cbokotformat").Text = "4";
                    Ui.Field<CheckBox>(f, "chkfoodbilling").Checked = true;
                    Assert.Equal(new[] { "Done: Data Saved" }, Ok(f));
                }
                // Expected values, in order: food billing ticked, the header, bill format 3, bill
                // line feed 2, KOT format 4, and KOT line feed 0, which this test never entered.
                Assert.Equal("True|CF Restaurant|3|2|4|0", string.Join("|", DatabaseFixture.Table("select Food_Billing,Header,FBill_Format,FBill_LF,FKit_Format,FKit_LF from FO_Config").Rows[0].ItemArray));
                using (var f = Open(new Main.FrmLaundryBillFoConfig()))
                {
                    // The laundry dialog must load its bill format from FO_Config before it is
                    // changed to 5.
                    Assert.Equal(before["LBill_Format"].ToString(), Ui.Field<ComboBox>(f, "cbobillformat").Text);
                    Ui.Field<ComboBox>(f, "cbobillformat").Text = "5";
                    Assert.Equal(new[] { "Done: Data Saved" }, Ok(f));
                }
                Assert.Equal("5", Scalar("select LBill_Format from FO_Config").ToString());
            }
            finally
            {
                Restore(before);
            }
        }

        // J144, and the "..." beside the date: Editor Config opens and closes without touching
        // FO_Config; the bills list shows the bills of the application date.
        [Fact]
        public void J144_EditorConfigAndBillsList()
        {
            var before = Snapshot();
            // The bill is dated on the application date in yyyy/MM/dd form, so the bills list
            // behind "..." includes it. Status 'P' is expected to show as Paid.
            DatabaseFixture.Exec("insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Total,Status) values('CF944','CFR944','" + global.AppDate.ToString("yyyy/MM/dd") + "',500,'P')");
            try
            {
                var f = OpenConfig();
                var titles = new List<string>();
                // Each Dialogs call records the dialog's title and closes it; the configuration
                // form stays open for the next call.
                Dialogs(() => Ui.Call(f, "btnEditorConfigFo_Click", f, EventArgs.Empty), d => { titles.Add(d.Text); d.Close(); });
                Dialogs(() => Ui.Call(f, "btndot_Click", f, EventArgs.Empty), d =>
                {
                    var rows = Ui.Field<DataGridView>(d, "grd").Rows.Cast<DataGridViewRow>();
                    // Only the row whose first cell is CF944 is reported, together with its fourth
                    // cell, so other bills of that date do not affect the expected "Bills:Paid".
                    titles.Add(d.Text + ":" + string.Join(",", rows.Where(r => r.Cells[0].Value.ToString() == "CF944").Select(r => r.Cells[3].Value)));
                    d.Close();
                });
                f.Close();
                Assert.Equal(new[] { "Editor Config", "Bills:Paid" }, titles);
                // Compares every column of FO_Config before and after. This check replaces a
                // Restore call, because the test must not change the row at all.
                Assert.Equal(string.Join("|", before.ItemArray), string.Join("|", Snapshot().ItemArray));
            }
            finally
            {
                // Only the inserted bill is removed; FO_Config needs no restore because the
                // assertion above proved it unchanged.
                DatabaseFixture.Exec("delete from FO_Bill_Mst where Bill_No='CF944'");
            }
        }

        // J145: Edit beside the application date stores the new date, and the configuration shows
        // it at once, so its own OK does not put the old date back.
        [Fact]
        public void J145_ApplicationDateEdited()
        {
            var before = Snapshot();
            try
            {
                var f = OpenConfig();
                // The single step sets the date on the edit dialog and presses its OK. The
                // dialog's save message is the only message expected.
                var seen = Dialogs(() => Ui.Call(f, "btnfodate_Click", f, EventArgs.Empty), d =>
                {
                    Ui.Field<DateTimePicker>(d, "dtpdate").Value = new DateTime(2026, 12, 24);
                    Ui.Call(d, "btnok_Click", d, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Done: Data Saved" }, seen);
                Assert.Equal(new DateTime(2026, 12, 24), Convert.ToDateTime(Scalar("select App_Date from FO_Config")));
                // The open configuration form must show the new date at once, without being
                // reopened.
                Assert.Equal(new DateTime(2026, 12, 24), Ui.Field<DateTimePicker>(f, "dtpfodate").Value.Date);
                // Saving the whole form afterwards must not write the old date back, which the
                // next assertion checks.
                Ui.Answer(() => Ui.Call(f, "btnfook_Click", f, EventArgs.Empty));
                Assert.Equal(new DateTime(2026, 12, 24), Convert.ToDateTime(Scalar("select App_Date from FO_Config")));
            }
            finally
            {
                Restore(before);
            }
        }

        // J146: Whatsapp Detail asks for the user's own password; a wrong one is refused and asked
        // again, the right one opens the numbers, which are stored encrypted and read back by
        // the day end and check-in the way they decrypt them.
        [Fact]
        public void J146_WhatsappNumbersBehindPassword()
        {
            var before = Snapshot();
            try
            {
                var f = OpenConfig();
                // Three steps, in order: a wrong password, the re-asked password dialog, then the
                // OTP form that opens once the password is accepted.
                var seen = Dialogs(() => Ui.Call(f, "btnfowhatsapp_Click", f, EventArgs.Empty),
                    d => { Assert.IsType<Main.frminput>(d); Ui.Field<TextBox>(d, "txtpassword").Text = "wrong"; Ui.Call(d, "btnok_Click", d, EventArgs.Empty); },
                    d => { Assert.False(Main.globalclass.IsPasswordok); Ui.Field<TextBox>(d, "txtpassword").Text = "admin"; Ui.Call(d, "btnok_Click", d, EventArgs.Empty); },
                    d =>
                    {
                        // The third step sets the OTP flag, two numbers separated by a comma and a
                        // space, the check-in tick and the front office number, then saves.
                        Assert.IsType<Main.frmOtpAuthenticationFO>(d);
                        Ui.Field<CheckBox>(d, "chkotpauth").Checked = true;
                        Ui.Field<TextBox>(d, "txtmobile").Text = "9845012345, 9845054321";
                        Ui.Field<CheckBox>(d, "chkcheckin").Checked = true;
                        Ui.Field<TextBox>(d, "txtfomobile").Text = "08022334455";
                        Ui.Call(d, "btnok_Click", d, EventArgs.Empty);
                    });
                f.Close();
                Assert.Equal(new[] { "Password: Wrong Password", "Done: Data Saved" }, seen);
                var row = Snapshot();
                // The stored numbers must not contain the digits in plain form.
                Assert.DoesNotContain("9845", row["Otp_Mobile"].ToString());
                // Decrypt_Password reads the numbers back without the space after the comma.
                // Otp_Operation decrypts to '#'-separated fields, and its first field must be 1
                // with check-in ticked. FO_Mobile is compared as stored, without decrypting.
                Assert.Equal("True|9845012345,9845054321|1|08022334455", row["Otp_Auth"] + "|" + global.objmain.Decrypt_Password(row["Otp_Mobile"].ToString()) + "|" + global.objmain.Decrypt_Password(row["Otp_Operation"].ToString()).Split('#')[0] + "|" + row["FO_Mobile"]);
            }
            finally
            {
                Restore(before);
            }
        }

        // J22: a clerk without the Check In right is refused; once User Role ticks it, Check In
        // opens for him.
        [Fact]
        public void J22_UserRoleGrantsCheckIn()
        {
            // The clerk is user type 2 and is active with an empty password; the rest of the test
            // refers to him only by the UserID CFCLERK.
            DatabaseFixture.Exec("insert into POS_EMP_MST(UserID,Name,Desg,UserTyp,status,Password) values('CFCLERK','Cf Clerk','Clerk',2,'A','')");
            // Uses a visible MDI window that is already open. If there is none, it shows a new one
            // and registers it as global.MDIPOS.
            var mdi = Application.OpenForms.OfType<frmmdifo>().FirstOrDefault(m => m.Visible);
            if (mdi == null)
            {
                mdi = new frmmdifo();
                global.MDIPOS = mdi;
                Ui.Answer(mdi.Show);
            }
            try
            {
                // Set_UID switches the current user whose rights the menu handlers check.
                global.objmain.Set_UID("CFCLERK");
                // The refusal must show exactly one message and open no check-in form.
                Assert.Equal(new[] { "Permission: Not Authorized" }, Ui.Answer(() => Ui.Call(mdi, "mnuCheckin_Click", mdi, EventArgs.Empty)));
                Assert.Empty(Application.OpenForms.OfType<frmcheckin>());

                // User roles are edited as SYSADMIN; the clerk's own rights are set through the
                // grid column named after his UserID.
                global.objmain.Set_UID("SYSADMIN");
                using (var f = Open(new frmuserrole()))
                {
                    var grd = Ui.Field<DataGridView>(f, "grd");
                    int col = grd.Columns["CFCLERK"].Index;
                    // A header click ticks the clerk's whole column, a second one clears it.
                    var click = new DataGridViewCellMouseEventArgs(col, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // A row index of -1 marks the click as a header click.
                    Ui.Call(f, "grd_ColumnHeaderMouseClick", grd, click);
                    // Each cell must hold a boxed true, not merely a value that reads as ticked.
                    Assert.All(grd.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[col].Value));
                    Ui.Call(f, "grd_ColumnHeaderMouseClick", grd, click);
                    // After the second header click has cleared the column, only row 0, the
                    // Checkin operation, is ticked for the clerk.
                    grd.Rows[0].Cells["CFCLERK"].Value = true;
                    Assert.Equal("Checkin", grd.Rows[0].Cells[0].Value);
                    // A successful role save shows no message at all.
                    Assert.Empty(Ok(f));
                }
                // Every operation is stored for the clerk, the unticked ones as not granted.
                Assert.Equal(13, Convert.ToInt32(Scalar("select count(*) from POS_USER_RIGHT where UserID='CFCLERK'")));
                // Only one row has AD=1, so Scalar returns its OP, CI, the code stored for Check
                // In.
                Assert.Equal("CI", Scalar("select OP from POS_USER_RIGHT where UserID='CFCLERK' and AD=1"));
                global.objmain.Set_UID("CFCLERK");
                // With the right granted, the same menu call now shows no message and opens
                // exactly one check-in form.
                Assert.Empty(Ui.Answer(() => Ui.Call(mdi, "mnuCheckin_Click", mdi, EventArgs.Empty)));
                var ci = Application.OpenForms.OfType<frmcheckin>().Single();
                ci.Close();
            }
            finally
            {
                // The current user goes back to SYSADMIN even if an assertion failed while the
                // clerk was set.
                global.objmain.Set_UID("SYSADMIN");
            }
        }

        // J23: Tally Link sets the folder and ledgers; Tally Posting then writes Voucher.xml with
        // the day's receipt split over the mapped ledgers.
        [Fact]
        public void J23_TallyLinkAndPosting()
        {
            var before = Snapshot();
            string day = "2026/11/07";
            // A fresh temp folder, named with the first six hex characters of a GUID, keeps
            // Voucher.xml from other runs out of the check.
            string dir = Path.Combine(Path.GetTempPath(), "cf-tally-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            // Gives the three kinds of ledger mapping one known code each: an income head, a tax
            // code and a settlement mode.
            DatabaseFixture.Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,ORD) values('CFL','CF Lodging','Lodging',90)");
            DatabaseFixture.Exec("insert into POS_TAXCODE(TaxName,TaxType,status) values('CF GST','2','A')");
            DatabaseFixture.Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,COMPID,Status) values('CF Cash','C',0,'A')");
            string tax = Scalar("select ID from POS_TAXCODE where TaxName='CF GST'").ToString();
            string mode = Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='CF Cash'").ToString();
            // The numbers line up: lodging 1000 plus 12% tax of 120 gives a bill of 1120, which is
            // also the receipt amount.
            DatabaseFixture.Exec("insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Amount,Total,Status) values('CF923','CFR923','" + day + "',1120,1120,'P')");
            DatabaseFixture.Exec("insert into FO_BILL_TRN(TRN_RefNo,DT,Reg_No,Room_No,Bill_No,TRN_Type,Amount,Disc,Status) values('CFT923','" + day + "','CFR923','C923','CF923','CFL',1000,0,'B')");
            DatabaseFixture.Exec("insert into FO_Bill_Tax(Bill_No,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values('CF923','" + day + "'," + tax + ",1000,120,12)");
            DatabaseFixture.Exec("insert into FO_REC_TRN(Ref_No,DT,GR_No,Room_No,Bill_No,Amount,Pay_Mode,Trn_Type,Status) values('CF923','" + day + "','CFR923','C923','CF923',1120," + mode + ",'R','A')");
            try
            {
                // op "F" sets the dialog for Front Office before it is shown.
                using (var f = Open(new Main.frmTallyLinkFO { op = "F" }))
                {
                    Ui.Field<CheckBox>(f, "chktallylink").Checked = true;
                    Ui.Field<TextBox>(f, "txtpath").Text = dir;
                    var grd = Ui.Field<DataGridView>(f, "grd");
                    foreach (DataGridViewRow r in grd.Rows)
                    {
                        string key = r.Cells["colflag"].Value + ":" + r.Cells["colcode"].Value;
                        if (key == "I:CFL") r.Cells["colledger"].Value = "Room Rent";
                        if (key == "T:" + tax) r.Cells["colledger"].Value = "Output GST";
                        if (key == "P:" + mode) r.Cells["colledger"].Value = "Cash";
                    }
                    Assert.Equal(new[] { "Done: Data Saved" }, Ok(f));
                }
                // The save must turn on Tally_Link and store posting mode P. It must also store
                // exactly three transaction rows for the three mapped ledgers.
                Assert.Equal("True|P|3", Scalar("select Tally_Link from FO_Config") + "|" + Scalar("select Voucher_Posting from FO_Tally_Link") + "|" + Scalar("select count(*) from FO_Tally_Link_TRN where Ledger in('Room Rent','Output GST','Cash')"));
                using (var f = Open(new frmTallyDataPosting()))
                {
                    Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2026, 11, 7);
                    Ui.Field<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2026, 11, 7);
                    // The message has an empty caption, and its text ends with the folder set in
                    // the link dialog.
                    Assert.Equal(new[] { ": Voucher File Exported, Path is " + dir }, Ok(f));
                }
                string xml = File.ReadAllText(Path.Combine(dir, "Voucher.xml"));
                // In mode P the voucher number is the day in yyyyMMdd form followed by the
                // settlement ID.
                Assert.Contains("<VOUCHERNUMBER>20261107" + mode + "</VOUCHERNUMBER>", xml);
                Assert.Contains("<PARTYLEDGERNAME>Cash</PARTYLEDGERNAME>", xml);
                Assert.Contains("Room Rent", xml);
                Assert.Contains("Output GST", xml);

                // Per-bill posting over two days: the bill is posted once, on its own day, in one well-formed file.
                DatabaseFixture.Exec("update FO_Tally_Link set Voucher_Posting='B'");
                using (var f = Open(new frmTallyDataPosting()))
                {
                    Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2026, 11, 7);
                    Ui.Field<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2026, 11, 8);
                    Assert.Equal(new[] { ": Voucher File Exported, Path is " + dir }, Ok(f));
                }
                // XDocument.Load throws on malformed XML, so this line also checks that the file
                // is well-formed.
                var vouchers = System.Xml.Linq.XDocument.Load(Path.Combine(dir, "Voucher.xml")).Descendants("VOUCHERNUMBER").Select(v => v.Value);
                // The bill appears only once across both days. In mode B its voucher number ends
                // with the bill number.
                Assert.Equal(new[] { "20261107" + mode + "CF923" }, vouchers);
            }
            finally
            {
                // FO_Config is restored first. The test rows are then deleted, receipts and taxes
                // before the bill master; the settlement mode is marked inactive instead.
                Restore(before);
                DatabaseFixture.Exec("delete from FO_REC_TRN where Ref_No='CF923'");
                DatabaseFixture.Exec("delete from FO_Bill_Tax where Bill_No='CF923'");
                DatabaseFixture.Exec("delete from FO_BILL_TRN where TRN_RefNo='CFT923'");
                DatabaseFixture.Exec("delete from FO_Bill_Mst where Bill_No='CF923'");
                DatabaseFixture.Exec("update POS_SETTLEMENT_MST set Status='I' where SETT_DESC='CF Cash'");
            }
        }

        // Checkin Edit's room "..." lists the in-house rooms through the Main help and fills the
        // one picked.
        [Fact]
        public void RoomHelpFillsPickedRoom()
        {
            // Status 'I' puts the room among the in-house rooms the help lists.
            DatabaseFixture.Exec("insert into FO_Checkin_Detail(GR_No,SN,Room_No,Status) values('CFR950',1,'C950','I')");
            try
            {
                using (var f = Open(new frmcheckinguestUpdate()))
                {
                    var listed = new List<string>();
                    // The callback records the listed rooms before searching, so the check below
                    // sees the list as it was first shown.
                    Ui.Answer(() => Ui.Call(f, "btnroomhelp_Click", f, EventArgs.Empty), d =>
                    {
                        var grd = Ui.Field<DataGridView>(d, "grd");
                        listed.AddRange(grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                        // Typing the room number in the search box and pressing OK picks that
                        // room.
                        Ui.Field<TextBox>(d, "txtSearch").Text = "C950";
                        Ui.Call(d, "btnok_Click", d, EventArgs.Empty);
                    });
                    Assert.Contains("C950", listed);
                    // The picked room must land in the room combo of the check-in edit form.
                    Assert.Equal("C950", Ui.Field<ComboBox>(f, "cboroomNo").Text);
                }
            }
            finally
            {
                // Removes the check-in row so the room is not listed as in-house for later tests.
                DatabaseFixture.Exec("delete from FO_Checkin_Detail where GR_No='CFR950'");
            }
        }
    }
}
