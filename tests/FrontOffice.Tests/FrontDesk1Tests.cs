/*
 * Drives the front-desk forms end to end against the shared test database: reservation, charge
 * posting, receipts and paidouts, checkout with its bill, and bill settlement. Masters seeds one
 * room type, rooms 201-206, a two-code tax structure, three transaction heads and a cash mode once
 * per run. CheckIn then writes an in-house stay straight into the check-in tables, so each test
 * starts from a stay. Post and Receipt fill and save the posting and receipt forms the way a user
 * would, and return the message-box texts that Ui.Answer collected. Each test then checks the rows
 * the forms wrote, and some also read the text or data that a report viewer was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Reservation, charge posting, receipt / paidout, checkout with its bill and bill settlement.
    /// Rooms 2xx, registrations 22xx and masters named FD1.
    /// </summary>
    [Collection("db")]
    public class FrontDesk1Tests
    {
        /// <summary>
        /// Static, so the masters are inserted once for the whole class in one run; it is set
        /// before the inserts, so a later call does not run them again even if one failed.
        /// </summary>
        static bool ready;
        /// <summary>
        /// IDs of the FD1 tax structure and of the cash settlement mode, kept as strings for SQL
        /// concatenation and parsed to int for combo SelectedValue; both are null until Masters has
        /// run.
        /// </summary>
        static string taxstru, cash;

        /// <summary>
        /// The application date in yyyy/MM/dd, the form every date and date-time literal in these
        /// inserts uses; stays follow global.AppDate, not the clock.
        /// </summary>
        static string Day { get { return global.AppDate.ToString("yyyy/MM/dd"); } }

        // Room type, rooms 201-206, a 6% + 6% tax structure, three heads and a cash mode.
        static void Masters()
        {
            if (ready) return;
            ready = true;
            // TotalRooms 6 matches the six rooms 201-206 inserted below.
            DatabaseFixture.Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('FD1 Deluxe','A',6)");
            string type = DatabaseFixture.Scalar("select ID from FO_Room_Type_Mst where Room_Type='FD1 Deluxe'").ToString();
            // Each room starts active ('A') and vacant ('V') in property 1; CheckIn turns one to
            // 'O'.
            for (int r = 201; r <= 206; r++)
                DatabaseFixture.Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "'," + type + ",'A','V',1)");
            DatabaseFixture.Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FD1 CGST','0',0,1,'A')");
            DatabaseFixture.Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FD1 SGST','1',0,2,'A')");
            DatabaseFixture.Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('FD1 GST 12','F','A')");
            taxstru = DatabaseFixture.Scalar("select ID from POS_TAXSTRU where TaxStruName='FD1 GST 12'").ToString();
            int sr = 1;
            // sr++ numbers the two rows 1 and 2, and each row takes 6% (Factor 6, on 'Disc'); so
            // 2000 with a 10 discount is taxed on 1800 at 108 per code, the figures J80 checks.
            foreach (string name in new[] { "FD1 CGST", "FD1 SGST" })
                DatabaseFixture.Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) select " + taxstru + "," + sr++ + ",ID,'Disc',0,6,'E' from POS_TAXCODE where TaxName='" + name + "'");
            // Tests select these codes as SelectedValue: FD1L lodging, FD1W laundry, and FD1F
            // food, which the split-bill test expects on the F bill.
            DatabaseFixture.Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FD1L','FD1 Room Charge','Lodging','996311',1)");
            DatabaseFixture.Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FD1W','FD1 Laundry','Laundry','999712',2)");
            DatabaseFixture.Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FD1F','FD1 Restaurant','Food & Beverage','996331',3)");
            DatabaseFixture.Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('FD1 Cash','C','A')");
            cash = DatabaseFixture.Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='FD1 Cash'").ToString();
        }

        // An in-house stay of one room under the FD1 tax structure.
        static void CheckIn(string room, string grno, string guest)
        {
            Masters();
            // GuestID takes the registration number; the ID read back is max(ID) for the name, so
            // the newest guest of that name is used if a name repeats.
            DatabaseFixture.Exec("insert into POS_Guest(GuestID,Flag,Title,GuestName) values('" + grno + "','F','Mr.','" + guest + "')");
            string id = DatabaseFixture.Scalar("select max(ID) from POS_Guest where GuestName='" + guest + "'").ToString();
            // Arrival and expected departure are both the application date at 12:00, and Status
            // 'I' marks the stay in house; checkout is expected to turn it to 'O'.
            DatabaseFixture.Exec("insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Status,UID) values('" + grno + "','" + Day + "',1,'D','" + Day + "','" + Day + " 12:00','" + Day + "','" + Day + " 12:00','I','SYSADMIN')");
            // One room, SN 1, for two adults at a 3000 tariff with no discount under the FD1
            // structure; J80 shows postings taking their taxes from this Tax_Stru.
            DatabaseFixture.Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,SN,Room_No,GuestID,Meal_Plan,Adult,Minor,Extra_Bed,Tariff,Tax_Stru,Disc,Arr_Date,Arr_Time,Exp_Date,Status) values('" + grno + "','" + Day + "',1,1,'" + room + "'," + id + ",'EP',2,0,0,3000," + taxstru + ",0,'" + Day + "','" + Day + " 12:00','" + Day + "','I')");
            // The room goes occupied; J74 expects checkout to set it back to 'V'.
            DatabaseFixture.Exec("update FO_Room_Mst set Room_Status='O' where RoomNo='" + room + "'");
        }

        // Posts a charge through Charge Posting as the room explorer opens it.
        static List<string> Post(string room, string head, string amount, string disc = "")
        {
            // edit false makes the form post a new charge for strroomno rather than load a saved
            // one by trnrefno, as the edit test does.
            var f = new frmTransactionPostingSummary { strroomno = room, edit = false };
            f.Show();
            Ui.Field<ComboBox>(f, "cboTrnHead").SelectedValue = head;
            Ui.Field<TextBox>(f, "txtAmount").Text = amount;
            Ui.Field<TextBox>(f, "txtDisc").Text = disc;
            // Ui.Answer runs the save and returns the text of each message box it raised; an empty
            // amount gives one 'Amount: ' message and writes no row.
            var seen = Ui.Answer(() => Ui.Call(f, "btnSave_Click", f, EventArgs.Empty));
            f.Close();
            return seen;
        }

        static string Receipt(string room, string amount)
        {
            var pay = new frmReceiptPayment();
            pay.cboRecFrom.Text = "Inhouse Guest";
            pay.cboRoomNoRec.Text = room;
            // The room combo's handler is called directly, after both combo texts are set and
            // before Show, so the receipt is tied to the typed in-house room.
            pay.cboRoomNoRec_SelectedIndexChanged(pay, EventArgs.Empty);
            pay.Show();
            Ui.Field<ComboBox>(pay, "cboRecPayMode").SelectedValue = int.Parse(cash);
            Ui.Field<TextBox>(pay, "txtRecAmount").Text = amount;
            // The messages are joined with '|' so callers can search one string, for example for
            // 'Receipt Saved'.
            string seen = string.Join("|", Ui.Answer(() => Ui.Call(pay, "btnRecSave_Click", pay, EventArgs.Empty)));
            pay.Close();
            return seen;
        }

        // J73: a reservation for two rooms with an advance is listed by the reservation explorer
        // and printed by Reservation Print.
        [Fact]
        public void J73_ReservationForTwoRoomsShowsInExplorerAndPrint()
        {
            Masters();
            var f = new frmReservation();
            f.Show();
            Ui.Field<TextBox>(f, "txtGuestName").Text = "FD1 Meera Iyer";
            Ui.Field<TextBox>(f, "txtPhone").Text = "9800000201";
            // Grid values in order: room type, 2, 2, tariff 3500 and meal plan CP; the print is
            // expected to show them in this order joined by ' | '.
            Ui.Field<DataGridView>(f, "grd").Rows.Add("FD1 Deluxe", "2", "2", "3500", "CP");
            Ui.Field<TextBox>(f, "txtAdvance").Text = "2000";
            Ui.Field<ComboBox>(f, "cboPayMode").SelectedValue = int.Parse(cash);
            var seen = Ui.Answer(() => Ui.Call(f, "btnSave_Click", f, EventArgs.Empty));
            f.Close();
            Assert.True(seen.Any(s => s.Contains("Reservation Saved")), string.Join("|", seen));
            // The reservation is found by joining it to its guest by name.
            string resno = DatabaseFixture.Scalar("select Res_No from FO_Reservation a,POS_Guest b where a.GuestID=b.ID and b.GuestName='FD1 Meera Iyer'").ToString();
            // The reservation is saved with no registration number yet.
            Assert.Equal("", DatabaseFixture.Scalar("select GR_No from FO_Reservation where Res_No='" + resno + "'"));

            var ex = new frmReservationExplorer();
            // Arrival and departure filters both set to the application date, with the detail
            // option, so bindgrid lists this reservation's room line.
            Ui.Field<DateTimePicker>(ex, "dtparrdate").Value = global.AppDate;
            Ui.Field<DateTimePicker>(ex, "dtpdepdate").Value = global.AppDate;
            Ui.Field<RadioButton>(ex, "optdetail").Checked = true;
            Ui.Call(ex, "bindgrid");
            // Single fails if the reservation is listed twice or not at all.
            var row = Ui.Field<DataGridView>(ex, "grd").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == resno);
            // Columns 1, 6, 7, 8 and 9 carry guest, status, room type, tariff and the value 2;
            // column 10 holds the advance and is only checked to contain 2000.
            Assert.Equal(new[] { "FD1 Meera Iyer", "Confirmed", "FD1 Deluxe", "3500.00", "2" }, new[] { 1, 6, 7, 8, 9 }.Select(i => row.Cells[i].Value.ToString()));
            Assert.Contains("2000", row.Cells[10].Value.ToString());

            var print = new Report.FrmReservationPrint();
            Ui.Field<TextBox>(print, "txtrefno").Text = resno;
            Ui.Call(print, "btnok_Click", print, EventArgs.Empty);
            // The print opens a report viewer; the newest open one is taken and its rendered text
            // checked.
            var viewer = Application.OpenForms.OfType<Main.frmReportViewer>().Last();
            string text = viewer.Report.RenderText();
            viewer.Close();
            Assert.Contains("FD1 Meera Iyer", text);
            Assert.Contains("FD1 Deluxe | 2 | 2 | 3500 | CP", text);
            Assert.Contains("FD1 Cash", text);
        }

        // Reservation rules: departure before arrival and a grid with no room type are refused.
        [Fact]
        public void ReservationRefusesBadDatesAndNoRooms()
        {
            Masters();
            var f = new frmReservation();
            f.Show();
            Ui.Field<TextBox>(f, "txtGuestName").Text = "FD1 Refused";
            // The first save has only a name and an empty grid and is expected to be refused for
            // the room type.
            var seen = Ui.Answer(() => Ui.Call(f, "btnSave_Click", f, EventArgs.Empty));
            // The departure then moves a day before the application date and a valid row is added,
            // so the second refusal is for the date alone.
            Ui.Field<DateTimePicker>(f, "dtpdepdate").Value = global.AppDate.AddDays(-1);
            Ui.Field<DataGridView>(f, "grd").Rows.Add("FD1 Deluxe", "1", "1", "3000", "EP");
            seen.AddRange(Ui.Answer(() => Ui.Call(f, "btnSave_Click", f, EventArgs.Empty)));
            f.Close();
            // Each message is cut after its first ': ', so only the prefix is compared, in the
            // order the two saves raised them.
            Assert.Equal(new[] { "Room Type: ", "Departure Date: " }, seen.Select(s => s.Substring(0, s.IndexOf(':') + 2)));
            // Neither refused save may have written the guest.
            Assert.Equal(0, Convert.ToInt32(DatabaseFixture.Scalar("select count(*) from POS_Guest where GuestName='FD1 Refused'")));
        }

        // J80: a room charge with discount posts its taxes from the stay's tax structure.
        [Fact]
        public void J80_ChargePostingWritesPostingTaxesAndItem()
        {
            CheckIn("201", "2201", "FD1 Ravi Kumar");
            var seen = Post("201", "FD1L", "2000", "10");
            Assert.True(seen.Any(s => s.Contains("Posted Successfully")), string.Join("|", seen));
            // Rows[0] takes the stay's first FO_BILL_TRN row; the posting is expected to write
            // one.
            var trn = DatabaseFixture.Table("select * from FO_BILL_TRN where Reg_No='2201'").Rows[0];
            // 2000 with a 10% discount gives 1800, and 6% of 1800 is 108 for each of CGST and
            // SGST.
            Assert.Equal(new object[] { "201", "FD1L", 2000.0, 10.0, 108.0, 108.0, "D", "A" },
                new[] { "Room_No", "TRN_Type", "Amount", "Disc", "CGST", "SGST", "Flag", "Status" }.Select(c => trn[c]).ToArray());
            string refno = trn["TRN_RefNo"].ToString();
            // The posting's tax rows on a base of 1800 must sum to 216 = 108 + 108.
            Assert.Equal(216.0, Convert.ToDouble(DatabaseFixture.Scalar("select sum(TaxAmt) from FO_TRN_TAX where TRN_RefNo='" + refno + "' and TaxOnAmt=1800")));
            Assert.Equal("FD1 Room Charge", DatabaseFixture.Scalar("select Item_Name from FO_BILL_TRN_Detail where TRN_RefNo='" + refno + "'"));
            // The posting must have advanced FO_Config.TRN_No to the number after the one it used.
            Assert.Equal(global.GenNextNumber(refno), DatabaseFixture.Scalar("select TRN_No from FO_Config"));
        }

        // Charge posting rules: no amount is refused; an edit keeps the old posting in the history.
        [Fact]
        public void ChargePostingRefusesNoAmountAndEditKeepsHistory()
        {
            CheckIn("203", "2203", "FD1 Anil Das");
            var seen = Post("203", "FD1W", "");
            Assert.Contains("Amount: ", seen.Single());
            Assert.Equal(0, Convert.ToInt32(DatabaseFixture.Scalar("select count(*) from FO_BILL_TRN where Reg_No='2203'")));

            // A 400 laundry charge is posted so there is a saved posting to edit.
            Post("203", "FD1W", "400");
            string refno = DatabaseFixture.Scalar("select TRN_RefNo from FO_BILL_TRN where Reg_No='2203'").ToString();
            // Edit mode loads the saved posting by trnrefno; the date picker is set to the
            // application date before Show.
            var f = new frmTransactionPostingSummary { edit = true, trnrefno = refno };
            f.dateTimePicker1.Value = global.AppDate;
            f.Show();
            // The loaded amount is shown with two decimals.
            Assert.Equal("400.00", Ui.Field<TextBox>(f, "txtAmount").Text);
            Ui.Field<TextBox>(f, "txtAmount").Text = "600";
            Ui.Answer(() => Ui.Call(f, "btnSave_Click", f, EventArgs.Empty));
            Assert.Equal(600.0, DatabaseFixture.Scalar("select Amount from FO_BILL_TRN where TRN_RefNo='" + refno + "'"));
            // 600 at 6% gives CGST 36, so taxes are recomputed on edit.
            Assert.Equal(36.0, DatabaseFixture.Scalar("select CGST from FO_BILL_TRN where TRN_RefNo='" + refno + "'"));
            // The pre-edit amount 400 is kept in the history as Edit_No 1.
            Assert.Equal(400.0, DatabaseFixture.Scalar("select Amount from FO_BILL_TRN_HIS where TRN_RefNo='" + refno + "' and Edit_No=1"));
        }

        // J78: a receipt for an in-house room is numbered from Rec_No; editing it keeps the old row.
        [Fact]
        public void J78_ReceiptEntryAndEdit()
        {
            CheckIn("204", "2204", "FD1 Sara Khan");
            Assert.Contains("Receipt Saved", Receipt("204", "1500"));
            var rec = DatabaseFixture.Table("select * from FO_REC_TRN where GR_No='2204'").Rows[0];
            // 'R' is the receipt type; the paidout test uses 'P' in the same table.
            Assert.Equal(new object[] { "R", 1500.0, "204", "A" }, new[] { "Trn_Type", "Amount", "Room_No", "Status" }.Select(c => rec[c]).ToArray());
            string refno = rec["Ref_No"].ToString();

            // Edit mode with the receipt number in txtRecRefNo loads the saved receipt on Show;
            // panel1 is disabled before that.
            var pay = new frmReceiptPayment { edit = true };
            pay.cboRecFrom.Text = "Inhouse Guest";
            pay.cboRoomNoRec.Text = "204";
            pay.txtRecRefNo.Text = refno;
            pay.panel1.Enabled = false;
            pay.Show();
            Assert.Equal("1500.00", Ui.Field<TextBox>(pay, "txtRecAmount").Text);
            Ui.Field<TextBox>(pay, "txtRecAmount").Text = "1200";
            Ui.Answer(() => Ui.Call(pay, "btnRecSave_Click", pay, EventArgs.Empty));
            Assert.Equal(1200.0, DatabaseFixture.Scalar("select Amount from FO_REC_TRN where Ref_No='" + refno + "' and Trn_Type='R'"));
            // 1200 replaces the amount in the receipt row, while the 1500 it had is kept as
            // Edit_No 1.
            Assert.Equal(1500.0, DatabaseFixture.Scalar("select Amount from FO_REC_TRN_HIS where Ref_No='" + refno + "' and Edit_No=1"));
        }

        // J79: a paidout is stored negative in its own series; no payment mode is refused.
        [Fact]
        public void J79_PaidoutEntry()
        {
            CheckIn("205", "2205", "FD1 John Paul");
            var pay = new frmReceiptPayment();
            // The first tab page is removed before the paidout fields are filled.
            pay.tabControl1.TabPages.RemoveAt(0);
            pay.cbopaymentto.Text = "Inhouse Guest";
            pay.cboRoomPay.Text = "205";
            pay.cboRoomPay_SelectedIndexChanged(pay, EventArgs.Empty);
            pay.Show();
            Ui.Field<TextBox>(pay, "txtPayAmount").Text = "300";
            // The first save has no payment mode and is expected to be refused with a 'Settlement
            // Mode' message.
            var seen = Ui.Answer(() => Ui.Call(pay, "btnPaySave_Click", pay, EventArgs.Empty));
            Ui.Field<ComboBox>(pay, "cboPayPayMode").SelectedValue = int.Parse(cash);
            // Pay_No is read before the second save because the saved paidout is expected to take
            // that number as its Ref_No.
            string payno = DatabaseFixture.Scalar("select Pay_No from FO_Config").ToString();
            seen.AddRange(Ui.Answer(() => Ui.Call(pay, "btnPaySave_Click", pay, EventArgs.Empty)));
            pay.Close();
            Assert.Contains("Settlement Mode", seen[0]);
            Assert.Contains("Paidout Saved", seen[1]);
            // A paidout of 300 is stored as -300 under type 'P'.
            Assert.Equal(-300.0, DatabaseFixture.Scalar("select Amount from FO_REC_TRN where GR_No='2205' and Trn_Type='P' and Ref_No='" + payno + "'"));
        }

        // J74 + J62: checkout bills the stay's postings and advance, marks the stay and room out
        // and hands the bill's lines, taxes, advance and balance to the bill report.
        [Fact]
        public void J74_CheckoutWritesBillAndPrintsIt()
        {
            CheckIn("202", "2202", "FD1 Nisha Menon");
            // Housekeeping is switched on so checkout writes FO_HouseKeeping_Detail; it is
            // switched back off after the checkout.
            DatabaseFixture.Exec("update FO_Config set House_Keeping=1");
            // 3000 lodging + 500 laundry = 3500, plus 12% tax of 420 gives 3920; the 1000 receipt
            // leaves the 2920 balance checked below.
            Post("202", "FD1L", "3000");
            Post("202", "FD1W", "500");
            Receipt("202", "1000");
            var co = new frmcheckout();
            co.Show();
            // Typing the room fills the registration number and the balance.
            co.cboRoomNo.Text = "202";
            Assert.Equal("2202", Ui.Field<TextBox>(co, "txtRegNo").Text);
            Assert.Equal("2920.00", Ui.Field<TextBox>(co, "txtBalance").Text);
            string text = null;
            // The callback receives each form the checkout opens; only a report viewer is read and
            // closed, and text stays null if none opens.
            var seen = Ui.Answer(() => Ui.Call(co, "btnCheckout_Click", co, EventArgs.Empty), d =>
            {
                var v = d as Main.frmReportViewer;
                if (v == null) return;
                text = v.Report.RenderText();
                v.Close();
            });
            co.Close();
            DatabaseFixture.Exec("update FO_Config set House_Keeping=0");
            Assert.True(seen.Any(s => s.Contains("Checkout Completed")), string.Join("|", seen));
            var bill = DatabaseFixture.Table("select * from FO_Bill_Mst where Reg_No='2202'").Rows[0];
            string billno = bill["Bill_No"].ToString();
            // Total 3920 with 210 CGST and 210 SGST (6% of 3500 each), and status 'B', which
            // settlement later turns to 'P'.
            Assert.Equal(new object[] { 3920.0, 210.0, 210.0, "B" }, new[] { "Amount", "CGST", "SGST", "Status" }.Select(c => bill[c]).ToArray());
            Assert.Equal(420.0, DatabaseFixture.Scalar("select sum(TAXAMT) from FO_Bill_Tax where Bill_No='" + billno + "'"));
            // No posting of the stay may be left without this bill number.
            Assert.Equal(0, Convert.ToInt32(DatabaseFixture.Scalar("select count(*) from FO_BILL_TRN where Reg_No='2202' and isnull(Bill_No,'')<>'" + billno + "'")));
            Assert.Equal("O", DatabaseFixture.Scalar("select Status from FO_Checkin where GR_No='2202'"));
            Assert.Equal("V", DatabaseFixture.Scalar("select Room_Status from FO_Room_Mst where RoomNo='202'"));
            // 'D' is the housekeeping status the checked-out room is expected to get.
            Assert.Equal("D", DatabaseFixture.Scalar("select STS from FO_HouseKeeping_Detail where Room_No='202'"));
            Assert.NotNull(text);
            Assert.Contains("FD1 Nisha Menon", text);
            Assert.Contains("FD1 Room Charge", text);
            // Taxable amount, tax and tax name of the bill's tax line.
            Assert.Contains("3500.00 | 210.00 | FD1 CGST", text);
            // Bill total, payments and balance: 3920 - 1000 = 2920.
            Assert.Contains("3920.00 | 1000.00 | 2920.00", text);
            // Layout 2 (J62) takes the payments off the bill amount once.
            DataRow gen = null;
            // Bill layout 2 for registration 2202 and this bill; the first data row given to the
            // viewer is kept instead of its rendered text.
            Ui.Answer(() => new billprint().PrintBillFormat2("2202", billno, true), d =>
            {
                var v = d as Main.frmReportViewer;
                if (v == null) return;
                gen = v.Report.DataSources[0].Rows[0];
                v.Close();
            });
            Assert.Equal("3920.00 1000.00 2920.00", gen["BillAmount"] + " " + gen["Advance"] + " " + gen["Balance"]);
        }

        // Checkout rules: with settlement mandatory an unsettled balance is refused; with split
        // bills the food charges go on the F bill.
        [Fact]
        public void CheckoutRefusesUnsettledBalanceAndSplitsFoodBill()
        {
            CheckIn("206", "2206", "FD1 Kiran Rao");
            Post("206", "FD1L", "1000");
            Post("206", "FD1F", "200");
            // Settlement_Mandatory and Bill_Split both on; the finally resets both to 0 even if an
            // assertion fails, so other tests see the defaults.
            DatabaseFixture.Exec("update FO_Config set Settlement_Mandatory=1,Bill_Split=1");
            try
            {
                var co = new frmcheckout();
                co.Show();
                co.cboRoomNo.Text = "206";
                var seen = Ui.Answer(() => Ui.Call(co, "btnCheckout_Click", co, EventArgs.Empty));
                // With nothing settled there is exactly one message, beginning 'Settlement: ', and
                // the stay is still in house.
                Assert.Contains("Settlement: ", seen.Single());
                Assert.Equal("I", DatabaseFixture.Scalar("select Status from FO_Checkin where GR_No='2206'"));
                Ui.Field<ComboBox>(co, "cboPayMode").SelectedValue = int.Parse(cash);
                // 1344 = (1000 + 200) × 1.12, the full amount of both bills.
                Ui.Field<TextBox>(co, "txtSettAmount").Text = "1344";
                // Every form the checkout opens is closed as it appears.
                Ui.Answer(() => Ui.Call(co, "btnCheckout_Click", co, EventArgs.Empty), d => d.Close());
                co.Close();
            }
            finally { DatabaseFixture.Exec("update FO_Config set Settlement_Mandatory=0,Bill_Split=0"); }
            // The main bill number is read from the stay; the food bill has the same number with
            // an 'F' prefix.
            string billno = DatabaseFixture.Scalar("select Bill_No from FO_Checkin where GR_No='2206'").ToString();
            // 1000 + 12% = 1120 on the main bill; 200 + 12% = 224 on the F bill, which holds the
            // FD1F posting.
            Assert.Equal(1120.0, DatabaseFixture.Scalar("select Amount from FO_Bill_Mst where Bill_No='" + billno + "'"));
            Assert.Equal(224.0, DatabaseFixture.Scalar("select Amount from FO_Bill_Mst where Bill_No='F" + billno + "'"));
            Assert.Equal("FD1F", DatabaseFixture.Scalar("select TRN_Type from FO_BILL_TRN where Bill_No='F" + billno + "'"));
        }

        // J77: an unpaid bill is settled in part, then in full; more than the balance is refused.
        [Fact]
        public void J77_BillSettlement()
        {
            // Room 201 is used again under a new registration; the stay is then set out by SQL and
            // given an unpaid 1000 bill with no tax.
            CheckIn("201", "2207", "FD1 Old Guest");
            DatabaseFixture.Exec("update FO_Checkin set Status='O' where GR_No='2207'");
            DatabaseFixture.Exec("update FO_Checkin_Detail set Status='O' where GR_No='2207'");
            DatabaseFixture.Exec("insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Amount,Discount,CGST,SGST,IGST,Cess,Total,Status,Property_ID) values('FD1-77','2207','" + Day + "',1000,0,0,0,0,0,1000,'B',1)");
            var f = new frmBillSettlement();
            f.Show();
            var cbo = Ui.Field<ComboBox>(f, "cboBillNo");
            // Selecting the bill fills the guest name from its registration.
            cbo.SelectedItem = "FD1-77";
            Assert.Equal("FD1 Old Guest", Ui.Field<TextBox>(f, "txtGuestName").Text);
            Ui.Field<ComboBox>(f, "cboPayMode").SelectedValue = int.Parse(cash);
            // 1200 exceeds the 1000 balance and is expected to be refused with 'Greater Than
            // Balance' as the first message.
            Ui.Field<TextBox>(f, "txtAmount").Text = "1200";
            var seen = Ui.Answer(() => Ui.Call(f, "btnOK_Click", f, EventArgs.Empty));
            // 400 is then taken in part, which leaves the bill at status 'B'.
            Ui.Field<TextBox>(f, "txtAmount").Text = "400";
            seen.AddRange(Ui.Answer(() => Ui.Call(f, "btnOK_Click", f, EventArgs.Empty)));
            Assert.Equal("B", DatabaseFixture.Scalar("select Status from FO_Bill_Mst where Bill_No='FD1-77'"));
            // Selecting the bill again reloads it, showing 600 = 1000 - 400 left.
            cbo.SelectedItem = "FD1-77";
            Assert.Equal("600.00", Ui.Field<TextBox>(f, "txtBalance").Text);
            Ui.Field<ComboBox>(f, "cboPayMode").SelectedValue = int.Parse(cash);
            // No amount is typed before this save; for the receipts to sum to 1000 below it must
            // take the 600 balance, which turns the bill to 'P'.
            seen.AddRange(Ui.Answer(() => Ui.Call(f, "btnOK_Click", f, EventArgs.Empty)));
            f.Close();
            Assert.Contains("Greater Than Balance", seen[0]);
            Assert.Equal("P", DatabaseFixture.Scalar("select Status from FO_Bill_Mst where Bill_No='FD1-77'"));
            Assert.Equal(1000.0, DatabaseFixture.Scalar("select sum(Amount) from FO_REC_TRN where Bill_No='FD1-77' and Trn_Type='R' and Room_No='201'"));
        }
    }
}
