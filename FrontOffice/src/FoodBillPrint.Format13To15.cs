using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using Main;

namespace FrontOffice
{
    /// <summary>
    /// Food bill print - formats 13, 14, 15
    /// </summary>
    partial class FoodBillPrint
    {
        #region "Bill print format 13"

        /// <summary>
        /// Builds bill format 13 as a 42-column receipt. With ShowFlag false it adds ESC/POS
        /// print-mode codes, optional QR codes and a paper cut, then sends the bytes to every bill
        /// printer of this machine. With ShowFlag true it returns the plain text through
        /// Set_ReturnValue for dot-matrix printing. If any step throws, it shows the message and
        /// returns false.
        /// </summary>
        private bool BillPrintFormat13(string Header, string Footer, int billBefore, int billAfter, string posName,
            string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname,
            ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable,
            ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender,
            ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
            string guestPhone, string gstin, string state, string statename, string billstatus, string billremark,
            string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest,
            double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo,
            string companyname)
        {
            try
            {
                // s1 keeps the text as it stood before any QR bytes were written, and that is what
                // the dot-matrix path returns.
                var s1 = "";
                var s2 = "";
                double amt = 0;

                // ms is read again after the using block closes the writer; MemoryStream.ToArray
                // still works on a closed stream.
                var ms = new MemoryStream();
                using (var binWriter = new BinaryWriter(ms))
                {
                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer to its defaults first, so modes left from
                            // an earlier job don't carry into this bill.
                            s2 = s2 + Convert.ToChar(27) + Convert.ToChar(64);
                        }

                    // The loop runs billBefore + 1 times: billBefore 2 gives three blank lines,
                    // and a negative value gives none.
                    for (var i = 0; i <= billBefore; i++)
                        s2 = s2 + "\n"; // Sets Billbefore Blank lines

                    // ESC a sets justification. It is added only on the printer path, so the
                    // dot-matrix text carries no control bytes.
                    if (!ShowFlag)
                        s2 = s2 + Convert.ToChar(27) + Convert.ToChar(97) +
                             Convert.ToChar(1); // Left Align

                    // Only "Q" and "C" put a banner above the company name; any other status
                    // prints none.
                    if (billstatus == "Q")
                        s2 = s2 + "***** NC Bill *****\n";

                    if (billstatus == "C")
                        s2 = s2 + "***** Cancelled Bill *****\n";


                    // ESC ! 16 selects double height for the company name. Each ESC ! sets all
                    // mode bits at once, so a mode lasts only until the next ESC !.
                    if (ShowFlag) //Printing using Dot Matrix Printer
                        s2 = s2 + global.objmain.getCompName() + "\n"; //displaying the company name in the bill
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(16) + global.objmain.getCompName() + "\n";


                    // ESC ! 8 prints the header emphasised.
                    if (ShowFlag)
                        s2 = s2 + Header + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";

                    // 10 + 12 + 10 + 10 = 42 columns, the width of the ruled lines. PadRight only
                    // pads, so a longer bill number or cashier pushes the rest of the line along.
                    s2 = s2 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    // The "/" in the format is the current culture's date separator. 10 + 10 + 12
                    // + 10 = 42 columns.
                    s2 = s2 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";

                    // Only postype "0" and "3" print a seating line; for any other type tbl, pax
                    // and stw do not appear.
                    if (postype == "0")
                        s2 = s2 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        s2 = s2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // A GSTIN puts the full guest block here, above the items. Without one, a
                    // shorter block prints after the payments instead, so a bill never carries
                    // both. Only "" counts as empty: a null here reaches PadRight and the whole
                    // bill ends in the error box.
                    if (gstin != "")
                    {
                        s2 = s2 + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            s2 = s2 + "Company : " + companyname.PadRight(30) + "\n";

                        s2 = s2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s2 = s2 + GuestAddress2.PadRight(40) + "\n";
                        s2 = s2 + "Phone : " + guestPhone.PadRight(32) + "\n";
                        s2 = s2 + "GSTIN : " + gstin.PadRight(32) + "\n";
                        s2 = s2 + "State : " + statename.PadRight(32) + "\n";
                    }

                    s2 = s2 + "------------------------------------------\n";
                    // The column headings match the item lines below: name 20, qty 3, space, rate
                    // 7, space, amount 10, which is 42 in all.
                    s2 = s2 + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag)
                        s2 = s2 + "------------------------------------------\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";

                    // itemname sets the count. itemqty, itemRate and variants are read at the same
                    // index and must hold at least as many entries.
                    for (var i = 0; i <= itemname.Count - 1; i++)
                    {
                        // A name longer than 20 characters prints its first 20 on the item line
                        // and the rest on a line of its own. For example, qty 2 at rate 120 gives
                        // "  2  120.00     240.00" after the name. A rate of 10000 or more, or a
                        // qty longer than 3 characters, widens the line past 42.
                        if (itemname[i].ToString().Length > 20)
                        {
                            s2 = s2 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " +
                                 Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " +
                                 (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00")
                                     .PadLeft(10) + "\n";
                            s2 = s2 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            s2 = s2 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " +
                                 Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " +
                                 (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00")
                                     .PadLeft(10) + "\n";

                        // A blank variant adds no line.
                        if (variants[i].ToString() != "")
                            s2 = s2 + variants[i].ToString().PadRight(40) + "\n";

                        // The subtotal is summed here from qty × rate and does not depend on
                        // billamt.
                        amt = amt + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }

                    s2 = s2 + "------------------------------------------\n";

                    // ESC ! 8 keeps the subtotal, discount and tax lines emphasised until the
                    // Gross Amount mode change. The label plus a 10-wide amount lines up with the
                    // amount column above.
                    if (ShowFlag)
                        s2 = s2 + "Sub Total                       " + amt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) +
                             "Sub Total                       " + amt.ToString("0.00").PadLeft(10) + "\n";

                    var desc = "";

                    // strdiscount sets the count while dbldiscount supplies the value, so
                    // dbldiscount needs at least as many entries. Zero discounts are left off.
                    // Format 13 prints the plain word "Discount" without the rate.
                    for (var i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0) //If Discount is not Equal Zero
                        {
                            desc = "Discount ";
                            s2 = s2 + desc.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) +
                                 "\n";
                        }
                    }

                    // Tax lines with a zero amount are left off. dbltax must be at least as long
                    // as strtaxdesc.
                    for (var i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            s2 = s2 + strtaxdesc[i].ToString().PadRight(32) +
                                 Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    s2 = s2 + "------------------------------------------\n";

                    // Gross Amount shows billamt as passed in, not the subtotal less the discounts
                    // plus the taxes above. On the thermal path ESC ! 32 doubles the width, which
                    // halves the columns, so label and amount shrink to 12 + 9 = 21 to fit.
                    if (ShowFlag)
                        s2 = s2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(32) + "Gross Amount".PadRight(12) +
                             billamt.ToString("0.00").PadLeft(9) + "\n";

                    // Returns to normal width before the payment lines.
                    if (ShowFlag)
                        s2 = s2 + "------------------------------------------\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(0) +
                             "------------------------------------------\n";

                    // flag records that at least one payment line was printed, so the closing rule
                    // appears only under payments.
                    var flag = false;

                    for (var i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flag = true;
                        // Each payment line is 30 + 10 = 40 columns. arpaymode and arpayamt are
                        // read at the same index.
                        s2 = s2 + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00")
                                 .PadLeft(10) + "\n";
                    }

                    if (RoomNo != "")
                        s2 = s2 + "Room No: " + RoomNo.PadRight(31) + "\n";

                    if (flag)
                        s2 = s2 + "------------------------------------------\n";

                    // This is the short guest block for bills without a GSTIN; nothing prints when
                    // the name is empty as well.
                    if (gstin == "" && GuestName != "")
                    {
                        s2 = s2 + "Name : " + GuestName.PadRight(33) + "\n";
                        s2 = s2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s2 = s2 + GuestAddress2.PadRight(40) + "\n";
                        s2 = s2 + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    // Both NC and cancelled bills print the reason line.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        s2 = s2 + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        s2 = s2 + billremark + "\n";

                    // If cardbalance is not a number, the card and refundable lines already added
                    // stay, only the balance line is dropped, and the rest of the bill still
                    // prints. Balance is cardbalance less depositrefundable: 500 and 100 give
                    // 400.00.
                    if (cardno != "")
                    {
                        try
                        {
                            s2 = s2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            s2 = s2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            s2 = s2 + "Balance : " +
                                 (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) +
                                 "\n";
                        }
                        catch
                        {
                        }
                    }

                    // Two blank lines leave room to sign an NC bill.
                    if (billstatus == "Q")
                    {
                        s2 = s2 + "\n";
                        s2 = s2 + "\n";
                        s2 = s2 + "                    Auth. Signature\n";
                    }

                    if (ShowFlag)
                        s2 = s2 + Footer + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";

                    var merchantname = "";
                    var upiID = "";

                    // This is captured before any QR bytes are written, so the returned text holds
                    // only the bill body.
                    s1 = s2;
                    binWriter.Write(s2.ToCharArray());

                    #region "UPI"

                    // QR codes are added only on the thermal path. With several POS_Config rows
                    // the last one wins, and both the UPI ID and the merchant name must be set.
                    if (!ShowFlag)
                    {
                        var ds1 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiID = dr["UPI_ID"].ToString();
                        }

                        if (upiID != "" && merchantname != "")
                        {
                            // The amount in the payment URI is billamt with two decimals, the same
                            // figure as Gross Amount.
                            var paymentURI = "upi://pay?pa=" + upiID + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" +
                                             billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(paymentURI);
                            // RenderQR gets the same writer, so the code follows the footer in the
                            // bytes sent to the printer.
                            RenderQR(binWriter);
                        }
                    }

                    #endregion

                    #region "QR Code"

                    // A second QR holding the FURL value follows the payment one. A row with an
                    // empty FURL skips it.
                    if (!ShowFlag)
                    {
                        var ds1 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }

                        if (merchantname != "")
                        {
                            var paymentURI =
                                merchantname;
                            printqrpayment(paymentURI);
                            RenderQR(binWriter);
                        }
                    }

                    #endregion

                    var s3 = "";

                    // The same count rule as billBefore applies: billAfter + 1 blank lines.
                    for (var i = 0; i <= billAfter; i++)
                        s3 = s3 + "\n"; //Sets Billafter Blank Lines

                    // ESC i asks the printer to cut the paper after the trailing blank lines.
                    if (!ShowFlag) //ie;printing using escp printer means this is the else part
                        s3 = s3 + Convert.ToChar(27) + "i";

                    binWriter.Write(s3.ToCharArray());
                    binWriter.Flush();
                }

                // Every POS_Printer row with Flag 'B' for this machine gets the same bytes. With
                // no rows nothing prints, and the method still returns true.
                if (!ShowFlag)
                {
                    var cur3 = new SqlCommand();
                    cur3.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cur3.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cur3.Connection = global.conn;

                    var dtr3 = cur3.ExecuteReader();
                    try
                    {
                        while (dtr3.Read() == true)
                        {
                            // If one printer fails, the ones before it have already printed, and the
                            // error box follows.
                            Print(dtr3["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        dtr3.Dispose();
                        cur3.Dispose();
                    }
                }
                else //ie;using DotMatrix Printer
                {
                    // The dot-matrix path hands back the text without printing it here.
                    global.objmain.Set_ReturnValue(s1);
                }

                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString(), "Print Error");
                return false;
            }
        }

        #endregion

        #region "Bill print format 14"

        /// <summary>
        /// Format 14 follows format 13, except that its seating line always reads "Room" whatever
        /// postype is, and its discount lines show their rate.
        /// </summary>
        private bool BillPrintFormat14(string Header, string Footer, int billBefore, int billAfter, string posName,
            string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname,
            ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable,
            ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender,
            ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
            string guestPhone, string gstin, string state, string statename, string billstatus, string billremark,
            string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest,
            double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo,
            string companyname)
        {
            try
            {
                var s1 = "";
                var s2 = "";
                double amt = 0;

                var ms = new MemoryStream();
                using (var binWriter = new BinaryWriter(ms))
                {
                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer first, as in format 13.
                            s2 = s2 + Convert.ToChar(27) + Convert.ToChar(64);
                        }

                    // This gives billBefore + 1 blank lines; a negative value gives none.
                    for (var i = 0; i <= billBefore; i++)
                        s2 = s2 + "\n"; // Sets Billbefore Blank lines

                    if (!ShowFlag)
                        s2 = s2 + Convert.ToChar(27) + Convert.ToChar(97) +
                             Convert.ToChar(1); // Left Align

                    if (billstatus == "Q")
                        s2 = s2 + "***** NC Bill *****\n";

                    if (billstatus == "C")
                        s2 = s2 + "***** Cancelled Bill *****\n";


                    if (ShowFlag)
                        s2 = s2 + global.objmain.getCompName() + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(16) + global.objmain.getCompName() + "\n";


                    if (ShowFlag)
                        s2 = s2 + Header + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";

                    s2 = s2 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    s2 = s2 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";

                    // This line is printed whatever postype is.
                    s2 = s2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        s2 = s2 + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            s2 = s2 + "Company : " + companyname.PadRight(30) + "\n";
                        s2 = s2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s2 = s2 + GuestAddress2.PadRight(40) + "\n";
                        s2 = s2 + "Phone : " + guestPhone.PadRight(32) + "\n";
                        s2 = s2 + "GSTIN : " + gstin.PadRight(32) + "\n";
                        s2 = s2 + "State : " + statename.PadRight(32) + "\n";
                    }

                    s2 = s2 + "------------------------------------------\n";
                    s2 = s2 + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag)
                        s2 = s2 + "------------------------------------------\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";

                    // itemqty, itemRate and variants must hold at least as many entries as
                    // itemname.
                    for (var i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            s2 = s2 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " +
                                 Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " +
                                 (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00")
                                     .PadLeft(10) + "\n";
                            s2 = s2 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            s2 = s2 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " +
                                 Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " +
                                 (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00")
                                     .PadLeft(10) + "\n";

                        if (variants[i].ToString() != "")
                            s2 = s2 + variants[i].ToString().PadRight(40) + "\n";

                        amt = amt + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }

                    s2 = s2 + "------------------------------------------\n";

                    if (ShowFlag)
                        s2 = s2 + "Sub Total                       " + amt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) +
                             "Sub Total                       " + amt.ToString("0.00").PadLeft(10) + "\n";

                    var desc = "";

                    for (var i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0) //If Discount is not Equal Zero
                        {
                            // For example, strdiscount "10" gives "Discount 10%". The text is
                            // padded to 32, so a long rate pushes the amount past 42 columns.
                            desc = "Discount " + strdiscount[i].ToString() + "%";
                            s2 = s2 + desc.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) +
                                 "\n";
                        }
                    }

                    for (var i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            s2 = s2 + strtaxdesc[i].ToString().PadRight(32) +
                                 Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    s2 = s2 + "------------------------------------------\n";

                    // Double width halves the columns, hence 12 + 9 = 21 on the thermal path.
                    if (ShowFlag)
                        s2 = s2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(32) + "Gross Amount".PadRight(12) +
                             billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag)
                        s2 = s2 + "------------------------------------------\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(0) +
                             "------------------------------------------\n";

                    var flag = false;

                    // At least one payment line turns on the closing rule below.
                    for (var i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flag = true;
                        s2 = s2 + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00")
                                 .PadLeft(10) + "\n";
                    }

                    if (RoomNo != "")
                        s2 = s2 + "Room No: " + RoomNo.PadRight(31) + "\n";

                    if (flag)
                        s2 = s2 + "------------------------------------------\n";

                    if (gstin == "" && GuestName != "")
                    {
                        s2 = s2 + "Name : " + GuestName.PadRight(33) + "\n";
                        s2 = s2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s2 = s2 + GuestAddress2.PadRight(40) + "\n";
                        s2 = s2 + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    if (billstatus == "Q" || billstatus == "C")
                    {
                        s2 = s2 + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        s2 = s2 + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            s2 = s2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            s2 = s2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            s2 = s2 + "Balance : " +
                                 (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) +
                                 "\n";
                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        s2 = s2 + "\n";
                        s2 = s2 + "\n";
                        s2 = s2 + "                    Auth. Signature\n";
                    }

                    if (ShowFlag)
                        s2 = s2 + Footer + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";

                    var merchantname = "";
                    var upiID = "";

                    // The text is captured before the QR bytes, as in format 13.
                    s1 = s2;
                    binWriter.Write(s2.ToCharArray());

                    #region "UPI"

                    // The last POS_Config row wins, and both values must be set for a payment QR.
                    if (!ShowFlag)
                    {
                        var ds1 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiID = dr["UPI_ID"].ToString();
                        }

                        if (upiID != "" && merchantname != "")
                        {
                            var paymentURI = "upi://pay?pa=" + upiID + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" +
                                             billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(paymentURI);
                            RenderQR(binWriter);
                        }
                    }

                    #endregion

                    #region "QR Code"

                    if (!ShowFlag)
                    {
                        var ds1 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }

                        if (merchantname != "")
                        {
                            var paymentURI =
                                merchantname;
                            printqrpayment(paymentURI);
                            RenderQR(binWriter);
                        }
                    }

                    #endregion

                    var s3 = "";

                    // This gives billAfter + 1 blank lines.
                    for (var i = 0; i <= billAfter; i++)
                        s3 = s3 + "\n"; //Sets Billafter Blank Lines


                    if (!ShowFlag) //ie;printing using escp printer means this is the else part
                        s3 = s3 + Convert.ToChar(27) + "i";

                    binWriter.Write(s3.ToCharArray());
                    binWriter.Flush();
                }

                // Each bill printer of this machine gets the same bytes; with none, nothing prints
                // and the method still returns true.
                if (!ShowFlag)
                {
                    var cur3 = new SqlCommand();
                    cur3.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cur3.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cur3.Connection = global.conn;

                    var dtr3 = cur3.ExecuteReader();
                    try
                    {
                        while (dtr3.Read() == true)
                        {
                            Print(dtr3["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        dtr3.Dispose();
                        cur3.Dispose();
                    }
                }
                else //ie;using DotMatrix Printer
                {
                    global.objmain.Set_ReturnValue(s1);
                }

                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString(), "Print Error");
                return false;
            }
        }

        #endregion

        #region "Bill print format 15"

        /// <summary>
        /// Format 15 follows format 13, but it prints no time, and its discount lines show their
        /// rate as in format 14.
        /// </summary>
        private bool BillPrintFormat15(string Header, string Footer, int billBefore, int billAfter, string posName,
            string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname,
            ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable,
            ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender,
            ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
            string guestPhone, string gstin, string state, string statename, string billstatus, string billremark,
            string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest,
            double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo,
            string companyname)
        {
            try
            {
                var s1 = "";
                var s2 = "";
                double amt = 0;

                var ms = new MemoryStream();
                using (var binWriter = new BinaryWriter(ms))
                {
                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            s2 = s2 + Convert.ToChar(27) + Convert.ToChar(64);
                        }

                    for (var i = 0; i <= billBefore; i++)
                        s2 = s2 + "\n"; // Sets Billbefore Blank lines

                    if (!ShowFlag)
                        s2 = s2 + Convert.ToChar(27) + Convert.ToChar(97) +
                             Convert.ToChar(1); // Left Align

                    if (billstatus == "Q")
                        s2 = s2 + "***** NC Bill *****\n";

                    if (billstatus == "C")
                        s2 = s2 + "***** Cancelled Bill *****\n";


                    if (ShowFlag)
                        s2 = s2 + global.objmain.getCompName() + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(16) + global.objmain.getCompName() + "\n";


                    if (ShowFlag)
                        s2 = s2 + Header + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";

                    s2 = s2 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    // This format has no time; the line is 10 + 30 = 40 columns.
                    s2 = s2 + "Date    : " + dt.ToString("dd/MM/yyyy").PadRight(30) + "\n";

                    if (postype == "0")
                        s2 = s2 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        s2 = s2 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        s2 = s2 + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            s2 = s2 + "Company : " + companyname.PadRight(30) + "\n";
                        s2 = s2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s2 = s2 + GuestAddress2.PadRight(40) + "\n";
                        s2 = s2 + "Phone : " + guestPhone.PadRight(32) + "\n";
                        s2 = s2 + "GSTIN : " + gstin.PadRight(32) + "\n";
                        s2 = s2 + "State : " + statename.PadRight(32) + "\n";
                    }

                    s2 = s2 + "------------------------------------------\n";
                    s2 = s2 + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag)
                        s2 = s2 + "------------------------------------------\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";

                    for (var i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            s2 = s2 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " +
                                 Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " +
                                 (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00")
                                     .PadLeft(10) + "\n";
                            s2 = s2 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            s2 = s2 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " +
                                 Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " +
                                 (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00")
                                     .PadLeft(10) + "\n";

                        if (variants[i].ToString() != "")
                            s2 = s2 + variants[i].ToString().PadRight(40) + "\n";

                        amt = amt + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }

                    s2 = s2 + "------------------------------------------\n";

                    if (ShowFlag)
                        s2 = s2 + "Sub Total                       " + amt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) +
                             "Sub Total                       " + amt.ToString("0.00").PadLeft(10) + "\n";

                    var desc = "";

                    for (var i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0) //If Discount is not Equal Zero
                        {
                            // For example, strdiscount "10" gives "Discount 10%". A long rate
                            // pushes the amount past 42 columns.
                            desc = "Discount " + strdiscount[i].ToString() + "%";
                            s2 = s2 + desc.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) +
                                 "\n";
                        }
                    }

                    for (var i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            s2 = s2 + strtaxdesc[i].ToString().PadRight(32) +
                                 Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    s2 = s2 + "------------------------------------------\n";

                    // Double width halves the columns, hence 12 + 9 = 21 on the thermal path.
                    if (ShowFlag)
                        s2 = s2 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(32) + "Gross Amount".PadRight(12) +
                             billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag)
                        s2 = s2 + "------------------------------------------\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(0) +
                             "------------------------------------------\n";

                    var flag = false;

                    for (var i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        flag = true;
                        s2 = s2 + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00")
                                 .PadLeft(10) + "\n";
                    }

                    if (RoomNo != "")
                        s2 = s2 + "Room No: " + RoomNo.PadRight(31) + "\n";

                    if (flag)
                        s2 = s2 + "------------------------------------------\n";

                    if (gstin == "" && GuestName != "")
                    {
                        s2 = s2 + "Name : " + GuestName.PadRight(33) + "\n";
                        s2 = s2 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s2 = s2 + GuestAddress2.PadRight(40) + "\n";
                        s2 = s2 + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    if (billstatus == "Q" || billstatus == "C")
                    {
                        s2 = s2 + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        s2 = s2 + billremark + "\n";

                    // A cardbalance that is not a number drops only the balance line.
                    if (cardno != "")
                    {
                        try
                        {
                            s2 = s2 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            s2 = s2 + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            s2 = s2 + "Balance : " +
                                 (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) +
                                 "\n";
                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        s2 = s2 + "\n";
                        s2 = s2 + "\n";
                        s2 = s2 + "                    Auth. Signature\n";
                    }

                    if (ShowFlag)
                        s2 = s2 + Footer + "\n";
                    else
                        s2 = s2 + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";

                    var merchantname = "";
                    var upiID = "";

                    // The text is captured before the QR bytes, so the dot-matrix return holds the
                    // bill body only.
                    s1 = s2;
                    binWriter.Write(s2.ToCharArray());
                    #region "UPI"

                    if (!ShowFlag)
                    {
                        var ds1 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantname = dr["Merchant_Name"].ToString();
                            upiID = dr["UPI_ID"].ToString();
                        }

                        if (upiID != "" && merchantname != "")
                        {
                            var paymentURI = "upi://pay?pa=" + upiID + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" +
                                             billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(paymentURI);
                            RenderQR(binWriter);
                        }
                    }

                    #endregion

                    #region "QR Code"

                    if (!ShowFlag)
                    {
                        var ds1 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantname = dr["FURL"].ToString();
                        }

                        if (merchantname != "")
                        {
                            var paymentURI =
                                merchantname;
                            printqrpayment(paymentURI);
                            RenderQR(binWriter);
                        }
                    }

                    #endregion


                    var s3 = "";
                    // This gives billAfter + 1 blank lines.
                    for (var i = 0; i <= billAfter; i++)
                        s3 = s3 + "\n"; //Sets Billafter Blank Lines


                    if (!ShowFlag) //ie;printing using escp printer means this is the else part
                        s3 = s3 + Convert.ToChar(27) + "i";

                    binWriter.Write(s3.ToCharArray());
                    binWriter.Flush();
                }

                // Each bill printer of this machine gets the same bytes; with none, nothing prints
                // and the method still returns true.
                if (!ShowFlag)
                {
                    var cur3 = new SqlCommand();
                    cur3.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cur3.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cur3.Connection = global.conn;

                    var dtr3 = cur3.ExecuteReader();
                    try
                    {
                        while (dtr3.Read() == true)
                        {
                            Print(dtr3["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        dtr3.Dispose();
                        cur3.Dispose();
                    }
                }
                else //ie;using DotMatrix Printer
                {
                    global.objmain.Set_ReturnValue(s1);
                }

                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString(), "Print Error");
                return false;
            }
        }

        #endregion
    }
}
