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
    /// Food billing (J26-J33, J120-J134). Own data: tables FT1-FT9, rooms 851-853, items "Fd ...",
    /// tax structure "Fd GST 5", printers FDBILL/FDKOT of machine TESTPC.
    /// </summary>
    [Collection("db")]
    public class FoodTests
    {
        static bool ready;
        static int dosa, lassi, card, roompost;
        readonly DatabaseFixture fx;

        public FoodTests(DatabaseFixture fx)
        {
            this.fx = fx;
            if (ready) return;
            ready = true;
            Exec("update FO_Config set Food_Billing=1,FBill_Format=1,FKit_Format=1,Header='Demo Hotel Restaurant',Footer='Thank You'");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FdCGST','0',0,1,'A')");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('FdSGST','1',0,2,'A')");
            Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('Fd GST 5','F','A')");
            string stru = Scalar("select ID from POS_TAXSTRU where TaxStruName='Fd GST 5'");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",1,(select ID from POS_TAXCODE where TaxName='FdCGST'),'Disc',0,2.5,'')");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",2,(select ID from POS_TAXCODE where TaxName='FdSGST'),'Disc',0,2.5,'')");
            if (Scalar("select count(*) from FO_Transaction_Head_Mst where Code='FDFB'") == "0")
                Exec("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values('FDFB','Restaurant','Food & Beverage','',9)");
            Exec("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values('Fd Dosa','FDFB'," + stru + ",100,0,1)");
            Exec("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values('Fd Lassi','FDFB'," + stru + ",50,0,1)");
            dosa = Convert.ToInt32(Scalar("select ID from FO_ITEM_MST where Name='Fd Dosa'"));
            lassi = Convert.ToInt32(Scalar("select ID from FO_ITEM_MST where Name='Fd Lassi'"));
            for (int i = 1; i <= 9; i++)
                Exec("insert into POS_Online_Mst(Code,Description,Flag,status) values('FT" + i + "','FT" + i + "','TB','A')");
            Exec("insert into POS_Online_Mst(Code,Description,Flag,status) values('FDNC','Fd Staff Meal','CM','A')");
            Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('Fd Card','C','A')");
            Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('Fd Room Posting','S','A')");
            card = Convert.ToInt32(Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='Fd Card'"));
            roompost = Convert.ToInt32(Scalar("select ID from POS_SETTLEMENT_MST where SETT_DESC='Fd Room Posting'"));
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','B','FDBILL',0,'',0)");
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','K','FDKOT',0,'',0)");
            Exec("insert into POS_EMP_MST(UserID,Name,Desg,UserTyp,status,Password) values('FDSTW','Fd Steward','Server',2,'A','')");
            // Rooms 851-853 in house (guest 8851).
            Exec("insert into POS_Guest(ID,GuestID,GuestName,Flag) values('8851','8851','Ravi Food','F')");
            Exec("insert into FO_Checkin(GR_No,Property_ID,Status) values('8851',1,'I')");
            for (int r = 851; r <= 853; r++)
            {
                Exec("insert into FO_Room_Mst(RoomNo,Room_Type,Status,Room_Status,Property_ID) values('" + r + "',1,'A','O',1)");
                Exec("insert into FO_Checkin_Detail(GR_No,Property_ID,SN,Room_No,GuestID,Adult,Arr_Date,Exp_Date,Status) values('8851',1," + (r - 850) + ",'" + r + "',8851,2,'2026/12/17','2026/12/20','I')");
            }
        }

        static void Exec(string sql) { DatabaseFixture.Exec(sql); }
        static string Scalar(string sql) { return Convert.ToString(DatabaseFixture.Scalar(sql)); }
        static DataTable Rows(string sql) { return DatabaseFixture.Table(sql); }
        static T F<T>(object o, string n) { return Ui.Field<T>(o, n); }
        static void Click(object form, string handler) { Ui.Call(form, handler, form, EventArgs.Empty); }

        /// <summary>The text of the printer's spool files written since 'before'.</summary>
        string Spool(string printer, DateTime before)
        {
            string dir = Path.Combine(fx.SpoolDir, printer);
            if (!Directory.Exists(dir)) return "";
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
                Ui.Call(f, "cboTable_Leave", f, EventArgs.Empty);
                F<ComboBox>(f, "cboSteward").Text = "FDSTW";
                for (int i = 0; i < lines.Length; i += 2)
                {
                    var item = F<ComboBox>(f, "txtnamehd");
                    item.SelectedIndex = item.FindStringExact((string)lines[i]);
                    Ui.Call(f, "txtnamehd_Leave", f, EventArgs.Empty);
                    F<TextBox>(f, "txtQty").Text = lines[i + 1].ToString();
                    Click(f, "btnAdd_Click");
                }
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
            string msg = seen.FirstOrDefault(s => s.Contains("Generated")) ?? string.Join("|", seen);
            Assert.Contains("Generated", msg);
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
            Assert.Equal(5.0, Convert.ToDouble(lines.Rows[0]["Item_Tax1"]), 2);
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
            Assert.Equal(315.0, Convert.ToDouble(b["Total"]), 2);
            Assert.Equal("B", b["STS"].ToString());
            Assert.Equal("7.50", Convert.ToDouble(Scalar("select TaxAmt from FO_D_TAX_TRN where Bill_No='" + bill + "' and taxID=(select ID from POS_TAXCODE where TaxName='FdCGST')")).ToString("0.00"));
            Assert.Equal("0", Scalar("select count(*) from FO_D_Order_Trn where Tbl='FT2' and STS='O'"));
            string text = Spool("FDBILL", t0);
            Assert.Contains("Fd Lassi", text);
            Assert.Contains("315", text);
        }
    }
}
