/*
 * Drives the housekeeping, laundry, statistics and guest explorer forms against a shared test
 * database, and checks both what they show and the rows they write. The constructor seeds rooms,
 * an in-house guest with a past stay, a 5% laundry tax structure and a bill printer. The static
 * ready flag limits this seeding to one pass, and the application date is refreshed for every
 * test. Small helpers open a form, set its controls by field name, call its handlers through Ui,
 * and collect the message boxes raised. Block, Chart, TransferTarget and Laundry wrap the steps
 * several tests repeat. Results are read back by SQL, through other forms' checks, or from the
 * bill printer's spool folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// House keeping and view forms (J86-J91, J65 laundry print). Own data: room type "HK Std",
    /// rooms 501-506 (505 in house, guest "Meera Hkexplorer"), laundry head HKLD with items
    /// "Hk ...", tax structure "Hk GST 5", bill printer HKLBILL of machine TESTPC.
    /// </summary>
    [Collection("db")]
    public class HousekeepingTests
    {
        /// <summary>
        /// Set on the first construction so the seed inserts run once per test process; xUnit
        /// builds a new instance for every test, so without it each test would insert the rooms,
        /// guest and masters again.
        /// </summary>
        static bool ready;
        /// <summary>
        /// The application's business date, re-read for each test; every block, dirty mark and
        /// laundry bill the tests make is dated from it.
        /// </summary>
        static DateTime app;
        readonly DatabaseFixture fx;

        public HousekeepingTests(DatabaseFixture fx)
        {
            this.fx = fx;
            app = global.AppDate.Date;
            if (ready) return;
            ready = true;
            // The rooms reference the type by the max(ID) read straight after this insert, so the
            // insert and the lookup must stay in this order.
            Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('HK Std','A',6)");
            string type = Scalar("select max(ID) from FO_Room_Type_Mst where Room_Type='HK Std'");
            // Rooms 501 to 506; only 505 gets Room_Status 'O', matching the in-house stay seeded
            // below, which is why blocking 505 from today is refused in J86.
            for (int r = 501; r <= 506; r++)
                Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "'," + type + ",'A','" + (r == 505 ? "O" : "V") + "',1)");
            Exec("insert into FO_Company_Master(Name,Status) values('Hk Travels Co','A')");
            // The phone and company are the fields J91 searches by part; the company is linked by
            // the max ID of the row just inserted.
            Exec("insert into POS_Guest(GuestID,GuestName,Phone,Company,Flag) values('HK505','Meera Hkexplorer','9800500500',(select max(ID) from FO_Company_Master where Name='Hk Travels Co'),'F')");
            string guest = Scalar("select max(ID) from POS_Guest where GuestID='HK505'");
            // Stay HK505 with status 'I' is the stay that laundry bills for room 505 post to, and
            // the first stay J91 lists.
            Exec("insert into FO_Checkin(GR_No,Property_ID,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Status) values('HK505',1,'2026/12/17','2026/12/17 12:00','2026/12/20','2026/12/20 12:00','I')");
            Exec("insert into FO_Checkin_Detail(GR_No,Property_ID,SN,Room_No,GuestID,Adult,Tariff,Arr_Date,Exp_Date,Status) values('HK505',1,1,'505'," + guest + ",2,2500,'2026/12/17','2026/12/20','I')");
            // An earlier stay of the same guest, checked out.
            Exec("insert into FO_Checkin(GR_No,Property_ID,Arrival_Date,EXP_DEP,Dep_Date,Status,Bill_No) values('HK501',1,'2026/10/04','2026/10/06','2026/10/06','O','HKB1')");
            // Room line of stay HK501 with bill HKB1: J90 counts it as an arrival on its arrival
            // day and a departure on its departure day, and J91 shows it as the guest's second
            // stay.
            Exec("insert into FO_Checkin_Detail(GR_No,Property_ID,SN,Room_No,GuestID,Adult,Tariff,Arr_Date,Exp_Date,Dep_Date,Status) values('HK501',1,1,'501'," + guest + ",1,1800,'2026/10/04','2026/10/06','2026/10/06','O')");

            // Laundry billing switched on with print format 1, the format J89 expects on the bill
            // printer.
            Exec("update FO_Config set Laundry_Billing=1,LBill_Format=1");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('HkCGST','0',0,1,'A')");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('HkSGST','1',0,2,'A')");
            Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('Hk GST 5','F','A')");
            string stru = Scalar("select ID from POS_TAXSTRU where TaxStruName='Hk GST 5'");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",1,(select ID from POS_TAXCODE where TaxName='HkCGST'),'Disc',0,2.5,'')");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",2,(select ID from POS_TAXCODE where TaxName='HkSGST'),'Disc',0,2.5,'')");
            // Laundry head with code HKLD; this code is what the folio posting carries as
            // TRN_Type.
            Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('HKLD','Laundry Service','Laundry','',12)");
            Exec("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values('Hk Shirt Wash','HKLD'," + stru + ",40,0,1)");
            Exec("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values('Hk Saree Dry Clean','HKLD'," + stru + ",150,0,1)");
            // Bill printer for machine TESTPC; Spool reads what printing writes to the HKLBILL
            // folder under fx.SpoolDir.
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','B','HKLBILL',0,'',0)");
        }

        static void Exec(string sql) { DatabaseFixture.Exec(sql); }
        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string, so a missing row or empty
        /// column reads as "" rather than throwing.
        /// </summary>
        static string Scalar(string sql) { return Convert.ToString(DatabaseFixture.Scalar(sql)); }
        /// <summary>
        /// F fetches a form's control by field name, so tests work on the forms' own controls.
        /// </summary>
        static T F<T>(object o, string n) { return Ui.Field<T>(o, n); }
        /// <summary>
        /// Calls a handler by name with the form as sender and empty event args, as a button click
        /// would.
        /// </summary>
        static void Click(object form, string handler) { Ui.Call(form, handler, form, EventArgs.Empty); }
        /// <summary>
        /// Same yyyy/MM/dd text the seed SQL uses, so date comparisons in where clauses match.
        /// </summary>
        static string D(DateTime d) { return d.ToString("yyyy/MM/dd"); }

        /// <summary>Opens the form, runs the steps and closes it; returns the messages seen.</summary>
        static List<string> Run(Form f, Action<Form> steps, params string[] answers)
        {
            // The steps run inside Ui.Answer so the message boxes they raise are recorded and
            // answered from answers.
            var seen = Ui.Answer(() => { f.Show(); steps(f); }, answers);
            f.Close();
            return seen;
        }

        /// <summary>
        /// Fills Room Block for one room and date range, then saves. The room is picked by exact
        /// text, and the returned messages tell whether the block was taken.
        /// </summary>
        static List<string> Block(string room, DateTime from, DateTime to, string reason)
        {
            return Run(new frmRoomBlock(), f =>
            {
                var c = F<ComboBox>(f, "cboroomNo");
                c.SelectedIndex = c.FindStringExact(room);
                F<DateTimePicker>(f, "dtpFrom").Value = from;
                F<DateTimePicker>(f, "dtpTo").Value = to;
                F<TextBox>(f, "txtReason").Text = reason;
                Click(f, "btnsave_Click");
            });
        }

        /// <summary>What the Room Chart's tile checks read for the room: blocked, dirty.</summary>
        static bool Chart(string check, string room)
        {
            var rc = new frmRoomChart();
            // The chart is created but never shown; the check is called by name through Ui.Call
            // with the room number and returns a bool.
            bool b = (bool)Ui.Call(rc, check, room);
            rc.Dispose();
            return b;
        }

        /// <summary>Transfer Room's target list, and what leaving the target combo on the room says.</summary>
        static List<string> TransferTarget(string room, out List<string> targets)
        {
            var f = new frmtransferroom();
            // bindroomNoto fills the target combo, and the list is captured before a room is
            // chosen, so it holds every room the form offers as a target.
            Ui.Call(f, "bindroomNoto");
            var cbo = F<ComboBox>(f, "cbotoroom");
            targets = cbo.Items.Cast<object>().Select(o => o.ToString()).ToList();
            cbo.SelectedIndex = cbo.FindStringExact(room);
            // Leaving the combo is where the form judges the chosen room; J88 expects a dirty
            // room's message here and J87 expects none.
            var seen = Ui.Answer(() => Ui.Call(f, "cbotoroom_Leave", f, EventArgs.Empty));
            f.Dispose();
            return seen;
        }

        // J86: a three-day block reads as blocked (orange) on the Room Chart, drops out of Transfer Room's
        // targets, and is
        // released again.
        [Fact]
        public void J86_BlockRoomThenRelease()
        {
            var seen = Block("501", app, app.AddDays(2), "AC repair");
            Assert.Contains(seen, m => m.Contains("Room Blocked Successfully"));
            // The remark is looked up by To_Date, so the saved end date must be exactly app+2.
            Assert.Equal("AC repair", Scalar("select Remark from FO_Block_Room where Room_No='501' and To_Date='" + D(app.AddDays(2)) + "'"));
            Assert.True(Chart("findblockedroom", "501"));
            List<string> targets;
            // Only the target list matters here; 502 is chosen just so the Leave step has a room.
            TransferTarget("502", out targets);
            Assert.DoesNotContain("501", targets);
            Assert.Contains("502", targets);

            // The release asks first, so "Yes" answers the question and "OK" the success message.
            seen = Run(new frmRoomBlock(), f =>
            {
                var grd = F<DataGridView>(f, "grd");
                // Column 0 of the block grid holds the room number; First throws if 501 is
                // missing, which fails the test at this point.
                var row = grd.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "501");
                grd.CurrentCell = row.Cells[0];
                Click(f, "btnrelease_Click");
            }, "Yes", "OK");
            Assert.Contains(seen, m => m.Contains("Room Released Successfully"));
            // A block that starts today is removed outright, unlike the running block in
            // J86_BlockRefusals, which is cut short instead.
            Assert.Equal("0", Scalar("select count(*) from FO_Block_Room where Room_No='501'"));
            TransferTarget("502", out targets);
            Assert.Contains("501", targets);
        }

        // J86: a block that shares a day with another block of the room, or starts today on an
        // occupied room, is refused; a running block released ends yesterday and keeps its days.
        [Fact]
        public void J86_BlockRefusals()
        {
            Block("503", app.AddDays(1), app.AddDays(3), "Painting");
            // The second range starts on the first block's last day, app+3, so one shared day is
            // enough to refuse it.
            var seen = Block("503", app.AddDays(3), app.AddDays(5), "Carpet");
            Assert.Contains(seen, m => m.Contains("Room Already Blocked for these Dates"));
            seen = Block("505", app, app.AddDays(1), "Leak");
            Assert.Contains(seen, m => m.Contains("Room is Occupied"));
            // The counts show the refusals wrote nothing: 503 keeps only its first block and 505
            // has none.
            Assert.Equal("1", Scalar("select count(*) from FO_Block_Room where Room_No='503'"));
            Assert.Equal("0", Scalar("select count(*) from FO_Block_Room where Room_No='505'"));

            // Inserted directly so the block is already running, from app-2 to app+2.
            Exec("insert into FO_Block_Room(Room_No,From_Date,To_Date,Remark) values('506','" + D(app.AddDays(-2)) + "','" + D(app.AddDays(2)) + "','Plumbing')");
            Run(new frmRoomBlock(), f =>
            {
                var grd = F<DataGridView>(f, "grd");
                grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "506").Cells[0];
                Click(f, "btnrelease_Click");
            }, "Yes", "OK");
            // Released mid-way, the block's To_Date becomes app-1, so the days already blocked
            // stay on record.
            Assert.Equal(D(app.AddDays(-1)), Convert.ToDateTime(DatabaseFixture.Scalar("select To_Date from FO_Block_Room where Room_No='506'")).ToString("yyyy/MM/dd"));
        }

        // J88: a room marked dirty reads as dirty (yellow) on the Room Chart and refused by Transfer Room.
        [Fact]
        public void J88_DirtyRoom()
        {
            var seen = Run(new frmHouseKeepingOperationDirty(), f =>
            {
                var grd = F<DataGridView>(f, "grd");
                // In the dirty grid, column 1 holds the room number and column 0 the tick box that
                // selects the room.
                grd.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "502").Cells[0].Value = true;
                Click(f, "btnsave_Click");
            });
            Assert.Contains(seen, m => m.Contains("Room Marked Dirty"));
            // Marking a room dirty writes a housekeeping row for the business date with STS 'D'.
            Assert.Equal("D", Scalar("select STS from FO_HouseKeeping_Detail where Room_No='502' and DT='" + D(app) + "'"));
            Assert.True(Chart("finddirtyroom", "502"));
            List<string> targets;
            Assert.Contains(TransferTarget("502", out targets), m => m.Contains("Clean Room From House Keeping"));
        }

        // J87: a room left dirty by check-out is listed in Clean Room; cleaning it takes it off
        // the chart's dirty tiles and Transfer Room takes it.
        [Fact]
        public void J87_CleanRoom()
        {
            // Seeded directly as the row a check-out would leave: room 504 dirty on the business
            // date.
            Exec("insert into FO_HouseKeeping_Detail(Room_No,DT,STS) values('504','" + D(app) + "','D')");
            var seen = Run(new frmHouseKeepingOperation(), f =>
            {
                var grd = F<DataGridView>(f, "grd");
                grd.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "504").Cells[0].Value = true;
                Click(f, "btnsave_Click");
            });
            Assert.Contains(seen, m => m.Contains("Room Cleaned"));
            // Cleaning updates the same dated row to STS 'C'.
            Assert.Equal("C", Scalar("select STS from FO_HouseKeeping_Detail where Room_No='504' and DT='" + D(app) + "'"));
            Assert.False(Chart("finddirtyroom", "504"));
            List<string> targets;
            // No message on leaving the target combo means Transfer Room accepts 504.
            Assert.Empty(TransferTarget("504", out targets));
        }

        /// <summary>Makes a laundry bill through the form: (item, qty) pairs; returns its number.</summary>
        static string Laundry(string room, params object[] lines)
        {
            string bill = "";
            var seen = Run(new frmLaundryBill(room), f =>
            {
                // lines alternates item name and quantity, so the loop steps by two; each pair is
                // picked, typed and added before the single save.
                for (int i = 0; i < lines.Length; i += 2)
                {
                    var item = F<ComboBox>(f, "cboItem");
                    item.SelectedIndex = item.FindStringExact((string)lines[i]);
                    F<TextBox>(f, "txtQty").Text = lines[i + 1].ToString();
                    Click(f, "btnAdd_Click");
                }
                Click(f, "btnsave_Click");
            });
            // Falls back to all messages joined, so a failed save shows in the assertion what the
            // form said.
            string msg = seen.FirstOrDefault(s => s.Contains("Generated")) ?? string.Join("|", seen);
            Assert.Contains("Generated", msg);
            // The bill number is the first run of non-space characters after "Bill No. " in the
            // success message.
            bill = System.Text.RegularExpressions.Regex.Match(msg, @"Bill No\. (\S+)").Groups[1].Value;
            return bill;
        }

        string Spool(string printer, DateTime before)
        {
            string dir = Path.Combine(fx.SpoolDir, printer);
            // No folder means nothing has been printed to that printer.
            if (!Directory.Exists(dir)) return "";
            // Only files written at or after before count, oldest first, so prints from earlier
            // tests are left out.
            return string.Join("\n", new DirectoryInfo(dir).GetFiles().Where(f => f.LastWriteTime >= before).OrderBy(f => f.LastWriteTime)
                .Select(f => Encoding.UTF8.GetString(File.ReadAllBytes(f.FullName))));
        }

        // J89 + J65: a laundry bill for an in-house room is saved with its taxed lines, posted to
        // the stay's folio and printed in LBill_Format 1 on this machine's bill printer.
        [Fact]
        public void J89_LaundryBillForRoomPrinted()
        {
            // Backs off a second to allow for coarse file timestamps, so a print made during this
            // test still passes Spool's >= filter.
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            string bill = Laundry("505", "Hk Shirt Wash", 3, "Hk Saree Dry Clean", 1);
            var b = DatabaseFixture.Table("select Guest,Room,Total,STS from FO_L_BILL_TRN where Bill_No='" + bill + "' and dt='" + D(app) + "'").Rows[0];
            Assert.Equal("505", b["Room"].ToString());
            // The bill's Guest column holds the stay's guest ID, not the name.
            Assert.Equal(Scalar("select GuestID from FO_Checkin_Detail where GR_No='HK505'"), b["Guest"].ToString());
            // 270 of items plus 5% tax, as traced at the seeded tax structure.
            Assert.Equal(283.5, Convert.ToDouble(b["Total"]), 2);
            Assert.Equal("3", Scalar("select Item_Qty from FO_L_Item_trn where Bill_No='" + bill + "' and S_No=1 and dt='" + D(app) + "'"));
            Assert.Equal(3.0, Convert.ToDouble(Scalar("select Item_Tax1 from FO_L_Item_trn where Bill_No='" + bill + "' and S_No=1 and dt='" + D(app) + "'")), 2);
            // The folio posting is found by its remark, "Laundry Bill " plus the number; Reg_No
            // ties it to stay HK505 and TRN_Type to the laundry head's code.
            var post = DatabaseFixture.Table("select Reg_No,TRN_Type,Amount,Flag from FO_BILL_TRN where Remark='Laundry Bill " + bill + "'").Rows[0];
            Assert.Equal("HK505", post["Reg_No"].ToString());
            Assert.Equal("HKLD", post["TRN_Type"].ToString());
            Assert.Equal(283.5, Convert.ToDouble(post["Amount"]), 2);
            // The spooled text must carry the bill number, both items, the total with two
            // decimals, and the guest name taken from the stay.
            string text = Spool("HKLBILL", t0);
            Assert.Contains("Bill No : " + bill, text);
            Assert.Contains("Hk Shirt Wash", text);
            Assert.Contains("Hk Saree Dry Clean", text);
            Assert.Contains("283.50", text);
            Assert.Contains("Meera Hkexplorer", text);
        }

        // J89: a walk-in bill goes to no stay; a bill without items is refused.
        [Fact]
        public void J89_WalkinBillAndEmptyBillRefused()
        {
            string before = Scalar("select count(*) from FO_L_BILL_TRN");
            // Saving with no items: the refusal message is checked, and the bill count is compared
            // before and after.
            var seen = Run(new frmLaundryBill(""), f => Click(f, "btnsave_Click"));
            Assert.Contains(seen, m => m.Contains("Item Can't be Blank"));
            Assert.Equal(before, Scalar("select count(*) from FO_L_BILL_TRN"));
            string bill = Laundry("", "Hk Shirt Wash", 2);
            // A walk-in bill leaves Room empty, read as "" even when null, and posts nothing to
            // any folio.
            Assert.Equal("", Scalar("select Room from FO_L_BILL_TRN where Bill_No='" + bill + "' and dt='" + D(app) + "'"));
            Assert.Equal("0", Scalar("select count(*) from FO_BILL_TRN where Remark='Laundry Bill " + bill + "'"));
        }

        // J90: the day's figures for a chosen past date, from the stays, blocks, bills and
        // receipts of that day.
        [Fact]
        public void J90_StatisticsForDate()
        {
            // The block covers both report dates, so 502 counts as out of order on the arrival
            // day.
            Exec("insert into FO_Block_Room(Room_No,From_Date,To_Date,Remark) values('502','2026/10/01','2026/10/10','Renovation')");
            // Bill HKB1 is dated on the stay's departure day, giving that day's bill amount.
            Exec("insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Total,Status) values('HKB1','HK501','2026/10/06',4032,'B')");
            // The receipt is dated on the arrival day and gives that day's receipt total.
            Exec("insert into FO_REC_TRN(Ref_No,DT,GR_No,Amount,Trn_Type,Status) values('HKR1','2026/10/04','HK501',1000,'R','A')");
            var f = new frmstatistics();
            // Nothing is clicked after the picker changes, so the boxes are expected to refresh on
            // the value change alone.
            Ui.Answer(() => { f.Show(); F<DateTimePicker>(f, "dtpdate").Value = new DateTime(2026, 10, 4); });
            Func<string, string> v = n => F<TextBox>(f, n).Text;
            // On the arrival day only HK501 is in house; HK505 arrives months later.
            Assert.Equal("1", v("txtOccupied"));
            // Vacant is checked against the form's own total, so it holds however many rooms
            // exist.
            Assert.Equal((Convert.ToInt32(v("txtTotalRooms")) - 1).ToString(), v("txtVacant"));
            Assert.Equal("1", v("txtOutOfOrder"));
            Assert.Equal("1", v("txtArrival"));
            Assert.Equal("1000.00", v("txtReceipt"));
            F<DateTimePicker>(f, "dtpdate").Value = new DateTime(2026, 10, 6);
            // On the departure day the stay no longer counts as occupied but does count as a
            // departure.
            Assert.Equal("0", v("txtOccupied"));
            Assert.Equal("1", v("txtDeparture"));
            Assert.Equal("4032.00", v("txtBillAmount"));
            f.Close();
        }

        // J91: a guest is found by part of the name, phone or company, with both stays.
        [Fact]
        public void J91_GuestExplorerFindsGuestAndStays()
        {
            var f = new frmGuestExplorer();
            Ui.Answer(() => f.Show());
            var grd = F<DataGridView>(f, "grdGuest");
            var stays = F<DataGridView>(f, "grdStay");
            // Each search mode is given a fragment and must find exactly the one guest; the name
            // fragment is lower case, so the name search must ignore case.
            foreach (var s in new[] { new { opt = "optName", text = "hkexpl" }, new { opt = "optPhone", text = "500500" }, new { opt = "optCompany", text = "Hk Travels" } })
            {
                F<RadioButton>(f, s.opt).Checked = true;
                F<TextBox>(f, "txtSearch").Text = s.text;
                Ui.Answer(() => Click(f, "btnsearch_Click"));
                Assert.Equal(1, grd.Rows.Count);
                Assert.Equal("Meera Hkexplorer", grd.Rows[0].Cells[1].Value.ToString());
            }
            // The stay grid is checked after the last search: in-house stay first, then the
            // checked-out stay with its bill number in column 6.
            Assert.Equal(2, stays.Rows.Count);
            Assert.Equal("505", stays.Rows[0].Cells[1].Value.ToString());
            Assert.Equal("In House", stays.Rows[0].Cells[5].Value.ToString());
            Assert.Equal("Checked Out", stays.Rows[1].Cells[5].Value.ToString());
            Assert.Equal("HKB1", stays.Rows[1].Cells[6].Value.ToString());
            f.Close();
        }
    }
}
