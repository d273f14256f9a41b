using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using iTextSharp.text;
using iTextSharp.text.pdf;
using QRCoder;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;
using Restaurant.Model;
using Newtonsoft.Json;
using System.Text;

namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Builds the receipt for the bill printers, or as plain text when ShowFlag is true.
        /// Printer escape sequences go in only when ShowFlag is false, because the ShowFlag text is
        /// handed back through Set_ReturnValue for display. Returns false after showing a message
        /// box if any step throws.
        /// </summary>
        private bool BillPrintFormat16(string Header, string Footer, int billBefore, int billAfter,
            string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc,
           ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
           double tender, ArrayList strdiscount, ArrayList dbldiscount
            , string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename
            , string billstatus, string billremark, string billreason, string cardbalance, string cardno
            , string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt,string RoomNo,string companyname)
        {
            try
            {
                string retVal = "";
                string printData = "";
                double totalsub = 0;
                MemoryStream stream = new MemoryStream();
                // Disposing the writer also closes the MemoryStream. Later code still calls
                // stream.ToArray(), which MemoryStream allows after it is closed.
                using (BinaryWriter output = new BinaryWriter(stream))
                {
                if (!ShowFlag)
                    if (!ShowFlag)
                    {
                        printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x40).ToString();
                    }

                    // The loop runs billBefore + 1 times, so billBefore = 2 gives three blank
                    // lines.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        printData = printData + "\n";
                    }

                    if (!ShowFlag)
                        printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x61).ToString() + System.Convert.ToChar(1).ToString();
                    if (billstatus == "Q")
                    {
                        printData = printData + "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        printData = printData + "***** Cancelled Bill *****" + "\n";
                    }


                    if (ShowFlag)
                        printData = printData + global.objmain.getCompName() + "\n";
                    else
                        printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() + System.Convert.ToChar(16).ToString()
                            + global.objmain.getCompName() + "\n";
                    if (ShowFlag)
                        printData = printData + Header + "\n";
                    else
                        printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() + System.Convert.ToChar(8).ToString() + Header + "\n";

                    // Rows are sized to the 42-character width of the dashed rules: 10 + 12 + 10 +
                    // 10 = 42. A longer bill number or cashier id pushes the row past that width.
                    printData = printData + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    printData = printData + "Date    : " + dt.ToString("dd/MM/yyyy").PadRight(30) + "\n";
                    

                    if (postype == "0")
                        printData = printData + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                    if (postype == "3")
                        printData = printData + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // With a GSTIN, the guest block goes under the header. Without one, a shorter
                    // block goes after the payments (see the gstin == "" check). The guest appears
                    // once either way.
                    if (gstin != "")
                    {
                    printData = printData + "Name : " + GuestName.PadRight(33) + "\n";
                    if(companyname != "")
                        printData = printData + "Company : " + companyname.PadRight(30) + "\n";
                    printData = printData + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    printData = printData + GuestAddress2.PadRight(40) + "\n";
                    printData = printData + "Phone : " + guestPhone.PadRight(32) + "\n";
                    printData = printData + "GSTIN : " + gstin.PadRight(32) + "\n";
                    printData = printData + "State : " + statename.PadRight(32) + "\n";
                }
                printData = printData + "------------------------------------------" + "\n";
                // This header row is exactly 42 characters and lines up with the item row widths
                // 20 + 3 + 1 + 7 + 1 + 10.
                printData = printData + "Item Name           Qty    Rate     Amount" + "\n";

                if (ShowFlag)
                    printData = printData + "------------------------------------------" + "\n";
                else
                    printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() +
                        System.Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    // itemname, itemqty, itemRate and variants are read by the same index, so each
                    // must have at least itemname.Count entries.
                    for (int icount = 0; icount <= itemname.Count - 1; icount++)
                    {
                    // A name over 20 characters is split. A 26-character name prints its first 20
                    // characters on the item row and the other 6 on the next line.
                    if (itemname[icount].ToString().Length > 20)
                    {
                        printData = printData + itemname[icount].ToString().Substring(0, 20) + itemqty[icount].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[icount]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[icount]) * Convert.ToDouble(itemqty[icount])).ToString("0.00").PadLeft(10) + "\n";
                        printData = printData + itemname[icount].ToString().Substring(20).PadRight(40) + "\n";
                    }
                    else
                        printData = printData + itemname[icount].ToString().PadRight(20) + itemqty[icount].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[icount]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[icount]) * Convert.ToDouble(itemqty[icount])).ToString("0.00").PadLeft(10) + "\n";
                    if (variants[icount].ToString() != "")
                        printData = printData + variants[icount].ToString().PadRight(40) + "\n";
                    // The sub total is recomputed from qty × rate here. The Gross Amount line
                    // prints billamt as passed in, so the two can differ.
                    totalsub = totalsub + (Convert.ToDouble(itemqty[icount]) * Convert.ToDouble(itemRate[icount]));
                    }

                    printData = printData + "------------------------------------------" + "\n";
                if (ShowFlag)
                    printData = printData + "Sub Total                       " + totalsub.ToString("0.00").PadLeft(10) + "\n";
                else
                    printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() + System.Convert.ToChar(8).ToString() + "Sub Total                       " + totalsub.ToString("0.00").PadLeft(10) + "\n";

                    string desc = "";
                    for (int icount = 0; icount <= strdiscount.Count - 1; icount++)
                    {
                        // Zero discounts are skipped. Every printed discount uses the fixed label
                        // "Discount ", with no rate shown.
                        if (Convert.ToDouble(dbldiscount[icount]) != 0)
                        {
                        desc = "Discount ";
                        printData = printData + desc.PadRight(32) + Convert.ToDouble(dbldiscount[icount]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    for (int icount = 0; icount <= strtaxdesc.Count - 1; icount++)
                    {
                    if (Convert.ToDouble(dbltax[icount]) != 0)
                        printData = printData + strtaxdesc[icount].ToString().PadRight(32) + Convert.ToDouble(dbltax[icount]).ToString("0.00").PadLeft(10) + "\n";
                    }


                    printData = printData + "------------------------------------------" + "\n";
                // On the printer the gross row is 12 + 9 = 21 characters, half the usual 42, and
                // it uses its own escape mode. The ShowFlag text keeps the 32 + 10 layout.
                if (ShowFlag)
                    printData = printData + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                else
                    printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() + System.Convert.ToChar(0x20).ToString() + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                if (ShowFlag)
                    printData = printData + "------------------------------------------" + "\n";
                else
                    printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() + System.Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";
				
					// paypresent is set only when at least one payment row is written, so the
					// closing rule is left out when there are no payments.
					bool paypresent=false;
                    for (int icount = 0; icount <= arpaymode.Count - 1; icount++)
                {
					paypresent=true;
                    printData = printData + arpaymode[icount].ToString().PadRight(30) + Convert.ToDouble(arpayamt[icount]).ToString("0.00").PadLeft(10) + "\n";

                }
                    
					if(RoomNo != "")
					printData = printData + "Room No: " +RoomNo.PadRight(31)+ "\n";
					
						if(paypresent)
                    printData = printData + "------------------------------------------" + "\n";
                    if (gstin == "" && GuestName != "")
                    {
                        printData = printData + "Name : " + GuestName.PadRight(33) + "\n";
                    printData = printData + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    printData = printData + GuestAddress2.PadRight(40) + "\n";
                    printData = printData + "Phone : " + guestPhone.PadRight(32) + "\n";
                }

                    if (billstatus == "Q" || billstatus == "C")
                    {
                        printData = printData + "Comp. Guest: " + billreason + "\n";
                    }

                    if (billremark != "")
                        printData = printData + billremark + "\n";
                    // The card lines are appended one at a time inside the try. If cardbalance is
                    // not numeric, the card number and refundable lines stay and only the Balance
                    // line is lost.
                    if (cardno != "")
                    {
                        try
                        {
                        printData = printData + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                        printData = printData + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                        // Shows the card balance minus the refundable deposit, e.g. 500 − 100
                        // prints "400.00".
                        printData = printData + "Balance : " + ((Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00")).PadRight(30) + "\n";
                    }
                        catch { }
                }

                    if (billstatus == "Q")
                    {
                        printData += "\n";
                        printData += "\n";
                        printData = printData + "                    Auth. Signature" + "\n";
                       
                    }



                    if (ShowFlag)
                        printData = printData + Footer + "\n";
                    else
                        printData = printData + System.Convert.ToChar(27).ToString() + System.Convert.ToChar(0x21).ToString() + System.Convert.ToChar(8).ToString() + Footer + "\n";


                retVal = printData;
                output.Write(printData.ToCharArray());

                string merchantName = "";
                string upiId = "";
                // QR codes are added only for the printer stream, never to the ShowFlag text.
                if (!ShowFlag)
                {
                    // If POS_Config has several rows, the last row's values win. Both values must
                    // be non-empty before a payment QR is printed.
                    DataSet dsPayment = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                    foreach (DataRow row in dsPayment.Tables[0].Rows)
                    {
                        merchantName = row["Merchant_Name"].ToString();
                        upiId = row["UPI_ID"].ToString();
                    }
                    if (upiId != "" && merchantName != "")
                    {
                        // The amount is billamt with two decimals, e.g. 1234.5 becomes
                        // "&am=1234.50".
                        string upiLink = "upi://pay?pa=" + upiId + "&pn=" + Uri.EscapeDataString(merchantName) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                        // printqrpayment receives the link before RenderQR writes into the same
                        // output, so these two calls stay in this order.
                        printqrpayment(upiLink);
                        RenderQR(output);
                    }
                }

                if (!ShowFlag)
                {
                    DataSet dsFeedback = global.GetDataset("select FURL from POS_Config", "tbl");
                    foreach (DataRow row in dsFeedback.Tables[0].Rows)
                    {
                        // merchantName is reused to hold the feedback URL. An empty FURL means no
                        // feedback QR.
                        merchantName = row["FURL"].ToString();
                    }
                    if (merchantName != "")
                    {
                        string feedbackUrl = merchantName;
                        printqrpayment(feedbackUrl);
                        RenderQR(output);
                    }
                }

                printData = "";
                // These billAfter + 1 newlines follow the QR codes. The trailing escape sequence
                // is added only for the printer.
                for (int i = 0; i <= billAfter; i++)
                {
                    printData = printData + "\n";
                }
                if (!ShowFlag)
                    printData = printData + System.Convert.ToChar(27).ToString() + "i";
                output.Write(printData.ToCharArray());
                output.Flush();
                }

                if (!ShowFlag)
                {
                    // Concatenating with "" turns a null machine name into an empty string before
                    // it is used as a parameter.
                    string machineName = global.objmain.Get_MachineName() + "";
                    SqlCommand cmdPrinter = new SqlCommand();
                    // Every printer flagged 'B' for this machine gets the same bytes. If none
                    // match, nothing prints and the method still returns true.
                    cmdPrinter.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@machinename";
                    cmdPrinter.Parameters.AddWithValue("@machinename", machineName);
                    cmdPrinter.Connection = global.conn;
                    SqlDataReader reader = cmdPrinter.ExecuteReader();
                    try
                    {
                    while (reader.Read())
                    {
                        // If one printer throws, printers earlier in the reader have already
                        // printed. The catch then reports failure for the whole bill.
                        Print(reader["Printer"].ToString(), stream.ToArray());
                    }
                    }
                    finally
                    {
                    reader.Dispose();
                    }
                    cmdPrinter.Dispose();
                }
                else
                {
                    global.objmain.Set_ReturnValue(retVal);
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
        /// The delegate is registered once in the process-wide callback; a repeat call does not add another.
        /// sendwhatsapp calls this twice per send.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback
                -= RemoteCertificateValidate;
            ServicePointManager.ServerCertificateValidationCallback
                += RemoteCertificateValidate;
        }

        /// <summary>
        /// Remote Certificate Validate
        /// </summary>
        private static bool RemoteCertificateValidate(
           object sender, X509Certificate cert,
            X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            // A server certificate passes only when there are no policy errors of any kind.
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Builds the same bill as plain text with no escape codes, writes it into a PDF, and
        /// starts the WhatsApp upload. Unlike format 16, the date line also carries the time.
        /// </summary>
        private bool BillPrintFormat3WhatsApp(string Header, string Footer, int billBefore, int billAfter,
     string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
     ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc,
    ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
    double tender, ArrayList strdiscount, ArrayList dbldiscount
     , string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename
     , string billstatus, string billremark, string billreason, string cardbalance, string cardno
     , string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt,string strphone)
        {
            try
            {
                string retVal = "";
                string printData = "";
                double totalsub = 0;

                for (int i = 0; i <= billBefore; i++)
                {
                    printData = printData + "\n";
                }

                if (billstatus == "Q")
                {
                    printData = printData + "***** NC Bill *****" + "\n";
                }
                if (billstatus == "C")
                {
                    printData = printData + "***** Cancelled Bill *****" + "\n";
                }


                printData = printData + global.objmain.getCompName() + "\n";
                printData = printData + Header + "\n";


                printData = printData + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                printData = printData + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                if (postype == "0")
                    printData = printData + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";

                if (postype == "3")
                    printData = printData + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                // Here empty address, phone and state lines are skipped rather than printed as
                // blank padded rows.
                if (gstin != "")
                {
                    printData = printData + "Name : " + GuestName.PadRight(33) + "\n";
                    if(GuestAddress1 != "")
                        printData = printData + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    if (GuestAddress2 != "")
                        printData = printData + GuestAddress2.PadRight(40) + "\n";
                    if (guestPhone != "")
                         printData = printData + "Phone : " + guestPhone.PadRight(32) + "\n";
                    printData = printData + "GSTIN : " + gstin.PadRight(32) + "\n";
                    if (statename != "")
                          printData = printData + "State : " + statename.PadRight(32) + "\n";
                }
                printData = printData + "------------------------------------------" + "\n";
                printData = printData + "Item Name           Qty    Rate     Amount" + "\n";

                printData = printData + "------------------------------------------" + "\n";

                for (int icount = 0; icount <= itemname.Count - 1; icount++)
                {
                    if (itemname[icount].ToString().Length > 20)
                    {
                        printData = printData + itemname[icount].ToString().Substring(0, 20) + itemqty[icount].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[icount]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[icount]) * Convert.ToDouble(itemqty[icount])).ToString("0.00").PadLeft(10) + "\n";
                        printData = printData + itemname[icount].ToString().Substring(20).PadRight(40) + "\n";
                    }
                    else
                        printData = printData + itemname[icount].ToString().PadRight(20) + itemqty[icount].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[icount]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[icount]) * Convert.ToDouble(itemqty[icount])).ToString("0.00").PadLeft(10) + "\n";
                    if (variants[icount].ToString() != "")
                        printData = printData + variants[icount].ToString().PadRight(40) + "\n";
                    totalsub = totalsub + (Convert.ToDouble(itemqty[icount]) * Convert.ToDouble(itemRate[icount]));
                }

                printData = printData + "------------------------------------------" + "\n";

                    printData = printData + "Sub Total                       " + totalsub.ToString("0.00").PadLeft(10) +"\n";

                    string desc = "";
                    for (int icount = 0; icount <= strdiscount.Count - 1; icount++)
                    {
                        if (Convert.ToDouble(dbldiscount[icount]) != 0)
                        {
                            // Shows the rate from strdiscount, e.g. "10" gives "Discount 10.00%".
                            // A non-numeric entry throws into the outer catch, and no PDF is
                            // written.
                            desc = "Discount " + Convert.ToDouble(strdiscount[icount].ToString()).ToString("0.00") + "%";
                            printData = printData + desc.PadRight(32) + Convert.ToDouble(dbldiscount[icount]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    for (int icount = 0; icount <= strtaxdesc.Count - 1; icount++)
                    {
                        if (Convert.ToDouble(dbltax[icount]) != 0)
                            printData = printData + strtaxdesc[icount].ToString().PadRight(32) + Convert.ToDouble(dbltax[icount]).ToString("0.00").PadLeft(10) + "\n";
                    }


                    printData = printData + "------------------------------------------" + "\n";
                    printData = printData + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                    printData = printData + "------------------------------------------" + "\n";

                bool paypresent = false;
                for (int icount = 0; icount <= arpaymode.Count - 1; icount++)
                {
                    paypresent = true;
                    printData = printData + arpaymode[icount].ToString().PadRight(30) + Convert.ToDouble(arpayamt[icount]).ToString("0.00").PadLeft(10) + "\n";

                }

                if (paypresent)
                    printData = printData + "------------------------------------------" + "\n";


                if (gstin == "" && GuestName != "")
                {
                    printData = printData + "Name : " + GuestName.PadRight(33) + "\n";
                    printData = printData + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    printData = printData + GuestAddress2.PadRight(40) + "\n";
                    printData = printData + "Phone : " + guestPhone.PadRight(32) + "\n";
                }

                if (billstatus == "Q" || billstatus == "C")
                {
                    printData = printData + "Comp. Guest: " + billreason + "\n";
                }

                if (billremark != "")
                    printData = printData + billremark + "\n";
                if (cardno != "")
                {
                    try
                    {
                        printData = printData + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                        printData = printData + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                        printData = printData + "Balance : " + ((Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00")).PadRight(30) + "\n";
                    }
                    catch { }
                }

                if (billstatus == "Q")
                {
                    printData += "\n";
                    printData += "\n";
                    printData = printData + "                    Auth. Signature" + "\n";

                }



                printData = printData + Footer + "\n";


                retVal = printData;


                printData = "";
                for (int i = 0; i <= billAfter; i++)
                {
                    printData = printData + "\n";
                }


                // FileMode.Create overwrites the same bill.pdf on every send, so only the latest
                // bill is kept on disk.
                using (FileStream fs = new FileStream(Application.StartupPath+ "/Doc/bill.pdf", FileMode.Create))
                {
                    var doc1 = new Document(PageSize.A4, 50f, 50f, 50f, 50f);
                    PdfWriter pdfWriter = PdfWriter.GetInstance(doc1, (Stream)fs);
                    doc1.Open();

                    // Courier is monospaced, so the padded columns stay aligned in the PDF.
                    iTextSharp.text.Font courierFont = FontFactory.GetFont("Courier", 14f, BaseColor.Black);

                    Paragraph paragraph = new Paragraph(retVal, courierFont);
                    paragraph.SpacingAfter = 10f; // Add spacing below the paragraph
                    doc1.Add((IElement)paragraph);

                    doc1.Close();
                }

                string apiVersion = "v20.0";
                string phoneNumberIdDefault = "YOUR_WHATSAPP_PHONE_NUMBER_ID";
                string accessToken = "YOUR_WHATSAPP_ACCESS_TOKEN";
                // Windows paths are case-insensitive, so "/doc/" here reaches the file written to
                // "/Doc/" above.
                string filePath = Application.StartupPath + "/doc/bill.pdf";

                // uploadmedia is async void. It returns at its first await, so true here means
                // only that the PDF was written. Upload and send errors do not reach this catch.
                uploadmedia(accessToken, phoneNumberIdDefault, filePath,strphone,BillNo);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }
        async void uploadmedia(string accessToken, string phoneNumberId, string filePath,string strphone,string BillNo)
        {
            string result = "";
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                using (var form = new MultipartFormDataContent())
                {
                    form.Add(new StringContent("whatsapp"), "messaging_product");

                    FileStream fileStream = System.IO.File.OpenRead(filePath);
                    var fileContent = new StreamContent(fileStream);
                    fileContent.Headers.ContentType = new MediaTypeHeaderValue("application/pdf");

                    // The uploaded file is named client ID + property ID + "bill.pdf".
                    form.Add(fileContent, "file", global.objmain.getClientID().ToString()+ global.objmain.getPropertyID().ToString() +"bill.pdf");
                    form.Add(new StringContent("application/pdf"), "type");

                    // The media endpoint returns an id. The message step needs that id to attach
                    // the PDF.
                    try
                    {
                    HttpResponseMessage respons = await client.PostAsync($"https://graph.facebook.com/v20.0/{phoneNumberId}/media", form);
                    result = await respons.Content.ReadAsStringAsync();
                    Console.WriteLine("Response:");
                    Console.WriteLine(result);
                    whatsappmedia mediaresp = JsonConvert.DeserializeObject<whatsappmedia>(result);
                    if (mediaresp == null || mediaresp.id == null)
                    {
                        MessageBox.Show("Bill could not be sent on WhatsApp", "WhatsApp");
                        return;
                    }
                    // Sending starts only after the upload response has been parsed, because the
                    // template header refers to the uploaded media id.
                    sendwhatsapp(mediaresp.id, strphone,BillNo);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString(), "WhatsApp");
                    }
                }
            }
        }
        void sendwhatsapp(string mediaid, string strphone,string BillNo)
        {
            string strfilename = global.objmain.getClientID().ToString() + global.objmain.getPropertyID().ToString() + "bill.pdf";
            SetCertificatePolicy();
        string apiVersion = "v20.0";
        string phoneNumberIdDefault = "YOUR_WHATSAPP_PHONE_NUMBER_ID";
        string accessToken2 = "YOUR_WHATSAPP_ACCESS_TOKEN";
            var postData = "https://graph.facebook.com/" + apiVersion + "/" + phoneNumberIdDefault + "/messages";
        System.Net.WebRequest req = System.Net.WebRequest.Create(postData);
            req.Method = "POST";
            req.ContentType = "application/json";
            req.Headers["Authorization"] = "Bearer " + accessToken2;

            SetCertificatePolicy();
            // These ServicePointManager settings apply to the whole process. Every later
            // connection is limited to TLS 1.2.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            var encoding = System.Text.Encoding.ASCII;


            whatsappmsg objreq = new whatsappmsg();
            objreq.messaging_product = "whatsapp";
            objreq.to = strphone;
            objreq.type = "template";
            Template temp = new Template();
            // Body parameters fill the template placeholders by position: company name, bill
            // number, send time, amount. Reordering them changes what the guest reads.
            temp.name = "bill";
            List<Component> objomp = new List<Component>();
            List<Parameter> objparam = new List<Parameter>();
            Parameter param1 = new Parameter();
            param1.type = "text";
            param1.text = global.objmain.getCompName();
            objparam.Add(param1);
            Parameter param2 = new Parameter();
            param2.type = "text";
            param2.text = BillNo;
            objparam.Add(param2);

            Parameter param3 = new Parameter();
            param3.type = "text";
            // This is the time of sending, not the bill's own date and time.
            param3.text = DateTime.Now.ToString("dd/MM/yyyy") + " "+ DateTime.Now.ToString("HH:mm");
            objparam.Add(param3);

            Parameter param4 = new Parameter();
            param4.type = "text";
            param4.text = billamt.ToString("0.00");
            objparam.Add(param4);
            Component com = new Component();
            com.type = "body";
            com.parameters = objparam;
            objomp.Add(com);

            List<Parameter> objparam2 = new List<Parameter>();
            Parameter param5 = new Parameter();
            param5.type = "document";
            documents doc = new documents();
            doc.id = mediaid;
            // This is the file name the recipient sees on the attached document.
            doc.filename = "Click to View Bill";
            param5.document = doc;
            objparam2.Add(param5);
            Component com2 = new Component();
            com2.type = "header";
            com2.parameters = objparam2;
            objomp.Add(com2);
            temp.components = objomp;

            Language lang = new Language();
            lang.code = "en";
            temp.language = lang;
            objreq.template = temp;

        // The JSON is encoded as UTF-8, and ContentLength must equal this byte count before the
        // request stream is opened.
        byte[] postBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(objreq));
        // set content type to your file content type
        req.ContentType = "application/json";
        req.ContentLength = postBytes.Length;
        req.Headers.Add("Accept-Encoding", "gzip, deflate, br");
        ((System.Net.HttpWebRequest)req).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
        using (Stream requestStream = req.GetRequestStream())
        {
                // write body to stream in UTF8 format
                requestStream.Write(postBytes, 0, postBytes.Length);
        }

        string response;
        using (System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse())
        // The response body is decoded as ASCII before JSON parsing.
        using (System.IO.StreamReader sr = new System.IO.StreamReader(res.GetResponseStream(), System.Text.Encoding.ASCII))
        {
        response = sr.ReadToEnd();

        // close resources
        res.Close();
        sr.Close();
        }
        Restaurant.Model.response dasd = Newtonsoft.Json.JsonConvert.DeserializeObject<Restaurant.Model.response>(response);
        List<Restaurant.Model.Message> msgs = dasd.messages;
        string statuss = "";
        // Only the last message's status is kept. An empty list leaves the status "".
        foreach (Restaurant.Model.Message msg in msgs)
        {
            statuss = msg.message_status;
        }
                SqlCommand cmd5 = new SqlCommand();
        // Each send logs one row with Flag 'W', Process 'P' and MSG "bill " plus the bill number.
        cmd5.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W','bill '+@billno,@dt,'P',@response,@num)";
        cmd5.Parameters.AddWithValue("@billno", BillNo ?? "");
        // DT is stored as text in the form yyyy/MM/dd HH:mm, e.g. "2024/03/05 14:07".
        cmd5.Parameters.AddWithValue("@dt", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
        cmd5.Parameters.AddWithValue("@response", statuss ?? "");
        cmd5.Parameters.AddWithValue("@num", strphone ?? "");
        cmd5.Connection = global.conn;
        cmd5.ExecuteNonQuery();
        MessageBox.Show("Bill Sent on WhatsApp", "WhatsApp");
        }
    }
}
