/*
 * Charge posting, opened from Charge Posting and from the room explorer. A posting charges one
 * in-house room under a transaction head, with a discount percent and the taxes of the chosen tax
 * structure (objmain.CalculateTax). It writes one FO_BILL_TRN row (Flag D, numbered from
 * FO_Config.TRN_No), its FO_TRN_TAX lines and one FO_BILL_TRN_Detail line. In edit mode the
 * posting given by trnrefno and dateTimePicker1 is loaded, its old values go to FO_BILL_TRN_HIS
 * and the row is rewritten; a posting already on a bill can't be changed.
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
    public partial class frmTransactionPostingSummary : Form
    {
        // The room a new posting is for, or the ref no (with dateTimePicker1 its date) of the
        // posting opened for editing.
        public string strroomno = "";
        /// <summary>
        /// Set by the opener before the form loads. When true, Load calls fillposting instead of
        /// defaulting the date and room, and btnSave rewrites the existing row instead of inserting
        /// a new one.
        /// </summary>
        public bool edit = false;
        /// <summary>
        /// Read only by fillposting. btnSave takes the ref no from txtRefNo, which fillposting
        /// fills from the loaded row.
        /// </summary>
        public string trnrefno = "";

        public frmTransactionPostingSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three lists are bound before fillposting runs, because fillposting selects the room,
        /// head and tax structure by value, and a selection only takes if its item is already in
        /// the list. In edit mode the date is not set here, so the opener's value of
        /// dateTimePicker1 decides which posting is loaded.
        /// </summary>
        private void frmTransactionPostingSummary_Load(object sender, EventArgs e)
        {
            ColorButton();
            bindroomno();
            bindtrnhead();
            bindtaxstru();
            if (edit)
            {
                fillposting();
            }
            else
            {
                dateTimePicker1.Value = global.AppDate;
                // When this text matches a listed room, the room is selected, and
                // cboRoomNo_SelectedIndexChanged then fills the registration number, guest and
                // default tax structure.
                if (strroomno != "") cboRoomNo.Text = strroomno;
            }
            // Charges are posted on the application date.
            dateTimePicker1.Enabled = false;
        }

        /// <summary>
        /// Lists rooms that have a checked-in stay row (Status 'I'). A room appears once for each
        /// such row.
        /// </summary>
        private void bindroomno()
        {
            cboRoomNo.Items.Clear();
            DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' order by Room_No", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                cboRoomNo.Items.Add(dr["Room_No"].ToString());
            }
        }

        /// <summary>
        /// Heads keep the ORD order. SelectedIndex -1 leaves no head chosen, and btnSave rejects
        /// that, so the user must pick one.
        /// </summary>
        private void bindtrnhead()
        {
            DataSet ds = global.GetDataset("select Code,Name from FO_Transaction_Head_Mst order by ORD", "tbl");
            cboTrnHead.DisplayMember = "Name";
            cboTrnHead.ValueMember = "Code";
            cboTrnHead.DataSource = ds.Tables[0];
            cboTrnHead.SelectedIndex = -1;
        }

        /// <summary>
        /// Only active structures of module 'F' are offered. When none is chosen, taxlines returns
        /// no lines and Tax_Stru is saved as NULL.
        /// </summary>
        private void bindtaxstru()
        {
            DataSet ds = global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "Tbl");
            cboTaxStru.DisplayMember = "TaxStruName";
            cboTaxStru.ValueMember = "ID";
            cboTaxStru.DataSource = ds.Tables[0];
            cboTaxStru.SelectedIndex = -1;
        }

        /// <summary>
        /// Shows the stay of the chosen room; the tax structure starts as the stay's own.
        /// </summary>
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that a room with no in-house row leaves both fields blank; btnSave
            // then stops on the empty registration number.
            txtRegNo.Text = "";
            txtGuestName.Text = "";
            SqlDataAdapter da = new SqlDataAdapter("select a.GR_No,b.GuestName,a.Tax_Stru from FO_Checkin_Detail a left outer join POS_Guest b on a.GuestID=b.ID where a.Room_No=@roomno and a.Status='I'", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@roomno", cboRoomNo.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtRegNo.Text = dr["GR_No"].ToString();
                txtGuestName.Text = dr["GuestName"].ToString();
                // Skipped in edit mode so the posting's stored structure stays selected. If
                // several stay rows match, the last row's values remain.
                if (!edit && dr["Tax_Stru"].ToString() != "") cboTaxStru.SelectedValue = dr["Tax_Stru"];
            }
        }

        /// <summary>
        /// Loads the posting trnrefno of the date in dateTimePicker1.
        /// </summary>
        private void fillposting()
        {
            // DT is matched against the yyyy/MM/dd text of dateTimePicker1, so the picker must
            // already hold the posting's date.
            SqlDataAdapter da = new SqlDataAdapter("select * from FO_BILL_TRN where TRN_RefNo=@refno and DT='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@refno", trnrefno);
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtRefNo.Text = dr["TRN_RefNo"].ToString();
                // The posting's room may no longer be in-house, so it is added to the list to let
                // the Text assignment select it.
                if (!cboRoomNo.Items.Contains(dr["Room_No"].ToString())) cboRoomNo.Items.Add(dr["Room_No"].ToString());
                cboRoomNo.Text = dr["Room_No"].ToString();
                txtRegNo.Text = dr["Reg_No"].ToString();
                // Matches against the Code column bound in bindtrnhead.
                cboTrnHead.SelectedValue = dr["TRN_Type"].ToString();
                if (dr["Tax_Stru"].ToString() != "") cboTaxStru.SelectedValue = dr["Tax_Stru"];
                txtAmount.Text = Convert.ToDouble(dr["Amount"]).ToString("0.00");
                // An empty Disc is shown as 0, so calculate and btnSave treat it as no discount.
                txtDisc.Text = dr["Disc"].ToString() == "" ? "0" : dr["Disc"].ToString();
                txtRemark.Text = dr["Remark"].ToString();
            }
            // The room is locked because the edit-mode update never changes Room_No, Reg_No or DT.
            cboRoomNo.Enabled = false;
            // Fills the taxes and net amount from the loaded amount and discount.
            calculate();
        }

        /// <summary>
        /// Taxes of the posting, one entry per tax code: code ID, tax type, tax amount, taxable
        /// amount. The discount goes to CalculateTax as an amount.
        /// </summary>
        private List<string[]> taxlines(double amount, double disc)
        {
            List<string[]> lines = new List<string[]>();
            // No structure chosen means no tax lines, so the taxes come to zero.
            if (cboTaxStru.SelectedIndex == -1) return lines;
            // Example: amount 1000 with disc 10 passes "1000" and a discount of "100".
            string strtax = global.objmain.CalculateTax(cboTaxStru.SelectedValue.ToString(), amount.ToString(), (amount * disc / 100).ToString(), null);
            // The result is split into records on character code 2, and each record into fields on
            // code 1. Field 0 is the tax name, field 1 the tax amount and field 2 the taxable
            // amount.
            foreach (string rec in strtax.Split(Convert.ToChar(2)))
            {
                string[] arr = rec.Split(Convert.ToChar(1));
                // Records with fewer than three fields, such as an empty piece after the last
                // separator, are skipped.
                if (arr.Length < 3) continue;
                SqlDataAdapter da = new SqlDataAdapter("select ID,TaxType from POS_TAXCODE where TaxName=@name", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@name", arr[0]);
                DataSet ds = new DataSet();
                da.Fill(ds, "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Records that map to the same tax code ID are merged. Example: two records of
                    // 45.00 on 900 become one line of 90 on 1800.
                    string[] found = lines.FirstOrDefault(l => l[0] == dr["ID"].ToString());
                    if (found == null)
                        lines.Add(new string[] { dr["ID"].ToString(), dr["TaxType"].ToString().Trim(), arr[1], arr[2] });
                    else
                    {
                        // Sums are carried as strings and parsed again each time a further record
                        // merges.
                        found[2] = (Convert.ToDouble(found[2]) + Convert.ToDouble(arr[1])).ToString();
                        found[3] = (Convert.ToDouble(found[3]) + Convert.ToDouble(arr[2])).ToString();
                    }
                    // Only the first POS_TAXCODE row with this name is used. A name with no
                    // matching row adds no tax at all.
                    break;
                }
            }
            return lines;
        }

        private void calculate()
        {
            double amount, disc;
            // TryParse leaves 0 for blank or bad text, so an empty amount shows 0.00 totals.
            double.TryParse(txtAmount.Text, out amount);
            double.TryParse(txtDisc.Text, out disc);
            // Adds up the tax amounts (index 2) of all lines.
            double taxes = taxlines(amount, disc).Sum(l => Convert.ToDouble(l[2]));
            txtTaxes.Text = taxes.ToString("0.00");
            // Example: amount 1000, disc 10, taxes 108 gives 1000 - 100 + 108 = 1008.00.
            txtNetAmount.Text = (amount - amount * disc / 100 + taxes).ToString("0.00");
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // Any exception raised while calculating is ignored, and the previous totals stay on
            // screen.
            try { calculate(); }
            catch { }
        }

        // Next posting number from FO_Config.TRN_No, skipping numbers already used.
        private string nextrefno()
        {
            string refno = "";
            DataSet ds = global.GetDataset("select TRN_No from FO_Config", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows) refno = dr["TRN_No"].ToString();
            // With no FO_Config row, or an empty TRN_No, numbering starts at "1".
            if (refno == "") refno = "1";
            SqlCommand cmd = new SqlCommand("select count(*) from FO_BILL_TRN where TRN_RefNo=@refno", global.conn);
            cmd.Parameters.Add("@refno", SqlDbType.NVarChar);
            // Each candidate is tried in turn, stepping with global.GenNextNumber until no
            // FO_BILL_TRN row uses it.
            while (true)
            {
                cmd.Parameters["@refno"].Value = refno;
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) break;
                refno = global.GenNextNumber(refno);
            }
            return refno;
        }

        /// <summary>
        /// Checks run in this order: room, registration, head, amount, discount. After that the
        /// edit or new branch runs, then tax lines, the header row, the detail line and, for new
        /// postings, the counter update.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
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
                if (cboTrnHead.SelectedIndex == -1)
                {
                    MessageBox.Show("Transaction Can't be Blank", "Transaction"); cboTrnHead.Focus(); return;
                }
                double amount, disc = 0;
                // The amount must parse and be above zero. Both 0 and negative values stop the
                // save.
                if (!double.TryParse(txtAmount.Text, out amount) || amount <= 0)
                {
                    MessageBox.Show("Amount Can't be Blank", "Amount"); txtAmount.Focus(); return;
                }
                // A blank discount saves as 0. Otherwise it must lie between 0 and 100 inclusive;
                // 100 discounts the whole amount.
                if (txtDisc.Text != "" && (!double.TryParse(txtDisc.Text, out disc) || disc < 0 || disc > 100))
                {
                    MessageBox.Show("Invalid Discount", "Discount"); txtDisc.Focus(); return;
                }
                // In edit mode this is the ref no fillposting loaded. For a new posting it is
                // replaced just below.
                string refno = txtRefNo.Text;
                if (edit)
                {
                    // A billed posting stays as it was billed.
                    SqlCommand chk = new SqlCommand("select isnull(Bill_No,'') from FO_BILL_TRN where TRN_RefNo=@refno", global.conn);
                    chk.Parameters.AddWithValue("@refno", refno);
                    // isnull turns a NULL Bill_No into ''. If no row matches, ExecuteScalar
                    // returns null, Convert.ToString gives "", and the edit goes ahead.
                    if (Convert.ToString(chk.ExecuteScalar()) != "")
                    {
                        MessageBox.Show("Bill Already Generated, Posting Can't be Modified", "Charge Posting"); return;
                    }
                    // The old values are kept as the next edit in FO_BILL_TRN_HIS.
                    SqlCommand his = new SqlCommand("insert into FO_BILL_TRN_HIS(TRN_RefNo,Edit_No,Amount,Room_No,DT,Reg_No,TRN_Type,Disc,Remark,UID) select TRN_RefNo,(select isnull(max(Edit_No),0)+1 from FO_BILL_TRN_HIS where TRN_RefNo=@refno),Amount,Room_No,DT,Reg_No,TRN_Type,Disc,Remark,UID from FO_BILL_TRN where TRN_RefNo=@refno", global.conn);
                    his.Parameters.AddWithValue("@refno", refno);
                    his.ExecuteNonQuery();
                    // Tax and detail lines are deleted here and written again below, because the
                    // edit may change the amount, discount, head or structure.
                    foreach (string tbl in new string[] { "FO_TRN_TAX", "FO_BILL_TRN_Detail" })
                    {
                        SqlCommand del = new SqlCommand("delete from " + tbl + " where TRN_RefNo=@refno", global.conn);
                        del.Parameters.AddWithValue("@refno", refno);
                        del.ExecuteNonQuery();
                    }
                }
                else
                {
                    refno = nextrefno();
                }
                // Taxes are worked out again from the checked amount and discount rather than read
                // from txtTaxes, so the saved lines match the saved amount even if calculate did
                // not run after the last change.
                List<string[]> taxes = taxlines(amount, disc);
                double cgst = 0, sgst = 0, igst = 0;
                foreach (string[] tax in taxes)
                {
                    SqlCommand cmdtax = new SqlCommand("insert into FO_TRN_TAX(TRN_RefNo,DT,TaxCode,TaxOnAmt,TaxAmt) values(@refno,@dt,@taxcode,@taxonamt,@taxamt)", global.conn);
                    cmdtax.Parameters.AddWithValue("@refno", refno);
                    cmdtax.Parameters.AddWithValue("@dt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    cmdtax.Parameters.AddWithValue("@taxcode", tax[0]);
                    // Index 3 is the taxable amount and index 2 the tax amount, as built in
                    // taxlines.
                    cmdtax.Parameters.AddWithValue("@taxonamt", Convert.ToDouble(tax[3]));
                    cmdtax.Parameters.AddWithValue("@taxamt", Convert.ToDouble(tax[2]));
                    cmdtax.ExecuteNonQuery();
                    // Tax type 0 is CGST, 1 SGST, any other IGST.
                    if (tax[1] == "0") cgst += Convert.ToDouble(tax[2]);
                    else if (tax[1] == "1") sgst += Convert.ToDouble(tax[2]);
                    else igst += Convert.ToDouble(tax[2]);
                }
                // Both statements share one set of parameters. The update ignores @dt, @time,
                // @regno, @roomno and @propertyid, so the date, room and registration keep their
                // first values.
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = global.conn;
                if (edit)
                    cmd.CommandText = "update FO_BILL_TRN set TRN_Type=@trntype,Amount=@amount,Disc=@disc,Tax_Stru=@taxstru,CGST=@cgst,SGST=@sgst,IGST=@igst,Remark=@remark,UID=@uid where TRN_RefNo=@refno";
                else
                    cmd.CommandText = "insert into FO_BILL_TRN(TRN_RefNo,DT,TRN_Time,Reg_No,Room_No,Bill_No,TRN_Type,Amount,Disc,Tax_Stru,CGST,SGST,IGST,Cess,Status,Flag,MOD_CODE,Remark,UID,Property_ID) values(@refno,@dt,@time,@regno,@roomno,NULL,@trntype,@amount,@disc,@taxstru,@cgst,@sgst,@igst,0,'A','D',NULL,@remark,@uid,@propertyid)";
                cmd.Parameters.AddWithValue("@refno", refno);
                cmd.Parameters.AddWithValue("@dt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                // TRN_Time takes the wall-clock time, while DT takes the application date from
                // dateTimePicker1.
                cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@regno", txtRegNo.Text);
                cmd.Parameters.AddWithValue("@roomno", cboRoomNo.Text);
                cmd.Parameters.AddWithValue("@trntype", cboTrnHead.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@amount", amount);
                cmd.Parameters.AddWithValue("@disc", disc);
                // With no structure chosen, Tax_Stru is stored as NULL.
                cmd.Parameters.AddWithValue("@taxstru", cboTaxStru.SelectedIndex == -1 ? (object)DBNull.Value : cboTaxStru.SelectedValue);
                cmd.Parameters.AddWithValue("@cgst", cgst);
                cmd.Parameters.AddWithValue("@sgst", sgst);
                cmd.Parameters.AddWithValue("@igst", igst);
                cmd.Parameters.AddWithValue("@remark", txtRemark.Text);
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId());
                cmd.ExecuteNonQuery();
                // One item line: the head itself, quantity 1 at the posted amount.
                SqlCommand cmddet = new SqlCommand("insert into FO_BILL_TRN_Detail(TRN_RefNo,Item_Code,Item_Name,Item_Qty,Item_Rate,Disc) values(@refno,@code,@name,1,@rate,@disc)", global.conn);
                cmddet.Parameters.AddWithValue("@refno", refno);
                cmddet.Parameters.AddWithValue("@code", cboTrnHead.SelectedValue.ToString());
                cmddet.Parameters.AddWithValue("@name", cboTrnHead.Text);
                cmddet.Parameters.AddWithValue("@rate", amount);
                cmddet.Parameters.AddWithValue("@disc", disc);
                cmddet.ExecuteNonQuery();
                // Only new postings advance the counter. Edits write a log entry instead.
                if (edit)
                {
                    global.InsertTransactionLog("Charge Posting", txtRemark.Text, "Edit", refno, "FO", "E");
                }
                else
                {
                    // Stores the number after the one just used, with no where clause, so every
                    // FO_Config row gets it. nextrefno starts there next time.
                    SqlCommand cmdno = new SqlCommand("update FO_Config set TRN_No=@next", global.conn);
                    cmdno.Parameters.AddWithValue("@next", global.GenNextNumber(refno));
                    cmdno.ExecuteNonQuery();
                }
                MessageBox.Show("Posted Successfully, Ref No. " + refno, "Charge Posting");
                // An edit closes the form. A new posting clears the entry fields so the next
                // charge can be keyed.
                if (edit)
                {
                    this.Close();
                    return;
                }
                // btnClear keeps the room, registration, guest and tax structure, so further
                // charges for the same room can follow without choosing them again.
                btnClear_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtRefNo.Text = "";
            cboTrnHead.SelectedIndex = -1;
            txtAmount.Text = "";
            txtDisc.Text = "";
            txtTaxes.Text = "";
            txtNetAmount.Text = "";
            txtRemark.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ColorButton()
        {
            // Only buttons placed directly in panel1 are coloured.
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                global.ColorButtonleave(btn);
            }
        }

        private void frmTransactionPostingSummary_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a gradient at 90 degrees between the two configured
                // colours. Any exception while painting is ignored.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
    }
}
