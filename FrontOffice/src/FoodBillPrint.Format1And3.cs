using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Prints feedback.bmp from the startup folder as 24-dot bit-image bands. Nothing is
        /// written when the file is absent.
        /// </summary>
        private static void RenderLogoFooter(BinaryWriter bw)
        {
            if (File.Exists((Application.StartupPath + "/" + "feedback.bmp")))
            {
                FoodBillPrint.BitmapData logodata = GetBitmapData((Application.StartupPath + "/feedback.bmp"));
                // Width and Height are forced to 300 whatever the file's own size, and every bit
                // index below is computed from this width.
                logodata.Height = 300;
                logodata.Width = 300;
                System.Collections.BitArray dots = logodata.Dots;
                // The width goes to ESC * as two little-endian bytes. 300 is 0x012C, so
                // widthBytes[0] is 44 and widthBytes[1] is 1.
                byte[] widthBytes = BitConverter.GetBytes(logodata.Width);
                bw.Write('\n');
                // ESC 3 24 sets line spacing to 24 dots, the band height, so consecutive bands
                // touch without white gaps.
                bw.Write((char)27);
                bw.Write((char)51);
                bw.Write((byte)24);
                int offset = 0;
                // Each pass prints one 24-row band. A height of 300 takes 13 bands (rows 0 to
                // 311), and rows past the end of Dots print blank through the length check.
                while (offset < logodata.Height)
                {
                    bw.Write((char)27);
                    bw.Write((char)42);         // bit-image mode
                    bw.Write((byte)33);         // 24-dot double-density
                    bw.Write(widthBytes[0]);    // width low byte
                    bw.Write(widthBytes[1]);    // width high byte

                    for (int x = 0; x < logodata.Width; ++x)
                    {
                        // remember, 24 dots = 24 bits = 3 bytes.
                        // The 'line' is comprised of 3 bytes.
                        for (int k = 0; k < 3; ++k)
                        {
                            byte slice = 0;
                            for (int b = 0; b < 8; ++b)
                            {
                                // Since offset is always a multiple of 24, this equals offset + 8k
                                // + b, the row for bit b of the k-th byte in this band. For
                                // example, offset 24, k 2 and b 5 give row 45.
                                int y = (((offset / 8) + k) * 8) + b;
                                // Calculate the location of the pixel we want in the bit array.
                                // It'll be at (y * width) + x.
                                int i = (y * logodata.Width) + x;

                                // If the image is shorter than 24 dots, pad with zero.
                                bool v = false;
                                if (i < dots.Length)
                                {
                                    v = dots[i];
                                }
                                // The topmost dot of each byte is its high bit, so b 0 sets 0x80
                                // and b 7 sets 0x01.
                                slice |= (byte)((v ? 1 : 0) << (7 - (b % 8)));
                            }

                            bw.Write(slice);
                        }
                    }
                    offset += 24;
                    bw.Write('\n');
                }
                bw.Write((char)27);
                bw.Write((char)50);
            }

        }

        /// <summary>
        /// Prints only the payment breakdown of a saved bill, read from POS_REC_TRN, on this
        /// machine's bill printers.
        /// </summary>
        public bool PrintReceiptOnly(string poscode, string BillNo, System.DateTime dt)
        {
            try
            {
                string Header = "";

                MemoryStream ms = new MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {
                    // ESC @ resets the printer to its default modes. Characters below 128 are
                    // written as single bytes.
                    bw.Write((char)0x1B);
                    bw.Write((char)64);

                    // ESC a 1 centres everything that follows.
                    Header = Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    // ESC ! 8 selects emphasized text for the company name.
                    Header = Header + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + @global.objmain.getCompName();
                    Header = Header + "\n";
                    Header = Header + "--------------- RECEIPT ----------------" + "\n";
                    Header = Header + "Rec. Date : " + dt.ToString("dd/MM/yyyy") + "\n";
                    Header = Header + "Bill No : " + BillNo.PadRight(12) + "" + "\n";
                    Header = Header + "------------------------------------------" + "\n";
                    Header = Header + "Payment Mode                 Amount" + "\n";
                    Header = Header + "------------------------------------------" + "\n";
     
                    // Single quotes are doubled so that a bill number containing one stays inside
                    // the SQL literal.
                    DataSet dr4 = @global.GetDataset("select SETT_DESC,Amount from POS_REC_TRN a, POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_no='" + BillNo.Replace("'", "''") + "'", "tbl");
                    foreach (DataRow dr3 in dr4.Tables[0].Rows)
                    {
                        // A null Amount reads as an empty string here and the row is skipped.
                        if(dr3["Amount"].ToString()!="")
                            Header = Header + dr3["SETT_DESC"].ToString().PadRight(20) + Convert.ToDouble(dr3["Amount"]).ToString("0.00").PadLeft(15) + "\n";
                    }
                    Header = Header + "------------------------------------------" + "\n";

                    // This sets the class field, so a receipt always ends with seven newlines (0
                    // to 6 inclusive) before the cut.
                    billAfter = 6;
                    for (int p = 0; p <= billAfter; p++)
                    {
                        Header = Header + "\n";
                    }

                    // ESC i cuts the paper after the feed lines.
                    Header = Header + Convert.ToChar(27).ToString() + "i";

                    bw.Write(Header.ToCharArray());
                    bw.Write((byte)66);
                    bw.Write((byte)3);
                    bw.Flush();
                }

                System.Data.SqlClient.SqlCommand cmdp = new System.Data.SqlClient.SqlCommand();
                // The same bytes go to every printer row with Flag 'B' for this machine. With no
                // matching row nothing is printed, yet true is still returned.
                cmdp.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                cmdp.Parameters.AddWithValue("@MachineName", (object)@global.objmain.Get_MachineName() ?? "");
                cmdp.Connection = @global.conn;
                System.Data.SqlClient.SqlDataReader drp = cmdp.ExecuteReader();
                try
                {
                    while (drp.Read())
                    {
                        // ToArray still returns the bytes after the writer has closed the stream.
                        Print(drp["Printer"].ToString(), ms.ToArray());
                    }
                }
                finally
                {
                    drp.Dispose();
                    cmdp.Dispose();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is shown to the user and reported as
                // false.
                MessageBox.Show(ex.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Lays out bill format 1, 42 columns wide. The parallel ArrayLists must be index-aligned.
        /// Returns false after showing the error if anything fails.
        /// </summary>
        private bool BillPrintFormat1(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, System.DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string compguest, string billremark, string RoomNo, string companyname)
        {
            try
            {
                string strprint = "", strtemp = "";
                double ttl = 0;

                MemoryStream ms = new MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {
                    // In preview (ShowFlag) no ESC/POS codes are added, and the text is handed to
                    // Set_ReturnValue instead of being sent to printers.
                    if(!ShowFlag)
                        bw.Write((char)0x1B);
                    if (!ShowFlag)
                        bw.Write((char)64);
                    // The loop runs billBefore + 1 times, so billBefore 2 gives three blank lines.
                    for (int p = 0; p <= billBefore; p++)
                    {
                        strprint = strprint + "\n";
                    }

                    // RenderLogo writes straight to the stream, so its bytes come before the
                    // leading blank lines and all text held in strprint, which is written only at
                    // the end.
                    RenderLogo(bw);

                    if (!ShowFlag)
                        strprint = strprint + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    if (billstatus == "Q")
                    {
                        strprint = strprint + "******************************" + "\n";
                        strprint = strprint + "Please Do Not Pay This Bill" + "\n";
                        strprint = strprint + "******************************" + "\n";
                    }
                    if (ShowFlag)
                        strprint = strprint + Header + "\n";
                    else
                    strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";
                    strprint = strprint + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "" + "\n";
                    strprint = strprint + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "" + "\n";

                    // ESC ! 16 is double height. The mode stays in effect until the next ESC !, so
                    // the guest block below also prints tall, up to the reset before the dash
                    // rule.
                    if (postype == "0")
                        strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Table   : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "" + "\n";
                    if (postype == "3")
                        strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + "Room   : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "" + "\n";
                    // With a GSTIN the guest block prints in the header. Without one it appears
                    // near the bottom, and only if a name is given.
                    if (gstin != "")
                    {
                        strprint = strprint + "Name : " + GuestName.PadRight(33) + "" + "\n";
                        if (companyname!="")
                            strprint = strprint + "Company : " + companyname.PadRight(30) + "" + "\n";
                        strprint = strprint + "Address : " + GuestAddress1.PadRight(30) + "" + "\n";
                        strprint = strprint + GuestAddress2.PadRight(40) + "" + "\n";
                        strprint = strprint + "Phone : " + guestPhone.PadRight(32) + "" + "\n";
                        strprint = strprint + "GSTIN : " + gstin.PadRight(32) + "" + "\n";
                        strprint = strprint + "State : " + statename.PadRight(32) + "" + "\n";
                    }
                    strprint = strprint + "------------------------------------------" + "\n";
                    strprint = strprint + "Item Name              Qty   Rate   Amount" + "\n";

                    if(ShowFlag)
                    strprint = strprint + "------------------------------------------" + "\n";
                        else
                        strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";



                    for (int p = 0; p <= itemname.Count - 1; p++)
                    {
                        if (itemname[p].ToString().Length > 23)
                        {
                            // Columns are 23 name + 3 qty + 1 + 6 rate + 1 + 8 amount = 42, the
                            // width of the dash rule. Longer names are cut at 23, and the
                            // remainder is printed on its own line without padding or truncation.
                            strprint = strprint + itemname[p].ToString().Substring(0, 23) + itemqty[p].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[p]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemRate[p]) * Convert.ToDouble(itemqty[p])).ToString("0.00").PadLeft(8) + "\n";
                            strprint = strprint + itemname[p].ToString().Substring(23) + "\n";
                        }
                        else
                            strprint = strprint + itemname[p].ToString().PadRight(23) + itemqty[p].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[p]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemRate[p]) * Convert.ToDouble(itemqty[p])).ToString("0.00").PadLeft(8) + "\n";
                        // ttl is rebuilt from quantity times rate and printed as Sub Total. Gross
                        // Amount below shows the billamt passed in, so the two differ by discounts
                        // and taxes.
                        ttl = ttl + (Convert.ToDouble(itemqty[p]) * Convert.ToDouble(itemRate[p]));
                    }

                    strprint = strprint + "------------------------------------------" + "\n";

                    // An NC bill ("Q") shows only the item total as Bill Amount and skips
                    // discounts, taxes and gross amount. It also gets warning banners, the
                    // complimentary guest and a signature line.
                    if (billstatus == "Q")
                    {
                        if(ShowFlag)
                            strprint = strprint + "Bill Amount                     " + ttl.ToString("0.00").PadLeft(10) + "" + "\n";
                            else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Bill Amount                     " + ttl.ToString("0.00").PadLeft(10) + "" + "\n";
                    }
                    else
                    {

                        if(ShowFlag)
                            strprint = strprint + "Sub Total                       " + ttl.ToString("0.00").PadLeft(10) + "" + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total                       " + ttl.ToString("0.00").PadLeft(10) + "" + "\n";

                        if ((!ShowFlag))
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString();

                        // dbldiscount needs at least as many entries as strdiscount. Zero
                        // discounts are skipped, and strdiscount must hold a number because it is
                        // converted for the label.
                        for (int p = 0; p <= strdiscount.Count - 1; p++)
                        {
                            if (Convert.ToDouble(dbldiscount[p]) != 0)
                                strprint = strprint + ("Discount " + Convert.ToDouble(strdiscount[p]).ToString("0.00") + "%").PadRight(32) + Convert.ToDouble(dbldiscount[p]).ToString("0.00").PadLeft(10) + "" + "\n";
                        }

                        // strtaxdesc, dbltax and dbltaxable are read by the same index, and zero
                        // taxes are not printed. A row is 20 description + 10 taxable + 12 tax =
                        // 42.
                        for (int p = 0; p <= strtaxdesc.Count - 1; p++)
                        {
                            if (Convert.ToDouble(dbltax[p]) != 0)
                            {
                                if (dbltaxable[p] == (object)"") dbltaxable[p] = 0;
                                strprint = strprint + strtaxdesc[p].ToString().PadRight(20) + Convert.ToDouble(dbltaxable[p]).ToString("0.00").PadLeft(10) + Convert.ToDouble(dbltax[p]).ToString("0.00").PadLeft(12) + "" + "\n";
                            }
                        }
                        strprint = strprint + "------------------------------------------" + "\n";

                        if(ShowFlag)
                            strprint = strprint + ("Gross Amount").PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "" + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + ("Gross Amount").PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "" + "\n";

                    }
                    if (billremark!="")
                        strprint = strprint + "Remark: " + billremark.PadRight(32) + "\n";
                    if (ShowFlag)
                        strprint = strprint + "------------------------------------------" + "\n";
                    else
                        strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                    if (billstatus == "Q")
                    {
                        strprint = strprint + "******************************" + "\n";
                        strprint = strprint + "Please Do Not Pay This Bill" + "\n";
                        strprint = strprint + "******************************" + "\n";
                    }


                    if (tender != 0)
                    {
               
                        strprint = strprint + ("Paid Amount").PadRight(30) + tender.ToString("0.00").PadLeft(10) + "" + "\n";
                        // Return is tender minus billamt, so 500 tendered on 432.50 gives 67.50.
                        // It is printed even when negative.
                        strprint = strprint + ("Return Amount").PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "" + "\n";
                        strprint = strprint + "------------------------------------------" + "\n";

                    }

                    if (gstin == "" && GuestName != "")
                    {
                        strprint = strprint + "Name : " + GuestName.PadRight(33) + "" + "\n";
                        strprint = strprint + "Address : " + GuestAddress1.PadRight(30) + "" + "\n";
                        strprint = strprint + GuestAddress2.PadRight(40) + "" + "\n";
                        strprint = strprint + "Phone : " + guestPhone.PadRight(32) + "" + "\n";
                    }
                    if (RoomNo != "")
                        strprint = strprint + "Room No: " + RoomNo.PadRight(31) + "" + "\n";
                    if (billstatus == "Q")
                    {
                        strprint = strprint + "Guest: " + compguest + "\n";
                    }

                    if (billstatus == "Q")
                    {
                        strprint = strprint + "\n";
                        strprint = strprint + "\n";
                        strprint = strprint + "                    Auth. Signature" + "\n";
                    }

                    if(ShowFlag)
                        strprint = strprint + Footer + "\n";
                    else
                        strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";

                    // The bill text is written first so the footer image follows it.
                    bw.Write(strprint.ToCharArray());
                    RenderLogoFooter(bw);

                    for (int p = 0; p <= billAfter; p++)
                    {
                        strtemp = strtemp + "\n";
                    }
                    if(!ShowFlag)
                        strtemp = strtemp + Convert.ToChar(27).ToString() + "i";

                    strprint = strprint + strtemp;
                    bw.Write(strtemp.ToCharArray());
                    bw.Write((byte)66);
                    bw.Write((byte)3);
                    bw.Flush();
                }
                if (!ShowFlag)
                {

                    System.Data.SqlClient.SqlCommand cmdp = new System.Data.SqlClient.SqlCommand();
                    cmdp.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmdp.Parameters.AddWithValue("@MachineName", (object)@global.objmain.Get_MachineName() ?? "");
                    cmdp.Connection = @global.conn;
                    System.Data.SqlClient.SqlDataReader drp = cmdp.ExecuteReader();
                    try
                    {
                        while (drp.Read())
                        {
                            Print(drp["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        drp.Dispose();
                        cmdp.Dispose();
                    }
                }
                else
                {
                    @global.objmain.Set_ReturnValue(strprint);
                }

                return true;
            }
            catch(Exception e){
                MessageBox.Show(e.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Encodes qrstring as a QR image saved in the startup folder.
        /// </summary>
        private void printqrpayment(string qrstring)
        {
            QRCoder.QRCodeGenerator qRCoder = new QRCoder.QRCodeGenerator();
            // ECC level Q lets a scanner recover roughly a quarter of damaged modules.
            // GetGraphic(6) draws each module 6 pixels square.
            QRCoder.QRCodeData qrCodeData = qRCoder.CreateQrCode(qrstring, QRCoder.QRCodeGenerator.ECCLevel.Q);
            QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
            System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(6);
            // Every call saves to the same tmp.bmp, so the second QR generated for a bill replaces
            // the first image.
            qrCodeImage.Save(Application.StartupPath + "/" + "tmp.bmp");
            qrCodeImage.Dispose();
            qrCode.Dispose();
            qrCodeData.Dispose();
            qRCoder.Dispose();

        }

        /// <summary>
        /// Bill format 3 adds company name, pax, variants, payment rows, card balance and optional
        /// UPI payment and feedback QR codes after the text.
        /// </summary>
        private bool BillPrintFormat3(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, System.DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                string strprint = "", strtemp="";
                string strprintcn = "";
                double ttl = 0;

                MemoryStream ms = new MemoryStream();
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms))
                {
                    if (!ShowFlag)
                    if(!ShowFlag)
                    {
                        // strprintcn collects the reset, leading feeds, centring and status banner
                        // that start the printed text.
                        strprintcn = strprintcn + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString();
                    }
                    string tmp;
                    bool flag = false;

                    for (int p = 0; p <= billBefore; p++)
                    {
                        strprintcn = strprintcn + "\n";
                    }

                    if (!ShowFlag)
                        strprintcn = strprintcn + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();

                    // The reset, leading feeds and centring code are written before the logo, so
                    // the logo follows them.
                    bw.Write(strprintcn.ToCharArray());
                    strtemp = strprintcn;
                    strprintcn = "";
                    RenderLogo(bw);

                    if (billstatus == "Q")
                    {
                        strprintcn = strprintcn + "***** NC Bill *****\n";
                    }
                        if (billstatus == "C")
                        {
                            strprintcn = strprintcn + "***** Cancelled Bill *****\n";
                        }

                        if (ShowFlag)
                            strprint = strprintcn + @global.objmain.getCompName() + "\n"; 
                        else
                    strprint = strprintcn + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + @global.objmain.getCompName() + "\n";

                        if (ShowFlag)
                            strprint = strprint + Header + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Header + "\n";

                        strprint = strprint + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "" + "\n";
                        strprint = strprint + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "" + "\n";
                        if (postype == "0")
                            strprint = strprint + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "" + "\n";
                        if (postype == "3")
                            strprint = strprint + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "" + "\n";
                        if (gstin != "")
                        {
                            strprint = strprint + "Name : " + GuestName.PadRight(33) + "" + "\n";
                            if (companyname!="")
                                strprint = strprint + "Company : " + companyname.PadRight(30) + "" + "\n";
                            strprint = strprint + "Address : " + GuestAddress1.PadRight(30) + "" + "\n";
                            strprint = strprint + GuestAddress2.PadRight(40) + "" + "\n";
                            strprint = strprint + "Phone : " + guestPhone.PadRight(32) + "" + "\n";
                            strprint = strprint + "GSTIN : " + gstin.PadRight(32) + "" + "\n";
                            strprint = strprint + "State : " + statename.PadRight(32) + "" + "\n";
                        }
                        strprint = strprint + "------------------------------------------" + "\n";
                        strprint = strprint + "Item Name           Qty    Rate     Amount" + "\n";
                        if (ShowFlag)
                            strprint = strprint + "------------------------------------------" + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                        for (int p = 0; p <= itemname.Count - 1; p++)
                        {
                            if (itemname[p].ToString().Length > 20)
                            {
                                // Here the split is 20 + 3 + 1 + 7 + 1 + 10 = 42, and the overflow
                                // of a long name is padded to 40 on the next line.
                                strprint = strprint + itemname[p].ToString().Substring(0, 20) + itemqty[p].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[p]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[p]) * Convert.ToDouble(itemqty[p])).ToString("0.00").PadLeft(10) + "" + "\n";
                                strprint = strprint + itemname[p].ToString().Substring(20).PadRight(40) + "" + "\n";
                            }
                            else
                                strprint = strprint + itemname[p].ToString().PadRight(20) + itemqty[p].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[p]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[p]) * Convert.ToDouble(itemqty[p])).ToString("0.00").PadLeft(10) + "" + "\n";
                            // variants must hold an entry for every item. An empty string prints
                            // no variant line.
                            if (variants[p].ToString() != "")
                                strprint = strprint + variants[p].ToString().PadRight(40) + "" + "\n";
                            ttl = ttl + (Convert.ToDouble(itemqty[p]) * Convert.ToDouble(itemRate[p]));
                        }

                        strprint = strprint + "------------------------------------------" + "\n";
                        if (ShowFlag)
                            strprint = strprint + "Sub Total                       " + ttl.ToString("0.00").PadLeft(10) + "" + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + "Sub Total                       " + ttl.ToString("0.00").PadLeft(10) + "" + "\n";

                        tmp = "";
                        for (int p = 0; p <= strdiscount.Count - 1; p++)
                        {
                            if (Convert.ToDouble(dbldiscount[p]) != 0)
                            {
                                tmp = "Discount " + strdiscount[p].ToString() + "%";
                                strprint = strprint + tmp.PadRight(32) + Convert.ToDouble(dbldiscount[p]).ToString("0.00").PadLeft(10) + "" + "\n";
                            }
                        }

                        for (int p = 0; p <= strtaxdesc.Count - 1; p++)
                        {
                            if (Convert.ToDouble(dbltax[p]) != 0)
                                strprint = strprint + strtaxdesc[p].ToString().PadRight(32) + Convert.ToDouble(dbltax[p]).ToString("0.00").PadLeft(10) + "" + "\n";
                        }
                        strprint = strprint + "------------------------------------------" + "\n";
                        if (ShowFlag)
                            strprint = strprint + ("Gross Amount").PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "" + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(32).ToString() + ("Gross Amount").PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "" + "\n";
                        if (ShowFlag)
                            strprint = strprint + "------------------------------------------" + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(0).ToString() + "------------------------------------------" + "\n";

                        if (totalbillamount != 0)
                        {
                            if (ShowFlag)
                                strprint = strprint + ("Total of Bills").PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "" + "\n";
                            else
                                strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(16).ToString() + ("Total of Bills").PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "" + "\n";
                        }
                        flag = false;
                        // Payment rows come from arpaymode and arpayamt, which must be
                        // index-aligned. flag adds a closing rule only when at least one row was
                        // printed.
                        if (arpaymode.Count > 0)
                        {
                            for (int p = 0; p <= arpaymode.Count - 1; p++)
                            {
                                flag = true;
                                strprint = strprint + arpaymode[p].ToString().PadRight(30) + Convert.ToDouble(arpayamt[p]).ToString("0.00").PadLeft(10) + "" + "\n";
                            }
                        }
                        if (RoomNo != "")
                            strprint = strprint + "Room No: " + RoomNo.PadRight(31) + "" + "\n";
                        if (flag)
                            strprint = strprint + "------------------------------------------" + "\n";
                        if (gstin == "" && GuestName != "")
                        {
                            strprint = strprint + "Name : " + GuestName.PadRight(33) + "" + "\n";
                            strprint = strprint + "Address : " + GuestAddress1.PadRight(30) + "" + "\n";
                            strprint = strprint + GuestAddress2.PadRight(40) + "" + "\n";
                            strprint = strprint + "Phone : " + guestPhone.PadRight(32) + "" + "\n";
                        }
                        if (billstatus == "Q" || billstatus == "C")
                        {
                            // billreason is printed for both NC and cancelled bills.
                            strprint = strprint + "Comp. Guest: " + billreason + "\n";
                        }
                        if (billremark != "")
                            strprint = strprint + billremark + "\n";

                        if (cardno != "")
                        {
                            try
                            {
                                strprint = strprint + "Card No : " + (cardno + "/" + session).PadRight(30) + "" + "\n";
                                strprint = strprint + "Refundable :         " + depositrefundable.ToString("0.00").PadRight(19) + "" + "\n";
                                // If cardbalance is not numeric, the Card No and Refundable lines
                                // are already in strprint and only the Balance line is lost; the
                                // catch keeps the bill going. Balance is card balance minus
                                // refundable deposit, so 500 and 100 give 400.00.
                                strprint = strprint + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "" + "\n";
                            }
                            catch { }
                        }


                        if (billstatus == "Q")
                        {
                            strprint = strprint + "\n";
                            strprint = strprint + "\n";
                            strprint = strprint + "                    Auth. Signature" + "\n";
                        }
                        if (ShowFlag)
                            strprint = strprint + Footer + "\n";
                        else
                            strprint = strprint + Convert.ToChar(27).ToString() + "!" + Convert.ToChar(8).ToString() + Footer + "\n";


                        // strtemp keeps the bill text without QR codes or trailing feeds, and it
                        // is what preview returns.
                        strtemp = strtemp + strprint;
                        bw.Write(strprint.ToCharArray());
                        string Merchant_Name = "", UPI_ID = "";
                        if (!ShowFlag)
                        {
                            DataSet ds1 = @global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                            foreach (DataRow dr1 in ds1.Tables[0].Rows)
                            {
                                Merchant_Name = dr1["Merchant_Name"].ToString();
                                UPI_ID = dr1["UPI_ID"].ToString();
                            }
                            if (UPI_ID != "" && Merchant_Name != "")
                            {
                                // This is built only when both UPI_ID and Merchant_Name are set,
                                // and the last POS_Config row wins. The amount is billamt with two
                                // decimals, so 1234.5 becomes am=1234.50.
                                string qrstr = "upi://pay?pa=" + UPI_ID + "&pn=" + Uri.EscapeDataString(Merchant_Name) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                                printqrpayment(qrstr);
                                RenderQR(bw);
                            }

                        }
                        if (!ShowFlag)
                        {
                            DataSet ds1 = @global.GetDataset("select FURL from POS_Config", "tbl");
                            foreach (DataRow dr1 in ds1.Tables[0].Rows)
                            {
                                // Merchant_Name is reused for the feedback URL. Both queries read
                                // every POS_Config row, so the last row's FURL replaces the
                                // merchant name, and an empty FURL skips the feedback QR.
                                Merchant_Name = dr1["FURL"].ToString();
                            }
                            if (Merchant_Name != "")
                            {

                                string qrstr = Merchant_Name;
                                printqrpayment(qrstr);
                                RenderQR(bw);
                            }
                        }

                        strprint = "";
                        // Trailing feeds and the cut go into a second write after the QR images,
                        // so the paper is cut below the last code.
                        for (int p = 0; p <= billAfter; p++)
                        {
                            strprint = strprint + "\n";
                        }
                        if(!ShowFlag)
                            strprint = strprint + Convert.ToChar(27).ToString() + "i";

                        bw.Write(strprint.ToCharArray());
                        bw.Flush();

                }

                if (!ShowFlag)
                {

                    System.Data.SqlClient.SqlCommand cmdp = new System.Data.SqlClient.SqlCommand();
                    cmdp.CommandText = "select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                    cmdp.Parameters.AddWithValue("@MachineName", (object)@global.objmain.Get_MachineName() ?? "");
                    cmdp.Connection = @global.conn;
                    System.Data.SqlClient.SqlDataReader drp = cmdp.ExecuteReader();
                    try
                    {
                        while (drp.Read())
                        {
                            Print(drp["Printer"].ToString(), ms.ToArray());
                        }
                    }
                    finally
                    {
                        drp.Dispose();
                        cmdp.Dispose();
                    }
                }
                else
                {
                    @global.objmain.Set_ReturnValue(strtemp);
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
