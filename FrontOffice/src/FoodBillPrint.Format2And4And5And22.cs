using FrontOffice.FDReport;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Builds an ESC/POS receipt for a 42-column printer, or plain text when ShowFlag is set.
        /// itemname sets the item count, and itemRate, itemqty and variants need at least that many
        /// entries. dbldiscount and dbltax must be at least as long as strdiscount and strtaxdesc.
        /// Any exception shows a message box and returns false.
        /// </summary>
        private bool BillPrintFormat22(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo,
                                                DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                                                bool ShowFlag,
                                                ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
                                                double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2,
                                                string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason,
                                                string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax,
                                                ArrayList paymode, ArrayList payamt,
                                                string KOT,
                                                string RoomNo,
                                                string companyname,
                                                string guestid,
                                                double totalbillamount)

        {
            try
            {
                string TestPrintData = "";
                string PrintData = "";
                double dblTotQty = 0;
                MemoryStream ms = new MemoryStream();
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    if (!ShowFlag)
                        if (!ShowFlag)
                        {
                            // ESC @ resets the printer to its power-on state. It is sent only for
                            // real printing, so the preview text does not start with it.
                            PrintData = PrintData + Convert.ToChar(27) + Convert.ToChar(64);
                        }
                    // The loop runs billBefore + 1 times, so 0 still gives one blank line and 2
                    // gives three.
                    for (int ii = 0; ii <= billBefore; ii++)
                    {
                        PrintData = PrintData + "\n";
                    }

                    // ESC a 1 selects centred justification. Like the reset, it is added only for
                    // real printing.
                    if (!ShowFlag)
                        PrintData = PrintData + Convert.ToChar(27) + Convert.ToChar(97) + Convert.ToChar(1);

                    // The reset, the leading blank lines and the centring code are written to bw
                    // first, so the logo follows them.
                    bw.Write(PrintData.ToCharArray());
                    TestPrintData = PrintData;
                    PrintData = "";
                    RenderLogo(bw);
                    if (billstatus == "Q")
                    {
                        PrintData = PrintData + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        PrintData = PrintData + "***** Cancelled Bill *****\n";
                    }
                    // ESC ! n sets the print mode. 16 is double height, 8 is emphasised, 32 is
                    // double width and 0 is normal. Each mode stays in force until the next ESC !
                    // code.
                    if (ShowFlag)
                        PrintData = PrintData + global.objmain.getCompName() + "\n";
                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(16) + global.objmain.getCompName() + "\n";

                    if (ShowFlag)
                        PrintData = PrintData + Header + "\n";
                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Header + "\n";

                    // PadRight never truncates, so a bill number over 12 or a cashier over 10
                    // characters pushes the line past 42 columns (10 + 12 + 10 + 10).
                    PrintData = PrintData + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    PrintData = PrintData + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    // Type "0" prints the table line and "3" the room line. Both take the number
                    // from tbl, and other types print neither.
                    if (postype == "0")
                        PrintData = PrintData + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3")
                        PrintData = PrintData + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    // With a GSTIN the guest block goes above the items and empty fields are
                    // skipped. Without one it is printed lower down instead.
                    if (gstin != "")
                    {
                        PrintData = PrintData + "Name : " + GuestName.PadRight(33) + "\n";


                        if (companyname != "")
                            PrintData = PrintData + "Company : " + companyname.PadRight(30) + "\n";

                        if (GuestAddress1 != "")
                            PrintData = PrintData + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        if (GuestAddress2 != "")
                            PrintData = PrintData + GuestAddress2.PadRight(40) + "\n";

                        if (guestPhone != "")
                            PrintData = PrintData + "Phone : " + guestPhone.PadRight(32) + "\n";

                        PrintData = PrintData + "GSTIN : " + gstin.PadRight(32) + "\n";

                        if (statename != "")
                            PrintData = PrintData + "State : " + statename.PadRight(32) + "\n";

                    }
                    PrintData = PrintData + "------------------------------------------\n";
                    double dblBillQty = 0;
                    PrintData = PrintData + "Item Name           Qty    Rate     Amount\n";

                    if (ShowFlag)
                        PrintData = PrintData + "------------------------------------------\n";
                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";

                    // Item line: name 20, quantity 3, space, rate 7, space, amount 10, which makes
                    // 42 columns.
                    for (int j = 0; j <= itemname.Count - 1; j++)
                    {
                        // Names over 20 characters print their first 20 here and the rest on one
                        // following line. A 27-character name gives 20 + 7.
                        if (itemname[j].ToString().Length > 20)
                        {
                            PrintData = PrintData + itemname[j].ToString().Substring(0, 20)
                                                     + itemqty[j].ToString().PadLeft(3) + " "
                                                     + Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(7) + " "
                                                     + (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(10) + "\n";

                            PrintData = PrintData + itemname[j].ToString().Substring(20).PadRight(40) + "\n";
                        }
                        else
                            PrintData = PrintData + itemname[j].ToString().PadRight(20)
                                                  + itemqty[j].ToString().PadLeft(3) + " "
                                                  + Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(7) + " "
                                                  + (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(10) + "\n";

                        dblBillQty = dblBillQty + Convert.ToDouble(itemqty[j]);
                        if (variants[j].ToString() != "")
                            PrintData = PrintData + variants[j].ToString().PadRight(40) + "\n";

                        // Despite its name, dblTotQty sums rate × quantity. For quantities 2 at
                        // 55.50 and 1 at 40, dblBillQty is 3 and dblTotQty is 151.00.
                        dblTotQty = dblTotQty + (Convert.ToDouble(itemqty[j]) * Convert.ToDouble(itemRate[j]));
                    }
                    PrintData = PrintData + "------------------------------------------\n";
                    // The subtotal is recomputed from the items, so it can differ from the Gross
                    // Amount passed in as billamt once discounts and taxes apply.
                    if (ShowFlag)
                        PrintData = PrintData + "Sub Total           " + dblBillQty.ToString("0").PadLeft(3) + dblTotQty.ToString("0.00").PadLeft(19) + "\n";
                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(8) + "Sub Total           " + dblBillQty.ToString("0").PadLeft(3) + dblTotQty.ToString("0.00").PadLeft(19) + "\n";
                    string strdisc = "";
                    for (int j = 0; j <= strdiscount.Count - 1; j++)
                    {
                        // Zero-value discount and tax rows are left off the bill.
                        if (Convert.ToDouble(dbldiscount[j]) != 0)
                        {
                            strdisc = strdiscount[j].ToString();
                            PrintData = PrintData + strdisc.PadRight(32) +
                                                 Convert.ToDouble(dbldiscount[j]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }
                    for (int j = 0; j <= strtaxdesc.Count - 1; j++)
                    {
                        if (Convert.ToDouble(dbltax[j]) != 0)
                            PrintData = PrintData + strtaxdesc[j].ToString().PadRight(32) +
                                                  Convert.ToDouble(dbltax[j]).ToString("0.00").PadLeft(10) + "\n";
                    }
                    PrintData = PrintData + "------------------------------------------\n";
                    if (ShowFlag)
                        PrintData = PrintData + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(32) +
                                                "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag)
                        PrintData = PrintData + "------------------------------------------\n";
                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(0) + "------------------------------------------\n";


                    // A zero totalbillamount hides the Total of Bills line.
                    if (totalbillamount != 0)
                    {
                        if (ShowFlag)
                            PrintData = PrintData + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";
                        else
                            PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(16) +
                                                    "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                    bool pay = false;
                    for (int j = 0; j <= arpaymode.Count - 1; j++)
                    {
                        pay = true;
                        PrintData = PrintData + arpaymode[j].ToString().PadRight(30) +
                                                Convert.ToDouble(arpayamt[j]).ToString("0.00").PadLeft(10) + "\n";

                    }

                    // The separator follows the payments only if at least one payment row was
                    // printed.
                    if (pay)
                        PrintData = PrintData + "------------------------------------------\n";

                    if (RoomNo != "")
                        PrintData = PrintData + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // Without a GSTIN, a guest name alone brings in address and phone lines,
                    // printed even when those fields are empty.
                    if (gstin == "" && GuestName != "")
                    {
                        PrintData = PrintData + "Name : " + GuestName.PadRight(33) + "\n";

                        PrintData = PrintData + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        PrintData = PrintData + GuestAddress2.PadRight(40) + "\n";
                        PrintData = PrintData + "Phone : " + guestPhone.PadRight(32) + "\n";
                    }

                    // NC and cancelled bills both print billreason under the Comp. Guest label.
                    if (billstatus == "Q" || billstatus == "C")
                    {
                        PrintData = PrintData + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        PrintData = PrintData + billremark + "\n";

                    // If cardbalance is not a number, the catch drops only the balance line. Card
                    // No and Refundable, already appended, stay on the bill. Example: balance 500
                    // with 100 refundable prints 400.00.
                    if (cardno != "")
                    {
                        try
                        {
                            PrintData = PrintData + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            PrintData = PrintData + "Refundable :         " + (depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            PrintData = PrintData + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        { }
                    }

                    if (billstatus == "Q")
                    {
                        PrintData = PrintData + "\n";
                        PrintData = PrintData + "\n";
                        PrintData = PrintData + "                    Auth. Signature\n";
                    }

                    bool loyalflag = false;
                    // Every POS_Config row is read and the last non-empty Loyality_Active value
                    // wins. An empty value leaves the previous one in place.
                    DataSet ds = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Loyality_Active"].ToString() != "")
                            loyalflag = Convert.ToBoolean(dr["Loyality_Active"]);
                    }

                    double balpoint = 0;
                    if (loyalflag)
                    {
                        // Balance is the sum of earned minus redeemed points for the guest. With
                        // no rows SUM yields NULL, which reads back as an empty string, so
                        // balpoint stays 0. A null guestid is queried as an empty id.
                        DataSet LOyalty = global.GetDataset("select sum(Earn_Point-Redim_Point) from POS_Loyalty_Trn where guestid='" + (guestid ?? "").Replace("'", "''") + "'", "tbl");

                        foreach (DataRow dr in LOyalty.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "")
                                balpoint = Convert.ToDouble(dr[0]);
                        }
                    }

                    // Any non-zero balance is shown, negative ones included. The value uses the
                    // default double format, e.g. 125.5.
                    if (balpoint != 0)
                    {
                        PrintData = PrintData + "------------------------------------------\n";
                        PrintData = PrintData + "Loyalty Balance Point:" + balpoint + "\n";
                        PrintData = PrintData + "------------------------------------------\n";
                    }

                    PrintData = PrintData + "KOT No:" + KOT + "\n";

                    if (ShowFlag)
                        PrintData = PrintData + Footer + "\n";

                    else
                        PrintData = PrintData + Convert.ToChar(27) + "!" + Convert.ToChar(8) + Footer + "\n";

                    // The preview text is taken here, before the QR codes and the trailing feed
                    // and cut are added, so preview output never contains them.
                    TestPrintData += PrintData;
                    bw.Write(PrintData.ToCharArray());
                    string UPI_ID = "";
                    string MerchantVPA = "";

                    if (!ShowFlag)
                    {
                        DataSet d = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in d.Tables[0].Rows)
                        {
                            MerchantVPA = dr["Merchant_Name"].ToString();
                            UPI_ID = dr["UPI_ID"].ToString();
                        }

                        // The UPI link is built only when both Merchant_Name and UPI_ID are set,
                        // taken from the last POS_Config row. The amount is billamt to two
                        // decimals in INR.
                        if (UPI_ID != "" && MerchantVPA != "")
                        {
                            string Message = "upi://pay?pa=" + UPI_ID + "&pn=" + Uri.EscapeDataString(MerchantVPA) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(Message);

                            RenderQR(bw);
                        }
                    }
                    if (!ShowFlag)
                    {
                        // MerchantVPA is reused here to hold FURL. When both are configured, this
                        // second QR code prints after the payment QR.
                        DataSet d = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in d.Tables[0].Rows)
                        {
                            MerchantVPA = dr["FURL"].ToString();

                        }
                        if (MerchantVPA != "")
                        {
                            string Message = MerchantVPA;
                            printqrpayment(Message);
                            RenderQR(bw);
                        }
                    }


                    // PrintData is cleared because the bill text is already in the stream. This
                    // part adds billAfter + 1 feeds and, when printing, ESC i, the paper cut.
                    PrintData = "";
                    for (int ii = 0; ii <= billAfter; ii++)
                    {
                        PrintData = PrintData + "\n";
                    }
                    if (!ShowFlag)
                        PrintData = PrintData + Convert.ToChar(27) + "i";

                    bw.Write(PrintData.ToCharArray());

                    bw.Flush();

                }
                // The using block has already disposed bw and, with it, ms. MemoryStream.ToArray
                // still returns the buffer after the stream is closed, so the captured bytes can
                // be sent here. Every Flag 'B' printer row for this machine gets the same bytes.
                // With no rows nothing is printed and the method still returns true.
                if (!ShowFlag)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = global.conn;
                    // The reader runs on the shared global.conn and must be disposed before that
                    // connection runs another command.
                    SqlDataReader rdr = cmd.ExecuteReader();
                    try
                    {
                        while (rdr.Read())
                        {
                            Print(rdr["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        rdr.Dispose();
                        cmd.Dispose();
                    }

                }
                else
                {
                    global.objmain.Set_ReturnValue(TestPrintData);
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
        /// Plain-text bill using a 23-character name column. The print path uses none of the bill
        /// arguments: it switches the Windows default printer to the bill printer, and the page
        /// content comes from prnDocument_PrintPage. The preview path builds the text and returns
        /// it through Set_ReturnValue.
        /// </summary>
        private bool BillPrintFormat4(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo,
                                                DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                                                bool ShowFlag,
                                                ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
                                                double tender, ArrayList strdiscount, ArrayList dbldiscount, string RoomNo)


        {
            try
            {
                if (!ShowFlag)
                {
                    // A new PrinterSettings reports the current system default printer, which is
                    // saved so it can be put back after printing. If several rows match, each call
                    // replaces the default, so the last row's printer is the one used for the
                    // single print job.
                    PrinterSettings ps = new PrinterSettings();
                    string originalPrinter = ps.PrinterName;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName() ?? "");
                    cmd.Connection = global.conn;
                    SqlDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        FoodBillPrint.myPrinters.SetDefaultPrinter(rdr["Printer"].ToString());
                    }
                    rdr.Dispose();
                    cmd.Dispose();


                    // The document is created and printed while the bill printer is the system
                    // default. The original default is restored only after Print() returns.
                    // The page handler prints the date from this field.
                    dtBillDate = dt;
                    prnDocument = new PrintDocument();
                    prnDocument.PrintPage += prnDocument_PrintPage;
                    prnDocument.Print();

                    FoodBillPrint.myPrinters.SetDefaultPrinter(originalPrinter);

                }

                else
                {
                    string TestPrintData = Header + "\n";
                    TestPrintData = TestPrintData + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    TestPrintData = TestPrintData + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";

                    if (postype == "0")
                        TestPrintData = TestPrintData + "Table : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "\n";
                    // Here the room line is type "4", whereas BillPrintFormat22 uses "3".
                    if (postype == "4")
                        TestPrintData = TestPrintData + "Room : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "\n";

                    TestPrintData = TestPrintData + "------------------------------------------\n";



                    TestPrintData = TestPrintData + "Item Name              Qty   Rate   Amount\n";
                    TestPrintData = TestPrintData + "------------------------------------------\n";
                    double dblBillQty = 0;
                    for (int j = 0; j <= itemname.Count - 1; j++)
                    {
                        // Item line: 23 + 3 + 1 + 6 + 1 + 8 = 42 columns. The continuation line is
                        // not padded.
                        if (itemname[j].ToString().Length > 23)
                        {

                            TestPrintData = TestPrintData + itemname[j].ToString().Substring(0, 23) +
                                                           itemqty[j].ToString().PadLeft(3) + " " +
                                                           Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(6) + " " +
                                                           (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(8) + "\n";


                            TestPrintData = TestPrintData + itemname[j].ToString().Substring(23) + "\n";
                        }
                        else
                            TestPrintData = TestPrintData + itemname[j].ToString().PadRight(23) +
                                                           itemqty[j].ToString().PadLeft(3) + " " +
                                                           Convert.ToDouble(itemRate[j]).ToString("0.00").PadLeft(6) + " " +
                                                           (Convert.ToDouble(itemRate[j]) * Convert.ToDouble(itemqty[j])).ToString("0.00").PadLeft(8) + "\n";
                        // dblBillQty holds the amount total here, not the quantity.
                        dblBillQty = dblBillQty + (Convert.ToDouble(itemqty[j]) * Convert.ToDouble(itemRate[j]));
                    }
                    TestPrintData = TestPrintData + "------------------------------------------\n";
                    TestPrintData = TestPrintData + "Sub Total                       " +
                                                    dblBillQty.ToString("0.00").PadLeft(10) + "\n";

                    for (int j = 0; j <= strdiscount.Count - 1; j++)
                    {
                        if (Convert.ToDouble(dbldiscount[j]) != 0)
                            TestPrintData = TestPrintData + strdiscount[j].ToString().PadRight(32) +
                                                          Convert.ToDouble(dbldiscount[j]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    for (int j = 0; j <= strtaxdesc.Count - 1; j++)
                    {
                        // Tax line: description 20, taxable value 10, tax 12, which makes 42
                        // columns.
                        if (Convert.ToDouble(dbltax[j]) != 0)
                            TestPrintData = TestPrintData + strtaxdesc[j].ToString().PadRight(20) +
                                                          Convert.ToDouble(dbltaxable[j]).ToString("0.00").PadLeft(10) +
                                                          Convert.ToDouble(dbltax[j]).ToString("0.00").PadLeft(12) + "\n";
                    }
                    TestPrintData = TestPrintData + "------------------------------------------\n";

                    TestPrintData = TestPrintData + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";

                    TestPrintData = TestPrintData + "------------------------------------------\n";

                    // A zero tender hides the paid and change lines. Change is tender − billamt,
                    // so 500 against 437.50 gives 62.50, and it is negative when tender is short.
                    if (tender != 0)
                    {
                        TestPrintData = TestPrintData + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                        TestPrintData = TestPrintData + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                        TestPrintData = TestPrintData + "------------------------------------------\n";
                    }

                    if (RoomNo != "")
                        TestPrintData = TestPrintData + "Room No: " + RoomNo.PadRight(31) + "\n";

                    TestPrintData = TestPrintData + Footer + "\n";

                    for (int ii = 0; ii <= billAfter; ii++)
                    {
                        TestPrintData = TestPrintData + "\n";
                    }
                    global.objmain.Set_ReturnValue(TestPrintData);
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
        /// Renders the bill through a Crystal report. The item arrays are index-aligned with
        /// itemname, as in the text formats. Unlike those, a failure returns false without any
        /// message.
        /// </summary>
        private bool BillPrintFormat5(double BillAmt, string Header, string Footer, string posName, string BillNo,
                                                DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, ArrayList UOM, ArrayList Batch,
                                                bool ShowFlag,
                                                ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, ArrayList itemhsn
                                                , string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, ArrayList strdiscount, ArrayList dbldiscount, ArrayList itemRemark, ArrayList mrp, string RoomNo)


        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                DataRow dr;


                DataTable dtTAX = new DataTable("Tax");
                dtTAX.Columns.Add("taxdesc", typeof(string));
                dtTAX.Columns.Add("dbltaxable", typeof(double));
                dtTAX.Columns.Add("dbltax", typeof(double));


                for (int j = 0; j <= strtaxdesc.Count - 1; j++)
                {
                    DataRow TAXdr = dtTAX.NewRow();
                    TAXdr["taxdesc"] = strtaxdesc[j].ToString();
                    TAXdr["dbltaxable"] = Convert.ToDouble(dbltaxable[j].ToString());
                    TAXdr["dbltax"] = Convert.ToDouble(dbltax[j].ToString());

                    dtTAX.Rows.Add(TAXdr);
                }
                DataTable dtDisc = new DataTable("Disc");
                dtDisc.Columns.Add("strdis", typeof(string));
                dtDisc.Columns.Add("dbldis", typeof(double));


                for (int j = 0; j <= strdiscount.Count - 1; j++)
                {

                    // The discount text is labelled as a percentage, so "10" becomes "Discount
                    // 10%". Rows with a zero amount are skipped.
                    if (Convert.ToDouble(dbldiscount[j].ToString()) != 0)
                    {
                        DataRow dtDiscdr = dtDisc.NewRow();
                        dtDiscdr["strdis"] = "Discount " + strdiscount[j].ToString() + "%";
                        dtDiscdr["dbldis"] = Convert.ToDouble(dbldiscount[j].ToString());

                        dtDisc.Rows.Add(dtDiscdr);
                    }

                }

                DataTable dtMain = new DataTable("BillPrint");
                dtMain.Clear();

                dtMain.Columns.Add("POS", typeof(string));
                dtMain.Columns.Add("BillNo", typeof(string));
                dtMain.Columns.Add("ItemCode", typeof(string));
                dtMain.Columns.Add("ItemName", typeof(string));
                dtMain.Columns.Add("ItemQty", typeof(double));
                dtMain.Columns.Add("ItemRate", typeof(double));
                dtMain.Columns.Add("UOM", typeof(string));
                dtMain.Columns.Add("Batch", typeof(string));
                dtMain.Columns.Add("hsn", typeof(string));
                dtMain.Columns.Add("ItemRemark", typeof(string));
                dtMain.Columns.Add("MRP", typeof(string));



                for (int j = 0; j <= itemname.Count - 1; j++)
                {
                    dr = dtMain.NewRow();
                    dr["POS"] = posName;
                    dr["BillNo"] = BillNo;
                    dr["ItemCode"] = itemcode[j].ToString();
                    dr["ItemName"] = itemname[j].ToString();
                    dr["ItemRate"] = Convert.ToDouble(itemRate[j]);
                    dr["ItemQty"] = Convert.ToDouble(itemqty[j]);
                    dr["UOM"] = UOM[j].ToString();
                    dr["hsn"] = itemhsn[j].ToString();
                    dr["ItemRemark"] = itemRemark[j].ToString();
                    dtMain.Rows.Add(dr);
                }



                // Subreport indexes are positional in this report file, so the order must match
                // its layout. Discounts feed 0 and 1, the company rows feed 2, and taxes feed 3
                // and 4.
                cryRpt = new FrontOffice.FDReport.BRAROLIO_Bill_Print_Format5();
                cryRpt.SetDataSource(dtMain);
                SqlDataAdapter sda = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet temp = new DataSet();
                sda.Fill(temp);

                cryRpt.Subreports[0].SetDataSource(dtDisc);
                cryRpt.Subreports[2].SetDataSource(temp.Tables[0]);
                cryRpt.Subreports[3].SetDataSource(dtTAX);
                cryRpt.Subreports[1].SetDataSource(dtDisc);
                cryRpt.Subreports[4].SetDataSource(dtTAX);


                // Each header or footer line is followed by '+ chr(010) +' so the formula string
                // breaks lines inside Crystal. For example, "A\nB" becomes 'A'+ chr(010) +'B'+
                // chr(010) +''. LF and CRLF both split, and blank lines are dropped.
                string[] arrFooter = Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                Footer = "";
                foreach (string footer in arrFooter)
                {
                    Footer = Footer + EscapeFormulaQuote(footer) + "'+ chr(010) +'";
                }

                string[] arrHeader = Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                Header = "";
                foreach (string header in arrHeader)
                {
                    Header = Header + EscapeFormulaQuote(header) + "'+ chr(010) +'";
                }
                // Each value is passed as a quoted string literal in Crystal formula syntax. The
                // amount uses 0.00 and the date dd/MM/yyyy.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                cryRpt.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                cryRpt.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                cryRpt.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                cryRpt.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                cryRpt.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaQuote(GuestName) + "' ";
                // The two address lines are joined with one space, so two empty lines give " ".
                string address = GuestAddress1 + " " + GuestAddress2;
                cryRpt.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaQuote(address) + "' ";
                cryRpt.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                cryRpt.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                cryRpt.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";

                if (ShowFlag)
                {
                    global.objmain.showReportViewer(cryRpt);
                }
                else
                {
                    // One copy, collated. Start and end page 0 means every page is printed.
                    cryRpt.PrintToPrinter(1, true, 0, 0);
                    cryRpt.Close();
                    cryRpt.Dispose();
                }

                return true;
            }

            catch
            {
                return false;
            }

        }



        /// <summary>
        /// Same as BillPrintFormat5 apart from the report class and its three subreports.
        /// </summary>
        private bool BillPrintFormat2(double BillAmt, string Header, string Footer, string posName, string BillNo,
                                                DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, ArrayList UOM, ArrayList Batch,
                                                bool ShowFlag,
                                                ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, ArrayList itemhsn
                                                , string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, ArrayList strdiscount, ArrayList dbldiscount, ArrayList itemRemark, ArrayList mrp, string RoomNo)


        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;
                DataRow dr;


                DataTable dtTAX = new DataTable("Tax");
                dtTAX.Columns.Add("taxdesc", typeof(string));
                dtTAX.Columns.Add("dbltaxable", typeof(double));
                dtTAX.Columns.Add("dbltax", typeof(double));


                for (int j = 0; j <= strtaxdesc.Count - 1; j++)
                {
                    DataRow TAXdr = dtTAX.NewRow();
                    TAXdr["taxdesc"] = strtaxdesc[j].ToString();
                    TAXdr["dbltaxable"] = Convert.ToDouble(dbltaxable[j].ToString());
                    TAXdr["dbltax"] = Convert.ToDouble(dbltax[j].ToString());

                    dtTAX.Rows.Add(TAXdr);
                }
                DataTable dtDisc = new DataTable("Disc");
                dtDisc.Columns.Add("strdis", typeof(string));
                dtDisc.Columns.Add("dbldis", typeof(double));


                for (int j = 0; j <= strdiscount.Count - 1; j++)
                {

                    if (Convert.ToDouble(dbldiscount[j].ToString()) != 0)
                    {
                        DataRow dtDiscdr = dtDisc.NewRow();
                        dtDiscdr["strdis"] = "Discount " + strdiscount[j].ToString() + "%";
                        dtDiscdr["dbldis"] = Convert.ToDouble(dbldiscount[j].ToString());

                        dtDisc.Rows.Add(dtDiscdr);
                    }

                }

                DataTable dtMain = new DataTable("BillPrint");
                dtMain.Clear();

                dtMain.Columns.Add("POS", typeof(string));
                dtMain.Columns.Add("BillNo", typeof(string));
                dtMain.Columns.Add("ItemCode", typeof(string));
                dtMain.Columns.Add("ItemName", typeof(string));
                dtMain.Columns.Add("ItemQty", typeof(double));
                dtMain.Columns.Add("ItemRate", typeof(double));
                dtMain.Columns.Add("UOM", typeof(string));
                dtMain.Columns.Add("Batch", typeof(string));
                dtMain.Columns.Add("hsn", typeof(string));
                dtMain.Columns.Add("ItemRemark", typeof(string));
                dtMain.Columns.Add("MRP", typeof(string));



                for (int j = 0; j <= itemname.Count - 1; j++)
                {
                    dr = dtMain.NewRow();
                    dr["POS"] = posName;
                    dr["BillNo"] = BillNo;
                    dr["ItemCode"] = itemcode[j].ToString();
                    dr["ItemName"] = itemname[j].ToString();
                    dr["ItemRate"] = Convert.ToDouble(itemRate[j]);
                    dr["ItemQty"] = Convert.ToDouble(itemqty[j]);
                    dr["UOM"] = UOM[j].ToString();
                    dr["hsn"] = itemhsn[j].ToString();
                    dr["ItemRemark"] = itemRemark[j].ToString();
                    dtMain.Rows.Add(dr);
                }



                // This report has three subreports: discounts at 0, company rows at 1 and taxes at
                // 2.
                cryRpt = new FrontOffice.FDReport.BRAROLIO_Bill_Print_Format2();
                cryRpt.SetDataSource(dtMain);
                SqlDataAdapter sda = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet temp = new DataSet();
                sda.Fill(temp);

                cryRpt.Subreports[0].SetDataSource(dtDisc);
                cryRpt.Subreports[1].SetDataSource(temp.Tables[0]);
                cryRpt.Subreports[2].SetDataSource(dtTAX);

                // footer and header manipulation for next line

                string[] arrFooter = Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                Footer = "";
                foreach (string footer in arrFooter)
                {
                    Footer = Footer + EscapeFormulaQuote(footer) + "'+ chr(010) +'";
                }

                string[] arrHeader = Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                Header = "";
                foreach (string header in arrHeader)
                {
                    Header = Header + EscapeFormulaQuote(header) + "'+ chr(010) +'";
                }
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                cryRpt.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                cryRpt.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                cryRpt.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                cryRpt.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                cryRpt.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaQuote(GuestName) + "' ";
                string address = GuestAddress1 + " " + GuestAddress2;
                cryRpt.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaQuote(address) + "' ";
                cryRpt.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                cryRpt.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                cryRpt.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";

                if (ShowFlag)
                {
                    global.objmain.showReportViewer(cryRpt);
                }
                else
                {
                    cryRpt.PrintToPrinter(1, true, 0, 0);
                    cryRpt.Close();
                    cryRpt.Dispose();
                }

                return true;
            }

            catch
            {
                return false;
            }

        }
    }
}
