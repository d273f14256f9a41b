using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;

namespace FrontOffice.Report
{

    partial class BillPrintLD
    {
        /// <summary>
        /// Builds one bill as ESC/POS text on a 42-column layout. When ShowFlag is false it sends
        /// the bytes to every bill printer set up for this machine; when true it hands the text
        /// back through Set_ReturnValue. itemname, itemqty, itemRate and variants are read by the
        /// same index, so each must hold at least as many entries as itemname. The same holds for
        /// dbldiscount against strdiscount and dbltax against strtaxdesc. Returns true once printed
        /// or previewed, and false after showing the error.
        /// </summary>
        private bool BillPrintFormat9(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, double roundoff, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                string stt = "";
                string stt1 = "";

                double searchtot = 0;

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {
                    if (ShowFlag == false)
                    {

                        if (ShowFlag == false)
                        {
                            // ESC @ resets the printer so modes from an earlier job do not carry
                            // over; preview text gets no reset.
                            stt1 = stt1 + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(64).ToString();
                        }
                    }
                    // The loop runs billBefore + 1 times, so 0 still feeds one blank line.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        stt1 = stt1 + "\n";
                    }

                    // ESC a 1 centres everything that follows. Like the print-mode codes it is
                    // left out of the preview text.
                    if (ShowFlag == false)
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(97).ToString() + System.Convert.ToChar(1).ToString();

                    if (billstatus == "Q")
                    {
                        stt1 = stt1 + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        stt1 = stt1 + "***** Cancelled Bill *****\n";
                    }


                    // ESC ! 16 selects double height; the width stays at 42 columns.
                    if (ShowFlag == true)
                        stt1 = stt1 + global.objmain.getCompName() + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n";



                    // ESC ! 8 selects bold.
                    if (ShowFlag == true)
                        stt1 = stt1 + Header + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Header + "\n";

                    // The guest block, framed by dashes, only appears when a guest name is given.
                    // Empty address, phone and GSTIN lines are left out.
                    if (GuestName != "")
                    {
                        stt1 = stt1 + "------------------------------------------" + "\n";
                        stt1 = stt1 + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            stt1 = stt1 + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1.Trim() != "")
                            stt1 = stt1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2.Trim() != "")
                            stt1 = stt1 + GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone.Trim() != "")
                            stt1 = stt1 + "Phone : " + guestPhone.PadRight(32) + "\n";

                        if (gstin.Trim() != "")
                            stt1 = stt1 + "GSTIN : " + gstin.PadRight(32) + "\n";

                        stt1 = stt1 + "------------------------------------------" + "\n";
                    }

                    stt1 = stt1 + "------------------------------------------" + "\n";

                    // 10 + 10 + 1 + 12 + 1 + 8 gives 42 columns when posName and tbl fit their
                    // widths; longer values are not cut.
                    stt1 = stt1 + "Date    : " + dt.ToString("dd/MM/yyyy") + " " + posName.PadRight(12) + " " + tbl.PadRight(8) + "\n";
                    stt1 = stt1 + "Time    : " + time.PadRight(30) + "\n";

                    stt1 = stt1 + "Cashier: " + uid.PadRight(11) + "Bill No : " + BillNo.PadRight(10) + "\n";
                    stt1 = stt1 + "------------------------------------------" + "\n";

                    // Column widths below are name 20, qty 3, space, price 7, space, amount 10,
                    // which totals 42.
                    stt1 = stt1 + "Item Name           Qty.    Price   Amount" + "\n";

                    // ESC ! 0 returns to normal print before the item rows.
                    if (ShowFlag == true)
                        stt1 = stt1 + "------------------------------------------" + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    double totalitemqty = 0;

                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names longer than 20 characters print their first 20 with the figures
                        // and the rest on a line of their own. For a 25-character name, the second
                        // line holds the last 5 characters.
                        if (itemname[i].ToString().Length > 20)
                        {
                            // Amount is rate × qty worked out here, e.g. 2 × 120.00 gives 240.00.
                            // Quantity is printed as given and only padded, so a quantity over 3
                            // characters shifts the price and amount columns.
                            stt1 = stt1 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            stt1 = stt1 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            stt1 = stt1 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        totalitemqty = totalitemqty + System.Convert.ToDouble(itemqty[i]);

                        if (variants[i].ToString() != "")
                            stt1 = stt1 + variants[i].ToString().PadRight(40) + "\n";

                        // Sub Total is the sum of rate × qty over the items, built here rather
                        // than taken from billamt.
                        searchtot = searchtot + (System.Convert.ToDouble(itemqty[i]) * System.Convert.ToDouble(itemRate[i]));

                    }

                    stt1 = stt1 + "------------------------------------------" + "\n";
                    if (ShowFlag == true)
                        stt1 = stt1 + "Total Qty: " + totalitemqty.ToString().PadRight(8) + "Sub Total: " + searchtot.ToString("0.00").PadLeft(12) + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + "Total Qty: " + totalitemqty.ToString().PadRight(8) + "Sub Total: " + searchtot.ToString("0.00").PadLeft(12) + "\n";

                    string stt2 = "";
                    // Zero discount amounts are skipped. strdiscount must hold numeric rates: a
                    // non-numeric entry throws, the outer catch shows it and nothing is printed. A
                    // rate of 10 with an amount of 45 prints "Discount 10.00%" padded to 32, then
                    // "45.00" right-aligned in 10.
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (System.Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            stt2 = "Discount " + System.Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            stt1 = stt1 + stt2.PadRight(32) + System.Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    // Taxes follow the same rule: zero amounts are skipped, the description is
                    // padded to 32 and the amount is right-aligned in 10.
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (System.Convert.ToDouble(dbltax[i]) != 0)
                            stt1 = stt1 + strtaxdesc[i].ToString().PadRight(32) + System.Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }



                    stt1 = stt1 + "------------------------------------------" + "\n";
                    stt1 = stt1 + "Round Off".PadRight(30) + roundoff.ToString("0.00").PadLeft(12) + "\n";


                    // ESC ! 32 selects double width, so 21 characters fill the line. "Grand Total"
                    // is 11 long and PadRight(10) does not cut it, plus 10 for the amount. The
                    // preview uses 18 + 10 at normal width.
                    if (ShowFlag == true)
                        stt1 = stt1 + "Grand Total:".PadRight(18) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(32).ToString() + "Grand Total".PadRight(10) + billamt.ToString("0.00").PadLeft(10) + "\n";


                    if (ShowFlag == true)
                        stt1 = stt1 + "------------------------------------------" + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    // Shown only when a combined total is passed; zero hides the line. It prints
                    // in double height at 30 + 10 columns.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag == true)
                            stt1 = stt1 + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                    if (RoomNo != "")
                        stt1 = stt1 + "Room No: " + RoomNo.PadRight(31) + "\n";


                    // NC and cancelled bills both carry the reason.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        stt1 = stt1 + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        stt1 = stt1 + billremark + "\n";

                    if (cardno != "")
                    {
                        // If cardbalance is not a number, the Card No and Refundable lines stay
                        // and only the Balance line is dropped, since the throw comes before that
                        // last assignment. A balance of "500" with 100 refundable prints 400.00.
                        try
                        {
                            stt1 = stt1 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            stt1 = stt1 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            stt1 = stt1 + "Balance : " + (System.Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {

                        }
                    }
                    // NC bills leave two blank lines and a signature line.
                    if (billstatus == "Q")
                    {
                        stt1 = stt1 + "\n";
                        stt1 = stt1 + "\n";
                        stt1 = stt1 + "                    Auth. Signature" + "\n";
                    }

                    if (ShowFlag == true)
                        stt1 = stt1 + Footer + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Footer + "\n";

                    // The preview text is taken here, so it never includes the QR codes, the
                    // trailing feeds or the cut.
                    stt = stt1;

                    // The text goes to the printer as plain UTF-8 bytes, with no length prefix.
                    bw.Write(stt1.ToCharArray());

                    String strmerchantname = "";
                    String struid = "";

                    // Only the last POS_Config row counts. Both merchant name and UPI ID must be
                    // non-empty for a payment QR.
                    if (ShowFlag == false)
                    {
                        DataSet ds1 = new DataSet();
                        ds1 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            strmerchantname = dr1["Merchant_Name"].ToString();
                            struid = dr1["UPI_ID"].ToString();
                        }

                        if (struid != "" && strmerchantname != "")
                        {
                            // Amount is billamt to two decimals, e.g. 1234.5 gives am=1234.50; the
                            // currency is fixed to INR.
                            string strupistring = "upi://pay?pa=" + struid + "&pn=" + Uri.EscapeDataString(strmerchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            // printqrpayment is called before RenderQR(bw) each time. Both codes
                            // land after the bill text and before the trailing feeds.
                            printqrpayment(strupistring);
                            RenderQR(bw);
                        }
                    }

                    string strlink = "";

                    // A second QR is added for the FURL link from the last POS_Config row, after
                    // the payment QR.
                    if (ShowFlag == false)
                    {
                        DataSet ddf1 = new DataSet();
                        ddf1 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow ddt in ddf1.Tables[0].Rows)
                        {
                            strlink = ddt["FURL"].ToString();
                        }

                        if (strlink != "")
                        {

                            String strlink1 = strlink;

                            printqrpayment(strlink1);
                            RenderQR(bw);
                        }
                    }

                    stt1 = "";
                    // Like the top feed, this gives billAfter + 1 line feeds before the cut.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        stt1 = stt1 + "\n";
                    }

                    // ESC i cuts the paper after the feed; preview gets no cut.
                    if (ShowFlag == false)
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "i";

                    bw.Write(stt1.ToCharArray());

                    bw.Flush();
                }

                // ms was closed with the writer, but MemoryStream.ToArray still returns its bytes
                // after closing. Every POS_Printer row with Flag 'B' for this machine gets the
                // same bytes. With no such row, nothing is printed and true is still returned.
                if (ShowFlag == false)
                {

                    SqlCommand cnMySQL1 = new SqlCommand();

                    cnMySQL1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cnMySQL1.Parameters.Clear();
                    cnMySQL1.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cnMySQL1.Connection = global.conn;
                    SqlDataReader dr1 = cnMySQL1.ExecuteReader();
                    try
                    {
                        while (dr1.Read())
                        {
                            Print(dr1["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                        cnMySQL1.Dispose();
                    }

                }
                else
                {
                    global.objmain.Set_ReturnValue(stt);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure while building or printing shows the message and returns false.
                // Printers reached before the failure have already printed.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }





        /// <summary>
        /// Same flow as BillPrintFormat9, adding a logo, a name line from POS_Comp, table or room
        /// details, and tender and payment lines. It also calls OpenDrawer before printing. There
        /// is no round off line here.
        /// </summary>
        private bool BillPrintFormat10(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                string stt = "";
                string stt1 = "";

                double searchtot = 0;

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {
                    if (ShowFlag == false)
                    {

                        if (ShowFlag == false)
                        {
                            stt1 = stt1 + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(64).ToString();
                        }
                    }
                    for (int i = 0; i <= billBefore; i++)
                    {
                        stt1 = stt1 + "\n";
                    }

                    // The reset and top feed built above are written to bw before RenderLogo, so
                    // the logo follows them. It runs in preview as well.
                    bw.Write(stt1.ToCharArray());
                    stt = stt1;
                    stt1 = "";
                    RenderLogo(bw);

                    if (ShowFlag == false)
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(97).ToString() + System.Convert.ToChar(1).ToString();

                    if (billstatus == "Q")
                    {
                        stt1 = stt1 + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        stt1 = stt1 + "***** Cancelled Bill *****\n";
                    }



                    // The name line comes from Remark1 of the last POS_Comp row, in place of the
                    // company name used in format 9.
                    string pplname = "";

                    DataSet ds11 = new DataSet();
                    ds11 = global.GetDataset("select * From POS_Comp", "tbl");
                    foreach (DataRow dr11 in ds11.Tables[0].Rows)
                    {
                        pplname = dr11["Remark1"].ToString();
                    }

                    if (ShowFlag == true)
                        stt1 = stt1 + pplname + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(16).ToString() + pplname + "\n";




                    if (ShowFlag == true)
                        stt1 = stt1 + Header + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Header + "\n";



                    // 10 + 15 + 5 + 10 gives 40 columns.
                    stt1 = stt1 + "Bill No : " + BillNo.PadRight(15) + "UID: " + uid.PadRight(10) + "\n";
                    stt1 = stt1 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";


                    // postype "0" prints the table line and "3" the room line, both from tbl; any
                    // other value prints neither.
                    if (postype == "0")
                        stt1 = stt1 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                    {
                        stt1 = stt1 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    }


                    // With a GSTIN, the full guest block prints here, blank address and phone
                    // lines included. Without one, the guest details print further down after the
                    // payments.
                    if (gstin != "")
                    {
                        stt1 = stt1 + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            stt1 = stt1 + "Company : " + companyname.PadRight(30) + "\n";
                        stt1 = stt1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        stt1 = stt1 + GuestAddress2.PadRight(40) + "\n";
                        stt1 = stt1 + "Phone : " + guestPhone.PadRight(32) + "\n";

                        stt1 = stt1 + "GSTIN : " + gstin.PadRight(32) + "\n";
                        stt1 = stt1 + "State : " + statename.PadRight(32) + "\n";
                    }

                    stt1 = stt1 + "------------------------------------------" + "\n";

                    stt1 = stt1 + "Item Name           Qty    Rate     Amount" + "\n";

                    if (ShowFlag == true)
                        stt1 = stt1 + "------------------------------------------" + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            stt1 = stt1 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            stt1 = stt1 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            stt1 = stt1 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        if (variants[i].ToString() != "")
                            stt1 = stt1 + variants[i].ToString().PadRight(40) + "\n";

                        searchtot = searchtot + (System.Convert.ToDouble(itemqty[i]) * System.Convert.ToDouble(itemRate[i]));
                    }
                    stt1 = stt1 + "------------------------------------------" + "\n";
                    if (ShowFlag == true)
                        stt1 = stt1 + "Sub Total                       " + searchtot.ToString("0.00").PadLeft(10) + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + "Sub Total                       " + searchtot.ToString("0.00").PadLeft(10) + "\n";

                    string stt2 = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (System.Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            stt2 = "Discount " + System.Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            stt1 = stt1 + stt2.PadRight(32) + System.Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (System.Convert.ToDouble(dbltax[i]) != 0)
                            stt1 = stt1 + strtaxdesc[i].ToString().PadRight(32) + System.Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }



                    stt1 = stt1 + "------------------------------------------" + "\n";

                    // Double width at 12 + 9 = 21 characters fills 42 columns; the preview uses 32
                    // + 10 at normal width.
                    if (ShowFlag == true)
                        stt1 = stt1 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag == true)
                        stt1 = stt1 + "------------------------------------------" + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    if (totalbillamount != 0)
                    {
                        if (ShowFlag == true)
                            stt1 = stt1 + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                    // Paid and Return show only when tender is given and no card is used. Return
                    // is tender − billamt, e.g. 1000 − 842.50 gives 157.50, and it goes negative
                    // when tender is short.
                    if (tender != 0 && cardno == "")
                    {
                        stt1 = stt1 + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                        stt1 = stt1 + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        stt1 = stt1 + "------------------------------------------" + "\n";
                    }

                    // The dashed line follows the payment lines only when there is at least one.
                    bool bpay = false;

                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        bpay = true;

                        stt1 = stt1 + arpaymode[i].ToString().PadRight(30) + System.Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (bpay==true)
                        stt1 = stt1 + "------------------------------------------" + "\n";

                    if (RoomNo != "")
                        stt1 = stt1 + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // Guest details without a GSTIN print here only when a name is given; the
                    // company name is left out in this case.
                    if (gstin == "" && GuestName != "")
                    {
                        stt1 = stt1 + "Name : " + GuestName.PadRight(33) + "\n";
                        stt1 = stt1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        stt1 = stt1 + GuestAddress2.PadRight(40) + "\n";
                        stt1 = stt1 + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }


                    if (billstatus == "Q" || billstatus == "C")
                    {
                        stt1 = stt1 + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        stt1 = stt1 + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            stt1 = stt1 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            stt1 = stt1 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            stt1 = stt1 + "Balance : " + (System.Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {

                        }
                    }
                    if (billstatus == "Q")
                    {
                        stt1 = stt1 + "\n";
                        stt1 = stt1 + "\n";
                        stt1 = stt1 + "                    Auth. Signature" + "\n";
                    }

                    if (ShowFlag == true)
                        stt1 = stt1 + Footer + "\n";
                    else
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "!" + System.Convert.ToChar(8).ToString() + Footer + "\n";

                    stt = stt + stt1;

                    bw.Write(stt1.ToCharArray());

                    String strmerchantname = "";
                    String struid = "";

                    if (ShowFlag == false)
                    {
                        DataSet ds1 = new DataSet();
                        ds1 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            strmerchantname = dr1["Merchant_Name"].ToString();
                            struid = dr1["UPI_ID"].ToString();
                        }

                        if (struid != "" && strmerchantname != "")
                        {
                            string strupistring = "upi://pay?pa=" + struid + "&pn=" + Uri.EscapeDataString(strmerchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            printqrpayment(strupistring);
                            RenderQR(bw);
                        }
                    }

                    string strlink = "";

                    if (ShowFlag == false)
                    {
                        DataSet ddf1 = new DataSet();
                        ddf1 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow ddt in ddf1.Tables[0].Rows)
                        {
                            strlink = ddt["FURL"].ToString();
                        }

                        if (strlink != "")
                        {

                            String strlink1 = strlink;

                            printqrpayment(strlink1);
                            RenderQR(bw);
                        }
                    }

                    stt1 = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        stt1 = stt1 + "\n";
                    }

                    if (ShowFlag == false)
                        stt1 = stt1 + System.Convert.ToChar(27).ToString() + "i";

                    bw.Write(stt1.ToCharArray());

                    bw.Flush();
                }

                // OpenDrawer is called before the bill is sent, once per POS_Config row. "LPT1"
                // passes the last bill printer found for this machine with mode "L"; any other
                // D_Port value is passed as the port itself with mode "C".
                if (ShowFlag == false)
                {

                    SqlCommand cnMySQL1 = new SqlCommand();

                    DataSet ds5 = new DataSet();
                    ds5 = global.GetDataset("Select D_Port from POS_Config", "tbl");
                    foreach (DataRow dr5 in ds5.Tables[0].Rows)
                    {
                        if (dr5["D_Port"].ToString() == "LPT1")
                        {
                            String pname = "";
                            cnMySQL1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                            cnMySQL1.Parameters.Clear();
                            cnMySQL1.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                            cnMySQL1.Connection = global.conn;
                            SqlDataReader dr = cnMySQL1.ExecuteReader();
                            while (dr.Read())
                            {
                                pname = dr["Printer"].ToString();
                            }
                            dr.Dispose();
                            cnMySQL1.Dispose();

                            global.OpenDrawer(pname, "L");
                        }
                        else
                            global.OpenDrawer(dr5["D_Port"].ToString(), "C");
                    }

                    cnMySQL1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cnMySQL1.Parameters.Clear();
                    cnMySQL1.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cnMySQL1.Connection = global.conn;
                    SqlDataReader dr1 = cnMySQL1.ExecuteReader();
                    try
                    {
                        while (dr1.Read())
                        {
                            // As in format 9, each bill printer for this machine gets the same bytes.
                            Print(dr1["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                        cnMySQL1.Dispose();
                    }




                }
                else
                {
                    global.objmain.Set_ReturnValue(stt);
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
