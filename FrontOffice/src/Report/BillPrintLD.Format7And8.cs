using System;
using Microsoft.Win32;
using System.IO;
using System.IO.Ports;
using System.ComponentModel; // for CancelEventArgs
using System.Data;
using System.Drawing; // for print graphics
using System.Drawing.Printing; // for print graphics
using System.Runtime.InteropServices; // for DLLImport
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using QRCoder;
using System.Security.Cryptography;
using Newtonsoft.Json;


namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        #region BillPrintFormat7
        /// <summary>
        /// Builds a 32-column ESC/POS bill. When ShowFlag is set, it leaves out the printer control
        /// codes and returns the text through Set_ReturnValue instead of printing. itemname,
        /// itemqty and itemRate are parallel lists read by index, so the other two must be at least
        /// as long as itemname.
        /// </summary>
        private bool BillPrintFormat7(string Header, string Footer, int billBefore, int billAfter,
                                string posName, string BillNo, DateTime dt, string time, string uid,
                                ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                                bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax,
                                double billamt, string postype, string tbl, string stw, double tender,
                                ArrayList strdiscount, ArrayList dbldiscount,
                                string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone,
                                string gstin, string state, string statename, string billstatus, string billremark, string billreason, string RoomNo)
        {
            try
            {
                string msg = "";
                double gtot = 0;
                // The writer closes m when the using block ends. MemoryStream.ToArray still
                // returns the bytes after that, and the printing loop below depends on this.
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {

                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer to its default modes before anything else
                            // is sent.
                            msg = msg + (Convert.ToChar(27)).ToString() + (Convert.ToChar(64)).ToString();
                        }

                    // The loop runs billBefore + 1 times, so billBefore = 2 feeds three blank
                    // lines.
                    for (int FEED_LINE = 0; FEED_LINE <= billBefore; FEED_LINE++)
                    {
                        msg = msg + "\n";
                    }

                    if (!ShowFlag)
                        msg = msg + (Convert.ToChar(27)).ToString() + (Convert.ToChar(97)).ToString() + (Convert.ToChar(1)).ToString() + "\n";                        

                    if (billstatus == "Q") msg = msg + "NC Bill" + "\n";
                    if (billstatus == "C") msg = msg + "Cancelled Bill" + "\n";

                    if (ShowFlag)
                        msg = msg + global.objmain.getCompName() + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(16)).ToString() + global.objmain.getCompName() + "\n";

                    if (ShowFlag)
                        msg = msg + Header + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(8)).ToString() + Header + "\n";

                    msg = msg + "Bill No: " + BillNo.PadRight(10) + " UID: " + uid.PadRight(7) + "\n";
                    // In a custom format, "/" is the current culture's date separator, so the
                    // printed date follows the machine's locale.
                    msg = msg + "Date   : " + Convert.ToDateTime(dt).ToString("dd/MM/yyyy") + " Time: " + time.PadRight(6) + "\n";
                    
                    // Only postype "0" (table) and "3" (room) print a location line; other types
                    // print none.
                    if (postype == "0")
                        msg = msg + "Table  : " + tbl.PadRight(10) + " Stw: " + stw.PadRight(7) + "\n";
                    if (postype == "3")
                        msg = msg + "Room  : " + tbl.PadRight(10) + " Stw: " + stw.PadRight(7) + "\n";
                    msg = msg + "--------------------------------" + "\n";
                    msg = msg + "Item Name            Qty  Amount" + "\n";
                    if (ShowFlag)
                        msg = msg + "--------------------------------" + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(0)).ToString() + "--------------------------------" + "\n";
                    // Columns are 20 name + 4 qty + 8 amount = 32. A longer name prints its first
                    // 20 characters on the item line and the rest on the next line. Amount is rate
                    // × qty, so 2 × 125 prints "  250.00".
                    for (int xx = 0; xx <= itemname.Count - 1; xx++)
                    {
                        if (itemname[xx].ToString().Length > 20)
                        {
                            msg = msg + itemname[xx].ToString().Substring(0, 20) + itemqty[xx].ToString().PadLeft(4) + (Convert.ToDouble(itemRate[xx]) * Convert.ToDouble(itemqty[xx])).ToString("0.00").PadLeft(8) + "\n";
                            msg = msg + itemname[xx].ToString().Substring(20).PadRight(32) + "\n";
                        }
                        else
                            msg = msg + itemname[xx].ToString().PadRight(20) + itemqty[xx].ToString().PadLeft(4) + (Convert.ToDouble(itemRate[xx]) * Convert.ToDouble(itemqty[xx])).ToString("0.00").PadLeft(8) + "\n";
                        // Sub Total is the sum of rate × qty over the lines. Gross Amount is
                        // billamt exactly as passed in, not derived from these lines.
                        gtot = gtot + Convert.ToDouble(itemqty[xx]) * Convert.ToDouble(itemRate[xx]);
                    }

                    msg = msg + "--------------------------------" + "\n";
                    if (ShowFlag)
                        msg = msg + "Sub Total             " + Convert.ToDouble(gtot).ToString("0.00").PadLeft(10) + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(8)).ToString() + "Sub Total             " + Convert.ToDouble(gtot).ToString("0.00").PadLeft(10) + "\n";

                    string dscstr = "";
                    // strdiscount holds the percentage and dbldiscount the amount at the same
                    // index, and zero amounts are skipped. For example, "10" and 25 print
                    // "Discount 10.00%" padded to 22, then "     25.00". A percentage that is not
                    // numeric throws and ends in the Print Error path.
                    for (int xx = 0; xx <= strdiscount.Count - 1; xx++)
                    {
                        if (Convert.ToDouble(dbldiscount[xx]) != 0)
                        {
                            dscstr = "Discount " + Convert.ToDouble((strdiscount[xx]).ToString()).ToString("0.00") + "%";
                            msg = msg + dscstr.PadRight(22) + Convert.ToDouble(dbldiscount[xx]).ToString("0.00").PadLeft(10) + "\n";
                        }

                    }


                    // Tax descriptions pair with dbltax by index, and zero taxes are left off the
                    // bill.
                    for (int xx = 0; xx <= strtaxdesc.Count - 1; xx++)
                    {
                        if (Convert.ToDouble(dbltax[xx]) != 0)
                            msg = msg + (strtaxdesc[xx]).ToString().PadRight(22) + Convert.ToDouble(dbltax[xx]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    msg = msg + "--------------------------------" + "\n";
                    if (ShowFlag)
                        msg = msg + "Gross Amount".PadRight(22) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(10) + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(16)).ToString() + "Gross Amount".PadRight(22) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(10) + "\n";
                    msg = msg + "--------------------------------" + "\n";

                    // Change is tender − billamt, so 500 − 432.50 prints 67.50. It goes negative
                    // when the tender is short. The block is skipped when nothing was tendered.
                    if (tender != 0)
                    {
                        msg = msg + "Paid Amount".PadRight(21) + tender.ToString("0.00").PadLeft(10) + "\n";
                        msg = msg + "Return Amount".PadRight(21) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        msg = msg + "--------------------------------" + "\n";
                    }

                    if (RoomNo != "") 
                        msg = msg + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // Address, phone and GSTIN print only inside a named guest block, so a GSTIN
                    // without a guest name is not shown.
                    if (GuestName != "")
                    {
                        msg = msg + "Name: " + GuestName.PadRight(26) + "\n";
                        if (GuestAddress1 != "")
                            msg = msg + "Address: " + GuestAddress1.PadRight(23) + "\n";
                        if (GuestAddress2 != "")
                            msg = msg + GuestAddress2.PadRight(23) + "\n";
                        if (guestPhone != "")
                            msg = msg + "Phone: " + guestPhone.PadRight(26) + "\n";

                        if (gstin != "")
                            msg = msg + "GSTIN: " + gstin.PadRight(26) + "\n";
                    }


                    // NC and cancelled bills print the reason in place of the remark.
                    if (billstatus == "Q" || billstatus == "C") 
                    {
                        msg = msg + billreason + "\n";
                    }
                    else
                    {
                        if (billremark != "")
                            msg = msg + billremark + "\n";
                    }

                    if (billstatus == "Q")
                    {
                        msg = msg + "\n";
                        msg = msg + "\n";
                        msg = msg + "              Auth. Signature" + "\n";
                    }

                    if (ShowFlag)
                        msg = msg + Footer + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(8)).ToString() + Footer + "\n";
                    for (int FEED_LINE = 0; FEED_LINE <= billAfter; FEED_LINE++)
                    {
                        msg = msg + "\n";
                    }

                    // ESC i is the ESC/POS cut command. It comes after the trailing feeds so the
                    // cut falls below the footer.
                    if (!ShowFlag)
                        msg = msg + (Convert.ToChar(27)).ToString() + (Convert.ToChar(105)).ToString();

                    writer.Write(msg.ToCharArray());
                    writer.Flush();

                }

                // Every printer row flagged 'B' for this machine receives the same bytes. With no
                // matching row nothing prints, yet the method still returns true. A null machine
                // name is matched as an empty string.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), m.ToArray());
                        }
                    }
                    finally
                    {
                        dr.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(msg);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric list value or a database error, is shown in a
                // message box and returns false. In preview, no return value is set.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }
        #endregion
        #region BillPrintFormat8
        /// <summary>
        /// Builds a 42-column bill with logo, guest and GST block, variants, payments, card
        /// balance, loyalty points and delivery-platform order numbers. When printing, it also adds
        /// UPI payment and feedback QR codes. variants is read by the same index as itemname, so it
        /// must be at least as long.
        /// </summary>
        private bool BillPrintFormat8(string Header, string Footer, int billBefore, int billAfter,
                                string posName, string BillNo, DateTime dt, string time, string uid,
                                ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                                bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax,
                                double billamt, string postype, string tbl, string stw, double tender,
                                ArrayList strdiscount, ArrayList dbldiscount,
                                string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone,
                                string gstin, string state, string statename, string billstatus, string billremark, string billreason,
                                string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, 
                                string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, 
                                string companyname,
                                string guestid, double totalbillamount)
        {
            try
            {
                string lmsg = "";
                string msg = "";
                double gtot = 0;
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {

                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            msg = msg + (Convert.ToChar(27)).ToString() + (Convert.ToChar(64)).ToString();
                        }

                    for (int FEED_LINE = 0; FEED_LINE <= billBefore; FEED_LINE++)
                    {
                        msg = msg + "\n";
                    }
                    // Like the other control codes, this centring code is added only when
                    // printing, so the preview text does not carry it.
                    if (!ShowFlag)
                        msg = msg + (Convert.ToChar(27)).ToString() + (Convert.ToChar(97)).ToString() + (Convert.ToChar(1)).ToString();

                    // The reset code, the leading feeds and the centring code are written before
                    // the logo, so the logo follows them.
                    writer.Write(msg.ToCharArray());
                    lmsg = msg;
                    msg = "";
                    RenderLogo(writer);

                    if (billstatus == "Q") { msg = msg + "***** NC Bill *****" + "\n"; }
                    if (billstatus == "C") { msg = msg + "***** Cancelled Bill *****" + "\n"; }

                    if (ShowFlag)
                        msg = msg + global.objmain.getCompName() + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(16)).ToString() + global.objmain.getCompName() + "\n";

                    if (ShowFlag)
                        msg = msg + Header + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(8)).ToString() + Header + "\n";

                    msg = msg + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    msg = msg + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";


                    if (postype == "0")
                        msg = msg + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        msg = msg + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // With a GSTIN, the guest block prints here near the top. Without one, a named
                    // guest prints further down instead.
                    if (gstin != "")
                    {
                        msg = msg + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "") 
                            msg = msg + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "")
                            msg = msg + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "")
                            msg = msg + GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone != "")
                            msg = msg + "Phone : " + guestPhone.PadRight(32) + "\n";
                        msg = msg + "GSTIN : " + gstin.PadRight(32) + "\n";
                        if (statename != "")
                            msg = msg + "State : " + statename.PadRight(32) + "\n";
                    }

                    msg = msg + "------------------------------------------" + "\n";

                    double tqty = 0;
                    msg = msg + "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag)
                        msg = msg + "------------------------------------------" + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(0)).ToString() + "------------------------------------------" + "\n";
                    // Columns are 20 name + 3 qty + 1 + 7 rate + 1 + 10 amount = 42. The wrapped
                    // tail of a long name and any variant text each go on a line of their own.
                    for (int xx = 0; xx <= itemname.Count - 1; xx++)
                    {
                        if (itemname[xx].ToString().Length>20)
                        {
                            msg = msg + itemname[xx].ToString().Substring(0, 20) + itemqty[xx].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[xx]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[xx]) * Convert.ToDouble(itemqty[xx])).ToString("0.00").PadLeft(10) + "\n";
                            msg = msg + itemname[xx].ToString().Substring(20).PadRight(40) + "\n"; 
                        }
                        else
                            msg = msg + itemname[xx].ToString().PadRight(20) + itemqty[xx].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[xx]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[xx]) * Convert.ToDouble(itemqty[xx])).ToString("0.00").PadLeft(10) + "\n";
                        // tqty is shown with no decimals on the Sub Total line, so a total
                        // quantity of 2.5 prints as 3.
                        tqty = tqty + Convert.ToDouble(itemqty[xx]);
                        if (variants[xx].ToString() != "") msg = msg + variants[xx].ToString().PadRight(40) + "\n";
                        gtot = gtot + Convert.ToDouble(itemqty[xx]) * Convert.ToDouble(itemRate[xx]);
                    }

                    msg = msg + "------------------------------------------" + "\n";
                    // 20 + 3 + 19 = 42 columns, which keeps the quantity total under the Qty
                    // column.
                    if (ShowFlag)
                        msg = msg + "Sub Total           " + tqty.ToString("0").PadLeft(3) + gtot.ToString("0.00").PadLeft(19) + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(8)).ToString() + "Sub Total           " + tqty.ToString("0").PadLeft(3) + gtot.ToString("0.00").PadLeft(19) + "\n";

                    string dscstr = "";
                    for (int xx = 0; xx <= strdiscount.Count - 1; xx++)
                    {
                        if (Convert.ToDouble(dbldiscount[xx]) != 0)
                        {
                            dscstr = "Discount " + Convert.ToDouble((strdiscount[xx]).ToString()).ToString("0.00") + "%";
                            msg = msg + dscstr.PadRight(32) + Convert.ToDouble(dbldiscount[xx]).ToString("0.00").PadLeft(10) + "\n";
                        }

                    }


                    for (int xx = 0; xx <= strtaxdesc.Count - 1; xx++)
                    {
                        if (Convert.ToDouble(dbltax[xx]) != 0)
                            msg = msg + (strtaxdesc[xx]).ToString().PadRight(32) + Convert.ToDouble(dbltax[xx]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    msg = msg + "------------------------------------------" + "\n";

                    // When printing, this line is double width (32), so 12 + 9 = 21 characters
                    // fill the 42 columns. Preview stays at normal width and uses 32 + 10.
                    if (ShowFlag)
                        msg = msg + "Gross Amount".PadRight(32) + (billamt).ToString("0.00").PadLeft(10) + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(32)).ToString() + "Gross Amount".PadRight(12) + (billamt).ToString("0.00").PadLeft(9) + "\n";
                    
                    if (ShowFlag)
                        msg = msg + "------------------------------------------" + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(0)).ToString() + "------------------------------------------" + "\n";
                    // Printed only when a nonzero combined total is passed in.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            msg = msg + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(16)).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }

                    bool added = false;
                    // Payment rows come from arpaymode and arpayamt, matched by index. The
                    // separator below is drawn only when at least one row was printed.
                    for (int xx = 0; xx <= arpaymode.Count - 1; xx++)
                    {
                        added = true;
                        msg = msg + arpaymode[xx].ToString().PadRight(30) + Convert.ToDouble(arpayamt[xx]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (added)
                        msg = msg + "------------------------------------------" + "\n";
                    if (RoomNo != "")
                        msg = msg + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // This later guest block prints the address and phone lines even when they are
                    // empty, as blank padded lines.
                    if (gstin == "" && GuestName != "")
                    {
                        msg = msg + "Name : " + GuestName.PadRight(33) + "\n";
                        msg = msg + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        msg = msg + GuestAddress2.PadRight(40) + "\n";
                        msg = msg + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    // Unlike format 7, NC and cancelled bills print both the reason and the
                    // remark.
                    if (billstatus == "Q" || billstatus == "C") 
                    {
                        msg = msg + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        msg = msg + billremark + "\n";

                    // The inner catch stops a non-numeric cardbalance from failing the bill. The
                    // card and refundable lines already added stay, and only the balance line is
                    // lost. Balance is cardbalance − refundable, so 1000 − 200 prints 800.00.
                    if (cardno != "")
                    {
                        try
                        {
                            msg = msg + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            msg = msg + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            msg = msg + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        msg = msg + "\n";
                        msg = msg + "\n";
                        msg = msg + "                    Auth. Signature" + "\n";
                    }

                    bool lok = false; double lbal = 0;
                    // If POS_Config has several rows, the last non-empty Loyality_Active value
                    // wins.
                    DataSet ds1 = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "")
                            lok = Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    if (lok)
                    {
                        // The points balance is earned minus redeemed across all of the guest's
                        // rows. A null guestid is queried as empty, and quotes are doubled for the
                        // SQL literal. With no rows, SUM returns NULL and lbal stays 0.
                        DataSet ds2 = global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + (guestid ?? "").Replace("'", "''") + "'", "tbl");
                        foreach (DataRow dr in ds2.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "")
                                lbal = Convert.ToDouble(dr[0]);
                        }
                    }

                    // Any nonzero balance prints, including a negative one.
                    if (lbal != 0)
                    {
                        msg = msg + "------------------------------------------" + "\n";
                        msg = msg + "Loyalty Balance Point:" + lbal.ToString() + "\n";
                        msg = msg + "------------------------------------------" + "\n";
                    }

                    msg = msg + "KOT No:" + KOT + "\n";

                    // Matched on both bill number and bill date. Only flags Z and S print an order
                    // number; other flags print nothing.
                    DataSet ds3 = global.GetDataset("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + BillNo.Replace("'", "''") + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr in ds3.Tables[0].Rows)
                    {
                        if (dr["Flag"].ToString() == "Z")
                        {
                            msg = msg + "Zomato Order No:" + dr["SOrder_No"].ToString() + "\n";
                        }
                        else if (dr["Flag"].ToString() == "S")
                        {
                            msg = msg + "Swiggy Order No:" + dr["SOrder_No"].ToString() + "\n";
                        }
                    }


                    if (ShowFlag)
                        msg = msg + Footer + "\n";
                    else
                        msg = msg + (Convert.ToChar(27)).ToString() + "!" + (Convert.ToChar(8)).ToString() + Footer + "\n";

                    // The preview text stops here and excludes the QR codes and trailing feeds.
                    lmsg = lmsg + msg;

                    writer.Write(msg.ToCharArray());

                    string merchantname = "";
                    string upiid = "";
                    if (!ShowFlag)
                    {
                        DataSet ds = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        // The payment QR is added only when both the UPI ID and the merchant name
                        // are configured. The amount is billamt at two decimals, so 432.5 becomes
                        // am=432.50, in INR.
                        if (upiid != "" && merchantname != "")
                        {
                            string strupistr = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR"; ;
                            // Each printqrpayment call is followed by RenderQR on the same writer.
                            // The QR bytes land after the bill text and before the trailing feeds.
                            printqrpayment(strupistr);
                            RenderQR(writer);
                        }

                        string url = "";
                        DataSet ds1x = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds1x.Tables[0].Rows)
                        {
                            url = dr["FURL"].ToString();
                        }
                        if (url != "")
                        {
                            string url1 = url;
                            printqrpayment(url1);
                            RenderQR(writer);
                        }
                    }
                    // msg is cleared so that only the feeds and the cut follow the QR codes.
                    msg = "";
                    for (int FEED_LINE = 0; FEED_LINE <= billAfter; FEED_LINE++)
                    {
                        msg = msg + "\n";
                    }

                    if (!ShowFlag)
                        msg = msg + (Convert.ToChar(27)).ToString() + (Convert.ToChar(105)).ToString();

                    writer.Write(msg.ToCharArray());
                    writer.Flush();

                }

                // Same printer routing as format 7: every 'B' printer for this machine gets the
                // whole stream, including the logo and QR bytes.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), m.ToArray());
                        }
                    }
                    finally
                    {
                        dr.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    // Preview returns lmsg, the bill text without QR codes or trailing feeds.
                    global.objmain.Set_ReturnValue(lmsg);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }
        #endregion

    }
}
