using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Builds the 42-column bill layout, including the UPI payment QR and the feedback QR. With
        /// ShowFlag false the bytes go to every bill printer of this machine. With ShowFlag true no
        /// print-mode codes, QR or cut are added, and the text is handed back for preview. Returns
        /// false only after any exception has been shown in a message box.
        /// </summary>
        bool BillPrintFormat28(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname, string guestid, double totalbillamount)
        {
            try
            {
                string tmp = "";
                string str = "";
                double total = 0;
                MemoryStream mstream = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(mstream))
                {
                    //Setting Default Alignment
                    if (ShowFlag == false)
                        if (ShowFlag == false)
                        {
                            // ESC @ resets the printer so print modes left by an earlier job do
                            // not carry over into this bill.
                            str = str + ((char)27).ToString() + ((char)64).ToString();
                        }
                    // Setting Line Feed
                    for (int i = 0; i <= billBefore; i++)
                    {
                        // The loop runs billBefore + 1 times, so 0 still gives one blank line and
                        // 2 gives three; a negative value gives none.
                        str = str + "\n";
                    }
                    // Setting Alignment
                    if (ShowFlag == false)
                        str = str + ((char)27).ToString() + ((char)97).ToString() + ((char)1).ToString();
                    writer.Write(str.ToCharArray());
                    tmp = str;
                    str = "";
                    {
                        RenderLogo(writer);
                    }
                    // Status "Q" marks a no-charge bill and "C" a cancelled one; both also get the
                    // "Comp. Guest" reason line further down.
                    if (billstatus == "Q")
                    {
                        str = str + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        str = str + "***** Cancelled Bill *****\n";
                    }
                    // ESC ! sets the print mode for the following text. Each styled line sets its
                    // own mode, and the column header and rule set 0x00 to return to normal.
                    if (ShowFlag == true)
                        str = str + global.objmain.getCompName() + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x10).ToString() + global.objmain.getCompName() + "\n";
                    if (ShowFlag == true)
                        str = str + Header + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x08).ToString() + Header + "\n";
                    // Bill No 12 and Cashier 10 wide keep the two pairs on one line: 10+12+10+10 =
                    // 42 columns.
                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0") str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    str = str + "------------------------------------------\n";
                    double qty = 0;
                    str = str + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x00).ToString() + "------------------------------------------\n";

                    // itemname, itemqty, itemRate and variants are read at the same index, so they
                    // must be at least as long as itemname. A shorter list throws, and the outer
                    // catch reports it as a print error.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            // Item line widths are 20+3+1+7+1+10 = 42, the width of the dashed
                            // rule. A longer name prints its first 20 characters here and the
                            // whole rest on the next line.
                            str = str + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            str = str + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            str = str + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        qty = qty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "") str = str + variants[i].ToString().PadRight(40) + "\n";
                        // The subtotal is summed from rate × quantity, for example 2 × 150.00 =
                        // 300.00. The Gross Amount line below uses billamt as passed in, not this
                        // sum.
                        total = total + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }
                    str = str + "------------------------------------------\n";
                    // The quantity is formatted with "0", so fractional quantities are rounded to
                    // a whole number. 20+3+19 = 42 columns.
                    if (ShowFlag == true)
                        str = str + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x08).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";

                    string strdiscount1 = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        // Only discounts with a nonzero amount are listed. dbldiscount must hold
                        // at least as many entries as strdiscount.
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            // strdiscount holds the rate as a number, for example "10" prints
                            // "Discount 10.00%"; text that is not numeric throws.
                            strdiscount1 = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            str = str + strdiscount1.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Taxes follow the same rule: zero amounts are skipped, and dbltax is
                        // indexed with strtaxdesc.
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            str = str + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    str = str + "------------------------------------------\n";

                    // 0x20 is double width, so the printed line uses 12+9 = 21 characters to fill
                    // the same 42 columns that 32+10 fill in preview.
                    if (ShowFlag == true)
                        str = str + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x20).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x00).ToString() + "------------------------------------------\n";
                    // A zero totalbillamount hides the "Total of Bills" line.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag == true)
                            str = str + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            str = str + ((char)27).ToString() + "!" + ((char)0x10).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }
                    bool flg1 = false;
                    // Payment rows come from arpaymode and arpayamt at the same index. The closing
                    // rule prints only when at least one row was written.
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flg1 = true;
                        str = str + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (flg1) str = str + "------------------------------------------\n";
                    if (RoomNo != "") str = str + "Room No: " +RoomNo.PadRight(31) + "\n";
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        str = str + "Comp. Guest: "+ billreason + "\n";
                    }

                    if (billremark != "") str = str + billremark + "\n";
                    if (cardno!="")
                    {
                        // A cardbalance that is not numeric throws on the Balance line. The Card
                        // No and Refundable lines are already appended, so only Balance is
                        // dropped. Balance 500 with refundable 100 prints 400.00.
                        try
                        {
                            str = str + "Card No : " + (cardno+"/"+session).PadRight(30) + "\n";
                            str = str +  "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            str = str +  "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }
                    if (billstatus == "Q")
                    {
                        str = str + "\n";
                        str = str + "\n";
                        str = str + "                    Auth. Signature" + "\n";
                    }
                    bool havelp = false;
                    // If POS_Config has several rows, the last row with a non-empty
                    // Loyality_Active decides. An empty value leaves loyalty off.
                    DataSet ds = global.GetDataset("Select * from POS_Config","tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "") havelp=Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    double ponit=0;
                    if (havelp)
                    {
                        // SUM over no rows returns NULL, which reads as "" and leaves the balance
                        // at 0. A zero balance hides the loyalty block.
                        DataSet ds1 = global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + (guestid ?? "").Replace("'", "''") + "'", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") ponit=Convert.ToDouble(dr[0]);
                        }
                    }
                    if (ponit!=0)
                    {
                        str = str + "------------------------------------------\n";
                        str = str + "Loyalty Balance Point:" +ponit.ToString()+ "\n";
                        str = str + "------------------------------------------\n";
                    }

                    str = str + "KOT No:" + KOT + "\n";
                    // Delivery-partner orders are matched on bill number and bill date, with the
                    // date formatted as yyyy/MM/dd. Flags other than "Z" and "S" print nothing.
                    DataSet orders = global.GetDataset("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + BillNo.ToString().Replace("'", "''") + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr in orders.Tables[0].Rows)
                    {
                        if (dr["Flag"].ToString() == "Z") { str = str + "Zomato Order No:" + dr["SOrder_No"].ToString() + "\n"; }
                        else if (dr["Flag"].ToString() == "S") { str = str + "Swiggy Order No:" + dr["SOrder_No"].ToString() + "\n"; }
                    }
                    if (ShowFlag == true)
                        str = str + Footer + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x08).ToString() + Footer + "\n";
                    
                    // tmp is taken here, so the preview text has no QR codes and no trailing feed
                    // or cut.
                    tmp = tmp + str;
                    writer.Write(str.ToCharArray());
                    
                    // Check Dynamic or Static QR
                    string upiid = "";
                    string merchant = "";
                    // The payment QR is printed only when both Merchant_Name and UPI_ID are set,
                    // taken from the last POS_Config row.
                    if (ShowFlag == false)
                    {
                        DataSet ds4 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds4.Tables[0].Rows)
                        {
                            merchant = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        if (upiid != "" && merchant != "")
                        {
                            // Dynamic Format upi://pay?pa=[UPI_ID]&pn=[Merchant_Name]&am=[Amount]&cu=INR
                            string conpayment = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchant) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(conpayment);
                            RenderQR(writer);
                        }
                    }
                    // upiid is reused to hold FURL. A non-empty value prints a second QR after the
                    // payment one.
                    if (ShowFlag == false)
                    {
                        DataSet ds4 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds4.Tables[0].Rows)
                        {
                            upiid = dr["FURL"].ToString();
                        }
                        if (upiid != "")
                        {
                            string conpayment = upiid;
                            printqrpayment(conpayment);
                            RenderQR(writer);
                        }
                    }
                    
                    // Setting Bill After Text
                    str ="";
                    // As at the top, billAfter + 1 feeds are written so the paper clears the
                    // cutter before ESC i.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        str = str + "\n";
                    }

                    // Cut Request
                    if (ShowFlag == false)
                        str = str + ((char)27).ToString() + "i";
                    
                    writer.Write(str.ToCharArray());
                    writer.Flush();
                }
                // Sending to Printer
                if (ShowFlag == false)
                {
                    // Every POS_Printer row with Flag 'B' for this machine receives the same
                    // bytes. With no such row nothing prints and the method still returns true.
                    System.Data.SqlClient.SqlCommand cmdprint = new System.Data.SqlClient.SqlCommand();
                    cmdprint.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmdprint.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmdprint.Connection = global.conn;
                    System.Data.SqlClient.SqlDataReader dtrprint = cmdprint.ExecuteReader();
                    try
                    {
                        while (dtrprint.Read())
                        {
                            Print(dtrprint["Printer"].ToString(), mstream.ToArray());
                        }
                    }
                    finally
                    {
                        dtrprint.Dispose();
                        cmdprint.Dispose();
                    }
                }
                else
                {
                    // Preview mode only stores the text and never touches a printer.
                    global.objmain.Set_ReturnValue(tmp);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including in the database reads or the printer send, ends up here
                // and makes the method return false.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }
        /// <summary>
        /// Same layout and flow as BillPrintFormat28, with two differences. It adds a guest block,
        /// at the top for GST bills and after the payments otherwise. It prints only the feedback
        /// QR, never a UPI payment QR.
        /// </summary>
        bool BillPrintFormat24(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname, string guestid, double totalbillamount)
        {
            try
            {
                string tmp = "";
                string str = "";
                double total = 0;
                MemoryStream mstream = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(mstream))
                {
                    //Setting Default Alignment
                    if (ShowFlag == false)
                        if (ShowFlag == false)
                        {
                            str = str + ((char)27).ToString() + ((char)64).ToString();
                        }
                    // Setting Line Feed
                    for (int i = 0; i <= billBefore; i++)
                    {
                        str = str + "\n";
                    }
                    // Setting Alignment
                    if (ShowFlag == false)
                        str = str + ((char)27).ToString() + ((char)97).ToString() + ((char)1).ToString();
                    writer.Write(str.ToCharArray());
                    tmp = str;
                    str = "";
                    {
                        RenderLogo(writer);
                    }
                    if (billstatus == "Q")
                    {
                        str = str + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        str = str + "***** Cancelled Bill *****\n";
                    }
                    if (ShowFlag == true)
                        str = str + global.objmain.getCompName() + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x10).ToString() + global.objmain.getCompName() + "\n";
                    if (ShowFlag == true)
                        str = str + Header + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x08).ToString() + Header + "\n";
                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0") str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // With a GSTIN the guest details are printed above the items. Company,
                    // address, phone and state lines appear only when filled.
                    if (gstin != "")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "") str = str + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "") str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "") str = str +  GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone != "") str = str +  "Phone : " + guestPhone.PadRight(32) + "\n";
                        str = str + "GSTIN : " + gstin.PadRight(32) + "\n";
                        if (statename != "") str = str + "State : " + statename.PadRight(32) + "\n";
                    }
                    str = str + "------------------------------------------\n";
                    double qty = 0;
                    str = str + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x00).ToString() + "------------------------------------------\n";

                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            str = str + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            str = str + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            str = str + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        qty = qty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "") str = str + variants[i].ToString().PadRight(40) + "\n";
                        total = total + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }
                    str = str + "------------------------------------------\n";
                    if (ShowFlag == true)
                        str = str + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x08).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";

                    string strdiscount1 = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            strdiscount1 = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            str = str + strdiscount1.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            str = str + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    str = str + "------------------------------------------\n";

                    if (ShowFlag == true)
                        str = str + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x20).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x00).ToString() + "------------------------------------------\n";
                    if (totalbillamount !=0)
                    {
                        if (ShowFlag == true)
                            str = str + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            str = str + ((char)27).ToString() + "!" + ((char)0x10).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }
                    bool flg1 = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flg1 = true;
                        str = str + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (flg1) str = str + "------------------------------------------\n";
                    if (RoomNo != "") str = str + "Room No: " +RoomNo.PadRight(31) + "\n";
                    // Without a GSTIN, a guest name brings the guest block here instead. All four
                    // lines print even when address or phone is empty, as blank padded lines.
                    if (gstin == "" && GuestName != "")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        str = str +  GuestAddress2.PadRight(40) + "\n";
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        str = str + "Comp. Guest: "+ billreason + "\n";
                    }

                    if (billremark != "") str = str + billremark + "\n";
                    if (cardno!="")
                    {
                        try
                        {
                            str = str + "Card No : " + (cardno+"/"+session).PadRight(30) + "\n";
                            str = str +  "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            str = str +  "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }
                    if (billstatus == "Q")
                    {
                        str = str + "\n";
                        str = str + "\n";
                        str = str + "                    Auth. Signature" + "\n";
                    }

                    bool havelp = false;
                    DataSet ds = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "") havelp = Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    double ponit = 0;
                    if (havelp)
                    {
                        DataSet ds1 = global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + (guestid ?? "").Replace("'", "''") + "'", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") ponit = Convert.ToDouble(dr[0]);
                        }
                    }
                    if (ponit != 0)
                    {
                        str = str + "------------------------------------------\n";
                        str = str + "Loyalty Balance Point:" + ponit.ToString() + "\n";
                        str = str + "------------------------------------------\n";
                    }

                    str = str + "KOT No:" + KOT + "\n";
                    DataSet orders = global.GetDataset("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + BillNo.ToString().Replace("'", "''") + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr in orders.Tables[0].Rows)
                    {
                        if (dr["Flag"].ToString() == "Z") { str = str + "Zomato Order No:" + dr["SOrder_No"].ToString() + "\n"; }
                        else if (dr["Flag"].ToString() == "S") { str = str + "Swiggy Order No:" + dr["SOrder_No"].ToString() + "\n"; }
                    }
                    if (ShowFlag == true)
                        str = str + Footer + "\n";
                    else
                        str = str + ((char)27).ToString() + "!" + ((char)0x08).ToString() + Footer + "\n";
                    
                    tmp = tmp + str;
                    writer.Write(str.ToCharArray());
                    
                    // Check Dynamic or Static QR
                    string upiid = "";
                    string merchant = "";
                    // Only the FURL feedback QR is considered here; Merchant_Name and UPI_ID are
                    // not read.
                    if (ShowFlag == false)
                    {
                        DataSet ds4 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds4.Tables[0].Rows)
                        {
                            upiid = dr["FURL"].ToString();
                        }
                        if (upiid != "")
                        {
                            string conpayment = upiid;
                            printqrpayment(conpayment);
                            RenderQR(writer);
                        }
                    }
                    
                    // Setting Bill After Text
                    str ="";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        str = str + "\n";
                    }

                    // Cut Request
                    if (ShowFlag == false)
                        str = str + ((char)27).ToString() + "i";
                    
                    writer.Write(str.ToCharArray());
                    writer.Flush();
                }
                // Sending to Printer
                if (ShowFlag == false)
                {
                    System.Data.SqlClient.SqlCommand cmdprint = new System.Data.SqlClient.SqlCommand();
                    cmdprint.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmdprint.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmdprint.Connection = global.conn;
                    System.Data.SqlClient.SqlDataReader dtrprint = cmdprint.ExecuteReader();
                    try
                    {
                        while (dtrprint.Read())
                        {
                            Print(dtrprint["Printer"].ToString(), mstream.ToArray());
                        }
                    }
                    finally
                    {
                        dtrprint.Dispose();
                        cmdprint.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(tmp);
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
