using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace FrontOffice.Report
{
    internal partial class BillPrintLD 
    {
        #region BillPrintFormat25
        /// <summary>
        /// Format 25 builds a 42-column bill. It shows an item count in the subtotal, taxable
        /// amounts per category and the guest's loyalty balance, and it has no change lines or
        /// drawer kick. With ShowFlag set it returns plain text through Set_ReturnValue; otherwise
        /// it sends ESC/POS bytes to each bill printer for this machine.
        /// </summary>
        private bool BillPrintFormat25(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo,
           DateTime dt, string time, string uid,
            ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc,
            ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender,
            ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
            string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance,
            string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax,
            ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname, string guestid, double totalbillamount,
            ArrayList catName, ArrayList catAmt)
        {
            try
            {
                string jac = "";
                string printstring = "";
                double subtot = 0;
                MemoryStream mem = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(mem))
                {
                    // ESC @ resets the printer. It is left out of preview text.
                    if (!ShowFlag)
                        printstring = printstring + (char)27 + (char)64;
                    // The loop uses <=, so billBefore + 1 blank lines are fed: 0 gives one line
                    // and a negative value gives none. The billAfter loop below works the same
                    // way.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        printstring = printstring + "\n";
                    }
                    // ESC a 1 centres what follows. Like ESC @, it is left out of preview text.
                    if (!ShowFlag)
                        printstring = printstring + (char)27 + (char)97 + (char)1;
                    // The ESC @ reset, the leading blank lines and the centring are written
                    // before the logo, so on paper the logo follows them.
                    writer.Write(printstring.ToCharArray());
                    jac = printstring;
                    printstring = "";
                    RenderLogo(writer);

                    // "Q" marks an NC bill and "C" a cancelled one. Both also print the reason
                    // lower down, and only "Q" gets the signature space.
                    if (billstatus == "Q")
                    {
                        printstring = printstring + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        printstring = printstring + "***** Cancelled Bill *****\n";
                    }

                    // ESC ! 16 prints the company name at double height. ESC ! 8 below prints the
                    // header emphasised.
                    if (ShowFlag)
                        printstring = printstring + global.objmain.getCompName() + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)16 + global.objmain.getCompName() + "\n";
                    if (ShowFlag)
                        printstring = printstring + Header + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)8 + Header + "\n";

                    printstring = printstring + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    printstring = printstring + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        printstring = printstring + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        printstring = printstring + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // A GSTIN moves the guest block to the top, and each optional line prints only
                    // when filled. PadRight never cuts, so long values overrun 40 columns.
                    if (gstin != "")
                    {
                        printstring = printstring + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            printstring = printstring + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "")
                            printstring = printstring + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "")
                            printstring = printstring + (GuestAddress2).PadRight(40) + "\n";
                        if (guestPhone != "")
                            printstring = printstring + "Phone : " + guestPhone.PadRight(32) + "\n";
                        printstring = printstring + "GSTIN : " + gstin.PadRight(32) + "\n";
                        if (statename != "")
                            printstring = printstring + "State : " + statename.PadRight(32) + "\n";
                    }

                    printstring = printstring + "------------------------------------------\n";
                    double qty = 0;

                    printstring = printstring + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag)
                        printstring = printstring + "------------------------------------------\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)0 + "------------------------------------------\n";
                    // itemname drives the loop, so itemqty, itemRate and variants must hold at
                    // least as many entries in the same order.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // An item name longer than 20 characters is cut at 20, and the rest goes
                        // on its own line padded to 40. For a 26-character name the last 6
                        // characters form the second line. The rest is not wrapped again, so
                        // anything past 40 characters overruns.
                        if (itemname[i].ToString().Length > 20)
                        {
                            // The columns are name 20 + qty 3 + space + rate 7 + space + amount 10
                            // = 42, matching the rule and the heading. The amount is rate × qty,
                            // e.g. 120 × 3 = 360.00. PadLeft never truncates, so wider values push
                            // the line past 42.
                            printstring = printstring + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) +
                                                             " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            printstring = printstring + (itemname[i].ToString().Substring(20)).PadRight(40) + "\n";
                        }
                        else
                            printstring = printstring + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) +
                                                         " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        // The quantity total is printed with format "0", so fractional quantities
                        // are rounded in the Sub Total line. Example: 1.5 + 2 prints as 4.
                        qty = qty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "")
                            printstring = printstring + variants[i].ToString().PadRight(40) + "\n";
                        subtot = subtot + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }
                    printstring = printstring + "------------------------------------------\n";
                    if (ShowFlag)
                        printstring = printstring + "Sub Total           " + qty.ToString("0").PadLeft(3) + subtot.ToString("0.00").PadLeft(19) + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)8 + "Sub Total           " + qty.ToString("0").PadLeft(3) + subtot.ToString("0.00").PadLeft(19) + "\n";

                    string tempstr = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        // Zero discounts are skipped. The label is printed as passed, and the
                        // amount is shown without recalculation.
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                              tempstr = strdiscount[i].ToString();
                                printstring = printstring + tempstr.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";                           
                        }
                    }

                    printstring = printstring + "------------------------------------------\n";
                    // Every category line prints, zero amounts included. catAmt must be parallel
                    // to catName.
                    for (int i = 0; i <= catName.Count - 1; i++)
                    {
                        tempstr = catName[i].ToString() + " Taxable";
                        printstring = printstring + tempstr.PadRight(32) + Convert.ToDouble(catAmt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Only non-zero taxes print, here padded 30 + 12 = 42 columns.
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            printstring = printstring + strtaxdesc[i].ToString().PadRight(30) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(12) + "\n";
                    }
                    printstring = printstring + "------------------------------------------\n";
                    if (ShowFlag)
                        printstring = printstring + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)32 + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        printstring = printstring + "------------------------------------------\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)0 + "------------------------------------------\n";

                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            printstring = printstring + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            printstring = printstring + (char)27 + "!" + (char)16 + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }
                    bool xarpymod = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        xarpymod = true;
                        printstring = printstring + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (xarpymod)
                        printstring = printstring + "------------------------------------------\n";
                    if (RoomNo != "")
                        printstring = printstring + "Room No: " + RoomNo.PadRight(31) + "\n";
                    // Without a GSTIN but with a name, the guest block prints here instead. All
                    // four lines print, so empty fields leave padded blank lines.
                    if (gstin == "" & GuestName != "")
                    {
                        printstring = printstring + "Name : " + GuestName.PadRight(33) + "\n";
                        printstring = printstring + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        printstring = printstring + (GuestAddress2).PadRight(40) + "\n";
                        printstring = printstring + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printstring = printstring + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        printstring = printstring + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            printstring = printstring + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            printstring = printstring + "Refundable :         " + (depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            // Balance is card balance minus refundable deposit, e.g. 1000 - 200
                            // prints 800.00. If cardbalance is not a number, only this line is
                            // lost; the card and refundable lines already appended stay, and the
                            // empty catch hides the error.
                            printstring = printstring + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }

                    // Two blank lines leave room for a signature on NC bills.
                    if (billstatus == "Q")
                    {
                        printstring = printstring + "\n";
                        printstring = printstring + "\n";
                        printstring = printstring + "                    Auth. Signature\n";
                    }
                    bool loy = false;
                    // If several POS_Config rows exist, the last one with a non-empty
                    // Loyality_Active wins. With no rows loyalty stays off. This query also runs
                    // in preview mode.
                    DataSet ds = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "")
                            loy = Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    double b = 0;
                    if (loy)
                    {
                        DataSet ds1 = new DataSet();
                        SqlCommand lcmd = new SqlCommand("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid=@guestid", global.conn);
                        lcmd.Parameters.AddWithValue("@guestid", guestid ?? "");
                        using (SqlDataAdapter da = new SqlDataAdapter(lcmd))
                        {
                            da.Fill(ds1, "tbl");
                        }
                        lcmd.Dispose();
                        // SUM over no matching rows returns NULL. Its ToString is "", so b stays 0
                        // and the loyalty block is not printed.
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "")
                                b = Convert.ToDouble(dr[0]);
                        }
                    }
                    // Any non-zero balance prints, negative included. b.ToString() uses no fixed
                    // format, so decimals appear only when present.
                    if (b != 0)
                    {
                        printstring = printstring + "------------------------------------------\n";
                        printstring = printstring + "Loyalty Balance Point:" + b.ToString() + "\n";
                        printstring = printstring + "------------------------------------------\n";
                    }

                    if (ShowFlag)
                        printstring = printstring + Footer + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)8 + Footer + "\n";

                    // The preview text is captured here, so it holds the bill text only. The QR
                    // codes, trailing feed lines and cut command added below never reach
                    // Set_ReturnValue.
                    jac = jac + printstring;
                    writer.Write(printstring.ToCharArray());

                    string qrpath = "";
                    string UpiId = "";
                    if (!ShowFlag)
                    {
                        DataSet ds2 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds2.Tables[0].Rows)
                        {
                            qrpath = dr["Merchant_Name"].ToString();
                            UpiId = dr["UPI_ID"].ToString();
                        }
                        // Both the UPI ID and the merchant name must be set. If POS_Config has
                        // several rows the last one is used. The amount is billamt with two
                        // decimals, e.g. 432.5 becomes am=432.50, in INR.
                        if (UpiId != "" && qrpath != "")
                        {
                            string pa = "upi://pay?pa=" + UpiId + "&pn=" + Uri.EscapeDataString(qrpath) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            // printqrpayment receives the link before RenderQR writes into the
                            // stream. The payment QR follows the footer text and comes before the
                            // feedback QR.
                            printqrpayment(pa);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        DataSet ds2 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds2.Tables[0].Rows)
                        {
                            qrpath = dr["FURL"].ToString();
                        }
                        // A non-empty FURL from the last POS_Config row is rendered as a second QR
                        // after the payment QR.
                        if (qrpath != "")
                        {
                            string pa = qrpath;
                            printqrpayment(pa);
                            RenderQR(writer);
                        }
                    }
                    // printstring is reset because its contents were already written. The trailing
                    // feeds and the cut must follow the QR codes, not repeat the bill.
                    printstring = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        printstring = printstring + "\n";
                    }

                    // ESC i cuts the paper after the trailing feeds. Preview text leaves it out.
                    if (!ShowFlag)
                        printstring = printstring + (char)27 + "i";
                    writer.Write(printstring.ToCharArray());
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = global.conn;
                    SqlDataReader rd = cmd.ExecuteReader();
                    try
                    {
                        while (rd.Read())
                        {
                            // The using block has already disposed the writer and with it the
                            // MemoryStream, but MemoryStream.ToArray still returns the buffered bytes
                            // after the stream is closed. The same bytes go once to every POS_Printer
                            // row with Flag 'B' for this machine. With no such row nothing is printed
                            // and the method still returns true.
                            Print(rd["Printer"].ToString(), mem.ToArray());
                        }
                    }
                    finally
                    {
                        rd.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(jac);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while building, querying or printing is shown to the user, and false
                // tells the caller nothing was completed.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        #endregion //BillPrintFormat25

        #region BillPrintFormat26
        /// <summary>
        /// Format 26 builds the same 42-column bill with percentage discount labels and paid and
        /// change lines, and without category or loyalty lines. When printing, it kicks the cash
        /// drawer before sending the bill. With ShowFlag set it returns the text for preview
        /// instead.
        /// </summary>
        private bool BillPrintFormat26(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo,
           DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
           bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
           double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
           string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason,
           string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable,
           string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                string jac = "";
                string printstring = "";
                double subtot = 0;
                MemoryStream mem = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(mem))
                {
                    if (!ShowFlag)
                        printstring = printstring + (char)27 + (char)64;
                    for (int i = 0; i <= billBefore; i++)
                    {
                        printstring = printstring + "\n";
                    }
                    if (!ShowFlag)
                        printstring = printstring + (char)27 + (char)97 + (char)1;
                    writer.Write(printstring.ToCharArray());
                    jac = printstring;
                    printstring = "";
                    RenderLogo(writer);
                    if (billstatus == "Q")
                    {
                        printstring = printstring + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        printstring = printstring + "***** Cancelled Bill *****\n";
                    }
                    if (ShowFlag)
                        printstring = printstring + global.objmain.getCompName() + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)16 + global.objmain.getCompName() + "\n";
                    if (ShowFlag)
                        printstring = printstring + Header + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)8 + Header + "\n";

                    printstring = printstring + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    printstring = printstring + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        printstring = printstring + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        printstring = printstring + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // With a GSTIN the guest block goes at the top, and address, phone and state
                    // print even when empty, as padded blank lines.
                    if (gstin != "")
                    {
                        printstring = printstring + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            printstring = printstring + "Company : " + companyname.PadRight(30) + "\n";
                        printstring = printstring + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        printstring = printstring + (GuestAddress2).PadRight(40) + "\n";
                        printstring = printstring + "Phone : " + guestPhone.PadRight(32) + "\n";
                        printstring = printstring + "GSTIN : " + gstin.PadRight(32) + "\n";
                        printstring = printstring + "State : " + statename.PadRight(32) + "\n";
                    }

                    printstring = printstring + "------------------------------------------\n";

                    printstring = printstring + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag)
                        printstring = printstring + "------------------------------------------\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)0 + "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            printstring = printstring + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) +
                                                             " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            printstring = printstring + (itemname[i].ToString().Substring(20)).PadRight(40) + "\n";
                        }
                        else
                            printstring = printstring + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) +
                                                         " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        if (variants[i].ToString() != "")
                            printstring = printstring + variants[i].ToString().PadRight(40) + "\n";
                        subtot = subtot + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }
                    printstring = printstring + "------------------------------------------\n";
                    if (ShowFlag)
                        printstring = printstring + "Sub Total                       " + subtot.ToString("0.00").PadLeft(10) + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)8 + "Sub Total                       " + subtot.ToString("0.00").PadLeft(10) + "\n";

                    string tempstr = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            // strdiscount holds the rate here, so "10" prints as "Discount 10%".
                            // Zero amounts are skipped.
                            tempstr = "Discount " + strdiscount[i].ToString() + "%";
                            printstring = printstring + tempstr.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            printstring = printstring + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    printstring = printstring + "------------------------------------------\n";
                    if (ShowFlag)
                        printstring = printstring + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)32 + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        printstring = printstring + "------------------------------------------\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)0 + "------------------------------------------\n";

                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            printstring = printstring + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            printstring = printstring + (char)27 + "!" + (char)16 + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }

                    // Change is shown only for a non-zero tender on a non-card bill, e.g. 500 -
                    // 432.50 = 67.50. If tender is below billamt, the value printed is negative.
                    if (tender != 0 && cardno == "")
                    {
                        printstring = printstring + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                        printstring = printstring + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        printstring = printstring + "------------------------------------------\n";
                    }
                    bool xarpymod = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        xarpymod = true;
                        printstring = printstring + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        printstring = printstring + "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (xarpymod)
                        printstring = printstring + "------------------------------------------\n";
                    if (gstin == "" & GuestName != "")
                    {
                        printstring = printstring + "Name : " + GuestName.PadRight(33) + "\n";
                        printstring = printstring + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        printstring = printstring + (GuestAddress2).PadRight(40) + "\n";
                        printstring = printstring + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printstring = printstring + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        printstring = printstring + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            printstring = printstring + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            printstring = printstring + "Refundable :         " + (depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            // Card balance less refundable deposit, e.g. 1000 - 200 = 800.00. A
                            // non-numeric cardbalance drops only this line, because the lines
                            // before it were already appended.
                            printstring = printstring + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        printstring = printstring + "\n";
                        printstring = printstring + "\n";
                        printstring = printstring + "                    Auth. Signature\n";
                    }
                    if (ShowFlag)
                        printstring = printstring + Footer + "\n";
                    else
                        printstring = printstring + (char)27 + "!" + (char)8 + Footer + "\n";

                    // The preview text is taken before the QR codes, trailing feeds and cut
                    // command, so the preview returns only the bill text.
                    jac = jac + printstring;
                    writer.Write(printstring.ToCharArray());

                    string qrpath = "";
                    string UpiId = "";
                    if (!ShowFlag)
                    {
                        DataSet ds2 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds2.Tables[0].Rows)
                        {
                            qrpath = dr["Merchant_Name"].ToString();
                            UpiId = dr["UPI_ID"].ToString();
                        }
                        if (UpiId != "" && qrpath != "")
                        {
                            string pa = "upi://pay?pa=" + UpiId + "&pn=" + Uri.EscapeDataString(qrpath) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(pa);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        DataSet ds2 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds2.Tables[0].Rows)
                        {
                            qrpath = dr["FURL"].ToString();
                        }
                        if (qrpath != "")
                        {
                            string pa = qrpath;
                            printqrpayment(pa);
                            RenderQR(writer);
                        }
                    }
                    printstring = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        printstring = printstring + "\n";
                    }

                    if (!ShowFlag)
                        printstring = printstring + (char)27 + "i";
                    writer.Write(printstring.ToCharArray());
                    writer.Flush();
                }
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    // The parameter is added once and serves both the drawer printer lookup and
                    // the print loop below.
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    // The drawer kick runs once per POS_Config row and is sent before the bill
                    // itself. For "LPT1" the drawer goes through the last matching bill printer,
                    // or "" if there is none, in mode "L". Any other D_Port value is passed as the
                    // port, in mode "C".
                    DataSet ds = global.GetDataset("Select D_Port from POS_Config", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["D_Port"].ToString() == "LPT1")
                        {
                            string printername = "";
                            cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                            cmd.Connection = global.conn;
                            SqlDataReader rd = cmd.ExecuteReader();
                            while (rd.Read())
                            {
                                printername = rd["Printer"].ToString();
                            }
                            rd.Dispose();
                            cmd.Dispose();
                            global.OpenDrawer(printername, "L");
                        }
                        else
                            global.OpenDrawer(dr["D_Port"].ToString(), "C");
                    }

                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Connection = global.conn;
                    SqlDataReader rs = cmd.ExecuteReader();
                    try
                    {
                        while (rs.Read())
                        {
                            Print(rs["Printer"].ToString(), mem.ToArray());
                        }
                    }
                    finally
                    {
                        rs.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(jac);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        #endregion //BillPrintFormat26
    }
}
