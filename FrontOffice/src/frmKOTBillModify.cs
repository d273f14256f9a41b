/*
 * Modifies an unsettled food bill of the application date, opened from Bill Modify: line
 * quantities (0 takes the line off) and discounts change, the changes go to the KOT history as
 * Flag B with the reason, the bill's taxes and total are worked out again and the bill is printed
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmKOTBillModify : Form
    {
        // Active tax codes: 0 name, 1 tax sum, 2 taxable sum, 3 TaxType, 4 ID.
        string[,] m_strTax;
        /// <summary>
        /// Number of rows in m_strTax, set in the Load handler; every loop over the tax table runs
        /// to this count.
        /// </summary>
        int taxcount = 0;

        public frmKOTBillModify()
        {
            InitializeComponent();
        }

        private void ColorButton()
        {
            // A single gradient bitmap, sized to the close button, becomes the background of every
            // button placed directly on the form.
            Bitmap bm = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                Rectangle re = new Rectangle(0, 0, bm.Width, bm.Height);
                using (var br = new LinearGradientBrush(re, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            foreach (var ctrl in this.Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = bm;
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }
            // The close button then gets its own red bitmap, replacing the shared one it received
            // in the loop above.
            Bitmap bm1 = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm1))
            {
                Rectangle re = new Rectangle(0, 0, bm1.Width, bm1.Height);
                using (var br = new LinearGradientBrush(re, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            this.btnclose.BackgroundImage = bm1;
            this.btnclose.ForeColor = Color.White;
        }

        private void frmKOTBillModify_Paint(object sender, PaintEventArgs e)
        {
            // An empty client rectangle, as when the form is minimised, makes the
            // LinearGradientBrush constructor throw; the empty catch skips the fill so the border
            // below is still drawn.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        private void frmKOTBillModify_Load(object sender, EventArgs e)
        {
            dtpdate.Value = global.AppDate;
            // Loads only active tax codes, ordered by ID. Column 3 (TaxType) later picks which of
            // the three per-line tax fields a tax adds to, and column 4 is the ID written to
            // FO_D_TAX_TRN.
            DataSet dst = global.GetDataset("Select Taxname,TaxType,ID from POS_TAXCODE where status='A' order by ID", "tbl");
            taxcount = dst.Tables[0].Rows.Count;
            // Columns 1 and 2 stay unset here; showData and btnsave_Click reset them to "0" before
            // each pass.
            m_strTax = new string[taxcount, 5];
            for (int i = 0; i < taxcount; i++)
            {
                m_strTax[i, 0] = dst.Tables[0].Rows[i][0].ToString();
                m_strTax[i, 3] = dst.Tables[0].Rows[i][1].ToString();
                m_strTax[i, 4] = dst.Tables[0].Rows[i][2].ToString();
            }
            ColorButton();
        }

        private void cboBillNo_Enter(object sender, EventArgs e)
        {
            // Unsettled bills of the application date.
            SqlCommand cmd = new SqlCommand("select Bill_No from FO_D_Bill_Trn where Property_ID=@pid and DT=@dt and STS='B' order by Bill_No", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            cboBillNo.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboBillNo.Items.Add(dr["Bill_No"].ToString());
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            lblTable.Text = "";
            // Orders with STS 'C' are left out, so lines of cancelled orders are neither shown nor
            // modified. The rows come ordered by order and serial number.
            SqlCommand cmd = new SqlCommand("select a.Tbl,b.Order_No,b.S_No,b.Item_Name,b.Item_Qty,b.Item_Rate,b.Item_DISC,b.Taxid from FO_D_Order_Trn a,FO_D_Item_trn b where a.Property_ID=b.Property_ID and a.dt=b.dt and a.Order_No=b.Order_No and a.Property_ID=@pid and a.dt=@dt and a.Bill_No=@billno and a.STS<>'C' order by b.Order_No,b.S_No", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            cmd.Parameters.AddWithValue("@billno", cboBillNo.Text);
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each row overwrites the label, so it ends up showing the table of the last order
                // returned.
                lblTable.Text = dr["Tbl"].ToString();
                // The grid is filled as 0 order no, 1 serial no, 2 item, 3 old qty, 4 new qty, 5
                // rate, 6 old disc %, 7 new disc %, 8 tax id. Quantity and discount are each
                // loaded twice, so the "new" columns can be edited while the old ones are kept for
                // comparison and history.
                grd.Rows.Add(new string[] { dr["Order_No"].ToString(), dr["S_No"].ToString(), dr["Item_Name"].ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Rate"]).ToString("0.00"), Convert.ToDouble(dr["Item_DISC"]).ToString(), Convert.ToDouble(dr["Item_DISC"]).ToString(), dr["Taxid"].ToString() });
            }
            showData();
        }

        private void grd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            showData();
        }

        private double cell(DataGridViewRow row, int i)
        {
            double d;
            // Any text that does not parse as a number counts as 0, so a blank or garbled cell
            // drops out of the totals instead of throwing.
            double.TryParse(row.Cells[i].FormattedValue.ToString(), out d);
            return d;
        }

        /// <summary>
        /// Taxes of one line by kind (CGST, SGST, other), summed into the tax table as well.
        /// </summary>
        private double[] linetax(DataGridViewRow row)
        {
            double[] t = new double[3];
            // The taxable base is new quantity times rate, and the discount is passed as an
            // amount, not a percentage. Qty 2, rate 100 and 10% give amt 200 and a discount of 20.
            double amt = cell(row, 4) * cell(row, 5);
            // CalculateTax returns records separated by char 2, with fields separated by char 1:
            // field 0 is matched against the tax name, field 1 is the tax and field 2 is the
            // taxable amount.
            foreach (string rec in global.objmain.CalculateTax(row.Cells[8].FormattedValue.ToString(), amt.ToString(), (amt * cell(row, 7) / 100).ToString(), (List<string>)null).Split(Convert.ToChar(2)))
            {
                string[] f = rec.Split(Convert.ToChar(1));
                for (int k = 0; k < taxcount; k++)
                {
                    // Records with fewer than three fields are skipped. A name that matches no
                    // active tax code adds nothing to either the table or the line.
                    if (f.Length > 2 && f[0] == m_strTax[k, 0])
                    {
                        // The totals are kept as strings formatted to "0.00", so the running sum
                        // is rounded to two decimals after each line.
                        m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(f[1])).ToString("0.00");
                        m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(f[2])).ToString("0.00");
                        // TaxType "0" goes to slot 0 and "1" goes to slot 1. Any other value goes
                        // to slot 2. These slots become Item_Tax1 to Item_Tax3 in btnsave_Click.
                        t[m_strTax[k, 3] == "0" ? 0 : m_strTax[k, 3] == "1" ? 1 : 2] += Convert.ToDouble(f[1]);
                    }
                }
            }
            return t;
        }

        private void showData()
        {
            // Recomputes the on-screen totals from the grid after each edit. It writes nothing to
            // the database.
            double subtotal = 0, disc = 0, tax = 0;
            for (int k = 0; k < taxcount; k++)
            {
                // linetax only adds to the table, so the sums are cleared first; without this,
                // every edit would count all taxes again.
                m_strTax[k, 1] = "0";
                m_strTax[k, 2] = "0";
            }
            foreach (DataGridViewRow row in grd.Rows)
            {
                subtotal += cell(row, 4) * cell(row, 5);
                disc += cell(row, 4) * cell(row, 5) * cell(row, 7) / 100;
                // Only the side effect on m_strTax is needed here; the per-line array is
                // discarded.
                linetax(row);
            }
            for (int k = 0; k < taxcount; k++)
                tax += Convert.ToDouble(m_strTax[k, 1]);
            txtsubtotal.Text = subtotal.ToString("0.00");
            txtDiscount.Text = disc.ToString("0.00");
            txtTaxes.Text = tax.ToString("0.00");
            // Qty 2, rate 100, 10% discount and 9.00 of tax give 200 - 20 + 9 = 189 before
            // GetRoundOff is applied.
            txtTotal.Text = global.objmain.GetRoundOff(subtotal - disc + tax).ToString("0.00");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (cboBillNo.Text == "" || grd.Rows.Count == 0)
            {
                MessageBox.Show("Select Bill Number", "Bill Number");
                cboBillNo.Focus();
                return;
            }
            if (txtReason.Text == "")
            {
                MessageBox.Show("Reason Can't be Blank", "Reason");
                txtReason.Focus();
                return;
            }
            foreach (DataGridViewRow row in grd.Rows)
            {
                double q, d;
                // A line is rejected if its quantity is unparsable or negative, or if its discount
                // is unparsable or outside 0 to 100. These checks come before the transaction, so
                // nothing is written for a bad grid.
                if (!double.TryParse(row.Cells[4].FormattedValue.ToString(), out q) || q < 0 || !double.TryParse(row.Cells[7].FormattedValue.ToString(), out d) || d < 0 || d > 100)
                {
                    MessageBox.Show("Invalid Qty/Disc %", "Bill Modify");
                    return;
                }
            }
            // A quantity of 0 on every line would leave the bill empty, so this case is refused.
            if (grd.Rows.Cast<DataGridViewRow>().All(r => cell(r, 4) == 0))
            {
                MessageBox.Show("Bill Can't be Left Without Items. Cancel the Bill Instead", "Bill Modify");
                return;
            }
            string billno = cboBillNo.Text;
            string dt = global.AppDate.ToString("yyyy/MM/dd");
            int pid = global.objmain.Get_PropertyId();
            // The transaction uses the shared global connection, so every command below must be
            // given trn. On any exception, all item, tax, bill and log writes are undone together.
            SqlTransaction trn = global.conn.BeginTransaction();
            try
            {
                // The tax table is rebuilt from scratch, because the sums left by showData would
                // otherwise be doubled.
                for (int k = 0; k < taxcount; k++)
                {
                    m_strTax[k, 1] = "0";
                    m_strTax[k, 2] = "0";
                }
                double subtotal = 0, disc = 0;
                foreach (DataGridViewRow row in grd.Rows)
                {
                    double oldqty = cell(row, 3), newqty = cell(row, 4);
                    // linetax and the subtotal run for every row, including unchanged ones, so the
                    // tax rows and bill total cover the whole bill and not just the edited lines.
                    double[] t = linetax(row);
                    subtotal += newqty * cell(row, 5);
                    disc += newqty * cell(row, 5) * cell(row, 7) / 100;
                    // Lines where neither quantity nor discount changed get no history row and no
                    // update.
                    if (oldqty == newqty && cell(row, 6) == cell(row, 7)) continue;
                    // The history row copies item data by selecting from FO_D_Item_trn. It
                    // therefore has to be inserted before the delete below removes the line.
                    SqlCommand cmd = new SqlCommand("insert into FO_D_Item_Trn_His(Property_ID,dt,Order_No,S_No,ItemID,Item_Name,Old_Qty,New_Qty,Item_Rate,Flag,Reason,UID,Time) select Property_ID,dt,Order_No,S_No,ItemID,Item_Name,@old,@new,Item_Rate,'B',@reason,@uid,@time from FO_D_Item_trn where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
                    cmd.Parameters.AddWithValue("@old", oldqty);
                    cmd.Parameters.AddWithValue("@new", newqty);
                    cmd.Parameters.AddWithValue("@reason", txtReason.Text);
                    cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@pid", pid);
                    cmd.Parameters.AddWithValue("@dt", dt);
                    cmd.Parameters.AddWithValue("@ord", row.Cells[0].FormattedValue.ToString());
                    cmd.Parameters.AddWithValue("@sno", Convert.ToInt32(row.Cells[1].FormattedValue.ToString()));
                    cmd.ExecuteNonQuery();
                    // A quantity of 0 takes the line off the bill.
                    if (newqty == 0)
                        cmd = new SqlCommand("delete from FO_D_Item_trn where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
                    else
                    {
                        // The stored taxes come from the new quantity and discount, as returned by
                        // linetax above.
                        cmd = new SqlCommand("update FO_D_Item_trn set Item_Qty=@qty,Item_DISC=@disc,Item_Tax1=@t1,Item_Tax2=@t2,Item_Tax3=@t3 where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
                        cmd.Parameters.AddWithValue("@qty", newqty);
                        cmd.Parameters.AddWithValue("@disc", cell(row, 7));
                        cmd.Parameters.AddWithValue("@t1", t[0]);
                        cmd.Parameters.AddWithValue("@t2", t[1]);
                        cmd.Parameters.AddWithValue("@t3", t[2]);
                    }
                    cmd.Parameters.AddWithValue("@pid", pid);
                    cmd.Parameters.AddWithValue("@dt", dt);
                    cmd.Parameters.AddWithValue("@ord", row.Cells[0].FormattedValue.ToString());
                    cmd.Parameters.AddWithValue("@sno", Convert.ToInt32(row.Cells[1].FormattedValue.ToString()));
                    cmd.ExecuteNonQuery();
                }
                double tax = 0;
                // All tax rows of the bill are replaced, not adjusted. Taxes whose sum is zero get
                // no row.
                SqlCommand cmd1 = new SqlCommand("delete from FO_D_TAX_TRN where dt=@dt and Bill_No=@billno", global.conn, trn);
                cmd1.Parameters.AddWithValue("@dt", dt);
                cmd1.Parameters.AddWithValue("@billno", billno);
                cmd1.ExecuteNonQuery();
                for (int k = 0; k < taxcount; k++)
                {
                    if (Convert.ToDouble(m_strTax[k, 1]) == 0) continue;
                    tax += Convert.ToDouble(m_strTax[k, 1]);
                    cmd1 = new SqlCommand("insert into FO_D_TAX_TRN(dt,Bill_No,taxID,TaxOnAmt,TaxAmt,Property_ID) values(@dt,@billno,@taxid,@taxon,@tax,@pid)", global.conn, trn);
                    cmd1.Parameters.AddWithValue("@dt", dt);
                    cmd1.Parameters.AddWithValue("@billno", billno);
                    cmd1.Parameters.AddWithValue("@taxid", Convert.ToInt32(m_strTax[k, 4]));
                    cmd1.Parameters.AddWithValue("@taxon", Convert.ToDouble(m_strTax[k, 2]));
                    cmd1.Parameters.AddWithValue("@tax", Convert.ToDouble(m_strTax[k, 1]));
                    cmd1.Parameters.AddWithValue("@pid", pid);
                    cmd1.ExecuteNonQuery();
                }
                // The bill keeps the rounded total, and RoundOff stores the rounding difference.
                // An unrounded 211.60 that GetRoundOff turns into 212.00 stores RoundOff 0.40.
                double total = global.objmain.GetRoundOff(subtotal - disc + tax);
                // The STS='B' condition means the update only applies while the bill is still
                // unsettled.
                cmd1 = new SqlCommand("update FO_D_Bill_Trn set Total=@total,RoundOff=@roundoff where Property_ID=@pid and DT=@dt and Bill_No=@billno and STS='B'", global.conn, trn);
                cmd1.Parameters.AddWithValue("@total", total);
                cmd1.Parameters.AddWithValue("@roundoff", total - (subtotal - disc + tax));
                cmd1.Parameters.AddWithValue("@pid", pid);
                cmd1.Parameters.AddWithValue("@dt", dt);
                cmd1.Parameters.AddWithValue("@billno", billno);
                cmd1.ExecuteNonQuery();
                cmd1 = new SqlCommand("insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MOD,Trans_Type) values(@ip,@now,@uid,'FO BILL MODIFY',@remark,@reason,@billno,'F','M')", global.conn, trn);
                cmd1.Parameters.AddWithValue("@ip", global.objmain.Get_IPADD());
                cmd1.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                cmd1.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd1.Parameters.AddWithValue("@remark", "Bill " + billno + " " + lblTable.Text);
                cmd1.Parameters.AddWithValue("@reason", txtReason.Text);
                cmd1.Parameters.AddWithValue("@billno", billno);
                cmd1.ExecuteNonQuery();
                trn.Commit();
                // The reprint reads its amount from this box, so it receives the committed total.
                txtTotal.Text = total.ToString("0.00");
            }
            catch (Exception ex)
            {
                // The return skips the reprint and the clear, so the grid keeps the user's edits
                // for another try.
                trn.Rollback();
                MessageBox.Show(ex.Message.ToString(), "Error");
                return;
            }
            FoodBillPrint fb = new FoodBillPrint();
            fb.PrintBill(global.AppDate, "", billno, false, Convert.ToDouble(txtTotal.Text));
            MessageBox.Show("Bill No. " + billno + " Modified", "Bill Modify");
            btnclear_Click(this, new EventArgs());
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            cboBillNo.Text = "";
            // Clearing the items means the next focus on the bill box reloads the list of
            // unsettled bills.
            cboBillNo.Items.Clear();
            grd.Rows.Clear();
            lblTable.Text = "";
            txtReason.Text = "";
            txtsubtotal.Text = "";
            txtDiscount.Text = "";
            txtTaxes.Text = "";
            txtTotal.Text = "";
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
