using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Net.Http;
using System.Drawing;

namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Builds a 32-column bill. When ShowFlag is false it adds ESC/POS control codes and sends
        /// the bytes to every bill printer set up for this machine; when it is true it returns the
        /// plain text as preview. Returns false after showing any error.
        /// </summary>
        bool BillPrintFormat7(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt,
            string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,string billstatus,string billremark,string billreason,string RoomNo)
        {
            try
            {
                string printfile = "";
                double amt = 0;
                MemoryStream ms = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    #region Header
                    #region Logo
                    if (!ShowFlag)
                    {


                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer to its default modes before the bill.
                            printfile += Convert.ToChar(0x1B).ToString() + Convert.ToChar(0x40).ToString();
                        }
                    }

                    // The loop runs billBefore + 1 times, so 0 still feeds one blank line and a
                    // negative value feeds none.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        printfile += "\n";
                    }
                    // ESC a 1 centres the lines that follow.
                    if (!ShowFlag)  printfile += Convert.ToChar(0x1B).ToString() + Convert.ToChar(0x61).ToString() + Convert.ToChar(1) + "\n";


                   

                    #endregion
                    if (billstatus == "Q") printfile = printfile + "NC Bill\n";
                    if (billstatus == "C") printfile = printfile + "Cancelled Bill\n";
                    // ESC ! n sets the print mode: 16 is double height, 8 is emphasised, 0 is
                    // normal.
                    if (ShowFlag) printfile = printfile + @global.objmain.getCompName() + "\n";
                    else printfile = printfile + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(16).ToString() + @global.objmain.getCompName() + "\n";


                    if (ShowFlag) printfile = printfile + Header + "\n";
                    else printfile = printfile + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";
                    // 9 + 10 + 6 + 7 = 32 columns, the width of this format.
                    printfile = printfile + "Bill No: " + BillNo.PadRight(10) + " UID: " + uid.PadRight(7) + "\n"; 
                    printfile = printfile + "Date   : " + Convert.ToDateTime(dt).ToString("dd/MM/yyyy") + " Time: " + time.PadRight(6) + "\n";

                    // Only postype "0" (table) and "3" (room) print this line; other types omit
                    // it.
                    if (postype ==  "0") printfile = printfile + "Table  : " + tbl.PadRight(10) + " Stw: " + stw.PadRight(7) + "\n";
                    if (postype == "3") printfile = printfile + "Room  : " + tbl.PadRight(10) + " Stw: " + stw.PadRight(7) + "\n";

                    printfile = printfile + "--------------------------------\n";
                    #endregion
                    #region Items

                    printfile = printfile + "Item Name            Qty  Amount\n";

                    if (ShowFlag)  printfile = printfile + "--------------------------------\n";
                    else printfile = printfile + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(0x0).ToString() + "--------------------------------\n";

                    // itemname drives the loop, so itemqty and itemRate must hold at least as many
                    // entries at the same indexes.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // Names over 20 characters print their first 20 on the item line and the
                        // rest on the next line. A 45-character name leaves 25 characters for that
                        // second line.
                        if (itemname[i].ToString().Length > 20)
                        {
                            // 20 + 4 + 8 = 32 columns. The amount is rate times quantity, e.g.
                            // 120.50 x 2 = 241.00.
                            printfile = printfile + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(4) + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8) + "\n";
                            printfile = printfile + itemname[i].ToString().Substring(20).PadRight(32) + "\n";
                        }
                        else printfile = printfile + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(4) + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8) + "\n";
                        // amt sums the item amounts before discount and tax. The Gross Amount line
                        // prints billamt instead and does not use this sum.
                        amt = amt + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));

                    }

                    printfile = printfile + "--------------------------------\n";
                    if (ShowFlag) printfile = printfile + "Sub Total             " + Convert.ToDouble(amt).ToString("0.00").PadLeft(10) + "\n";
                    else printfile = printfile + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total             " + Convert.ToDouble(amt).ToString("0.00").PadLeft(10) + "\n";



                    #endregion
                    #region Total
                    string discper;
                    discper = "";
                    // strdiscount holds the percentage as text and dbldiscount the amount at the
                    // same index. Entries with a zero amount are not printed.
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            discper = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            printfile = printfile + discper.PadRight(22) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Tax lines with a zero amount are skipped; strtaxdesc and dbltax are read
                        // at the same index.
                        if (Convert.ToDouble(dbltax[i]) != 0) printfile = printfile + strtaxdesc[i].ToString().PadRight(22) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    printfile = printfile + "--------------------------------\n";
                    if (ShowFlag) printfile = printfile + "Gross Amount".PadRight(22) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(10) + "\n";
                    else printfile = printfile + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(16).ToString() + "Gross Amount".PadRight(22) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(10) + "\n";
                    printfile = printfile + "--------------------------------\n";


                    // With no tender the paid and return lines are left out. The return is tender
                    // - billamt, e.g. 500 - 432.50 = 67.50, and it prints negative if the tender
                    // is short.
                    if (tender != 0)
                    {
                        printfile = printfile + "Paid Amount".PadRight(21) + tender.ToString("0.00").PadLeft(10) + "\n";
                        printfile = printfile + "Return Amount".PadRight(21) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        printfile = printfile + "--------------------------------\n";

                    }



                    if (RoomNo != "") printfile = printfile + "Room No: " + RoomNo.PadRight(31) + "\n";

                    if (GuestName != "")
                    {
                        printfile = printfile + "Name: " + GuestName.PadRight(26) + "\n";
                        if (GuestAddress1 != "")   printfile = printfile + "Address: " + GuestAddress1.PadRight(23) + "\n";
                        if (GuestAddress2 != "")   printfile = printfile + GuestAddress2.PadRight(23) + "\n";
                        if (guestPhone != "")  printfile = printfile + "Phone: " + guestPhone.PadRight(26) + "\n";
                        if (gstin != "")  printfile = printfile + "GSTIN: " + gstin.PadRight(26) + "\n";
                    }

                    // NC and cancelled bills print the reason and never the remark; other bills
                    // print the remark only when it is set.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printfile = printfile + billreason + "\n";
                    }
                    else
                    {
                        if (billremark != "")
                            printfile = printfile + billremark + "\n";
                    }

                    if (billstatus == "Q")
                    {
                        printfile = printfile + "\n";
                        printfile = printfile + "\n";
                        printfile = printfile + "              Auth. Signature\n";
                    }








                    if (ShowFlag) printfile = printfile + Footer + "\n";
                    else printfile = printfile + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        printfile = printfile + "\n";
                    }
                    // ESC i cuts the paper after the trailing feed lines.
                    if (!ShowFlag) printfile = printfile + Convert.ToChar(0x1B).ToString() + "i";
                    #endregion
                    writer.Write(printfile.ToCharArray());
                    writer.Flush();
                }

                // Each configured bill printer gets its own copy. If no printer row matches,
                // nothing is printed and the method still returns true.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), ms.ToArray());

                        }
                    }
                    finally
                    {
                        dr.Dispose(); cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(printfile);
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
        /// Builds a 42-column bill with rate, variants, payment lines, card, loyalty, KOT and
        /// delivery order details. On a printer it can also add a UPI QR and a second QR from FURL.
        /// </summary>
        bool BillPrintFormat8(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt,
            string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,string billstatus,string billremark, string billreason, 
            string cardbalance, string cardno,string session,ArrayList variants, string compguest, double depositrefundable,string pax, ArrayList paymode, ArrayList payamt,string KOT, string RoomNo,string companyname,string guestid,double totalbillamount)
        {
            try
            {
                string printfile = "";
                string printfileqr = "";
                double amt = 0;
                MemoryStream ms = new MemoryStream();
                // The using block closes ms when the writer is disposed, but MemoryStream.ToArray
                // still returns the bytes after close, so the printer loop below can read ms.
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    #region Header
                    #region Logo
                    if (!ShowFlag)
                    {


                        if (!ShowFlag)
                        {
                            printfileqr += Convert.ToChar(0x1B).ToString() + Convert.ToChar(0x40).ToString();
                        }
                    }

                    for (int i = 0; i <= billBefore; i++)
                    {
                        printfileqr += "\n";
                    }
                    // The centring code is added here only when printing.
                    if (!ShowFlag) printfileqr +=  Convert.ToChar(0x1B).ToString() + Convert.ToChar(0x61).ToString() + Convert.ToChar(1);
                    // The init and centring codes in printfileqr are written before the logo, so
                    // the logo follows them.
                    writer.Write(printfileqr.ToCharArray());
                    printfile = printfileqr;
                    printfileqr = "";
                    RenderLogo(writer);

                    #endregion
                    if (billstatus == "Q")
                    {
                        printfileqr = printfileqr + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        printfileqr = printfileqr + "***** Cancelled Bill *****\n";
                    }
                    if (ShowFlag) printfileqr = printfileqr + @global.objmain.getCompName() + "\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(16).ToString() + @global.objmain.getCompName() + "\n";
                    if (ShowFlag) printfileqr = printfileqr + Header + "\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";
                    // 10 + 12 + 10 + 10 = 42 columns.
                    printfileqr = printfileqr + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    printfileqr = printfileqr + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";

                    if (postype ==  "0") printfileqr = printfileqr + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") printfileqr = printfileqr + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // With a GSTIN the guest block is printed here under the header. Without one
                    // it is printed further down, only when a name is set.
                    if (gstin != "")
                    {
                        printfileqr = printfileqr + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "") printfileqr = printfileqr + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "") printfileqr = printfileqr + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "") printfileqr = printfileqr + GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone != "") printfileqr = printfileqr + "Phone : " + guestPhone.PadRight(32) + "\n";
                        printfileqr = printfileqr + "GSTIN : " + gstin.PadRight(32) + "\n";
                        if (statename != "") printfileqr = printfileqr + "State : " + statename.PadRight(32) + "\n";
                    }

                    printfileqr = printfileqr + "------------------------------------------\n";
                    #endregion
                    #region Items
                    double qty = 0;
                    printfileqr = printfileqr + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag) printfileqr = printfileqr + "------------------------------------------\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(0x0).ToString() + "------------------------------------------\n";

                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            // 20 + 3 + 1 + 7 + 1 + 10 = 42 columns; variants must hold an entry
                            // for every item index.
                            printfileqr = printfileqr + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            printfileqr = printfileqr + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else printfileqr = printfileqr + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        qty = qty + Convert.ToDouble(itemqty[i]);
                        if (variants[i].ToString() != "") printfileqr = printfileqr + variants[i].ToString().PadRight(40) + "\n";
                        amt = amt + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));

                    }

                    printfileqr = printfileqr + "------------------------------------------\n";
                    // 20 + 3 + 19 = 42. The quantity total is rounded to a whole number, e.g. 2.5
                    // prints as 3 or 2 depending on rounding.
                    if (ShowFlag) printfileqr = printfileqr + "Sub Total           " + qty.ToString("0").PadLeft(3) + amt.ToString("0.00").PadLeft(19) + "\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + amt.ToString("0.00").PadLeft(19) + "\n";



                    #endregion
                    #region Total
                    string discper;
                    discper = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            discper = "Discount " + Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                            printfileqr = printfileqr + discper.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0) printfileqr = printfileqr + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    printfileqr = printfileqr + "------------------------------------------\n";
                    if (ShowFlag) printfileqr = printfileqr + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag) printfileqr = printfileqr + "------------------------------------------\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(0x0).ToString() + "------------------------------------------\n";
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag) printfileqr = printfileqr + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                    // found makes sure the rule under the payment lines is printed only when at
                    // least one payment line was printed.
                    bool found = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        found = true;

                        printfileqr = printfileqr + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (found) printfileqr = printfileqr + "------------------------------------------\n";
                    if (RoomNo != "") printfileqr = printfileqr + "Room No: " + RoomNo.PadRight(31) + "\n";
                    // Unlike the GSTIN block, this one prints the address and phone lines even
                    // when they are empty.
                    if (gstin == "" && GuestName != "")
                    {
                        printfileqr = printfileqr + "Name : " + GuestName.PadRight(33) + "\n";
                        printfileqr = printfileqr + "Address : " + GuestAddress1.PadRight(30) + "\n"; 
                        printfileqr = printfileqr + GuestAddress2.PadRight(40) + "\n";
                        printfileqr = printfileqr + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }


                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printfileqr = printfileqr + "Comp. Guest: " + billreason + "\n";
                    }
                    if (billremark != "")
                        printfileqr = printfileqr + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            printfileqr = printfileqr + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            printfileqr = printfileqr + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            // The printed balance is the card balance less the refundable deposit,
                            // e.g. 1000 - 200 = 800.00. If cardbalance is not a number, the empty
                            // catch drops only the rest of this block; lines already appended stay
                            // on the bill.
                            printfileqr = printfileqr + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }

                    }


                    if (billstatus == "Q")
                    {
                        printfileqr = printfileqr + "\n";
                        printfileqr = printfileqr + "\n";
                        printfileqr = printfileqr + "                    Auth. Signature\n";
                    }
                    bool flag = false;
                    DataSet ds = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Rows with an empty Loyality_Active keep the previous value. With several
                        // rows, the last non-empty one decides.
                        if (row["Loyality_Active"].ToString() != "") flag = Convert.ToBoolean(row["Loyality_Active"]);
                    }


                    double point = 0;
                    if(flag)
                    {
                      // Single quotes in the guest id are doubled so it stays inside the SQL
                      // string literal, and a null id is treated as empty. SUM over no rows
                      // returns NULL, which leaves point at 0.
                      DataSet  ds1 = global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + (guestid ?? "").Replace("'", "''") + "'", "tbl");
                      foreach (DataRow row in ds1.Tables[0].Rows)
                      {
                          if (row[0].ToString() != "") point = Convert.ToDouble(row[0]);
                      }
                   
                    }
                    // The section is printed for any nonzero balance, including a negative one
                    // where more points were redeemed than earned.
                    if (point != 0)
                    {
                        printfileqr = printfileqr + "------------------------------------------\n";
                        printfileqr = printfileqr + "Loyalty Balance Point:" + point.ToString() + "\n";
                         printfileqr = printfileqr + "------------------------------------------\n";
                    }

                    printfileqr = printfileqr + "KOT No:" + KOT + "\n";
                    // Delivery orders are matched on bill number and a date formatted as
                    // yyyy/MM/dd. Only flags "Z" and "S" print a line; rows with other flags are
                    // skipped.
                    DataSet  ds2= global.GetDataset("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + (BillNo ?? "").Replace("'", "''") + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow row in ds2.Tables[0].Rows)
                    {
                        if (row["Flag"].ToString() == "Z")
                        {
                            printfileqr = printfileqr + "Zomato Order No:" + row["SOrder_No"].ToString() + "\n";
                        }
                        else if (row["Flag"].ToString() == "S")
                        {
                            printfileqr = printfileqr + "Swiggy Order No:" + row["SOrder_No"].ToString() + "\n";
                        }
                    }

                    if (ShowFlag) printfileqr = printfileqr + Footer + "\n";
                    else printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";
                    #endregion

                    // This keeps the bill text for preview before the QR codes and the end-of-bill
                    // feed are added, so the returned text has neither.
                    printfile += printfileqr;
                    writer.Write(printfileqr.ToCharArray());

                    string strbank = "", upiid = "";
                    if (!ShowFlag)
                    {
                        DataSet ds3 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds3.Tables[0].Rows)
                        {
                            strbank = dr["Merchant_Name"].ToString();
                            upiid = dr["UPI_ID"].ToString();
                        
                        
                        }

                        if (upiid != "" && strbank!="") 
                        {
                            // Builds a UPI payment URI with the bill amount in two decimals, e.g.
                            // 432.5 becomes am=432.50. It is only added when both the UPI id and
                            // the merchant name are set.
                            string strQrDetail = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(strbank) + "&am=" + billamt.ToString("0.00") + "&cu=INR";


                            // printqrpayment and RenderQR are called as a pair in this order for
                            // each code, so the QR lands after the footer text and before the end
                            // feed and cut.
                            printqrpayment(strQrDetail);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        // strbank is reused here for the FURL value. If POS_Config has several
                        // rows, the last row's value wins, as with the UPI settings above.
                        DataSet ds4 = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in ds4.Tables[0].Rows)
                        {
                            strbank = dr["FURL"].ToString();
                           
                           
                        }
                        if (strbank != "")
                         {
                            string strQrDetail = strbank ;


                            printqrpayment(strQrDetail);
                            RenderQR(writer);
                        }
                     }

                    printfileqr = "";
                    #region bill end
                    // As with billBefore, billAfter + 1 blank lines are fed before the cut.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        printfileqr = printfileqr + "\n";
                    }
                    if (!ShowFlag) printfileqr = printfileqr + Convert.ToChar(0x1B).ToString() + "i";
                    writer.Write(printfileqr.ToCharArray());
                    writer.Flush();
                    #endregion
                }
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            Print(dr["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        dr.Dispose(); cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(printfile);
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
