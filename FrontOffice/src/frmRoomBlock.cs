/*
 * Blocks a room (out of order) for a date range with a reason, opened from House Keeping > Block
 * Room. A block is one FO_Block_Room row, both dates inclusive; Room Chart paints the room orange,
 * Transfer Room and check-in leave it out and the day-end summary counts it out of order while the
 * range covers the application date. The grid lists the blocks that have not ended; Release ends
 * the chosen one.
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
    public partial class frmRoomBlock : Form
    {
        public frmRoomBlock()
        {
            InitializeComponent();
        }

        private DataSet getdataset(string sql, params object[] values)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1]);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// Takes the same name/value pairs as getdataset, but for insert, update and delete
        /// statements. The row count that ExecuteNonQuery returns is dropped.
        /// </summary>
        private void execute(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
                cmd.Parameters.AddWithValue(values[i].ToString(), values[i + 1]);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The shared leave style goes only to buttons that sit directly on the form, because
        /// this.Controls does not reach buttons inside a container. Close is then given its own
        /// vertical red-to-dark-red bitmap, sized to that button.
        /// </summary>
        private void ColorButton()
        {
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

        private void frmRoomBlock_Paint(object sender, PaintEventArgs e)
        {
            // The brush constructor throws when the client area has no width or height, as on a
            // minimized form. The empty catch then leaves the gradient unpainted for that pass.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void frmRoomBlock_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, which is the earliest From date that
            // save accepts.
            dtpFrom.Value = global.AppDate;
            dtpTo.Value = global.AppDate;
            bindroomNo();
            bindblock();
            ColorButton();
        }

        /// <summary>
        /// Only rooms with Status 'A' in the current property are offered, sorted by room number.
        /// The combo is cleared first, so a second call does not add duplicates.
        /// </summary>
        private void bindroomNo()
        {
            cboroomNo.Items.Clear();
            DataSet ds = getdataset("select RoomNo from FO_Room_Mst where Status='A' and Property_ID=@pid order by RoomNo", "@pid", global.objmain.Get_PropertyId());
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboroomNo.Items.Add(dr["RoomNo"].ToString());
        }

        /// <summary>
        /// Blocks that end on or after the application date; each row keeps its From_Date in Tag.
        /// </summary>
        private void bindblock()
        {
            grd.Rows.Clear();
            // The application date goes in as yyyy/MM/dd text. The To_Date>= test keeps a block
            // whose last day is today, because both dates are inclusive.
            DataSet ds = getdataset("select Room_No,From_Date,To_Date,Remark from FO_Block_Room where To_Date>=@dt order by Room_No,From_Date", "@dt", global.AppDate.ToString("yyyy/MM/dd"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The grid shows dates as dd/MM/yyyy text. The Tag keeps the DateTime, so release
                // does not have to parse the shown text back.
                int i = grd.Rows.Add(new string[] { dr["Room_No"].ToString(), Convert.ToDateTime(dr["From_Date"]).ToString("dd/MM/yyyy"), Convert.ToDateTime(dr["To_Date"]).ToString("dd/MM/yyyy"), dr["Remark"].ToString() });
                grd.Rows[i].Tag = Convert.ToDateTime(dr["From_Date"]);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Date drops the time part, so every comparison and every stored date is a whole
                // day.
                DateTime from = dtpFrom.Value.Date;
                DateTime to = dtpTo.Value.Date;
                if (cboroomNo.Text == "")
                {
                    MessageBox.Show("Room No Can't be Blank", "Room No");
                    cboroomNo.Focus();
                    return;
                }
                // A block cannot start in the past. A From date equal to the application date
                // itself passes.
                if (from < global.AppDate.Date)
                {
                    MessageBox.Show("From Date Can't be before Application Date", "From Date");
                    dtpFrom.Focus();
                    return;
                }
                if (to < from)
                {
                    MessageBox.Show("To Date Can't be before From Date", "To Date");
                    dtpTo.Focus();
                    return;
                }
                if (txtReason.Text.Trim() == "")
                {
                    MessageBox.Show("Reason Can't be Blank", "Reason");
                    txtReason.Focus();
                    return;
                }
                // Two blocks of one room may not share a day.
                DataSet ds = getdataset("select count(*) from FO_Block_Room where Room_No=@roomno and From_Date<=@to and To_Date>=@from", "@roomno", cboroomNo.Text, "@to", to.ToString("yyyy/MM/dd"), "@from", from.ToString("yyyy/MM/dd"));
                // The count comes from an inclusive overlap test: an existing block overlaps when
                // it starts on or before the new To and ends on or after the new From. With a
                // block from the 5th to the 8th, a new one from the 8th to the 10th is refused
                // because 8 >= 8, while one from the 9th to the 10th is allowed. This also keeps
                // Room_No plus From_Date unique, which release relies on.
                if (Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                {
                    MessageBox.Show("Room Already Blocked for these Dates", "Block Room");
                    return;
                }
                // A guest is in the room today, so a block cannot start today.
                if (from == global.AppDate.Date)
                {
                    // Room_Status 'O' in the room master marks the room occupied. A block that
                    // starts on a later day skips this check.
                    ds = getdataset("select count(*) from FO_Room_Mst where RoomNo=@roomno and Room_Status='O'", "@roomno", cboroomNo.Text);
                    if (Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                    {
                        MessageBox.Show("Room is Occupied", "Block Room");
                        return;
                    }
                }
                // Both dates are stored as yyyy/MM/dd text, and the reason is stored trimmed, as
                // it was validated above.
                execute("insert into FO_Block_Room(Room_No,From_Date,To_Date,Remark) values(@roomno,@from,@to,@remark)", "@roomno", cboroomNo.Text, "@from", from.ToString("yyyy/MM/dd"), "@to", to.ToString("yyyy/MM/dd"), "@remark", txtReason.Text.Trim());
                MessageBox.Show("Room Blocked Successfully", "Block Room");
                // Clearing also rebinds the grid, so the new block appears in the list.
                btnclear_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// A block already running ends the day before the application date, so the days it
        /// covered stay on record; one not yet begun is removed.
        /// </summary>
        private void btnrelease_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row that bindblock fills carries its From_Date in Tag. Without a selected
                // row that holds one, no block can be matched.
                if (grd.CurrentRow == null || grd.CurrentRow.Tag == null)
                {
                    MessageBox.Show("Select a Blocked Room", "Release Room");
                    return;
                }
                // Room_No and From_Date together pick out one block, because the overlap check on
                // save stops two blocks of one room from starting on the same day.
                string roomno = grd.CurrentRow.Cells[0].Value.ToString();
                DateTime from = (DateTime)grd.CurrentRow.Tag;
                if (MessageBox.Show("Sure to Release Room " + roomno, "Release Room", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                // Example with an application date of the 10th: a block from the 5th to the 15th
                // is cut to end on the 9th. A block starting on the 12th, or one starting on the
                // 10th itself, is deleted.
                if (from < global.AppDate.Date)
                    execute("update FO_Block_Room set To_Date=@to where Room_No=@roomno and From_Date=@from", "@to", global.AppDate.AddDays(-1).ToString("yyyy/MM/dd"), "@roomno", roomno, "@from", from.ToString("yyyy/MM/dd"));
                else
                    execute("delete from FO_Block_Room where Room_No=@roomno and From_Date=@from", "@roomno", roomno, "@from", from.ToString("yyyy/MM/dd"));
                MessageBox.Show("Room Released Successfully", "Release Room");
                // Rebinding drops a cut block from the grid, because its To_Date is now before the
                // application date.
                bindblock();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Resets every input to its starting value and reloads the grid. Save calls this after
        /// each successful insert.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            cboroomNo.SelectedIndex = -1;
            cboroomNo.Text = "";
            dtpFrom.Value = global.AppDate;
            dtpTo.Value = global.AppDate;
            txtReason.Text = "";
            bindblock();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
