/*
 * Transfer Transaction/Receipt: moves unbilled postings (FO_BILL_TRN) or receipts and paid-outs
 * (FO_REC_TRN) ticked in the grid from one in-house room to another, with that room's
 * registration. Each moved row first keeps its old values as its next edit in FO_BILL_TRN_HIS /
 * FO_REC_TRN_HIS, so the modification reports show the room it came from, and a
 * POS_Transaction_log row records the transfer.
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
    public partial class frmTransferTransaction : Form
    {
        public frmTransferTransaction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Colours every button in panel1 through global.ColorButtonleave, then fills both room
        /// lists.
        /// </summary>
        private void frmTransferTransaction_Load(object sender, EventArgs e)
        {
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
            bindroomno();
        }

        private void bindroomno()
        {
            // Both lists are cleared first, so loading them again adds no duplicate entries.
            cboFromRoom.Items.Clear();
            cboToRoom.Items.Clear();
            // Both lists get the same rooms: those with an FO_Checkin_Detail row of Status 'I',
            // sorted by room number.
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
        /// Uses the same name/value pairing as getdataset. A null value is sent as DBNull.Value, so
        /// the column is set to SQL NULL.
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
        /// Returns the GR_No of the first in-house row for the room, or "" when there is none.
        /// fillgrid and btnSave_Click both read "" as no room chosen.
        /// </summary>
        private string regno(string roomno)
        {
            foreach (DataRow dr in getdataset("select GR_No from FO_Checkin_Detail where Room_No=@roomno and Status='I'", "@roomno", roomno).Tables[0].Rows)
            {
                return dr["GR_No"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Lists the from room's unbilled postings, or its receipts and paid-outs.
        /// </summary>
        private void fillgrid()
        {
            grd.Rows.Clear();
            // Without a from registration the grid stays empty.
            if (txtFromRegNo.Text == "") return;
            DataSet ds;
            // Postings get their particulars from FO_Transaction_Head_Mst and a fixed type 'T'.
            // Receipts take their type from Trn_Type and their particulars from
            // POS_SETTLEMENT_MST. In both cases a row must match the room and the registration,
            // not have status 'C', and have no bill number.
            if (optTransaction.Checked)
                ds = getdataset("select a.TRN_RefNo as RefNo,'T' as Typ,a.DT,b.Name as Particulars,a.Amount from FO_BILL_TRN a,FO_Transaction_Head_Mst b where a.TRN_Type=b.Code and a.Reg_No=@regno and a.Room_No=@roomno and a.Status<>'C' and isnull(a.Bill_No,'')='' order by a.DT,a.TRN_RefNo", "@regno", txtFromRegNo.Text, "@roomno", cboFromRoom.Text);
            else
                ds = getdataset("select a.Ref_No as RefNo,a.Trn_Type as Typ,a.DT,b.SETT_DESC as Particulars,a.Amount from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.Pay_Mode=b.ID and a.GR_No=@regno and a.Room_No=@roomno and a.Status<>'C' and isnull(a.Bill_No,'')='' order by a.DT,a.Ref_No", "@regno", txtFromRegNo.Text, "@roomno", cboFromRoom.Text);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Columns are tick (unticked), reference, type, date as dd/MM/yyyy, particulars,
                // and amount to two decimals. btnSave_Click reads cells 0, 1 and 2 by these
                // positions.
                grd.Rows.Add(false, dr["RefNo"].ToString(), dr["Typ"].ToString(), Convert.ToDateTime(dr["DT"]).ToString("dd/MM/yyyy"), dr["Particulars"].ToString(), Convert.ToDouble(dr["Amount"]).ToString("0.00"));
            }
        }

        private void optTransaction_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between postings and receipts reloads the grid for the same from room.
            fillgrid();
        }

        private void cboFromRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The registration is filled in before fillgrid runs, because fillgrid filters by it.
            txtFromRegNo.Text = regno(cboFromRoom.Text);
            fillgrid();
        }

        private void cboToRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the registration is looked up here, because the target room needs no grid.
            txtToRegNo.Text = regno(cboToRoom.Text);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFromRegNo.Text == "")
                {
                    MessageBox.Show("From Room Can't be Blank", "Room No."); cboFromRoom.Focus(); return;
                }
                if (txtToRegNo.Text == "")
                {
                    MessageBox.Show("To Room Can't be Blank", "Room No."); cboToRoom.Focus(); return;
                }
                // Comparing room numbers keeps the checks in order: both rooms must be set before
                // they can be compared.
                if (cboFromRoom.Text == cboToRoom.Text)
                {
                    MessageBox.Show("From Room and To Room Can't be Same", "Room No."); cboToRoom.Focus(); return;
                }
                // Commits a tick still being edited, so its value is read by the filter below.
                grd.EndEdit();
                var rows = grd.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[0].Value)).ToList();
                if (rows.Count == 0)
                {
                    MessageBox.Show("Select Transaction to Transfer", "Transfer Transaction"); return;
                }
                // The user ID is read once and written on every moved row.
                string uid = global.objmain.GetUID();
                foreach (DataGridViewRow r in rows)
                {
                    string refno = r.Cells[1].Value.ToString();
                    if (optTransaction.Checked)
                    {
                        // The history row copies the current values before the update below
                        // overwrites them, so these two statements must run in this order. Edit_No
                        // is one more than the highest for that reference: with edits 1 and 2 it
                        // becomes 3, and with none it becomes 1.
                        execute("insert into FO_BILL_TRN_HIS(TRN_RefNo,Edit_No,Amount,Room_No,DT,Reg_No,TRN_Type,Disc,Remark,UID) select TRN_RefNo,(select isnull(max(Edit_No),0)+1 from FO_BILL_TRN_HIS where TRN_RefNo=@refno),Amount,Room_No,DT,Reg_No,TRN_Type,Disc,Remark,UID from FO_BILL_TRN where TRN_RefNo=@refno", "@refno", refno);
                        // The update checks again that the row still has no bill number.
                        execute("update FO_BILL_TRN set Reg_No=@regno,Room_No=@roomno,UID=@uid where TRN_RefNo=@refno and isnull(Bill_No,'')=''", "@regno", txtToRegNo.Text, "@roomno", cboToRoom.Text, "@uid", uid, "@refno", refno);
                    }
                    else
                    {
                        // A receipt or paid-out is identified by Ref_No and Trn_Type together,
                        // taken from columns 1 and 2.
                        string trntype = r.Cells[2].Value.ToString();
                        execute("insert into FO_REC_TRN_HIS(Ref_No,Edit_No,DT,Amount,GR_No,Room_No,Pay_Mode,Trn_Type,Remark,UID) select Ref_No,(select isnull(max(Edit_No),0)+1 from FO_REC_TRN_HIS where Ref_No=@refno),DT,Amount,GR_No,Room_No,Pay_Mode,Trn_Type,Remark,UID from FO_REC_TRN where Ref_No=@refno and Trn_Type=@trntype", "@refno", refno, "@trntype", trntype);
                        execute("update FO_REC_TRN set GR_No=@regno,Room_No=@roomno,UID=@uid where Ref_No=@refno and Trn_Type=@trntype and isnull(Bill_No,'')=''", "@regno", txtToRegNo.Text, "@roomno", cboToRoom.Text, "@uid", uid, "@refno", refno, "@trntype", trntype);
                    }
                    // Writes one log row for each moved reference, and every one of them carries
                    // the same remark.
                    global.InsertTransactionLog(optTransaction.Checked ? "Transfer Transaction" : "Transfer Receipt", "Room " + cboFromRoom.Text + " To " + cboToRoom.Text, txtRemark.Text, refno, "FO", "T");
                }
                MessageBox.Show("Transferred Successfully", "Transfer Transaction");
                // Moved rows now belong to the target room, so the refilled grid no longer shows
                // them.
                fillgrid();
                txtRemark.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboFromRoom.SelectedIndex = -1;
            cboToRoom.SelectedIndex = -1;
            cboFromRoom.Text = "";
            cboToRoom.Text = "";
            txtFromRegNo.Text = "";
            txtToRegNo.Text = "";
            txtRemark.Text = "";
            grd.Rows.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTransferTransaction_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Paints a 90-degree gradient between the two configured form colours; any failure
                // while painting is ignored.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
