/*
 * Builds a bill checklist for the picked date range and shows it as a Crystal report. On print,
 * each bill in the range whose status is not 'C' is read. Its guest, stay and company details come
 * from findguestname, keyed on the bill's registration number, and caption and amount rows for the
 * bill are appended to one in-memory table. The All, B2B and B2C options decide which bills get
 * rows, by whether a GST number was found, and whether head rows with tax are added. The table, a
 * company source for the first subreport and a heading formula are set on the report before it is
 * handed to the main object's viewer. Load seeds both date pickers and colours the buttons, and
 * Paint fills the form background with the theme gradient.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
    public partial class frmBillChecklist : Form
    {
        /// <summary>
        /// Builds the form's controls through the designer setup. Every other method here reads the
        /// pickers, option buttons or buttons, so InitializeComponent has to run before any of
        /// them.
        /// </summary>
        public frmBillChecklist()
        {
            InitializeComponent();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. Null becomes
        /// an empty string, so the query then matches an empty key rather than failing.
        /// </summary>
        private static string sqlsafe(string value)
        {
            // Each quote is doubled in place, so the text A'B becomes A''B, which SQL reads back
            // inside the quotes as A'B.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Looks up guest, stay and company details for one registration number, keyed on GR_No.
        /// Only the first detail row (sn=1) of a check-in counts, and only guests with flag 'F'. If
        /// nothing matches, the out values keep the defaults below and the guest name is an empty
        /// string. If several rows match, the last one read wins.
        /// </summary>
        private string findguestname(string billno, out string companyname,out string gstno, out DateTime dtcheckin,out DateTime dtcheckout,out string roomno,out string roomtype,out int adult,out string mealplan,out double tariff)
        {
            // The name and every out value get a default before the query, because C# requires
            // each out parameter to be assigned before return. The row loop may also run zero
            // times, and then these defaults are what the caller sees.
            string guestname = "";
            companyname = "";
            gstno = "";
            // Both dates default to the current time on two separate calls, so a bill with no
            // matching check-in shows a period near zero days.
            dtcheckin = System.DateTime.Now;
            dtcheckout = System.DateTime.Now;
            roomno = "";
            roomtype = "";
            // With no match the caller is told one adult and meal plan EP, not zero adults or a
            // blank plan.
            adult = 1;
            mealplan = "EP";
            tariff = 0;
            DataSet ds = global.GetDataset("select * from Fo_Checkin a,Fo_checkin_Detail b,POS_Guest c where a.gr_no=b.gr_no and a.Property_id=b.property_id and b.guestid=c.id and c.flag='F' and b.sn=1 and a.GR_No='" + sqlsafe(billno) + "'", "misc");
            // Each matched row overwrites every out value, including the room type and company
            // details that are looked up again for that row, so the results all come from one row
            // and are not a mix of several.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Unlike DEP_Date, Arrival_Date is converted with no blank check, so every matched
                // row needs an arrival date for the conversion to succeed.
                dtcheckin = Convert.ToDateTime(r["Arrival_Date"]);
                // An empty departure date leaves checkout at the current time. For a guest still
                // in house, the printed period then runs up to the moment of printing.
                if(r["DEP_Date"].ToString()!="")
                dtcheckout = Convert.ToDateTime(r["DEP_Date"]);
                roomno = r["Room_No"].ToString();
                // The room type is not read from the joined row. getRoomType is called with this
                // row's room number, once for each matched row.
                roomtype = global.getRoomType(roomno);
                // Adult and Tariff are converted with no blank check, like Arrival_Date, so a
                // matched row needs both filled.
                adult = Convert.ToInt32(r["Adult"]);
                // Meal_Plan replaces the EP default even when it is blank, since ToString on a
                // database null gives an empty string.
                mealplan = r["Meal_Plan"].ToString();
                tariff = Convert.ToDouble(r["Tariff"]);
                guestname = r["GuestName"].ToString();
                // The company name and GST number stay empty when the check-in has no company.
                // They also stay empty when the company id matches no master row.
                if (r["compid"].ToString() != "")
                {
                    // The check-in's compid selects the company master row. If several rows share
                    // that id, the loop keeps the name and GST number of the last one read.
                    DataSet ds1 = global.GetDataset("select * from FO_COMPANY_MASTER where id='" + sqlsafe(r["compid"].ToString()) + "' ", "tbl");
                    foreach (DataRow rr in ds1.Tables[0].Rows)
                    {
                        companyname = rr["Name"].ToString();
                        // This GST number drives the B2B and B2C split in btnprint_Click. A
                        // company with a GST number therefore puts the bill of that stay into B2B.
                        gstno = rr["GSt_No"].ToString();
                    }
                }
            }
            // Only the guest name is the return value. Every other detail reaches the caller
            // through the out parameters.
            return guestname;
        }
        /// <summary>
        /// Builds one flat table with one row per caption per bill: Grand Total, Paid Amt, Balance
        /// Amt, then the transaction heads, tax names and payment modes. Every row repeats the
        /// bill's guest and stay columns so the report can group on them. The three option branches
        /// build rows the same way, so a change to one branch's columns or captions has to be
        /// repeated in the other two.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            // dt1 is built fresh on each print, so a second print never carries rows over from an
            // earlier range or option.
            DataTable dt1 = new DataTable("BillGst");
            // There are seventeen columns. The first fourteen describe the bill and stay and
            // repeat on every row, while caption, sn and amount carry the line's own value.
            dt1.Columns.Add("checkin", typeof(DateTime));
            dt1.Columns.Add("checkout", typeof(DateTime));
            dt1.Columns.Add("roomno", typeof(string));
            dt1.Columns.Add("roomtype", typeof(string));
            dt1.Columns.Add("plan", typeof(string));
            dt1.Columns.Add("billno", typeof(string));
            dt1.Columns.Add("status", typeof(string));
            dt1.Columns.Add("dt", typeof(DateTime));
            dt1.Columns.Add("pax", typeof(int));
            dt1.Columns.Add("period", typeof(int));
            dt1.Columns.Add("guestname", typeof(string));
            dt1.Columns.Add("companyname", typeof(string));
            dt1.Columns.Add("gstin", typeof(string));
            dt1.Columns.Add("tariff", typeof(double));
            dt1.Columns.Add("caption", typeof(string));
            dt1.Columns.Add("sn", typeof(int));
            dt1.Columns.Add("amount", typeof(double));
            // The pickers' dates are formatted without time, and bills with status 'C' are left
            // out. If the From date is later than the To date, no bill matches and the report
            // prints empty.
            DataSet ds = global.GetDataset("select * from FO_Bill_Mst where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and status<>'C'", "tbl");
            // Bills are visited in the order the query returns them, since it has no ORDER BY.
            // Each bill's rows are all added before the next bill starts, so a bill's rows stay
            // together in dt1.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                double amount = 0;
                double received = 0;
                double balance = 0;
                string gstin = "";
                string companyname = "";
                DateTime checkin = System.DateTime.Now;
                DateTime checkout = System.DateTime.Now;
                string roomno = "";
                string roomtype = "";
                int pax = 1;
                string mealplan = "";
                double tariff = 0;
                // The bill's Reg_No is the key passed in, and it is matched against GR_No in the
                // check-in tables.
                string guestname = findguestname(r["Reg_No"].ToString(), out companyname, out gstin, out checkin, out checkout, out roomno, out roomtype, out pax, out mealplan, out tariff);
                // sn restarts at 1 for each bill and rises with every row added, so it keeps the
                // captions in the order they were built. For example, Grand Total is 1, Paid Amt
                // 2, Balance Amt 3, and the first head is 4.
                int sn = 1;
                // With four transaction heads, three tax names and five settlement modes, an All
                // bill gets 3 + 4 + 4 + 3 + 5 = 19 rows, numbered sn 1 to 19.
                if (optall.Checked)
                {
                    DataRow r1 = dt1.NewRow();
                    r1["guestname"] = guestname;
                    r1["checkin"] = checkin;
                    r1["checkout"] = checkout;
                    r1["roomno"] = roomno;
                    r1["roomtype"] = roomtype;
                    r1["plan"] = mealplan;
                    r1["Pax"] = pax;
                    // The bill date is read through the string form of the DT column, which
                    // Convert.ToDateTime parses with the current culture.
                    r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                    r1["billno"] = r["Bill_No"].ToString();
                    r1["companyname"] = companyname;
                    r1["gstin"] = gstin;
                    r1["tariff"] = tariff;
                    // Status is the fixed text Checkout on every row, whatever status value the
                    // bill master holds.
                    r1["Status"] = "Checkout";
                    // The period comes from TotalDays, a fractional day count, stored into an int
                    // column. Arrival and departure exactly two days apart at the same clock time
                    // give 2.
                    r1["period"] = (checkout- checkin).TotalDays;
                    r1["Caption"] = "Grand Total";
                    r1["sn"] = sn;
                    sn++;
                    // Grand Total is the Amount column of the bill master as stored. It is not a
                    // sum of the head or tax lines built below.
                    r1["amount"] = Convert.ToDouble(r["Amount"]);
                    // bill keeps the same Amount for the balance step, because r1 is reused for
                    // the next row before the balance is worked out.
                    double bill = Convert.ToDouble(r["Amount"]);
                    // The Grand Total row is added before the receipt query runs, since its value
                    // does not depend on receipts.
                    dt1.Rows.Add(r1);
                    double receiptamt = 0;
                    double balanceamt = 0;
                    // The sum is NULL when the bill has no receipts, and then receiptamt stays 0.
                    // Receipts with status 'C' are not counted.
                    DataSet ds1 = global.GetDataset("select sum(amount) as Amount from fo_rec_trn a where a.gr_no='" + sqlsafe(r["reg_no"].ToString()) + "' and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C'", "tbl");
                    // An aggregate with no GROUP BY returns exactly one row, so this loop runs
                    // once.
                    foreach (DataRow r2 in ds1.Tables[0].Rows)
                    {
                        // A database null reads back as an empty string through ToString, and that
                        // empty string is what this test detects.
                        if (r2[0].ToString() != "")
                            receiptamt = Convert.ToDouble(r2[0]);
                    }
                    // Balance is bill minus receipts. A 5000 bill with 3000 received gives 2000.
                    // Overpayment makes it negative.
                    balanceamt = bill - receiptamt;
                    // NewRow hands back a new row each time, so reusing the r1 variable leaves the
                    // rows already added unchanged.
                    r1 = dt1.NewRow();
                    r1["guestname"] = guestname;
                    r1["checkin"] = checkin;
                    r1["checkout"] = checkout;
                    r1["roomno"] = roomno;
                    r1["roomtype"] = roomtype;
                    r1["plan"] = mealplan;
                    r1["Pax"] = pax;
                    r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                    r1["billno"] = r["Bill_No"].ToString();
                    r1["companyname"] = companyname;
                    r1["gstin"] = gstin;
                    r1["tariff"] = tariff;
                    r1["Status"] = "Checkout";
                    r1["period"] = (checkout - checkin).TotalDays;
                    r1["Caption"] = "Paid Amt";
                    r1["sn"] = sn;
                    sn++;
                    // Paid Amt counts only receipts that match both this registration number and
                    // this bill number. A receipt under the same bill but another registration is
                    // left out.
                    r1["amount"] = Convert.ToDouble(receiptamt);
                    dt1.Rows.Add(r1);
                    r1 = dt1.NewRow();
                    r1["guestname"] = guestname;
                    r1["checkin"] = checkin;
                    r1["checkout"] = checkout;
                    r1["roomno"] = roomno;
                    r1["roomtype"] = roomtype;
                    r1["plan"] = mealplan;
                    r1["Pax"] = pax;
                    r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                    r1["billno"] = r["Bill_No"].ToString();
                    r1["companyname"] = companyname;
                    r1["gstin"] = gstin;
                    r1["tariff"] = tariff;
                    r1["Status"] = "Checkout";
                    r1["period"] = (checkout - checkin).TotalDays;
                    r1["Caption"] = "Balance Amt";
                    r1["sn"] = sn;
                    sn++;
                    // The Balance Amt row holds the bill minus receipts figure worked out above.
                    r1["amount"] = Convert.ToDouble(balanceamt);
                    dt1.Rows.Add(r1);
                    // All the join conditions sit in the ON clause of a right outer join. Every
                    // transaction head is therefore listed, in its ord order, with 0 where this
                    // bill has nothing under it. Moving the bill filter into a WHERE clause would
                    // drop those zero rows.
                    DataSet ds2 = global.GetDataset("Select ISNULL(SUM(a.Amount), 0) AS Amt,b.Name from FO_Bill_Trn a right outer join FO_Transaction_Head_Mst b on a.Trn_Type=b.Code and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by b.ord,b.Name order by b.ord", "tbl");
                    // The grouping is on both ord and Name. Two heads that share a name but have
                    // different ord values therefore give two rows with the same caption.
                    foreach (DataRow r2 in ds2.Tables[0].Rows)
                    {
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "" + r2["Name"].ToString() + "";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(r2["Amt"]);
                        dt1.Rows.Add(r1);
                    }
                    // Same head list as above, with the amount including CGST, SGST and IGST. Only
                    // the All option adds these rows; B2B and B2C go straight from the heads to
                    // the tax names.
                    DataSet ds3 = global.GetDataset("Select ISNULL(SUM(a.Amount+CGST+SGST+IGST), 0) AS Amt,b.Name from FO_Bill_Trn a right outer join FO_Transaction_Head_Mst b on a.Trn_Type=b.Code and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by b.ord,b.Name order by b.ord", "tbl");
                    // These rows continue the same sn sequence. With four heads, the plain head
                    // rows take sn 4 to 7 and these rows take 8 to 11.
                    foreach (DataRow r2 in ds3.Tables[0].Rows)
                    {
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        // The caption is the head name followed directly by With Tax. A head named
                        // Room gives the caption RoomWith Tax.
                        r1["Caption"] = "" + r2["Name"].ToString() + "With Tax";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(r2["Amt"]);
                        dt1.Rows.Add(r1);
                    }
                    // Every tax name in the tax code table appears once, with 0 where this bill
                    // has no tax of that name. No ORDER BY is given, so their sequence comes from
                    // the grouping.
                    DataSet ds4 = global.GetDataset("select TaxName,ISNULL(SUM(a.TaxAmt), 0)  as Amount from fo_Bill_Tax a right outer join  POS_TaxCode b on a.TAXCODE=b.ID and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "'  group by TaxName", "tbl");
                    // Unlike the head and receipt queries, this tax query has no Status condition,
                    // so every fo_Bill_Tax row under the bill number adds into its tax name.
                    foreach (DataRow r2 in ds4.Tables[0].Rows)
                    {
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        // Tax names come from POS_TaxCode and the grouping is on TaxName alone, so
                        // two tax codes that share a name add into one row.
                        r1["Caption"] = "" + r2["TaxName"].ToString() + "";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(r2["Amount"]);
                        dt1.Rows.Add(r1);
                    }
                    // Every settlement mode appears, with 0 for modes not used on this bill. The
                    // registration and bill conditions sit in the ON clause so the unused modes
                    // are kept.
                    DataSet ds5 = global.GetDataset("select Sett_desc,ISNULL(SUM(a.Amount), 0)  as Amount from fo_rec_trn a right outer join  POS_settlement_mst b on a.Pay_mode=b.ID and a.gr_no='" + sqlsafe(r["reg_no"].ToString()) + "' and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by Sett_desc", "tbl");
                    // Only receipts whose Pay_mode matches a settlement ID reach these rows. Their
                    // total can therefore fall short of Paid Amt when a receipt's mode is missing
                    // from POS_settlement_mst.
                    foreach (DataRow r2 in ds5.Tables[0].Rows)
                    {
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        // The grouping is on Sett_desc, so settlement codes that share a
                        // description merge into one row, with their amounts added.
                        r1["Caption"] = "" + r2["Sett_desc"].ToString() + "";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(r2["Amount"]);
                        dt1.Rows.Add(r1);
                    }
                }
                else if (optb2b.Checked)
                {
                    // B2B keeps only bills whose company has a GST number. A guest without a
                    // company, or with a company whose GST number is blank, falls into B2C
                    // instead.
                    if (gstin != "")
                    {
                        // These rows follow the All branch's summary rows and numbering. With four
                        // heads, three tax names and five modes, a B2B bill gets 3 + 4 + 3 + 5 =
                        // 15 rows, sn 1 to 15.
                        DataRow r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "Grand Total";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(r["Amount"]);
                        double bill = Convert.ToDouble(r["Amount"]);
                        dt1.Rows.Add(r1);
                        double receiptamt = 0;
                        double balanceamt = 0;
                        // Receipts are summed as in the All branch, with the same registration,
                        // bill and status conditions, so Paid Amt and Balance Amt match between
                        // the options.
                        DataSet ds1 = global.GetDataset("select sum(amount) as Amount from fo_rec_trn a where a.gr_no='" + sqlsafe(r["reg_no"].ToString()) + "' and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C'", "tbl");
                        foreach (DataRow r2 in ds1.Tables[0].Rows)
                        {
                            if (r2[0].ToString() != "")
                                receiptamt = Convert.ToDouble(r2[0]);
                        }
                        // As in All, an overpaid bill gives a negative balance. For example, 4000
                        // billed against 4500 received gives -500.
                        balanceamt = bill - receiptamt;
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "Paid Amt";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(receiptamt);
                        dt1.Rows.Add(r1);
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "Balance Amt";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(balanceamt);
                        dt1.Rows.Add(r1);
                        // The head rows follow Balance Amt directly, so with four heads they take
                        // sn 4 to 7 and the tax names start at 8.
                        DataSet ds2 = global.GetDataset("Select ISNULL(SUM(a.Amount), 0) AS Amt,b.Name from FO_Bill_Trn a right outer join FO_Transaction_Head_Mst b on a.Trn_Type=b.Code and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by b.ord,b.Name order by b.ord", "tbl");
                        foreach (DataRow r2 in ds2.Tables[0].Rows)
                        {
                            r1 = dt1.NewRow();
                            r1["guestname"] = guestname;
                            r1["checkin"] = checkin;
                            r1["checkout"] = checkout;
                            r1["roomno"] = roomno;
                            r1["roomtype"] = roomtype;
                            r1["plan"] = mealplan;
                            r1["Pax"] = pax;
                            r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                            r1["billno"] = r["Bill_No"].ToString();
                            r1["companyname"] = companyname;
                            r1["gstin"] = gstin;
                            r1["tariff"] = tariff;
                            r1["Status"] = "Checkout";
                            r1["period"] = (checkout - checkin).TotalDays;
                            r1["Caption"] = "" + r2["Name"].ToString() + "";
                            r1["sn"] = sn;
                            sn++;
                            r1["amount"] = Convert.ToDouble(r2["Amt"]);
                            dt1.Rows.Add(r1);
                        }
                        // As in All, the tax query has no Status condition and groups on TaxName,
                        // giving one row per tax name, with 0 for names unused on this bill.
                        DataSet ds4 = global.GetDataset("select TaxName,ISNULL(SUM(a.TaxAmt), 0)  as Amount from fo_Bill_Tax a right outer join  POS_TaxCode b on a.TAXCODE=b.ID and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "'  group by TaxName", "tbl");
                        foreach (DataRow r2 in ds4.Tables[0].Rows)
                        {
                            r1 = dt1.NewRow();
                            r1["guestname"] = guestname;
                            r1["checkin"] = checkin;
                            r1["checkout"] = checkout;
                            r1["roomno"] = roomno;
                            r1["roomtype"] = roomtype;
                            r1["plan"] = mealplan;
                            r1["Pax"] = pax;
                            r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                            r1["billno"] = r["Bill_No"].ToString();
                            r1["companyname"] = companyname;
                            r1["gstin"] = gstin;
                            r1["tariff"] = tariff;
                            r1["Status"] = "Checkout";
                            r1["period"] = (checkout - checkin).TotalDays;
                            r1["Caption"] = "" + r2["TaxName"].ToString() + "";
                            r1["sn"] = sn;
                            sn++;
                            r1["amount"] = Convert.ToDouble(r2["Amount"]);
                            dt1.Rows.Add(r1);
                        }
                        // Settlement mode rows close the bill. Their sn values continue from the
                        // last tax row, so the last mode has the bill's highest sn.
                        DataSet ds5 = global.GetDataset("select Sett_desc,ISNULL(SUM(a.Amount), 0)  as Amount from fo_rec_trn a right outer join  POS_settlement_mst b on a.Pay_mode=b.ID and a.gr_no='" + sqlsafe(r["reg_no"].ToString()) + "' and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by Sett_desc", "tbl");
                        foreach (DataRow r2 in ds5.Tables[0].Rows)
                        {
                            r1 = dt1.NewRow();
                            r1["guestname"] = guestname;
                            r1["checkin"] = checkin;
                            r1["checkout"] = checkout;
                            r1["roomno"] = roomno;
                            r1["roomtype"] = roomtype;
                            r1["plan"] = mealplan;
                            r1["Pax"] = pax;
                            r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                            r1["billno"] = r["Bill_No"].ToString();
                            r1["companyname"] = companyname;
                            r1["gstin"] = gstin;
                            r1["tariff"] = tariff;
                            r1["Status"] = "Checkout";
                            r1["period"] = (checkout - checkin).TotalDays;
                            r1["Caption"] = "" + r2["Sett_desc"].ToString() + "";
                            r1["sn"] = sn;
                            sn++;
                            r1["amount"] = Convert.ToDouble(r2["Amount"]);
                            dt1.Rows.Add(r1);
                        }
                    }
                }
                else if (optB2C.Checked)
                {
                    // B2C is the exact complement of B2B, so All equals B2B plus B2C bill for
                    // bill.
                    if( gstin=="")
                    {
                        // A bill with no matching check-in keeps findguestname's empty GST
                        // default, so it always lands here rather than in B2B. Its rows carry the
                        // current time for both stay dates.
                        DataRow r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "Grand Total";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(r["Amount"]);
                        double bill = Convert.ToDouble(r["Amount"]);
                        dt1.Rows.Add(r1);
                        double receiptamt = 0;
                        double balanceamt = 0;
                        // Receipt totals here use the same query as the other two options, so a
                        // bill's Paid Amt is the same whichever option printed it.
                        DataSet ds1 = global.GetDataset("select sum(amount) as Amount from fo_rec_trn a where a.gr_no='" + sqlsafe(r["reg_no"].ToString()) + "' and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C'", "tbl");
                        foreach (DataRow r2 in ds1.Tables[0].Rows)
                        {
                            if (r2[0].ToString() != "")
                                receiptamt = Convert.ToDouble(r2[0]);
                        }
                        // Balance is bill minus receipts here too, so 3000 billed with nothing
                        // received gives 3000.
                        balanceamt = bill - receiptamt;
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "Paid Amt";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(receiptamt);
                        dt1.Rows.Add(r1);
                        r1 = dt1.NewRow();
                        r1["guestname"] = guestname;
                        r1["checkin"] = checkin;
                        r1["checkout"] = checkout;
                        r1["roomno"] = roomno;
                        r1["roomtype"] = roomtype;
                        r1["plan"] = mealplan;
                        r1["Pax"] = pax;
                        r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                        r1["billno"] = r["Bill_No"].ToString();
                        r1["companyname"] = companyname;
                        r1["gstin"] = gstin;
                        r1["tariff"] = tariff;
                        r1["Status"] = "Checkout";
                        r1["period"] = (checkout - checkin).TotalDays;
                        r1["Caption"] = "Balance Amt";
                        r1["sn"] = sn;
                        sn++;
                        r1["amount"] = Convert.ToDouble(balanceamt);
                        dt1.Rows.Add(r1);
                        // The B2C head rows are built from the same right outer join as the other
                        // options, so every head appears, with 0 where this bill has none.
                        DataSet ds2 = global.GetDataset("Select ISNULL(SUM(a.Amount), 0) AS Amt,b.Name from FO_Bill_Trn a right outer join FO_Transaction_Head_Mst b on a.Trn_Type=b.Code and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by b.ord,b.Name order by b.ord", "tbl");
                        foreach (DataRow r2 in ds2.Tables[0].Rows)
                        {
                            r1 = dt1.NewRow();
                            r1["guestname"] = guestname;
                            r1["checkin"] = checkin;
                            r1["checkout"] = checkout;
                            r1["roomno"] = roomno;
                            r1["roomtype"] = roomtype;
                            r1["plan"] = mealplan;
                            r1["Pax"] = pax;
                            r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                            r1["billno"] = r["Bill_No"].ToString();
                            r1["companyname"] = companyname;
                            r1["gstin"] = gstin;
                            r1["tariff"] = tariff;
                            r1["Status"] = "Checkout";
                            r1["period"] = (checkout - checkin).TotalDays;
                            r1["Caption"] = "" + r2["Name"].ToString() + "";
                            r1["sn"] = sn;
                            sn++;
                            r1["amount"] = Convert.ToDouble(r2["Amt"]);
                            dt1.Rows.Add(r1);
                        }
                        // Tax rows follow the heads directly, with the same count and order as in
                        // B2B for a given tax code table.
                        DataSet ds4 = global.GetDataset("select TaxName,ISNULL(SUM(a.TaxAmt), 0)  as Amount from fo_Bill_Tax a right outer join  POS_TaxCode b on a.TAXCODE=b.ID and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "'  group by TaxName", "tbl");
                        foreach (DataRow r2 in ds4.Tables[0].Rows)
                        {
                            r1 = dt1.NewRow();
                            r1["guestname"] = guestname;
                            r1["checkin"] = checkin;
                            r1["checkout"] = checkout;
                            r1["roomno"] = roomno;
                            r1["roomtype"] = roomtype;
                            r1["plan"] = mealplan;
                            r1["Pax"] = pax;
                            r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                            r1["billno"] = r["Bill_No"].ToString();
                            r1["companyname"] = companyname;
                            r1["gstin"] = gstin;
                            r1["tariff"] = tariff;
                            r1["Status"] = "Checkout";
                            r1["period"] = (checkout - checkin).TotalDays;
                            r1["Caption"] = "" + r2["TaxName"].ToString() + "";
                            r1["sn"] = sn;
                            sn++;
                            r1["amount"] = Convert.ToDouble(r2["Amount"]);
                            dt1.Rows.Add(r1);
                        }
                        // The settlement rows end the bill's block. The next bill starts again at
                        // sn 1.
                        DataSet ds5 = global.GetDataset("select Sett_desc,ISNULL(SUM(a.Amount), 0)  as Amount from fo_rec_trn a right outer join  POS_settlement_mst b on a.Pay_mode=b.ID and a.gr_no='" + sqlsafe(r["reg_no"].ToString()) + "' and Bill_No='" + sqlsafe(r["Bill_No"].ToString()) + "' and a.Status<>'C' group by Sett_desc", "tbl");
                        foreach (DataRow r2 in ds5.Tables[0].Rows)
                        {
                            r1 = dt1.NewRow();
                            r1["guestname"] = guestname;
                            r1["checkin"] = checkin;
                            r1["checkout"] = checkout;
                            r1["roomno"] = roomno;
                            r1["roomtype"] = roomtype;
                            r1["plan"] = mealplan;
                            r1["Pax"] = pax;
                            r1["dt"] = Convert.ToDateTime(r["DT"].ToString());
                            r1["billno"] = r["Bill_No"].ToString();
                            r1["companyname"] = companyname;
                            r1["gstin"] = gstin;
                            r1["tariff"] = tariff;
                            r1["Status"] = "Checkout";
                            r1["period"] = (checkout - checkin).TotalDays;
                            r1["Caption"] = "" + r2["Sett_desc"].ToString() + "";
                            r1["sn"] = sn;
                            sn++;
                            r1["amount"] = Convert.ToDouble(r2["Amount"]);
                            dt1.Rows.Add(r1);
                        }
                    }
                }
            }
            ReportDocument cryRpt;
            // FO_BILL_CHECKLIST is held in a ReportDocument variable, so only base ReportDocument
            // members are used on it below.
            cryRpt = new FO_BILL_CHECKLIST();
            // Crystal binds report fields by column name, so renaming a column in dt1 needs the
            // same change in the report.
            cryRpt.SetDataSource(dt1);
            // The POS_COMP query has no filter, so every row in that table is passed to the
            // subreport.
            DataSet ds6 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            // The first subreport receives the company name and address lines for the heading.
            cryRpt.Subreports[0].SetDataSource(ds6.Tables[0]);
            // The heading formula is a Crystal string literal, hence the single quotes around the
            // text. Dates are shown as dd/MM/yyyy, while the query uses yyyy/MM/dd. The final else
            // covers B2C.
            if (optall.Checked)
                cryRpt.DataDefinition.FormulaFields["hd"].Text = "'Bill Checklist Report(All) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            else if (optb2b.Checked)
                cryRpt.DataDefinition.FormulaFields["hd"].Text = "'Bill Checklist Report(B2B) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            else
            cryRpt.DataDefinition.FormulaFields["hd"].Text = "'Bill Checklist Report(B2C) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
            // The report is shown even when dt1 has no rows, for example when no bill falls in the
            // range or none passes the B2B or B2C test.
            global.objmain.showReportViewer(cryRpt);
        }
        /// <summary>
        /// Paints the theme gradient onto the buttons. One bitmap, sized from the Print button, is
        /// shared by every button directly on the form.
        /// </summary>
        private void ColorButton()
        {
            // The bitmap takes btnprint's size. Buttons of other sizes get the same image, laid
            // out by each button's own BackgroundImageLayout.
            Bitmap objbtnback = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics grp = Graphics.FromImage(objbtnback))
            {
                Rectangle rect = new Rectangle(0, 0, objbtnback.Width, objbtnback.Height);
                // The colours come from the main object's theme getters. Vertical mode runs the
                // blend from the first colour at the top to the second at the bottom.
                using (LinearGradientBrush gb = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(gb, rect);
                }
            }
            foreach (Control ctrl in Controls.OfType<Button>())
            {
                ctrl.BackgroundImage = objbtnback;
                // The fore colour from the theme is set together with the image, so the text
                // colour always matches the gradient each button receives.
                ctrl.ForeColor = global.objmain.Get_btnForecolor();
            }
            // The Close button is repainted red after the loop, because the loop has just given it
            // the shared theme image too. Swapping the order would leave it in the theme colours.
            Bitmap objbtncancel = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics grp = Graphics.FromImage(objbtncancel))
            {
                Rectangle rect = new Rectangle(0, 0, objbtncancel.Width, objbtncancel.Height);
                // The Close button's own bitmap runs from red at the top to dark red at the
                // bottom, sized to btnclose rather than btnprint.
                using (LinearGradientBrush gb = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(gb, rect);
                }
            }
            btnclose.BackgroundImage = objbtncancel;
            // White text is set with the red image, replacing the theme fore colour the loop gave
            // this button.
            btnclose.ForeColor = Color.White;
        }
        private void frmBillChecklist_Paint(object sender, PaintEventArgs e)
        {
            // LinearGradientBrush throws on a zero-size rectangle, such as a minimised client
            // area. The empty catch then just skips painting the background.
            try
            {
                // Passing an angle of 90 degrees runs the blend from the first theme colour at the
                // top of the client area to the second at the bottom. Each paint builds a new
                // brush and disposes it afterwards.
                using (LinearGradientBrush lg = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(lg, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Both pickers start on the application date, so printing straight away covers that single
        /// day. The buttons are coloured here, once the control sizes are known.
        /// </summary>
        private void frmBillChecklist_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }
    }
}
