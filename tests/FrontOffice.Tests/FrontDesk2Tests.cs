/*
 * Exercises the forms that change a stay or its bill: checkout bill modify, bill cancel,
 * transaction transfer, cancel and merge of check-ins, undo checkout, and the extra-pax and
 * add-rooms dialogs of check-in. Masters seeds rooms 401-415, a 6% + 6% tax structure, one lodging
 * head and a cash mode once per run. Stay, Post and CheckedOut then write stays, postings and
 * finished checkouts straight into the tables. Save shows a form, picks a combo item, lets the
 * test fill it, saves it with the given answers and returns the messages raised, while CheckIn
 * drives the real check-in form through the dialog a button opens. Tests check the rows and the
 * transaction-log reasons left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FrontOffice.Tests.DatabaseFixture;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Checkout bill modify, bill cancel, transfer transaction, cancel / merge check-in, undo
    /// checkout, extra pax and add rooms. Rooms 4xx, registrations 24xx, masters named FD2.
    /// Checkout bills are made by SQL in the shape the checkout writes them.
    /// </summary>
    [Collection("db")]
    public class FrontDesk2Tests
    {
        /// <summary>
        /// Static and set before the inserts, so the masters are made once per run for this class.
        /// </summary>
        static bool ready;
        /// <summary>
        /// IDs kept as strings for SQL: the tax structure, its two tax codes, which Post writes
        /// into FO_TRN_TAX, and the cash mode.
        /// </summary>
        static string taxstru, cgst, sgst, cash;

        static string Day { get { return global.AppDate.ToString("yyyy/MM/dd"); } }

        // Rooms 401-415, a 6% + 6% tax structure, a lodging head and a cash mode.
        static void Masters()
        {
            if (ready) return;
            ready = true;
            Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('FD2 Suite','A',15)");
            string type = Scalar("select ID from FO_Room_Type_Mst where Room_Type='FD2 Suite'").ToString();
            // Fifteen rooms, 401-415, match TotalRooms 15; each starts active and vacant.
            for (int r = 401; r <= 415; r++)
                Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "'," + type + ",'A','V',1)");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FD2 CGST','0',0,1,'A')");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FD2 SGST','1',0,2,'A')");
            // The two tax code IDs are kept so Post can write tax rows without looking them up
            // again.
            cgst = Scalar("select ID from POS_TAXCODE where TaxName='FD2 CGST'").ToString();
            sgst = Scalar("select ID from POS_TAXCODE where TaxName='FD2 SGST'").ToString();
            Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('FD2 GST 12','F','A')");
            taxstru = Scalar("select ID from POS_TAXSTRU where TaxStruName='FD2 GST 12'").ToString();
            // Both rows use Factor 6, giving 6% + 6%: an amount of 1000 is taxed 60 and 60.
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + taxstru + ",1," + cgst + ",'Disc',0,6,'E')");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + taxstru + ",2," + sgst + ",'Disc',0,6,'E')");
            Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FD2L','FD2 Room Charge','Lodging','996311',1)");
            Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('FD2 Cash','C','A')");
            cash = Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='FD2 Cash'").ToString();
        }

        // An in-house stay of one room.
        static void Stay(string room, string grno, string guest)
        {
            Masters();
            // GuestID takes the registration number, and max(ID) picks the newest guest of the
            // name.
            Exec("insert into POS_Guest(GuestID,Flag,Title,GuestName) values('" + grno + "','F','Ms.','" + guest + "')");
            string id = Scalar("select max(ID) from POS_Guest where GuestName='" + guest + "'").ToString();
            Exec("insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Status,UID) values('" + grno + "','" + Day + "',1,'D','" + Day + "','" + Day + " 12:00','" + Day + "','" + Day + " 12:00','I','SYSADMIN')");
            // One room, SN 1, CompID 0, two adults at tariff 3000 with no discount under the FD2
            // structure.
            Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,SN,Room_No,GuestID,CompID,Meal_Plan,Adult,Minor,Extra_Bed,Tariff,Tax_Stru,Disc,Arr_Date,Arr_Time,Exp_Date,Status) values('" + grno + "','" + Day + "',1,1,'" + room + "'," + id + ",0,'EP',2,0,0,3000," + taxstru + ",0,'" + Day + "','" + Day + " 12:00','" + Day + "','I')");
            Exec("update FO_Room_Mst set Room_Status='O' where RoomNo='" + room + "'");
        }

        // A lodging posting with its 6% + 6% taxes, billed or not.
        static void Post(string room, string grno, string refno, double amount, string billno = null)
        {
            // With no discount each code takes 6% of the whole amount: 800 gives 48 CGST and 48
            // SGST.
            double tax = amount * 0.06;
            // A null billno writes SQL NULL, leaving the posting unbilled; otherwise the bill
            // number is quoted.
            Exec("insert into FO_BILL_TRN(TRN_RefNo,DT,TRN_Time,Reg_No,Room_No,Bill_No,TRN_Type,Amount,Disc,Tax_Stru,CGST,SGST,IGST,Cess,Status,Flag,UID,Property_ID) values('" + refno + "','" + Day + "','" + Day + " 13:00','" + grno + "','" + room + "'," + (billno == null ? "NULL" : "'" + billno + "'") + ",'FD2L'," + amount + ",0," + taxstru + "," + tax + "," + tax + ",0,0,'A','D','SYSADMIN',1)");
            // One FO_TRN_TAX row per code, each on the full amount.
            Exec("insert into FO_TRN_TAX(TRN_RefNo,DT,TaxCode,TaxOnAmt,TaxAmt) values('" + refno + "','" + Day + "'," + cgst + "," + amount + "," + tax + ")");
            Exec("insert into FO_TRN_TAX(TRN_RefNo,DT,TaxCode,TaxOnAmt,TaxAmt) values('" + refno + "','" + Day + "'," + sgst + "," + amount + "," + tax + ")");
        }

        // A stay checked out as the checkout leaves it: one posting on bill billno, the stay and
        // room out with the checkout time, the room vacant.
        static void CheckedOut(string room, string grno, string guest, string billno, double amount, string status)
        {
            Stay(room, grno, guest);
            // The posting's reference is 'FD2T' plus the registration, the reference tests look
            // up.
            Post(room, grno, "FD2T" + grno, amount, billno);
            double tax = amount * 0.06;
            // Bill amount and total are the amount plus both taxes: 1000 gives 1000 + 60 + 60 =
            // 1120.
            Exec("insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Amount,Discount,CGST,SGST,IGST,Cess,Total,Status,Property_ID,UID,TRN_Time,Remark,IS_Split,IS_Food) values('" + billno + "','" + grno + "','" + Day + "'," + (amount + 2 * tax) + ",0," + tax + "," + tax + ",0,0," + (amount + 2 * tax) + ",'" + status + "',1,'SYSADMIN','" + Day + " 14:00','',0,0)");
            // Only a settled ('P') bill gets a receipt for its full total tied to the bill number;
            // 'B' leaves it unpaid.
            if (status == "P")
                Exec("insert into FO_REC_TRN(Ref_No,DT,GR_No,Room_No,Bill_No,Amount,Pay_Mode,Trn_Type,Remark,UID,Status) values('FD2R" + grno + "','" + Day + "','" + grno + "','" + room + "','" + billno + "'," + (amount + 2 * tax) + "," + cash + ",'R','Settlement','SYSADMIN','A')");
            // The stay takes the bill number and a 14:00 departure, the bill's own time.
            Exec("update FO_Checkin set Status='O',Dep_Date='" + Day + "',Dep_Time='" + Day + " 14:00',CO_UID='SYSADMIN',Bill_No='" + billno + "' where GR_No='" + grno + "'");
            Exec("update FO_Checkin_Detail set Status='O',Dep_Date='" + Day + "',Dep_Time='" + Day + " 14:00' where GR_No='" + grno + "'");
            Exec("update FO_Room_Mst set Room_Status='V' where RoomNo='" + room + "'");
        }

        /// <summary>
        /// Short name for Scalar, used for single-value checks.
        /// </summary>
        static object Col(string sql) { return Scalar(sql); }

        static string Log(string trn, string refno)
        {
            // Reason of the log row for the transaction name and reference; Convert.ToString gives
            // an empty string when no row or a null reason comes back.
            return Convert.ToString(Scalar("select Reason from POS_Transaction_log where TRN='" + trn + "' and Ref_No='" + refno + "'"));
        }

        // Opens a dialog form as its menu does (modeless here), picks the combo item, saves with
        // the given answers and returns the message boxes seen.
        static List<string> Save<T>(string combo, string item, Action<T> fill, params string[] answers) where T : Form, new()
        {
            // The new() constraint lets any form type with a parameterless constructor be opened.
            var f = new T();
            f.Show();
            // SelectedItem must match an item the form loaded, such as a bill or room number.
            Ui.Field<ComboBox>(f, combo).SelectedItem = item;
            // fill may be null, as in the undo-checkout refusal.
            fill?.Invoke(f);
            // The answers go to Ui.Answer for the message boxes the save raises; refusal tests
            // pass none.
            var seen = Ui.Answer(() => Ui.Call(f, "btnSave_Click", f, EventArgs.Empty), answers);
            f.Close();
            return seen;
        }

        // J75: a bill's posting is raised; the bill is re-totalled with its taxes, the old amount
        // is kept as edit 1 and the transaction modification report shows old and new.
        [Fact]
        public void J75_CheckoutBillModifyRetotalsBillAndKeepsHistory()
        {
            // A 1000 posting on unpaid bill FD2B401, so the bill starts at 1120.
            CheckedOut("401", "2401", "FD2 Asha Rao", "FD2B401", 1000, "B");
            var seen = Save<frmcheckoutEdit>("cboBillNo", "FD2B401", f =>
            {
                var g = Ui.Field<DataGridView>(f, "grd");
                Assert.Equal(1, g.Rows.Count);
                // Cell 4 is edited and CellEndEdit fired by hand; 1500 + 12% gives the 1680 total.
                g.Rows[0].Cells[4].Value = "1500";
                Ui.Call(f, "grd_CellEndEdit", g, new DataGridViewCellEventArgs(4, 0));
                Assert.Equal("1680.00", Ui.Field<TextBox>(f, "txtTotal").Text);
            }, "OK", "No");
            Assert.Contains("Checkout Bill Modify: Bill Modified Successfully", seen);
            // 6% of 1500 is 90.
            Assert.Equal(90.0, Convert.ToDouble(Col("select CGST from FO_BILL_TRN where TRN_RefNo='FD2T2401'")));
            Assert.Equal(1000.0, Convert.ToDouble(Col("select Amount from FO_BILL_TRN_HIS where TRN_RefNo='FD2T2401' and Edit_No=1")));
            Assert.Equal(1680.0, Convert.ToDouble(Col("select Amount from FO_Bill_Mst where Bill_No='FD2B401'")));
            // Bill tax and posting tax rows both total 180, so the old 120 of tax is replaced, not
            // added to.
            Assert.Equal(180.0, Convert.ToDouble(Col("select sum(TAXAMT) from FO_Bill_Tax where Bill_No='FD2B401'")));
            Assert.Equal(180.0, Convert.ToDouble(Col("select sum(TaxAmt) from FO_TRN_TAX where TRN_RefNo='FD2T2401'")));

            // 'TM' selects the transaction modification report in frmmiscreport.
            global.reportflag = "TM";
            var rep = new Report.frmmiscreport();
            rep.Show();
            Ui.Answer(() => Ui.Call(rep, "btnprint_Click", rep, EventArgs.Empty));
            rep.Close();
            var viewer = Application.OpenForms.OfType<Main.frmReportViewer>().Last();
            // The viewer is closed before its data source is read; the rows stay on its report
            // object.
            viewer.Close();
            var row = viewer.Report.DataSources[0].Rows.Cast<DataRow>().Single(r => r["TRN_REFNO"].ToString() == "FD2T2401");
            // New amount 1500 and old amount 1000 for the edited posting.
            Assert.Equal(new[] { 1500.0, 1000.0 }, new[] { Convert.ToDouble(row["newamt"]), Convert.ToDouble(row["oldamount"]) });
        }

        // J76: an unsettled bill is cancelled with its reason; the stay stays checked out.
        [Fact]
        public void J76_BillCancelMarksBillCancelled()
        {
            CheckedOut("402", "2402", "FD2 Kiran Das", "FD2B402", 2000, "B");
            // The remark must end up as the bill's Remark and as the Reason in the transaction
            // log.
            var seen = Save<FrmBillCancel>("cboBillNo", "FD2B402", f => Ui.Field<TextBox>(f, "txtRemark").Text = "Duplicate bill", "Yes", "OK");
            Assert.Contains("Bill Cancel: Bill Cancelled Successfully", seen);
            Assert.Equal("C", Col("select Status from FO_Bill_Mst where Bill_No='FD2B402'"));
            Assert.Equal("Duplicate bill", Col("select Remark from FO_Bill_Mst where Bill_No='FD2B402'"));
            // Cancelling the bill leaves the stay checked out.
            Assert.Equal("O", Col("select Status from FO_Checkin where GR_No='2402'"));
            Assert.Equal("Duplicate bill", Log("Bill Cancel", "FD2B402"));
        }

        // J81: a posting and a receipt move to another in-house room and its registration; the
        // posting's old room is kept as its edit 1.
        [Fact]
        public void J81_TransferTransactionAndReceiptToAnotherRoom()
        {
            Stay("403", "2403", "FD2 Neha Shah");
            Stay("404", "2404", "FD2 Vikram Rao");
            Post("403", "2403", "FD2T2403", 800);
            Exec("insert into FO_REC_TRN(Ref_No,DT,GR_No,Room_No,Amount,Pay_Mode,Trn_Type,Remark,UID,Status) values('FD2R2403','" + Day + "','2403','403',500," + cash + ",'R','Advance','SYSADMIN','A')");
            // The first pass moves the posting; the second, with optReceipt checked, moves the
            // receipt; both go from room 403 to 404.
            foreach (bool receipt in new[] { false, true })
            {
                var seen = Save<frmTransferTransaction>("cboFromRoom", "403", f =>
                {
                    if (receipt) Ui.Field<RadioButton>(f, "optReceipt").Checked = true;
                    var g = Ui.Field<DataGridView>(f, "grd");
                    // The grid must list exactly one row for room 403, with its reference in
                    // column 1; the check box in column 0 marks it for transfer.
                    Assert.Equal(receipt ? "FD2R2403" : "FD2T2403", g.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                    g.Rows[0].Cells[0].Value = true;
                    Ui.Field<ComboBox>(f, "cboToRoom").SelectedItem = "404";
                });
                Assert.Equal(new[] { "Transfer Transaction: Transferred Successfully" }, seen);
            }
            Assert.Equal("2404|404", Col("select Reg_No+'|'+Room_No from FO_BILL_TRN where TRN_RefNo='FD2T2403'"));
            // The posting's old room 403 is kept in history as Edit_No 1.
            Assert.Equal("403", Col("select Room_No from FO_BILL_TRN_HIS where TRN_RefNo='FD2T2403' and Edit_No=1"));
            Assert.Equal("2404|404", Col("select GR_No+'|'+Room_No from FO_REC_TRN where Ref_No='FD2R2403'"));
        }

        // J82: a fresh check-in is cancelled and its room is vacant again; one with a posting is
        // refused and stays in house.
        [Fact]
        public void J82_CancelCheckinOnlyWithoutPostings()
        {
            Stay("405", "2405", "FD2 Rahul Jain");
            Stay("406", "2406", "FD2 Sara Khan");
            Post("406", "2406", "FD2T2406", 1200);
            // No answers are given: the refusal is expected to be the only message.
            var refused = Save<frmcancelcheckin>("cboRoomNo", "406", f => Ui.Field<TextBox>(f, "txtRemark").Text = "Wrong guest");
            Assert.Equal(new[] { "Cancel Checkin: Transactions Exist For This Checkin, It Can't be Cancelled" }, refused);
            Assert.Equal("I", Col("select Status from FO_Checkin where GR_No='2406'"));

            var seen = Save<frmcancelcheckin>("cboRoomNo", "405", f => Ui.Field<TextBox>(f, "txtRemark").Text = "Guest left", "Yes", "OK");
            Assert.Contains("Cancel Checkin: Checkin Cancelled Successfully", seen);
            // Check-in, its detail and the room read back as C, C and V.
            Assert.Equal("C|C|V", Col("select a.Status+'|'+b.Status+'|'+c.Room_Status from FO_Checkin a,FO_Checkin_Detail b,FO_Room_Mst c where a.GR_No=b.GR_No and b.Room_No=c.RoomNo and a.GR_No='2405'"));
            Assert.Equal("Guest left", Log("Cancel Checkin", "2405"));
        }

        // J83: a registration merges into another: its room follows as SN 2 with its postings.
        [Fact]
        public void J83_MergeCheckinMovesRoomsAndPostings()
        {
            Stay("407", "2407", "FD2 Meena Pillai");
            Stay("408", "2408", "FD2 Arjun Pillai");
            Post("407", "2407", "FD2T2407", 900);
            // Room 407's registration 2407 is merged into room 408's registration.
            var seen = Save<frmmergecheckin>("cboFromRoom", "407", f => Ui.Field<ComboBox>(f, "cboToRoom").SelectedItem = "408", "Yes", "OK");
            Assert.Contains("Merge Checkin: Checkin Merged Successfully", seen);
            Assert.Equal("2408", Col("select GR_No from FO_Checkin_Detail where Room_No='407' and Status='I'"));
            // Room 407 joins 2408 as SN 2 after 408's SN 1; its posting follows and the 2407
            // header row is removed.
            Assert.Equal(2, Convert.ToInt32(Col("select SN from FO_Checkin_Detail where Room_No='407' and Status='I'")));
            Assert.Equal("2408", Col("select Reg_No from FO_BILL_TRN where TRN_RefNo='FD2T2407'"));
            Assert.Equal(0, Convert.ToInt32(Col("select count(*) from FO_Checkin where GR_No='2407'")));
        }

        // J84: an unsettled checkout is undone: the stay and room are in house again and the
        // postings unbilled; a settled one is refused.
        [Fact]
        public void J84_UndoCheckoutUnlessSettled()
        {
            CheckedOut("409", "2409", "FD2 Tara Sen", "FD2B409", 1500, "B");
            CheckedOut("410", "2410", "FD2 Dev Roy", "FD2B410", 1500, "P");
            // The settled bill is refused with no answers, and the stay stays 'O'.
            var refused = Save<frmundocheckout>("cboBillNo", "FD2B410", null);
            Assert.Equal(new[] { "Undo Checkout: Bill Already Settled, Checkout Can't be Undone" }, refused);
            Assert.Equal("O", Col("select Status from FO_Checkin where GR_No='2410'"));

            // Selecting the bill fills txtRooms with its room.
            var seen = Save<frmundocheckout>("cboBillNo", "FD2B409", f => Assert.Equal("409", Ui.Field<TextBox>(f, "txtRooms").Text), "Yes", "OK");
            Assert.Contains("Undo Checkout: Checkout Undone Successfully", seen);
            Assert.Equal("I|I|O", Col("select a.Status+'|'+b.Status+'|'+c.Room_Status from FO_Checkin a,FO_Checkin_Detail b,FO_Room_Mst c where a.GR_No=b.GR_No and b.Room_No=c.RoomNo and a.GR_No='2409'"));
            // The posting loses its bill number, and the bill itself is marked 'C'.
            Assert.Equal("", Col("select isnull(Bill_No,'') from FO_BILL_TRN where TRN_RefNo='FD2T2409'"));
            Assert.Equal("C", Col("select Status from FO_Bill_Mst where Bill_No='FD2B409'"));
            Assert.Equal("Undo Checkout", Log("Undo Checkout", "FD2B409"));
        }

        // Checks a guest into room through Check In, first running the dialog a button opens.
        static string CheckIn(string guest, string room, string button, Action<Form> dialog)
        {
            Masters();
            using (var f = new frmcheckin())
            {
                // Show runs inside Ui.Answer so any message box raised on load is answered.
                Ui.Answer(f.Show);
                Ui.Field<TextBox>(f, "txtguestname").Text = guest;
                var g = Ui.Field<DataGridView>(f, "grdrooms");
                // Cells: 0 room, 1 meal plan EP, 2 the value 1, 4 tariff 3000.00, 5 the tax
                // structure by name.
                int i = g.Rows.Add();
                g.Rows[i].Cells[0].Value = room;
                g.Rows[i].Cells[1].Value = "EP";
                g.Rows[i].Cells[2].Value = "1";
                g.Rows[i].Cells[4].Value = "3000.00";
                g.Rows[i].Cells[5].Value = "FD2 GST 12";
                Form dlg = null;
                // Only the first form opened is taken as the dialog; dialog runs through
                // BeginInvoke so it acts from the dialog's own loop once it is shown.
                Ui.Answer(() => Ui.Call(f, button, f, EventArgs.Empty), d => { if (dlg == null) { dlg = d; d.BeginInvoke(new Action(() => dialog(d))); } });
                // The dialog is disposed here because the callback does not dispose it.
                dlg.Dispose();
                // 'No' answers the print prompt, which must be the only message.
                var seen = Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty), "No");
                Assert.True(seen.Count == 1 && seen[0].Contains("Do You Want To Print"), string.Join("|", seen));
            }
            // The registration is read back through the room's in-house detail row.
            return Col("select GR_No from FO_Checkin_Detail where Room_No='" + room + "' and Status='I'").ToString();
        }

        // J136: an extra guest entered on check-in is saved with the registration.
        [Fact]
        public void J136_ExtraPaxSavedWithCheckIn()
        {
            string reg = CheckIn("FD2 Gita Nair", "411", "btnExtraPaxInfo_Click", d =>
            {
                var g = Ui.Field<DataGridView>(d, "grdpax");
                // Values from room to ID number; sex is entered in lower case as 'm'.
                g.Rows.Add("411", "Mr.", "FD2 Hari Nair", "Kochi", "Indian", "40", "m", "Spouse", "Passport", "P411");
                Ui.Call(d, "btnok_Click", d, EventArgs.Empty);
            });
            // The sex is stored as 'M', and the extra guest takes SN 1.
            Assert.Equal("FD2 Hari Nair|M|Spouse|1|P411", Col("select GuestName+'|'+Sex+'|'+Relation+'|'+SN+'|'+ID_No from FO_Checkin_Pax_Detail where GR_No='" + reg + "'"));
        }

        // J137: a room added through Add Rooms on check-in is saved with the grid's room; Checkin
        // Modification's Add Rooms adds a third room for another guest to the same stay.
        [Fact]
        public void J137_AddRoomsOnCheckInAndCheckinModification()
        {
            string reg = CheckIn("FD2 Leela Menon", "412", "btnAddRooms_Click", d =>
            {
                // Room 413 on CP, 2 adults, tariff 3500 and the FD2 structure by ID; btnAdd_Click
                // adds it before btnok_Click closes the dialog.
                Ui.Field<ComboBox>(d, "cboRoomNo").Text = "413";
                Ui.Field<ComboBox>(d, "cboMealPlan").Text = "CP";
                Ui.Field<TextBox>(d, "txtAdult").Text = "2";
                Ui.Field<TextBox>(d, "txtTariff").Text = "3500";
                Ui.Field<ComboBox>(d, "cboTaxStru").SelectedValue = int.Parse(taxstru);
                Ui.Call(d, "btnAdd_Click", d, EventArgs.Empty);
                Ui.Call(d, "btnok_Click", d, EventArgs.Empty);
            });
            // The tariff is cast to int so 3500 compares without decimals; the added room must be
            // occupied.
            Assert.Equal("CP|2|3500|O", Col("select b.Meal_Plan+'|'+cast(b.Adult as nvarchar(5))+'|'+cast(cast(b.Tariff as int) as nvarchar(10))+'|'+c.Room_Status from FO_Checkin_Detail b,FO_Room_Mst c where b.Room_No=c.RoomNo and b.GR_No='" + reg + "' and b.Room_No='413'"));

            var upd = new frmcheckinguestUpdate();
            upd.Show();
            // Typing room 412 fills the registration number.
            Ui.Field<ComboBox>(upd, "cboroomNo").Text = "412";
            Assert.Equal(reg, Ui.Field<TextBox>(upd, "txtregno").Text);
            Form dlg = null;
            string taxname = "";
            var seen = Ui.Answer(() => Ui.Call(upd, "btnAddRooms_Click", upd, EventArgs.Empty), d =>
            {
                if (dlg != null) return;
                dlg = d;
                // The tax structure the dialog offers is read before anything changes and is
                // expected to be the stay's FD2 GST 12.
                taxname = Ui.Field<ComboBox>(d, "cboTaxStru").Text;
                Ui.Field<ComboBox>(d, "cboRoomNo").Text = "414";
                Ui.Field<TextBox>(d, "txtguestname").Text = "FD2 Ravi Menon";
                // Saved from the dialog's own message loop, so the timer can answer its message.
                d.BeginInvoke(new Action(() => { Ui.Call(d, "btnSave_Click", d, EventArgs.Empty); d.Close(); }));
            });
            Assert.Equal("FD2 GST 12", taxname);
            dlg.Dispose();
            upd.Close();
            Assert.Contains("Add Rooms: Room 414 Added Successfully", seen);
            // Room 414 takes SN 3 after 412 and 413, under the new guest, at tariff 3000 though
            // none was typed.
            Assert.Equal("3|FD2 Ravi Menon|3000", Col("select cast(b.SN as nvarchar(5))+'|'+c.GuestName+'|'+cast(cast(b.Tariff as int) as nvarchar(10)) from FO_Checkin_Detail b,POS_Guest c where b.GuestID=c.ID and b.GR_No='" + reg + "' and b.Room_No='414'"));
        }
    }
}
