/*
 * Sets up a small hotel data set once, then checks one report screen per test against it. Each
 * test opens a report form, fills its fields, and runs its print handler through Print. It then
 * reads the ReportDocument the viewer opened with and checks chosen rows, the heading formula and
 * the company subreport. The constructor builds rooms 301–303, a company, an agent, tax codes,
 * postings, receipts, a bill and a reservation in a set order, because later rows need the
 * registration, posting and receipt numbers returned by earlier steps. Tests that need extra rows
 * insert them themselves and delete them in a finally block, so the shared data stays as the other
 * assertions expect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;
using static FrontOffice.Tests.DatabaseFixture;

namespace FrontOffice.Tests
{
    /// <summary>
    /// The report jobs (J11, J16, J19–J21, J34–J61): each report form is opened, given dates and
    /// options, its Print handler is called, and the report the viewer opens with is read back.
    /// Data: rooms 301–303 checked in through the Checkin procedure as frmcheckin calls it (301 with
    /// a company and an advance, 302 a foreigner, 303 through an agent and checked out with a bill),
    /// postings and receipts, a company receipt and a reservation; the rest by the SQL their jobs use.
    /// </summary>
    [Collection("db")]
    public class ReportTests
    {
        /// <summary>
        /// Static so the guard and the numbers below outlive each test instance; xUnit builds a new
        /// instance for every test, and without the guard the setup would insert the data again
        /// each time.
        /// </summary>
        static bool made;
        static DateTime day;
        /// <summary>
        /// The registration, posting, receipt, bill, C-form, reservation and company-receipt
        /// numbers the setup creates, which the tests look up in reports; head is the transaction
        /// head code used on every posting.
        /// </summary>
        static string regA, regB, regC, trnA, recA, billC, cformB, resD, crecA, head = "RP3";
        static int comp, sett, pid, cgst, sgst, agent;

        public ReportTests(DatabaseFixture db)
        {
            if (made) return;
            made = true;
            // All setup rows are dated on the application date, so reports run for 'day' find
            // them.
            day = global.AppDate;
            pid = global.objmain.Get_PropertyId();
            // TotalRooms 3 is what the occupancy chart reports as "Total Rooms 3" for this type.
            Exec("insert into FO_Room_Type_Mst (Room_Type,Status,TotalRooms) values ('Rpt Suite','A',3)");
            int type = Convert.ToInt32(Scalar("select max(ID) from FO_Room_Type_Mst where Room_Type='Rpt Suite'"));
            foreach (string r in new[] { "301", "302", "303" })
            {
                Exec("insert into FO_Room_Mst (RoomNo,Room_Type,Remark,Status,Room_Status,Property_ID,Floor) values ('" + r + "'," + type + ",'Rpt','A','V'," + pid + ",3)");
                Exec("insert into FO_Room_Rate values (" + pid + ",'" + r + "',3000,3500,3200,3700,4000,4500,5000,5500)");
            }
            // Its GST number and name come back through regA and regC, for example as gstin on the
            // GST report and companyname on the bill register.
            Exec("insert into FO_Company_Master (Name,Address_LINE1,GST_NO,Phone,Status) values ('Rpt Travels','MG Road','29RPTCO1234F1Z5','900','A')");
            comp = Convert.ToInt32(Scalar("select max(ID) from FO_Company_Master where Name='Rpt Travels'"));
            Exec("insert into POS_SETTLEMENT_MST (SETT_DESC,SETT_TYP,COMPID,Status) values ('Rpt Cash','C',0,'A')");
            sett = Convert.ToInt32(Scalar("select max(ID) from POS_SETTLEMENT_MST where SETT_DESC='Rpt Cash'"));
            Exec("insert into POS_TAXCODE (TaxName,TaxType,IS_Manual,prnord,status,taxcode) values ('Rpt CGST','0',0,1,'A','RC')");
            cgst = Convert.ToInt32(Scalar("select max(ID) from POS_TAXCODE where TaxName='Rpt CGST'"));
            Exec("insert into POS_TAXCODE (TaxName,TaxType,IS_Manual,prnord,status,taxcode) values ('Rpt SGST','1',0,2,'A','RS')");
            sgst = Convert.ToInt32(Scalar("select max(ID) from POS_TAXCODE where TaxName='Rpt SGST'"));
            // The posting head; it shows as Head on the transaction print and as the "Rpt Laundry"
            // paymode line of the collection summary.
            Exec("insert into FO_Transaction_Head_Mst (Code,Name,Head,HSN,ORD) values ('" + head + "','Rpt Laundry','Laundry','9997',1)");

            Exec("insert into FO_Agent_MST (Name,Status,GStin,COMM) values ('Rpt Trips','A','29RPTAG',10)");
            agent = Convert.ToInt32(Scalar("select max(Code) from FO_Agent_MST where Name='Rpt Trips'"));

            // 301 gets a company and a 500 advance; that advance is the receipt read into recA
            // below and the CASH 500 of the night audit's all-rooms view.
            regA = Checkin("301", "Rpt Guest A", comp.ToString(), 0, 500, null);
            // Company "0" makes this a "D" check-in, and the passport makes it the foreigner whose
            // C-form number is read next.
            regB = Checkin("302", "Rpt Guest B", "0", 0, 0, "P3020");
            // 303 is booked under the company and through the agent, so the GST report shows the
            // company's GSTIN and the agent report shows commission 10.
            regC = Checkin("303", "Rpt Guest C", comp.ToString(), agent, 0, null);
            cformB = Scalar("select Ref_No from FO_CFORM_Detail where GR_No='" + regB + "'").ToString();
            recA = Scalar("select Ref_No from FO_REC_TRN where GR_No='" + regA + "'").ToString();
            // A 1000 posting to 301, which carries 60 CGST and 60 SGST.
            trnA = Post(regA, "301", 1000, null);
            // 303 checks out with a bill holding one posting.
            billC = "RB303";
            Post(regC, "303", 2000, billC);
            // The bill's 2240 is the 2000 posting plus its 120 CGST and 120 SGST.
            Exec("insert into FO_Bill_Mst (Bill_No,Reg_No,DT,Amount,Discount,CGST,SGST,IGST,Cess,Total,Status,Property_ID,UID,TRN_Time,IS_Split,IS_Food) values ('" + billC + "','" + regC + "','" + D(day) + "',2240,0,120,120,0,0,2240,'B'," + pid + ",'SYSADMIN','" + D(day) + "',0,0)");
            Exec("insert into FO_Bill_Tax values (" + pid + ",'" + billC + "','" + D(day) + "'," + cgst + ",2000,120,6)");
            Exec("insert into FO_Bill_Tax values (" + pid + ",'" + billC + "','" + D(day) + "'," + sgst + ",2000,120,6)");
            // Marking the registration and its room row 'O' with the bill number is what moves 303
            // from the check-in list to the check-out list and leaves the room vacant.
            Exec("update FO_Checkin set Status='O',Dep_Date='" + D(day) + "',Bill_No='" + billC + "' where GR_No='" + regC + "'");
            Exec("update FO_Checkin_Detail set Status='O',Dep_Date='" + D(day) + "' where GR_No='" + regC + "'");
            Exec("update FO_Room_Mst set Room_Status='V' where RoomNo='303'");
            // 1000 is paid against the bill, so the bill checklist shows paid 1000 and balance
            // 2240 − 1000 = 1240.
            Receipt(regC, "303", billC, 1000, "A");
            // What the other jobs leave: a cancelled posting and receipt, edits kept in the
            // history tables, a room transfer.
            string trnX = Post(regA, "301", 300, null);
            // The cancelled 300 must stay out of the sale report and daily posting (301 shows only
            // "1000 120") but appear in the cancelled-transaction report as amt 300.
            Exec("update FO_BILL_TRN set Status='C' where TRN_RefNo='" + trnX + "'");
            // Status 'C' keeps this 50 out of the collection total and puts it in the
            // cancelled-receipt report.
            Receipt(regA, "301", null, 50, "C");
            // History rows give the modification reports an old amount: 800 for posting trnA and
            // 400 for receipt recA.
            Exec("insert into FO_BILL_TRN_HIS values ('" + trnA + "',1,800,'301','" + D(day) + "','" + regA + "','" + head + "',0,'Rpt old','SYSADMIN')");
            Exec("insert into FO_REC_TRN_HIS values ('" + recA + "',1,'" + D(day) + "',400,'" + regA + "','301'," + sett + ",'R','Rpt old','SYSADMIN')");
            Exec("insert into FO_Transfer_Room values ('" + D(day) + "','" + regB + "','303','302',3000,3500,'SYSADMIN','Rpt move'," + pid + ")");
            // A company receipt as frmGuestReceipt saves it (J11).
            var cr = new SqlCommand("Companyreceipt", global.conn) { CommandType = CommandType.StoredProcedure };
            cr.Parameters.Add("@propertyid", SqlDbType.Int).Value = pid;
            cr.Parameters.Add("@partyremark", SqlDbType.NVarChar).Value = "";
            cr.Parameters.Add("@uid", SqlDbType.NVarChar).Value = "SYSADMIN";
            cr.Parameters.Add("@Dt", SqlDbType.DateTime).Value = D(day);
            cr.Parameters.Add("@Amt", SqlDbType.Float).Value = 700.0;
            cr.Parameters.Add("@Flg", SqlDbType.NVarChar).Value = "S";
            cr.Parameters.Add("@guestphone", SqlDbType.NVarChar).Value = comp.ToString();
            cr.Parameters.Add("@partyname", SqlDbType.NVarChar).Value = "Rpt Travels";
            cr.Parameters.Add("@Settid", SqlDbType.NVarChar).Value = sett.ToString();
            cr.Parameters.Add("@paymentremark", SqlDbType.NVarChar).Value = "Rpt advance";
            // The procedure's scalar result is the receipt number the company-receipt print is
            // asked for.
            using (cr) crecA = cr.ExecuteScalar().ToString();
            // A reservation for a later day.
            resD = "RR301";
            // GuestID is first left empty and then set to the row's own ID, which is only known
            // after the insert.
            Exec("insert into POS_Guest (GuestID,Flag,Title,GuestName,Company,Phone) values ('','F','Mr','Rpt Guest D',0,'911')");
            int gd = Convert.ToInt32(Scalar("select max(ID) from POS_Guest where GuestName='Rpt Guest D'"));
            Exec("update POS_Guest set GuestID='" + gd + "' where ID=" + gd);
            // Arrival is day+3 and departure day+5, so the occupancy chart counts it as reserved
            // on day+4 and the explorer finds it in a day..day+5 search.
            Exec("insert into FO_Reservation values ('" + resD + "','" + D(day) + "'," + pid + "," + gd + ",0,'" + D(day.AddDays(3)) + "','" + D(day.AddDays(3)) + " 12:00','" + D(day.AddDays(5)) + "','" + D(day.AddDays(5)) + " 11:00',0,'O','Rpt res','')");
            Exec("insert into FO_Reservation_Detail values ('" + resD + "','" + D(day) + "'," + type + ",1,2,3500,'EP')");
            // An advance with no registration or room, tied to the reservation only by the Res_No
            // update that follows; the reservation print and the explorer both show it as 250.
            string adv = Receipt("", "", null, 250, "A");
            Exec("update FO_REC_TRN set Res_No='" + resD + "' where Ref_No='" + adv + "' and Trn_Type='R'");
        }

        /// <summary>
        /// The same yyyy/MM/dd text is used in SQL literals and as the value of DateTime
        /// parameters.
        /// </summary>
        static string D(DateTime d) { return d.ToString("yyyy/MM/dd"); }

        // The Checkin procedure as frmcheckin.btnok_Click calls it.
        static string Checkin(string room, string guest, string compid, int agentid, double advance, string passport)
        {
            // One room row for the procedure's @tmproom table, in the column order global.dtadrrom
            // defines.
            DataTable rooms = global.dtadrrom();
            rooms.Rows.Add(room, "EP", "2", "0", 3500.0, "0");
            // A new object on every call, so the passport values set for 302 are not sent again
            // with 303's check-in.
            global.CFORM = new global.cformclass();
            if (passport != null)
            {
                global.CFORM.passportno = passport;
                global.CFORM.nationality = "Nepali";
                global.CFORM.arrivedfrom = "Kathmandu";
                global.CFORM.visa_type = "Tourist";
            }
            var cmd = new SqlCommand("Checkin", global.conn) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = "1";
            // A company ID of "0" means a direct guest ("D"); any other value gives a company
            // check-in ("C").
            cmd.Parameters.Add("@checkintype", SqlDbType.NVarChar).Value = compid == "0" ? "D" : "C";
            cmd.Parameters.Add("@agent", SqlDbType.NVarChar).Value = agentid;
            cmd.Parameters.Add("@refno", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = "Rpt stay";
            cmd.Parameters.Add("@arrdate", SqlDbType.DateTime).Value = D(day);
            cmd.Parameters.Add("@arrtime", SqlDbType.DateTime).Value = D(day) + " 10:00";
            cmd.Parameters.Add("@expdepdate", SqlDbType.DateTime).Value = D(day.AddDays(2));
            cmd.Parameters.Add("@expdeptime", SqlDbType.DateTime).Value = D(day.AddDays(2)) + " 12:00";
            cmd.Parameters.Add("@fddisc", SqlDbType.NVarChar).Value = "0";
            cmd.Parameters.Add("@advamt", SqlDbType.Float).Value = advance;
            cmd.Parameters.Add("@advsett", SqlDbType.NVarChar).Value = sett.ToString();
            cmd.Parameters.Add("@advremark", SqlDbType.NVarChar).Value = "Checkin Advance";
            cmd.Parameters.Add("@visitpurpose", SqlDbType.NVarChar).Value = "Business";
            cmd.Parameters.Add("@edit", SqlDbType.NVarChar).Value = "n";
            cmd.Parameters.Add("@ratetype", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = "SYSADMIN";
            cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = D(day);
            cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = pid;
            cmd.Parameters.Add("@resno", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@idtype", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@idno", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.AddWithValue("@tmproom", rooms);
            cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpax());
            cmd.Parameters.AddWithValue("@guesttitle", "Mr");
            cmd.Parameters.AddWithValue("@guestName", guest);
            cmd.Parameters.AddWithValue("@addline1", "Rpt Street");
            cmd.Parameters.AddWithValue("@addline2", "");
            cmd.Parameters.AddWithValue("@compid", compid);
            cmd.Parameters.AddWithValue("@gstno", "");
            cmd.Parameters.AddWithValue("@city", 0);
            cmd.Parameters.AddWithValue("@state", 0);
            cmd.Parameters.AddWithValue("@country", 0);
            cmd.Parameters.AddWithValue("@nationality", 0);
            cmd.Parameters.AddWithValue("@phone", "900" + room);
            cmd.Parameters.AddWithValue("@email", "");
            cmd.Parameters.AddWithValue("@dob", "");
            cmd.Parameters.AddWithValue("@dom", "");
            cmd.Parameters.AddWithValue("@age", "");
            cmd.Parameters.AddWithValue("@sex", "M");
            // Fields left unset go to the procedure as DBNull rather than as null parameter
            // values.
            cmd.Parameters.AddWithValue("@cnationality", (object)global.CFORM.nationality ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@arrivedfrom", (object)global.CFORM.arrivedfrom ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@preceedingto", DBNull.Value);
            cmd.Parameters.AddWithValue("@stayduration", DBNull.Value);
            cmd.Parameters.AddWithValue("@passportno", (object)global.CFORM.passportno ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@pissueplace", DBNull.Value);
            cmd.Parameters.AddWithValue("@pissuedate", DBNull.Value);
            cmd.Parameters.AddWithValue("@pexpirydate", DBNull.Value);
            cmd.Parameters.AddWithValue("@visatype", (object)global.CFORM.visa_type ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@visaregno", DBNull.Value);
            cmd.Parameters.AddWithValue("@visaissueplace", DBNull.Value);
            cmd.Parameters.AddWithValue("@visaissdate", DBNull.Value);
            cmd.Parameters.AddWithValue("@visaexpdate", DBNull.Value);
            cmd.Parameters.AddWithValue("@existing", "n");
            cmd.Parameters.AddWithValue("@oldguestid", "");
            cmd.Parameters.AddWithValue("@folio", 0);
            // The procedure's scalar result is used as the registration number in every later
            // query.
            using (cmd) return cmd.ExecuteScalar().ToString();
        }

        // A posting of the test head with 6% + 6% tax, numbered from FO_Config.TRN_No.
        static string Post(string reg, string room, double amount, string bill)
        {
            // The number is read and the counter bumped before the insert, so each posting gets
            // the next TRN_No and a later posting cannot reuse it.
            string no = Scalar("select TRN_No from FO_Config").ToString();
            Exec("update FO_Config set TRN_No='" + (Convert.ToInt32(no) + 1) + "'");
            // Each tax is 6% of the amount, for example 1000 × 0.06 = 60 CGST and 60 SGST, giving
            // the total of 1120 that the transaction print shows.
            double tax = amount * 0.06;
            Exec("insert into FO_BILL_TRN (TRN_RefNo,DT,TRN_Time,Reg_No,Room_No,Bill_No,TRN_Type,Amount,Disc,Tax_Stru,CGST,SGST,IGST,Cess,Status,Flag,MOD_CODE,Remark,UID,Property_ID) values ('"
                 + no + "','" + D(day) + "','" + D(day) + " 11:00','" + reg + "','" + room + "'," + (bill == null ? "NULL" : "'" + bill + "'") + ",'" + head + "'," + amount + ",0,0," + tax + "," + tax + ",0,0,'A','D','','Rpt charge','SYSADMIN'," + pid + ")");
            Exec("insert into FO_TRN_TAX values ('" + no + "','" + D(day) + "'," + cgst + "," + amount + "," + tax + ")");
            Exec("insert into FO_TRN_TAX values ('" + no + "','" + D(day) + "'," + sgst + "," + amount + "," + tax + ")");
            // One item line at rate 100 with quantity amount/100, so a 1000 posting prints as 10 ×
            // 100 on the reprint.
            Exec("insert into FO_BILL_TRN_Detail values ('" + no + "','RI1','Rpt Shirt wash'," + amount / 100 + ",100,0)");
            return no;
        }

        // A receipt numbered from FO_Config.Rec_No.
        static string Receipt(string reg, string room, string bill, double amount, string status)
        {
            // Same read-then-bump numbering as Post, using Rec_No.
            string no = Scalar("select Rec_No from FO_Config").ToString();
            Exec("update FO_Config set Rec_No='" + (Convert.ToInt32(no) + 1) + "'");
            Exec("insert into FO_REC_TRN values ('" + no + "','" + D(day) + "','" + reg + "','','" + room + "'," + (bill == null ? "NULL" : "'" + bill + "'") + "," + amount + "," + sett + ",'R','Rpt receipt','SYSADMIN','" + status + "')");
            return no;
        }

        /// <summary>
        /// Replaced on every Print call, so it only holds the boxes from the most recent handler.
        /// </summary>
        static List<string> boxes = new List<string>();

        /// <summary>Opens the form, lets setup fill it, calls the handler and returns the report the
        /// viewer opened with (null if none); the message boxes shown go to boxes.</summary>
        static ReportDocument Print(Form f, string handler, Action<Form> setup)
        {
            // Viewers left open by earlier calls are closed first, so the LastOrDefault lookup
            // below can only find the viewer opened by this handler.
            foreach (var v in Application.OpenForms.OfType<Main.frmReportViewer>().ToList()) v.Close();
            // Some setups move the application date (J16 moves it a day ahead); the finally block
            // puts it back for the next test.
            DateTime app = global.AppDate;
            try
            {
                f.Show();
                setup?.Invoke(f);
                // Ui.Call runs the handler with the form as sender and empty event args; Ui.Answer
                // returns the text of every message box shown meanwhile.
                boxes = Ui.Answer(() => Ui.Call(f, handler, f, EventArgs.Empty));
                var viewer = Application.OpenForms.OfType<Main.frmReportViewer>().LastOrDefault();
                viewer?.Close();
                // Null when the handler showed only a message box, as in the first call of J61.
                return viewer?.Report;
            }
            finally { f.Close(); global.AppDate = app; }
        }

        static void Dates(Form f)
        {
            // Both pickers are set to the same day, so the report covers exactly one date.
            Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = day;
            Ui.Field<DateTimePicker>(f, "dateTimePicker2").Value = day;
        }

        static void Opt(Form f, string name) { Ui.Field<RadioButton>(f, name).Checked = true; }

        /// <summary>The main table's rows whose column holds the value.</summary>
        static DataRow[] Rows(ReportDocument r, string col, object value)
        {
            // Both sides go through Convert.ToString, so a double column holding 300.0 matches the
            // text "300" passed in from the theory data.
            return r.DataSources[0].Rows.Cast<DataRow>().Where(x => Convert.ToString(x[col]) == Convert.ToString(value)).ToArray();
        }

        /// <summary>
        /// Single() fails unless the report carries exactly one formula value, which these reports
        /// use as their heading.
        /// </summary>
        static string Heading(ReportDocument r) { return r.FormulaValues.Values.Single(); }

        /// <summary>
        /// With day 18 Dec 2026, for example, this gives "From 18/12/2026 To 18/12/2026", the tail
        /// that the one-day headings end with.
        /// </summary>
        static string Range { get { return "From " + day.ToString("dd/MM/yyyy") + " To " + day.ToString("dd/MM/yyyy"); } }

        /// <summary>
        /// The first cell of the subreport's first table, which holds the company name.
        /// </summary>
        static string Company(ReportDocument sub) { return sub.DataSources[0].Rows[0][0].ToString(); }

        [Fact]
        public void J34_CheckinCardOfThePickedRoom()
        {
            var r = Print(new Report.frmcheckinprint(), "btnok_Click", f => Ui.Field<ComboBox>(f, "cboRoomNo").SelectedValue = "301");
            var row = r.DataSources[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { regA, "301", "Rpt Guest A", "Rpt Travels", 2 }, new[] { row["regno"], row["roomno"], row["guestname"], row["company"], row["pax"] });
            Assert.Equal("Demo Hotel", Company(r.SubreportList[0]));
        }

        [Fact]
        public void J35_ForeignerFormOfTheRefNo()
        {
            var r = Print(new Report.frmForeinerPrint(), "btnok_Click", f => Ui.Field<TextBox>(f, "txtrefno").Text = cformB);
            var row = Rows(r, "refno", cformB).Single();
            Assert.Equal(new object[] { "302", "Rpt Guest B", "P3020", "Nepali", "Kathmandu" }, new[] { row["roomno"], row["guestname"], row["passportno"], row["nationality"], row["arrivedfrom"] });
        }

        [Fact]
        public void J36_TransactionPrintWithTaxes()
        {
            var r = Print(new Report.frmTransactionPrint(), "btnprint_Click", f => { Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = day; Ui.Field<ComboBox>(f, "cborefno").Text = trnA; });
            var row = Rows(r, "RefNo", trnA).Single();
            Assert.Equal(new object[] { "301", "Rpt Guest A", "Rpt Laundry", 1000.0, 1120.0 }, new[] { row["RoomNo"], row["GuestName"], row["Head"], row["Amount"], row["Total"] });
            Assert.Equal(new[] { "Rpt CGST 60", "Rpt SGST 60" }, r.SubreportList[1].DataSources[0].Rows.Cast<DataRow>().Select(x => x["TaxName"] + " " + x["Amount"]));
        }

        [Fact]
        public void J37_ReservationPrintWithAdvance()
        {
            var r = Print(new Report.FrmReservationPrint(), "btnok_Click", f => Ui.Field<TextBox>(f, "txtrefno").Text = resD);
            var row = Rows(r, "resno", resD).Single();
            Assert.Equal(new object[] { "Rpt Guest D", "Rpt Suite", 3500.0, day.AddDays(3) }, new[] { row["guestname"], row["RoomType"], row["Tariff"], row["arrivaldate"] });
            Assert.Equal(250.0, r.SubreportList[1].DataSources[0].Rows[0]["Amount"]);
        }

        [Fact]
        public void J38_CheckinAndCheckoutLists()
        {
            var r = Print(new Report.frmcheckincheckoutreport(), "btnok_Click", Dates);
            // Each of the three rooms must appear exactly once on the check-in list.
            Assert.Equal(3, new[] { "301", "302", "303" }.Count(n => Rows(r, "RoomNo", n).Length == 1));
            Assert.Equal("Checkin List As On Date " + day.ToString("dd/MM/yyyy"), Heading(r).Trim());
            r = Print(new Report.frmcheckincheckoutreport(), "btnok_Click", f => { Dates(f); Opt(f, "optcheckout"); });
            // 301 is still in house, so it has no check-out row; 303 has one.
            Assert.Empty(Rows(r, "RoomNo", "301"));
            Assert.Equal("Rpt Guest C", Rows(r, "RoomNo", "303").Single()["GuestName"]);
        }

        [Fact]
        public void J39_RoomStatusAsOnToday()
        {
            var r = Print(new Report.frmRoomStatusReport(), "btnprint_Click", null);
            // 303 is vacant, so its GuestName is empty and the row reads " Vacant".
            Assert.Equal(new[] { "Rpt Guest A Occupied", " Vacant" }, new[] { "301", "303" }.Select(n => Rows(r, "RoomNo", n).Single()).Select(x => x["GuestName"] + " " + x["status"]));
            Assert.EndsWith(day.ToString("dd/MM/yyyy"), Heading(r));
        }

        [Fact]
        public void J40_NightAuditOfTheDay()
        {
            var r = Print(new Report.frmNightAuditReport(), "btnprint_Click", f => Ui.Field<DateTimePicker>(f, "dtpdate").Value = day);
            // The default view lists 303, which moved money that day, and leaves out 301.
            Assert.Empty(Rows(r, "RoomNo", "301"));
            var c = Rows(r, "RoomNo", "303").Single();
            // CASH is the 1000 receipt, Oth the 2000 posting, and GST is 120 + 120.
            Assert.Equal(new object[] { 1000.0, 2000.0, 240.0, billC }, new[] { c["CASH"], c["Oth"], c["GST"], c["BillNo"] });
            r = Print(new Report.frmNightAuditReport(), "btnprint_Click", f => { Ui.Field<DateTimePicker>(f, "dtpdate").Value = day; Opt(f, "optAll"); });
            var a = Rows(r, "RoomNo", "301").Single();
            // With optAll the in-house 301 appears too, with its 500 check-in advance.
            Assert.Equal(new object[] { 500.0, "Checkin" }, new[] { a["CASH"], a["Status"] });
        }

        // J40: each room of a registration brings forward its own charges less its own receipts.
        [Fact]
        public void J40_NightAuditBalancePerRoom()
        {
            string prev = D(day.AddDays(-1)), guest = Scalar("select max(GuestID) from FO_Checkin_Detail where GR_No='" + regA + "'").ToString();
            // A registration from the previous day, already checked out, with two rooms, so each
            // room's balance is brought forward separately.
            Exec("insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Dep_Date,Dep_Time,Status,UID,Bill_No) values('RPT398','" + prev + "'," + pid + ",'D','" + prev + "','" + prev + " 12:00','" + D(day) + "','" + D(day) + " 12:00','" + D(day) + "','" + D(day) + " 10:00','O','SYSADMIN','RB398')");
            foreach (string room in new[] { "R397", "R398" })
            {
                // SN comes from the room name's fourth character onward: 7 for R397, 8 for R398.
                Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,SN,Room_No,GuestID,Adult,Arr_Date,Arr_Time,Dep_Date,Status) values('RPT398','" + prev + "'," + pid + "," + room.Substring(3) + ",'" + room + "'," + guest + ",1,'" + prev + "','" + prev + " 12:00','" + D(day) + "','O')");
                // Each room is charged 1000 + 60 + 60 = 1120.
                Exec("insert into FO_BILL_TRN (TRN_RefNo,DT,Reg_No,Room_No,TRN_Type,Amount,Disc,CGST,SGST,IGST,Cess,Status) values ('RT" + room + "','" + prev + "','RPT398','" + room + "','" + head + "',1000,0,60,60,0,0,'A')");
            }
            // The 800 receipt is tied only to R397, so its balance is 1120 − 800 = 320 while R398
            // stays at 1120.
            Exec("insert into FO_REC_TRN values ('RR397','" + prev + "','RPT398','','R397',NULL,800," + sett + ",'R','Rpt receipt','SYSADMIN','A')");
            try
            {
                var r = Print(new Report.frmNightAuditReport(), "btnprint_Click", f => Ui.Field<DateTimePicker>(f, "dtpdate").Value = day);
                Assert.Equal(new object[] { 320.0, 1120.0 }, new[] { "R397", "R398" }.Select(n => Rows(r, "RoomNo", n).Single()["Bf"]));
            }
            finally
            {
                // Removed again so that later reports over these dates see only the shared data.
                Exec("delete from FO_REC_TRN where Ref_No='RR397'");
                Exec("delete from FO_BILL_TRN where Reg_No='RPT398'");
                Exec("delete from FO_Checkin_Detail where GR_No='RPT398'");
                Exec("delete from FO_Checkin where GR_No='RPT398'");
            }
        }

        [Fact]
        public void J41_SaleReportLeavesCancelledOut()
        {
            var r = Print(new Report.Frmsalereport(), "btnprint_Click", Dates);
            // A single row: the active 1000 posting with 60 + 60 in taxes, and no row for the
            // cancelled 300.
            Assert.Equal(new[] { "1000 120" }, Rows(r, "Room_No", "301").Select(x => x["Amount"] + " " + x["Taxes"]));
            Assert.Equal("Sale Report(Detail) " + Range, Heading(r).Trim());
        }

        // The shared form behind many menu items; global.reportflag picks the report.
        [Theory]
        [InlineData("RR", "FO_RECEIPT_DETAIL", "Receipt Report", "Bill_No", "RB303")]              // J42
        [InlineData("TD", "FO_Tariff_Difference", "Tariff Difference Report", "BillNo", "RB303")]   // J47
        [InlineData("TC", "FO_TRANSACTION_CHECKLIST", "Transaction Detail Report", "remark", "Rpt charge")] // J52
        [InlineData("PB", "FO_Pending_Bill_Report", "Pending Bill Report", "Bill_No", "RB303")]     // J53
        [InlineData("CR", "FO_RECEIPT_DETAIL", "Cancelled Receipt Report", "REMARK", "Rpt receipt")] // J55
        [InlineData("CT", "FO_TRANSACTION_CHECKLIST", "Cancelled Transaction Detail Report", "amt", "300")] // J56
        [InlineData("TM", "FO_Transaction_Modification", "Modified Transaction Report", "oldamount", "800")] // J57
        [InlineData("RM", "FO_REC_MOD", "Modified Receipt Report", "oldamount", "400")]              // J58
        [InlineData("TR", "FO_Transfer_Report", "Room Transfer Report", "remark", "Rpt move")]       // J59
        [InlineData("TDS", "FO_DETAILED_TRANSACTION", "Detailed Transaction Report", "itemname", "Rpt Shirt wash")] // J60
        public void J42_to_J60_MiscReports(string flag, string report, string title, string col, string value)
        {
            // Set before the form is created and run, since the form reads it to choose the
            // report.
            global.reportflag = flag;
            var r = Print(new Report.frmmiscreport(), "btnprint_Click", Dates);
            Assert.Equal(report, r.Name);
            // Runs of spaces in the heading are collapsed to single spaces before comparing.
            Assert.Equal(title + " " + Range, string.Join(" ", Heading(r).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
            Assert.NotEmpty(Rows(r, col, value));
            Assert.Equal("Demo Hotel", Company(r.SubreportList[0]));
        }

        [Fact]
        public void J43_GstReportByBill()
        {
            var r = Print(new Report.frmgstreport(), "btnprint_Click", Dates);
            var row = Rows(r, "billno", billC).Single();
            Assert.Equal(new object[] { "Rpt Guest C", "29RPTCO1234F1Z5", 2000.0, 120.0, 120.0 }, new[] { row["guestname"], row["gstin"], row["amount"], row["cgstamount"], row["sgstamount"] });
            Assert.Equal("GST Report " + Range, Heading(r).Trim());
        }

        [Fact]
        public void J44_TaxCollectionByBill()
        {
            var r = Print(new Report.frmbillwisetaxcollectionreport(), "btnprint_Click", Dates);
            // One row per caption: the bill total, then each tax code's taxable amount and tax,
            // 2000 and 120.
            Assert.Equal(new[] { "Amount 2240", "Rpt CGST Amount 2000", "Rpt CGST Tax 120", "Rpt SGST Amount 2000", "Rpt SGST Tax 120" }, Rows(r, "billno", billC).Select(x => x["caption"] + " " + x["amount"]));
        }

        [Fact]
        public void J45_BillRegister()
        {
            var r = Print(new Report.frmbillRegister(), "btnprint_Click", Dates);
            var row = Rows(r, "billno", billC).Single();
            // The bill's 1000 receipt settled in Rpt Cash.
            Assert.Equal(new object[] { "Rpt Cash", 1000.0, "Billed", "Rpt Travels" }, new[] { row["head"], row["amount"], row["Status"], row["companyname"] });
        }

        [Fact]
        public void J46_SaleAndCollectionSummary()
        {
            var r = Print(new Report.frmtotalcollectionreport(), "btnprint_Click", Dates);
            // Receipts 500 + 1000 + 250 (the cancelled 50 left out); postings 1000 + 2000.
            Assert.Equal(1750.0, Rows(r, "paymode", "Rpt Cash").Single()["amount"]);
            Assert.Equal(3000.0, Rows(r, "paymode", "Rpt Laundry").Single()["amount"]);
        }

        [Fact]
        public void J48_AgentCommission()
        {
            var r = Print(new Report.frmTravelAgentWise(), "btnprint_Click", Dates);
            var row = Rows(r, "billno", billC).Single();
            Assert.Equal(new object[] { "Rpt Trips", 10.0 }, new[] { row["companyname"], row["COMM"] });
        }

        [Fact]
        public void J49_CompanyLedgerSummary()
        {
            var r = Print(new Report.frmCompanyWiseRceiptLedger(), "btnprint_Click", Dates);
            // The 700 comes from the company receipt made in setup.
            Assert.Equal(700.0, Rows(r, "Name", "Rpt Travels").Single()["Receipt"]);
        }

        [Fact]
        public void J50_BillChecklist()
        {
            var r = Print(new Report.frmBillChecklist(), "btnprint_Click", Dates);
            var rows = Rows(r, "billno", billC).ToDictionary(x => x["caption"].ToString(), x => x["amount"]);
            // 2240 billed, 1000 received, 1240 still due.
            Assert.Equal(new object[] { 2240.0, 1000.0, 1240.0 }, new[] { rows["Grand Total"], rows["Paid Amt"], rows["Balance Amt"] });
        }

        [Fact]
        public void J51_RoomOccupancyDetail()
        {
            var r = Print(new Report.frmRoomOcupancy(), "btnok_Click", Dates);
            Assert.Equal(new[] { "Rpt Guest A", "Rpt Guest B", "Rpt Guest C" }, new[] { "301", "302", "303" }.Select(n => Rows(r, "Room_No", n).Single()["guest"]));
        }

        [Fact]
        public void J54_DailyPostingReport()
        {
            var r = Print(new Report.frmdayendpostingreport(), "btnok_Click", f => Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = day);
            // 301 shows only its active 1000 posting; 303 shows 2000 with 120 + 120 in taxes.
            Assert.Equal(new[] { "1000 120", "2000 240" }, new[] { "301", "303" }.Select(n => Rows(r, "RoomNo", n).Single()).Select(x => x["TrnAmount"] + " " + x["Taxes"]));
        }

        [Fact]
        public void J61_TransactionReprintWithItemsAndTaxes()
        {
            var r = Print(new Report.frmtransctionreprint(), "btnok_Click", null);
            // With no reference picked, the handler shows its prompt and opens no viewer.
            Assert.Null(r);
            Assert.Contains("Select Ref. No.", string.Join(" ", boxes));
            r = Print(new Report.frmtransctionreprint(), "btnok_Click", f => { Ui.Field<ComboBox>(f, "cboRoomNo").SelectedValue = "301"; Ui.Field<ComboBox>(f, "cborefno").Text = trnA; });
            Assert.Equal("Rpt Guest A", Rows(r, "refno", trnA).Single()["guestname"]);
            var item = r.SubreportList[1].DataSources[0].Rows[0];
            // The posting's item line: 1000 / 100 gives quantity 10.
            Assert.Equal(new object[] { "RI1", "Rpt Shirt wash", 10.0 }, new[] { item["ITEMID"], item["Extra1"], item["ITEM_QTY"] });
            Assert.Equal(new[] { "Rpt CGST 60.00", "Rpt SGST 60.00" }, r.SubreportList[2].DataSources[0].Rows.Cast<DataRow>().Select(x => x["taxname"] + " " + x["tax"]));
        }

        [Fact]
        public void J16_DayEndPrintOfTheClosedDay()
        {
            // The application date is set to the following day, so the day-end print covers 'day',
            // the day just closed; Print restores the date afterwards.
            var r = Print(new frmchangedate(), "btnprint_Click", f => global.AppDate = day.AddDays(1));
            Assert.Equal(new[] { "1000 120", "2000 240" }, new[] { "301", "303" }.Select(n => Rows(r, "RoomNo", n).Single()).Select(x => x["TrnAmount"] + " " + x["Taxes"]));
            Assert.Equal(day, Rows(r, "RoomNo", "301").Single()["Date"]);
        }

        [Fact]
        public void J19_J20_ReservationExplorerAndOccupancyPrints()
        {
            var r = Print(new frmReservationExplorer(), "btnprint_Click", f => { Ui.Field<DateTimePicker>(f, "dtparrdate").Value = day; Ui.Field<DateTimePicker>(f, "dtpdepdate").Value = day.AddDays(5); });
            var row = Rows(r, "ResNo", resD).Single();
            // The explorer's arrival-to-departure window of day to day+5 covers the reservation,
            // and it shows the 250 linked advance.
            Assert.Equal(new object[] { "Rpt Guest D", "Confirmed", 250.0 }, new[] { row["GuestName"], row["Sts"], row["Advance"] });
            // A stay in a room of another type (no FO_Room_Mst row for R399) is in house too.
            Exec("insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Status,UID) values('RPT399','" + D(day) + "'," + pid + ",'D','" + D(day) + "','" + D(day) + " 12:00','" + D(day.AddDays(2)) + "','" + D(day) + " 12:00','I','SYSADMIN')");
            Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,SN,Room_No,Status) values('RPT399','" + D(day) + "'," + pid + ",1,'R399','I')");
            try
            {
                // btnshow_Click fills the chart before printing; the extra registration is only
                // needed while this print runs, so it is removed in the finally block before the
                // asserts.
                r = Print(new frmReservationExplorerOccupancy(), "btnprint_Click", f => { Ui.Field<DateTimePicker>(f, "dtparrdate").Value = day; Ui.Field<DateTimePicker>(f, "dtpdepdate").Value = day.AddDays(4); Ui.Call(f, "btnshow_Click", f, EventArgs.Empty); });
            }
            finally
            {
                Exec("delete from FO_Checkin_Detail where GR_No='RPT399'");
                Exec("delete from FO_Checkin where GR_No='RPT399'");
            }
            // The chart's date column holds the day of the month, so it is compared with day.Day.
            var suite = r.DataSources[0].Rows.Cast<DataRow>().Where(x => (string)x["RoomType"] == "Rpt Suite" && (int)x["date"] == day.Day).Select(x => x["Status"] + " " + x["value"]);
            Assert.Contains("Total Rooms 3", suite);
            // Only the suite's own in-house rooms (301 and 302) count as occupied.
            Assert.Contains("Occupied Rooms 2", suite);
            // Reservation RR301 (days 3 to 5) holds its room on the night of day 4 as well.
            Assert.Contains(r.DataSources[0].Rows.Cast<DataRow>(), x => (string)x["RoomType"] == "Rpt Suite" && (int)x["date"] == day.AddDays(4).Day && x["Status"] + " " + x["value"] == "Reserved Rooms 1");
            // The heading spans the picked window, day to day+4.
            Assert.Equal("Occupancy Chart From " + day.ToString("dd/MM/yyyy") + " To " + day.AddDays(4).ToString("dd/MM/yyyy"), Heading(r).Trim());
        }

        [Fact]
        public void J21_RoomMasterPrintReadsItsTables()
        {
            var r = Print(new frmRoomMaster(), "toolprint_Click", null);
            // 302 is occupied ("O") and 303, after check-out, is vacant ("V").
            Assert.Equal(new[] { "Rpt Suite Active O", "Rpt Suite Active V" }, new[] { "302", "303" }.Select(n => Rows(r, "RoomNo", n).Single()).Select(x => x["Room_Type"] + " " + x["Status"] + " " + x["Room_Status"]));
            Assert.Equal("Demo Hotel", r.DataSources[1].Rows[0]["comp_Name"]);
        }

        [Fact]
        public void J11_CompanyReceiptPrint()
        {
            // The company receipt is printed by the number the Companyreceipt procedure returned.
            var r = Print(new frmGuestReceipt(), "btnprint_Click", f => Ui.Field<TextBox>(f, "txtrecno").Text = crecA);
            var row = Rows(r, "refno", crecA).Single();
            Assert.Equal(new object[] { "Rpt Travels", "Rpt Cash", 700.0 }, new[] { row["compname"], row["paymode"], row["amount"] });
        }
    }
}
