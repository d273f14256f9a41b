/*
 * Housekeeping report for one date, opened from Report > Miscellaneous Reports > House Keeping
 * Report. Print lists the active rooms with their type and floor, whether the room was occupied
 * (and by whom), blocked or vacant that day, and its housekeeping state: Dirty when the day's
 * FO_HouseKeeping_Detail row says D, else Clean. The options keep all rooms, only dirty or only
 * clean ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmHouseKeepingReport : Form
    {
        /// <summary>
        /// Only builds the designer controls; the date default and the button colours are applied
        /// later, in the Load handler.
        /// </summary>
        public frmHouseKeepingReport()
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
            // The bitmap is not disposed here, because every button keeps it as its background
            // image and it has to live as long as the form.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // Only direct children of the form are visited; both buttons sit on the form itself
            // rather than in panel1, so both are reached.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This runs after the loop, so btnclose's red gradient and white text replace the
            // shared look it was just given.
            Bitmap vbitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap1))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap1.Width, vbitmap1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            btnclose.BackgroundImage = vbitmap1;
            btnclose.ForeColor = Color.White;
        }

        private void frmHouseKeepingReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // At 90 degrees the gradient runs from FormBackColor1 at the top to FormBackColor2
                // at the bottom; any exception while painting is swallowed.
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
            // Each name, value pair becomes one parameter, and a null value is sent as
            // DBNull.Value so SQL receives NULL; Fill opens global.conn itself if it is closed.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmHouseKeepingReport_Load(object sender, EventArgs e)
        {
            // Defaults to the application's working date; ColorButton runs here, after
            // InitializeComponent has sized the buttons.
            dateTimePicker1.Value = global.AppDate;
            ColorButton();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl = new DataTable("HK");
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("RoomType", typeof(string));
                tbl.Columns.Add("Floor", typeof(string));
                tbl.Columns.Add("Occupancy", typeof(string));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("HKStatus", typeof(string));

                // .Date drops the time of day, so @dt is midnight of the chosen day for both the
                // DT=@dt match and the range tests below.
                DateTime asondate = dateTimePicker1.Value.Date;
                // Only rooms with Status 'A' in the current property, in RoomNo order; the left
                // join keeps a room whose type has no master row, with an empty type.
                DataTable dt = gettable("select a.RoomNo,b.Room_Type,a.Floor from FO_Room_Mst a left outer join FO_Room_Type_Mst b on a.Room_Type=b.ID where a.Status='A' and a.Property_ID=@propertyid order by a.RoomNo", "@propertyid", global.objmain.Get_PropertyId());
                foreach (DataRow dr in dt.Rows)
                {
                    string roomno = dr["RoomNo"].ToString();
                    string hkstatus = "Clean";
                    // If the day has several rows, one D among them marks the room Dirty; no row
                    // at all leaves it Clean.
                    DataTable hk = gettable("select STS from FO_HouseKeeping_Detail where Room_No=@roomno and DT=@dt", "@roomno", roomno, "@dt", asondate);
                    foreach (DataRow drh in hk.Rows)
                    {
                        if (drh["STS"].ToString() == "D") hkstatus = "Dirty";
                    }
                    // With optall checked neither test applies and every room is kept; rooms
                    // filtered out here skip the occupancy and block queries.
                    if (optdirty.Checked && hkstatus != "Dirty") continue;
                    if (optclean.Checked && hkstatus != "Clean") continue;

                    // Occupied when a stay that is not cancelled covers the night of the date.
                    string guestname = "";
                    string occupancy = "Vacant";
                    // Dep_Date is exclusive: a stay arriving on the 10th and departing on the 12th
                    // shows Occupied on the 10th and 11th and Vacant on the 12th. If several stays
                    // match, the guest name from the last row is kept.
                    DataTable occ = gettable("select c.GuestName from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.GuestID=c.ID and a.Status<>'C' and b.Status<>'C' and b.Room_No=@roomno and b.Arr_Date<=@dt and (b.Dep_Date is null or b.Dep_Date>@dt)", "@roomno", roomno, "@dt", asondate);
                    foreach (DataRow dro in occ.Rows)
                    {
                        occupancy = "Occupied";
                        guestname = dro["GuestName"].ToString();
                    }
                    if (occupancy == "Vacant")
                    {
                        // Only a vacant room is checked, so an occupied room never shows Blocked;
                        // To_Date is inclusive, so a block from the 10th to the 12th covers all
                        // three days, and a null To_Date has no end.
                        DataTable blk = gettable("select Remark from FO_Block_Room where Room_No=@roomno and From_Date<=@dt and (To_Date is null or To_Date>=@dt)", "@roomno", roomno, "@dt", asondate);
                        if (blk.Rows.Count > 0) occupancy = "Blocked";
                    }

                    DataRow rw = tbl.NewRow();
                    rw["RoomNo"] = roomno;
                    rw["RoomType"] = dr["Room_Type"].ToString();
                    rw["Floor"] = dr["Floor"].ToString();
                    rw["Occupancy"] = occupancy;
                    rw["GuestName"] = guestname;
                    rw["HKStatus"] = hkstatus;
                    tbl.Rows.Add(rw);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_House_Keeping();
                cryRpt.SetDataSource(tbl);
                // Subreport 0 receives every POS_COMP row, with the name and three address lines.
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The single quotes make the formula a string literal; only the date part of the
                // picker is printed, as dd/MM/yyyy.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'House Keeping Report As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // A failing query or report step ends up here; the message is shown and no report
                // opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
