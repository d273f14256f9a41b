/*
 * Re-prints a guest receipt, opened from Report > Document Print > Receipt Reprint. The receipt
 * date lists that day's receipts (paid-outs and cancelled receipts left out); picking one shows
 * its guest, from the stay or else from the reservation it was taken for. Print hands the receipt
 * row, with its payment mode, to the receipt report with the POS_COMP letterhead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmreceiptreprint : Form
    {
        public frmreceiptreprint()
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
            // The gradient bitmap is built once and the same object is assigned to every button,
            // so all of them share one image of btnok's size.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // this.Controls holds only the form's direct children, so a button placed inside a
            // container control would not be coloured by this loop.
            foreach (Button control in this.Controls.OfType<Button>())
            {
                control.BackgroundImage = vbitmap;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This runs after the loop because the loop has already given btnclose the shared
            // image; painting it earlier would be overwritten.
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

        private void frmreceiptreprint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90 degree angle runs the form gradient from top to bottom. A zero-size
                // client area, as when minimized, makes the brush constructor throw, and the empty
                // catch then leaves the background unpainted.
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
            // Fill opens global.conn if it is closed and closes it again afterwards, so callers
            // need not manage the connection.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            // Values are read two at a time as name then value, so ("@refno", "R001") adds one
            // parameter; an odd count throws IndexOutOfRangeException on the last name.
            for (int i = 0; i < values.Length; i += 2)
            {
                // A null value is sent as SQL NULL, and a comparison such as Ref_No=@refno then
                // matches no row, so the result is an empty table.
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmreceiptreprint_Load(object sender, EventArgs e)
        {
            // The date is set before the list is filled so the receipt list starts on the
            // application date rather than the picker's default.
            dateTimePicker1.Value = global.AppDate;
            bindrefno();
            // The buttons are coloured here, after InitializeComponent, because ColorButton sizes
            // its bitmaps from the buttons' final Width and Height.
            ColorButton();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bindrefno();
        }

        private void bindrefno()
        {
            // Value.Date drops the picker's time of day, so DT is compared with midnight of the
            // chosen day.
            DataTable dt = gettable("select Ref_No from FO_REC_TRN where DT=@dt and Trn_Type='R' and Status<>'C' order by Ref_No", "@dt", dateTimePicker1.Value.Date);
            cborefno.DataSource = dt;
            cborefno.DisplayMember = "Ref_No";
            cborefno.ValueMember = "Ref_No";
            // Binding a DataSource selects the first row; resetting to -1 leaves no receipt chosen
            // until one is picked.
            cborefno.SelectedIndex = -1;
            // The guest box is cleared on every rebind so a name from the previous date's receipt
            // does not stay on screen.
            txtgstname.Text = "";
        }

        private void cborefno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text is the Ref_No shown for the selected row; with nothing selected it is empty and
            // findguestname finds no name.
            txtgstname.Text = findguestname(cborefno.Text);
        }

        // The guest of the receipt's room, or of its reservation for an advance taken before check-in.
        private string findguestname(string refno)
        {
            string name = "";
            // The stay is matched on both GR_No and Room_No; if several guests share that room,
            // the name from the last returned row is kept.
            DataTable dt = gettable("select c.GuestName from FO_REC_TRN a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and a.Room_No=b.Room_No and b.GuestID=c.ID and a.Ref_No=@refno and a.Trn_Type='R'", "@refno", refno);
            foreach (DataRow dr in dt.Rows)
            {
                name = dr["GuestName"].ToString();
            }
            // The reservation lookup runs only when the stay lookup left the name empty, either
            // because no stay matched or because the matched guest's name is itself empty.
            if (name == "")
            {
                dt = gettable("select c.GuestName from FO_REC_TRN a,FO_Reservation b,POS_Guest c where a.Res_No=b.Res_No and b.GuestID=c.ID and a.Ref_No=@refno and a.Trn_Type='R'", "@refno", refno);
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
                // Only an empty box is caught here; a typed Ref_No that is not a live receipt
                // passes and is reported below as not found.
                if (cborefno.Text == "")
                {
                    MessageBox.Show("Select Ref. No.", "Reference No");
                    return;
                }
                // The table is built by hand because the report needs the guest name and the
                // payment mode as text, neither of which FO_REC_TRN holds directly.
                DataTable tbl = new DataTable("Receipt");
                tbl.Columns.Add("refno", typeof(string));
                tbl.Columns.Add("dt", typeof(DateTime));
                tbl.Columns.Add("regno", typeof(string));
                tbl.Columns.Add("resno", typeof(string));
                tbl.Columns.Add("roomno", typeof(string));
                tbl.Columns.Add("billno", typeof(string));
                tbl.Columns.Add("guestname", typeof(string));
                tbl.Columns.Add("amount", typeof(double));
                tbl.Columns.Add("paymode", typeof(string));
                tbl.Columns.Add("remark", typeof(string));
                tbl.Columns.Add("userid", typeof(string));

                // Pay_Mode is joined to POS_SETTLEMENT_MST to get its description; a receipt whose
                // Pay_Mode has no matching ID returns no row and is reported as not found.
                DataTable dt = gettable("select a.Ref_No,a.DT,a.GR_No,a.Res_No,a.Room_No,a.Bill_No,a.Amount,a.Remark,a.UID,b.SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.Pay_Mode=b.ID and a.Ref_No=@refno and a.Trn_Type='R' and a.Status<>'C'", "@refno", cborefno.Text);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Receipt not found", "Reference No");
                    return;
                }
                // Each matching row becomes one report row, so a Ref_No stored on more than one
                // live receipt row prints them all.
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow rw = tbl.NewRow();
                    rw["refno"] = dr["Ref_No"].ToString();
                    rw["dt"] = Convert.ToDateTime(dr["DT"]);
                    rw["regno"] = dr["GR_No"].ToString();
                    rw["resno"] = dr["Res_No"].ToString();
                    rw["roomno"] = dr["Room_No"].ToString();
                    rw["billno"] = dr["Bill_No"].ToString();
                    // The guest is looked up again with the same two-step search used for the text
                    // box, so the printed name matches the one on screen.
                    rw["guestname"] = findguestname(dr["Ref_No"].ToString());
                    rw["amount"] = Convert.ToDouble(dr["Amount"]);
                    rw["paymode"] = dr["SETT_DESC"].ToString();
                    rw["remark"] = dr["Remark"].ToString();
                    rw["userid"] = dr["UID"].ToString();
                    tbl.Rows.Add(rw);
                }
                // A new report document is created on each click, so one print does not carry data
                // from another.
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new Report.FO_Receipt_Print();
                cryRpt.SetDataSource(tbl);
                DataSet compbook = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // Subreports are addressed by position, so index 0 must stay the company header in
                // the report layout.
                cryRpt.Subreports[0].SetDataSource(compbook.Tables[0]);
                // The formula text is a Crystal string literal, which is why the word is wrapped
                // in single quotes.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Receipt'";
                global.objmain.showReportViewer(cryRpt);
            }
            catch (Exception ex)
            {
                // Any failure, from the queries or from the report, is shown as its message and
                // the print is abandoned.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
