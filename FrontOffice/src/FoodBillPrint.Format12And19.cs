using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using QRCoder;

namespace FrontOffice
{
    partial class FoodBillPrint
    {
        private bool BillPrintFormat12(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo,DateTime dt,string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,string GuestName,string GuestAddress1,string GuestAddress2,string guestPhone,string gstin,string state,string statename ,string billstatus,string billremark,string billreason,string cardbalance,string cardno,string session, ArrayList variants,string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string strKOT,string RoomNo,string billtyp,string companyname)
        {
            try
            {
                string strtemp = "";
                string FinalBill = "";
                double sum = 0;
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer to its default modes before anything else
                            // is set.
                            FinalBill += Convert.ToChar(0x1b).ToString() + Convert.ToChar(64).ToString();
                        }

                    // The loop runs billBefore + 1 times, so 0 still gives one blank line and a
                    // negative value gives none.
                    for (int x = 0; x <= billBefore; x++)
                    {
                        FinalBill += "\n";
                    }
                    // ESC a 1 centres all the lines that follow, since nothing here switches
                    // alignment back.
                    if (!ShowFlag)
                        FinalBill += Convert.ToChar(0x1b).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // The text so far, including the ESC @ added above, is written first, so the
                    // logo bytes follow it.
                    writer.Write(FinalBill.ToCharArray());
                    strtemp = FinalBill;
                    FinalBill = "";
                    RenderLogo(writer);

                    if (billstatus == "Q")
                    {
                        FinalBill += "***** NC Bill *****" +"\n";
                    }
                    if (billstatus == "C")
                    {
                        FinalBill += "***** Cancelled Bill *****" +"\n";
                    }
                    if (ShowFlag)
                        FinalBill += Header + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + Header + "\n";
                    if (ShowFlag)
                    {
                        if (billtyp == "D")
                            FinalBill +="DINE IN" + "\n";
                        else
                            FinalBill +="PACKING" + "\n";
                    }
                    else
                    {
                        if (billtyp == "D")
                            FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x20).ToString() + "DINE IN" + "\n";
                        else
                            FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x20).ToString() + "PACKING" + "\n";
                    }
                    // The token line is printed only for postype 4, 5 and 12.
                    if (postype == "4" || postype == "5" || postype == "12")
                    {
                        FinalBill +="\n";
                        FinalBill +=Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x10).ToString() + "Token No : " + strKOT.PadRight(12) + "\n";
                        FinalBill +="\n";
                    }
                    FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    FinalBill += ("Date    : " + dt.ToString("dd/MM/yyyy").PadRight(12)) + "Time    : " + time.PadRight(10) + "\n";
                    // Table and room lines share one layout, and tbl holds either value depending
                    // on postype 0 or 3.
                    if (postype == "0")
                        FinalBill +="Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        FinalBill += "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                     // When a GSTIN is present, the full guest tax block is printed here. The
                     // shorter guest block after the payments is skipped, so guest details appear
                     // only once.
                     if (gstin != "")
                    {
                        FinalBill +="Name : " + GuestName.PadRight(33) + "\n";
                        if(companyname !="")
                            FinalBill +="Company : " + companyname.PadRight(30) + "\n";
                        FinalBill +="Address : " + GuestAddress1.PadRight(30) + "\n";
                        FinalBill +=GuestAddress2.PadRight(40) + "\n";
                        FinalBill +="Phone : " + guestPhone.PadRight(32) + "\n";
                        FinalBill +="GSTIN : " + gstin.PadRight(32) + "\n";
                        FinalBill +="State : " + statename.PadRight(32) + "\n";
                    }
                
                
                    FinalBill +="------------------------------------------"
                         + "\n";
                    FinalBill +="Item Name           Qty    Rate     Amount"
                         + "\n";
                    if (ShowFlag)
                        FinalBill +="------------------------------------------"
                             + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x00).ToString() + "------------------------------------------"
                             + "\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            // An item row is 42 columns: name 20, qty 3, space, rate 7, space,
                            // amount 10. For example, "Paneer Butter Masala Large" at qty 2 and
                            // rate 150 prints its first 20 characters, then "  2", " 150.00" and "
                            // 300.00". The remaining "Large" goes on its own line.
                            FinalBill +=itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            FinalBill +=itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            FinalBill +=itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        if (variants[i].ToString() != "")
                            FinalBill +=variants[i].ToString().PadRight(40) + "\n";                            
                        // The Sub Total is the sum of qty × rate. Discounts and taxes are only
                        // listed below it. The Gross Amount printed later is billamt as passed in,
                        // not a figure worked out here.
                        sum += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                    }
                    FinalBill +="------------------------------------------"
                         + "\n";
                    if (ShowFlag)
                        FinalBill +="Sub Total" + "                       " + (sum).ToString("0.00").PadLeft(10) + "\n";
                    else
                        FinalBill +=Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + "Sub Total" + "                       " + (sum).ToString("0.00").PadLeft(10) + "\n";
                    string printdiscount = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        // Zero discounts are left off the bill, and the label shows the rate
                        // followed by "%".
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            printdiscount = "Discount " + strdiscount[i].ToString() + "%";
                            FinalBill += printdiscount.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            FinalBill += strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    FinalBill +="------------------------------------------"
                         + "\n";
                    if (ShowFlag)
                        FinalBill +="Gross Amount".PadRight(32) + (billamt).ToString("0.00").PadLeft(10) + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x20).ToString() + "Gross Amount".PadRight(12) + (billamt).ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        FinalBill +="------------------------------------------"
                             + "\n";
                    else
                        FinalBill +=Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x00).ToString() + "------------------------------------------"
                             + "\n";
                    // amt is set only when at least one payment line is printed, so the separator
                    // below follows only real payments.
                    bool amt = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        amt = true;
                        FinalBill +=arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        FinalBill +="Room No: " + RoomNo.PadRight(31) + "\n";
                    if (amt == true)
                        FinalBill +="------------------------------------------" + "\n";
                    // Guest details are printed here only when there is no GSTIN, since the GSTIN
                    // block above already includes them.
                    if (gstin == "" && GuestName != "")
                    {
                        FinalBill += "Name : " + GuestName.PadRight(33) + "\n";
                        FinalBill += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        FinalBill += GuestAddress2.PadRight(40) + "\n";
                        FinalBill += "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    // Delivery-platform order numbers are looked up by bill number and date. Rows
                    // flagged Z or S each print one line, and other flags print nothing.
                    DataSet ds6 = @global.GetDataset("Select SOrder_No,Flag from POS_AGG_Order where  Bill_no='" + BillNo.Replace("'", "''") + "' and DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow dr6 in ds6.Tables[0].Rows)
                    {
                        if (dr6["Flag"].ToString() == "Z")
                        {
                            FinalBill += "Zomato Order No:" + dr6["SOrder_No"].ToString() + "\n";
                        }
                        else if (dr6["Flag"].ToString() == "S")
                        {
                            FinalBill +="Swiggy Order No:" + dr6["SOrder_No"].ToString() + "\n";
                        }
                    }
                    
                    // NC ("Q") and cancelled ("C") bills both print the reason. Only NC bills get
                    // the signature space below.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        FinalBill +=  "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        FinalBill +=billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {
                            FinalBill +="Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            FinalBill +="Refundable :         " + (depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            // The balance shown is the card balance minus the refundable deposit,
                            // so "500" with a deposit of 100 prints 400.00. If cardbalance does
                            // not parse, the catch drops only the Balance line. The Card No and
                            // Refundable lines have already been added.
                            FinalBill +="Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        FinalBill += "\n";
                        FinalBill += "\n";
                        FinalBill += "                    Auth. Signature"+ "\n";
                    }
                    //last line
                    if (ShowFlag)
                        FinalBill +=Footer + "\n";
                    else
                        FinalBill +=Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + Footer + "\n";

                    // The preview text is taken here, before the QR codes and the trailing feed
                    // and cut. A preview therefore never contains those parts.
                    strtemp += FinalBill;
                    writer.Write(FinalBill.ToCharArray());
                    string merchname = "";
                    string upiid = "";

                    if (!ShowFlag)
                    {
                        // If POS_Config has several rows, the last one wins. The payment QR is
                        // printed only when both the UPI ID and the merchant name are set. The
                        // amount is billamt with two decimals, so 1234.5 becomes "1234.50".
                        DataSet dsconfigqr = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in dsconfigqr.Tables[0].Rows)
                        {
                            merchname = (dr["Merchant_Name"]).ToString();
                            upiid = (dr["UPI_ID"]).ToString();
                        }
                        if (upiid != "" && merchname !="")
                        {
                            string data = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchname) + "&am=" + (billamt).ToString("0.00") + "&cu=INR";
                            printqrpayment(data);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        // merchname is reused here to hold the feedback URL. The feedback QR
                        // prints after the payment QR and only when FURL is set.
                        DataSet dsfeddback = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in dsfeddback.Tables[0].Rows)
                        {
                            merchname = (dr["FURL"]).ToString();
                        }
                        if (merchname != "")
                        {
                            string data = "" + merchname + "";
                            printqrpayment(data);
                            RenderQR(writer);
                        }
                    }              
                    //write blanks lines
                    FinalBill = "";
                    // The loop runs billAfter + 1 times, so 0 still feeds one line. The feed lines
                    // come before the ESC i cut so the cut falls below the printed text.
                    for (Int32 x = 0; x <= billAfter; x++)
                    {
                        FinalBill +="\n";
                    }

                    //Hey printer cut here!!!
                    if (!ShowFlag)
                        FinalBill += Convert.ToChar(0x1b).ToString() + "i";

                    writer.Write(FinalBill.ToCharArray());
                    writer.Flush();
                }

                if (!ShowFlag)
                {
                    // Every POS_Printer row with Flag 'B' for this machine gets the whole byte
                    // stream. If there are no rows, nothing prints but the method still returns
                    // true. MemoryStream.ToArray still works after the writer has closed the
                    // stream.
                    SqlCommand Cmd = new SqlCommand();
                    Cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    Cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName() ?? "");
                    Cmd.Connection = @global.conn;
                    SqlDataReader dr1 = Cmd.ExecuteReader();
                    try
                    {
                        while (dr1.Read())
                        {
                            Print(dr1["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                    }
                    Cmd.Dispose();
                }
                else
                {
                    @global.objmain.Set_ReturnValue(strtemp);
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
          /// Same as BillPrintFormat12, with three differences. The company name from getCompName
          /// is printed above the header. The token line is always printed, whatever postype is.
          /// Each item may carry an HSN/SAC line, so itemhsn must have at least itemname.Count
          /// entries.
          /// </summary>
          private bool BillPrintFormat19(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo,DateTime dt,string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,string GuestName,string GuestAddress1,string GuestAddress2,string guestPhone,string gstin,string state,string statename ,string billstatus,string billremark,string billreason,string cardbalance,string cardno,string session, ArrayList variants,string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string strKOT,string RoomNo,string billtyp,string companyname, ArrayList itemhsn)
        {
            try
            {
                string strtemp = "";
                string FinalBill = "";
                double sum = 0;
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            FinalBill += Convert.ToChar(0x1b).ToString() + Convert.ToChar(64).ToString();
                        }

                    for (int x = 0; x <= billBefore; x++)
                    {
                        FinalBill += "\n";
                    }
                    // ESC a 1 centres all the lines that follow, since nothing here switches
                    // alignment back.
                    if (!ShowFlag)
                        FinalBill += Convert.ToChar(0x1b).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // The text so far, including the ESC @ added above, is written first, so the
                    // logo bytes follow it.
                    writer.Write(FinalBill.ToCharArray());
                    strtemp = FinalBill;
                    FinalBill = "";
                    RenderLogo(writer);

                    if (billstatus == "Q")
                    {
                        FinalBill += "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        FinalBill += "***** Cancelled Bill *****" + "\n";
                    }
                    if (ShowFlag)
                        FinalBill += @global.objmain.getCompName() + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x18).ToString() + @global.objmain.getCompName() + "\n";
                    if (ShowFlag)
                        FinalBill += Header + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + Header + "\n";
                    FinalBill += "\n";
                    FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x20).ToString() + "Token No : " + strKOT + "\n";
                    FinalBill += "\n";
                    FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    FinalBill += ("Date    : " + dt.ToString("dd/MM/yyyy").PadRight(12)) + "Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        FinalBill += "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        FinalBill += "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        FinalBill += "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            FinalBill += "Company : " + companyname.PadRight(30) + "\n";
                        FinalBill += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        FinalBill += GuestAddress2.PadRight(40) + "\n";
                        FinalBill += "Phone : " + guestPhone.PadRight(32) + "\n";
                        FinalBill += "GSTIN : " + gstin.PadRight(32) + "\n";
                        FinalBill += "State : " + statename.PadRight(32) + "\n";
                    }
                    

                    FinalBill += "------------------------------------------"
                             + "\n";
                        FinalBill += "Item Name           Qty    Rate     Amount"
                             + "\n";
                        if (ShowFlag)
                            FinalBill += "------------------------------------------"
                                 + "\n";
                        else
                            FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x00).ToString() + "------------------------------------------"
                                 + "\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            // An item row is 42 columns: name 20, qty 3, space, rate 7, space,
                            // amount 10. Names longer than 20 characters continue on a second
                            // line. PadLeft never truncates, so a wider qty or amount pushes the
                            // row past 42 columns.
                            FinalBill += itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            FinalBill += itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            FinalBill += itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        if (variants[i].ToString() != "")
                            FinalBill += variants[i].ToString().PadRight(40) + "\n";
                        // An empty HSN code prints no line, so items without a code take no extra
                        // space.
                        if (itemhsn[i].ToString() != "")
                        {
                            string hsn = "(HSN/SAC:" + itemhsn[i].ToString() + ")";
                            FinalBill += hsn.PadRight(40) + "\n";
                        }
                        sum += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                    }
                    FinalBill += "------------------------------------------"
                         + "\n";
                    if (ShowFlag)
                        FinalBill += "Sub Total" + "                       " + (sum).ToString("0.00").PadLeft(10) + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + "Sub Total" + "                       " + (sum).ToString("0.00").PadLeft(10) + "\n";
                    string printdiscount = "";
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            printdiscount = "Discount " + strdiscount[i].ToString() + "%";
                            FinalBill += printdiscount.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            FinalBill += strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    FinalBill += "------------------------------------------"
                         + "\n";
                    if (ShowFlag)
                        FinalBill += "Gross Amount".PadRight(32) + (billamt).ToString("0.00").PadLeft(10) + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x20).ToString() + "Gross Amount".PadRight(12) + (billamt).ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        FinalBill += "------------------------------------------"
                             + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x00).ToString() + "------------------------------------------"
                             + "\n";
                    bool amt = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        amt = true;
                        FinalBill += arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    if (RoomNo != "")
                        FinalBill += "Room No: " + RoomNo.PadRight(31) + "\n";
                    if (amt == true)
                        FinalBill += "------------------------------------------" + "\n";
                    // Guest details are printed here only when there is no GSTIN, since the GSTIN
                    // block above already includes them.
                    if (gstin == "" && GuestName != "")
                    {
                        FinalBill += "Name : " + GuestName.PadRight(33) + "\n";
                        FinalBill += "Address : " + GuestAddress1.PadRight(30) + "\n";
                        FinalBill += GuestAddress2.PadRight(40) + "\n";
                        FinalBill += "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        FinalBill += "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        FinalBill += billremark + "\n";


                    if (cardno != "")
                    {
                        try
                        {
                            FinalBill += "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            FinalBill += "Refundable :         " + (depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            // The balance shown is the card balance minus the refundable deposit,
                            // so "500" with a deposit of 100 prints 400.00. If cardbalance does
                            // not parse, the catch drops only the Balance line. The Card No and
                            // Refundable lines have already been added.
                            FinalBill += "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        FinalBill += "\n";
                        FinalBill += "\n";
                        FinalBill += "                    Auth. Signature" + "\n";

                    }
                    //last line
                    if (ShowFlag)
                        FinalBill += Footer + "\n";
                    else
                        FinalBill += Convert.ToChar(0x1b).ToString() + "!" + Convert.ToChar(0x08).ToString() + Footer + "\n";

                    // The preview text is taken here, before the QR codes and the trailing feed
                    // and cut. A preview therefore never contains those parts.
                    strtemp += FinalBill;
                    writer.Write(FinalBill.ToCharArray());
                    string merchname = "";
                    string upiid = "";

                    if (!ShowFlag)
                    {
                        // If POS_Config has several rows, the last one wins. The payment QR is
                        // printed only when both the UPI ID and the merchant name are set. The
                        // amount is billamt with two decimals, so 1234.5 becomes "1234.50".
                        DataSet dsconfigqr = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in dsconfigqr.Tables[0].Rows)
                        {
                            merchname = (dr["Merchant_Name"]).ToString();
                            upiid = (dr["UPI_ID"]).ToString();
                        }
                        if (upiid != "" && merchname != "")
                        {
                            string data = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchname) + "&am=" + (billamt).ToString("0.00") + "&cu=INR";
                            printqrpayment(data);
                            RenderQR(writer);
                        }
                    }

                    if (!ShowFlag)
                    {
                        // merchname is reused here to hold the feedback URL. The feedback QR
                        // prints after the payment QR and only when FURL is set.
                        DataSet dsfeddback = @global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in dsfeddback.Tables[0].Rows)
                        {
                            merchname = (dr["FURL"]).ToString();
                        }
                        if (merchname != "")
                        {
                            string data = "" + merchname + "";
                            printqrpayment(data);
                            RenderQR(writer);
                        }
                    }
                    //write blanks lines
                    FinalBill = "";
                    // The loop runs billAfter + 1 times, so 0 still feeds one line. The feed lines
                    // come before the ESC i cut so the cut falls below the printed text.
                    for (Int32 x = 0; x <= billAfter; x++)
                    {
                        FinalBill += "\n";
                    }

                    //Hey printer cut here!!!
                    if (!ShowFlag)
                        FinalBill += Convert.ToChar(0x1b).ToString() + "i";

                    writer.Write(FinalBill.ToCharArray());
                    writer.Flush();
                }

                if (!ShowFlag)
                {
                    // Every POS_Printer row with Flag 'B' for this machine gets the whole byte
                    // stream. If there are no rows, nothing prints but the method still returns
                    // true. MemoryStream.ToArray still works after the writer has closed the
                    // stream.
                    SqlCommand Cmd = new SqlCommand();
                    Cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    Cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName() ?? "");
                    Cmd.Connection = @global.conn;
                    SqlDataReader dr1 = Cmd.ExecuteReader();
                    try
                    {
                        while (dr1.Read())
                        {
                            Print(dr1["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        dr1.Dispose();
                    }
                    Cmd.Dispose();
                }
                else
                {
                    @global.objmain.Set_ReturnValue(strtemp);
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
