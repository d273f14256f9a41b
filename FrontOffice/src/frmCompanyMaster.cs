/*
 * Company master (FO_Company_Master), opened from Master > Company Master. Companies are offered
 * at check-in (Ref By Company), on bills (name, address, GST No) and in the company ledger. A row
 * picked in the list is loaded for editing; Save inserts or updates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmCompanyMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        /// <summary>
        /// Item order of cboStatus maps to these codes: index 0 saves "A" and index 1 saves "I",
        /// the same two codes bindgrid turns into Active and Inactive. fillrow maps back with
        /// Array.IndexOf, so a stored code not in this array leaves no status selected.
        /// </summary>
        private static readonly string[] cboStatusCodes = { "A", "I" };

        public frmCompanyMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a parameterised select on the shared global.conn into a table named "tbl". Fill
        /// opens a closed connection itself and closes it again, so callers need not manage the
        /// connection for reads.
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
        /// Unlike GetTable, ExecuteNonQuery needs global.conn to be open already when it is called.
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
            // Clearing first means a value with no matching item leaves the combo empty instead of
            // keeping the previous row's choice.
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                // Items are DataRowView because the combos are bound to DataTables. Values are
                // compared as text, so a stored City of 7 matches the item whose ID is 7.
                DataRowView rv = cbo.Items[i] as DataRowView;
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// TryParse sets d to 0 when parsing fails, so text that is not a number gives 0 rather
        /// than an error.
        /// </summary>
        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        private void ColorButton()
        {
            // A single gradient bitmap, sized from cmdClose, is shared by every button in panel2.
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

            // This runs after the loop so that cmdClose, which is also in panel2, ends up red and
            // not in the theme colours.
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

        private void frmCompanyMaster_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                // The combos are bound before cmdNew_Click runs, because it clears their selection
                // and would otherwise have nothing to reset.
                bindcboCity();
                bindcboState();
                bindcboCountry();
                bindgrid();
                ColorButton();
                // The form opens in new-entry mode with strid empty. Any error during load is
                // shown, and the form stays open.
                this.cmdNew_Click(this, new EventArgs());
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

        private void frmCompanyMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom. A minimized form
                // has an empty client rectangle, which the brush constructor rejects, and the
                // empty catch keeps that from breaking painting.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmCompanyMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order. Grids are left out so Enter
            // keeps its usual behaviour there.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboCity()
        {
            // POS_GEOGRAPHY holds cities, states and countries together, told apart by Flag. The
            // value saved is the row ID, not the name.
            DataTable dt = GetTable("select ID,City from POS_GEOGRAPHY where Flag='T' order by City");
            cboCity.DataSource = dt;
            cboCity.DisplayMember = "City";
            cboCity.ValueMember = "ID";
            // Binding selects the first row, so the selection is cleared to start with no city.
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

        private void bindgrid()
        {
            DataTable dt = GetTable("select ID as [Code],Name,GST_NO as [GST No],Phone,case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Company_Master order by Name");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Company Name Can't be Blank", "Company Name");
                    txtName.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same company name may not be entered twice.
                DataTable dtdup = GetTable("select ID from FO_Company_Master where Name=@val", new SqlParameter("@val", txtName.Text.Trim()));
                // A match whose ID equals strid is the record being edited, so keeping its own
                // name passes. For example, editing ID 5 named ABC and saving ABC finds only 5 and
                // goes on. For a new entry strid is empty, so any match blocks the save.
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Company Name Already Exists", "Company Name");
                        txtName.Focus();
                        return;
                    }
                }
                // An unselected city, state or country is saved as 0. The same array serves both
                // statements; @id is used only by the update.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@name", txtName.Text.Trim()),
                    new SqlParameter("@address_line1", txtAddress1.Text.Trim()),
                    new SqlParameter("@address_line2", txtAddress2.Text.Trim()),
                    new SqlParameter("@city", cboCity.SelectedIndex == -1 ? (object)0 : cboCity.SelectedValue),
                    new SqlParameter("@state", cboState.SelectedIndex == -1 ? (object)0 : cboState.SelectedValue),
                    new SqlParameter("@country", cboCountry.SelectedIndex == -1 ? (object)0 : cboCountry.SelectedValue),
                    new SqlParameter("@gst_no", txtGSTNo.Text.Trim()),
                    new SqlParameter("@phone", txtPhone.Text.Trim()),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@id", strid) };
                // An empty strid means the entry did not come from fillrow, so it is inserted. ID
                // is left out of the insert, so the database supplies it.
                if (strid == "")
                {
                    Execute("insert into FO_Company_Master(Name,Address_LINE1,Address_LINE2,City,State,Country,GST_NO,Phone,Status) values(@name,@address_line1,@address_line2,@city,@state,@country,@gst_no,@phone,@status)", prms);
                }
                else
                {
                    Execute("update FO_Company_Master set Name=@name,Address_LINE1=@address_line1,Address_LINE2=@address_line2,City=@city,State=@state,Country=@country,GST_NO=@gst_no,Phone=@phone,Status=@status where ID=@id", prms);
                }
                // The log is written only after the insert or update succeeds; an exception skips
                // it and keeps the entries on screen.
                global.InsertMasterLog("Company Master", txtName.Text.Trim());
                // Resets to new-entry mode before the grid is reloaded, so the next Save cannot
                // overwrite the record just saved.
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
            // Clearing strid is what makes the next Save insert rather than update.
            strid = "";
            txtName.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            cboCity.SelectedIndex = -1;
            cboState.SelectedIndex = -1;
            cboCountry.SelectedIndex = -1;
            txtGSTNo.Text = "";
            txtPhone.Text = "";
            cboStatus.SelectedIndex = -1;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            DataTable dt = GetTable("select * from FO_Company_Master where ID=@id", new SqlParameter("@id", id));
            // When no row matches, the loop does not run, leaving the controls and strid
            // unchanged.
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                txtName.Text = dr["Name"].ToString();
                txtAddress1.Text = dr["Address_LINE1"].ToString();
                txtAddress2.Text = dr["Address_LINE2"].ToString();
                SetCombo(cboCity, dr["City"].ToString());
                SetCombo(cboState, dr["State"].ToString());
                SetCombo(cboCountry, dr["Country"].ToString());
                txtGSTNo.Text = dr["GST_NO"].ToString();
                txtPhone.Text = dr["Phone"].ToString();
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["Status"].ToString());
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header row.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
