using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
namespace FrontOffice
{
    public partial class frmFoodBillSettlement : Form
    {
        public frmFoodBillSettlement(String strtbl)
        {
            InitializeComponent();
            // An empty argument leaves the table box blank. Selecting a bill overwrites it either
            // way.
            if (strtbl != "")
            {
                this.txtSettTable.Text = strtbl;
            }
        }
        String settmode = "";
        private void bindpaymentmode()
        {
            // Each payment combo gets its own DataSet. Binding both combos to one table would make
            // them share one CurrencyManager, so picking a bill mode would also move the tip mode.
            DataSet ds = global.GetDataset("Select ID,Sett_Desc from Pos_settlement_Mst where Status='A'", "tbl");

            cbobillPaymentMode.DisplayMember = "Sett_Desc";
            cbobillPaymentMode.ValueMember = "ID";
            cbobillPaymentMode.DataSource = ds.Tables[0];
            // No mode is preselected, so OK makes the user pick one whenever a nonzero amount or
            // tip is entered.
            cbobillPaymentMode.SelectedIndex = -1;
        }

        private void bindpaymentmodeTip()
        {
            DataSet ds = global.GetDataset("Select ID,Sett_Desc from Pos_settlement_Mst where Status='A'", "tbl");

            cboTipPaymode.DisplayMember = "Sett_Desc";
            cboTipPaymode.ValueMember = "ID";
            cboTipPaymode.DataSource = ds.Tables[0];
            // Starts blank for the same reason as the bill mode combo.
            cboTipPaymode.SelectedIndex = -1;
        }
        private void frmFoodBillSettlement_Load(object sender, EventArgs e)
        {
            dtpsett.Value = global.AppDate;
            dtpundo.Value = global.AppDate;
            // Only these two admin values can change the dates; other users settle and undo at
            // global.AppDate.
            if (global.objmain.GetUserAdmin() == "ADMINUSER1" || global.objmain.GetUserAdmin() == "ADMINUSER2")
            {
                dtpsett.Enabled = true;
                dtpundo.Enabled = true;
            }
            else
            {
                dtpsett.Enabled = false;
                dtpundo.Enabled = false;
            }
            bindpaymentmode();
            bindpaymentmodeTip();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnundosettclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbosettBillNo_Enter(object sender, EventArgs e)
        {
            // The list is rebuilt each time the combo gets focus, so a date changed in dtpsett
            // takes effect. Only bills with STS 'B' for this property and date are offered.
            DataSet ds = global.GetDataset("select Bill_No from FO_D_Bill_Trn where Property_ID=" + global.objmain.Get_PropertyId().ToString() + "  and dt='" + Convert.ToDateTime(dtpsett.Value).ToString("yyyy/MM/dd") + "' and STS='B'", "tbl");
            cbosettBillNo.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cbosettBillNo.Items.Add(dr["Bill_No"].ToString());
            }

        }

        private void cbosettBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                SqlDataAdapter da = new SqlDataAdapter("select * from FO_D_Bill_Trn where Property_ID=" + global.objmain.Get_PropertyId().ToString() + "  and dt='" + Convert.ToDateTime(dtpsett.Value).ToString("yyyy/MM/dd") + "' and Bill_No=@billno ", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@billno", cbosettBillNo.Text);
                DataSet ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtBillAmtSett.Text = Convert.ToDouble(dr["Total"]).ToString("0.00");
                    txtSettTable.Text = dr["tbl"].ToString();
                    // Only receipts with sett_typ 'B' reduce what is owed, so tips recorded as 'T'
                    // never lower the balance.
                    SqlDataAdapter da1 = new SqlDataAdapter("select sum(Amount) from FO_D_Rec_Trn where sett_typ='B' and Property_ID=" + global.objmain.Get_PropertyId().ToString() + "  and dt='" + Convert.ToDateTime(dtpsett.Value).ToString("yyyy/MM/dd") + "' and Bill_No=@billno ", global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@billno", cbosettBillNo.Text);
                    DataSet ds1 = new DataSet();
                    da1.Fill(ds1, "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        // sum(Amount) always returns one row, and its value is NULL when the bill
                        // has no receipts yet, which reads as an empty string here. In that case
                        // the balance is the full total. For example, a total of 1200.00 with
                        // 450.00 already received leaves 750.00.
                        if (dr1[0].ToString() != "")
                            txtSettBalance.Text = (Convert.ToDouble(dr["Total"]) - Convert.ToDouble(dr1[0])).ToString("0.00");
                        else
                            txtSettBalance.Text = Convert.ToDouble(dr["Total"]).ToString("0.00");
                    }
                }
                // The settlement amount starts at the full balance, and OK rejects anything above
                // it. If no bill row matched, the balance keeps whatever it showed before.
                txtSettAmt.Text = txtSettBalance.Text;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Error");
            }
        }

        private void btnroomhelp_Click(object sender, EventArgs e)
        {
            ArrayList selectedcol = new ArrayList();
            selectedcol.Add("b.Room_No");
            selectedcol.Add("c.GuestName");
            ArrayList displaycol = new ArrayList();
            displaycol.Add("Room No");
            displaycol.Add("Guest Name");
            ArrayList columnwidth = new ArrayList();
            columnwidth.Add(120);
            columnwidth.Add(350);
            String qry = "select " + System.Convert.ToChar(1).ToString() + "  from FO_Checkin_Detail b,POS_Guest c  where   b.Status='I' and b.GuestID=c.ID and c.Flag='F'";
            txtroomNo.Text = global.objmain.Help_MultiColumn(qry, selectedcol, displaycol, "Bill Number Help", 100, 300, columnwidth);
            
        }

        /// <summary>
        /// This handler fires both when the room help sets the room and when mode 'S' copies the
        /// table. If no checked-in room matches, lblRoomGuest is left empty.
        /// </summary>
        private void txtroomNo_TextChanged(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("Select GuestName from FO_Checkin_Detail b,POS_Guest c  where   b.Status='I' and b.GuestID=c.ID and c.Flag='F' and Room_No=@room", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@room", txtroomNo.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "tvl");
            lblRoomGuest.Text = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                lblRoomGuest.Text = dr["GuestName"].ToString();
            }
        }

        private void btncodehelp_Click(object sender, EventArgs e)
        {

            SqlCommand cmmd = new SqlCommand();
            ArrayList selectedcol = new ArrayList();
            selectedcol.Add("a.ID");
            selectedcol.Add("a.GuestName");
            selectedcol.Add("a.Phone");

            ArrayList displaycol = new ArrayList();
            displaycol.Add("Guest ID");
            displaycol.Add("Guest Name");
            displaycol.Add("Phone");


            ArrayList columnwidth = new ArrayList();
            columnwidth.Add(100);
            columnwidth.Add(200);
            columnwidth.Add(120);

            String qry = "select " + System.Convert.ToChar(1).ToString() + "  from POS_Guest a  where   a.Flag='D'";

            txtcode.Text = global.objmain.Help_MultiColumn(qry, selectedcol, displaycol, "Guest Help", 100, 300, columnwidth);

            // The lookup uses the ID returned by the guest help. If that ID is empty, no row
            // matches and txtDescription keeps its text.
            cmmd.CommandText = "Select * from POS_Guest where ID=@id and flag='D'";
            cmmd.Parameters.AddWithValue("@id", txtcode.Text);
            cmmd.Connection = global.conn;
            SqlDataReader dr = cmmd.ExecuteReader();
            if (dr.Read())
            {
                txtDescription.Text = dr["GuestName"].ToString();
            }
            dr.Dispose();
            cmmd.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmmd = new SqlCommand();
                if (txtSettAmt.Text == "") txtSettAmt.Text = "0";
                if (txtSettBalance.Text == "") txtSettBalance.Text = "0";
                if (cbosettBillNo.Text == "")
                {
                    MessageBox.Show("Select Bill Number", "Bill Number");
                    cbosettBillNo.Focus();
                    return;
                }
                // The amount may equal the balance but not exceed it. With a balance of 750.00, an
                // entry of 800 is refused.
                if (Convert.ToDouble(txtSettAmt.Text) > Convert.ToDouble(txtSettBalance.Text))
                {
                    MessageBox.Show("Settlement Amount Can't be Greater Than Balance Amount", "Amount");
                    return;
                }

                // settmode holds SETT_TYP from the last bill payment mode chosen. Modes 'A' and
                // 'B' need a code in txtcode, and mode 'S' needs a room with a guest name.
                if (settmode == "A")
                {

                    if (txtcode.Text == "")
                    {
                        MessageBox.Show("Select Guest/Buyer Code", "Guest/Buyer Code");
                        txtcode.Focus();
                        return;
                    }
                }
                if (settmode == "B")
                {

                    if (txtcode.Text == "")
                    {
                        MessageBox.Show("Select Company Code", "Company Code");
                        txtcode.Focus();
                        return;
                    }
                }
                if (settmode == "S")
                {

                    if (txtroomNo.Text == "")
                    {
                        MessageBox.Show("Room No. Can't be Blank", "Room No.");
                        txtroomNo.Focus();
                        return;
                    }
                    // lblRoomGuest is filled only by txtroomNo_TextChanged, when the room matches
                    // a checked-in guest.
                    if (lblRoomGuest.Text == "")
                    {
                        MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                        return;
                    }
                }
                if (txtTip.Text == "")
                {
                    txtTip.Text = "0";
                }
                if (cbosettBillNo.Text == "")
                {
                    MessageBox.Show("Bill No Can't be Blank", "Bill No");
                    cbosettBillNo.Focus();
                    return;
                }
                // A payment mode is required only when a nonzero amount will be posted, so a tip
                // can be recorded with a zero bill amount.
                if (Convert.ToDouble(txtSettAmt.Text) != 0)
                {
                    if (cbobillPaymentMode.Text == "")
                    {
                        MessageBox.Show("Settlement Mode Can't be Blank", "Settlement Mode");
                        cbobillPaymentMode.Focus();
                        return;
                    }
                }
                if (Convert.ToDouble(txtTip.Text) != 0)
                {
                    if (cboTipPaymode.Text == "")
                    {
                        MessageBox.Show("Tip Settlement Mode Can't be Blank", "Settlement Mode");
                        cboTipPaymode.Focus();
                        return;
                    }
                }
                DataTable dt = global.Settlement();
                // Each nonzero amount adds one row to the table sent as @tmpsett. A zero amount
                // with a zero tip sends the table with no rows added here.
                if (Convert.ToDouble(txtSettAmt.Text) != 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["Bill_No"] = cbosettBillNo.Text;
                    dr["Tender"] = Convert.ToDouble(txtSettAmt.Text);
                    dr["SETT_Code"] = cbobillPaymentMode.SelectedValue;
                    dr["Card_No"] = "";
                    dr["Remark"] = txtSettRemark.Text;
                    // 'B' marks the bill payment and 'T' the tip. bindgridsettlement uses this
                    // code to put the amount in separate grid columns.
                    dr["Type"] = "B";
                    dr["BillAmt"] = Convert.ToDouble(txtSettAmt.Text);
                    // GuestID is set only when a code was picked; otherwise the column keeps its
                    // default.
                    if (txtcode.Text != "")
                        dr["GuestID"] = txtcode.Text;
                    dt.Rows.Add(dr);
                }

                if (Convert.ToDouble(txtTip.Text) != 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["Bill_No"] = cbosettBillNo.Text;
                    dr["Tender"] = Convert.ToDouble(txtTip.Text);
                    dr["SETT_Code"] = cboTipPaymode.SelectedValue;
                    dr["Card_No"] = "";
                    dr["Remark"] = txtTipRemark.Text;
                    dr["Type"] = "T";
                    // BillAmt on the tip row carries the settlement amount, not the tip.
                    dr["BillAmt"] = Convert.ToDouble(txtSettAmt.Text);
                    dt.Rows.Add(dr);
                }

                cmmd = new SqlCommand("FOOSSETTN", global.conn);
                cmmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmmd.Parameters.Add("@room", SqlDbType.NVarChar).Value = txtroomNo.Text;
                cmmd.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                // Only the date part of the picker is formatted into this parameter.
                cmmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpsett.Value.ToString("yyyy/MM/dd");
                cmmd.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                cmmd.Parameters.AddWithValue("@tmpsett", dt);
                cmmd.ExecuteNonQuery();
                // The grid and the balance are refreshed before clearing because the clear does
                // not touch cbosettBillNo, so the same bill is still selected. The clear resets
                // only the amounts, modes, remarks and labels.
                bindgridsettlement();
                cbosettBillNo_SelectedIndexChanged(this, new EventArgs());
                btnClearSettlement_Click(this, new EventArgs());

            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Settlement");
            }
        }
        private void bindgridsettlement()
        {
            if (cbosettBillNo.Text.ToString() != "")
            {
                SqlDataAdapter da = new SqlDataAdapter("select a.DT,a.Bill_no,a.Amount,b.SETT_DESC,a.SETT_Typ,a.SETT_Date,a.UID from FO_D_Rec_Trn a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_No=@billno  and a.dt='" + dtpsett.Value.ToString("yyyy/MM/dd") + "'", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@billno", cbosettBillNo.Text);
                DataSet ds = new DataSet();
                da.Fill(ds);
                grdsett.Rows.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Row 0 is used as a template so each new row has the grid's column layout.
                    // Rows[0] exists even after Rows.Clear because the grid keeps its new-row
                    // placeholder while users may add rows.
                    DataGridViewRow dr1 = (DataGridViewRow)grdsett.Rows[0].Clone();
                    dr1.Cells[0].Value = Convert.ToDateTime(dr["DT"].ToString()).ToString("dd/MM/yyyy");
                    dr1.Cells[1].Value = dr["Bill_no"].ToString();
                    if (dr["SETT_Typ"].ToString() == "B")
                    {
                        dr1.Cells[2].Value = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    }
                    else
                        dr1.Cells[2].Value = "";
                    dr1.Cells[3].Value = dr["SETT_DESC"].ToString();
                    if (dr["SETT_Typ"].ToString() == "T")
                        dr1.Cells[4].Value = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                    else
                        dr1.Cells[4].Value = "";
                    dr1.Cells[5].Value = Convert.ToDateTime(dr["SETT_DATE"]).ToString("dd/MM/yyyy");
                    dr1.Cells[6].Value = Convert.ToDateTime(dr["SETT_DATE"]).ToString("hh:mm:ss");
                    dr1.Cells[7].Value = dr["UID"].ToString();
                    grdsett.Rows.Add(dr1);
                }
            }
        }

        private void btnClearSettlement_Click(object sender, EventArgs e)
        {

            txtSettAmt.Text = "";
            cbobillPaymentMode.SelectedIndex = -1;
            txtSettRemark.Text = "";
            lblcode.Text = "";
            lblname.Text = "";
            txtTip.Text = "";
            cboTipPaymode.SelectedIndex = -1;
            txtTipRemark.Text = "";
        }

        private void cbobillPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null while the combo is binding and after SelectedIndex is set
                // to -1 by Clear. The lookup is skipped then, and settmode keeps its last value.
                if (cbobillPaymentMode.SelectedValue != null)
                {
                    // The guest panel is hidden first so that it shows only for mode 'A'.
                    panelGuest.Visible = false;
                    SqlDataAdapter da = new SqlDataAdapter("select SETT_TYP from POS_SETTLEMENT_MST where ID=@id", global.conn);
                    da.SelectCommand.Parameters.AddWithValue("@id", cbobillPaymentMode.SelectedValue.ToString());
                    DataSet ds = new DataSet();
                    da.Fill(ds, "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // settmode takes SETT_TYP from the last row returned.
                        settmode = dr["SETT_TYP"].ToString();
                    }
                    if (settmode == "A")
                    {
                        panelGuest.Visible = true;
                        lblcode.Text = "Guest Code";
                        lblname.Text = "Guest Name";
                    }
                    else if (settmode == "S")
                    {
                        panelroom.Visible = true;
                        // For room settlement the room defaults to the bill's table/room. Setting
                        // it fires txtroomNo_TextChanged, which fetches the guest name.
                        txtroomNo.Text = txtSettTable.Text;
                    }
                }
            }
            catch
            {
            }
        }

        private void cboundoBillNo_Enter(object sender, EventArgs e)
        {
            // The undo tab offers only bills with STS 'P' for the chosen date.
            DataSet ds = global.GetDataset("select Bill_No from FO_D_Bill_Trn where Property_ID=" + global.objmain.Get_PropertyId().ToString() + "  and dt='" + Convert.ToDateTime(dtpundo.Value).ToString("yyyy/MM/dd") + "' and STS='P'", "tbl");
            cboundoBillNo.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboundoBillNo.Items.Add(dr["Bill_No"].ToString());
            }
          
        }

        private void cboundoBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from FO_D_Bill_Trn where Property_ID=" + global.objmain.Get_PropertyId().ToString() + "  and dt='" + Convert.ToDateTime(dtpundo.Value).ToString("yyyy/MM/dd") + "' and Bill_No=@billno ", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@billno", cboundoBillNo.Text);
                DataSet ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtBillAmountUndo.Text = Convert.ToDouble(dr["Total"]).ToString("0.00");
                    txtTableUndo.Text = dr["tbl"].ToString();
                }

                // Only 'B' receipts are listed, so tips do not appear in the undo grid.
                SqlDataAdapter da1 = new SqlDataAdapter("select Bill_No,Sett_Desc,Amount from FO_D_rec_trn a, POS_SETTLEMENT_MST b where a.settid=b.id and a.Sett_Typ='B' and a.BILL_NO =@billno and a.dt='" + dtpundo.Value.ToString("yyyy/MM/dd") + "'", global.conn);
                da1.SelectCommand.Parameters.AddWithValue("@billno", cboundoBillNo.Text);
                DataSet ds1 = new DataSet();
                da1.Fill(ds1, "tbl");
                grdundo.Rows.Clear();
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // Same template approach as the settlement grid.
                    DataGridViewRow dr1 = (DataGridViewRow)grdundo.Rows[0].Clone();
                    dr1.Cells[0].Value = dr["Bill_No"].ToString();
                    dr1.Cells[1].Value = dr["Sett_Desc"].ToString();
                    dr1.Cells[2].Value = Convert.ToDouble(dr["Amount"].ToString()).ToString("0.00");
                    grdundo.Rows.Add(dr1);
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Error");
            }
        }

        private void btnokundosettlement_Click(object sender, EventArgs e)
        {
            try
            {
                // Undo needs only a bill number; the date comes from dtpundo.
                if (cboundoBillNo.Text == "")
                {
                    MessageBox.Show("Select Bill Number", "Bill Number");
                    cboundoBillNo.Focus();
                    return;                
                }
                SqlCommand cmmd = new SqlCommand("FOUNDOSETT", global.conn);
                cmmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboundoBillNo.Text;
                cmmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                cmmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpundo.Value;            
                cmmd.ExecuteNonQuery();
                btnclearundosettlement_Click(this, new EventArgs());
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Error");
            }
        }

        private void btnclearundosettlement_Click(object sender, EventArgs e)
        {
            cboundoBillNo.SelectedIndex = -1;
            txtBillAmountUndo.Text = "";
            txtTableUndo.Text = "";
            grdundo.Rows.Clear();
            cboundoBillNo.Focus();
        }

    }
}
