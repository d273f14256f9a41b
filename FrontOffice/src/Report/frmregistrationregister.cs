/*
 * Reservation register for a date range, opened from Report > Reservation Report > Reservation
 * Register. Print lists every reservation made (or arriving, by the option) between the two
 * dates, one row per room type booked, with the guest, company, stay dates, rooms, tariff, the
 * advance taken against it and its state, and hands the table with a heading and the POS_COMP
 * letterhead to the reservation register report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmregistrationregister : Form
    {
        public frmregistrationregister()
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
            // The bitmap takes btnok's size and that same object becomes the background of every
            // direct child button on the form.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // btnclose is repainted only after the loop, since the loop has already given it the
            // shared image.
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

        private void frmregistrationregister_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A zero-size client area makes the brush throw; the empty catch swallows it and
                // the form is left unpainted.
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
            // Fill opens global.conn when it is closed and restores its state afterwards.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            // Arguments are taken in name, value pairs, so ("@from", d1, "@to", d2) adds two
            // parameters; an odd count throws on the unpaired name.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value becomes SQL NULL, which matches nothing in an equality or range
                // test.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmregistrationregister_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, so an unchanged range covers that single
            // day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // ColorButton runs in Load so the buttons already have their designed sizes.
            ColorButton();
        }

        private string findcompany(string compid)
        {
            string compname = "";
            // An empty or "0" Company means no company, so the query is skipped and the name stays
            // empty.
            if (compid != "" && compid != "0")
            {
                // If no row matches the ID the name stays empty; if several do, the last one
                // returned wins.
                DataTable dt = gettable("select Name from FO_Company_Master where ID=@id", "@id", compid);
                foreach (DataRow dr in dt.Rows)
                {
                    compname = dr["Name"].ToString();
                }
            }
            return compname;
        }

        // Receipts taken against the reservation, cancelled ones left out.
        private double findadvance(string resno)
        {
            // isnull(sum(Amount),0) makes the query return one row holding 0 rather than NULL when
            // nothing matches, so Rows[0][0] always converts. Receipts of 2000 and 500 plus a
            // cancelled 300 give 2500.
            DataTable dt = gettable("select isnull(sum(Amount),0) from FO_REC_TRN where Res_No=@resno and Trn_Type='R' and Status<>'C'", "@resno", resno);
            return Convert.ToDouble(dt.Rows[0][0]);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl = new DataTable("ResRegister");
                tbl.Columns.Add("resno", typeof(string));
                tbl.Columns.Add("resdate", typeof(DateTime));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("Phone", typeof(string));
                tbl.Columns.Add("CompanyName", typeof(string));
                tbl.Columns.Add("arrdate", typeof(DateTime));
                tbl.Columns.Add("depdate", typeof(DateTime));
                tbl.Columns.Add("RoomType", typeof(string));
                tbl.Columns.Add("Rooms", typeof(int));
                tbl.Columns.Add("Pax", typeof(int));
                tbl.Columns.Add("Tariff", typeof(double));
                tbl.Columns.Add("mealplan", typeof(string));
                tbl.Columns.Add("Advance", typeof(double));
                tbl.Columns.Add("status", typeof(string));
                tbl.Columns.Add("Remark", typeof(string));

                // Both ends of the range are included; the option picks the date compared.
                string datecol = optresdate.Checked ? "a.DT" : "a.Arrival_Date";
                // datecol is always one of two fixed column names, and both bounds are .Date
                // values, so the range runs from midnight of the From date to midnight of the To
                // date. Inner joins drop any reservation with no detail row or with an unmatched
                // guest or room type.
                DataTable dt = gettable("select a.Res_No,a.DT,a.Arrival_Date,a.Departure_Date,a.Company,a.Status,a.Remark,a.GR_No,c.GuestName,c.Phone,b.Tot_Rooms,b.Adult,b.Tariff,b.Meal_Plan,d.Room_Type from FO_Reservation a,FO_Reservation_Detail b,POS_Guest c,FO_Room_Type_Mst d where a.Res_No=b.Res_No and a.GuestID=c.ID and b.Room_Type=d.ID and " + datecol + ">=@from and " + datecol + "<=@to order by a.DT,a.Res_No", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                // One row is produced per detail row, so a reservation booking two room types
                // appears twice, each row showing the full advance.
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    rw["resno"] = dr["Res_No"].ToString();
                    rw["resdate"] = Convert.ToDateTime(dr["DT"]);
                    rw["GuestName"] = dr["GuestName"].ToString();
                    rw["Phone"] = dr["Phone"].ToString();
                    rw["CompanyName"] = findcompany(dr["Company"].ToString());
                    // A NULL arrival or departure date throws here, which aborts the whole report
                    // through the catch below.
                    rw["arrdate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                    rw["depdate"] = Convert.ToDateTime(dr["Departure_Date"]);
                    rw["RoomType"] = dr["Room_Type"].ToString();
                    rw["Rooms"] = Convert.ToInt32(dr["Tot_Rooms"]);
                    // Pax is filled from the Adult count only.
                    rw["Pax"] = Convert.ToInt32(dr["Adult"]);
                    rw["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                    rw["mealplan"] = dr["Meal_Plan"].ToString();
                    // Status is decided with GR_No tested first, so a reservation that has a
                    // registration number shows Checked In even when its Status is C or T.
                    rw["Advance"] = findadvance(dr["Res_No"].ToString());
                    // A reservation that has been checked in carries its registration number.
                    if (dr["GR_No"].ToString() != "") rw["status"] = "Checked In";
                    else if (dr["Status"].ToString() == "C") rw["status"] = "Cancelled";
                    else if (dr["Status"].ToString() == "T") rw["status"] = "Tentative";
                    else rw["status"] = "Confirmed";
                    rw["Remark"] = dr["Remark"].ToString();
                    tbl.Rows.Add(rw);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Reservation_Register();
                // The hand-built table is the report's main source; subreport 0 is addressed by
                // position and must stay the company header.
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The header is a Crystal string literal, so the text is wrapped in single quotes
                // and the dates are written as dd/MM/yyyy.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Reservation Register From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                // The report is shown only after every row has been built; any exception before
                // this point means nothing is displayed.
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Errors from any query, conversion or report step are shown as a message and the
                // print stops.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
