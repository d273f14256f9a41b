/*
 * Occupancy and revenue figures of one day, opened from View > Statistics: the figures the day-end
 * summary sends (rooms, occupied, vacant, out of order, arrivals, departures, bill total, receipts,
 * lodging), worked out for the date picked. On the application date rooms are counted by their
 * room status as the summary counts them; on another date by the stays that covered that night.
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
    public partial class frmstatistics : Form
    {
        public frmstatistics()
        {
            InitializeComponent();
        }

        // First column of the first row, or 0 for no row or NULL (a SUM over no rows).
        private double scalar(string sql, DateTime dt)
        {
            // Every query goes through the connection held in global.conn. Queries without @dt
            // simply ignore the added parameter.
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            // Callers pass a date with no time part, so this string names the whole day.
            cmd.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
            object o = cmd.ExecuteScalar();
            // A SUM over no rows returns DBNull, whose ToString is empty, so it falls into the
            // zero case along with a null result.
            if (o == null || o.ToString() == "")
                return 0;
            return Convert.ToDouble(o);
        }

        /// <summary>
        /// Each button first gets the global.ColorButtonleave look. The close button's
        /// red-to-dark-red gradient is then drawn at its current size and set last, with white text
        /// on top.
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

        private void frmstatistics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a vertical gradient between the two colours from
                // global.objmain. Any failure is swallowed, so painting never raises an error.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void frmstatistics_Load(object sender, EventArgs e)
        {
            // Setting the date comes before showstatistics so the first figures are for the
            // application date. If this changes the value, ValueChanged also runs showstatistics.
            dtpdate.Value = global.AppDate;
            ColorButton();
            showstatistics();
        }

        private void dtpdate_ValueChanged(object sender, EventArgs e)
        {
            showstatistics();
        }

        /// <summary>
        /// Recomputes for the same date, picking up data changed since the last refresh.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            showstatistics();
        }

        private void showstatistics()
        {
            try
            {
                // Dropping the time lets the equality test below and the query parameter both
                // refer to the calendar day.
                DateTime dt = dtpdate.Value.Date;
                // Total counts only 'O' and 'V' rooms, as the summary does.
                double total = scalar("select count(*) from FO_Room_Mst where Room_Status in('O','V')", dt);
                double occupied;
                // On the application date, occupied rooms come from live room status. Otherwise it
                // counts uncancelled stays that arrived on or before the date and leave after it,
                // using Dep_Date when set and Exp_Date otherwise. For example, a stay from the
                // 10th expected out on the 12th counts on the 10th and 11th but not the 12th.
                if (dt == global.AppDate.Date)
                    occupied = scalar("select count(*) from FO_Room_Mst where Room_Status='O'", dt);
                else
                    occupied = scalar("select count(distinct Room_No) from FO_Checkin_Detail where Status<>'C' and Arr_Date<=@dt and isnull(Dep_Date,Exp_Date)>@dt", dt);
                // Rooms whose block range covers the date.
                double ooo = scalar("select count(distinct Room_No) from FO_Block_Room where From_Date<=@dt and To_Date>=@dt", dt);
                // The count is of detail rows, not distinct rooms, and both the check-in header
                // and the detail row must be uncancelled.
                double arrival = scalar("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id and c.flag='F' and a.status<>'C' and b.Arr_Date=@dt and b.Status<>'C'", dt);
                double departure = scalar("select count(*) from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id and c.flag='F' and a.status<>'C' and b.DEP_DATE=@dt and b.Status<>'C'", dt);
                double billamt = scalar("select sum(Total) from FO_Bill_MST where Status<>'C' and DT=@dt", dt);
                double recamt = scalar("select sum(Amount) from FO_REC_TRN where Status<>'C' and DT=@dt", dt);
                double lodging = scalar("select sum(Amount) from FO_Bill_TRN where Status<>'C' and DT=@dt and trn_type in(Select Code from FO_Transaction_Head_Mst where Head='Lodging')", dt);

                // All queries finish before any box is written, so a failure leaves every box
                // showing its previous figures.
                txtTotalRooms.Text = total.ToString("0");
                txtOccupied.Text = occupied.ToString("0");
                // Vacant is derived rather than queried: with 40 rooms in total and 28 occupied,
                // it shows 12.
                txtVacant.Text = (total - occupied).ToString("0");
                txtOutOfOrder.Text = ooo.ToString("0");
                txtArrival.Text = arrival.ToString("0");
                txtDeparture.Text = departure.ToString("0");
                // Amounts show two decimals, while counts show whole numbers.
                txtBillAmount.Text = billamt.ToString("0.00");
                txtReceipt.Text = recamt.ToString("0.00");
                txtLodging.Text = lodging.ToString("0.00");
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
