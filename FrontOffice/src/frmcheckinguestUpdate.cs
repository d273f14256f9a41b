/*
 * Lets the front desk correct a guest who is already checked in. On load it fills the room list
 * with occupied rooms, binds the title, company, nationality, tax and folio lists, and creates the
 * shared pax table global.dtadpaxes. Picking a room runs one joined query that fills every field
 * and both pictures, then reloads the pax rows for that registration number. Save checks the
 * required fields and sends the values and the pax table to the CheckinModify stored procedure. It
 * then writes the photos as PNG files under the server Photo folder and clears the form.
 */
#region NameSpaces.

using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Drawing.Imaging;
using Main;
#endregion

namespace FrontOffice
{
    public partial class frmcheckinguestUpdate : Form
    {
        public frmcheckinguestUpdate()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient between the two configured form
        /// colours; any drawing error is swallowed, so painting never raises to the user.
        /// </summary>
        private void frmcheckinguestUpdate_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle
                , global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds one gradient bitmap, the size of btnClose, and shares that same instance as the
        /// background of every panel button and of btnAddRooms and btnextrapax. btnClose then gets
        /// its own red bitmap.
        /// </summary>
        private void ColorButton()
        {
            Bitmap backimg1 = new Bitmap(btnClose.Width, btnClose.Height);

            using (Graphics g = Graphics.FromImage(backimg1))
            {
                Rectangle rect = new Rectangle(0, 0, backimg1.Width, backimg1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush backbrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect
                , global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(backbrush, rect);
                }

            }

            // btnClose sits in panel1, so this loop first gives it the shared image; the red image
            // assigned further down has to come after the loop or it would be overwritten.
            foreach (Button c in panel1.Controls.OfType<Button>())
            {
                c.BackgroundImage = backimg1;
                c.ForeColor = global.objmain.Get_buttonforecolor();

            }
            btnAddRooms.BackgroundImage = backimg1;
            btnAddRooms.ForeColor = global.objmain.Get_buttonforecolor();

            btnextrapax.BackgroundImage = backimg1;
            btnextrapax.ForeColor = global.objmain.Get_buttonforecolor();
            Bitmap backimg2 = new Bitmap(btnClose.Width, btnClose.Height);

            using (Graphics g = Graphics.FromImage(backimg2))
            {
                Rectangle rect = new Rectangle(0, 0, backimg2.Width, backimg2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush backbrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect
                , Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(backbrush, rect);
                }

            }
            btnClose.BackgroundImage = backimg2;
            btnClose.ForeColor = Color.White;

        }
        #region fillcheckinrooms
        /// <summary>
        /// Loads the room list once, at form load; items are appended without clearing, so rooms
        /// checked in after the form opens only appear when it is reopened. The same Status and SN
        /// filter is used by btnroomhelp_Click.
        /// </summary>
        private void fillcheckinrooms()
        {
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' and SN='1'", "tbl");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboroomNo.Items.Add(dr["Room_No"].ToString());
            }
        }
        #endregion

        /// <summary>
        /// Runs a query with exactly one named parameter and returns the filled DataSet; a null
        /// value is sent as DBNull so the query sees SQL NULL. SqlDataAdapter.Fill opens
        /// global.conn if it is closed and returns it to that state afterwards.
        /// </summary>
        private DataSet GetDatasetByValue(string query, string tableName, string paramName, object paramValue)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = new SqlCommand(query, global.conn))
            {
                cmd.Parameters.AddWithValue(paramName, paramValue ?? (object)DBNull.Value);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, tableName);
                }
            }
            return ds;
        }

        private void bindtitle()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='TL'", "Tbl");
            cboTitle.DisplayMember = "Description";
            cboTitle.ValueMember = "ID";
            cboTitle.DataSource = ds.Tables[0];
            // Setting DataSource selects the first row, so the index is reset to -1 to leave the
            // title blank until a guest record sets it.
            cboTitle.SelectedIndex = -1;

        }

        private void bindtaxstructurecombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "Tbl");
            cbotaxtemplate.ValueMember = "ID";
            cbotaxtemplate.DisplayMember = "TaxStruName";
            cbotaxtemplate.DataSource = ds.Tables[0];
            cbotaxtemplate.SelectedIndex = -1;
        }

        private void bindcompanymaster()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Name from FO_Company_Master where  Status='A' order by Name", "Tbl");
            cbocompany.DisplayMember = "Name";
            cbocompany.ValueMember = "ID";
            cbocompany.DataSource = ds.Tables[0];
            cbocompany.SelectedIndex = -1;


        }

        private void bindNationalityCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,Nationality from POS_GEOGRAPHY where Flag='N' order by Nationality", "Tbl");
            cboNationality.DataSource = ds.Tables[0];
            cboNationality.DisplayMember = "Nationality";
            cboNationality.ValueMember = "ID";
            // Unlike the other lists, blanking here is done through Text rather than
            // SelectedIndex.
            cboNationality.Text = "";
        }

        private void bindStateCombo()
        {
        }

        private void bindCityCombo()
        {
        }

        private void bindCountryCombo()
        {
        }

        private void bindfolio()
        {
            DataSet ds = globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolio.DisplayMember = "Name";
            cboFolio.ValueMember = "ID";
            cboFolio.DataSource = ds.Tables[0];
            cboFolio.SelectedIndex = -1;
        }
        /// <summary>
        /// The lists must be bound before a room is picked, because cboroomNo_SelectedIndexChanged
        /// selects entries in them by value or text.
        /// </summary>
        private void frmcheckinguestUpdate_Load(object sender, EventArgs e)
        {
            ColorButton();
            fillcheckinrooms();
            bindtitle();
            bindCountryCombo();
            bindcompanymaster();
            bindNationalityCombo();
            bindtaxstructurecombo();
            bindStateCombo();
            bindCityCombo();
            bindfolio();
            // The shared pax table has to exist before any room is picked or the form is cleared,
            // since addpaxdetail and btnClear_Click both call Rows.Clear on it.
            global.dtadpaxes = global.dtadpax();

        }

        private void addpaxdetail()
        {
            global.dtadpaxes.Rows.Clear();

            DataSet ds = GetDatasetByValue("select * from FO_Checkin_Pax_Detail where GR_No=@grno", "tbl", "@grno", txtregno.Text);

            foreach (DataRow drow in ds.Tables[0].Rows)
            {

                DataRow dr = global.dtadpaxes.NewRow();
                // Pax rows are copied with an empty room number; only the columns listed here are
                // mapped, renaming GuestName and Address to the table's Name and address columns.
                dr["Room_No"] = "";
                dr["Title"] = drow["Title"].ToString();
                dr["Name"] = drow["GuestName"].ToString();
                dr["address"] = drow["Address"].ToString();
                dr["nationality"] = drow["Nationality"].ToString();
                dr["age"] = drow["Age"].ToString();
                dr["sex"] = drow["Sex"].ToString();
                dr["relation"] = drow["Relation"].ToString();
                global.dtadpaxes.Rows.Add(dr);
            }

        }

        /// <summary>
        /// Loads every field for the selected room. Any exception, for example a NULL tariff or
        /// date that Convert cannot handle, stops the fill where it happened, leaves the remaining
        /// fields as they were and skips the pax reload.
        /// </summary>
        private void cboroomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The filter keeps only rows whose detail Status is 'I' and whose guest has flag
                // 'F'; an empty room text matches nothing, so the loop does not run.
                DataSet ds = GetDatasetByValue("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.Name as company,tariff,EXTRA_BED,ADULT,MINOR,TAX_STRU,Disc,x.Arrival_Date,x.Exp_Dep,b.Title,b.Address_Line1,b.Address_Line2,b.city,b.state,b.country,b.nationality,b.age,b.sex,x.Folio,x.Remark from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b  where a.GuestID=b.ID  and a.Room_No=@roomno and b.flag='F' and a.Status='I'", "tbl", "@roomno", cboroomNo.Text);

                if (ds != null)
                {

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each row overwrites the same controls, so if the query returns more than
                        // one row the last one wins; with no rows every field keeps its previous
                        // value.
                        txtregno.Text = dr["GR_No"].ToString();
                        txtGuestID.Text = dr["GuestID"].ToString();
                        txtguestname.Text = dr["GuestName"].ToString();
                        txtArrivalDate.Value = Convert.ToDateTime(dr["Arrival_Date"]);
                        dtpexpdep.Value = Convert.ToDateTime(dr["Exp_Dep"]);
                        cboTitle.Text = dr["Title"].ToString();
                        if (dr["Company"].ToString() != "")
                        {
                            // Setting the text to a listed company selects it and fires
                            // cbocompany_SelectedIndexChanged, which fills the address lines and
                            // GST number from the company master.
                            cbocompany.Text = dr["company"].ToString();
                        }
                        if (dr["Folio"].ToString() != "")
                        {
                            cboFolio.SelectedValue = dr["Folio"];
                            // Mono matches SelectedValue only with the ID's own type (int) and its GetItemText(null) throws;
                            // .NET converts the value and gives "" for no item.
                            cboFolio.Text = cboFolio.SelectedItem == null ? "" : cboFolio.GetItemText(cboFolio.SelectedItem);
                        }
                        // These assignments come after the company is set, so the guest's own
                        // address replaces the company address filled by the change handler, while
                        // the company's GST number stays.
                        txtAddressLine1.Text = dr["Address_Line1"].ToString();
                        txtAddressLine2.Text = dr["Address_Line2"].ToString();
                        // The tariff is shown with two decimals, for example 2500 becomes
                        // "2500.00".
                        txttariff.Text = (Convert.ToDouble(dr["tariff"])).ToString("0.00");
                        if (dr["Tax_Stru"].ToString() != "")
                        {
                            cbotaxtemplate.SelectedValue = dr["Tax_Stru"];
                            cbotaxtemplate.Text = cbotaxtemplate.SelectedItem == null ? "" : cbotaxtemplate.GetItemText(cbotaxtemplate.SelectedItem);
                        }
                        cbomealplan.Text = dr["Meal_Plan"].ToString();
                        txtlddisc.Text = dr["Disc"].ToString();
                        txtadult.Text = dr["Adult"].ToString();
                        txtchild.Text = dr["Minor"].ToString();
                        txtcheckinremark.Text= dr["Remark"].ToString();
                        if (dr["nationality"].ToString() != "") 
                        {
                            cboNationality.SelectedValue = dr["nationality"];
                            cboNationality.Text = cboNationality.SelectedItem == null ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
                        }
                        if (File.Exists(global.objmain.ServerPath() +"/Photo/"+txtGuestID.Text +".png"))
                        {
                            // The picture is copied into a new Bitmap and the loaded image
                            // disposed, so the file on disk is not held open; btnok_Click relies
                            // on this when it deletes and rewrites the same file.
                            using (Image photo = Image.FromFile(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png"))
                            {
                                picPhoto.Image = new Bitmap(photo);
                            }
                        }
                        else
                            picPhoto.Image = null;

                        // The ID proof image uses the guest ID followed by "ID", for example
                        // 105ID.png beside 105.png for guest 105.
                        if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text +"ID.png"))
                        {
                            using (Image idImage = Image.FromFile(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png"))
                            {
                                picid.Image = new Bitmap(idImage);
                            }
                        }
                        else
                            picid.Image = null;
                    }

                    // Runs after the loop because it reads txtregno, which the loop has just set;
                    // it also runs when no row was found, reloading pax rows for whatever
                    // registration number was already shown.
                    addpaxdetail();
                }


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Checks the required fields in a fixed order and stops at the first blank one. Only when
        /// all pass does it save, then write the pictures and clear the form.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {

            if (cboroomNo.Text == "")
            {
                MessageBox.Show("Select Room Number", "Room Number");
                cboroomNo.Focus();
            }
            else if (txtregno.Text == "")
            {
                MessageBox.Show("Reg. No. Can't be Blank", "Reg. No.");
            }
            else if (cbomealplan.Text == "")
            {
                MessageBox.Show("Meal Plan Can't be Blank", "Meal Plan");
                cbomealplan.Focus();
            }
            else if (cbotaxtemplate.Text == "")
            {
                MessageBox.Show("Tax Template Can't be Blank", "Tax Template");
                cbotaxtemplate.Focus();
            }
            else if (txttariff.Text == "")
            {
                MessageBox.Show("Tariff Can't be Blank", "Tariff");
                txttariff.Focus();

            }
            else if (txtGuestID.Text == "")
            {
                MessageBox.Show("Guest ID Can't be Blank", "Guest ID");
                txtGuestID.Focus();
            }
            else if (txtguestname.Text.Trim() == "")
            {
                MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                txtguestname.Focus();
            }
            else if (cbocompany.Text != "" && cbocompany.SelectedValue == null)
            {
                MessageBox.Show("Select a valid Company", "Company");
                cbocompany.Focus();
            }
            else
            {
                // Blank party counts are saved as one adult and no children, and the boxes show
                // those values until the form is cleared.
                if (txtadult.Text == "")
                    txtadult.Text = "1";
                if (txtchild.Text == "")
                    txtchild.Text = "0";
                // ExecuteNonQuery needs global.conn to be open already. An exception from the
                // procedure is not caught in this method, so the picture writes and the clear
                // after it do not run.
                SqlCommand cmd = new SqlCommand("CheckinModify", global.conn);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtregno.Text;
                // Formatting with yyyy/MM/dd sends only the calendar day, dropping any time of day
                // from the picker.
                cmd.Parameters.Add("@expdepdate", SqlDbType.DateTime).Value = dtpexpdep.Value.ToString("yyyy/MM/dd");
                cmd.Parameters.Add("@lddisc", SqlDbType.NVarChar).Value = txtlddisc.Text;
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                // A blank company is sent as 0; otherwise the selected company's ID is sent.
                if (cbocompany.Text != "")
                    cmd.Parameters.AddWithValue("@compid", cbocompany.SelectedValue.ToString());
                else
                    cmd.Parameters.AddWithValue("@compid", 0);

                cmd.Parameters.AddWithValue("@roomno", cboroomNo.Text);
                cmd.Parameters.AddWithValue("@mealplan", cbomealplan.Text);
                cmd.Parameters.AddWithValue("@tax", cbotaxtemplate.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@tariff", txttariff.Text);
                cmd.Parameters.AddWithValue("@adult", txtadult.Text);
                cmd.Parameters.AddWithValue("@child", txtchild.Text);
                // The whole shared pax table is passed as a single parameter, including rows
                // loaded by addpaxdetail for this registration number.
                cmd.Parameters.AddWithValue("@tmppaxpaxinfo", global.dtadpaxes);
                cmd.Parameters.AddWithValue("@title", cboTitle.Text);
                cmd.Parameters.AddWithValue("@guestName", txtguestname.Text);
                cmd.Parameters.AddWithValue("@add1", txtAddressLine1.Text);
                cmd.Parameters.AddWithValue("@add2", txtAddressLine2.Text);
                // A blank folio is sent as the string "0"; otherwise the selected folio's ID is
                // sent.
                if (cboFolio.Text != "")
                    cmd.Parameters.AddWithValue("@folio", cboFolio.SelectedValue.ToString());
                else
                    cmd.Parameters.AddWithValue("@folio", "0");

                cmd.Parameters.Add("@gstno", SqlDbType.NVarChar).Value = txtGSTNo.Text;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value =txtcheckinremark.Text;
                cmd.Parameters.AddWithValue("@guestID", txtGuestID.Text);
                cmd.Parameters.Add("@arrdate", SqlDbType.DateTime).Value = txtArrivalDate.Value.ToString("yyyy/MM/dd");


                cmd.ExecuteNonQuery();


                // The pictures are written only after the database update has run, so an error
                // here is shown but the saved check-in details remain.
                try
                {
                    if (picPhoto.Image != null)
                    {
                        if (!Directory.Exists(global.objmain.ServerPath() + "/Photo"))
                        {
                            Directory.CreateDirectory(global.objmain.ServerPath() + "/Photo");
                        }
                        // Any existing file for this guest is deleted first and the picture in the
                        // box is then saved in its place as PNG.
                        if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png"))
                        {
                            File.Delete(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png");
                        }
                        picPhoto.Image.Save(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + ".png", ImageFormat.Png);

                    }
                    if (picid.Image != null)
                    {
                        if (!Directory.Exists(global.objmain.ServerPath() + "/Photo"))
                        {
                            Directory.CreateDirectory(global.objmain.ServerPath() + "/Photo");
                        }
                        if (File.Exists(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png"))
                        {
                            File.Delete(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png");
                        }
                        picid.Image.Save(global.objmain.ServerPath() + "/Photo/" + txtGuestID.Text + "ID.png", ImageFormat.Png);

                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message.ToString(), "Error");
                }

                // Clearing after a save empties every field and the pax table, ready for the next
                // room.
                btnClear_Click(this, new EventArgs());
            }


        }

        /// <summary>
        /// Resets every input to blank. The room index is reset first, which can fire
        /// cboroomNo_SelectedIndexChanged: with empty room text nothing is found, but addpaxdetail
        /// reloads pax rows for the old registration number, which is still in txtregno at that
        /// point.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cboroomNo.SelectedIndex = -1;
            cboNationality.SelectedIndex = -1;
            txtGuestID.Text = "";
            txtcheckinremark.Text = "";
            cboFolio.SelectedIndex = -1;
            txtGSTNo.Text = "";
            // Set twice: from any company but the first, Mono's bound list moves to the first one
            // on the first -1, and only the second leaves no company selected.
            cbocompany.SelectedIndex = -1;
            cbocompany.SelectedIndex = -1;
            cbomealplan.SelectedIndex = -1;
            cbotaxtemplate.SelectedIndex = -1;
            picPhoto.Image = null;
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
            picid.Image = null;
            txtregno.Text = "";
            txtguestname.Text = "";
            txtArrivalDate.Text = "";
            txttariff.Text = "";
            txtlddisc.Text = "";
            txtadult.Text = "";
            txtchild.Text = "";
            // This must stay last, because it removes the pax rows that the room reset above may
            // have reloaded.
            global.dtadpaxes.Rows.Clear();
        }

        /// <summary>
        /// Lets through control keys such as Backspace, digits and a single decimal point; typing a
        /// second '.' into "12.5" is rejected. Only keystrokes are checked here.
        /// </summary>
        private void txttariff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same digit and single-point rule to the adult count, whose box is limited to
        /// three characters.
        /// </summary>
        private void txtadult_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same digit and single-point rule to the child count, whose box is limited to
        /// two characters.
        /// </summary>
        private void txtchild_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Always blanks the GST number first, then, when a company is selected, fills the address
        /// lines and GST number from that company's master row; lookup errors are ignored.
        /// </summary>
        private void cbocompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtGSTNo.Text = "";
            if (cbocompany.SelectedValue != null)
            {
                try
                {
                    DataSet ds = GetDatasetByValue("select * from FO_Company_Master where ID=@id", "tbl", "@id", cbocompany.SelectedValue.ToString());
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        txtAddressLine1.Text = dr["Address_LINE1"].ToString();
                        txtAddressLine2.Text = dr["Address_LINE2"].ToString();
                        txtGSTNo.Text = dr["GST_No"].ToString();
                    }
                }
                catch { }
            }
        }

        private void btncityhelp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the add-rooms dialog only when a room and registration number are loaded, copying
        /// the current stay values into its controls before showing it modally.
        /// </summary>
        private void btnAddRooms_Click(object sender, EventArgs e)
        {
            if (cboroomNo.Text != "" && txtregno.Text != "")
            {
                frmAddRoomsEdit _addrooms = new frmAddRoomsEdit();
                _addrooms.regno = txtregno.Text;
                _addrooms.cboMealPlan.Text = cbomealplan.Text;
                _addrooms.txtguestname.Text = txtguestname.Text;
                _addrooms.txtTariff.Text = txttariff.Text;
                _addrooms.cboTaxStru.Text = cbotaxtemplate.Text;
                _addrooms.dtpexpdep.Value = dtpexpdep.Value;
                _addrooms.cboNationality.Text = cboNationality.Text;
                _addrooms.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the guest master for the current guest ID, calling its txtGuestCode_Leave handler
        /// directly as if focus had left the code box. After the modal dialog closes it reloads the
        /// room so any edits show here.
        /// </summary>
        private void btneditguest_Click(object sender, EventArgs e)
        {
            frmGuestMaster _guestmaster = new frmGuestMaster();
            _guestmaster.txtGuestCode.Text = txtGuestID.Text;
            _guestmaster.txtGuestCode_Leave(this, new EventArgs());
            _guestmaster.ShowDialog();
             

            cboroomNo_SelectedIndexChanged(this, new EventArgs());
        }

        /// <summary>
        /// Loads the chosen file into the photo box; it is written to the Photo folder only when
        /// the form is saved.
        /// </summary>
        private void picPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileOpenDialog = new OpenFileDialog();
            DialogResult dresult = fileOpenDialog.ShowDialog();
            if (dresult == DialogResult.OK)
            {
                string path = fileOpenDialog.FileName;
                using (Image photo = Image.FromFile(path))
                {
                    picPhoto.Image = new Bitmap(photo);
                }
            }
        }

        /// <summary>
        /// Loads the chosen file into the ID proof box; it is written to the Photo folder only when
        /// the form is saved.
        /// </summary>
        private void picid_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileOpenDialog = new OpenFileDialog();
            DialogResult dresult = fileOpenDialog.ShowDialog();
            if (dresult == DialogResult.OK)
            {
                string path = fileOpenDialog.FileName;
                picid.Image = Image.FromFile(path);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws a 5 pixel outset border in ControlDarkDark on all four sides; the same border is
        /// drawn on the ID picture and on each action button.
        /// </summary>
        private void picPhoto_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, picPhoto.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void picid_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, picid.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnextrapax_Click(object sender, EventArgs e)
        {
            frmextrapaxinfo _frmextrapaxinfo = new frmextrapaxinfo();
            _frmextrapaxinfo.ShowDialog();
        }

        /// <summary>
        /// Opens a multi-column guest lookup and puts the returned ID into txtGuestID. If the
        /// lookup returns an empty value, the guest ID becomes blank and the next save stops at the
        /// Guest ID check.
        /// </summary>
        private void btnGuestHelp_Click(object sender, EventArgs e)
        {

            ArrayList strarr = new ArrayList();

            // The column, header and width lists are matched by position, so the three lists must
            // keep the same order and length.
            strarr.Add("a.ID");
            strarr.Add("a.GuestName");
            strarr.Add("a.Phone");




            ArrayList headerarr = new ArrayList();
            headerarr.Add("Guest ID");
            headerarr.Add("Guest Name");
            headerarr.Add("Phone");


            ArrayList widtharr = new ArrayList();
            widtharr.Add(100);
            widtharr.Add(200);
            widtharr.Add(120);


            string qrystr = "select " + Convert.ToChar(1) + "  from POS_Guest a  where   a.Flag='F'";

            txtGuestID.Text = global.objmain.Help_MultiColumn(qrystr, strarr, headerarr, "Guest Help", 100, 300, widtharr);


            // For a chosen guest, only name, title and address lines are replaced from POS_Guest;
            // the photos, nationality and stay fields keep the values of the loaded room.
            if (txtGuestID.Text.Trim() != "")
            {
                DataSet ds = GetDatasetByValue("select * from POS_Guest where ID=@id", "tbl", "@id", txtGuestID.Text);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtguestname.Text = dr["GuestName"].ToString();
                    cboTitle.Text = dr["Title"].ToString();
                    txtAddressLine1.Text = dr["Address_Line1"].ToString();
                    txtAddressLine2.Text = dr["Address_Line2"].ToString();
                }
            }
        }

        private void txtGuestID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A chosen company name is put into the combo's text; when it matches a listed company
        /// that entry is selected, and cbocompany_SelectedIndexChanged fills the address lines and
        /// GST number.
        /// </summary>
        private void brncomphelp_Click(object sender, EventArgs e)
        {
            string strhlp = "";
            strhlp = global.objmain.Help_OneColum("FO_Company_Master", "Name", "Name", "Company Help", 150, 750, "");
            if (strhlp != "")
            {
                cbocompany.Text = strhlp;
            }
        }

        /// <summary>
        /// The lookup uses the same filter as fillcheckinrooms; a chosen room that matches a listed
        /// item is selected, which fires cboroomNo_SelectedIndexChanged and loads its details.
        /// </summary>
        private void btnroomhelp_Click(object sender, EventArgs e)
        {
            string strhlp = "";
            strhlp = global.objmain.Help_OneColum("FO_Checkin_Detail", "Room_No", "Room No", "Room Help", 150, 750,"Status='I' and SN='1'");
            if (strhlp != "")
            {
                cboroomNo.Text = strhlp;
            }
        }

        private void btnAddRooms_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnAddRooms.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnextrapax_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnextrapax.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnok_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnok.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnClear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClear.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClose.ClientRectangle,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                    SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                     SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
    }
}
