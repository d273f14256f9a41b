using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using QRCoder;
using static QRCoder.QRCodeGenerator;


namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Builds the layout-9 bill. When ShowFlag is false, the text carries ESC/POS codes and is
        /// sent to every bill printer set up for this machine. When it is true, the plain text goes
        /// back through Set_ReturnValue and nothing is printed. The item, rate, qty and variants
        /// lists are read by the same index, so variants needs at least as many entries as
        /// itemname. Any exception shows a message box and returns false.
        /// </summary>
        private bool BillPrintFormat9(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, System.DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, double roundoff, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                string x = "";
                string InvoiceText = "";
                double amt = 0;
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ resets the printer so no mode from an earlier job carries over. It is
                    // only sent on the printer path.
                    if (ShowFlag == false)
                        if (ShowFlag == false) InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();//reset

                    // The loop runs billBefore + 1 times, so 0 still gives one blank line and 2
                    // gives three.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        InvoiceText = InvoiceText + "\n";
                    }
                    // ESC a 1 centres everything after it. No later code switches alignment back.
                    if (ShowFlag == false)
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                    if (billstatus == "Q")
                    {
                        InvoiceText = InvoiceText + "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        InvoiceText = InvoiceText + "***** Cancelled Bill *****" + "\n";
                    }

                    // ESC ! 16 selects double height for the company name. ESC ! 8 (emphasized)
                    // and ESC ! 0 (normal) switch it back in later lines.
                    if (ShowFlag)
                        InvoiceText = InvoiceText +  @global.objmain.getCompName() + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString()  + @global.objmain.getCompName() + "\n";

                    if (ShowFlag)
                        InvoiceText = InvoiceText + Header + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + Header + "\n";

                    // The guest block needs a name that is not empty. Each further field is
                    // skipped when it is blank after trimming.
                    if (GuestName != "")
                    {
                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                        InvoiceText = InvoiceText + "Name : " + @GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            InvoiceText = InvoiceText + "Company : " + @companyname.PadRight(30) + "\n";
                        if (GuestAddress1.Trim() != "" )
                            InvoiceText = InvoiceText + "Address : " + @GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2.Trim() != "")
                            InvoiceText = InvoiceText + @GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone.Trim() != "")
                          InvoiceText = InvoiceText + "Phone : " + @guestPhone.PadRight(32) + "\n";
                        if (gstin.Trim() != "")
                            InvoiceText = InvoiceText + "GSTIN : " + @gstin.PadRight(32) + "\n";

                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    }

                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    // The layout assumes a 42-column line, the same width as the dash rules.
                    InvoiceText = InvoiceText + "Date    : " + @dt.ToString("dd/MM/yyyy") + " " + @posName.PadRight(12) +  " " + @tbl.PadRight(8) + "\n";
                      InvoiceText = InvoiceText + "Time    : " + @time.PadRight(30) + "\n";
                    InvoiceText = InvoiceText + "Cashier: " + @uid.PadRight(11)  + "Bill No : " + @BillNo.PadRight(10) + "\n";

                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    InvoiceText = InvoiceText + "Item Name           Qty.    Price   Amount" + "\n";
                    if (ShowFlag)
                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    double totalqty = 0;
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names longer than 20 characters print their first 20 on the item row and
                        // the rest on the next line. The row is 20 name + 3 qty + 1 + 7 rate + 1 +
                        // 10 amount = 42 columns. PadLeft never truncates, so wider values push
                        // the columns right. Example: qty 2 at 125.5 gives "  2", " 125.50", "
                        // 251.00".
                        if (itemname[i].ToString().Length > 20)
                        {
                            InvoiceText = InvoiceText + @itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n"; 
                            InvoiceText = InvoiceText + @itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            InvoiceText = InvoiceText + @itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        totalqty = totalqty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "")
                            InvoiceText = InvoiceText + @variants[i].ToString().PadRight(40) + "\n";

                        // The subtotal is rebuilt from rate times qty, not taken from billamt. Sub
                        // Total can therefore differ from Grand Total by the discounts, taxes and
                        // round off.
                        amt = amt + Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                    }
                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    if (ShowFlag)
                        InvoiceText = InvoiceText + "Total Qty: " + @totalqty.ToString().PadRight(8) + "Sub Total: " + @amt.ToString("0.00").PadLeft(12) + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + "Total Qty: " + @totalqty.ToString().PadRight(8) + "Sub Total: " + @amt.ToString("0.00").PadLeft(12) + "\n";

                    string strdis;
                    strdis = "";
                    // strdiscount holds the percentage shown in the label and dbldiscount the
                    // amount, read by the same index. Zero-amount discounts are skipped.
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            strdis = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            InvoiceText = InvoiceText + @strdis.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    // Taxes with a zero amount are left out. strtaxdesc and dbltax are read by the
                    // same index.
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            InvoiceText = InvoiceText + @strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    // Round Off is always printed, even when it is zero: 30 + 12 = 42 columns.
                    InvoiceText = InvoiceText + "Round Off".PadRight(30) + roundoff.ToString("0.00").PadLeft(12) + "\n";
                    // The printer line uses ESC ! 32 (double width), which halves the usable
                    // columns. The label padded to 10 plus the amount padded to 10 makes 20
                    // characters, which fits the 21 available. The preview line uses the narrower
                    // 18 + 10.
                    if (ShowFlag)
                        InvoiceText = InvoiceText + "Grand Total:".PadRight(18)  + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(32).ToString() + "Grand Total".PadRight(10) + billamt.ToString("0.00").PadLeft(10) + "\n";

                    if (ShowFlag)
                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    // Total of Bills only appears when it is non-zero. On the printer it is double
                    // height.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            InvoiceText = InvoiceText + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                    if (RoomNo != "")
                        InvoiceText = InvoiceText + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // NC (Q) and cancelled (C) bills both show the reason.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        InvoiceText = InvoiceText + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        InvoiceText = InvoiceText + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            InvoiceText = InvoiceText + "Card No : " + (@cardno + "/" + session).PadRight(30) + "\n";
                            InvoiceText = InvoiceText + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            // If cardbalance is not numeric, the empty catch swallows the error.
                            // The Card No and Refundable lines are already added by then, so only
                            // Balance is lost. Example: "500" with 100 refundable gives 400.00.
                            InvoiceText = InvoiceText + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }
                    // The blank lines leave room for a signature on NC bills only.
                    if (billstatus == "Q")
                    {
                        InvoiceText = InvoiceText + "\n";
                        InvoiceText = InvoiceText + "\n";
                        InvoiceText = InvoiceText + "                    Auth. Signature" + "\n";
                    }

                    if (ShowFlag)
                       InvoiceText = InvoiceText + Footer + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() +  Footer + "\n";

                    // The preview text is taken here, so it never contains the QR codes or the
                    // trailing feed and cut.
                    x = InvoiceText;
                    // The QR bytes are appended to this same stream after the bill text, so the
                    // codes print below the footer.
                    writer.Write(InvoiceText.ToCharArray());

                    string gstno = "";
                    string upiId = "";
                    //Add QR
                    if (!ShowFlag)
                    {
                        // The last row wins. Both the merchant name and the UPI ID must be
                        // non-empty for the payment QR to print.
                        DataSet ds10 = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds10.Tables[0].Rows)
                        {
                            gstno = dr["Merchant_Name"].ToString();
                            upiId = dr["UPI_ID"].ToString();
                        }

                        if (upiId != "" && gstno != "")
                        {
                            // The amount is billamt rounded to two decimals. Example: 432.5
                            // becomes am=432.50.
                            string upiUrl = $"upi://pay?pa={upiId}&pn={Uri.EscapeDataString(gstno)}&am={billamt.ToString("0.00")}&cu=INR";

                            printqrpayment(upiUrl);

                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        // gstno is reused here. It is overwritten by FURL from the last row, and
                        // the second QR prints only when that value is non-empty.
                        DataSet ds10 = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds10.Tables[0].Rows)
                        {
                            gstno = dr["FURL"].ToString();
                        }

                        if (gstno != "")
                        {
                            string upiUrl = @gstno;

                            printqrpayment(upiUrl);

                            RenderQR(writer);
                        }
                    }

                    InvoiceText = "";
                    // This prints billAfter + 1 blank lines before the cut, to feed the paper past
                    // the cutter.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        InvoiceText = InvoiceText + "\n";
                    }
                    if (ShowFlag == false)
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(105).ToString();
                    writer.Write(InvoiceText.ToCharArray());

                    writer.Flush();
                }
                if (ShowFlag == false)
                {
                    SqlCommand cmd1 = new SqlCommand();
                    cmd1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd1.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd1.Connection = global.conn;
                    // This uses the shared connection, which must already be open. The reader has
                    // to be disposed before another command runs on that connection.
                    SqlDataReader dr1 = cmd1.ExecuteReader();

                    try
                    {
                    while (dr1.Read())
                    {
                        // ToArray still works after the using block has closed the stream, so
                        // every printer row gets the full bill. If no row matches, nothing is
                        // printed and the method still returns true.
                        Print(dr1["Printer"].ToString(), m.ToArray());
                    }
                    }
                    finally
                    {
                    dr1.Dispose();
                    cmd1.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(x);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Builds the layout-10 bill. Compared with layout 9, it adds a logo and the company line
        /// from POS_Comp, table or room details, paid and return amounts, and payment modes. It
        /// also opens the cash drawer before printing. It has no round-off line.
        /// </summary>
        private bool BillPrintFormat10(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, System.DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                string x = "";
                string InvoiceText = "";

                double amt = 0;
                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    if (ShowFlag == false)
                        if (ShowFlag == false) InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();//reset

                    for (int i = 0; i <= billBefore; i++)
                    {
                        InvoiceText = InvoiceText + "\n";
                    }
                    // The reset and the leading blank lines in InvoiceText are written before the
                    // logo, so the logo follows them.
                    writer.Write(InvoiceText.ToCharArray());
                    x = InvoiceText;
                    InvoiceText = "";
                    RenderLogo(writer);
                    if (ShowFlag == false)
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    if (billstatus=="Q")
                    {
                        InvoiceText = InvoiceText + "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        InvoiceText = InvoiceText + "***** Cancelled Bill *****" + "\n";
                    }

                    string companyname1 ="";
                    // The company line is Remark1 from the last POS_Comp row. It is empty when the
                    // table has no rows.
                    DataSet ds = @global.GetDataset("select * From POS_Comp", "tbl");
                     foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                         companyname1 = dr["Remark1"].ToString();
                    }
                    if (ShowFlag)
                        InvoiceText = InvoiceText + companyname1 + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString() +  companyname1 + "\n";

                    if (ShowFlag)
                        InvoiceText = InvoiceText + Header + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString()  + Header + "\n";

                    InvoiceText = InvoiceText + "Bill No : " + @BillNo.PadRight(15) + "UID: " + @uid.PadRight(10) + "\n";
                    InvoiceText = InvoiceText + "Date    : " + @dt.ToString("dd/MM/yyyy") + "  Time    : " + @time.PadRight(10) + "\n";
                    // postype "0" prints tbl as a table and "3" prints it as a room. Any other
                    // value prints neither line.
                    if (@postype == "0")
                        InvoiceText = InvoiceText + "Table: " + @tbl.PadRight(10) + "Pax: " + @pax.PadRight(3) + "Stw: " + @stw.PadRight(10) + "\n";
                    if (postype == "3")
                        InvoiceText = InvoiceText + "Room: " + @tbl.PadRight(10) + "Pax: " + @pax.PadRight(3) + "Stw: " + @stw.PadRight(10) + "\n";
                    // With a GSTIN present, the full guest block prints here and every field is
                    // shown, even blank ones. Without a GSTIN, the guest block prints lower down,
                    // after the payments.
                    if (gstin != "")
                    {
                        InvoiceText = InvoiceText + "Name : " + @GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            InvoiceText = InvoiceText + "Company : " + @companyname.PadRight(30) + "\n";
                        InvoiceText = InvoiceText + "Address : " + @GuestAddress1.PadRight(30) + "\n";
                        InvoiceText = InvoiceText + @GuestAddress2.PadRight(40) + "\n";
                        InvoiceText = InvoiceText + "Phone : " + @guestPhone.PadRight(32) + "\n";
                        InvoiceText = InvoiceText + "GSTIN : " + @gstin.PadRight(32) + "\n";
                        InvoiceText = InvoiceText + "State : " + @statename.PadRight(32) + "\n";
                    }
                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    InvoiceText = InvoiceText + "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag)
                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            InvoiceText = InvoiceText + @itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            InvoiceText = InvoiceText + @itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            InvoiceText = InvoiceText + @itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";

                        if (variants[i].ToString() != "")
                            InvoiceText = InvoiceText + @variants[i].ToString().PadRight(40) + "\n";
                        amt = amt + Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                    }
                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    // 32 + 10 = 42 columns.
                    if (ShowFlag)
                        InvoiceText = InvoiceText + "Sub Total                       " + @amt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString()  + "Sub Total                       " + @amt.ToString("0.00").PadLeft(10) + "\n";

                    string strdis;
                    strdis = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            strdis = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            InvoiceText = InvoiceText + @strdis.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                        InvoiceText = InvoiceText + @strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    InvoiceText = InvoiceText + "------------------------------------------" + "\n";

                    if (ShowFlag)
                        InvoiceText = InvoiceText + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag)
                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            InvoiceText = InvoiceText + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                    // Paid and Return only show for non-card bills with a tender amount. Return is
                    // tender minus billamt, so 500 on 432.50 shows 67.50. A short tender shows a
                    // negative value.
                    if (tender != 0 && cardno =="")
                    {
                            InvoiceText = InvoiceText + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                            InvoiceText = InvoiceText + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                            InvoiceText = InvoiceText + "------------------------------------------" + "\n";
                    }
                    bool pay = false;
                    // This loop reads arpaymode and arpayamt, not the paymode and payamt
                    // parameters. The separator line is only added when at least one mode was
                    // printed.
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        pay = true;
                        InvoiceText = InvoiceText + @arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (pay)
                        InvoiceText = InvoiceText + "------------------------------------------" + "\n";

                    if (RoomNo != "")
                        InvoiceText = InvoiceText + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // Guest details without a GSTIN are printed after the payments.
                    if (gstin == "" && GuestName != "")
                    {

                        InvoiceText = InvoiceText + "Name : " + @GuestName.PadRight(33) + "\n";
                        InvoiceText = InvoiceText + "Address : " + @GuestAddress1.PadRight(30) + "\n";
                        InvoiceText = InvoiceText + @GuestAddress2.PadRight(40) + "\n";
                        InvoiceText = InvoiceText + "Phone : " + @guestPhone.PadRight(32) + "\n";
                    }


                    // NC (Q) and cancelled (C) bills both show the reason.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        InvoiceText = InvoiceText + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark!="")
                        InvoiceText = InvoiceText + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            InvoiceText = InvoiceText + "Card No : " + (@cardno + "/" + session).PadRight(30) + "\n";
                            // As in layout 9, a non-numeric cardbalance only drops the Balance
                            // line.
                            InvoiceText = InvoiceText + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            InvoiceText = InvoiceText + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }
                    if (billstatus == "Q")
                    {
                        InvoiceText = InvoiceText + "\n";
                        InvoiceText = InvoiceText + "\n";
                        InvoiceText = InvoiceText + "                    Auth. Signature"+ "\n";
                    }

                    if (ShowFlag)
                        InvoiceText = InvoiceText + Footer + "\n";
                    else
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + Footer + "\n";

                    x = x + InvoiceText;

                    writer.Write(InvoiceText.ToCharArray());

                    string gstno = "";
                    string upiId = "";
                    //Add QR
                    if (!ShowFlag)
                    {
                        DataSet ds10 = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds10.Tables[0].Rows)
                        {
                            gstno = dr["Merchant_Name"].ToString();
                            upiId = dr["UPI_ID"].ToString();
                        }

                        if (upiId != "" && gstno != "")
                        {
                            string upiUrl = $"upi://pay?pa={upiId}&pn={Uri.EscapeDataString(gstno)}&am={billamt.ToString("0.00")}&cu=INR";

                            printqrpayment(upiUrl);

                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        DataSet ds10 = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds10.Tables[0].Rows)
                        {
                            gstno = dr["FURL"].ToString();
                        }

                        if (gstno != "")
                        {
                            string upiUrl = @gstno;

                            printqrpayment(upiUrl);

                            RenderQR(writer);
                        }
                    }

                    InvoiceText = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        InvoiceText = InvoiceText + "\n";
                    }
                    if (ShowFlag == false)
                        InvoiceText = InvoiceText + Convert.ToChar(27).ToString() + Convert.ToChar(105).ToString();
                    writer.Write(InvoiceText.ToCharArray());

                    writer.Flush();
                }
                if (ShowFlag == false)
                {

                    SqlCommand cmd1 = new SqlCommand();

                    // The drawer is opened once per POS_Config row, before the bill is sent. For
                    // LPT1, the drawer call gets the bill printer's name. If several printers
                    // match, the last one wins, and if none match the name is empty.
                    DataSet ds10 = @global.GetDataset("Select D_Port from POS_Config", "tbl");
                    foreach (DataRow dr in ds10.Tables[0].Rows)
                    {
                        if (dr["D_Port"].ToString() == "LPT1")
                        {
                            string ip = "";
                            cmd1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                            cmd1.Connection = global.conn;
                            // This reader must be disposed before the printer query below runs on
                            // the same connection.
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                            while (dr1.Read())
                            {
                               ip = dr1["Printer"].ToString();
                            }
                            dr1.Dispose();
                            cmd1.Dispose();
                            global.OpenDrawer(ip, "L");
                        }
                        else
                            global.OpenDrawer(dr["D_Port"].ToString(), "C");
                    }

                    // The printer list is read again here so that the bill is sent to every
                    // matching printer, not only the last one.
                    cmd1.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd1.Connection = global.conn;
                    SqlDataReader dr2 = cmd1.ExecuteReader();

                    try
                    {
                    while (dr2.Read())
                    {
                        Print(dr2["Printer"].ToString(), m.ToArray());
                    }
                    }
                    finally
                    {
                    dr2.Dispose();
                    cmd1.Dispose();
                    }
                }
                else
                {
                    // In preview mode nothing is printed and no drawer is opened.
                    global.objmain.Set_ReturnValue(x);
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
