/*
 * Cancel Checkin: undoes a check-in entered by mistake. Only a stay with no postings and no
 * receipts can be cancelled. Its registration and room rows become Status C with the application
 * date as Dep_Date (CO_UID the user who cancelled), its rooms are vacant again, and a
 * POS_Transaction_log row "Cancel Checkin" (Ref_No the reg no) keeps the reason, as the cancelled
 * check-in report reads them. The caller refreshes the in-house list afterwards.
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
    public partial class frmcancelcheckin : Form
    {
        public frmcancelcheckin()
        {
            InitializeComponent();
        }

        private void frmcancelcheckin_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            bindroomno();
        }

        private void bindroomno()
        {
            cboRoomNo.Items.Clear();
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboRoomNo.Items.Add(dr["Room_No"].ToString());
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
        /// Uses the same name, value pair order as getdataset, but a null value is sent as
        /// DBNull.Value so it reaches the server as SQL NULL.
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
        /// Shows the stay of the chosen room and every in-house room of its registration.
        /// </summary>
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The fields are cleared first so that a room with no in-house row leaves them
                // blank instead of showing the previous pick.
                txtRegNo.Text = ""; txtGuestName.Text = ""; txtArrivalDate.Text = ""; txtRooms.Text = "";
                // If more than one in-house row matches the room, the last row read is the one
                // shown.
                foreach (DataRow dr in getdataset("select a.GR_No,a.Arr_Date,b.GuestName from FO_Checkin_Detail a left outer join POS_Guest b on a.GuestID=b.ID where a.Room_No=@roomno and a.Status='I'", "@roomno", cboRoomNo.Text).Tables[0].Rows)
                {
                    txtRegNo.Text = dr["GR_No"].ToString();
                    txtGuestName.Text = dr["GuestName"].ToString();
                    // A DBNull Arr_Date turns into "" through ToString, so the date box stays
                    // empty instead of Convert throwing.
                    if (dr["Arr_Date"].ToString() != "") txtArrivalDate.Text = Convert.ToDateTime(dr["Arr_Date"]).ToString("dd/MM/yyyy");
                }
                string rooms = "";
                // Joins every in-house room of the same registration in SN order, so rooms 101 and
                // 102 give "101,102". This text is later written to the log.
                foreach (DataRow dr in getdataset("select Room_No from FO_Checkin_Detail where GR_No=@regno and Status='I' order by SN", "@regno", txtRegNo.Text).Tables[0].Rows)
                {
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
                // txtRegNo is filled only by picking a room, so a blank value means no in-house
                // room was chosen.
                if (txtRegNo.Text == "")
                {
                    MessageBox.Show("Room No. Can't be Blank", "Room No."); cboRoomNo.Focus(); return;
                }
                if (txtRemark.Text.Trim() == "")
                {
                    MessageBox.Show("Reason Can't be Blank", "Reason"); txtRemark.Focus(); return;
                }
                string regno = txtRegNo.Text;
                // A stay that has postings or receipts must be checked out instead.
                SqlCommand chk = new SqlCommand("select (select count(*) from FO_BILL_TRN where Reg_No=@regno and Status<>'C')+(select count(*) from FO_REC_TRN where GR_No=@regno and Status<>'C')", global.conn);
                chk.Parameters.AddWithValue("@regno", regno);
                // The scalar adds the bills and receipts whose Status is not C. For example, 0
                // bills and 1 receipt give 1, which blocks the cancel.
                if (Convert.ToInt32(chk.ExecuteScalar()) > 0)
                {
                    MessageBox.Show("Transactions Exist For This Checkin, It Can't be Cancelled", "Cancel Checkin"); return;
                }
                if (MessageBox.Show("Do You Want To Cancel Checkin " + regno, "Cancel Checkin", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // Dep_Date takes the application date, while Dep_Time takes the machine clock.
                // Both are passed as formatted strings.
                string dt = global.AppDate.ToString("yyyy/MM/dd");
                string now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                DataSet dsrooms = getdataset("select Room_No from FO_Checkin_Detail where GR_No=@regno and Status='I'", "@regno", regno);
                foreach (DataRow dr in dsrooms.Tables[0].Rows)
                {
                    // Room master rows match on RoomNo, while detail rows use Room_No.
                    execute("update FO_Room_Mst set Room_Status='V' where RoomNo=@roomno", "@roomno", dr["Room_No"].ToString());
                }
                execute("update FO_Checkin_Detail set Status='C',Dep_Date=@dt,Dep_Time=@time where GR_No=@regno and Status='I'", "@dt", dt, "@time", now, "@regno", regno);
                // Unlike the detail update, this one matches on GR_No alone. It records the
                // current user's id in CO_UID.
                execute("update FO_Checkin set Status='C',Dep_Date=@dt,Dep_Time=@time,CO_UID=@uid where GR_No=@regno", "@dt", dt, "@time", now, "@uid", global.objmain.GetUID(), "@regno", regno);
                // The room list is read from txtRooms before btnClear_Click empties it.
                global.InsertTransactionLog("Cancel Checkin", "Room " + txtRooms.Text, txtRemark.Text, regno, "FO", "C");
                MessageBox.Show("Checkin Cancelled Successfully", "Cancel Checkin");
                // After clearing, rebinding drops the cancelled rooms from the list, since they
                // are no longer Status I.
                btnClear_Click(sender, e);
                bindroomno();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboRoomNo.Text = "";
            // Setting the index to -1 removes the selection, so picking the same room again raises
            // SelectedIndexChanged. The handler also runs now, finds no room for blank text, and
            // leaves its fields empty.
            cboRoomNo.SelectedIndex = -1;
            foreach (TextBox txt in new TextBox[] { txtRegNo, txtGuestName, txtArrivalDate, txtRooms, txtRemark })
            {
                txt.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmcancelcheckin_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a 90-degree gradient between the two form colours
                // from the main form. Any error is swallowed, so painting never shows a message.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
