/*
 * Re-prints a laundry bill, opened from Report > Document Print > Laundry Bill Reprint. The bill
 * date lists that day's laundry bills (FO_L_BILL_TRN, cancelled ones left out); picking one shows
 * its guest. Print hands the bill to BillPrintLD.PrintBill, which prints it in the layout
 * FO_Config.LBill_Format names on this machine's bill printers, or with Preview shows it: the
 * text layouts leave their text in the return slot, shown here in frmShowBill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    public partial class frmBillReprintL : Form
    {
        public frmBillReprintL()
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
            // The bitmaps are not wrapped in using like the Graphics and brushes, because the
            // buttons keep drawing them as BackgroundImage after this method returns.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // Controls holds only the form's direct children. Both buttons sit there, so both get
            // the shared bitmap before btnclose is given its own.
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
            btnclose.BackgroundImage = vbitmap1;
            btnclose.ForeColor = Color.White;
        }

        private void frmBillReprintL_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The colors are read from global.objmain on each paint. Any exception is
                // swallowed, so a failed paint leaves the default background instead of raising an
                // error.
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
            // Values are read two at a time, so an odd count throws when values[i + 1] runs past
            // the end. A null value is sent as DBNull, which reaches SQL Server as NULL. Fill
            // opens global.conn if it is closed and closes it again afterwards.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            da.Fill(dt);
            return dt;
        }

        private void frmBillReprintL_Load(object sender, EventArgs e)
        {
            // Setting the picker raises ValueChanged when the date differs, which already rebinds
            // the list. The explicit call covers the case where AppDate equals the picker's
            // current value.
            dateTimePicker1.Value = global.AppDate;
            bindbillno();
            ColorButton();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bindbillno();
        }

        private void bindbillno()
        {
            // Bills match on the date part only. Because of isnull, a bill with no STS counts as
            // live, so only STS 'C' is left out.
            DataTable dt = gettable("select Bill_No from FO_L_BILL_TRN where dt=@dt and isnull(STS,'')<>'C' order by Bill_No", "@dt", dateTimePicker1.Value.Date);
            cboBillNo.DataSource = dt;
            cboBillNo.DisplayMember = "Bill_No";
            cboBillNo.ValueMember = "Bill_No";
            // Binding can raise SelectedIndexChanged and run a guest lookup. Setting -1 leaves no
            // bill picked, so a new date never shows the previous guest, and the name box is
            // cleared to match.
            cboBillNo.SelectedIndex = -1;
            txtgstname.Text = "";
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = "";
            // Bill_No is matched against the combo's text. If several rows come back, the loop
            // keeps the last name; if none come back, the box stays empty.
            DataTable dt = gettable("select b.GuestName from FO_L_BILL_TRN a,POS_Guest b where a.Guest=b.ID and a.dt=@dt and a.Bill_No=@billno", "@dt", dateTimePicker1.Value.Date, "@billno", cboBillNo.Text);
            foreach (DataRow dr in dt.Rows)
            {
                name = dr["GuestName"].ToString();
            }
            txtgstname.Text = name;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo is not a drop-down list, so a typed number passes this check. The
                // query below is what rejects a number that is not a live bill of the chosen date.
                if (cboBillNo.Text == "")
                {
                    MessageBox.Show("Select Bill No.", "Bill No");
                    return;
                }
                DataTable dt = gettable("select Total from FO_L_BILL_TRN where dt=@dt and Bill_No=@billno and isnull(STS,'')<>'C'", "@dt", dateTimePicker1.Value.Date, "@billno", cboBillNo.Text);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Bill No. not found", "Bill No");
                    return;
                }
                double total = 0;
                // A null Total reads as an empty string, so total stays at 0.
                if (dt.Rows[0]["Total"].ToString() != "") total = Convert.ToDouble(dt.Rows[0]["Total"]);

                // The slot is emptied first so only this bill's text is shown.
                global.objmain.Get_ReturnValue();
                BillPrintLD bp = new BillPrintLD();
                bp.PrintBill(dateTimePicker1.Value.Date, "", cboBillNo.Text, chkpreview.Checked, total);
                // Reading the slot empties it, so the text is written back before frmShowBill
                // opens. An empty slot opens no window.
                if (chkpreview.Checked)
                {
                    string text = global.objmain.Get_ReturnValue();
                    if (text != "")
                    {
                        global.objmain.Set_ReturnValue(text);
                        frmShowBill sb = new frmShowBill();
                        sb.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the queries or the printing end up here as a message box, and the
                // form stays open for another try.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
