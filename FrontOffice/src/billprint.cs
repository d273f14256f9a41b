/*
 * Builds and prints a checkout bill for one registration number and one bill number, with one
 * public PrintBillFormat method per report layout. Each method reads the header and footer from
 * FO_Config and fills a single summary row with guest, stay, company and total fields. It turns
 * the bill's transactions into line rows and sums the registration's settlements as advance. It
 * then stores subtotal, discount, bill amount, advance and balance as two-decimal text, binds the
 * tables to a typed Crystal report and its subreports by index, exports one fixed PDF and passes
 * the report to global.objmain.showReportViewerModal. The private find helpers each run one lookup
 * and return the last matching value or an empty string, and every value placed inside a quoted
 * SQL literal passes through SqlLiteral first.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Main;

namespace FrontOffice
{
    /// <summary>
    /// Has no fields. Each method works only from its arguments and from shared members of global,
    /// such as conn and GetDataset, so separate calls do not affect each other except that they all
    /// overwrite the same output PDF.
    /// </summary>
    class billprint
    {
        /// <summary>
        /// Ledger layout. Every charge and every one of its taxes becomes its own numbered debit
        /// row, and every settlement of the registration becomes a credit row, all bound to
        /// subreport 0 of FO_BILL_PRINT_FORMAT2. No discount is computed, so the bill amount equals
        /// the running subtotal.
        /// </summary>
        public async void PrintBillFormat2(string regno, string BillNo, bool show)
        {

            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    // Only the first FO_Config row is read. With no row, Header and Footer stay
                    // empty strings and the bill prints without them.
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();

                        billformat = Convert.ToInt32(dr["bill_Format"]);

                    }
                    dr.Dispose();
                    cmd.Dispose();

                    // dpgen is the one summary row for the main report. It is filled step by step
                    // and added to its table only after the totals are computed, so every field
                    // assignment below must come before that Add.
                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    // Nothing in this layout adds to Discount, so it stays 0 and prints as 0.00.
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string phone = "";

                    // Joins the registration's check-in detail rows with the guest master, keeping
                    // guests with flag 'F' and detail rows with SN=1. Several rows may come back,
                    // and the loop below treats each one as one more room on the bill.
                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            // guestname is empty only until the first row is read, so the first
                            // row alone supplies the name and address. The assignments after this
                            // block run for every row, so meal plan, adult count, phone, company
                            // and nationality end up holding the last row's values.
                            if (guestname == "")
                            {
                                guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            // Each room number is appended with a trailing comma; for example,
                            // rooms 101 and 102 build "101,102,", and the last comma is trimmed
                            // when the field is set.
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            string strgstno;
                            // findcompany returns the company name and hands back its GST number
                            // through the out parameter. A blank CompID gives empty strings for
                            // both without running a query.
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            // A blank Nationality id skips the lookup, so the column is left unset
                            // rather than given an empty lookup result.
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        // Every additional person on the registration is appended after " / "; for
                        // example, "Mr A" with extra guests B and C prints "Mr A / B / C". This
                        // code runs only inside the null check, so without guest data no extra
                        // names print either.
                        DataSet dspax = global.GetDataset("Select GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                        foreach (DataRow drpax in dspax.Tables[0].Rows)
                        {
                            guestname = guestname + " / " + drpax[0].ToString();
                        }

                        dpgen["GuestName"] = guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        // The check avoids Substring(0, -1), which would throw when no guest row
                        // was returned and the room list is still empty.
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    }
                    // These fields are set outside the null check so the registration number
                    // always prints. Adult and phone stay empty strings when no guest row was
                    // found.
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    // The query filters by both registration and bill number, so a bill number
                    // that belongs to another registration finds nothing and the bill number and
                    // date stay blank. With several matches, the last row's values win.
                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        dpgen["billno"] = drbb["Bill_No"].ToString();
                        // Only the date part is printed, as two-digit day, two-digit month and
                        // four-digit year. The slash in the format is replaced by the current
                        // culture's date separator.
                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    // Reads the stay dates from the check-in header. If the registration has more
                    // than one header row, the last row's values are the ones printed.
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        // hh:mm tt is a 12-hour clock with the culture's AM/PM designator, so an
                        // arrival at 14:05 prints as 02:05 with the afternoon designator. Only the
                        // time part of Arrival_Time is shown.
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        // A missing departure comes back as DBNull, whose ToString is empty. This
                        // check keeps Convert.ToDateTime from throwing on a stay with no departure
                        // recorded and leaves both departure fields blank.
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                    }
                    // dtbillPrint2 supplies the line table for the ledger subreport, with the DT,
                    // Head, sac, debit, credit, refno and sn columns filled below.
                    DataTable dtbillprint = global.dtbillPrint2();

                    // i restarts at 1 and numbers charge rows and tax rows together, in the order
                    // they are added.
                    i = 1;
                    // Joins bill transactions to the transaction head master, which supplies each
                    // charge's printable Name and HSN code. Rows with status 'C' are left out, and
                    // ordering by date and then by the head's ord column sets the print order
                    // within each day.
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.status<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        // A charge with a null Amount is skipped together with its taxes, so it
                        // changes neither the printed rows nor the subtotal.
                        if (drbill["Amount"].ToString() != "")
                        {
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            // The line label is the head name followed by the room in brackets;
                            // for example, head "Room Rent" on room 101 prints "Room Rent(101)".
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();
                            dpr["debit"] = drbill["Amount"].ToString();
                            dpr["refno"] = drbill["TRN_refNo"].ToString();
                            dpr["credit"] = "0";
                            dpr["credit"] = "0";
                            dpr["sn"] = i;
                            // subtotal accumulates every printed debit: the charges here and their
                            // taxes in the inner loop.
                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dtbillprint.Rows.Add(dpr);
                            i++;
                            // A charge's taxes are found by its TRN_RefNo together with its date,
                            // written as yyyy/MM/dd inside the literal. Tax rows saved under
                            // another date for the same reference are not picked up.
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                // Each tax becomes a debit row directly under its charge, numbered
                                // after it, with no HSN or reference. For example, a 1000 charge
                                // with CGST 60 and SGST 60 produces rows 1, 2 and 3 and adds 1120
                                // to subtotal.
                                dpr = dtbillprint.NewRow();
                                dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                                dpr["Head"] = drt["TaxName"].ToString();
                                dpr["debit"] = drt["TaxAmt"].ToString();
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                                dpr["credit"] = "0";
                                dpr["credit"] = "0";
                                dpr["sn"] = i;
                                dtbillprint.Rows.Add(dpr);
                                i++;

                            }


                        }
                    }
                    // Settlements are read for the whole registration, not just this bill, leaving
                    // out rows with status 'C'. Joining PAY_MODE to the settlement master gives
                    // each payment mode's description for the row label.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' ", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        // Each settlement is printed as a credit row. Its amount is added to
                        // advance, so when the loop ends advance holds their total; the balance
                        // below takes them off the bill amount once.
                        DataRow dpr = dtbillprint.NewRow();
                        dpr["DT"] = Convert.ToDateTime(drsett["dt"]);
                        dpr["Head"] = drsett["SETT_DESC"].ToString();
                        dpr["debit"] = 0;
                        dpr["credit"] = drsett["Amount"].ToString();
                        dpr["refno"] = drsett["ref_No"].ToString();
                        dpr["sn"] = i;
                        dtbillprint.Rows.Add(dpr);
                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // This layout has no rounding step, so fractional tax amounts carry through to
                    // BillAmount and Balance, which are only formatted to two decimals.
                    billamount = subtotal - Discount;
                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    // The summary row is added only now, once every header, guest, stay and total
                    // field has been set.
                    dtbillprintgeneral.Rows.Add(dpgen);


                    // The company header table is built in code with lowercase column names. The
                    // later writes to "Phone", "Email" and "Web" still reach the phone, email and
                    // web columns, because DataRow lookup by name falls back to a case-insensitive
                    // match.
                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    // The adapter uses the shared connection. Fill opens the connection only if it
                    // is closed and closes it again afterwards, so the connection is left in the
                    // state it was found.
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        dp["Web"] = "Website: " + drh["Website"].ToString();
                        // POS_config is queried once per company row, and when it has several rows
                        // the last Report_logo is kept. The value goes into the byte[] logo column
                        // for the header subreport.
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    // The plain ReportDocument is replaced at once by the typed report class. Its
                    // subreport indexes are fixed by that report's design, so each index below
                    // must match the subreport that expects that table's columns: here, 0 takes
                    // the ledger lines and 1 the company header.
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT2();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strq = cryRpt.Subreports[1].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    // The folder is created before export because the PDF cannot be written into a
                    // missing directory. /Doc and /DOC name the same folder, because Windows paths
                    // are not case-sensitive.
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    // Any earlier fobill.PDF is removed first. The one fixed path therefore always
                    // holds the last bill printed by any format, and earlier bills are not kept.
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    // The report is shown only after the PDF is written, so if the export throws,
                    // the on-screen report is skipped as well.
                    global.objmain.showReportViewerModal(cryRpt);

                }

                catch (Exception ex)
                {

                }
            }
            catch(Exception ex)
            {

            }
        }
        string findcgstpercentage(string taxid)
        {
            string ss = "";
            DataSet ds = global.GetDataset("select Factor from POS_TAXSTRUTRN where TaxCodeID='" + SqlLiteral(taxid) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ss = dr[0].ToString();
            }
            return ss;
        }
        /// <summary>
        /// Returns the TaxName of one POS_TAXCODE id, or an empty string for an unknown id. Formats
        /// 4 to 9 use it to label the rows of their tax summary subreport.
        /// </summary>
        string findtaxname(string taxid)
        {
            string ss = "";
            DataSet ds = global.GetDataset("select TaxName from POS_TAXCODE where ID='" + SqlLiteral(taxid) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ss = dr[0].ToString();
            }
            return ss;
        }
        /// <summary>
        /// Columnar layout. Each charge becomes one row carrying its CGST, SGST and IGST rates and
        /// amounts side by side, plus a row total. Settlements are listed by a separate subreport,
        /// and a discount taken from each charge's Disc percentage comes off before the bill amount
        /// is rounded to whole units.
        /// </summary>
        public async void PrintBillFormat3(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string phone = "";

                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        DataSet dspax = global.GetDataset("Select GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                        foreach (DataRow drpax in dspax.Tables[0].Rows)
                        {
                            guestname = guestname + " / " + drpax[0].ToString();
                        }

                        dpgen["GuestName"] = guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    // This layout prints Bill_No exactly as stored, with no prefix handling.
                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        dpgen["billno"] = drbb["Bill_No"].ToString();
                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                    }
                    // dtbillPrint3 holds one row per charge, with Amount, a rate and tax amount
                    // pair for each tax type, and a total. Formats 3 to 10 share this row shape.
                    DataTable dtbillprint = global.dtbillPrint3();

                    i = 1;
                    // Same charge query as the ledger layout, but each charge now yields a single
                    // row, and its taxes are folded into that row's columns instead of being
                    // listed beneath it.
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            // dbltot is the row total for this charge. It starts from the
                            // undiscounted amount and grows by each tax amount found below.
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();
                            dpr["Amount"] = drbill["Amount"].ToString();
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]);
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;

                            // Taxes are matched to the charge by reference number and by date, as
                            // in the ledger layout.
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                // TaxType "0" fills the CGST pair, "1" the SGST pair, and any
                                // other value the IGST pair. If a charge carries two taxes of one
                                // type, the later one overwrites that pair, while both amounts
                                // still add to the row total and to subtotal.
                                if (drt["TaxType"].ToString() == "0")
                                {
                                    // The rate column gets whatever findcgstpercentage returns for
                                    // this tax code.
                                    dpr["cgst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    dpr["sgst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    dpr["igst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                // subtotal here is gross: undiscounted charges plus every tax
                                // amount.
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                            }
                            // Continuing the example above with CGST and SGST of 180 each, total
                            // is 2000 + 180 + 180 = 2360.
                            dpr["total"] = dbltot;
                            dtbillprint.Rows.Add(dpr);

                        }
                    }
                    // Settlements for every bill of the registration are read, because no bill
                    // number filter applies. Here they are only summed into advance, and the raw
                    // rows go to subreport 2 to be listed.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' ", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // The discount comes off the gross subtotal, and the result is rounded to
                    // whole units with Math.Round's default round-half-to-even rule. For example,
                    // 2360 − 200 = 2160, while a difference of 2160.5 would give 2160 and one of
                    // 2161.5 would give 2162.
                    billamount = Math.Round(subtotal - Discount, 0);
                    // advance is not rounded, so balance can carry decimals even though BillAmount
                    // is whole.
                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT3();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[1].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    // Subreport 2 receives the settlement table as the query returned it, so its
                    // column names are those of the select list.
                    cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);
                }

                catch (Exception ex)
                {

                }
            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Layout with per-charge tax columns, a tax summary subreport and the room category. It
        /// also takes in charges of the registration that carry no bill number and prints each
        /// charge's Amount after its discount. It rounds the subtotal before the discount is taken
        /// and then rounds the bill amount again.
        /// </summary>
        public async void PrintBillFormat4(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string roomcategory = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string phone = "";

                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            // Each room row overwrites roomcategory, so a stay that spans rooms of
                            // different types prints only the type of the last room row.
                            roomcategory= findroomcategory(drg["Room_No"].ToString());
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        DataSet dspax = global.GetDataset("Select GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                        foreach (DataRow drpax in dspax.Tables[0].Rows)
                        {
                            guestname = guestname + " / " + drpax[0].ToString();
                        }

                        dpgen["GuestName"] = guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        // roomcategory is written inside the null check, so without guest data the
                        // field stays unset.
                        dpgen["roomcategory"] = roomcategory;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        // Looks up the name of the transaction head whose Head is 'Food &
                        // Beverage'. When several heads have that Head, only the last name
                        // returned is compared below.
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        // When global.printheads equals that head name wrapped in single quotes,
                        // the bill number goes through global.GetPrefix before printing. For any
                        // other value, or when no such head exists, Bill_No prints as stored.
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        // The bill date is printed whichever branch chose the bill number.
                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    // dttax gathers one row per tax line for the tax summary subreport. Every row
                    // gets prnord 0, so nothing here ranks them, and they stay in the order they
                    // were added.
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    // Rows of this registration whose Bill_No is null are included alongside the
                    // bill's own rows, so charges not yet assigned to a bill also print and count
                    // in every total.
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and (Bill_No='" + SqlLiteral(BillNo) + "' or Bill_No is null) order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();

                            // The printed Amount is net of discount; for example, 1500 with Disc
                            // 20 prints 1200. dbltot starts from the same net figure, so in this
                            // layout the row total is net charge plus taxes.
                            dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            // subtotal still takes the undiscounted amount. The discount is
                            // gathered separately in Discount and subtracted once at the end.
                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;

                            // Taxes for unbilled rows are found the same way, by reference and
                            // date, so they too reach the row and the tax summary.
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                DataRow drtaxp = dttax.NewRow();
                                // Each tax line also goes to the summary, with its taxable base
                                // from TaxOnAmt and its amount from TaxAmt, both as two-decimal
                                // text. The same tax name can therefore appear once per charge.
                                drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                                drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                                drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                                drtaxp["prnord"] = 0;
                                dttax.Rows.Add(drtaxp);

                                if (drt["TaxType"].ToString() == "0")
                                {
                                    dpr["cgst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    dpr["sgst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    dpr["igst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }

                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);

                            }
                            dpr["total"] = dbltot;

                            dtbillprint.Rows.Add(dpr);
                        }
                    }
                    // Only settlements recorded against this bill number are counted here, unlike
                    // the ledger and Format3 layouts.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' and Bill_No='"+SqlLiteral(BillNo)+"'", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // subtotal is rounded before the discount is taken, and the difference is
                    // rounded again. For example, a subtotal of 1679.60 becomes 1680, and with a
                    // discount of 300.40 the bill amount is 1379.60, rounded to 1380. The rounded
                    // subtotal is also the value that prints.
                    subtotal = Math.Round(subtotal, 0);
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);
                    
                    // balance is the rounded bill amount minus the unrounded advance. It is
                    // negative when more has been paid than billed.
                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        // The Website label is written only when a website is recorded. An empty
                        // one leaves the field null instead of printing a bare "Website: " label.
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT4();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[1].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    // Subreport 3 receives the tax summary rows built in the charge loop, after
                    // subreport 0 has the charge rows.
                    cryRpt.Subreports[3].SetDataSource(dttax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);

                }

                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same columns and tax summary as Format4, but limited to rows carrying this bill number,
        /// with a Days field for the length of stay and without the room category. Errors here are
        /// reported to the user in a message box.
        /// </summary>
        public async void PrintBillFormat5(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string phone = "";

                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        DataSet dspax = global.GetDataset("Select GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                        foreach (DataRow drpax in dspax.Tables[0].Rows)
                        {
                            guestname = guestname + " / " + drpax[0].ToString();
                        }

                        dpgen["GuestName"] = guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                        // Days is the whole-day difference between the departure and arrival
                        // dates; for example, an arrival three calendar days before departure
                        // gives 3. TimeSpan.Days drops any fraction, and without a departure date
                        // the field stays unset.
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Days"] = (Convert.ToDateTime(drc["Dep_date"].ToString()) - Convert.ToDateTime(drc["Arrival_Date"])).Days.ToString();
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    // Only rows carrying this exact bill number are read, so unbilled charges are
                    // left out of this layout.
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();

                            // Amount prints net of discount, but dbltot starts from the gross
                            // amount, so in this layout the row total is gross charge plus taxes.
                            // For example, 1000 at Disc 10 prints 900, and with 90 of tax the
                            // total is 1090.
                            dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]);
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;

                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                DataRow drtaxp = dttax.NewRow();
                                drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                                drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                                drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                                drtaxp["prnord"] = 0;
                                dttax.Rows.Add(drtaxp);
                                if (drt["TaxType"].ToString() == "0")
                                {
                                    dpr["cgst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    dpr["sgst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    dpr["igst"] = findcgstpercentage(drt["ID"].ToString());
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                            }
                            dpr["total"] = dbltot;

                            dtbillprint.Rows.Add(dpr);
                        }
                    }
                    // Settlements are limited to this bill, and the same table is handed to
                    // subreport 2 to list them.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // Only the bill amount is rounded, and subtotal keeps its decimals. For
                    // example, a subtotal of 1090.40 with a discount of 100 gives 990.40, printed
                    // as BillAmount 990.00 beside a subtotal of 1090.40.
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);
                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT5();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[1].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    cryRpt.Subreports[3].SetDataSource(dttax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);


                }
                catch (Exception ex)
                {
                    // Any error while building, exporting or showing the report is displayed in a
                    // message box with the exception text, and the method then returns.
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
            catch(Exception ex)
            {
                // Errors from the tax-code reads that come before the inner block are reported the
                // same way.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    
        /// <summary>
        /// Maps a room number to its room type name through FO_ROOM_MST's Room_Type id and
        /// FO_ROOM_Type_Mst. An unknown room gives an empty string, and if the number matches rooms
        /// of several types, the last one returned is used.
        /// </summary>
        string findroomcategory(string roomno)
        {
            string ss = "";
            DataSet ds = global.GetDataset("select Room_Type from FO_ROOM_Type_Mst where ID in(select Room_Type from FO_ROOM_MST WHERE ROOMNO='"+SqlLiteral(roomno)+"')", "TBL");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ss = dr["Room_Type"].ToString();
            }
            return ss;
        }

        /// <summary>
        /// Like Format5, but it prints the room category instead of the Days field and shows one
        /// combined tax rate per charge instead of separate rates. It also passes each settlement's
        /// Remark to the settlement subreport.
        /// </summary>
        public async void PrintBillFormat6(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string phone = "";

                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";
                        string roomcategory = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            // As in Format4, the category comes from the last room row processed.
                            roomcategory = findroomcategory(drg["Room_No"].ToString());
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        DataSet dspax = global.GetDataset("Select GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                        foreach (DataRow drpax in dspax.Tables[0].Rows)
                        {
                            guestname = guestname + " / " + drpax[0].ToString();
                        }

                        dpgen["GuestName"] = guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                        dpgen["roomcategory"] = roomcategory;
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();

                            dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]);
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;
                            // taxper is reset for each charge and collects the rates of all of
                            // that charge's taxes.
                            double taxper = 0;
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                DataRow drtaxp = dttax.NewRow();
                                drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                                drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                                drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                                drtaxp["prnord"] = 0;
                                dttax.Rows.Add(drtaxp);
                                if (drt["TaxType"].ToString() == "0")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));

                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                // The running sum is written to the cgst column after each tax, so
                                // the last write holds the charge's combined rate; for example,
                                // CGST 9 and SGST 9 print 18. The sgst and igst rate columns are
                                // never written in this layout, while their tax amount columns
                                // still are.
                                dpr["cgst"] = taxper;
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                            }
                            dpr["total"] = dbltot;

                            dtbillprint.Rows.Add(dpr);
                        }
                    }
                    // Remark is added to the select list so the settlement subreport has it, and
                    // only this bill's settlements are read.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // The bill amount is the gross subtotal minus the discount, rounded to whole
                    // units, while subtotal prints unrounded.
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);

                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT6();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[1].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    // Subreport indexes here match Format4 and Format5: 0 lines, 1 header, 2
                    // settlements and 3 tax summary.
                    cryRpt.Subreports[3].SetDataSource(dttax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);

                }
                catch (Exception ex)
                {

                }
            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Like Format6, but it prints extra guests through their own subreport instead of
        /// appending them to the name, and passes the stay length in days to the report's rnight
        /// formula. Rows whose MOD_CODE is "S" are labelled with their Remark instead of the room.
        /// </summary>
        public async void PrintBillFormat7(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string phone = "";

                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";
                        string roomcategory = "";
                        // title is kept apart from the name, so it is written once, in front of
                        // the first guest's name only.
                        string title = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                title = drg["Title"].ToString() ;
                                guestname = drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            roomcategory = findroomcategory(drg["Room_No"].ToString());
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        // Extra guests are not appended in this layout, so the name line is just
                        // the title and the first guest; for example, title "Mrs" and name "X"
                        // print "Mrs X".
                        dpgen["GuestName"] = title +" " +guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                        dpgen["roomcategory"] = roomcategory;
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    // Extra guests are read as one computed column, made of the title, a space and
                    // the name, and are bound to subreport 2. Under SQL Server's default
                    // concatenation setting, a NULL title makes that value NULL.
                    DataSet dsextrapax = global.GetDataset("Select title + ' '+ GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    double df = 0;
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                        DateTime dta =Convert.ToDateTime(drc["Arrival_Date"]);
                        // Without a departure date, the stay is measured up to the current moment,
                        // so printing the same bill later gives a larger value.
                        DateTime dtd=DateTime.Now;
                        if (drc["Dep_date"].ToString() != "")
                            dtd = Convert.ToDateTime(drc["Dep_Date"]);
                        // df keeps fractions: for example, an arrival date stored at midnight and
                        // a current time two days and 18 hours later give 2.75. With several
                        // check-in rows, the last one sets df.
                        df = (dtd - dta).TotalDays;
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            // Rows whose MOD_CODE is "S" are labelled with the head name and their
                            // Remark in brackets instead of the room number.
                            if (drbill["MOD_CODE"].ToString() == "S")
                                dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Remark"].ToString() + ")";
                            else
                                dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();

                            dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]);
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;
                            double taxper = 0;
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                DataRow drtaxp = dttax.NewRow();
                                drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                                drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                                drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                                drtaxp["prnord"] = 0;
                                dttax.Rows.Add(drtaxp);
                                if (drt["TaxType"].ToString() == "0")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));

                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                dpr["cgst"] = taxper;
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                            }
                            dpr["total"] = dbltot;

                            dtbillprint.Rows.Add(dpr);
                        }
                    }
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // The bill amount is rounded to whole units, while subtotal and discount print
                    // with their decimals.
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);

                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT7();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[0].Name;
                    // This report has five subreports: 0 lines, 1 header, 2 extra guests, 3
                    // settlements and 4 tax summary. The indexes therefore differ from the earlier
                    // formats.
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[3].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    cryRpt.Subreports[4].SetDataSource(dttax);
                    cryRpt.Subreports[2].SetDataSource(dsextrapax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    // df becomes the text of the rnight formula, so it must be set before export
                    // for the PDF and the viewer to show it. ToString uses the current culture's
                    // number format, so under a culture with a decimal comma, 2.75 is written as
                    // 2,75.
                    cryRpt.DataDefinition.FormulaFields["rnight"].Text = df.ToString();
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);
                }

                catch (Exception ex)
                {

                }
            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Same as Format7, with the guest's identity number from ID_NO added to the summary row.
        /// </summary>
        public async void PrintBillFormat8(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string IDNo = "";
                    string phone = "";

                    // The guest query also selects b.ID_NO for the IDNo field.
                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title,b.ID_NO from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";
                        string roomcategory = "";
                        string title = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                title = drg["Title"].ToString();
                                guestname = drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            roomcategory = findroomcategory(drg["Room_No"].ToString());
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            // Like the other guest fields, IDNo ends up holding the last row's
                            // value.
                            IDNo = drg["ID_No"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        dpgen["GuestName"] = title + " " + guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                        dpgen["roomcategory"] = roomcategory;
                        // IDNo is set inside the null check, so without guest data the field stays
                        // unset.
                        dpgen["IDNo"] = IDNo;
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    // The extra-guest query and the rnight stay length are built here exactly as
                    // in Format7.
                    DataSet dsextrapax = global.GetDataset("Select title + ' '+ GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    double df = 0;
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                        DateTime dta = Convert.ToDateTime(drc["Arrival_Date"]);
                        DateTime dtd = DateTime.Now;
                        if (drc["Dep_date"].ToString() != "")
                            dtd = Convert.ToDateTime(drc["Dep_Date"]);
                        df = (dtd - dta).TotalDays;
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            if (drbill["MOD_CODE"].ToString() == "S")
                                dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Remark"].ToString() + ")";
                            else
                                dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();

                            dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]);
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;
                            double taxper = 0;
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                DataRow drtaxp = dttax.NewRow();
                                drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                                drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                                drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                                drtaxp["prnord"] = 0;
                                dttax.Rows.Add(drtaxp);
                                if (drt["TaxType"].ToString() == "0")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));

                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                dpr["cgst"] = taxper;
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                            }
                            dpr["total"] = dbltot;

                            dtbillprint.Rows.Add(dpr);
                        }
                    }
                    // Settlements are limited to this bill number, as in Format7, and are also
                    // bound to subreport 3.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);

                    balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT8();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[0].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[3].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    cryRpt.Subreports[4].SetDataSource(dttax);
                    cryRpt.Subreports[2].SetDataSource(dsextrapax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.DataDefinition.FormulaFields["rnight"].Text = df.ToString();
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);
                }

                catch (Exception ex)
                {

                }
            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Same as Format8, except that settlements are read for the whole registration rather than
        /// for this bill. The printed advance is capped at the bill amount, so the balance never
        /// goes below zero.
        /// </summary>
        public async void PrintBillFormat9(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {
                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string IDNo = "";
                    string phone = "";

                    // Guest, stay, bill-number and extra-guest handling are the same as in
                    // Format8. Only the settlement scope and the advance cap below differ.
                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title,b.ID_NO from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";
                        string roomcategory = "";
                        string title = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                title = drg["Title"].ToString();
                                guestname = drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            roomcategory = findroomcategory(drg["Room_No"].ToString());
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            IDNo = drg["ID_No"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());
                        }

                        dpgen["GuestName"] = title + " " + guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                        dpgen["roomcategory"] = roomcategory;
                        dpgen["IDNo"] = IDNo;
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    DataSet dsextrapax = global.GetDataset("Select title + ' '+ GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    double df = 0;
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                        DateTime dta = Convert.ToDateTime(drc["Arrival_Date"]);
                        DateTime dtd = DateTime.Now;
                        if (drc["Dep_date"].ToString() != "")
                            dtd = Convert.ToDateTime(drc["Dep_Date"]);
                        df = (dtd - dta).TotalDays;
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    dsbill = global.GetDataset("select * from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt,b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                            if (drbill["MOD_CODE"].ToString() == "S")
                                dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Remark"].ToString() + ")";
                            else
                                dpr["Head"] = drbill["Name"].ToString() + "(" + drbill["Room_No"].ToString() + ")";
                            dpr["sac"] = drbill["HSN"].ToString();

                            dpr["Amount"] = Convert.ToDouble(drbill["Amount"].ToString()) - Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            dpr["refno"] = drbill["TRN_refNo"].ToString();

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);
                            dbltot = Convert.ToDouble(drbill["Amount"]);
                            Discount += Convert.ToDouble(drbill["Amount"]) * Convert.ToDouble(drbill["Disc"]) / 100;
                            i++;
                            double taxper = 0;
                            DataSet dstax = global.GetDataset("select * from FO_TRN_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and TRN_RefNo='" + SqlLiteral(drbill["TRN_RefNo"].ToString()) + "' and DT='" + Convert.ToDateTime(drbill["dt"].ToString()).ToString("yyyy/MM/dd") + "'", "tbl");
                            foreach (DataRow drt in dstax.Tables[0].Rows)
                            {
                                DataRow drtaxp = dttax.NewRow();
                                drtaxp["taxable"] = Convert.ToDouble(drt["TaxOnAmt"]).ToString("0.00");
                                drtaxp["tax"] = Convert.ToDouble(drt["TaxAmt"]).ToString("0.00");
                                drtaxp["taxname"] = findtaxname(drt["ID"].ToString());
                                drtaxp["prnord"] = 0;
                                dttax.Rows.Add(drtaxp);
                                if (drt["TaxType"].ToString() == "0")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["cgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else if (drt["TaxType"].ToString() == "1")
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["sgsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                else
                                {
                                    taxper += Convert.ToDouble(findcgstpercentage(drt["ID"].ToString()));
                                    dpr["igsttax"] = drt["TaxAmt"].ToString();
                                    dbltot += Convert.ToDouble(drt["TaxAmt"].ToString());
                                }
                                dpr["cgst"] = taxper;
                                subtotal = subtotal + Convert.ToDouble(drt["TaxAmt"]);
                            }
                            dpr["total"] = dbltot;

                            dtbillprint.Rows.Add(dpr);
                        }
                    }
                    // No bill number filter applies here, so payments made against other bills of
                    // the same registration count toward advance and are listed in subreport 3.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' ", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {
                        advance += Convert.ToDouble(drsett["Amount"]);
                    }
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);
                    // Advance is capped at the bill amount. For example, a bill of 1020 with 1500
                    // paid prints advance 1020 and balance 0, while 800 paid prints advance 800
                    // and balance 220.
                    if (advance >= billamount)
                    {
                        advance = billamount;
                        balance = 0;
                    }
                    else
                        balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT9();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[0].Name;
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[3].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    cryRpt.Subreports[4].SetDataSource(dttax);
                    cryRpt.Subreports[2].SetDataSource(dsextrapax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    // rnight gets the stay length computed from the check-in dates, the same way
                    // as in Format7 and Format8.
                    cryRpt.DataDefinition.FormulaFields["rnight"].Text = df.ToString();
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);
                }

                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Summary layout. Charges are grouped by head into one line each, net of discount,
        /// followed by one line per tax name from the bill's tax table. Settlements for the whole
        /// registration count as advance, capped at the rounded bill amount, and the stay length
        /// goes to rnight.
        /// </summary>
        public async void PrintBillFormat10(string regno, string BillNo, bool show)
        {
            try
            {
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();

                try
                {

                    DataSet dsbill = new DataSet();
                    string Header = "";
                    string Footer = "";
                    int billformat = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select * from FO_Config ";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Header = dr["Bill_Header"].ToString();
                        Footer = dr["Bill_Footer"].ToString();
                        billformat = Convert.ToInt32(dr["bill_Format"]);
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    DataTable dtbillprintgeneral = global.dtbillPrintGeneral();
                    DataRow dpgen = dtbillprintgeneral.NewRow();
                    dpgen["Header"] = Header;
                    dpgen["Footer"] = Footer;
                    string guestname = "";
                    string guestaddress = "";
                    string mealplan = "";
                    string adult = "";
                    double Discount = 0;
                    double subtotal = 0;
                    double taxes = 0;
                    double advance = 0;
                    double balance = 0;
                    double billamount = 0;
                    string IDNo = "";
                    string phone = "";

                    // The guest lookup and the extra-guest and stay-length handling follow Format8
                    // and Format9.
                    DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1,b.Address_Line2,a.Adult,b.Phone,a.CompID,b.Nationality,b.Title,b.ID_NO from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1 ", "tbl");
                    if (ds1 != null)
                    {
                        string roomnos = "";
                        string roomcategory = "";
                        string title = "";

                        foreach (DataRow drg in ds1.Tables[0].Rows)
                        {
                            if (guestname == "")
                            {
                                title = drg["Title"].ToString();
                                guestname = drg["GuestName"].ToString();
                                guestaddress = drg["Address_Line1"].ToString() + "\n" + drg["Address_Line2"].ToString();
                            }
                            roomnos = roomnos + drg["Room_No"].ToString() + ",";
                            roomcategory = findroomcategory(drg["Room_No"].ToString());
                            mealplan = drg["Meal_Plan"].ToString();
                            adult = drg["Adult"].ToString();
                            phone = drg["Phone"].ToString();
                            IDNo = drg["ID_No"].ToString();
                            string strgstno;
                            dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                            dpgen["GSTIN"] = strgstno;
                            if (drg["Nationality"].ToString() != "")
                                dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                        }

                        dpgen["GuestName"] = title + " " + guestname;
                        dpgen["GuestAddress"] = guestaddress;
                        dpgen["mealplan"] = mealplan;
                        if (roomnos != "")
                            dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                        dpgen["roomcategory"] = roomcategory;
                        dpgen["IDNo"] = IDNo;
                    }
                    dpgen["regno"] = regno;
                    dpgen["Adult"] = adult;
                    dpgen["Phone"] = phone;

                    DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                    foreach (DataRow drbb in dsbills.Tables[0].Rows)
                    {
                        string strhead = "";
                        DataSet dsfood = global.GetDataset("Select Name from FO_Transaction_Head_Mst where Head='Food & Beverage'", "tbl");
                        foreach (DataRow drfood in dsfood.Tables[0].Rows)
                        {
                            strhead = drfood["Name"].ToString();
                        }
                        if (global.printheads == "'" + strhead + "'")
                        {
                            dpgen["billno"] = global.GetPrefix(drbb["Bill_No"].ToString());

                        }
                        else
                        {
                            dpgen["billno"] = drbb["Bill_No"].ToString();
                        }

                        dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                    }
                    DataSet dsextrapax = global.GetDataset("Select title + ' '+ GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    double df = 0;
                    DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drc in dsc.Tables[0].Rows)
                    {
                        dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                        dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                        if (drc["Dep_date"].ToString() != "")
                            dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                        if (drc["Dep_Time"].ToString() != "")
                            dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                        dpgen["uid"] = drc["CO_UID"].ToString();
                        DateTime dta = Convert.ToDateTime(drc["Arrival_Date"]);
                        DateTime dtd = DateTime.Now;
                        if (drc["Dep_date"].ToString() != "")
                            dtd = Convert.ToDateTime(drc["Dep_Date"]);
                        df = (dtd - dta).TotalDays;
                    }
                    DataTable dtbillprint = global.dtbillPrint3();
                    DataTable dttax = global.dttaxprn();

                    i = 1;
                    i = 1;
                    // Charges are summed per head in SQL as Amount less Disc percent; for example,
                    // two Room Rent rows of 1000 and 1200 at Disc 10 give one line of 1980. A row
                    // with NULL Amount or NULL Disc makes that expression NULL, which SUM ignores.
                    // Grouping by Name, HSN and Ord means a head with two HSN codes prints twice.
                    dsbill = global.GetDataset("select Sum(Amount-Amount*Disc/100) as Amount,Name,HSN,Ord from FO_BILL_TRN a,fo_Transaction_Head_Mst b where a.TRN_Type=b.Code and REG_No='" + SqlLiteral(regno) + "' and a.STatus<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' group by Name,HSN,ord order by b.ord", "tbl");

                    foreach (DataRow drbill in dsbill.Tables[0].Rows)
                    {
                        // A head whose sum is NULL, because every contributing expression was
                        // NULL, is skipped.
                        if (drbill["Amount"].ToString() != "")
                        {
                            double dbltot = 0;
                            DataRow dpr = dtbillprint.NewRow();
                            // These lines carry no date or reference number, only the head name,
                            // the HSN code and the amount.
                            dpr["Head"] = drbill["Name"].ToString();
                            dpr["sac"] = drbill["HSN"].ToString();

                            // Amount is already net of discount, so it goes straight to the row
                            // and to subtotal, and Discount stays 0.
                            dpr["Amount"] =Convert.ToDouble(drbill["Amount"]).ToString("0.00");
                             i++;

                            subtotal = subtotal + Convert.ToDouble(drbill["Amount"]);


                             dtbillprint.Rows.Add(dpr);
                        }
                    }
                    // Taxes come from the bill-level tax table, filtered by bill number only and
                    // summed per tax name; for example, all CGST rows of the bill become one line.
                    DataSet dstax = global.GetDataset("select sum(TaxAmt) as Tax,TaxName from FO_Bill_TAX a,POS_TAXCODE b where a.TaxCode=b.ID and Bill_No='"+SqlLiteral(BillNo)+"' group by TaxName ", "tbl");
                    foreach (DataRow drtax in dstax.Tables[0].Rows)
                    {
                                // Tax lines are appended after all charge lines, with an empty
                                // HSN, and are added to subtotal, so subtotal ends as net charges
                                // plus taxes.
                                DataRow dpr = dtbillprint.NewRow();
                                dpr["Head"] = drtax["TaxName"].ToString();
                                dpr["sac"] = "";
                                dpr["Amount"] = Convert.ToDouble(drtax["Tax"]).ToString("0.00");
                               
                                subtotal += Convert.ToDouble(drtax["Tax"]);
                                dtbillprint.Rows.Add(dpr);

                    }
                    // Settlements are read for the whole registration, as in Format9.
                    DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC,Remark from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' ", "tax");
                    foreach (DataRow drsett in dssett.Tables[0].Rows)
                    {

                        advance += Convert.ToDouble(drsett["Amount"]);

                    }
                    // With Discount at 0, the bill amount is the subtotal rounded to whole units;
                    // for example, 1980 + 178.20 = 2158.20 becomes 2158.
                    billamount = subtotal - Discount; billamount = Math.Round(billamount, 0);
                    // Same cap as Format9: an advance larger than the bill amount is printed as
                    // the bill amount, and balance as 0.
                    if (advance >= billamount)
                    {
                        advance = billamount;
                        balance = 0;
                    }
                    else
                        balance = billamount - advance;
                    dpgen["BillAmount"] = billamount.ToString("0.00");
                    dpgen["subtotal"] = subtotal.ToString("0.00");
                    dpgen["Advance"] = advance.ToString("0.00");
                    dpgen["Balance"] = balance.ToString("0.00");
                    dpgen["Discount"] = Discount.ToString("0.00");
                    dtbillprintgeneral.Rows.Add(dpgen);


                    DataTable dth = new DataTable("hd");
                    dth.Columns.Add("compname", typeof(string));
                    dth.Columns.Add("add1", typeof(string));
                    dth.Columns.Add("add2", typeof(string));
                    dth.Columns.Add("add3", typeof(string));
                    dth.Columns.Add("phone", typeof(string));
                    dth.Columns.Add("web", typeof(string));
                    dth.Columns.Add("email", typeof(string));
                    dth.Columns.Add("mobile", typeof(string));
                    dth.Columns.Add("logo", typeof(byte[]));
                    SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,Website from POS_COMP ", global.conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow drh in ds.Tables[0].Rows)
                    {
                        DataRow dp = dth.NewRow();
                        dp["compname"] = drh["comp_name"].ToString();
                        dp["add1"] = drh["add1"].ToString();
                        dp["add2"] = drh["add2"].ToString();
                        dp["add3"] = drh["add3"].ToString();
                        dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                        dp["Email"] = "Email: " + drh["Email"].ToString();
                        if (drh["website"].ToString() != "")
                            dp["Web"] = "Website: " + drh["Website"].ToString();
                        DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                        foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                        {
                            dp["logo"] = drlogo["Report_logo"];
                        }
                        dth.Rows.Add(dp);
                    }

                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                    cryRpt = new Report.FO_BILL_PRINT_FORMAT10();
                    cryRpt.SetDataSource(dtbillprintgeneral);
                    string strw = cryRpt.Subreports[3].Name;
                    // This report has no tax summary subreport: 0 takes the grouped lines, 1 the
                    // header, 2 the extra guests and 3 the settlements.
                    cryRpt.Subreports[1].SetDataSource(dth);
                    cryRpt.Subreports[3].SetDataSource(dssett.Tables[0]);
                    cryRpt.Subreports[0].SetDataSource(dtbillprint);
                    cryRpt.Subreports[2].SetDataSource(dsextrapax);
                    if (!Directory.Exists(Application.StartupPath + "/Doc"))
                        Directory.CreateDirectory(Application.StartupPath + "/Doc");
                    if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                        File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                    cryRpt.DataDefinition.FormulaFields["rnight"].Text = df.ToString();
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                    global.objmain.showReportViewerModal(cryRpt);
                }

                catch (Exception ex)
                {

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the Nationality text for a POS_Geography id, or an empty string for an unknown
        /// id; when several rows match, the last one wins.
        /// </summary>
        string findnationality(string id)
        {
            string ss = "";
            DataSet ds = global.GetDataset("select Nationality from POS_Geography where ID='" + SqlLiteral(id) + "'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ss = dr[0].ToString();
            }
            return ss;
        }
        /// <summary>
        /// Returns the company name for a FO_Company_Master id and passes its GST number back
        /// through gstno. gstno is cleared first so it is always assigned, and a blank id returns
        /// empty strings without running a query.
        /// </summary>
        string findcompany(string compid, out string gstno)
        {
            string ss = "";
            gstno = "";
            if (compid != "")
            {
                DataSet ds = global.GetDataset("select Name,GST_NO from FO_Company_Master where ID='" + SqlLiteral(compid) + "'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ss = dr["Name"].ToString();
                    gstno = dr["GST_NO"].ToString();
                }
            }
            return ss;
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted SQL literal; for example,
        /// A'1 becomes A''1. A null value is returned as null, and concatenating it produces the
        /// empty literal ''.
        /// </summary>
        static string SqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Grid layout. For each date on the bill, every transaction head gets a line with that
        /// day's total, so heads with no charge show 0. Taxes are computed per line through
        /// global.objmain.CalculateTax rather than read from stored tax rows, and are gathered per
        /// tax name into the summary table. The bill amount is subtotal minus discount plus those
        /// taxes, with no rounding.
        /// </summary>
        public async void PrintBillFormat1(string regno, string BillNo, bool show)
        {
            try
            {
                // The count sizes m_strTax so that it has exactly one slot per tax code with
                // status 'A'.
                int taxcount = 0;
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd1.Connection = global.conn;
                SqlDataReader dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    taxcount = Convert.ToInt32(dr[0].ToString());
                }
                dr.Dispose();
                cmd1.Dispose();
                string[,] m_strTax = new string[taxcount, 5];
                // Tax codes are loaded in prnord order, and each code's index in that order later
                // becomes its summary row's prnord.
                cmd1.CommandText = "Select Taxname,IS_Manual,ID from POS_TAXCODE where status='A' order by prnord ";
                cmd1.Connection = global.conn;
                int i = 0;
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    m_strTax[i, 0] = dr[0].ToString();
                    m_strTax[i, 3] = dr[1].ToString();
                    m_strTax[i, 4] = dr[2].ToString();
                    i++;
                }
                dr.Dispose();
                cmd1.Dispose();


                // This method has no inner try block, so the single catch at the end covers the
                // whole print.
                DataSet dsbill = new DataSet();
                string Header = "";
                string Footer = "";
                int billformat = 0;
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select * from FO_Config ";
                cmd.Connection = global.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Header = dr["Bill_Header"].ToString();
                    // Only this layout trims the footer, removing leading and trailing whitespace
                    // and line breaks.
                    Footer = dr["Bill_Footer"].ToString().Trim();
                    billformat = Convert.ToInt32(dr["bill_Format"]);
                }
                dr.Dispose();
                cmd.Dispose();

                DataTable dtbillprintgeneral = global.dtbillPrintGeneral();

                DataRow dpgen = dtbillprintgeneral.NewRow();
                dpgen["Header"] = Header;
                dpgen["Footer"] = Footer;
                string guestname = "";
                string guestaddress = "";
                string mealplan = "";
                string adult = "";
                double Discount = 0;
                double subtotal = 0;
                double taxes = 0;
                double advance = 0;
                double balance = 0;
                double billamount = 0;
                string phone = "";


                // Here the two address lines are joined in SQL with a space, rather than in code
                // with a line break. A NULL in either line makes the whole address NULL, and it
                // then prints as empty.
                DataSet ds1 = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,b.Address_Line1+' '+b.Address_Line2 as address,a.Adult,b.Phone,a.COMPID,b.Nationality,b.Title from FO_Checkin_Detail a,POS_Guest b where a.GuestID=b.ID and a.GR_No='" + SqlLiteral(regno) + "' and b.flag='F' and a.SN=1", "tbl");
                if (ds1 != null)
                {
                    string roomnos = "";

                    foreach (DataRow drg in ds1.Tables[0].Rows)
                    {
                        if (guestname == "")
                        {
                            guestname = drg["Title"].ToString() + " " + drg["GuestName"].ToString();
                            guestaddress = drg["address"].ToString();
                        }
                        roomnos = roomnos + drg["Room_No"].ToString() + ",";
                        mealplan = drg["Meal_Plan"].ToString();
                        adult = drg["Adult"].ToString();
                        phone = drg["Phone"].ToString();
                        string strgstno;
                        dpgen["CompName"] = findcompany(drg["CompID"].ToString(), out strgstno);
                        dpgen["GSTIN"] = strgstno;
                        if (drg["Nationality"].ToString() != "")
                            dpgen["Nationality"] = findnationality(drg["Nationality"].ToString());

                    }

                    DataSet dspax = global.GetDataset("Select GuestName from FO_Checkin_Pax_Detail where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                    foreach (DataRow drpax in dspax.Tables[0].Rows)
                    {
                        guestname = guestname + " / " + drpax[0].ToString();
                    }

                    dpgen["GuestName"] = guestname;
                    dpgen["GuestAddress"] = guestaddress;
                    dpgen["mealplan"] = mealplan;
                    if (roomnos != "")
                        dpgen["roomno"] = roomnos.Substring(0, roomnos.Length - 1);
                }
                dpgen["regno"] = regno;
                dpgen["Adult"] = adult;
                dpgen["Phone"] = phone;

                DataSet dsbills = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Reg_No='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "'", "tbl");
                foreach (DataRow drbb in dsbills.Tables[0].Rows)
                {
                    dpgen["billno"] = drbb["Bill_No"].ToString();
                    dpgen["billdate"] = Convert.ToDateTime(drbb["DT"]).ToString("dd/MM/yyyy");
                }
                DataSet dsc = global.GetDataset("Select * from FO_Checkin where GR_No='" + SqlLiteral(regno) + "'", "tbl");
                foreach (DataRow drc in dsc.Tables[0].Rows)
                {
                    dpgen["ArrivalDate"] = Convert.ToDateTime(drc["Arrival_Date"]).ToString("dd/MM/yyyy");
                    dpgen["ArrivalTime"] = Convert.ToDateTime(drc["Arrival_Time"]).ToString("hh:mm tt");
                    if (drc["Dep_date"].ToString() != "")
                        dpgen["Depdate"] = Convert.ToDateTime(drc["Dep_date"]).ToString("dd/MM/yyyy");
                    if (drc["Dep_Time"].ToString() != "")
                        dpgen["DepTime"] = Convert.ToDateTime(drc["Dep_Time"]).ToString("hh:mm tt");
                    dpgen["uid"] = drc["CO_UID"].ToString();
                }
                // dtbillPrint holds one row per head per date, with the DT, Head, HSN, Amount and
                // sn columns.
                DataTable dtbillprint = global.dtbillPrint();

                // One pass is made for each distinct transaction date of this bill, in ascending
                // order, and every head is listed for each of those dates.
                dsbill = global.GetDataset("select distinct DT from FO_BILL_TRN where REG_No='" + SqlLiteral(regno) + "' and Status<>'C' and Bill_No='" + SqlLiteral(BillNo) + "' order by dt", "tbl");

                foreach (DataRow drbill in dsbill.Tables[0].Rows)
                {
                    // The outer join starts from the head master, so every head appears for the
                    // date even without charges, with null sums. Charges are grouped by head and
                    // tax structure, so a head billed under two structures on one day gives two
                    // lines.
                    DataSet dshead = global.GetDataset("select Name,sum(Amount) as amt,sum(Amount*Disc/100) as Discount,a.ORD,b.Tax_Stru,a.HSN from fo_Transaction_Head_Mst a left outer join fo_bill_trn b " +
                    "  on a.code=b.TRN_TYPE and reg_no='" + SqlLiteral(regno) + "' and Bill_No='" + SqlLiteral(BillNo) + "' and b.Status<>'C'  and DT='" + Convert.ToDateTime(drbill["DT"]).ToString("yyyy/MM/dd") + "' group by ORD,Name,b.Tax_Stru,HSN", "tbl");
                    foreach (DataRow drhead in dshead.Tables[0].Rows)
                    {
                        DataRow dpr = dtbillprint.NewRow();
                        dpr["DT"] = Convert.ToDateTime(drbill["dt"]);
                        dpr["Head"] = drhead["Name"].ToString();
                        dpr["HSN"] = drhead["HSN"].ToString();

                        // A head with an empty name prints 0 and is not added to subtotal.
                        if (drhead["Name"].ToString() == "")
                            dpr["Amount"] = 0;
                        else
                        {
                            // A head with no charges that day has a null amt, so it prints 0 and
                            // adds nothing to subtotal.
                            if (drhead["amt"].ToString() != "")
                            {
                                dpr["Amount"] = Convert.ToDouble(drhead["amt"]);
                                subtotal = subtotal + Convert.ToDouble(drhead["amt"]);
                            }
                            else
                            {
                                dpr["Amount"] = 0;
                            }
                        }
                        // sn takes the head's ORD value instead of a running count, so every line
                        // carries its head's order.
                        dpr["sn"] = Convert.ToInt32(drhead["ORD"]);

                        // disc is this line's discount, the sum of Amount times Disc over 100; for
                        // example, 1000 at Disc 10 gives 100. It is added to the bill's Discount
                        // and passed to the tax calculation.
                        double disc = 0;
                        if (drhead["Discount"].ToString() != "")
                        {
                            Discount = Discount + Convert.ToDouble(drhead["Discount"]);
                            disc = Convert.ToDouble(drhead["Discount"]);
                        }

                        string strTaxreturn;
                        
                            // CalculateTax receives the line's tax structure, its amount and its
                            // discount as text, and returns one string describing the resulting
                            // taxes. Lines with no charges pass an empty structure and an amount
                            // of 0.
                            strTaxreturn = global.objmain.CalculateTax (drhead["Tax_Stru"].ToString(), Convert.ToDouble(dpr["Amount"]).ToString() , disc.ToString(), null);
                        
                        // The result holds one entry per tax, separated by the character with code
                        // 2. Each entry holds fields separated by the character with code 1: field
                        // 0 is matched to a tax name, field 1 is added to the tax total and field
                        // 2 to the taxable total.
                        string[] ar = strTaxreturn.Split(Convert.ToChar(02));
                        for (int k = 0; k <= ar.Length - 1; k++)
                        {
                            string[] tax = ar[k].Split(Convert.ToChar(01));
                            // Each entry is compared with every active tax name, and a match adds
                            // to that tax's slot. An entry whose name matches no active tax is
                            // ignored, and so is an empty result.
                            for (int j = 0; j <= taxcount - 1; j++)
                            {
                                if (tax[0] != null)
                                {
                                    if (tax[0].ToString() == m_strTax[j, 0])
                                    {
                                        // The running totals are stored back as two-decimal text;
                                        // for example, a slot holding "45.00" plus 45 becomes
                                        // "90.00". The taxes variable keeps the same amounts at
                                        // full precision.
                                        m_strTax[j, 1] = (Convert.ToDouble(m_strTax[j, 1]) + Convert.ToDouble(tax[1])).ToString("0.00");
                                        m_strTax[j, 2] = (Convert.ToDouble(m_strTax[j, 2]) + Convert.ToDouble(tax[2])).ToString("0.00");
                                        // taxes sums every matched tax amount across all lines and
                                        // dates, and is added to the bill amount at the end.
                                        taxes = taxes + Convert.ToDouble(tax[1]);
                                    }
                                }
                            }
                        }
                        dtbillprint.Rows.Add(dpr);
                    }
                }

                // The tax summary is built after all lines are processed, with one row per tax
                // code whose total tax is not zero. Codes never matched are still null, convert to
                // 0 and are left out.
                DataTable dttax = global.dttaxprn();
                for (int k = 0; k <= taxcount - 1; k++)
                {
                    if (Convert.ToDouble(m_strTax[k, 1]) != 0)
                    {
                        DataRow drtaxp = dttax.NewRow();
                        drtaxp["taxable"] = Convert.ToDouble(m_strTax[k, 2]).ToString("0.00");
                        drtaxp["tax"] = Convert.ToDouble(m_strTax[k, 1]).ToString("0.00");
                        drtaxp["taxname"] = m_strTax[k, 0].ToString();
                        // prnord is the code's position in the prnord-ordered list loaded at the
                        // start.
                        drtaxp["prnord"] = k.ToString();
                        dttax.Rows.Add(drtaxp);
                    }

                }
                // Only this bill's settlements count toward advance, and the same table feeds
                // subreport 2.
                DataSet dssett = global.GetDataset("Select Amount,DT,Ref_No,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID  and a.Status<>'C' and GR_No='" + SqlLiteral(regno) + "' and Bill_No='"+SqlLiteral(BillNo)+"'", "tax");
                foreach (DataRow drsett in dssett.Tables[0].Rows)
                {


                    advance += Convert.ToDouble(drsett["Amount"]);

                }
                // The computed taxes are added to the discounted subtotal with no rounding. For
                // example, a subtotal of 1000 and a discount of 100, with CalculateTax reporting
                // 45 for each of two taxes, give 1000 − 100 + 90 = 990.
                billamount = subtotal - Discount + taxes;
                balance = billamount - advance;
                dpgen["BillAmount"] = billamount.ToString("0.00");
                dpgen["subtotal"] = subtotal.ToString("0.00");
                dpgen["Advance"] = advance.ToString("0.00");
                dpgen["Balance"] = balance.ToString("0.00");
                dpgen["Discount"] = Discount.ToString("0.00");
                dtbillprintgeneral.Rows.Add(dpgen);


                DataTable dth = new DataTable("hd");
                dth.Columns.Add("compname", typeof(string));
                dth.Columns.Add("add1", typeof(string));
                dth.Columns.Add("add2", typeof(string));
                dth.Columns.Add("add3", typeof(string));
                dth.Columns.Add("phone", typeof(string));
                dth.Columns.Add("web", typeof(string));
                dth.Columns.Add("email", typeof(string));
                dth.Columns.Add("mobile", typeof(string));
                dth.Columns.Add("logo", typeof(byte[]));
                // The query selects WebSite, and the read below as Website still finds it, because
                // DataRow lookup falls back to a case-insensitive match.
                SqlDataAdapter da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3,Phone,Email,WebSite from POS_COMP ", global.conn);
                DataSet ds = new DataSet();
                da.Fill(ds);

                foreach (DataRow drh in ds.Tables[0].Rows)
                {
                    DataRow dp = dth.NewRow();
                    dp["compname"] = drh["comp_name"].ToString();
                    dp["add1"] = drh["add1"].ToString();
                    dp["add2"] = drh["add2"].ToString();
                    dp["add3"] = drh["add3"].ToString();
                    dp["Phone"] = "Phone: " + drh["Phone"].ToString();
                    dp["Email"] = "Email: " + drh["Email"].ToString();
                    dp["Web"] = "Website: " + drh["Website"].ToString();
                    DataSet dslogo = global.GetDataset("Select Report_logo from POS_config", "tbl");
                    foreach (DataRow drlogo in dslogo.Tables[0].Rows)
                    {
                        dp["logo"] = drlogo["Report_logo"];
                    }
                    dth.Rows.Add(dp);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                cryRpt = new Report.FO_BILL_PRINT_FORMAT1();
                cryRpt.SetDataSource(dtbillprintgeneral);
                string strw = cryRpt.Subreports[2].Name;
                // Subreport indexes for this report are 0 lines, 1 header, 2 settlements and 3 tax
                // summary.
                cryRpt.Subreports[3].SetDataSource(dttax);
                cryRpt.Subreports[1].SetDataSource(dth);
                cryRpt.Subreports[2].SetDataSource(dssett.Tables[0]);
                cryRpt.Subreports[0].SetDataSource(dtbillprint);
                if (!Directory.Exists(Application.StartupPath + "/Doc"))
                    Directory.CreateDirectory(Application.StartupPath + "/Doc");
                if (File.Exists(Application.StartupPath + "/DOC/fobill.PDF"))
                    File.Delete(Application.StartupPath + "/DOC/fobill.PDF");
                // The PDF is written and then shown, using the same fixed path and Doc folder
                // handling as the other formats.
                cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Application.StartupPath + "/DOC/fobill.PDF");
                global.objmain.showReportViewerModal(cryRpt);
            }
            catch (Exception ex)
            {

            }

        }
    }
}
