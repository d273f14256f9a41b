/*
 * Undo Checkout: reopens a checked-out stay whose bill has not been settled (FO_Bill_Mst Status
 * B). The bill (and its split food bill F+Bill_No) becomes Status C with the reason as its
 * remark, its postings and receipts are unbilled again, the stay and the rooms the checkout
 * closed are in-house again and those rooms occupied. A POS_Transaction_log row "Undo Checkout"
 * (Ref_No the bill no) records it for the undo checkout / bill cancel report. A paid bill, or a
 * room taken by another guest since, is refused. The caller refreshes the in-house list.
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
    public partial class frmundocheckout : Form
    {
        public frmundocheckout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets each button's colours through global.ColorButtonleave, then fills the bill list.
        /// </summary>
        private void frmundocheckout_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            bindbillno();
        }

        // Bills of checked-out stays.
        private void bindbillno()
        {
            // Clearing first keeps a reload after a save from listing bills twice.
            cboBillNo.Items.Clear();
            // Only bills whose stay is checked out (FO_Checkin Status O) and whose bill isn't
            // already C are listed, oldest first; a settled bill can still appear here and is
            // turned away by the B check in btnSave_Click.
            DataSet ds = global.GetDataset("select a.Bill_No from FO_Bill_Mst a,FO_Checkin b where a.Bill_No=b.Bill_No and b.Status='O' and a.Status<>'C' order by a.DT,a.Bill_No", "tbl");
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
        /// Same pairing as getdataset, but a null value is sent as DBNull.Value; ExecuteNonQuery
        /// needs global.conn already open.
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
        /// Shows the bill and the rooms its checkout closed (those carry the checkout time; rooms
        /// checked out singly from a group have none).
        /// </summary>
        private void cboBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means an unmatched bill leaves txtRegNo empty, which
                // btnSave_Click uses to refuse saving.
                txtBillDate.Text = ""; txtRegNo.Text = ""; txtGuestName.Text = ""; txtRooms.Text = ""; txtBillAmount.Text = "";
                // The guest name comes from the stay's SN 1 detail row through left joins, so a
                // missing detail or guest gives an empty name rather than no row.
                foreach (DataRow dr in getdataset("select a.DT,a.Reg_No,a.Amount,c.GuestName from FO_Bill_Mst a left outer join FO_Checkin_Detail b on a.Reg_No=b.GR_No and b.SN=1 left outer join POS_Guest c on b.GuestID=c.ID where a.Bill_No=@billno", "@billno", cboBillNo.Text).Tables[0].Rows)
                {
                    txtBillDate.Text = Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy");
                    txtRegNo.Text = dr["Reg_No"].ToString();
                    txtGuestName.Text = dr["GuestName"].ToString();
                    txtBillAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                }
                string rooms = "";
                // The Dep_Time filter must match the one in btnSave_Click's FO_Checkin_Detail
                // update, so the rooms shown are the rooms reopened.
                foreach (DataRow dr in getdataset("select Room_No from FO_Checkin_Detail where GR_No=@regno and Status='O' and Dep_Time is not null order by SN", "@regno", txtRegNo.Text).Tables[0].Rows)
                {
                    // Builds a comma list, e.g. rooms 101 then 102 give "101,102", which
                    // btnSave_Click splits back apart.
                    rooms = rooms + (rooms == "" ? "" : ",") + dr["Room_No"].ToString();
                }
                txtRooms.Text = rooms;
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
                if (txtRegNo.Text == "")
                {
                    MessageBox.Show("Select Bill Number", "Bill Number"); cboBillNo.Focus(); return;
                }
                // Read once so every statement below uses the same bill and stay.
                string billno = cboBillNo.Text, regno = txtRegNo.Text;
                SqlCommand chk = new SqlCommand("select Status from FO_Bill_Mst where Bill_No=@billno", global.conn);
                chk.Parameters.AddWithValue("@billno", billno);
                // ExecuteScalar returns null when the bill row is gone; Convert.ToString makes
                // that "", so it is refused like a settled bill.
                if (Convert.ToString(chk.ExecuteScalar()) != "B")
                {
                    MessageBox.Show("Bill Already Settled, Checkout Can't be Undone", "Undo Checkout"); return;
                }
                // Each room goes back to the guest only while nobody else occupies it.
                foreach (string room in txtRooms.Text.Split(','))
                {
                    SqlCommand occ = new SqlCommand("select count(*) from FO_Checkin_Detail where Room_No=@roomno and Status='I'", global.conn);
                    occ.Parameters.AddWithValue("@roomno", room);
                    if (Convert.ToInt32(occ.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("Room " + room + " is Occupied, Checkout Can't be Undone", "Undo Checkout"); return;
                    }
                }
                if (MessageBox.Show("Do You Want To Undo Checkout of Bill No. " + billno, "Undo Checkout", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // An empty reason is stored as "Undo Checkout" in both the bill remark and the
                // log.
                string remark = txtRemark.Text == "" ? "Undo Checkout" : txtRemark.Text;
                // The main bill and its food bill are matched together, e.g. bill 123 also matches
                // F123.
                execute("update FO_Bill_Mst set Status='C',Remark=@remark where Bill_No=@billno or Bill_No='F'+@billno", "@remark", remark, "@billno", billno);
                execute("update FO_BILL_TRN set Bill_No=NULL where Bill_No=@billno or Bill_No='F'+@billno", "@billno", billno);
                // Receipts are released only from the main bill, not from the F bill.
                execute("update FO_REC_TRN set Bill_No=NULL where Bill_No=@billno", "@billno", billno);
                // The updates from here run one by one with no transaction, so an exception part
                // way leaves the earlier ones applied and only shows the error.
                foreach (string room in txtRooms.Text.Split(','))
                {
                    execute("update FO_Room_Mst set Room_Status='O' where RoomNo=@roomno", "@roomno", room);
                }
                // Dep_Time is cleared here, so the same filter would find none of these rooms
                // again afterwards.
                execute("update FO_Checkin_Detail set Status='I',Dep_Date=NULL,Dep_Time=NULL where GR_No=@regno and Status='O' and Dep_Time is not null", "@regno", regno);
                execute("update FO_Checkin set Status='I',Dep_Date=NULL,Dep_Time=NULL,CO_UID=NULL,Bill_No=NULL where GR_No=@regno", "@regno", regno);
                global.InsertTransactionLog("Undo Checkout", "Reg No " + regno, remark, billno, "FO", "U");
                MessageBox.Show("Checkout Undone Successfully", "Undo Checkout");
                // Clearing then rebinding removes the undone bill from the list.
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
            // Setting SelectedIndex may raise SelectedIndexChanged, which queries with an empty
            // bill no and clears the fields itself.
            cboBillNo.SelectedIndex = -1;
            cboBillNo.Text = "";
            foreach (TextBox txt in new TextBox[] { txtBillDate, txtRegNo, txtGuestName, txtRooms, txtBillAmount, txtRemark })
            {
                txt.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmundocheckout_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A 90 degree gradient from the main form's two background colours; the empty
                // catch keeps a failed colour lookup from breaking painting.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
