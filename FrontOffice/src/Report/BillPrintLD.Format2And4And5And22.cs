using System;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using System.Drawing;


namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        #region BillPrintFormat22
        /// <summary>
        /// Builds the ESC/POS receipt for format 22. With ShowFlag true it only hands back plain
        /// text as a preview. Otherwise it sends the bytes to every bill printer set up for this
        /// machine. It returns false after showing the error if anything throws.
        /// </summary>
        private bool BillPrintFormat22(String Header,String Footer,int billBefore,int billAfter, string posName, string BillNo, DateTime dt,string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, String GuestName, String GuestAddress1, String GuestAddress2, String guestPhone, String gstin, String state, String statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string KOT, string RoomNo, string companyname, string guestid, double totalbillamount)
        {
            try
            {
                String CashPrint = "", str = "";
                double totalqty = 0;
                // The writer disposes this stream, but MemoryStream.ToArray still works after
                // that, which the printer send below relies on.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    // ESC @ resets the printer. It is only added for real printing, because
                    // preview text must stay free of control bytes.
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                    str = str + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                        }
                    }
                    // The loop runs billBefore + 1 times, so billBefore = 2 feeds three blank
                    // lines. The same applies to billAfter below.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        str = str + "\n";
                    }
                    // ESC a 1 selects centered alignment. Nothing in this text resets it, so the
                    // whole receipt prints centered.
                    if (ShowFlag == false)
                        str = str + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    writer.Write(str.ToCharArray());
                    CashPrint = str;
                    str = "";
                    RenderLogo(writer);
                    if (billstatus == "Q")
                    {
                        str = str + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        str = str + "***** Cancelled Bill *****\n";
                    }
                    // In print mode ESC ! n sets the print mode before a line: 16 is double
                    // height, 8 emphasized, 32 double width and 0 normal. The preview gets the
                    // same lines without these codes.
                    if (ShowFlag == true)
                        str = str + global.objmain.getCompName() + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + global.objmain.getCompName() + "\n";
                    if (ShowFlag == true)
                        str = str + Header + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";

                    // The layout assumes a 42-column paper width, and every padded field below is
                    // sized to add up to it.
                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // The guest block is printed here only when a GSTIN is present. Without a
                    // GSTIN, a shorter guest block is printed further down instead.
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
                    double totqty = 0;
                    
                    str = str + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(00).ToString() + "------------------------------------------\n";
                    // Each item row is 20 + 3 + 1 + 7 + 1 + 10 = 42 columns. A name longer than 20
                    // characters is cut at 20, and the rest goes on its own line below.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            str = str + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) +  "\n";
                            str = str + itemname[i].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            str = str + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                       
                        // totqty sums quantities for the Sub Total line. totalqty, despite its
                        // name, sums rate × quantity, for example 2 × 45.00 = 90.00.
                        totqty += Convert.ToDouble(itemqty[i]);
                        // variants must have at least as many entries as itemname, because it is
                        // indexed in step with it.
                        if (variants[i].ToString() != "")
                            str = str + variants[i].ToString().PadRight(40) + "\n";
                        totalqty += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);

                    }

                    
                    
                    str = str + "------------------------------------------\n";
                    
                    // The Sub Total line is 20 + 3 + 19 = 42 columns. In print mode the emphasized
                    // setting stays on for the discount and tax rows that follow.
                    if (ShowFlag == true)
                        str = str + "Sub Total           " + totqty.ToString("0").PadLeft(3) + totalqty.ToString("0.00").PadLeft(19) + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total           " + totqty.ToString("0").PadLeft(3) + totalqty.ToString("0.00").PadLeft(19) + "\n";
                    string disText = "";
                    // Zero discounts and zero taxes are skipped, so an empty or all-zero list
                    // prints no rows.
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            disText = strdiscount[i].ToString();
                            str = str + disText.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                            str = str + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    str = str + "------------------------------------------\n";
                    if (ShowFlag == true)
                        str = str + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag == true)
                        str = str + "------------------------------------------\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(00).ToString() + "------------------------------------------\n";

                    

                    // The combined total is printed only when the caller passes a nonzero value.
                    if (totalbillamount != 0)

                    {
                        if (ShowFlag == true)
                            str = str + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                    }

                    // The separator under the payments is added only when at least one payment row
                    // was printed.
                    bool billpayment=false;
                    
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        billpayment = true;
                        str = str + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";

                    }
                    if(billpayment)
                        str = str + "------------------------------------------\n";
                    if (RoomNo != "")
                        str = str + "Room No: " + RoomNo.PadRight(31) + "\n";

                    

                    // This guest block is used when there is no GSTIN and a name is given. Unlike
                    // the GSTIN block, it prints the address and phone lines even when they are
                    // empty.
                    if (gstin == "" && GuestName!="")
                    {
                        str = str + "Name : " + GuestName.PadRight(33) + "\n";

                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";

                        str = str + GuestAddress2.PadRight(40) + "\n";
                        
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    // NC ("Q") and cancelled ("C") bills both print the reason with the comp guest
                    // label.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        str = str + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        str = str + billremark + "\n";

                    if (cardno != "")
                    {
                        // If cardbalance is not a number, the conversion on the balance line
                        // throws. The card and refundable lines are already added and stay; only
                        // the balance line is dropped.
                        try
                        {
                            str = str + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            str = str + "Refundable :         " + (depositrefundable).ToString("0.00").PadRight(19) + "\n";

                            // The balance shown is the card balance minus the refundable deposit,
                            // for example 500 − 100 = 400.00.
                            str = str + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }

                    // NC bills get two blank lines of space above the signature caption.
                    if (billstatus == "Q")
                    {
                        str = str + "\n";
                        str = str + "\n";

                        str = str + "                    Auth. Signature\n";
                    }

                    bool loyality=false;
                    // Every POS_Config row is read, and the last row with a non-empty
                    // Loyality_Active value decides whether loyalty is on.
                    DataSet dsloyal = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow drloyal in dsloyal.Tables[0].Rows)
                    {
                        if (drloyal["Loyality_Active"].ToString() != "")
                            loyality = Convert.ToBoolean(drloyal["Loyality_Active"]);
                    }

                    double loyalitypoint = 0;
                    if (loyality)
                    {
                        // When the guest has no loyalty rows, SUM returns NULL. That reads back as
                        // an empty string, so the points stay 0 and no loyalty block is printed.
                        SqlCommand cmdl = new SqlCommand("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid=@guestid", global.conn);
                        cmdl.Parameters.AddWithValue("@guestid", guestid ?? "");
                        DataSet dsl = new DataSet();
                        new SqlDataAdapter(cmdl).Fill(dsl, "tbl");
                        cmdl.Dispose();
                        foreach (DataRow dr in dsl.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "")
                                loyalitypoint = Convert.ToDouble(dr[0]);
                        }
                    }
                    if (loyalitypoint != 0)
                    {
                        str = str + "------------------------------------------\n";

                        // The points use the default double formatting, so 12.5 prints as "12.5"
                        // and 40 as "40".
                        str = str + "Loyalty Balance Point:" + loyalitypoint + "\n";

                        str = str + "------------------------------------------\n";
                    }
                    // The KOT line is always printed, even when KOT is empty.
                    str = str + "KOT No:" + KOT + "\n";
                    if (ShowFlag == true)
                        str = str + Footer + "\n";
                    else
                        str = str + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";

                    // The preview text is taken here, before the QR codes and trailing feeds are
                    // added, so the preview never contains them.
                    CashPrint = CashPrint + str;
                    writer.Write(str.ToCharArray());

                    string merchantName = "", UPI = "";

                    if (ShowFlag == false)
                    {
                        // Only the last POS_Config row's merchant name and UPI ID are kept. The
                        // payment QR is added only when both are non-empty.
                        DataSet ds1 = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            merchantName = dr["Merchant_Name"].ToString();
                            UPI = dr["UPI_ID"].ToString();
                        }


                        if (UPI != "" && merchantName != "")
                        {
                            // The amount is the bill amount with two decimals, for example 1234.5
                            // becomes am=1234.50, in INR.
                            string str234 = "upi://pay?pa=" + UPI + "&pn=" + Uri.EscapeDataString(merchantName) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(str234);
                            RenderQR(writer);
                        }
                    }
                    // The feedback QR follows the payment QR, and it is likewise left out of the
                    // preview.
                    if (ShowFlag == false)
                    {
                        string feedbackURL = "";
                        DataSet dsf = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in dsf.Tables[0].Rows)
                        {
                            feedbackURL = dr["FURL"].ToString();
                        }
                        if (feedbackURL != "")
                        {
                            string DataQR = feedbackURL;
                            printqrpayment(DataQR);
                            RenderQR(writer);
                        }
                    }

                    str = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        str = str + "\n";
                    }

                    // ESC i is sent after the trailing feeds to cut the paper on printers that
                    // support it.
                    if (ShowFlag == false)
                        str = str + Convert.ToChar(27) + "i";
                    writer.Write(str.ToCharArray());
                    writer.Flush();
                }
                // The same bytes go to every POS_Printer row flagged 'B' for this machine. If
                // there are no such rows, nothing prints but the method still returns true.
                if (ShowFlag == false)
                {
                    SqlCommand cmdm = new SqlCommand();
                    cmdm.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmdm.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmdm.Connection = global.conn;
                    // ExecuteReader needs global.conn to be open already; it does not open the
                    // connection itself.
                    SqlDataReader drm = cmdm.ExecuteReader();
                    try
                    {
                        while (drm.Read())
                        {
                            Print(drm["Printer"].ToString(), stream.ToArray());
                        }
                    }
                    finally
                    {
                        drm.Dispose();
                        cmdm.Dispose();
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(CashPrint);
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

        #region BillPrintFormat4
        /// <summary>
        /// Format 4 prints through a PrintDocument on the configured bill printer. With ShowFlag
        /// true it builds a plain 42-column text preview instead.
        /// </summary>
        private bool BillPrintFormat4(String Header, String Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt,string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,string RoomNo)
        {
            try
            {
                if (ShowFlag == false)
                {
                    PrinterSettings pset = new PrinterSettings();
                    string currname = pset.PrinterName;
                    SqlCommand cmdm = new SqlCommand();
                    cmdm.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmdm.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmdm.Connection = global.conn;
                    SqlDataReader drm = cmdm.ExecuteReader();
                    // The Windows default printer is switched to each configured bill printer in
                    // turn, so the last matching row is the one used. The previous default is
                    // restored after printing.
                    while (drm.Read())
                    {
                        myPrinters.SetDefaultPrinter(drm["Printer"].ToString());
                    }
                    drm.Dispose();
                    cmdm.Dispose();
                    // The page handler prints the date from this field.
                    dtBillDate = dt;
                    prnDocument = new PrintDocument();
                    prnDocument.PrintPage += new PrintPageEventHandler(prnDocument_PrintPage);
                    prnDocument.Print();
                    myPrinters.SetDefaultPrinter(currname);
                }
                else
                {
                    String str = Header + "\n"; 
                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0")
                        str = str + "Table : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "\n";

                    if (postype == "4")
                        str = str + "Room : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "\n";

                    str = str + "------------------------------------------\n";
                    str = str + "Item Name              Qty   Rate   Amount\n";
                    str = str + "------------------------------------------\n";
                    double totalqty = 0;
                    // Each item row is 23 + 3 + 1 + 6 + 1 + 8 = 42 columns. Names longer than 23
                    // characters continue, unpadded, on the next line.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length>23)
                        {
                            str = str + itemname[i].ToString().Substring(0, 23) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8) + "\n";
                            str = str + itemname[i].ToString().Substring(23) + "\n";
                        }
                        else
                        str = str + itemname[i].ToString().PadRight(23) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(6) + " " +  (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8)  + "\n";
                        totalqty += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]);
                    }

                    
                    str = str + "------------------------------------------\n";
                    str = str + "Sub Total                       " + totalqty.ToString("0.00").PadLeft(10) + "\n";

                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if(Convert.ToDouble(dbldiscount[i])!=0)
                            str = str + strdiscount[i].ToString().PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        // Tax rows show the taxable amount next to the tax, 20 + 10 + 12 = 42
                        // columns. Zero-tax rows are skipped.
                        if (Convert.ToDouble(dbltax[i]) !=0)
                            str = str + strtaxdesc[i].ToString().PadRight(20) + Convert.ToDouble(dbltaxable[i]).ToString("0.00").PadLeft(10) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(12) + "\n";
                    }
                    str = str + "------------------------------------------\n";
                    str = str + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    str = str + "------------------------------------------\n";
                    // The change lines appear only when a tender amount was given. The return is
                    // tender − bill, for example 500 − 432.50 = 67.50, and it is negative when the
                    // tender is less than the bill.
                    if (tender != 0)
                    {
                        str = str + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                        str = str + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        str = str + "------------------------------------------\n";
                    }
                    if (RoomNo != "")
                        str = str + "Room No: " + RoomNo.PadRight(31) + "\n";

                    str = str + Footer + "\n";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        str = str + "\n";
                    }

                    

                    global.objmain.Set_ReturnValue(str);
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

        #region BillPrintFormat5
        /// <summary>
        /// Format 5 fills a Crystal report from in-memory tables. It either shows the report in the
        /// viewer or prints one copy, and any exception makes it return false without a message.
        /// </summary>
        private bool BillPrintFormat5(double BillAmt,string Header, string Footer, string posName, string BillNo, DateTime dt,string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,ArrayList UOM,ArrayList Batch, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax,ArrayList itemhsn, String GuestName, String GuestAddress1, String GuestAddress2, String guestPhone, String gstin, String state, String statename, ArrayList strdiscount, ArrayList dbldiscount, ArrayList itemRemark,ArrayList mrp,string RoomNo)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument report;
                DataRow dr;

                DataTable dtt = new DataTable("Tax");
                dtt.Columns.Add("taxdesc", typeof(string));
                dtt.Columns.Add("dbltaxable", typeof(double));
                dtt.Columns.Add("dbltax", typeof(double));

                // All tax rows are added, including zero ones. Only the discount table below drops
                // zero amounts.
                for (int k = 0; k <= strtaxdesc.Count - 1; k++)
                {
                    dr = dtt.NewRow();
                    dr["taxdesc"] = strtaxdesc[k].ToString();
                    dr["dbltaxable"] = Convert.ToDouble(dbltaxable[k].ToString());
                    dr["dbltax"] = Convert.ToDouble(dbltax[k].ToString());
                    dtt.Rows.Add(dr);

                }

                System.Data.DataTable DtDisc = new System.Data.DataTable("Disc");
                DtDisc.Columns.Add("strdis", typeof(string));
                DtDisc.Columns.Add("dbldis", typeof(double));

                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    if (Convert.ToDouble(dbldiscount[i].ToString()) != 0)
                    {
                        DataRow dr1;
                        dr1 = DtDisc.NewRow();
                        // strdiscount holds the rate, so "10" is labelled "Discount 10%".
                        dr1["strdis"] = "Discount " + strdiscount[i].ToString() + "%";
                        dr1["dbldis"] = Convert.ToDouble(dbldiscount[i].ToString());
                        DtDisc.Rows.Add(dr1);
                    }

                }

                DataTable dtpos = new DataTable("BillPrint");
                dtpos.Clear();
                dtpos.Columns.Add("POS", typeof(string));
                dtpos.Columns.Add("BillNo", typeof(string));
                dtpos.Columns.Add("ItemCode", typeof(string));
                dtpos.Columns.Add("ItemName", typeof(string));
                dtpos.Columns.Add("ItemQty", typeof(double));
                dtpos.Columns.Add("ItemRate", typeof(double));
                dtpos.Columns.Add("UOM", typeof(string));
                dtpos.Columns.Add("Batch", typeof(string));
                dtpos.Columns.Add("hsn", typeof(string));
                dtpos.Columns.Add("ItemRemark", typeof(string));
                dtpos.Columns.Add("MRP", typeof(string));
                // UOM, itemhsn, itemRemark and itemcode must have at least as many entries as
                // itemname, because they are indexed in step with it.
                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    dr = dtpos.NewRow();
                    dr["POS"] = posName;
                    dr["BillNo"] = BillNo;
                    dr["ItemCode"] = itemcode[i].ToString();
                    dr["ItemName"] = itemname[i].ToString();
                    dr["ItemRate"] = Convert.ToDouble(itemRate[i]); ;
                    dr["ItemQty"] = Convert.ToDouble(itemqty[i]);
                    dr["UOM"] = UOM[i].ToString();
                    dr["hsn"] = itemhsn[i].ToString();
                    dr["ItemRemark"] = itemRemark[i].ToString();
                    dtpos.Rows.Add(dr);
                }

                report = new FrontOffice.FDReport.RERP_Bill_Print_Format5();


                report.SetDataSource(dtpos);
                SqlDataAdapter drset = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet ds = new DataSet();
                drset.Fill(ds);
                // These subreport indexes must match the subreport order in the report layout.
                // Indexes 0 and 1 take discounts, 2 takes company details, and 3 and 4 take taxes.
                report.Subreports[0].SetDataSource(DtDisc);
                report.Subreports[2].SetDataSource(ds.Tables[0]);
                report.Subreports[3].SetDataSource(dtt);
                report.Subreports[1].SetDataSource(DtDisc);
                report.Subreports[4].SetDataSource(dtt);


                String[] arr2;
                // Header and footer lines become Crystal string formula pieces joined by chr(010).
                // For example, "A\nB" becomes 'A'+ chr(010) +'B'+ chr(010) +'' once it is wrapped
                // in quotes below. Empty lines are dropped.
                arr2 = Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Footer = "";
                foreach (String s2 in arr2)
                {
                    Footer = Footer + EscapeFormulaText(s2) + "'+ chr(010) +'";
                }

                arr2 = Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Header = "";
                foreach (String s1 in arr2)
                {
                    Header = Header + EscapeFormulaText(s1) + "'+ chr(010) +'";
                }
                report.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                report.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                report.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                report.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                report.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                report.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaText(GuestName) + "' ";
                String address = GuestAddress1 + " " + GuestAddress2; ;
                report.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaText(address) + "' ";
                report.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                report.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                report.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";
                if (ShowFlag)
                {
                    global.objmain.showReportViewer(report);
                }
                else
                {

                    // This prints one collated copy; start and end page 0 mean all pages.
                    report.PrintToPrinter(1, true, 0, 0);
                    report.Close();
                    report.Dispose();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region BillPrintFormat2
        /// <summary>
        /// Format 2 is the same as format 5 but uses a different report with three subreports. Any
        /// exception makes it return false without a message.
        /// </summary>
        private bool BillPrintFormat2(double BillAmt, string Header, string Footer, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, ArrayList UOM, ArrayList Batch, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, ArrayList itemhsn, String GuestName, String GuestAddress1, String GuestAddress2, String guestPhone, String gstin, String state, String statename, ArrayList strdiscount, ArrayList dbldiscount, ArrayList itemRemark, ArrayList mrp,string RoomNo)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument report;
                DataRow dr;

                DataTable dtt = new DataTable("Tax");
                dtt.Columns.Add("taxdesc", typeof(string));
                dtt.Columns.Add("dbltaxable", typeof(double));
                dtt.Columns.Add("dbltax", typeof(double));

                for (int k = 0; k <= strtaxdesc.Count - 1; k++)
                {
                    dr = dtt.NewRow();
                    dr["taxdesc"] = strtaxdesc[k].ToString();
                    dr["dbltaxable"] = Convert.ToDouble(dbltaxable[k].ToString());
                    dr["dbltax"] = Convert.ToDouble(dbltax[k].ToString());
                    dtt.Rows.Add(dr);

                }

                System.Data.DataTable DtDisc = new System.Data.DataTable("Disc");
                DtDisc.Columns.Add("strdis", typeof(string));
                DtDisc.Columns.Add("dbldis", typeof(double));

                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    if (Convert.ToDouble(dbldiscount[i].ToString()) != 0)
                    {
                        DataRow dr1;
                        dr1 = DtDisc.NewRow();
                        dr1["strdis"] = "Discount " + strdiscount[i].ToString() + "%";
                        dr1["dbldis"] = Convert.ToDouble(dbldiscount[i].ToString());
                        DtDisc.Rows.Add(dr1);
                    }

                }

                DataTable dtpos = new DataTable("BillPrint");
                dtpos.Clear();
                dtpos.Columns.Add("POS", typeof(string));
                dtpos.Columns.Add("BillNo", typeof(string));
                dtpos.Columns.Add("ItemCode", typeof(string));
                dtpos.Columns.Add("ItemName", typeof(string));
                dtpos.Columns.Add("ItemQty", typeof(double));
                dtpos.Columns.Add("ItemRate", typeof(double));
                dtpos.Columns.Add("UOM", typeof(string));
                dtpos.Columns.Add("Batch", typeof(string));
                dtpos.Columns.Add("hsn", typeof(string));
                dtpos.Columns.Add("ItemRemark", typeof(string));
                dtpos.Columns.Add("MRP", typeof(string));
                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    dr = dtpos.NewRow();
                    dr["POS"] = posName;
                    dr["BillNo"] = BillNo;
                    dr["ItemCode"] = itemcode[i].ToString();
                    dr["ItemName"] = itemname[i].ToString();
                    dr["ItemRate"] = Convert.ToDouble(itemRate[i]); ;
                    dr["ItemQty"] = Convert.ToDouble(itemqty[i]);
                    dr["UOM"] = UOM[i].ToString();
                    dr["hsn"] = itemhsn[i].ToString();
                    dr["ItemRemark"] = itemRemark[i].ToString();
                    dtpos.Rows.Add(dr);
                }

                report = new FrontOffice.FDReport.RERP_Bill_Print_Format2();


                report.SetDataSource(dtpos);
                SqlDataAdapter drset = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet ds = new DataSet();
                drset.Fill(ds);
                // Here index 0 takes discounts, 1 takes company details and 2 takes taxes, to
                // match this report's subreport order.
                report.Subreports[0].SetDataSource(DtDisc);
                report.Subreports[1].SetDataSource(ds.Tables[0]);
                report.Subreports[2].SetDataSource(dtt);


                String[] arr2;
                arr2 = Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Footer = "";
                foreach (String s2 in arr2)
                {
                    Footer = Footer + EscapeFormulaText(s2) + "'+ chr(010) +'";
                }

                arr2 = Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Header = "";
                foreach (String s1 in arr2)
                {
                    Header = Header + EscapeFormulaText(s1) + "'+ chr(010) +'";
                }
                report.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                report.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                report.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                report.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                report.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                report.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaText(GuestName) + "' ";
                String address = GuestAddress1 + " " + GuestAddress2; ;
                report.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaText(address) + "' ";
                report.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                report.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                report.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";
                if (ShowFlag)
                {
                    global.objmain.showReportViewer(report);
                }
                else
                {
                    report.PrintToPrinter(1, true, 0, 0);
                    report.Close();
                    report.Dispose();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
