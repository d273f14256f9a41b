using System;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace FrontOffice
{
    public partial class frmRoomExplorer : Form
    {
        /// <summary>
        /// Running totals shared by FillTransaction, FillTransactionSummary and FillReceipts. The
        /// side text boxes show whatever the last fill left here, so the order of the fills decides
        /// what appears in them.
        /// </summary>
        double transactionTotal = 0, taxesTotal = 0, disctotal = 0, receiptTotal = 0;
        public frmRoomExplorer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints one vertical gradient bitmap sized to btnclear and shares it as the background of
        /// every button directly on the form. this.Controls is not searched recursively, so buttons
        /// inside containers are not covered.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp1 = new Bitmap(btnclear.Width, btnclear.Height);
            using (Graphics g = Graphics.FromImage(bmp1))
            {
                Rectangle rect1 = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (LinearGradientBrush brush1 = new LinearGradientBrush(rect1, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush1, rect1);
                }
            }
            foreach (Button btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = bmp1;
                btn.ForeColor = global.objmain.Get_btnForecolor();
            }
            // btnclose is given its own red gradient after the loop. Moving this before the loop
            // would let the shared bitmap replace it.
            Bitmap bmp = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rect1 = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush brush1 = new LinearGradientBrush(rect1, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush1, rect1);
                }
            }
            btnclose.BackgroundImage = bmp;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// ColorButton sizes its bitmaps from the buttons' sizes as they are before ResizeAllMdi
        /// runs.
        /// </summary>
        private void frmRoomExplorer_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            bindroomno();
            ColorButton();
            global.ResizeAllMdi(this);
        }

        /// <summary>
        /// Lists only rooms with status 'A' and Room_Status 'O' for the current property. The room
        /// number serves as both display text and value. Binding the DataSource selects the first
        /// item when rows exist, which can raise SelectedIndexChanged and fill the screen for that
        /// room.
        /// </summary>
        private void bindroomno()
        {
            // Single quotes are doubled so the property ID stays inside the SQL literal.
            DataSet ds = global.GetDataset("select * from FO_ROOM_MST where status='A' and Room_Status='O' and Property_ID='" + global.objmain.Get_PropertyId().ToString().Replace("'", "''") + "'", "tbl");
            cboRoomNo.DisplayMember = "RoomNo";
            cboRoomNo.ValueMember = "RoomNo";
            cboRoomNo.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// This loads every in-house detail line (Status 'I') whose registration number matches one
        /// held by the chosen room. A group registration therefore shows all its rooms and guests
        /// together. The guest ID and name boxes come from the row with sn 1. Company, dates,
        /// remark, meal plan and phone take the last row read. Pax and tariff are summed across
        /// rows. Example: rows with Adult 2 and 1 and Tariff 3000 and 2500 give Pax 3 and Tariff
        /// 5500.00.
        /// </summary>
        private void FillInfo()
        {
            string company = "";
            string date = "";
            string expDate = "";
            int pax = 0;
            string guestname = "";
            double tariff = 0;
            string remark = "";
            string mealplan = "";
            string phone = "";
            DataSet ds = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.name as company,a.Exp_Date,a.Arr_Date,a.Adult,a.Tariff,d.remark,a.sn,b.Phone from FO_Checkin_Detail a left outer join POS_Guest b on a.GuestID=b.ID and b.Flag ='F' left outer join FO_Company_Master c on a.compid=c.id " +
                        " left outer join fo_checkin d on a.gr_no=d.gr_no and a.dt=d.dt" +
                        " where a.Status='I' and a.gr_no in(select GR_No from FO_Checkin_Detail where Room_No='" + cboRoomNo.Text.Replace("'", "''") + "'" +
                        "  and Status='I')", "tbl");
            // With no rows, every label row is still added, with empty names and rooms, Pax 0 and
            // Tariff 0.00.
            if (ds != null)
            {
                grdinfo.Rows.Clear();
                txtguestid.Text = ""; txtguestname.Text = ""; cboregno.Text = "";
                string rooms = "";
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr1["sn"]) == 1)
                    {
                        txtguestid.Text = dr1["guestid"].ToString();
                        txtguestname.Text = dr1["GuestName"].ToString();
                    }
                    guestname = guestname + dr1["GuestName"].ToString() + ",";
                    // cboregno.Text is the key that FillTransaction, FillTransactionSummary and
                    // FillReceipts query by.
                    cboregno.Text = dr1["GR_NO"].ToString();
                    rooms = rooms + dr1["Room_No"].ToString() + ",";
                    company = dr1["company"].ToString();
                    date = Convert.ToDateTime(dr1["Arr_Date"]).ToString("dd/MM/yyyy");
                    expDate = Convert.ToDateTime(dr1["Exp_Date"]).ToString("dd/MM/yyyy");
                    pax = Convert.ToInt32(dr1["Adult"]) + pax;
                    tariff = tariff + Convert.ToDouble(dr1["Tariff"]);
                    remark = dr1["remark"].ToString();
                    mealplan = dr1["Meal_Plan"].ToString();
                    phone = dr1["Phone"].ToString();
                }
                // Drops the trailing comma, so "101,102," becomes "101,102".
                if (rooms != "") rooms = rooms.Substring(0, (rooms.Length) - 1);
                if (guestname != "") guestname = guestname.Substring(0, (guestname.Length) - 1);
                string[] row1 = { "Reg. No:", cboregno.Text };
                grdinfo.Rows.Add(row1);
                string[] row3 = { "Guest ID: ", txtguestid.Text };
                grdinfo.Rows.Add(row3);
                string[] row4 = { "Guest Name: ", guestname };
                grdinfo.Rows.Add(row4);
                string[] phon = { "Phone: ", phone };
                grdinfo.Rows.Add(phon);
                string[] row5 = { "Company: ", company };
                grdinfo.Rows.Add(row5);
                string[] row6 = { "Rooms: ", rooms };
                grdinfo.Rows.Add(row6);
                string[] row7 = { "Arrival Date: ", date };
                grdinfo.Rows.Add(row7);
                string[] row8 = { "Meal Plan: ", mealplan };
                grdinfo.Rows.Add(row8);
                string[] row9 = { "Pax: ", pax.ToString() };
                grdinfo.Rows.Add(row9);
                string[] row10 = { "Tariff: ", tariff.ToString("0.00") };
                grdinfo.Rows.Add(row10);
                string[] row11 = { "Exp. Departure: ", expDate };
                grdinfo.Rows.Add(row11);
                string[] row12 = { "Remark: ", remark };
                grdinfo.Rows.Add(row12);
                txtarrivaldate.Text = date;
                // Images are looked up by guest ID under ServerPath()/Photo: "<id>.png" is the
                // photo and "<id>ID.png" is the ID image. A missing file clears the picture box.
                // The ID comes from the sn 1 row.
                Image oldPhoto = picPhoto.Image, oldId = picid.Image;
                if (System.IO.File.Exists(global.objmain.ServerPath() + @"/Photo/" + txtguestid.Text + ".png"))
                {
                    using (Image img = Image.FromFile(global.objmain.ServerPath() + @"/Photo/" + txtguestid.Text + ".png")) picPhoto.Image = new Bitmap(img);
                }
                else
                {
                    picPhoto.Image = null;
                }
                if (System.IO.File.Exists(global.objmain.ServerPath() + @"/Photo/" + txtguestid.Text + "ID.png"))
                {
                    using (Image img = Image.FromFile(global.objmain.ServerPath() + @"/Photo/" + txtguestid.Text + "ID.png")) picid.Image = new Bitmap(img);
                }
                else
                {
                    picid.Image = null;
                }
                if (oldPhoto != null) oldPhoto.Dispose();
                if (oldId != null) oldId.Dispose();
            }

        }

        /// <summary>
        /// Detail view of non-cancelled (Status&lt;&gt;'C') charges for the registration, ordered
        /// by date. The SQL derives the discount as Amount*Disc/100, and each row total is Amount +
        /// Taxes - discount. Example: Amount 1000, Disc 10, Taxes 120 give discount 100.00 and
        /// total 1020.00. Rows with an empty Amount are skipped completely.
        /// </summary>
        private void FillTransaction()
        {
            // The local tot* values feed only the grid footer. The fields are reset here so that
            // refilling does not add onto the previous totals.
            double totAmt = 0, totDisc = 0, totTaxes = 0, totAmt1 = 0;
            transactionTotal = 0;
            taxesTotal = 0;
            disctotal = 0;
            grdtransaction.Rows.Clear();
            DataSet ds = global.GetDataset("select DT,TRN_REFNO,Amount,Amount*Disc/100 as discount,CGST+SGST+IGST+CESS as Taxes,b.Name,a.Flag,a.Remark,Room_No from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.TRN_TYPE=b.CODE and REG_NO='" + cboregno.Text.Replace("'", "''") + "' and a.Status<>'C' order by DT", "tbl");
            foreach (DataRow dr1 in ds.Tables[0].Rows)
            {
                if (dr1["Amount"].ToString() != "")
                {
                    totAmt = totAmt + Convert.ToDouble(dr1["Amount"]);
                    totDisc = totDisc + Convert.ToDouble(dr1["discount"]);
                    totTaxes = totTaxes + Convert.ToDouble(dr1["Taxes"]);
                    transactionTotal = transactionTotal + Convert.ToDouble(dr1["Amount"]);
                    taxesTotal = taxesTotal + Convert.ToDouble(dr1["Taxes"]);
                    disctotal = disctotal + Convert.ToDouble(dr1["discount"]);
                    totAmt1 = totAmt1 + Convert.ToDouble(dr1["Amount"]) + Convert.ToDouble(dr1["Taxes"]) - Convert.ToDouble(dr1["discount"]);
                    string[] row1 = { Convert.ToDateTime(dr1["DT"]).ToString("dd/MM/yyyy"), dr1["TRN_REFNO"].ToString(), dr1["NAme"].ToString(), dr1["Remark"].ToString(), Convert.ToDouble(dr1["Amount"]).ToString("0.00"), Convert.ToDouble(dr1["discount"]).ToString("0.00"), Convert.ToDouble(dr1["Taxes"]).ToString("0.00"), (Convert.ToDouble(dr1["Amount"]) + Convert.ToDouble(dr1["Taxes"]) - Convert.ToDouble(dr1["discount"])).ToString("0.00"),dr1["Flag"].ToString(),dr1["Room_No"].ToString() };
                    grdtransaction.Rows.Add(row1);
                }
            }
            // A blank spacer row and a total row go below the charges. Their date cells are empty
            // or blank, so the row click handlers fail to parse them and open
            // nothing.
            string[] row2 = { "", "","","","","","" };

            grdtransaction.Rows.Add(row2);
            string[] row3 = { "", "", "", "Total:", totAmt.ToString("0.00"), totDisc.ToString("0.00"), totTaxes.ToString("0.00"), totAmt1.ToString("0.00") };

            grdtransaction.Rows.Add(row3);
            txttransactiontotal.Text = transactionTotal.ToString("0.00");
            txtdiscount.Text = disctotal.ToString("0.00");
            txttaxes.Text = taxesTotal.ToString("0.00");
            // The grand total is rounded to whole units with Math.Round's default to-even rule,
            // then shown with two decimals. Examples: 1020.40 becomes 1020.00, 1020.50 becomes
            // 1020.00, and 1021.50 becomes 1022.00. The balance is this rounded total minus
            // receipts, so any fraction it carries comes from receipts only.
            txtTotal.Text = Math.Round(transactionTotal + taxesTotal - disctotal,0).ToString("0.00");
            txtreceipt.Text = receiptTotal.ToString("0.00");
            txtbalance.Text = (Convert.ToDouble(txtTotal.Text) - Convert.ToDouble(txtreceipt.Text)).ToString("0.00");
        }



        /// <summary>
        /// Summary view. It sums amounts per transaction head, then sums tax amounts per tax name
        /// from FO_TRN_TAX for the same non-cancelled references. The footer is the total of both
        /// lists. The combined sum is kept in taxesTotal, and transactionTotal and disctotal are
        /// set to zero. The next FillReceipts writes those values to the side boxes.
        /// </summary>
        private void FillTransactionSummary()
        {
            double totAmt = 0, totDisc = 0, totTaxes = 0, totAmt1 = 0;
            transactionTotal = 0;
            taxesTotal = 0;
            disctotal = 0;
            grdsummary.Rows.Clear();
            DataSet ds = global.GetDataset("select sum(Amount) as amt,b.Name from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.TRN_TYPE=b.CODE and REG_NO='" + cboregno.Text.Replace("'", "''") + "' and a.Status<>'C' group by b.Name", "tbl");
            foreach (DataRow dr1 in ds.Tables[0].Rows)
            {
                if (dr1["Amt"].ToString() != "")
                {
                    taxesTotal = taxesTotal + Convert.ToDouble(dr1["Amt"]);
                    string[] row1 = { dr1["Name"].ToString(), Convert.ToDouble(dr1["Amt"]).ToString("0.00") };
                    grdsummary.Rows.Add(row1);
                }
            }
            DataSet ds1 = global.GetDataset("select sum(TaxAmt) as amt,b.TaxName from FO_TRN_TAX a,POS_TAXCODE b where a.TAXCODE=b.ID and TRN_REFNO in(Select TRN_REFNO from FO_BILL_TRN where REG_NO='" + cboregno.Text.Replace("'", "''") + "' and Status<>'C') group by b.TaxName", "tbl");
            foreach (DataRow dr1 in ds1.Tables[0].Rows)
            {
                if (dr1["Amt"].ToString() != "")
                {
                    taxesTotal = taxesTotal + Convert.ToDouble(dr1["Amt"]);
                    string[] row1 = { dr1["TaxName"].ToString(), Convert.ToDouble(dr1["Amt"]).ToString("0.00") };
                    grdsummary.Rows.Add(row1);
                }
            }
            string[] row2 = { "", "" };

            grdsummary.Rows.Add(row2);
            string[] row3 = { "Total", Convert.ToDouble(taxesTotal).ToString("0.00") };
            grdsummary.Rows.Add(row3);
            
        }
        /// <summary>
        /// Each FO_REC_TRN row is either a receipt ('R') or a payment ('P'). The CASE leaves the
        /// other column NULL, and its ToString is "". Payments are shown negated in the grid and in
        /// payTotal, so a stored -500 shows as 500.00. receiptTotal adds PayAmt with its stored
        /// sign.
        /// </summary>
        private void FillReceipts()
        {
            grdrec.Rows.Clear();
            double recTotal = 0, payTotal = 0;
            receiptTotal = 0;
            DataSet ds = global.GetDataset("Select REF_No,DT,case when Trn_Type ='R' then Amount end as RecAmt,case when Trn_Type ='P' then Amount end as PayAmt,SETT_DESC,a.Remark from FO_REC_TRN a,POS_Settlement_Mst b where a.Pay_Mode=b.ID and a.Status<>'C'  and GR_No='" + cboregno.Text.Replace("'", "''") + "'", "tbl");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["RecAmt"].ToString() != "") recTotal = recTotal + Convert.ToDouble(dr["RecAmt"]);
                if (dr["PayAmt"].ToString() != "") payTotal = payTotal + (-Convert.ToDouble(dr["PayAmt"]));
                if (dr["RecAmt"].ToString() != "") receiptTotal = receiptTotal + Convert.ToDouble(dr["RecAmt"]);
                if (dr["PayAmt"].ToString() != "") receiptTotal = receiptTotal + Convert.ToDouble(dr["PayAmt"]);
                // Any row whose RecAmt is empty is handled as a payment row.
                if (dr["RecAmt"].ToString() == "")
                {
                    string[] row1 = { Convert.ToDateTime(dr["dt"]).ToString("dd/MM/yyyy"), dr["REF_No"].ToString(), dr["Sett_Desc"].ToString(), "", (-Convert.ToDouble(dr["PayAmt"])).ToString("0.00"), dr["Remark"].ToString() };

                    grdrec.Rows.Add(row1);
                }
                else
                {
                    string[] row1 = { Convert.ToDateTime(dr["dt"]).ToString("dd/MM/yyyy"), dr["REF_No"].ToString(), dr["Sett_Desc"].ToString(), Convert.ToDouble(dr["RecAmt"]).ToString("0.00"), "", dr["Remark"].ToString() };
                    grdrec.Rows.Add(row1);
                }
            }
            string[] row2 = { "", "", "", "", "", "" };
            grdrec.Rows.Add(row2);
            string[] remarks = { "Total: ", "", "", recTotal.ToString("0.00"), payTotal.ToString("0.00") };
            grdrec.Rows.Add(remarks);
            // The side boxes are recomputed here because the receipt dialogs refresh only this
            // method, not FillTransaction.
            txttransactiontotal.Text = transactionTotal.ToString("0.00");
            txtdiscount.Text = disctotal.ToString("0.00");
            txttaxes.Text = taxesTotal.ToString("0.00");
            txtTotal.Text =Math.Round(transactionTotal + taxesTotal - disctotal,0).ToString("0.00");
            txtreceipt.Text = receiptTotal.ToString("0.00");
            txtbalance.Text = (Convert.ToDouble(txtTotal.Text) - Convert.ToDouble(txtreceipt.Text)).ToString("0.00");
        }

        /// <summary>
        /// FillInfo must run first because it sets cboregno, and the other fills read it as the
        /// registration key. FillReceipts also rewrites the side boxes, so it comes after
        /// FillTransaction to pick up that method's fresh totals. Any exception is shown in a
        /// message box, and whatever the earlier fills already wrote stays on screen.
        /// </summary>
        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillInfo();
                if (optsummary.Checked) FillTransactionSummary();
                FillTransaction();
                FillReceipts();
                txttransactiontotal.Text = transactionTotal.ToString("0.00");
                txtdiscount.Text = disctotal.ToString("0.00");
                txttaxes.Text = taxesTotal.ToString("0.00");
                txtTotal.Text = Math.Round(transactionTotal + taxesTotal - disctotal, 0).ToString("0.00");
                txtreceipt.Text = receiptTotal.ToString("0.00");
                txtbalance.Text = (Convert.ToDouble(txtTotal.Text) - Convert.ToDouble(txtreceipt.Text)).ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboRoomNo_SelectionChangeCommitted(object sender, EventArgs e)
        {            
        }

        private void cboRoomNo_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clear leaves the total fields as they are. The next room selection recomputes them.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            cboRoomNo.Text = "";
            cboregno.Text = "";
            txtarrivaldate.Text = "";
            txtguestid.Text = "";
            txtguestname.Text = "";
            txtreceipt.Text = "";
            txttaxes.Text = "";
            txtTotal.Text = "";
            txtbalance.Text = "";
            txtdiscount.Text = "";
            picPhoto.Image = null;
            picid.Image = null;
            grdinfo.Rows.Clear();
            grdrec.Rows.Clear();
            grdtransaction.Rows.Clear();

        }

        /// <summary>
        /// After the posting dialog closes, only the charges are refreshed, so the side boxes then
        /// reflect FillTransaction's totals.
        /// </summary>
        private void btntransaction_Click(object sender, EventArgs e)
        {
            frmTransactionPostingSummary fm_transaction = new frmTransactionPostingSummary();
            fm_transaction.strroomno = cboRoomNo.Text;
            fm_transaction.edit = false;
            fm_transaction.ShowDialog();
            FillTransaction();
        }

        /// <summary>
        /// Both the receipt side and the payment side of the dialog are preset to an in-house guest
        /// for this room. Their SelectedIndexChanged handlers are invoked directly before the
        /// dialog is shown.
        /// </summary>
        private void btnreceipt_Click(object sender, EventArgs e)
        {
            frmReceiptPayment pay = new frmReceiptPayment();
            pay.cboRecFrom.Text = "Inhouse Guest";
            pay.cboRoomNoRec.Text = cboRoomNo.Text;
            pay.cbopaymentto.Text = "Inhouse Guest";
            pay.cboRoomPay.Text = cboRoomNo.Text;
            pay.cboRoomNoRec_SelectedIndexChanged(this, new EventArgs());
            pay.cboRoomPay_SelectedIndexChanged(this, new EventArgs());
            pay.ShowDialog();
            FillReceipts();

        }

        /// <summary>
        /// The checkout form opens as a sibling MDI child. The room is set after Show, so the
        /// checkout form's Load has already run by then. This form then closes.
        /// </summary>
        private void btncheckput_Click(object sender, EventArgs e)
        {
            frmcheckout fm = new frmcheckout();
            fm.MdiParent = this.MdiParent;
            fm.Show();
            fm.cboRoomNo.Text = cboRoomNo.Text;
            this.Close();
        }

        private void grdtransaction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The single-click and double-click handlers for this grid all do the same thing. Cells[1]
        /// holds the reference number, and Cells[0] holds the dd/MM/yyyy date string, which is
        /// parsed back with that exact format. Any failure is swallowed and the posting form is
        /// not shown.
        /// </summary>
        private void grdtransaction_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                frmTransactionPostingSummary fm_transaction = new frmTransactionPostingSummary();
                fm_transaction.edit = true;
                fm_transaction.trnrefno = grdtransaction.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                fm_transaction.dateTimePicker1.Value = DateTime.ParseExact(grdtransaction.Rows[e.RowIndex].Cells[0].FormattedValue.ToString(), "dd/MM/yyyy", CultureInfo.CurrentCulture);
                fm_transaction.ShowDialog();
                FillTransaction();
            }
            catch (Exception) { }
        }

        private void grdtransaction_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                frmTransactionPostingSummary fm_transaction = new frmTransactionPostingSummary();
                fm_transaction.edit = true;
                fm_transaction.trnrefno = grdtransaction.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                fm_transaction.dateTimePicker1.Value = DateTime.ParseExact(grdtransaction.Rows[e.RowIndex].Cells[0].FormattedValue.ToString(), "dd/MM/yyyy", CultureInfo.CurrentCulture);
                fm_transaction.ShowDialog();
                FillTransaction();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The receipt handlers read Cells[3] as the receipt amount and Cells[4] as the refund
        /// amount. An empty cell disables the matching panel of the dialog. Cells[1] supplies the
        /// reference number for whichever side has an amount. The header click, header double-click
        /// and content double-click handlers all do this.
        /// </summary>
        private void grdrec_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                frmReceiptPayment pay = new frmReceiptPayment();
                pay.cboRecFrom.Text = "Inhouse Guest";
                pay.cboRecFrom.Enabled = false;
                pay.cboRoomNoRec.Text = cboRoomNo.Text;
                pay.cbopaymentto.Text = "Inhouse Guest";
                pay.cbopaymentto.Enabled = false;
                pay.edit = true;
                pay.cboRoomPay.Text = cboRoomNo.Text;
                if (grdrec.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() == "")
                {
                    pay.panel2.Enabled = false;
                }
                else
                {
                    pay.panel2.Enabled = true;
                    pay.txtRecRefNo.Text = grdrec.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                }
                if (grdrec.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "")
                {
                    pay.panel1.Enabled = false;
                }
                else
                {
                    pay.panel1.Enabled = true;
                    pay.txtPayRefNo.Text = grdrec.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                }
                pay.ShowDialog();
                FillReceipts();
            }
            catch { }
        }

        private void grdrec_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Fills the client area with a 90-degree gradient from the configured form colours. Any
        /// exception is swallowed so painting carries on.
        /// </summary>
        private void frmRoomExplorer_Paint(object sender, PaintEventArgs e)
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

        private void grdinfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdtransaction_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                frmTransactionPostingSummary fm_transaction = new frmTransactionPostingSummary();
                fm_transaction.edit = true;
                fm_transaction.trnrefno = grdtransaction.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                fm_transaction.dateTimePicker1.Value = DateTime.ParseExact(grdtransaction.Rows[e.RowIndex].Cells[0].FormattedValue.ToString(), "dd/MM/yyyy", CultureInfo.CurrentCulture);
                fm_transaction.ShowDialog();
                FillTransaction();
            }
            catch (Exception) { }
        }

        private void grdrec_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                frmReceiptPayment pay = new frmReceiptPayment();
                pay.cboRecFrom.Text = "Inhouse Guest";
                pay.cboRecFrom.Enabled = false;
                pay.cboRoomNoRec.Text = cboRoomNo.Text;
                pay.cbopaymentto.Text = "Inhouse Guest";
                pay.cbopaymentto.Enabled = false;
                pay.edit = true;
                pay.cboRoomPay.Text = cboRoomNo.Text;
                if (grdrec.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() == "")
                {
                    pay.panel2.Enabled = false;
                }
                else
                {
                    pay.panel2.Enabled = true;
                    pay.txtRecRefNo.Text = grdrec.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                }
                if (grdrec.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "")
                {
                    pay.panel1.Enabled = false;
                }
                else
                {
                    pay.panel1.Enabled = true;
                    pay.txtPayRefNo.Text = grdrec.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                }
                pay.ShowDialog();
                FillReceipts();
            }
            catch { }
        }

        private void grdrec_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                frmReceiptPayment pay = new frmReceiptPayment();
                pay.cboRecFrom.Text = "Inhouse Guest";
                pay.cboRecFrom.Enabled = false;
                pay.cboRoomNoRec.Text = cboRoomNo.Text;
                pay.cbopaymentto.Text = "Inhouse Guest";
                pay.cbopaymentto.Enabled = false;
                pay.edit = true;
                pay.cboRoomPay.Text = cboRoomNo.Text;
                if (grdrec.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() == "")
                {
                    pay.panel2.Enabled = false;
                }
                else
                {
                    pay.panel2.Enabled = true;
                    pay.txtRecRefNo.Text = grdrec.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                }
                if (grdrec.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "")
                {
                    pay.panel1.Enabled = false;
                }
                else
                {
                    pay.panel1.Enabled = true;
                    pay.txtPayRefNo.Text = grdrec.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                }
                pay.ShowDialog();
                FillReceipts();
            }
            catch { }
        }

        /// <summary>
        /// Draws a 5-pixel outset border on all four sides, over the control's normal painting. The
        /// other *_Paint handlers do the same for their own control.
        /// </summary>
        private void btnclear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclear.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btntransaction_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btntransaction.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnreceipt_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnreceipt.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btncheckput_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btncheckput.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void groupBox4_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void groupBox5_Paint(object sender, PaintEventArgs e)
        {
                      
        }

        private void picPhoto_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, picPhoto.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void picid_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, picid.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
        SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// CheckedChanged fires when the option is both checked and unchecked, so switching to
        /// Detail also refills the summary before optdetail hides the panel.
        /// </summary>
        private void optsummary_CheckedChanged(object sender, EventArgs e)
        {
            pnlsummary.Visible = true;
            FillTransactionSummary();
        }

        /// <summary>
        /// The summary panel covers the detail grid, so hiding it brings the detail rows back into
        /// view.
        /// </summary>
        private void optdetail_CheckedChanged(object sender, EventArgs e)
        {
            pnlsummary.Visible = false;
        }
        
            
    }
}
