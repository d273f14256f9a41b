/*
 * OTA / travel agent master (FO_Agent_MST), opened from Master > OTA/Travel Agent Master. Active
 * agents are offered at check-in when Ref By is an OTA or travel agent; COMM is the agent's
 * commission percent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmagentmaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        /// <summary>
        /// Matches cboStatus items by position, so index 0 ("Active") is "A" and index 1
        /// ("Inactive") is "I". cmdok_Click turns the index into a code, and fillrow turns the code
        /// back with Array.IndexOf. An unknown code gives -1, so nothing is selected.
        /// </summary>
        private static readonly string[] cboStatusCodes = { "A", "I" };

        public frmagentmaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a table named "tbl" through the shared connection, with the parameters added as
        /// given.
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
        /// Runs a statement on the shared connection with the given parameters.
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
            // Starting at -1 means that when no item matches, none stays selected. Only
            // DataRowView items are compared, through the combo's ValueMember.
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
        /// Trims the text and parses it; text that does not parse gives 0. For example "12.5 "
        /// gives 12.5, while "abc" or "" gives 0.
        /// </summary>
        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        /// <summary>
        /// Builds one vertical gradient bitmap, sized to cmdClose, and shares it among all buttons
        /// in panel2. The loop also gives cmdClose the shared bitmap, so cmdClose must get its red
        /// bitmap afterwards, as the last step does.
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

        private void frmagentmaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs labels, grid colour, grid data and buttons in order, then clears the entry
                // controls, which puts the form in new-record mode.
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                bindgrid();
                ColorButton();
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

        private void frmagentmaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmagentmaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, except while the grid has focus.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindgrid()
        {
            // Shows status codes as words. Code is column 0, which the row-click handlers read to
            // choose the row.
            DataTable dt = GetTable("select Code,Name,GStin as [GSTIN],COMM as [Comm %],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from FO_Agent_MST order by Name");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Agent Name Can't be Blank", "Agent Name");
                    txtName.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same agent name may not be entered twice.
                DataTable dtdup = GetTable("select Code from FO_Agent_MST where Name=@val", new SqlParameter("@val", txtName.Text.Trim()));
                // Any row with this name but a different code blocks the save. When editing, the
                // row's own code equals strid, so keeping its name passes: code 5 named "X" can be
                // saved as "X" again.
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Agent Name Already Exists", "Agent Name");
                        txtName.Focus();
                        return;
                    }
                }
                // Both statements use the same array, and the insert leaves @id unused. Status
                // cannot be -1 here because of the check above.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@name", txtName.Text.Trim()),
                    new SqlParameter("@gstin", txtGSTin.Text.Trim()),
                    new SqlParameter("@comm", ToNumber(txtComm.Text)),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@id", strid) };
                // An empty strid means a new agent. The insert supplies no Code, so the key comes
                // from the table.
                if (strid == "")
                {
                    Execute("insert into FO_Agent_MST(Name,GStin,COMM,Status) values(@name,@gstin,@comm,@status)", prms);
                }
                else
                {
                    Execute("update FO_Agent_MST set Name=@name,GStin=@gstin,COMM=@comm,Status=@status where Code=@id", prms);
                }
                // Logs the save, clears the controls back to new-record mode, then reloads the
                // grid so it shows the change.
                global.InsertMasterLog("OTA/Travel Agent Master", txtName.Text.Trim());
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
            // Resetting strid makes the next save an insert, not an update.
            strid = "";
            txtName.Text = "";
            txtGSTin.Text = "";
            txtComm.Text = "";
            cboStatus.SelectedIndex = -1;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            DataTable dt = GetTable("select * from FO_Agent_MST where Code=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                // Setting strid to the loaded code makes the next save update this row.
                strid = dr["Code"].ToString();
                txtName.Text = dr["Name"].ToString();
                txtGSTin.Text = dr["GStin"].ToString();
                txtComm.Text = dr["COMM"].ToString();
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["Status"].ToString());
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative index means the column header row and is ignored.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell loads the row in the same way as clicking its header.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
