/*
 * Bill Cancel (admins): cancels an unsettled front-office bill. The bill becomes Status C with the
 * reason as its remark and the stay stays checked out; its postings stay on it, so the cancelled
 * bill can still be read. A POS_Transaction_log row "Bill Cancel" (Ref_No the bill no) records it
 * for the undo checkout / bill cancel report. A paid or cancelled bill is refused.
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
    public partial class FrmBillCancel : Form
    {
        public FrmBillCancel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button in panel1 is styled through global.ColorButtonleave before the bill list is
        /// filled.
        /// </summary>
        private void FrmBillCancel_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            bindbillno();
        }

        private void bindbillno()
        {
            // The list is cleared first so that repeated calls, including the one after a cancel,
            // do not duplicate entries. Only bills with Status 'B' are listed, oldest DT first,
            // with ties ordered by Bill_No, so a bill that has just been cancelled drops out on
            // the next call.
            cboBillNo.Items.Clear();
            DataSet ds = global.GetDataset("select Bill_No from FO_Bill_Mst where Status='B' order by DT,Bill_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboBillNo.Items.Add(dr["Bill_No"].ToString());
            }
        }

        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The fields are blanked first so that a bill number returning no row leaves the
                // form empty instead of still showing the previous bill.
                txtBillDate.Text = ""; txtRegNo.Text = ""; txtGuestName.Text = ""; txtBillAmount.Text = "";
                // The left joins keep the bill row even when no check-in detail with SN=1 or no
                // guest matches. GuestName is then DBNull, and ToString turns it into "".
                SqlDataAdapter da = new SqlDataAdapter("select a.DT,a.Reg_No,a.Amount,c.GuestName from FO_Bill_Mst a left outer join FO_Checkin_Detail b on a.Reg_No=b.GR_No and b.SN=1 left outer join POS_Guest c on b.GuestID=c.ID where a.Bill_No=@billno", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@billno", cboBillNo.Text);
                DataSet ds = new DataSet();
                da.Fill(ds, "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The date is shown as two-digit day/month/four-digit year. An Amount of
                    // 1234.5 shows as "1234.50". A DBNull DT or Amount makes the Convert call
                    // throw, and the catch shows that message.
                    txtBillDate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                    txtRegNo.Text = dr["Reg_No"].ToString();
                    txtGuestName.Text = dr["GuestName"].ToString();
                    txtBillAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // txtRegNo is filled only by cboBillNo_SelectedIndexChanged, so an empty box is
                // read as "no bill loaded".
                if (txtRegNo.Text == "")
                {
                    MessageBox.Show("Select Bill Number", "Bill Number"); cboBillNo.Focus(); return;
                }
                if (txtRemark.Text.Trim() == "")
                {
                    MessageBox.Show("Reason Can't be Blank", "Reason"); txtRemark.Focus(); return;
                }
                // Status is read again just before the update, so a bill whose status moved away
                // from 'B' after the list was loaded is stopped here. For a bill number with no
                // row, ExecuteScalar gives null, Convert.ToString gives "", and that case is
                // stopped too.
                SqlCommand chk = new SqlCommand("select Status from FO_Bill_Mst where Bill_No=@billno", global.conn);
                chk.Parameters.AddWithValue("@billno", cboBillNo.Text);
                if (Convert.ToString(chk.ExecuteScalar()) != "B")
                {
                    MessageBox.Show("Bill Already Settled or Cancelled", "Bill Cancel"); return;
                }
                // Any answer but Yes returns with the bill unchanged.
                if (MessageBox.Show("Do You Want To Cancel Bill No. " + cboBillNo.Text, "Bill Cancel", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                SqlCommand cmd = new SqlCommand("update FO_Bill_Mst set Status='C',Remark=@remark where Bill_No=@billno", global.conn);
                cmd.Parameters.AddWithValue("@remark", txtRemark.Text);
                cmd.Parameters.AddWithValue("@billno", cboBillNo.Text);
                cmd.ExecuteNonQuery();
                // The log is written only after the update has run, with the bill number as the
                // fourth argument.
                global.InsertTransactionLog("Bill Cancel", "Reg No " + txtRegNo.Text, txtRemark.Text, cboBillNo.Text, "FO", "C");
                MessageBox.Show("Bill Cancelled Successfully", "Bill Cancel");
                // Clearing resets the selection and fields, and rebinding then removes the
                // cancelled bill from the list.
                btnClear_Click(sender, e);
                bindbillno();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboBillNo.SelectedIndex = -1;
            // Text is set to "" as well as the index, because the combo can hold typed text that
            // matches no item.
            cboBillNo.Text = "";
            foreach (TextBox txt in new TextBox[] { txtBillDate, txtRegNo, txtGuestName, txtBillAmount, txtRemark })
            {
                txt.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmBillCancel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The whole client area is filled with a 90-degree gradient between the two form
                // colours from global.objmain. Any error is swallowed so that painting never shows
                // a message.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
