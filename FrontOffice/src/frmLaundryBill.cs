/*
 * Laundry bill entry, opened from House Keeping > Laundry Bill (shown when FO_Config.Laundry_Billing
 * is on). Items are the active FO_ITEM_MST items of the 'Laundry' transaction heads. The bill is
 * for an in-house room (its guest goes on the bill and the total is posted to the stay's folio) or
 * a walk-in. Save writes FO_L_BILL_TRN and its FO_L_Item_trn lines on the application date and
 * prints the bill through BillPrintLD in the FO_Config.LBill_Format layout.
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
    public partial class frmLaundryBill : Form
    {
        // The table or room the bill is for; "" leaves it blank.
        string strtbl = "";
        // Active tax codes: 0 name, 1 tax sum, 2 taxable sum, 3 TaxType, 4 ID.
        string[,] m_strTax;
        /// <summary>
        /// Count of rows in m_strTax, set in Load. The loops in linetax and showData run only up to
        /// it, so with no active tax codes no tax is ever added.
        /// </summary>
        int taxcount = 0;

        public frmLaundryBill(string strtbl)
        {
            InitializeComponent();
            this.strtbl = strtbl;
        }

        private SqlCommand command(string sql, SqlTransaction trn, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn, trn);
            for (int i = 0; i < values.Length; i += 2)
                cmd.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Runs a query outside the save transaction and returns all rows in a new table; the value
        /// pairs are passed on to command.
        /// </summary>
        private DataTable gettable(string sql, params object[] values)
        {
            DataTable dt = new DataTable("tbl");
            new SqlDataAdapter(command(sql, null, values)).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Each button first gets global.ColorButtonleave. The close button is then given its own
        /// red-to-dark-red vertical gradient bitmap sized to it. That step must come after the
        /// loop, or the loop would override it.
        /// </summary>
        private void ColorButton()
        {
            foreach (Button b in this.Controls.OfType<Button>())
                global.ColorButtonleave(b);
            Bitmap bm = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics grp = Graphics.FromImage(bm))
            {
                Rectangle re = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(re, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(br, re);
                }
            }
            this.btnclose.BackgroundImage = bm;
            this.btnclose.ForeColor = Color.White;
        }

        private void frmLaundryBill_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The form is filled with a gradient between the two back colours from
                // global.objmain. Any exception while painting is swallowed, so a failure leaves
                // the default background instead of an error.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void frmLaundryBill_Load(object sender, EventArgs e)
        {
            dtpdate.Value = global.AppDate;
            // Only rooms with a checked-in ('I') stay are offered; distinct keeps a room with
            // several in-house rows from being listed twice.
            DataTable dt = gettable("select distinct Room_No from FO_Checkin_Detail where Status='I' order by Room_No");
            cboRoomNo.Items.Clear();
            foreach (DataRow dr in dt.Rows)
                cboRoomNo.Items.Add(dr[0].ToString());

            DataTable items = gettable("select ID,Name,Rate,TAXID,IsOpen from FO_ITEM_MST where Status=1 and Head in(Select Code from FO_Transaction_Head_Mst where Head='Laundry') order by Name");
            cboItem.DisplayMember = "Name";
            cboItem.ValueMember = "ID";
            cboItem.DataSource = items;
            // Binding the data source can select the first item; setting -1 leaves no item chosen,
            // and cboItem_SelectedIndexChanged then blanks the rate.
            cboItem.SelectedIndex = -1;

            DataTable dst = gettable("Select Taxname,TaxType,ID from POS_TAXCODE where status='A' order by ID");
            taxcount = dst.Rows.Count;
            // Columns 1 and 2 stay unset here; showData resets them to "0" before linetax adds to
            // them.
            m_strTax = new string[taxcount, 5];
            for (int i = 0; i < taxcount; i++)
            {
                m_strTax[i, 0] = dst.Rows[i][0].ToString();
                m_strTax[i, 3] = dst.Rows[i][1].ToString();
                m_strTax[i, 4] = dst.Rows[i][2].ToString();
            }
            showbillno();
            ColorButton();
            // The room passed to the constructor is applied last, after the room list is filled
            // and the bill number shown.
            if (strtbl != "")
            {
                optRoom.Checked = true;
                cboRoomNo.Text = strtbl;
            }
        }

        private void showbillno()
        {
            // The next bill number is the highest numeric Bill_No plus one, or 1 on an empty
            // table. It is only shown here; btnsave_Click works it out again inside its
            // transaction, so the saved number can differ if another bill is saved meanwhile.
            txtBillNo.Text = gettable("select isnull(max(cast(Bill_No as int)),0)+1 from FO_L_BILL_TRN").Rows[0][0].ToString();
        }

        private void optRoom_CheckedChanged(object sender, EventArgs e)
        {
            cboRoomNo.Enabled = optRoom.Checked;
            // Leaving room mode clears the room and calls showguest, which then blanks the guest
            // fields because the room text is empty.
            if (!optRoom.Checked)
            {
                cboRoomNo.SelectedIndex = -1;
                showguest();
            }
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            showguest();
        }

        // The in-house guest of the room.
        private void showguest()
        {
            txtGuestID.Text = "";
            txtRegNo.Text = "";
            lblGuestName.Text = "";
            // With no room the guest fields stay blank; btnsave_Click relies on an empty txtRegNo
            // to refuse a room bill.
            if (cboRoomNo.Text == "")
                return;
            DataTable dt = gettable("select a.GuestID,a.GR_No,b.GuestName from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.Room_No=@room and a.Status='I'", "@room", cboRoomNo.Text);
            // If more than one in-house row matches the room, the last row's values are the ones
            // left in the fields.
            foreach (DataRow dr in dt.Rows)
            {
                txtGuestID.Text = dr["GuestID"].ToString();
                txtRegNo.Text = dr["GR_No"].ToString();
                lblGuestName.Text = dr["GuestName"].ToString();
            }
        }

        // The master rate; only an open-rate item lets it be changed.
        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drv = cboItem.SelectedItem as DataRowView;
            if (drv == null)
            {
                txtRate.Text = "";
                return;
            }
            // An empty Rate shows "0"; otherwise it shows two decimals, e.g. 45 becomes "45.00".
            txtRate.Text = drv["Rate"].ToString() == "" ? "0" : Convert.ToDouble(drv["Rate"]).ToString("0.00");
            // A blank or DBNull IsOpen reads as "" and keeps the rate read-only; only a true value
            // makes it editable.
            txtRate.ReadOnly = !(drv["IsOpen"].ToString() != "" && Convert.ToBoolean(drv["IsOpen"]));
            // The quantity is only defaulted to 1 when empty, so a quantity already typed is kept.
            if (txtQty.Text == "")
                txtQty.Text = "1";
        }

        private void numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as backspace, digits and one decimal point. Pasted
            // text skips this, which is why btnAdd_Click parses each value again.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            double qty, rate, disc = 0;
            DataRowView drv = cboItem.SelectedItem as DataRowView;
            if (drv == null)
            {
                MessageBox.Show("Item Name Can't be Blank", "Item Name");
                cboItem.Focus();
                return;
            }
            // The quantity must parse and be above zero. The rate is only checked for parsing, so
            // a rate of 0 is accepted.
            if (!double.TryParse(txtQty.Text, out qty) || qty <= 0)
            {
                MessageBox.Show("Enter Item Qty", "Item Qty");
                txtQty.Focus();
                return;
            }
            if (!double.TryParse(txtRate.Text, out rate))
            {
                MessageBox.Show("Enter Item Rate", "Item Rate");
                txtRate.Focus();
                return;
            }
            // The discount is optional: blank keeps disc at 0. Up to and including 100 is allowed.
            if (txtDisc.Text != "" && (!double.TryParse(txtDisc.Text, out disc) || disc > 100))
            {
                MessageBox.Show("Invalid Discount %", "Discount");
                txtDisc.Focus();
                return;
            }
            // Cells: 0 ID, 1 Item, 2 Rate, 3 Qty, 4 Amount, 5 Disc %, 6 TAXID, 7 Delete.
            grd.Rows.Add(drv["ID"].ToString(), drv["Name"].ToString(), rate.ToString("0.00"), qty.ToString(), (qty * rate).ToString("0.00"), disc.ToString(), drv["TAXID"].ToString(), "Delete");
            cboItem.SelectedIndex = -1;
            txtQty.Text = "1";
            txtDisc.Text = "";
            showData();
            cboItem.Focus();
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 7 is the Delete cell; RowIndex >= 0 ignores clicks on the header.
            if (e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                grd.Rows.RemoveAt(e.RowIndex);
                showData();
            }
        }

        /// <summary>
        /// Taxes of one line by kind: 0 CGST, 1 SGST, 2 any other, as the line columns keep them;
        /// the per-code sums go to m_strTax.
        /// </summary>
        private double[] linetax(DataGridViewRow row)
        {
            double[] t = new double[3];
            double amt = Convert.ToDouble(row.Cells[4].Value);
            // d is the discount amount, e.g. 120.00 at 10% gives 12.00; it goes to CalculateTax
            // with the gross amount.
            double d = amt * Convert.ToDouble(row.Cells[5].Value) / 100;
            // The result is split into records on char 2 and each record into fields on char 1.
            // f[0] is matched to a tax name, f[1] is added as tax and f[2] as taxable amount.
            foreach (string rec in global.objmain.CalculateTax(row.Cells[6].Value.ToString(), amt.ToString(), d.ToString(), (List<string>)null).Split(Convert.ToChar(2)))
            {
                string[] f = rec.Split(Convert.ToChar(1));
                for (int k = 0; k < taxcount; k++)
                {
                    // Records with fewer than three fields are skipped. A record whose name
                    // matches no active code adds nothing.
                    if (f.Length > 2 && f[0] == m_strTax[k, 0])
                    {
                        // Each call adds to the stored sums, so they are per-bill totals only when
                        // columns 1 and 2 were reset first, as showData does.
                        m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(f[1])).ToString("0.00");
                        m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(f[2])).ToString("0.00");
                        // TaxType "0" goes to slot 0, "1" to slot 1, and anything else to slot 2.
                        // For example, a 9.00 tax of type "1" adds 9.00 to t[1].
                        t[m_strTax[k, 3] == "0" ? 0 : m_strTax[k, 3] == "1" ? 1 : 2] += Convert.ToDouble(f[1]);
                    }
                }
            }
            return t;
        }

        private void showData()
        {
            double subtotal = 0, disc = 0, tax = 0;
            for (int i = 0; i < taxcount; i++)
            {
                m_strTax[i, 1] = "0";
                m_strTax[i, 2] = "0";
            }
            foreach (DataGridViewRow row in grd.Rows)
            {
                double amt = Convert.ToDouble(row.Cells[4].Value);
                subtotal += amt;
                disc += amt * Convert.ToDouble(row.Cells[5].Value) / 100;
                tax += linetax(row).Sum();
            }
            txtsubtotal.Text = subtotal.ToString("0.00");
            txtDiscount.Text = disc.ToString("0.00");
            txtTaxes.Text = tax.ToString("0.00");
            // For example, subtotal 100.00, discount 10.00 and tax 16.20 give 106.20. If
            // GetRoundOff returns 106.00, the round-off shows -0.20.
            double total = global.objmain.GetRoundOff(subtotal - disc + tax);
            txtRoundOff.Text = (total - (subtotal - disc + tax)).ToString("0.00");
            txtTotal.Text = total.ToString("0.00");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // txtRegNo is filled only by showguest, so this check also refuses a room with no
            // in-house guest.
            if (optRoom.Checked && txtRegNo.Text == "")
            {
                MessageBox.Show("Room No Can't be Blank", "Room No");
                cboRoomNo.Focus();
                return;
            }
            if (grd.Rows.Count == 0)
            {
                MessageBox.Show("Item Can't be Blank", "Laundry Bill");
                cboItem.Focus();
                return;
            }
            // Recomputes totals from the grid so txtTotal and txtRoundOff match the lines being
            // saved.
            showData();
            string billno = "";
            double total = Convert.ToDouble(txtTotal.Text);
            // Rows are dated with global.AppDate as yyyy/MM/dd text; dtpdate is not read here.
            string dt = global.AppDate.ToString("yyyy/MM/dd");
            string room = optRoom.Checked ? cboRoomNo.Text : "";
            // All inserts and the FO_Config update commit together or are rolled back together.
            SqlTransaction trn = global.conn.BeginTransaction();
            try
            {
                // Bill numbers run on from the highest one used.
                billno = command("select isnull(max(cast(Bill_No as int)),0)+1 from FO_L_BILL_TRN", trn).ExecuteScalar().ToString();
                for (int i = 0; i < grd.Rows.Count; i++)
                {
                    DataGridViewRow row = grd.Rows[i];
                    double[] t = linetax(row);
                    // S_No runs from 1 in grid order. Item_Tax1 to Item_Tax3 take linetax slots 0
                    // to 2, and Item_Tax4 is always 0. A blank TAXID is stored as NULL.
                    command("insert into FO_L_Item_trn(dt,Bill_No,S_No,ItemID,Item_Name,Item_Qty,Item_Rate,Item_DISC,Taxid,Item_Tax1,Item_Tax2,Item_Tax3,Item_Tax4,Item_Remark) values(@dt,@billno,@sno,@itemid,@name,@qty,@rate,@disc,@taxid,@t1,@t2,@t3,0,'')", trn,
                        "@dt", dt, "@billno", billno, "@sno", i + 1, "@itemid", Convert.ToInt32(row.Cells[0].Value), "@name", row.Cells[1].Value.ToString(),
                        "@qty", Convert.ToDouble(row.Cells[3].Value), "@rate", Convert.ToDouble(row.Cells[2].Value), "@disc", Convert.ToDouble(row.Cells[5].Value),
                        "@taxid", row.Cells[6].Value.ToString() == "" ? (object)DBNull.Value : Convert.ToInt32(row.Cells[6].Value), "@t1", t[0], "@t2", t[1], "@t3", t[2]).ExecuteNonQuery();
                }
                // The header is saved with STS 'B'. A walk-in bill gets an empty guest and an
                // empty room.
                command("insert into FO_L_BILL_TRN(dt,Bill_No,Guest,Room,UID,Time,Total,RoundOff,Remark,STS,Property_ID) values(@dt,@billno,@guest,@room,@uid,@time,@total,@roundoff,@remark,'B',@pid)", trn,
                    "@dt", dt, "@billno", billno, "@guest", optRoom.Checked ? txtGuestID.Text : "", "@room", room, "@uid", global.objmain.GetUID(),
                    "@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), "@total", total, "@roundoff", Convert.ToDouble(txtRoundOff.Text), "@remark", txtRemark.Text,
                    "@pid", global.objmain.Get_PropertyId()).ExecuteNonQuery();

                // A room bill goes on the stay's folio under the first item's laundry head.
                if (optRoom.Checked)
                {
                    // The whole bill is posted under the head of the first grid row's item only.
                    string head = command("select Head from FO_ITEM_MST where ID=@id", trn, "@id", Convert.ToInt32(grd.Rows[0].Cells[0].Value)).ExecuteScalar().ToString();
                    string refno = Convert.ToString(command("select TRN_No from FO_Config", trn).ExecuteScalar());
                    // FO_Config.TRN_No reads as "" when it is NULL or DBNull, and numbering then
                    // starts at "1".
                    if (refno == "") refno = "1";
                    // Reference numbers already in FO_BILL_TRN are skipped one by one with
                    // GenNextNumber until an unused one is found.
                    while (Convert.ToInt32(command("select count(*) from FO_BILL_TRN where TRN_RefNo=@refno", trn, "@refno", refno).ExecuteScalar()) > 0)
                        refno = global.GenNextNumber(refno);
                    // The folio line carries the rounded bill total with Flag 'L' and a remark
                    // naming the laundry bill number.
                    command("insert into FO_BILL_TRN(TRN_RefNo,DT,TRN_Time,Reg_No,Room_No,Bill_No,TRN_Type,Amount,Disc,Tax_Stru,CGST,SGST,IGST,Cess,Status,Flag,MOD_CODE,Remark,UID,Property_ID) values(@refno,@dt,@time,@regno,@room,NULL,@head,@amount,0,NULL,0,0,0,0,'A','L',NULL,@remark,@uid,@pid)", trn,
                        "@refno", refno, "@dt", dt, "@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), "@regno", txtRegNo.Text, "@room", room, "@head", head,
                        "@amount", total, "@remark", "Laundry Bill " + billno, "@uid", global.objmain.GetUID(), "@pid", global.objmain.Get_PropertyId()).ExecuteNonQuery();
                    // FO_Config is moved to the number after the one just used, inside the same
                    // transaction.
                    command("update FO_Config set TRN_No=@next", trn, "@next", global.GenNextNumber(refno)).ExecuteNonQuery();
                }
                trn.Commit();
            }
            catch (Exception ex)
            {
                // Nothing is kept on failure. The return skips printing and clearing, so the
                // entered lines stay on screen for another try.
                trn.Rollback();
                MessageBox.Show(ex.Message.ToString(), "Error");
                return;
            }

            Report.BillPrintLD bp = new Report.BillPrintLD();
            // Printing only happens after a successful commit, for the bill number just saved.
            bp.PrintBill(global.AppDate, "", billno, false, total);
            MessageBox.Show("Bill No. " + billno + " Generated", "Laundry Bill");
            btnclear_Click(this, new EventArgs());
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            // The form is put back to a walk-in bill for the next entry.
            optWalkin.Checked = true;
            cboItem.SelectedIndex = -1;
            txtQty.Text = "1";
            txtDisc.Text = "";
            txtRemark.Text = "";
            // With the grid empty this sets every total to 0.00, and showbillno then shows the
            // next number.
            showData();
            showbillno();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
