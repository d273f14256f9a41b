using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
namespace FrontOffice
{
    internal partial class FoodBillPrint
    {
        /// <summary>
        /// Builds one bill. When ShowFlag is false it prints ESC/POS text plus QR codes to this
        /// machine's bill printers. When it is true it hands back plain text for preview. itemname,
        /// itemqty, itemRate and variants are read by the same index, so each must have at least as
        /// many entries as itemname. Returns false only after an exception has been shown in a
        /// message box.
        /// </summary>
        bool BillPrintFormat17(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, double billamt,
           string postype, string tbl, string stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax,
            System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, string KOT, string RoomNo, string companyname)
        {
            try
            {
                string msg = "", printbill = "";
                double qty = 0;
                // The BinaryWriter's using block closes this stream. The printers read it
                // afterwards through ToArray, which still works on a closed MemoryStream.
                MemoryStream stream = new MemoryStream();
                using (BinaryWriter bw = new BinaryWriter(stream))
                {
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            // ESC @ resets the printer, so print modes left over from an earlier
                            // job do not carry into this bill. It is sent only to a real printer.
                            msg = msg + Convert.ToChar(27) + Convert.ToChar(64);
                        }
                    }
                    // The loop runs billBefore + 1 times, so billBefore = 2 feeds three blank
                    // lines.
                    for (int i = 0; i <= billBefore; i++) msg = msg + "\n";
                    // ESC a 1 centres the lines that follow.
                    if (ShowFlag == false)
                        msg = msg + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);
                    // The reset, lead lines and centring code in msg go into the stream first, so
                    // the logo follows them.
                    bw.Write(msg.ToCharArray());
                    printbill = msg;
                    msg = "";
                    RenderLogo(bw);
                    // "Q" prints an NC banner here plus a signature block near the end. "C" prints
                    // a cancelled banner. Both statuses add the Comp. Guest line.
                    if (billstatus == "Q")
                    {
                        msg += "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        msg += "***** Cancelled Bill *****" + "\n";
                    }
                    // In printer mode ESC ! 16 prints the company name double height. The Header
                    // that follows uses ESC ! 8, which is emphasized.
                    if (ShowFlag == true) msg = msg + @global.objmain.getCompName() + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(16) + @global.objmain.getCompName() + "\n";
                    if (ShowFlag == true) msg = msg + Header + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";
                    msg = msg + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    msg = msg + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // Only postype "0" (table) and "3" (room) print this line. For a room, the
                    // room number comes from tbl.
                    if (postype == "0")
                        msg = msg + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        msg = msg + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // When a GSTIN is given, the guest block goes at the top and prints only the
                    // fields that are filled in. Without a GSTIN it prints after the payments
                    // instead.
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
                    double ttl = 0;
                    // This heading still prints in the Header's emphasized mode. ESC ! 0 on the
                    // next rule switches back to normal for the items.
                    msg = msg + "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag == true) msg = msg + "------------------------------------------" + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------" + "\n";
                    // Each row is 20 name + 3 qty + 1 + 7 rate + 1 + 10 amount = 42 columns,
                    // matching the 42-dash rules. A quantity wider than 3 characters pushes the
                    // row past 42.
                    for (int k = 0; k <= itemname.Count - 1; k++)
                    {
                        // For names over 20 characters, the first 20 go on the item row and the
                        // rest go on the next line.
                        if (itemname[k].ToString().Length > 20)
                        {
                            msg = msg + itemname[k].ToString().Substring(0, 20) + itemqty[k].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[k]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[k]) * Convert.ToDouble(itemqty[k])).ToString("0.00").PadLeft(10) + "\n";
                            msg = msg + itemname[k].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            msg = msg + itemname[k].ToString().PadRight(20) + itemqty[k].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[k]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[k]) * Convert.ToDouble(itemqty[k])).ToString("0.00").PadLeft(10) + "\n";
                        // ttl counts units and qty sums amounts. For example, 2 × 150.00 and 1 ×
                        // 80.00 give ttl 3 and qty 380.00.
                        ttl = ttl + Convert.ToDouble(itemqty[k]);
                        // An empty variant adds no line. A missing entry throws and fails the
                        // whole bill.
                        if (variants[k].ToString() != "")
                            msg = msg + variants[k].ToString().PadRight(40) + "\n";
                        qty = qty + (Convert.ToDouble(itemqty[k]) * Convert.ToDouble(itemRate[k]));
                    }
                    msg = msg + "------------------------------------------" + "\n";
                    // Sub Total is 20 + 3 + 19 = 42 columns. ESC ! 8 keeps the discount and tax
                    // lines emphasized as well.
                    if (ShowFlag == true) msg = msg + "Sub Total           " + ttl.ToString("0").PadLeft(3) + qty.ToString("0.00").PadLeft(19) + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Sub Total           " + ttl.ToString("0").PadLeft(3) + qty.ToString("0.00").PadLeft(19) + "\n";
                    string discdesc = "";
                    for (int k = 0; k <= strdiscount.Count - 1; k++)
                    {
                        // Discounts with a zero amount are skipped. strdiscount must parse as a
                        // number, or the whole bill fails. For example, "10" with 38.00 prints
                        // "Discount 10.00%" and then 38.00.
                        if (Convert.ToDouble(dbldiscount[k]) != 0)
                        {
                            discdesc = "Discount " + Convert.ToDouble(strdiscount[k].ToString()).ToString("0.00") + "%";
                            msg = msg + discdesc.PadRight(32) + Convert.ToDouble(dbldiscount[k]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    // dbltax is read by the same index as strtaxdesc. Zero-amount taxes are
                    // skipped.
                    for (int k = 0; k <= strtaxdesc.Count - 1; k++)
                    {
                        if (Convert.ToDouble(dbltax[k]) != 0)
                            msg = msg + strtaxdesc[k].ToString().PadRight(32) + Convert.ToDouble(dbltax[k]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    msg = msg + "------------------------------------------" + "\n";
                    if (ShowFlag == true) msg = msg + ("Gross Amount").PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(32) + ("Gross Amount").PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag == true) msg = msg + "------------------------------------------" + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------" + "\n";
                    bool flag = false;

                    // flag becomes true only when at least one payment row prints, so an empty
                    // payment list adds no closing rule.
                    for (int k = 0; k <= arpaymode.Count - 1; k++)
                    {

                        flag = true;
                        msg = msg + arpaymode[k].ToString().PadRight(30) + Convert.ToDouble(arpayamt[k]).ToString("0.00").PadLeft(10) + "\n";

                    }
                    if (flag) msg = msg + "------------------------------------------" + "\n";
                    if (RoomNo != "")
                    {
                        msg = msg + "Room No: " + RoomNo.PadRight(31) + "\n";
                    }
                    // This block prints all four lines even when address or phone is empty, which
                    // gives blank padded lines.
                    if (gstin == "" && GuestName != "")
                    {
                        msg = msg + "Name : " + GuestName.PadRight(33) + "\n";
                        msg = msg + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        msg = msg + GuestAddress2.PadRight(40) + "\n";
                        msg = msg + "Phone : " + guestPhone.PadRight(32) + "\n";

                    }


                    if (billstatus == "Q" || billstatus == "C")
                    {
                        msg = msg + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        msg = msg + billremark + "\n";
                    if (cardno != "")
                    {
                        // Any failure here, such as a non-numeric cardbalance, is swallowed. Lines
                        // added before the failure stay in msg, so the card and refundable lines
                        // can print without a balance.
                        try
                        {

                            msg = msg + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            msg = msg + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            // For example, cardbalance "500" with 100 refundable prints a balance
                            // of 400.00.
                            msg = msg + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";

                        }
                        catch { }
                    }
                    if (billstatus == "Q")
                    {
                        msg += "\n";
                        msg += "\n";
                        msg += "                    Auth. Signature\n";
                    }

                    msg = msg + "KOT No:" + KOT + "\n";
                    if (ShowFlag == true) msg = msg + Footer + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";
                    printbill += msg;
                    // printbill keeps this text. The preview gets it without QR codes or the
                    // trailing feed.
                    bw.Write(msg.ToCharArray());
                    string merchant_name = "", upi_id = "";
                    if (ShowFlag == false)
                    {
                        // If POS_Config has several rows, the last row's values win. The payment
                        // QR prints only when both UPI ID and merchant name are set.
                        DataSet dsv = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow row2 in dsv.Tables[0].Rows)
                        {
                            merchant_name = row2["Merchant_Name"].ToString();
                            upi_id = row2["UPI_ID"].ToString();
                        }
                        if (upi_id != "" && merchant_name != "")
                        {
                            // The amount is billamt with two decimals, e.g. 380.00. Values are
                            // joined into the link as they are.
                            string deeplink = "upi://pay?pa=" + upi_id + "&pn=" + Uri.EscapeDataString(merchant_name) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(deeplink);
                            RenderQR(bw);
                        }

                    }
                    if (ShowFlag == false)
                    {
                        // merchant_name is reused to hold FURL. The feedback QR prints only when
                        // FURL is set, and it comes after the payment QR.
                        DataSet dsv = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow row2 in dsv.Tables[0].Rows)
                        {
                            merchant_name = row2["FURL"].ToString();

                        }
                        if (merchant_name != "")
                        {
                            string deeplink = merchant_name;
                            printqrpayment(deeplink);
                            RenderQR(bw);
                        }

                    }
                    msg = "";
                    // billAfter + 1 feeds, so even 0 advances one line before the cut.
                    for (int i = 0; i <= billAfter; i++) msg = msg + "\n";
                    // ESC i cuts the paper. It is sent only to a real printer.
                    if (ShowFlag == false)
                        msg = msg + Convert.ToChar(27) + "i";
                    bw.Write(msg.ToCharArray());
                    bw.Flush();
                }
                if (ShowFlag == false)
                {

                    SqlCommand cmd1 = new SqlCommand();
                    cmd1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd1.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd1.Connection = @global.conn;
                    // Every Flag 'B' printer registered for this machine gets the same bytes. If
                    // none are registered, nothing prints and the method still returns true.
                    SqlDataReader reader = cmd1.ExecuteReader();
                    try
                    {
                        while (reader.Read())
                        {
                            Print(reader["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        reader.Dispose();
                    }
                    cmd1.Dispose();

                }
                else
                {
                    // Preview text is handed back only through Set_ReturnValue.
                    @global.objmain.Set_ReturnValue(printbill);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including a bad number in the item, discount or tax lists, shows
                // its message and aborts the whole print.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }
        /// <summary>
        /// Same layout as BillPrintFormat17, with blank lines between sections. The total is
        /// labelled Payable Amt. and there is no KOT line.
        /// </summary>
        bool BillPrintFormat18(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, double billamt,
            string postype, string tbl, string stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax,
             System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, string KOT, string RoomNo, string companyname)
        {
            try
            {

                string msg = "", printbill = "";
                double qty = 0;
                MemoryStream stream = new MemoryStream();
                using (BinaryWriter bw = new BinaryWriter(stream))
                {

                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            msg = msg + Convert.ToChar(27) + Convert.ToChar(64);
                        }
                    }
                    // billBefore + 1 blank lines, as in BillPrintFormat17.
                    for (int i = 0; i <= billBefore; i++) msg = msg + "\n";
                    if (ShowFlag == false)
                        msg = msg + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);
                    bw.Write(msg.ToCharArray());
                    printbill = msg;
                    msg = "";
                    RenderLogo(bw);
                    if (billstatus == "Q")
                    {
                        msg += "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        msg += "***** Cancelled Bill *****" + "\n";
                    }
                    if (ShowFlag == true) msg = msg + @global.objmain.getCompName() + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(16) + @global.objmain.getCompName() + "\n";
                    msg += "\n";
                    msg += "\n";
                    if (ShowFlag == true) msg = msg + Header + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";
                    msg = msg + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    msg += "\n";
                    msg = msg + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        msg = msg + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        msg = msg + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    msg += "\n";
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
                    msg += "\n";
                    double ttl = 0;
                    msg = msg + "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag == true) msg = msg + "------------------------------------------" + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------" + "\n";
                    msg += "\n";
                    for (int k = 0; k <= itemname.Count - 1; k++)
                    {
                        if (itemname[k].ToString().Length > 20)
                        {
                            msg = msg + itemname[k].ToString().Substring(0, 20) + itemqty[k].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[k]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[k]) * Convert.ToDouble(itemqty[k])).ToString("0.00").PadLeft(10) + "\n";
                            msg = msg + itemname[k].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            msg = msg + itemname[k].ToString().PadRight(20) + itemqty[k].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[k]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[k]) * Convert.ToDouble(itemqty[k])).ToString("0.00").PadLeft(10) + "\n";
                        ttl = ttl + Convert.ToDouble(itemqty[k]);
                        if (variants[k].ToString() != "")
                            msg = msg + variants[k].ToString().PadRight(40) + "\n";
                        qty = qty + (Convert.ToDouble(itemqty[k]) * Convert.ToDouble(itemRate[k]));
                        // Every item, including its variant line, is followed by a blank line.
                        msg += "\n";
                    }
                    msg = msg + "------------------------------------------" + "\n";
                    if (ShowFlag == true) msg = msg + "Sub Total           " + ttl.ToString("0").PadLeft(3) + qty.ToString("0.00").PadLeft(19) + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Sub Total           " + ttl.ToString("0").PadLeft(3) + qty.ToString("0.00").PadLeft(19) + "\n";
                    string discdesc = "";
                    for (int k = 0; k <= strdiscount.Count - 1; k++)
                    {
                        if (Convert.ToDouble(dbldiscount[k]) != 0)
                        {
                            discdesc = "Discount " + Convert.ToDouble(strdiscount[k].ToString()).ToString("0.00") + "%";
                            msg = msg + discdesc.PadRight(32) + Convert.ToDouble(dbldiscount[k]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    msg += "\n";
                    for (int k = 0; k <= strtaxdesc.Count - 1; k++)
                    {
                        if (Convert.ToDouble(dbltax[k]) != 0)
                            msg = msg + strtaxdesc[k].ToString().PadRight(32) + Convert.ToDouble(dbltax[k]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    msg = msg + "------------------------------------------" + "\n";
                    msg += "\n";
                    // Double width in printer mode: 12 + 9 characters fill 42 columns.
                    if (ShowFlag == true) msg = msg + ("Payable Amt.").PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(32) + ("Payable Amt.").PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    msg += "\n";
                    if (ShowFlag == true) msg = msg + "------------------------------------------" + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------" + "\n";
                    msg += "\n";
                    bool flag = false;

                    for (int k = 0; k <= arpaymode.Count - 1; k++)
                    {

                        flag = true;
                        msg = msg + arpaymode[k].ToString().PadRight(30) + Convert.ToDouble(arpayamt[k]).ToString("0.00").PadLeft(10) + "\n";

                    }
                    if (flag) msg = msg + "------------------------------------------" + "\n";
                    if (RoomNo != "")
                    {
                        msg = msg + "Room No: " + RoomNo.PadRight(31) + "\n";
                    }
                    if (gstin == "" && GuestName != "")
                    {
                        msg = msg + "Name : " + GuestName.PadRight(33) + "\n";
                        msg = msg + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        msg = msg + GuestAddress2.PadRight(40) + "\n";
                        msg = msg + "Phone : " + guestPhone.PadRight(32) + "\n";

                    }


                    if (billstatus == "Q" || billstatus == "C")
                    {
                        msg = msg + "Comp. Guest: " + billreason + "\n";

                    }
                    if (billremark != "")
                        msg = msg + billremark + "\n";
                    // A failure inside this block is swallowed, so a bad cardbalance can leave out
                    // only the Balance line.
                    if (cardno != "")
                    {
                        try
                        {

                            msg = msg + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            msg = msg + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            msg = msg + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";

                        }
                        catch { }
                    }
                    if (billstatus == "Q")
                    {
                        msg += "\n";
                        msg += "\n";
                        msg += "                    Auth. Signature\n";
                    }

                    // With no KOT line, the footer follows the remark, card or signature lines
                    // directly.
                    if (ShowFlag == true) msg = msg + Footer + "\n";
                    else msg = msg + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";
                    printbill += msg;
                    bw.Write(msg.ToCharArray());
                    string merchant_name = "", upi_id = "";
                    if (ShowFlag == false)
                    {
                        DataSet dsv = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow row2 in dsv.Tables[0].Rows)
                        {
                            merchant_name = row2["Merchant_Name"].ToString();
                            upi_id = row2["UPI_ID"].ToString();
                        }
                        if (upi_id != "" && merchant_name != "")
                        {
                            string deeplink = "upi://pay?pa=" + upi_id + "&pn=" + Uri.EscapeDataString(merchant_name) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(deeplink);
                            RenderQR(bw);
                        }

                    }
                    if (ShowFlag == false)
                    {
                        DataSet dsv = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow row2 in dsv.Tables[0].Rows)
                        {
                            merchant_name = row2["FURL"].ToString();

                        }
                        if (merchant_name != "")
                        {
                            string deeplink = merchant_name;
                            printqrpayment(deeplink);
                            RenderQR(bw);
                        }

                    }
                    msg = "";
                    for (int i = 0; i <= billAfter; i++) msg = msg + "\n";
                    if (ShowFlag == false)
                        msg = msg + Convert.ToChar(27) + "i";
                    bw.Write(msg.ToCharArray());
                    bw.Flush();
                }
                if (ShowFlag == false)
                {

                    SqlCommand cmd1 = new SqlCommand();
                    cmd1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd1.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd1.Connection = @global.conn;
                    SqlDataReader reader = cmd1.ExecuteReader();
                    try
                    {
                        while (reader.Read())
                        {
                            Print(reader["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        reader.Dispose();
                        cmd1.Dispose();
                    }

                }
                else
                {
                    @global.objmain.Set_ReturnValue(printbill);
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
