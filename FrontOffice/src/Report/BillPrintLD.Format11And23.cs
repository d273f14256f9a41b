using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Collections;
using System.Security;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Builds a 42-column receipt for one bill. With ShowFlag false the text carries ESC/POS
        /// commands, the logo and optional QR codes, and goes to this machine's bill printers. With
        /// ShowFlag true the text is handed to Set_ReturnValue and nothing is printed. Returns
        /// false only after an error message has been shown.
        /// </summary>
        private bool BillPrintFormat23(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag,
                                  ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, Double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,
                                  string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, 
                                  string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, 
                                  double totalbillamount)
        {
            try
            {
                string AA = "";
                string UU = "";
                Double dbt = 0;

                System.IO.MemoryStream MM = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(MM))
                {
                    // ESC @ resets the printer and is added only when printing.
                    if (!ShowFlag)
                    {
                        if (!ShowFlag)
                        {
                            UU = UU + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }
                    }
                    for (int Ctr = 0; Ctr <= billBefore; Ctr++)
                    {
                        UU += "\n";
                    }


                    // The reset and feed held in UU are written to bw before RenderLogo, so the
                    // logo follows them in the stream.
                    bw.Write(UU.ToCharArray());
                    AA = UU;
                    UU = "";
                    RenderLogo(bw);
                    // ESC a 1 centres the text that follows.
                    if (!ShowFlag)
                        UU = UU + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);
                    if (billstatus == "Q")
                    {
                        UU += "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        UU += "***** Cancelled Bill *****" + "\n";
                    }

                    string comp = "";
                    // Only the last POS_Comp row's Remark1 is kept. With no rows the company line
                    // is blank.
                    DataSet dsc = global.GetDataset("select * From POS_Comp", "tbl");
                    foreach (DataRow dr in dsc.Tables[0].Rows)
                    {
                        comp = dr["Remark1"].ToString();
                    }
                    // The company line is printed double height (ESC ! 16).
                    if (ShowFlag)
                        UU = UU + comp + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + comp + "\n";


                    // The header is printed emphasized (ESC ! 8).
                    if (ShowFlag)
                        UU = UU + Header + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";


                    UU = UU + "Serial No: " + BillNo.PadRight(15) + "UID: " + uid.PadRight(10) + "\n";
                    UU = UU + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // postype "0" prints the table row. For "3" the same tbl value is printed as
                    // the room. Any other postype prints neither row.
                    if (postype == "0")
                        UU = UU + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        UU = UU + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // A GSTIN moves the full guest block, including company and state, above the
                    // items.
                    if (gstin != "")
                    {
                        UU = UU + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            UU = UU + "Company : " + companyname.PadRight(30) + "\n";
                        UU = UU + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        UU = UU + GuestAddress2.PadRight(40) + "\n";
                        UU = UU + "Phone : " + guestPhone.PadRight(32) + "\n";
                        UU = UU + "GSTIN : " + gstin.PadRight(32) + "\n";
                        UU = UU + "State : " + statename.PadRight(32) + "\n";
                    }
                    
                    UU += "------------------------------------------" + "\n";
                    UU += "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag)
                        UU += "------------------------------------------" + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    for (int ctr = 0; ctr <= itemname.Count - 1; ctr++)
                    {
                        // itemname, itemqty, itemRate and variants are read by the same index, so
                        // each needs at least itemname.Count entries. A shorter list throws, and
                        // the outer catch abandons the whole bill.
                        if (itemname[ctr].ToString().Length > 20)
                        {
                            // Item rows fill 42 columns: 20 name, 3 qty, a space, 7 rate, a space,
                            // 10 amount. For example, qty 2 at 180 prints "  2  180.00     360.00"
                            // after the name.
                            UU = UU + itemname[ctr].ToString().Substring(0, 20) + itemqty[ctr].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[ctr]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[ctr]) * Convert.ToDouble(itemqty[ctr])).ToString("0.00").PadLeft(10) + "\n";

                            // Names longer than 20 characters are split rather than truncated. The
                            // first 20 go on the priced row and the remainder gets its own line.
                            UU = UU + itemname[ctr].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                        {
                            UU = UU + itemname[ctr].ToString().PadRight(20) + itemqty[ctr].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[ctr]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[ctr]) * Convert.ToDouble(itemqty[ctr])).ToString("0.00").PadLeft(10) + "\n";
                        }
                        if (variants[ctr].ToString() != "")
                            UU = UU + variants[ctr].ToString().PadRight(40) + "\n";

                        // The subtotal is rebuilt from qty × rate. Discounts and taxes below are
                        // only listed, and Gross Amount prints billamt as passed in, not a figure
                        // derived from these rows.
                        dbt = dbt + (Convert.ToDouble(itemqty[ctr]) * Convert.ToDouble(itemRate[ctr]));
                    }
                    UU += "------------------------------------------" + "\n";
                    if (ShowFlag)
                        UU = UU + "Sub Total                       " + dbt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() +
                                   "!" + Convert.ToChar(8).ToString() +
                                   "Sub Total                       " + dbt.ToString("0.00").PadLeft(10) + "\n";

                    string descc = "";
                    for (int ctr = 0; ctr <= strdiscount.Count - 1; ctr++)
                    {
                        if (Convert.ToDouble(dbldiscount[ctr]) != 0)
                        {
                            // strdiscount holds the percentage as text, so "10" prints as
                            // "Discount 10.00%". A non-numeric entry throws and abandons the bill.
                            // Rows whose discount amount is zero are skipped.
                            descc = "Discount " + Convert.ToDouble(strdiscount[ctr].ToString()).ToString("0.00") + "%";
                            UU = UU + descc.PadRight(32) + Convert.ToDouble(dbldiscount[ctr]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    for (int ctr = 0; ctr <= strtaxdesc.Count - 1; ctr++)
                    {
                        if (Convert.ToDouble(dbltax[ctr]) != 0)
                            UU = UU + strtaxdesc[ctr].ToString().PadRight(32) + Convert.ToDouble(dbltax[ctr]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    UU += "------------------------------------------" + "\n";
                    if (ShowFlag)
                        UU = UU + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() +
                                   "!" + Convert.ToChar(32).ToString() +
                                   "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag)
                        UU += "------------------------------------------" + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";
                    // A zero totalbillamount leaves out the Total of Bills row.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            UU = UU + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            UU = UU + Convert.ToChar(27).ToString() +
                                       "!" + Convert.ToChar(16).ToString() +
                                       "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }
                    // check becomes true only when a payment line is printed, so the closing rule
                    // is skipped when there are no payments.
                    bool check = false;
                    for (int ctr = 0; ctr <= arpaymode.Count - 1; ctr++)
                    {
                        check = true;
                        UU = UU + arpaymode[ctr].ToString().PadRight(30) + Convert.ToDouble(arpayamt[ctr]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (check)
                        UU += "------------------------------------------" + "\n";
                    if (RoomNo != "")
                        UU = UU + "Room No: " + RoomNo.PadRight(31) + "\n";
                    // When a GSTIN is present the guest block already printed under the header.
                    // Here it appears only for bills without one, and only if a name is given.
                    if (gstin == "" && GuestName != "")
                    {
                        UU = UU + "Name : " + GuestName.PadRight(33) + "\n";
                        UU = UU + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        UU = UU + GuestAddress2.PadRight(40) + "\n";
                        UU = UU + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        UU = UU + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        UU = UU + billremark + "\n";
                    if (cardno != "")
                    {
                        // The empty catch keeps a non-numeric cardbalance from abandoning the
                        // bill. The Card No and Refundable lines stay; only the Balance line is
                        // lost. Balance is cardbalance minus the refundable deposit, e.g. "500"
                        // and 100 print 400.00.
                        try
                        {
                            UU = UU + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            UU = UU + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";

                            UU = UU + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }
                    // NC bills get two blank lines above the caption to leave room for a
                    // handwritten signature.
                    if (billstatus == "Q")
                    {
                        UU += "\n";
                        UU += "\n";
                        UU += "                    Auth. Signature" + "\n";
                    }
                    if (ShowFlag)
                        UU = UU + Footer + "\n";
                    else
                        UU = UU + Convert.ToChar(27) + "!" + Convert.ToChar(8).ToString() + Footer + "\n";



                    // AA keeps the bill text without the logo, QR codes or trailing feed. This is
                    // what preview mode returns.
                    AA += UU;
                    bw.Write(UU.ToCharArray());
                    string merchantname = "";
                    string upiid = "";
                    if (!ShowFlag)
                    {
                        // Each POS_Config row overwrites the values, so the last row wins. With no
                        // rows both stay empty and no payment QR is printed.
                        DataSet dspo = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in dspo.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        if (upiid != "" && merchantname != "")
                        {
                            // UPI payment link for the bill amount in rupees; billamt 1250.5 gives
                            // am=1250.50. It is built only when both the UPI ID and the merchant
                            // name are set.
                            string vdata = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(vdata);
                            RenderQR(bw);
                        }
                    }

                    if (!ShowFlag)
                    {
                        // merchantname is reused to hold FURL. Each row overwrites it, so the link
                        // QR uses the last row's value.
                        DataSet dspo = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in dspo.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }
                        if (merchantname != "")
                        {
                            string vdata = merchantname;
                            printqrpayment(vdata);
                            RenderQR(bw);
                        }
                    }
                    // UU is restarted so the trailing feed and the cut follow the QR images
                    // already written.
                    UU = "";
                    // The <= bound gives billAfter + 1 line feeds, so 0 still feeds one line. The
                    // leading loop does the same with billBefore.
                    for (int ctr = 0; ctr <= billAfter; ctr++)
                    {
                        UU += "\n";
                    }

                    // ESC i is the paper cut command, sent only when printing.
                    if (!ShowFlag)
                        UU = UU + Convert.ToChar(27) + "i";

                    bw.Write(UU.ToCharArray());
                    bw.Flush();
                }

                // The finished buffer goes to every printer with Flag 'B' for this machine. If
                // none match, nothing prints and the method still returns true.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    // A null machine name is passed as DBNull. MachineName = NULL never matches in
                    // SQL, so no printer is selected.
                    cmd.Parameters.AddWithValue("@MachineName", (object)global.objmain.Get_MachineName() ?? DBNull.Value);
                    cmd.Connection = global.conn;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // MM is read after the using block has closed it. MemoryStream.ToArray
                            // still returns the contents of a closed stream.
                            Print(dr["Printer"].ToString(), MM.ToArray());
                        }
                    }
                    cmd.Dispose();
                }
                else
                {
                    global.objmain.Set_ReturnValue(AA);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends the bill with a message box and false. An error before the
                // printer loop sends nothing; one inside it can leave earlier printers already
                // printed.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Same layout and rules as BillPrintFormat23 with these differences. The company name
        /// comes from getCompName. The labels read Bill No and Cashier. Agent and customer
        /// discounts are read from POS_Bill_Agent_Cust instead of strdiscount. There is no Total of
        /// Bills row.
        /// </summary>
        private bool BillPrintFormat11(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag,
                                  ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, Double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,
                                  string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname)
        {
            try
            {
                string AA = "";
                string UU = "";
                Double dbt = 0;

                System.IO.MemoryStream MM = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(MM))
                {

                    if (!ShowFlag)
                    {
                        if (!ShowFlag)
                        {
                            UU = UU + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }
                    }

                    for (int Ctr = 0; Ctr <= billBefore; Ctr++)
                    {
                        UU += "\n";
                    }

                    if (!ShowFlag)
                        UU = UU + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);
                    // UU is written to bw before RenderLogo, so the logo follows the reset, feed
                    // and centring commands.
                    bw.Write(UU.ToCharArray());
                    AA = UU;
                    UU = "";
                    RenderLogo(bw);
                    if (billstatus == "Q")
                    {
                        UU += "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        UU += "***** Cancelled Bill *****" + "\n";
                    }
                    if (ShowFlag)
                        UU = UU + global.objmain.getCompName() + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n";

                    if (ShowFlag)
                        UU = UU + Header + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";

                    UU = UU + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    UU = UU + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        UU = UU + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        UU = UU + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        UU = UU + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            UU = UU + "Company : " + companyname.PadRight(30) + "\n";
                        UU = UU + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        UU = UU + GuestAddress2.PadRight(40) + "\n";
                        UU = UU + "Phone : " + guestPhone.PadRight(32) + "\n";
                        UU = UU + "GSTIN : " + gstin.PadRight(32) + "\n";
                        UU = UU + "State : " + statename.PadRight(32) + "\n";
                    }
                    UU += "------------------------------------------" + "\n";
                    UU += "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag)
                        UU += "------------------------------------------" + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    for (int ctr = 0; ctr <= itemname.Count - 1; ctr++)
                    {
                        if (itemname[ctr].ToString().Length > 20)
                        {
                            UU = UU + itemname[ctr].ToString().Substring(0, 20) + itemqty[ctr].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[ctr]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[ctr]) * Convert.ToDouble(itemqty[ctr])).ToString("0.00").PadLeft(10) + "\n";

                            UU = UU + itemname[ctr].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                        {
                            UU = UU + itemname[ctr].ToString().PadRight(20) + itemqty[ctr].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[ctr]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[ctr]) * Convert.ToDouble(itemqty[ctr])).ToString("0.00").PadLeft(10) + "\n";
                        }
                        if (variants[ctr].ToString() != "")
                            UU = UU + variants[ctr].ToString().PadRight(40) + "\n";

                        dbt = dbt + (Convert.ToDouble(itemqty[ctr]) * Convert.ToDouble(itemRate[ctr]));
                    }
                    UU += "------------------------------------------" + "\n";
                    if (ShowFlag)
                        UU = UU + "Sub Total                       " + dbt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() +
                                   "!" + Convert.ToChar(8).ToString() +
                                   "Sub Total                       " + dbt.ToString("0.00").PadLeft(10) + "\n";

                    string descc = "";
                    DataSet ds;
                    // The discount row is matched on bill date (yyyy/MM/dd) and bill number.
                    // Single quotes in the number are doubled so the SQL literal stays well
                    // formed.
                    ds = global.GetDataset("Select * from POS_Bill_Agent_Cust where  DT='" + dt.ToString("yyyy/MM/dd") + "' and Bill_No='" + BillNo.Replace("'", "''") + "'", "tbl");
                    foreach (DataRow dtr in ds.Tables[0].Rows)
                    {
                        if (dtr["Agent_Disc"].ToString() != "")
                        {
                            if (Convert.ToDouble(dtr["Agent_Disc"]) != 0)
                            {
                                descc = "Agent Discount ";
                                UU = UU + descc.PadRight(32) + Convert.ToDouble(dtr["Agent_Disc"]).ToString("0.00").PadLeft(10) + "\n";
                            }
                        }
                        if (dtr["Cust_Disc"].ToString() != "")
                        {
                            if (Convert.ToDouble(dtr["Cust_Disc"]) != 0)
                            {
                                descc = "Customer Discount ";
                                UU = UU + descc.PadRight(32) + Convert.ToDouble(dtr["Cust_Disc"]).ToString("0.00").PadLeft(10) + "\n";
                            }
                        }
                    }
                    for (int ctr = 0; ctr <= strtaxdesc.Count - 1; ctr++)
                    {
                        if (Convert.ToDouble(dbltax[ctr]) != 0)
                            UU = UU + strtaxdesc[ctr].ToString().PadRight(32) + Convert.ToDouble(dbltax[ctr]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    UU += "------------------------------------------" + "\n";
                    if (ShowFlag)
                        UU = UU + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() +
                                   "!" + Convert.ToChar(32).ToString() +
                                   "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag)
                        UU += "------------------------------------------" + "\n";
                    else
                        UU = UU + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";
                    bool check = false;
                    for (int ctr = 0; ctr <= arpaymode.Count - 1; ctr++)
                    {
                        check = true;
                        UU = UU + arpaymode[ctr].ToString().PadRight(30) + Convert.ToDouble(arpayamt[ctr]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (check)
                        UU += "------------------------------------------" + "\n";
                    if (RoomNo != "")
                        UU = UU + "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (gstin == "" && GuestName != "")
                    {
                        UU = UU + "Name : " + GuestName.PadRight(33) + "\n";
                        UU = UU + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        UU = UU + GuestAddress2.PadRight(40) + "\n";
                        UU = UU + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        UU = UU + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        UU = UU + billremark + "\n";
                    if (cardno != "")
                    {
                        try
                        {
                            UU = UU + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            UU = UU + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";

                            UU = UU + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }
                    if (billstatus == "Q")
                    {
                        UU += "\n";
                        UU += "\n";
                        UU += "                    Auth. Signature" + "\n";
                    }
                    if (ShowFlag)
                        UU = UU + Footer + "\n";
                    else
                        UU = UU + Convert.ToChar(27) + "!" + Convert.ToChar(8).ToString() + Footer + "\n";



                    // AA holds the preview text, without the logo, QR codes or trailing feed.
                    AA += UU;
                    bw.Write(UU.ToCharArray());
                    string merchantname = "";
                    string upiid = "";
                    if (!ShowFlag)
                    {
                        DataSet dspo = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in dspo.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        if (upiid != "" && merchantname != "")
                        {
                            string vdata = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(vdata);
                            RenderQR(bw);
                        }
                    }
                    if (!ShowFlag)
                    {
                        DataSet dspo = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in dspo.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }
                        if (merchantname != "")
                        {
                            string vdata = merchantname;
                            printqrpayment(vdata);
                            RenderQR(bw);
                        }
                    }
                    // Restarting UU puts the feed and cut after the QR images.
                    UU = "";
                    for (int ctr = 0; ctr <= billAfter; ctr++)
                    {
                        UU += "\n";
                    }

                    if (!ShowFlag)
                        UU = UU + Convert.ToChar(27) + "i";

                    bw.Write(UU.ToCharArray());
                    bw.Flush();
                }

                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", (object)global.objmain.Get_MachineName() ?? DBNull.Value);
                    cmd.Connection = global.conn;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), MM.ToArray());
                        }
                    }
                    cmd.Dispose();
                }
                else
                {
                    global.objmain.Set_ReturnValue(AA);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }
    }
}
