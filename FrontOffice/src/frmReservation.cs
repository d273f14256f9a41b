/*
 * Reservation entry (FO_Reservation / FO_Reservation_Detail), opened as an MDI child from
 * Reservation. A new reservation is numbered from FO_Config.Res_No and its guest is added to
 * POS_Guest (Flag F); the help button opens an existing one for editing. Each grid line books a
 * number of rooms of one room type at a tariff and meal plan. An advance becomes a receipt
 * (FO_REC_TRN R) carrying the Res_No, as the reservation explorer and print read it. GR_No stays
 * '' until the reservation is checked in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReservation : Form
    {
        // POS_Guest.ID of the reservation opened for editing, "" for a new one.
        string guestid = "";

        public frmReservation()
        {
            InitializeComponent();
        }

        private void frmReservation_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            // The Room Type column holds room type names, not IDs: fillreservation joins
            // FO_Room_Type_Mst to turn stored IDs into names, and btnSave_Click maps each name
            // back through roomtypeid. A name loaded into a cell must also be one of these items
            // for the combo cell to accept it.
            DataSet ds = global.GetDataset("select Room_Type from FO_Room_Type_Mst order by Room_Type", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                RoomType.Items.Add(dr["Room_Type"].ToString());
            }
            DataSet dscomp = global.GetDataset("select ID,Name from FO_Company_Master where Status='A' order by Name", "tbl");
            cboCompany.DisplayMember = "Name";
            cboCompany.ValueMember = "ID";
            cboCompany.DataSource = dscomp.Tables[0];
            DataSet dsmode = global.GetDataset("Select ID,Sett_Desc from Pos_settlement_Mst where Status='A'", "tbl");
            cboPayMode.DisplayMember = "Sett_Desc";
            cboPayMode.ValueMember = "ID";
            cboPayMode.DataSource = dsmode.Tables[0];
            // Clearing runs after the company and payment-mode lists are bound, because binding a
            // DataSource selects its first row. btnClear_Click then resets both lists to no
            // selection, sets the default dates and status, and puts the form into new-reservation
            // mode.
            btnClear_Click(sender, e);
        }

        /// <summary>
        /// Lists only reservations whose guest has Flag 'F' and whose GR_No is still '', so
        /// checked-in reservations cannot be reopened here. An empty return means nothing was
        /// chosen, and the form is left as it was.
        /// </summary>
        private void btnreshelp_Click(object sender, EventArgs e)
        {
            ArrayList fieldN = new ArrayList();
            fieldN.Add("b.Res_No");
            fieldN.Add("b.DT");
            fieldN.Add("c.GuestName");
            ArrayList fieldN1 = new ArrayList();
            fieldN1.Add("Res. No.");
            fieldN1.Add("Date");
            fieldN1.Add("Guest Name");
            ArrayList n = new ArrayList();
            n.Add(120);
            n.Add(100);
            n.Add(350);
            string s = "select " + Convert.ToChar(1).ToString() + "  from FO_Reservation b,POS_Guest c  where    b.GuestID=c.ID and c.Flag='F' and b.GR_No=''";
            string resno = global.objmain.Help_MultiColumn(s, fieldN, fieldN1, "Res. Number Help", 100, 300, n);
            if (resno != "")
            {
                txtResNo.Text = resno;
                fillreservation();
            }
        }

        /// <summary>
        /// Loads the reservation in txtResNo with its guest and room lines.
        /// </summary>
        private void fillreservation()
        {
            // The left outer join still returns the reservation when no guest row matches; the
            // guest columns then come back as DBNull and show as empty text. Res_No is expected to
            // match one row; if several match, the last one fills the form.
            SqlDataAdapter da = new SqlDataAdapter("select a.*,b.GuestName,b.Phone,b.Email,b.Address_Line1,b.Address_Line2 from FO_Reservation a left outer join POS_Guest b on a.GuestID=b.ID where a.Res_No=@resno", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@resno", txtResNo.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A non-empty guestid switches btnSave_Click from inserting a new POS_Guest row to
                // updating this one.
                guestid = dr["GuestID"].ToString();
                dtpResDate.Value = Convert.ToDateTime(dr["DT"]);
                txtGuestName.Text = dr["GuestName"].ToString();
                txtPhone.Text = dr["Phone"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                txtAddress1.Text = dr["Address_Line1"].ToString();
                txtAddress2.Text = dr["Address_Line2"].ToString();
                // A NULL Company reads as "" and clears the selection; otherwise the stored ID is
                // matched against the ValueMember of the bound active-company table.
                if (dr["Company"].ToString() != "") cboCompany.SelectedValue = dr["Company"]; else cboCompany.SelectedIndex = -1;
                dtparrdate.Value = Convert.ToDateTime(dr["Arrival_Date"]);
                // The time columns hold a full date and time, as built in btnSave_Click, but the
                // time pickers show only HH:mm.
                dtparrtime.Value = Convert.ToDateTime(dr["Arrival_Time"]);
                dtpdepdate.Value = Convert.ToDateTime(dr["Departure_Date"]);
                dtpdeptime.Value = Convert.ToDateTime(dr["Departure_Time"]);
                txtDisc.Text = dr["LD_Disc"].ToString();
                // This mapping must stay the reverse of the one in btnSave_Click: 'T' selects
                // index 1 (Tentative), 'C' selects index 2 (Cancelled), and any other code,
                // including the 'O' that save writes, selects index 0 (Confirmed).
                cboStatus.SelectedIndex = dr["Status"].ToString() == "T" ? 1 : dr["Status"].ToString() == "C" ? 2 : 0;
                txtRemark.Text = dr["Remark"].ToString();
            }
            // The grid is emptied before the detail lines are added, so lines from an earlier
            // reservation are not mixed in. The inner join drops any detail line whose Room_Type
            // ID has no master row.
            grd.Rows.Clear();
            SqlDataAdapter da2 = new SqlDataAdapter("select b.Room_Type,a.Tot_Rooms,a.Adult,a.Tariff,a.Meal_Plan from FO_Reservation_Detail a,FO_Room_Type_Mst b where a.Room_Type=b.ID and a.Res_No=@resno", global.conn);
            da2.SelectCommand.Parameters.AddWithValue("@resno", txtResNo.Text);
            DataSet ds2 = new DataSet();
            da2.Fill(ds2, "tbl");
            foreach (DataRow dr in ds2.Tables[0].Rows)
            {
                // The tariff is shown with two decimals, so a stored 1500 appears as "1500.00" and
                // parses back to the same value on save.
                grd.Rows.Add(dr["Room_Type"].ToString(), dr["Tot_Rooms"].ToString(), dr["Adult"].ToString(), Convert.ToDouble(dr["Tariff"]).ToString("0.00"), dr["Meal_Plan"].ToString());
            }
            // An advance is taken once, with the new reservation.
            txtAdvance.Text = "";
            txtAdvance.Enabled = false;
            cboPayMode.Enabled = false;
        }

        private string roomtypeid(string name)
        {
            // Looks up the ID by exact name. When no row matches, ExecuteScalar returns null and
            // Convert.ToString turns it into "".
            SqlCommand cmd = new SqlCommand("select ID from FO_Room_Type_Mst where Room_Type=@name", global.conn);
            cmd.Parameters.AddWithValue("@name", name);
            return Convert.ToString(cmd.ExecuteScalar());
        }

        // Next number of a series in FO_Config, skipping numbers the table already holds.
        private string nextno(string column, string sqlexists)
        {
            string no = "";
            // If FO_Config has several rows, the last one read wins. An empty table or a blank
            // value starts the series at "1".
            DataSet ds = global.GetDataset("select " + column + " from FO_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows) no = dr[0].ToString();
            if (no == "") no = "1";
            SqlCommand cmd = new SqlCommand(sqlexists, global.conn);
            cmd.Parameters.Add("@no", SqlDbType.NVarChar);
            // The loop probes candidates until the count query returns 0. For example, if the
            // config holds 5 and 5 is already used but 6 is free, the result is 6. Callers then
            // store GenNextNumber of the result back into FO_Config.
            while (true)
            {
                cmd.Parameters["@no"].Value = no;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) break;
                no = global.GenNextNumber(no);
            }
            return no;
        }

        private void execute(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            // values must alternate parameter name and value, so its length is even. A null value
            // is sent as DBNull, which is how the new-guest Company and a missing company reach
            // the database as NULL.
            for (int i = 0; i < values.Length; i += 2)
            {
                cmd.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            cmd.ExecuteNonQuery();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Every check below returns before any database write, so a rejected save leaves
                // the tables untouched.
                if (txtGuestName.Text.Trim() == "")
                {
                    MessageBox.Show("Guest Name Can't be Blank", "Guest Name"); txtGuestName.Focus(); return;
                }
                // Only the dates are compared, so a departure on the arrival day is accepted
                // whatever the times are.
                if (dtpdepdate.Value.Date < dtparrdate.Value.Date)
                {
                    MessageBox.Show("Departure Date Can't be Before Arrival Date", "Departure Date"); dtpdepdate.Focus(); return;
                }
                double disc = 0;
                // A blank discount stays 0. A value such as "12.5" is accepted, while "150" or
                // "-1" is rejected.
                if (txtDisc.Text != "" && (!double.TryParse(txtDisc.Text, out disc) || disc < 0 || disc > 100))
                {
                    MessageBox.Show("Invalid Discount", "Discount"); txtDisc.Focus(); return;
                }
                // Room lines: type ID, rooms, adults, tariff, meal plan.
                List<object[]> lines = new List<object[]>();
                foreach (DataGridViewRow row in grd.Rows)
                {
                    // FormattedValue turns empty cells into "", so rows without a room type are
                    // skipped instead of failing.
                    if (row.IsNewRow || row.Cells[0].FormattedValue.ToString() == "") continue;
                    string typeid = roomtypeid(row.Cells[0].FormattedValue.ToString());
                    // Duplicates are detected by room type ID, so the same type cannot appear on
                    // two lines.
                    if (lines.Any(l => l[0].ToString() == typeid))
                    {
                        MessageBox.Show("Room Type Already Selected", "Room Type"); return;
                    }
                    int rooms, adult;
                    double tariff;
                    if (!int.TryParse(row.Cells[1].FormattedValue.ToString(), out rooms) || rooms <= 0)
                    {
                        MessageBox.Show("No. of Rooms Can't be Blank", "Rooms"); return;
                    }
                    // The adult count is optional; text that does not parse leaves it at 0.
                    int.TryParse(row.Cells[2].FormattedValue.ToString(), out adult);
                    if (!double.TryParse(row.Cells[3].FormattedValue.ToString(), out tariff) || tariff <= 0)
                    {
                        MessageBox.Show("Tariff Can't be Blank", "Tariff"); return;
                    }
                    string meal = row.Cells[4].FormattedValue.ToString();
                    // A line with no meal plan chosen is saved as "EP".
                    lines.Add(new object[] { typeid, rooms, adult, tariff, meal == "" ? "EP" : meal });
                }
                if (lines.Count == 0)
                {
                    MessageBox.Show("Room Type Can't be Blank", "Room Type"); grd.Focus(); return;
                }
                double advance = 0;
                // The advance is read only while its box is enabled, which is only for a new
                // reservation; in edit mode advance stays 0 and no receipt is written.
                if (txtAdvance.Enabled && txtAdvance.Text != "" && (!double.TryParse(txtAdvance.Text, out advance) || advance < 0))
                {
                    MessageBox.Show("Invalid Amount", "Amount"); txtAdvance.Focus(); return;
                }
                if (advance > 0 && cboPayMode.SelectedIndex == -1)
                {
                    MessageBox.Show("Settlement Mode Can't be Blank", "Settlement Mode"); cboPayMode.Focus(); return;
                }
                string resno = txtResNo.Text;
                if (resno != "")
                {
                    // GR_No is read again from the database, so a reservation checked in after
                    // this form opened it is refused. isnull turns a NULL GR_No into "", and a
                    // missing row also reads as "".
                    SqlCommand chk = new SqlCommand("select isnull(GR_No,'') from FO_Reservation where Res_No=@resno", global.conn);
                    chk.Parameters.AddWithValue("@resno", resno);
                    if (Convert.ToString(chk.ExecuteScalar()) != "")
                    {
                        MessageBox.Show("Reservation Already Checked In", "Reservation"); return;
                    }
                }
                object company = cboCompany.SelectedIndex == -1 ? (object)DBNull.Value : cboCompany.SelectedValue;
                // The guest: a new one takes its ID as its code, as check-in adds guests.
                if (guestid == "")
                {
                    // The new guest is inserted with GuestID ''. Its identity ID is then read back
                    // as the highest ID among rows with GuestID '' and Flag 'F', and written into
                    // GuestID.
                    execute("insert into POS_Guest(GuestID,Flag,GuestName,Company,Address_Line1,Address_Line2,Phone,Email) values('','F',@name,@company,@add1,@add2,@phone,@email)",
                        "@name", txtGuestName.Text.Trim(), "@company", company, "@add1", txtAddress1.Text, "@add2", txtAddress2.Text, "@phone", txtPhone.Text, "@email", txtEmail.Text);
                    guestid = Convert.ToString(new SqlCommand("select max(ID) from POS_Guest where GuestID='' and Flag='F'", global.conn).ExecuteScalar());
                    execute("update POS_Guest set GuestID=@guestid where ID=@guestid", "@guestid", guestid);
                }
                else
                {
                    execute("update POS_Guest set GuestName=@name,Company=@company,Address_Line1=@add1,Address_Line2=@add2,Phone=@phone,Email=@email where ID=@guestid",
                        "@name", txtGuestName.Text.Trim(), "@company", company, "@add1", txtAddress1.Text, "@add2", txtAddress2.Text, "@phone", txtPhone.Text, "@email", txtEmail.Text, "@guestid", guestid);
                }
                // Status codes written are 'O' for Confirmed, 'T' for Tentative and 'C' for
                // Cancelled.
                string status = cboStatus.SelectedIndex == 1 ? "T" : cboStatus.SelectedIndex == 2 ? "C" : "O";
                // The parameter array is shared by the insert and the update. Its last pair,
                // @resno, starts as null and is filled in once the number is known. Each time
                // combines the date picker's date with the time picker's HH:mm, so an arrival time
                // of 14:30 is stored as the arrival date followed by " 14:30".
                object[] values = { "@dt", dtpResDate.Value.ToString("yyyy/MM/dd"), "@propertyid", global.objmain.Get_PropertyId(), "@guestid", guestid, "@company", company,
                    "@arrdate", dtparrdate.Value.ToString("yyyy/MM/dd"), "@arrtime", dtparrdate.Value.ToString("yyyy/MM/dd") + " " + dtparrtime.Value.ToString("HH:mm"),
                    "@depdate", dtpdepdate.Value.ToString("yyyy/MM/dd"), "@deptime", dtpdepdate.Value.ToString("yyyy/MM/dd") + " " + dtpdeptime.Value.ToString("HH:mm"),
                    "@disc", disc, "@status", status, "@remark", txtRemark.Text, "@resno", null };
                bool isnew = resno == "";
                if (isnew)
                {
                    // The number is taken only at save time, after validation, so rejected saves
                    // do not use up numbers.
                    resno = nextno("Res_No", "select count(*) from FO_Reservation where Res_No=@no");
                    values[values.Length - 1] = resno;
                    execute("insert into FO_Reservation(Res_No,DT,Property_ID,GuestID,Company,Arrival_Date,Arrival_Time,Departure_Date,Departure_Time,LD_Disc,Status,Remark,GR_No) values(@resno,@dt,@propertyid,@guestid,@company,@arrdate,@arrtime,@depdate,@deptime,@disc,@status,@remark,'')", values);
                    // FO_Config is moved past the number just used, so the next reservation starts
                    // its search there.
                    execute("update FO_Config set Res_No=@next", "@next", global.GenNextNumber(resno));
                }
                else
                {
                    values[values.Length - 1] = resno;
                    execute("update FO_Reservation set DT=@dt,Property_ID=@propertyid,GuestID=@guestid,Company=@company,Arrival_Date=@arrdate,Arrival_Time=@arrtime,Departure_Date=@depdate,Departure_Time=@deptime,LD_Disc=@disc,Status=@status,Remark=@remark where Res_No=@resno", values);
                    // On edit, the existing detail lines are deleted here and the current grid
                    // lines are re-inserted below.
                    execute("delete from FO_Reservation_Detail where Res_No=@resno", "@resno", resno);
                }
                foreach (object[] l in lines)
                {
                    execute("insert into FO_Reservation_Detail(Res_No,DT,Room_Type,Tot_Rooms,Adult,Tariff,Meal_Plan) values(@resno,@dt,@roomtype,@rooms,@adult,@tariff,@meal)",
                        "@resno", resno, "@dt", dtpResDate.Value.ToString("yyyy/MM/dd"), "@roomtype", l[0], "@rooms", l[1], "@adult", l[2], "@tariff", l[3], "@meal", l[4]);
                }
                if (isnew && advance > 0)
                {
                    // The receipt number is checked only against receipts with Trn_Type 'R'. The
                    // receipt is dated global.AppDate rather than the reservation date, and its
                    // GR_No, Room_No and Bill_No are left NULL.
                    string recno = nextno("Rec_No", "select count(*) from FO_REC_TRN where Ref_No=@no and Trn_Type='R'");
                    execute("insert into FO_REC_TRN(Ref_No,DT,GR_No,Res_No,Room_No,Bill_No,Amount,Pay_Mode,Trn_Type,Remark,UID,Status) values(@refno,@dt,NULL,@resno,NULL,NULL,@amount,@paymode,'R',@remark,@uid,'A')",
                        "@refno", recno, "@dt", global.AppDate.ToString("yyyy/MM/dd"), "@resno", resno, "@amount", advance, "@paymode", cboPayMode.SelectedValue, "@remark", "Advance", "@uid", global.objmain.GetUID());
                    execute("update FO_Config set Rec_No=@next", "@next", global.GenNextNumber(recno));
                }
                MessageBox.Show("Reservation Saved, Res. No. " + resno, "Reservation");
                // Clearing after a successful save resets guestid and txtResNo, so the next save
                // starts a new reservation and a new guest.
                btnClear_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any exception from validation lookups or writes ends up here; statements that
                // already ran before the failure are not undone.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resetting guestid is what makes the next save insert a guest instead of updating the
            // last one opened.
            guestid = "";
            txtResNo.Text = "";
            foreach (TextBox txt in new TextBox[] { txtGuestName, txtPhone, txtEmail, txtAddress1, txtAddress2, txtDisc, txtRemark, txtAdvance })
            {
                txt.Text = "";
            }
            dtpResDate.Value = global.AppDate;
            dtparrdate.Value = global.AppDate;
            // By default the departure is one day after global.AppDate, which satisfies the date
            // check in btnSave_Click.
            dtpdepdate.Value = global.AppDate.AddDays(1);
            cboCompany.SelectedIndex = -1;
            cboPayMode.SelectedIndex = -1;
            cboStatus.SelectedIndex = 0;
            // Re-enables the advance inputs that fillreservation disables when an existing
            // reservation is opened.
            txtAdvance.Enabled = true;
            cboPayMode.Enabled = true;
            grd.Rows.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReservation_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The background is a vertical gradient (angle 90) between the two colours
                // returned by global.objmain. Any exception while painting is ignored, which
                // leaves the default background.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
