using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FrontOffice
{
    partial class FoodBillPrint
    {

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal. A null
        /// value becomes an empty literal instead of throwing.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the 42-column bill. With ShowFlag false, the text gets printer escape codes, QR
        /// codes and a cut, and the bytes go to every bill printer (Flag 'B') set up for this
        /// machine. With ShowFlag true, the plain text goes to Set_ReturnValue instead. itemname,
        /// itemqty, itemRate and variants are read by the same index, and so are
        /// strdiscount/dbldiscount and strtaxdesc/dbltax.
        /// </summary>
        private bool BillPrintFormat28(string Header, string Footer, int billBefore, int billAfter,
              string posName, string BillNo, DateTime dt,
                  string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                  bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax,
                  double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount,
                  ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
                  string guestPhone, string gstin, string state, string statename, string billstatus,string billremark,string billreason,string cardbalance,string cardno,string session,ArrayList variants,string compguest,double depositrefundable,string pax,
                   ArrayList paymode, ArrayList payamt,string KOT,string RoomNo,string companyname,string guestid,double totalbillamount)
        {
            try
            {
                string sReceipt = ""; string Rcpt = "";
                double itemTotal = 0;
                double itemAmount = 0;
                // Declared outside the using block. Disposing the BinaryWriter closes this stream,
                // but ToArray still returns its contents afterwards, and the printer step depends
                // on that.
                MemoryStream st = new MemoryStream();

                using (BinaryWriter BW = new BinaryWriter(st))
                {

                    if (ShowFlag == false)
                    {
                        // ESC @ resets the printer.
                        if (!ShowFlag) { Rcpt = Rcpt + ((char)0x1B).ToString() + ((char)0x40).ToString(); }
                    }
                    // Runs billBefore + 1 times, so billBefore = 2 feeds three blank lines. The
                    // billAfter loop below works the same way.
                    for (int i = 0; i <= billBefore; i++)
                        Rcpt = Rcpt + "\n";
                    // ESC a 1 centres the text. It is added only when printing.
                    if (!ShowFlag) Rcpt = Rcpt + ((char)27).ToString() + ((char)97).ToString() + ((char)1).ToString();



                    // The reset, leading feeds and centring code in Rcpt are written before the
                    // logo, so the logo follows them.
                    BW.Write(Rcpt.ToCharArray());
                    sReceipt = Rcpt;
                    Rcpt = "";
                    RenderLogo(BW);



                    // "Q" marks an NC bill and "C" a cancelled one. Both print the Comp. Guest
                    // reason further down, but only "Q" gets the signature space.
                    if (billstatus == "Q")
                    {
                        Rcpt = Rcpt + "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        Rcpt = Rcpt + "***** Cancelled Bill *****" + "\n";
                    }
                    // Header
                    if (ShowFlag) Rcpt = Rcpt + @global.objmain.getCompName() + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)16).ToString() + @global.objmain.getCompName() + "\n";
                    // The line above uses ESC ! 16 (double height) for the company name. ESC ! 8
                    // (emphasized) stays on through the column header until the ESC ! 0 before the
                    // next rule.
                    if (ShowFlag) Rcpt = Rcpt + Header + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)8).ToString() + Header + "\n";
                    // PadRight pads but never truncates. A bill number longer than 12 characters
                    // pushes "Cashier" to the right and past 42 columns.
                    Rcpt = Rcpt + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    // In a custom format, "/" is the current culture's date separator, so the
                    // printed separator follows the machine's regional settings.
                    Rcpt = Rcpt + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // postype "0" prints a table line and "3" a room line, and both take the
                    // number from tbl. Any other postype prints neither.
                    if (postype == "0") Rcpt = Rcpt + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) +"\n";
                    if (postype == "3") Rcpt = Rcpt + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    Rcpt = Rcpt + "------------------------------------------" + "\n";
                    itemTotal = 0;
                    // Column widths are name 20 + qty 3 + space + rate 7 + space + amount 10 = 42,
                    // matching the rule lines.
                    Rcpt = Rcpt + "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag) Rcpt = Rcpt + "------------------------------------------" + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)0).ToString() + "------------------------------------------" + "\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // A name over 20 characters is split: the first 20 fill the name column
                        // and the rest goes on its own line. For example, a 26-character name puts
                        // 6 characters on the second line.
                        if (itemname[i].ToString().Length>20)
                        {
                           Rcpt = Rcpt + itemname[i].ToString().Substring(0,20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                           Rcpt = Rcpt + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                           Rcpt = Rcpt + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        // itemTotal counts quantities, not money. The money total is itemAmount.
                        itemTotal = itemTotal + Convert.ToDouble(itemqty[i]);
                        // variants needs an entry for every item, otherwise this index throws and
                        // the whole print fails.
                        if (variants[i].ToString() != "") Rcpt = Rcpt + variants[i].ToString().PadRight(40) + "\n";
                        itemAmount = itemAmount + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }
                    Rcpt = Rcpt + "------------------------------------------" + "\n";
                    // The widths add up to 20 + 3 + 19 = 42. The emphasized mode set here also
                    // covers the discount and tax lines, up to the Gross Amount mode change.
                    if (ShowFlag) Rcpt = Rcpt + "Sub Total           " + itemTotal.ToString("0").PadLeft(3) + itemAmount.ToString("0.00").PadLeft(19) + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)8).ToString() + "Sub Total           " + itemTotal.ToString("0").PadLeft(3) + itemAmount.ToString("0.00").PadLeft(19) + "\n";

                    string st1 = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        // Zero-amount discounts are skipped. strdiscount holds the percentage and
                        // dbldiscount the amount, so "10" and 25 print as "Discount 10.00%" with
                        // 25.00 at the right edge.
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            st1 = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            Rcpt = Rcpt + st1.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }


                    }



                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Taxes with a zero amount are skipped.
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            Rcpt = Rcpt + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    Rcpt = Rcpt + "------------------------------------------" + "\n";
                    // On paper, ESC ! 32 doubles the character width, so label and amount shrink
                    // to 12 + 9 = 21 characters, the same printed width as 42 normal ones.
                    if (ShowFlag) Rcpt = Rcpt + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag) Rcpt = Rcpt + "------------------------------------------" + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)0).ToString() + "------------------------------------------" + "\n";
                    // A zero total hides this line. The ESC ! 16 set here stays on for the payment
                    // lines that follow.
                    if (totalbillamount != 0)
                    { if (ShowFlag) Rcpt = Rcpt + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n"; }
                    bool pm = false;
                    // Payment lines come from arpaymode and arpayamt, paired by index. pm adds the
                    // closing rule only when at least one line was printed.
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        pm = true;
                        Rcpt = Rcpt + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";

                    }
                    if (pm) Rcpt = Rcpt + "------------------------------------------" + "\n";
                    if (RoomNo != "") Rcpt = Rcpt + "Room No: " + RoomNo.PadRight(31) + "\n";
                    
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        
                        Rcpt = Rcpt + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "") Rcpt = Rcpt + billremark + "\n";
                   
                    if (cardno != "")
                    {
                        // Any failure here, such as cardbalance not parsing as a number, is
                        // swallowed. The Card No and Refundable lines already appended stay, and
                        // only the Balance line is lost.
                        try
                        {
                            Rcpt = Rcpt + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            Rcpt = Rcpt + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";

                            // The printed balance is the card balance less the refundable deposit:
                            // 500 and 100 print 400.00.
                            Rcpt = Rcpt + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {

                        }

                    }
                    if (billstatus == "Q")
                    {
                        Rcpt = Rcpt + "\n";
                        Rcpt = Rcpt + "\n";
                        Rcpt = Rcpt + "                    Auth. Signature\n";
                    }
                    bool loyactive = false;
                    // If several config rows exist, the last non-empty Loyality_Active wins. An
                    // empty value leaves loyalty off.
                    DataSet ds; ds = @global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "") loyactive = Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    double bal = 0;
                    if (loyactive)
                    {
                        // SUM over no rows gives NULL, which reads as an empty string and leaves
                        // bal at 0, so a guest with no transactions gets no loyalty block.
                        DataSet ds1; ds1 = @global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + SqlQuote(guestid) + "'", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") bal = Convert.ToDouble(dr[0]);
                        }
                    }
                    if (bal != 0)
                    {
                        Rcpt = Rcpt + "------------------------------------------" + "\n";
                        Rcpt = Rcpt + "Loyalty Balance Point:" + bal.ToString() + "\n";
                        Rcpt = Rcpt + "------------------------------------------" + "\n";
                    }
                    Rcpt = Rcpt + "KOT No:" + KOT + "\n";
                    DataSet ds2;

                    // The date uses the yyyy/MM/dd pattern with the culture's separator. Only
                    // flags "Z" and "S" print, and rows with other flags are ignored.
                    ds2 = @global.GetDataset(
                        "Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + SqlQuote(BillNo) + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'",
                        "tbl");
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        if (dr["Flag"].ToString() == "Z")
                            Rcpt = Rcpt + "Zomato Order No:" + dr["SOrder_No"].ToString() + "\n";
                        else if (dr["Flag"].ToString() == "S")
                            Rcpt = Rcpt + "Swiggy Order No:" + dr["SOrder_No"].ToString() + "\n";
                    }

                    if (ShowFlag) Rcpt = Rcpt + Footer + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)8).ToString() + Footer + "\n";
                    // The preview text is captured here, before the QR codes, trailing feeds and
                    // cut are added.
                    sReceipt = sReceipt + Rcpt;
                    BW.Write(Rcpt.ToCharArray());

                    string Merchant_Name = "";
                    string UPI_ID = "";
                    string paymenturl = "";
                    // The last config row's values win. Both Merchant_Name and UPI_ID must be
                    // non-empty for the UPI code.
                    if (!ShowFlag)
                    {
                        DataSet dsPrintUPI;
                        dsPrintUPI = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow drPrintUPI in dsPrintUPI.Tables[0].Rows)
                        {
                            Merchant_Name = drPrintUPI["Merchant_Name"].ToString();
                            UPI_ID = drPrintUPI["UPI_ID"].ToString();
                        }

                        if (UPI_ID != "" && Merchant_Name != "")
                        {
                            // The amount is billamt to two decimals, so 1234.5 gives am=1234.50.
                            String FinalUPI = "upi://pay?pa=" + UPI_ID + "&pn=" + Uri.EscapeDataString(Merchant_Name) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(FinalUPI);
                            RenderQR(BW);
                        }
                    }
                    // The FURL code does not depend on the UPI code, so a printed receipt can
                    // carry both, UPI first.
                    if (!ShowFlag)
                    {
                        DataSet dsPrintURL;
                        dsPrintURL = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow drPrintURL in dsPrintURL.Tables[0].Rows)
                        {
                            paymenturl = drPrintURL["FURL"].ToString();
                        }

                        if (paymenturl != "")
                        {
                            printqrpayment(paymenturl);
                            RenderQR(BW);
                        }
                    }

                    // Everything before this was already written, so Rcpt now only holds the
                    // trailing feeds and, on paper, the ESC i cut.
                    Rcpt = "";
                    for (int i = 0; i <= billAfter; i++)
                        Rcpt = Rcpt + "\n";
                    if (!ShowFlag) Rcpt = Rcpt + ((char)27).ToString() + "i";

                    BW.Write(Rcpt.ToCharArray());

                    BW.Flush();
                }//using(BinaryWriter)
                // Each matching printer row gets its own full copy of the same bytes. With no
                // matching row nothing prints, yet the method still returns true.
                if (!ShowFlag)
                {
                    SqlCommand objComm = new SqlCommand();
                    objComm.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";   //Bill Print Printer Name
                    objComm.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName() ?? "");
                    objComm.Connection = @global.conn;

                    SqlDataReader objDataRead;
                    objDataRead = objComm.ExecuteReader();
                    try
                    {
                        while (objDataRead.Read())
                        {
                            Print(objDataRead["Printer"].ToString(), st.ToArray());
                        }
                    }
                    finally
                    {
                        objDataRead.Dispose();
                        objComm.Dispose();
                    }
                }
                else
                {
                    // Preview mode never reads the printer table.
                    @global.objmain.Set_ReturnValue(sReceipt);
                }
                return true;

            }
            catch (Exception e)
            {
                // Any exception ends the method here with false. Copies already sent to earlier
                // printers stay printed.
                MessageBox.Show(e.Message.ToString(), "Print Error");
                return false;
            }

        }


        /// <summary>
        /// Same layout and rules as BillPrintFormat28, plus guest details. With a GSTIN they print
        /// in the header, and with only a guest name they print after the payments. Only the FURL
        /// QR code is printed, never a UPI one.
        /// </summary>
        private bool BillPrintFormat24(string Header, string Footer, int billBefore, int billAfter,
          string posName, string BillNo, DateTime dt,
              string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
              bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax,
              double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount,
              ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
              string guestPhone, string gstin, string state, string statename, string billstatus,string billremark,string billreason,string cardbalance,string cardno,string session,ArrayList variants,string compguest,double depositrefundable,string pax,
               ArrayList paymode, ArrayList payamt,string KOT,string RoomNo,string companyname,string guestid,double totalbillamount)
        {
            try
            {
                string sReceipt = ""; string Rcpt = "";
                double itemTotal = 0;
                double itemAmount = 0;
                MemoryStream st = new MemoryStream();

                using (BinaryWriter BW = new BinaryWriter(st))
                {

                    if (ShowFlag == false)
                    {
                        if (!ShowFlag) { Rcpt = Rcpt + ((char)0x1B).ToString() + ((char)0x40).ToString(); }
                    }
                    for (int i = 0; i <= billBefore; i++)
                        Rcpt = Rcpt + "\n";
                    if (!ShowFlag) Rcpt = Rcpt + ((char)27).ToString() + ((char)97).ToString() + ((char)1).ToString();
                    BW.Write(Rcpt.ToCharArray());
                    sReceipt = Rcpt;
                    Rcpt = "";



                    RenderLogo(BW);



                    if (billstatus == "Q")
                    {
                        Rcpt = Rcpt + "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        Rcpt = Rcpt + "***** Cancelled Bill *****" + "\n";
                    }
                    // Header
                    if (ShowFlag) Rcpt = Rcpt + @global.objmain.getCompName() + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)16).ToString() + @global.objmain.getCompName() + "\n";
                    if (ShowFlag) Rcpt = Rcpt + Header + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)8).ToString() + Header + "\n";
                    Rcpt = Rcpt + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    Rcpt = Rcpt + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0") Rcpt = Rcpt + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) +"\n";
                    if (postype == "3") Rcpt = Rcpt + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // With a GSTIN, Name and GSTIN always print here, and the other fields print
                    // only when non-empty.
                    if (gstin != "")
                    {
                        Rcpt = Rcpt + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "") Rcpt = Rcpt + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "") Rcpt = Rcpt + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "") Rcpt = Rcpt + GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone != "") Rcpt = Rcpt + "Phone : " + guestPhone.PadRight(32) + "\n";
                        Rcpt = Rcpt + "GSTIN : " + gstin.PadRight(32) + "\n";
                        if (statename != "") Rcpt = Rcpt + "State : " + statename.PadRight(32) + "\n";
                    }
                    Rcpt = Rcpt + "------------------------------------------" + "\n";
                    itemTotal = 0;
                    Rcpt = Rcpt + "Item Name           Qty    Rate     Amount" + "\n";
                    if (ShowFlag) Rcpt = Rcpt + "------------------------------------------" + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)0).ToString() + "------------------------------------------" + "\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names over 20 characters are split as in BillPrintFormat28.
                        if (itemname[i].ToString ().Length>20)
                           {
                           Rcpt = Rcpt + itemname[i].ToString().Substring(0,20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                              Rcpt = Rcpt + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                           }
                           else{
                              Rcpt = Rcpt + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                           } 
                        itemTotal = itemTotal + Convert.ToDouble(itemqty[i]);
                        // variants needs an entry for every item, otherwise the print fails.
                        if (variants[i].ToString() != "") Rcpt = Rcpt + variants[i].ToString().PadRight(40) + "\n";
                        itemAmount = itemAmount + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }
                    Rcpt = Rcpt + "------------------------------------------" + "\n";
                    if (ShowFlag) Rcpt = Rcpt + "Sub Total           " + itemTotal.ToString("0").PadLeft(3) + itemAmount.ToString("0.00").PadLeft(19) + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)8).ToString() + "Sub Total           " + itemTotal.ToString("0").PadLeft(3) + itemAmount.ToString("0.00").PadLeft(19) + "\n";

                    string st1 = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            st1 = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            Rcpt = Rcpt + st1.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }


                    }



                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            Rcpt = Rcpt + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    Rcpt = Rcpt + "------------------------------------------" + "\n";
                    if (ShowFlag) Rcpt = Rcpt + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag) Rcpt = Rcpt + "------------------------------------------" + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)0).ToString() + "------------------------------------------" + "\n";
                    if (totalbillamount != 0)
                    { if (ShowFlag) Rcpt = Rcpt + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n"; }
                    bool pm = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        pm = true;
                        Rcpt = Rcpt + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";

                    }
                    if (pm) Rcpt = Rcpt + "------------------------------------------" + "\n";
                    if (RoomNo != "") Rcpt = Rcpt + "Room No: " + RoomNo.PadRight(31) + "\n";
                    // Without a GSTIN, all four lines print even when address or phone is empty,
                    // which leaves blank padded lines.
                    if (gstin == "" && GuestName != "")
                    {
                        Rcpt = Rcpt + "Name : " + GuestName.PadRight(33) + "\n";
                        Rcpt = Rcpt + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        Rcpt = Rcpt + GuestAddress2.PadRight(40) + "\n";
                        Rcpt = Rcpt + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        Rcpt = Rcpt + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "") Rcpt = Rcpt + billremark + "\n";
                   
                    // Failures here are swallowed, and only the Balance line is lost.
                    if (cardno != "")
                    {
                        try
                        {
                            Rcpt = Rcpt + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            Rcpt = Rcpt + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";

                            Rcpt = Rcpt + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {

                        }

                    }
                    if (billstatus == "Q")
                    {
                        Rcpt = Rcpt + "\n";
                        Rcpt = Rcpt + "\n";
                        Rcpt = Rcpt + "                    Auth. Signature\n";
                    }
                    bool loyactive = false;
                    DataSet ds; ds = @global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "") loyactive = Convert.ToBoolean(dr["Loyality_Active"]);
                    }
                    double bal = 0;
                    if (loyactive)
                    {
                        // SUM over no rows gives NULL, which leaves bal at 0 and hides the loyalty
                        // block.
                        DataSet ds1; ds1 = @global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + SqlQuote(guestid) + "'", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") bal = Convert.ToDouble(dr[0]);
                        }
                    }
                    if (bal != 0)
                    {
                        Rcpt = Rcpt + "------------------------------------------" + "\n";
                        Rcpt = Rcpt + "Loyalty Balance Point:" + bal.ToString() + "\n";
                        Rcpt = Rcpt + "------------------------------------------" + "\n";
                    }
                    Rcpt = Rcpt + "KOT No:" + KOT + "\n";
                    DataSet ds2;

                    ds2 = @global.GetDataset(
                        "Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + SqlQuote(BillNo) + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'",
                        "tbl");
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        if (dr["Flag"].ToString() == "Z")
                            Rcpt = Rcpt + "Zomato Order No:" + dr["SOrder_No"].ToString() + "\n";
                        else if (dr["Flag"].ToString() == "S")
                            Rcpt = Rcpt + "Swiggy Order No:" + dr["SOrder_No"].ToString() + "\n";
                    }

                    if (ShowFlag) Rcpt = Rcpt + Footer + "\n"; else Rcpt = Rcpt + ((char)27).ToString() + "!" + ((char)8).ToString() + Footer + "\n";
                    // The preview text is captured before the QR code, trailing feeds and cut.
                    sReceipt = sReceipt + Rcpt;
                    BW.Write(Rcpt.ToCharArray());

                    string paymenturl = "";
                    // The last config row's FURL wins, and an empty value prints no QR code.
                    if (!ShowFlag)
                    {
                        DataSet dsPrintURL;
                        dsPrintURL = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow drPrintURL in dsPrintURL.Tables[0].Rows)
                        {
                            paymenturl = drPrintURL["FURL"].ToString();
                        }

                        if (paymenturl != "")
                        {
                            printqrpayment(paymenturl);
                            RenderQR(BW);
                        }
                    }

                    Rcpt = "";
                    for (int i = 0; i <= billAfter; i++)
                        Rcpt = Rcpt + "\n";
                    if (!ShowFlag) Rcpt = Rcpt + ((char)27).ToString() + "i";

                    BW.Write(Rcpt.ToCharArray());

                    BW.Flush();
                }//using(BinaryWriter)
                // Each bill printer set for this machine gets a full copy. With none, nothing
                // prints but the method returns true.
                if (!ShowFlag)
                {
                    SqlCommand objComm = new SqlCommand();
                    objComm.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";   //Bill Print Printer Name
                    objComm.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName() ?? "");
                    objComm.Connection = @global.conn;

                    SqlDataReader objDataRead;
                    objDataRead = objComm.ExecuteReader();
                    try
                    {
                        while (objDataRead.Read())
                        {
                            Print(objDataRead["Printer"].ToString(), st.ToArray());
                        }
                    }
                    finally
                    {
                        objDataRead.Dispose();
                        objComm.Dispose();
                    }
                }
                else
                {
                    @global.objmain.Set_ReturnValue(sReceipt);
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
