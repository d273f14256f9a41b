/*
 * Merge Checkin: one in-house registration (the merge room's) joins another (the into room's).
 * Its room rows follow the target's rooms in SN order, its unbilled postings and receipts, extra
 * persons and C-Form move to the target, a reservation that became it now points at the target,
 * and its emptied header is removed. A POS_Transaction_log row "Merge Checkin" records the move.
 * The caller refreshes the in-house list afterwards.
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
    public partial class frmmergecheckin : Form
    {
        public frmmergecheckin()
        {
            InitializeComponent();
        }

        private void frmmergecheckin_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            bindroomno();
        }

        private void bindroomno()
        {
            cboFromRoom.Items.Clear();
            cboToRoom.Items.Clear();
            // Both lists get the same room numbers from detail rows with Status 'I'. fillstay
            // filters on that same status, so any room listed here resolves to its registration.
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboFromRoom.Items.Add(dr["Room_No"].ToString());
                cboToRoom.Items.Add(dr["Room_No"].ToString());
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
        /// Takes the same name/value pairs as getdataset, but null values are sent as DBNull.Value.
        /// ExecuteNonQuery does not open the connection, so global.conn must already be open.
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

        // Reg no and guest of the in-house room.
        private void fillstay(string roomno, TextBox txtregno, TextBox txtguest)
        {
            txtregno.Text = ""; txtguest.Text = "";
            // If no in-house row matches, both boxes stay empty, and btnSave_Click reads that as
            // an unselected room. If several rows match, the last one wins. The left join keeps
            // the reg no even when there is no guest row.
            foreach (DataRow dr in getdataset("select a.GR_No,b.GuestName from FO_Checkin_Detail a left outer join POS_Guest b on a.GuestID=b.ID where a.Room_No=@roomno and a.Status='I'", "@roomno", roomno).Tables[0].Rows)
            {
                txtregno.Text = dr["GR_No"].ToString();
                txtguest.Text = dr["GuestName"].ToString();
            }
        }

        private void cboFromRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillstay(cboFromRoom.Text, txtFromRegNo, txtFromGuest);
        }

        private void cboToRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillstay(cboToRoom.Text, txtToRegNo, txtToGuest);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks compare registration numbers, not rooms. Two rooms of the same
                // registration pass both blank checks and are then stopped by the equality test.
                if (txtFromRegNo.Text == "")
                {
                    MessageBox.Show("Merge Room Can't be Blank", "Room No."); cboFromRoom.Focus(); return;
                }
                if (txtToRegNo.Text == "")
                {
                    MessageBox.Show("Into Room Can't be Blank", "Room No."); cboToRoom.Focus(); return;
                }
                if (txtFromRegNo.Text == txtToRegNo.Text)
                {
                    MessageBox.Show("Both Rooms Belong to the Same Checkin", "Merge Checkin"); cboToRoom.Focus(); return;
                }
                string fromreg = txtFromRegNo.Text, toreg = txtToRegNo.Text;
                if (MessageBox.Show("Do You Want To Merge Checkin " + fromreg + " Into " + toreg, "Merge Checkin", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // The merged rooms take the SNs after the target's last one, keeping their order.
                SqlCommand cmdsn = new SqlCommand("select isnull(max(SN),0) from FO_Checkin_Detail where GR_No=@regno", global.conn);
                cmdsn.Parameters.AddWithValue("@regno", toreg);
                // isnull gives 0 when the target has no detail rows, so the first merged room then
                // gets SN 1.
                int sn = Convert.ToInt32(cmdsn.ExecuteScalar());
                // Example: target SNs 1,2 and merge SNs 1,3 start sn at 2, so row 1 becomes 3 and
                // row 3 becomes 4. Each update matches the old SN under fromreg, so renumbering
                // one row never touches another merged row.
                foreach (DataRow dr in getdataset("select SN from FO_Checkin_Detail where GR_No=@regno order by SN", "@regno", fromreg).Tables[0].Rows)
                {
                    sn++;
                    execute("update FO_Checkin_Detail set GR_No=@toreg,SN=@newsn where GR_No=@fromreg and SN=@sn", "@toreg", toreg, "@newsn", sn, "@fromreg", fromreg, "@sn", dr["SN"]);
                }
                // Only postings with a null or empty Bill_No move; postings already billed stay
                // under fromreg. Receipts on the next line follow the same rule.
                execute("update FO_BILL_TRN set Reg_No=@toreg where Reg_No=@fromreg and isnull(Bill_No,'')=''", "@toreg", toreg, "@fromreg", fromreg);
                execute("update FO_REC_TRN set GR_No=@toreg where GR_No=@fromreg and isnull(Bill_No,'')=''", "@toreg", toreg, "@fromreg", fromreg);
                // Extra persons, C-Form rows and reservation links move whether or not anything is
                // billed.
                execute("update FO_Checkin_Pax_Detail set GR_No=@toreg where GR_No=@fromreg", "@toreg", toreg, "@fromreg", fromreg);
                execute("update FO_CFORM_Detail set GR_No=@toreg where GR_No=@fromreg", "@toreg", toreg, "@fromreg", fromreg);
                execute("update FO_Reservation set GR_No=@toreg where GR_No=@fromreg", "@toreg", toreg, "@fromreg", fromreg);
                // The header is deleted only after every child table above has been repointed to
                // toreg.
                execute("delete from FO_Checkin where GR_No=@fromreg", "@fromreg", fromreg);
                global.InsertTransactionLog("Merge Checkin", "Reg No " + fromreg + " Merged Into " + toreg, txtRemark.Text, toreg, "FO", "M");
                MessageBox.Show("Checkin Merged Successfully", "Merge Checkin");
                // Clearing comes first to reset the selection; bindroomno then rebuilds both lists
                // from the current data.
                btnClear_Click(sender, e);
                bindroomno();
            }
            catch (Exception ex)
            {
                // Each statement takes effect as it runs, so when a later step throws, the earlier
                // updates stay in place. Only the message is shown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex to -1 raises SelectedIndexChanged, and its fillstay call with
            // an empty room finds no row. The loop below blanks the boxes anyway, including
            // txtRemark.
            cboFromRoom.SelectedIndex = -1;
            cboToRoom.SelectedIndex = -1;
            cboFromRoom.Text = "";
            cboToRoom.Text = "";
            foreach (TextBox txt in new TextBox[] { txtFromRegNo, txtFromGuest, txtToRegNo, txtToGuest, txtRemark })
            {
                txt.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmmergecheckin_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from the first theme colour at the top
                // to the second at the bottom. A zero-size client area, e.g. when minimised, makes
                // the brush constructor throw, and the empty catch ignores it.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
