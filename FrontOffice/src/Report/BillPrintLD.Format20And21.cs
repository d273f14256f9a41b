using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Collections;
using QRCoder;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using System.Drawing.Drawing2D;
using System.Linq;
using iTextSharp.text;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;


namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        internal bool BillPrintFormat20(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname)
        {
            try
            {
                string printString = "";
                string printer2 = "";
                double total = 0;
                System.IO.MemoryStream m = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(m))
                {
                    if (ShowFlag == false)
                        if (ShowFlag == false)
                        {
                            // ESC @ resets the printer to its defaults, so no mode from an earlier
                            // job carries into this bill.
                            printer2 = printer2 + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }

                    // Runs billBefore + 1 times because of <=, so billBefore 0 still feeds one
                    // line.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        printer2 = printer2 + "\n";
                    }
                    // ESC a 1 selects centered alignment. Nothing later switches it back, so it
                    // holds for the rest of the bill.
                    if (ShowFlag == false)
                        printer2 = printer2 + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // The reset, the feeds and the centring built above are written before the
                    // logo, so whatever RenderLogo writes follows them.
                    writer.Write(printer2.ToCharArray());
                    printString = printer2;
                    printer2 = "";
                    RenderLogo(writer);
                    if (billstatus == "Q")
                    {
                        printer2 = printer2 + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        printer2 = printer2 + "***** Cancelled Bill *****\n";
                    }
                    // ESC ! sets the print mode, which lasts until the next ESC !. 16 is double
                    // height (company name), 8 is emphasized (header through the item separator,
                    // and Sub Total through the taxes), 0 is normal, and 32 is double width.
                    if (ShowFlag == true)
                        printer2 = printer2 + @global.objmain.getCompName() + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + @global.objmain.getCompName() + "\n";
                    printer2 = printer2 + "\n";
                    printer2 = printer2 + "\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + Header + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";

                    if (GuestName != "")
                    {
                        printer2 = printer2 + "Name : " + GuestName.ToString().PadRight(33) + "\n";
                        printer2 = printer2 + "Address : " + GuestAddress1.ToString().PadRight(30) + "\n";
                        printer2 = printer2 + GuestAddress2.ToString().PadRight(40) + "\n";
                        printer2 = printer2 + "Phone : " + guestPhone.ToString().PadRight(32) + "\n";
                        printer2 = printer2 + "------------------------------------------\n";
                    }
                    // 10 + 12 + 10 + 10 = 42 columns. PadRight only pads, so a longer value widens
                    // the line.
                    printer2 = printer2 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    printer2 = printer2 + "\n";
                    printer2 = printer2 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";

                    // postype "0" prints a table line and "3" a room line, both from tbl. Any
                    // other value prints neither. The width is 6 + 10 + 5 + 3 + 5 + 10 = 39.
                    if (postype == "0")
                        printer2 = printer2 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        printer2 = printer2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    printer2 = printer2 + "\n";
                    printer2 = printer2 + "------------------------------------------\n";
                    printer2 = printer2 + "\n";


                    double qty = 0;
                    printer2 = printer2 + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + "------------------------------------------\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                    printer2 = printer2 + "\n";
                    // Each item line is 20 + 3 + 1 + 7 + 1 + 10 = 42 columns, matching the
                    // heading. Amount is rate × qty, e.g. 125.5 × 2 prints 251.00.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // A name over 20 characters prints its first 20 on the item line and the
                        // rest on a line of its own.
                        if (itemname[i].ToString().Length > 20)
                        {
                            printer2 = printer2 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            printer2 = printer2 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            printer2 = printer2 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        // qty adds fractional quantities, and the Sub Total line shows the sum
                        // rounded to a whole number.
                        qty = qty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "")
                            printer2 = printer2 + variants[i].ToString().PadRight(40) + "\n";
                        // total is the sum of rate × qty before discounts and taxes. Gross Amount
                        // below prints billamt as passed, not this total.
                        total = total + Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);

                        printer2 = printer2 + "\n";
                    }
                    printer2 = printer2 + "------------------------------------------\n";
                    // The 20-wide label puts the quantity under the Qty heading: 20 + 3 + 19 = 42.
                    if (ShowFlag == true)
                        printer2 = printer2 + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";
                    string tt = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        // Zero discount amounts are skipped. strdiscount is shown as a percentage,
                        // e.g. "10" gives "Discount 10.00%". The line is 32 + 10 = 42.
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            tt = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";

                            printer2 = printer2 + tt.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    printer2 = printer2 + "\n";
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Zero tax amounts are skipped.
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            printer2 = printer2 + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    printer2 = printer2 + "------------------------------------------\n";
                    printer2 = printer2 + "\n";
                    // Preview uses 32 + 10 = 42 columns. Print uses double width, so 12 + 9 = 21
                    // characters fill the same 42 columns.
                    if (ShowFlag == true)
                        printer2 = printer2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    printer2 = printer2 + "\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + "------------------------------------------\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                    printer2 = printer2 + "\n";
                    // b only records that at least one payment line was printed, so the closing
                    // separator appears only then. Payment lines are 30 + 10 = 40 wide.
                    bool b = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        b = true;
                        printer2 = printer2 + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (b == true)
                        printer2 = printer2 + "------------------------------------------\n";
                    if (RoomNo != "")
                        printer2 = printer2 + "Room No: " + RoomNo.PadRight(31) + "\n";
                    // NC and cancelled bills both print the reason as the comp guest line.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printer2 = printer2 + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        printer2 = printer2 + billremark + "\n";
                    // The inner catch keeps a bad card balance from failing the whole bill. Lines
                    // already appended stay, so a non-numeric cardbalance leaves Card No and
                    // Refundable printed and drops only Balance. Balance is cardbalance minus the
                    // refundable deposit, e.g. "500" and 100 give 400.00.
                    if (cardno != "")
                    {
                        try
                        {
                            printer2 = printer2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            printer2 = printer2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            printer2 = printer2 + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }
                    // Only NC bills get the signature space: two blank lines, then the label.
                    if (billstatus == "Q")
                    {
                        printer2 = printer2 + "\n";
                        printer2 = printer2 + "\n";
                        printer2 = printer2 + "                    Auth. Signature\n";
                    }
                    if (ShowFlag == true)
                        printer2 = printer2 + Footer + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";
                    // The preview text ends here, so it has no QR codes and no trailing feeds or
                    // cut.
                    printString = printString + printer2;
                    // BinaryWriter.Write(char[]) writes the UTF-8 bytes with no length prefix in
                    // front of them.
                    writer.Write(printer2.ToCharArray());



                    string merchantname = "";
                    string upiid = "";
                    if (!ShowFlag)
                    {
                        // With several POS_Config rows the last one wins. With none, both values
                        // stay empty and no payment QR is printed. Both values are needed.
                        DataSet ds = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        if (upiid != "" && merchantname != "")
                        {
                            // The amount has two decimals, e.g. billamt 1234.5 gives am=1234.50.
                            string p = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            // printqrpayment runs before each RenderQR call, and both QR blocks
                            // follow the bill text in the stream.
                            printqrpayment(p);
                            RenderQR(writer);
                        }
                    }





                    if (!ShowFlag)
                    {
                        DataSet ds = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // merchantname is reused here and overwritten with FURL on every row.
                            // An empty FURL therefore skips this QR even when a merchant name was
                            // read above.
                            merchantname = dr["FURL"].ToString();

                        }
                        if (merchantname != "")
                        {
                            string t = merchantname;
                            printqrpayment(t);
                            RenderQR(writer);
                        }
                    }






                    printer2 = "";
                    // Same <= count as the leading feed: billAfter + 1 line feeds before the cut.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        printer2 = printer2 + "\n";
                    }
                    // ESC i is the cut command and is sent only when printing.
                    if (!ShowFlag)
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "i";
                    writer.Write(printer2.ToCharArray());



                    writer.Flush();
                }
                // The using block has already closed m through the writer. MemoryStream.ToArray
                // still returns the bytes of a closed stream.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    // Every printer flagged 'B' for this machine gets the same bytes. With no
                    // matching row nothing prints, yet the method still returns true. A null
                    // machine name is matched as an empty string.
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = @global.conn;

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
                    @global.objmain.Set_ReturnValue(printString);
                }
                return true;
            }
            catch (Exception ex)
            {

                // Every failure ends here, including database errors and bad list data: a message
                // box is shown and false is returned. If Print throws partway through the loop,
                // earlier printers have already printed.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }

        }
        /// <summary>
        /// Same layout as BillPrintFormat20 with these differences: the header comes from
        /// POS_OrderBill when a row exists, there is no company name line, and the guest block sits
        /// at the top only when gstin is set (otherwise below the payments). The loyalty balance
        /// and KOT number print before the footer.
        /// </summary>
        internal bool BillPrintFormat21(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname, string guestid, string poscode, int GRPID)
        {
            try
            {
                string printString = "";
                string printer2 = "";
                double total = 0;
                System.IO.MemoryStream m = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(m))
                {
                    if (ShowFlag == false)
                        if (ShowFlag == false)
                        {
                            printer2 = printer2 + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }

                    for (int i = 0; i <= billBefore; i++)
                    {
                        printer2 = printer2 + "\n";
                    }
                    if (ShowFlag == false)
                        printer2 = printer2 + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    writer.Write(printer2.ToCharArray());
                    printString = printer2;
                    printer2 = "";

                    RenderLogo(writer);
                    if (billstatus == "Q")
                    {
                        printer2 = printer2 + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        printer2 = printer2 + "***** Cancelled Bill *****\n";
                    }
                    // Single quotes in poscode are doubled to keep it inside the SQL literal, and
                    // null is treated as empty. With several matching rows the last Header wins.
                    // With none, the Header argument is kept.
                    DataSet st_header = @global.GetDataset("select Header from POS_OrderBill where posid='" + (poscode ?? "").Replace("'", "''") + "' and GRPID='" + GRPID.ToString() + "'", "tbl");
                    foreach (DataRow dr in st_header.Tables[0].Rows)
                    {
                        Header = dr["Header"].ToString();
                    }
                    if (ShowFlag == true)
                        printer2 = printer2 + Header + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";
                    printer2 = printer2 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    printer2 = printer2 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";

                    if (postype == "0")
                        printer2 = printer2 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        printer2 = printer2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // With a GSTIN, the name and GSTIN always print. Company, address, phone and
                    // state print only when non-empty.
                    if (gstin != "")
                    {
                        printer2 = printer2 + "Name : " + GuestName.ToString().PadRight(33) + "\n";
                        if (companyname != "") printer2 = printer2 + "Company : " + companyname.ToString().PadRight(30) + "\n";
                        if (GuestAddress1 != "") printer2 = printer2 + "Address : " + GuestAddress1.ToString().PadRight(30) + "\n";
                        if (GuestAddress2 != "") printer2 = printer2 + GuestAddress2.ToString().PadRight(40) + "\n";
                        if (guestPhone != "") printer2 = printer2 + "Phone : " + guestPhone.ToString().PadRight(32) + "\n";
                        printer2 = printer2 + "GSTIN : " + gstin.ToString().PadRight(32) + "\n";
                        if (statename != "") printer2 = printer2 + "State : " + statename.ToString().PadRight(32) + "\n";
                    }

                    printer2 = printer2 + "------------------------------------------\n";

                    double qty = 0;
                    printer2 = printer2 + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + "------------------------------------------\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            printer2 = printer2 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            printer2 = printer2 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            printer2 = printer2 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        qty = qty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "")
                            printer2 = printer2 + variants[i].ToString().PadRight(40) + "\n";
                        total = total + Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);

                    }
                    printer2 = printer2 + "------------------------------------------\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + total.ToString("0.00").PadLeft(19) + "\n";
                    string tt = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            tt = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";

                            printer2 = printer2 + tt.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            printer2 = printer2 + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    printer2 = printer2 + "------------------------------------------\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + "------------------------------------------\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                    bool b = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        b = true;
                        printer2 = printer2 + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (b == true)
                        printer2 = printer2 + "------------------------------------------\n";
                    if (RoomNo != "")
                        printer2 = printer2 + "Room No: " + RoomNo.PadRight(31) + "\n";
                    // Without a GSTIN, the guest block moves below the payments and prints every
                    // line, even an empty address or phone.
                    if (gstin == "" && GuestName != "")
                    {
                        printer2 = printer2 + "Name : " + GuestName.ToString().PadRight(33) + "\n";
                        printer2 = printer2 + "Address : " + GuestAddress1.ToString().PadRight(30) + "\n";
                        printer2 = printer2 + GuestAddress2.ToString().PadRight(40) + "\n";
                        printer2 = printer2 + "Phone : " + guestPhone.ToString().PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printer2 = printer2 + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        printer2 = printer2 + billremark + "\n";
                    if (cardno != "")
                    {
                        try
                        {
                            printer2 = printer2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            printer2 = printer2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            printer2 = printer2 + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }
                    if (billstatus == "Q")
                    {
                        printer2 = printer2 + "\n";
                        printer2 = printer2 + "\n";
                        printer2 = printer2 + "                    Auth. Signature\n";
                    }
                    // Loyalty is read even in preview. An empty Loyality_Active leaves it off. Any
                    // other value must pass Convert.ToBoolean, or the bill fails.
                    bool loyActive = false;
                    DataSet dskot3 = @global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in dskot3.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "") loyActive = Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    double loyveBalPnt = 0;
                    if (loyActive == true)
                    {
                        // The balance is earned minus redeemed points for this guest, with quotes
                        // doubled and null queried as empty. SUM over no rows gives NULL, which
                        // the empty-string check leaves at 0.
                        DataSet loyBal = @global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + (guestid ?? "").Replace("'", "''") + "'", "tbl");
                        foreach (DataRow dr in loyBal.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") loyveBalPnt = Convert.ToDouble(dr[0]);
                        }
                    }
                    // A zero balance prints no loyalty block. A negative balance still prints,
                    // without a fixed number format.
                    if (loyveBalPnt != 0)
                    {
                        printer2 = printer2 + "------------------------------------------\n";
                        printer2 = printer2 + "Loyalty Balance Point:" + loyveBalPnt.ToString() + "\n";
                        printer2 = printer2 + "------------------------------------------\n";
                    }

                    // The KOT line always prints, even when KOT is empty.
                    printer2 = printer2 + "KOT No:" + KOT + "\n";
                    if (ShowFlag == true)
                        printer2 = printer2 + Footer + "\n";
                    else
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";
                    printString = printString + printer2;
                    writer.Write(printer2.ToCharArray());


                    string merchantname = "";
                    string upiid = "";
                    if (!ShowFlag)
                    {
                        DataSet ds = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        }
                        if (upiid != "" && merchantname != "")
                        {
                            string p = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(p);
                            RenderQR(writer);
                        }
                    }





                    if (!ShowFlag)
                    {
                        DataSet ds = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();

                        }
                        if (merchantname != "")
                        {
                            string t = merchantname;
                            printqrpayment(t);
                            RenderQR(writer);
                        }
                    }





                    printer2 = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        printer2 = printer2 + "\n";
                    }
                    if (!ShowFlag)
                        printer2 = printer2 + Convert.ToChar(27).ToString() + "i";
                    writer.Write(printer2.ToCharArray());



                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = @global.conn;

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
                    @global.objmain.Set_ReturnValue(printString);
                }
                return true;
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }

        }

    }

}
