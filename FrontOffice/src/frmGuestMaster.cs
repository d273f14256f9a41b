/*
 * Guest master (POS_Guest rows with Flag F, the front-office guests), opened from Master > Guest
 * Master and from check-in guest update. Typing a guest code and leaving the box loads that guest;
 * check-in guest update sets the code and calls txtGuestCode_Leave itself before showing the form.
 * A new guest gets GuestID equal to its ID, as the Checkin procedure gives the guests it creates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmGuestMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        /// <summary>
        /// Parallel to the cboSex items by index: selection 0 saves "M" and selection 1 saves "F".
        /// fillrow maps a stored code back with Array.IndexOf, so a stored "" or any other code
        /// gives -1, which means no selection.
        /// </summary>
        private static readonly string[] cboSexCodes = { "M", "F" };

        public frmGuestMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the query with its parameters on the shared global.conn. SqlDataAdapter.Fill opens
        /// a closed connection and closes it again, and leaves an open one open.
        /// </summary>
        private static DataTable GetTable(string sql, params SqlParameter[] prms)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, global.conn);
            adp.SelectCommand.Parameters.AddRange(prms);
            DataTable dt = new DataTable("tbl");
            adp.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Unlike GetTable, ExecuteNonQuery does not open the connection itself, so global.conn
        /// must already be open. Each SqlParameter can sit in only one command's collection, which
        /// is why cmdok_Click builds a fresh array on every click.
        /// </summary>
        private static void Execute(string sql, params SqlParameter[] prms)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
        }

        // Picks the item whose value is value, or none.
        private static void SetCombo(ComboBox cbo, string value)
        {
            // Clearing the selection first means a value with no matching item leaves the combo
            // empty. The match compares the ValueMember column as text: a stored City "12" matches
            // ID 12, while for cboTitle the description text itself is compared.
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                DataRowView rv = cbo.Items[i] as DataRowView;
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// A failed parse leaves d at 0, so "abc" and "" both give 0, and " 12.5 " gives 12.5. The
        /// text is parsed with the current culture.
        /// </summary>
        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        /// <summary>
        /// Every button in panel2, cmdClose included, first gets the shared gradient bitmap sized
        /// to cmdClose. cmdClose is then given its own red bitmap.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap MyBitmap2 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            cmdClose.BackgroundImage = MyBitmap2;
            cmdClose.ForeColor = Color.White;
        }

        private void frmGuestMaster_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                // A guest loaded by the caller before the form is shown is loaded again once the lists are bound.
                string loaded = strid;
                // The lists must be bound before fillrow runs, because SetCombo only finds values
                // among the bound items.
                bindcboTitle();
                bindcboCity();
                bindcboState();
                bindcboCountry();
                bindcboNationality();
                bindcboCompany();
                bindgrid();
                ColorButton();
                // This resets strid to "" and blanks every field. That is why strid was saved in
                // loaded before this call.
                this.cmdNew_Click(this, new EventArgs());
                if (loaded != "") fillrow(loaded);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGuestMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // LinearGradientBrush throws on a zero-width or zero-height client area, for
                // example while minimized. The empty catch then skips the gradient for that paint
                // pass.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmGuestMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, as Tab would. Inside the grid,
            // Enter keeps its own behaviour. The form receives these keys before its controls only
            // when KeyPreview is set.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboTitle()
        {
            DataTable dt = GetTable("select ID,Description from POS_Online_Mst where Flag='TL' order by Description");
            cboTitle.DataSource = dt;
            cboTitle.DisplayMember = "Description";
            // The value member is the description, so the title text itself is saved in
            // POS_Guest.Title, unlike the other lists, which save IDs.
            cboTitle.ValueMember = "Description";
            cboTitle.SelectedIndex = -1;
        }

        private void bindcboCity()
        {
            DataTable dt = GetTable("select ID,City from POS_GEOGRAPHY where Flag='T' order by City");
            cboCity.DataSource = dt;
            cboCity.DisplayMember = "City";
            // City, state, country, nationality and company are saved by ID. cmdok_Click sends 0
            // when nothing is picked.
            cboCity.ValueMember = "ID";
            cboCity.SelectedIndex = -1;
        }

        private void bindcboState()
        {
            DataTable dt = GetTable("select ID,State from POS_GEOGRAPHY where Flag='S' order by State");
            cboState.DataSource = dt;
            cboState.DisplayMember = "State";
            cboState.ValueMember = "ID";
            cboState.SelectedIndex = -1;
        }

        private void bindcboCountry()
        {
            DataTable dt = GetTable("select ID,Country from POS_GEOGRAPHY where Flag='C' order by Country");
            cboCountry.DataSource = dt;
            cboCountry.DisplayMember = "Country";
            cboCountry.ValueMember = "ID";
            cboCountry.SelectedIndex = -1;
        }

        private void bindcboNationality()
        {
            DataTable dt = GetTable("select ID,Nationality from POS_GEOGRAPHY where Flag='N' order by Nationality");
            cboNationality.DataSource = dt;
            cboNationality.DisplayMember = "Nationality";
            cboNationality.ValueMember = "ID";
            cboNationality.SelectedIndex = -1;
        }

        private void bindcboCompany()
        {
            DataTable dt = GetTable("select ID,Name from FO_Company_Master where Status='A' order by Name");
            cboCompany.DataSource = dt;
            cboCompany.DisplayMember = "Name";
            cboCompany.ValueMember = "ID";
            cboCompany.SelectedIndex = -1;
        }

        private void bindgrid()
        {
            // Code is the first column, and the row click handlers read the guest key from
            // Cells[0]. Only Flag 'F' rows are listed.
            DataTable dt = GetTable("select ID as [Code],GuestName as [Guest Name],Phone,Email from POS_Guest where Flag='F' order by GuestName");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // The guest name is the only field that must be filled. Every other field may be
                // saved blank or unselected.
                if (txtGuestName.Text.Trim() == "")
                {
                    MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                    txtGuestName.Focus();
                    return;
                }
                // An unselected title or sex is sent as "", and an unselected ID list as 0. @id
                // carries strid and is used only by the update statement.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@title", cboTitle.SelectedIndex == -1 ? (object)"" : cboTitle.SelectedValue),
                    new SqlParameter("@guestname", txtGuestName.Text.Trim()),
                    new SqlParameter("@address_line1", txtAddress1.Text.Trim()),
                    new SqlParameter("@address_line2", txtAddress2.Text.Trim()),
                    new SqlParameter("@city", cboCity.SelectedIndex == -1 ? (object)0 : cboCity.SelectedValue),
                    new SqlParameter("@state", cboState.SelectedIndex == -1 ? (object)0 : cboState.SelectedValue),
                    new SqlParameter("@country", cboCountry.SelectedIndex == -1 ? (object)0 : cboCountry.SelectedValue),
                    new SqlParameter("@nationality", cboNationality.SelectedIndex == -1 ? (object)0 : cboNationality.SelectedValue),
                    new SqlParameter("@phone", txtPhone.Text.Trim()),
                    new SqlParameter("@email", txtEmail.Text.Trim()),
                    new SqlParameter("@company", cboCompany.SelectedIndex == -1 ? (object)0 : cboCompany.SelectedValue),
                    new SqlParameter("@sex", cboSex.SelectedIndex == -1 ? "" : cboSexCodes[cboSex.SelectedIndex]),
                    new SqlParameter("@id_type", txtIDType.Text.Trim()),
                    new SqlParameter("@id_no", txtIDNo.Text.Trim()),
                    new SqlParameter("@gstin_no", txtGSTIN.Text.Trim()),
                    new SqlParameter("@id", strid) };
                // strid is "" after cmdNew_Click and holds a key after fillrow, so it alone
                // chooses between insert and update.
                if (strid == "")
                {
                    // The row is inserted with Flag 'F', which the grid, fillrow and the update
                    // all filter on. Its GuestID starts empty so the next statement can find it.
                    Execute("insert into POS_Guest(Title,GuestName,Address_Line1,Address_Line2,City,State,Country,Nationality,Phone,Email,Company,Sex,ID_Type,ID_No,gstin_no,Flag,GuestID) values(@title,@guestname,@address_line1,@address_line2,@city,@state,@country,@nationality,@phone,@email,@company,@sex,@id_type,@id_no,@gstin_no,'F','')", prms);
                    // The new guest is the highest ID still without a GuestID.
                    Execute("update POS_Guest set GuestID=ID where Flag='F' and GuestID='' and ID=(select max(ID) from POS_Guest where Flag='F' and GuestID='')");
                }
                else
                {
                    // The update matches both ID and Flag 'F'. A key with no such row updates
                    // nothing and raises no error.
                    Execute("update POS_Guest set Title=@title,GuestName=@guestname,Address_Line1=@address_line1,Address_Line2=@address_line2,City=@city,State=@state,Country=@country,Nationality=@nationality,Phone=@phone,Email=@email,Company=@company,Sex=@sex,ID_Type=@id_type,ID_No=@id_no,gstin_no=@gstin_no where ID=@id and Flag='F'", prms);
                }
                // The log entry is written after either an insert or an update and records the
                // guest name.
                global.InsertMasterLog("Guest Master", txtGuestName.Text.Trim());
                // Clearing first leaves strid "", so the next save inserts. The grid is rebound
                // after that so a new or renamed guest shows at once.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // With strid back at "", the next OK inserts a new row instead of updating the last
            // one loaded.
            strid = "";
            txtGuestCode.Text = "";
            cboTitle.SelectedIndex = -1;
            txtGuestName.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            cboCity.SelectedIndex = -1;
            cboState.SelectedIndex = -1;
            cboCountry.SelectedIndex = -1;
            cboNationality.SelectedIndex = -1;
            txtPhone.Text = "";
            txtEmail.Text = "";
            cboCompany.SelectedIndex = -1;
            cboSex.SelectedIndex = -1;
            txtIDType.Text = "";
            txtIDNo.Text = "";
            txtGSTIN.Text = "";
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // If no row matches, the loop body never runs, and strid and the fields keep whatever
            // they held before. A grid click on a deleted guest therefore leaves the previous
            // guest on screen.
            DataTable dt = GetTable("select * from POS_Guest where ID=@id and Flag='F'", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                // Setting strid here switches cmdok_Click to update this row.
                strid = dr["ID"].ToString();
                SetCombo(cboTitle, dr["Title"].ToString());
                txtGuestName.Text = dr["GuestName"].ToString();
                txtAddress1.Text = dr["Address_Line1"].ToString();
                txtAddress2.Text = dr["Address_Line2"].ToString();
                SetCombo(cboCity, dr["City"].ToString());
                SetCombo(cboState, dr["State"].ToString());
                SetCombo(cboCountry, dr["Country"].ToString());
                SetCombo(cboNationality, dr["Nationality"].ToString());
                txtPhone.Text = dr["Phone"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                SetCombo(cboCompany, dr["Company"].ToString());
                // A stored sex code outside cboSexCodes gives -1, which clears the selection
                // instead of picking a wrong item.
                cboSex.SelectedIndex = Array.IndexOf(cboSexCodes, dr["Sex"].ToString());
                txtIDType.Text = dr["ID_Type"].ToString();
                txtIDNo.Text = dr["ID_No"].ToString();
                txtGSTIN.Text = dr["gstin_no"].ToString();
                // The code box is filled last and equals strid, so leaving it later returns early
                // in txtGuestCode_Leave without reloading and losing edits.
                txtGuestCode.Text = strid;
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header row arrives with index -1 and is ignored.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        /// <summary>
        /// Loads the guest (POS_Guest, Flag F) whose code is in txtGuestCode. Check-in guest update
        /// calls it directly after setting the code. An unknown code clears the form.
        /// </summary>
        public void txtGuestCode_Leave(object sender, EventArgs e)
        {
            try
            {
                string code = txtGuestCode.Text.Trim();
                // Leaving the box blank, or with the guest already loaded, changes nothing. So
                // tabbing out after editing keeps the unsaved changes.
                if (code == "" || code == strid) return;
                // Clearing sets strid to "", so after fillrow strid is still "" only when no row
                // matched.
                cmdNew_Click(this, new EventArgs());
                // When the caller runs this before the form is shown, Load has not yet bound the
                // lists. Binding them here lets SetCombo find the stored values. Load later
                // rebinds and reloads the guest through its saved key.
                if (cboCity.DataSource == null) bindcboCity();
                if (cboState.DataSource == null) bindcboState();
                if (cboCountry.DataSource == null) bindcboCountry();
                if (cboNationality.DataSource == null) bindcboNationality();
                if (cboCompany.DataSource == null) bindcboCompany();
                if (cboTitle.DataSource == null) bindcboTitle();
                fillrow(code);
                if (strid == "") MessageBox.Show("Guest Code not found", "Guest Code");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
