/*
 * Seeds one shared set of front-office rows for rooms 601–606, then drives each report or reprint
 * form through its Print handler and checks the rows, formulas and subreports of the report that
 * comes back. The constructor builds the data once, and every test reads it. Stay, Post, Bill and
 * Guest write the rows in the shape the stay, posting and checkout screens leave them. Print is
 * the common path: it closes old viewers, sets the dates, lets a test adjust the form, calls
 * btnok_Click and returns the newest viewer's report. Rows and Heading then read the report's
 * first table and its header formula.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static FrontOffice.Tests.DatabaseFixture;

namespace FrontOffice.Tests
{
    /// <summary>
    /// The front-office report and reprint forms (J106–J119): each is opened, given its date,
    /// options or number, its Print handler is called and the report the viewer gets is read back.
    /// Data, made here by SQL on 2026/06/10 in rooms 601–606 as the forms that write it leave it:
    /// 601 in house (posting, receipt, an extra person, a laundry bill), 602 checked out with bill
    /// FRB1 for a company and a foreigner's C-Form, 603 a cancelled check-in, 604 an undone checkout
    /// (bill FRB2 cancelled, stay back in house), 605 a checkout whose bill FRB3 was cancelled,
    /// 606 blocked; a reservation with an advance; log rows.
    /// </summary>
    [Collection("db")]
    public class FoReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this static flag is what keeps the seed
        /// inserts from running again and doubling the rows the assertions count.
        /// </summary>
        static bool made;
        static readonly DateTime day = new DateTime(2026, 6, 10);
        /// <summary>
        /// These IDs are captured during seeding and reused by the seed SQL and by J119, which
        /// needs g2 and comp to add a second room row to stay FR602.
        /// </summary>
        static int pid, comp, sett, g1, g2, g6;

        public FoReportTests(DatabaseFixture db)
        {
            if (made) return;
            made = true;
            // The property ID is read once and stamped on rooms, stays, postings, bills and the
            // laundry bill, so every report that filters by property finds them.
            pid = global.objmain.Get_PropertyId();
            Exec("insert into FO_Room_Type_Mst (Room_Type,Status,TotalRooms) values ('FR Deluxe','A',6)");
            // max(ID) filtered by the new name picks the row just inserted, whatever IDs earlier
            // rows already hold.
            int type = Convert.ToInt32(Scalar("select max(ID) from FO_Room_Type_Mst where Room_Type='FR Deluxe'"));
            for (int r = 601; r <= 606; r++)
                Exec("insert into FO_Room_Mst (RoomNo,Room_Type,Remark,Status,Room_Status,Property_ID,Floor) values ('" + r + "'," + type + ",'FR','A','V'," + pid + ",6)");
            Exec("insert into FO_Company_Master (Name,Address_LINE1,Status) values ('FR Corp','Mall Road','A')");
            comp = Convert.ToInt32(Scalar("select max(ID) from FO_Company_Master where Name='FR Corp'"));
            Exec("insert into POS_SETTLEMENT_MST (SETT_DESC,SETT_TYP,COMPID,Status) values ('FR Cash','C',0,'A')");
            sett = Convert.ToInt32(Scalar("select max(ID) from POS_SETTLEMENT_MST where SETT_DESC='FR Cash'"));
            Exec("insert into FO_Transaction_Head_Mst (Code,Name,Head,HSN,ORD) values ('FRH','FR Room','Lodging','9963',1)");

            // Only g1 and g2 are kept. g1 is the laundry bill's guest, and g2 is reused by J119's
            // extra room row.
            g1 = Stay("FR601", "601", "FR Guest One", 0, "I", null);
            g2 = Stay("FR602", "602", "FR Guest Two", comp, "O", "FRB1");
            Stay("FR603", "603", "FR Guest Three", 0, "C", null);
            Stay("FR604", "604", "FR Guest Four", 0, "I", null);
            Stay("FR605", "605", "FR Guest Five", 0, "O", "FRB3");
            // The extra person is put on FR601, so the police register (J110) lists two names
            // under that registration.
            Exec("insert into FO_Checkin_Pax_Detail (GR_No,Title,GuestName,Address,Nationality,Room_No,SN) values ('FR601','Ms','FR Pax One','Hill Street','Indian','601','1')");
            // The C-Form row gives FR602 the passport and travel fields that the foreigner option
            // of the police register shows.
            Exec("insert into FO_CFORM_Detail (Ref_No,GR_No,DT,Nationality,Arrived_From,Proceed_To,Passport_No,Visa_Type) values ('FRC1','FR602','" + D(day) + "','Nepali','Kathmandu','Delhi','P602','Tourist')");
            // 1000 plus 60 CGST plus 60 SGST gives 1120. That is the Charges value J111 expects
            // for room 601, and less the 500 receipt it leaves 620.
            Post("FRT1", "FR601", "601", null, 1000);
            Post("FRT2", "FR602", "602", "FRB1", 2000);
            // The receipt names the registration FR601 and leaves the reservation column empty.
            // FRR2 below is the reverse, which is how J107 finds FRRES1 as its reservation number.
            Exec("insert into FO_REC_TRN values ('FRR1','" + D(day) + "','FR601','','601',NULL,500," + sett + ",'R','FR advance','SYSADMIN','A')");
            // Bill status 'B' with the stay checked out is the normal case. 'C' on FRB2 (stay back
            // to 'I') and on FRB3 (stay still 'O') are the two kinds J118 tells apart.
            Bill("FRB1", "FR602", 2000, "B");
            Bill("FRB2", "FR604", 1500, "C");
            Bill("FRB3", "FR605", 1800, "C");
            // The 'D' row marks 602 dirty, which the housekeeping report shows as Vacant Dirty,
            // and it is the only 6xx room the optdirty run expects.
            Exec("insert into FO_HouseKeeping_Detail values ('602','" + D(day) + "','D')");
            // The block runs from the day to two days later, so 606 counts as blocked on the
            // report date.
            Exec("insert into FO_Block_Room values ('606','" + D(day) + "','" + D(day.AddDays(2)) + "','FR repair')");
            // A laundry bill of two lines for the guest of 601, as frmLaundryBill saves it.
            Exec("insert into FO_L_BILL_TRN values ('" + D(day) + "','96001','" + g1 + "','601','SYSADMIN','" + D(day) + " 09:30',290,0,'','B'," + pid + ")");
            Exec("insert into FO_L_Item_trn values ('" + D(day) + "','96001',1,9601,'FR Shirt',2,100,0,0,0,0,0,0,'')");
            Exec("insert into FO_L_Item_trn values ('" + D(day) + "','96001',2,9602,'FR Trouser',1,100,10,0,0,0,0,0,'')");
            // The log rows a posting edit and the check-in cancel leave.
            Exec("insert into POS_Transaction_log values ('127.0.0.1','" + D(day) + " 10:15:00','FRUSER','Charge Posting','FR edit','Wrong amount','FRT1','FO','E')");
            // J117 reads its CancelledBy and Reason values from this row, not from the check-in
            // row itself.
            Exec("insert into POS_Transaction_log values ('127.0.0.1','" + D(day) + " 11:00:00','FRUSER','Cancel Checkin','','Guest left','FR603','FO','C')");
            Exec("insert into POS_Master_log values ('127.0.0.1','" + D(day) + " 12:00:00','FRUSER','Company Master','FR Corp')");
            // A reservation made on the day for a later arrival, with an advance.
            g6 = Guest("FR Guest Six", 0);
            // The reservation is dated on the day but arrives five days later, so it is listed by
            // reservation date and dropped when J109 picks the arrival-date option.
            Exec("insert into FO_Reservation values ('FRRES1','" + D(day) + "'," + pid + "," + g6 + "," + comp + ",'" + D(day.AddDays(5)) + "','" + D(day.AddDays(5)) + " 12:00','" + D(day.AddDays(7)) + "','" + D(day.AddDays(7)) + " 11:00',0,'O','FR res','')");
            // Two rooms of the new type at a 4000 tariff are the Rooms and Tariff values J109
            // expects.
            Exec("insert into FO_Reservation_Detail values ('FRRES1','" + D(day) + "'," + type + ",2,2,4000,'CP')");
            // FRR2 names only the reservation, so J109 shows 400 as FRRES1's advance and J107
            // reprints it against FRRES1.
            Exec("insert into FO_REC_TRN values ('FRR2','" + D(day) + "','','FRRES1','',NULL,400," + sett + ",'R','FR res advance','SYSADMIN','A')");
        }

        /// <summary>
        /// All seed dates use yyyy/MM/dd, and time values append a clock part to the same string.
        /// For example, the laundry bill time is D(day) + " 09:30".
        /// </summary>
        static string D(DateTime d) { return d.ToString("yyyy/MM/dd"); }

        /// <summary>
        /// Inserts a guest with an empty GuestID, then sets GuestID to the identity value just
        /// assigned, so both columns hold the same number. ID_No is derived from the name's length,
        /// so "FR Guest One" (12 characters) gets ID12.
        /// </summary>
        static int Guest(string name, int company)
        {
            Exec("insert into POS_Guest (GuestID,Flag,Title,GuestName,Company,Address_Line1,Phone,ID_Type,ID_No) values ('','F','Mr','" + name + "'," + company + ",'FR Lane','98600','Passport','ID" + name.Length + "')");
            // The max(ID) lookup relies on the name being new. The FR names are unique within this
            // seed.
            int id = Convert.ToInt32(Scalar("select max(ID) from POS_Guest where GuestName='" + name + "'"));
            Exec("update POS_Guest set GuestID='" + id + "' where ID=" + id);
            return id;
        }

        // A one-room stay arrived on the day; checked out ('O') the same day with its bill.
        static int Stay(string reg, string room, string name, int company, string status, string bill)
        {
            int g = Guest(name, company);
            // Only a checked-out stay ('O') gets a departure date and an 18:00 departure time in
            // both header and detail. In-house and cancelled stays keep them NULL.
            string dep = status == "O" ? "'" + D(day) + "'" : "NULL";
            string b = bill == null ? "NULL" : "'" + bill + "'";
            Exec("insert into FO_Checkin values ('" + reg + "','" + D(day) + "'," + pid + ",'D',0,'','" + D(day) + "','" + D(day) + " 10:00','" + D(day.AddDays(2)) + "','" + D(day.AddDays(2)) + " 12:00'," + dep + "," + (status == "O" ? "'" + D(day) + " 18:00'" : "NULL") + ",'Tour','FR stay','" + status + "',0,'SYSADMIN','SYSADMIN'," + b + ")");
            // Each stay has a single detail row (SN 1) carrying the same status letter as its
            // header, so the reports see the room in that state.
            Exec("insert into FO_Checkin_Detail values ('" + reg + "','" + D(day) + "'," + pid + ",1,'" + room + "'," + g + "," + company + ",'EP',2,1,0,3000,0,0,'" + D(day) + "','" + D(day) + " 10:00','" + D(day.AddDays(2)) + "'," + dep + "," + (status == "O" ? "'" + D(day) + " 18:00'" : "NULL") + ",'" + status + "')");
            return g;
        }

        // Postings and bills carry 6% + 6% tax.
        static void Post(string no, string reg, string room, string bill, int amount)
        {
            // Integer arithmetic truncates the 6%. 2000 gives 120, but an amount of 1001 would
            // also give 60.
            int tax = amount * 6 / 100;
            Exec("insert into FO_BILL_TRN (TRN_RefNo,DT,TRN_Time,Reg_No,Room_No,Bill_No,TRN_Type,Amount,Disc,Tax_Stru,CGST,SGST,IGST,Cess,Status,Flag,MOD_CODE,Remark,UID,Property_ID) values ('"
                 + no + "','" + D(day) + "','" + D(day) + " 11:00','" + reg + "','" + room + "'," + (bill == null ? "NULL" : "'" + bill + "'") + ",'FRH'," + amount + ",0,0," + tax + "," + tax + ",0,0,'A','D','','FR charge','SYSADMIN'," + pid + ")");
        }

        // Amount holds the rounded grand total, as the checkout writes it.
        static void Bill(string no, string reg, int amount, string status)
        {
            // Amount and Total both hold amount + 2 × tax. FRB1 is 2000 + 120 + 120 = 2240, FRB2
            // is 1680 and FRB3 is 2016, which are the figures J113 and J118 assert.
            int tax = amount * 6 / 100;
            Exec("insert into FO_Bill_Mst (Bill_No,Reg_No,DT,Amount,Discount,CGST,SGST,IGST,Cess,Total,Status,Property_ID,UID,TRN_Time,IS_Split,IS_Food) values ('" + no + "','" + reg + "','" + D(day) + "'," + (amount + 2 * tax) + ",0," + tax + "," + tax + ",0,0," + (amount + 2 * tax) + ",'" + status + "'," + pid + ",'SYSADMIN','" + D(day) + " 18:00',0,0)");
        }

        /// <summary>
        /// boxes holds the list Print got back from its last run. Tests that read it must do so
        /// right after the Print they mean.
        /// </summary>
        static List<string> boxes = new List<string>();

        /// <summary>Opens the form, lets setup fill it, calls Print and returns the report the
        /// viewer opened with (null if none); message boxes go to boxes, modal forms to onDialog.</summary>
        static ReportDocument Print(Form f, Action<Form> setup, Action<Form> onDialog = null)
        {
            // Old viewers are closed first, so the LastOrDefault below cannot return a report left
            // open by an earlier test.
            foreach (var v in Application.OpenForms.OfType<Main.frmReportViewer>().ToList()) v.Close();
            try
            {
                f.Show();
                Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = day;
                // Only some forms have a second picker. The reflection lookup returns null when
                // the field is absent, and the To date is then skipped.
                var to = f.GetType().GetField("dateTimePicker2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (to != null) ((DateTimePicker)to.GetValue(f)).Value = day;
                // setup runs after both dates are set, so a test can override them. J112 moves
                // From back a day, and NoBillPickedOrFromAfterTo moves it past To.
                setup?.Invoke(f);
                boxes = Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty), onDialog);
                // A form that refuses to print opens no viewer, so the result is null, as the
                // no-bill test expects.
                return Application.OpenForms.OfType<Main.frmReportViewer>().LastOrDefault()?.Report;
            }
            finally { f.Close(); }
        }

        static void Opt(Form f, string name) { Ui.Field<RadioButton>(f, name).Checked = true; }

        // The main table's rows whose column holds the value.
        static DataRow[] Rows(ReportDocument r, string col, object value)
        {
            // Both sides go through Convert.ToString, so an int column matches a string argument.
            // Rows(r, "RoomNo", 601) and Rows(r, "RoomNo", "601") find the same rows.
            return r.DataSources[0].Rows.Cast<DataRow>().Where(x => Convert.ToString(x[col]) == Convert.ToString(value)).ToArray();
        }

        static string Heading(ReportDocument r) { return r.FormulaValues["header"].Trim(); }

        /// <summary>
        /// The From/To text the reports build when both pickers hold the day. For example, "From
        /// 10/06/2026 To 10/06/2026" shape, in dd/MM/yyyy.
        /// </summary>
        static string Range { get { return "From " + day.ToString("dd/MM/yyyy") + " To " + day.ToString("dd/MM/yyyy"); } }

        [Fact]
        public void J106_BillReprintInTheConfiguredFormat()
        {
            ReportDocument bill = null;
            // The bill report is taken in the dialog callback when a viewer is shown modally, and
            // then closed. The value Print returns is not used here.
            Print(new frmbillreprint(), f => Ui.Field<ComboBox>(f, "cboBillNo").Text = "FRB1",
                d => { if (d is Main.frmReportViewer) bill = ((Main.frmReportViewer)d).Report; d.Close(); });
            Assert.IsType<Report.FO_BILL_PRINT_FORMAT1>(bill);
            var row = bill.DataSources[0].Rows[0];
            // subtotal is the pre-tax 2000 of FRB1, not the stored 2240 total. The guest name
            // includes the 'Mr' title Guest inserts.
            Assert.Equal(new object[] { "FRB1", "Mr FR Guest Two", "FR Corp", "2000.00" }, new[] { row["billno"], row["GuestName"], row["CompName"], row["subtotal"] });
        }

        [Fact]
        public void J107_ReceiptReprint()
        {
            var r = Print(new Report.frmreceiptreprint(), f => Ui.Field<ComboBox>(f, "cborefno").Text = "FRR2");
            var row = r.DataSources[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "FRRES1", "FR Guest Six", 400.0, "FR Cash" }, new[] { row["resno"], row["guestname"], row["amount"], row["paymode"] });
            Assert.Equal("Receipt", Heading(r));
            // The first subreport's first cell is expected to hold the hotel name.
            Assert.Equal("Demo Hotel", r.SubreportList[0].DataSources[0].Rows[0][0]);
        }

        [Fact]
        public void J108_LaundryBillReprintPreview()
        {
            string text = null;
            Print(new Report.frmBillReprintL(), f => { Ui.Field<ComboBox>(f, "cboBillNo").Text = "96001"; Ui.Field<CheckBox>(f, "chkpreview").Checked = true; },
                d => { if (d is frmShowBill) text = Ui.Field<TextBox>(d, "txtBill").Text; d.Close(); });
            Assert.Contains("96001", text);
            Assert.Contains("FR Shirt", text);
            Assert.Contains("FR Trouser", text);
        }

        [Fact]
        public void J109_ReservationRegister()
        {
            var r = Print(new Report.frmregistrationregister(), null);
            var row = Rows(r, "resno", "FRRES1").Single();
            // The 400 advance comes from receipt FRR2, and "Confirmed" is the status the report
            // shows for this reservation.
            Assert.Equal(new object[] { "FR Guest Six", "FR Corp", "FR Deluxe", 2, 4000.0, 400.0, "Confirmed" }, new[] { row["GuestName"], row["CompanyName"], row["RoomType"], row["Rooms"], row["Tariff"], row["Advance"], row["status"] });
            Assert.Equal("Reservation Register " + Range, Heading(r));
            r = Print(new Report.frmregistrationregister(), f => Opt(f, "optarrdate"));
            // The second run is by arrival date. The reservation arrives five days later, so it
            // falls outside a one-day range.
            Assert.Empty(Rows(r, "resno", "FRRES1"));
        }

        [Fact]
        public void J110_PoliceRegisterListsGuestsAndExtraPersons()
        {
            var r = Print(new Report.frmPoliceRegister(), null);
            // The in-house guest comes first, then the extra person from FO_Checkin_Pax_Detail,
            // each with its title.
            Assert.Equal(new[] { "Mr FR Guest One", "Ms FR Pax One" }, Rows(r, "RegNo", "FR601").Select(x => x["GuestName"]));
            // FR603 is a cancelled stay ('C') and must not appear in the register.
            Assert.Empty(Rows(r, "RegNo", "FR603"));
            r = Print(new Report.frmPoliceRegister(), f => Opt(f, "optforeigner"));
            var row = Rows(r, "RegNo", "FR602").Single();
            Assert.Equal(new object[] { "P602", "Kathmandu", "Delhi" }, new[] { row["PassportNo"], row["ArrivedFrom"], row["ProceedTo"] });
            // Only the stay with a C-Form row is foreign, so FR601 drops out under optforeigner.
            Assert.Empty(Rows(r, "RegNo", "FR601"));
        }

        [Fact]
        public void J111_InhouseGuestsWithTheirFolio()
        {
            var r = Print(new Report.frmInhouseGuestReport(), null);
            var row = Rows(r, "RoomNo", "601").Single();
            // Charges are 1000 + 60 + 60 = 1120 from FRT1, Receipts are 500 from FRR1, and Balance
            // is 1120 − 500 = 620.
            Assert.Equal(new object[] { "FR Guest One", 1120.0, 500.0, 620.0 }, new[] { row["GuestName"], row["Charges"], row["Receipts"], row["Balance"] });
            // 602 is checked out and 603 cancelled, so neither is in house.
            Assert.Empty(Rows(r, "RoomNo", "602"));
            Assert.Empty(Rows(r, "RoomNo", "603"));
            Assert.Equal("Inhouse Guest List As On Date " + day.ToString("dd/MM/yyyy"), Heading(r));
        }

        [Fact]
        public void J112_PeriodicCheckinCheckout()
        {
            // From is set a day earlier, so the range spans two days, and optall asks for both
            // arrivals and departures.
            var r = Print(new Report.frmperiodiccheckincheckout(), f => { Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = day.AddDays(-1); Opt(f, "optall"); });
            // 601 only arrived, while 602 arrived and left in range, hence the combined status.
            Assert.Equal(new[] { "601 Checkin", "602 Checkin/Checkout" }, new[] { "601", "602" }.Select(n => n + " " + Rows(r, "RoomNo", n).Single()["status"]));
            Assert.Empty(Rows(r, "RoomNo", "603"));
            Assert.Equal("Checkin / Checkout List From " + day.AddDays(-1).ToString("dd/MM/yyyy") + " To " + day.ToString("dd/MM/yyyy"), Heading(r));
        }

        [Fact]
        public void J113_CompanywiseSale()
        {
            var r = Print(new Report.frmCompanywiseSale(), f => Ui.Field<ComboBox>(f, "cbocompany").Text = "FR Corp");
            var row = r.DataSources[0].Rows.Cast<DataRow>().Single();
            // Amount and Total both show FRB1's stored 2240, that is 2000 plus two 120 taxes.
            Assert.Equal(new object[] { "FR Corp", "FRB1", "FR Guest Two", "602", 2240.0, 2240.0 }, new[] { row["CompanyName"], row["BillNo"], row["GuestName"], row["RoomNo"], row["Amount"], row["Total"] });
            Assert.Equal("Company Wise Sale Report " + Range, Heading(r));
        }

        [Fact]
        public void J114_HouseKeeping()
        {
            var r = Print(new Report.frmHouseKeepingReport(), null);
            // Each room's row is joined into one string. The guest name is empty for vacant and
            // blocked rooms, which leaves a trailing space.
            Assert.Equal(new[] { "601 Occupied Clean FR Guest One", "602 Vacant Dirty ", "606 Blocked Clean " },
                new[] { "601", "602", "606" }.Select(n => Rows(r, "RoomNo", n).Single()).Select(x => x["RoomNo"] + " " + x["Occupancy"] + " " + x["HKStatus"] + " " + x["GuestName"]));
            r = Print(new Report.frmHouseKeepingReport(), f => Opt(f, "optdirty"));
            // Only rows whose room starts with 6 are compared, so rooms seeded by other test
            // classes cannot change the result.
            Assert.Equal(new[] { "602" }, r.DataSources[0].Rows.Cast<DataRow>().Select(x => x["RoomNo"].ToString()).Where(n => n.StartsWith("6")));
        }

        [Fact]
        public void J115_LaundryReport()
        {
            var r = Print(new Report.frmLaundryReport(), null);
            // Item amounts are quantity × rate less the line discount: 2 × 100 = 200 and 1 × 100 −
            // 10 = 90.
            Assert.Equal(new[] { "FR Shirt 200", "FR Trouser 90" }, Rows(r, "BillNo", "96001").Select(x => x["ItemName"] + " " + x["Amount"]));
            Assert.Equal("FR Guest One", Rows(r, "BillNo", "96001")[0]["GuestName"]);
            r = Print(new Report.frmLaundryReport(), f => Opt(f, "optsummary"));
            var row = Rows(r, "BillNo", "96001").Single();
            // The summary sums the lines: 300 gross, 10 discount, 290 net, matching the seeded
            // bill header.
            Assert.Equal(new object[] { 300.0, 10.0, 290.0 }, new[] { row["Amount"], row["Discount"], row["Total"] });
        }

        [Fact]
        public void J116_OperationLog()
        {
            var r = Print(new Report.frmOperationLog(), f => Ui.Field<ComboBox>(f, "cbouser").Text = "FRUSER");
            // Rows come back in time order: the posting edit at 10:15 and then the check-in cancel
            // at 11:00.
            Assert.Equal(new[] { "10:15:00 Charge Posting FRT1 Wrong amount", "11:00:00 Cancel Checkin FR603 Guest left" }, r.DataSources[0].Rows.Cast<DataRow>().Select(x => x["time"] + " " + x["Operation"] + " " + x["RefNo"] + " " + x["Reason"]));
            r = Print(new Report.frmOperationLog(), f => { Ui.Field<ComboBox>(f, "cbouser").Text = "FRUSER"; Opt(f, "optmaster"); });
            Assert.Equal("Company Master FR Corp", r.DataSources[0].Rows.Cast<DataRow>().Select(x => x["Operation"] + " " + x["Remark"]).Single());
            // optmaster switches to POS_Master_log, which has the one FRUSER row, and the heading
            // becomes "Master Log" with the range.
            Assert.Equal("Master Log " + Range, Heading(r));
        }

        [Fact]
        public void J117_CancelledCheckin()
        {
            var r = Print(new Report.Report.frmcancelledcheckin(), null);
            var row = Rows(r, "RegNo", "FR603").Single();
            // The room and guest come from the stay, while CancelledBy and Reason come from the
            // Cancel Checkin log row.
            Assert.Equal(new object[] { "603", "FR Guest Three", "FRUSER", "Guest left" }, new[] { row["RoomNo"], row["GuestName"], row["CancelledBy"], row["Reason"] });
            Assert.Empty(Rows(r, "RegNo", "FR601"));
        }

        [Fact]
        public void J118_UndoCheckoutAndBillCancel()
        {
            var r = Print(new Report.frmUndoCheclout(), null);
            // Both cancelled bills are listed, and the type follows the stay. FRB2's stay is back
            // in house, so it is Undo Checkout. FRB3's stay is still checked out, so it is Bill
            // Cancel. Totals are 1500 + 90 + 90 = 1680 and 1800 + 108 + 108 = 2016.
            Assert.Equal(new[] { "FRB2 604 Undo Checkout 1680", "FRB3 605 Bill Cancel 2016" }, new[] { "FRB2", "FRB3" }.Select(n => Rows(r, "BillNo", n).Single()).Select(x => x["BillNo"] + " " + x["RoomNo"] + " " + x["Type"] + " " + x["Total"]));
            // FRB1 is an active bill and not part of this report.
            Assert.Empty(Rows(r, "BillNo", "FRB1"));
        }

        [Fact]
        public void J119_GuestReport()
        {
            var r = Print(new Report.frmCustomerReport(), null);
            var row = Rows(r, "GuestName", "Mr FR Guest Two").Single();
            // One visit for the single checked-out stay, with 602 as the last room.
            Assert.Equal(new object[] { "FR Corp", 1, "602" }, new[] { row["CompanyName"], row["Visits"], row["LastRoom"] });
            Assert.Empty(Rows(r, "GuestName", "Mr FR Guest Three"));
            // By default, the cancelled stay's guest and the reservation-only guest are both
            // absent.
            Assert.Empty(Rows(r, "GuestName", "Mr FR Guest Six"));
            // A stay with a second room is still one visit.
            Exec("insert into FO_Checkin_Detail values ('FR602','" + D(day) + "'," + pid + ",2,'606'," + g2 + "," + comp + ",'EP',2,1,0,3000,0,0,'" + D(day) + "','" + D(day) + " 10:00','" + D(day.AddDays(2)) + "','" + D(day) + "','" + D(day) + " 18:00','O')");
            try
            {
                r = Print(new Report.frmCustomerReport(), f => Opt(f, "optallguest"));
                // optallguest includes the reservation guest with 0 visits. Guest Two stays at 1
                // despite two rooms.
                Assert.Equal(new object[] { 0, 1 }, new[] { "Six", "Two" }.Select(n => Rows(r, "GuestName", "Mr FR Guest " + n).Single()["Visits"]));
            }
            finally { Exec("delete from FO_Checkin_Detail where GR_No='FR602' and SN=2"); }
        }

        // As the siblings: no number picked is refused with a message and no report; From after
        // To gives an empty report.
        [Fact]
        public void NoBillPickedOrFromAfterTo()
        {
            // With no bill number chosen, no viewer opens and Print returns null.
            Assert.Null(Print(new frmbillreprint(), null));
            Assert.Equal(new[] { "Bill No: Select Bill No." }, boxes);
            // From is a day after To, which gives an empty report and no message.
            var r = Print(new Report.frmUndoCheclout(), f => Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = day.AddDays(1));
            Assert.Empty(r.DataSources[0].Rows);
            Assert.Empty(boxes);
        }
    }
}
