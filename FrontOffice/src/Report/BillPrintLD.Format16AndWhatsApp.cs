using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Windows.Forms;
using System.IO;
using Restaurant.Model;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using System.Net.Http;
using System.Drawing;
using System.Drawing.Imaging;
using QRCoder;
using FrontOffice;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Formats one bill as 42-column receipt text. When ShowFlag is false it adds printer
        /// escape sequences and QR codes and sends the bytes to every bill printer set up for this
        /// machine. When ShowFlag is true it only hands back the plain text for preview. It returns
        /// false after showing any exception to the user, and bytes already sent to a printer by
        /// then are not recalled.
        /// </summary>
        private bool BillPrintFormat16(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
            double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,
            string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode,
            ArrayList payamt,string RoomNo,string companyname)
        {
            try
            {
                string returnstr = "";
                string str = "";

                double drsubtotal = 0;

                // MemoryStream.ToArray still works after the writer has closed the stream, so the
                // bytes are read after the using block ends.
                System.IO.MemoryStream memory = new System.IO.MemoryStream();
                using (System.IO.BinaryWriter sw = new System.IO.BinaryWriter(memory))
                {
                    // Escape sequences go into the text only when printing, so preview text has
                    // none of them.
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false)
                        {
                            str = str + System.Convert.ToChar(27) + System.Convert.ToChar(64);
                        }
                    }

                    // The loop runs billBefore + 1 times, so 0 still feeds one blank line and 2
                    // feeds three.
                    for (int i = 0; i <= billBefore; i++)
                    {
                        str = str + "\n";
                    }
                    if (ShowFlag == false) str = str + System.Convert.ToChar(27) + System.Convert.ToChar(97) + System.Convert.ToChar(1);


                    // "Q" marks an NC bill and "C" a cancelled one. Both also get the Comp. Guest
                    // line further down, and only "Q" gets a signature line.
                    if (billstatus == "Q")
                    {
                        str = str + "***** NC Bill *****" + "\n";
                    }
                    if (billstatus == "C")
                    {
                        str = str + "***** Cancelled Bill *****" + "\n";
                    }
                    // Preview gets the bare company name and header, while the printer gets each
                    // one behind a print-mode sequence.
                    if (ShowFlag == true) str = str + global.objmain.getCompName() + "\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(16) + global.objmain.getCompName() + "\n";
                    if (ShowFlag == true) str = str + Header + "\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(8) + Header + "\n";
                    str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    str = str + "Date    : " + dt.ToString("dd/MM/yyyy").PadRight(30)  + "\n";
                    // Only postype "0" (table) and "3" (room) print this line, and tbl holds the
                    // room number for "3". Any other value prints no table or room line.
                    if (postype == "0") str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                    // A bill with a GSTIN shows the guest block here at the top. Without one, the
                    // shorter block after the payments is used, so guest details never appear
                    // twice.
                    if (gstin != "")
                    {

                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        if (companyname!="") str = str + "Company : " + companyname.PadRight(30) + "\n";
                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        str = str + GuestAddress2.PadRight(40) + "\n";
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                        str = str + "GSTIN : " + gstin.PadRight(32) + "\n";
                        str = str + "State : " + statename.PadRight(32) + "\n";

                    }
                    str = str + "------------------------------------------\n";
                    str = str + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag == true) str = str + "------------------------------------------\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(0) + "------------------------------------------\n";

                    // Each row is name 20 + qty 3 + space + rate 7 + space + amount 10 = 42
                    // columns. For example, qty 2 at rate 150 prints "  2  150.00     300.00"
                    // after the name.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            // Names over 20 characters are cut at 20, and the rest goes on the
                            // next line. That rest is padded but never cut, so a name over 60
                            // characters runs past 42 columns.
                            str = str + (itemname[i].ToString()).Substring(0, 20) + ((itemqty[i].ToString()).PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10)) + "\n";
                            str = str + (itemname[i].ToString()).Substring(20).PadRight(40) + "\n";
                        }
                        else str = str + (itemname[i].ToString()).PadRight(20) + ((itemqty[i].ToString()).PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10)) + "\n";
                        // variants is indexed with itemname, so it needs at least as many entries.
                        // An empty entry adds no line.
                        if (variants[i].ToString() != "") str = str + (variants[i].ToString()).PadRight(40) + "\n";
                        // The sub total is rebuilt from qty × rate and is never checked against
                        // billamt, which is printed as the Gross Amount.
                        drsubtotal = drsubtotal + System.Convert.ToDouble(itemqty[i]) * System.Convert.ToDouble(itemRate[i]);
                    }

                    str = str + "------------------------------------------\n";
                    if (ShowFlag == true) str = str + "Sub Total                       " + drsubtotal.ToString("0.00").PadLeft(10) + "\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(8) + "Sub Total                       " + drsubtotal.ToString("0.00").PadLeft(10) + "\n";

                    string str1 = "";
                    // strdiscount and dbldiscount are read as parallel lists. Zero amounts are
                    // skipped, and this layout prints no percentage.
                    for (int i = 0; i <= strdiscount.Count - 1; i++)
                    {
                        if (System.Convert.ToDouble(dbldiscount[i]) != 0)
                        {
                            str1 = "Discount ";
                            str = str + str1.PadRight(32) + System.Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                        }
                    }

                    // strtaxdesc and dbltax are parallel lists, and taxes that come to zero are
                    // left off.
                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (System.Convert.ToDouble(dbltax[i]) != 0)
                            str = str + strtaxdesc[i].ToString().PadRight(32) + System.Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    str = str + "------------------------------------------\n";
                    // On the printer this line is padded to 12 + 9 = 21 columns instead of 32 +
                    // 10, so it stays within the line under the print mode set just before it.
                    if (ShowFlag == true) str = str + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(32) + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    if (ShowFlag == true) str = str + "------------------------------------------\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(0) + "------------------------------------------\n";

                    Boolean printTotalPaymode = false;
                    for (int i = 0; i <= arpaymode.Count - 1; i++)
                    {
                        printTotalPaymode = true;
                        str = str + arpaymode[i].ToString().PadRight(30) + System.Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                    }

                    if (RoomNo != "")  str = str + "Room No: " + RoomNo.PadRight(31) + "\n";

                    // The closing divider appears only when at least one payment row was printed.
                    if (printTotalPaymode) str = str + "------------------------------------------\n";


                    if (gstin == "" && GuestName != "")
                    {

                        str = str + "Name : " + GuestName.PadRight(33) + "\n";
                        str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        str = str + GuestAddress2.PadRight(40) + "\n";
                        str = str + "Phone : " + guestPhone.PadRight(32) + "\n";

                    }


                    if (billstatus == "Q" || billstatus == "C")
                    {
                        str = str + ("Comp. Guest: " + billreason) + "\n";
                    }
                    if (billremark != "") str = str + (billremark + "") + "\n";



                    // If cardbalance is not a number, the catch drops only the Balance line. Card
                    // No and Refundable are already added by then.
                    if (cardno != "")
                    {
                        try
                        {
                            str = str + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            str = str + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                            // For example, cardbalance "500" with 100 refundable prints a balance
                            // of 400.00.
                            str = str + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch { }
                    }

                    if (billstatus == "Q")
                    {
                        str = str + "\n";
                        str = str + "\n";
                        str = str + "                    Auth. Signature" + "\n";
                    }
                    if (ShowFlag == true) str = str + Footer + "\n"; else str = str + System.Convert.ToChar(27) + "!" + System.Convert.ToChar(8) + Footer + "\n";

                    // The preview text is taken here, so it never includes the QR codes or the
                    // trailing feed.
                    returnstr = str;

                    sw.Write(str.ToCharArray());
                  


                    string strfiscalupc = "";
                    string strfiscalupcname = "";
                    if (ShowFlag == false)
                    {
                        // If POS_Config has several rows, the last one wins. The payment QR is
                        // printed only when both the merchant name and the UPI ID are non-empty.
                        DataSet dsupc = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                        foreach (DataRow dr in dsupc.Tables[0].Rows)
                        {
                            strfiscalupcname = dr["Merchant_Name"].ToString();
                            strfiscalupc = dr["UPI_ID"].ToString();
                        }
                        if (strfiscalupc != "" && strfiscalupcname != "")
                        {

                            // For example, a bill amount of 1250 gives "...&am=1250.00&cu=INR".
                            // The amount always has two decimals.
                            string upiUrl = "upi://pay?pa=" + strfiscalupc + "&pn=" + Uri.EscapeDataString(strfiscalupcname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                            printqrpayment(upiUrl);
                            RenderQR(sw);
                        }

                    }

                    if (ShowFlag == false)
                    {
                        // This reuses strfiscalupcname to hold FURL. Its QR is written after the
                        // payment QR and before the trailing feed.
                        DataSet dsweb = global.GetDataset("select FURL from POS_Config", "tbl");
                        foreach (DataRow dr in dsweb.Tables[0].Rows)
                        {
                            strfiscalupcname = dr["FURL"].ToString();
                        }
                        if (strfiscalupcname != "")
                        {

                            string upiUrl = strfiscalupcname;
                            printqrpayment(upiUrl);
                            RenderQR(sw);
                        }

                    }


                    str = "";
                    // As with billBefore, this loop feeds billAfter + 1 lines before the final
                    // sequence.
                    for (int i = 0; i <= billAfter; i++)
                    {
                        str = str + "\n";
                    }
                    if (ShowFlag == false) str = str + System.Convert.ToChar(27) + "i";


                    sw.Write(str.ToCharArray());
                    sw.Flush();
                   

                }


                // Every row for this machine with Flag 'B' receives the same bytes. With no rows
                // nothing is printed, but the method still returns true. global.conn must already
                // be open.
                if (ShowFlag == false)
                {
                    SqlCommand cmdOpen = new SqlCommand();
                    cmdOpen.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    // The ?? keeps a value bound even when the machine name is null, because
                    // AddWithValue does not send a null parameter.
                    cmdOpen.Parameters.AddWithValue("@MachineName", (object)global.objmain.Get_MachineName() ?? "");
                    cmdOpen.Connection = global.conn;
                    SqlDataReader drOpen = cmdOpen.ExecuteReader();
                    try
                    {
                        while (drOpen.Read())
                        {
                            Print(drOpen["Printer"].ToString(), memory.ToArray());
                        }
                    }
                    finally
                    {
                        drOpen.Dispose();
                        cmdOpen.Dispose();
                    }
                }

                // Preview mode only passes the text back and never touches the database or a
                // printer.
                if (ShowFlag == true)
                {
                    global.objmain.Set_ReturnValue(returnstr);
                }
                return true;

            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Print Error");
                return false;
            }



        }

        /// <summary>
        /// Each call removes the callback before adding it, so it is registered only once. It
        /// applies to every HTTPS request in the process.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback -= RemoteCertificateValidate;
            ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors.
        /// </summary>
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }


        /// <summary>
        /// Builds the same bill without printer sequences and writes it to Doc/bill.pdf, then
        /// starts the WhatsApp upload. It returns true once the PDF is written and the upload has
        /// begun. Upload and send errors after the first await do not reach this catch.
        /// </summary>
        private bool BillPrintFormat3WhatsApp(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode,
            ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw,
            double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,
            string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode,
            ArrayList payamt,string strphone)
        {
            try
            {
                string returnstr = "";
                string str = "";
                
                double drsubtotal = 0;
                for (int i = 0; i <= billBefore; i++)
                {
                    str = str + "\n";
                }

                if (billstatus == "Q")
                {
                    str = str + "***** NC Bill *****" + "\n";
                }
                if (billstatus == "C")
                {
                    str = str + "***** Cancelled Bill *****" + "\n";
                }
                str = str + global.objmain.getCompName() + "\n";
                str = str + Header + "\n";
                str = str + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                // Unlike the printed layout, this one also shows the time.
                str = str + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                if (postype == "0") str = str + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                if (postype == "3") str = str + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                if (gstin != "")
                {

                    str = str + "Name : " + GuestName.PadRight(33) + "\n";
                    // In this layout, empty guest fields inside the GSTIN block are left out
                    // instead of printed blank.
                    if (GuestAddress1 != "") str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    if (GuestAddress2 != "") str = str + GuestAddress2.PadRight(40) + "\n";
                    if (guestPhone != "") str = str + "Phone : " + guestPhone.PadRight(32) + "\n";
                    if (gstin != "") str = str + "GSTIN : " + gstin.PadRight(32) + "\n";
                    if (statename != "") str = str + "State : " + statename.PadRight(32) + "\n";

                }
                str = str + "------------------------------------------\n";
                str = str + "Item Name           Qty    Rate     Amount\n";
                str = str + "------------------------------------------\n";

                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    if (itemname[i].ToString().Length > 20)
                    {
                        str = str + (itemname[i].ToString()).Substring(0, 20) + ((itemqty[i].ToString()).PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10)) + "\n";
                        str = str + (itemname[i].ToString()).Substring(20).PadRight(40) + "\n";
                    }
                    else str = str + (itemname[i].ToString()).PadRight(20) + ((itemqty[i].ToString()).PadLeft(3) + " " + System.Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (System.Convert.ToDouble(itemRate[i]) * System.Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10)) + "\n";
                    if (variants[i].ToString() != "") str = str + (variants[i].ToString()).PadRight(40) + "\n";
                    drsubtotal = drsubtotal + System.Convert.ToDouble(itemqty[i]) * System.Convert.ToDouble(itemRate[i]);

                }

                str = str + "------------------------------------------\n";
                str = str + "Sub Total                       " + drsubtotal.ToString("0.00").PadLeft(10) + "\n";

                string str1 = "";
                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    if (System.Convert.ToDouble(dbldiscount[i]) != 0)
                    {
                        // This layout shows the rate: strdiscount 10 prints "Discount 10.00%".
                        // strdiscount must hold a number, or the whole method fails.
                        str1 = "Discount " + System.Convert.ToDouble(strdiscount[i].ToString()).ToString("0.00") + "%";
                        str = str + str1.PadRight(32) + System.Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";
                    }
                }

                for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                {
                    if (System.Convert.ToDouble(dbltax[i]) != 0)
                        str = str + strtaxdesc[i].ToString().PadRight(32) + System.Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";
                }

                str = str + "------------------------------------------\n";
                str = str + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n";
                str = str + "------------------------------------------\n";

                Boolean printTotalPaymode = false;
                for (int i = 0; i <= arpaymode.Count - 1; i++)
                {
                    printTotalPaymode = true;
                    str = str + arpaymode[i].ToString().PadRight(30) + System.Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";
                }

                if (printTotalPaymode) str = str + "------------------------------------------\n";


                if (gstin == "" && GuestName != "")
                {

                    str = str + "Name : " + GuestName.PadRight(33) + "\n";
                    str = str + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    str = str + GuestAddress2.PadRight(40) + "\n";
                    str = str + "Phone : " + guestPhone.PadRight(32) + "\n";

                }


                if (billstatus == "Q" || billstatus == "C")
                {
                    str = str + ("Comp. Guest: " + billreason) + "\n";
                }
                if (billremark != "") str = str + (billremark + "") + "\n";


                if (cardno != "")
                {
                    try
                    {
                        str = str + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                        str = str + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "\n";
                        str = str + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                    }
                    catch { }
                }




                if (billstatus == "Q")
                {
                    str = str + "\n";
                    str = str + "\n";
                    str = str + "                    Auth. Signature" + "\n";
                }
                str = str + Footer + "\n";

                returnstr = str;


                str = "";
                    for (int i = 0; i <= billAfter; i++)
                    {
                        str = str + "\n";
                    }



                // The text goes in as one paragraph in Courier, whose fixed width keeps the
                // 42-column layout lined up.
                Document document = new Document(PageSize.A4, 50f, 50f, 50f, 50f);
                // FileMode.Create overwrites the last bill. The Doc folder must already exist, or
                // the FileStream constructor throws.
                using (FileStream fstream = new FileStream(Application.StartupPath + "/Doc/bill.pdf", FileMode.Create))
                {
                    PdfWriter wri = PdfWriter.GetInstance(document, fstream);
                    document.Open();
                    //  Set the font
                    iTextSharp.text.Font paf = FontFactory.GetFont("Courier", 14, BaseColor.Black);
                    //  Create new paragraph with the bill text in this font
                    Paragraph pa = new Paragraph(returnstr, paf);
                    //  Add padding to the text
                    pa.SpacingAfter = 10;
                    //  Add the text paragraph to the document
                    document.Add(pa);
                    document.Close();

                }
                

                string accessToken = "YOUR_WHATSAPP_ACCESS_TOKEN";
                string phoneNumberId = "YOUR_PHONE_NUMBER_ID";
                string apiVersion = "v20.0";
                // "doc" and "Doc" point to the same file on the case-insensitive Windows file
                // system.
                string filePath = Application.StartupPath + "/doc/bill.pdf";
                
               
                // uploadmedia is async void, so this call returns at its first await and the
                // method does not wait for sending to finish.
                uploadmedia(accessToken, phoneNumberId, filePath,strphone,BillNo);

                return true;

            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Print Error");
                return false;
            }



        }


        /// <summary>
        /// Uploads the PDF to the WhatsApp Cloud API media endpoint, then passes the returned media
        /// id on to sendwhatsapp. The version in the URL is written out here, separately from
        /// apiVersion.
        /// </summary>
        private async void uploadmedia(string accessToken, string phoneNumberId, string filePath,string strphone,string BillNo)
        {
            string result = "";
            try
            {
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);

                using (MultipartFormDataContent form = new MultipartFormDataContent())
                {
                    // Add the messaging_product field
                    form.Add(new StringContent("whatsapp"), "messaging_product");

                    // Prepare the file content
                    using (var fileStream = System.IO.File.OpenRead(filePath))
                    {
                        var fileContent = new StreamContent(fileStream);
                        fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");

                        // The name the API receives is client ID + property ID + "bill.pdf".
                        form.Add(fileContent, "file", global.objmain.getClientID().ToString() + global.objmain.getPropertyID().ToString() + "bill.pdf");

                        // Add the type field
                        form.Add(new StringContent("application/pdf"), "type");

                        // Send the request
                        var response = await client.PostAsync("https://graph.facebook.com/v20.0/" + phoneNumberId + "/media", form);
                        result = await response.Content.ReadAsStringAsync();

                        Console.WriteLine("Response:");
                        Console.WriteLine(result);
                        // The response is expected to carry the media id. sendwhatsapp needs that
                        // id to attach the document.
                        whatsappmedia resp = JsonConvert.DeserializeObject<whatsappmedia>(result);

                        sendwhatsapp(resp.id,strphone,BillNo);
                    }
                }
            }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "WhatsApp");
            }
        }

        /// <summary>
        /// Sends the "bill" message template with the uploaded PDF as its header document, then
        /// logs the returned status in POS_WHATSAPPSMS_LOG and tells the user.
        /// </summary>
        private void sendwhatsapp(string mediaid,string strphone, string BillNo)
        {
            string filepath = global.objmain.getClientID().ToString() + global.objmain.getPropertyID().ToString() + "bill.pdf";

            SetCertificatePolicy();
            string accessToken = "YOUR_WHATSAPP_ACCESS_TOKEN";
            string phoneNumberId = "YOUR_PHONE_NUMBER_ID";
            string apiVersion = "v20.0";


            WebRequest tRequest;
            string url = "https://graph.facebook.com/" + @apiVersion + "/" + @phoneNumberId + "/" + "messages";
            tRequest = WebRequest.Create(url);

            tRequest.Method = "POST";
            tRequest.ContentType = "application/json";

            tRequest.Headers["Authorization"] = "Bearer " + accessToken;

            SetCertificatePolicy();
            ServicePointManager.Expect100Continue = true;
            // ServicePointManager settings are process-wide, so TLS 1.2 and Expect100Continue also
            // apply to every later request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            Encoding encoding = Encoding.ASCII;
            whatsappmsg m1 = new whatsappmsg();
            m1.messaging_product = "whatsapp";
            m1.to = strphone;
            m1.type = "template";
            Template t1 = new Template();
            t1.name = "bill";

            List<Component> cs = new List<Component>();

            // These four parameters must stay in the order of the template's body placeholders:
            // company, bill number, date and time as "dd/MM/yyyy HH:mm", then amount with two
            // decimals.
            var psf = new List<Parameter>
{
    new Parameter { type = "text", text = global.objmain.getCompName() },
    new Parameter { type = "text", text = BillNo },
    new Parameter { type = "text", text = System.DateTime.Now.ToString("dd/MM/yyyy") + " " + System.DateTime.Now.ToString("HH:mm") },
    new Parameter { type = "text", text = billamt.ToString("0.00") }
};


            var bodyComponent = new Component
            {
                type = "body",
                parameters = psf
            };
            cs.Add(bodyComponent);


            List<Parameter> psf1 = new List<Parameter>();

            // The header carries the document by media id, and filename is the label the recipient
            // sees.
            documents d1 = new documents();
            d1.id = mediaid;
            d1.filename = "Click to View Bill";
            psf1.Add(new Parameter { type = "document", document = d1 });


            var headerComponent = new Component
            {
                type = "header",
                parameters = psf1
            };

            cs.Add(headerComponent);

            t1.components = cs;
            Language l1 = new Language();
            l1.code = "en";
            t1.language = l1;
            m1.template = t1;
            // The JSON is sent as UTF-8, and ContentLength is its byte count, not its character
            // count.
            byte[] bytez = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m1));
            tRequest.ContentType = "application/json";
            // HttpWebRequest needs ContentLength set before GetRequestStream is called.
            tRequest.ContentLength = bytez.LongLength;
            tRequest.Headers.Add("Accept-Encoding", "gzip, deflate, br");
            ((HttpWebRequest)tRequest).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            System.IO.Stream dataStream = tRequest.GetRequestStream();
            dataStream.Write(bytez, 0, bytez.Length);
            dataStream.Close();

            HttpWebResponse tResponse = (HttpWebResponse)tRequest.GetResponse();
            System.IO.StreamReader tReader = new System.IO.StreamReader(tResponse.GetResponseStream(), System.Text.Encoding.ASCII);
            string sResponseFeed = tReader.ReadToEnd();


            tResponse.Close();
            tReader.Close();


            Restaurant.Model.response response = JsonConvert.DeserializeObject<Restaurant.Model.response>(sResponseFeed);
            List<Restaurant.Model.Message> ms = response.messages;
            string status = "";
            // Only the last message's status is kept.
            foreach (Restaurant.Model.Message m in ms)
            {
                status = m.message_status;
            }


            SqlCommand cmd1 = new SqlCommand();
            // MSG is stored as "bill " + the bill number, for example "bill 1024", and DT is
            // stored as text in "yyyy/MM/dd HH:mm" form.
            cmd1.CommandText = "Insert into POS_WHATSAPPSMS_LOG(Flag,MSG,DT,Process,RESPONSE,NUM) values('W','bill '+@BillNo,@DT,'P',@Response,@Num)";
            cmd1.Parameters.AddWithValue("@BillNo", (object)BillNo ?? "");
            cmd1.Parameters.AddWithValue("@DT", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
            cmd1.Parameters.AddWithValue("@Response", (object)status ?? "");
            cmd1.Parameters.AddWithValue("@Num", (object)strphone ?? "");
            cmd1.Connection = global.conn;
            cmd1.ExecuteNonQuery();

           MessageBox.Show("Bill Sent on WhatsApp", "WhatsApp");

        }

        

    }
}
