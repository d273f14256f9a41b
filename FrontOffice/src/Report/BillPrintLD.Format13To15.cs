using System;
using System.Linq;

using System.IO;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Builds one bill. When ShowFlag is false, it is built as ESC/POS bytes and sent to every
        /// bill printer (Flag 'B') set up for this machine. When ShowFlag is true, the plain text
        /// goes to Set_ReturnValue for preview instead. Returns false only after an exception has
        /// been shown in a message box. Finding no printer row still returns true. itemname,
        /// itemqty, itemRate and variants are read by the same index, so each must hold at least
        /// itemname.Count entries. Otherwise the index error reaches the outer catch and nothing is
        /// printed.
        /// </summary>
        private bool BillPrintFormat13(string Header, string Footer, int billBefore, int billAfter,
          string posName, string BillNo, DateTime dt, String time, string uid, System.Collections.ArrayList itemcode,
          System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty,
          Boolean ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax,
          Double billamt, String postype, String tbl, String stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, string RoomNo, string companyname)
        {
            try
            {
                string prn = "";
                string s = "";
                double sub_total = 0;

                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    // ESC @ resets the printer to its defaults, so modes left from an earlier job
                    // do not carry into this bill.
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                            s = s + Convert.ToChar(27) + Convert.ToChar(64);
                    }
                   
                    // This runs billBefore + 1 times: billBefore = 2 gives 3 blank lines, and
                    // billBefore = 0 still gives one.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        s = s + "\n";
                    }

                    // ESC a 1 selects centred alignment, which the printer keeps until it gets
                    // another ESC a. This method's text never sends one, so the whole bill is
                    // centred.
                    if (ShowFlag == false) s = s + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);

                    if (billstatus == "Q")
                    {
                        s = s + "***** NC Bill *****\n";
                    }

                    if (billstatus == "C")
                    {
                        s = s + "***** Cancelled Bill *****\n";
                    }
                    // ESC ! n sets the print mode until the next ESC !. A value of 16 prints the
                    // company name double height. The 8 on the header stays in force through the
                    // bill details and column heading, up to the ESC ! 0 before the item rows.
                    if (ShowFlag == true) { s = s + @global.objmain.getCompName() + "\n"; } else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(16) + @global.objmain.getCompName() + "\n"; }
                    if (ShowFlag == true) { s = s + Header + "\n"; } else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + Header + "\n"; }

                    s = s + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    // The "/" in this format is replaced by the current culture's date separator.
                    s = s + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // postype "0" prints Table and "3" prints Room. Any other value prints neither
                    // line.
                    if (postype == "0") s = s + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") s = s + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // With a GSTIN, the full guest block, including company, GSTIN and state, is
                    // printed here. Without one, a shorter block is printed after the payments,
                    // and only if GuestName is set. The two blocks never both appear.
                    if (gstin != "")
                    {
                        s = s + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            s = s + "Company : " + companyname.PadRight(30) + "\n";
                        s = s + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s = s + GuestAddress2.PadRight(40) + "\n";
                        s = s + "Phone : " + guestPhone.PadRight(32) + "\n";
                        s = s + "GSTIN : " + gstin.PadRight(32) + "\n";
                        s = s + "State : " + statename.PadRight(32) + "\n";
                    }
                    s = s + "------------------------------------------\n";
                    s = s + "Item Name           Qty    Rate     Amount\n";
                    // ESC ! 0 returns to normal print for the item rows.
                    if (ShowFlag == true) { s = s + "------------------------------------------\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(0) + "------------------------------------------\n"; }

                    // Each row is 20 + 3 + 1 + 7 + 1 + 10 = 42 characters, matching the ruler.
                    // Names longer than 20 characters carry the rest onto a second line. PadLeft
                    // and PadRight never truncate, so a quantity over 3 characters or a rate over
                    // 7 (e.g. 10000.00) widens the row past 42 columns.
                    for (int a = 0; a <= itemname.Count - 1; a++)
                    {
                        if (itemname[a].ToString().Length > 20)
                        {
                            s = s + itemname[a].ToString().Substring(0, 20) + itemqty[a].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";
                            s = s + itemname[a].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            s = s + itemname[a].ToString().PadRight(20) + itemqty[a].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";
                        if (variants[a].ToString() != "")
                            s = s + variants[a].ToString().PadRight(40) + "\n";
                        // sub_total is the unrounded sum of qty × rate, e.g. 2 × 12.50 + 1 × 30 =
                        // 55.00. Discounts and taxes are printed under it but not subtracted from
                        // it.
                        sub_total = sub_total + (Convert.ToDouble(itemqty[a]) * Convert.ToDouble(itemRate[a]));
                    }

                    s = s + "------------------------------------------\n";

                    // The emphasis set here stays on for the discount and tax lines below, up to
                    // the Gross Amount line.
                    if (ShowFlag == true) { s = s + "Sub Total                       " + sub_total.ToString("0.00").PadLeft(10) + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + "Sub Total                       " + sub_total.ToString("0.00").PadLeft(10) + "\n"; }

                    string txtdetail = "";

                    //Discount
                    for (int t = 0; t <= strdiscount.Count - 1; t++)
                    {
                        // Zero discounts are skipped. In this format the label is always
                        // "Discount", and strdiscount only sets how many entries of dbldiscount
                        // are read, so dbldiscount needs at least that many.
                        if (Convert.ToDouble(dbldiscount[t]) != 0)
                        {
                            txtdetail = "Discount ";
                            s = s + txtdetail.PadRight(32) + Convert.ToDouble(dbldiscount[t]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    //Tax Print
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Zero taxes are left off. dbltax is indexed alongside strtaxdesc and must
                        // be at least as long.
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            s = s + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    s = s + "------------------------------------------\n";

                    // ESC ! 32 prints double width, so the printer line is cut to 12 + 9 = 21
                    // characters, which fill the same 42 columns as the ruler. The preview keeps
                    // 32 + 10. billamt is printed as given and is not checked against the sub
                    // total, discounts and taxes.
                    if (ShowFlag == true) { s = s + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(32) + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n"; }

                    // Drops double width so the payment lines are back at 42 normal columns.
                    if (ShowFlag == true) { s = s + "------------------------------------------\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(0) + "------------------------------------------\n"; }

                    bool found = false;

                    // Payment lines pair arpaymode and arpayamt by index. The closing ruler is
                    // printed only when at least one payment line was written.
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        found = true;
                        s = s + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        s = s + "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (found == true)
                        s = s + "------------------------------------------\n";

                    // Reached only for bills without a GSTIN, so company and state are not printed
                    // here.
                    if (gstin == "" && GuestName != "")
                    {
                        s = s + "Name : " + GuestName.PadRight(33) + "\n";
                        s = s + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s = s + GuestAddress2.PadRight(40) + "\n";
                        s = s + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    // NC ("Q") and cancelled ("C") bills both carry the reason. Only NC bills also
                    // get the signature space below.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        s = s + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        s = s + billremark + "\n";
                    if (cardno != "")
                    {
                        try
                        {
                            s = s + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            s = s + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            s = s + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }

                    // Two blank lines leave room for a handwritten signature on NC bills.
                    if (billstatus == "Q")
                    {
                        s = s + "\n";
                        s = s + "\n";
                        s = s + "                    Auth. Signature\n";
                    }

                    if (ShowFlag == true) { s = s + Footer + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + Footer + "\n"; }

                    // The preview text is taken here, so it never holds QR data, the trailing feed
                    // or the cut.
                    prn = s;

                    // The bill text goes into the buffer before any QR code, so the QR images
                    // print below the footer and above the trailing feed and cut.
                    writer.Write(s.ToCharArray());

                    string MerchantName = "";
                    string UPIID = "";
                    if (!ShowFlag)
                    {
                        // Only the last row of POS_Config is used. With no rows, or either value
                        // empty, no payment QR is printed.
                        DataSet ds = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            MerchantName = row["Merchant_Name"].ToString();
                            UPIID = row["UPI_ID"].ToString();
                        }
                        if (UPIID != "" && MerchantName != "")
                        {
                            // The link carries billamt to two places, so the payer's app opens
                            // with the gross amount filled in.
                            string merchantpa = "upi://pay?pa=" + UPIID + "&pn=" + Uri.EscapeDataString(MerchantName) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            printqrpayment(merchantpa);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        // The variable MerchantName is reused here for FURL. An empty FURL in the
                        // last row skips the feedback QR.
                        DataSet ds = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            MerchantName = row["FURL"].ToString();
                        }
                        if (MerchantName != "")
                        {
                            string merchantpa = MerchantName;

                            printqrpayment(merchantpa);
                            RenderQR(writer);
                        }
                    }

                    s = "";

                    // As at the top, billAfter + 1 feed lines are added, e.g. billAfter = 3 gives
                    // 4.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        s = s + "\n";
                    }

                    // The cut (ESC i) follows the feed lines, so it falls below the last QR code
                    // rather than through it.
                    if (ShowFlag == false) s = s + Convert.ToChar(27) + Convert.ToChar(105);

                    writer.Write(s.ToCharArray());
                    writer.Flush();
                }

                // Printers come from POS_Printer rows with Flag 'B' and this machine's name. With
                // no such row the bill is built but goes nowhere.
                if (ShowFlag == false)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr1 = cmd.ExecuteReader();

                    try
                    {
                        while (dr1.Read())
                        {
                            // Every matching printer row gets the same byte buffer. Disposing the
                            // writer has already closed m, but MemoryStream.ToArray still returns the
                            // contents of a closed stream.
                            Print(dr1["Printer"].ToString(),
                                  m.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    @global.objmain.Set_ReturnValue(prn);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Same layout as BillPrintFormat13, with two differences. The Room/Pax/Stw line is printed
        /// for every postype. Each discount line shows its rate from strdiscount followed by "%".
        /// </summary>
        private bool BillPrintFormat14(string Header, string Footer, int billBefore, int billAfter,
          string posName, string BillNo, DateTime dt, String time, string uid, System.Collections.ArrayList itemcode,
          System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty,
          Boolean ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax,
          Double billamt, String postype, String tbl, String stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, string RoomNo, string companyname)
        {
            try
            {
                string prn = "";
                string s = "";
                double sub_total = 0;

                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                            s = s + Convert.ToChar(27) + Convert.ToChar(64);
                    }

                    for (int i = 0; i <= billBefore; i++)
                    {
                        s = s + "\n";
                    }

                    if (ShowFlag == false) s = s + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);

                    if (billstatus == "Q")
                    {
                        s = s + "***** NC Bill *****\n";
                    }

                    if (billstatus == "C")
                    {
                        s = s + "***** Cancelled Bill *****\n";
                    }
                    if (ShowFlag == true) { s = s + @global.objmain.getCompName() + "\n"; } else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(16) + @global.objmain.getCompName() + "\n"; }
                    if (ShowFlag == true) { s = s + Header + "\n"; } else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + Header + "\n"; }

                    s = s + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    s = s + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // Printed whatever postype is, so tbl is always labelled Room in this format.
                    s = s + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (gstin != "")
                    {
                        s = s + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            s = s + "Company : " + companyname.PadRight(30) + "\n";
                        s = s + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s = s + GuestAddress2.PadRight(40) + "\n";
                        s = s + "Phone : " + guestPhone.PadRight(32) + "\n";
                        s = s + "GSTIN : " + gstin.PadRight(32) + "\n";
                        s = s + "State : " + statename.PadRight(32) + "\n";
                    }
                    s = s + "------------------------------------------\n";
                    s = s + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true) { s = s + "------------------------------------------\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(0) + "------------------------------------------\n"; }

                    // Rows are 42 characters as in BillPrintFormat13. Longer names wrap after 20
                    // characters, and wide values push past the ruler.
                    for (int a = 0; a <= itemname.Count - 1; a++)
                    {
                        if (itemname[a].ToString().Length > 20)
                        {
                            s = s + itemname[a].ToString().Substring(0, 20) + itemqty[a].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";
                            s = s + itemname[a].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            s = s + itemname[a].ToString().PadRight(20) + itemqty[a].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";
                        if (variants[a].ToString() != "")
                            s = s + variants[a].ToString().PadRight(40) + "\n";
                        sub_total = sub_total + (Convert.ToDouble(itemqty[a]) * Convert.ToDouble(itemRate[a]));
                    }

                    s = s + "------------------------------------------\n";

                    if (ShowFlag == true) { s = s + "Sub Total                       " + sub_total.ToString("0.00").PadLeft(10) + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + "Sub Total                       " + sub_total.ToString("0.00").PadLeft(10) + "\n"; }

                    string txtdetail = "";

                    //Discount
                    for (int t = 0; t <= strdiscount.Count - 1; t++)
                    {
                        if (Convert.ToDouble(dbldiscount[t]) != 0)
                        {
                            // The rate comes from strdiscount, e.g. 10 gives "Discount 10%".
                            // dbldiscount must have at least as many entries as strdiscount.
                            txtdetail = "Discount " + strdiscount[t].ToString() + "%";
                            s = s + txtdetail.PadRight(32) + Convert.ToDouble(dbldiscount[t]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    //Tax Print
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            s = s + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    s = s + "------------------------------------------\n";

                    // As in BillPrintFormat13: 12 + 9 double-width characters span the 42-column
                    // ruler.
                    if (ShowFlag == true) { s = s + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(32) + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n"; }

                    if (ShowFlag == true) { s = s + "------------------------------------------\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(0) + "------------------------------------------\n"; }

                    bool found = false;

                    // arpaymode and arpayamt are paired by index. The ruler follows only if a
                    // payment line was written.
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        found = true;
                        s = s + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        s = s + "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (found == true)
                        s = s + "------------------------------------------\n";

                    if (gstin == "" && GuestName != "")
                    {
                        s = s + "Name : " + GuestName.PadRight(33) + "\n";
                        s = s + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s = s + GuestAddress2.PadRight(40) + "\n";
                        s = s + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    if (billstatus == "Q" || billstatus == "C")
                    {
                        s = s + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        s = s + billremark + "\n";
                    if (cardno != "")
                    {
                        // A non-numeric cardbalance drops only the Balance line; the lines already
                        // added stay.
                        try
                        {
                            s = s + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            s = s + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            s = s + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }

                    if (billstatus == "Q")
                    {
                        s = s + "\n";
                        s = s + "\n";
                        s = s + "                    Auth. Signature\n";
                    }

                    if (ShowFlag == true) { s = s + Footer + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + Footer + "\n"; }

                    prn = s;

                    writer.Write(s.ToCharArray());

                    string MerchantName = "";
                    string UPIID = "";
                    if (!ShowFlag)
                    {
                        // Only the last POS_Config row counts. Without both values no payment QR
                        // is printed.
                        DataSet ds = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            MerchantName = row["Merchant_Name"].ToString();
                            UPIID = row["UPI_ID"].ToString();
                        }
                        if (UPIID != "" && MerchantName != "")
                        {
                            string merchantpa = "upi://pay?pa=" + UPIID + "&pn=" + Uri.EscapeDataString(MerchantName) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            printqrpayment(merchantpa);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        DataSet ds = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            MerchantName = row["FURL"].ToString();
                        }
                        if (MerchantName != "")
                        {
                            string merchantpa = MerchantName;

                            printqrpayment(merchantpa);
                            RenderQR(writer);
                        }
                    }

                    s = "";

                    for (int i = 0; i <= billAfter; i++)
                    {
                        s = s + "\n";
                    }

                    if (ShowFlag == false) s = s + Convert.ToChar(27) + Convert.ToChar(105);

                    writer.Write(s.ToCharArray());
                    writer.Flush();
                }

                if (ShowFlag == false)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr1 = cmd.ExecuteReader();

                    try
                    {
                        while (dr1.Read())
                        {
                            // The closed MemoryStream still yields its bytes through ToArray. Each
                            // bill printer gets the same buffer.
                            Print(dr1["Printer"].ToString(),
                                  m.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    @global.objmain.Set_ReturnValue(prn);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Same layout as BillPrintFormat13, except that the date line carries no time and each
        /// discount line shows its rate from strdiscount followed by "%".
        /// </summary>
        private bool BillPrintFormat15(string Header, string Footer, int billBefore, int billAfter,
          string posName, string BillNo, DateTime dt, String time, string uid, System.Collections.ArrayList itemcode,
          System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty,
          Boolean ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax,
          Double billamt, String postype, String tbl, String stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, System.Collections.ArrayList paymode, System.Collections.ArrayList payamt, string RoomNo, string companyname)
        {
            try
            {
                string prn = "";
                string s = "";
                double sub_total = 0;

                MemoryStream m = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(m))
                {
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                            s = s + Convert.ToChar(27) + Convert.ToChar(64);
                    }

                    for (int i = 0; i <= billBefore; i++)
                    {
                        s = s + "\n";
                    }

                    if (ShowFlag == false) s = s + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);

                    if (billstatus == "Q")
                    {
                        s = s + "***** NC Bill *****\n";
                    }

                    if (billstatus == "C")
                    {
                        s = s + "***** Cancelled Bill *****\n";
                    }
                    if (ShowFlag == true) { s = s + @global.objmain.getCompName() + "\n"; } else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(16) + @global.objmain.getCompName() + "\n"; }
                    if (ShowFlag == true) { s = s + Header + "\n"; } else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + Header + "\n"; }

                    s = s + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    // Date only; this format prints no time. The "/" follows the current culture's
                    // date separator.
                    s = s + "Date    : " + dt.ToString("dd/MM/yyyy").PadRight(30) + "\n";
                    if (postype == "0") s = s + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") s = s + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        s = s + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            s = s + "Company : " + companyname.PadRight(30) + "\n";
                        s = s + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s = s + GuestAddress2.PadRight(40) + "\n";
                        s = s + "Phone : " + guestPhone.PadRight(32) + "\n";
                        s = s + "GSTIN : " + gstin.PadRight(32) + "\n";
                        s = s + "State : " + statename.PadRight(32) + "\n";
                    }
                    s = s + "------------------------------------------\n";
                    s = s + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true) { s = s + "------------------------------------------\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(0) + "------------------------------------------\n"; }

                    // Rows are 42 characters as in BillPrintFormat13. Longer names wrap after 20
                    // characters, and wide values push past the ruler.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            s = s + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            s = s + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            s = s + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        if ( variants[i].ToString() !="")
                            s = s + variants[i].ToString().PadRight(40) + "\n";
                        sub_total = sub_total + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }

                    s = s + "------------------------------------------\n";

                    if (ShowFlag == true) { s = s + "Sub Total                       " + sub_total.ToString("0.00").PadLeft(10) + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + "Sub Total                       " + sub_total.ToString("0.00").PadLeft(10) + "\n"; }

                    string txtdetail = "";

                    //Discount
                    for (int t = 0; t <= strdiscount.Count - 1; t++)
                    {
                        if (Convert.ToDouble(dbldiscount[t]) != 0)
                        {
                            // The rate comes from strdiscount, e.g. 5 gives "Discount 5%".
                            // Zero-amount discounts are skipped.
                            txtdetail = "Discount " + strdiscount[t].ToString() + "%";
                            s = s + txtdetail.PadRight(32) + Convert.ToDouble(dbldiscount[t]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    //Tax Print
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            s = s + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    s = s + "------------------------------------------\n";

                    // ESC ! 32 doubles the width, so 12 + 9 characters fill the 42-column ruler.
                    if (ShowFlag == true) { s = s + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(32) + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n"; }

                    if (ShowFlag == true) { s = s + "------------------------------------------\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(0) + "------------------------------------------\n"; }

                    bool found = false;

                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        found = true;
                        s = s + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        s = s + "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (found == true)
                        s = s + "------------------------------------------\n";

                    if (gstin == "" && GuestName != "")
                    {
                        s = s + "Name : " + GuestName.PadRight(33) + "\n";
                        s = s + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        s = s + GuestAddress2.PadRight(40) + "\n";
                        s = s + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    if (billstatus == "Q" || billstatus == "C")
                    {
                        s = s + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        s = s + billremark + "\n";
                    // A non-numeric cardbalance drops only the Balance line; the lines already
                    // added stay.
                    if (cardno != "")
                    {
                        try
                        {
                            s = s + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            s = s + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            s = s + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }

                    if (billstatus == "Q")
                    {
                        s = s + "\n";
                        s = s + "\n";
                        s = s + "                    Auth. Signature\n";
                    }

                    if (ShowFlag == true) { s = s + Footer + "\n"; }
                    else { s = s + Convert.ToChar(27) + Convert.ToChar(33) + Convert.ToChar(8) + Footer + "\n"; }

                    prn = s;

                    writer.Write(s.ToCharArray());

                    string MerchantName = "";
                    string UPIID = "";
                    if (!ShowFlag)
                    {
                        // Only the last POS_Config row counts. Without both values no payment QR
                        // is printed.
                        DataSet ds = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            MerchantName = row["Merchant_Name"].ToString();
                            UPIID = row["UPI_ID"].ToString();
                        }
                        if (UPIID != "" && MerchantName != "")
                        {
                            string merchantpa = "upi://pay?pa=" + UPIID + "&pn=" + Uri.EscapeDataString(MerchantName) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            printqrpayment(merchantpa);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        DataSet ds = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            MerchantName = row["FURL"].ToString();
                        }
                        if (MerchantName != "")
                        {
                            string merchantpa = MerchantName;

                            printqrpayment(merchantpa);
                            RenderQR(writer);
                        }
                    }

                    s = "";

                    for (int i = 0; i <= billAfter; i++)
                    {
                        s = s + "\n";
                    }

                    // The cut follows the feed lines, below any QR code.
                    if (ShowFlag == false) s = s + Convert.ToChar(27) + Convert.ToChar(105);

                    writer.Write(s.ToCharArray());
                    writer.Flush();
                }

                if (ShowFlag == false)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr1 = cmd.ExecuteReader();

                    try
                    {
                        while (dr1.Read())
                        {
                            Print(dr1["Printer"].ToString(),
                                  m.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    @global.objmain.Set_ReturnValue(prn);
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
