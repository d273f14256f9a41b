/*
 * Fills the check-in form's controls from the database and keeps the room grid's tariff and tax
 * cells in step with what the user enters. Help dialogs and search grids set one of three keys:
 * txtRegNo, txtReservationNo or txtGuestID. Fill methods then query by that key and copy the
 * columns into the controls. fillcheckindetail chains fillguestdetail, addpaxdetail and
 * adroomdetail, and the last two reload the shared global.dtadpaxes and global.dtaddrooms tables.
 * The editmode and existing flags are set when a record is found. The inrowleave guard and several
 * equality checks keep the grid handlers from re-entering themselves under Mono.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace FrontOffice
{
    public partial class frmcheckin : Form
    {
        /// <summary>
        /// Runs sql through an adapter on global.conn and returns the rows in a table named "tbl".
        /// Only the one named parameter is bound, so any other value in sql must already be written
        /// into its text. Fill opens and closes the connection itself when it is closed.
        /// </summary>
        private DataSet filldataset(string sql, string paramname, object paramvalue)
        {
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue(paramname, paramvalue);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// Returns true when at least one FO_Block_Room row for this room covers the application
        /// date. Both ends are inclusive, so a block whose To_Date equals AppDate still hides the
        /// room. Dates are compared as yyyy/MM/dd text.
        /// </summary>
        private bool findblockedroom(String roomno)
        {
            bool flag = false;
            DataSet ds = global.GetDataset("select * from FO_Block_Room where Room_No='" + roomno + "' and From_Date<='" + global.AppDate.ToString("yyyy/MM/dd") + "' and To_Date>='" + global.AppDate.ToString("yyyy/MM/dd") + "'", "tbl");

            // The loop only detects whether any row came back; with zero rows the flag stays
            // false.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Fills cboroomNo with the current property's rooms whose status is 'A' and Room_Status is
        /// 'V'. It leaves out rooms already entered in grdrooms and rooms blocked on the
        /// application date.
        /// </summary>
        private void bindroomno()
        {

            // Clearing first lets the list be rebuilt after grid rows change without listing a
            // room twice.
            cboroomNo.Items.Clear();

            System.Data.SqlClient.SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter("select * from FO_ROOM_MST where status='A' and Room_Status='V' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", global.conn);
            System.Data.DataSet ds = new System.Data.DataSet();

            myda.Fill(ds);

            foreach (System.Data.DataRow mydr in ds.Tables[0].Rows)
            {
                bool flag = false;
                // Linear scan over every grid row, the empty new row included; a room is skipped
                // only when its number matches column 0's formatted text exactly.
                for (int i = 0; i <= grdrooms.Rows.Count - 1; i++)
                {
                    if (grdrooms.Rows[i].Cells[0].FormattedValue.ToString() == mydr["RoomNo"].ToString())
                    {
                        flag = true;
                    }
                }
                if (flag == false)
                {
                    // Each remaining candidate costs one more query here, so a property with N
                    // free rooms makes N extra round trips.
                    if (findblockedroom(mydr["RoomNo"].ToString()) == false)
                        cboroomNo.Items.Add(mydr["RoomNo"].ToString());
                }
            }
        }

        private void btnExtraPaxInfo_Click(object sender, EventArgs e)
        {
            frmextrapaxinfo f = new frmextrapaxinfo();
            f.ShowDialog();
        }

        private void btnAddRooms_Click(object sender, EventArgs e)
        {
            frmAddRooms f = new frmAddRooms();
            f.ShowDialog();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Offers a multi-column pick list of registration numbers of in-house check-ins: primary
        /// detail row (SN=1), status 'I' and a guest with Flag 'F'. The field, caption and width
        /// lists are built in matching order, so the i-th entry of each belongs to one column.
        /// </summary>
        private void btncomphelp_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList fieldN = new System.Collections.ArrayList();
            fieldN.Add("b.GR_No");
            fieldN.Add("b.DT");
            fieldN.Add("c.GuestName");
            System.Collections.ArrayList fieldN1 = new System.Collections.ArrayList();
            fieldN1.Add("Reg No");
            fieldN1.Add("Date");
            fieldN1.Add("Guest Name");
            System.Collections.ArrayList n = new System.Collections.ArrayList();
            n.Add(120);
            n.Add(100);
            n.Add(350);
            string s = "select " + Convert.ToChar(1).ToString() + "  from FO_Checkin_Detail b,POS_Guest c  where    b.SN=1 and b.GuestID=c.ID and c.Flag='F' and b.status='I'";
            txtRegNo.Text = global.objmain.Help_MultiColumn(s, fieldN, fieldN1, "Reg. Number Help", 100, 300, n);
            // This runs even when the help returns nothing; the empty GR_No then matches no row,
            // and the pax and room tables are still cleared.
            fillcheckindetail();
        }

        /// <summary>
        /// Loads the primary row (SN=1, status 'I') of the registration in txtRegNo into the header
        /// controls. It then rebuilds the extra-pax and extra-room tables for the same
        /// registration.
        /// </summary>
        private void fillcheckindetail()
        {

            DataSet ds = filldataset("select * from FO_Checkin a, Fo_Checkin_Detail b where a.GR_No=b.GR_No and b.SN=1 and b.Status='I' and a.GR_No=@grno", "@grno", txtRegNo.Text);


            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Set only when a row is found and never reset here, so a later failed lookup
                // leaves the form in edit mode.
                editmode = "y";
                // C_Type 'D' maps to Direct and 'C' to Company; any other value, empty included,
                // maps to OTA/Travel Agent. If this changes the selection,
                // cborefby_SelectedIndexChanged runs and rebinds cborefname.
                if (dr["C_Type"].ToString() == "D")
                    cborefby.Text = "Direct";
                else if (dr["C_Type"].ToString() == "C")
                    cborefby.Text = "Company";
                else
                    cborefby.Text = "OTA/Travel Agent";

                // Convert.ToDateTime throws on a DBNull column, and nothing here catches it, so a
                // null arrival or departure aborts the fill.
                dtparrdate.Value = Convert.ToDateTime(dr["ARRIVAL_Date"]);
                dtparrtime.Value = Convert.ToDateTime(dr["Arrival_Time"]);
                dtpdepdate.Value = Convert.ToDateTime(dr["Exp_Dep"]);
                dtpdeptime.Value = Convert.ToDateTime(dr["Exp_Time"]);

                txtDiscper.Text = dr["Disc"].ToString();

                txtRefNo.Text = dr["Booking_No"].ToString();
                txtGuestID.Text = dr["GuestID"].ToString();


                cboVisitPurpose.Text = dr["Visit_Purpose"].ToString();
                txtAboutCheckin.Text = dr["Remark"].ToString();

                // Must follow the txtGuestID assignment above, because fillguestdetail reads the
                // guest ID from that box.
                fillguestdetail();
            }
            // Both run whether or not the header row was found, each keyed on txtRegNo again.
            addpaxdetail();
            adroomdetail();
        }

        /// <summary>
        /// Replaces the contents of the shared global.dtadpaxes with every pax row of the
        /// registration. Room_No is left blank because the pax rows are copied without one.
        /// </summary>
        private void addpaxdetail()
        {
            global.dtadpaxes.Rows.Clear();
            DataSet ds = filldataset("select * from FO_Checkin_Pax_Detail where GR_No=@grno", "@grno", txtRegNo.Text);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataRow dr1 = global.dtadpaxes.NewRow();
                dr1["Room_No"] = "";
                dr1["Title"] = dr["Title"].ToString();
                dr1["Name"] = dr["GuestName"].ToString();
                dr1["address"] = dr["Address"].ToString();
                dr1["nationality"] = dr["Nationality"].ToString();
                dr1["age"] = dr["Age"].ToString();
                dr1["sex"] = dr["Sex"].ToString();
                dr1["relation"] = dr["Relation"].ToString();

                global.dtadpaxes.Rows.Add(dr1);
            }
        }

        /// <summary>
        /// Replaces global.dtaddrooms with the registration's detail rows other than SN=1, that is,
        /// rooms beyond the primary one. Each is joined to its guest for name, address and
        /// nationality.
        /// </summary>
        private void adroomdetail()
        {
            global.dtaddrooms.Rows.Clear();
            DataSet ds = filldataset("select * from FO_Checkin a, Fo_Checkin_Detail b,POS_Guest C where b.GuestID=c.ID and c.Flag='F' and  a.GR_No=b.GR_No and b.SN<>1 and b.Status='I' and a.GR_No=@grno", "@grno", txtRegNo.Text);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataRow drr = global.dtaddrooms.NewRow();
                drr["Room_No"] = dr["Room_No"].ToString();
                drr["Title"] = dr["Title"].ToString();
                drr["Name"] = dr["GuestName"].ToString();
                drr["address"] = dr["Address"].ToString();
                drr["nationality"] = dr["Nationality"].ToString();
                drr["mealplan"] = dr["Meal_Plan"].ToString();
                drr["adult"] = dr["Adult"].ToString();
                drr["minor"] = dr["Minor"].ToString();
                drr["tariff"] = Convert.ToDouble(dr["Tariff"]).ToString("0.00");

                drr["taxstru"] = dr["Tax_Stru"].ToString();

                drr["extrabed"] = dr["Extra_Bed"].ToString();
                drr["lddisc"] = dr["Disc"].ToString();
                global.dtaddrooms.Rows.Add(drr);

            }
        }

        private void cboCheckinType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboCheckinType_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus to the next entry control; other keys are left alone.
            if (e.KeyCode == Keys.Return)
                cboTitle.Focus();
        }

        private void txtIDNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dtpdepdate.Focus();
        }

        /// <summary>
        /// Copies the selected company's address lines, GST number and, when present, city, state
        /// and country into the form. Any exception is swallowed, so a failed lookup leaves the
        /// fields as they were.
        /// </summary>
        private void cbocompanyName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbocompanyName.Text != "")
                {
                    if (cbocompanyName.SelectedValue != null)
                    {
                        // SelectedValue holds the company ID because the lookup matches it against
                        // FO_Company_Master.ID.
                        DataSet ds = global.GetDataset("Select * from FO_Company_Master where ID='" + cbocompanyName.SelectedValue.ToString() + "' ", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            txtAddressLine1.Text = dr["Address_LINE1"].ToString();


                            txtAddressLine2.Text = dr["Address_LINE2"].ToString();

                            txtgstno.Text = dr["GST_No"].ToString();

                            // Only a non-empty column changes the combo, so a company without a
                            // city keeps whatever city is shown.
                            if (dr["city"].ToString() != "")
                            {
                                cbocity.SelectedValue = dr["city"];
                                // Mono matches SelectedValue only with the ID's own type (int) and its GetItemText(null) throws;
                                // .NET converts the value and gives "" for no item.
                                cbocity.Text = cbocity.SelectedItem == null ? "" : cbocity.GetItemText(cbocity.SelectedItem);
                            }

                            if (dr["state"].ToString() != "")
                            {
                                // Same pattern as the city combo above.
                                cboState.SelectedValue = dr["state"];
                                cboState.Text = cboState.SelectedItem == null ? "" : cboState.GetItemText(cboState.SelectedItem);
                            }

                            if (dr["country"].ToString() != "")
                            {
                                cbocountry.SelectedValue = dr["country"];
                                cbocountry.Text = cbocountry.SelectedItem == null ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
                            }

                        }
                    }
                    else
                    {
                        // With no resolved company, only the address lines and GST number are
                        // cleared; city, state and country keep their values.
                        txtgstno.Text = "";
                        txtAddressLine1.Text = "";
                        txtAddressLine2.Text = "";
                    }
                }
                else
                {
                    txtgstno.Text = "";
                    txtAddressLine1.Text = "";
                    txtAddressLine2.Text = "";
                }
            }
            catch
            {

            }
        }

        private void txtAboutCheckin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cboroomNo.Focus();
        }

        private void txtguestname_Enter(object sender, EventArgs e)
        {
        }

        private void txtguestname_Leave(object sender, EventArgs e)
        {

        }

        private void txtguestname_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the guest with Flag 'F' whose ID is in txtGuestID into the guest controls and sets
        /// existing to "y" when found. ToString on a DBNull column gives "", which is what the
        /// emptiness checks below test for.
        /// </summary>
        private void fillguestdetail()
        {
            DataSet ds = filldataset("select * from POS_Guest where ID=@guestid and Flag='F'", "@guestid", txtGuestID.Text);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                existing = "y";
                txtguestname.Text = dr["GuestName"].ToString();
                if (dr["company"].ToString() != "")
                {
                    // Selecting the company can run cbocompanyName_SelectedIndexChanged, which
                    // writes the company's address. The guest's own address lines below then
                    // overwrite it. A guest with an empty city, state or country keeps the
                    // company's value for that field.
                    cbocompanyName.SelectedValue = dr["Company"];
                    cbocompanyName.Text = cbocompanyName.SelectedItem == null ? "" : cbocompanyName.GetItemText(cbocompanyName.SelectedItem);
                }

                txtAddressLine1.Text = dr["Address_Line1"].ToString();
                txtAddressLine2.Text = dr["Address_Line2"].ToString();
                if (dr["city"].ToString() != "")
                {
                    cbocity.SelectedValue = dr["City"];
                    cbocity.Text = cbocity.SelectedItem == null ? "" : cbocity.GetItemText(cbocity.SelectedItem);
                }
                if (dr["state"].ToString() != "")
                {
                    cboState.SelectedValue = dr["state"];
                    cboState.Text = cboState.SelectedItem == null ? "" : cboState.GetItemText(cboState.SelectedItem);
                }

                if (dr["country"].ToString() != "")
                {
                    cbocountry.SelectedValue = dr["country"];
                    cbocountry.Text = cbocountry.SelectedItem == null ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
                }

                txtage.Text = dr["Age"].ToString();
                txtPhone.Text = dr["Phone"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                // Only "F" gives Female; any other value, empty included, shows Male.
                if (dr["Sex"].ToString() == "F")
                    cbosex.Text = "Female";
                else
                    cbosex.Text = "Male";
                cboIdtype.Text = dr["ID_Type"].ToString();
                txtIDNo.Text = dr["ID_No"].ToString();
                // Birth date goes in with day, month and year, while the anniversary keeps only
                // day and month.
                if (dr["dob"].ToString() != "")
                    mskdob.Text = Convert.ToDateTime(dr["dob"]).ToString("dd/MM/yyyy");

                if (dr["dom"].ToString() != "")
                    mskdom.Text = Convert.ToDateTime(dr["dom"]).ToString("dd/MM");

                if (dr["Nationality"].ToString() != "")
                {
                    cboNationality.SelectedValue = dr["Nationality"];
                    cboNationality.Text = cboNationality.SelectedItem == null ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
                }
            }
        }

        /// <summary>
        /// Picks the guest whose ID is in column 0 of the clicked row, fills the guest controls,
        /// loads any stored photo and ID image, and hides the search panel. Rows with an empty
        /// first cell are ignored.
        /// </summary>
        private void grdguest_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grdguest.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "")
            {
                txtGuestID.Text = grdguest.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                fillguestdetail();
                txtguestname.Focus();

                // Photos are looked up as <ID>.png and <ID>ID.png under ServerPath()/Photo. When a
                // file is missing the picture box keeps the previous image.
                if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png"))
                {
                    // Image.FromFile keeps the file locked until the image is disposed, so the old
                    // image is released before the new one is loaded.
                    if (picPhoto.Image != null)
                        picPhoto.Image.Dispose();
                    picPhoto.Image = Image.FromFile(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png");
                }

                if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png"))
                {
                    if (picid.Image != null)
                        picid.Image.Dispose();
                    picid.Image = Image.FromFile(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png");
                }
                pnlguest.Visible = false;
            }
        }



        private void txtGuestID_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtguestname_KeyDown(object sender, KeyEventArgs e)
        {
            // Return closes the search panel; Right or Down moves into the result grid so a row
            // can be chosen by keyboard.
            if (e.KeyCode == Keys.Return)
            {
                pnlguest.Visible = false;
            }
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                grdguest.Focus();
            }
        }

        private void grdguest_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // With no selected row, SelectedRows[0] throws and the catch ignores the key.
                    if (grdguest.SelectedRows[0].Cells[0].Value != null)
                    {
                        txtGuestID.Text = grdguest.SelectedRows[0].Cells[0].Value.ToString();
                        fillguestdetail();
                        txtguestname.Focus();
                        pnlguest.Visible = false;
                    }
                }
            }
            catch
            {

            }
        }

        private void dtpdepdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDiscAmt.Focus();
            }
        }

        /// <summary>
        /// Loads reservation txtReservationNo for the current property: long-stay discount, guest
        /// details, then arrival and departure dates. If several rows match, the last one read
        /// wins.
        /// </summary>
        private void fillreservationdetail()
        {
            DataSet ds = filldataset("select * from FO_Reservation where Res_No=@resno and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'", "@resno", txtReservationNo.Text);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtDiscper.Text = dr["LD_Disc"].ToString();

                txtGuestID.Text = dr["GuestID"].ToString();
                fillguestdetail();


                dtparrdate.Value = Convert.ToDateTime(dr["Arrival_Date"]);
                dtpdepdate.Value = Convert.ToDateTime(dr["Departure_Date"]);
            }
        }

        private void btnreshelp_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList fieldN = new System.Collections.ArrayList();
            fieldN.Add("b.Res_No");
            fieldN.Add("b.DT");
            fieldN.Add("c.GuestName");
            System.Collections.ArrayList fieldN1 = new System.Collections.ArrayList();
            fieldN1.Add("Res. No.");
            fieldN1.Add("Date");
            fieldN1.Add("Guest Name");
            System.Collections.ArrayList n = new System.Collections.ArrayList();
            n.Add(120);
            n.Add(100);
            n.Add(350);
            // The list offers only reservations whose GR_No is empty, that is, ones not yet tied
            // to a registration.
            string s = "select " + Convert.ToChar(1).ToString() + "  from FO_Reservation b,POS_Guest c  where    b.GuestID=c.ID and c.Flag='F' and b.GR_No=''";
            txtReservationNo.Text = global.objmain.Help_MultiColumn(s, fieldN, fieldN1, "Res. Number Help", 100, 300, n);
            // The fill is skipped when the help is closed without a pick.
            if (txtReservationNo.Text != "")
            {
                fillreservationdetail();
            }
        }

        private void btnguesthelp_Click(object sender, EventArgs e)
        {
            pnlguest.Visible = true;
        }

        private void btnpnlclose_Click(object sender, EventArgs e)
        {
            pnlguest.Visible = false;
        }

        private void optphone_CheckedChanged(object sender, EventArgs e)
        {
            // The caption follows whichever search option was checked last.
            lblcap.Text = "Phone";
        }

        private void opcompany_CheckedChanged(object sender, EventArgs e)
        {
            lblcap.Text = "Company";
        }

        private void optname_CheckedChanged(object sender, EventArgs e)
        {
            lblcap.Text = "Name";
        }

        /// <summary>
        /// Searches guests by name, phone or company, depending on the checked option, and lists
        /// them in grdguest. An empty search box leaves the grid untouched.
        /// </summary>
        private void btns_Click(object sender, EventArgs e)
        {
            if (txtsearch.Text != "")
            {
                if (optname.Checked)
                {
                    // Each guest is outer-joined to its company row (Flag 'C') and to check-in
                    // detail rows whose DT equals that guest's latest DT. Guests with no stay
                    // still appear with blank date and tariff. Single quotes are doubled so a name
                    // like O'Neil stays inside the string literal.
                    DataSet ds = global.GetDataset("select distinct a.GuestID,a.GuestName,a.Phone,b.GuestName As Company,d.dt,d.tariff from POS_Guest a left outer join POS_Guest b on a.Company=b.ID and b.Flag='C' left outer join FO_Checkin_Detail d on a.ID=d.GuestID and  d.DT=(select max(DT) from FO_Checkin_Detail e where d.Guestid=e.guestid) where a.Flag='F' and a.GuestName like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");

                    grdguest.Rows.Clear();

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Cells go in by select position, so the first selected column lands in
                        // cell 0, which the row-header click and Enter handlers read as the guest
                        // ID.
                        string[] n = { (string)dr[0].ToString(), (string)dr[1].ToString(), (string)dr[2].ToString(), (string)dr[3].ToString(), (string)dr["dt"].ToString(), (string)dr["Tariff"].ToString() };
                        grdguest.Rows.Add(n);
                    }
                }
                else if (optphone.Checked)
                {
                    DataSet ds = global.GetDataset("select distinct a.ID,a.GuestName,a.Phone,b.GuestName As Company,d.dt,d.tariff from POS_Guest a left outer join POS_Guest b on a.Company=b.GuestID and b.Flag='C' left outer join FO_Checkin_Detail d on a.GuestID=d.GuestID and  d.DT=(select max(DT) from FO_Checkin_Detail e where d.Guestid=e.guestid) where a.Flag='F' and a.phone like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");
                    grdguest.Rows.Clear();

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string[] n = { (string)dr[0].ToString(), (string)dr[1].ToString(), (string)dr[2].ToString(), (string)dr[3].ToString(), (string)dr["dt"].ToString(), (string)dr["Tariff"].ToString() };
                        grdguest.Rows.Add(n);


                    }
                }
                else if (optcompany.Checked)
                {
                    // Filters on the joined company's name, so only guests whose company row
                    // matches are listed.
                    DataSet ds = global.GetDataset("select distinct a.ID,a.GuestName,a.Phone,b.GuestName As Company,d.dt,d.tariff from POS_Guest a left outer join POS_Guest b on a.Company=b.GuestID and b.Flag='C' left outer join FO_Checkin_Detail d on a.GuestID=d.GuestID and  d.DT=(select max(DT) from FO_Checkin_Detail e where d.Guestid=e.guestid) where a.Flag='F' and b.GuestName like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");
                    grdguest.Rows.Clear();

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string[] n = { (string)dr[0].ToString(), (string)dr[1].ToString(), (string)dr[2].ToString(), (string)dr[3].ToString(), (string)dr["dt"].ToString(), (string)dr["Tariff"].ToString() };
                        grdguest.Rows.Add(n);


                    }
                }
            }
        }

        private void grdguest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void commandclose_Click(object sender, EventArgs e)
        {
            pnlguest.Visible = false;
        }

        private void grdrooms_Enter(object sender, EventArgs e)
        {

        }

        private void grdrooms_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Under Mono an edit begun on the new row, or begun again on the cell a keystroke is
            // already editing, drops the keys typed; typing starts those edits by itself.
            if (e.RowIndex == grdrooms.NewRowIndex || grdrooms.IsCurrentCellInEditMode) return;
            // Puts the entered cell into edit mode with its text selected, so typing replaces the
            // value straight away.
            DataGridViewCell cell = grdrooms.Rows[e.RowIndex].Cells[e.ColumnIndex];
            grdrooms.CurrentCell = cell;
            grdrooms.BeginEdit(true);
        }


        /// <summary>
        /// Returns the TaxStruName for a tax-structure ID, or "" when none matches; if several
        /// match, the last row read wins.
        /// </summary>
        string findtaxName(string id)
        {
            string Acc = "";
            DataSet ds = global.GetDataset("select TaxStruName from POS_TAXSTRU where ID='" + id + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Acc = dr["TaxStruName"].ToString();
            }
            return Acc;

        }


        /// <summary>
        /// Fills tariff (column 4) from FO_Room_Rate and tax structure (column 5) from
        /// FO_TAX_TEMPLATE once room (0), meal plan (1) and occupancy (2) are all set. Changes to
        /// column 6 are ignored. Any exception is swallowed.
        /// </summary>
        private void grdrooms_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "" && grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "" && grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() != "" && e.ColumnIndex != 6)
                {
                    DataSet ds = new DataSet();
                    // Occupancy above 1 reads the *_Double rate and exactly 1 the *_Single rate;
                    // room 101, "CP" and 2 selects CP_Double. Zero, a fraction or an unlisted plan
                    // leaves ds with no table, so Tables[0] throws and the catch ends the handler.
                    if (Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString()) > 1)
                    {
                        if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "EP")
                            ds = filldataset("select EP_Double from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "CP")
                            ds = filldataset("select CP_Double from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "MAP")
                            ds = filldataset("select MAP_Double from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "AP")
                            ds = filldataset("select AP_Double from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                    }
                    else if (Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString()) == 1)
                    {
                        if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "EP")
                            ds = filldataset("select EP_Single from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "CP")
                            ds = filldataset("select CP_Single from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "MAP")
                            ds = filldataset("select MAP_Single from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                        else if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "AP")
                            ds = filldataset("select AP_Single from FO_Room_Rate where Room_No=@roomno", "@roomno", grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
                    }

                    // A blank rate is skipped, and when column 6 is checked the tariff already
                    // typed is kept.
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        // Equal values are not written again: Mono raises CellValueChanged even
                        // for an equal value, which would re-enter this handler without end.
                        if (dr[0].ToString() != "")
                            if (!Convert.ToBoolean(grdrooms.Rows[e.RowIndex].Cells[6].FormattedValue.ToString()) && !Equals(grdrooms.Rows[e.RowIndex].Cells[4].Value, Convert.ToDouble(dr[0]).ToString("0.00")))
                                grdrooms.Rows[e.RowIndex].Cells[4].Value = Convert.ToDouble(dr[0]).ToString("0.00");
                    }


                    // This runs after the tariff step, so the tax structure follows any tariff
                    // that was just written.
                    if (grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() != "")
                    {
                        // A band matches when From_Amount < tariff <= To_Amount; with bands 0–1000
                        // and 1000–2500, a tariff of 1000.00 falls in the first. If several bands
                        // match, the last one read is kept.
                        DataSet ds8 = filldataset("select * from FO_TAX_TEMPLATE where @amount >From_Amount and To_Amount >=@amount", "@amount", Convert.ToDouble(grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString()));
                        foreach (System.Data.DataRow dr in ds8.Tables[0].Rows)
                        {
                            // Writing column 5 raises CellValueChanged again; this guard makes
                            // that re-entry a no-op.
                            if (!Equals(grdrooms.Rows[e.RowIndex].Cells[5].Value, findtaxName(dr["TAXID"].ToString())))
                                grdrooms.Rows[e.RowIndex].Cells[5].Value = findtaxName(dr["TAXID"].ToString());
                        }
                    }

                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Returns the company Name for an ID, or "" when none matches.
        /// </summary>
        private string findcompanyname(string compid)
        {
            string Acc = "";
            DataSet ds = global.GetDataset("Select Name from FO_Company_Master where ID='" + compid + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Acc = dr["Name"].ToString();
            }
            return Acc;

        }
        /// <summary>
        /// Another guest search that lists seven columns, meal plan included, with one check-in
        /// query per guest. The grid is cleared first, and an empty search box gives the pattern
        /// '%%', which matches every guest whose searched field is not null.
        /// </summary>
        private void commands_Click(object sender, EventArgs e)
        {
            String lastdate = "";
            String tariff = "";
            String mealplan = "";
            grdguest.Rows.Clear();
            if (optname.Checked)
            {
                DataSet ds = global.GetDataset("select * from POS_Guest where GuestName like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Reset per guest so one with no check-ins shows blanks instead of the
                    // previous guest's last stay.
                    lastdate = "";
                    tariff = "";
                    mealplan = "";
                    DataSet ds1 = global.GetDataset("Select * from FO_Checkin_Detail where GuestID='" + dr["ID"].ToString() + "'", "tbl");
                    // The values kept are those of the last detail row returned. The query has no
                    // ORDER BY, so this need not be the latest stay.
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        lastdate = Convert.ToDateTime(dr1["DT"]).ToString("dd/MM/yyyy");
                        tariff = Convert.ToDouble(dr1["Tariff"]).ToString("0.00");
                        mealplan = dr1["Meal_Plan"].ToString();
                    }
                    // The guest's Company column holds an ID, which findcompanyname turns into the
                    // name shown.
                    string comp = dr["Company"].ToString();
                    if (comp != "")
                    {
                        comp = findcompanyname(comp);
                    }
                    string[] n = { (string)dr["ID"].ToString(), (string)dr["GuestName"].ToString(), (string)dr["Phone"].ToString(), comp, lastdate, tariff, mealplan };
                    grdguest.Rows.Add(n);
                }
            }
            else if (optphone.Checked)
            {
                DataSet ds = global.GetDataset("select * from POS_Guest where Phone like '%" + txtsearch.Text.Replace("'", "''") + "%'", "tbl");

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lastdate = "";
                    tariff = "";
                    mealplan = "";
                    DataSet ds1 = global.GetDataset("Select * from FO_Checkin_Detail where GuestID='" + dr["ID"].ToString() + "'", "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        lastdate = Convert.ToDateTime(dr1["DT"]).ToString("dd/MM/yyyy");
                        tariff = Convert.ToDouble(dr1["Tariff"]).ToString("0.00");
                        mealplan = dr1["Meal_Plan"].ToString();
                    }
                    string comp = dr["Company"].ToString();
                    if (comp != "")
                    {
                        comp = findcompanyname(comp);
                    }
                    string[] n = { (string)dr["ID"].ToString(), (string)dr["GuestName"].ToString(), (string)dr["Phone"].ToString(), comp, lastdate, tariff, mealplan };
                    grdguest.Rows.Add(n);
                }
            }
            else if (optcompany.Checked)
            {
                // Matches guests whose company ID belongs to any company with a matching name.
                DataSet ds = global.GetDataset("select * from POS_Guest where Company in(Select ID from FO_Company_Master where Name like '%" + txtsearch.Text.Replace("'", "''") + "%')", "tbl");

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lastdate = "";
                    tariff = "";
                    mealplan = "";
                    DataSet ds1 = global.GetDataset("Select * from FO_Checkin_Detail where GuestID='" + dr["ID"].ToString() + "'", "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        lastdate = Convert.ToDateTime(dr1["DT"]).ToString("dd/MM/yyyy");
                        tariff = Convert.ToDouble(dr1["Tariff"]).ToString("0.00");
                        mealplan = dr1["Meal_Plan"].ToString();
                    }
                    string comp = dr["Company"].ToString();
                    if (comp != "")
                    {
                        comp = findcompanyname(comp);
                    }
                    string[] n = { (string)dr["ID"].ToString(), (string)dr["GuestName"].ToString(), (string)dr["Phone"].ToString(), comp, lastdate, tariff, mealplan };
                    grdguest.Rows.Add(n);
                }
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Binds cboVisitPurpose to the POS_Online_Mst entries with FLAG 'VP', showing Description
        /// and keeping ID as the value. Text is then cleared so no purpose appears chosen.
        /// </summary>
        void bindvisitpurpose()
        {
            System.Data.DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='VP'", "Tbl");
            cboVisitPurpose.DisplayMember = "Description";
            cboVisitPurpose.ValueMember = "ID";
            cboVisitPurpose.DataSource = ds.Tables[0];
            cboVisitPurpose.Text = "";

        }

        private void btnVisitHelp_Click(object sender, EventArgs e)
        {
            // The list is rebound right after the master call, so entries added there show up.
            global.objmain.showOnlineMaster("VP");
            bindvisitpurpose();
        }

        private void groupBox3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The gradient spans the form's ClientRectangle, not the group box's, at 90
                // degrees between the two configured colours. The brush constructor rejects an
                // empty rectangle, and the catch skips the fill in that case.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {

            }
            // The 3-pixel outset border is drawn on all four sides even when the fill fails.
            ControlPaint.DrawBorder(e.Graphics, groupBox3.ClientRectangle,
                                System.Drawing.SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                System.Drawing.SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                System.Drawing.SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                System.Drawing.SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Every change clears cborefname's source; OTA/Travel Agent rebinds it to agents.
        /// Reservation enables the reservation help and other choices disable it. The OTA branch
        /// leaves the button as it was.
        /// </summary>
        private void cborefby_SelectedIndexChanged(object sender, EventArgs e)
        {
            cborefname.DataSource = null;
            if (cborefby.Text == "OTA/Travel Agent")
            {
                bindagentcombo();
            }
            else if (cborefby.Text == "Reservation")
            {
                btnreshelp.Enabled = true;
            }
            else
                btnreshelp.Enabled = false;
        }

        private void btnrefhelp_Click(object sender, EventArgs e)
        {
            // The agent help only acts for OTA/Travel Agent, and an empty pick keeps the current
            // text.
            if (cborefby.Text == "OTA/Travel Agent")
            {
                String s = "";
                s = global.objmain.Help_OneColum("FO_Agent_Mst", "Name", "Name", "OTA/Travel Agent Help", 150, 300, "");
                if (s != "")
                {
                    cborefname.Text = s;
                }
            }

        }

        private void btncomph_Click(object sender, EventArgs e)
        {
            String s = "";
            s = global.objmain.Help_OneColum("FO_Company_Master", "Name", "Name", "Company Help", 150, 300, "");
            if (s != "")
            {
                // Setting the text can change the selection and so run
                // cbocompanyName_SelectedIndexChanged to load the company's address.
                cbocompanyName.Text = s;
            }
        }


        private void grdrooms_Leave(object sender, EventArgs e)
        {

        }

        // Mono raises RowLeave again when CurrentCell is set inside it, without end.
        bool inrowleave = false;
        /// <summary>
        /// When the user leaves a row that has a room number, focus goes back to the first empty
        /// required cell, checked in the order meal plan (1), occupancy (2), tariff (4) and tax
        /// structure (5). Only one cell is reopened per leave, and column 3 is not checked.
        /// </summary>
        private void grdrooms_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // inrowleave stops the nested RowLeave raised by setting CurrentCell below from doing
            // the work again.
            if (inrowleave) return;
            inrowleave = true;
            if (grdrooms.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() != "")
            {
                if (grdrooms.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "")
                {
                    grdrooms.CurrentCell = grdrooms.Rows[e.RowIndex].Cells[1];
                    grdrooms.BeginEdit(true);
                }
                else if (grdrooms.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() == "")
                {
                    grdrooms.CurrentCell = grdrooms.Rows[e.RowIndex].Cells[2];
                    grdrooms.BeginEdit(true);
                }
                else if (grdrooms.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "")
                {
                    grdrooms.CurrentCell = grdrooms.Rows[e.RowIndex].Cells[4];
                    grdrooms.BeginEdit(true);
                }

                else if (grdrooms.Rows[e.RowIndex].Cells[5].FormattedValue.ToString() == "")
                {
                    grdrooms.CurrentCell = grdrooms.Rows[e.RowIndex].Cells[5];
                    grdrooms.BeginEdit(true);
                }
            }
            // Cleared at the end so the next real row change is handled.
            inrowleave = false;
        }
    }
}
