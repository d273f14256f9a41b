/*
 * Laundry report for a date range, opened from Report > Miscellaneous Reports > Laundry Report
 * (shown when Laundry Billing is on). Print reads the laundry bills of the period
 * (FO_L_BILL_TRN, cancelled ones left out) with their guest and room: Detail one row per item
 * line with quantity, rate, discount, taxes and line amount; Summary one row per bill with its
 * amount, taxes, round-off and total.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmLaundryReport : Form
    {
        /// <summary>
        /// InitializeComponent builds the designer controls, so btnok, btnclose, the date pickers
        /// and the Detail/Summary options exist before Load uses them.
        /// </summary>
        public frmLaundryReport()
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
            // The shared bitmap takes btnok's size, so a button of another size shows it according
            // to its own BackgroundImageLayout.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // OfType walks only the form's direct children, so a button placed inside a panel
            // keeps its default look.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This runs after the loop so that the red image replaces the shared one btnclose was
            // given there.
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

        private void frmLaundryReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A zero-size client area, as when the form is minimized, makes the brush
                // constructor throw; the empty catch then leaves the background unpainted for that
                // paint.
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
            // The adapter uses the shared connection; Fill opens it when it is closed and closes
            // it again afterwards, and leaves an already open connection open.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            // Values must come in pairs: an odd count throws IndexOutOfRangeException when
            // values[i + 1] is read.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value is sent as DBNull so the parameter reaches SQL Server as NULL; each
                // name must match a placeholder in the statement.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmLaundryReport_Load(object sender, EventArgs e)
        {
            // Both pickers start on the application date, so an untouched range covers that single
            // day; ColorButton runs here, after the buttons have their final sizes.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private string findguestname(string guestid)
        {
            string name = "";
            // An empty id, which is also what a NULL Guest column gives through ToString, skips
            // the query and yields an empty name; when several rows match, the last one wins.
            if (guestid != "")
            {
                DataTable dt = gettable("select GuestName from POS_Guest where ID=@id", "@id", guestid);
                foreach (DataRow dr in dt.Rows)
                {
                    name = dr["GuestName"].ToString();
                }
            }
            return name;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // One schema serves both layouts: Detail rows leave RoundOff empty, and Summary
                // rows leave ItemName, Qty and Rate empty.
                DataTable tbl = new DataTable("Laundry");
                tbl.Columns.Add("dt", typeof(DateTime));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("ItemName", typeof(string));
                tbl.Columns.Add("Qty", typeof(double));
                tbl.Columns.Add("Rate", typeof(double));
                tbl.Columns.Add("Discount", typeof(double));
                tbl.Columns.Add("Tax", typeof(double));
                tbl.Columns.Add("Amount", typeof(double));
                tbl.Columns.Add("RoundOff", typeof(double));
                tbl.Columns.Add("Total", typeof(double));
                tbl.Columns.Add("Uid", typeof(string));

                // Both bounds are midnight dates and both comparisons are inclusive; isnull makes
                // a bill with NULL STS count as not cancelled, so only 'C' bills are dropped.
                DataTable dt = gettable("select dt,Bill_No,Guest,Room,UID,Total,RoundOff from FO_L_BILL_TRN where dt>=@from and dt<=@to and isnull(STS,'')<>'C' order by dt,Bill_No", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                foreach (DataRow dr in dt.Rows)
                {
                    // The guest is looked up once per bill and reused for every row that bill
                    // produces.
                    string guestname = findguestname(dr["Guest"].ToString());
                    // These sums restart for each bill; they are built in both modes, but only the
                    // summary row reads them.
                    double billamount = 0, billdisc = 0, billtax = 0;
                    // Item lines are matched on both date and bill number, and S_No ordering keeps
                    // detail rows in entry order.
                    DataTable items = gettable("select Item_Name,Item_Qty,Item_Rate,Item_DISC,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4 from FO_L_Item_trn where dt=@dt and Bill_No=@billno order by S_No", "@dt", Convert.ToDateTime(dr["dt"]), "@billno", dr["Bill_No"].ToString());
                    foreach (DataRow dri in items.Rows)
                    {
                        // Item_DISC is a percentage: 3 at 40 with 10 gives a discount of 12.
                        double gross = Convert.ToDouble(dri["Item_Qty"]) * Convert.ToDouble(dri["Item_Rate"]);
                        // A NULL discount reads as an empty string and counts as zero.
                        double disc = dri["Item_DISC"].ToString() == "" ? 0 : gross * Convert.ToDouble(dri["Item_DISC"]) / 100;
                        double tax = 0;
                        // Tax columns are added as amounts, not percentages, and empty ones are
                        // skipped: with 3 at 40, 10 percent discount and taxes of 5 and 5, tax is
                        // 10 and the line amount is 120 - 12 + 10 = 118.
                        foreach (string col in new string[] { "Item_Tax1", "Item_Tax2", "Item_Tax3", "Item_Tax4" })
                        {
                            if (dri[col].ToString() != "") tax = tax + Convert.ToDouble(dri[col]);
                        }
                        billamount += gross;
                        billdisc += disc;
                        billtax += tax;
                        if (optdetail.Checked)
                        {
                            DataRow rw = tbl.NewRow();
                            rw["dt"] = Convert.ToDateTime(dr["dt"]);
                            rw["BillNo"] = dr["Bill_No"].ToString();
                            rw["RoomNo"] = dr["Room"].ToString();
                            rw["GuestName"] = guestname;
                            rw["ItemName"] = dri["Item_Name"].ToString();
                            rw["Qty"] = Convert.ToDouble(dri["Item_Qty"]);
                            rw["Rate"] = Convert.ToDouble(dri["Item_Rate"]);
                            rw["Discount"] = disc;
                            rw["Tax"] = tax;
                            rw["Amount"] = gross - disc + tax;
                            // Each item row carries the whole bill's Total, so a bill with three
                            // lines shows the same Total on all three rows.
                            rw["Total"] = dr["Total"].ToString() == "" ? 0 : Convert.ToDouble(dr["Total"]);
                            rw["Uid"] = dr["UID"].ToString();
                            tbl.Rows.Add(rw);
                        }
                    }
                    // Added after the item loop so it holds the finished sums; a bill with no item
                    // lines still gets a row with zero amount, discount and tax.
                    if (optsummary.Checked)
                    {
                        DataRow rw = tbl.NewRow();
                        rw["dt"] = Convert.ToDateTime(dr["dt"]);
                        rw["BillNo"] = dr["Bill_No"].ToString();
                        rw["RoomNo"] = dr["Room"].ToString();
                        rw["GuestName"] = guestname;
                        rw["Discount"] = billdisc;
                        rw["Tax"] = billtax;
                        // Here Amount is the gross before discount and tax, unlike the detail
                        // Amount: the bill above gives 120, not 118.
                        rw["Amount"] = billamount;
                        rw["RoundOff"] = dr["RoundOff"].ToString() == "" ? 0 : Convert.ToDouble(dr["RoundOff"]);
                        rw["Total"] = dr["Total"].ToString() == "" ? 0 : Convert.ToDouble(dr["Total"]);
                        rw["Uid"] = dr["UID"].ToString();
                        tbl.Rows.Add(rw);
                    }
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                // Any state other than Detail checked prints the summary layout.
                if (optdetail.Checked) cryRpt = new Report.FO_Laundry_Detail();
                else cryRpt = new Report.FO_Laundry_Summary();
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport receives the company name and address lines.
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The formula text is wrapped in single quotes so Crystal reads it as a string
                // literal; dates print as dd/MM/yyyy.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Laundry Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any failure, in a query or in the report, ends the print with only the message
                // shown and no viewer opened.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
