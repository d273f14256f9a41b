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
    public class FrontDeskTests
    {
        static object Scalar(string sql) { return DatabaseFixture.Scalar(sql); }

        // Room types have no master form yet: entered here as the seed would.
        static string RoomType(string name)
        {
            if (Scalar("select ID from FO_Room_Type_Mst where Room_Type='" + name + "'") == null)
                DatabaseFixture.Exec("insert into FO_Room_Type_Mst(Room_Type,Status,TotalRooms) values('" + name + "','A',10)");
            return Scalar("select ID from FO_Room_Type_Mst where Room_Type='" + name + "'").ToString();
        }

        // Enters a room with its EP rates through Room Master (J21).
        static void Room(string no, string type, double single, double dbl)
        {
            int typeId = Convert.ToInt32(RoomType(type));
            using (var f = new frmRoomMaster())
            {
                Assert.Empty(Ui.Answer(f.Show));
                Ui.Field<ComboBox>(f, "cboroomno").Text = no;
                var cbo = Ui.Field<ComboBox>(f, "cboroomtype");
                cbo.SelectedValue = typeId;
                Ui.Field<ComboBox>(f, "cboStatus").Text = "Active";
                var rate = Ui.Field<DataGridView>(f, "grdrate");
                rate.Rows[0].Cells[1].Value = single.ToString();
                rate.Rows[0].Cells[2].Value = dbl.ToString();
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
                    int i = g.Rows.Add();
                    g.Rows[i].Cells[0].Value = room;
                    g.Rows[i].Cells[1].Value = "EP";
                    g.Rows[i].Cells[2].Value = "1";
                }
                string before = Scalar("select Reg_No from FO_Config").ToString();
                var seen = Ui.Answer(() => Ui.Call(f, "btnok_Click", f, EventArgs.Empty), printAnswer);
                Assert.True(seen.Count == 1 && seen[0].Contains("Do You Want To Print"), string.Join("|", seen));
                return Scalar("select max(GR_No) from FO_Checkin_Detail where Room_No='" + rooms[0] + "' and Status='I'").ToString();
            }
        }

        // Masters of other issues (tax template, company, payment mode, folios) by SQL.
        static void EnsureRooms()
        {
            if (Scalar("select count(*) from FO_Room_Mst where RoomNo in ('101','102','103','104')").ToString() == "4") return;
            DatabaseFixture.Exec("insert into POS_TAXSTRU(TaxStruName,Modules,Status) values('FD Lodging 12','F','A')");
            string tax = Scalar("select ID from POS_TAXSTRU where TaxStruName='FD Lodging 12'").ToString();
            if (Scalar("select count(*) from FO_TAX_TEMPLATE where From_Amount<1500 and To_Amount>=5000").ToString() == "0")
                DatabaseFixture.Exec("insert into FO_TAX_TEMPLATE(From_Amount,To_Amount,TAXID) values(999.5,9999," + tax + ")");
            DatabaseFixture.Exec("insert into FO_Company_Master(Name,Status) values('FD Travels','A')");
            DatabaseFixture.Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('FD Cash','C','A')");
            DatabaseFixture.Exec("insert into FO_Folio_Master(Name) values('FD Folio A')");
            DatabaseFixture.Exec("insert into FO_Folio_Master(Name) values('FD Folio B')");
            Room("101", "FD Deluxe", 2000, 2500);
            Room("102", "FD Deluxe", 2000, 2500);
            Room("103", "FD Suite", 4000, 4800);
            Room("104", "FD Suite", 4000, 4800);
        }

        // J21: a room with its rates is saved through Room Master and listed.
        [Fact]
        public void J21_RoomMasterSavesRoomAndRates()
        {
            Room("109", "FD Deluxe", 1500, 1800);
            Assert.Equal("V", Scalar("select Room_Status from FO_Room_Mst where RoomNo='109'"));
            Assert.Equal(1800.0, Convert.ToDouble(Scalar("select EP_Double from FO_Room_Rate where Room_No='109'")));
        }

        // J05: check-in through the Checkin procedure takes the rate of the plan, occupies the
        // room and prints the registration card.
        [Fact]
        public void J05_CheckInSavesAndPrintsCard()
        {
            EnsureRooms();
            string reg = CheckIn("Ravi Menon", "Yes", "101");
            Assert.Equal("O", Scalar("select Room_Status from FO_Room_Mst where RoomNo='101'"));
            Assert.Equal(2000.0, Convert.ToDouble(Scalar("select Tariff from FO_Checkin_Detail where GR_No='" + reg + "'")));
            var viewer = Application.OpenForms.OfType<Main.frmReportViewer>().Last();
            Assert.Contains("Ravi Menon", viewer.Report.RenderText());
            viewer.Close();
        }
    }
}
