/*
 * Exports front-office sales for a date range into one voucher XML file for an accounting system.
 * Clicking OK reads the export folder and posting mode from FO_Tally_Link, opens Voucher.xml in
 * that folder and writes a header. It then walks each day from the first picker to the second,
 * writes vouchers, and ends with a footer. For each voucher it collects receipts for a settlement
 * mode and maps each receipt's share of its bill's charges and taxes to ledger lines through
 * findledgername. Any gap between those lines and the receipt total goes to a round-off ledger.
 * Depending on the posting setting, vouchers are written either one per mode per day or one per
 * bill and mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using Main;

namespace FrontOffice
{
    public partial class frmTallyDataPosting : Form
    {
        public frmTallyDataPosting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. O'Brien becomes
        /// O''Brien. Null becomes an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Maps a code to a ledger name by flag. This file uses "I" for charge types, "T" for tax
        /// codes, "M" for round-off and "P" for settlement modes. If several rows match, the last
        /// one wins; if none match, an empty string is returned.
        /// </summary>
        private string findledgername(string code,string flag)
        {
            // Starts empty, so an unmapped code yields an empty ledger name, which the export then
            // uses as the line's ledger name.
            string rvalue = "";
            // Both the flag and the code pass through SqlValue, so a code containing an apostrophe
            // still forms a valid quoted literal.
            DataSet ds = global.GetDataset("select * from FO_Tally_Link_TRN where Flag='" + SqlValue(flag) + "' and Code='" + SqlValue(code) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                rvalue= dr["Ledger"].ToString();
            }
            return rvalue;
        }
        public class TallyData
        {
            public string LedgerName { get; set; }
            public double Amount { get; set; }
        }
        /// <summary>
        /// Fills the OK and Close buttons with vertical two-colour gradients. Each gradient is
        /// drawn once into a bitmap that has the button's size at the moment of the call.
        /// </summary>
        private void ColorButton()
        {
            // ----------------OK Button
            Bitmap backgroundBitmap = new Bitmap(btnok.Width, btnok.Height);

            // The bitmap is handed to the button as its background, so only the Graphics and brush
            // are disposed here.
            using (Graphics g = Graphics.FromImage(backgroundBitmap))
            {
                // The rectangle covers the whole bitmap, so the gradient runs from its top edge to
                // its bottom edge.
                Rectangle rect = new Rectangle(0, 0, backgroundBitmap.Width, backgroundBitmap.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(
                           rect,
                           Color.Teal,         // Top color
                           Color.SkyBlue,     // Bottom color
                           LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            btnok.BackgroundImage = backgroundBitmap;
            btnok.ForeColor = Color.Black;
            //-------------------------CLOSE   BUTTON

            Bitmap cbackgroundBitmap = new Bitmap(btnclose.Width, btnclose.Height);

            // The Close button follows the same steps as the OK button, with a red to dark red
            // gradient.
            using (Graphics g = Graphics.FromImage(cbackgroundBitmap))
            {
                Rectangle rect = new Rectangle(0, 0, cbackgroundBitmap.Width, cbackgroundBitmap.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(
                           rect,
                           Color.Red,         // Top color
                           Color.DarkRed,      // Bottom color
                           LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }

            btnclose.BackgroundImage = cbackgroundBitmap;
            // White text stays readable on the dark red background. The OK button uses black text
            // on its lighter teal to sky blue fill.
            btnclose.ForeColor = Color.White;

        }

        /// <summary>
        /// Both pickers start at the application date, so by default one day is exported.
        /// </summary>
        private void frmTallyDataPosting_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value= global.AppDate;
            // Runs from Load, after InitializeComponent has set the button sizes that the bitmaps
            // copy.
            ColorButton();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Repaints the whole client area on every paint with a gradient from white at the top to
        /// light sky blue at the bottom, set by the 90 degree angle.
        /// </summary>
        private void frmTallyDataPosting_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // LinearGradientBrush throws on a zero-sized rectangle, which happens while the
                // client area is empty, for example when minimized. The catch leaves the form
                // unpainted then instead of failing the paint.
                using (LinearGradientBrush brush = new LinearGradientBrush(
                  this.ClientRectangle,
                  Color.White, // Lighter top color
                  Color.LightSkyBlue,    // Darker bottom color
                  90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }


            }
            catch { }


        }

        /// <summary>
        /// Returns the Name of the last FO_Company_Master row with this ID, or an empty string when
        /// none matches.
        /// </summary>
        private string findCompanyname(string str)
        {
            string rvalue = "";
            // The ID is compared as a quoted string and escaped through SqlValue, the same way
            // ledger codes are.
            DataSet ds = global.GetDataset("select * from FO_Company_Master where ID='" + SqlValue(str) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                rvalue= dr["Name"].ToString();
            }
            return rvalue;
        }

        /// <summary>
        /// Builds the whole export in one pass. It reads the settings, opens the writer, writes the
        /// header, runs the day loop that writes vouchers, writes the footer and reports the path.
        /// Each voucher gets its own ledger line list and receipt total, and these are passed to
        /// objm with a party ledger and a narration.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {

                // currentDate is the loop cursor. It keeps the picker's time of day, but every
                // query uses only its date part, formatted as yyyy/MM/dd inside a quoted literal.
                DateTime currentDate = dateTimePicker1.Value;
                // objm writes the header, each voucher and the footer, all to the same writer. The
                // header must come first and the footer last.
                Main.objmain objm = new Main.objmain();
                // If FO_Tally_Link has no rows, mainpath stays empty and the file path becomes
                // "/Voucher.xml". voucherposting also stays empty, which selects per-bill posting.
                string mainpath = "";
                string voucherposting = "";
                // Only the last row's Path and Voucher_Posting are kept. Voucher_Posting "P" posts
                // one voucher per payment mode per day. Any other value posts one voucher per bill
                // and mode.
                DataSet ds = global.GetDataset("select * from FO_Tally_Link", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    mainpath = dr["Path"].ToString();
                    voucherposting = dr["Voucher_Posting"].ToString();
                }

                // XmlWriter.Create replaces any existing Voucher.xml in that folder.
                using (XmlWriter writer = XmlWriter.Create(mainpath+"/Voucher.xml"))
                {
                    // Written once, before the day loop, so every voucher written later sits
                    // between this header and the footer.
                    objm.GenerateTallyVoucherHeader(writer, mainpath);
                    // Both picker values are compared as full DateTime values. If the from date is
                    // later than the to date, the loop body never runs.
                    while (currentDate <= dateTimePicker2.Value)
                    {
                        // The posting mode is read once before the loop, so every day in the range
                        // uses the same branch.
                        if (voucherposting == "P")
                        {
                            // Settlement types other than 'B' are posted against a mapped payment
                            // ledger. The 'B' types are handled below against a company account.
                            DataSet dss = global.GetDataset("Select * from POS_Settlement_Mst where SETT_TYP<>'B'", "Sett");
                            // Each non-'B' mode gets its own voucher for the day, built from all
                            // of that mode's receipts.
                            foreach (DataRow dr in dss.Tables[0].Rows)
                            {
                                // isvalue is set only when a receipt row exists, so a mode with no
                                // receipts that day writes no voucher.
                                bool isvalue = false;
                                // dataList and filertotalAmount build up across every receipt of
                                // this mode on this day, so they start fresh for each mode.
                                List<Main.TallyData> dataList = new List<Main.TallyData>();
                                double filertotalAmount = 0;
                                bool flag = false;
                                string name = "";


                                // Receipts are matched by day and payment mode. Each matched
                                // receipt adds its amount to the voucher total, whether or not its
                                // bill is found below.
                                DataSet ds1 = global.GetDataset("Select * from FO_REC_TRN where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and Pay_Mode='" + SqlValue(dr["ID"].ToString()) + "'", "tblsett");
                                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                {
                                    isvalue = true;
                                    // filertotalAmount becomes the party amount of the voucher,
                                    // negated when it is written.
                                    filertotalAmount += Convert.ToDouble(dr1["Amount"]);
                                    // A receipt whose bill is not returned here, because the bill
                                    // is dated on another day or has status 'C', still counts in
                                    // filertotalAmount but adds no charge or tax lines.
                                    DataSet ds2 = global.GetDataset("Select * from FO_Bill_MST where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and Bill_No='" + SqlValue(dr1["Bill_No"].ToString()) + "' and Status<>'C'", "tblBill");
                                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                                    {

                                        // Charges are taken net of a percentage discount per row.
                                        // Amount 200 with Disc 10 counts as 180. Rows are grouped
                                        // by transaction type, so each type maps to its own income
                                        // ledger.
                                        DataSet ds3 = global.GetDataset("select sum(Amount-Amount*Disc/100) as amt,TRN_Type from FO_Bill_TRN where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and Status<>'C' and REG_No='" + SqlValue(dr2["Reg_No"].ToString()) + "' group by TRN_Type", "tbl");
                                        foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                        {
                                            // Each charge group gets the receipt's share of the
                                            // bill. For a bill Total of 1000, a receipt of 400 and
                                            // a charge group of 500, amt is 500 × 400 / 1000 =
                                            // 200. A Total of zero leaves amt at 0 instead of
                                            // dividing by zero.
                                            double amt = 0;
                                            if (Convert.ToDouble(dr2["Total"]) != 0)
                                                amt = Convert.ToDouble(dr3["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(dr2["Total"]);

                                            // Flag "I" maps the transaction type to its ledger.
                                            // The same name variable is reused for taxes and
                                            // round-off below.
                                            name = findledgername(dr3["TRN_Type"].ToString(),"I");
                                            flag = false;
                                            // Codes that map to the same ledger name are merged
                                            // into one line. Codes with no mapping all come back
                                            // with the same empty name, so they merge into a
                                            // single line too.
                                            foreach (var item in dataList)
                                            {
                                                if (item.LedgerName == name)
                                                {
                                                    item.Amount += amt;
                                                    flag = true;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                // Only the first amount for a ledger is rounded to
                                                // two places. Later amounts added above are not
                                                // rounded, which leaves the round-off step to absorb
                                                // the drift.
                                                dataList.Add(new Main.TallyData
                                                {
                                                    LedgerName = name,
                                                    Amount = Convert.ToDouble(amt.ToString("0.00")),
                                                });

                                            }
                                        }

                                        // Tax rows are matched by bill number and day, grouped by
                                        // tax code, and allocated with the same receipt share as
                                        // the charges.
                                        DataSet ds4 = global.GetDataset("select sum(TaxAmt) as Amt,TAXCode from FO_Bill_Tax where Bill_No='" + SqlValue(dr1["Bill_No"].ToString()) + "' and DT='" + currentDate.ToString("yyyy/MM/dd") + "' group by TAXCode", "tbl");
                                        // Each tax code is reduced by the same receipt share. Tax
                                        // of 100 on the same bill gives 100 × 400 / 1000 = 40.
                                        foreach (DataRow dr3 in ds4.Tables[0].Rows)
                                        {
                                            double amt = 0;
                                            if (Convert.ToDouble(dr2["Total"]) != 0)
                                                amt = Convert.ToDouble(dr3["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(dr2["Total"]);

                                            // Flag "T" maps the tax code to its ledger. Tax lines
                                            // merge with charge lines when both map to the same
                                            // ledger name.
                                            name = findledgername(dr3["TAXCode"].ToString(), "T");
                                            flag = false;
                                            foreach (var item in dataList)
                                            {
                                                if (item.LedgerName == name)
                                                {
                                                    item.Amount += amt;
                                                    flag = true;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                dataList.Add(new Main.TallyData
                                                {
                                                    LedgerName = name,
                                                    Amount = Convert.ToDouble(amt.ToString("0.00")),
                                                });

                                            }
                                        }
                                        // sumt totals every line gathered so far for this voucher,
                                        // across all bills processed up to this point, not just
                                        // the current one.
                                        var sumt = 0.0;
                                        foreach (var item in dataList)
                                        {
                                            sumt += item.Amount;
                                        }

                                        // The comparison is exact, so any difference triggers a
                                        // round-off line, even a tiny one. For a receipt of 400
                                        // with lines of 200.00, 40.00 and 159.99, the difference
                                        // of 0.01 is posted to round-off.
                                        if (Convert.ToDouble(filertotalAmount) != sumt)
                                        {
                                            flag = false;
                                            // Flag "M" with code "Roundoff" gives the round-off
                                            // ledger. If that name matches an existing line,
                                            // including an empty unmapped name, the difference
                                            // merges into that line.
                                            name = findledgername("Roundoff", "M");
                                            foreach (var item in dataList)
                                            {
                                                if (item.LedgerName == name)
                                                {
                                                    // Line names in the list are unique, so only one
                                                    // item matches. After this addition the lines sum to
                                                    // filertotalAmount, and each later bill balances
                                                    // again against the growing total.
                                                    item.Amount += Convert.ToDouble(filertotalAmount) - sumt;;
                                                    flag = true;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                // Unlike the charge and tax amounts, the difference
                                                // is stored without rounding to two places.
                                                dataList.Add(new Main.TallyData
                                                {
                                                    LedgerName = name,
                                                    Amount = Convert.ToDouble(filertotalAmount)- sumt,
                                                });

                                            }

                                        }



                                    }
                                }
                                // The voucher number is the day as yyyyMMdd followed by the mode
                                // ID. The party is the mode's "P" ledger, and its amount is
                                // negated so that it carries the opposite sign to the lines.
                                if (isvalue)
                                    objm.GenerateTallyVoucher(writer, mainpath, currentDate.ToString("yyyyMMdd") + dr["ID"].ToString(), "SALES", currentDate,
                                        findledgername(dr["ID"].ToString(), "P"),
                                        -(filertotalAmount), dataList,dr["SETT_DESC"].ToString()+ " Sales Dated " + currentDate.ToString("dd/MM/yyyy"));
                            }

                            // 'B' settlements are credit to a company, so the party is the company
                            // named by COMPID, not a mapped ledger.
                            dss = global.GetDataset("Select * from POS_Settlement_Mst where SETT_TYP='B'", "Sett");
                            foreach (DataRow dr in dss.Tables[0].Rows)
                            {
                                // These values are reset after each voucher written below, so one
                                // receipt's bill lines do not carry into the next receipt's
                                // voucher.
                                bool isvalue = false;
                                List<Main.TallyData> dataList = new List<Main.TallyData>();
                                double filertotalAmount = 0;
                                bool flag = false;
                                string name = "";


                                // Same receipt, bill, charge and tax steps as the non-'B' modes
                                // above. Only the party and the point at which the voucher is
                                // written differ.
                                DataSet ds1 = global.GetDataset("Select * from FO_REC_TRN where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and Pay_Mode='" + SqlValue(dr["ID"].ToString()) + "'", "tblsett");
                                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                {
                                    isvalue = true;
                                    filertotalAmount += Convert.ToDouble(dr1["Amount"]);
                                    DataSet ds2 = global.GetDataset("Select * from FO_Bill_MST where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and Bill_No='" + SqlValue(dr1["Bill_No"].ToString()) + "' and Status<>'C'", "tblBill");
                                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                                    {

                                        // Charges are grouped by transaction type and shared by
                                        // receipt amount, as above.
                                        DataSet ds3 = global.GetDataset("select sum(Amount-Amount*Disc/100) as amt,TRN_Type from FO_Bill_TRN where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and Status<>'C' and REG_No='" + SqlValue(dr2["Reg_No"].ToString()) + "' group by TRN_Type", "tbl");
                                        foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                        {
                                            double amt = 0;
                                            // The same receipt-share formula applies: group amount
                                            // × receipt amount / bill Total, or zero when Total is
                                            // zero.
                                            if (Convert.ToDouble(dr2["Total"]) != 0)
                                                amt = Convert.ToDouble(dr3["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(dr2["Total"]);

                                            name = findledgername(dr3["TRN_Type"].ToString(), "I");
                                            flag = false;
                                            foreach (var item in dataList)
                                            {
                                                if (item.LedgerName == name)
                                                {
                                                    item.Amount += amt;
                                                    flag = true;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                dataList.Add(new Main.TallyData
                                                {
                                                    LedgerName = name,
                                                    Amount = Convert.ToDouble(amt.ToString("0.00")),
                                                });

                                            }
                                        }

                                        // Taxes are matched by bill number and day, and grouped by
                                        // tax code, as in the first branch.
                                        DataSet ds4 = global.GetDataset("select sum(TaxAmt) as Amt,TAXCode from FO_Bill_Tax where Bill_No='" + SqlValue(dr1["Bill_No"].ToString()) + "' and DT='" + currentDate.ToString("yyyy/MM/dd") + "' group by TAXCode", "tbl");
                                        foreach (DataRow dr3 in ds4.Tables[0].Rows)
                                        {
                                            double amt = 0;
                                            if (Convert.ToDouble(dr2["Total"]) != 0)
                                                amt = Convert.ToDouble(dr3["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(dr2["Total"]);

                                            name = findledgername(dr3["TAXCode"].ToString(), "T");
                                            flag = false;
                                            foreach (var item in dataList)
                                            {
                                                if (item.LedgerName == name)
                                                {
                                                    item.Amount += amt;
                                                    flag = true;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                dataList.Add(new Main.TallyData
                                                {
                                                    LedgerName = name,
                                                    Amount = Convert.ToDouble(amt.ToString("0.00")),
                                                });

                                            }
                                        }
                                        var sumt = 0.0;
                                        foreach (var item in dataList)
                                        {
                                            sumt += item.Amount;
                                        }

                                        // Balances this bill's lines against the receipt total
                                        // accumulated since the last voucher was written.
                                        if (Convert.ToDouble(filertotalAmount) != sumt)
                                        {
                                            flag = false;
                                            name = findledgername("Roundoff", "M");
                                            foreach (var item in dataList)
                                            {
                                                if (item.LedgerName == name)
                                                {
                                                    item.Amount += Convert.ToDouble(filertotalAmount) - sumt; ;
                                                    flag = true;
                                                }
                                            }
                                            if (!flag)
                                            {
                                                dataList.Add(new Main.TallyData
                                                {
                                                    LedgerName = name,
                                                    Amount = Convert.ToDouble(filertotalAmount) - sumt,
                                                });

                                            }

                                        }

                                        // Here the voucher number is the bill number and the
                                        // voucher is written after each bill row. The company name
                                        // is looked up again on every write.
                                        if (isvalue)
                                        {
                                            // The voucher amount is the negated receipt total, and
                                            // the party is the name of the company linked to the
                                            // settlement through COMPID.
                                            objm.GenerateTallyVoucher(writer, mainpath, dr1["Bill_No"].ToString(), "SALES", currentDate,
                                                 findCompanyname(dr["COMPID"].ToString()),
                                                -(filertotalAmount), dataList, dr["SETT_DESC"].ToString() + " Sales Dated " + currentDate.ToString("dd/MM/yyyy"));
                                            // Clearing the list and total here lets the next bill
                                            // row under this mode start a separate voucher.
                                            dataList = new List<Main.TallyData>();
                                            filertotalAmount = 0;
                                        }

                                    }
                                }
                            }

                            // Each branch advances the day itself. Without this step the while
                            // loop would never end.
                            currentDate =  currentDate.AddDays(1);
                        }
                        else
                        {
                            // Per-bill mode reads only the loop day's bills with STATUS 'P'.
                            // Receipts, charges and taxes below are matched by bill or
                            // registration alone, with no date filter.
                            DataSet dss = global.GetDataset("select * from FO_BILL_MST where DT='" + currentDate.ToString("yyyy/MM/dd") + "' and STATUS='P'", "tbl");
                            // Each bill with STATUS 'P' on the loop day is handled on its own, and
                            // every settlement mode is checked against it.
                            foreach (DataRow da in dss.Tables[0].Rows)
                            {

                                // The settlement list is read again for every bill.
                                DataSet dsSett = global.GetDataset("Select * from POS_Settlement_Mst", "Sett");
                                foreach (DataRow dr in dsSett.Tables[0].Rows)
                                {
                                    // This state is scoped to one bill and one mode, so each
                                    // voucher in this branch covers exactly that pair.
                                    bool isvalue = false;
                                    List<Main.TallyData> dataList = new List<Main.TallyData>();
                                    double filertotalAmount = 0;
                                    bool flag = false;
                                    string name = "";


                                    // Every settlement mode is tried for each bill, so a bill paid
                                    // partly by two modes gives two vouchers.
                                    DataSet ds1 = global.GetDataset("Select * from FO_REC_TRN where  Bill_No='" + SqlValue(da["Bill_No"].ToString()) + "'  and PAY_MODE='" + SqlValue(dr["ID"].ToString()) + "'", "tblsett");
                                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                    {
                                        isvalue = true;
                                        // Every receipt row for this bill and mode adds to the
                                        // voucher total.
                                        filertotalAmount += Convert.ToDouble(dr1["Amount"]);
                                        // The bill is read again by number alone, with status 'C'
                                        // excluded. A bill chosen above with STATUS 'P' passes
                                        // this filter.
                                        DataSet ds2 = global.GetDataset("Select * from FO_Bill_Mst where  Bill_No='" + SqlValue(dr1["Bill_No"].ToString()) + "' and STATUS<>'C'", "tblBill");
                                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                                        {

                                            // Charges are taken for the bill's registration across
                                            // all dates, net of the percentage discount and
                                            // grouped by transaction type.
                                            DataSet ds3 = global.GetDataset("select sum(Amount-Amount*Disc/100) as amt,TRN_Type from FO_Bill_TRN where  REG_No='" + SqlValue(dr2["Reg_No"].ToString()) + "' and Status<>'C' group by TRN_Type", "tbl");
                                            foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                            {
                                                double amt = 0;
                                                // The same share formula applies. A single receipt
                                                // for the full bill gives each group its whole
                                                // amount, since receipt amount and Total cancel.
                                                if (Convert.ToDouble(dr2["Total"]) != 0)
                                                    amt = Convert.ToDouble(dr3["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(dr2["Total"]);

                                                name = findledgername(dr3["TRN_Type"].ToString(), "I");
                                                flag = false;
                                                foreach (var item in dataList)
                                                {
                                                    if (item.LedgerName == name)
                                                    {
                                                        item.Amount += amt;
                                                        flag = true;
                                                    }
                                                }
                                                if (!flag)
                                                {
                                                    dataList.Add(new Main.TallyData
                                                    {
                                                        LedgerName = name,
                                                        Amount = Convert.ToDouble(amt.ToString("0.00")),
                                                    });

                                                }
                                            }

                                            // Taxes are matched by bill number only, with no day
                                            // filter, and grouped by tax code.
                                            DataSet ds4 = global.GetDataset("select sum(TaxAmt) as Amt,TAXCODE from FO_Bill_TAX where Bill_No='" + SqlValue(dr1["Bill_No"].ToString()) + "'  group by TAXCODE", "tbl");
                                            foreach (DataRow dr3 in ds4.Tables[0].Rows)
                                            {
                                                double amt = 0;
                                                if (Convert.ToDouble(dr2["Total"]) != 0)
                                                    amt = Convert.ToDouble(dr3["Amt"]) * Convert.ToDouble(dr1["Amount"]) / Convert.ToDouble(dr2["Total"]);

                                                name = findledgername(dr3["TAXCODE"].ToString(), "T");
                                                flag = false;
                                                foreach (var item in dataList)
                                                {
                                                    if (item.LedgerName == name)
                                                    {
                                                        item.Amount += amt;
                                                        flag = true;
                                                    }
                                                }
                                                if (!flag)
                                                {
                                                    dataList.Add(new Main.TallyData
                                                    {
                                                        LedgerName = name,
                                                        Amount = Convert.ToDouble(amt.ToString("0.00")),
                                                    });

                                                }
                                            }
                                            var sumt = 0.0;
                                            foreach (var item in dataList)
                                            {
                                                sumt += item.Amount;
                                            }

                                            // Any gap between the receipt total and the summed
                                            // lines goes to the round-off ledger, exactly as in
                                            // the daily branch.
                                            if (Convert.ToDouble(filertotalAmount) != sumt)
                                            {
                                                flag = false;
                                                name = findledgername("Roundoff", "M");
                                                foreach (var item in dataList)
                                                {
                                                    if (item.LedgerName == name)
                                                    {
                                                        item.Amount += Convert.ToDouble(filertotalAmount) - sumt; ;
                                                        flag = true;
                                                    }
                                                }
                                                if (!flag)
                                                {
                                                    dataList.Add(new Main.TallyData
                                                    {
                                                        LedgerName = name,
                                                        Amount = Convert.ToDouble(filertotalAmount) - sumt,
                                                    });

                                                }

                                            }



                                        }
                                    }
                                    // Credit settlements post to the company account and all other
                                    // modes to their "P" ledger. Both use the date, mode ID and
                                    // bill number as the voucher number, so it stays unique per
                                    // bill and mode.
                                    if (dr["SETT_TYP"].ToString() == "B")
                                    {
                                        // Nothing is written when this mode has no receipt for the
                                        // bill, so most modes produce no voucher for a given bill.
                                        if (isvalue)
                                            objm.GenerateTallyVoucher(writer, mainpath, currentDate.ToString("yyyyMMdd") + dr["ID"].ToString() + da["Bill_No"].ToString(), "SALES",
                                           currentDate,
                                                findCompanyname(dr["COMPID"].ToString()),
                                               -(filertotalAmount), dataList,
                                               dr["SETT_DESC"].ToString() + " Bill No: " + da["Bill_No"].ToString() + " Dated " + currentDate.ToString("dd/MM/yyyy"));

                                    }
                                    else if (isvalue)
                                        objm.GenerateTallyVoucher(writer, mainpath, currentDate.ToString("yyyyMMdd") + dr["ID"].ToString() + da["Bill_No"].ToString(), "SALES",
                                            currentDate,
                                           findledgername(dr["ID"].ToString(), "P"),
                                           -(filertotalAmount), dataList,
                                           dr["SETT_DESC"].ToString() + " Bill No: " + da["Bill_No"].ToString() + " Dated " + currentDate.ToString("dd/MM/yyyy"));

                                }


                            }
                            // The day advances only after every bill of the current day has been
                            // processed.
                            currentDate = currentDate.AddDays(1);
                        }
                    }
                    // The footer is written inside the using block, after the last day, so the
                    // file is complete before the writer is disposed.
                    objm.GenerateTallyVoucherFooter(writer);
                }

                // This runs after the using block has disposed the writer, so the file is closed
                // before the message appears.
                MessageBox.Show("Voucher File Exported, Path is "+ mainpath);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing folder or a bad query, ends the export with
                // only the message shown. The writer is still disposed by its using block.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

    }
}
