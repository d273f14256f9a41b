using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;

namespace FrontOffice.Report
{
    #region BillPrintLd

    partial class BillPrintLD
    {
        private String InvTitle = "";

        //Sub Title1 variable will be printed with font "InvSubTitleFont"
        private String InvSubTitle1 = "";
        //Image will be printed in Invoice

        private String InvImage = "";
        private int CurrentY = 0, CurrentX = 0;

        //Margins of the Page where Invoice is printed
        private int leftMargin, rightMargin, topMargin, bottomMargin;

        //Invoice Width is the actual width where the Invoice can be printed
        //Invoice Width = PageWidth - (leftMargin + rightMargin)
        private int InvoiceWidth, InvoiceHeight;

        private bool ReadInvoice;
        private DateTime dtBillDate;

        private PrintDocument prnDocument;

        private int InvTitleHeight;


        private int InvSubTitleHeight;
        private PrintDocument billPrintDocument;

        String _Header, _Footer;
        int _billBefore, _billAfter;
        String _posName, _BillNo;
        DateTime _dt;
        String _time, _uid;
        ArrayList _itemcode, _itemname, _itemRate, _itemqty;
        Boolean _ShowFlag;
        ArrayList _strtaxdesc, _dbltaxable, _dbltax;
        double _billamt;
        string _postype, _tbl, _stw;
        double _tender;
        ArrayList _strdiscount, _dbldiscount;
        string _GuestName,_GuestAddress1,_GuestAddress2, _guestPhone, _gstin, _state, _statename, _billstatus, _billremark, _billreason;
        string _cardbalance, _cardno,_session;
        ArrayList _variants;
        string _compguest;
        double _depositrefundable;
        string _pax;
        ArrayList _paymode, _payamt;
        string _RoomNo;
        string _companyname;
        double _totalbillamount;


        private void ReadInvoiceHead()
        {
            //Get Invoice Head Details

            InvTitle =global.objmain.getCompName();

            InvSubTitle1 = Header;
            // The picture is looked for in an Images folder under the program's start-up folder.
            InvImage = System.Windows.Forms.Application.StartupPath + @"\Images\InvPic.jpg";
        }

        private  void SetInvoiceHead(Graphics g)
        {
            double nett = 0;
            ReadInvoiceHead();
            CurrentY = topMargin;
            CurrentX = leftMargin;

            int ImageHeight = 0;

            // A missing picture file leaves ImageHeight at 0 and prints no image.
            if (File.Exists(InvImage) == true)
            {
                Bitmap pic = new Bitmap(InvImage);
                // The picture is centred the same way, so one wider than the printable width
                // starts left of the margin.
                int X = CurrentX + (InvoiceWidth - pic.Width) / 2;

                ImageHeight = pic.Height;
                g.DrawImage(pic, X, CurrentY);
                pic.Dispose();
            }

            InvTitleHeight = (int)InvTitleFont.GetHeight(g);
            InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);

            int TitleWidth = (int)g.MeasureString(InvTitle, InvTitleFont).Width;
            int SubTitleWidth = (int)g.MeasureString(InvSubTitle1, InvSubTitleFont).Width;

            // Every line is centred by its measured width. With an invoice width of 300 and a text
            // 200 wide, the text starts 50 to the right of the left margin.
            int TitleX = CurrentX + (InvoiceWidth - TitleWidth) / 2;
            int SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;

            //Draw Invoice Title & Title2

            if (InvTitle != "")
            {
                CurrentY = CurrentY + ImageHeight;
                g.DrawString(InvTitle, InvTitleFont, BlueBrush, TitleX, CurrentY);
            }

            if (InvSubTitle1 != "")
            {
                CurrentY = CurrentY + InvTitleHeight;

                g.DrawString(InvSubTitle1, InvSubTitleFont, BlueBrush, SubTitleX, CurrentY);
            }

            

            String strData = "";

           
          

            // PadRight only widens a value. A bill number over 12 characters or a cashier over 10
            // pushes the rest of the line right instead of being cut.
            strData = "Bill No :    " + StrBillNo.PadRight(12)  + "Cashier :    " + UserID.PadRight(10) ;
            
                
            // Each step moves down by the height of the font used on the line before, then stores
            // the height of its own font for the next step. Keep that order when adding or moving
            // lines.
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvSubTitleFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);
            g.DrawString(strData, InvSubTitleFont, BlackBrush, SubTitleX, CurrentY);


            strData = "Date    :    " + dtBillDate.ToString("dd/MM/yyyy") + "  Time    :    " + time.PadRight(10) ;

            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvSubTitleFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);
            g.DrawString(strData, InvSubTitleFont, BlackBrush, SubTitleX, CurrentY);


            strData = "Table   : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(9);
            // The table and steward line prints only when postype is "0".
            if (postype  == "0")
            {
                CurrentY = CurrentY + InvSubTitleHeight;
                SubTitleWidth = (int)g.MeasureString(strData, InvSubTitleFont).Width;
                SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);
                g.DrawString(strData, InvSubTitleFont, BlackBrush, SubTitleX, CurrentY);

            }

            //Draw the Invoice Head Line
            
                strData = "-------------------------------------------------------------";
                CurrentY = CurrentY + InvSubTitleHeight;
                SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

            strData = "Item Name                  Qty   Rate   Amount";
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

            strData = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);


            double iqty = 0.0;
            // itemqty and itemrate are read at the same index as itemname, so they must hold at
            // least as many entries, and each entry must convert to a double.
            for (int i = 0; i <= itemname.Count - 1; i++)
            {
                // Names longer than 23 characters put their first 23 on the item row and the rest,
                // uncut, on a line of its own below. The item row is 23 + 3 + 1 + 6 + 1 + 8 = 42
                // characters wide.
                if (itemname[i].ToString().Length > 23)
                {
                    strData = itemname[i].ToString().Substring(0, 23) + itemqty[i].ToString().PadLeft(3) + " "
                        + Convert.ToDouble(itemrate[i]).ToString("0.00").PadLeft(6) + " "
                        + ((Convert.ToDouble(itemrate[i]) * Convert.ToDouble(itemqty[i]))).ToString("0.00").PadLeft(8); 
                    
                    
                    CurrentY = CurrentY + InvSubTitleHeight;
                    SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                    SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);



                    strData = itemname[i].ToString().Substring(23);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                    SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

                }
                else
                {
                    // Shorter names are padded to 23 so the qty, rate and amount columns line up.
                    // For example, qty 2 at rate 12.5 prints "  2", " 12.50" and "   25.00".
                    strData = itemname[i].ToString().PadRight(23) + itemqty[i].ToString().PadLeft(3) + " "
                        + Convert.ToDouble(itemrate[i]).ToString("0.00").PadLeft(6) + " "
                        + ((Convert.ToDouble(itemrate[i]) * Convert.ToDouble(itemqty[i]))).ToString("0.00").PadLeft(8);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                    SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

                }
                
                // The totals sum quantity and qty * rate over all items. The subtotal prints this
                // sum, while the gross amount below prints billamt as given.
                iqty += Convert.ToDouble(itemqty[i]);
                nett += Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemrate[i]);
            }

            strData = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);


            strData = "Sub Total                           " + iqty.ToString() + "         " + nett.ToString("0.00").PadLeft(10);
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);


            // dbldiscount runs parallel to strdiscount. A discount of zero prints no row.
            for (int sn = 0; sn <= strdiscount.Count - 1; sn++)
            {
                if (Convert.ToDouble(dbldiscount[sn]) != 0)
                {
                    strData = strdiscount[sn].ToString().PadRight(32) +
                        Convert.ToDouble(dbldiscount[sn]).ToString("0.00").PadLeft(10);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                    SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);
                }
            }


            // dbltaxable and dbltax run parallel to strtaxdesc. A row prints only when its tax is
            // nonzero, even if its taxable amount is not.
            for (int arr = 0; arr <= strtaxdesc.Count - 1; arr++)
            {
                if (Convert.ToDouble(dbltax[arr])!=0)
                {
                    strData = strtaxdesc[arr].ToString().PadRight(20) +
                        Convert.ToDouble(dbltaxable[arr]).ToString("0.00").PadLeft(10) +
                        Convert.ToDouble(dbltax[arr]).ToString("0.00").PadLeft(12);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                    SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);
                }
            }
                     

            strData = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

            strData = ((Char)32).ToString() + "Gross Amount".PadRight(18) + billamt.ToString("0.00").PadLeft(9);
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvTitleFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            // Because the gross amount is drawn in the title font, the line after it moves down by
            // the larger title font height.
            InvSubTitleHeight = (int)InvTitleFont.GetHeight(g);
            g.DrawString(strData, InvTitleFont, BlackBrush, SubTitleX, CurrentY);


            strData = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

           

            // The cash and change lines appear only when a tender was recorded.
            if (tender != 0)
            {
                strData = "CASH" + "                           " + tender.ToString("0.00").PadLeft(10);
                CurrentY = CurrentY + InvSubTitleHeight;
                SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);


                // Change is tender minus billamt. A tender of 500 on a bill of 432.50 prints
                // 67.50, and a tender below the bill prints a negative figure.
                strData = "Return" + "                          " + (tender - billamt).ToString("0.00").PadLeft(10);
                CurrentY = CurrentY + InvSubTitleHeight;
                SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

                CurrentY = CurrentY + 8;
                CurrentY = CurrentY + InvSubTitleHeight;
                SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
                SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            }
            strData = Footer;
            CurrentY = CurrentY + InvSubTitleHeight;
            SubTitleWidth = (int)g.MeasureString(strData, InvoiceFont).Width;
            SubTitleX = CurrentX + (InvoiceWidth - SubTitleWidth) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(strData, InvoiceFont, BlackBrush, SubTitleX, CurrentY);

            g.Dispose();
        }


        private void SetOrderData(Graphics g)
        {
        }

        private  void SetInvoiceData(Graphics g,PrintPageEventArgs e)
        {
            SetInvoiceTotal(e.Graphics);
        }



        private void SetInvoiceTotal(Graphics g)
        {
           
        }


        /// <summary>
        /// The whole receipt is drawn on this one page. HasMorePages is left unset, so printing
        /// stops after it.
        /// </summary>
        private void prnDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            leftMargin = e.MarginBounds.Left;
            rightMargin = e.MarginBounds.Right;
            topMargin = e.MarginBounds.Top;
            bottomMargin = e.MarginBounds.Bottom;

            InvoiceWidth = e.MarginBounds.Width;
            InvoiceHeight = e.MarginBounds.Height;

            SetInvoiceHead(e.Graphics);

            //Doing this step will let us knoe that the Invoice has been successfully Read.
            ReadInvoice = true;
        }
        /// <summary>
        /// Returns an empty string when the code is not found. A null code is sent as an empty
        /// string so the parameter always carries a value.
        /// </summary>
        string findtaxdesc(string taxcode)
        {
            string returnstr = "";
            SqlCommand udcmd =new SqlCommand();
            udcmd.CommandText = "select taxname from POS_taxcode where taxcode=@taxcode";
            udcmd.Parameters.AddWithValue("@taxcode", taxcode ?? "");
            udcmd.Connection = global.conn;
            SqlDataReader dr = udcmd.ExecuteReader();
            if (dr.Read() == true)
            {
                returnstr = dr[0].ToString();
            }
            // The reader is disposed before returning, so global.conn has no reader left open for
            // the next lookup. The connection must already be open for ExecuteReader.
            dr.Dispose();
            udcmd.Dispose();

            return returnstr;
        }
        /// <summary>
        /// Returns the code passed in when no employee matches.
        /// </summary>
        string findstewardname(string stwcode)
        {
            string emparr = stwcode;
            SqlCommand empcmd = new SqlCommand();
            empcmd.CommandText = "select * from POS_EMP_MST where userid=@userid";
            empcmd.Parameters.AddWithValue("@userid", stwcode ?? "");
            empcmd.Connection = global.conn;
            SqlDataReader empdr = empcmd.ExecuteReader();
            if (empdr.Read() == true)
            {
                emparr = empdr["Name"].ToString();
            }
            empdr.Dispose();
            empcmd.Dispose();
            return emparr;
        }
        /// <summary>
        /// Returns an empty string when no item matches.
        /// </summary>
        string findhsncode(string itemcode)
        {
            string hsncode = "";
            SqlCommand hsncmd = new SqlCommand();
            hsncmd.CommandText = "select * from POS_Item_Mst where id=@id";
            hsncmd.Parameters.AddWithValue("@id", itemcode ?? "");
            hsncmd.Connection = global.conn;
            SqlDataReader hsndr = hsncmd.ExecuteReader();
            if (hsndr.Read() == true)
            {
                hsncode =hsndr["hsn_Code"].ToString();
            }
            hsndr.Dispose();
            hsncmd.Dispose();
            return hsncode;
        }
        /// <summary>
        /// Returns an empty string when no settlement matches.
        /// </summary>
        private string findPaymentMode(string settid)
        {
            string paymode = "";
            SqlCommand hsncmd = new SqlCommand();
            hsncmd.CommandText = "select * from POS_SETTLEMENT_MST where ID=@id";
            hsncmd.Parameters.AddWithValue("@id", settid ?? "");
            hsncmd.Connection = global.conn;
            SqlDataReader hsndr = hsncmd.ExecuteReader();
            if (hsndr.Read() == true)
            {
                paymode = hsndr["SETT_DESC"].ToString();
            }
            hsndr.Dispose();
            hsncmd.Dispose();

            return paymode;
        }
        private string findcompanyName(string company)
        {
            string companyname = "";
            // Single quotes are doubled so a quote in the id stays inside the literal. With
            // several matching rows the last name wins, and with none the result is empty.
            DataSet thisds = global.GetDataset("select name from fo_company_master where ID='" + (company ?? "").Replace("'", "''") + "'", "tbl");
            foreach (DataRow thisrow in thisds.Tables[0].Rows)
            {
                companyname=thisrow[0].ToString();
            }
            return companyname;

        }

        /// <summary>
        /// Dots holds Width * Height bits in the order GetBitmapData writes them.
        /// </summary>
        struct BitmapData
        {
            public BitArray Dots;
            public int Height, Width;
        }

        /// <summary>
        /// Turns the image into one bit per pixel, row by row from the top, so the bit for pixel
        /// (x, y) sits at y * Width + x. A bit is true for a dark pixel.
        /// </summary>
        private static BitmapData GetBitmapData(string bmpFileName)
        {
            using (var bitmap = (Bitmap)Image.FromFile(bmpFileName))
            {
                // A luminance of exactly 127 is not dark; only 126 and below set the bit.
                var threshold = 127;
                var index = 0;
                var dimensions = bitmap.Width * bitmap.Height;
                var dots = new BitArray(dimensions);

                for (var y = 0; y < bitmap.Height; y++)
                {
                    for (var x = 0; x < bitmap.Width; x++)
                    {
                        var color = bitmap.GetPixel(x, y);
                        // The weights add up to 1.0, so luminance stays in 0..255. For colour
                        // (200, 100, 50) it is 60 + 59 + 5.5 = 124.5, cut to 124, which is below
                        // 127 and counts as dark. Pure white gives 255 and stays clear.
                        var luminance = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
                        dots[index] = (luminance < threshold);
                        index++;
                    }
                }

                return new BitmapData()
                {
                    Dots = dots,
                    Height = bitmap.Height,
                    Width = bitmap.Width
                };
            }
        }



    }
    #endregion
}
