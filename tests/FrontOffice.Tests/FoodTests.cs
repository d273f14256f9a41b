/*
 * Drives the food billing screens end to end — KOT entry, bill generation, settlement,
 * cancellation, modification and reprint — plus their reports. Checks are made against the
 * database rows, the spool files written for the bill and KOT printers, and the viewer's report
 * data. The constructor seeds a 5% tax structure (2.5% + 2.5%), two items, tables, settlement
 * modes, printers, a steward and an in-house stay once per run. It saves FO_Config's food settings
 * first so the Restore fixture can put them back after the class. Most tests follow Kot then Bill,
 * then a form step, then assertions. Each test uses its own table so open orders and bills don't
 * mix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Food billing (J26-J33, J120-J134). Own data: tables FT1-FT20 (one or two a test), rooms 851-853, items "Fd ...",
    /// tax structure "Fd GST 5", printers FDBILL/FDKOT of machine TESTPC.
    /// </summary>
    [Collection("db")]
    public class FoodTests : IClassFixture<FoodTests.Restore>
    {
        /// <summary>
        /// xUnit creates an instance per test, so this static flag runs the seeding once. config is
        /// shared with Restore, which needs the values read before they were changed.
        /// </summary>
        static bool ready;
        static DataRow config;

        /// <summary>After the class: FO_Config's food settings put back and its printers dropped, so
        /// other classes get neither food billing's day-end checks nor a clashing printer key.</summary>
        public class Restore : IDisposable
        {
            public void Dispose()
            {
                // A null config means the constructor never ran, so there is nothing to restore.
                if (config == null) return;
                using (var cmd = new System.Data.SqlClient.SqlCommand("update FO_Config set Food_Billing=@b,FBill_Format=@f,FKit_Format=@k,Header=@h,Footer=@t", global.conn))
                {
                    // Parameter b takes column cb, f takes cf and so on. The saved row's columns
                    // were aliased with a leading c for this loop.
                    foreach (var p in new[] { "b", "f", "k", "h", "t" })
                        cmd.Parameters.AddWithValue("@" + p, config["c" + p]);
                    cmd.ExecuteNonQuery();
                }
                Exec("delete from POS_Printer where Printer in ('FDBILL','FDKOT')");
            }
        }
        static int dosa, lassi, card, roompost;
        readonly DatabaseFixture fx;

        public FoodTests(DatabaseFixture fx)
        {
            this.fx = fx;
            if (ready) return;
            ready = true;
            // The current food settings are captured before the update on the next line overwrites
            // them.
            config = Rows("select Food_Billing cb,FBill_Format cf,FKit_Format ck,Header ch,Footer ct from FO_Config").Rows[0];
            Exec("update FO_Config set Food_Billing=1,FBill_Format=1,FKit_Format=1,Header='Demo Hotel Restaurant',Footer='Thank You'");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FdCGST','0',0,1,'A')");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FdSGST','1',0,2,'A')");
            Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('Fd GST 5','F','A')");
            string stru = Scalar("select ID from POS_TAXSTRU where TaxStruName='Fd GST 5'");
            // Each tax row is 2.5% on the discounted amount, so together they add 5%. One Dosa
            // (100) carries 2.5 CGST and 2.5 SGST.
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",1,(select ID from POS_TAXCODE where TaxName='FdCGST'),'Disc',0,2.5,'')");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",2,(select ID from POS_TAXCODE where TaxName='FdSGST'),'Disc',0,2.5,'')");
            // Scalar turns the count into a string, so the head is inserted only when "0" comes
            // back. This leaves an existing FDFB head alone.
            if (Scalar("select count(*) from FO_Transaction_Head_Mst where Code='FDFB'") == "0")
                Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FDFB','Restaurant','Food & Beverage','',9)");
            // Dosa at 100 and Lassi at 50 are the rates behind every expected total below, for
            // example 2 Dosa + 2 Lassi = 300 + 15 tax = 315.
            Exec("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values('Fd Dosa','FDFB'," + stru + ",100,0,1)");
            Exec("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values('Fd Lassi','FDFB'," + stru + ",50,0,1)");
            dosa = Convert.ToInt32(Scalar("select ID from FO_ITEM_MST where Name='Fd Dosa'"));
            lassi = Convert.ToInt32(Scalar("select ID from FO_ITEM_MST where Name='Fd Lassi'"));
            // This loop creates tables FT1 to FT22, one more than the tests use.
            for (int i = 1; i <= 22; i++)
                Exec("insert into POS_Online_Mst(Code,Description,Flag,status) values('FT" + i + "','FT" + i + "','TB','A')");
            // The 'CM' entry is the NC type the NC dialogs offer as the "Fd Staff Meal" button.
            Exec("insert into POS_Online_Mst(Code,Description,Flag,status) values('FDNC','Fd Staff Meal','CM','A')");
            Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('Fd Card','C','A')");
            Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('Fd Room Posting','S','A')");
            card = Convert.ToInt32(Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='Fd Card'"));
            roompost = Convert.ToInt32(Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='Fd Room Posting'"));
            // One bill printer ('B') and one KOT printer ('K') for machine TESTPC. Their names are
            // the spool subfolders Spool reads.
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','B','FDBILL',0,'',0)");
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','K','FDKOT',0,'',0)");
            Exec("insert into POS_EMP_MST(UserID,Name,Desg,UserTyp,status,Password) values('FDSTW','Fd Steward','Server',2,'A','')");
            // Rooms 851-853 in house (guest 8851).
            Exec("insert into POS_Guest(ID,GuestID,GuestName,Flag) values('8851','8851','Ravi Food','F')");
            Exec("insert into FO_Checkin(GR_No,DT,Property_ID,C_Type,Arrival_Date,Arrival_Time,EXP_DEP,Exp_Time,Status,UID) values('8851','2026/12/17',1,'D','2026/12/17','2026/12/17 12:00','2026/12/20','2026/12/20 12:00','I','SYSADMIN')");
            Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('Fd Room','A',3)");
            string type = Scalar("select max(ID) from FO_Room_Type_Mst where Room_Type='Fd Room'");
            for (int r = 851; r <= 853; r++)
            {
                Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "'," + type + ",'A','O',1)");
                // SN runs 1 to 3 for rooms 851 to 853, all under stay 8851. Billing a room
                // therefore posts to that stay, as J121 checks.
                Exec("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,SN,Room_No,GuestID,Meal_Plan,Adult,Minor,Extra_Bed,Tariff,Tax_Stru,Disc,Arr_Date,Arr_Time,Exp_Date,Status) values('8851','2026/12/17',1," + (r - 850) + ",'" + r + "',8851,'EP',2,0,0,2000,0,0,'2026/12/17','2026/12/17 12:00','2026/12/20','I')");
            }
        }

        static void Exec(string sql) { DatabaseFixture.Exec(sql); }
        /// <summary>
        /// The result is converted to a string, so NULL or DBNull becomes "", and counts are
        /// compared as "0".
        /// </summary>
        static string Scalar(string sql) { return Convert.ToString(DatabaseFixture.Scalar(sql)); }
        static DataTable Rows(string sql) { return DatabaseFixture.Table(sql); }
        static T F<T>(object o, string n) { return Ui.Field<T>(o, n); }
        static void Click(object form, string handler) { Ui.Call(form, handler, form, EventArgs.Empty); }

        /// <summary>The text of the printer's spool files written since 'before'.</summary>
        string Spool(string printer, DateTime before)
        {
            string dir = Path.Combine(fx.SpoolDir, printer);
            // A printer that has never been written to has no folder, which gives an empty string.
            if (!Directory.Exists(dir)) return "";
            // Files written since before are joined in write order and decoded as UTF-8. Callers
            // pass a time one second early, so a file written in the same second still counts.
            return string.Join("\n", new DirectoryInfo(dir).GetFiles().Where(f => f.LastWriteTime >= before).OrderBy(f => f.LastWriteTime)
                .Select(f => Encoding.UTF8.GetString(File.ReadAllBytes(f.FullName))));
        }

        /// <summary>Raises a KOT through the KOT screen: (item name, qty) pairs; returns its number.</summary>
        static string Kot(string tbl, params object[] lines)
        {
            string ord = "";
            var f = new frmKOTGenerate(tbl);
            Ui.Answer(() =>
            {
                f.Show();
                // The table leave handler runs before items are added, as it would when a user
                // tabs out of the table box.
                Ui.Call(f, "cboTable_Leave", f, EventArgs.Empty);
                F<ComboBox>(f, "cboSteward").Text = "FDSTW";
                for (int i = 0; i < lines.Length; i += 2)
                {
                    var item = F<ComboBox>(f, "txtnamehd");
                    // FindStringExact returns −1 for an unknown name, which would leave no item
                    // selected.
                    item.SelectedIndex = item.FindStringExact((string)lines[i]);
                    Ui.Call(f, "txtnamehd_Leave", f, EventArgs.Empty);
                    F<TextBox>(f, "txtQty").Text = lines[i + 1].ToString();
                    Click(f, "btnAdd_Click");
                }
                // KOT_No is read just before saving. The new order is then looked up by that
                // number and table, so when nothing is saved the result is an empty string.
                string before = Scalar("select KOT_No from FO_Config");
                Click(f, "btnsave_Click");
                ord = Scalar("select max(Order_No) from FO_D_Order_Trn where Tbl='" + tbl + "' and Order_No='" + before + "'");
            });
            f.Close();
            return ord;
        }

        /// <summary>Generates the bill of a table or room through Bill Generate; returns its number.</summary>
        static string Bill(string tbl, string discPer = "")
        {
            var f = new frmKOTBill(tbl);
            var seen = Ui.Answer(() =>
            {
                f.Show();
                F<TextBox>(f, "txtDiscPer").Text = discPer;
                Click(f, "btnsave_Click");
            });
            f.Close();
            // Falls back to all messages joined with '|', so a failed Contains shows what the form
            // said instead.
            string msg = seen.FirstOrDefault(s => s.Contains("Generated")) ?? string.Join("|", seen);
            Assert.Contains("Generated", msg);
            // Takes the token after "Bill No. ". A message holding "Bill No. 42 Generated" would
            // yield "42", and an empty string if the pattern is absent.
            return System.Text.RegularExpressions.Regex.Match(msg, @"Bill No\. (\S+)").Groups[1].Value;
        }

        // J27: a KOT for a table is saved through FOOrdTrn with its taxes and goes to the kitchen printer.
        [Fact]
        public void J27_KotSavedAndPrinted()
        {
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            string ord = Kot("FT1", "Fd Dosa", 2, "Fd Lassi", 1);
            var lines = Rows("select Item_Name,Item_Qty,Item_Tax1,Item_Tax2 from FO_D_Item_trn where Order_No='" + ord + "' and dt='2026/12/18' order by S_No");
            Assert.Equal(2, lines.Rows.Count);
            // First line is 2 Dosa: 200 × 2.5% = 5.00 CGST.
            Assert.Equal(5.0, Convert.ToDouble(lines.Rows[0]["Item_Tax1"]), 2);
            // An unbilled KOT stays 'O' (open), which is what Bill later picks up.
            Assert.Equal("O", Scalar("select STS from FO_D_Order_Trn where Order_No='" + ord + "' and dt='2026/12/18'"));
            string ticket = Spool("FDKOT", t0);
            Assert.Contains("Table/Room : FT1", ticket);
            Assert.Contains("KOT No", ticket);
        }

        // J122: the table's open KOTs become one bill with its taxes, printed on the bill printer.
        [Fact]
        public void J122_BillGeneratedAndPrinted()
        {
            Kot("FT2", "Fd Dosa", 2);
            Kot("FT2", "Fd Lassi", 2);
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            string bill = Bill("FT2");
            var b = Rows("select Total,STS,Tbl from FO_D_Bill_Trn where Bill_No='" + bill + "'").Rows[0];
            // Two KOTs on FT2 become one bill: 2 × 100 + 2 × 50 = 300, plus 5% = 315.
            Assert.Equal(315.0, Convert.ToDouble(b["Total"]), 2);
            Assert.Equal("B", b["STS"].ToString());
            // CGST is 300 × 2.5% = 7.50, formatted to two places for an exact string match.
            Assert.Equal("7.50", Convert.ToDouble(Scalar("select TaxAmt from FO_D_TAX_TRN where Bill_No='" + bill + "' and taxID=(select ID from POS_TAXCODE where TaxName='FdCGST')")).ToString("0.00"));
            // No open order may remain on FT2 once its KOTs are billed.
            Assert.Equal("0", Scalar("select count(*) from FO_D_Order_Trn where Tbl='FT2' and STS='O'"));
            string text = Spool("FDBILL", t0);
            Assert.Contains("Fd Lassi", text);
            Assert.Contains("315", text);
        }
    
        /// <summary>The report the viewer last opened: its main rows and heading.</summary>
        static CrystalDecisions.CrystalReports.Engine.ReportDocument Viewer(Action run)
        {
            // Viewers already open are recorded, so Except picks out only the one this run opened.
            var before = Application.OpenForms.OfType<Main.frmReportViewer>().ToList();
            var seen = Ui.Answer(run);
            var v = Application.OpenForms.OfType<Main.frmReportViewer>().Except(before).LastOrDefault();
            // If no viewer appears, the collected messages become the failure text.
            Assert.True(v != null, string.Join("|", seen));
            var rpt = v.Report;
            v.Close();
            return rpt;
        }

        static void Pick(ComboBox c, string text)
        {
            // FindStringExact gives −1 for a missing text, which clears the selection instead of
            // throwing.
            c.SelectedIndex = c.FindStringExact(text);
        }

        // J26: the chart shows a table with an open KOT in yellow and a billed one in blue.
        [Fact]
        public void J26_ChartColoursTablesByState()
        {
            Kot("FT3", "Fd Dosa", 1);
            Kot("FT4", "Fd Dosa", 1);
            Bill("FT4");
            var tv = new frmTableView();
            tv.Show();
            // bindtableroom is called directly after Show to build the buttons from the current
            // order and bill state.
            tv.bindtableroom();
            // The table buttons sit one level down, inside the first child control of each group
            // box.
            var buttons = tv.Controls.OfType<GroupBox>().SelectMany(g => g.Controls[0].Controls.OfType<Button>()).ToList();
            Assert.Equal(System.Drawing.Color.Yellow, buttons.First(b => b.Text == "FT3").BackColor);
            Assert.Equal(System.Drawing.Color.Blue, buttons.First(b => b.Text == "FT4").BackColor);
            // Rooms appear on the chart as well, so in-house room 851 has a button.
            Assert.Contains(buttons, b => b.Text == "851");
            tv.Close();
        }

        // J27: a KOT with no item is refused and nothing is saved.
        [Fact]
        public void J27_KotWithoutItemRefused()
        {
            string before = Scalar("select KOT_No from FO_Config");
            var f = new frmKOTGenerate("852");
            var seen = Ui.Answer(() => { f.Show(); Click(f, "btnsave_Click"); });
            f.Close();
            Assert.Contains(seen, m => m.Contains("Add Item"));
            // The KOT counter in FO_Config is unchanged, which shows no order number was used up.
            Assert.Equal(before, Scalar("select KOT_No from FO_Config"));
        }

        // J27: an item typed outside the list is refused, a lone decimal point typed into the
        // quantity is waited on, and Pax takes no decimal point and goes as 0 when emptied.
        [Fact]
        public void J27_KotOddEntries()
        {
            var f = new frmKOTGenerate("FT22");
            // The current counter is the number this KOT will take, so it is read before the form
            // saves.
            string ord = Scalar("select KOT_No from FO_Config");
            var seen = Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboTable_Leave", f, EventArgs.Empty);
                F<ComboBox>(f, "cboSteward").Text = "FDSTW";
                var item = F<ComboBox>(f, "txtnamehd");
                // SelectedIndex −1 with typed text imitates an entry that is not in the list.
                item.SelectedIndex = -1;
                item.Text = "Fd Pizza";
                Ui.Call(f, "txtnamehd_Leave", f, EventArgs.Empty);
                F<TextBox>(f, "txtQty").Text = "1";
                Click(f, "btnAdd_Click");
                item.SelectedIndex = item.FindStringExact("Fd Dosa");
                Ui.Call(f, "txtnamehd_Leave", f, EventArgs.Empty);
                // A lone "." is set and then replaced by ".5". The assertion on seen shows the "."
                // alone raised no message.
                F<TextBox>(f, "txtQty").Text = ".";
                F<TextBox>(f, "txtQty").Text = ".5";
                Click(f, "btnAdd_Click");
                var key = new KeyPressEventArgs('.');
                Ui.Call(f, "txtPax_KeyPress", f, key);
                // Handled set to true means the Pax box swallowed the decimal point.
                Assert.True(key.Handled);
                F<TextBox>(f, "txtPax").Text = "";
                Click(f, "btnsave_Click");
            });
            f.Close();
            // Only the off-list item raised a message. The quantity step and the save with an
            // empty Pax passed silently.
            Assert.Equal(new[] { "Item Name: Select Item from the List" }, seen);
            // The emptied Pax is stored as 0, and the quantity 0.5 is stored as typed.
            Assert.Equal("0", Scalar("select Pax from FO_D_Order_Trn where Order_No='" + ord + "' and dt='2026/12/18'"));
            Assert.Equal("Fd Dosa 0.5", Scalar("select Item_Name+' '+cast(Item_Qty as nvarchar) from FO_D_Item_trn where Order_No='" + ord + "' and dt='2026/12/18'"));
        }

        // J28: an NC KOT carries the NC guest picked in frmselectNCType.
        [Fact]
        public void J28_NcKotCarriesNcGuest()
        {
            var f = new frmKOTGenerate("FT5");
            Ui.Answer(() =>
            {
                f.Show();
                var item = F<ComboBox>(f, "txtnamehd");
                Pick(item, "Fd Lassi");
                Ui.Call(f, "txtnamehd_Leave", f, EventArgs.Empty);
                F<TextBox>(f, "txtQty").Text = "3";
                Click(f, "btnAdd_Click");
                Click(f, "btnNCKot_Click");
            }, d =>
            {
                var b = d.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).FirstOrDefault(x => x.Text == "Fd Staff Meal");
                // The dialog callback clicks the "Fd Staff Meal" button when it is there, and
                // otherwise closes the dialog.
                if (b != null) b.PerformClick(); else d.Close();
            });
            f.Close();
            // NC_Guest is read from FO_Order_Trn's open order on FT5, since the KOT is not billed.
            Assert.Equal("Fd Staff Meal", Scalar("select NC_Guest from FO_D_Order_Trn where Tbl='FT5' and STS='O'"));
        }

        // J29: a bill settled by card in two parts becomes P with its receipts; after the first
        // part the balance is what is left and more is refused; undo makes it B again.
        [Fact]
        public void J29_SettleByCardAndUndo()
        {
            Kot("FT6", "Fd Dosa", 1);
            string bill = Bill("FT6");
            var f = new frmFoodBillSettlement("FT6");
            Action<string> pay = amount =>
            {
                F<TextBox>(f, "txtSettAmt").Text = amount;
                F<ComboBox>(f, "cbobillPaymentMode").SelectedValue = card;
                Click(f, "btnOK_Click");
            };
            var seen = Ui.Answer(() =>
            {
                f.Show();
                var cbo = F<ComboBox>(f, "cbosettBillNo");
                // The Enter handler fills the bill list, so it must run before Pick can find the
                // new bill.
                Ui.Call(f, "cbosettBillNo_Enter", f, EventArgs.Empty);
                Pick(cbo, bill);
                // The balance is one Dosa at 100 plus 5% = 105.00.
                Assert.Equal("105.00", F<TextBox>(f, "txtSettBalance").Text);
                pay("40");
                // After 40 is paid, 105 − 40 = 65.00 remains.
                Assert.Equal("65.00", F<TextBox>(f, "txtSettBalance").Text);
                // 105 exceeds the 65 left and is refused, which is the single message asserted
                // below. The next 65 clears the bill.
                pay("105");
                pay("65");
            });
            Assert.Equal(new[] { "Amount: Settlement Amount Can't be Greater Than Balance Amount" }, seen);
            // Two grid rows for this bill: the 40 and 65 payments. The refused 105 adds none.
            Assert.Equal(2, F<DataGridView>(f, "grdsett").Rows.Cast<DataGridViewRow>().Count(r => (r.Cells[1].Value + "") == bill));
            Assert.Equal("P", Scalar("select STS from FO_D_Bill_Trn where Bill_No='" + bill + "'"));
            // Receipts of type 'B' sum to 40 + 65 = 105, and the bill is now 'P'.
            Assert.Equal(105.0, Convert.ToDouble(Scalar("select sum(Amount) from FO_D_Rec_Trn where Bill_No='" + bill + "' and Sett_Typ='B'")), 2);
            Ui.Answer(() =>
            {
                Ui.Call(f, "cboundoBillNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboundoBillNo"), bill);
                Click(f, "btnokundosettlement_Click");
            });
            f.Close();
            Assert.Equal("B", Scalar("select STS from FO_D_Bill_Trn where Bill_No='" + bill + "'"));
            // Undo removes every receipt row of the bill, as well as setting it back to 'B'.
            Assert.Equal("0", Scalar("select count(*) from FO_D_Rec_Trn where Bill_No='" + bill + "'"));
        }

        // J29: room posting needs the guest of the room: when the mode puts the table back in the
        // room box, the guest of the room picked before is no longer shown and OK refuses.
        [Fact]
        public void J29_RoomPostingNeedsGuestOfTheRoom()
        {
            Kot("FT21", "Fd Lassi", 1);
            string bill = Bill("FT21");
            var f = new frmFoodBillSettlement("FT21");
            var seen = Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cbosettBillNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cbosettBillNo"), bill);
                var mode = F<ComboBox>(f, "cbobillPaymentMode");
                mode.SelectedValue = roompost;
                F<TextBox>(f, "txtroomNo").Text = "851";
                // Typing the in-house room shows its guest from stay 8851.
                Assert.Equal("Ravi Food", F<Label>(f, "lblRoomGuest").Text);
                mode.SelectedValue = card;
                // Switching to card and back to room posting is what clears the room guest. OK
                // then finds no guest name.
                mode.SelectedValue = roompost;
                Click(f, "btnOK_Click");
            });
            f.Close();
            Assert.Equal(new[] { "Guest Name: Guest Name Can't be Blank" }, seen);
            // The refused posting leaves the bill billed ('B').
            Assert.Equal("B", Scalar("select STS from FO_D_Bill_Trn where Bill_No='" + bill + "'"));
        }

        // J30: a bill is cancelled with its reason and the undo tab lists and restores it.
        [Fact]
        public void J30_CancelBillAndUndo()
        {
            Kot("FT7", "Fd Lassi", 1);
            string bill = Bill("FT7");
            var f = new frmFoodBillCancel();
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboBillNoCancel_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboBillNoCancel"), bill);
                F<TextBox>(f, "txtReasonCancel").Text = "Guest left";
                // The cancel stores status 'C' and the typed reason in Remark.
                Click(f, "btnokCancel_Click");
            });
            var b = Rows("select STS,Remark from FO_D_Bill_Trn where Bill_No='" + bill + "'").Rows[0];
            Assert.Equal("C", b["STS"].ToString());
            Assert.Equal("Guest left", b["Remark"].ToString());
            Ui.Answer(() =>
            {
                Ui.Call(f, "cboundoBillNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboundoBillNo"), bill);
                // The undo tab's Enter handler lists cancelled bills, so the bill is picked there
                // and restored to 'B'.
                Click(f, "btnundosave_Click");
            });
            f.Close();
            Assert.Equal("B", Scalar("select STS from FO_D_Bill_Trn where Bill_No='" + bill + "'"));
        }

        // J30: "Bill NC" makes the bill non-chargeable with the NC type picked.
        [Fact]
        public void J30_BillNcTakesNcType()
        {
            Kot("FT20", "Fd Dosa", 1);
            string bill = Bill("FT20");
            var f = new frmFoodBillCancel();
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboBillNoCancel_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboBillNoCancel"), bill);
                F<TextBox>(f, "txtReasonCancel").Text = "Staff";
                // With chkBillNc ticked, OK opens the NC type dialog, and the callback picks "Fd
                // Staff Meal".
                F<CheckBox>(f, "chkBillNc").Checked = true;
                Click(f, "btnokCancel_Click");
            }, d =>
            {
                var b = d.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).FirstOrDefault(x => x.Text == "Fd Staff Meal");
                if (b != null) b.PerformClick(); else d.Close();
            });
            f.Close();
            // 'Q' is the status of a bill made non-chargeable, and the NC type lands on its
            // orders.
            Assert.Equal("Q", Scalar("select STS from FO_D_Bill_Trn where Bill_No='" + bill + "'"));
            Assert.Equal("Fd Staff Meal", Scalar("select NC_Guest from FO_D_Order_Trn where Bill_No='" + bill + "' and dt='2026/12/18'"));
        }

        // J31: the table view lists the open KOT items grouped by table.
        [Fact]
        public void J31_TableViewListsOpenItems()
        {
            Kot("FT8", "Fd Lassi", 4);
            var f = new frmTableStatus();
            Ui.Answer(() => f.Show());
            var lv = F<ListView>(f, "listView1");
            // The item's group header names the table, and the second column holds the quantity 4.
            Assert.Contains(lv.Items.Cast<ListViewItem>(), i => i.Group.Header.Contains("Table/Room: FT8") && i.Text == "Fd Lassi" && i.SubItems[1].Text == "4");
            f.Close();
        }

        // J120: a changed quantity is saved with its taxes, kept in the history and ticketed; 0 cancels the line.
        [Fact]
        public void J120_KotModifyChangesAndCancelsLines()
        {
            string ord = Kot("FT9", "Fd Dosa", 2, "Fd Lassi", 1);
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            var f = new frmKOTModify();
            var seen = Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboKOTNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboKOTNo"), ord);
                var g = F<DataGridView>(f, "grd");
                // Cell 3 is the quantity: Dosa goes from 2 to 3 and Lassi from 1 to 0. A zero
                // cancels the line.
                g.Rows[0].Cells[3].Value = "3";
                g.Rows[1].Cells[3].Value = "0";
                // The first save has no reason and is refused. The second save, after the reason
                // is filled, goes through.
                Click(f, "btnsave_Click");
                F<TextBox>(f, "txtReason").Text = "Guest asked";
                Click(f, "btnsave_Click");
            });
            f.Close();
            Assert.Contains(seen, m => m.Contains("Reason Can't be Blank"));
            var lines = Rows("select Item_Name,Item_Qty,Item_Tax1 from FO_D_Item_trn where Order_No='" + ord + "' and dt='2026/12/18'");
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(3.0, Convert.ToDouble(lines.Rows[0]["Item_Qty"]));
            // The remaining line is 3 Dosa: 300 × 2.5% = 7.5.
            Assert.Equal(7.5, Convert.ToDouble(lines.Rows[0]["Item_Tax1"]), 2);
            // History rows in S_No order: 'M' for the changed Dosa line, then 'C' for the
            // cancelled Lassi line.
            Assert.Equal("M,C", string.Join(",", Rows("select Flag from FO_D_Item_Trn_His where Order_No='" + ord + "' order by S_No").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
            Assert.Contains("FT9", Spool("FDKOT", t0));
        }

        // J121: a cancelled KOT is void, its lines go to the history and it leaves the bill.
        [Fact]
        public void J121_KotCancelVoidsKot()
        {
            // Two KOTs on room 853. Only the second is cancelled, so the bill below covers the
            // first alone.
            string keep = Kot("853", "Fd Dosa", 1);
            string ord = Kot("853", "Fd Lassi", 2);
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            var f = new frmKOTCancel();
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboKOTNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboKOTNo"), ord);
                F<TextBox>(f, "txtReason").Text = "Wrong room";
                Click(f, "btnsave_Click");
            });
            f.Close();
            Assert.Equal("C", Scalar("select STS from FO_D_Order_Trn where Order_No='" + ord + "' and dt='2026/12/18'"));
            Assert.Equal("Wrong room", Scalar("select Reason from FO_D_Item_Trn_His where Order_No='" + ord + "' and Flag='C'"));
            Assert.Contains("853", Spool("FDKOT", t0));
            // J122 room bill: only the open KOT is billed and the bill is posted to the stay.
            string bill = Bill("853");
            // Only the kept Dosa KOT is billed: 100 + 5% = 105.
            Assert.Equal(105.0, Convert.ToDouble(Scalar("select Total from FO_D_Bill_Trn where Bill_No='" + bill + "'")), 2);
            // A room bill comes out already 'P', because it is posted to the stay at once.
            Assert.Equal("P", Scalar("select STS from FO_D_Bill_Trn where Bill_No='" + bill + "'"));
            // The stay posting is found by its "Food Bill <number>" remark, skipping cancelled
            // postings.
            var post = Rows("select Reg_No,Amount,TRN_Type from FO_BILL_TRN where Remark='Food Bill " + bill + "' and Status<>'C'").Rows[0];
            Assert.Equal("8851", post["Reg_No"].ToString());
            Assert.Equal(105.0, Convert.ToDouble(post["Amount"]), 2);
        }

        // J122: a bill discount % applies to every line before tax.
        [Fact]
        public void J122_BillDiscountAppliesBeforeTax()
        {
            Kot("FT10", "Fd Lassi", 2);
            Kot("FT10", "Fd Dosa", 1);
            string bill = Bill("FT10", "10");
            // (200 - 20) + 5% = 189
            Assert.Equal(189.0, Convert.ToDouble(Scalar("select Total from FO_D_Bill_Trn where Bill_No='" + bill + "'")), 2);
            Assert.Equal(9.0, Convert.ToDouble(Scalar("select sum(TaxAmt) from FO_D_TAX_TRN where Bill_No='" + bill + "'")), 2);
        }

        // J123: Bill Modify changes a line, recomputes taxes and total, keeps history B and reprints.
        [Fact]
        public void J123_BillModifyRecomputes()
        {
            Kot("FT11", "Fd Dosa", 2, "Fd Lassi", 3);
            string bill = Bill("FT11");
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            var f = new frmKOTBillModify();
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboBillNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboBillNo"), bill);
                var g = F<DataGridView>(f, "grd");
                // The Dosa row is found by name in cell 2 and its quantity in cell 4 is cut from 2
                // to 1.
                var dosa = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value + "" == "Fd Dosa");
                dosa.Cells[4].Value = "1";
                F<TextBox>(f, "txtReason").Text = "Wrong qty";
                Click(f, "btnsave_Click");
            });
            f.Close();
            // Lassi x3 (150) with Dosa x1 (100): 250 + 5%.
            Assert.Equal(262.5, Convert.ToDouble(Scalar("select Total from FO_D_Bill_Trn where Bill_No='" + bill + "'")), 2);
            Assert.Equal(12.5, Convert.ToDouble(Scalar("select sum(TaxAmt) from FO_D_TAX_TRN where Bill_No='" + bill + "'")), 2);
            // Bill edits leave a history row with flag 'B' that holds old and new quantity and the
            // reason.
            Assert.Equal("Wrong qty", Scalar("select Reason from FO_D_Item_Trn_His where Flag='B' and Old_Qty=2 and New_Qty=1"));
            // The reprinted bill carries the new 262.5 total.
            Assert.Contains("262", Spool("FDBILL", t0));
        }
    
        static DataTable Data(CrystalDecisions.CrystalReports.Engine.ReportDocument r) { return r.DataSources[0]; }

        /// <summary>
        /// Opens the form, applies set, clicks the named OK handler and closes the form, all inside
        /// Viewer, which returns the report it opened.
        /// </summary>
        static CrystalDecisions.CrystalReports.Engine.ReportDocument Report(Form f, string ok, Action<Form> set = null)
        {
            return Viewer(() =>
            {
                f.Show();
                if (set != null) set(f);
                Click(f, ok);
                f.Close();
            });
        }

        // J32: the sale report lists billed and settled bills, not cancelled ones; Summary adds them up by day.
        [Fact]
        public void J32_SaleReportDetailAndSummary()
        {
            Kot("FT12", "Fd Dosa", 1);
            string bill = Bill("FT12");
            var r = Report(new frmSalesReport(), "btnok_Click");
            Assert.Contains("Sale Report(Detail)", r.FormulaValues["hd"]);
            // One Dosa bill: Amount 100 and Taxes 5.
            var row = Data(r).Select("Bill_No='" + bill + "'")[0];
            Assert.Equal(100.0, Convert.ToDouble(row["Amount"]), 2);
            Assert.Equal(5.0, Convert.ToDouble(row["Taxes"]), 2);
            // The detail totals are summed here, so the summary's first row must match every
            // detail row at once.
            var all = Data(r).Rows.Cast<DataRow>().Sum(x => Convert.ToDouble(x["Total"]));
            var sum = Report(new frmSalesReport(), "btnok_Click", f => F<RadioButton>(f, "optSummary").Checked = true);
            Assert.Equal(all, Convert.ToDouble(Data(sum).Rows[0]["Total"]), 2);
            Assert.Equal(Data(r).Rows.Count, Convert.ToInt32(Data(sum).Rows[0]["Bills"]));
            // None of the bills listed in the detail report may be cancelled ('C') or NC ('Q').
            Assert.Equal("0", Scalar("select count(*) from FO_D_Bill_Trn where STS in ('C','Q') and Bill_No in ('" + string.Join("','", Data(r).Rows.Cast<DataRow>().Select(x => x["Bill_No"].ToString())) + "')"));
        }

        // J33: the tax collection summary adds up each tax of the day's bills.
        [Fact]
        public void J33_TaxCollectionSummary()
        {
            Kot("FT13", "Fd Lassi", 2);
            Bill("FT13");
            // The expected CGST is recomputed from the database over billed and settled bills, so
            // bills from other tests on the same day are counted too.
            double cgst = Convert.ToDouble(Scalar("select sum(a.TaxAmt) from FO_D_TAX_TRN a,FO_D_Bill_Trn b where a.dt=b.DT and a.Bill_No=b.Bill_No and b.STS in ('B','P') and a.taxID=(select ID from POS_TAXCODE where TaxName='FdCGST')"));
            var r = Report(new FDReport.frmTaxCollectionReport(), "btnOK_Click", f => F<RadioButton>(f, "optSummary").Checked = true);
            var row = Data(r).Select("TaxName='FdCGST'")[0];
            Assert.Equal(cgst, Convert.ToDouble(row["TaxAmt"]), 2);
            var d = Report(new FDReport.frmTaxCollectionReport(), "btnOK_Click");
            // The detail rows for FdCGST must add up to the same amount as the summary row.
            Assert.Equal(cgst, Data(d).Select("TaxName='FdCGST'").Sum(x => Convert.ToDouble(x["TaxAmt"])), 2);
        }

        // J124, J125: the caption picks KOT or bill reprint; each goes to its printer again.
        [Fact]
        public void J124_J125_ReprintKotAndBill()
        {
            string ord = Kot("FT14", "Fd Lassi", 5);
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            // Setting Text before Show picks the mode. "KOT Reprint" sends to the KOT printer,
            // "Bill Reprint" to the bill printer.
            var k = new FDReport.frmBillReprint { Text = "KOT Reprint" };
            Ui.Answer(() => { k.Show(); Pick(F<ComboBox>(k, "cboBillNo"), ord); Click(k, "btnok_Click"); });
            k.Close();
            Assert.Contains("Table/Room : FT14", Spool("FDKOT", t0));
            string bill = Bill("FT14");
            DateTime t1 = DateTime.Now.AddSeconds(-1);
            var b = new FDReport.frmBillReprint { Text = "Bill Reprint" };
            Ui.Answer(() => { b.Show(); Pick(F<ComboBox>(b, "cboBillNo"), bill); Click(b, "btnok_Click"); });
            b.Close();
            string text = Spool("FDBILL", t1);
            Assert.Contains("Fd Lassi", text);
        }

        // J126: the collection report shows the card settlement of a bill.
        [Fact]
        public void J126_CollectionReportShowsSettlement()
        {
            Kot("FT15", "Fd Lassi", 1);
            string bill = Bill("FT15");
            // An empty table name lists bills without tying the form to one table.
            var f = new frmFoodBillSettlement("");
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cbosettBillNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cbosettBillNo"), bill);
                F<ComboBox>(f, "cbobillPaymentMode").SelectedValue = card;
                Click(f, "btnOK_Click");
            });
            f.Close();
            var r = Report(new FDReport.frmCollectionReport(), "btnok_Click");
            var row = Data(r).Select("Bill_No='" + bill + "'")[0];
            Assert.Equal("Fd Card", row["SETT_DESC"].ToString());
            // One Lassi: 50 + 5% = 52.5 settled by card.
            Assert.Equal(52.5, Convert.ToDouble(row["Amount"]), 2);
        }

        static CrystalDecisions.CrystalReports.Engine.ReportDocument Misc(string flag)
        {
            // The flag is set globally before the form opens, and each code (ORDREG, COMP, ORDMOD,
            // ORDCAN, DISBILL, BILLCAN, BILLMOD) chooses which report that one form builds.
            global.objmain.Set_reportflag(flag);
            return Report(new FDReport.frmmiscellaneousreport(), "btnok_Click");
        }

        // J127: the KOT register lists every KOT line of the dates.
        [Fact]
        public void J127_KotRegister()
        {
            string ord = Kot("FT16", "Fd Dosa", 7);
            var r = Misc("ORDREG");
            Assert.Contains("KOT Register", r.FormulaValues["hd"]);
            // The register row for this KOT carries the 7 Dosa ordered.
            Assert.Equal(7.0, Convert.ToDouble(Data(r).Select("Order_No='" + ord + "'")[0]["Item_Qty"]));
        }

        // J128-J130: NC KOTs, and the void and modified KOT reports read the KOT history.
        [Fact]
        public void J128_J130_NcVoidAndModifiedKots()
        {
            string ord = Kot("FT17", "Fd Dosa", 2);
            // The NC guest is set by SQL instead of through the NC dialog, so the COMP report can
            // be checked on its own.
            Exec("update FO_D_Order_Trn set NC_Guest='Fd Staff Meal' where Order_No='" + ord + "' and dt='2026/12/18'");
            Assert.NotEmpty(Data(Misc("COMP")).Select("Order_No='" + ord + "'"));
            var f = new frmKOTModify();
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboKOTNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboKOTNo"), ord);
                F<DataGridView>(f, "grd").Rows[0].Cells[3].Value = "1";
                F<TextBox>(f, "txtReason").Text = "Less";
                Click(f, "btnsave_Click");
            });
            f.Close();
            var mod = Data(Misc("ORDMOD")).Select("Order_No='" + ord + "'");
            // The modification history keeps the old quantity 2 and the new quantity 1.
            Assert.Equal(2.0, Convert.ToDouble(mod[0]["Old_Qty"]));
            Assert.Equal(1.0, Convert.ToDouble(mod[0]["New_Qty"]));
            // Before the cancel, the void KOT report must not list this KOT.
            Assert.Empty(Data(Misc("ORDCAN")).Select("Order_No='" + ord + "'"));
            var c = new frmKOTCancel();
            Ui.Answer(() =>
            {
                c.Show();
                Ui.Call(c, "cboKOTNo_Enter", c, EventArgs.Empty);
                Pick(F<ComboBox>(c, "cboKOTNo"), ord);
                F<TextBox>(c, "txtReason").Text = "Void";
                Click(c, "btnsave_Click");
            });
            c.Close();
            Assert.Equal("Void", Data(Misc("ORDCAN")).Select("Order_No='" + ord + "'")[0]["Reason"].ToString());
        }

        // J131-J133: discounted, cancelled and modified bills.
        [Fact]
        public void J131_J133_DiscountVoidAndModifiedBills()
        {
            Kot("FT18", "Fd Dosa", 1);
            string plain = Bill("FT18");
            Kot("FT18", "Fd Dosa", 2);
            string disc = Bill("FT18", "5");
            var d = Data(Misc("DISBILL"));
            // 2 Dosa = 200 at 5% gives a 10 discount. The first bill had none and stays out of the
            // discount report.
            Assert.Equal(10.0, Convert.ToDouble(d.Select("Bill_No='" + disc + "'")[0]["Discount"]), 2);
            Assert.Empty(d.Select("Bill_No='" + plain + "'"));
            // The cancellation goes through the stored procedure directly, bypassing the cancel
            // form.
            DatabaseFixture.Exec("exec FOBillCancellation @uid='SYSADMIN',@BillNo='" + plain + "',@propertyid=1,@Remark='Test void',@dt='2026/12/18'");
            Assert.Equal("Test void", Data(Misc("BILLCAN")).Select("Bill_No='" + plain + "'")[0]["Remark"].ToString());
            var f = new frmKOTBillModify();
            Ui.Answer(() =>
            {
                f.Show();
                Ui.Call(f, "cboBillNo_Enter", f, EventArgs.Empty);
                Pick(F<ComboBox>(f, "cboBillNo"), disc);
                // Cell 7 is set to 0 to remove the discount. The bill is then 200 + 5% = 210.
                F<DataGridView>(f, "grd").Rows[0].Cells[7].Value = "0";
                F<TextBox>(f, "txtReason").Text = "No discount";
                Click(f, "btnsave_Click");
            });
            f.Close();
            Assert.Equal("No discount", Data(Misc("BILLMOD")).Select("Bill_No='" + disc + "'")[0]["Reason"].ToString());
            Assert.Equal(210.0, Convert.ToDouble(Scalar("select Total from FO_D_Bill_Trn where Bill_No='" + disc + "'")), 2);
        }

        // J134: the item sales report adds up an item's billed quantity.
        [Fact]
        public void J134_ItemSales()
        {
            Kot("FT19", "Fd Lassi", 1);
            Bill("FT19");
            // The expected quantity sums Lassi lines of orders not cancelled on billed or settled
            // bills, matching dates, so it includes other tests' Lassi sales on the day.
            double qty = Convert.ToDouble(Scalar("select sum(i.Item_Qty) from FO_D_Item_trn i,FO_D_Order_Trn o,FO_D_Bill_Trn b where i.Order_No=o.Order_No and i.dt=o.dt and o.Bill_No=b.Bill_No and o.dt=b.DT and o.STS<>'C' and b.STS in ('B','P') and i.Item_Name='Fd Lassi'"));
            // ReportFlag "I" is set before the form opens, as Misc does with the global flag.
            var r = Report(new FDReport.frmItemSalesReport { ReportFlag = "I" }, "btnok_Click");
            var row = Data(r).Select("Item_Name='Fd Lassi'")[0];
            Assert.Equal(qty, Convert.ToDouble(row["Qty"]));
            // Category is the FDFB transaction head's name, "Restaurant".
            Assert.Equal("Restaurant", row["Category"].ToString());
        }
    }
}
