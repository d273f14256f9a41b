using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using QRCoder;

namespace FrontOffice.Report
{
    partial class BillPrintLD
    {
        /// <summary>
        /// Prints the payment lines recorded against BillNo on each bill printer of this machine.
        /// There is no preview path. On any exception it shows a message box and returns false.
        /// </summary>
        public bool PrintReceiptOnly(string poscode, string BillNo, DateTime dt)
        {
            try
            {
               string Print1 = "";
                        double total = 0;
                        
                        MemoryStream m = new MemoryStream();
                        
                        using (BinaryWriter bw = new BinaryWriter(m))
                        {
                
                
                            bw.Write((char)0x1B); /* Clear the device */
                            bw.Write((char)0x40);

                            // ESC a 1 centres the lines that follow.
                            Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                            
                            // ESC ! 8 switches to emphasised print for the company name.
                            Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + global.objmain.getCompName() + "\n";
                            Print1 = Print1 + "--------------- RECEIPT ----------------\n";
                   
                            Print1 = Print1 + "Rec. Date : " + dt.ToString("dd/MM/yyyy") + "\n";
                            Print1 = Print1 + "Bill No : " + BillNo.PadRight(12) +  "\n";
                    

                            Print1 = Print1 + "------------------------------------------\n";
                            Print1 = Print1 + "Payment Mode                 Amount\n";
                             Print1 = Print1 + "------------------------------------------\n";
                   
                            // Quotes in BillNo are doubled so the SQL literal stays closed.
                            DataSet m_dset = global.GetDataset("select SETT_DESC,Amount from POS_REC_TRN a, POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_no='" + BillNo.Replace("'", "''") + "'", "tbl");
                                foreach (DataRow myrow in m_dset.Tables[0].Rows)
                                {
                                  // A null Amount converts to an empty string and is skipped. Rows
                                  // are 20 + 15 = 35 columns.
                                  if (myrow["Amount"].ToString() != "")    Print1 = Print1 + myrow["SETT_DESC"].ToString().PadRight(20) + Convert.ToDouble(myrow["Amount"]).ToString("0.00").PadLeft(15) + "\n";
                                }
                               
                                Print1 = Print1 + "------------------------------------------\n";
                        

                        // This assigns the class field, not a local, so later reads of billAfter
                        // see 6. The loop below adds 7 feed lines.
                        billAfter = 6;
                        for (int i = 0; i <= billAfter; i++)
                        {
                            Print1 = Print1 + "\n";
                        }
                    
                        Print1 = Print1 + Convert.ToChar(27).ToString() + "i" ;

                        bw.Write(Print1.ToCharArray());
                        bw.Write((byte)0x42);
                        bw.Write((byte)0x03);
                        bw.Flush();
                        }
                SqlCommand cmd_div = new SqlCommand();

                cmd_div.CommandText = @"select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                cmd_div.Parameters.AddWithValue("@MachineName", "" + global.objmain.Get_MachineName());
                cmd_div.Connection = global.conn;
                SqlDataReader rsc = cmd_div.ExecuteReader();
                try
                {
                while (rsc.Read())
                {

                    Print(rsc["Printer"].ToString(), m.ToArray());
                    
                }

              
                }
                finally
                {
                rsc.Dispose();
                }
                cmd_div.Dispose();
                return true;
            }
            catch (Exception blast)
            {
                MessageBox.Show(blast.Message.ToString(), "Print Error");
                return false;
            }
        }

        /// <summary>
        /// Builds the bill text. With ShowFlag set, the plain text goes to Set_ReturnValue instead
        /// of a printer. The parallel lists must line up index by index. Any exception shows a
        /// message box and returns false.
        /// </summary>
        bool BillPrintFormat1(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,string billstatus,string compguest,string billremark, string RoomNo,string companyname)
        {
            try
            {

            string Print1 = "";
            double total = 0;

            MemoryStream m = new MemoryStream();
            using (BinaryWriter bw = new BinaryWriter(m))
            {

                    // In preview every control code is left out, so the returned text is plain.
                    // RenderLogo and RenderLogoFooter still receive the writer, whose stream is
                    // not used in preview.
                    if (ShowFlag==false) bw.Write((char)0x1B); /* Clear the device */
                    if (ShowFlag==false) bw.Write((char)0x40);

                    for (int i = 0; i <= billBefore; i++)
                {
                    Print1 = Print1 + "\n";
                }
              
                // Anything RenderLogo writes to bw lands in the stream now, while Print1 is
                // written only at the end. Those bytes therefore come before the leading feed
                // lines and all of the text.
                RenderLogo(bw);
                
                        if (ShowFlag == false) Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                // Status "Q" prints this banner at the top and again after the totals. It shows
                // only the item total as Bill Amount, with no discounts, taxes or gross, and adds
                // the guest and a signature line.
                if (billstatus == "Q")
                {
                    Print1 = Print1 + "******************************\n";
                    Print1 = Print1 + "Please Do Not Pay This Bill\n";
                    Print1 = Print1 + "******************************\n";
                }
                        if (ShowFlag) Print1 = Print1 + Header + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + Header + "\n";
                Print1 = Print1 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                Print1 = Print1 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                // ESC ! 16 sets double height. It stays in effect through the guest block and the
                // column header until ESC ! 0 on the rule below.
                if (postype=="0") Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString() + "Table   : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "\n";
                        if (postype == "3") Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString() + "Room   : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(10) + "\n";
                
                // With a GSTIN, the full guest block including company and state prints here under
                // the header. Without one, only name, address and phone print, after the payment
                // lines and only when a name is given.
                if (gstin != "")
                {
                    Print1 = Print1 + "Name : " + GuestName.PadRight(33) + "\n";
                            if (companyname != "")
                            {
                                Print1 = Print1 + "Company : " + companyname.PadRight(30) + "\n";
                            }

                            Print1 = Print1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    Print1 = Print1 + GuestAddress2.PadRight(40) + "\n";
                    Print1 = Print1 + "Phone : " + guestPhone.PadRight(32) + "\n";
                    Print1 = Print1 + "GSTIN : " + gstin.PadRight(32) + "\n";
                    Print1 = Print1 + "State : " + statename.PadRight(32) + "\n";

                }
                Print1 = Print1 + "------------------------------------------\n";
                Print1 = Print1 + "Item Name              Qty   Rate   Amount\n";
                if (ShowFlag) Print1 = Print1 + "------------------------------------------\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------\n";
               // Columns are 23 name + 3 qty + 1 + 6 rate + 1 + 8 amount = 42. Names over 23
               // characters continue on the next line. PadLeft never truncates, so a rate of
               // 1000.00 or more, or an amount of 100000.00 or more, widens the row.
               for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    if (itemname[i].ToString().Length > 23)
                    {
                        Print1 = Print1 + itemname[i].ToString().Substring(0, 23) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8) + "\n";

                        Print1 = Print1 + itemname[i].ToString().Substring(23) + "\n";
                    }
                    else Print1 = Print1 + itemname[i].ToString().PadRight(23) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8) + "\n";

                    // Sub Total is recomputed as the sum of qty × rate. Gross Amount later prints
                    // the billamt argument, so the two come from different sources. itemname,
                    // itemqty and itemRate are read by the same index. A qty or rate that will not
                    // convert to double sends the whole call to the catch.
                    total = total + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                }

                Print1 = Print1 + "------------------------------------------\n";
                        if (billstatus == "Q")
                        {
                            if (ShowFlag) Print1 = Print1 + "Bill Amount                     " + total.ToString("0.00").PadLeft(10) + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + "Bill Amount                     " + total.ToString("0.00").PadLeft(10) + "\n";
                        }
                        else
                        {
                            if (ShowFlag) Print1 = Print1 + "Sub Total                       " + total.ToString("0.00").PadLeft(10) + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + "Sub Total                       " + total.ToString("0.00").PadLeft(10) + "\n";
                            if (ShowFlag == false) Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() ;
                            for (int i = 0; i <= strdiscount.Count - 1; i++)
                            {
                                // strdiscount must hold numbers here because it is converted
                                // before formatting. BillPrintFormat3 prints it as text.
                                if (Convert.ToDouble(dbldiscount[i]) != 0)
                                    Print1 = Print1 + ("Discount " + Convert.ToDouble(strdiscount[i]).ToString("0.00") + "%").PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";

                            }

                            for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                            {
                                if (Convert.ToDouble(dbltax[i]) != 0)
                                { if ("".Equals(dbltaxable[i])) dbltaxable[i] = 0; 
                                    Print1 = Print1 + strtaxdesc[i].ToString().PadRight(20) + Convert.ToDouble(dbltaxable[i]).ToString("0.00").PadLeft(10) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(12) + "\n";
                                }
                            }
                            Print1 = Print1 + "------------------------------------------\n";
                              // At double width (ESC ! 32) each character takes two columns, so 12
                              // + 9 = 21 characters fill the 42-column rule. The preview branch
                              // pads to 32 + 10 = 42 plain characters instead.
                              if (ShowFlag) Print1 = Print1 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(32).ToString()  + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";
                    }

                    if (billremark != "")
                    Print1 = Print1 + "Remark: " + billremark.PadRight(32) + "\n";

                    if (ShowFlag) Print1 = Print1 + "------------------------------------------\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                
                if (billstatus == "Q")
                {
                    Print1 = Print1 + "******************************\n";
                    Print1 = Print1 + "Please Do Not Pay This Bill\n";
                    Print1 = Print1 + "******************************\n";
                }
                if (tender != 0)
                {
                    Print1 = Print1 + "Paid Amount".PadRight(30) + tender.ToString("0.00").PadLeft(10) + "\n";
                    // Change is tender − billamt, e.g. 500 − 432.50 prints 67.50. A tender below
                    // billamt prints a negative value.
                    Print1 = Print1 + "Return Amount".PadRight(30) + (tender - billamt).ToString("0.00").PadLeft(10) + "\n";
                    Print1 = Print1 + "------------------------------------------\n";

                }
                        if (gstin == "" && GuestName != "")
                        {
                            Print1 = Print1 + "Name : " + GuestName.PadRight(33) + "\n";
                            Print1 = Print1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                            Print1 = Print1 + GuestAddress2.PadRight(40) + "\n";
                            Print1 = Print1 + "Phone : " + guestPhone.PadRight(32) + "\n";

                        }
                if (RoomNo != "") Print1 = Print1 + "Room No: " + RoomNo.PadRight(31 ) + "\n";

              
                        if (billstatus == "Q")
                        {
                            Print1 = Print1 + "Guest: " + compguest + "\n";
                        }
                      

                        if (billstatus == "Q")
                    {
                        Print1 = Print1 + "\n";
                        Print1 = Print1 + "\n";
                        Print1 = Print1 + "                    Auth. Signature\n";
                    }

                    if (ShowFlag) Print1 = Print1 + Footer + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + Footer + "\n";

                       // Likewise anything written here goes ahead of the whole Print1 text, not
                       // after the footer.
                       RenderLogoFooter(bw);

                        

                        // The loop runs billAfter + 1 times, so billAfter 3 gives four blank lines
                        // before the cut.
                        for (int i = 0; i <= billAfter; i++)
                {
                    Print1 = Print1 + "\n";
                }

                        // ESC i cuts the paper. It is left out of the preview text.
                        if (ShowFlag == false) Print1 = Print1 + Convert.ToChar(27).ToString() + "i";
                // The text goes out as its UTF-8 bytes with no length prefix. The single chars
                // written earlier go out as one byte each.
                bw.Write(Print1.ToCharArray());
                bw.Write((byte)0x42);
                bw.Write((byte)0x03);


                bw.Flush();
            }

                    SqlCommand cmd_div = new SqlCommand();
                    if (ShowFlag == false)
                    {
                        // Every printer row flagged 'B' for this machine receives the same bytes.
                        // With no matching row nothing prints and the method still returns true.
                        cmd_div.CommandText = @"select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                        cmd_div.Parameters.AddWithValue("@MachineName", "" + global.objmain.Get_MachineName());
                        cmd_div.Connection = global.conn;
                        SqlDataReader rsc = cmd_div.ExecuteReader();
                        while (rsc.Read())
                        {

                            try
                            {
                                Print(rsc["Printer"].ToString(), m.ToArray());
                            }
                            catch
                            {
                                rsc.Dispose();
                                throw;
                            }
                        }

                  

                        rsc.Dispose();
                        cmd_div.Dispose();
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(Print1);

                    }
                return true;

        }
        catch (Exception blast)
        {
            MessageBox.Show(blast.Message.ToString(), "Print Error");
            return false;
        }

        }

        /// <summary>
        /// Encodes the text as a QR code with error-correction level Q (about 25% of the symbol
        /// recoverable) at 6 pixels per module. It saves the image to tmp.bmp in the startup
        /// folder, overwriting any earlier file, and returns nothing.
        /// </summary>
        private void printqrpayment(string qrstring)
        {

            using (QRCodeGenerator qrGenerator = new QRCodeGenerator())
            using (QRCodeData qrCodeData = qrGenerator.CreateQrCode(qrstring, QRCodeGenerator.ECCLevel.Q))
            using (QRCode qrCode = new QRCode(qrCodeData))
            using (Bitmap qrCodeImage = qrCode.GetGraphic(6))
            {

            qrCodeImage.Save(Application.StartupPath + "/tmp.bmp");
            }

        }
        /// <summary>
        /// Follows the BillPrintFormat1 layout but adds pax, payment lines and the prepaid-card
        /// balance. On paper only, it also prints UPI and FURL QR codes after the footer.
        /// </summary>
        bool BillPrintFormat3(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark,string billreason,string cardbalance,string cardno,string session,ArrayList variants,string compguest,double depositrefundable,string pax,ArrayList paymode,ArrayList payamt, string RoomNo,string companyname,double totalbillamount)
        {
            try
            {

                string Print1 = "";
                string printtext = "";
                double total = 0;

                MemoryStream m = new MemoryStream();
                using (BinaryWriter bw = new BinaryWriter(m))
                {
                    
                    // Here ESC @ is part of the text rather than a separate write ahead of it.
                    if (ShowFlag == false)
                    {
                        if (ShowFlag == false) Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(64).ToString(); /* Clear the device */
                    }
                    
                    for (int i = 0; i <= billBefore; i++)
                    {
                        Print1 = Print1 + "\n";
                    }

                    if (ShowFlag == false) Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(97).ToString() + Convert.ToChar(1).ToString();
                    bw.Write(Print1.ToCharArray());
                    printtext = Print1;
                    Print1 = "";
        
                        RenderLogo(bw);
                
                    // "Q" and "C" each get a banner and both print billreason. Only "Q" adds the
                    // signature line.
                    if (billstatus == "Q")
                    {
                        Print1 = Print1 + "***** NC Bill *****\n";
                    }
                    if (billstatus == "C")
                    {
                        Print1 = Print1 + "***** Cancelled Bill *****\n";
                    }
                    if (ShowFlag) Print1 = Print1 + global.objmain.getCompName()  + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString() + global.objmain.getCompName()  + "\n";
                    if (ShowFlag) Print1 = Print1 + Header + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + Header+ "\n";
                    Print1 = Print1 + "Bill No : " + BillNo.PadRight(12) + "Cashier : " + uid.PadRight(10) + "\n";
                    Print1 = Print1 + "Date    : " + dt.ToString("dd/MM/yyyy") + "  Time    : " + time.PadRight(10) + "\n";
                    if (postype == "0") Print1 = Print1 + "Table: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) +"Stw: " + stw.PadRight(10) + "\n";
                    if (postype == "3") Print1 = Print1 + "Room: " + tbl.PadRight(10) + "Pax: " + pax.PadRight(3) + "Stw: " + stw.PadRight(10) + "\n";
                         

                    if (gstin != "")
                    {
                        Print1 = Print1 + "Name : " + GuestName.PadRight(33) + "\n";
                            if (companyname != "")
                            {
                                Print1 = Print1 + "Company : " + companyname.PadRight(30) + "\n";
                            }
                            Print1 = Print1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                        Print1 = Print1 + GuestAddress2.PadRight(40) + "\n";
                        Print1 = Print1 + "Phone : " + guestPhone.PadRight(32) + "\n";
                        Print1 = Print1 + "GSTIN : " + gstin.PadRight(32) + "\n";
                        Print1 = Print1 + "State : " + statename.PadRight(32) + "\n";


                    }
                    Print1 = Print1 + "------------------------------------------\n";
                    Print1 = Print1 + "Item Name           Qty    Rate     Amount\n";
                    if (ShowFlag) Print1 = Print1 + "------------------------------------------\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                    // Same layout widened to 20 + 3 + 1 + 7 + 1 + 10 = 42. Names over 20
                    // characters continue on a second line padded to 40.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        if (itemname[i].ToString().Length > 20)
                        {
                            Print1 = Print1 + itemname[i].ToString().Substring(0, 20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                            
                            Print1 = Print1 + itemname[i].ToString().Substring(20).PadRight(40) + "\n";

                        }
                        else
                        {
                            Print1 = Print1 + itemname[i].ToString().PadRight(20) + itemqty[i].ToString().PadLeft(3) + " " + Convert.ToDouble(itemRate[i]).ToString("0.00").PadLeft(7) + " " + (Convert.ToDouble(itemRate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(10) + "\n";
                        }
                        total = total + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemRate[i]));
                    }

                    
                        Print1 = Print1 + "------------------------------------------\n";
                        if (ShowFlag) Print1 = Print1 + "Sub Total                       " + total.ToString("0.00").PadLeft(10) + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + "Sub Total                       " + total.ToString("0.00").PadLeft(10) + "\n";
                   
                    string discstr = "";

                        for (int i = 0; i <= strdiscount.Count - 1; i++)
                        {

                            if (Convert.ToDouble(dbldiscount[i]) != 0)
                            {
                                discstr = "Discount " + strdiscount[i].ToString() + "%";
                                Print1 = Print1 + discstr.PadRight(32) + Convert.ToDouble(dbldiscount[i]).ToString("0.00").PadLeft(10) + "\n";

                            }
                    }

                    for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                    {
                        if (Convert.ToDouble(dbltax[i]) != 0)
                           Print1 = Print1 + strtaxdesc[i].ToString().PadRight(32) + Convert.ToDouble(dbltax[i]).ToString("0.00").PadLeft(10) + "\n";

                    }

                    
                        Print1 = Print1 + "------------------------------------------\n";
                        if (ShowFlag) Print1 = Print1 + "Gross Amount".PadRight(32) + billamt.ToString("0.00").PadLeft(10) + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(32).ToString()  + "Gross Amount".PadRight(12) + billamt.ToString("0.00").PadLeft(9) + "\n";

                    if (ShowFlag) Print1 = Print1 + "------------------------------------------\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(0).ToString() + "------------------------------------------\n";
                    // Printed only when nonzero, and in double height on paper.
                    if (totalbillamount != 0)
                    {

                        if (ShowFlag) Print1 = Print1 +"Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(16).ToString()  + "Total of Bills".PadRight(30) + totalbillamount.ToString("0.00").PadLeft(10) + "\n";

                    }

                bool paymodeadded = false;
                        // Rows come from arpaymode and arpayamt, not from the paymode and payamt
                        // parameters. arpayamt needs at least as many entries as arpaymode.
                        for (int i = 0; i <= arpaymode.Count - 1; i++)
                        {
                            paymodeadded = true;
                            Print1 = Print1 + arpaymode[i].ToString().PadRight(30) + Convert.ToDouble(arpayamt[i]).ToString("0.00").PadLeft(10) + "\n";

                        }

                        if (RoomNo != "") Print1 = Print1 + "Room No: " + RoomNo.PadRight(31) + "\n";

                        // The closing rule appears only when at least one payment line was
                        // printed.
                        if (paymodeadded==true)           Print1 = Print1 + "------------------------------------------\n";

                if (gstin == "" && GuestName != "")
                {
                    Print1 = Print1 + "Name : " + GuestName.PadRight(33) + "\n";
                    Print1 = Print1 + "Address : " + GuestAddress1.PadRight(30) + "\n";
                    Print1 = Print1 + GuestAddress2.PadRight(40) + "\n";
                    Print1 = Print1 + "Phone : " + guestPhone.PadRight(32) + "\n";

                }
                if (billstatus == "Q" || billstatus == "C")
                {
                    Print1 = Print1 + "Comp. Guest: " + billreason + "\n";
                }
               
                        if (billremark != "" )
                        Print1 = Print1 + billremark + "\n";
                    if (cardno!="") 
                {
                        try
                        {
                            Print1 = Print1 + "Card No : " + (cardno + "/" + session).PadRight(30) + "\n";
                            Print1 = Print1 + "Refundable :         " + Convert.ToDouble(depositrefundable).ToString("0.00").PadRight(19) + "\n";
                            // Balance is the card balance less the refundable deposit, so 1000 and
                            // 200 print 800.00. If cardbalance is not numeric, the exception is
                            // swallowed and the card and refundable lines already added stay on
                            // the bill.
                            Print1 = Print1 + "Balance : " + (Convert.ToDouble(cardbalance) - depositrefundable).ToString("0.00").PadRight(30) + "\n";
                        }
                        catch
                        {

                        }

                }
                        if (billstatus == "Q")
                        {
                            Print1 = Print1 + "\n";
                            Print1 = Print1 + "\n";
                            Print1 = Print1 + "                    Auth. Signature\n";
                        }
                        if (ShowFlag) Print1 = Print1 + Footer + "\n"; else Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(33).ToString() + Convert.ToChar(8).ToString() + Footer + "\n";

                        // The preview text is captured here, before the QR codes and trailing
                        // feeds, so the returned string never contains them.
                        printtext = printtext + Print1;
                        bw.Write(Print1.ToCharArray());

                        string merchantname = "";
                        string upiid = "";
                        if (ShowFlag == false)
                        {
                            // If POS_Config has several rows, the last row's values are used. The
                            // payment QR prints only when both values are non-empty, and only on
                            // paper.
                            DataSet m_config = global.GetDataset("select Merchant_Name,UPI_ID from POS_Config", "tbl");
                            foreach (DataRow myrow in m_config.Tables[0].Rows)
                            {
                                merchantname = myrow["Merchant_Name"].ToString();
                                upiid = myrow["UPI_ID"].ToString();
                            }
                            if (upiid != "" && merchantname != "")
                            {
                                // The amount is billamt with two decimals and the currency is INR.
                                string qrstring = "upi://pay?pa=" + upiid + "&pn=" + Uri.EscapeDataString(merchantname) + "&am=" + billamt.ToString("0.00") + "&cu=INR";
                                printqrpayment(qrstring);
                                RenderQR(bw);
                            }
                        }

                        if (ShowFlag == false)
                        {
                            string furl = "";
                            DataSet m_url = global.GetDataset("select FURL from POS_Config", "tbl");
                            foreach (DataRow myrow in m_url.Tables[0].Rows)
                            {
                                furl = myrow["FURL"].ToString();
                            }
                            // A second QR holding FURL follows the payment QR. As above, the last
                            // row wins and an empty value skips it.
                            if (furl != "")
                            {
                                printqrpayment(furl);
                                RenderQR(bw);
                            }
                        }

                // Print1 is reset so the second write carries only the feed lines and the cut, not
                // the bill text a second time.
                Print1 = "";
               

                        for (int i = 0; i <= billAfter; i++)
                {
                    Print1 = Print1 + "\n";
                }

                        if (ShowFlag == false) Print1 = Print1 + Convert.ToChar(27).ToString() + Convert.ToChar(105).ToString();

                        bw.Write(Print1.ToCharArray());


                bw.Flush();
            }

             

                    SqlCommand cmd_div = new SqlCommand();
                    if (ShowFlag == false)
                    {
                        cmd_div.CommandText = @"select * from POS_Printer where Flag='B' and MachineName=@MachineName";
                        cmd_div.Parameters.AddWithValue("@MachineName", "" + global.objmain.Get_MachineName());
                        cmd_div.Connection = global.conn;
                        SqlDataReader rsc = cmd_div.ExecuteReader();
                        while (rsc.Read())
                        {

                        
                            try
                            {
                                Print(rsc["Printer"].ToString(), m.ToArray());
                            }
                            catch
                            {
                                rsc.Dispose();
                                throw;
                            }

                        }

                        rsc.Dispose();
                        cmd_div.Dispose();
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(printtext);
                    }
               

                return true;

        }
        catch (Exception blast)
        {
            MessageBox.Show(blast.Message.ToString(), "Print Error");
            return false;
        }

        }
    }
}
