using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Drawing;



using QRCoder;


namespace FrontOffice
{
    partial class FoodBillPrint
    {

        /// <summary>
        /// Builds one bill as ESC/POS bytes for this machine's bill printers. When ShowFlag is true
        /// it instead builds plain text and hands it to Set_ReturnValue for preview. The item loop
        /// runs over itemname, so itemqty, itemRate and variants need at least as many entries. The
        /// same holds for dbldiscount against strdiscount, dbltax against strtaxdesc, and catAmt
        /// against catName. A shorter list throws, and the outer catch turns that into a "Print
        /// Error" box and a false return.
        /// </summary>
        private bool BillPrintFormat25(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc,
            ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
            double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1,
            string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, 
            string billremark, string billreason, string cardbalance, string cardno, string session, 
            ArrayList variants, string compguest, double depositrefundable, string pax, 
            ArrayList paymode, ArrayList payamt,string KOT,
            string RoomNo, string companyname, string guestid, double totalbillamount, ArrayList catName, ArrayList catAmt)
        {
            try
            {

                string strreturn = "";
                string str = "";

                double subtotal = 0;

                // Bytes collect here and are sent only once the writer is done, so no printer gets
                // a partial bill.
                MemoryStream ms = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(ms))
                {

                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            // ESC @ resets the printer to its defaults. Preview text never gets
                            // this reset.
                            str = str + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }
                    }

                    // The loop runs billBefore + 1 times, so 0 still feeds one line and 2 feeds
                    // three.
                    for (int k = 0; k <= billBefore; k++)
                    {
                        str = str + "\n";
                    }

                    // ESC a 1 centres everything after it. Like the reset, it is added only when
                    // printing.
                    if (ShowFlag == false)
                        str = str + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();


                    #region Logo
                    // The reset and leading feeds in str are written first, so the logo follows
                    // them.
                    writer.Write(str.ToCharArray());
                    strreturn = str;
                    str = "";
                    RenderLogo(writer);
                    #endregion

                    if (billstatus == "Q")
                    {
                        str = str + "***** NC Bill *****\n";
                    }

                    if (billstatus == "C")
                    {
                        str = str + "***** Cancelled Bill *****\n";
                    }

                    if(ShowFlag==true)
                        str = str + global.objmain.getCompName() + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n";


                    if(ShowFlag==true)
                        str = str +  Header + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";

                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    // In a custom format "/" is the current culture's date separator, so the
                    // printed separator follows the machine's culture.
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";


                    if (postype == "0")
                        str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // With a GSTIN, the guest block goes above the items and only non-empty
                    // optional fields print. Without one, it goes below the payments instead.
                    if (gstin != "")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            str = str + "Company : " + companyname.PadRight(30) + "\n";
                        if (GuestAddress1 != "")
                            str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "")
                            str = str + GuestAddress2.PadRight(40) + "\n";
                        if (guestPhone != "")
                            str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                        str = str + "GSTIN : " + gstin.PadRight(32) + "\n";
                        if (statename != "")
                            str = str + "State : " + statename.PadRight(32) + "\n";

                    }

                    str = str + "------------------------------------------\n";

                    double qty = 0;

                    str = str + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";

                    // Each row is 20 name + 3 qty + 1 + 7 rate + 1 + 10 amount = 42 columns, the
                    // width of the dashed rules. PadLeft never truncates, so a quantity or amount
                    // wider than its field pushes the row past 42.
                    for (int a = 0; a <= itemname.Count - 1; a++)
                    {

                        // Names over 20 characters print their first 20 on the item row and the
                        // rest on the next line. The rest is not cut, so a name over 60 characters
                        // runs past 40 columns there.
                        if (itemname[a].ToString().Length > 20)
                        {
                            str = str + itemname[a].ToString().Substring(0, 20) 
                                + itemqty[a].ToString().PadLeft(3)
                                + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";

                            str = str + itemname[a].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else{
                            str = str + itemname[a].ToString().PadRight(20) 
                                + itemqty[a].ToString().PadLeft(3) 
                                + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) 
                                + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";
                        }
                        // Quantities add up as doubles, and the subtotal line prints them with
                        // "0", so 1.5 + 2 shows as 4.
                        qty = qty + Convert.ToDouble(itemqty[a]);
                        if(variants[a].ToString() != "")
                            str = str + variants[a].ToString().PadRight(40) + "\n";

                        // The subtotal sums the unrounded rate × qty products. Each printed amount
                        // is rounded on its own, so the column can differ from Sub Total by a cent
                        // or so.
                        subtotal += Convert.ToDouble(itemqty[a]) * Convert.ToDouble(itemRate[a]);

                    }

                    str = str + "------------------------------------------\n";

                    // A 20-character label + 3 qty + 19 amount = 42, which keeps the quantity
                    // under the Qty column.
                    if (ShowFlag == true)
                        str = str + "Sub Total           " + qty.ToString("0").PadLeft(3) + subtotal.ToString("0.00").PadLeft(19) + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total           " + qty.ToString("0").PadLeft(3) + subtotal.ToString("0.00").PadLeft(19) + "\n";

                    string stra = "";
                    // Zero discounts are left off, and the label prints exactly as passed.
                    for (int a = 0; a <= strdiscount.Count - 1; a++)
                    {
                        if (Convert.ToDouble(dbldiscount[a]) != 0)
                        {
                            stra = strdiscount[a].ToString();
                            str = str + stra.PadRight(32) + Convert.ToDouble(dbldiscount[a]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }


                    str = str + "------------------------------------------\n";
                    // Every category taxable prints, zero amounts included, unlike discounts and
                    // taxes.
                    for (int a = 0; a <= catName.Count - 1; a++)
                    {
                        stra = catName[a].ToString() + " Taxable";
                        str = str + stra.PadRight(32) + Convert.ToDouble(catAmt[a]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    for (int a = 0; a <= strtaxdesc.Count - 1; a++)
                    {
                        if (Convert.ToDouble(dbltax[a]) != 0)
                            str = str + strtaxdesc[a].ToString().PadRight(30) + Convert.ToDouble(dbltax[a]).ToString("0.00").PadLeft(12) + "\n";

                    }

                    str = str + "------------------------------------------\n";

                    // Gross Amount is billamt as passed in. It is not worked out here from the
                    // subtotal, discounts or taxes.
                    if (ShowFlag == true)
                        str = str + "Gross Amount".PadRight(32) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(10) + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(9) + "\n";


                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";

                    // This line prints only when a combined total is passed; zero means no line.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag == true)
                            str = str + "Total of Bills".PadRight(30) + Convert.ToDouble(totalbillamount).ToString("0.00").PadLeft(10) + "\n";
                        else
                            str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + Convert.ToDouble(totalbillamount).ToString("0.00").PadLeft(10) + "\n";
                    }

                    bool flag2 = false;
                    // Each payment line is padded to 30 + 10. The dashed rule after them prints
                    // only if at least one payment printed.
                    for (int j = 0; j <= arpaymode.Count - 1; j++)
                    {
                        flag2 = true;
                        str = str + arpaymode[j].ToString().PadRight(30) + Convert.ToDouble(arpayamt[j]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    if (flag2)
                        str = str + "------------------------------------------\n";

                    if (RoomNo != "")
                        str = str + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // Without a GSTIN, every guest field prints whenever a guest name is present,
                    // with empty fields as blank padded lines.
                    if (gstin == "" && GuestName != "")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        str = str + GuestAddress2.PadRight(40) + "\n";
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    if (billstatus == "Q" || billstatus == "C")
                    {
                        str = str + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        str = str + billremark + "\n";

                    // The balance shown is the card balance less the refundable deposit:
                    // cardbalance "500" with depositrefundable 100 prints 400.00. If cardbalance
                    // is not a number, the card and refundable lines already added stay, the
                    // balance line is left out, and printing carries on.
                    if (cardno != "")
                    {
                        try
                        {

                            str = str + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            str = str + "Refundable :         " + Convert.ToDouble(depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            str = str + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";


                        }
                        catch
                        {
                        }
                    }

                    // NC bills leave two blank lines above the signature caption.
                    if (billstatus == "Q")
                    {
                        str = str + "\n";
                        str = str + "\n";
                        str = str + "                    Auth. Signature\n";
                    }

                    bool loyaltyactive = false;
                    // If POS_Config has several rows, the last one with a non-empty
                    // Loyality_Active wins. No rows, or all empty, leaves loyalty off.
                    DataSet dconfig = global.GetDataset("Select * from POS_Config", "tbl");

                    foreach (DataRow dr in dconfig.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "")
                            loyaltyactive = Convert.ToBoolean(dr["Loyality_Active"]);
                    }

                    double loyaltypoint = 0;

                    if (loyaltyactive)
                    {
                        SqlCommand lcmd = new SqlCommand("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid=@guestid", global.conn);
                        // SqlClient treats a null parameter value as not supplied, so a null
                        // guestid is sent as "".
                        lcmd.Parameters.AddWithValue("@guestid", guestid ?? "");
                        object lbalance = lcmd.ExecuteScalar();
                        lcmd.Dispose();

                        // SUM over no rows returns DBNull, whose ToString is "", so a guest with
                        // no history keeps 0 and the loyalty block is skipped. A negative balance
                        // still prints.
                        if (lbalance != null && lbalance.ToString() != "")
                            loyaltypoint = Convert.ToDouble(lbalance);
                    }

                    if (loyaltypoint != 0)
                    {
                        str = str + "------------------------------------------\n";
                        str = str + "Loyalty Balance Point:" + loyaltypoint.ToString() + "\n";
                        str = str + "------------------------------------------\n";
                    }

                    if (ShowFlag == true)
                        str = str + Footer + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";


                    // The preview text is captured here, so it holds no QR codes, trailing feeds
                    // or cut command.
                    strreturn += str;

                    writer.Write(str.ToCharArray());


                    string merchant = "";
                    string payeee = "";

                    if (ShowFlag == false)
                    {
                        // The last POS_Config row sets both values. The payment QR prints only
                        // when both are non-empty.
                        DataSet ddb = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow dr in ddb.Tables[0].Rows)
                        {
                            merchant = dr["Merchant_Name"].ToString();
                            payeee = dr["UPI_ID"].ToString();
                        }

                        if (payeee != "" && merchant != "")
                        {
                            // The amount always has two decimals (billamt 1234.5 gives
                            // am=1234.50), and the currency is fixed as INR.
                            string upiurl = "upi://pay?pa=" + payeee + "&pn=" + Uri.EscapeDataString(merchant) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            // printqrpayment gets the URL before RenderQR writes to the stream.
                            // Both QR blocks keep this pair in the same order.
                            printqrpayment(upiurl);

                            RenderQR(writer);
                        }
                    }

                    // The feedback QR follows the payment QR, so it prints below it.
                    if (ShowFlag == false)
                    {
                        DataSet dbb = global.GetDataset("select FURL from POS_Config", "tbl");

                        foreach (DataRow dr in dbb.Tables[0].Rows)
                        {
                            merchant = dr["FURL"].ToString();
                        }

                        if (merchant != "")
                        {
                            string upiurl = merchant;

                            printqrpayment(upiurl);

                            RenderQR(writer);
                        }
                    }

                    
                    str = "";
                    // As at the top, this gives billAfter + 1 feeds, so the cut falls below the
                    // last printed content.
                    for (int k = 0; k <= billAfter; k++)
                    {
                        str = str + "\n";
                    }

                    if (ShowFlag == false)
                        str = str + Convert.ToChar(27).ToString() + "i";   //cuttter

                    writer.Write(str.ToCharArray());
                    writer.Flush();

                }

                if(ShowFlag==false)  //if print setting is set at computer
                {
                    SqlCommand cmd = new SqlCommand();

                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");

                    cmd.Connection = global.conn;
                    SqlDataReader reader = cmd.ExecuteReader();

                    try
                    {
                        while ((reader.Read()))
                        {
                            // One full copy goes to every POS_Printer row flagged 'B' for this
                            // machine. With no such row nothing prints, yet true is still returned.
                            // ToArray still works even though the using block has closed ms.
                            Print(reader["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        reader.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(strreturn);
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
        /// Same layout as BillPrintFormat25, with these differences: discounts print as "Discount
        /// n%", there are no category taxables or loyalty block, cash tenders get a Paid and Return
        /// pair, the GSTIN guest block prints every field, and the cash drawer opens before
        /// printing.
        /// </summary>
        private bool BillPrintFormat26(string Header, string Footer, int billBefore, int billAfter, 
            string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc,
            ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
            double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1,
            string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, 
            string billremark, string billreason, string cardbalance, string cardno, string session, 
            ArrayList variants, string compguest, double depositrefundable, string pax, 
            ArrayList paymode, ArrayList payamt, 
            string RoomNo, string companyname, double totalbillamount)
        {
            try
            {

                string strreturn = "";
                string str = "";

                double subtotal = 0;

                MemoryStream ms = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(ms))
                {

                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            str = str + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }
                    }

                    for (int k = 0; k <= billBefore; k++)
                    {
                        str = str + "\n";
                    }

                    if (ShowFlag == false)
                        str = str + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                    #region Logo
                    writer.Write(str.ToCharArray());
                    strreturn = str;
                    str = "";
                    RenderLogo(writer);
                    #endregion

                    if (billstatus == "Q")
                    {
                        str = str + "***** NC Bill *****\n";
                    }

                    if (billstatus == "C")
                    {
                        str = str + "***** Cancelled Bill *****\n";
                    }

                    if (ShowFlag == true)
                        str = str + global.objmain.getCompName() + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n";


                    if (ShowFlag == true)
                        str = str + Header + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";

                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";


                    if (postype == "0")
                        str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (gstin != "")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname != "")
                            str = str + "Company : " + companyname.PadRight(30) + "\n";
                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        str = str + GuestAddress2.PadRight(40) + "\n";
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                        str = str + "GSTIN : " + gstin.PadRight(32) + "\n";
                        str = str + "State : " + statename.PadRight(32) + "\n";

                    }

                    str = str + "------------------------------------------\n";

                    str = str + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";

                    for (int a = 0; a <= itemname.Count - 1; a++)
                    {

                        if (itemname[a].ToString().Length > 20)
                        {
                            str = str + itemname[a].ToString().Substring(0, 20)
                                + itemqty[a].ToString().PadLeft(3)
                                + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";

                            str = str + itemname[a].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                        {
                            str = str + itemname[a].ToString().PadRight(20)
                                + itemqty[a].ToString().PadLeft(3)
                                + " " + Convert.ToDouble(itemRate[a]).ToString("0.00").PadLeft(7)
                                + " " + (Convert.ToDouble(itemRate[a]) * Convert.ToDouble(itemqty[a])).ToString("0.00").PadLeft(10) + "\n";
                        }

                        if (variants[a].ToString() != "")
                            str = str + variants[a].ToString().PadRight(40) + "\n";
                        
                        subtotal += Convert.ToDouble(itemqty[a]) * Convert.ToDouble(itemRate[a]);

                    }

                    str = str + "------------------------------------------\n";

                    if (ShowFlag == true)
                        str = str + "Sub Total                       "  + subtotal.ToString("0.00").PadLeft(10) + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total                       "  + subtotal.ToString("0.00").PadLeft(10) + "\n";

                    string stra = "";
                    for (int a = 0; a <= strdiscount.Count - 1; a++)
                    {
                        if (Convert.ToDouble(dbldiscount[a]) != 0)
                        {
                            // strdiscount holds only the figure, so "10" prints as "Discount 10%".
                            stra = "Discount " + strdiscount[a].ToString() + "%";
                            str = str + stra.PadRight(32) + Convert.ToDouble(dbldiscount[a]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }



                    for (int a = 0; a <= strtaxdesc.Count - 1; a++)
                    {
                        if (Convert.ToDouble(dbltax[a]) != 0)
                            str = str + strtaxdesc[a].ToString().PadRight(32) + Convert.ToDouble(dbltax[a]).ToString("0.00").PadLeft(10) + "\n";

                    }

                    str = str + "------------------------------------------\n";

                    if (ShowFlag == true)
                        str = str + "Gross Amount".PadRight(32) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(10) + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + Convert.ToDouble(billamt).ToString("0.00").PadLeft(9) + "\n";


                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------\n";

                    if (totalbillamount != 0)
                    {
                        if (ShowFlag == true)
                            str = str + "Total of Bills".PadRight(30) + Convert.ToDouble(totalbillamount).ToString("0.00").PadLeft(10) + "\n";
                        else
                            str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + Convert.ToDouble(totalbillamount).ToString("0.00").PadLeft(10) + "\n";
                    }

                    // This applies only to tenders without a card. Return is tender - billamt: 500
                    // against 437.25 gives 62.75, and a tender below the bill prints a negative
                    // return.
                    if (tender != 0 && cardno == "")
                    {
                        str = str + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                        str = str + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        str = str + "------------------------------------------\n";
                    }

                    bool flag2 = false;
                    for (int j = 0; j <= arpaymode.Count - 1; j++)
                    {
                        flag2 = true;
                        str = str + arpaymode[j].ToString().PadRight(30) + Convert.ToDouble(arpayamt[j]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    // Here the room number comes before the payment rule, the reverse of
                    // BillPrintFormat25.
                    if (RoomNo != "")
                        str = str + "Room No: " + RoomNo.PadRight(31) + "\n";

                    if (flag2)
                        str = str + "------------------------------------------\n";

                    if (gstin == "" && GuestName != "")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        str = str + GuestAddress2.PadRight(40) + "\n";
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }
                    
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        str = str + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        str = str + billremark + "\n";

                    if (cardno != "")
                    {
                        try
                        {

                            str = str + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            str = str + "Refundable :         " + Convert.ToDouble(depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            str = str + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";


                        }
                        catch
                        {
                        }
                    }

                    if (billstatus == "Q")
                    {
                        str = str + "\n";
                        str = str + "\n";
                        str = str + "                    Auth. Signature\n";
                    }

                    if (ShowFlag == true)
                        str = str + Footer + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";


                    strreturn += str;

                    writer.Write(str.ToCharArray());


                    string merchant = "";
                    string payeee = "";

                    if (ShowFlag == false)
                    {
                        DataSet ddb = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");

                        foreach (DataRow dr in ddb.Tables[0].Rows)
                        {
                            merchant = dr["Merchant_Name"].ToString();
                            payeee = dr["UPI_ID"].ToString();
                        }

                        if (payeee != "" && merchant != "")
                        {
                            string upiurl = "upi://pay?pa=" + payeee + "&pn=" + Uri.EscapeDataString(merchant) + "&am=" + billamt.ToString("0.00") + "&cu=INR";

                            printqrpayment(upiurl);

                            RenderQR(writer);
                        }
                    }

                    if (ShowFlag == false)
                    {
                        DataSet dbb = global.GetDataset("select FURL from POS_Config", "tbl");

                        foreach (DataRow dr in dbb.Tables[0].Rows)
                        {
                            merchant = dr["FURL"].ToString();
                         
                        }

                        if (merchant != "")
                        {
                            string upiurl = merchant;
                            printqrpayment(upiurl);

                            RenderQR(writer);
                        }
                    }

                    str = "";
                    for (int k = 0; k <= billAfter; k++)
                    {
                        str = str + "\n";
                    }

                    if (ShowFlag == false)
                        str = str + Convert.ToChar(27).ToString() + "i";   //cuttter

                    writer.Write(str.ToCharArray());
                    writer.Flush();

                }


                if (ShowFlag == false)  //if print setting is set at computer
                {
                    SqlCommand cmd = new SqlCommand();

                    // One drawer kick is sent per POS_Config row, before the bill data. "LPT1"
                    // means the drawer hangs off the bill printer, so that printer's name is
                    // passed with "L". Any other D_Port value is passed as it is, with "C".
                    DataSet dd = global.GetDataset("Select D_Port from POS_Config", "tbl");

                    foreach (DataRow dr in dd.Tables[0].Rows)
                    {
                        if (dr["D_Port"].ToString() == "LPT1")
                        {
                            string bprinter = "";

                            cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                            // cmd is reused for each row and again below, so clearing first avoids
                            // a duplicate @MachineName.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");

                            cmd.Connection = global.conn;
                            SqlDataReader readerka = cmd.ExecuteReader();

                            // With several bill printers, the last one read gets the drawer kick.
                            // With none, an empty name is passed.
                            while ((readerka.Read()))
                            {
                                bprinter = readerka["Printer"].ToString();
                            }

                            readerka.Dispose();
                            cmd.Dispose();
                            global.OpenDrawer(bprinter, "L");

                        }
                        else
                            global.OpenDrawer(dr["D_Port"].ToString(), "C");

                    }

                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");

                    cmd.Connection = global.conn;
                    SqlDataReader reader = cmd.ExecuteReader();

                    try
                    {
                        while ((reader.Read()))
                        {
                            Print(reader["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        reader.Dispose();
                        cmd.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(strreturn);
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
