/*
 * Receipt and paidout entry (FO_REC_TRN, Trn_Type R / P). Tab 0 is the receipt side (panel2), tab
 * 1 the paidout side (panel1); the menu removes the tab it does not need. A receipt is numbered
 * from FO_Config.Rec_No, a paidout from Pay_No and stored as a negative amount. In edit mode the
 * room explorer sets the ref no of the row to open; saving keeps the old row in FO_REC_TRN_HIS.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmReceiptPayment : Form
    {
        // Set by the room explorer before ShowDialog when an existing receipt or payment is opened.
        public bool edit = false;

        public frmReceiptPayment()
        {
            InitializeComponent();
        }

        private void frmReceiptPayment_Load(object sender, EventArgs e)
        {
            // All three buttons get the same treatment from global.ColorButtonleave before the
            // form is shown.
            global.ColorButtonleave(btnRecSave);
            global.ColorButtonleave(btnPaySave);
            global.ColorButtonleave(btnClose);
            // Both date pickers show global.AppDate and are locked, so a new entry is dated with
            // the application date; in edit mode fillrecord later overwrites the value with the
            // stored DT.
            dtpRec.Value = global.AppDate;
            dtpPay.Value = global.AppDate;
            dtpRec.Enabled = false;
            dtpPay.Enabled = false;
            // Opened from the menu, both sides start with the one kind of party.
            if (cboRecFrom.Text == "") cboRecFrom.SelectedIndex = 0;
            if (cbopaymentto.Text == "") cbopaymentto.SelectedIndex = 0;
            // Room lists are filled after the party combos are set; bindroomno keeps any room text
            // the caller preset, so a room chosen by the room explorer survives the reload.
            bindroomno(cboRoomNoRec);
            bindroomno(cboRoomPay);
            // bindpaymentmode leaves both modes unselected, which saverecord treats as missing
            // until the user picks one or fillrecord sets it from the stored ID.
            bindpaymentmode(cboRecPayMode);
            bindpaymentmode(cboPayPayMode);
            if (edit)
            {
                // The room is locked because the update in saverecord writes only amount, mode,
                // remark and user, so Room_No and GR_No of an edited row stay as stored.
                cboRoomNoRec.Enabled = false;
                cboRoomPay.Enabled = false;
                // panel2 and panel1 are the receipt and paidout sides, so their Enabled flags
                // decide which ref no is loaded, and only when the caller filled it in.
                if (panel2.Enabled && txtRecRefNo.Text != "") fillrecord(txtRecRefNo.Text, "R");
                if (panel1.Enabled && txtPayRefNo.Text != "") fillrecord(txtPayRefNo.Text, "P");
                // The page with the opened row comes to the front.
                if (!panel2.Enabled && tabControl1.TabPages.Contains(tabPage2)) tabControl1.SelectedTab = tabPage2;
            }
        }

        /// <summary>
        /// Lists the in-house rooms; the room the caller preset stays chosen.
        /// </summary>
        private void bindroomno(ComboBox cbo)
        {
            // The text is captured before clearing and restored after, so a preset room stays
            // shown even when it is not in the in-house list.
            string room = cbo.Text;
            cbo.Items.Clear();
            // Only check-in lines with Status 'I' are listed, sorted by room number.
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cbo.Items.Add(dr["Room_No"].ToString());
            }
            cbo.Text = room;
        }

        private void bindpaymentmode(ComboBox cbo)
        {
            // Binding through DataSource makes SelectedValue the settlement ID, which saverecord
            // stores as Pay_Mode and fillrecord matches back; only modes with Status 'A' are
            // offered.
            DataSet ds = global.GetDataset("Select ID,Sett_Desc from Pos_settlement_Mst where Status='A'", "tbl");
            cbo.DisplayMember = "Sett_Desc";
            cbo.ValueMember = "ID";
            cbo.DataSource = ds.Tables[0];
            // Binding a DataSource selects the first row, so the selection is reset to -1 to force
            // an explicit choice.
            cbo.SelectedIndex = -1;
        }

        // The stay of a room: reg no and guest of its in-house line.
        private void fillstay(string roomno, TextBox txtregno, TextBox txtguestname)
        {
            // Both boxes are blanked first, so a room with no in-house line leaves reg no empty
            // and saverecord then refuses the entry.
            txtregno.Text = "";
            txtguestname.Text = "";
            // The left outer join keeps the stay row even when no POS_Guest matches, giving an
            // empty guest name rather than no reg no.
            SqlDataAdapter da = new SqlDataAdapter("select a.GR_No,b.GuestName from FO_Checkin_Detail a left outer join POS_Guest b on a.GuestID=b.ID where a.Room_No=@roomno and a.Status='I'", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@roomno", roomno);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            // When several in-house lines match the room, the boxes end up with the values of the
            // last row read.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtregno.Text = dr["GR_No"].ToString();
                txtguestname.Text = dr["GuestName"].ToString();
            }
        }

        /// <summary>
        /// Loads the stay of the room chosen on the receipt side. The room explorer calls it
        /// directly after presetting the room.
        /// </summary>
        public void cboRoomNoRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillstay(cboRoomNoRec.Text, txtRecRegNo, txtRecGuestName);
        }

        /// <summary>
        /// Loads the stay of the room chosen on the payment side.
        /// </summary>
        public void cboRoomPay_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillstay(cboRoomPay.Text, txtPayRegNo, txtPayGuestName);
        }

        // Loads an existing receipt (R) or paidout (P); paidouts are shown as positive amounts.
        private void fillrecord(string refno, string trntype)
        {
            // Receipts and paidouts are numbered in separate series, so the same Ref_No can exist
            // for both and the type is part of the lookup.
            SqlDataAdapter da = new SqlDataAdapter("select * from FO_REC_TRN where Ref_No=@refno and Trn_Type=@trntype", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@refno", refno);
            da.SelectCommand.Parameters.AddWithValue("@trntype", trntype);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (trntype == "R")
                {
                    // If setting the room text selects a list item, the room combo's handler may
                    // refill reg no from the current stay; the stored GR_No is written right
                    // after, so the saved value is what shows.
                    cboRoomNoRec.Text = dr["Room_No"].ToString();
                    txtRecRegNo.Text = dr["GR_No"].ToString();
                    dtpRec.Value = Convert.ToDateTime(dr["DT"]);
                    // SelectedValue is matched against the bound ID column; a mode that is no
                    // longer active is not in the list, so the selection stays empty.
                    cboRecPayMode.SelectedValue = dr["Pay_Mode"];
                    txtRecAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    txtRecRemark.Text = dr["Remark"].ToString();
                }
                else
                {
                    cboRoomPay.Text = dr["Room_No"].ToString();
                    txtPayRegNo.Text = dr["GR_No"].ToString();
                    dtpPay.Value = Convert.ToDateTime(dr["DT"]);
                    cboPayPayMode.SelectedValue = dr["Pay_Mode"];
                    // Paidouts are stored negative, so a stored -250 is shown as 250.00 for
                    // editing; saverecord negates it again on save.
                    txtPayAmount.Text = (-Convert.ToDouble(dr["Amount"])).ToString("0.00");
                    txtPayRemark.Text = dr["Remark"].ToString();
                }
            }
        }

        // Next number of a series (FO_Config.Rec_No or Pay_No), skipping numbers already used.
        private string nextrefno(string column, string trntype)
        {
            // With no FO_Config row or an empty value, the series starts at "1".
            string refno = "";
            DataSet ds = global.GetDataset("select " + column + " from FO_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows) refno = dr[0].ToString();
            if (refno == "") refno = "1";
            // Each candidate is checked against existing rows of the same type and advanced with
            // global.GenNextNumber until a free one is found, so a counter behind the data does
            // not reuse a number.
            SqlCommand cmd = new SqlCommand("select count(*) from FO_REC_TRN where Ref_No=@refno and Trn_Type=@trntype", global.conn);
            // The parameter is declared once, and only its value changes on each probe.
            cmd.Parameters.Add("@refno", SqlDbType.NVarChar);
            cmd.Parameters.AddWithValue("@trntype", trntype);
            while (true)
            {
                cmd.Parameters["@refno"].Value = refno;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) break;
                refno = global.GenNextNumber(refno);
            }
            return refno;
        }

        /// <summary>
        /// Checks and writes one side. Returns the ref no, or "" when refused.
        /// </summary>
        private string saverecord(string trntype, ComboBox cbofrom, ComboBox cboroom, TextBox txtregno, TextBox txtrefno, DateTimePicker dtp, ComboBox cbomode, TextBox txtamount, TextBox txtremark)
        {
            // Checks run in screen order and stop at the first failure, focusing the control to
            // correct; returning "" tells the caller nothing was written.
            if (cbofrom.Text == "")
            {
                MessageBox.Show((trntype == "R" ? "Received From" : "Payment To") + " Can't be Blank", trntype == "R" ? "Received From" : "Payment To"); cbofrom.Focus(); return "";
            }
            if (cboroom.Text == "")
            {
                MessageBox.Show("Room No. Can't be Blank", "Room No."); cboroom.Focus(); return "";
            }
            if (txtregno.Text == "")
            {
                // An empty reg no means no in-house stay was loaded for the room, so focus goes
                // back to the room combo.
                MessageBox.Show("Reg. No. Can't be Blank", "Reg. No."); cboroom.Focus(); return "";
            }
            if (cbomode.SelectedIndex == -1)
            {
                MessageBox.Show("Settlement Mode Can't be Blank", "Settlement Mode"); cbomode.Focus(); return "";
            }
            double amount;
            // Non-numeric, zero and negative amounts are all refused; the paidout sign is applied
            // only after this check.
            if (!double.TryParse(txtamount.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Amount Can't be Blank", "Amount"); txtamount.Focus(); return "";
            }
            // Paidouts are stored negative, so receipts and paidouts add up to the net received.
            if (trntype == "P") amount = -amount;
            // In edit mode the ref no in the box names the row to change; for a new entry it is
            // replaced by the next free number below.
            string refno = txtrefno.Text;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = global.conn;
            if (edit)
            {
                // The current row is copied to history before it is changed, with Edit_No one more
                // than the highest already stored for that ref no, so the first edit gets 1.
                SqlCommand his = new SqlCommand("insert into FO_REC_TRN_HIS(Ref_No,Edit_No,DT,Amount,GR_No,Room_No,Pay_Mode,Trn_Type,Remark,UID) select Ref_No,(select isnull(max(Edit_No),0)+1 from FO_REC_TRN_HIS where Ref_No=@refno),DT,Amount,GR_No,Room_No,Pay_Mode,Trn_Type,Remark,UID from FO_REC_TRN where Ref_No=@refno and Trn_Type=@trntype", global.conn);
                his.Parameters.AddWithValue("@refno", refno);
                his.Parameters.AddWithValue("@trntype", trntype);
                his.ExecuteNonQuery();
                cmd.CommandText = "update FO_REC_TRN set Amount=@amount,Pay_Mode=@paymode,Remark=@remark,UID=@uid where Ref_No=@refno and Trn_Type=@trntype";
            }
            else
            {
                refno = nextrefno(trntype == "R" ? "Rec_No" : "Pay_No", trntype);
                cmd.CommandText = "insert into FO_REC_TRN(Ref_No,DT,GR_No,Res_No,Room_No,Bill_No,Amount,Pay_Mode,Trn_Type,Remark,UID,Status) values(@refno,@dt,@grno,NULL,@roomno,NULL,@amount,@paymode,@trntype,@remark,@uid,'A')";
            }
            cmd.Parameters.AddWithValue("@refno", refno);
            // The date is sent as a yyyy/MM/dd string, so no time of day is stored.
            cmd.Parameters.AddWithValue("@dt", dtp.Value.ToString("yyyy/MM/dd"));
            cmd.Parameters.AddWithValue("@grno", txtregno.Text);
            cmd.Parameters.AddWithValue("@roomno", cboroom.Text);
            cmd.Parameters.AddWithValue("@amount", amount);
            cmd.Parameters.AddWithValue("@paymode", cbomode.SelectedValue);
            cmd.Parameters.AddWithValue("@trntype", trntype);
            cmd.Parameters.AddWithValue("@remark", txtremark.Text);
            // UID is written on both insert and update, so the row records whoever saved it last.
            cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
            cmd.ExecuteNonQuery();
            if (!edit)
            {
                // After an insert the counter is set to GenNextNumber of the number just used, so
                // the next entry starts after it even when nextrefno had to skip ahead.
                SqlCommand cmdno = new SqlCommand("update FO_Config set " + (trntype == "R" ? "Rec_No" : "Pay_No") + "=@next", global.conn);
                cmdno.Parameters.AddWithValue("@next", global.GenNextNumber(refno));
                cmdno.ExecuteNonQuery();
            }
            return refno;
        }

        private void btnRecSave_Click(object sender, EventArgs e)
        {
            try
            {
                // saverecord runs its commands on global.conn; any database error ends in the
                // catch below and is shown, with the form fields left as they were.
                string refno = saverecord("R", cboRecFrom, cboRoomNoRec, txtRecRegNo, txtRecRefNo, dtpRec, cboRecPayMode, txtRecAmount, txtRecRemark);
                // An empty result means validation refused the entry and has already shown its
                // message.
                if (refno == "") return;
                MessageBox.Show("Receipt Saved, Ref No. " + refno, "Receipt Entry");
                // An edit closes the form once saved; a new entry keeps party, room and reg no for
                // the next receipt and clears only amount, remark and mode.
                if (edit) { this.Close(); return; }
                txtRecAmount.Text = "";
                txtRecRemark.Text = "";
                cboRecPayMode.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnPaySave_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the receipt side, but the amount is stored negative and numbered
                // from the Pay_No series.
                string refno = saverecord("P", cbopaymentto, cboRoomPay, txtPayRegNo, txtPayRefNo, dtpPay, cboPayPayMode, txtPayAmount, txtPayRemark);
                if (refno == "") return;
                MessageBox.Show("Paidout Saved, Ref No. " + refno, "Paidout Entry");
                // An edit closes the form; otherwise only amount, remark and mode are cleared,
                // ready for the next paidout to the same stay.
                if (edit) { this.Close(); return; }
                txtPayAmount.Text = "";
                txtPayRemark.Text = "";
                cboPayPayMode.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReceiptPayment_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The background is a vertical gradient between the two form colours from the main
                // form; any error while painting is ignored.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
