/*
 * The short lists kept in POS_Online_Mst, one flag at a time, opened modally through
 * objmain.showOnlineMaster: TB restaurant tables (KOT), TL titles and VP visit purposes (check-
 * in), FL floors and BD bed types (Room Master), CM NC guests (NC KOT), VN venues. The caller
 * rebinds its list after it closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmOnlineMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        /// <summary>
        /// Codes stored in the status column, in the same order as the Active and Inactive items of
        /// cboStatus, so a combo index maps straight to a code (0 gives "A", 1 gives "I"); fillrow
        /// maps back with Array.IndexOf, and an unknown code gives -1, which clears the combo.
        /// </summary>
        private static readonly string[] cboStatusCodes = { "A", "I" };

        // Flag of the list being kept, and the window title for it.
        private string strflag = "";
        /// <summary>
        /// Window titles keyed by flag; the constructor falls back to "Online Master" for any flag
        /// not listed here.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> titles = new System.Collections.Generic.Dictionary<string, string> { { "TB", "Table Master" }, { "TL", "Title Master" }, { "VP", "Visit Purpose Master" }, { "FL", "Floor Master" }, { "BD", "Bed Type Master" }, { "CM", "NC Guest Master" }, { "VN", "Venue Master" } };

        public frmOnlineMaster(string flag)
        {
            InitializeComponent();
            // A null flag becomes "", so every query filters on an empty Flag instead of receiving
            // a null parameter.
            strflag = flag ?? "";
            this.Text = titles.ContainsKey(strflag) ? titles[strflag] : "Online Master";
        }

        /// <summary>
        /// Runs a parameterised select on the shared globalclass.conn and returns the rows;
        /// SqlDataAdapter.Fill opens a closed connection itself and leaves it as it found it.
        /// </summary>
        private static DataTable GetTable(string sql, params SqlParameter[] prms)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, globalclass.conn);
            adp.SelectCommand.Parameters.AddRange(prms);
            DataTable dt = new DataTable("tbl");
            adp.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Runs an insert or update on globalclass.conn; unlike Fill, ExecuteNonQuery needs that
        /// connection to be open already.
        /// </summary>
        private static void Execute(string sql, params SqlParameter[] prms)
        {
            SqlCommand cmd = new SqlCommand(sql, globalclass.conn);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
        }

        // Picks the item whose value is value, or none.
        private static void SetCombo(ComboBox cbo, string value)
        {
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

        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        /// <summary>
        /// Both bitmaps are sized from cmdClose, which works because all three panel buttons share
        /// the designer size of 102 by 44.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, objmain.ButtonBackColor1, objmain.ButtonBackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            // cmdClose is in panel2 too, so it first gets the shared gradient here; the red bitmap
            // set below must come after this loop to replace it.
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = objmain.ButtonForeColor;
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

        /// <summary>
        /// Steps run in order inside one try, so if bindgrid fails, the button colouring and the
        /// reset to a new entry are skipped and only the error is shown.
        /// </summary>
        private void frmOnlineMaster_Load(object sender, EventArgs e)
        {
            try
            {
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

        private void frmOnlineMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from the top edge to the bottom; any
                // painting error is swallowed so the form still shows.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Enter before the focused control and moves focus to
        /// the next control in tab order; the grid is left out so Enter keeps its own behaviour
        /// there.
        /// </summary>
        private void frmOnlineMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindgrid()
        {
            DataTable dt = GetTable("select ID as [ID],Description,Code,case status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_Online_Mst where Flag=@flag order by ID", new SqlParameter("@flag", strflag));
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDescription.Text.Trim() == "")
                {
                    MessageBox.Show("Description Can't be Blank", "Description");
                    txtDescription.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same description may not be entered twice.
                DataTable dtdup = GetTable("select ID from POS_Online_Mst where Description=@val and Flag=@flag", new SqlParameter("@val", txtDescription.Text.Trim()), new SqlParameter("@flag", strflag));
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Description Already Exists", "Description");
                        txtDescription.Focus();
                        return;
                    }
                }
                // The parameters are built fresh for each save; the insert simply leaves @id
                // unused.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@code", txtCode.Text.Trim()),
                    new SqlParameter("@description", txtDescription.Text.Trim()),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@flag", strflag),
                    new SqlParameter("@id", strid) };
                // strid is "" after Clear or a save, so the save inserts; after fillrow it holds
                // the loaded ID and the save updates that row within the same flag.
                if (strid == "")
                {
                    Execute("insert into POS_Online_Mst(Code,Description,status,Flag) values(@code,@description,@status,@flag)", prms);
                }
                else
                {
                    Execute("update POS_Online_Mst set Code=@code,Description=@description,status=@status where ID=@id and Flag=@flag", prms);
                }
                // The form is reset before the grid is rebound, so the next save starts as a new
                // entry.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Puts the form into new-entry state; clearing strid is what makes the next save an
        /// insert.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            strid = "";
            txtCode.Text = "";
            txtDescription.Text = "";
            cboStatus.SelectedIndex = -1;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // The flag is also matched, so an ID from another list loads nothing; with no row
            // found, the controls and strid keep their previous values.
            DataTable dt = GetTable("select * from POS_Online_Mst where ID=@id and Flag=@flag", new SqlParameter("@id", id), new SqlParameter("@flag", strflag));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                txtCode.Text = dr["Code"].ToString();
                txtDescription.Text = dr["Description"].ToString();
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["status"].ToString());
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row arrive with index -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Cell 0 holds the ID, as bindgrid lists it first.
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
