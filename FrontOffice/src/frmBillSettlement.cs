/*
 * Settles the balance of a checkout bill, opened from Bill Settlement. The list holds the bills
 * still unpaid (FO_Bill_Mst Status B). A settlement is a receipt (FO_REC_TRN Trn_Type R, numbered
 * from FO_Config.Rec_No) carrying the bill number; once the receipts cover the bill amount the
 * bill is marked paid (P), as the bill register and the pending-bill report read it.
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
    public partial class frmBillSettlement : Form
    {
        // The bill's first room, which its settlement receipt carries.
        string roomno = "";

        public frmBillSettlement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form: it styles the panel buttons, fixes the settlement date to
        /// global.AppDate and loads the active settlement modes, with ID as the value and Sett_Desc
        /// as the text. It then fills the list of unpaid bills.
        /// </summary>
        private void frmBillSettlement_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            dtpsett.Value = global.AppDate;
            // The date box cannot be edited, so every receipt saved here carries the application
            // date and not a date the user picks.
            dtpsett.Enabled = false;
            DataSet ds = global.GetDataset("Select ID,Sett_Desc from Pos_settlement_Mst where Status='A'", "tbl");
            cboPayMode.DisplayMember = "Sett_Desc";
            cboPayMode.ValueMember = "ID";
            cboPayMode.DataSource = ds.Tables[0];
            // With no pay mode chosen, btnOK_Click refuses to save until the user picks one.
            cboPayMode.SelectedIndex = -1;
            bindbillno();
        }

        /// <summary>
        /// Rebuilds the bill list from bills in status B, oldest date first and then by bill
        /// number. Settlement calls it again, so a bill just marked P drops out of the list.
        /// </summary>
        private void bindbillno()
        {
            cboBillNo.Items.Clear();
            DataSet ds = global.GetDataset("select Bill_No from FO_Bill_Mst where Status='B' order by DT,Bill_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboBillNo.Items.Add(dr["Bill_No"].ToString());
            }
        }

        /// <summary>
        /// Shows the bill, its receipts and the balance left.
        /// </summary>
        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Blanking every field first means a bill number that matches no row leaves the
                // form empty and does not show the last bill's values.
                txtBillDate.Text = ""; txtRegNo.Text = ""; txtGuestName.Text = "";
                txtBillAmount.Text = ""; txtReceived.Text = ""; txtBalance.Text = "";
                grdrec.Rows.Clear();
                // The left joins still return the bill when it has no check-in line or no guest;
                // those fields then come back empty. SN=1 limits the join to the first check-in
                // line, so each bill gives one row.
                SqlDataAdapter da = new SqlDataAdapter("select a.Bill_No,a.DT,a.Reg_No,a.Amount,b.Room_No,c.GuestName from FO_Bill_Mst a left outer join FO_Checkin_Detail b on a.Reg_No=b.GR_No and b.SN=1 left outer join POS_Guest c on b.GuestID=c.ID where a.Bill_No=@billno", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@billno", cboBillNo.Text);
                DataSet ds = new DataSet();
                da.Fill(ds, "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtBillDate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                    txtRegNo.Text = dr["Reg_No"].ToString();
                    txtGuestName.Text = dr["GuestName"].ToString();
                    roomno = dr["Room_No"].ToString();
                    txtBillAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                }
                double received = 0;
                // Only receipts not in status C are counted. This is an inner join with
                // POS_SETTLEMENT_MST, so a receipt whose Pay_Mode has no row there is neither
                // listed nor summed.
                SqlDataAdapter darec = new SqlDataAdapter("select a.DT,a.Ref_No,b.SETT_DESC,a.Amount from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.Pay_Mode=b.ID and a.Bill_No=@billno and a.Status<>'C' order by a.DT", global.conn);
                darec.SelectCommand.Parameters.AddWithValue("@billno", cboBillNo.Text);
                DataSet dsrec = new DataSet();
                darec.Fill(dsrec, "tbl");
                foreach (DataRow dr in dsrec.Tables[0].Rows)
                {
                    received += Convert.ToDouble(dr["Amount"]);
                    grdrec.Rows.Add(Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["Ref_No"].ToString(), dr["SETT_DESC"].ToString(), Convert.ToDouble(dr["Amount"]).ToString("0.00"));
                }
                // If no bill row was found, the bill amount stays empty and the method stops
                // before parsing it. Received and balance then stay blank.
                if (txtBillAmount.Text == "") return;
                txtReceived.Text = received.ToString("0.00");
                // Example: a bill of 1500.00 with receipts of 500.00 and 250.00 gives received
                // 750.00 and balance 750.00. The balance is copied into the amount box as the
                // default settlement.
                txtBalance.Text = (Convert.ToDouble(txtBillAmount.Text) - received).ToString("0.00");
                txtAmount.Text = txtBalance.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Checks the bill, the pay mode and the amount, then picks a free receipt number and
        /// inserts the receipt. It moves FO_Config.Rec_No on and, when nothing is left to pay,
        /// marks the bill paid.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty registration number means no bill row was loaded, so this also blocks a
                // bill number that was typed but not found.
                if (cboBillNo.Text == "" || txtRegNo.Text == "")
                {
                    MessageBox.Show("Select Bill Number", "Bill Number"); cboBillNo.Focus(); return;
                }
                if (cboPayMode.SelectedIndex == -1)
                {
                    MessageBox.Show("Settlement Mode Can't be Blank", "Settlement Mode"); cboPayMode.Focus(); return;
                }
                double amount;
                // Blank text, text that is not a number, zero and negative amounts are all refused
                // here.
                if (!double.TryParse(txtAmount.Text, out amount) || amount <= 0)
                {
                    MessageBox.Show("Amount Can't be Blank", "Amount"); txtAmount.Focus(); return;
                }
                double balance = Convert.ToDouble(txtBalance.Text);
                // Both sides are rounded to two decimals, so noise in the doubles does not block
                // settling the exact balance. Example: balance 750.00 and amount 750.004 both
                // round to 750.00 and pass, while 750.01 is refused.
                if (Math.Round(amount, 2) > Math.Round(balance, 2))
                {
                    MessageBox.Show("Settlement Amount Can't be Greater Than Balance Amount", "Amount"); txtAmount.Focus(); return;
                }
                // Next receipt number from FO_Config.Rec_No, skipping numbers already used.
                string recno = "";
                DataSet ds = global.GetDataset("select Rec_No from FO_Config", "tbl");
                // If FO_Config holds more than one row, the last row read wins. With no row, or an
                // empty value, numbering starts at "1".
                foreach (DataRow dr in ds.Tables[0].Rows) recno = dr["Rec_No"].ToString();
                if (recno == "") recno = "1";
                SqlCommand chk = new SqlCommand("select count(*) from FO_REC_TRN where Ref_No=@refno and Trn_Type='R'", global.conn);
                chk.Parameters.Add("@refno", SqlDbType.NVarChar);
                // Each pass asks whether a receipt (Trn_Type R) already uses this Ref_No. If one
                // does, the number moves on through global.GenNextNumber, and the loop ends at the
                // first number no receipt uses.
                while (true)
                {
                    chk.Parameters["@refno"].Value = recno;
                    if (Convert.ToInt32(chk.ExecuteScalar()) == 0) break;
                    recno = global.GenNextNumber(recno);
                }
                // Res_No is stored as NULL and the row goes in with type R and status A. That
                // status keeps it in the received total that cboBillNo_SelectedIndexChanged
                // computes.
                SqlCommand cmd = new SqlCommand("insert into FO_REC_TRN(Ref_No,DT,GR_No,Res_No,Room_No,Bill_No,Amount,Pay_Mode,Trn_Type,Remark,UID,Status) values(@refno,@dt,@grno,NULL,@roomno,@billno,@amount,@paymode,'R',@remark,@uid,'A')", global.conn);
                cmd.Parameters.AddWithValue("@refno", recno);
                // The date is passed as a yyyy/MM/dd string, not as a DateTime value.
                cmd.Parameters.AddWithValue("@dt", dtpsett.Value.ToString("yyyy/MM/dd"));
                cmd.Parameters.AddWithValue("@grno", txtRegNo.Text);
                cmd.Parameters.AddWithValue("@roomno", roomno);
                cmd.Parameters.AddWithValue("@billno", cboBillNo.Text);
                cmd.Parameters.AddWithValue("@amount", amount);
                cmd.Parameters.AddWithValue("@paymode", cboPayMode.SelectedValue);
                cmd.Parameters.AddWithValue("@remark", txtRemark.Text == "" ? "Bill Settlement" : txtRemark.Text);
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.ExecuteNonQuery();
                // FO_Config keeps the number after the one just used, so the next settlement
                // starts its search there.
                SqlCommand cmdno = new SqlCommand("update FO_Config set Rec_No=@next", global.conn);
                cmdno.Parameters.AddWithValue("@next", global.GenNextNumber(recno));
                cmdno.ExecuteNonQuery();
                // Paid in full: the bill leaves the unpaid list.
                if (Math.Round(balance - amount, 2) <= 0)
                {
                    // Example: a balance of 750.00 settled with 750.00 leaves 0, so the bill
                    // becomes P. Settling 500.00 leaves 250.00, so the bill stays B and remains in
                    // the list.
                    SqlCommand cmdsts = new SqlCommand("update FO_Bill_Mst set Status='P' where Bill_No=@billno", global.conn);
                    cmdsts.Parameters.AddWithValue("@billno", cboBillNo.Text);
                    cmdsts.ExecuteNonQuery();
                }
                MessageBox.Show("Bill Settled, Receipt No. " + recno, "Bill Settlement");
                // The form is cleared and the list reloaded only after the insert and the updates
                // succeed. If any of them throws, the catch shows the message and the entered
                // values stay on screen.
                btnClear_Click(sender, e);
                bindbillno();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Settlement");
            }
        }

        /// <summary>
        /// Resets the form for a new bill. The pay mode goes back to no selection, so btnOK_Click
        /// asks for it again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cboBillNo.Text = "";
            foreach (TextBox txt in new TextBox[] { txtBillDate, txtRegNo, txtGuestName, txtBillAmount, txtReceived, txtBalance, txtAmount, txtRemark })
            {
                txt.Text = "";
            }
            cboPayMode.SelectedIndex = -1;
            grdrec.Rows.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Paints the form background as a gradient at 90 degrees between the two colours the main
        /// form supplies. Any exception is swallowed, and the background is then left unpainted.
        /// </summary>
        private void frmBillSettlement_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
