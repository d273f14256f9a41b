/*
 * Re-prints a checkout bill, opened from Report > Document Print > Bill Reprint. The bill date
 * lists that day's bills (cancelled ones left out); picking one shows its main guest. Print finds
 * the bill's registration and prints it through billprint in the layout FO_Config.Bill_Format
 * names, as checkout does, so the bill shows again in the modal viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmbillreprint : Form
    {
        public frmbillreprint()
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
            // Both buttons are 124 by 45 in the designer, so a bitmap sized to btnok fits btnclose
            // as well.
            Bitmap vbitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics vGraphics = Graphics.FromImage(vbitmap))
            {
                Rectangle rViewRect = new Rectangle(0, 0, vbitmap.Width, vbitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush vBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rViewRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    vGraphics.FillRectangle(vBrush, rViewRect);
                }
            }
            // The loop also paints btnclose, so the red block below must run after it; swapped,
            // the shared gradient would overwrite the red one.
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

        private void frmbillreprint_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the blend from the first colour at the top edge to
                // the second at the bottom.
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
            // Values must come in an even count, name then value; an odd count reads past the end
            // and throws. A null value is sent as DBNull, so ("@dt", date) gives one parameter
            // @dt.
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            DataTable dt = new DataTable("tbl");
            // Fill opens global.conn if it is closed and closes it again afterwards.
            da.Fill(dt);
            return dt;
        }

        private void frmbillreprint_Load(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged and so runs bindbillno only when the date actually
            // changes; the explicit call below loads the list when AppDate already equals the
            // picker's value.
            dateTimePicker1.Value = global.AppDate;
            bindbillno();
            ColorButton();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bindbillno();
        }

        // The bills of the picked date; none is chosen until staff pick one.
        private void bindbillno()
        {
            // Only the date part is compared, so a picker value of 10:30 on a day matches bills
            // stored for that day at midnight; bills with Status 'C' never appear.
            DataTable dt = gettable("select Bill_No from FO_Bill_Mst where DT=@dt and Status<>'C' order by Bill_No", "@dt", dateTimePicker1.Value.Date);
            cboBillNo.DataSource = dt;
            cboBillNo.DisplayMember = "Bill_No";
            cboBillNo.ValueMember = "Bill_No";
            // Binding the DataSource selects the first row and fires the guest lookup; -1 clears
            // that choice, and the next line clears any name the lookup already wrote.
            cboBillNo.SelectedIndex = -1;
            txtgstname.Text = "";
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's text is the displayed Bill_No, and that is what is passed on.
            txtgstname.Text = findguestname(cboBillNo.Text);
        }

        // The main guest (SN 1) of the bill's registration, or "" when none matches.
        private string findguestname(string billno)
        {
            string name = "";
            DataTable dt = gettable("select c.GuestName from FO_Bill_Mst a,FO_Checkin_Detail b,POS_Guest c where a.Reg_No=b.GR_No and b.GuestID=c.ID and b.SN=1 and a.Bill_No=@billno", "@billno", billno);
            foreach (DataRow dr in dt.Rows)
            {
                // When several rows match, the last row's name is the one kept.
                name = dr["GuestName"].ToString();
            }
            return name;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty entry stops here; a number typed by hand goes on to the lookup
                // below.
                if (cboBillNo.Text == "")
                {
                    MessageBox.Show("Select Bill No.", "Bill No");
                    return;
                }
                string regno = "";
                // The same Status filter as the list is applied again, so a cancelled or unknown
                // number reaches the not-found message.
                DataTable dt = gettable("select Reg_No from FO_Bill_Mst where Bill_No=@billno and Status<>'C'", "@billno", cboBillNo.Text);
                foreach (DataRow dr in dt.Rows)
                {
                    regno = dr["Reg_No"].ToString();
                }
                // A bill whose Reg_No is empty is treated the same as a missing bill.
                if (regno == "")
                {
                    MessageBox.Show("Bill No. not found", "Bill No");
                    return;
                }
                printbill(regno, cboBillNo.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Prints the bill in the layout FO_Config.Bill_Format names; an unknown number prints the
        /// first layout.
        /// </summary>
        private void printbill(string regno, string billno)
        {
            // Starting at 1 keeps the first layout when FO_Config has no rows.
            int format = 1;
            DataSet ds = global.GetDataset("select Bill_Format from FO_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A failed parse sets format to 0, which falls to the default case. For example,
                // "abc" prints layout 1, and so does "11". With several config rows, the last row
                // decides.
                int.TryParse(dr["Bill_Format"].ToString(), out format);
            }
            billprint bp = new billprint();
            // Layouts 2 to 10 each map to their own method; any other value prints through
            // PrintBillFormat1.
            switch (format)
            {
                case 2: bp.PrintBillFormat2(regno, billno, true); break;
                case 3: bp.PrintBillFormat3(regno, billno, true); break;
                case 4: bp.PrintBillFormat4(regno, billno, true); break;
                case 5: bp.PrintBillFormat5(regno, billno, true); break;
                case 6: bp.PrintBillFormat6(regno, billno, true); break;
                case 7: bp.PrintBillFormat7(regno, billno, true); break;
                case 8: bp.PrintBillFormat8(regno, billno, true); break;
                case 9: bp.PrintBillFormat9(regno, billno, true); break;
                case 10: bp.PrintBillFormat10(regno, billno, true); break;
                default: bp.PrintBillFormat1(regno, billno, true); break;
            }
        }
    }
}
