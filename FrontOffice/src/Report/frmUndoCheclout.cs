/*
 * Undo checkout / bill cancel report for a date range, opened from Report > MIS Report > Undo
 * Checkout / Bill Cancel Report. Print lists the checkout bills of the period whose status is C
 * with the stay's room and guest and the bill's amounts. A cancelled bill the stay no longer
 * carries (the stay was reopened, and may since have a new bill) is an Undo Checkout; one the
 * stay still carries is a Bill Cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmUndoCheclout : Form
    {
        public frmUndoCheclout()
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
            // Both gradient colors come from global.objmain, and the bitmap fills btnok's 124 by
            // 45 area from top to bottom.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // OfType sees only the form's direct children, here btnok and btnclose, so both take
            // the shared bitmap and the theme text color.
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
            // This runs after the loop, so btnclose ends up red with white text instead of the
            // theme colors.
            btnclose.BackgroundImage = vbitmap1;
            btnclose.ForeColor = Color.White;
        }

        private void frmUndoCheclout_Paint(object sender, PaintEventArgs e)
        {
            // The empty catch lets a paint fail quietly, for example when LinearGradientBrush
            // throws on a zero-size client rectangle, leaving the default background for that
            // paint.
            try
            {
                // The 90 degree angle runs the theme gradient from top to bottom over the whole
                // client area.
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
            // Values are read two at a time, name then value; an odd count throws
            // IndexOutOfRangeException on the last name.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value is sent as DBNull.Value so the parameter reaches SQL Server as NULL
                // instead of being left out.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmUndoCheclout_Load(object sender, EventArgs e)
        {
            // Both pickers start on global.AppDate, so an untouched form reports that single day.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // Called on Load, once the designer has fixed the button sizes that the bitmaps are
            // cut to.
            ColorButton();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Twelve columns shaped for the report: one row per cancelled bill, with the taxes
                // folded into one figure and Type telling the two cases apart.
                DataTable tbl = new DataTable("UndoCheckout");
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("dt", typeof(DateTime));
                tbl.Columns.Add("RegNo", typeof(string));
                tbl.Columns.Add("RoomNo", typeof(string));
                tbl.Columns.Add("GuestName", typeof(string));
                tbl.Columns.Add("Amount", typeof(double));
                tbl.Columns.Add("Taxes", typeof(double));
                tbl.Columns.Add("Total", typeof(double));
                tbl.Columns.Add("Type", typeof(string));
                tbl.Columns.Add("NewBillNo", typeof(string));
                tbl.Columns.Add("Uid", typeof(string));
                tbl.Columns.Add("Remark", typeof(string));

                // Left joins keep a cancelled bill whose stay, first room line (SN=1) or guest is
                // missing; those fields arrive as DBNull and become empty strings below. Both
                // bounds are midnight dates, so a DT that carries a time on the To day, such as
                // 10:30, is above @to and is left out.
                DataTable dt = gettable("select a.Bill_No,a.DT,a.Reg_No,a.Amount,a.CGST,a.SGST,a.IGST,a.Cess,a.Total,a.UID,a.Remark,b.Bill_No as StayBill,c.Room_No,d.GuestName from FO_Bill_Mst a left outer join FO_Checkin b on a.Reg_No=b.GR_No left outer join FO_Checkin_Detail c on a.Reg_No=c.GR_No and c.SN=1 left outer join POS_Guest d on c.GuestID=d.ID where a.Status='C' and a.DT>=@from and a.DT<=@to order by a.DT,a.Bill_No", "@from", dateTimePicker1.Value.Date, "@to", dateTimePicker2.Value.Date);
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    rw["BillNo"] = dr["Bill_No"].ToString();
                    rw["dt"] = Convert.ToDateTime(dr["DT"]);
                    rw["RegNo"] = dr["Reg_No"].ToString();
                    rw["RoomNo"] = dr["Room_No"].ToString();
                    rw["GuestName"] = dr["GuestName"].ToString();
                    double taxes = 0;
                    // Null tax columns are skipped; with CGST 90, SGST 90, and IGST and Cess null,
                    // taxes comes to 180.
                    foreach (string col in new string[] { "CGST", "SGST", "IGST", "Cess" })
                    {
                        if (dr[col].ToString() != "") taxes = taxes + Convert.ToDouble(dr[col]);
                    }
                    // A null Amount or Total becomes 0 rather than failing the conversion.
                    rw["Amount"] = dr["Amount"].ToString() == "" ? 0 : Convert.ToDouble(dr["Amount"]);
                    rw["Taxes"] = taxes;
                    rw["Total"] = dr["Total"].ToString() == "" ? 0 : Convert.ToDouble(dr["Total"]);
                    // StayBill is the bill the stay carries now. If it is still this bill, only
                    // the bill was cancelled; otherwise the stay was reopened, and StayBill is
                    // shown as the new bill, empty when the stay has no bill or no FO_Checkin row
                    // matched.
                    if (dr["StayBill"].ToString() == dr["Bill_No"].ToString())
                    {
                        rw["Type"] = "Bill Cancel";
                    }
                    else
                    {
                        rw["Type"] = "Undo Checkout";
                        rw["NewBillNo"] = dr["StayBill"].ToString();
                    }
                    rw["Uid"] = dr["UID"].ToString();
                    rw["Remark"] = dr["Remark"].ToString();
                    tbl.Rows.Add(rw);
                }

                // The report takes tbl as its main data; its first subreport gets the company name
                // and address rows from POS_COMP.
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Undo_Checkout();
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The header formula is set as a Crystal string literal, hence the single quotes
                // around the text; the dates print as dd/MM/yyyy.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Undo Checkout / Bill Cancel Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any failure in the query, a conversion or the report setup shows its message,
                // and no report opens.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
