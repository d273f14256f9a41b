/*
 * Company-wise sale report for a date range, opened from Report > Audit Report > Company Wise
 * Sale Report. Print takes the bills of the period (cancelled ones left out) whose stay was
 * booked for a company, optionally one company, and lists them per company: Detail one row per
 * bill with guest, room, amount, discount, taxes and total; Summary one row per company with the
 * count and the sums.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmCompanywiseSale : Form
    {
        public frmCompanywiseSale()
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
            // OfType<Button> on this.Controls sees only buttons placed directly on the form, so a
            // button inside a panel keeps its look; all of them share this one bitmap instance.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This must come after the loop above, which also reaches btnclose; if it ran before
            // the loop, the red image would be replaced by the shared one.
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

        private void frmCompanywiseSale_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // LinearGradientBrush throws ArgumentException for a rectangle with zero width or
                // height, such as an empty client area; the empty catch below skips that paint
                // instead of failing.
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
            // Values must come in name, value pairs: an odd count makes values[i + 1] run past the
            // end and throw IndexOutOfRangeException, and with no values the sql runs unchanged.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value becomes DBNull.Value so it is sent as SQL NULL; each parameter's
                // type is inferred from its value, DateTime for the dates and string for the
                // company name.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            // Fill opens global.conn if it is closed and closes it again afterwards; a connection
            // that is already open is left open.
            da.Fill(dt);
            return dt;
        }

        private void frmCompanywiseSale_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, so Print without changes reports that
            // single day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            DataSet ds = global.GetDataset("select ID,Name from FO_Company_Master order by Name", "tbl");
            cbocompany.DataSource = ds.Tables[0];
            cbocompany.DisplayMember = "Name";
            cbocompany.ValueMember = "ID";
            // Empty text means all companies.
            cbocompany.SelectedIndex = -1;
            cbocompany.Text = "";
            ColorButton();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Bills holds 1 per row in Detail and the bill count per company in Summary;
                // BillNo, dt, GuestName and RoomNo are filled only in Detail.
                DataTable tbl = new DataTable("CompanySale");
                tbl.Columns.Add("CompanyName", typeof(string));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("dt", typeof(DateTime));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("Bills", typeof(int));
                tbl.Columns.Add("Amount", typeof(double));
                tbl.Columns.Add("Discount", typeof(double));
                tbl.Columns.Add("CGST", typeof(double));
                tbl.Columns.Add("SGST", typeof(double));
                tbl.Columns.Add("IGST", typeof(double));
                tbl.Columns.Add("Total", typeof(double));

                // The company is the one of the registration's first room (SN 1).
                string sql = "select d.Name,a.Bill_No,a.DT,c.GuestName,b.Room_No,a.Amount,a.Discount,a.CGST,a.SGST,a.IGST,a.Total from FO_Bill_Mst a,FO_Checkin_Detail b,POS_Guest c,FO_Company_Master d where a.Reg_No=b.GR_No and b.SN=1 and b.GuestID=c.ID and b.CompID=d.ID and a.Status<>'C' and a.DT>=@from and a.DT<=@to";
                DataTable dt;
                // The filter compares cbocompany.Text with d.Name, not the selected ID, so a typed
                // name finds bills only when it matches a master name exactly; the pickers are cut
                // to .Date, dropping their time of day.
                if (cbocompany.Text == "")
                    dt = gettable(sql + " order by d.Name,a.DT,a.Bill_No", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                else
                    dt = gettable(sql + " and d.Name=@company order by d.Name,a.DT,a.Bill_No", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date, "@company", cbocompany.Text);
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = null;
                    // In Summary this looks for the row already made for the same company name; in
                    // Detail rw stays null, so every bill gets a row of its own.
                    if (optsummary.Checked)
                    {
                        foreach (DataRow r in tbl.Rows)
                        {
                            if (r["CompanyName"].ToString() == dr["Name"].ToString()) rw = r;
                        }
                    }
                    // For example, bills of A for 100 and 50 and of B for 30 give two rows in
                    // Summary, A with Bills 2 and Amount 150 and B with Bills 1 and Amount 30;
                    // Detail gives three rows with Bills 1 each.
                    if (rw == null)
                    {
                        rw = tbl.NewRow();
                        rw["CompanyName"] = dr["Name"].ToString();
                        rw["Bills"] = 0;
                        // Sums start at 0.0 so the additions below begin from a number, and a
                        // company whose bills all have null amounts still shows 0 rather than an
                        // empty cell.
                        foreach (string col in new string[] { "Amount", "Discount", "CGST", "SGST", "IGST", "Total" }) rw[col] = 0.0;
                        if (optdetail.Checked)
                        {
                            rw["BillNo"] = dr["Bill_No"].ToString();
                            rw["dt"] = Convert.ToDateTime(dr["DT"]);
                            rw["GuestName"] = dr["GuestName"].ToString();
                            rw["RoomNo"] = dr["Room_No"].ToString();
                        }
                        tbl.Rows.Add(rw);
                    }
                    rw["Bills"] = Convert.ToInt32(rw["Bills"]) + 1;
                    foreach (string col in new string[] { "Amount", "Discount", "CGST", "SGST", "IGST", "Total" })
                    {
                        // A null column gives "" from ToString and is skipped, which leaves the
                        // sum as it was; otherwise the bill's value is added to the row's running
                        // total.
                        if (dr[col].ToString() != "") rw[col] = Convert.ToDouble(rw[col]) + Convert.ToDouble(dr[col]);
                    }
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                if (optdetail.Checked) cryRpt = new Report.FO_Companywise_Sale();
                else cryRpt = new Report.FO_Companywise_Sale_Summary();
                cryRpt.SetDataSource(tbl);
                // The POS_COMP row is given to the first subreport as its data.
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The text is wrapped in single quotes because a formula field's text is formula
                // source, and a quoted string is a string literal there.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Company Wise Sale Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // A failure in the query or the report setup is shown as a message, and no report
                // opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
