using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace FrontOffice
{
    partial class FoodBillPrint
    {
        private string InvTitle;
        private string InvSubTitle1;
        private string InvImage;
        private int CurrentY;
        private int CurrentX;
        private int leftMargin;
        private int rightMargin;
        private int topMargin;
        private int bottomMargin;
        private int InvoiceWidth;
        private int InvoiceHeight;
        bool ReadInvoice;
        private DateTime dtBillDate;
        private PrintDocument prnDocument;
        private int InvTitleHeight;
        private int InvSubTitleHeight;
        PrintDocument billPrintDocument;
        string _Header;
        string _Footer;
        int _billBefore;
        int _billAfter;
        string _posName;
        string _BillNo;
        DateTime _dt;
        string _time;
        string _uid;
        ArrayList _itemcode;
        ArrayList _itemname;
        ArrayList _itemRate;
        ArrayList _itemqty;
        bool _ShowFlag;
        ArrayList _strtaxdesc;
        ArrayList _dbltaxable;
        ArrayList _dbltax;
        double _billamt;
        string _postype;
        string _tbl;
        string _stw;
        double _tender;
        ArrayList _strdiscount;
        ArrayList _dbldiscount;
        string _GuestName;
        string _GuestAddress1;
        string _GuestAddress2; 
        string _guestPhone;
        string _gstin;
        string _state;
        string _statename;
        string _billstatus;
        string _billremark;
        string _billreason;
        string _cardbalance;
        string _cardno;
        string _session;
        ArrayList _variants;
        string _compguest;
        double _depositrefundable;
        string _pax;
        ArrayList _paymode;
        ArrayList _payamt;
        string _RoomNo;
        string _companyname;
        double _totalbillamount;

        private void ReadInvoiceHead()
        {
            // The title comes from the company name and the subtitle from Header. The logo path is
            // fixed under the startup folder.
            InvTitle = global.objmain.getCompName();
            InvSubTitle1 = Header;
           
            
            InvImage = Application.StartupPath + @"\Images\InvPic.jpg";
        }
        /// <summary>
        /// This draws the whole receipt top to bottom in one pass: header, items, totals, taxes,
        /// cash and footer. CurrentY only ever grows.
        /// </summary>
        private void SetInvoiceHead(Graphics g)
        {
            double TotalQty = 0;
            double TotalAmt = 0;
            
            //Read Invoice Head data into memory variable
            ReadInvoiceHead();

            //Invoice Head
            CurrentY = topMargin;
            CurrentX = leftMargin;
            
            //Image
            int ImageHeight = 0;
            // The logo is optional. The layout skips it when the file does not exist.
            if (System.IO.File.Exists(InvImage))
            {
                Bitmap img = new Bitmap(InvImage);
                int ImageWidth = CurrentX + (InvoiceWidth - img.Width) / 2;
                ImageHeight = img.Height;
                g.DrawImage(img, ImageWidth, CurrentY);
                img.Dispose();
            }

            // Font heights are truncated to whole units, so long receipts drift a little from the
            // exact line spacing.
            InvTitleHeight = (int)InvTitleFont.GetHeight(g);
            InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);

            int InvT = (int)(g.MeasureString(InvTitle, InvTitleFont).Width);
            int InvST = (int)(g.MeasureString(InvSubTitle1, InvSubTitleFont).Width);
            // This centres text within the margin box. For example, a left margin of 50, a width
            // of 300 and text 200 wide start at 50 + (300 - 200) / 2 = 100.
            int InvType = CurrentX + (InvoiceWidth - InvT) / 2;
            int InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;

            if (InvTitle != "")
            {
                // The title drops below the logo by its height. ImageHeight stays 0 when the image
                // file is absent.
                CurrentY = CurrentY + ImageHeight;
                g.DrawString(InvTitle, InvTitleFont, BlueBrush, InvType, CurrentY);
            }

            if (InvSubTitle1 != "")
            {
                CurrentY = CurrentY + InvTitleHeight;
                g.DrawString(InvSubTitle1, InvSubTitleFont, BlueBrush, InvSubType, CurrentY);
            }

            string rule = "";
            // Bill number and cashier are padded to 12 and 10 characters so the header columns
            // line up.
            rule = "Bill No :    " + StrBillNo.PadRight(12) + "Cashier :    " + UserID.PadRight(10);
            // Each line moves down by the height saved from the previous line's font, then saves
            // its own font's height for the next one. This first step therefore uses the subtitle
            // height set above.
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvSubTitleFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);
            g.DrawString(rule, InvSubTitleFont, BlackBrush, InvSubType, CurrentY);

          
            // The date is fixed to day/month/year. Time is padded to 10 characters.
            rule = "Date    :    " + dtBillDate.ToString("dd/MM/yyyy") + "  Time    :    " + time.PadRight(10);
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvSubTitleFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);
            g.DrawString(rule, InvSubTitleFont, BlackBrush, InvSubType, CurrentY);
            // The Table and Steward line is printed only when postype is "0".
            if (postype == "0")
            {
                rule = "Table   : " + tbl.PadRight(12) + "Steward : " + stw.PadRight(9);
                CurrentY = CurrentY + InvSubTitleHeight;
                InvST = (int)(g.MeasureString(rule, InvSubTitleFont).Width);
                InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                InvSubTitleHeight = (int)InvSubTitleFont.GetHeight(g);
                g.DrawString(rule, InvSubTitleFont, BlackBrush, InvSubType, CurrentY);
            }
            rule = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);

            rule = "Item Name                  Qty   Rate   Amount";
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);

            rule = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);

            //invoice items loop
            #region MyCode
            for (int i = 0; i <= itemname.Count - 1; i++)
            {
                // Names longer than 23 characters are split. The first 23 go on the row with qty,
                // rate and amount, and the rest is printed whole on the next row, centred. For
                // example, a 30-character name prints 23 characters, then 7.
                if (itemname[i].ToString().Length > 23)
                {
                    rule = itemname[i].ToString().Substring(0, 23) + itemqty[i].ToString().PadLeft(3) + " " +
                    Convert.ToDouble(itemrate[i]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemrate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                    InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);

                    rule = itemname[i].ToString().Substring(23);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                    InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
                }
                else
                {
                    // The columns are 23 name, 3 qty, a space, 6 rate, a space and 8 amount, which
                    // is 42 characters. PadLeft never truncates, so a wider value pushes later
                    // columns right. For example, qty 2 at rate 150 gives "  2 150.00   300.00".
                    rule = itemname[i].ToString().PadRight(23) + itemqty[i].ToString().PadLeft(3) + " " +
                    Convert.ToDouble(itemrate[i]).ToString("0.00").PadLeft(6) + " " + (Convert.ToDouble(itemrate[i]) * Convert.ToDouble(itemqty[i])).ToString("0.00").PadLeft(8);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                    InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
                }

                // Sub Total is built only from qty times rate of the item lines. Gross Amount
                // below prints billamt as given, so the two are not reconciled here.
                TotalQty = TotalQty + Convert.ToDouble(itemqty[i]);
                TotalAmt = TotalAmt + (Convert.ToDouble(itemqty[i]) * Convert.ToDouble(itemrate[i]));
                
            }
           
           
            rule = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
            rule = "Sub Total" + "                           " + TotalQty.ToString() + "         " + TotalAmt.ToString("0.00").PadLeft(10);
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
            
            // The strdiscount and dbldiscount lists are read by the same index, so dbldiscount
            // needs at least as many entries. Zero discounts print no line.
            for (int sn = 0; sn <= strdiscount.Count - 1; sn++)
            {
                if (Convert.ToDouble(dbldiscount[sn]) != 0)
                {
                    rule = strdiscount[sn].ToString().PadRight(32) + (Convert.ToDouble(dbldiscount[sn])).ToString("0.00").PadLeft(10);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                    InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
                }
            }
            // The strtaxdesc, dbltaxable and dbltax lists are read by the same index. A tax line
            // prints only when its tax amount is non-zero, even if the taxable amount is not.
            for (int arr = 0; arr <= strtaxdesc.Count - 1; arr++)
            {
                if (Convert.ToDouble(dbltax[arr]) != 0)
                {
                    rule = strtaxdesc[arr].ToString().PadRight(20) +
                                       (Convert.ToDouble(dbltaxable[arr])).ToString("0.00").PadLeft(10) + (Convert.ToDouble(dbltax[arr])).ToString("0.00").PadLeft(12);
                    CurrentY = CurrentY + InvSubTitleHeight;
                    InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                    InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                    InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                    g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
                }
            }
           
            rule = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);

            // The leading space and the title font make Gross Amount stand out. Its height becomes
            // the step to the next rule.
            rule = ((char)32) + "Gross Amount".PadRight(18) + billamt.ToString("0.00").PadLeft(9);
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvTitleFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvTitleFont.GetHeight(g);
            g.DrawString(rule, InvTitleFont, BlackBrush, InvSubType, CurrentY);
            rule = "-------------------------------------------------------------";
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
           
            // The cash and change lines appear only when a tender amount was passed in.
            if (tender != 0)
            {
                rule = "CASH                           " + tender.ToString("0.00").PadLeft(10);
                CurrentY = CurrentY + InvSubTitleHeight;
                InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);

                // The change is tender minus billamt. For example, 500 tendered on 432.50 prints
                // 67.50, and it goes negative if less was tendered.
                rule = "Return                          " + (tender-billamt).ToString("0.00").PadLeft(10);
                CurrentY = CurrentY + InvSubTitleHeight;
                InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
                rule = "-------------------------------------------------------------";
                // This adds an extra 8-unit gap before the closing rule of the cash block.
                CurrentY = CurrentY + 8;
                CurrentY = CurrentY + InvSubTitleHeight;
                InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
                InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
                InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
                g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
            }

            //Footer
            rule = Footer;
            CurrentY = CurrentY + InvSubTitleHeight;
            InvST = (int)(g.MeasureString(rule, InvoiceFont).Width);
            InvSubType = CurrentX + (InvoiceWidth - InvST) / 2;
            InvSubTitleHeight = (int)InvoiceFont.GetHeight(g);
            g.DrawString(rule, InvoiceFont, BlackBrush, InvSubType, CurrentY);
            //End
            #endregion

            g.Dispose();
        }

        private void SetOrderData(Graphics g)
        {
        }
        private void SetInvoiceData(Graphics g, PrintPageEventArgs e)
        {
            SetInvoiceTotal(e.Graphics);
        }
        private void SetInvoiceTotal(Graphics g)
        {
            
        }
        /// <summary>
        /// Dots has one bit per pixel, Width times Height in total, in row-major order.
        /// </summary>
        public class BitmapData
        {
            public System.Collections.BitArray Dots;
            public int Height { get; set; }
            public int Width { get; set; }
        }
        /// <summary>
        /// Convert the imported logo to bits
        /// </summary>
        /// <param name="bmpFileName">Image file</param>
        /// <returns>Image bits</returns>
        static BitmapData GetBitmapData(string bmpFileName)
        {
            // Each pixel becomes one dot, set when its weighted luminance is below 127. For
            // example, pure red (255,0,0) gives 76 and is a dot, while white gives 255 and is not.
            using (var bitmap = (Bitmap)Image.FromFile(bmpFileName))
            {
                var threshold = 127;
                var index = 0;
                var dimensions = bitmap.Width * bitmap.Height;
                // The dots are stored row by row, so pixel (x, y) sits at index y * Width + x.
                var dots = new System.Collections.BitArray(dimensions);

                for (var y = 0; y < bitmap.Height; y++)
                {
                    for (var x = 0; x < bitmap.Width; x++)
                    {
                        var color = bitmap.GetPixel(x, y);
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
        

        /// <summary>
        /// The margin bounds are captured before drawing because every layout position is derived
        /// from them. All output lands on one page, since HasMorePages is never set.
        /// </summary>
        private void prnDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            leftMargin = e.MarginBounds.Left;
            rightMargin = e.MarginBounds.Right;
            topMargin = e.MarginBounds.Top;
            bottomMargin = e.MarginBounds.Bottom;
            InvoiceWidth = e.MarginBounds.Width;
            InvoiceHeight = e.MarginBounds.Height;
            //set invoice head
            SetInvoiceHead(e.Graphics);

            // This is set only after the page has been drawn.
            ReadInvoice = true;
        }
        /// <summary>
        /// This returns an empty string when the tax code has no row. Only the first row is read.
        /// </summary>
        private string findtaxdesc(string taxcode)
        {
            string str = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select taxname from POS_taxcode where taxcode=@taxcode";
            // A null code is sent as an empty string rather than as a database null.
            cmd.Parameters.AddWithValue("@taxcode", taxcode ?? "");
            // This uses the shared global connection, which must already be open. The reader is
            // disposed before returning so the next lookup can run on the same connection.
            cmd.Connection = global.conn;

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
                str = dr[0].ToString();

            dr.Dispose();
            cmd.Dispose();
            return str;
        }
        /// <summary>
        /// Unlike the other lookups, this falls back to the code itself when no employee row is
        /// found.
        /// </summary>
        private string findstewardname(string stwcode)
        {
            string str = stwcode;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_EMP_MST where userid=@userid";
            cmd.Parameters.AddWithValue("@userid", stwcode ?? "");
            cmd.Connection = global.conn;

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
                str = dr["Name"].ToString();

            dr.Dispose();
            cmd.Dispose();
            return str;
        }
        /// <summary>
        /// This returns the item's hsn_Code, or an empty string when the item id has no row.
        /// </summary>
        private string findhsncode(string itemcode)
        {
            string str = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_Item_Mst where id=@id";
            cmd.Parameters.AddWithValue("@id", itemcode ?? "");
            cmd.Connection = global.conn;

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
                str = dr["hsn_Code"].ToString();

            dr.Dispose();
            cmd.Dispose();
            return str;
        }
        /// <summary>
        /// This returns the settlement description, or an empty string when the ID is not found.
        /// </summary>
        private string findPaymentMode(string settid)
        {
            string str = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_SETTLEMENT_MST where ID=@id";
            cmd.Parameters.AddWithValue("@id", settid ?? "");
            cmd.Connection = global.conn;

            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
                str = dr["SETT_DESC"].ToString();

            dr.Dispose();
            cmd.Dispose();
            return str;
        }
        private string findcompanyName(string company)
        {
            string str = "";
            // Quotes are doubled so the ID stays inside the SQL literal. A null company is treated
            // as empty.
            DataSet dsitem = global.GetDataset("select name from fo_company_master where ID='" + (company ?? "").Replace("'", "''") + "'", "tbl");
            // When several rows match, the last row's name is the one returned.
            foreach (DataRow dr in dsitem.Tables[0].Rows)
            { str = dr[0].ToString(); }
            return str;
        }
    }
}
