/*
 * Guest search, opened as an MDI child from View > Guest Explorer. Search lists the front-office
 * guests (POS_Guest Flag 'F') whose name, phone or company (FO_Company_Master) contains the text
 * typed; picking a guest lists that guest's stays from the check-in rooms, latest first.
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
    public partial class frmGuestExplorer : Form
    {
        public frmGuestExplorer()
        {
            InitializeComponent();
        }

        private DataSet getdataset(string sql, string paramname, object paramvalue)
        {
            // Only one parameter is supported. AddWithValue infers the SQL type from the value, so
            // showstay passes an int and the search passes a string. Callers read the filled table
            // through Tables[0].
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue(paramname, paramvalue);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        private void ColorButton()
        {
            // Every button placed directly on the form gets the common style first; the red close
            // button below then overrides it, so this order matters.
            foreach (Button b in this.Controls.OfType<Button>())
                global.ColorButtonleave(b);
            Bitmap bm = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                Rectangle re = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(re, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            this.btnclose.BackgroundImage = bm;
            this.btnclose.ForeColor = Color.White;
        }

        private void frmGuestExplorer_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void frmGuestExplorer_Load(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids are cleared before validation, so an empty or failed search leaves no
                // rows from an earlier search.
                grdGuest.Rows.Clear();
                grdStay.Rows.Clear();
                if (txtSearch.Text.Trim() == "")
                {
                    MessageBox.Show("Enter Text to Search", "Guest Explorer");
                    txtSearch.Focus();
                    return;
                }
                // The option picks the column; the text is matched anywhere in it.
                string col = optPhone.Checked ? "a.Phone" : optCompany.Checked ? "b.Name" : "a.GuestName";
                // Wrapping the text in % matches it anywhere, so "ram" finds both Ramesh and
                // Sriram. LIKE also treats % or _ typed by the user as wildcards. The left join
                // keeps guests without a company, though such guests never match a Company search.
                DataSet ds = getdataset("select a.ID,a.GuestName,a.Phone,b.Name as Company from POS_Guest a left outer join FO_Company_Master b on a.Company=b.ID where a.Flag='F' and " + col + " like @text order by a.GuestName", "@text", "%" + txtSearch.Text.Trim() + "%");
                foreach (DataRow dr in ds.Tables[0].Rows)
                    grdGuest.Rows.Add(dr["ID"].ToString(), dr["GuestName"].ToString(), dr["Phone"].ToString(), dr["Company"].ToString());
                // After a successful search, the stays of the first guest are shown without a
                // click.
                if (grdGuest.Rows.Count == 0)
                    MessageBox.Show("No Guest Found", "Guest Explorer");
                else
                    showstay(grdGuest.Rows[0].Cells[0].Value.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnsearch_Click(sender, e);
        }

        private void grdGuest_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                showstay(grdGuest.Rows[e.RowIndex].Cells[0].Value.ToString());
        }

        /// <summary>
        /// One row per room stay: the departure shown is the actual one, or the expected one while
        /// the guest is in house.
        /// </summary>
        private void showstay(string guestid)
        {
            grdStay.Rows.Clear();
            // The guest ID is read from the hidden first column and converted to int. Only stays
            // with a matching FO_Checkin row are listed. The newest arrival comes first, and stays
            // with the same arrival date are ordered by GR_No.
            DataSet ds = getdataset("select a.GR_No,a.Room_No,a.Arr_Date,a.Exp_Date,a.Dep_Date,a.Tariff,a.Status,b.Bill_No from FO_Checkin_Detail a,FO_Checkin b where a.GR_No=b.GR_No and a.GuestID=@guestid order by a.Arr_Date desc,a.GR_No", "@guestid", Convert.ToInt32(guestid));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string arr = dr["Arr_Date"].ToString() == "" ? "" : Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MM/yyyy");
                // A blank Dep_Date falls back to Exp_Date, and the date is shown blank when both
                // are empty.
                object d = dr["Dep_Date"].ToString() != "" ? dr["Dep_Date"] : dr["Exp_Date"];
                string dep = d.ToString() == "" ? "" : Convert.ToDateTime(d).ToString("dd/MM/yyyy");
                // Status codes I, O and C are spelled out; any other code is shown as stored.
                string sts = dr["Status"].ToString() == "I" ? "In House" : dr["Status"].ToString() == "O" ? "Checked Out" : dr["Status"].ToString() == "C" ? "Cancelled" : dr["Status"].ToString();
                // A tariff of 1500 is shown as 1500.00, and a null tariff is shown blank.
                string tariff = dr["Tariff"].ToString() == "" ? "" : Convert.ToDouble(dr["Tariff"]).ToString("0.00");
                grdStay.Rows.Add(dr["GR_No"].ToString(), dr["Room_No"].ToString(), arr, dep, tariff, sts, dr["Bill_No"].ToString());
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
