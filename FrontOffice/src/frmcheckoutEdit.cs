/*
 * Checkout Bill Modify, an MDI child opened from Admin (admins or right EC). Picking a bill lists
 * its postings; their amount and discount can be changed in the grid. Save keeps each changed
 * posting's old values as its next edit in FO_BILL_TRN_HIS (read by the transaction modification
 * report), rewrites its taxes (FO_TRN_TAX and the CGST/SGST/IGST columns) from its tax structure,
 * re-totals FO_Bill_Mst as checkout does, rebuilds FO_Bill_Tax (BillRepost), marks the bill paid
 * or unpaid against its receipts, and offers to print it in the FO_Config.Bill_Format layout.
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
    public partial class frmcheckoutEdit : Form
    {
        public frmcheckoutEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Colours each button in panel1 before loading the bill list, so the form opens with bill
        /// numbers ready to pick.
        /// </summary>
        private void frmcheckoutEdit_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            bindbillno();
        }

        private void bindbillno()
        {
            cboBillNo.Items.Clear();
            // Only bills with Status 'C' are left out, so paid and unpaid bills both appear,
            // oldest date first.
            DataSet ds = global.GetDataset("select Bill_No from FO_Bill_Mst where Status<>'C' order by DT,Bill_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboBillNo.Items.Add(dr["Bill_No"].ToString());
            }
        }

        private DataSet getdataset(string sql, params object[] values)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                da.SelectCommand.Parameters.AddWithValue(values[i].ToString(), values[i + 1]);
            }
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// Uses the same name/value pairing as getdataset but sends null values as DBNull.Value;
        /// ExecuteNonQuery needs global.conn already open, whereas Fill opens a closed connection
        /// itself.
        /// </summary>
        private void execute(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            for (int i = 0; i < values.Length; i += 2)
            {
                cmd.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Shows the bill and its postings; each row keeps its posting's tax structure in Tag.
        /// </summary>
        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The header fields are blanked first, so a bill number with no FO_Bill_Mst row
                // leaves them empty rather than showing the previous bill.
                txtBillDate.Text = ""; txtRegNo.Text = ""; txtGuestName.Text = ""; txtRemark.Text = "";
                grd.Rows.Clear();
                // The guest name comes from check-in detail row SN=1 of the bill's registration;
                // the outer joins keep the bill row and give a blank name when no guest is found.
                foreach (DataRow dr in getdataset("select a.DT,a.Reg_No,a.Remark,c.GuestName from FO_Bill_Mst a left outer join FO_Checkin_Detail b on a.Reg_No=b.GR_No and b.SN=1 left outer join POS_Guest c on b.GuestID=c.ID where a.Bill_No=@billno", "@billno", cboBillNo.Text).Tables[0].Rows)
                {
                    txtBillDate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                    txtRegNo.Text = dr["Reg_No"].ToString();
                    txtGuestName.Text = dr["GuestName"].ToString();
                    txtRemark.Text = dr["Remark"].ToString();
                }
                // Cancelled postings are skipped; the Taxes figure includes Cess along with the
                // three GST columns.
                foreach (DataRow dr in getdataset("select a.TRN_RefNo,a.DT,b.Name,a.Room_No,a.Amount,isnull(a.Disc,0) as Disc,a.Tax_Stru,isnull(a.CGST,0)+isnull(a.SGST,0)+isnull(a.IGST,0)+isnull(a.Cess,0) as Taxes from FO_BILL_TRN a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and a.Bill_No=@billno and a.Status<>'C' order by a.DT,a.TRN_RefNo", "@billno", cboBillNo.Text).Tables[0].Rows)
                {
                    // Disc is a percentage, so net = amount − amount×disc/100 + taxes; e.g. 1000
                    // at 10% with 108 tax gives 1000 − 100 + 108 = 1008.00.
                    double amt = Convert.ToDouble(dr["Amount"]), disc = Convert.ToDouble(dr["Disc"]), tax = Convert.ToDouble(dr["Taxes"]);
                    // Cell order is ref no, date, head, room, amount, disc %, taxes, net;
                    // calculate, grd_CellEndEdit and btnSave read cells 0 and 4–7 by these
                    // indexes.
                    int i = grd.Rows.Add(dr["TRN_RefNo"].ToString(), Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["Name"].ToString(), dr["Room_No"].ToString(), amt.ToString("0.00"), disc.ToString("0.##"), tax.ToString("0.00"), (amt - amt * disc / 100 + tax).ToString("0.00"));
                    grd.Rows[i].Tag = dr["Tax_Stru"].ToString();
                }
                calculate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Taxes of one posting, one entry per tax code: code ID, tax type, tax amount, taxable
        /// amount. The discount goes to CalculateTax as an amount.
        /// </summary>
        private List<string[]> taxlines(string taxstru, double amount, double disc)
        {
            List<string[]> lines = new List<string[]>();
            // A blank or "0" structure means an untaxed posting and yields an empty list, so its
            // tax sums to zero.
            if (taxstru == "" || taxstru == "0") return lines;
            // The result is split into records on char 2 and fields on char 1: field 0 is matched
            // to a tax name, field 1 is the tax amount and field 2 the taxable amount; a 10%
            // discount on 1000 is passed as "100".
            string strtax = global.objmain.CalculateTax(taxstru, amount.ToString(), (amount * disc / 100).ToString(), null);
            foreach (string rec in strtax.Split(Convert.ToChar(2)))
            {
                string[] arr = rec.Split(Convert.ToChar(1));
                // Pieces with fewer than three fields, such as the empty piece Split gives for a
                // trailing separator, are ignored.
                if (arr.Length < 3) continue;
                // A name with no POS_TAXCODE row adds nothing; the break keeps only the first code
                // when several share a name.
                foreach (DataRow dr in getdataset("select ID,TaxType from POS_TAXCODE where TaxName=@name", "@name", arr[0]).Tables[0].Rows)
                {
                    // Records that map to the same code ID are merged, so each code appears once;
                    // e.g. 45 and 5 become 50. Amounts are kept as strings and converted back by
                    // the callers.
                    string[] found = lines.FirstOrDefault(l => l[0] == dr["ID"].ToString());
                    if (found == null)
                        lines.Add(new string[] { dr["ID"].ToString(), dr["TaxType"].ToString().Trim(), arr[1], arr[2] });
                    else
                    {
                        found[2] = (Convert.ToDouble(found[2]) + Convert.ToDouble(arr[1])).ToString();
                        found[3] = (Convert.ToDouble(found[3]) + Convert.ToDouble(arr[2])).ToString();
                    }
                    break;
                }
            }
            return lines;
        }

        // Bill figures from the grid; the total is rounded to whole units as checkout rounds it.
        private void calculate()
        {
            double amount = 0, disc = 0, taxes = 0;
            foreach (DataGridViewRow r in grd.Rows)
            {
                double amt, dsc;
                // TryParse leaves 0 for a blank or non-numeric cell, so such a row adds nothing;
                // the tax cell is converted directly because only this form writes it.
                double.TryParse(Convert.ToString(r.Cells[4].Value), out amt);
                double.TryParse(Convert.ToString(r.Cells[5].Value), out dsc);
                // The discount is summed as an amount per row; rows of 1000 at 10% and 500 at 0%
                // give 100.
                amount += amt; disc += amt * dsc / 100; taxes += Convert.ToDouble(r.Cells[6].Value);
            }
            txtAmount.Text = amount.ToString("0.00");
            txtDiscount.Text = disc.ToString("0.00");
            txtTaxes.Text = taxes.ToString("0.00");
            // Math.Round with no mode rounds halves to even, so 1234.50 shows 1234 and 1235.50
            // shows 1236.
            txtTotal.Text = Math.Round(amount - disc + taxes, 0).ToString("0.00");
            double received = 0;
            // Receipts are only looked up once a bill is chosen; cancelled receipts are not
            // counted, and btnSave compares this figure against the bill total.
            if (cboBillNo.Text != "")
            {
                foreach (DataRow dr in getdataset("select isnull(sum(Amount),0) from FO_REC_TRN where Bill_No=@billno and Status<>'C'", "@billno", cboBillNo.Text).Tables[0].Rows)
                {
                    received = Convert.ToDouble(dr[0]);
                }
            }
            txtReceived.Text = received.ToString("0.00");
        }

        /// <summary>
        /// An edited amount or discount gives the row its new taxes and net amount.
        /// </summary>
        private void grd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after any cell edit, but only the amount and discount cells feed the
                // result; an error in taxlines leaves cells 6 and 7 as they were.
                DataGridViewRow r = grd.Rows[e.RowIndex];
                double amt, dsc;
                double.TryParse(Convert.ToString(r.Cells[4].Value), out amt);
                double.TryParse(Convert.ToString(r.Cells[5].Value), out dsc);
                // The row tax is the sum of field 2 over all codes, e.g. 45 + 45 = 90.
                double tax = taxlines(Convert.ToString(r.Tag), amt, dsc).Sum(l => Convert.ToDouble(l[2]));
                r.Cells[6].Value = tax.ToString("0.00");
                r.Cells[7].Value = (amt - amt * dsc / 100 + tax).ToString("0.00");
                calculate();
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // txtRegNo is filled only by a successful bill lookup, so a blank value means no
                // bill is loaded.
                if (txtRegNo.Text == "")
                {
                    MessageBox.Show("Select Bill Number", "Bill Number"); cboBillNo.Focus(); return;
                }
                // EndEdit commits a cell still being edited, raising CellEndEdit, so its value is
                // checked and saved with fresh taxes.
                grd.EndEdit();
                foreach (DataGridViewRow r in grd.Rows)
                {
                    double amt, dsc;
                    // All rows are checked before anything is written; the first bad row takes
                    // focus and nothing is saved.
                    if (!double.TryParse(Convert.ToString(r.Cells[4].Value), out amt) || amt <= 0)
                    {
                        MessageBox.Show("Amount Can't be Blank", "Amount"); grd.CurrentCell = r.Cells[4]; return;
                    }
                    if (!double.TryParse(Convert.ToString(r.Cells[5].Value), out dsc) || dsc < 0 || dsc > 100)
                    {
                        MessageBox.Show("Invalid Discount", "Discount"); grd.CurrentCell = r.Cells[5]; return;
                    }
                }
                string billno = cboBillNo.Text;
                string uid = global.objmain.GetUID();
                // The date text was written as dd/MM/yyyy on selection, so this exact parse
                // matches it.
                DateTime billdt = DateTime.ParseExact(txtBillDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                int changed = 0;
                foreach (DataGridViewRow r in grd.Rows)
                {
                    string refno = r.Cells[0].Value.ToString();
                    double amt = Convert.ToDouble(r.Cells[4].Value), dsc = Convert.ToDouble(r.Cells[5].Value);
                    double oldamt = 0, olddsc = 0;
                    // The stored values are read again here, not taken from the grid, so the
                    // comparison is against what is actually billed.
                    foreach (DataRow dr in getdataset("select Amount,isnull(Disc,0) as Disc from FO_BILL_TRN where TRN_RefNo=@refno", "@refno", refno).Tables[0].Rows)
                    {
                        oldamt = Convert.ToDouble(dr["Amount"]); olddsc = Convert.ToDouble(dr["Disc"]);
                    }
                    // Differences under 0.005 count as unchanged, so 1000 against 1000.004 skips
                    // the history, tax and update steps.
                    if (Math.Round(oldamt - amt, 2) == 0 && Math.Round(olddsc - dsc, 2) == 0) continue;
                    // The history insert reads FO_BILL_TRN before the update below, so it captures
                    // the values from before this edit; Edit_No starts at 1 for a posting's first
                    // edit.
                    changed++;
                    // The posting as billed is kept as its next edit.
                    execute("insert into FO_BILL_TRN_HIS(TRN_RefNo,Edit_No,Amount,Room_No,DT,Reg_No,TRN_Type,Disc,Remark,UID) select TRN_RefNo,(select isnull(max(Edit_No),0)+1 from FO_BILL_TRN_HIS where TRN_RefNo=@refno),Amount,Room_No,DT,Reg_No,TRN_Type,Disc,Remark,UID from FO_BILL_TRN where TRN_RefNo=@refno", "@refno", refno);
                    // The posting's tax rows are deleted and rebuilt from the new amount and
                    // discount.
                    execute("delete from FO_TRN_TAX where TRN_RefNo=@refno", "@refno", refno);
                    // These per-type sums fill the posting's CGST, SGST and IGST columns in the
                    // update below.
                    double cgst = 0, sgst = 0, igst = 0;
                    foreach (string[] tax in taxlines(Convert.ToString(r.Tag), amt, dsc))
                    {
                        // TaxOnAmt takes the taxable amount (field 3), TaxAmt the tax (field 2),
                        // and DT is copied from the posting.
                        execute("insert into FO_TRN_TAX(TRN_RefNo,DT,TaxCode,TaxOnAmt,TaxAmt) select TRN_RefNo,DT,@taxcode,@taxonamt,@taxamt from FO_BILL_TRN where TRN_RefNo=@refno", "@taxcode", tax[0], "@taxonamt", Convert.ToDouble(tax[3]), "@taxamt", Convert.ToDouble(tax[2]), "@refno", refno);
                        // Tax type 0 is CGST, 1 SGST, any other IGST.
                        if (tax[1] == "0") cgst += Convert.ToDouble(tax[2]);
                        else if (tax[1] == "1") sgst += Convert.ToDouble(tax[2]);
                        else igst += Convert.ToDouble(tax[2]);
                    }
                    // Cess is not among the columns set, so the posting keeps its stored Cess,
                    // which the bill totals below still add.
                    execute("update FO_BILL_TRN set Amount=@amount,Disc=@disc,CGST=@cgst,SGST=@sgst,IGST=@igst,UID=@uid where TRN_RefNo=@refno", "@amount", amt, "@disc", dsc, "@cgst", cgst, "@sgst", sgst, "@igst", igst, "@uid", uid, "@refno", refno);
                }

                // Bill totals from its postings as checkout writes them; Amount is rounded, Total is not.
                double amount = 0, disc = 0, cgstt = 0, sgstt = 0, igstt = 0, cess = 0;
                // Sums every non-cancelled posting of the bill, changed or not; isnull gives zeros
                // when there are none, and the discount is summed as Amount×Disc/100 per row.
                foreach (DataRow dr in getdataset("select isnull(sum(Amount),0) as amt,isnull(sum(Amount*Disc/100),0) as disc,isnull(sum(CGST),0) as cgst,isnull(sum(SGST),0) as sgst,isnull(sum(IGST),0) as igst,isnull(sum(Cess),0) as cess from FO_BILL_TRN where Bill_No=@billno and Status<>'C'", "@billno", billno).Tables[0].Rows)
                {
                    amount = Convert.ToDouble(dr["amt"]); disc = Convert.ToDouble(dr["disc"]);
                    cgstt = Convert.ToDouble(dr["cgst"]); sgstt = Convert.ToDouble(dr["sgst"]);
                    igstt = Convert.ToDouble(dr["igst"]); cess = Convert.ToDouble(dr["cess"]);
                }
                // E.g. amount 1000, discount 100, CGST 45, SGST 45 and no cess give 990.
                double total = amount - disc + cgstt + sgstt + igstt + cess;
                // Refreshes the form totals and reloads txtReceived, which the paid test compares
                // with the total rounded to whole units; a total of 990.40 rounds to 990, so
                // receipts of 990 mark the bill paid.
                calculate();
                // B billed and unpaid, P paid in full.
                string status = Convert.ToDouble(txtReceived.Text) >= Math.Round(total, 0) ? "P" : "B";
                // Discount is written as an amount, not a percent; a total of 1234.567 stores
                // Amount 1235 and Total 1234.57. The master is always rewritten, even when no
                // posting changed.
                execute("update FO_Bill_Mst set Amount=@amount,Discount=@disc,CGST=@cgst,SGST=@sgst,IGST=@igst,Cess=@cess,Total=@total,Status=@status,Remark=@remark where Bill_No=@billno",
                    "@amount", Math.Round(total, 0), "@disc", disc, "@cgst", cgstt, "@sgst", sgstt, "@igst", igstt, "@cess", cess, "@total", Math.Round(total, 2), "@status", status, "@remark", txtRemark.Text, "@billno", billno);
                // Runs only after every posting and the master row have been written.
                global.BillRepost(billno, billdt);
                // The log is written even when the count is 0, since the remark and status may
                // still have changed.
                global.InsertTransactionLog("Checkout Bill Modify", changed + " Posting(s) Modified", txtRemark.Text, billno, "FO", "E");
                MessageBox.Show("Bill Modified Successfully", "Checkout Bill Modify");
                if (MessageBox.Show("Do You Want To Print", "Print", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Printing must come before btnClear_Click, which blanks txtRegNo and the bill
                    // number.
                    printbill(txtRegNo.Text, billno);
                }
                btnClear_Click(sender, e);
                // Reloads the list so it reflects the saved bill.
                bindbillno();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Prints a bill in the layout FO_Config.Bill_Format names; an unknown number prints the
        /// first layout.
        /// </summary>
        private void printbill(string regno, string billno)
        {
            int format = 1;
            DataSet ds = global.GetDataset("select Bill_Format from FO_Config", "tbl");
            // With no config row the format stays 1; TryParse sets 0 for text it can't read, which
            // falls to the default case, and with several rows the last one wins.
            foreach (DataRow dr in ds.Tables[0].Rows) int.TryParse(dr[0].ToString(), out format);
            billprint bp = new billprint();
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

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboBillNo.SelectedIndex = -1;
            cboBillNo.Text = "";
            grd.Rows.Clear();
            // Received, totals and remark are cleared too, so no figure from the previous bill
            // stays on screen.
            foreach (TextBox txt in new TextBox[] { txtBillDate, txtRegNo, txtGuestName, txtAmount, txtDiscount, txtTaxes, txtTotal, txtReceived, txtRemark })
            {
                txt.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmcheckoutEdit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a vertical (90°) gradient between the two form
                // colours; any painting error is ignored.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
