/*
 * Checkout of a stay and its bill, opened as an MDI child from Check Out and from the room
 * explorer, which sets cboRoomNo after Show. Choosing a room shows the whole registration: its
 * postings, taxes, receipts and balance. Check Out numbers a bill from FO_Config.Bill_No, puts the
 * stay's postings and receipts on it, writes FO_Bill_Mst and its FO_Bill_Tax lines (BillRepost),
 * takes the settlement entered here, marks the stay and its rooms out (rooms vacant, and dirty
 * when house keeping is on), splits the food bill when FO_Config.Bill_Split is set, and prints
 * the bill in the FO_Config.Bill_Format layout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckout : Form
    {
        // The room whose stay is on screen, so a repeated Text change does not reload it.
        string loadedroom = "";

        public frmcheckout()
        {
            // Builds the controls and wires both SelectedIndexChanged and TextChanged of cboRoomNo
            // to cboRoomNo_TextChanged, so one pick from the list raises the handler twice and
            // typed or assigned text raises it too.
            InitializeComponent();
        }

        private void frmcheckout_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            // The room list is filled before any text can match it, because cboRoomNo_TextChanged
            // ignores text that is not one of these items.
            bindroomno();
            DataSet ds = global.GetDataset("Select ID,Sett_Desc from Pos_settlement_Mst where Status='A'", "tbl");
            cboPayMode.DisplayMember = "Sett_Desc";
            cboPayMode.ValueMember = "ID";
            // Binding a DataSource selects its first row, so the next line clears the selection
            // and no settlement mode is chosen until the user picks one.
            cboPayMode.DataSource = ds.Tables[0];
            cboPayMode.SelectedIndex = -1;
        }

        private void bindroomno()
        {
            // Clearing first lets this run again after a checkout, so rooms whose detail rows are
            // now 'O' drop out of the list.
            cboRoomNo.Items.Clear();
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboRoomNo.Items.Add(dr["Room_No"].ToString());
            }
        }

        private DataSet getdataset(string sql, string regno)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue("@regno", regno);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// Loads the stay once the text is an in-house room, whether it was picked or set by a
        /// caller.
        /// </summary>
        private void cboRoomNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The first test stops the second event of a single pick from loading the stay
                // again. The second waits until typed text matches a listed room exactly, so
                // typing 1, 10, 101 loads only at 101.
                if (cboRoomNo.Text == loadedroom || !cboRoomNo.Items.Contains(cboRoomNo.Text)) return;
                loadedroom = cboRoomNo.Text;
                SqlDataAdapter da = new SqlDataAdapter("select GR_No from FO_Checkin_Detail where Room_No=@roomno and Status='I'", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@roomno", cboRoomNo.Text);
                DataSet ds = new DataSet();
                da.Fill(ds, "tbl");
                // Cleared before the loop so a room with no in-house row leaves the registration
                // blank; with several rows the last GR_No read wins.
                txtRegNo.Text = "";
                foreach (DataRow dr in ds.Tables[0].Rows) txtRegNo.Text = dr["GR_No"].ToString();
                fillstay();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Shows the registration in txtRegNo: guest, rooms, unbilled postings with their taxes,
        /// receipts and the balance. The bill amount is rounded to whole units as the room
        /// explorer shows it.
        /// </summary>
        private void fillstay()
        {
            string regno = txtRegNo.Text;
            string rooms = "";
            txtGuestName.Text = "";
            txtArrivalDate.Text = "";
            foreach (DataRow dr in getdataset("select a.Room_No,a.SN,a.Arr_Date,b.GuestName from FO_Checkin_Detail a left outer join POS_Guest b on a.GuestID=b.ID where a.GR_No=@regno and a.Status='I' order by a.SN", regno).Tables[0].Rows)
            {
                // The guest comes from the first row, by SN, that has a non-empty name; the
                // arrival date is overwritten by each dated row, so the last one shows.
                if (txtGuestName.Text == "") txtGuestName.Text = dr["GuestName"].ToString();
                if (dr["Arr_Date"].ToString() != "") txtArrivalDate.Text = Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MM/yyyy");
                rooms = rooms + dr["Room_No"].ToString() + ",";
            }
            // Drops the trailing comma, so rows 101 and 102 give "101,102,", shown as "101,102".
            if (rooms != "") rooms = rooms.Substring(0, rooms.Length - 1);
            txtRooms.Text = rooms;

            double amount = 0, disc = 0, taxes = 0, receipt = 0;
            grdtransaction.Rows.Clear();
            // Only postings that are not cancelled and carry no bill number belong to the stay.
            // Disc is a percentage and missing tax parts count as zero: Amount 2000, Disc 10, CGST
            // 108 and SGST 108 give discount 200, taxes 216 and a row total of 2016.
            foreach (DataRow dr in getdataset("select DT,TRN_RefNo,b.Name,Room_No,Amount,Amount*Disc/100 as discount,isnull(CGST,0)+isnull(SGST,0)+isnull(IGST,0)+isnull(Cess,0) as Taxes from FO_BILL_TRN a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and a.Reg_No=@regno and a.Status<>'C' and isnull(a.Bill_No,'')='' order by DT,TRN_RefNo", regno).Tables[0].Rows)
            {
                double amt = Convert.ToDouble(dr["Amount"]), dsc = Convert.ToDouble(dr["discount"]), tax = Convert.ToDouble(dr["Taxes"]);
                amount += amt; disc += dsc; taxes += tax;
                grdtransaction.Rows.Add(Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["TRN_RefNo"].ToString(), dr["Name"].ToString(), dr["Room_No"].ToString(), amt.ToString("0.00"), dsc.ToString("0.00"), tax.ToString("0.00"), (amt - dsc + tax).ToString("0.00"));
            }
            grdtax.Rows.Clear();
            // Taxes are grouped by tax name over the same unbilled, uncancelled postings that fill
            // the transaction grid.
            foreach (DataRow dr in getdataset("select b.TaxName,sum(TaxOnAmt) as taxable,sum(TaxAmt) as amt from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and a.TRN_RefNo in(select TRN_RefNo from FO_BILL_TRN where Reg_No=@regno and Status<>'C' and isnull(Bill_No,'')='') group by b.TaxName", regno).Tables[0].Rows)
            {
                grdtax.Rows.Add(dr["TaxName"].ToString(), Convert.ToDouble(dr["taxable"]).ToString("0.00"), Convert.ToDouble(dr["amt"]).ToString("0.00"));
            }
            grdrec.Rows.Clear();
            foreach (DataRow dr in getdataset("select a.DT,a.Ref_No,b.SETT_DESC,a.Amount,a.Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.Pay_Mode=b.ID and a.GR_No=@regno and a.Status<>'C' and isnull(a.Bill_No,'')='' order by a.DT", regno).Tables[0].Rows)
            {
                receipt += Convert.ToDouble(dr["Amount"]);
                grdrec.Rows.Add(Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["Ref_No"].ToString(), dr["SETT_DESC"].ToString(), Convert.ToDouble(dr["Amount"]).ToString("0.00"), dr["Remark"].ToString());
            }
            txtAmount.Text = amount.ToString("0.00");
            txtDiscount.Text = disc.ToString("0.00");
            txtTaxes.Text = taxes.ToString("0.00");
            // Math.Round rounds half to even by default, so 2016.4 and 2016.5 both show as
            // 2016.00. The balance is taken from this rounded text: with receipts of 1000 it reads
            // 1016.00.
            txtTotal.Text = Math.Round(amount - disc + taxes, 0).ToString("0.00");
            txtReceipt.Text = receipt.ToString("0.00");
            txtBalance.Text = (Convert.ToDouble(txtTotal.Text) - receipt).ToString("0.00");
        }

        // Reads one FO_Config column.
        private string config(string column)
        {
            // Returns the first column of the first row as text, or "" when FO_Config has no row;
            // callers compare flags with "True", the text a true boolean value prints as.
            DataSet ds = global.GetDataset("select " + column + " from FO_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows) return dr[0].ToString();
            return "";
        }

        // Next number of a series in FO_Config, skipping numbers the table already holds.
        private string nextno(string column, string sqlexists)
        {
            // A blank counter starts the series at "1".
            string no = config(column);
            if (no == "") no = "1";
            // The query must return a count and use @no. The number is advanced with GenNextNumber
            // until the count is zero. FO_Config is not written here; callers store the following
            // number once they have used this one. The command uses global.conn directly, which
            // must already be open.
            SqlCommand cmd = new SqlCommand(sqlexists, global.conn);
            cmd.Parameters.Add("@no", SqlDbType.NVarChar);
            while (true)
            {
                cmd.Parameters["@no"].Value = no;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) break;
                no = global.GenNextNumber(no);
            }
            return no;
        }

        /// <summary>
        /// Values come in pairs of parameter name then value, so an odd count fails on the missing
        /// value; a null value is sent as DBNull.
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

        private void btnCheckout_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboRoomNo.Text == "")
                {
                    MessageBox.Show("Room No. Can't be Blank", "Room No."); cboRoomNo.Focus(); return;
                }
                if (txtRegNo.Text == "")
                {
                    MessageBox.Show("Reg. No. Can't be Blank", "Reg. No."); cboRoomNo.Focus(); return;
                }
                // The checks run in order and each shows its message and returns, so nothing is
                // written to the database until all of them pass.
                if (grdtransaction.Rows.Count == 0)
                {
                    MessageBox.Show("No Charges Posted For This Stay", "Checkout"); return;
                }
                double sett = 0;
                // A blank amount means no settlement (0); text that does not parse, or a negative
                // value, is rejected.
                if (txtSettAmount.Text != "" && (!double.TryParse(txtSettAmount.Text, out sett) || sett < 0))
                {
                    MessageBox.Show("Invalid Amount", "Amount"); txtSettAmount.Focus(); return;
                }
                double balance = Convert.ToDouble(txtBalance.Text);
                if (sett > 0 && cboPayMode.SelectedIndex == -1)
                {
                    MessageBox.Show("Settlement Mode Can't be Blank", "Settlement Mode"); cboPayMode.Focus(); return;
                }
                // When receipts already exceed the bill the balance is negative, so any positive
                // settlement is refused.
                if (sett > balance)
                {
                    MessageBox.Show("Settlement Amount Can't be Greater Than Balance Amount", "Amount"); txtSettAmount.Focus(); return;
                }
                // With settlement mandatory the whole balance is settled at checkout.
                if (config("Settlement_Mandatory") == "True" && Math.Round(balance - sett, 2) > 0)
                {
                    // For example, a balance of 1016 with a settlement of 1000 leaves 16 and
                    // blocks the checkout; rounding to two places keeps tiny floating-point
                    // remainders from blocking it.
                    MessageBox.Show("Settle the Balance Amount Before Checkout", "Settlement"); txtSettAmount.Focus(); return;
                }
                string regno = txtRegNo.Text;
                // Bill, receipt, departure and house keeping rows use the application's business
                // date, while the time stamps use the clock.
                string dt = global.AppDate.ToString("yyyy/MM/dd");
                string now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                string uid = global.objmain.GetUID();
                // The bill number is fixed before any row is stamped with it, and the same value
                // is reused by every statement below.
                string billno = nextno("Bill_No", "select count(*) from FO_Bill_Mst where Bill_No=@no");

                // The stay's unbilled postings and receipts go on the bill.
                execute("update FO_BILL_TRN set Bill_No=@billno where Reg_No=@regno and Status<>'C' and isnull(Bill_No,'')=''", "@billno", billno, "@regno", regno);
                // After these two updates the stay's rows no longer match fillstay's unbilled
                // filter, so the totals below select them by this bill number.
                execute("update FO_REC_TRN set Bill_No=@billno where GR_No=@regno and Status<>'C' and isnull(Bill_No,'')=''", "@billno", billno, "@regno", regno);
                if (sett > 0)
                {
                    // The settlement receipt is written with the bill number already set, so it
                    // counts in the paid total below.
                    string recno = nextno("Rec_No", "select count(*) from FO_REC_TRN where Ref_No=@no and Trn_Type='R'");
                    execute("insert into FO_REC_TRN(Ref_No,DT,GR_No,Res_No,Room_No,Bill_No,Amount,Pay_Mode,Trn_Type,Remark,UID,Status) values(@refno,@dt,@grno,NULL,@roomno,@billno,@amount,@paymode,'R',@remark,@uid,'A')",
                        "@refno", recno, "@dt", dt, "@grno", regno, "@roomno", cboRoomNo.Text, "@billno", billno, "@amount", sett, "@paymode", cboPayMode.SelectedValue, "@remark", "Settlement", "@uid", uid);
                    execute("update FO_Config set Rec_No=@next", "@next", global.GenNextNumber(recno));
                }

                // Bill totals from its postings; Amount is rounded to whole units, Total is not.
                double amount = 0, disc = 0, cgst = 0, sgst = 0, igst = 0, cess = 0, paid = 0;
                foreach (DataRow dr in getdataset("select isnull(sum(Amount),0) as amt,isnull(sum(Amount*Disc/100),0) as disc,isnull(sum(CGST),0) as cgst,isnull(sum(SGST),0) as sgst,isnull(sum(IGST),0) as igst,isnull(sum(Cess),0) as cess from FO_BILL_TRN where Reg_No=@regno and Bill_No='" + billno.Replace("'", "''") + "' and Status<>'C'", regno).Tables[0].Rows)
                {
                    // For example, postings totalling 2016.40 put 2016 in Amount and 2016.40 in
                    // Total.
                    amount = Convert.ToDouble(dr["amt"]); disc = Convert.ToDouble(dr["disc"]);
                    cgst = Convert.ToDouble(dr["cgst"]); sgst = Convert.ToDouble(dr["sgst"]);
                    igst = Convert.ToDouble(dr["igst"]); cess = Convert.ToDouble(dr["cess"]);
                }
                foreach (DataRow dr in getdataset("select isnull(sum(Amount),0) from FO_REC_TRN where GR_No=@regno and Bill_No='" + billno.Replace("'", "''") + "' and Status<>'C'", regno).Tables[0].Rows)
                {
                    paid = Convert.ToDouble(dr[0]);
                }
                double total = amount - disc + cgst + sgst + igst + cess;
                // B billed and unpaid, P paid in full.
                string status = paid >= Math.Round(total, 0) ? "P" : "B";
                execute("insert into FO_Bill_Mst(Bill_No,Reg_No,DT,Amount,Discount,CGST,SGST,IGST,Cess,Total,Status,Property_ID,UID,TRN_Time,Remark,IS_Split,IS_Food,Main_Bill_No) values(@billno,@regno,@dt,@amount,@disc,@cgst,@sgst,@igst,@cess,@total,@status,@propertyid,@uid,@time,@remark,0,0,NULL)",
                    "@billno", billno, "@regno", regno, "@dt", dt, "@amount", Math.Round(total, 0), "@disc", disc, "@cgst", cgst, "@sgst", sgst, "@igst", igst, "@cess", cess,
                    "@total", Math.Round(total, 2), "@status", status, "@propertyid", global.objmain.Get_PropertyId(), "@uid", uid, "@time", now, "@remark", txtRemark.Text);
                // Reposting runs after the master row exists, and the bill counter is advanced
                // only after that.
                global.BillRepost(billno, global.AppDate);
                execute("update FO_Config set Bill_No=@next", "@next", global.GenNextNumber(billno));

                // The stay and its rooms are out; the rooms are vacant, and dirty for house keeping.
                DataSet dsrooms = getdataset("select Room_No from FO_Checkin_Detail where GR_No=@regno and Status='I'", regno);
                execute("update FO_Checkin set Status='O',Dep_Date=@dt,Dep_Time=@time,CO_UID=@uid,Bill_No=@billno where GR_No=@regno", "@dt", dt, "@time", now, "@uid", uid, "@billno", billno, "@regno", regno);
                execute("update FO_Checkin_Detail set Status='O',Dep_Date=@dt,Dep_Time=@time where GR_No=@regno and Status='I'", "@dt", dt, "@time", now, "@regno", regno);
                bool housekeeping = config("House_Keeping") == "True";
                foreach (DataRow dr in dsrooms.Tables[0].Rows)
                {
                    execute("update FO_Room_Mst set Room_Status='V' where RoomNo=@roomno", "@roomno", dr["Room_No"].ToString());
                    if (housekeeping)
                    {
                        // Deleting first keeps a single house keeping row per room for the
                        // business date, even if the row already existed.
                        execute("delete from FO_HouseKeeping_Detail where Room_No=@roomno and DT=@dt", "@roomno", dr["Room_No"].ToString(), "@dt", dt);
                        execute("insert into FO_HouseKeeping_Detail(Room_No,DT,STS) values(@roomno,@dt,'D')", "@roomno", dr["Room_No"].ToString(), "@dt", dt);
                    }
                }

                // With split bills the food and beverage charges go on their own bill F+Bill_No.
                bool split = false;
                if (config("Bill_Split") == "True")
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from FO_BILL_TRN where Bill_No=@billno and Status<>'C' and TRN_Type in(Select Code from FO_Transaction_Head_Mst where Head='Food & Beverage')", global.conn);
                    cmd.Parameters.AddWithValue("@billno", billno);
                    // A split happens only when the bill has food and beverage postings that are
                    // not cancelled. The flag then makes a second bill print under the F prefix.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        global.splitBill(billno);
                        split = true;
                    }
                }
                frmStart obj = (frmStart)Application.OpenForms["frmStart"];
                // The start form's in-house guest list is refreshed only when that form is open.
                if (obj != null) obj.fillcheckinguest();
                MessageBox.Show("Checkout Completed, Bill No. " + billno, "Checkout");
                printbill(regno, billno);
                if (split) printbill(regno, "F" + billno);
                // Clearing resets loadedroom and the fields, and rebinding removes the checked-out
                // rooms from the list.
                btnClear_Click(sender, e);
                bindroomno();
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
            // TryParse sets format to 0 when the text does not parse, so a blank or non-numeric
            // setting falls to the default branch; so does 1, and any number outside 2 to 10.
            int.TryParse(config("Bill_Format"), out format);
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
            // Resetting loadedroom lets the same room be loaded again. Blank text then matches
            // loadedroom, so setting cboRoomNo to "" loads nothing.
            loadedroom = "";
            cboRoomNo.Text = "";
            txtRegNo.Text = "";
            txtGuestName.Text = "";
            txtArrivalDate.Text = "";
            txtRooms.Text = "";
            grdtransaction.Rows.Clear();
            grdtax.Rows.Clear();
            grdrec.Rows.Clear();
            foreach (TextBox txt in new TextBox[] { txtAmount, txtDiscount, txtTaxes, txtTotal, txtReceipt, txtBalance, txtSettAmount, txtRemark })
            {
                txt.Text = "";
            }
            cboPayMode.SelectedIndex = -1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmcheckout_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a vertical gradient, at 90 degrees, between the two
                // colours the main form supplies. Any exception is ignored, so painting never
                // shows an error.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
