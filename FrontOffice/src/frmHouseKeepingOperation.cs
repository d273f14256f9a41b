/*
 * Marks dirty rooms clean for the application date, opened from House Keeping > Clean Room. The
 * grid lists the rooms whose FO_HouseKeeping_Detail row of the day says STS 'D' (marked by Dirty
 * Room or by check-out); each ticked room's row becomes STS 'C', so Room Chart no longer paints it
 * yellow and Transfer Room accepts it again.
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
    public partial class frmHouseKeepingOperation : Form
    {
        public frmHouseKeepingOperation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styles each Button placed directly on the form, then gives the close button its own
        /// look; buttons inside a panel or group box are not in this.Controls and are skipped.
        /// </summary>
        private void ColorButton()
        {
            foreach (Button b in this.Controls.OfType<Button>())
                global.ColorButtonleave(b);
            // The bitmap takes the button's size at the moment of the call, so resizing btnclose
            // later does not redraw the gradient.
            Bitmap bm = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                Rectangle re = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(re, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            // Set after the loop, so this gradient is what stays on btnclose instead of the shared
            // styling the loop gave it.
            this.btnclose.BackgroundImage = bm;
            this.btnclose.ForeColor = Color.White;
        }

        private void frmHouseKeepingOperation_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting, such as a brush built on an empty client area when the
            // form is minimized, is swallowed and the background is left as it was.
            try
            {
                // Angle 90 runs from the first colour at the top to the second at the bottom; both
                // colours are read from the main form on every paint.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void frmHouseKeepingOperation_Load(object sender, EventArgs e)
        {
            // The picker only displays the day; bindroom and btnsave read global.AppDate directly,
            // so both work on the same DT.
            dtpdate.Value = global.AppDate;
            bindroom();
            ColorButton();
        }

        private void bindroom()
        {
            // Cleared first so a reload after saving does not stack rows; unticking chkAll then
            // touches no rows because the grid is already empty.
            grd.Rows.Clear();
            chkAll.Checked = false;
            // The left join keeps a room whose type has no match, which then shows an empty Room
            // Type cell. Fill opens and closes global.conn itself if it is closed.
            SqlDataAdapter da = new SqlDataAdapter("select a.RoomNo,b.Room_Type,a.Room_Status from FO_Room_Mst a left outer join FO_Room_Type_Mst b on a.Room_Type=b.ID where a.Property_ID=@pid and a.RoomNo in(select Room_No from FO_HouseKeeping_Detail where DT=@dt and STS='D') order by a.RoomNo", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            // Passed as a year/month/day string, the same form btnsave writes, so both match the
            // same DT rows.
            da.SelectCommand.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            // Cells go in grid column order: tick, room number, type, status. Any Room_Status
            // other than 'O', including null, shows as Vacant.
            foreach (DataRow dr in ds.Tables[0].Rows)
                grd.Rows.Add(false, dr["RoomNo"].ToString(), dr["Room_Type"].ToString(), dr["Room_Status"].ToString() == "O" ? "Occupied" : "Vacant");
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Overwrites every row, so unticking Select All also clears ticks set by hand.
            foreach (DataGridViewRow row in grd.Rows)
                row.Cells[0].Value = chkAll.Checked;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox still in edit; without it the last tick clicked would not be
                // read as checked.
                grd.EndEdit();
                // A tick cell never touched can hold null, which Convert.ToBoolean reads as false,
                // so only ticked rows are taken.
                var rooms = grd.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[0].Value)).Select(r => r.Cells[1].Value.ToString()).ToList();
                if (rooms.Count == 0)
                {
                    MessageBox.Show("Select Room", "Clean Room");
                    return;
                }
                foreach (string roomno in rooms)
                {
                    // One command per room on the shared connection, which unlike Fill must
                    // already be open here. An exception stops the loop: rooms before it stay
                    // cleaned, later ones are not, and the grid is not reloaded.
                    SqlCommand cmd = new SqlCommand("update FO_HouseKeeping_Detail set STS='C' where Room_No=@roomno and DT=@dt", global.conn);
                    cmd.Parameters.AddWithValue("@roomno", roomno);
                    cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Room Cleaned", "Clean Room");
                // Reloads so the rooms just set to 'C' drop out of the list.
                bindroom();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
