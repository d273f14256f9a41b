/*
 * Reads orders, items, outlet settings and printer rows over the shared global.conn and turns them
 * into receipt-printer text with escape codes. Each public entry point collects header fields and
 * item rows into parallel ArrayLists that stay index-aligned, then hands them to one private
 * layout builder. PrintOrder picks that builder from FO_Config.FKit_Format. A builder groups lines
 * by department text, writes the string and trailing bytes into a MemoryStream, and then either
 * sends the bytes to each matching POS_Printer row through Print or passes the text to
 * Set_ReturnValue for preview. PrintOrder must set the taxcount field before layouts 11 and 12
 * read it, and each SqlDataReader is disposed before the next command runs on the connection.
 * Builders and KitchenMessage report failure by returning false, while the order-reading entry
 * points show a message box and still return true.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice
{
    /// <summary>
    /// Builds raw receipt-printer text for kitchen tickets, bill-modify notices, NC tickets,
    /// table-transfer slips and kitchen messages. The text is either spooled to the POS_Printer
    /// entries registered for this machine or handed to global.objmain.Set_ReturnValue for preview.
    /// ExecuteReader needs global.conn to be open already; the SqlDataAdapter.Fill calls open and
    /// close it themselves when it is closed.
    /// </summary>
    class OrderPrint
    {
        /// <summary>
        /// The number of active tax codes, set by PrintOrder before it sizes m_strtax.
        /// KitchenFormat11 and 12 loop on this field, not on the array length, so it must equal the
        /// row count of the m_strtax they receive.
        /// </summary>
        private int taxcount = 0;
        /// <summary>
        /// The ticket builders group items by this department text and print it after "Department
        /// :". findkitcode turns the same text into a KIT_CODE for printer routing.
        /// </summary>
        string findItemKitchen(string stritemcode)
        {
            // The item code is never consulted: every call returns the same text, so all items
            // share one department and each department-grouping builder makes a single ticket for
            // them. Builders that route by KIT_CODE pass this same text to findkitcode.
            string stitemkit = "Kitchen";
            return stitemkit;
        }
        /// <summary>
        /// Prints one NC ticket covering one or more orders of an outlet on a date. OrderNo is a
        /// comma-separated list, and lines with the same item code and description are merged with
        /// their quantities summed. The result is true on success and also after an error, which
        /// only shows in a message box.
        /// </summary>
        public bool PrintOrderconsol(DateTime dt, string poscode, string OrderNo, bool ShowFlag)
        {
            // Every read and the final build share this try, so a failed query or conversion
            // anywhere abandons the ticket before anything reaches a printer.
            try
            {
                // drorder reads the order headers once, and ditemtrn is rebuilt inside the loop
                // for each order row so that each one binds its own Order_No.
                SqlDataAdapter drorder, ditemtrn;
                string steward = "";
                string remark = "";
                DataSet dsorder = new DataSet();
                // dsitemtrn is reused for every order row and cleared before each Fill, so
                // Tables[0] only ever holds one order's items while they are merged into the
                // lists.
                DataSet dsitemtrn = new DataSet();
                DataSet dscompany = new DataSet();
                // itemcode, itemname and itemqty are the three lists this method fills. They stay
                // index-aligned because the else branch below appends to all three at once, and
                // the merge branch only changes an existing itemqty entry.
                ArrayList itemcode = new ArrayList();
                ArrayList itemname = new ArrayList();
                ArrayList itemqty = new ArrayList();
                // itemRate stays empty and is passed on as it is. OrderFormatComp indexes only
                // itemname and itemqty, so the empty list is never read by position.
                ArrayList itemRate = new ArrayList();
                ArrayList itemKit = new ArrayList();

                ArrayList itemcode1 = new ArrayList();
                ArrayList itemname1 = new ArrayList();
                ArrayList itemqty1 = new ArrayList();
                ArrayList itemRate1 = new ArrayList();
                ArrayList itemKit1 = new ArrayList();
                ArrayList itemremark1 = new ArrayList();
                // itemremark is left empty as well, and the NC ticket prints no per-item remark
                // lines.
                ArrayList itemremark = new ArrayList();
                ArrayList itemvariants1 = new ArrayList();
                ArrayList itemvariants = new ArrayList();
                ArrayList complist = new ArrayList();
                ArrayList m_EditCodeList = new ArrayList();
                ArrayList m_EditNameList = new ArrayList();
                ArrayList m_EditQtyList = new ArrayList();
                int intformat = 0;
                string posname = "";
                string posheader1 = "";
                string posheader2 = "";
                string uid = "";
                string tbl = "";
                string orderremark = "";
                string posfooter = "";
                string flag = "";
                // One SqlCommand is reused for the outlet read and the POS_Config read; between
                // them only its CommandText and reader change.
                SqlCommand myCommand = new SqlCommand();
                // Reads the outlet master row. POS_DESC becomes the outlet line, and POS_TYP is
                // passed on as postype, which decides whether a Table line prints. If no row
                // matches, these stay empty.
                myCommand.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                myCommand.Connection = global.conn;
                // AddWithValue takes its type from the .NET string, so poscode is sent as an
                // nvarchar parameter and SQL Server converts it for the comparison with ID.
                myCommand.Parameters.AddWithValue("@poscode", poscode);
                SqlDataReader dr_pos = myCommand.ExecuteReader();
                if (dr_pos.Read())
                {
                    // POS_DESC is printed after "POS :" at the top of the NC ticket.
                    posname = dr_pos["POS_DESC"].ToString();
                    posheader1 = dr_pos["Header"].ToString();
                    posfooter = dr_pos["Footer"].ToString();
                    // A null order_Format makes Convert.ToInt32 throw, and the whole print ends in
                    // the message box.
                    intformat = Convert.ToInt32(dr_pos["order_Format"]);
                    flag = dr_pos["POS_TYP"].ToString();

                }
                // The reader is disposed before the command is reused, because a connection
                // without MARS allows only one open reader.
                dr_pos.Dispose();
                // Dispose does not clear the Parameters collection, so @poscode is still attached
                // when the command is reused for the POS_Config query below, which does not
                // reference it.
                myCommand.Dispose();
                bool chkbillmodify = false;
                // Only the first POS_Config row is read. With no row, chkbillmodify keeps its
                // false default.
                myCommand.CommandText = "select MODDEL_ORD from POS_Config";
                myCommand.Connection = global.conn;
                dr_pos = myCommand.ExecuteReader();
                if (dr_pos.Read())
                {
                    // DBNull.ToString() is empty, so this check also skips a null MODDEL_ORD;
                    // Convert.ToBoolean would throw on an empty string.
                    if (dr_pos[0].ToString() != "")
                        chkbillmodify = Convert.ToBoolean(dr_pos[0]);
                }
                dr_pos.Dispose();
                myCommand.Dispose();

                // Builds one parameter per order number so the numbers never enter the SQL text.
                // "12,13" becomes IN(@ordno0,@ordno1). An empty OrderNo still yields one
                // parameter, bound to an empty string.
                string[] orderNoList = OrderNo.Split(',');
                // orderNoParams ends as the comma-joined list of placeholder names that goes into
                // the IN clause of whichever order query is built.
                string orderNoParams = "";
                // The index k gives each placeholder a unique suffix, and the binding loop below
                // uses the same k over the same array, so placeholder names and bound values match
                // one to one.
                for (int k = 0; k < orderNoList.Length; k++)
                {
                    if (k > 0)
                        orderNoParams += ",";
                    // Three order numbers give "@ordno0,@ordno1,@ordno2"; only these names, never
                    // the numbers themselves, reach the SQL text.
                    orderNoParams += "@ordno" + k;
                }
                // When dt equals the business date from Get_SYSDATE, the live POS tables are read;
                // any other date reads the _HIS history tables. The item query inside the loop
                // makes the same choice.
                if (global.objmain.Get_SYSDATE() == dt)
                {
                    // The date goes into the SQL text as a yyyy/MM/dd literal, while POSID and the
                    // order numbers are bound as parameters. The business-date test above compares
                    // whole DateTime values, time of day included.
                    drorder = new SqlDataAdapter("select * from POS_Order_TRN where dt='" + dt.ToString("yyyy/MM/dd") + "' and POSID=@poscode and Order_NO in(" + orderNoParams + ")", global.conn);
                }
                else
                {
                    // The history branch uses the same placeholders, so the parameter binding
                    // after the if/else serves either query text.
                    drorder = new SqlDataAdapter("select * from POS_Order_TRN_HIS where dt='" + dt.ToString("yyyy/MM/dd") + "' and POSID=@poscode and Order_NO in(" + orderNoParams + ")", global.conn);
                }
                // One @poscode parameter is bound after the branch because both query texts
                // reference it.
                drorder.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                // The loop runs orderNoList.Length times, exactly as many as the placeholders
                // built above.
                for (int k = 0; k < orderNoList.Length; k++)
                {
                    // Spaces and single quotes around each number are stripped, so 12,13 and
                    // '12','13' bind the same values.
                    drorder.SelectCommand.Parameters.AddWithValue("@ordno" + k, orderNoList[k].Trim().Trim('\''));
                }

                // With no matching orders, Tables[0] is empty, the loop is skipped, and
                // OrderFormatComp still builds a ticket with its headers and no item lines.
                drorder.Fill(dsorder);
                // Header fields are overwritten for each order row. On a multi-order ticket, the
                // user, table, time, steward and date come from the last row returned.
                foreach (DataRow drow in dsorder.Tables[0].Rows)
                {
                    // UID is printed on the User ID line of the NC ticket.
                    uid = drow["UID"].ToString();
                    // tbl is printed only when postype is "0"; for other outlet types the ticket
                    // has no Table line.
                    tbl = drow["tbl"].ToString();
                    remark = drow["Comp_Guest"].ToString();
                    // In this method orderremark holds the order time as HH:mm:ss; it is passed as
                    // OrderFormatComp's time argument.
                    orderremark = Convert.ToDateTime(drow["Time"]).ToString("HH:mm:ss");
                    // stw becomes the Server column, which OrderFormatComp prints only for postype
                    // "0".
                    steward = drow["stw"].ToString();
                    // posheader2 carries the order's date text as dd/MM/yyyy and is passed as
                    // OrderFormatComp's dt argument, not as a header line.
                    posheader2 = Convert.ToDateTime(drow["dt"]).ToString("dd/MM/yyyy");
                    // Fill appends to the existing table, so without this Clear the previous
                    // order's item rows would be counted again and their quantities doubled.
                    dsitemtrn.Clear();
                    // Items follow the same live-or-history choice as the order query, made again
                    // for each order row.
                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        // A new adapter is built for each order row; its @orderno is bound below
                        // to that row's Order_No text.
                        ditemtrn = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "'", global.conn);

                    }
                    else
                    {
                        // The history item query takes the same two parameters as the live one.
                        ditemtrn = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "'", global.conn);
                    }
                    // Items are fetched per order row using that row's own Order_No, not the
                    // caller's list.
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@orderno", drow["Order_No"].ToString());
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@poscode", poscode);

                    // Fill appends into the cleared table, so Tables[0] now holds only this
                    // order's item rows.
                    ditemtrn.Fill(dsitemtrn);
                    // No ORDER BY is given, so lines are merged and printed in whatever order SQL
                    // Server returns them, with earlier orders' first-seen lines ahead of later
                    // ones.
                    foreach (DataRow ditem in dsitemtrn.Tables[0].Rows)
                    {
                        // A line merges only when the item code and the description are both
                        // already listed, not necessarily at the same position. The quantity is
                        // then added at the first position of that code. Two orders with 2 and 3
                        // of one item print a single line of 5.
                        if (itemcode.Contains(ditem["Item_Code"].ToString()) && (itemname.Contains(ditem["Item_Desc"].ToString())))
                        {
                            // The quantity is parsed as double. A merged entry therefore holds a
                            // double while unmerged entries keep their original string; both print
                            // through ToString.
                            itemqty[itemcode.IndexOf(ditem["Item_Code"].ToString())] = Convert.ToDouble(itemqty[itemcode.IndexOf(ditem["Item_Code"].ToString())]) + Convert.ToDouble(ditem["Item_Qty"].ToString());
                        }
                        else
                        {
                            // A new line appends its code, description and quantity at the same
                            // index in all three lists. The quantity keeps its original text until
                            // a later merge converts it.
                            itemcode.Add(ditem["Item_Code"].ToString());
                            itemname.Add(ditem["Item_Desc"].ToString());
                            itemqty.Add(ditem["Item_Qty"].ToString());
                        }

                    }
                }
                // Only codes, names and quantities are filled. itemRate and itemremark go in
                // empty, and Comp_Guest travels as the remark line.
                OrderFormatComp(posname, OrderNo, posheader2, orderremark, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, remark, itemremark);

                // true is returned whether or not OrderFormatComp printed, because its own false
                // result is not checked.
                return true;
            }
            catch (Exception ex)
            {
                // Every failure in the reads or the build ends here, with the exception text as
                // the only report.
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }
        // The item name as the KOT line holds it.
        string finditemdesc(int itemid, string orderno, string sn, string posid)
        {
            // flage stays empty when no item row matches, so the caller then prints or merges an
            // empty name.
            string flage = "";
            // The name is read from the single item row named by order number, serial number and
            // item ID together.
            SqlDataAdapter ditem = new SqlDataAdapter("select Item_Name from FO_D_Item_trn where Order_No=@orderno and S_No=@sn and ItemID=@itemid", global.conn);
            ditem.SelectCommand.Parameters.AddWithValue("@orderno", orderno);
            ditem.SelectCommand.Parameters.AddWithValue("@sn", sn);
            // itemid is bound as an int, so it is compared with ItemID as a number.
            ditem.SelectCommand.Parameters.AddWithValue("@itemid", itemid);
            DataSet dsitem = new DataSet();
            ditem.Fill(dsitem);
            // With several matching rows, the last row's name is the one returned.
            foreach (DataRow dr in dsitem.Tables[0].Rows)
                flage = dr["Item_Name"].ToString();
            return flage;
        }
        /// <summary>
        /// Prints kitchen tickets for one front-office order (FO_D_Order_TRN and FO_D_Item_trn) in
        /// the layout chosen by FO_Config.FKit_Format, 1 to 14. Item lines keep S_No order and are
        /// not merged. ShowFlag true previews instead of printing. OrderFlag selects the banner: C
        /// void, M modified, R running table, O reprint.
        /// </summary>
        public bool PrintOrder(DateTime dt, string poscode, string OrderNo, bool ShowFlag, string OrderFlag)
        {
            // The config reads, the tax table, the item loop and the layout call share this try,
            // so any exception skips printing and lands in the message box.
            try
            {

                SqlDataAdapter drorder, ditemtrn;
                // posname is cleared again in the FO_Config read and is not filled from any outlet
                // row in this method, so every layout prints its outlet line with no name after
                // the label.
                string posname = "";
                string posheader1 = "";
                string posheader2 = "";
                string posfooter = "";
                string uid = "";
                string tbl = "";
                // orderremark takes the order's Remark column. A non-empty remark adds a Remark
                // line to every layout.
                string orderremark = "";
                // flag is passed to the layouts as postype and is not assigned again in this
                // method. Each layout therefore receives an empty postype: lines that test for
                // types 0, 3 or 8 are skipped, and user lines take their non-table branch.
                string flag = "";
                string steward = "";
                string remark = "";
                DataSet dscompany = new DataSet();
                DataSet dsorder = new DataSet();
                DataSet dsitemtrn = new DataSet();
                ArrayList itemcode = new ArrayList();
                ArrayList itemname = new ArrayList();
                ArrayList itemqty = new ArrayList();
                ArrayList itemRate = new ArrayList();
                ArrayList itemKit = new ArrayList();

                ArrayList itemcode1 = new ArrayList();
                ArrayList itemname1 = new ArrayList();
                ArrayList itemqty1 = new ArrayList();
                ArrayList itemRate1 = new ArrayList();
                ArrayList itemKit1 = new ArrayList();
                ArrayList itemremark1 = new ArrayList();
                ArrayList itemremark = new ArrayList();
                ArrayList itemvariants1 = new ArrayList();
                ArrayList itemvariants = new ArrayList();
                ArrayList itemvariants2 = new ArrayList();
                ArrayList itemvariants3 = new ArrayList();
                ArrayList complist = new ArrayList();
                ArrayList m_EditCodeList = new ArrayList();
                ArrayList m_EditNameList = new ArrayList();
                // comptype receives the order's NC_Guest value; when it is not empty, each layout
                // that takes it adds an "NC Guest:" line.
                string comptype = "";
                int intformat = 0;
                // discount starts at zero on each call and is read only by layouts 11 and 12.
                double discount = 0;
                string strguest = "";
                string strphone = "";
                string posheaderbill = "";
                // BillNo is the bill the order belongs to. Layouts 2 and 4 to 14 pass it to
                // GetAggregatorOrders to print aggregator order numbers.
                string BillNo = "";
                // strPax reaches only layouts 1, 10 and 14, the ones with a Pax field.
                string strPax = "";
                int autoorderno = 0;
                // BillKOTType stays "P", so formats 6 and 13 print the PACKING banner from this
                // path.
                string BillKOTType = "P";
                int loop = 0;
                string[,] m_strtax;
                // This command is reused for three reads in turn: the config row, the tax count
                // and the tax rows.
                SqlCommand myCommand = new SqlCommand();
                // FO_Config supplies the layout number and FKit_LF. With no row, intformat stays 0
                // and no layout branch runs.
                myCommand.CommandText = "Select * from FO_Config";
                myCommand.Connection = global.conn;
                SqlDataReader dr_pos = myCommand.ExecuteReader();
                // Only the first FO_Config row is used; further rows are ignored.
                if (dr_pos.Read())
                {
                    posheaderbill = "";
                    posname = "";
                    strphone = "";
                    // A null FKit_Format makes Convert.ToInt32 throw, which ends the whole print
                    // in the message box below.
                    intformat = Convert.ToInt32(dr_pos["FKit_Format"]);
                    uid = "";
                    // loop becomes lineafter. The builders loop while i <= lineafter, so an
                    // FKit_LF of 3 feeds 4 blank lines.
                    loop = Convert.ToInt32(dr_pos["FKit_LF"]);
                    autoorderno = 0;
                }
                dr_pos.Dispose();
                myCommand.Dispose();

                // Counts the active taxes first, because the tax array below is a fixed-size
                // rectangle.
                myCommand.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                myCommand.Connection = global.conn;
                dr_pos = myCommand.ExecuteReader();
                // count(*) without GROUP BY returns exactly one row, so this branch runs whenever
                // the query succeeds.
                if (dr_pos.Read())
                {
                    // With no active taxes, the count is 0: the array below has no rows, the fill
                    // loop reads nothing, and layouts 11 and 12 print no tax lines.
                    taxcount = Convert.ToInt32(dr_pos[0].ToString());
                }
                dr_pos.Dispose();
                myCommand.Dispose();
                // One row per active tax code. Column 0 is the name, columns 1 and 2 are running
                // totals that start at "0", column 3 is TaxType, column 4 is ID and column 5 is
                // IS_Manual. The size comes from the count query, so the next query must return
                // the same active rows or the fill loop runs past the last row.
                m_strtax = new string[taxcount, 6];
                // Ordered by ID so that the tax rows, and their printed order on priced tickets,
                // stay the same from one print to the next.
                myCommand.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A' order by ID";
                // The same status filter as the count query keeps the row count equal to taxcount
                // when both run against unchanged data.
                myCommand.Connection = global.conn;

                // i is the row index into m_strtax, advanced once for each tax row read.
                int i = 0;
                dr_pos = myCommand.ExecuteReader();
                while (dr_pos.Read())
                {
                    m_strtax[i, 0] = dr_pos[0].ToString();
                    m_strtax[i, 1] = "0";
                    m_strtax[i, 2] = "0";
                    m_strtax[i, 3] = dr_pos[1].ToString();
                    m_strtax[i, 4] = dr_pos[2].ToString();
                    m_strtax[i, 5] = dr_pos[3].ToString();
                    i++;
                }
                dr_pos.Dispose();
                myCommand.Dispose();


                // Front-office orders are read from one table whatever the date; this path has no
                // live/history split.
                drorder = new SqlDataAdapter("select * from FO_D_Order_TRN where dt='" + dt.ToString("yyyy/MM/dd") + "'  and Order_NO=@orderno", global.conn);
                // OrderNo is a single order number here; unlike PrintOrderconsol, this method has
                // no comma-separated list.
                drorder.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo);
                // With no matching order, the item lists stay empty, no department is found, and
                // the chosen layout builds nothing, yet true is still returned.
                drorder.Fill(dsorder);
                // If several order rows share this number and date, each adds its items, and the
                // header fields keep the last row's values.
                foreach (DataRow drow in dsorder.Tables[0].Rows)
                {
                    // NC_Guest becomes comptype, the text after "NC Guest:" on the ticket.
                    comptype = drow["NC_Guest"].ToString();
                    uid = drow["UID"].ToString();
                    tbl = drow["tbl"].ToString();
                    orderremark = drow["Remark"].ToString();
                    // posheader2 keeps the 24-hour time for most layouts. posheaderbill is the
                    // 12-hour time with AM/PM, which only format 13 receives.
                    posheader2 = Convert.ToDateTime(drow["Time"]).ToString("HH:mm:ss");
                    posheaderbill = Convert.ToDateTime(drow["Time"]).ToString("hh:mm tt");
                    steward = drow["stw"].ToString();
                    // posheader1 is the order date as dd/MM/yyyy. It prints under Date, and
                    // GetAggregatorOrders parses it back with exactly that pattern.
                    posheader1 = Convert.ToDateTime(drow["dt"]).ToString("dd/MM/yyyy");
                    BillNo = drow["Bill_No"].ToString();
                    strPax = drow["Pax"].ToString();

                    // The guest lookup runs only when the order has a Guest id. Name and phone
                    // feed formats 8 and 12 and stay empty otherwise; with several matching rows,
                    // the last one wins.
                    if (drow["Guest"].ToString() != "")
                    {
                        // The guest row is read by its ID alone.
                        SqlDataAdapter dguest = new SqlDataAdapter("Select * from POS_Guest where ID=@guestid", global.conn);
                        dguest.SelectCommand.Parameters.AddWithValue("@guestid", drow["Guest"].ToString());
                        System.Data.DataSet dsGuest = new System.Data.DataSet();
                        dguest.Fill(dsGuest);
                        foreach (DataRow dr in dsGuest.Tables[0].Rows)
                        {
                            strguest = dr["GuestName"].ToString();
                            strphone = dr["Phone"].ToString();
                        }
                    }

                    // Items come in S_No order, and each row is added once to every parallel list.
                    ditemtrn = new SqlDataAdapter("Select * from FO_D_Item_trn where Order_No=@orderno and dt='" + dt.ToString("yyyy/MM/dd") + "' order by S_No", global.conn);
                    // Items are fetched with this order row's own Order_No and the same date
                    // literal as the header query.
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@orderno", drow["Order_No"].ToString());
                    ditemtrn.Fill(dsitemtrn);
                    // Each row adds exactly one entry to itemcode, itemname, itemqty, itemRate,
                    // itemKit, itemremark and itemvariants. The builders index all of them with
                    // the same i, so the lists must always grow together.
                    foreach (DataRow ditem in dsitemtrn.Tables[0].Rows)
                    {
                        // itemcode holds the ItemID text, which no layout prints; the layouts
                        // print names.
                        itemcode.Add(ditem["ItemID"].ToString());
                        // Each item costs one more query, because finditemdesc reads Item_Name
                        // back from FO_D_Item_trn using this row's order number, S_No and ItemID.
                        itemname.Add(finditemdesc(Convert.ToInt32(ditem["ItemID"]), drow["Order_No"].ToString(), ditem["S_No"].ToString(), poscode));
                        itemqty.Add(ditem["Item_Qty"].ToString());
                        itemRate.Add(ditem["Item_Rate"].ToString());
                        // Every item gets the same department text from findItemKitchen, so the
                        // chosen layout groups all lines onto one ticket.
                        itemKit.Add(findItemKitchen(ditem["ItemID"].ToString()));
                        // Line discount = qty × rate × Item_DISC / 100; 2 × 150 at 10 adds 30. It
                        // is summed over the whole order, not per department.
                        discount += Convert.ToDouble(ditem["Item_Qty"].ToString()) * Convert.ToDouble(ditem["Item_Rate"].ToString()) * Convert.ToDouble(ditem["Item_DISC"].ToString()) / 100;
                        //tax
                        string stritemtax = global.objmain.CalculateTax(ditem["Taxid"].ToString(), (Convert.ToDouble(ditem["Item_Qty"].ToString()) * Convert.ToDouble(ditem["Item_Rate"].ToString())).ToString(), (Convert.ToDouble(ditem["Item_Qty"].ToString()) * Convert.ToDouble(ditem["Item_Rate"].ToString()) * Convert.ToDouble(ditem["Item_DISC"].ToString()) / 100).ToString(), (List<string>)null);
                        // The tax result holds one entry per tax, separated by char 2. Each entry
                        // splits on char 1: field 0 is matched to a tax name, and fields 1 and 2
                        // are added into columns 1 and 2 of that tax's row.
                        string[] taxaratesplit = stritemtax.Split(new char[] { Convert.ToChar(2) });
                        // Every tax entry is compared with every active tax row, so each item
                        // costs entries × taxcount string comparisons.
                        for (int j = 0; j <= taxaratesplit.Length - 1; j++)
                        {
                            // An entry with fewer than three fields makes the [1] or [2] access
                            // below throw once its name matches a tax row, which ends the print in
                            // the message box.
                            string[] taxaratesplit1 = taxaratesplit[j].Split(new char[] { Convert.ToChar(1) });

                            for (int k = 0; k <= (taxcount - 1); k++)
                            {
                                // Entries whose name matches no active tax row are dropped. Totals
                                // are stored back as text rounded to two decimals after every
                                // addition, so 12.50 + 3.125 is kept as "15.63" before the next
                                // item adds to it.
                                if (taxaratesplit1[0] != null)
                                {
                                    // The name test is an exact, case-sensitive string comparison
                                    // with column 0.
                                    if (taxaratesplit1[0].ToString() == m_strtax[k, 0])
                                    {
                                        // Column 1 accumulates field 1 of every matching entry;
                                        // this is the column that layouts 11 and 12 print and add
                                        // to the gross amount.
                                        m_strtax[k, 1] = (Convert.ToDouble(m_strtax[k, 1]) + Convert.ToDouble(taxaratesplit1[1])).ToString("0.00");
                                        // Column 2 accumulates field 2 in the same rounded way.
                                        m_strtax[k, 2] = (Convert.ToDouble(m_strtax[k, 2]) + Convert.ToDouble(taxaratesplit1[2])).ToString("0.00");
                                    }
                                }

                            }
                        }

                        // Item_remark is printed on its own line under the item in the layouts
                        // that show remarks.
                        itemremark.Add(ditem["Item_remark"].ToString());
                        // Variants are always empty from this path, so the variant lines in
                        // formats 1, 9, 10, 11, 12, 13 and 14 never print here.
                        itemvariants.Add("");
                        remark = "";
                    }
                }
                #region GetEditCode
                // intformat picks the layout; a value outside 1 to 14 prints nothing and still
                // returns true. linebefore is passed as 0, which still feeds one blank line at the
                // top.
                if (intformat == 1)
                {
                    // Layout 1 receives both pax and the variants list. It prints its Table/Room
                    // line without testing postype, so its ticket is the one that shows the table
                    // on this path.
                    KitchenFormat1(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, itemvariants, strPax, BillNo);
                }
                else if (intformat == 2)
                {
                    // Layout 2 is sent to 'T' printers rather than 'K' printers.
                    KitchenFormat2(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, BillNo);
                }
                else if (intformat == 3)
                {
                    // Format 3 takes no line counts and no bill number; its trailing line feeds
                    // are fixed.
                    TableFormat(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype);
                }
                else if (intformat == 4)
                {
                    // Layout 4 is the 32-column ticket that starts with reset and centring.
                    KitchenFormat4(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, BillNo);
                }
                else if (intformat == 5)
                {
                    // Layout 5 prints its headings and its item list in mode 16.
                    KitchenFormat5(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, BillNo);
                }
                else if (intformat == 6)
                {
                    // Layout 6 uses its token layout only for postype 2, 4 or 5. An empty postype
                    // matches none of them, so it prints KOT columns here.
                    KitchenFormat6(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, BillKOTType, BillNo);
                }
                else if (intformat == 7)
                {
                    // Layout 7 sends no reset or centring and writes no bytes after the cut
                    // command.
                    KitchenFormat7(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, BillNo);
                }
                else if (intformat == 8)
                {
                    // Layout 8 takes the guest name and phone in place of pax and variants.
                    KitchenFormat8(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, strguest, strphone, BillNo);
                }
                else if (intformat == 9)
                {
                    // Layout 9 lists the quantity before the name and adds variant lines.
                    KitchenFormat9(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, itemvariants, BillNo);
                }
                else if (intformat == 10)
                {
                    // Layout 10 receives pax, but an empty postype takes its User ID branch, so
                    // pax does not print from this path.
                    KitchenFormat10(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, itemvariants, strPax, BillNo);
                }
                else if (intformat == 11)
                {
                    // Formats 11 and 12 also receive the tax table and the order-wide discount to
                    // print totals.
                    KitchenFormat11(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, itemvariants, m_strtax, discount, BillNo);
                }
                else if (intformat == 12)
                {
                    // Layout 12 combines the priced lines of layout 11 with the guest lines.
                    KitchenFormat12(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, itemvariants, m_strtax, discount, strguest, strphone, BillNo);
                }
                else if (intformat == 13)
                {
                    // Format 13 gets the 12-hour time with AM/PM in place of HH:mm:ss.
                    KitchenFormat13(posname, OrderNo, posheader1, posheaderbill, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, BillKOTType, itemvariants, BillNo);
                }
                else if (intformat == 14)
                {
                    // Layout 14 also receives pax, and like layout 10 an empty postype takes the
                    // branch without it.
                    KitchenFormat14(posname, OrderNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, comptype, loop, 0, itemvariants, strPax, BillNo);
                }
                #endregion
                // Builder results are not checked, so a false from a spooler failure still ends in
                // true here.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                // The result is true on this path as well; the message box is the only sign of
                // failure.
                return true;
            }
        }
        /// <summary>
        /// Prints a Bill Modify ticket for all orders on a bill. With OrderFlag "M", only increases
        /// since the latest modification snapshot are printed, and unchanged or reduced items are
        /// left out. POS_Config.BM_KOT chooses between per-department kitchen printers and the 'B'
        /// printers.
        /// </summary>
        public bool PrintOrderBillModify(DateTime dt, string poscode, string BillNo, bool ShowFlag, string OrderFlag)
        {
            try
            {
                // drorder reads the orders of the bill, and ditemtrn is rebuilt for each of those
                // orders.
                SqlDataAdapter drorder, ditemtrn;
                string posname = "";
                string posheader1 = "";
                string posheader2 = "";
                string posfooter = "";
                string uid = "";
                string tbl = "";
                string orderremark = "";
                // flag starts as "P" and is replaced by POS_TYP when the outlet row exists. It
                // decides the Table/Room and Server lines of both Bill Modify builders.
                string flag = "P";
                string steward = "";
                DataSet dscompany = new DataSet();
                DataSet dsorder = new DataSet();
                DataSet dsitemtrn = new DataSet();
                // itemcode, itemname, itemqty, itemRate, itemKit and itemremark are kept
                // index-aligned through both the merging pass and the modification pass.
                ArrayList itemcode = new ArrayList();
                ArrayList itemname = new ArrayList();
                ArrayList itemqty = new ArrayList();
                ArrayList itemRate = new ArrayList();
                ArrayList itemKit = new ArrayList();
                ArrayList itemremark = new ArrayList();
                int intformat = 0;
                string comptype = "";
                SqlCommand myCommand = new SqlCommand();
                ArrayList M_ModifyListKOT = new ArrayList();
                ArrayList Ed_OrderNo = new ArrayList();
                ArrayList M_ItemRemark = new ArrayList();
                ArrayList M_ItemRemark1 = new ArrayList();
                ArrayList M_ItemVariant1 = new ArrayList();
                ArrayList M_ItemVariant = new ArrayList();
                // posbelow is read as an int and stored in a double, then converted back with
                // Convert.ToInt32 for the builder call.
                double posbelow = 0;
                myCommand.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                myCommand.Connection = global.conn;
                myCommand.Parameters.AddWithValue("@poscode", poscode);
                SqlDataReader dr_pos = myCommand.ExecuteReader();
                // With no outlet row, posname is empty, flag stays "P" and posbelow stays 0, which
                // still gives one trailing line feed.
                if (dr_pos.Read())
                {
                    posname = dr_pos["POS_DESC"].ToString();
                    posheader1 = dr_pos["Header"].ToString();
                    posfooter = dr_pos["Footer"].ToString();
                    // A null order_Format throws here as in the other outlet reads, and the print
                    // ends in the message box.
                    intformat = Convert.ToInt32(dr_pos["order_Format"]);
                    flag = dr_pos["POS_TYP"].ToString();
                    // Order_After becomes the number of line feeds after the item list, passed to
                    // the Bill Modify builders as lineafter.
                    posbelow = Convert.ToInt32(dr_pos["Order_After"]);
                }
                dr_pos.Dispose();
                myCommand.Dispose();
                // Both flags default to false, so a missing POS_Config row or a null BM_KOT sends
                // the ticket to the 'B' printers.
                bool chkeditorder = false;
                bool chkbillmodify = false;
                myCommand.CommandText = "select MODDEL_ORD,BM_KOT from POS_Config";
                myCommand.Connection = global.conn;
                dr_pos = myCommand.ExecuteReader();
                if (dr_pos.Read())
                {
                    // Each flag is converted only when its column is not empty, since
                    // Convert.ToBoolean throws on an empty string from a null column.
                    if (dr_pos["MODDEL_ORD"].ToString() != "")
                        chkbillmodify = Convert.ToBoolean(dr_pos["MODDEL_ORD"]);
                    if (dr_pos["BM_KOT"].ToString() != "")
                        chkeditorder = Convert.ToBoolean(dr_pos["BM_KOT"]);
                }
                dr_pos.Dispose();
                myCommand.Dispose();
                // The subquery finds the bill's order numbers without a date filter, and the outer
                // query keeps those on dt. Order headers always come from POS_Order_TRN, whichever
                // date is asked for.
                drorder = new SqlDataAdapter("select * from POS_Order_TRN where dt='" + dt.ToString("yyyy/MM/dd") + "' and POSID=@poscode and Order_NO in (Select Order_No from POS_ORDER_TRN where Bill_No=@billno and POSID=@poscode)", global.conn);
                // One @poscode parameter serves both its uses, in the outer query and in the
                // subquery.
                drorder.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                drorder.SelectCommand.Parameters.AddWithValue("@billno", BillNo);

                // No ORDER BY is given, so orders arrive in server order and the last one read
                // supplies the header fields.
                drorder.Fill(dsorder);
                foreach (DataRow drow in dsorder.Tables[0].Rows)
                {
                    uid = drow["UID"].ToString();
                    tbl = drow["tbl"].ToString();
                    orderremark = drow["Remark"].ToString();
                    posheader2 = Convert.ToDateTime(drow["Time"]).ToString("HH:mm:ss");
                    steward = drow["stw"].ToString();
                    // posheader1 holds the date and posheader2 the time, both taken from the last
                    // order row read.
                    posheader1 = Convert.ToDateTime(drow["dt"]).ToString("dd/MM/yyyy");

                    // Item rows follow the live/history split: live tables for the business date,
                    // _HIS tables for any other date.
                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        ditemtrn = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "'", global.conn);
                    }
                    else
                    {
                        ditemtrn = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "'", global.conn);
                    }
                    // Each order row binds its own Order_No, and @poscode is bound again because
                    // this is a separate command.
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@orderno", drow["Order_No"].ToString());
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                    // Clear keeps the previous order's rows from being appended and counted again.
                    dsitemtrn.Clear();
                    ditemtrn.Fill(dsitemtrn);
                    // The lines of all orders on the bill are pooled into one set of lists.
                    foreach (DataRow ditem in dsitemtrn.Tables[0].Rows)
                    {
                        // Here lines merge by description rather than item code. The quantity is
                        // added to every listed entry whose description matches, and a new
                        // description adds one entry to all six lists together.
                        if (itemname.Contains(finditemdesc(Convert.ToInt32(ditem["ItemID"]), drow["Order_No"].ToString(), ditem["S_No"].ToString(), poscode)))
                        {

                            // my counts positions in itemname so that the matching entry in
                            // itemqty can be addressed at the same index.
                            int my = 0;
                            // Each comparison below calls finditemdesc again, so every listed name
                            // costs one more query for this item row.
                            foreach (string vv in itemname)
                            {
                                if (vv == finditemdesc(Convert.ToInt32(ditem["ItemID"]), drow["Order_No"].ToString(), ditem["S_No"].ToString(), poscode))
                                {

                                    // Quantities are summed as Int32. A fractional Item_Qty such
                                    // as "1.5" makes Convert.ToInt32 throw, and the print ends in
                                    // the message box.
                                    itemqty[my] = Convert.ToInt32(itemqty[my]) + Convert.ToInt32(ditem["Item_Qty"].ToString());

                                }
                                my++;
                            }
                        }
                        else
                        {
                            // A first-seen description appends its ID, name, quantity text, rate,
                            // department and remark at one shared index.
                            itemcode.Add(ditem["ItemID"].ToString());
                            itemname.Add(finditemdesc(Convert.ToInt32(ditem["ItemID"]), drow["Order_No"].ToString(), ditem["S_No"].ToString(), poscode));
                            itemqty.Add(ditem["Item_Qty"].ToString());
                            itemRate.Add(ditem["Item_Rate"].ToString());
                            itemKit.Add(findItemKitchen(ditem["ItemID"].ToString()));
                            itemremark.Add(ditem["Item_remark"].ToString());
                        }
                    }
                }
                // For any OrderFlag other than "M", the full current quantities print with no
                // snapshot comparison.
                if (OrderFlag == "M")
                {
                    // bn is reused across snapshot rows and is read only after yu shows that the
                    // current row's ID was found.
                    int bn = 0;
                    // Only the snapshot with the highest SNO for this bill, outlet and date is
                    // compared against; older modification rounds are ignored.
                    SqlDataAdapter deditorder = new SqlDataAdapter("Select * from POS_Order_Trn_Mod where Bill_No=@billno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "' and SNO=(Select max(SNO) from POS_Order_TRN_Mod where Bill_No=@billno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "')", global.conn);
                    deditorder.SelectCommand.Parameters.AddWithValue("@billno", BillNo);
                    deditorder.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                    DataSet m_editorder = new DataSet();
                    // With no snapshot row for the bill, no comparison runs and every current line
                    // prints in full.
                    deditorder.Fill(m_editorder);
                    // One item query runs for each snapshot order row.
                    foreach (DataRow dr in m_editorder.Tables[0].Rows)
                    {
                        // Item rows come from the highest sn recorded for the whole bill on this
                        // date, narrowed to the current order number.
                        SqlDataAdapter dedititem = new SqlDataAdapter("Select * from POS_Item_Trn_Mod where Order_No=@orderno  and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "' and Bill_No=@billno and sn=(select max(sn) from POS_item_trn_Mod where POSID=@poscode and Bill_No=@billno and dt='" + dt.ToString("yyyy/MM/dd") + "')", global.conn);
                        // Each snapshot order row's own Order_No narrows the snapshot items to
                        // that order.
                        dedititem.SelectCommand.Parameters.AddWithValue("@orderno", dr["Order_No"].ToString());
                        dedititem.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                        dedititem.SelectCommand.Parameters.AddWithValue("@billno", BillNo);
                        DataSet m_edititemorder = new DataSet();
                        dedititem.Fill(m_edititemorder);
                        foreach (DataRow dr1 in m_edititemorder.Tables[0].Rows)
                        {
                            // yu records whether this snapshot item's ID is still present in the
                            // current lists.
                            bool yu = false;
                            // bn ends as the first position of the matching code, because IndexOf
                            // always returns the first occurrence.
                            foreach (string kk in itemcode)
                            {
                                // IDs are compared as text, the form in which both itemcode and
                                // the snapshot row hold them.
                                if (kk == dr1["ITEMID"].ToString())
                                {
                                    bn = itemcode.IndexOf(kk);
                                    yu = true;
                                }
                            }
                            // A snapshot item whose ID no longer appears in itemcode is ignored,
                            // so items removed since the snapshot print nothing here.
                            if (yu)
                            {
                                // Compares the current quantity with the latest snapshot. If the
                                // snapshot quantity is the same or higher, the line is dropped
                                // from all six lists. If the current quantity is higher, only the
                                // increase prints and the name gets "(+)": now 5, before 3 gives
                                // "Name(+)" with 2. Items missing from the snapshot print their
                                // full current quantity.
                                if (Convert.ToDouble(dr1["Item_Qty"]) == Convert.ToDouble(itemqty[bn]))
                                {
                                    // RemoveAt must hit all six lists at the same index, or the
                                    // builders would pair names with the wrong quantities and
                                    // remarks.
                                    itemcode.RemoveAt(bn);
                                    itemname.RemoveAt(bn);
                                    itemRate.RemoveAt(bn);
                                    itemqty.RemoveAt(bn);
                                    itemKit.RemoveAt(bn);
                                    itemremark.RemoveAt(bn);
                                }
                                else if (Convert.ToDouble(dr1["Item_Qty"]) > Convert.ToDouble(itemqty[bn]))
                                {
                                    itemcode.RemoveAt(bn);
                                    itemname.RemoveAt(bn);
                                    itemRate.RemoveAt(bn);
                                    itemqty.RemoveAt(bn);
                                    itemKit.RemoveAt(bn);
                                    itemremark.RemoveAt(bn);
                                }
                                else if (Convert.ToDouble(dr1["Item_Qty"]) < Convert.ToDouble(itemqty[bn]))
                                {
                                    // The marker is appended to the name itself, so it also counts
                                    // toward the 36-character wrap limit.
                                    itemname[bn] = itemname[bn] + "(+)";
                                    itemqty[bn] = (Convert.ToDouble(itemqty[bn]) - Convert.ToDouble(dr1["Item_Qty"])).ToString();
                                }
                            }
                        }

                    }
                }
                // Nothing prints when every line was removed. The else pairs with the inner if, so
                // both calls sit under the Count check. With BM_KOT set, each department gets its
                // own ticket on its 'K' printers; otherwise one ticket goes to the 'B' printers.
                if (itemcode.Count > 0)
                    if (chkeditorder)
                        KitchenFormat1BillKitchen(posname, BillNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, Convert.ToInt32(posbelow));
                    else
                        KitchenFormat1Bill(posname, BillNo, posheader1, posheader2, uid, itemcode, itemname, itemRate, itemqty, ShowFlag, steward, flag, tbl, itemKit, OrderFlag, orderremark, itemremark, Convert.ToInt32(posbelow));
                // true is returned whether a ticket was built, skipped because no lines were left,
                // or failed inside a builder.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }
        /// <summary>
        /// Sends a table-transfer slip to the printers of each department that has items on the
        /// moved orders. "ALL" selects every open order (STS 'O') whose table is now totbl; any
        /// other value is a single order number. This method always prints and has no preview path.
        /// </summary>
        public bool PrintTableTransfer(DateTime dt, string poscode, string OrderNo, string fromtbl, string totbl)
        {
            try
            {
                // ditemtrn is rebuilt for each order row and fills into the shared dsitemtrn.
                SqlDataAdapter drorder, ditemtrn;
                string posname = "";
                string posheader1 = "";
                string posheader2 = "";
                string posfooter = "";
                string uid = "";
                string tbl = "";
                string orderremark = "";
                string flag = "P";
                string steward = "";
                DataSet dscompany = new DataSet();
                DataSet dsorder = new DataSet();
                DataSet dsitemtrn = new DataSet();
                ArrayList itemcode = new ArrayList();
                ArrayList itemname = new ArrayList();
                ArrayList itemqty = new ArrayList();
                ArrayList itemRate = new ArrayList();
                ArrayList itemKit = new ArrayList();
                ArrayList itemremark = new ArrayList();
                int intformat = 0;
                string comptype = "";
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                myCommand.Connection = global.conn;
                myCommand.Parameters.AddWithValue("@poscode", poscode);
                SqlDataReader dr_pos = myCommand.ExecuteReader();
                // Without an outlet row, posname stays empty and the slip prints "POS : " with no
                // name.
                if (dr_pos.Read())
                {
                    posname = dr_pos["POS_DESC"].ToString();
                    posheader1 = dr_pos["Header"].ToString();
                    posfooter = dr_pos["Footer"].ToString();
                    intformat = Convert.ToInt32(dr_pos["order_Format"]);
                    flag = dr_pos["POS_TYP"].ToString();

                }
                dr_pos.Dispose();
                myCommand.Dispose();
                // "ALL" is compared case-sensitively, so any other spelling is treated as a single
                // order number.
                if (OrderNo == "ALL")
                {
                    // Orders are looked up at the destination table, so the move must already be
                    // stored when this runs. Only rows with status 'O' are counted.
                    drorder = new SqlDataAdapter("select * from POS_Order_TRN where dt='" + dt.ToString("yyyy/MM/dd") + "' and POSID=@poscode  and Tbl=@totbl and STS='O' ", global.conn);
                    drorder.SelectCommand.Parameters.AddWithValue("@totbl", totbl);
                }
                else
                {
                    // A single order is found by its number alone, with no table or status filter.
                    drorder = new SqlDataAdapter("select * from POS_Order_TRN where dt='" + dt.ToString("yyyy/MM/dd") + "' and POSID=@poscode and Order_NO=@orderno", global.conn);
                    drorder.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo);
                }
                // @poscode is added after the branch because both queries use it.
                drorder.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                // If no order row matches, itemKit stays empty and TableTransfer prints no slip at
                // all.
                drorder.Fill(dsorder);
                foreach (DataRow drow in dsorder.Tables[0].Rows)
                {
                    uid = drow["UID"].ToString();
                    tbl = drow["tbl"].ToString();
                    orderremark = drow["Remark"].ToString();
                    // posheader2 is the order time and posheader1 the date; the slip prints both
                    // on its Date & Time line.
                    posheader2 = Convert.ToDateTime(drow["Time"]).ToString("HH:mm:ss");
                    steward = drow["stw"].ToString();
                    // With several orders, the date and time on the slip come from the last row
                    // read.
                    posheader1 = Convert.ToDateTime(drow["dt"]).ToString("dd/MM/yyyy");


                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        ditemtrn = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "'", global.conn);
                    }
                    else
                    {
                        ditemtrn = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt='" + dt.ToString("yyyy/MM/dd") + "'", global.conn);
                    }
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@orderno", drow["Order_No"].ToString());
                    ditemtrn.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
                    // dsitemtrn is not cleared between orders, so each Fill appends and earlier
                    // orders' rows repeat. Only department names are collected, and TableTransfer
                    // prints one slip per distinct name, so the repeats add no slips.
                    ditemtrn.Fill(dsitemtrn);
                    foreach (DataRow ditem in dsitemtrn.Tables[0].Rows)
                    {
                        // Each item adds one department entry; only the distinct names decide how
                        // many slips print.
                        itemKit.Add(findItemKitchen(ditem["ItemID"].ToString()));
                        itemremark.Add(ditem["Item_remark"].ToString());
                    }
                }
                // fromtbl is passed as the tbl argument and printed as "From Table".
                TableTransfer(posname, OrderNo, posheader1, posheader2, uid, fromtbl, itemKit, totbl);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }
        /// <summary>
        /// Sends a byte array to a named Windows printer through the spooler as one RAW document
        /// with one page. With RAW, the spooler passes the bytes on without rendering, so the
        /// escape codes reach the printer. Every failed spooler step throws Win32Exception, and the
        /// ticket builders' catch blocks turn that into a false result.
        /// </summary>
        private static void Print(string printerName, byte[] document)
        {

            // DOC_INFO_1 is the structure that StartDocPrinter takes at level 1, the level passed
            // below.
            NativeMethods.DOC_INFO_1 DocInfo = new NativeMethods.DOC_INFO_1();
            // RAW tells the spooler not to run the data through the driver's rendering.
            DocInfo.pDataType = "RAW";
            // The document name is the title each ticket shows in the Windows print queue.
            DocInfo.pDocName = "POS PRINT";
            IntPtr hPrinter = new IntPtr(0);

            // Open the printer.
            if (NativeMethods.OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Start a document.
                if (NativeMethods.StartDocPrinter(hPrinter, 1, DocInfo))
                {
                    int dwBytesWritten;
                    // req refers to the same array as document; nothing is copied until
                    // Marshal.Copy moves it into unmanaged memory.
                    byte[] req = document;
                    IntPtr pUnmanagedBytes = new IntPtr(0);
                    int nLength;
                    // WritePrinter takes an unmanaged pointer, so the bytes are copied into
                    // CoTaskMem memory. That memory is released only after the page has been
                    // written.
                    nLength = req.Length;
                    // Allocate some unmanaged memory for those bytes.
                    pUnmanagedBytes = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(nLength);
                    // Copy the managed byte array into the unmanaged array.
                    System.Runtime.InteropServices.Marshal.Copy(req, 0, pUnmanagedBytes, nLength);
                    // Start a page.
                    if (NativeMethods.StartPagePrinter(hPrinter))
                    {
                        // Write your bytes
                        NativeMethods.WritePrinter(hPrinter, pUnmanagedBytes, nLength, out dwBytesWritten);
                        // The page is closed before the document, and the document before the
                        // printer, matching the order in which they were opened.
                        NativeMethods.EndPagePrinter(hPrinter);
                    }
                    else
                    {
                        // A failed StartPagePrinter aborts this print through the exception.
                        throw new Win32Exception();
                    }
                    // Free the unmanaged memory that you allocated earlier.
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pUnmanagedBytes);

                    // EndDocPrinter closes the print job that StartDocPrinter opened.
                    NativeMethods.EndDocPrinter(hPrinter);
                }
                else
                {
                    // A failed StartDocPrinter throws before any unmanaged memory has been
                    // allocated.
                    throw new Win32Exception();
                }
                // ClosePrinter releases the handle that OpenPrinter returned.
                NativeMethods.ClosePrinter(hPrinter);
            }
            else
            {
                // A printer name that OpenPrinter cannot open throws here, before any document is
                // started.
                throw new Win32Exception();
            }

        }
     
        /// <summary>
        /// Looks up the kitchen ID for a department description in POS_KIT_MST. Returns an empty
        /// string when none matches; with several matches, the last row returned wins. The ID is
        /// compared with POS_Printer.KIT_CODE to route tickets.
        /// </summary>
        string findkitcode(string kitdesc)
        {
            // kitcode starts empty, so a department with no kitchen row gives an empty KIT_CODE
            // filter. That filter matches only printer rows whose KIT_CODE is an empty string, not
            // rows where it is NULL.
            string kitcode = "";
            // The department text is matched against KIT_Desc with =, bound as a parameter.
            SqlDataAdapter dkit = new SqlDataAdapter("select * from POS_KIT_MST where KIT_Desc=@kitdesc", global.conn);
            dkit.SelectCommand.Parameters.AddWithValue("@kitdesc", kitdesc);
            DataSet dskit = new DataSet();
            dkit.Fill(dskit);
            foreach (DataRow drkit in dskit.Tables[0].Rows)
            {
                kitcode = drkit["ID"].ToString();
            }
            return kitcode;
        }
        /// <summary>
        /// Layout 1 is a 42-column kitchen ticket for each department, with a Table/Room line, UID,
        /// pax and steward. Item lines show the name in 36 columns and the quantity right-aligned
        /// in 5, followed by remarks and slash-separated variants. With ShowFlag false each
        /// department's ticket prints; with ShowFlag true it is previewed.
        /// </summary>
        private bool KitchenFormat1(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, ArrayList itemvariants, string pax, string BillNo)
        {
            try
            {
                // KitchenFormatArrayKitchen receives each distinct department string once, in the
                // order the items list them.
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                // Collects the distinct department names in first-seen order; one ticket is built
                // per name.
                foreach (string sss in itemKit)
                {
                    // ArrayList.Contains compares with Equals, so department texts that differ
                    // only in case or spacing make separate tickets.
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is declared outside the department loop. When printing it is reset for each
                // department. In preview it keeps growing, so each Set_ReturnValue call receives
                // every ticket built so far, and the last call holds all of them.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";

                    // Each department gets a new stream. m.ToArray() below still works after the
                    // using block has closed the stream, because MemoryStream.ToArray is valid on
                    // a closed stream.
                    MemoryStream m = new MemoryStream();

                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        // ESC @ resets the printer, and ESC a 1 centres the lines that follow.
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);

                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        // i <= linebefore feeds linebefore + 1 blank lines; PrintOrder passes 0,
                        // which gives one.
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }


                        // OrderFlag C, M, R and O each add one banner, and any other value adds
                        // none. ESC ! followed by a mode byte switches the print mode; banners use
                        // mode 16 and body text mode 8.
                        if (OrderFlag == "C")
                        {
                            // The VOID banner is 41 characters including the stars and prints in
                            // mode 16 until the outlet line switches back to mode 8.
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // Mode 8 is set before the outlet line and carries through the lines that
                        // have no ESC ! of their own.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";
                        // The Department line has no mode change of its own and keeps the mode 8
                        // set by the outlet line.
                        cont = cont + "Department : " + _kitchencode + "\n";
                        // In this layout the Table/Room line prints for every postype, in mode 16,
                        // even when tbl is empty.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table/Room : " + tbl + "\n";
                        // The heading returns to mode 8, with Date starting at column 19 and Time
                        // at column 33 to match the padded values below.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        // The KOT number, date and time are padded to 19, 14 and 9 columns to sit
                        // under the heading above. PadRight only pads, so a longer value pushes
                        // the next column to the right.
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // When no value overflows its width, the UID, Pax and Stw fields take 5 +
                        // 12 + 5 + 3 + 5 + 10 = 40 columns.
                        cont = cont + "UID: " + uid.PadRight(12) + "Pax: " + pax.PadRight(3) + "Stw: " + Steward.PadRight(10) + "\n";
                        // A Remark line switches to mode 16. The NC Guest line after it has no ESC
                        // ! of its own, so it prints in mode 16 after a remark and in mode 8
                        // otherwise.
                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";
                        // This rule sets mode 8 again, so the item list prints in mode 8 whatever
                        // the remark line set.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        cont = cont + "Item Name                              Qty\n";
                        cont = cont + "------------------------------------------\n";
                        // Only the items whose department matches this ticket are printed on it.
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            // Items of other departments are skipped, but i still walks all the
                            // lists, so itemKit, itemqty, itemremark and itemvariants must each be
                            // at least as long as itemname.
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names of up to 36 characters fit on one line, with the quantity
                                // right-aligned in 5 (41 columns). Longer names print their first
                                // 36 characters beside the quantity and the text from index 37 on
                                // the next line.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                else
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                // A non-empty item remark prints on its own line after "   **".
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                // itemvariants must hold an entry for every index of itemname;
                                // PrintOrder adds an empty one per item.
                                if (itemvariants[i].ToString() != "")
                                {
                                    // Variants are split on '/' and printed one per line, each
                                    // padded to 40.
                                    string[] mystr = itemvariants[i].ToString().Split('/');
                                    // An empty segment, such as the one between the slashes in
                                    // "a//b", prints as a blank padded line.
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // lineafter + 1 line feeds follow the closing rule.
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        // ESC i closes the ticket with the cut command.
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        // The text goes out as its UTF-8 bytes with no length prefix, so the
                        // printer receives the ESC @ that opens it first. The bytes 66 and 3
                        // follow as raw single bytes.
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        // Flush pushes buffered bytes into m before the writer and stream are
                        // disposed.
                        writer.Flush();

                    }
                    // ShowFlag is tested only after this department's stream is complete, so
                    // printed and previewed tickets are built by the same code.
                    if (!ShowFlag)
                    {
                        // A fresh command is created for each department, so the printer list is
                        // queried once per ticket.
                        SqlCommand myCommand = new SqlCommand();
                        // There is no KIT_CODE filter here: every 'K' printer registered for this
                        // machine receives every department's ticket.
                        myCommand.CommandText = "select * from POS_Printer where Flag='K' and MachineName=@machine";
                        myCommand.Connection = global.conn;
                        // Get_MachineName supplies the workstation key that POS_Printer rows are
                        // registered under.
                        myCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        SqlDataReader dr_pos = myCommand.ExecuteReader();
                        try
                        {
                            // Print works through the spooler and does not use global.conn, so
                            // this open reader blocks nothing it needs.
                            while (dr_pos.Read())
                            {
                                // The same byte array goes to every printer row returned.
                                Print(dr_pos["Printer"].ToString(), m.ToArray());
                            }
                        }
                        finally
                        {
                            // If Print throws for one printer, later rows get nothing, but the
                            // reader is still closed before the outer catch returns false.
                            dr_pos.Dispose();
                            myCommand.Dispose();
                        }
                    }
                    else
                    {
                        // In preview mode nothing is spooled; the accumulated text is stored for
                        // the caller.
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                // A machine with no matching printer rows still returns true, since nothing
                // failed.
                return true;
            }
            catch
            {
                // Any exception, including a spooler failure from Print, becomes false. PrintOrder
                // does not check this result.
                return false;
            }
        }
        /// <summary>
        /// Layout 8 is like layout 1 but adds the guest name and phone when present and prints the
        /// bill's aggregator order numbers. It has no pax field and no variant lines.
        /// </summary>
        private bool KitchenFormat8(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string GuestName, string Phone, string BillNo)
        {
            try
            {
                // Departments are gathered in first-seen order, and one ticket is built for each.
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // As in layout 1, cont is cleared for each department when printing and keeps
                // growing across departments in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        // The ticket opens with the same reset and centring codes as layout 1.
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        // linebefore + 1 blank lines follow the setup codes.
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        // Only OrderFlag C, M, R or O adds a banner; any other flag prints none.
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet line sets mode 8, which the Department line after it keeps.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";
                        // postype 0 or 8 prints a Table line and 3 prints a Room line; any other
                        // type prints neither.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        // Guest name and phone lines appear only when PrintOrder found a guest for
                        // the order.
                        if (GuestName != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Guest Name: " + GuestName.PadRight(28) + "\n";
                        // The phone line has its own test, so a phone can print without a name
                        // line.
                        if (Phone != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Guest Phone: " + Phone.PadRight(27) + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        // The KOT number, date and time use the 19, 14 and 9 column widths of the
                        // heading above.
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // The Server column appears only for postype 0 and 3.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        // A non-empty remark switches to mode 16, which a following NC Guest line
                        // keeps.
                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";
                        // The rule resets mode 8 for the item list.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        cont = cont + "Item Name                              Qty\n";
                        cont = cont + "------------------------------------------\n";
                        // i walks every item, and only this department's lines print.
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names up to 36 characters are padded so that the right-aligned
                                // quantity occupies columns 36 to 40.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                else
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                // A remark that fits gives a line of 5 + 37 = 42 characters.
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // Aggregator rows for this bill and date: flag Z and flag S print with
                        // their own labels, and other flags are skipped.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        // GetAggregatorOrders parses dt with the exact pattern dd/MM/yyyy, so any
                        // other date text throws and the method returns false before this
                        // department is sent. When the bill has no aggregator rows, nothing is
                        // added.
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            // Flag is compared as exact text, so only "Z" and "S" rows print.
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        // lineafter + 1 feeds come before the cut; PrintOrder passes FKit_LF as
                        // lineafter.
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        // The BinaryWriter was created without an encoding, so it writes UTF-8:
                        // ASCII text and the escape characters take one byte each, while a
                        // non-ASCII letter in a name takes several bytes even though PadRight
                        // counted it as one column.
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }
                    if (!ShowFlag)
                    {
                        // Every 'K' printer of this machine gets this department's ticket; there
                        // is no kitchen filter.
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K'  and MachineName=@machine", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        // Fill loads every printer row before printing starts, so no reader stays
                        // open on global.conn while Print runs.
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            // Each printer row receives its own copy of the same bytes, and a
                            // throw from Print stops this loop and makes the method return false.
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        // In preview the accumulated text is passed on after each department.
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Layout 9 puts the quantity first, padded to 5, then the name in 36 columns, and adds
        /// variants and aggregator numbers. Table/Room and Server depend on postype.
        /// </summary>
        private bool KitchenFormat9(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, ArrayList itemvariants, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is shared across departments in preview and reset for each department when
                // printing, as in the other layouts that declare it outside the loop.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();

                    using (BinaryWriter writer = new BinaryWriter(m))
                    {

                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);

                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet name prints in mode 8 after its label.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";
                        // Table prints only for postype 0 or 8, in mode 16; Room follows for type
                        // 3.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // Types 0 and 3 add the Server column; every other type shows only the
                        // user.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        // This heading puts Qty first, with a quantity column 5 wide.
                        cont = cont + "Qty  Item Name                          \n";
                        cont = cont + "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            // Only the current department's lines are printed on this ticket.
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // For names over 36 characters, the second line starts at column
                                // 0, not under the name column.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().PadRight(36) + "\n";
                                else
                                {
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().Substring(0, 36) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }

                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                // Variants print under each line, read from itemvariants at the
                                // same index i as itemname.
                                if (itemvariants[i].ToString() != "")
                                {
                                    string[] mystr = itemvariants[i].ToString().Split('/');
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // Aggregator numbers are looked up by bill number and the ticket's date
                        // text, once for each department.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }

                    if (!ShowFlag)
                    {
                        // Every 'K' printer registered for this machine receives each department's
                        // ticket; there is no KIT_CODE filter.
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K'  and MachineName=@machine", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception, including a failed date parse in GetAggregatorOrders or a spooler
                // error, yields false.
                return false;
            }
        }
        /// <summary>
        /// Layout 10 prints the outlet name and the table/room in mode 32 between rule lines. Items
        /// are listed quantity first, and overlong names continue on a line indented 5 spaces so
        /// the text stays under the name column.
        /// </summary>
        private bool KitchenFormat10(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, ArrayList itemvariants, string pax, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont follows the same rule as the other layouts: reset per department when
                // printing, accumulated in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();

                    using (BinaryWriter writer = new BinaryWriter(m))
                    {

                        // Reset comes first, then centring, so the centring is not undone by the
                        // reset.
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);

                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet name has no "Outlet :" label in this layout.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + posName + "\n";
                        // The Department line drops back to mode 8 after the mode 32 outlet name.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Department : " + _kitchencode + "\n";


                        // A rule above and below frames the table or room line.
                        cont = cont + "------------------------------------------\n";
                        // postype 0 or 8 prints Table and 3 prints Room, both in mode 32. With any
                        // other type, the two rules print with nothing between them.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Room : " + tbl + "\n";
                        cont = cont + "------------------------------------------\n";
                        // The KOT heading switches back to mode 8 after the mode 32 table line.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // Table and room types get UID, pax and steward on one line; other types
                        // get only the user ID.
                        if (postype == "0" || postype == "3")
                            cont = cont + "UID: " + uid.PadRight(12) + "Pax: " + pax.PadRight(3) + "Stw: " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        // The heading lists the quantity first, as in layout 9.
                        cont = cont + "Qty  Item Name                          \n";
                        cont = cont + "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {

                                // A short name gives the quantity padded to 5 and the name padded
                                // to 36, 41 characters in all.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().PadRight(36) + "\n";
                                else
                                {
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().Substring(0, 36) + "\n";
                                    // Five spaces plus 35 padded characters keep the continuation
                                    // line at 40 columns.
                                    cont = cont + "     " + itemname[i].ToString().Substring(37).PadRight(35) + "\n";
                                }

                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                if (itemvariants[i].ToString() != "")
                                {
                                    string[] mystr = itemvariants[i].ToString().Split('/');
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        // The closing rule sets mode 8 again before any aggregator lines.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        // The aggregator lookup repeats for every department ticket and parses dt
                        // as dd/MM/yyyy.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }

                    if (!ShowFlag)
                    {
                        // A command and reader are created for each department and closed in the
                        // finally block.
                        SqlCommand myCommand = new SqlCommand();
                        myCommand.CommandText = "select * from POS_Printer where Flag='K' and MachineName=@machine";
                        myCommand.Connection = global.conn;
                        myCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        SqlDataReader dr_pos = myCommand.ExecuteReader();
                        try
                        {
                            while (dr_pos.Read())
                            {
                                Print(dr_pos["Printer"].ToString(), m.ToArray());
                            }
                        }
                        finally
                        {
                            dr_pos.Dispose();
                            myCommand.Dispose();
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Layout 14 is the same as layout 10, except that the user line for table and room types
        /// drops the steward.
        /// </summary>
        private bool KitchenFormat14(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, ArrayList itemvariants, string pax, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont follows the shared rule: cleared for each department when printing,
                // accumulated across departments in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();

                    using (BinaryWriter writer = new BinaryWriter(m))
                    {

                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);

                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet name prints in mode 32 with no label, as in layout 10.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + posName + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Department : " + _kitchencode + "\n";


                        // Rules frame the Table or Room line just as in layout 10.
                        cont = cont + "------------------------------------------\n";
                        // Table is printed for postype 0 or 8 and Room for 3, both in mode 32.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Room : " + tbl + "\n";
                        cont = cont + "------------------------------------------\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // Only UID and pax print here, with no steward column.
                        if (postype == "0" || postype == "3")
                            cont = cont + "UID: " + uid.PadRight(12) + "Pax: " + pax.PadRight(3)  + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        cont = cont + "Qty  Item Name                          \n";
                        cont = cont + "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {

                                // Short names sit after a 5-wide quantity, padded to 36.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().PadRight(36) + "\n";
                                else
                                {
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().Substring(0, 36) + "\n";
                                    // The continuation is indented 5 spaces so that it sits under
                                    // the name column.
                                    cont = cont + "     " + itemname[i].ToString().Substring(37).PadRight(35) + "\n";
                                }

                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                if (itemvariants[i].ToString() != "")
                                {
                                    string[] mystr = itemvariants[i].ToString().Split('/');
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        // The closing rule sets mode 8 before the aggregator lines.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        // Aggregator numbers are looked up per department by bill number and
                        // dd/MM/yyyy date text.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }

                    if (!ShowFlag)
                    {
                        // One command per department lists this machine's 'K' printers, with no
                        // kitchen filter.
                        SqlCommand myCommand = new SqlCommand();
                        myCommand.CommandText = "select * from POS_Printer where Flag='K' and MachineName=@machine";
                        myCommand.Connection = global.conn;
                        myCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        SqlDataReader dr_pos = myCommand.ExecuteReader();
                        try
                        {
                            while (dr_pos.Read())
                            {
                                Print(dr_pos["Printer"].ToString(), m.ToArray());
                            }
                        }
                        finally
                        {
                            dr_pos.Dispose();
                            myCommand.Dispose();
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // A failure anywhere, including on one printer, returns false after any earlier
                // departments were already sent.
                return false;
            }
        }
        /// <summary>
        /// Layout 11 is a priced ticket. Each line shows the quantity, the name in 25 columns and
        /// qty × rate in 10 columns. The footer shows the department subtotal, the order-wide
        /// discount, each non-zero tax and the resulting gross amount.
        /// </summary>
        private bool KitchenFormat11(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, ArrayList itemvariants, string[,] m_strtax, double discount, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is cleared for each department when printing and accumulates in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet line prints in mode 8 with its label, unlike layouts 10 and
                        // 14.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";


                        cont = cont + "------------------------------------------\n";
                        // Table for postype 0 or 8 and Room for 3 print in mode 32 between rules.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Room : " + tbl + "\n";
                        cont = cont + "------------------------------------------\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // Types 0 and 3 add the Server column; all other types show only the user.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        // The Amount column sits at the right edge of the 5 + 25 + 10 line layout.
                        cont = cont + "Qty  Item Name                    Amount\n";
                        // The rule under the heading completes the 5 + 25 + 10 column frame.
                        cont = cont + "------------------------------------------\n";
                        // gross starts again at zero for every department ticket.
                        double gross = 0;
                        // Every item is visited, but only this department's lines are priced and
                        // added.
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names over 25 characters print their first 25 beside the amount,
                                // then the text from index 26 on the next line.
                                if (itemname[i].ToString().Length <= 25)
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().PadRight(25) + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i])).ToString("0.00").PadLeft(10) + "\n";
                                else
                                {
                                    // A name over 25 characters prints its first 25 before the
                                    // amount; qty × rate is formatted to two decimals and
                                    // right-aligned in 10.
                                    cont = cont + itemqty[i].ToString().PadLeft(5) + itemname[i].ToString().Substring(0, 25) + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i])).ToString("0.00").PadLeft(10) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(26).PadRight(40) + "\n";
                                }
                                // The subtotal adds qty × rate for this department only; 2 at 125
                                // adds 250.00.
                                gross += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                                // Remarks are printed after the amount has been added, so they do
                                // not affect the subtotal.
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                if (itemvariants[i].ToString() != "")
                                {
                                    string[] mystr = itemvariants[i].ToString().Split('/');
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // The Sub Total label takes 10 columns and the amount 30, 40 in all.
                        cont = cont + "Sub Total:" + gross.ToString("0.00").PadLeft(30) + "\n";
                        // Both the discount and the tax totals cover the whole order, as built in
                        // PrintOrder. They are applied to the subtotal of whichever department
                        // this ticket is for, while the subtotal itself counts only that
                        // department's lines.
                        if (discount != 0)
                        {
                            // The discount prints as a positive amount and is then subtracted from
                            // gross.
                            cont = cont + "Discount: " + (discount).ToString("0.00").PadLeft(30) + "\n";
                            gross = gross - discount;
                        }
                        // Taxes are added after the discount. A subtotal of 500.00, a discount of
                        // 50.00 and one tax of 22.50 give a gross amount of 472.50.
                        for (int j = 0; j <= taxcount - 1; j++)
                        {
                            // Taxes whose total is zero are left off the ticket.
                            if (Convert.ToDouble(m_strtax[j, 1]) != 0)
                            {
                                // gross grows by the whole order's total for this tax, not by a
                                // share for the department.
                                gross += Convert.ToDouble(m_strtax[j, 1]);
                                // Each tax line puts the name in 30 columns and the amount in 10.
                                // Only column 1 of the tax row is printed or added.
                                cont = cont + m_strtax[j, 0].ToString().PadRight(30) + Convert.ToDouble(m_strtax[j, 1]).ToString("0.00").PadLeft(10) + "\n";
                            }
                        }
                        // The label is padded to 20 and the amount to 20, filling 40 columns.
                        cont = cont + "Gross Amount:".PadRight(20) + gross.ToString("0.00").PadLeft(20) + "\n";
                        cont = cont + "------------------------------------------\n";
                        // Aggregator numbers follow the gross amount, looked up by bill number and
                        // date text.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        // The text, with its escape codes and padding, is written in one call
                        // before the two trailing bytes.
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }

                    if (!ShowFlag)
                    {
                        // A new command per department lists this machine's 'K' printers with no
                        // kitchen filter.
                        SqlCommand myCommand = new SqlCommand();
                        myCommand.CommandText = "select * from POS_Printer where Flag='K' and MachineName=@machine";
                        myCommand.Connection = global.conn;
                        myCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        SqlDataReader dr_pos = myCommand.ExecuteReader();
                        try
                        {
                            while (dr_pos.Read())
                            {
                                Print(dr_pos["Printer"].ToString(), m.ToArray());
                            }
                        }
                        finally
                        {
                            dr_pos.Dispose();
                            myCommand.Dispose();
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any failure, whether a bad number conversion, a date parse or the spooler,
                // returns false.
                return false;
            }
        }
        /// <summary>
        /// Layout 12 is priced like layout 11, and adds the guest name and phone; headings and the
        /// rule use mode 16.
        /// </summary>
        private bool KitchenFormat12(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, ArrayList itemvariants, string[,] m_strtax, double discount, string GuestName, string Phone, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is reset for each department when printing and accumulated across
                // departments in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet line is in mode 16 here, where layout 11 uses mode 8.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";


                        cont = cont + "------------------------------------------\n";
                        // Guest lines print only when PrintOrder found a guest for the order.
                        if (GuestName != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Guest Name: " + GuestName.PadRight(28) + "\n";
                        // The phone line is tested on its own, so it can appear without a name
                        // line.
                        if (Phone != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Guest Phone: " + Phone.PadRight(27) + "\n";
                        // Table for postype 0 or 8 and Room for 3 print in mode 32.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Room : " + tbl + "\n";
                        cont = cont + "------------------------------------------\n";
                        // The KOT heading and the values under it stay in mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "KOT No             Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        // The rule sets mode 16, so the heading, item lines and totals after it
                        // all print in mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "------------------------------------------\n";
                        cont = cont + "Qty  Item Name                    Amount\n";
                        cont = cont + "------------------------------------------\n";
                        double gross = 0;
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names up to 25 characters are padded to 25 between the 5-wide
                                // quantity and the 10-wide amount.
                                if (itemname[i].ToString().Length <= 25)
                                    cont = cont + itemqty[i].ToString().PadRight(5) + itemname[i].ToString().PadRight(25) + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i])).ToString("0.00").PadLeft(10) + "\n";
                                else
                                {
                                    cont = cont + itemqty[i].ToString().PadLeft(5) + itemname[i].ToString().Substring(0, 25) + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i])).ToString("0.00").PadLeft(10) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(26).PadRight(40) + "\n";
                                }
                                // The subtotal counts this department's lines only.
                                gross += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                if (itemvariants[i].ToString() != "")
                                {
                                    string[] mystr = itemvariants[i].ToString().Split('/');
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // The subtotal is printed before the discount and taxes change gross.
                        cont = cont + "Sub Total:" + gross.ToString("0.00").PadLeft(30) + "\n";
                        // The whole order's discount is applied to this department's subtotal, as
                        // in layout 11.
                        if (discount != 0)
                        {
                            cont = cont + "Discount: " + (discount).ToString("0.00").PadLeft(30) + "\n";
                            gross = gross - discount;
                        }
                        // The loop runs to the field taxcount, so the m_strtax passed in must have
                        // at least that many rows.
                        for (int j = 0; j <= taxcount - 1; j++)
                        {
                            if (Convert.ToDouble(m_strtax[j, 1]) != 0)
                            {
                                // Each non-zero tax total is added in full to this ticket's gross.
                                gross += Convert.ToDouble(m_strtax[j, 1]);
                                cont = cont + m_strtax[j, 0].ToString().PadRight(30) + Convert.ToDouble(m_strtax[j, 1]).ToString("0.00").PadLeft(10) + "\n";
                            }
                        }
                        // Gross Amount fills 20 + 20 columns.
                        cont = cont + "Gross Amount:".PadRight(20) + gross.ToString("0.00").PadLeft(20) + "\n";
                        cont = cont + "------------------------------------------\n";
                        // The aggregator lookup parses dt as dd/MM/yyyy and throws on any other
                        // form, which makes the method return false.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }

                    if (!ShowFlag)
                    {
                        SqlCommand myCommand = new SqlCommand();
                        myCommand.CommandText = "select * from POS_Printer where Flag='K' and MachineName=@machine";
                        myCommand.Connection = global.conn;
                        myCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        SqlDataReader dr_pos = myCommand.ExecuteReader();
                        try
                        {
                            while (dr_pos.Read())
                            {
                                Print(dr_pos["Printer"].ToString(), m.ToArray());
                            }
                        }
                        finally
                        {
                            dr_pos.Dispose();
                            myCommand.Dispose();
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception, from pricing, parsing or printing, makes this return false.
                return false;
            }
        }
        /// <summary>
        /// Prints a free-text message to the printers of one department on this machine. Kitchen is
        /// the department description, resolved through findkitcode; when it matches no kitchen,
        /// the printer query uses an empty code. Returns false on any error, and never previews.
        /// </summary>
        public  bool KitchenMessage(string Kitchen, string Table, string Message,string posName)
        {
            try
            {
                // One ticket is built and the same bytes go to every matching printer.
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // The heading prints in mode 32, ahead of the mode 16 details.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "** MESSAGE **\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";
                    // Kitchen is printed exactly as passed, and the same text is later used to
                    // find the kitchen ID.
                    cont = cont + "Department : " + Kitchen + "\n";
                    // The Table line prints whatever Table holds, even an empty text.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + Table + "\n";
                    // The date is the business date from Get_SYSDATE; the time is the workstation
                    // clock.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Date & Time : " + global.objmain.Get_SYSDATE().ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm") + "\n";
                    // Both the rule and the message line are set to mode 16 explicitly.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "------------------------------------------\n";
                    // The message prints as it is, with no padding or wrapping, so any line breaks
                    // it contains pass through to the printer.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + Message + "\n";
                    // The closing rule has no mode code and stays in mode 16.
                    cont = cont + "------------------------------------------\n";
                    // Seven line feeds (0 to 6) follow the message.
                    for (int i = 0; i <= 6; i++)
                    {
                        cont = cont + "\n";
                    }
                    // The cut command follows the seven blank lines.
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    // Flush moves the bytes into m before the writer closes it.
                    writer.Flush();
                }
                // Only printers whose KIT_CODE matches the department receive the message.
                SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                // An unmatched department gives an empty kit code, which selects only printer rows
                // whose KIT_CODE is an empty string.
                dkitchen.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(Kitchen));
                dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                DataSet dskitchen = new DataSet();
                dkitchen.Fill(dskitchen);
                // If no printer row matches, nothing prints and true is still returned.
                foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                {
                    // A throw from Print stops at this printer, after earlier printers have
                    // already received the message, and the method returns false.
                    Print(drkitchen["Printer"].ToString(), m.ToArray());
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Bill Modify ticket, one per department, routed by KIT_CODE to that department's 'K'
        /// printers on this machine. The item loop does not check itemKit, so every ticket lists
        /// all items passed in. OrderNo carries the bill number.
        /// </summary>
        private bool KitchenFormat1BillKitchen(string posName, string OrderNo, string dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, System.Collections.ArrayList itemKit, string OrderFlag, string orderRemark, System.Collections.ArrayList itemremark, int lineafter)
        {
            try
            {
                // Departments are collected for routing only; each ticket still lists every item.
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // One ticket is sent for each distinct department text.
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    // cont is created inside the loop, so each preview call carries only the
                    // current department's ticket.
                    string cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                        // The Bill Modify banner replaces the OrderFlag banners of the kitchen
                        // layouts.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************Bill Modify*************\n";
                        // The outlet line returns to mode 8.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";
                        // Only postype 0 prints a Table line, and only 3 a Room line; types 8 and
                        // others print neither here.
                        if (postype == "0")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        // A Room line prints only for postype 3.
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                        // OrderNo holds the bill number here, printed under the KOT No heading.
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // Only postype 0 adds the Server column; type 3 shows the user only.
                        if (postype == "0")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        // The remark line has no mode code and keeps the mode of the line before
                        // it.
                        if (orderRemark != "")
                            cont = cont + "Remark  : " + orderRemark + "\n";

                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        cont = cont + "Item Name                              Qty\n";
                        cont = cont + "------------------------------------------\n";
                        // Every item index is printed, so the lists must be index-aligned, as
                        // PrintOrderBillModify keeps them.
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            // Names up to 36 characters are padded so the quantity sits
                            // right-aligned in 5.
                            if (itemname[i].ToString().Length <= 36)
                                cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                            else
                            {
                                // For overlong names, the quantity follows the 36 characters
                                // without padding.
                                cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString() + "\n";
                                cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                            }
                            // Remarks on Bill Modify tickets are marked "##" instead of "**".
                            if (itemremark[i].ToString() != "")
                                cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                        }
                        cont = cont + "------------------------------------------\n";
                        // lineafter comes from the outlet's Order_After column; lineafter + 1
                        // feeds follow.
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();
                    }
                    // ShowFlag true sends nothing to the printers and stores this department's
                    // text instead.
                    if (!ShowFlag)
                    {
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        // Each department's ticket goes only to the printers registered for its
                        // kitchen ID.
                        dkitchen.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(_kitchencode));
                        // The machine name restricts the rows to printers registered for this
                        // workstation.
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        // Every printer row for this kitchen and machine receives the same bytes.
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                // true means every department ticket was built and sent, or stored for preview.
                return true;
            }
            catch
            {

                return false;
            }
        }
        /// <summary>
        /// A single Bill Modify ticket listing all items, sent to the 'B' printers of this machine,
        /// or previewed.
        /// </summary>
        private bool KitchenFormat1Bill(string posName, string OrderNo, string dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, System.Collections.ArrayList itemKit, string OrderFlag, string orderRemark, System.Collections.ArrayList itemremark, int lineafter)
        {
            try
            {
                // A single ticket covers the whole bill, with no department grouping.
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                    // The banner prints in mode 16 and has no OrderFlag variants.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************Bill Modify*************\n";
                    // The outlet prints in mode 8, and this ticket has no Department line.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";
                    // A Table line is printed only for postype 0.
                    if (postype == "0")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    if (postype == "3")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                    // OrderNo carries the bill number under the KOT No heading.
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 shows the Server column.
                    if (postype == "0")
                        cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                    // The remark prints with no mode code of its own.
                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";

                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    // Every item in the lists prints, whatever its department.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length <= 36)
                            cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        else
                        {
                            // For names over 36 characters, the quantity follows directly with no
                            // padding.
                            cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString() + "\n";
                            cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                        }
                        // Remarks are marked "##" as in the other Bill Modify ticket.
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    // lineafter + 1 blank lines follow the list.
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    // Printers flagged 'B' receive the ticket; kitchen printers do not.
                    SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='B' and MachineName=@machine", global.conn);
                    // Only printers registered for this machine are selected.
                    dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dskitchen = new DataSet();
                    dkitchen.Fill(dskitchen);
                    foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                    {
                        Print(drkitchen["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    // In preview a single call carries the whole ticket.
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any failure, including a spooler error, returns false.
                return false;
            }
        }
        /// <summary>
        /// One transfer slip per distinct department, routed by KIT_CODE and always printed. tbl is
        /// the source table and totbl the destination.
        /// </summary>
        private bool TableTransfer(string posName, string OrderNo, string dt, string time, string uid, string tbl, System.Collections.ArrayList itemKit, string totbl)
        {
            try
            {
                // Distinct department texts decide how many slips print.
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    // cont is created fresh for each slip, so each slip holds only its own
                    // department's text.
                    string cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                        // The heading uses mode 32, the same mode used for the table lines in
                        // layouts 10 and 14.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "*****Table Transfer*****\n";
                        // POS and Department print in mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "POS : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";
                        // The date is padded to 14 and the time to 9, with a space between them.
                        cont = cont + "Date & Time : " + dt.PadRight(14) + " " + time.PadRight(9) + "\n";
                        // tbl, the source table, prints after "From Table".
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "From Table : " + tbl + "\n";
                        // totbl, the destination, prints after "To Table".
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "To Table : " + totbl + "\n";

                        // Four fixed line feeds follow; there is no configurable count here.
                        cont = cont + "------------------------------------------\n";
                        cont = cont + "\n";
                        cont = cont + "\n";
                        cont = cont + "\n";
                        cont = cont + "\n";
                        // The cut command follows the four feeds.
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();
                    }
                    // Each slip goes only to 'K' printers of its kitchen on this machine.
                    SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                    // An unmatched department gives an empty code, which selects only printer rows
                    // whose KIT_CODE is an empty string.
                    dkitchen.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(_kitchencode));
                    dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dskitchen = new DataSet();
                    dkitchen.Fill(dskitchen);
                    foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                    {
                        // Every printer row for the kitchen receives the same slip bytes.
                        Print(drkitchen["Printer"].ToString(), m.ToArray());
                    }
                }
                // Slips are always sent; this method has no preview branch.
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Layout 5 is like layout 1 but uses mode 16 for the outlet, headings and rule. The
        /// Table/Room line depends on postype; there is no pax field and there are no variant
        /// lines; aggregator numbers are added.
        /// </summary>
        private bool KitchenFormat5(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string BillNo)
        {
            try
            {
                // Departments are gathered in first-seen order, one ticket each.
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is reset for each department when printing and accumulates in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        // The ticket starts with reset and centring.
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        // linebefore + 1 blank lines follow.
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // The outlet line uses mode 16, which the Department line keeps.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";
                        cont = cont + "Department : " + _kitchencode + "\n";

                        // Table for types 0 and 8 and Room for type 3 print in mode 16.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        // The KOT heading is in mode 16, unlike layout 1's mode 8.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "KOT No             Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        // Types 0 and 3 add the Server column.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        // The rule sets mode 16, so the item list prints in mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "------------------------------------------\n";
                        cont = cont + "Item Name                              Qty\n";
                        cont = cont + "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names up to 36 characters are padded before the 5-wide quantity.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                else
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // Aggregator numbers are looked up by bill number and dd/MM/yyyy date text
                        // for each department.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }
                    if (!ShowFlag)
                    {
                        // Every 'K' printer on this machine receives each department's ticket.
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K' and MachineName=@machine", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Layout 6 adds a DINE IN or PACKING banner from billtyp ("D" is dine in, anything else
        /// packing). For postype 2, 4 and 5 it shows a token number in place of the KOT columns.
        /// </summary>
        private bool KitchenFormat6(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string billtyp, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is cleared for each department when printing and accumulates in preview.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        // Reset and centring start the ticket.
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // In preview, the banner is plain text without the ESC ! prefix; printed
                        // tickets show it in mode 32.
                        if (ShowFlag)
                        {
                            // Any billtyp other than "D", an empty one included, prints PACKING.
                            if (billtyp == "D")
                                cont = cont + "DINE IN\n";
                            else
                                cont = cont + "PACKING\n";
                        }
                        else
                        {
                            // When printing, the banner is in mode 32, which the Department line
                            // after it keeps.
                            if (billtyp == "D")
                                cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "DINE IN\n";
                            else
                                cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "PACKING\n";
                        }
                        // Department has no mode code and stays in the banner's mode.
                        cont = cont + "Department : " + _kitchencode + "\n";


                        // Table for types 0 and 8 and Room for type 3 print in mode 16.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        // Types 2, 4 and 5 show the order number as a token with blank lines
                        // around it, and the date and time on one labelled line.
                        if (postype == "2" || postype == "4" || postype == "5")
                        {
                            cont = cont + "\n";
                            // The order number prints as the token, in mode 16.
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Token No : " + OrderNo + "\n";
                            cont = cont + "\n";
                            // "Date: " 6 + 14 + "Time: " 6 + 14 gives 40 columns.
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Date: " + dt.PadRight(14) + "Time: " + time.PadRight(14) + "\n";
                        }
                        else
                        {
                            // Other types get the usual KOT heading in mode 8.
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                            cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        }
                        // Types 0 and 3 add the Server column.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        // The rule sets mode 8 for the item list.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        cont = cont + "Item Name                              Qty\n";
                        cont = cont + "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names up to 36 characters are padded before the quantity.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                else
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // Aggregator numbers are looked up for each department ticket.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();
                    }
                    if (!ShowFlag)
                    {
                        // Every 'K' printer of this machine receives each department's ticket.
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K'  and MachineName=@machine", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Layout 13 is layout 6 plus the variant lines under each item.
        /// </summary>
        private bool KitchenFormat13(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string billtyp, ArrayList variants, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont accumulates across departments in preview and is reset per department when
                // printing.
                string cont = "";
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    if (!ShowFlag)
                        cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "****************REPRINT***************\n";
                        }
                        // In preview the banner is plain text; printed tickets use mode 32.
                        if (ShowFlag)
                        {
                            // Any billtyp other than "D" prints PACKING.
                            if (billtyp == "D")
                                cont = cont + "DINE IN\n";
                            else
                                cont = cont + "PACKING\n";
                        }
                        else
                        {
                            if (billtyp == "D")
                                cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "DINE IN\n";
                            else
                                cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "PACKING\n";
                        }
                        cont = cont + "Department : " + _kitchencode + "\n";


                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        // Types 2, 4 and 5 show the token layout instead of the KOT columns.
                        if (postype == "2" || postype == "4" || postype == "5")
                        {
                            cont = cont + "\n";
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Token No : " + OrderNo + "\n";
                            cont = cont + "\n";
                            // The date and time line fills 6 + 14 + 6 + 14 = 40 columns.
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Date: " + dt.PadRight(14) + "Time: " + time.PadRight(14) + "\n";
                        }
                        else
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No             Date          Time     \n";
                            cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        }
                        // Types 0 and 3 add the Server column.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";


                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                        cont = cont + "Item Name                              Qty\n";
                        cont = cont + "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names up to 36 characters are padded before the 5-wide quantity.
                                if (itemname[i].ToString().Length <= 36)
                                    cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                else
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                                // variants must have an entry for every item index, even when it
                                // is empty.
                                if (variants[i].ToString() != "")
                                {
                                    string[] mystr = variants[i].ToString().Split('/');
                                    foreach (string xx in mystr)
                                    {
                                        cont = cont + xx.ToString().PadRight(40) + "\n";
                                    }
                                }
                            }
                        }
                        cont = cont + "------------------------------------------\n";
                        // Aggregator numbers follow the item list on each department ticket.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();
                    }
                    if (!ShowFlag)
                    {
                        SqlCommand myCommand = new SqlCommand();
                        // Every 'K' printer of this machine receives each department's ticket.
                        myCommand.CommandText = "select * from POS_Printer where Flag='K' and MachineName=@machine";
                        myCommand.Connection = global.conn;
                        myCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        SqlDataReader dr_pos = myCommand.ExecuteReader();
                        try
                        {
                            while (dr_pos.Read())
                            {
                                Print(dr_pos["Printer"].ToString(), m.ToArray());
                            }
                        }
                        finally
                        {
                            dr_pos.Dispose();
                            myCommand.Dispose();
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Layout 7 is a 32-column ticket. It starts without ESC @ or centring, prints banners as
        /// plain text, and writes nothing after the cut command.
        /// </summary>
        private bool KitchenFormat7(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // One ticket is built for each department.
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    // cont is created inside the loop, so each preview call carries only the
                    // current department's ticket.
                    string cont = "";
                    MemoryStream m = new MemoryStream();

                    using (BinaryWriter writer = new BinaryWriter(m))
                    {

                        // The ticket starts directly with linebefore + 1 line feeds, with no
                        // reset.
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }



                        if (OrderFlag == "C")
                        {
                            // Banners are plain text and print in whatever mode the printer was
                            // left in.
                            cont = cont + "**********VOID**********\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + "**********MODIFIED**********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + "*********RUNNING TABLE*********\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + "**********REPRINT**********\n";
                        }

                        // This outlet line carries the first ESC ! of the ticket and sets mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";

                        cont = cont + "Department : " + _kitchencode + "\n";

                        // Table for types 0 and 8 and Room for type 3 print in mode 16.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        // The KOT number, date and time columns are 12, 11 and 9 wide, to fit 32
                        // columns.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No      Date       Time     \n";
                        // 12 + 11 + 9 fills the 32 columns.
                        cont = cont + OrderNo.PadRight(12) + dt.PadRight(11) + time.PadRight(9) + "\n";
                        // Types 0 and 3 show the server in 8 columns after an 8-column user.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                        else
                            cont = cont + "User ID : " + uid.PadRight(10) + "\n";
                        // The remark has no mode code and prints in the mode 8 set by the heading.
                        if (orderRemark != "")
                            cont = cont + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";
                        // The rules are 31 dashes.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "-------------------------------\n";
                        cont = cont + "Item Name                    Qty\n";
                        cont = cont + "-------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names over 29 characters print their first 28 with the quantity
                                // in 3 (31 columns), then the text from index 28 on the next line.
                                // Shorter names pad to 29 + 3 = 32.
                                if (itemname[i].ToString().Length > 29)
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 28) + itemqty[i].ToString().PadLeft(3) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(28).PadRight(32) + "\n";
                                }
                                else
                                    cont = cont + itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   ##" + itemremark[i].ToString().PadRight(33) + "\n";
                            }
                        }
                        cont = cont + "-------------------------------\n";
                        // Aggregator numbers are looked up once for each department.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        // Only the string is written. Disposing the writer at the end of the using
                        // block flushes it into m.
                        writer.Write(cont.ToCharArray());
                    }
                    // Every 'K' printer on this machine receives each department's ticket.
                    if (!ShowFlag)
                    {
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K'  and MachineName=@machine", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Layout 4 is a 32-column ticket like layout 7, but it sends ESC @ and centring first and
        /// pads remarks to 26.
        /// </summary>
        private bool KitchenFormat4(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is created inside the loop, so each preview carries only one department.
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    string cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        // The line feeds after ESC @ and after ESC a 1 add two blank lines beyond
                        // the linebefore + 1.
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64) + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString() + "\n";
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            // Banners are plain text, printed centred after the setup codes.
                            cont = cont + "**********VOID**********\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + "**********MODIFIED**********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + "*********RUNNING TABLE*********\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + "**********REPRINT**********\n";
                        }

                        // The outlet line sets mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";

                        cont = cont + "Department : " + _kitchencode + "\n";

                        // Table for types 0 and 8 and Room for type 3 print in mode 16.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        // "Time" is padded to 8 to match the time column below.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No      Date       " + "Time".PadRight(8) + "\n";
                        // 12 + 11 + 8 gives 31 columns.
                        cont = cont + OrderNo.PadRight(12) + dt.PadRight(11) + time.PadRight(8) + "\n";
                        // Types 0 and 3 get the user and server in 8 columns each.
                        if (postype == "0" || postype == "3")
                            cont = cont + "User ID: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                        else
                            cont = cont + "User ID : " + uid.PadRight(10) + "\n";

                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";
                        // The rule sets mode 8 for the item list.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "-------------------------------\n";
                        cont = cont + "Item Name                    Qty\n";
                        cont = cont + "-------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // As in layout 7, names over 29 characters wrap after their first
                                // 28.
                                if (itemname[i].ToString().Length > 29)
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 28) + itemqty[i].ToString().PadLeft(3) + "\n";
                                    cont = cont + itemname[i].ToString().Substring(28).PadRight(32) + "\n";
                                }
                                else
                                    cont = cont + itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                                // Remarks are padded to 26, narrower than layout 7's 33.
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   ##" + itemremark[i].ToString().PadRight(26) + "\n";

                            }
                        }
                        cont = cont + "-------------------------------\n";
                        // Aggregator numbers are looked up per department.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        // Only the string is written; disposing the writer at the end of the block
                        // flushes it into m.
                        writer.Write(cont.ToCharArray());
                    }
                    if (!ShowFlag)
                    {
                        // Every 'K' printer of this machine receives each department's ticket.
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='K'  and MachineName=@machine", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Layout 2 is a 32-column ticket with shorter banners, a Cashier line for non-table types,
        /// and names up to 30 characters before wrapping. It prints to printers flagged 'T' for
        /// this machine.
        /// </summary>
        private bool KitchenFormat2(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore, string BillNo)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is created per department, so each preview carries one ticket.
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    string cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        for (int i = 0; i <= linebefore; i++)
                        {
                            cont = cont + "\n";
                        }
                        if (OrderFlag == "C")
                        {
                            // The banners are shorter, to fit 32 columns.
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "*************VOID**************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "**********MODIFIED***********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "********RUNNING TABLE*******\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "***********REPRINT**********\n";
                        }

                        // The outlet line sets mode 8.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Outlet : " + posName + "\n";

                        cont = cont + "Department : " + _kitchencode + "\n";

                        // Table for types 0 and 8 and Room for type 3 print in mode 16.
                        if (postype == "0" || postype == "8")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        if (postype == "3")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No     Date       Time      \n";
                        // 11 + 11 + 10 fills the 32 columns.
                        cont = cont + OrderNo.PadRight(11) + dt.PadRight(11) + time.PadRight(10) + "\n";
                        // Table and room types show UID and steward; other types show the cashier.
                        if (postype == "0" || postype == "3")
                            cont = cont + "UID: " + uid.PadRight(12) + "Stw: " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "Cashier  : " + uid.PadRight(12) + "\n";
                        if (orderRemark != "")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";
                        // The rules are 32 dashes.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "--------------------------------\n";
                        cont = cont + "Item Name                     Qty\n";
                        cont = cont + "--------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names up to 30 characters give 30 + 5 = 35 columns with the
                                // quantity.
                                if (itemname[i].ToString().Length <= 30)
                                    cont = cont + itemname[i].ToString().PadRight(30) + itemqty[i].ToString().PadLeft(5) + "\n";
                                else
                                {
                                    cont = cont + itemname[i].ToString().Substring(0, 30) + itemqty[i].ToString().PadLeft(5) + "\n";
                                    // For names over 30 characters, the second line holds the text
                                    // from index 31, padded to 40.
                                    cont = cont + itemname[i].ToString().Substring(31).PadRight(40) + "\n";
                                }
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   ##" + itemremark[i].ToString().PadRight(28) + "\n";
                            }
                        }
                        cont = cont + "--------------------------------\n";
                        // Aggregator numbers are looked up for each department.
                        DataSet dsswg = GetAggregatorOrders(BillNo, dt);
                        foreach (DataRow swg in dsswg.Tables[0].Rows)
                        {
                            if (swg["Flag"].ToString() == "Z")
                            {
                                cont = cont + "Zomato Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                            else if (swg["Flag"].ToString() == "S")
                            {
                                cont = cont + "Swiggy Order No:" + swg["SOrder_No"].ToString() + "\n";
                            }
                        }
                        for (int i = 0; i <= lineafter; i++)
                        {
                            cont = cont + "\n";
                        }
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();

                    }
                    if (!ShowFlag)
                    {
                        // tableGroup stays empty, so only 'T' printer rows whose Tbl is an empty
                        // string match; rows with NULL Tbl do not.
                        string tableGroup = "";
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='T' and MachineName=@machine  and Tbl=@tbl", global.conn);
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        dkitchen.SelectCommand.Parameters.AddWithValue("@tbl", tableGroup);
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            // Each matching 'T' printer receives the same bytes.
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(cont);
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Returns the table-group description for a table in the outlet whose POS_DESC equals
        /// posName, or an empty string when nothing matches. Each '=' subquery must return at most
        /// one row, because SQL Server raises an error when it returns more. Outlet descriptions
        /// must therefore be unique, and each table number must appear once per outlet.
        /// </summary>
        string findtablegroup(string tbl, string posName)
        {
            // flage stays empty when no table group is found.
            string flage = "";
            // The three nested lookups run from outlet description to outlet ID, table group and
            // group description.
            SqlDataAdapter dgroup = new SqlDataAdapter("Select Description from POS_Online_Mst where ID=(Select Table_Group from POS_Table_Mst where Table_No=@tbl and POSID=(Select POSID from POS_Pos_mst where pos_desc=@posname))", global.conn);
            dgroup.SelectCommand.Parameters.AddWithValue("@tbl", tbl);
            dgroup.SelectCommand.Parameters.AddWithValue("@posname", posName);
            System.Data.DataSet ds1 = new System.Data.DataSet();
            dgroup.Fill(ds1);
            // With several description rows, the last one read is returned.
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                flage = dr["Description"].ToString();
            }
            return flage;
        }
        /// <summary>
        /// Reads the aggregator order numbers (SOrder_No, Flag) for a bill on a date. dt is the
        /// ticket's date text, dd/MM/yyyy as PrintOrder formats it, read day first whatever the
        /// machine's culture.
        /// </summary>
        private DataSet GetAggregatorOrders(string BillNo, string dt)
        {
            // dt must be exactly dd/MM/yyyy; ParseExact throws FormatException on any other form,
            // and the re-formatted yyyy/MM/dd text goes into the SQL literal.
            SqlDataAdapter daswg = new SqlDataAdapter("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no=@billno and DT='" + DateTime.ParseExact(dt, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy/MM/dd") + "'", global.conn);
            // The bill number is bound as a parameter.
            daswg.SelectCommand.Parameters.AddWithValue("@billno", BillNo);
            DataSet dsswg = new DataSet();
            // Fill creates Tables[0] even when no rows match, so callers can read Tables[0] on an
            // empty result without an error.
            daswg.Fill(dsswg);
            return dsswg;
        }
        /// <summary>
        /// Layout 3 is a 32-column ticket per department for table service. It goes to 'T' printers
        /// matched on table group, outlet and department. In preview it opens frmShowBill once per
        /// department.
        /// </summary>
        private bool TableFormat(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype)
        {
            try
            {
                ArrayList KitchenFormatArrayKitchen = new ArrayList();
                foreach (string sss in itemKit)
                {
                    if (KitchenFormatArrayKitchen.Contains(sss))
                    { }
                    else
                    {
                        KitchenFormatArrayKitchen.Add(sss);
                    }
                }
                // cont is created per department, so each preview shows one ticket.
                foreach (string _kitchencode in KitchenFormatArrayKitchen)
                {
                    string cont = "";
                    MemoryStream m = new MemoryStream();
                    using (BinaryWriter writer = new BinaryWriter(m))
                    {
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                        // Banners are plain text, with no mode code of their own.
                        if (OrderFlag == "C")
                        {
                            cont = cont + "*************VOID**************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            cont = cont + "**********MODIFIED***********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            cont = cont + "********RUNNING TABLE*******\n";
                        }
                        if (OrderFlag == "O")
                        {
                            cont = cont + "***********REPRINT**********\n";
                        }

                        // The POS line sets mode 16.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "POS : " + posName + "\n";

                        cont = cont + "Department : " + _kitchencode + "\n";

                        // A Table line is printed only for postype 0.
                        if (postype == "0")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                        // The heading is labelled Order No, with 11, 11 and 10 columns.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Order No   Date       Time      \n";
                        cont = cont + OrderNo.PadRight(11) + dt.PadRight(11) + time.PadRight(10) + "\n";
                        // Postype 0 shows UID and steward; any other type shows the cashier.
                        if (postype == "0")
                            cont = cont + "UID: " + uid.PadRight(12) + "Stw: " + Steward.PadRight(10) + "\n";
                        else
                            cont = cont + "Cashier  : " + uid.PadRight(12) + "\n";
                        // The remark has no mode code and prints in mode 8.
                        if (orderRemark != "")
                            cont = cont + "Remark  : " + orderRemark + "\n";
                        if (comptype != "")
                            cont = cont + "NC Guest: " + comptype + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "--------------------------------\n";
                        cont = cont + "Item Name                     Qty\n";
                        cont = cont + "--------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (_kitchencode == itemKit[i].ToString())
                            {
                                // Names are not wrapped; a name longer than 30 characters widens
                                // its line.
                                cont = cont + itemname[i].ToString().PadRight(30) + itemqty[i].ToString().PadLeft(3) + "\n";
                                // Remarks are marked "##" and padded to 28.
                                if (itemremark[i].ToString() != "")
                                    cont = cont + "   ##" + itemremark[i].ToString().PadRight(28) + "\n";
                            }
                        }
                        cont = cont + "--------------------------------\n";
                        // Four fixed feeds follow the rule; this layout takes no line counts.
                        cont = cont + "\n";
                        cont = cont + "\n";
                        cont = cont + "\n";
                        cont = cont + "\n";
                        cont = cont + Convert.ToChar(27).ToString() + "i";
                        writer.Write(cont.ToCharArray());
                        writer.Write((byte)66);
                        writer.Write((byte)3);
                        writer.Flush();
                    }
                    if (!ShowFlag)
                    {
                        // All four filters must match: the table's group, the outlet whose
                        // description is posName, the kitchen ID and this machine.
                        SqlDataAdapter dkitchen = new SqlDataAdapter("select * from POS_Printer where Flag='T' and Tbl=@tbl and POS_CODE=(Select ID from POS_Pos_mst where pos_desc=@posname) and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        // A table with no group gives an empty Tbl filter, which matches only
                        // printer rows whose Tbl is an empty string.
                        dkitchen.SelectCommand.Parameters.AddWithValue("@tbl", findtablegroup(tbl, posName));
                        // If no outlet has this description, the subquery yields NULL and no
                        // printer matches; several matching outlets raise an SQL error, and the
                        // method returns false.
                        dkitchen.SelectCommand.Parameters.AddWithValue("@posname", posName);
                        // The department text is turned into a kitchen ID for the KIT_CODE filter.
                        dkitchen.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(_kitchencode));
                        dkitchen.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dskitchen = new DataSet();
                        dkitchen.Fill(dskitchen);
                        foreach (DataRow drkitchen in dskitchen.Tables[0].Rows)
                        {
                            Print(drkitchen["Printer"].ToString(), m.ToArray());
                        }
                    }
                    else
                    {
                        // ShowDialog blocks until the form closes, so the next department's
                        // preview waits for it.
                        global.objmain.Set_ReturnValue(cont);
                        // A new modal frmShowBill is opened for each department.
                        frmShowBill g = new frmShowBill();
                        g.ShowDialog();
                    }
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// NC ticket for PrintOrderconsol: one ticket with all merged items and a signature line,
        /// sent to the 'B' printers or shown in frmShowBill. dt is the date text and time the order
        /// time.
        /// </summary>
        private bool OrderFormatComp(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string orderRemark, ArrayList itemremark)
        {
            try
            {
                // One ticket covers all merged lines, with no department grouping.
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                    // The NC heading is plain text, outside any ESC ! mode change.
                    cont = cont + "***************NC****************\n";

                    // The POS line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "POS : " + posName + "\n";

                    // A Table line is printed only for postype 0.
                    if (postype == "0")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    // The heading is in mode 8, with 14 columns for the date and 9 for the time.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Date          Time     \n";
                    // dt holds the date text and time the HH:mm:ss order time.
                    cont = cont + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 adds the Server column.
                    if (postype == "0")
                        cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                    // orderRemark carries the Comp_Guest value from PrintOrderconsol.
                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";

                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    // Every merged line prints, in the order the lists hold it.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Every merged line prints; names are not wrapped, so a name longer than
                        // 36 characters widens its line.
                        cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    cont = cont + "\n";
                    cont = cont + "\n";
                    // Blank lines are left above and below the signature caption for a handwritten
                    // signature.
                    cont = cont + "                    Auth. Signatature\n";
                    cont = cont + "\n";
                    cont = cont + "\n";
                    cont = cont + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();

                }
                if (!ShowFlag)
                {
                    // The NC ticket goes to this machine's 'B' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='B' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        // Each 'B' printer receives the same bytes.
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    // The ticket text is stored and then shown modally in frmShowBill.
                    global.objmain.Set_ReturnValue(cont);
                    frmShowBill g = new frmShowBill();
                    g.ShowDialog();
                }
                return true;
            }
            catch
            {
                // Any exception returns false; PrintOrderconsol does not check the result.
                return false;
            }
        }
        /// <summary>
        /// Order ticket layout 2, 32 columns, for 'O' printers.
        /// </summary>
        private bool OrderFormat2(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int linebefore, int lineafter)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // These characters are written directly, ahead of the string, so the reset and
                    // the ESC 3 line-spacing command with argument 24 reach the printer before the
                    // text. They are not part of the preview text. '3' is the character, byte 51,
                    // not the number 3.
                    writer.Write((char)(27));
                    // '@' completes the ESC @ reset sent ahead of the text; the writer's UTF-8
                    // encoding writes (char)27 and '@' as one byte each.
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own ESC @ and centring, and this text is what a
                    // preview receives.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // linebefore + 1 blank lines follow the setup.
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }

                    if (OrderFlag == "C")
                    {
                        // The banners are plain text.
                        cont = cont + "*************VOID**************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "**********MODIFIED***********\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "********RUNNING TABLE*******\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "***********REPRINT**********\n";
                    }

                    // The POS line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "POS : " + posName + "\n";

                    // A Table line prints for types 0 and 8.
                    if (postype == "0"|| postype=="8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    // The heading places Date at column 10 and Time at column 22, matching the 10,
                    // 12 and 10 widths of the values.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Order No  Date        Time      \n";
                    // The order number, date and time columns are 10, 12 and 10 wide.
                    cont = cont + OrderNo.PadRight(10) + dt.PadRight(12) + time.PadRight(10) + "\n";
                    // Only postype 0 shows the steward; every other type prints the cashier.
                    if (postype == "0")
                        cont = cont + "UID: " + uid.PadRight(12) + "Stw: " + Steward.PadRight(11) + "\n";
                    else
                        cont = cont + "Cashier  : " + uid.PadRight(12) + "\n";

                    // The remark prints with no mode code of its own.
                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "--------------------------------\n";
                    cont = cont + "Item Name                   Qty\n";
                    cont = cont + "--------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names are padded to 30 with the quantity in 3, and there is no wrapping.
                        cont = cont + itemname[i].ToString().PadRight(30) + itemqty[i].ToString().PadLeft(3) + "\n";
                        // Remarks are marked "##" and padded to 28.
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(28) + "\n";
                    }
                    cont = cont + "--------------------------------\n";
                    // lineafter + 1 feeds follow.
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();

                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Order ticket layout 7 for 'O' printers, with a 33-character rule and 29 + 3 item lines.
        /// </summary>
        private bool OrderFormat7(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int linebefore, int lineafter)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text, as in OrderFormat2.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }

                    if (OrderFlag == "C")
                    {
                        // The banners are plain text.
                        cont = cont + "**********VOID**************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "***********MODIFIED*************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "***********RUNNING TABLE**********\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "***********REPRINT***********\n";
                    }

                    // The POS line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "POS : " + posName + "\n";

                    // A Table line prints for types 0 and 8.
                    if (postype == "0" || postype == "8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Order No   Date       Time     \n";
                    // The values use the 19, 14 and 9 column widths of the 42-column layouts.
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 shows the server, with the user and server 8 wide each.
                    if (postype == "0")
                        cont = cont + "User ID: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                    else
                        cont = cont + "User ID: " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "---------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "---------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names pad to 29 with the quantity in 3; longer names widen the line.
                        cont = cont + itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                        // Remarks are marked "##" and padded to 32.
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(32) + "\n";
                    }
                    cont = cont + "---------------------------------\n";
                    // lineafter + 1 feeds follow.
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();

                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }

        }
        /// <summary>
        /// This signature takes lineafter before linebefore, the reverse of OrderFormat1, 2, 5, 6,
        /// 7 and 8. Callers must pass the counts in this order.
        /// </summary>
        private bool OrderFormat4(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter, int linebefore)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);

                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // linebefore + 1 feeds follow, whichever argument position supplied the count.
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }
                    if (OrderFlag == "C")
                    {
                        cont = cont + "**********VOID**************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "***********MODIFIED*************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "***********RUNNING TABLE**********\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "***********REPRINT***********\n";
                    }

                    // The POS line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "POS : " + posName + "\n";

                    // A Table line prints for types 0 and 8.
                    if (postype == "0" || postype == "8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Order No   Date       Time     \n";
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 shows the server.
                    if (postype == "0")
                        cont = cont + "User ID: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                    else
                        cont = cont + "User ID: " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "---------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "---------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names are padded to 29 with the quantity in 3, and there is no wrapping.
                        cont = cont + itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(32) + "\n";
                    }
                    cont = cont + "---------------------------------\n";
                    // lineafter + 1 feeds follow.
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();

                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Order ticket layout 1 for 'O' printers: 42 columns, Table or Room line by postype, and
        /// remarks marked "##".
        /// </summary>
        private bool OrderFormat1(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int linebefore, int lineafter)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }
                    if (OrderFlag == "C")
                    {
                        // The banners are plain text, 42 columns wide.
                        cont = cont + "******************VOID*******************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "***************MODIFIED****************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "*************RUNNING TABLE************\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "****************REPRINT***************\n";
                    }

                    // The outlet line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";

                    // Table for types 0 and 8 and Room for type 3.
                    if (postype == "0" || postype == "8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    if (postype == "3")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No           Date          Time     \n";
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 shows the server; type 3 shows only the user.
                    if (postype == "0")
                        cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names pad to 36 with the quantity in 5; longer names widen the line.
                        cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        // Remarks are marked "##" and padded to 37.
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Order ticket layout 8 for 'O' printers: layout 1 plus guest name and phone when present.
        /// </summary>
        private bool OrderFormat8(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype,string GuestName,string Phone, int linebefore, int lineafter)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }
                    if (OrderFlag == "C")
                    {
                        cont = cont + "******************VOID*******************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "***************MODIFIED****************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "*************RUNNING TABLE************\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "****************REPRINT***************\n";
                    }

                    // The outlet line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";

                    // Table for types 0 and 8 and Room for type 3.
                    if (postype == "0" || postype == "8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    if (postype == "3")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                    // The guest lines print only when the name or phone is non-empty.
                    if (GuestName != "")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Guest Name: " + GuestName.PadRight(28) + "\n";
                    // The phone line is tested on its own and can print without a name line.
                    if (Phone != "")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Guest Phone: " + Phone.PadRight(27) + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No           Date          Time     \n";
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 shows the server.
                    if (postype == "0")
                        cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names are padded to 36 with the quantity in 5, and there is no wrapping.
                        cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Order ticket layout 5 for 'O' printers: headings in mode 16, a Table line only for types
        /// 0 and 8, and no Room line.
        /// </summary>
        private bool OrderFormat5(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int linebefore, int lineafter)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }
                    if (OrderFlag == "C")
                    {
                        cont = cont + "******************VOID*******************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "***************MODIFIED****************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "*************RUNNING TABLE************\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "****************REPRINT***************\n";
                    }

                    // The outlet line sets mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";
                    if (postype == "0" || postype == "8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    // The heading also uses mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "KOT No           Date          Time     \n";
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Only postype 0 shows the server.
                    if (postype == "0")
                        cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    // The rule sets mode 16, so the item list prints in mode 16.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names are padded to 36 with the quantity in 5.
                        cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Order ticket layout 6 for 'O' printers, with a DINE IN or PACKING banner and the token
        /// layout for types 2, 4 and 5.
        /// </summary>
        private bool OrderFormat6(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, string billtyp, int linebefore, int lineafter)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    for (int i = 0; i <= linebefore; i++)
                    {
                        cont = cont + "\n";
                    }
                    if (OrderFlag == "C")
                    {
                        cont = cont + "******************VOID*******************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        cont = cont + "***************MODIFIED****************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        cont = cont + "*************RUNNING TABLE************\n";
                    }
                    if (OrderFlag == "O")
                    {
                        cont = cont + "****************REPRINT***************\n";
                    }

                    // Preview shows the banner as plain text; printed tickets use mode 32.
                    if (ShowFlag)
                    {
                        // Any billtyp other than "D" prints PACKING.
                        if (billtyp == "D")
                            cont = cont + "DINE IN\n";
                        else
                            cont = cont + "PACKING\n";
                    }
                    else
                    {
                        if (billtyp == "D")
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "DINE IN\n";
                        else
                            cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "PACKING\n";
                    }
                    // Table for types 0 and 8 and Room for type 3.
                    if (postype == "0" || postype == "8")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    if (postype == "3")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room : " + tbl + "\n";
                    // Types 2, 4 and 5 show the token layout.
                    if (postype == "2" || postype == "4" || postype == "5")
                    {
                        cont = cont + "\n";
                        // No line feed follows the token number here; the next statement adds it.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Token No.:" + OrderNo;
                        cont = cont + "\n";
                        // 6 + 14 + 5 + 15 gives 40 columns.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Date: " + dt.PadRight(14) + "Time:" + time.PadRight(15) + "\n";
                    }
                    else
                    {
                        // Other types get the KOT heading and columns.
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "KOT No           Date          Time     \n";
                        cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    }
                    // Only postype 0 shows the server.
                    if (postype == "0")
                        cont = cont + "User ID  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "User ID  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";
                    if (comptype != "")
                        cont = cont + "NC Guest: " + comptype + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= lineafter; i++)
                    {
                        cont = cont + "\n";
                    }
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
        /// <summary>
        /// Bill Modify ticket for 'O' printers. OrderNo is printed under "Bill No", the user as
        /// Cashier, and four fixed line feeds follow the list.
        /// </summary>
        private bool OrderFormat1Bill(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark)
        {
            try
            {
                string cont = "";
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ and ESC 3 with 24 are written ahead of the text.
                    writer.Write((char)(27));
                    writer.Write('@');
                    writer.Write((char)(27));
                    writer.Write('3');
                    writer.Write((byte)24);
                    // The text begins with its own reset and centring.
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(64);
                    cont = cont + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                    // The banner is plain text.
                    cont = cont + "*************Bill Modify**************\n";

                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Outlet : " + posName + "\n";

                    // A Table line is printed only for postype 0.
                    if (postype == "0")
                        cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table : " + tbl + "\n";
                    // The heading is labelled Bill No.
                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Bill No           Date          Time     \n";
                    cont = cont + OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // Postype 0 adds the Server column after the cashier.
                    if (postype == "0")
                        cont = cont + "Cashier  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        cont = cont + "Cashier  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "")
                        cont = cont + "Remark  : " + orderRemark + "\n";

                    cont = cont + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                    cont = cont + "Item Name                              Qty\n";
                    cont = cont + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names are padded to 36 with the quantity in 5.
                        cont = cont + itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        if (itemremark[i].ToString() != "")
                            cont = cont + "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                    }
                    cont = cont + "------------------------------------------\n";
                    // Four fixed feeds follow the rule.
                    cont = cont + "\n";
                    cont = cont + "\n";
                    cont = cont + "\n";
                    cont = cont + "\n";
                    cont = cont + Convert.ToChar(27).ToString() + "i";
                    writer.Write(cont.ToCharArray());
                    writer.Write((byte)66);
                    writer.Write((byte)3);
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    // The ticket goes to this machine's 'O' printers.
                    SqlDataAdapter dorder = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dorder.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dsorder = new DataSet();
                    dorder.Fill(dsorder);
                    foreach (DataRow drorder in dsorder.Tables[0].Rows)
                    {
                        Print(drorder["Printer"].ToString(), m.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(cont);
                }
                return true;
            }
            catch
            {
                // Any exception returns false.
                return false;
            }
        }
    }
}
