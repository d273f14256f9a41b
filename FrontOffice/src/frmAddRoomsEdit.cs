/*
 * Add Rooms for an in-house registration, opened from Checkin Modification with regno set and the
 * stay's values (guest, nationality, meal plan, tariff, tax template, expected departure) copied
 * into the controls. Save adds the chosen vacant room to the registration as its next SN, for the
 * main guest or, under another name, for a new front-office guest, and marks the room occupied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmAddRoomsEdit : Form
    {
        // The registration the rooms are added to; the caller also copies the stay's current
        // values into the controls.
        public string regno = "";

        public frmAddRoomsEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lists are bound here, after the caller has set their text, so that text is put
        /// back once they are filled.
        /// </summary>
        private void frmAddRoomsEdit_Load(object sender, EventArgs e)
        {
            // Each button placed directly in panel1 gets the shared resting colour from
            // global.ColorButtonleave; buttons elsewhere on the form keep their designer look.
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            // The text the caller copied in is saved before any binding, because setting
            // DataSource below can change the combo's selection and text.
            string mealplan = cboMealPlan.Text, taxstru = cboTaxStru.Text, nationality = cboNationality.Text;
            cboMealPlan.Items.AddRange(new object[] { "EP", "CP", "MAP", "AP" });
            DataSet ds = global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "Tbl");
            cboTaxStru.DisplayMember = "TaxStruName";
            cboTaxStru.ValueMember = "ID";
            cboTaxStru.DataSource = ds.Tables[0];
            DataSet dsn = global.GetDataset("select ID,Nationality from POS_GEOGRAPHY where Flag='N' order by Nationality", "Tbl");
            cboNationality.DisplayMember = "Nationality";
            cboNationality.ValueMember = "ID";
            cboNationality.DataSource = dsn.Tables[0];
            // The meal plan is a fixed list of four codes; the saved text is put back even if it
            // is not one of them, and Save only checks that it is non-empty.
            cboMealPlan.Text = mealplan;
            // FindStringExact returns -1 when the saved name is not among the active F-module
            // templates, which leaves no selection; Save then tries the typed text before
            // refusing.
            cboTaxStru.SelectedIndex = cboTaxStru.FindStringExact(taxstru);
            cboNationality.SelectedIndex = cboNationality.FindStringExact(nationality);
            // Adult and child are reset to 1 and 0 on every open rather than taken from the stay.
            txtAdult.Text = "1";
            txtChild.Text = "0";
            bindroomno();
        }

        private DataSet getdataset(string sql, params object[] values)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1]);
            }
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// The same pairing rule as getdataset applies, but a null value is sent as DBNull.Value
        /// and so writes SQL NULL. The command runs on the shared global.conn, which must already
        /// be open.
        /// </summary>
        private void execute(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                cmd.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            cmd.ExecuteNonQuery();
        }

        // Vacant active rooms not blocked on the application date.
        private void bindroomno()
        {
            cboRoomNo.Items.Clear();
            // The date goes in as yyyy/MM/dd text and both block ends are inclusive: a block from
            // the 1st to the 3rd hides the room on each of those three days.
            foreach (DataRow dr in getdataset("select RoomNo from FO_Room_Mst where Status='A' and Room_Status='V' and RoomNo not in(select Room_No from FO_Block_Room where From_Date<=@dt and To_Date>=@dt) order by RoomNo", "@dt", global.AppDate.ToString("yyyy/MM/dd")).Tables[0].Rows)
            {
                cboRoomNo.Items.Add(dr["RoomNo"].ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int adult, child = 0;
                double tariff;
                // Only text that exactly matches an entry in the vacant list passes, so a blank
                // box or a typed room that is not vacant gets the blank message.
                if (!cboRoomNo.Items.Contains(cboRoomNo.Text))
                {
                    MessageBox.Show("Room No. Can't be Blank", "Room No."); cboRoomNo.Focus(); return;
                }
                if (txtguestname.Text.Trim() == "")
                {
                    MessageBox.Show("Guest Name Can't be Blank", "Guest Name"); txtguestname.Focus(); return;
                }
                if (cboMealPlan.Text == "")
                {
                    MessageBox.Show("Meal Plan Can't be Blank", "Meal Plan"); cboMealPlan.Focus(); return;
                }
                // Adults must parse as an integer above zero. A blank child box keeps child at 0,
                // but non-numeric child text is refused.
                if (!int.TryParse(txtAdult.Text, out adult) || adult <= 0)
                {
                    MessageBox.Show("Adult Can't be Blank", "Adult"); txtAdult.Focus(); return;
                }
                if (txtChild.Text != "" && !int.TryParse(txtChild.Text, out child))
                {
                    MessageBox.Show("Invalid Child", "Child"); txtChild.Focus(); return;
                }
                // The tariff must parse and be above zero, so "0" or "abc" is refused.
                if (!double.TryParse(txtTariff.Text, out tariff) || tariff <= 0)
                {
                    MessageBox.Show("Tariff Can't be Blank", "Tariff"); txtTariff.Focus(); return;
                }
                // A typed template name picks its entry.
                if (cboTaxStru.SelectedIndex == -1) cboTaxStru.SelectedIndex = cboTaxStru.FindStringExact(cboTaxStru.Text);
                if (cboTaxStru.SelectedIndex == -1)
                {
                    MessageBox.Show("Tax Template Can't be Blank", "Tax Template"); cboTaxStru.Focus(); return;
                }
                // The new room row copies the registration date, company and discount of the stay's
                // main room.
                DataSet ds = getdataset("select b.DT,b.GuestID,b.CompID,b.Disc,c.GuestName from FO_Checkin a,FO_Checkin_Detail b left outer join POS_Guest c on b.GuestID=c.ID where a.GR_No=b.GR_No and a.GR_No=@regno and a.Status='I' and b.Status='I' order by b.SN", "@regno", regno);
                // No rows means the registration is not in-house (status I) or has no in-house
                // rooms; nothing is written in that case.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("Checkin Not Found", "Add Rooms"); return;
                }
                DataRow main = ds.Tables[0].Rows[0];
                object guestid = main["GuestID"];
                // The comparison ignores case and outer spaces, so " abc " matches a main guest
                // named "ABC" and reuses that GuestID. Any other name creates a new guest row.
                if (!string.Equals(main["GuestName"].ToString().Trim(), txtguestname.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    // A front-office guest whose code is its ID, as check-in adds one.
                    execute("insert into POS_Guest(GuestID,Flag,Title,GuestName,Company,Nationality) values('','F','',@name,@comp,@nationality)", "@name", txtguestname.Text.Trim(), "@comp", main["CompID"], "@nationality", cboNationality.SelectedIndex == -1 ? (object)0 : cboNationality.SelectedValue);
                    // The new row is found again as the highest ID that still has an empty code
                    // and flag F. Its ID is then written as its GuestID, so it no longer matches
                    // that lookup.
                    SqlCommand cmdid = new SqlCommand("select max(ID) from POS_Guest where GuestID='' and Flag='F'", global.conn);
                    guestid = cmdid.ExecuteScalar();
                    execute("update POS_Guest set GuestID=@code where ID=@id", "@code", guestid.ToString(), "@id", guestid);
                }
                // The SN counts rows of every status for the registration: SNs 1 and 2 give 3.
                // isnull turns the empty case into 0 + 1 = 1.
                SqlCommand cmdsn = new SqlCommand("select isnull(max(SN),0)+1 from FO_Checkin_Detail where GR_No=@regno", global.conn);
                cmdsn.Parameters.AddWithValue("@regno", regno);
                int sn = Convert.ToInt32(cmdsn.ExecuteScalar());
                // The arrival date is the application date, but the arrival time comes from the
                // machine clock. The departure fields stay NULL, Extra_Bed is 0 and the status is
                // I.
                execute("insert into FO_Checkin_Detail(GR_No,DT,Property_ID,SN,Room_No,GuestID,CompID,Meal_Plan,Adult,Minor,Extra_Bed,Tariff,Tax_Stru,Disc,Arr_Date,Arr_Time,Exp_Date,Dep_Date,Dep_Time,Status) values(@regno,@dt,@propertyid,@sn,@roomno,@guestid,@compid,@mealplan,@adult,@child,0,@tariff,@taxstru,@disc,@arrdate,@arrtime,@expdate,NULL,NULL,'I')",
                    "@regno", regno, "@dt", Convert.ToDateTime(main["DT"]).ToString("yyyy/MM/dd"), "@propertyid", global.objmain.Get_PropertyId(), "@sn", sn, "@roomno", cboRoomNo.Text,
                    "@guestid", guestid, "@compid", main["CompID"], "@mealplan", cboMealPlan.Text, "@adult", adult, "@child", child, "@tariff", tariff,
                    "@taxstru", cboTaxStru.SelectedValue, "@disc", main["Disc"], "@arrdate", global.AppDate.ToString("yyyy/MM/dd"), "@arrtime", DateTime.Now.ToString("yyyy/MM/dd HH:mm"), "@expdate", dtpexpdep.Value.ToString("yyyy/MM/dd"));
                // Once the room is marked O, the reload below drops it from the list. This stops
                // the same room from being added again in this session.
                execute("update FO_Room_Mst set Room_Status='O' where RoomNo=@roomno", "@roomno", cboRoomNo.Text);
                MessageBox.Show("Room " + cboRoomNo.Text + " Added Successfully", "Add Rooms");
                // Only the room is cleared. Guest, tariff and the other fields stay, so several
                // rooms can be added one after another on the same terms.
                cboRoomNo.Text = "";
                bindroomno();
            }
            catch (Exception ex)
            {
                // Any database or conversion error shows its message here. The form stays open
                // with its entries so the user can correct them and save again.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Closing saves nothing, because each Save has already written its room.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAddRoomsEdit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A 90-degree angle runs the gradient from top to bottom between the two colours
                // supplied by global.objmain.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    // Errors while painting are ignored. One example is the brush refusing an
                    // empty client rectangle when the form is minimized.
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
