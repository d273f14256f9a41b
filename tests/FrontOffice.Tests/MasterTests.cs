/*
 * Fills the master forms through their controls, saves through each form's cmdok_Click, and reads
 * the saved rows back by SQL. Some tests also go through code that uses the saved rows: tax
 * calculation, the slab lookup, and loading a guest by code. A successful save is taken to raise
 * no message, so an empty list from Save is the success check, and refusals are matched on message
 * text. Each test opens its own forms and disposes them through using, and the db collection keeps
 * these tests from running in parallel with the other database tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontOffice.Tests
{
    // The masters (J93-J105, J138, J139). Names here start with "MT" and amounts are in the 8xxxx.
    [Collection("db")]
    public class MasterTests
    {
        public MasterTests()
        {
            // Runs before every test, since xUnit builds a new instance for each one.
            global.ConnectionOpen();
        }

        static T Open<T>(T f) where T : Form
        {
            // Shown before use so the form's load handling runs before any control is set.
            f.Show();
            return f;
        }

        static void Text(Form f, string name, string value)
        {
            Ui.Field<TextBox>(f, name).Text = value;
        }

        static void Pick(Form f, string name, string text)
        {
            ComboBox cbo = Ui.Field<ComboBox>(f, name);
            cbo.SelectedIndex = cbo.FindStringExact(text);
            // Fails here on a missing entry instead of saving with nothing selected.
            Assert.NotEqual(-1, cbo.SelectedIndex);
        }

        static List<string> Save(Form f)
        {
            // Returns the messages raised during the save; callers treat an empty list as a
            // successful save.
            return Ui.Answer(() => Ui.Call(f, "cmdok_Click", f, EventArgs.Empty));
        }

        static object Scalar(string sql)
        {
            return DatabaseFixture.Scalar(sql);
        }

        // J93: a room type is saved with its room count, and Room Master reads it.
        [Fact]
        public void RoomTypeSaved()
        {
            using (var f = Open(new frmroomtypemaster()))
            {
                Text(f, "txtRoomType", "MT Deluxe");
                Text(f, "txtTotalRooms", "4");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
            }
            // TotalRooms and Status are joined with '|', so the Active pick must be stored as 'A'.
            Assert.Equal("4|A", string.Join("|", DatabaseFixture.Table("select TotalRooms,Status from FO_Room_Type_Mst where Room_Type='MT Deluxe'").Rows[0].ItemArray));
        }

        // A blank name and a name already entered are both refused with their message.
        [Fact]
        public void BlankNameAndDuplicateRefused()
        {
            using (var f = Open(new FrmFolioMaster()))
            {
                // Whitespace alone must be refused the same way as an empty name.
                Text(f, "txtName", "  ");
                Assert.Contains(Save(f), s => s.Contains("Folio Name Can't be Blank"));
            }
            using (var f = Open(new frmroomtypemaster()))
            {
                Text(f, "txtRoomType", "MT Twin");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
                // Same name again, now Inactive: the duplicate check works on the name, and the
                // first row keeps status 'A'.
                Text(f, "txtRoomType", "MT Twin");
                Pick(f, "cboStatus", "Inactive");
                Assert.Contains(Save(f), s => s.Contains("Room Type Already Exists"));
            }
            // Neither refusal left a row the counts can see.
            Assert.Equal("0", Scalar("select count(*) from FO_Folio_Master where Name=''").ToString());
            Assert.Equal("1", Scalar("select count(*) from FO_Room_Type_Mst where Room_Type='MT Twin' and Status='A'").ToString());
        }

        // J94: a company with its GST number; picking it in the list and saving again edits it.
        [Fact]
        public void CompanySavedAndEdited()
        {
            using (var f = Open(new frmCompanyMaster()))
            {
                Text(f, "txtName", "MT Travels");
                Text(f, "txtGSTNo", "29ABCDE1234F1Z5");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
                string id = Scalar("select ID from FO_Company_Master where Name='MT Travels'").ToString();
                // fillrow loads the saved company into the form by ID, so the next save edits it;
                // the single grouped row with count 1 shows no second company was inserted.
                Ui.Call(f, "fillrow", id);
                Assert.Equal("29ABCDE1234F1Z5", Ui.Field<TextBox>(f, "txtGSTNo").Text);
                Text(f, "txtPhone", "98450");
                Assert.Empty(Save(f));
            }
            Assert.Equal("29ABCDE1234F1Z5|98450|1", string.Join("|", DatabaseFixture.Table("select GST_NO,Phone,count(*) from FO_Company_Master where Name='MT Travels' group by GST_NO,Phone").Rows[0].ItemArray));
        }

        // J95: a new guest gets GuestID = ID; check-in edit loads it by code before showing the form.
        [Fact]
        public void GuestSavedAndLoadedByCode()
        {
            using (var f = Open(new frmGuestMaster()))
            {
                Text(f, "txtGuestName", "MT Ravi Kumar");
                Text(f, "txtPhone", "99001");
                Pick(f, "cboSex", "Male");
                Assert.Empty(Save(f));
            }
            var row = DatabaseFixture.Table("select ID,GuestID,Flag,Sex from POS_Guest where GuestName='MT Ravi Kumar'").Rows[0];
            // A new guest's GuestID equals its own ID, and the Male pick is stored as Sex 'M' with
            // Flag 'F'.
            Assert.Equal(row["ID"].ToString(), row["GuestID"].ToString());
            Assert.Equal("F|M", row["Flag"] + "|" + row["Sex"]);
            var g = new frmGuestMaster();
            // The name and phone loaded by code must still be there after Open shows the form.
            g.txtGuestCode.Text = row["ID"].ToString();
            g.txtGuestCode_Leave(g, EventArgs.Empty);
            using (Open(g))
            {
                Assert.Equal("MT Ravi Kumar", Ui.Field<TextBox>(g, "txtGuestName").Text);
                Assert.Equal("99001", Ui.Field<TextBox>(g, "txtPhone").Text);
            }
        }

        // J96: an agent with its commission.
        [Fact]
        public void AgentSaved()
        {
            using (var f = Open(new frmagentmaster()))
            {
                Text(f, "txtName", "MT Holidays");
                Text(f, "txtComm", "12.5");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
            }
            // The commission comes back from COMM as 12.5, unrounded.
            Assert.Equal("12.5", Scalar("select COMM from FO_Agent_MST where Name='MT Holidays' and Status='A'").ToString());
        }

        // J97, J98: a Food & Beverage head, then an item under it that KOT entry lists.
        [Fact]
        public void HeadAndItemSavedAndListedForKot()
        {
            // The tax structure is inserted directly so the item form's tax combo can list it.
            DatabaseFixture.Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('MT Food GST','F','A')");
            using (var f = Open(new frmTransactionHeadMaster()))
            {
                Text(f, "txtCode", "MTF");
                Text(f, "txtName", "MT Restaurant");
                Pick(f, "cboHead", "Food & Beverage");
                Text(f, "txtOrd", "3");
                Assert.Empty(Save(f));
            }
            // The head's name, group and order are read back joined with '|'.
            Assert.Equal("MT Restaurant|Food & Beverage|3", string.Join("|", DatabaseFixture.Table("select Name,Head,ORD from FO_Transaction_Head_Mst where Code='MTF'").Rows[0].ItemArray));
            using (var f = Open(new frmtransactionsubheadmaster()))
            {
                Text(f, "txtName", "MT Masala Dosa");
                Pick(f, "cboHead", "MT Restaurant");
                Pick(f, "cboTax", "MT Food GST");
                Text(f, "txtRate", "120");
                Assert.Empty(Save(f));
            }
            // Selects active items whose head code belongs to a Food & Beverage head; the new item
            // must be among them.
            var items = DatabaseFixture.Table("select ID,Name from FO_ITEM_MST where Status=1 and Head in(Select Code From FO_Transaction_Head_Mst where Head='Food & Beverage') order by Name");
            Assert.Contains(items.Rows.Cast<System.Data.DataRow>(), r => r["Name"].ToString() == "MT Masala Dosa");
            // Rate 120, with IsOpen saved false, so the item is not open-rated.
            Assert.Equal("120|False", string.Join("|", DatabaseFixture.Table("select Rate,IsOpen from FO_ITEM_MST where Name='MT Masala Dosa'").Rows[0].ItemArray));
        }

        // J99: a folio.
        [Fact]
        public void FolioSaved()
        {
            using (var f = Open(new FrmFolioMaster()))
            {
                Text(f, "txtName", "MT Corporate");
                Assert.Empty(Save(f));
            }
            Assert.Equal("1", Scalar("select count(*) from FO_Folio_Master where Name='MT Corporate'").ToString());
        }

        // J100, J101, J104: two tax codes, a template of both, a tariff slab giving the template;
        // the template's lines are the ones the tax calculation works from.
        [Fact]
        public void TaxCodesTemplateAndSlab()
        {
            // Each pair is a tax name and its type, and each code is saved from a fresh form.
            foreach (var t in new[] { new[] { "MT CGST", "CGST" }, new[] { "MT SGST", "SGST" } })
            {
                using (var f = Open(new Main.frmTaxCodeMaster()))
                {
                    Text(f, "txtTaxName", t[0]);
                    Pick(f, "cboTaxType", t[1]);
                    Pick(f, "cboStatus", "Active");
                    Assert.Empty(Save(f));
                }
            }
            // The CGST pick is stored as TaxType '0'.
            Assert.Equal("0", Scalar("select TaxType from POS_TAXCODE where TaxName='MT CGST'").ToString());
            using (var f = Open(new Main.frmTaxStructureMaster("F")))
            {
                Text(f, "txtName", "MT GST 12");
                Pick(f, "cboStatus", "Active");
                foreach (var name in new[] { "MT CGST", "MT SGST" })
                {
                    // Each code becomes a line with factor 6 before the single save of the
                    // template.
                    Pick(f, "cboTaxCode", name);
                    Text(f, "txtFactor", "6");
                    Ui.Call(f, "btnAdd_Click", f, EventArgs.Empty);
                }
                Assert.Empty(Save(f));
            }
            string stru = Scalar("select ID from POS_TAXSTRU where TaxStruName='MT GST 12' and Modules='F'").ToString();
            // CalculateTax on 1000 returns one entry per line, entries separated by char 2 and
            // each entry's name, tax and amount taxed separated by char 1: 6% of 1000 gives 60 on
            // both lines.
            Assert.Equal("MT CGST" + (char)1 + "60" + (char)1 + "1000" + (char)2 + "MT SGST" + (char)1 + "60" + (char)1 + "1000",
                global.objmain.CalculateTax(stru, "1000", "0", null));
            using (var f = Open(new frmtaxtemplatesetting()))
            {
                Text(f, "txtFrom", "80000");
                Text(f, "txtTo", "89999");
                Pick(f, "cboTax", "MT GST 12");
                Assert.Empty(Save(f));
            }
            // The slab lookup treats From_Amount as exclusive and To_Amount as inclusive; 85000
            // lies between 80000 and 89999, so it yields the new template.
            Assert.Equal(stru, Scalar("select TAXID from FO_TAX_TEMPLATE where 85000 >From_Amount and To_Amount >=85000").ToString());
        }

        // J102: a card payment mode.
        [Fact]
        public void PaymentModeSaved()
        {
            using (var f = Open(new Main.frmSettlementMaster()))
            {
                Text(f, "txtDesc", "MT Card");
                Pick(f, "cboType", "Card");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
            }
            // The Card pick is stored as SETT_TYP 'R'.
            Assert.Equal("R|A", string.Join("|", DatabaseFixture.Table("select SETT_TYP,Status from POS_SETTLEMENT_MST where SETT_DESC='MT Card'").Rows[0].ItemArray));
        }

        // J103: a state with its GST code, then a city of that state.
        [Fact]
        public void StateAndCitySaved()
        {
            using (var f = Open(new Main.frmGeography()))
            {
                Pick(f, "cboType", "State");
                Text(f, "txtName", "MT Karnataka");
                Text(f, "txtStateCode", "29");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
                // After the state is saved, the same form is switched to City, and the city names
                // its state through cboState.
                Pick(f, "cboType", "City");
                Text(f, "txtName", "MT Mysuru");
                Pick(f, "cboState", "MT Karnataka");
                Pick(f, "cboStatus", "Active");
                Assert.Empty(Save(f));
            }
            // A state row has Flag 'S' and keeps its GST code in Nationality; a city row has Flag
            // 'T', and its State column holds the state row's ID.
            string state = Scalar("select ID from POS_GEOGRAPHY where Flag='S' and State='MT Karnataka' and Nationality='29'").ToString();
            Assert.Equal(state, Scalar("select State from POS_GEOGRAPHY where Flag='T' and City='MT Mysuru'").ToString());
        }

        // J105, J139: objmain.showOnlineMaster is modal and keeps the rows of its flag.
        [Fact]
        public void OnlineMasterKeepsItsFlag()
        {
            // showOnlineMaster blocks until its dialog closes, so the steps run in the callback
            // Ui.Answer passes the shown form to, and they end by closing it.
            Ui.Answer(() => global.objmain.showOnlineMaster("FL"), f =>
            {
                Assert.Equal("Floor Master", f.Text);
                Text(f, "txtDescription", "MT First Floor");
                Pick(f, "cboStatus", "Active");
                Ui.Call(f, "cmdok_Click", f, EventArgs.Empty);
                f.Close();
            });
            // The saved row carries the flag passed to showOnlineMaster.
            Assert.Equal("FL", Scalar("select Flag from POS_Online_Mst where Description='MT First Floor'").ToString());
        }

        // J138: the keys type an NC guest name, Save adds it as an active CM row.
        [Fact]
        public void NcGuestCreatedFromKeys()
        {
            using (var f = Open(new frmkeyboardNC()))
            {
                var keys = Ui.Field<Panel>(f, "panelKeys");
                // Buttons are found by caption, and Space types a space, giving the name "MT GM".
                foreach (var k in new[] { "M", "T", "Space", "G", "M" })
                    keys.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == k).PerformClick();
                // The save runs inside Ui.Answer so any message it raises is taken care of there.
                Ui.Answer(() => Ui.Call(f, "cmdok_Click", f, EventArgs.Empty));
            }
            // The typed name is stored in POS_Online_MST under Flag 'CM' with status 'A'.
            Assert.Equal("A", Scalar("select status from POS_Online_MST where Flag='CM' and Description='MT GM'").ToString());
        }
    }
}
