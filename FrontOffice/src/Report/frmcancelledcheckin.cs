/*
 * Cancelled check-in report for a date range, opened from Report > MIS Report > Cancelled
 * Checkin Report. Print lists the registrations of the period whose status is C, one row per
 * room, with guest, arrival, tariff and pax, who made the check-in, and the reason the cancel
 * left in POS_Transaction_log under the registration number, if any.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report.Report
{
    public partial class frmcancelledcheckin : Form
    {
        public frmcancelledcheckin()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// One gradient bitmap, sized to btnok, serves every button on the form; btnclose then gets
        /// its own red one.
        /// </summary>
        private void ColorButton()
        {
            // The shared bitmap is sized to btnok; btnclose has the same 124 by 45 size, so the
            // bitmap fits either button until btnclose gets its own.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // Every Button directly on the form gets the theme bitmap and text color; btnclose is
            // covered again just after.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap vbitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap1))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap1.Width, vbitmap1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // This is set last, so red and white win over the theme for the Close button.
            btnclose.BackgroundImage = vbitmap1;
            btnclose.ForeColor = Color.White;
        }

        private void frmcancelledcheckin_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area from the first to the second theme color, top to bottom;
                // the empty catch lets painting go on if the brush cannot be built, for example
                // over a zero-size area.
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs a select on global.conn; values come as name, value pairs ("@dt", date, ...).
        /// </summary>
        private DataTable gettable(string sql, params object[] values)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            // Name and value alternate in values; an odd count throws on the unpaired name.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value becomes DBNull.Value so SQL Server receives NULL.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmcancelledcheckin_Load(object sender, EventArgs e)
        {
            // Both ends default to global.AppDate before ColorButton runs.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Eleven columns, one row per room of a cancelled registration; CancelledBy and
                // Reason are filled only from the log.
                DataTable tbl = new DataTable("CancelledCheckin");
                tbl.Columns.Add("RegNo", typeof(string));
                tbl.Columns.Add("dt", typeof(DateTime));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("arrdate", typeof(DateTime));
                tbl.Columns.Add("arrtime", typeof(DateTime));
                tbl.Columns.Add("Tariff", typeof(double));
                tbl.Columns.Add("Pax", typeof(int));
                tbl.Columns.Add("Uid", typeof(string));
                tbl.Columns.Add("CancelledBy", typeof(string));
                tbl.Columns.Add("Reason", typeof(string));

                // Inner joins drop a registration with no detail line, or a line whose guest ID
                // has no POS_Guest row. Rows come in date, registration and SN order, so a
                // two-room registration gives two adjacent rows. The To bound is midnight, so
                // later times on that day fall outside.
                DataTable dt = gettable("select a.GR_No,a.DT,a.UID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Tariff,b.Adult,c.GuestName from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.GuestID=c.ID and a.Status='C' and a.DT>=@from and a.DT<=@to order by a.DT,a.GR_No,b.SN", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    rw["RegNo"] = dr["GR_No"].ToString();
                    rw["dt"] = Convert.ToDateTime(dr["DT"]);
                    rw["RoomNo"] = dr["Room_No"].ToString();
                    rw["GuestName"] = dr["GuestName"].ToString();
                    // Convert throws on DBNull, so a null arrival date, time, tariff or adult
                    // count ends the whole print in the error box.
                    rw["arrdate"] = Convert.ToDateTime(dr["Arr_Date"]);
                    rw["arrtime"] = Convert.ToDateTime(dr["Arr_Time"]);
                    rw["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                    // Pax is the Adult column alone.
                    rw["Pax"] = Convert.ToInt32(dr["Adult"]);
                    // This is the UID of the FO_Checkin row, the user who made the check-in, not
                    // the canceller.
                    rw["Uid"] = dr["UID"].ToString();
                    // The last log entry on the registration tells who cancelled it and why.
                    DataTable log = gettable("select UID,Reason,Remark from POS_Transaction_log where Ref_No=@regno order by DT", "@regno", dr["GR_No"].ToString());
                    // Each log row overwrites the two fields, so with entries ordered by DT the
                    // latest one stands; with no entries both stay DBNull. The query runs once per
                    // detail row, so a three-room registration reads the same log three times.
                    foreach (DataRow drl in log.Rows)
                    {
                        rw["CancelledBy"] = drl["UID"].ToString();
                        // An empty or null Reason falls back to Remark.
                        rw["Reason"] = drl["Reason"].ToString() != "" ? drl["Reason"].ToString() : drl["Remark"].ToString();
                    }
                    tbl.Rows.Add(rw);
                }

                // FO_Cancelled_Checkin resolves through this form's namespace; its first subreport
                // takes the POS_COMP company rows.
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new FO_Cancelled_Checkin();
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // Quoted as a Crystal string literal; only the picked dates, in dd/MM/yyyy, change
                // the heading.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Cancelled Checkin Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // A failed query or conversion is reported by its message only, and no partial
                // report is shown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
