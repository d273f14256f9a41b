using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Builds one bill and either prints it or hands back its text. With ShowFlag false, the
        /// escape sequences, logo and QR codes are written into a byte buffer that is sent to every
        /// bill printer of this machine. With ShowFlag true, the plain text goes to Set_ReturnValue
        /// for preview. Returns false after showing a message if anything throws.
        /// </summary>
        private bool BillPrintFormat17(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt,
        string time, string uid,
        ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,

        bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender,
        ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state,
        string statename,
        string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest,
        double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname)
        {
            // ss keeps the bill text only up to the footer, so the preview never contains the QR
            // codes or the trailing feed.
            string ss = "";
            try
            {
                String result = "";
                double qty = 0;

                System.IO.MemoryStream ms = new System.IO.MemoryStream();


                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {

                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            result += (System.Convert.ToChar(27).ToString() + System.Convert.ToChar(64).ToString());
                        }
                    }

                    // This runs billBefore + 1 times, so billBefore = 2 gives 3 blank lines and -1
                    // gives none.
                    for (int Cnt = 0; (Cnt <= billBefore); Cnt++)
                    {
                        result += "\n";
                    }

                    // The text so far, including the initial reset and the leading blank lines, is
                    // written to bw before RenderLogo, so the logo follows it.
                    if (ShowFlag == false)
                        result += (System.Convert.ToChar(27).ToString() + System.Convert.ToChar(97).ToString() + System.Convert.ToChar(1).ToString());
                    bw.Write(result.ToCharArray());
                    ss = result;
                    result = "";
                    RenderLogo(bw);

                    // Only "Q" and "C" print a banner; any other status prints none.
                    if (billstatus == "Q")
                    {
                        result += ("***** NC Bill *****\n");
                    }
                    if (billstatus == "C")
                    {
                        result += ("***** Cancelled Bill *****\n");
                    }

                    if (ShowFlag == true)
                    {
                        result += global.objmain.getCompName() + "\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n");
                    }

                    if (ShowFlag == true)
                    {
                        result += Header + "\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Header + "\n");
                    }
                    // PadRight only pads, so a value longer than its width pushes the rest of the
                    // line to the right instead of being cut.
                    result += "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    result += "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // tbl is shown as a table for postype "0" and as a room for "3"; other types
                    // print no table or room line.
                    if (postype == "0")
                        result += "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        result += "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // With a GSTIN the guest block is printed here; without one it is printed
                    // after the payments instead.
                    if (gstin != "")
                    {
                        result += "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "") result += "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "")
                            result += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "")
                            result += GuestAddress2.PadRight(40) + "\n";

                        if (guestPhone != "")
                            result += "Phone : " + guestPhone.PadRight(32) + "\n";
                        result += "GSTIN : " + gstin.PadRight(32) + "\n";

                        if (statename != "")
                            result += "State : " + statename.PadRight(32) + "\n";
                    }

                    // Every rule is 42 characters, matching the item columns: 20 name + 3 qty + 1
                    // + 7 rate + 1 + 10 amount.
                    result += "------------------------------------------\n";
                    double totQty = 0;
                    result += "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                    {
                        result += "------------------------------------------\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------\n");
                    }
                    // itemname, itemqty, itemRate and variants are read by the same index, so each
                    // must hold at least itemname.Count entries. A shorter list throws, and the
                    // outer catch then reports the error and prints nothing.
                    for (int i = 0; (i <= (itemname.Count - 1)); i++)
                    {
                        // Names over 20 characters wrap: the first 20 go on the item line and the
                        // rest on a line of its own. A 26-character name therefore gives a
                        // 6-character second line.
                        if (itemname[i].ToString().Length > 20)
                        {
                            result += itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " "
                                   + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            result += itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            result += itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " "
                                   + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        // qty counts units, while totQty sums qty × rate and is printed as the
                        // sub-total amount.
                        qty = qty + System.Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "")
                            result += variants[i].ToString().PadRight(40) + "\n";
                        totQty = totQty + System.Convert.ToDouble(itemqty[i]) * System.Convert.ToDouble(itemRate[i]);

                    }
                    result += "------------------------------------------\n";
                    if (ShowFlag == true)
                    {
                        // The format "0" rounds the unit count, so quantities of 1.5 and 1 print
                        // as "3". The line is 20 + 3 + 19 = 42 characters.
                        result += "Sub Total           " + qty.ToString("0").PadLeft(3) + totQty.ToString("0.00").PadLeft(19) + "\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3)
                               + totQty.ToString("0.00").PadLeft(19) + "\n");
                    }
                    string strdisc = "";
                    // strdiscount holds the percentage and dbldiscount the amount, both by the
                    // same index. Rows with a zero amount are skipped. A percentage that does not
                    // parse as a number throws, and the whole bill then fails. For example, "10"
                    // and 45 print "Discount 10.00%" padded to 32 characters, followed by "45.00"
                    // right-aligned in 10.
                    for (int i = 0; (i <= (strdiscount.Count - 1)); i++)
                    {
                        if (System.Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            strdisc = "Discount " + System.Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";

                            result += strdisc.PadRight(32) + System.Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";

                        }
                    }
                    // Tax rows with a zero amount are skipped; strtaxdesc and dbltax share the
                    // index.
                    for (int i = 0; (i <= (strtaxdesc.Count - 1)); i++)
                    {
                        if (System.Convert.ToDouble(dbltax[i]) != 0)
                            result += strtaxdesc[i].ToString().PadRight(32) + System.Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }


                    result += "------------------------------------------\n";

                    if (ShowFlag == true)
                    {
                        // billamt is printed exactly as passed; it is not rebuilt here from the
                        // sub-total, discounts and taxes.
                        result += ("Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n");
                    }
                    else
                    {
                        // The printed line is 12 + 9 = 21 characters, half the 42-character width
                        // used elsewhere; keep these widths in step with the print mode selected
                        // here.
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n");
                    }
                    if (ShowFlag == true)
                    {
                        result += "------------------------------------------\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------\n");
                    }
                    Boolean t = false;
                    // Payment lines are 30 + 10 = 40 characters. The closing rule is added only
                    // when there is at least one payment.
                    for (int j = 0; (j <= (arpaymode.Count - 1)); j++)
                    {
                        t = true;
                        result += arpaymode[j].ToString().PadRight(30) + System.Convert.ToDouble(arpayamt[j]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (t == true)
                        result += "------------------------------------------\n";

                    if (RoomNo != "")
                        result += "Room No: " + RoomNo.PadRight(31) + "\n";

                    // Without a GSTIN, the address and phone lines are printed even when they are
                    // empty, as blank padded lines.
                    if (gstin == "" && GuestName != "")
                    {
                        result += "Name : " + GuestName.PadRight(33) + "\n";
                        result += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        result += GuestAddress2.PadRight(40) + "\n";
                        result += "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    // The reason is printed for both NC and cancelled bills.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        result += "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        result += billremark + "\n";

                    // If cardbalance is not a number, the inner catch drops only the Balance line;
                    // the Card No and Refundable lines already added remain. Balance is
                    // cardbalance minus depositrefundable, so 500 and 100 print 400.00.
                    if (cardno != "")
                    {
                        try
                        {
                            result += "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            result += "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            result += "Balance : " + (System.Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }

                    // The signature space is printed for NC bills only.
                    if (billstatus == "Q")
                    {
                        result += "\n";
                        result += "\n";
                        result += "                    Auth. Signature\n";
                    }



                    result += "KOT No:" + KOT + "\n";
                    if (ShowFlag == true)
                    {
                        result += Footer + "\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Footer + "\n");
                    }
                    // This is the text returned for preview; it is captured before the QR codes
                    // and the trailing feed are added.
                    ss += result;
                    bw.Write(result.ToCharArray());

                    string Merchant_Name = "";
                    string UPI_ID = "";
                    // The QR settings are read only when printing. If there are several rows, the
                    // last one wins. If there are none, both values stay empty and no payment QR
                    // is printed.
                    if (ShowFlag == false)
                    {
                        System.Data.DataSet PaytmDs = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow PaytmDr in PaytmDs.Tables[0].Rows)
                        {
                            Merchant_Name = PaytmDr["Merchant_Name"].ToString();
                            UPI_ID = PaytmDr["UPI_ID"].ToString();
                        }

                        if (UPI_ID != "" && Merchant_Name != "")
                        {
                            // The amount uses two decimals, so billamt 1234.5 gives am=1234.50.
                            // The other values are joined into the link as stored.
                            String UPI = "upi://pay?pa=" + UPI_ID + "&pn=" + Uri.EscapeDataString(Merchant_Name) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            // printqrpayment receives the payload before each RenderQR call; the
                            // menu QR below repeats the same pair.
                            printqrpayment(UPI);
                            RenderQR(bw);
                        }

                    }

                    if (ShowFlag == false)
                    {
                        // Merchant_Name is reused here to hold the FURL value; an empty FURL skips
                        // the menu QR.
                        System.Data.DataSet FoodDs = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow FoodDr in FoodDs.Tables[0].Rows)
                        {
                            Merchant_Name = FoodDr["FURL"].ToString();

                        }

                        if (Merchant_Name != "")
                        {
                            String Food = Merchant_Name;
                            printqrpayment(Food);
                            RenderQR(bw);
                        }

                    }

                    result = "";
                    // This adds billAfter + 1 blank lines after the QR codes, so billAfter = 3
                    // gives 4.
                    for (int bb = 1; (bb <= (billAfter + 1)); bb++)
                    {
                        result += "\n";
                    }

                    // This sequence is sent only to the printer and only as the very last bytes,
                    // after the feed lines.
                    if (ShowFlag == false)
                        result += (System.Convert.ToChar(27).ToString() + "i");

                    bw.Write(result.ToCharArray());
                    bw.Flush();
                }




                // The same bytes go to every POS_Printer row with Flag 'B' for this machine. With
                // no matching row nothing is printed, yet the method still returns true. The
                // command uses the shared global.conn, which has to be open at this point.
                if (ShowFlag == false)
                {

                    SqlCommand cmd3 = new SqlCommand();
                    cmd3.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    // A null machine name is sent as an empty string, so it matches only rows
                    // whose MachineName is empty.
                    cmd3.Parameters.AddWithValue("@MachineName", (object)global.objmain.Get_MachineName() ?? "");
                    cmd3.Connection = global.conn;

                    SqlDataReader rs3 = cmd3.ExecuteReader();
                    try
                    {
                        while (rs3.Read())
                        {
                            // ms was closed when the using block disposed bw; MemoryStream.ToArray
                            // still returns its contents after closing.
                            Print(rs3["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        rs3.Dispose();
                        cmd3.Dispose();
                    }
                }
                else
                {
                    // The preview text carries no escape sequences; the centring code before the
                    // logo is gated on ShowFlag like the others.
                    global.objmain.Set_ReturnValue(ss);
                }
                return true;
            }
            catch (Exception ex)
            {
                // If the error comes after some printers were already sent the bill, those copies
                // are printed anyway.
                MessageBox.Show(ex.Message.ToString(), "Print Error");

                return false;
            }

        }

        /// <summary>
        /// Same layout and rules as BillPrintFormat17, with these differences: extra blank lines
        /// between sections and after each item, "Payable Amt." in place of "Gross Amount", and no
        /// KOT line. Same return contract: false after a message on any error.
        /// </summary>
        private bool BillPrintFormat18(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt,
        string time, string uid,
        ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,

        bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender,
        ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state,
        string statename,
        string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest,
        double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname)
        {
            string ss = "";
            try
            {

                String result = "";
                double qty = 0;

                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            result += (System.Convert.ToChar(27).ToString() + System.Convert.ToChar(64).ToString());
                        }
                    }

                    // This gives billBefore + 1 blank lines, as in BillPrintFormat17.
                    for (int Cnt = 0; (Cnt <= billBefore); Cnt++)
                    {
                        result += "\n";
                    }

                    if (ShowFlag == false)
                        result += (System.Convert.ToChar(27).ToString() + System.Convert.ToChar(97).ToString() + System.Convert.ToChar(1).ToString());
                    bw.Write(result.ToCharArray());
                    ss = result;
                    result = "";
                    RenderLogo(bw);

                    if (billstatus == "Q")
                    {
                        result += ("***** NC Bill *****\n");
                    }
                    if (billstatus == "C")
                    {
                        result += ("***** Cancelled Bill *****\n");
                    }

                    if (ShowFlag == true)
                    {
                        result += global.objmain.getCompName() + "\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n");
                    }
                    result += "\n";

                    result += "\n";
                    if (ShowFlag == true)
                    {
                        result += Header + "\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Header + "\n");
                    }
                    result = result + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    result += "\n";
                    result = result + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        result = result + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        result = result + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    result += "\n";
                    if (gstin != "")
                    {
                        result = result + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "") result += "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "")
                            result = result + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "")
                            result = result + GuestAddress2.PadRight(40) + "\n";

                        if (guestPhone != "")
                            result = result + "Phone : " + guestPhone.PadRight(32) + "\n";
                        result = result + "GSTIN : " + gstin.PadRight(32) + "\n";

                        if (statename != "")
                            result = result + "State : " + statename.PadRight(32) + "\n";
                    }

                    result += "------------------------------------------\n";
                    result += "\n";
                    double totQty = 0;
                    result += "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                    {
                        result += "------------------------------------------\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------\n");
                    }
                    result += "\n";
                    // itemname, itemqty, itemRate and variants share the index, so each must hold
                    // at least itemname.Count entries.
                    for (int i = 0; (i <= (itemname.Count - 1)); i++)
                    {
                        // Names over 20 characters wrap onto a second line without being cut, so
                        // any width past 40 overflows that line.
                        if (itemname[i].ToString().Length > 20)
                        {
                            result = result + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + (" " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n");
                            result = result + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                        {
                            result = result + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + (" " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n");
                        }
                        qty = qty + System.Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "")
                        {
                            result = result + variants[i].ToString().PadRight(40) + "\n";
                        }
                        totQty = totQty + (System.Convert.ToDouble(itemqty[i]) * System.Convert.ToDouble(itemRate[i]));
                        result += "\n";
                    }

                    result += "------------------------------------------\n";
                    if (ShowFlag == true)
                    {
                        // As in BillPrintFormat17, the unit count is rounded by "0" and totQty
                        // holds the summed amounts.
                        result = result + "Sub Total           " + qty.ToString("0").PadLeft(3) + totQty.ToString("0.00").PadLeft(19) + "\n";
                    }

                    else
                    {
                        result = result + (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + totQty.ToString("0.00").PadLeft(19) + "\n");
                    }
                    string strdisc = "";
                    for (int i = 0; (i <= (strdiscount.Count - 1)); i++)
                    {
                        if (System.Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            strdisc = "Discount " + System.Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            result = result + strdisc.PadRight(32) + System.Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    result += "\n";
                    for (int i = 0; (i <= (strtaxdesc.Count - 1)); i++)
                    {
                        if (System.Convert.ToDouble(dbltax[i]) != 0)
                        {
                            result = result + strtaxdesc[i].ToString().PadRight(32) + System.Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    result += "------------------------------------------\n";
                    result += "\n";
                    if (ShowFlag == true)
                    {
                        result = result + "Payable Amt.".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    }
                    else
                    {
                        // The printed line is 12 + 9 = 21 characters, half the 42-character width
                        // used elsewhere; keep these widths in step with the print mode selected
                        // here.
                        result = result + (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(32).ToString() + "Payable Amt.".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n");
                    }
                    result += "\n";
                    if (ShowFlag == true)
                    {
                        result += "------------------------------------------\n";
                    }
                    else
                    {
                        result += (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------\n");
                    }
                    result += "\n";
                    Boolean t = false;
                    for (int j = 0; (j <= (arpaymode.Count - 1)); j++)
                    {
                        t = true;
                        result = result + arpaymode[j].ToString().PadRight(30) + System.Convert.ToDouble(arpayamt[j]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (t == true)
                    {
                        result += "------------------------------------------\n";
                    }
                    if (RoomNo != "")
                        result = result + "Room No: " + RoomNo.PadRight(31) + "\n";
                    if ((gstin == "" && GuestName != ""))
                    {
                        result += "Name : " + GuestName.PadRight(33) + "\n";
                        result += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        result += GuestAddress2.PadRight(40) + "\n";
                        result += "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (((billstatus == "Q") || (billstatus == "C")))
                    {
                        result += ("Comp. Guest: " + billreason + "\n");
                    }
                    if (billremark != "")
                    {
                        result += billremark + "\n";
                    }
                    // If cardbalance is not a number, only the Balance line is dropped; the lines
                    // added before it remain.
                    if (cardno != "")
                    {
                        try
                        {
                            result = result + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            result = result + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            result = result + "Balance : " + (System.Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }
                    if (billstatus == "Q")
                    {
                        result += "\n";
                        result += "\n";
                        result += "                    Auth. Signature\n";
                    }
                    if (ShowFlag == true)
                    {
                        result += Footer + "\n";
                    }
                    else
                    {
                        result = result + (System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Footer + "\n");
                    }
                    // The preview text stops here, before the QR codes and the trailing feed.
                    ss += result;
                    bw.Write(result.ToCharArray());

                    string Merchant_Name = "";
                    string UPI_ID = "";
                    if (ShowFlag == false)
                    {
                        System.Data.DataSet PaytmDs = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow PaytmDr in PaytmDs.Tables[0].Rows)
                        {
                            Merchant_Name = PaytmDr["Merchant_Name"].ToString();
                            UPI_ID = PaytmDr["UPI_ID"].ToString();
                        }

                        if (UPI_ID != "" && Merchant_Name != "")
                        {
                            String UPI = "upi://pay?pa=" + UPI_ID + "&pn=" + Uri.EscapeDataString(Merchant_Name) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(UPI);
                            RenderQR(bw);
                        }

                    }

                    if (ShowFlag == false)
                    {
                        System.Data.DataSet FoodDs = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow FoodDr in FoodDs.Tables[0].Rows)
                        {
                            Merchant_Name = FoodDr["FURL"].ToString();

                        }

                        if (Merchant_Name != "")
                        {
                            String Food = Merchant_Name;
                            printqrpayment(Food);
                            RenderQR(bw);
                        }

                    }

                    result = "";
                    for (int bb = 1; (bb <= (billAfter + 1)); bb++)
                    {
                        result += "\n";
                    }

                    if (ShowFlag == false)
                        result += (System.Convert.ToChar(27).ToString() + "i");

                    bw.Write(result.ToCharArray());
                    bw.Flush();
                }




                // Every bill printer of this machine gets the same bytes; with no match the method
                // still returns true.
                if (ShowFlag == false)
                {

                    SqlCommand cmd3 = new SqlCommand();
                    cmd3.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd3.Parameters.AddWithValue("@MachineName", (object)global.objmain.Get_MachineName() ?? "");
                    cmd3.Connection = global.conn;

                    SqlDataReader rs3 = cmd3.ExecuteReader();
                    try
                    {
                        while (rs3.Read())
                        {
                            Print(rs3["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        rs3.Dispose();
                        cmd3.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(ss);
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
