/*
 * Check-in / check-out list for a date range, opened from Report > Checkin/Checkout Report >
 * Periodic Checkin / Checkout Report: the single-day list of frmcheckincheckoutreport over a
 * period. Checkin lists arrivals in the period, Checkout departures in it, All both, each row
 * with its status. Cancelled check-ins are left out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmperiodiccheckincheckout : Form
    {
        public frmperiodiccheckincheckout()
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
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // Only direct children of the form are scanned, and both buttons are placed straight
            // on the form, so both share this one bitmap instance.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This must come after the loop, which would otherwise overwrite the red image with
            // the shared one.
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

        private void frmperiodiccheckincheckout_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90-degree angle runs the gradient from top to bottom.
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
            // Values are read two at a time, so an odd count indexes past the end and throws; a
            // null value is sent as DBNull.
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            // Fill opens global.conn if it is closed and returns it to its earlier state
            // afterwards.
            da.Fill(dt);
            return dt;
        }

        private void frmperiodiccheckincheckout_Load(object sender, EventArgs e)
        {
            // Both pickers start on global.AppDate, so the default period is that single day;
            // ColorButton runs here in Load, after InitializeComponent has set the button sizes it
            // reads.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        /// <summary>
        /// Returns the company name for an ID, or "" when the ID is "" or "0" or matches no row; if
        /// several rows match, the last one read wins.
        /// </summary>
        private string findcompany(string compid)
        {
            string compname = "";
            if (compid != "" && compid != "0")
            {
                DataTable dt = gettable("select Name from FO_Company_Master where ID=@id", "@id", compid);
                foreach (DataRow dr in dt.Rows)
                {
                    compname = dr["Name"].ToString();
                }
            }
            return compname;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The table is built in memory and handed to the report as its data source, one
                // row per matching check-in detail row.
                DataTable tbl = new DataTable("CICO");
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("CompanyName", typeof(string));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("arrdate", typeof(DateTime));
                tbl.Columns.Add("arrtime", typeof(DateTime));
                tbl.Columns.Add("depdate", typeof(DateTime));
                tbl.Columns.Add("deptime", typeof(DateTime));
                tbl.Columns.Add("Tariff", typeof(double));
                tbl.Columns.Add("Pax", typeof(int));
                tbl.Columns.Add("Uid", typeof(string));
                tbl.Columns.Add("status", typeof(string));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("mealplan", typeof(string));
                tbl.Columns.Add("COUID", typeof(string));

                string filter;
                // Both bounds are inclusive and use only the date part of the pickers; All takes a
                // row if either its arrival or its departure falls in the period, and lists it
                // once.
                if (optcheckin.Checked) filter = "b.Arr_Date>=@from and b.Arr_Date<=@to";
                else if (optcheckout.Checked) filter = "b.Dep_Date>=@from and b.Dep_Date<=@to";
                else filter = "((b.Arr_Date>=@from and b.Arr_Date<=@to) or (b.Dep_Date>=@from and b.Dep_Date<=@to))";
                // Only the fixed filter text is joined into the SQL; the two dates go in as
                // parameters.
                DataTable dt = gettable("select c.GuestName,b.CompID,b.Room_No,b.Arr_Date,b.Arr_Time,b.Dep_Date,b.Dep_Time,b.Exp_Date,a.Exp_Time,b.Tariff,b.Adult,a.UID,a.CO_UID,a.Bill_No,b.Meal_Plan from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.GuestID=c.ID and c.Flag='F' and a.Status<>'C' and " + filter + " order by b.Arr_Date,b.Room_No", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    rw["GuestName"] = dr["GuestName"].ToString();
                    // Each row runs its own company lookup query.
                    rw["CompanyName"] = findcompany(dr["CompID"].ToString());
                    rw["RoomNo"] = dr["Room_No"].ToString();
                    rw["arrdate"] = Convert.ToDateTime(dr["Arr_Date"]);
                    rw["arrtime"] = Convert.ToDateTime(dr["Arr_Time"]);
                    // A DBNull Dep_Date gives "" from ToString, so a guest not yet departed falls
                    // back to Exp_Date; with both empty, depdate stays DBNull.
                    bool departed = dr["Dep_Date"].ToString() != "";
                    if (departed) rw["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                    else if (dr["Exp_Date"].ToString() != "") rw["depdate"] = Convert.ToDateTime(dr["Exp_Date"]);
                    // The time is chosen separately from the date, so a row can show the actual
                    // departure date with the expected time if Dep_Time alone is empty.
                    if (dr["Dep_Time"].ToString() != "") rw["deptime"] = Convert.ToDateTime(dr["Dep_Time"]);
                    else if (dr["Exp_Time"].ToString() != "") rw["deptime"] = Convert.ToDateTime(dr["Exp_Time"]);
                    // A null Tariff or Adult makes these conversions throw, and the catch below
                    // then shows the message and prints nothing.
                    rw["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                    rw["Pax"] = Convert.ToInt32(dr["Adult"]);
                    rw["Uid"] = dr["UID"].ToString();
                    rw["COUID"] = dr["CO_UID"].ToString();
                    rw["BillNo"] = dr["Bill_No"].ToString();
                    rw["mealplan"] = dr["Meal_Plan"].ToString();

                    // Example: arrived before the period and left in it gives Checkout; arrived in
                    // it and still in gives Checkin; both in the period gives Checkin/Checkout.
                    DateTime arr = Convert.ToDateTime(dr["Arr_Date"]).Date;
                    bool arrin = arr >= dateTimePicker1.Value.Date && arr <= dateTimePicker2.Value.Date;
                    // depin needs an actual departure; an expected date never counts.
                    bool depin = departed && Convert.ToDateTime(dr["Dep_Date"]).Date >= dateTimePicker1.Value.Date && Convert.ToDateTime(dr["Dep_Date"]).Date <= dateTimePicker2.Value.Date;
                    // With Checkin or Checkout chosen the status is fixed by the option; only All
                    // derives it. Example for All with period 1st–3rd: arrival on the 2nd,
                    // departure on the 5th gives arrin true, depin false, so "Checkin". The last
                    // branch is reached only when the departure is in the period, since the filter
                    // admitted the row.
                    if (optcheckin.Checked) rw["status"] = "Checkin";
                    else if (optcheckout.Checked) rw["status"] = "Checkout";
                    else if (arrin && depin) rw["status"] = "Checkin/Checkout";
                    else if (arrin) rw["status"] = "Checkin";
                    else rw["status"] = "Checkout";
                    tbl.Rows.Add(rw);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Periodic_Checkin_Checkout();
                cryRpt.SetDataSource(tbl);
                // The company name and address lines feed the first subreport.
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The trailing quote closes the one that opens each header text, so the formula is
                // a quoted string such as 'Checkin List From dd/MM/yyyy To dd/MM/yyyy '.
                string period = " From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                if (optcheckin.Checked) cryRpt.DataDefinition.FormulaFields["header"].Text = "'Checkin List" + period;
                else if (optcheckout.Checked) cryRpt.DataDefinition.FormulaFields["header"].Text = "'Checkout List" + period;
                else cryRpt.DataDefinition.FormulaFields["header"].Text = "'Checkin / Checkout List" + period;
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any failure while reading data, filling the table or building the report ends
                // here, and no report is shown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
