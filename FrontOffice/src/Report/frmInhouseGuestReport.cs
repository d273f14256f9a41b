/*
 * In-house guest report, opened from Report > Checkin/Checkout Report > Inhouse Guest Report.
 * Print lists every room whose stay covers the chosen date (arrived on or before it, not departed
 * by then, cancelled check-ins left out) with guest, company, stay dates, tariff and pax, and the
 * room's folio so far: charges with their taxes, receipts and the balance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmInhouseGuestReport : Form
    {
        /// <summary>
        /// Only builds the designer controls; the date default and the button colours are applied
        /// later, in the Load handler.
        /// </summary>
        public frmInhouseGuestReport()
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
            // Only direct children of the form are visited; both buttons here sit on the form
            // itself, so both are reached.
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

        private void frmInhouseGuestReport_Paint(object sender, PaintEventArgs e)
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
            // DBNull.Value; Fill opens global.conn itself if it is closed.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmInhouseGuestReport_Load(object sender, EventArgs e)
        {
            // Defaults to the application's working date; ColorButton runs here, after
            // InitializeComponent has sized the buttons.
            dateTimePicker1.Value = global.AppDate;
            ColorButton();
        }

        private string findcompany(string compid)
        {
            // An empty or "0" ID returns "" without querying; otherwise the Name of the last
            // matching row is returned, or "" when no company has that ID.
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
                // This table is the report's data source, with one row per stay found below;
                // expdate may stay DBNull, and amounts are doubles.
                DataTable tbl = new DataTable("Inhouse");
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("RegNo", typeof(string));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("CompanyName", typeof(string));
                tbl.Columns.Add("Phone", typeof(string));
                tbl.Columns.Add("arrdate", typeof(DateTime));
                tbl.Columns.Add("arrtime", typeof(DateTime));
                tbl.Columns.Add("expdate", typeof(DateTime));
                tbl.Columns.Add("Tariff", typeof(double));
                tbl.Columns.Add("mealplan", typeof(string));
                tbl.Columns.Add("Adult", typeof(int));
                tbl.Columns.Add("Minor", typeof(int));
                tbl.Columns.Add("Charges", typeof(double));
                tbl.Columns.Add("Receipts", typeof(double));
                tbl.Columns.Add("Balance", typeof(double));

                // .Date drops the time of day, so every comparison below uses midnight of the
                // chosen day.
                DateTime asondate = dateTimePicker1.Value.Date;
                // Only guests whose POS_Guest Flag is 'F' are listed, sorted by room; Dep_Date is
                // exclusive, so a stay departing on the chosen date is not listed.
                DataTable dt = gettable("select b.GR_No,b.Room_No,c.GuestName,c.Phone,b.CompID,b.Arr_Date,b.Arr_Time,b.Exp_Date,b.Tariff,b.Meal_Plan,b.Adult,b.Minor from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.GuestID=c.ID and c.Flag='F' and a.Status<>'C' and b.Status<>'C' and b.Arr_Date<=@dt and (b.Dep_Date is null or b.Dep_Date>@dt) order by b.Room_No", "@dt", asondate);
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    rw["RoomNo"] = dr["Room_No"].ToString();
                    rw["RegNo"] = dr["GR_No"].ToString();
                    rw["GuestName"] = dr["GuestName"].ToString();
                    // Every stay costs one company lookup plus the two folio sums below, so N
                    // in-house rooms run up to 3N extra queries.
                    rw["CompanyName"] = findcompany(dr["CompID"].ToString());
                    rw["Phone"] = dr["Phone"].ToString();
                    rw["arrdate"] = Convert.ToDateTime(dr["Arr_Date"]);
                    rw["arrtime"] = Convert.ToDateTime(dr["Arr_Time"]);
                    // An empty Exp_Date leaves expdate as DBNull instead of failing the
                    // conversion.
                    if (dr["Exp_Date"].ToString() != "") rw["expdate"] = Convert.ToDateTime(dr["Exp_Date"]);
                    rw["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                    rw["mealplan"] = dr["Meal_Plan"].ToString();
                    // A blank Adult or Minor count is stored as 0.
                    rw["Adult"] = dr["Adult"].ToString() == "" ? 0 : Convert.ToInt32(dr["Adult"]);
                    rw["Minor"] = dr["Minor"].ToString() == "" ? 0 : Convert.ToInt32(dr["Minor"]);

                    // Postings up to the date, net of discount with their taxes; receipts less
                    // paid-outs (stored negative) up to the date. Cancelled ones are left out.
                    DataTable dtc = gettable("select isnull(sum(Amount-Amount*isnull(Disc,0)/100+isnull(CGST,0)+isnull(SGST,0)+isnull(IGST,0)+isnull(Cess,0)),0) from FO_BILL_TRN where Reg_No=@regno and Room_No=@roomno and Status<>'C' and DT<=@dt", "@regno", dr["GR_No"].ToString(), "@roomno", dr["Room_No"].ToString(), "@dt", asondate);
                    // Receipts match on GR_No in FO_REC_TRN, while charges match on Reg_No in
                    // FO_BILL_TRN; both use the same registration number and room.
                    DataTable dtr = gettable("select isnull(sum(Amount),0) from FO_REC_TRN where GR_No=@regno and Room_No=@roomno and Status<>'C' and DT<=@dt", "@regno", dr["GR_No"].ToString(), "@roomno", dr["Room_No"].ToString(), "@dt", asondate);
                    // Because of isnull(sum(...),0), each query always returns one row, so
                    // Rows[0][0] exists and is 0 when there are no postings. For example, Amount
                    // 1000, Disc 10, CGST 45 and SGST 45 gives 1000 - 100 + 45 + 45 = 990.
                    double charges = Convert.ToDouble(dtc.Rows[0][0]);
                    double receipts = Convert.ToDouble(dtr.Rows[0][0]);
                    rw["Charges"] = charges;
                    rw["Receipts"] = receipts;
                    // With charges of 990 and receipts of 500 the balance is 490; receipts above
                    // the charges give a negative balance.
                    rw["Balance"] = charges - receipts;
                    tbl.Rows.Add(rw);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Inhouse_Guest();
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // Subreport 0 receives every POS_COMP row, with the name and three address lines.
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The single quotes make the formula a string literal; only the date part of the
                // picker is printed, as dd/MM/yyyy.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Inhouse Guest List As On Date " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // A failing query, conversion or report step ends up here; the message is shown
                // and no report opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
