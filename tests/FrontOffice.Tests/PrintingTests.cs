using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using FrontOffice.Report;
using Xunit;

namespace FrontOffice.Tests
{
    /// <summary>
    /// Printing (J63, J65, J66, J68): the print classes called as their callers call them, on rows
    /// shaped as Bill Generate and the laundry bill leave them. Own data: printers PRBILL ('B') and
    /// PRKOT ('K') of machine TESTPC (POS_CODE 88), KOT PR1 at table PT1, food bill PRB1, laundry
    /// bill 88001, tax codes PrCGST/PrSGST in structure "Pr GST 5".
    /// </summary>
    [Collection("db")]
    public class PrintingTests
    {
        const string Dt = "2026/12/18";
        static bool ready;
        readonly DatabaseFixture fx;

        public PrintingTests(DatabaseFixture fx)
        {
            this.fx = fx;
            if (ready) return;
            ready = true;
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('PrCGST','0',0,1,'A')");
            Exec("insert into POS_TAXCODE(TaxName,TaxType,IS_Manual,prnord,status) values('PrSGST','1',0,2,'A')");
            Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('Pr GST 5','F','A')");
            string stru = Scalar("select ID from POS_TAXSTRU where TaxStruName='Pr GST 5'");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",1,(select ID from POS_TAXCODE where TaxName='PrCGST'),'Disc',0,2.5,'')");
            Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(" + stru + ",2,(select ID from POS_TAXCODE where TaxName='PrSGST'),'Disc',0,2.5,'')");
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','B','PRBILL',0,'',88)");
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','K','PRKOT',0,'',88)");
            // KOT PR1 of table PT1 (2 x 150 + 3 x 20 = 360, 5% GST = 18), billed as PRB1 for 378.
            Exec("insert into FO_D_Order_Trn(Property_ID,dt,Order_No,Tbl,Stw,Pax,Guest,Remark,NC_Guest,UID,Time,STS,Bill_No) values(1,'" + Dt + "','PR1','PT1','PRSTW',2,'','','','SYSADMIN','" + Dt + " 13:05:00','B','PRB1')");
            Exec("insert into FO_D_Item_trn(Property_ID,dt,Order_No,S_No,ItemID,Item_Name,Item_Qty,Item_Rate,Item_DISC,Taxid,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4,Item_Remark) values(1,'" + Dt + "','PR1',1,8801,'Pr Paneer Tikka',2,150,0," + stru + ",7.5,7.5,0,0,'')");
            Exec("insert into FO_D_Item_trn(Property_ID,dt,Order_No,S_No,ItemID,Item_Name,Item_Qty,Item_Rate,Item_DISC,Taxid,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4,Item_Remark) values(1,'" + Dt + "','PR1',2,8802,'Pr Masala Tea',3,20,0," + stru + ",1.5,1.5,0,0,'')");
            Exec("insert into FO_D_Bill_Trn(Property_ID,DT,Bill_No,Tbl,Stw,Pax,Guest,UID,Time,Total,RoundOff,Remark,STS) values(1,'" + Dt + "','PRB1','PT1','PRSTW',2,'','SYSADMIN','" + Dt + " 13:40:00',378,0,'','P')");
            Exec("insert into FO_D_TAX_TRN(dt,Bill_No,taxID,TaxOnAmt,TaxAmt,Property_ID) values('" + Dt + "','PRB1',(select ID from POS_TAXCODE where TaxName='PrCGST'),360,9,1)");
            Exec("insert into FO_D_TAX_TRN(dt,Bill_No,taxID,TaxOnAmt,TaxAmt,Property_ID) values('" + Dt + "','PRB1',(select ID from POS_TAXCODE where TaxName='PrSGST'),360,9,1)");
            // Laundry bill 88001 for room 881: 4 shirts at 30 = 120, 5% GST = 6.
            Exec("insert into FO_L_BILL_TRN(dt,Bill_No,Guest,Room,UID,Time,Total,RoundOff,Remark,STS,Property_ID) values('" + Dt + "','88001','','881','SYSADMIN','" + Dt + " 10:00:00',126,0,'','B',1)");
            Exec("insert into FO_L_Item_trn(dt,Bill_No,S_No,ItemID,Item_Name,Item_Qty,Item_Rate,Item_DISC,Taxid,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4,Item_Remark) values('" + Dt + "','88001',1,8811,'Pr Shirt Wash',4,30,0," + stru + ",3,3,0,0,'')");
            // Food bill PRB2 (KOT PR2) and laundry bill 88002: an item without tax, then a taxed
            // item on two lines that the print merges.
            Exec("insert into FO_D_Order_Trn(Property_ID,dt,Order_No,Tbl,Stw,Pax,Guest,Remark,NC_Guest,UID,Time,STS,Bill_No) values(1,'" + Dt + "','PR2','PT2','PRSTW',2,'','','','SYSADMIN','" + Dt + " 14:05:00','B','PRB2')");
            Exec("insert into FO_D_Bill_Trn(Property_ID,DT,Bill_No,Tbl,Stw,Pax,Guest,UID,Time,Total,RoundOff,Remark,STS) values(1,'" + Dt + "','PRB2','PT2','PRSTW',2,'','SYSADMIN','" + Dt + " 14:40:00',335,0,'','P')");
            Exec("insert into FO_L_BILL_TRN(dt,Bill_No,Guest,Room,UID,Time,Total,RoundOff,Remark,STS,Property_ID) values('" + Dt + "','88002','','881','SYSADMIN','" + Dt + " 11:00:00',73,0,'','B',1)");
            object[][] lines = { new object[] { 1, 8803, "Pr Water", 0, 0.0, "Pr Fold" }, new object[] { 2, 8801, "Pr Paneer Tikka", stru, 3.75, "Pr Shirt Wash" }, new object[] { 3, 8801, "Pr Paneer Tikka", stru, 3.75, "Pr Shirt Wash" } };
            foreach (var l in lines)
            {
                Exec("insert into FO_D_Item_trn(Property_ID,dt,Order_No,S_No,ItemID,Item_Name,Item_Qty,Item_Rate,Item_DISC,Taxid,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4,Item_Remark) values(1,'" + Dt + "','PR2'," + l[0] + "," + l[1] + ",'" + l[2] + "',1," + ((double)l[4] == 0 ? 35 : 150) + ",0," + l[3] + "," + l[4] + "," + l[4] + ",0,0,'')");
                Exec("insert into FO_L_Item_trn(dt,Bill_No,S_No,ItemID,Item_Name,Item_Qty,Item_Rate,Item_DISC,Taxid,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4,Item_Remark) values('" + Dt + "','88002'," + l[0] + "," + l[1] + ",'" + l[5] + "',1," + ((double)l[4] == 0 ? 5 : 30) + ",0," + l[3] + "," + l[4] + "," + l[4] + ",0,0,'')");
            }
        }

        static void Exec(string sql) { DatabaseFixture.Exec(sql); }
        static string Scalar(string sql) { return Convert.ToString(DatabaseFixture.Scalar(sql)); }

        /// <summary>The spool files of a printer folder written since 'before', as text.</summary>
        string Spool(string printer, DateTime before)
        {
            string dir = Path.Combine(fx.SpoolDir, printer);
            if (!Directory.Exists(dir)) return "";
            return string.Join("\n", new DirectoryInfo(dir).GetFiles().Where(f => f.LastWriteTime >= before).OrderBy(f => f.Name)
                .Select(f => Encoding.UTF8.GetString(File.ReadAllBytes(f.FullName))));
        }

        /// <summary>Runs with FO_Config/POS_Config columns set as given, putting them back after.</summary>
        static void WithConfig(string table, string column, string value, Action act)
        {
            string old = Scalar("select " + column + " from " + table);
            Exec("update " + table + " set " + column + "='" + value + "'");
            try { act(); }
            finally { Exec("update " + table + " set " + column + (old == "" ? "=NULL" : "='" + old + "'")); }
        }

        // J66: a KOT prints on the machine's kitchen printer with its table, items and quantities.
        [Fact]
        public void J66_KotPrintsOnKitchenPrinter()
        {
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            WithConfig("FO_Config", "FKit_Format", "1", () =>
                Assert.Empty(Ui.Answer(() => new OrderPrint().PrintOrder(global.AppDate, "", "PR1", false, "N"))));
            string ticket = Spool("PRKOT", t0);
            // The last job's bytes (after the stand-in's header) open with ESC @, no length prefix before it.
            Assert.StartsWith("\u001b@", ticket.Substring(ticket.IndexOf("\n\n", ticket.LastIndexOf("spool stand-in")) + 2));
            Assert.Contains("Table/Room : PT1", ticket);
            Assert.Contains("Pr Paneer Tikka".PadRight(36) + "    2", ticket);
            Assert.Contains("Pr Masala Tea".PadRight(36) + "    3", ticket);
        }

        // J63: a food bill in format 1 (ESC/POS text) and format 2 (Crystal) shows items, taxes, total.
        [Fact]
        public void J63_FoodBillFormat1AndCrystal()
        {
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            WithConfig("FO_Config", "FBill_Format", "1", () =>
                Assert.Empty(Ui.Answer(() => Assert.True(new FoodBillPrint().PrintBill(global.AppDate, "", "PRB1", false, 378)))));
            string bill = Spool("PRBILL", t0);
            Assert.StartsWith("\u001b@\n", bill.Substring(bill.IndexOf("\n\n", bill.LastIndexOf("spool stand-in")) + 2));
            Assert.Contains("Pr Paneer Tikka          2 150.00   300.00", bill);
            Assert.Contains("PrCGST".PadRight(20) + "360.00".PadLeft(10) + "9.00".PadLeft(12), bill);
            Assert.Contains("Gross Amount   378.00", bill);

            string crystal = Path.Combine(fx.SpoolDir, "crystal");
            WithConfig("FO_Config", "FBill_Format", "2", () =>
                Assert.Empty(Ui.Answer(() => Assert.True(new FoodBillPrint().PrintBill(global.AppDate, "", "PRB1", false, 378)))));
            string report = File.ReadAllText(new DirectoryInfo(crystal).GetFiles("*BRAROLIO_Bill_Print_Format2*").OrderBy(f => f.LastWriteTime).Last().FullName);
            Assert.Contains("Pr Masala Tea", report);
            Assert.Contains("PrSGST | 360 | 9", report);
            Assert.Contains("billamount=378.00", report);

            // A header with an apostrophe stays one quoted formula string.
            WithConfig("FO_Config", "Header", "Sai''s Kitchen", () => WithConfig("FO_Config", "FBill_Format", "2", () =>
                Assert.Empty(Ui.Answer(() => Assert.True(new FoodBillPrint().PrintBill(global.AppDate, "", "PRB1", false, 378))))));
            report = File.ReadAllText(new DirectoryInfo(crystal).GetFiles("*BRAROLIO_Bill_Print_Format2*").OrderBy(f => f.LastWriteTime).Last().FullName);
            Assert.Contains("header=Sai's Kitchen", report);
        }

        // J63, J65: a bill whose item without tax comes before a taxed item on two lines prints,
        // with the two lines merged.
        [Fact]
        public void J63_J65_TaxFreeItemThenRepeatedItemPrint()
        {
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            WithConfig("FO_Config", "FBill_Format", "1", () =>
                Assert.Empty(Ui.Answer(() => Assert.True(new FoodBillPrint().PrintBill(global.AppDate, "", "PRB2", false, 335)))));
            Assert.Contains("Pr Paneer Tikka          2 150.00   300.00", Spool("PRBILL", t0));
            t0 = DateTime.Now.AddSeconds(-1);
            WithConfig("FO_Config", "LBill_Format", "1", () =>
                Assert.Empty(Ui.Answer(() => Assert.True(new BillPrintLD().PrintBill(global.AppDate, "", "88002", false, 73)))));
            Assert.Contains("Pr Shirt Wash", Spool("PRBILL", t0));
        }

        // J65: a laundry bill prints in format 1 with its items, taxes and total.
        [Fact]
        public void J65_LaundryBillPrints()
        {
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            WithConfig("FO_Config", "LBill_Format", "1", () =>
                Assert.Empty(Ui.Answer(() => Assert.True(new BillPrintLD().PrintBill(global.AppDate, "", "88001", false, 126)))));
            string bill = Spool("PRBILL", t0);
            Assert.Contains("Pr Shirt Wash", bill);
            Assert.Contains("PrCGST @ 2.5%".PadRight(20) + "120.00".PadLeft(10) + "3.00".PadLeft(12), bill);
            Assert.Contains("126.00", bill);
        }

        // J68: format 10 kicks the drawer: on LPT1 as a RAW job to the bill printer, else on the serial port.
        [Fact]
        public void J68_Format10KicksDrawer()
        {
            byte[] kick = { 0x1B, 0x70, 0x00, 0x19, 0xFA };
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            WithConfig("FO_Config", "FBill_Format", "10", () => WithConfig("POS_Config", "D_Port", "LPT1", () =>
                Assert.Empty(Ui.Answer(() => new FoodBillPrint().PrintBill(global.AppDate, "", "PRB1", false, 378)))));
            var jobs = new DirectoryInfo(fx.SpoolDir).GetFiles("*CashDrawerOpen.prn", SearchOption.AllDirectories).Where(f => f.LastWriteTime >= t0).ToList();
            Assert.Single(jobs);
            Assert.EndsWith("\n\n" + Encoding.ASCII.GetString(kick), Encoding.ASCII.GetString(File.ReadAllBytes(jobs[0].FullName)));

            // The serial path needs socat's pty and the modem-line shim preloaded (test.sh).
            if (!(Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptymodem") || !File.Exists("/usr/bin/socat")) return;
            string link = Path.Combine(fx.SpoolDir, "drawer-pty"), got = Path.Combine(fx.SpoolDir, "drawer.bin");
            var socat = Process.Start(new ProcessStartInfo("/usr/bin/socat", "-u pty,raw,echo=0,link=" + link + " OPEN:" + got + ",creat") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 50 && !File.Exists(link); i++) Thread.Sleep(100);
                WithConfig("FO_Config", "FBill_Format", "10", () => WithConfig("POS_Config", "D_Port", link, () =>
                    Assert.Empty(Ui.Answer(() => new FoodBillPrint().PrintBill(global.AppDate, "", "PRB1", false, 378)))));
                for (int i = 0; i < 50 && (!File.Exists(got) || new FileInfo(got).Length < kick.Length); i++) Thread.Sleep(100);
                Assert.Equal(kick, File.ReadAllBytes(got));
            }
            finally { socat.Kill(); }
        }

        // An empty printer name for the machine gives the code's own messages; the bill is not printed.
        [Fact]
        public void BillToEmptyPrinterNameShowsError()
        {
            Exec("insert into POS_Printer(MachineName,Flag,Printer,KIT_CODE,Tbl,POS_CODE) values('TESTPC','B','',0,'',89)");
            try
            {
                bool ok = true;
                var seen = Ui.Answer(() => ok = new FoodBillPrint().PrintReceiptOnly("", "PRB1", global.AppDate));
                Assert.False(ok);
                // Print's own box, then PrintReceiptOnly's with the spooler's error text.
                Assert.Equal(2, seen.Count);
                Assert.Equal(": Error", seen[0]);
                Assert.StartsWith("Print Error: ", seen[1]);
                // The failed print closed its printer reader, so the program's connection takes the next command.
                Assert.Equal("89", global.ExecuteScalar("select POS_CODE from POS_Printer where MachineName='TESTPC' and Printer=''"));
            }
            finally
            {
                Exec("delete from POS_Printer where MachineName='TESTPC' and POS_CODE=89");
            }
        }
    }
}
