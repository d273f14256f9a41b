/*
 * Exercises the program's front-desk, day-end and view forms through xUnit facts that run against
 * a shared database. Masters that have no form are seeded by SQL, and the rest are entered by
 * filling form controls through the Ui helpers and calling click handlers by name. Each fact then
 * checks database rows, the messages Ui.Answer collects, or the text of the last report viewer.
 * EnsureRooms creates the shared rooms once and must run before CheckIn uses them. DayEnd moves
 * the application date and the food-billing flag, and puts both back. Facts in the same xUnit
 * collection never run in parallel, so this global state stays consistent.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    // Front-desk, day-end and view jobs (J05-J21, J72). Rooms 1xx.
    [Collection("db")]
    public class FrontDeskTests : IDisposable
    {
        // The program sets the Windows short date to dd/MM/yyyy and fills date pickers from such
        // text (frmmdifo.changedatetimeformat); Mono takes the format from the culture instead.
        readonly System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// xUnit builds a new instance for every fact, so each fact runs under en-GB (short date
        /// dd/MM/yyyy) and Dispose restores the culture captured in the field.
        /// </summary>
        public FrontDeskTests() { System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB"); }
        public void Dispose() { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

        /// <summary>
        /// Yields null when the query returns no row, and RoomType relies on that to tell a missing
        /// type.
        /// </summary>
        static object Scalar(string sql) { return DatabaseFixture.Scalar(sql); }

        // Room types have no master form yet: entered here as the seed would.
        static string RoomType(string name)
        {
            // Get-or-create: a second call with the same name finds the row and inserts nothing,
            // so facts can share a type. New types always get status A and TotalRooms 10.
            if (Scalar("select ID from FO_Room_Type_Mst where Room_Type='" + name + "'") == null)
                DatabaseFixture.Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('" + name + "','A',10)");
            // The ID is read again after a possible insert and returned as text, so callers can
            // either splice it into SQL (the reservation detail insert) or convert it (Room).
            return Scalar("select ID from FO_Room_Type_Mst where Room_Type='" + name + "'").ToString();
        }

        // Enters a room with its EP rates through Room Master (J21).
        static void Room(string no, string type, double single, double dbl)
        {
            // Converted to int before it is assigned as the combo's SelectedValue below.
            int typeId = Convert.ToInt32(RoomType(type));
            using (var f = new frmRoomMaster())
            {
                // The empty list asserts that loading the form raised no message box.
                Assert.Empty(Ui.Answer(f.Show));
                Ui.Field<ComboBox>(f, "cboroomno").Text = no;
                var cbo = Ui.Field<ComboBox>(f, "cboroomtype");
                cbo.SelectedValue = typeId;
                Ui.Field<ComboBox>(f, "cboStatus").Text = "Active";
                var rate = Ui.Field<DataGridView>(f, "grdrate");
                // Cell 1 takes the single rate and cell 2 the double rate. J21 reads 1800 back
                // from EP_Double after passing 1800 as dbl. Text comes from ToString under en-GB,
                // so 2000 becomes "2000".
                rate.Rows[0].Cells[1].Value = single.ToString();
                rate.Rows[0].Cells[2].Value = dbl.ToString();
                // The save handler is invoked directly, and an empty list means it saved without a
                // message.
                var seen = Ui.Answer(() => Ui.Call(f, "cmdok_Click", f, EventArgs.Empty));
                Assert.Empty(seen);
            }
        }

        // Checks a guest into the given rooms (EP, one adult) through Check In (J05); answers
        // the print question with printAnswer and returns the registration number.
        static string CheckIn(string guest, string printAnswer, params string[] rooms)
        {
            using (var f = new frmcheckin())
            {
                Assert.Empty(Ui.Answer(f.Show));
                Ui.Field<TextBox>(f, "txtguestname").Text = guest;
                var g = Ui.Field<DataGridView>(f, "grdrooms");
                foreach (string room in rooms)
                {
                    // One grid row per room: cell 0 is the room, cell 2 the adult count, and every
                    // row uses the EP plan.
                    int i = g.Rows.Add();
                    g.Rows[i].Cells[0].Value = room;
                    g.Rows[i].Cells[1].Value = "EP";
                    g.Rows[i].Cells[2].Value = "1";
                }
                string before = Scalar("select Reg_No from FO_Config").ToString();
                // printAnswer is given as the reply to the print question, so "Yes" opens a report
                // viewer and "No" does not.
                var seen = Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty), printAnswer);
                // Exactly one message is allowed, and it must be the print question. Any
                // validation message fails the check, and the joined list is shown.
                Assert.True(seen.Count == 1 && seen[0].Contains("Do You Want To Print"), string.Join("|", seen));
                // The registration number is read back for the first room only. A group check-in
                // shares it across its rooms, which J09 relies on. max picks the highest if
                // several in-house rows exist for the room.
                return Scalar("select max(GR_No) from FO_Checkin_Detail where Room_No='" + rooms[0] + "' and Status='I'").ToString();
            }
        }

        // Masters of other issues (tax template, company, payment mode, folios) by SQL.
        static void EnsureRooms()
        {
            // Returns early once rooms 101 to 104 all exist, so the master inserts and the room
            // loop run only on a database that lacks them.
            if (Scalar("select count(*) from FO_Room_Mst where RoomNo in ('101','102','103','104')").ToString() == "4") return;
            DatabaseFixture.Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('FD Lodging 12','F','A')");
            string tax = Scalar("select ID from POS_TAXSTRU where TaxStruName='FD Lodging 12'").ToString();
            // A tax template is added only if no existing one spans 1500 to 5000. The inserted
            // range from 999.5 to 9999 covers both seeded tariffs, 2000 and 4000.
            if (Scalar("select count(*) from FO_TAX_TEMPLATE where From_Amount<1500 and To_Amount>=5000").ToString() == "0")
                DatabaseFixture.Exec("insert into FO_TAX_TEMPLATE(From_Amount,To_Amount,TAXID) values(999.5,9999," + tax + ")");
            DatabaseFixture.Exec("insert into FO_Company_Master(Name,Status) values('FD Travels','A')");
            DatabaseFixture.Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('FD Cash','C','A')");
            DatabaseFixture.Exec("insert into FO_Folio_Master(Name) values('FD Folio A')");
            DatabaseFixture.Exec("insert into FO_Folio_Master(Name) values('FD Folio B')");
            DatabaseFixture.Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FDL','FD Room Charge','Lodging','996311',1)");
            // Rooms 101-108 are Deluxe at 2000 single and 2500 double, and 110-117 are Suite at
            // 4000 and 4800. Rooms 109, 118, 119 and 121 are left out, and the facts that use them
            // create them.
            for (int r = 101; r <= 108; r++) Room(r.ToString(), "FD Deluxe", 2000, 2500);
            for (int r = 110; r <= 117; r++) Room(r.ToString(), "FD Suite", 4000, 4800);
        }

        /// <summary>
        /// The form is shown and checked for silent loading, and the caller disposes it, usually
        /// with using.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            var f = new T();
            Assert.Empty(Ui.Answer(f.Show));
            return f;
        }

        // The main window the program finds by name (Get_Mdifo, frmchangedate), shown.
        static frmmdifo Mdi()
        {
            // Reuses the open main window found by name and builds a new one only when none is
            // open or the old one was disposed.
            var mdi = Application.OpenForms["frmmdifo"] as frmmdifo;
            if (mdi == null || mdi.IsDisposed) mdi = new frmmdifo();
            // Shown only when hidden, so repeated calls do not show it twice.
            if (!mdi.Visible) Ui.Answer(mdi.Show);
            foreach (Form child in mdi.MdiChildren) child.Close();   // left by earlier tests
            // The global reference is pointed at the same window this helper returns.
            global.MDIPOS = mdi;
            return mdi;
        }

        static string LastReport()
        {
            // Last throws when no viewer is open, so calling this also asserts that a report was
            // opened.
            var viewer = Application.OpenForms.OfType<Main.frmReportViewer>().Last();
            string text = viewer.Report.RenderText();
            // The viewer is closed after rendering, so the next call cannot pick up the same
            // report.
            viewer.Close();
            return text;
        }

        // Runs Change Date (J13) on the application date and puts the date back afterwards, so
        // the other test classes keep theirs; postings made for rooms of other classes are dropped.
        // Food billing is off meanwhile: open food orders of other classes would stop the day end.
        static System.Collections.Generic.List<string> DayEnd(Action<frmchangedate, System.Collections.Generic.List<string>> after)
        {
            // Ensures the main window is open before the day end starts.
            var mdi = Mdi();
            // The food flag is saved here and turned off, and restored in the finally block.
            bool food = global.bolFoodBill;
            global.bolFoodBill = false;
            DateTime day = global.AppDate;
            // This query text is reused in the cleanup, where extra filters are appended to it as
            // a subquery.
            string before = "select TRN_RefNo from FO_BILL_TRN where DT='" + day.ToString("yyyy/MM/dd") + "'";
            // Captures the reference numbers already posted for the day, each quoted for an IN
            // list, so the cleanup spares postings that existed before this run.
            var old = DatabaseFixture.Table(before).Rows.Cast<DataRow>().Select(r => "'" + r[0] + "'").ToList();
            var f = new frmchangedate();
            try
            {
                Ui.Answer(f.Show);
                // Answers "Yes" to the confirmation; the collected messages go to the callback and
                // back to the caller.
                var seen = Ui.Answer(() => Ui.Call(f, "btnnext_Click", f, EventArgs.Empty), "Yes");
                // The callback runs while the date is moved and the form is still open, which is
                // the only window in which the new date and the posting grid can be checked.
                after(f, seen);
                return seen;
            }
            finally
            {
                // Runs even when the callback's assertion fails, so the date, the flag and the
                // stray postings are always put back.
                f.Close();
                global.bolFoodBill = food;
                // Keeps only postings of this day for rooms outside the 1__ pattern (three
                // characters starting with 1) that were not present before. With two earlier
                // postings A and B, the filter adds: not in ('A','B'). With none, the clause is
                // left out, since an empty IN list is not valid SQL.
                string others = before + " and Room_No not like '1__'" + (old.Count > 0 ? " and TRN_RefNo not in (" + string.Join(",", old) + ")" : "");
                // Tax rows are deleted first, because their filter reads FO_BILL_TRN, which the
                // next line empties.
                DatabaseFixture.Exec("delete from FO_TRN_TAX where TRN_RefNo in (" + others + ")");
                // Replace gives the inner select the alias x, and the filter is otherwise the same
                // as the one above.
                DatabaseFixture.Exec("delete from FO_BILL_TRN where TRN_RefNo in (" + others.Replace("select TRN_RefNo from FO_BILL_TRN where ", "select TRN_RefNo from FO_BILL_TRN x where ") + ")");
                // Writes the saved date back to both the configuration row and the in-memory
                // global, so later facts start on the same day.
                DatabaseFixture.Exec("update FO_Config set App_Date='" + day.ToString("yyyy/MM/dd") + "'");
                global.AppDate = day;
            }
        }

        // J21: a room with its rates is saved through Room Master and listed.
        [Fact]
        public void J21_RoomMasterSavesRoomAndRates()
        {
            // Room 109 lies outside EnsureRooms' range, so this fact creates it itself.
            Room("109", "FD Deluxe", 1500, 1800);
            // A newly saved room is expected to be vacant.
            Assert.Equal("V", Scalar("select Room_Status from FO_Room_Mst where RoomNo='109'"));
            // The second rate cell lands in EP_Double.
            Assert.Equal(1800.0, Convert.ToDouble(Scalar("select EP_Double from FO_Room_Rate where Room_No='109'")));
            using (var f = Open<frmRoomMaster>())
            {
                var rows = Ui.Field<DataGridView>(f, "grd").Rows.Cast<DataGridViewRow>();
                Assert.Contains(rows, r => r.Cells[0].Value + "" == "109");
            }
        }

        // J21: a room loaded for editing shows its floor and only its own rates, so saving it
        // keeps the floor and gives a room without rates none.
        [Fact]
        public void J21_RoomMasterLoadsFloorAndOwnRates()
        {
            // Adds a floor entry (flag FL). max(ID) picks the newest row if earlier runs left the
            // same code behind.
            DatabaseFixture.Exec("insert into POS_Online_Mst(Code,Description,Flag,status) values('FDF2','FD Second Floor','FL','A')");
            int floor = Convert.ToInt32(Scalar("select max(ID) from POS_Online_Mst where Code='FDF2'"));
            Room("118", "FD Deluxe", 1500, 1800);
            // Room 119 is saved with zero rates, and its rate row is then deleted so that it has
            // no rates at all.
            Room("119", "FD Deluxe", 0, 0);
            DatabaseFixture.Exec("update FO_Room_Mst set Floor=" + floor + " where RoomNo='118'");
            DatabaseFixture.Exec("delete from FO_Room_Rate where Room_No='119'");
            using (var f = Open<frmRoomMaster>())
            {
                Ui.Field<ComboBox>(f, "cboroomno").Text = "118";
                // The room number alone does not load the room, so fillroomdetails is called by
                // name to fill the form.
                Ui.Call(f, "fillroomdetails");
                // The floor combo must select the floor set by SQL, by its ID.
                Assert.Equal(floor, Ui.Field<ComboBox>(f, "cboFloor").SelectedValue);
                Ui.Field<TextBox>(f, "txtRemark").Text = "FD renovated";
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "cmdok_Click", f, EventArgs.Empty)));
                Ui.Field<ComboBox>(f, "cboroomno").Text = "119";
                Ui.Call(f, "fillroomdetails");
                // The rate-less room must show an empty rate cell rather than the rates of room
                // 118 loaded just before.
                Assert.Equal("", Ui.Field<DataGridView>(f, "grdrate").Rows[0].Cells[1].Value + "");
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "cmdok_Click", f, EventArgs.Empty)));
            }
            Assert.Equal(floor.ToString(), Scalar("select Floor from FO_Room_Mst where RoomNo='118'").ToString());
            // Saving a room without rates stores zero for it.
            Assert.Equal(0.0, Convert.ToDouble(Scalar("select EP_Single from FO_Room_Rate where Room_No='119'")));
        }

        // J05, J92: check-in through the Checkin procedure takes the rate of the plan, occupies the
        // room, prints the registration card and shows the guest in the main window's in-house list.
        [Fact]
        public void J05_CheckInSavesAndPrintsCard()
        {
            EnsureRooms();
            // The in-house list is read below from the form named frmStart, which must be open by
            // then.
            Mdi();
            string reg = CheckIn("Ravi Menon", "Yes", "101");
            var inhouse = Ui.Field<DataGridView>(Application.OpenForms["frmStart"], "grdinhouse").Rows.Cast<DataGridViewRow>();
            // Room and guest name, cells 0 and 1, are joined into one string for the match.
            Assert.Contains(inhouse, r => r.Cells[0].Value + " " + r.Cells[1].Value == "101 Ravi Menon");
            Assert.Equal("O", Scalar("select Room_Status from FO_Room_Mst where RoomNo='101'"));
            // One adult on EP takes the single rate that EnsureRooms gave the Deluxe rooms, 2000.
            Assert.Equal(2000.0, Convert.ToDouble(Scalar("select Tariff from FO_Checkin_Detail where GR_No='" + reg + "'")));
            // The print question was answered "Yes", so a registration card viewer is open and is
            // closed after its text is checked.
            var viewer = Application.OpenForms.OfType<Main.frmReportViewer>().Last();
            Assert.Contains("Ravi Menon", viewer.Report.RenderText());
            viewer.Close();
        }
        // J05: the visa details of the foreigner form go into the C-Form as entered.
        [Fact]
        public void J05_CheckInKeepsVisaDates()
        {
            EnsureRooms();
            Room("121", "FD Deluxe", 2000, 2500);
            using (var f = new frmcheckin())
            {
                Assert.Empty(Ui.Answer(f.Show));
                Ui.Field<TextBox>(f, "txtguestname").Text = "Anna Berg";
                // The foreigner details are set on the global C-Form object before saving, not
                // through controls.
                global.CFORM.visa_type = "Tourist";
                global.CFORM.v_issue_place = "Stockholm";
                global.CFORM.v_issue_Date = "02/11/2026";
                var g = Ui.Field<DataGridView>(f, "grdrooms");
                int i = g.Rows.Add();
                g.Rows[i].Cells[0].Value = "121";
                g.Rows[i].Cells[1].Value = "EP";
                g.Rows[i].Cells[2].Value = "1";
                // "No" to the print question, so no viewer is left open.
                Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty), "No");
            }
            string reg = Scalar("select max(GR_No) from FO_Checkin_Detail where Room_No='121' and Status='I'").ToString();
            // Place and date are concatenated in SQL, so the date text must come back exactly as
            // entered.
            Assert.Equal("Stockholm 02/11/2026", Scalar("select visa_Issue_Place+' '+visa_Issue_Date from FO_CFORM_Detail where GR_No='" + reg + "'"));
        }

        // J05: a check-in without a guest name is refused by the form's own check.
        [Fact]
        public void J05_CheckInWithoutGuestNameIsRefused()
        {
            EnsureRooms();
            using (var f = Open<frmcheckin>())
            {
                var g = Ui.Field<DataGridView>(f, "grdrooms");
                int i = g.Rows.Add();
                // Only the room cell is filled; the guest-name check must fire first and give
                // exactly the message below.
                g.Rows[i].Cells[0].Value = "115";
                var seen = Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty));
                Assert.Equal(new[] { "Guest Name: Guest Name Can't be Blank" }, seen);
            }
            // The refused check-in leaves room 115 vacant.
            Assert.Equal("V", Scalar("select Room_Status from FO_Room_Mst where RoomNo='115'"));
        }

        // J07: the guest's name is changed through Checkin Modification.
        [Fact]
        public void J07_CheckinModificationRenamesGuest()
        {
            EnsureRooms();
            string reg = CheckIn("Anil Kumar", "No", "102");
            using (var f = Open<frmcheckinguestUpdate>())
            {
                // Setting the room text loads the stay, and the empty list means it loaded without
                // a message.
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "cboroomNo").Text = "102"));
                Assert.Equal(reg, Ui.Field<TextBox>(f, "txtregno").Text);
                Ui.Field<TextBox>(f, "txtguestname").Text = "Anil Kumar Nair";
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty)));
            }
            // The new name is read from POS_Guest through the stay's GuestID.
            Assert.Equal("Anil Kumar Nair", Scalar("select GuestName from POS_Guest where ID in (select GuestID from FO_Checkin_Detail where GR_No='" + reg + "')"));
        }

        // J07: after a stay with a company (not the first listed) is cleared, a stay without one
        // is saved without one.
        [Fact]
        public void J07_StayWithoutCompanyKeepsNoneAfterClear()
        {
            EnsureRooms();
            // A second company is added so that the one assigned is not the first listed.
            DatabaseFixture.Exec("insert into FO_Company_Master(Name,Status) values('FD Zeta Tours','A')");
            string withco = CheckIn("Kiran Rao", "No", "116");
            // The company is attached by SQL, since the check-in helper enters none.
            DatabaseFixture.Exec("update FO_Checkin_Detail set CompID=(select max(ID) from FO_Company_Master where Name='FD Zeta Tours') where GR_No='" + withco + "'");
            string without = CheckIn("Lata Shah", "No", "117");
            using (var f = Open<frmcheckinguestUpdate>())
            {
                var room = Ui.Field<ComboBox>(f, "cboroomNo");
                Assert.Empty(Ui.Answer(() => room.Text = "116"));
                Assert.Equal("FD Zeta Tours", Ui.Field<ComboBox>(f, "cbocompany").Text);
                // The clear handler runs between the two loads, and the second stay must not
                // inherit the first stay's company.
                Ui.Call(f, "btnClear_Click", f, EventArgs.Empty);
                Assert.Empty(Ui.Answer(() => room.Text = "117"));
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty)));
            }
            // isnull turns a null into 0, so either a null or a zero CompID passes.
            Assert.Equal(0, Convert.ToInt32(Scalar("select isnull(CompID,0) from FO_Checkin_Detail where GR_No='" + without + "'")));
        }

        // J08: the guest moves to a vacant room; the old room is vacant again.
        [Fact]
        public void J08_TransferRoomMovesGuest()
        {
            EnsureRooms();
            string reg = CheckIn("Meera Iyer", "No", "103");
            using (var f = Open<frmtransferroom>())
            {
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "cboroomNo").Text = "103"));
                // Room 110 is a Suite.
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "cbotoroom").Text = "110"));
                Ui.Field<TextBox>(f, "txtRemark").Text = "AC not working";
                var seen = Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty));
                Assert.Equal(new[] { "Transfer Room: Room TRansferred Successfully" }, seen);
            }
            Assert.Equal("110", Scalar("select Room_No from FO_Checkin_Detail where GR_No='" + reg + "' and Status='I'"));
            // After the move the tariff follows the new room's single rate, 4000 instead of 2000.
            Assert.Equal(4000.0, Convert.ToDouble(Scalar("select Tariff from FO_Checkin_Detail where GR_No='" + reg + "'")));
            Assert.Equal("V", Scalar("select Room_Status from FO_Room_Mst where RoomNo='103'"));
            Assert.Equal("O", Scalar("select Room_Status from FO_Room_Mst where RoomNo='110'"));
        }

        // J09: one room of a group becomes a registration of its own.
        [Fact]
        public void J09_GroupSplitMovesRoomToNewRegistration()
        {
            EnsureRooms();
            string reg = CheckIn("Sharma Group", "No", "104", "105");
            using (var f = Open<frmRoomSplit>())
            {
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "cboregno").Text = reg));
                var upper = Ui.Field<DataGridView>(f, "grdguest");
                // Finds the row whose room cell, column 1, holds 105.
                int row = upper.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value + "" == "105").Index;
                // Ticked as a click does: the tick commits when the edit ends and the handler moves the row.
                upper.CurrentCell = upper.Rows[row].Cells[0];
                upper.BeginEdit(false);
                ((IDataGridViewEditingCell)upper.CurrentCell).EditingCellFormattedValue = true;
                upper.EndEdit();
                // The ticked room is expected as the first row of the lower grid.
                Assert.Equal("105", Ui.Field<DataGridView>(f, "grd").Rows[0].Cells[0].Value);
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty)));
            }
            // Room 104 keeps the original registration and room 105 gets a different one.
            Assert.Equal(reg, Scalar("select GR_No from FO_Checkin_Detail where Room_No='104' and Status='I'").ToString());
            Assert.NotEqual(reg, Scalar("select GR_No from FO_Checkin_Detail where Room_No='105' and Status='I'").ToString());
        }

        // J10: one room of a group is checked out; all rooms at once is refused.
        [Fact]
        public void J10_CheckoutRoomFromGroup()
        {
            EnsureRooms();
            string reg = CheckIn("Rao Family", "No", "106", "107");
            using (var f = Open<frmcheckoutsingleroom>())
            {
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "cboroomNo").Text = "106"));
                var g = Ui.Field<DataGridView>(f, "grd");
                // Column 5 is the checkout tick, and ticking every row must be refused.
                foreach (DataGridViewRow r in g.Rows) r.Cells[5].Value = "True";
                Assert.Equal(new[] { "Checkout: All Rooms Can't be Checkout From This Operation" }, Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty)));
                // Unticking 106 leaves only 107 for checkout.
                g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value + "" == "106").Cells[5].Value = "False";
                Assert.Equal(new[] { "Checkout: Process Completed Successfully" }, Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty)));
            }
            Assert.Equal("O", Scalar("select Status from FO_Checkin_Detail where GR_No='" + reg + "' and Room_No='107'"));
            Assert.Equal("V", Scalar("select Room_Status from FO_Room_Mst where RoomNo='107'"));
            // The other room of the group stays in house.
            Assert.Equal("I", Scalar("select Status from FO_Checkin_Detail where GR_No='" + reg + "' and Room_No='106'"));
        }

        // J11: a company receipt credits the ledger and prints.
        [Fact]
        public void J11_CompanyReceiptSavesAndPrints()
        {
            EnsureRooms();
            string comp = Scalar("select ID from FO_Company_Master where Name='FD Travels'").ToString();
            using (var f = Open<frmGuestReceipt>())
            {
                // The receipt number is read before saving, so the ledger row can be found by it
                // afterwards.
                string refno = Ui.Field<TextBox>(f, "txtrecno").Text;
                // A company ID typed into this box is expected to fill the company name.
                Assert.Empty(Ui.Answer(() => Ui.Field<TextBox>(f, "txtGuestPhone").Text = comp));
                Assert.Equal("FD Travels", Ui.Field<TextBox>(f, "txtGuestName").Text);
                Ui.Field<TextBox>(f, "txtrecamount").Text = "5000";
                Ui.Field<ComboBox>(f, "cbopaymentMode").Text = "FD Cash";
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnOK_Click", f, EventArgs.Empty)));
                Assert.Equal(5000.0, Convert.ToDouble(Scalar("select RecAmount from FO_Company_Ledger where Ref_No='" + refno + "'")));
                // The number is written back before printing, so the print targets the receipt
                // just saved.
                Ui.Field<TextBox>(f, "txtrecno").Text = refno;
                Ui.Call(f, "btnprint_Click", f, EventArgs.Empty);
            }
            string text = LastReport();
            Assert.Contains("FD Travels", text);
            Assert.Contains("FD Cash", text);
        }

        // J12: the folio of an in-house stay is changed.
        [Fact]
        public void J12_UpdateFolioOfInhouseStay()
        {
            EnsureRooms();
            string reg = CheckIn("Farah Khan", "No", "108");
            string folio = Scalar("select ID from FO_Folio_Master where Name='FD Folio B'").ToString();
            using (var f = Open<frmUpdateFolio>())
            {
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "cboRoomNo").Text = "108"));
                Assert.Empty(Ui.Answer(() => Ui.Field<ComboBox>(f, "CboFolioCI").Text = "FD Folio B"));
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty)));
            }
            // FO_Checkin holds the folio's ID, not its name.
            Assert.Equal(folio, Scalar("select Folio from FO_Checkin where GR_No='" + reg + "'").ToString());
        }

        // J13, J14: Change Date posts the room charges, moves the application date (shown in the
        // status bar) and writes the backup into the server path's Backup folder.
        [Fact]
        public void J13_ChangeDateMovesDateAndBacksUp()
        {
            EnsureRooms();
            string reg = CheckIn("Night Audit", "No", "111");
            DateTime day = global.AppDate;
            // The file name uses the machine's current date (DateTime.Now), not the application
            // date.
            string bak = Path.Combine(global.objmain.ServerPath(), "Backup", "Backup" + DateTime.Now.ToString("yyyy-MM-dd") + ".bak");
            // An existing backup is removed first, so its presence afterwards shows this run wrote
            // it.
            if (File.Exists(bak)) File.Delete(bak);
            var seen = DayEnd((f, msgs) =>
            {
                // Checked inside the callback, because DayEnd restores the date once the callback
                // returns.
                Assert.True(day.AddDays(1) == global.AppDate, string.Join("|", msgs));
                // The status bar shows the new date as dd/MMM/yyyy.
                Assert.Contains(day.AddDays(1).ToString("dd/MMM/yyyy"), Mdi().toolStripStatusLabel5.Text);
                // Column 2 of the posting grid holds the registration number.
                Assert.Contains(Ui.Field<DataGridView>(f, "grd").Rows.Cast<DataGridViewRow>(), r => r.Cells[2].Value + "" == reg);
            });
            Assert.True(seen.Count == 1 && seen[0].StartsWith("Date Change:"), string.Join("|", seen));
            // Room 111 is a Suite, so the closed day's posting is its single rate, 4000.
            Assert.Equal(4000.0, Convert.ToDouble(Scalar("select Amount from FO_BILL_TRN where Reg_No='" + reg + "' and DT='" + day.ToString("yyyy/MM/dd") + "'")));
            Assert.True(File.Exists(bak), bak);
        }

        // J16: the closed day's postings print.
        [Fact]
        public void J16_DayEndPostingsPrint()
        {
            EnsureRooms();
            CheckIn("Posting Print", "No", "112");
            // Printing happens inside the callback, while the form still holds the day's postings.
            DayEnd((f, msgs) => Ui.Call(f, "btnprint_Click", f, EventArgs.Empty));
            string text = LastReport();
            // By now DayEnd has restored the date, so global.AppDate is the closed day.
            Assert.Contains("Transaction Posting Report As On Date " + global.AppDate.ToString("dd/MM/yyyy"), text);
            Assert.Contains("Posting Print", text);
        }

        // J72: with the POS link on, an open POS KOT stops the day end with the app's OK box.
        [Fact]
        public void J72_PendingKotStopsDayEndWithDialog()
        {
            EnsureRooms();
            DateTime day = global.AppDate;
            DatabaseFixture.Exec("insert into POS_POS_MST(POSID,pos_code,POS_DESC,POS_TYP) values(91,'FDR','FD Room Service',3)");
            string pos = Scalar("select ID from POS_POS_MST where pos_code='FDR'").ToString();
            // An open order (STS O) is dated on the application date, so the day end sees it as
            // pending.
            DatabaseFixture.Exec("insert into POS_ORDER_TRN(property_id,dt,POSID,Order_No,Tbl,STS) values(1,'" + day.ToString("yyyy/MM/dd") + "'," + pos + ",'FD1','101','O')");
            DatabaseFixture.Exec("update FO_Config set POS_Link=1");
            string msg = null;
            try
            {
                var f = Open<frmchangedate>();
                // The callback receives each dialog. Only the OK dialog is handled: its caption
                // and message are recorded, then its first button is clicked to close it.
                Ui.Answer(() => Ui.Call(f, "btnnext_Click", f, EventArgs.Empty), d =>
                {
                    var ok = d as frmDialogok;
                    if (ok == null) return;
                    msg = ok.lblcaption.Text + ": " + ok.lblmsg.Text;
                    ok.Controls.OfType<Button>().First().PerformClick();
                });
                f.Close();
            }
            finally
            {
                // The link flag and the order are reset even when the form step throws, so later
                // day ends are not stopped.
                DatabaseFixture.Exec("update FO_Config set POS_Link=0");
                DatabaseFixture.Exec("delete from POS_ORDER_TRN where Order_No='FD1'");
            }
            Assert.Equal("KOT Pending: KOT is Pending", msg);
            // The date in the configuration row must be unchanged, as the day end was stopped.
            Assert.Equal(day, Convert.ToDateTime(Scalar("select App_Date from FO_Config")));
        }

        // J17, J18: the room chart shows the occupied room red; its tile opens the in-house guest
        // detail inside the main window, with the stay filled in.
        [Fact]
        public void J17_RoomChartRedTileOpensGuestDetail()
        {
            EnsureRooms();
            CheckIn("Chart Guest", "No", "113");
            var mdi = Mdi();
            // The flag makes the tile click happen once, even if the chart is passed to the
            // callback again.
            bool clicked = false;
            Ui.Answer(() => Ui.Call(mdi, "toolroomchart_Click", mdi, EventArgs.Empty), d =>
            {
                if (!(d is frmRoomChart) || clicked) return;
                clicked = true;
                // Tiles sit inside nested containers, so the whole control tree is searched. A
                // tile's Tag holds its room number.
                var tile = Descendants(d).OfType<Button>().First(b => b.Tag + "" == "113");
                // Compared as ARGB integers, so alpha and all three colour channels must match.
                Assert.Equal(System.Drawing.Color.FromArgb(249, 69, 49).ToArgb(), tile.BackColor.ToArgb());
                tile.PerformClick();
            });
            // The tile opens the guest detail as an MDI child, and the last one opened is taken.
            var rx = mdi.MdiChildren.OfType<frmRoomExplorer>().Last();
            Assert.Equal("113", rx.cboRoomNo.Text);
            Assert.Equal("Chart Guest", Ui.Field<TextBox>(rx, "txtguestname").Text);
            rx.Close();
        }

        /// <summary>
        /// Yields every control below c, depth-first, each parent before its children, lazily
        /// through recursion.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Descendants(x)) yield return y;
            }
        }

        // J18: Inhouse Guest Detail lists the stay's guests, postings and receipts.
        [Fact]
        public void J18_InhouseGuestDetailShowsStay()
        {
            EnsureRooms();
            string reg = CheckIn("Detail Guest", "No", "114");
            using (var f = Open<frmRoomExplorer>())
            {
                // Setting the room text loads its stay, and the registration combo must follow.
                Assert.Empty(Ui.Answer(() => f.cboRoomNo.Text = "114"));
                Assert.Equal(reg, Ui.Field<ComboBox>(f, "cboregno").Text);
                // Column 1 of the info grid holds the values searched for the guest's name.
                var info = Ui.Field<DataGridView>(f, "grdinfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "");
                Assert.Contains(info, v => v.Contains("Detail Guest"));
            }
        }

        // J19: the reservation explorer lists a reservation of the period and prints it.
        [Fact]
        public void J19_ReservationExplorerListsAndPrints()
        {
            EnsureRooms();
            DatabaseFixture.Exec("insert into POS_Guest(GuestID,GuestName,Flag,Phone) values('FDR1','Res Guest','F','9800000001')");
            string guest = Scalar("select ID from POS_Guest where GuestID='FDR1'").ToString();
            // The reservation runs from two to four days after the application date, inside the
            // search window of seven days set below.
            string d = global.AppDate.AddDays(2).ToString("yyyy/MM/dd");
            DatabaseFixture.Exec("insert into FO_Reservation(Res_No,DT,Property_ID,GuestID,Arrival_Date,Departure_Date,Status,GR_No) values('FDR1','" + d + "',1," + guest + ",'" + d + "','" + global.AppDate.AddDays(4).ToString("yyyy/MM/dd") + "','O','')");
            // Two Suite rooms for two adults at 4800 on EP.
            DatabaseFixture.Exec("insert into FO_Reservation_Detail(Res_No,DT,Room_Type,Tot_Rooms,Adult,Tariff,Meal_Plan) values('FDR1','" + d + "'," + RoomType("FD Suite") + ",2,2,4800,'EP')");
            using (var f = Open<frmReservationExplorer>())
            {
                Ui.Field<DateTimePicker>(f, "dtparrdate").Value = global.AppDate;
                Ui.Field<DateTimePicker>(f, "dtpdepdate").Value = global.AppDate.AddDays(7);
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnshow_Click", f, EventArgs.Empty)));
                var row = Ui.Field<DataGridView>(f, "grd").Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value + "" == "FDR1");
                // Cells 1, 6, 7 and 9 must show the guest, the status (Confirmed for a row stored
                // as O), the room type name resolved from its ID, and the room count.
                Assert.Equal("Res Guest|Confirmed|FD Suite|2", row.Cells[1].Value + "|" + row.Cells[6].Value + "|" + row.Cells[7].Value + "|" + row.Cells[9].Value);
                Assert.Empty(Ui.Answer(() => Ui.Call(f, "btnprint_Click", f, EventArgs.Empty)));
            }
            // The viewer opened by printing must contain the guest's name.
            Assert.Contains("Res Guest", LastReport());
        }
    }
}
