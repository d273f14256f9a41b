/*
 * Generates the food bill of a table or room from its open KOTs of the application date, opened
 * from Bill Generate and from the table view. A room bill of an in-house guest is posted to the
 * stay through the room-posting settlement mode.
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
    public partial class frmKOTBill : Form
    {
        // The table or room the bill is for; "" leaves it blank.
        string strtbl = "";
        // Active tax codes: 0 name, 1 tax sum, 2 taxable sum, 3 TaxType, 4 ID.
        string[,] m_strTax;
        int taxcount = 0;

        public frmKOTBill(string strtbl)
        {
            InitializeComponent();
            // Load reads this field, so the window opens with its KOTs already listed when it is
            // given a table or room.
            this.strtbl = strtbl;
        }

        /// <summary>
        /// Builds one gradient bitmap the size of btnclose and gives that same image to every
        /// button placed directly on the form. Buttons inside panels or other containers are not
        /// reached by this.Controls.
        /// </summary>
        private void ColorButton()
        {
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
            // btnclose was also coloured by the loop above, so its red image has to be set after
            // the loop or it would be overwritten.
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

        private void frmKOTBill_Paint(object sender, PaintEventArgs e)
        {
            // LinearGradientBrush throws on an empty rectangle, for example when the client area
            // has zero size; the catch skips the fill, and the border is still drawn.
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

        private void frmKOTBill_Load(object sender, EventArgs e)
        {
            // The picker only shows the date; every query here uses global.AppDate, not
            // dtpdate.Value.
            dtpdate.Value = global.AppDate;
            // Tables and rooms with an open KOT of the day are offered.
            SqlCommand cmd = new SqlCommand("select distinct Tbl from FO_D_Order_Trn where Property_ID=@pid and dt=@dt and STS='O'", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            // The date is sent as "yyyy/MM/dd" text, and SQL Server converts it when comparing
            // with dt.
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            // btnclear calls this Load again, so the list is cleared first to avoid repeated
            // entries.
            cboTable.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
                cboTable.Items.Add(dr[0].ToString());

            // Same tax table as the KOT screen.
            DataSet dst = global.GetDataset("Select Taxname,TaxType,ID from POS_TAXCODE where status='A' order by ID", "tbl");
            // The array is rebuilt on each Load. Columns 1 and 2 stay null until showData zeroes
            // them, so showData must run only after this.
            taxcount = dst.Tables[0].Rows.Count;
            m_strTax = new string[taxcount, 5];
            for (int i = 0; i < taxcount; i++)
            {
                m_strTax[i, 0] = dst.Tables[0].Rows[i][0].ToString();
                m_strTax[i, 3] = dst.Tables[0].Rows[i][1].ToString();
                m_strTax[i, 4] = dst.Tables[0].Rows[i][2].ToString();
            }
            ColorButton();
            // strtbl is never reset, so after Clear, Load selects the same table or room again.
            if (strtbl != "")
            {
                cboTable.Text = strtbl;
                showKOT();
            }
        }

        /// <summary>
        /// Lists the open KOT lines of the table or room and the guest of an in-house room.
        /// </summary>
        private void showKOT()
        {
            // The fields are cleared before the empty check, so a blank table leaves an empty
            // grid. That early return skips showData.
            grd.Rows.Clear();
            txtGuestID.Text = "";
            lblGuestName.Text = "";
            txtPax.Text = "";
            cboSteward.Text = "";
            if (cboTable.Text == "")
                return;
            // Lines are sorted by KOT and then serial, so the rows of one KOT appear together in
            // the grid.
            SqlCommand cmd = new SqlCommand("select a.Order_No,b.S_No,b.ItemID,b.Item_Name,b.Item_Qty,b.Item_Rate,b.Item_DISC,b.Taxid,a.Pax,a.Stw,a.Guest from FO_D_Order_Trn a,FO_D_Item_trn b where a.Property_ID=b.Property_ID and a.dt=b.dt and a.Order_No=b.Order_No and a.Property_ID=@pid and a.dt=@dt and a.Tbl=@tbl and a.STS='O' order by a.Order_No,b.S_No", global.conn);
            cmd.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId());
            cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
            cmd.Parameters.AddWithValue("@tbl", cboTable.Text);
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The amount is before discount, for example 2 × 150.00 = 300.00.
                double amt = Convert.ToDouble(dr["Item_Qty"]) * Convert.ToDouble(dr["Item_Rate"]);
                // Grid columns are 0 KOT no, 1 serial, 2 item, 3 qty, 4 rate, 5 amount, 6 disc %,
                // 7 tax id. showData, linedisc and btnsave read the cells by these indexes.
                grd.Rows.Add(new string[] { dr["Order_No"].ToString(), dr["S_No"].ToString(), dr["Item_Name"].ToString(), Convert.ToDouble(dr["Item_Qty"]).ToString(), Convert.ToDouble(dr["Item_Rate"]).ToString("0.00"), amt.ToString("0.00"), Convert.ToDouble(dr["Item_DISC"]).ToString(), dr["Taxid"].ToString() });
                // Pax and steward are overwritten on each row, so the values of the last KOT in
                // Order_No order remain. A guest is only replaced by a non-blank one.
                txtPax.Text = dr["Pax"].ToString();
                cboSteward.Text = dr["Stw"].ToString();
                if (dr["Guest"].ToString() != "")
                    txtGuestID.Text = dr["Guest"].ToString();
            }
            // An in-house room names its guest; the bill goes to the stay.
            SqlCommand cmd1 = new SqlCommand("select a.GuestID,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.Room_No=@room and a.Status='I'", global.conn);
            // The table text is matched as a room number. A restaurant table finds no row, so the
            // guest ID taken from the KOTs stays.
            cmd1.Parameters.AddWithValue("@room", cboTable.Text);
            DataSet ds1 = new DataSet();
            new SqlDataAdapter(cmd1).Fill(ds1);
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                // The checked-in guest replaces any KOT guest. If several rows match, the last one
                // read is kept.
                txtGuestID.Text = dr["GuestID"].ToString();
                lblGuestName.Text = dr["GuestName"].ToString();
            }
            showData();
        }

        /// <summary>
        /// Subtotal, discount (the line discounts, or the bill Disc % on every line), taxes and
        /// the rounded total.
        /// </summary>
        private void showData()
        {
            double subtotal = 0, disc = 0;
            for (int i = 0; i < taxcount; i++)
            {
                // showData is rerun on each change, so the per-tax sums must start again from
                // zero.
                m_strTax[i, 1] = "0";
                m_strTax[i, 2] = "0";
            }
            foreach (DataGridViewRow row in grd.Rows)
            {
                // Rows with no KOT number are skipped here, in btnsave, and in btnsave's empty
                // check.
                if (row.Cells[0].FormattedValue.ToString() == "") continue;
                double amt = Convert.ToDouble(row.Cells[5].FormattedValue.ToString());
                // The percent becomes an amount, for example 300.00 at 10% gives 30.00. This
                // amount is passed to CalculateTax with the line amount.
                double d = amt * linedisc(row) / 100;
                subtotal += amt;
                disc += d;
                // CalculateTax returns records separated by char 2, with fields separated by char
                // 1. Field 0 is matched to a tax name, field 1 is added to the tax sum and field 2
                // to the taxable sum.
                string[] recs = global.objmain.CalculateTax(row.Cells[7].FormattedValue.ToString(), amt.ToString(), d.ToString(), (List<string>)null).Split(Convert.ToChar(2));
                foreach (string rec in recs)
                {
                    string[] f = rec.Split(Convert.ToChar(1));
                    for (int k = 0; k < taxcount; k++)
                    {
                        // The length check skips short records, such as an empty trailing one.
                        // Records whose name is not an active tax are ignored.
                        if (f.Length > 2 && f[0] == m_strTax[k, 0])
                        {
                            // The sums are kept as text with two decimals, so each addition is
                            // rounded to two places.
                            m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(f[1])).ToString("0.00");
                            m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(f[2])).ToString("0.00");
                        }
                    }
                }
            }
            double tax = 0;
            for (int k = 0; k < taxcount; k++)
                tax += Convert.ToDouble(m_strTax[k, 1]);
            txtsubtotal.Text = subtotal.ToString("0.00");
            txtDiscount.Text = disc.ToString("0.00");
            txtTaxes.Text = tax.ToString("0.00");
            // RoundOff is the rounded total minus the unrounded one. For example, if GetRoundOff
            // turns 296.60 into 297, RoundOff shows 0.40.
            double total = global.objmain.GetRoundOff(subtotal - disc + tax);
            txtRoundOff.Text = (total - (subtotal - disc + tax)).ToString("0.00");
            txtTotal.Text = total.ToString("0.00");
        }

        // A bill Disc % replaces the KOT line discount.
        private double linedisc(DataGridViewRow row)
        {
            // TryParse uses the current culture. A bill Disc % of 0, or text that does not parse,
            // falls back to the line's own discount, so 0 cannot clear a KOT discount.
            double d;
            if (double.TryParse(txtDiscPer.Text, out d) && d != 0)
                return d;
            return Convert.ToDouble(row.Cells[6].FormattedValue.ToString());
        }

        /// <summary>
        /// Both picking from the list and leaving the box reload, so a table typed by hand is also
        /// listed. Each call queries the database again.
        /// </summary>
        private void cboTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            showKOT();
        }

        private void cboTable_Leave(object sender, EventArgs e)
        {
            showKOT();
        }

        private void txtDiscPer_TextChanged(object sender, EventArgs e)
        {
            // A blank box recomputes with the line discounts. Text that does not parse, such as
            // "1.2.", returns without recomputing, so the previous totals stay shown.
            if (txtDiscPer.Text != "" && !double.TryParse(txtDiscPer.Text, out double d))
                return;
            showData();
        }

        private void txtDiscPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys are let through so Backspace works. Only keystrokes are filtered, not
            // pasted text.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (cboTable.Text == "")
            {
                MessageBox.Show("Select Table/Room", "Table");
                cboTable.Focus();
                return;
            }
            // All() is true for an empty grid, so a grid with no rows gets this message too.
            if (grd.Rows.Cast<DataGridViewRow>().All(r => r.Cells[0].FormattedValue.ToString() == ""))
            {
                MessageBox.Show("No Open KOT for this Table/Room", "Bill Generate");
                return;
            }
            double dper = 0;
            // The range is 0 to 100. linedisc parses the box again for each line, so it uses the
            // same value.
            if (txtDiscPer.Text != "" && (!double.TryParse(txtDiscPer.Text, out dper) || dper < 0 || dper > 100))
            {
                MessageBox.Show("Invalid Discount %", "Discount");
                txtDiscPer.Focus();
                return;
            }
            // This recomputes so that m_strTax and the total boxes match the grid before anything
            // is written.
            showData();
            string billno = "";
            // Every command below must be given trn, because it runs on the shared global.conn
            // inside this transaction.
            SqlTransaction trn = global.conn.BeginTransaction();
            try
            {
                string dt = global.AppDate.ToString("yyyy/MM/dd");
                int pid = global.objmain.Get_PropertyId();
                // Bill numbers run on from the highest one used.
                SqlCommand cmd = new SqlCommand("select isnull(max(cast(Bill_No as int)),0)+1 from FO_D_Bill_Trn", global.conn, trn);
                billno = cmd.ExecuteScalar().ToString();

                foreach (DataGridViewRow row in grd.Rows)
                {
                    if (row.Cells[0].FormattedValue.ToString() == "") continue;
                    // The line discount and its taxes are written as billed.
                    double amt = Convert.ToDouble(row.Cells[5].FormattedValue.ToString());
                    // d is the effective percent, either the bill Disc % or the line's own. It is
                    // written back to Item_DISC, so a bill discount becomes the line's recorded
                    // discount.
                    double d = linedisc(row);
                    // Each tax is added to a slot by its TaxType: "0" goes to Item_Tax1, "1" to
                    // Item_Tax2, and any other value to Item_Tax3. For example, TaxType "2" is
                    // stored in Item_Tax3.
                    double[] t = new double[3];
                    foreach (string rec in global.objmain.CalculateTax(row.Cells[7].FormattedValue.ToString(), amt.ToString(), (amt * d / 100).ToString(), (List<string>)null).Split(Convert.ToChar(2)))
                    {
                        string[] f = rec.Split(Convert.ToChar(1));
                        for (int k = 0; k < taxcount; k++)
                            if (f.Length > 2 && f[0] == m_strTax[k, 0])
                                t[m_strTax[k, 3] == "0" ? 0 : m_strTax[k, 3] == "1" ? 1 : 2] += Convert.ToDouble(f[1]);
                    }
                    cmd = new SqlCommand("update FO_D_Item_trn set Item_DISC=@disc,Item_Tax1=@t1,Item_Tax2=@t2,Item_Tax3=@t3 where Property_ID=@pid and dt=@dt and Order_No=@ord and S_No=@sno", global.conn, trn);
                    cmd.Parameters.AddWithValue("@disc", d);
                    cmd.Parameters.AddWithValue("@t1", t[0]);
                    cmd.Parameters.AddWithValue("@t2", t[1]);
                    cmd.Parameters.AddWithValue("@t3", t[2]);
                    cmd.Parameters.AddWithValue("@pid", pid);
                    cmd.Parameters.AddWithValue("@dt", dt);
                    cmd.Parameters.AddWithValue("@ord", row.Cells[0].FormattedValue.ToString());
                    cmd.Parameters.AddWithValue("@sno", Convert.ToInt32(row.Cells[1].FormattedValue.ToString()));
                    cmd.ExecuteNonQuery();
                }

                cmd = new SqlCommand("insert into FO_D_Bill_Trn(Property_ID,DT,Bill_No,Tbl,Stw,Pax,Guest,UID,Time,Total,RoundOff,Remark,STS) values(@pid,@dt,@billno,@tbl,@stw,@pax,@guest,@uid,@time,@total,@roundoff,@remark,'B')", global.conn, trn);
                cmd.Parameters.AddWithValue("@pid", pid);
                cmd.Parameters.AddWithValue("@dt", dt);
                cmd.Parameters.AddWithValue("@billno", billno);
                cmd.Parameters.AddWithValue("@tbl", cboTable.Text);
                cmd.Parameters.AddWithValue("@stw", cboSteward.Text);
                // Pax may hold decimal text and is converted through double, so "2.0" is stored as
                // 2.
                cmd.Parameters.AddWithValue("@pax", txtPax.Text == "" ? 0 : Convert.ToInt32(Convert.ToDouble(txtPax.Text)));
                cmd.Parameters.AddWithValue("@guest", txtGuestID.Text);
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                // The total and round-off are read back from the boxes that showData filled just
                // before the transaction.
                cmd.Parameters.AddWithValue("@total", Convert.ToDouble(txtTotal.Text));
                cmd.Parameters.AddWithValue("@roundoff", Convert.ToDouble(txtRoundOff.Text));
                cmd.Parameters.AddWithValue("@remark", txtRemark.Text);
                cmd.ExecuteNonQuery();

                for (int k = 0; k < taxcount; k++)
                {
                    // A tax whose sum is zero gets no row, so only taxes that applied to this bill
                    // are recorded.
                    if (Convert.ToDouble(m_strTax[k, 1]) == 0) continue;
                    cmd = new SqlCommand("insert into FO_D_TAX_TRN(dt,Bill_No,taxID,TaxOnAmt,TaxAmt,Property_ID) values(@dt,@billno,@taxid,@taxon,@tax,@pid)", global.conn, trn);
                    cmd.Parameters.AddWithValue("@dt", dt);
                    cmd.Parameters.AddWithValue("@billno", billno);
                    cmd.Parameters.AddWithValue("@taxid", Convert.ToInt32(m_strTax[k, 4]));
                    cmd.Parameters.AddWithValue("@taxon", Convert.ToDouble(m_strTax[k, 2]));
                    cmd.Parameters.AddWithValue("@tax", Convert.ToDouble(m_strTax[k, 1]));
                    cmd.Parameters.AddWithValue("@pid", pid);
                    cmd.ExecuteNonQuery();
                }

                // The open KOTs of the table are now this bill's.
                cmd = new SqlCommand("update FO_D_Order_Trn set Bill_No=@billno,STS='B' where Property_ID=@pid and dt=@dt and Tbl=@tbl and STS='O'", global.conn, trn);
                cmd.Parameters.AddWithValue("@billno", billno);
                cmd.Parameters.AddWithValue("@pid", pid);
                cmd.Parameters.AddWithValue("@dt", dt);
                cmd.Parameters.AddWithValue("@tbl", cboTable.Text);
                cmd.ExecuteNonQuery();

                cmd = new SqlCommand("insert into POS_Transaction_log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MOD,Trans_Type) values(@ip,@now,@uid,'FO BILL',@remark,'',@billno,'F','A')", global.conn, trn);
                cmd.Parameters.AddWithValue("@ip", global.objmain.Get_IPADD());
                cmd.Parameters.AddWithValue("@now", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.Parameters.AddWithValue("@remark", "Bill " + billno + " " + cboTable.Text);
                cmd.Parameters.AddWithValue("@billno", billno);
                cmd.ExecuteNonQuery();
                // The commit happens only after all the updates and inserts have run. Any
                // exception before it rolls back all of them, including the use of the new bill
                // number.
                trn.Commit();
            }
            catch (Exception ex)
            {
                trn.Rollback();
                MessageBox.Show(ex.Message.ToString(), "Error");
                // The return skips room posting and printing, so a failed bill is neither posted
                // nor printed.
                return;
            }

            // Posting needs a guest name, which only the in-house check-in query sets. A guest ID
            // that came from the KOTs alone does not post. Posting runs after the commit, outside
            // the transaction.
            if (lblGuestName.Text != "")
                posttoroom(billno);

            FoodBillPrint fb = new FoodBillPrint();
            fb.PrintBill(global.AppDate, "", billno, false, Convert.ToDouble(txtTotal.Text));
            MessageBox.Show("Bill No. " + billno + " Generated", "Bill Generate");
            btnclear_Click(this, new EventArgs());
        }

        /// <summary>
        /// Settles a room bill to the guest's stay through the first active room-posting mode
        /// (SETT_TYP 'S'), as Bill Settlement does; without such a mode the bill stays unsettled.
        /// </summary>
        private void posttoroom(string billno)
        {
            // Modes are ordered by ID, so the lowest active room-posting mode is used.
            DataSet ds = global.GetDataset("select ID from POS_SETTLEMENT_MST where SETT_TYP='S' and Status='A' order by ID", "tbl");
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No Room Posting Settlement Mode. Settle the Bill from Bill Settlement", "Room Posting");
                return;
            }
            // global.Settlement supplies the table that the procedure takes. One row settles the
            // whole bill.
            DataTable dt = global.Settlement();
            DataRow dr = dt.NewRow();
            dr["Bill_No"] = billno;
            // The tender equals the bill amount, so the bill is settled in full to the room.
            dr["Tender"] = Convert.ToDouble(txtTotal.Text);
            dr["SETT_Code"] = ds.Tables[0].Rows[0][0];
            dr["Card_No"] = "";
            dr["Remark"] = "";
            dr["Type"] = "B";
            dr["BillAmt"] = Convert.ToDouble(txtTotal.Text);
            dr["ROOM"] = cboTable.Text;
            dt.Rows.Add(dr);
            // The procedure runs on the shared connection without a transaction, after the bill
            // has already been committed.
            SqlCommand cmmd = new SqlCommand("FOOSSETTN", global.conn);
            cmmd.CommandType = CommandType.StoredProcedure;
            cmmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
            cmmd.Parameters.Add("@room", SqlDbType.NVarChar).Value = cboTable.Text;
            cmmd.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
            cmmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.AppDate.ToString("yyyy/MM/dd");
            cmmd.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
            // AddWithValue given a DataTable makes a table-valued parameter.
            cmmd.Parameters.AddWithValue("@tmpsett", dt);
            cmmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The discount is cleared first. Its TextChanged then recomputes while the grid is still
        /// filled.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            txtDiscPer.Text = "";
            txtRemark.Text = "";
            cboTable.Text = "";
            // Load reloads the table list and tax codes and colours the buttons again. It also
            // selects strtbl again when the window was opened for a table.
            frmKOTBill_Load(this, new EventArgs());
            // This is a second call when Load has already shown strtbl. Otherwise the blank table
            // text clears the grid and guest fields.
            showKOT();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
