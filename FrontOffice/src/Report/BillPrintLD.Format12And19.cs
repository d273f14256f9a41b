using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Builds one bill in layout 12. When ShowFlag is set, the plain text goes back through
        /// Set_ReturnValue. Otherwise ESC/POS bytes go to every bill printer set for this machine.
        /// Any exception shows a "Print Error" box and returns false.
        /// </summary>
        private bool BillPrintFormat12(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string strKOT, string RoomNo, string billtyp, string companyname)
        {
            try
            {
                string printdata = "";
                string p1 = "";
                double totalitemamt = 0;

                // BinaryWriter closes this stream when the using block ends. MemoryStream.ToArray
                // still works on a closed stream, and the printer loop below relies on that.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    if (!ShowFlag)
                    {
                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer so modes left by an earlier job don't carry
                            // over. It is sent only when printing.
                            p1 += Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        }


                    }

                    // The loop runs billBefore + 1 times, so 0 still gives one blank line and 2
                    // gives three.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        p1 += "\n";
                    }
                    if (!ShowFlag)
                        p1 += Convert.ToChar(27).ToString() + Convert.ToChar(97) + Convert.ToChar(1); //Center

                    // p1 is written to the stream before the logo, so the logo follows the reset
                    // and centring codes built above.
                    writer.Write(p1.ToCharArray());
                    printdata = p1;
                    p1 = "";
                    RenderLogo(writer);
                    if (billstatus == "Q")
                    {
                        p1 += "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        p1 += "***** Cancelled Bill *****\n";
                    }
                    // ESC ! n sets print mode by bits: 8 bold, 16 double height, 32 double width,
                    // 0 normal. A mode holds until the next ESC !.
                    if (ShowFlag)
                        p1 += Header + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";
                    if (ShowFlag)
                    {
                        if (billtyp == "D")
                            p1 += "DINE IN\n";
                        else
                            p1 += "PACKING\n";
                    }
                    else
                    {
                        if (billtyp == "D")
                            p1 += Convert.ToChar(27) + "!" + Convert.ToChar(32) + "DINE IN\n";
                        else
                            p1 += Convert.ToChar(27) + "!" + Convert.ToChar(32) + "PACKING\n";
                    }
                    // Only these POS types print a token, in double height (ESC ! 16).
                    if (postype == "4" || postype == "5" || postype == "12")
                    {
                        p1 += "\n";
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(16) + "Token No : " + strKOT.PadRight(12) + "\n";
                        p1 += "\n";
                    }
                    // ESC ! 8 here drops the larger size set for the token or dine-in line. It is
                    // added to preview text as well.
                    p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    p1 += "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        p1 += "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        p1 += "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // With a GSTIN, the full guest block goes above the items. Without one, a
                    // shorter block follows the payments when a name is given.
                    if (gstin != "")
                    {
                        p1 += "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            p1 += "Company : " + companyname.PadRight(30) + "\n";
                        p1 += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        p1 += GuestAddress2.PadRight(40) + "\n";
                        p1 += "Phone : " + guestPhone.PadRight(32) + "\n";
                        p1 += "GSTIN : " + gstin.PadRight(32) + "\n";
                        p1 += "State : " + statename.PadRight(32) + "\n";
                    }

                    p1 += "------------------------------------------\n";

                    // Rows are 42 columns: name 20, qty 3, space, rate 7, space, amount 10.
                    p1 += "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag)
                        p1 += "------------------------------------------\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";
                    // itemqty, itemRate and variants are read by the same index. Each must have at
                    // least as many entries as itemname, or the outer catch drops the whole bill.
                    for (int j = 0; j <= itemname.Count - 1; j++)
                    {

                        // Names over 20 characters are split. The first 20 go on the item row and
                        // the rest on a line of its own, untrimmed. A 25-character name leaves 5
                        // characters on the second line.
                        if (itemname[j].ToString().Length > 20)
                        {
                            // Amount is rate times quantity, e.g. 150.00 × 2 prints 300.00.
                            // Quantity is printed as given, and anything over 3 characters pushes
                            // rate and amount to the right.
                            p1 += itemname[j].ToString().Substring(0, 20) + itemqty[j].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(10) + "\n";
                            p1 += itemname[j].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                        {
                            p1 += itemname[j].ToString().PadRight(20) + itemqty[j].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(10) + "\n";

                        }
                        if (variants[j].ToString() != "")
                            p1 += variants[j].ToString().PadRight(40) + "\n";
                        // Sub Total is summed here from the rows, before discounts and taxes. For
                        // example, 2 × 150.00 plus 1 × 80.00 gives 380.00. Gross Amount below
                        // prints billamt as passed in, with no check against this sum.
                        totalitemamt += (Convert.ToDouble(itemqty[j]) * Convert.ToDouble(itemRate[j]));
                    }
                    p1 += "------------------------------------------\n";
                    if (ShowFlag)
                        p1 += "Sub Total                       " + totalitemamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Sub Total                       " + totalitemamt.ToString("0.00").PadLeft(10) + "\n";
                    // strdiscount holds the percentage text and dbldiscount the amount, by the
                    // same index. Discounts with a zero amount are skipped.
                    string strname = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if ((Convert.ToDouble(dbldiscount[i].ToString()) != 0))
                        {

                            strname = "Discount " + strdiscount[i].ToString() + "%";
                            p1 += strname.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    // Taxes with a zero amount are left off. dbltax must be at least as long as
                    // strtaxdesc.
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if ((Convert.ToDouble(dbltax[i].ToString()) != 0))
                            p1 += strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    p1 += "------------------------------------------\n";
                    // When printing, double width (ESC ! 32) halves the characters per row. So the
                    // label is 12 and the amount 9, giving 21 characters that fill the 42 columns.
                    if (ShowFlag)
                        p1 += "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(32) + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        p1 += "------------------------------------------\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";
                    bool flagpm = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flagpm = true;
                        p1 += arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        p1 += "Room No: " + RoomNo.PadRight(31) + "\n";
                    // The closing rule appears only when at least one payment line was printed.
                    if (flagpm)
                        p1 += "------------------------------------------\n";
                    if (gstin == "" && GuestName != "")
                    {
                        p1 += "Name : " + GuestName.PadRight(33) + "\n";
                        p1 += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        p1 += GuestAddress2.PadRight(40) + "\n";
                        p1 += "Phone : " + guestPhone.PadRight(32) + "\n";

                    }

                    // Looks up delivery-platform order numbers for this bill number and date.
                    // Quotes in the bill number are doubled, and the date is sent as yyyy/MM/dd.
                    DataSet ds2 = global.GetDataset("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + BillNo.Replace("'", "''") + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        // Only flags Z and S print a line; rows with any other flag are ignored.
                        if (dr2["Flag"].ToString() == "Z")
                        {
                            p1 += "Zomato Order No:" + dr2["SOrder_No"].ToString() + "\n";
                        }
                        else if (dr2["Flag"].ToString() == "S")
                        {
                            p1 += "Swiggy Order No:" + dr2["SOrder_No"].ToString() + "\n";
                        }

                    }

                    // NC and cancelled bills both print billreason under the same label.
                    if (billstatus == "Q" || billstatus== "C")
                    {
                        p1 += "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        p1 += billremark + "\n";
                    if (cardno != "")
                    {
                        try
                        {
                            p1 += "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            p1 += "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";

                            // Balance is the card balance less the refundable deposit, e.g. 500 −
                            // 100 prints 400.00.
                            p1 += "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }
                    // NC bills leave two blank lines above the signature label.
                    if (billstatus == "Q")
                    {
                        p1 += "\n";
                        p1 += "\n";

                        p1 += "                    Auth. Signature\n";
                    }
                    if (ShowFlag)
                        p1 += Footer + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";
                    // The preview text is taken at this point, so it never holds the QR codes or
                    // the trailing feeds.
                    printdata += p1;
                    writer.Write(p1.ToCharArray());

                    string merchantname = "";
                    string upiid = "";

                    // The payment QR is added only when printing and both POS_Config values are
                    // set. With several rows, the last one wins.
                    if (!ShowFlag)
                    {
                        DataSet ds = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        if (upiid != "" && merchantname != "")
                        {
                            // The amount is billamt with two decimals, e.g. 380 becomes am=380.00.
                            string upiurl = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(upiurl);
                            RenderQR(writer);

                        }

                    }

                    // merchantname is reused for the feedback URL. Both queries read POS_Config,
                    // so it is overwritten whenever that table has rows.
                    if (!ShowFlag)
                    {
                        DataSet ds = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }
                        if (merchantname != "")
                        {
                            string feedbackurl = merchantname;
                            printqrpayment(feedbackurl);
                            RenderQR(writer);

                        }
                    }
                    // Cleared so the bill text already written is not written a second time.
                    p1 = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        p1 += "\n";
                    }
                    if (!ShowFlag)
                        p1 += Convert.ToChar(27) + "i";
                    writer.Write(p1.ToCharArray());
                    writer.Flush();
                }
                // The same bytes go to each Flag 'B' printer for this machine. If none is set,
                // nothing prints and true is still returned.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        dr.Dispose();
                    }
                    cmd.Dispose();
                }
                else
                {
                    // Preview callers read the bill from here instead of from a printer.
                    global.objmain.Set_ReturnValue(printdata);
                }
                return true;
            }
            catch (Exception e)
            {
                // A failure while sending can come after some printers have already received the
                // bill.
                MessageBox.Show(e.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Same flow as layout 12, plus the company name at the top, a token on every bill and an
        /// HSN/SAC line per item. There is no dine-in/packing line and no delivery-platform lookup.
        /// itemhsn is read by item index, like the other lists.
        /// </summary>
        private bool BillPrintFormat19(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string strKOT, string RoomNo,string billtyp,string companyname,ArrayList itemhsn)
        {
            try
            {
                string printdata = "";
                string p1 = "";
                double totalitemamt = 0;

                MemoryStream stream = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    if (!ShowFlag)
                    {
                        if (!ShowFlag)
                        {
                            p1 += Convert.ToChar(27).ToString() + Convert.ToChar(64);
                        }


                    }

                    for (int i = 0; i <= billBefore; i++)
                    {
                        p1 += "\n";
                    }
                    if (!ShowFlag)
                        p1 += Convert.ToChar(27).ToString() + Convert.ToChar(97) + Convert.ToChar(1); //Center
                    writer.Write(p1.ToCharArray());
                    printdata = p1;
                    p1 = "";

                    RenderLogo(writer);
                    if (billstatus == "Q")
                    {
                        p1 += "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        p1 += "***** Cancelled Bill *****\n";
                    }
                    // ESC ! 24 combines bold (8) and double height (16) for the company name.
                    if (ShowFlag)
                        p1 += global.objmain.getCompName() + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(24) + global.objmain.getCompName() + "\n";

                    if (ShowFlag)
                        p1 += Header + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";
                    
                    // Unlike layout 12, the token is printed for every POS type, in double width
                    // and unpadded.
                    p1 += "\n";
                    p1 += Convert.ToChar(27) + "!" + Convert.ToChar(32) + "Token No : " + strKOT + "\n";
                    p1 += "\n";
                    
                    p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";

                    p1 += "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        p1 += "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        p1 += "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        p1 += "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            p1 += "Company : " + companyname.PadRight(30) + "\n";
                        p1 += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        p1 += GuestAddress2.PadRight(40) + "\n";
                        p1 += "Phone : " + guestPhone.PadRight(32) + "\n";
                        p1 += "GSTIN : " + gstin.PadRight(32) + "\n";
                        p1 += "State : " + statename.PadRight(32) + "\n";
                    }

                    p1 += "------------------------------------------\n";

                    p1 += "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag)
                        p1 += "------------------------------------------\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";
                    for (int j = 0; j <= itemname.Count - 1; j++)
                    {

                        if (itemname[j].ToString().Length > 20)
                        {
                            p1 += itemname[j].ToString().Substring(0, 20) + itemqty[j].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(10) + "\n";
                            p1 += itemname[j].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                        {
                            p1 += itemname[j].ToString().PadRight(20) + itemqty[j].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(10) + "\n";

                        }
                        if (variants[j].ToString() != "")
                            p1 += variants[j].ToString().PadRight(40) + "\n";
                        // The HSN/SAC line appears only when a code is set, e.g. "(HSN/SAC:"
                        // followed by the code and ")".
                        if (itemhsn[j].ToString() != "")
                        {
                            string tstr = "(HSN/SAC:" + itemhsn[j].ToString() + ")";
                            p1 += tstr.PadRight(40) + "\n";
                        }
                        totalitemamt += (Convert.ToDouble(itemqty[j]) * Convert.ToDouble(itemRate[j]));
                    }
                    p1 += "------------------------------------------\n";
                    if (ShowFlag)
                        p1 += "Sub Total                       " + totalitemamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Sub Total                       " + totalitemamt.ToString("0.00").PadLeft(10) + "\n";
                    string strname = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if ((Convert.ToDouble(dbldiscount[i].ToString()) != 0))
                        {

                            strname = "Discount " + strdiscount[i].ToString() + "%";
                            p1 += strname.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if ((Convert.ToDouble(dbltax[i].ToString()) != 0))
                            p1 += strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    p1 += "------------------------------------------\n";
                    if (ShowFlag)
                        p1 += "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(32) + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        p1 += "------------------------------------------\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";
                    bool flagpm = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flagpm = true;
                        p1 += arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        p1 += "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (flagpm)
                        p1 += "------------------------------------------\n";
                    if (gstin == "" && GuestName != "")
                    {
                        p1 += "Name : " + GuestName.PadRight(33) + "\n";
                        p1 += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        p1 += GuestAddress2.PadRight(40) + "\n";
                        p1 += "Phone : " + guestPhone.PadRight(32) + "\n";

                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        p1 += "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        p1 += billremark + "\n";
                    if (cardno != "")
                    {
                        // A non-numeric cardbalance drops only the balance line; the bill carries
                        // on.
                        try
                        {
                            p1 += "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            p1 += "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";

                            p1 += "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }
                    if (billstatus == "Q")
                    {
                        p1 += "\n";
                        p1 += "\n";

                        p1 += "                    Auth. Signature\n";
                    }
                    if (ShowFlag)
                        p1 += Footer + "\n";
                    else
                        p1 += Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";
                    // As in layout 12, the preview text ends at the footer, with no QR or feeds.
                    printdata += p1;
                    writer.Write(p1.ToCharArray());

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
                        if (upiid != "" && merchantname != "")
                        {
                            string upiurl = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(upiurl);
                            RenderQR(writer);

                        }

                    }

                    if (!ShowFlag)
                    {
                        DataSet ds = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }
                        if (merchantname != "")
                        {
                            string feedbackurl = merchantname;
                            printqrpayment(feedbackurl);
                            RenderQR(writer);

                        }
                    }
                    p1 = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        p1 += "\n";
                    }
                    if (!ShowFlag)
                        p1 += Convert.ToChar(27) + "i";

                    writer.Write(p1.ToCharArray());
                    writer.Flush();
                }
                // Same bytes go to each Flag 'B' printer for this machine; with none set, nothing
                // prints and true is still returned.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        dr.Dispose();
                    }
                    cmd.Dispose();
                }
                else
                {

                    global.objmain.Set_ReturnValue(printdata);
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString(), "Print Error");
                return false;
            }
        }
    }
}
