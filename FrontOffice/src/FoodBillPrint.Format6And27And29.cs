using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace FrontOffice
{
    partial class FoodBillPrint
    {
        /// <summary>
        /// Fills the compiled Format27 report from the parallel item, tax and discount lists, adds
        /// the order extras stored for this bill, then shows or prints it. Returns false on any
        /// exception and reports nothing, so callers must check the result.
        /// </summary>
        private bool BillPrintFormat27(double BillAmt, String Header, String Footer, String posName, String BillNo, DateTime dt,
                String time, String uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, ArrayList UOM, ArrayList Batch,
                bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, ArrayList itemhsn,
                String GuestName, String GuestAddress1, String GuestAddress2, String guestPhone, String gstin, String state, String statename,
                ArrayList strdiscount, ArrayList dbldiscount, ArrayList itemRemark, ArrayList mrp, string RoomNo, ArrayList itemdiscount, ArrayList itemtaxes, string poscode, string shippingAddress,string billremark)
        {
            try
            {
                string poNo = "";
                string transpmode = "";
                string vehicleno = "";
                string eWayBillNo = "";
                string gstRefNo = "";

                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                DataRow drow;
                DataTable dt_Tax = new DataTable("Tax");
                dt_Tax.Columns.Add("taxdesc", typeof(string));
                dt_Tax.Columns.Add("dbltaxable", typeof(double));
                dt_Tax.Columns.Add("dbltax", typeof(double));

                string sqjob = "select * from pos_bill_extra where posid=@posid and DT=@DT and Bill_No=@BillNo ";
                DataSet ds = new DataSet();
                using (SqlCommand cmdExtra = new SqlCommand(sqjob, global.conn))
                {
                    // Null keys are sent as empty strings, since a parameter whose value is null
                    // would be left without a value.
                    cmdExtra.Parameters.AddWithValue("@posid", poscode ?? "");
                    // The date is sent as text in yyyy/MM/dd form, not as a DateTime parameter.
                    cmdExtra.Parameters.AddWithValue("@DT", dt.ToString("yyyy/MM/dd"));
                    cmdExtra.Parameters.AddWithValue("@BillNo", BillNo ?? "");
                    using (SqlDataAdapter adptrExtra = new SqlDataAdapter(cmdExtra))
                    {
                        adptrExtra.Fill(ds, "tbl");
                    }
                }
                // Only the last row of pos_bill_extra survives, because each row overwrites the
                // five values. With no row, they stay empty and the matching formula fields print
                // blank.
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    poNo = item["extra3"].ToString();
                    transpmode = item["extra1"].ToString();
                    vehicleno = item["extra2"].ToString();
                    eWayBillNo = item["extra4"].ToString();
                    gstRefNo = item["extra5"].ToString();
                }


                // The tax lists are parallel. dbltaxable and dbltax must hold at least
                // strtaxdesc.Count entries, each parseable as a number.
                for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                {
                    drow = dt_Tax.NewRow();
                    drow["taxdesc"] = strtaxdesc[i].ToString();
                    drow["dbltaxable"] = Convert.ToDouble(dbltaxable[i].ToString());
                    drow["dbltax"] = Convert.ToDouble(dbltax[i].ToString());
                    dt_Tax.Rows.Add(drow);
                }

                DataTable dt_Disc = new DataTable("Disc");
                dt_Disc.Columns.Add("strdis", typeof(string));
                dt_Disc.Columns.Add("dbldis", typeof(double));

                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    // Zero-amount discounts are left out of the discount subreport. The label
                    // assumes strdiscount holds a percentage; for example, "10" gives "Discount
                    // 10%".
                    if (Convert.ToDouble(dbldiscount[i].ToString()) != 0)
                    {
                        drow = dt_Disc.NewRow();
                        drow["strdis"] = "Discount " + strdiscount[i].ToString() + "%";
                        drow["dbldis"] = Convert.ToDouble(dbldiscount[i].ToString());
                        dt_Disc.Rows.Add(drow);
                    }
                }

                DataTable dt_Bill = new DataTable("BillPrint");
                dt_Bill.Clear();
                dt_Bill.Columns.Add("POS", typeof(string));
                dt_Bill.Columns.Add("BillNo", typeof(string));
                dt_Bill.Columns.Add("ItemCode", typeof(string));
                dt_Bill.Columns.Add("ItemName", typeof(string));
                dt_Bill.Columns.Add("ItemQty", typeof(double));
                dt_Bill.Columns.Add("ItemRate", typeof(double));
                dt_Bill.Columns.Add("disc", typeof(double));
                dt_Bill.Columns.Add("taxes", typeof(double));
                dt_Bill.Columns.Add("UOM", typeof(string));
                dt_Bill.Columns.Add("Batch", typeof(string));
                dt_Bill.Columns.Add("hsn", typeof(string));
                dt_Bill.Columns.Add("ItemRemark", typeof(string));
                dt_Bill.Columns.Add("MRP", typeof(string));


                // itemname sets the row count. Every other item list used here must be at least as
                // long, or the exception lands in the catch and the method returns false.
                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    drow = dt_Bill.NewRow();
                    drow["POS"] = posName;
                    drow["BillNo"] = BillNo;
                    drow["ItemCode"] = itemcode[i].ToString();
                    drow["ItemName"] = itemname[i].ToString();
                    drow["ItemRate"] = Convert.ToDouble(itemRate[i]);
                    drow["ItemQty"] = Convert.ToDouble(itemqty[i]);
                    drow["UOM"] = UOM[i].ToString();
                    drow["disc"] = itemdiscount[i].ToString();
                    drow["taxes"] = itemtaxes[i].ToString();
                    drow["hsn"] = itemhsn[i].ToString();
                    drow["ItemRemark"] = itemRemark[i].ToString();
                    drow["MRP"] = (mrp != null && i < mrp.Count) ? Convert.ToString(mrp[i]) : "";
                    dt_Bill.Rows.Add(drow);
                }


                // This format uses the report class compiled into the program, so changing the
                // layout needs a rebuild. Format6 loads its .rpt from disk instead.
                rpt.Dispose();
                rpt = new FrontOffice.FDReport.POS_Bill_Print_Format27();

                rpt.SetDataSource(dt_Bill);

                SqlDataAdapter adptr = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();

                adptr.Fill(ds1);

                // Subreport positions are fixed by the report layout: 0 takes discounts, 1 takes
                // every POS_COMP row, 2 takes taxes. Reordering the subreports in the layout means
                // changing these indexes.
                rpt.Subreports[0].SetDataSource(dt_Disc);
                rpt.Subreports[1].SetDataSource(ds1.Tables[0]);
                rpt.Subreports[2].SetDataSource(dt_Tax);

                string[] arrStr;
                // Each header or footer line is closed with "'+ chr(010) +'" so that, once the
                // whole text is wrapped in single quotes below, the formula reads as quoted pieces
                // joined by line feeds. For example, "A\nB" becomes 'A'+ chr(010) +'B'+ chr(010)
                // +''. Blank lines are dropped by RemoveEmptyEntries.
                arrStr = (Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                Footer = "";

                foreach (string s in arrStr)
                {
                    Footer = Footer + EscapeFormulaQuote(s) + "'+ chr(010) +'";
                }
                arrStr = (Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                Header = "";
                foreach (string s in arrStr)
                {
                    Header = Header + EscapeFormulaQuote(s) + "'+ chr(010) +'";
                }

                rpt.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                rpt.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                rpt.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                // The amount goes in as a quoted string with two decimals; for example, 1234.5
                // prints as '1234.50'.
                rpt.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                rpt.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                rpt.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaQuote(GuestName) + "' ";
                string addressText = GuestAddress1 + " " + GuestAddress2;

                rpt.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaQuote(addressText) + "'";
                rpt.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                rpt.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                rpt.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";
                rpt.DataDefinition.FormulaFields["pono"].Text = "'" + poNo + "' ";
                rpt.DataDefinition.FormulaFields["transportmode"].Text = "'" + transpmode + "' ";
                rpt.DataDefinition.FormulaFields["vehicleno"].Text = "'" + vehicleno + "' ";
                rpt.DataDefinition.FormulaFields["refno"].Text = "'" + gstRefNo + "' ";
                rpt.DataDefinition.FormulaFields["remark"].Text = "'" + EscapeFormulaQuote(billremark) + "' ";


                string shippingText = ToCrystalFormulaString(shippingAddress);
                rpt.DataDefinition.FormulaFields["shippingaddress"].Text = shippingText;

                // PrintToPrinter(1, true, 0, 0) prints one collated copy, with start and end page
                // 0 meaning all pages.
                if (ShowFlag == true)
                    global.objmain.showReportViewer(rpt);
                else
                {
                    rpt.PrintToPrinter(1, true, 0, 0);
                    rpt.Close();
                    rpt.Dispose();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a Crystal formula string literal in double quotes, turning each line break into a
        /// Chr(13) + Chr(10) join. For example, "A\r\nB" becomes "A" + Chr(13) + Chr(10) + "B".
        /// Null or empty input gives the empty literal "".
        /// </summary>
        public static string ToCrystalFormulaString(string dbText)
        {
            if (string.IsNullOrEmpty(dbText))
                return "\"\"";

            // Replace all possible newline combinations first
            string formula = dbText
                .Replace("\"", "\"\"")
                .Replace("\r\n", "\" + Chr(13) + Chr(10) + \"")
                .Replace("\n", "\" + Chr(13) + Chr(10) + \"");
            // The ~n~ marker stored in text is treated as a line break too.
            formula = formula.Replace("~n~", "\" + Chr(13) + Chr(10) + \"");

            return "\"" + formula + "\"";
        }

        private static string EscapeFormulaQuote(string text)
        {
            return (text ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Same flow as Format27, with four differences: the discount label is the raw strdiscount
        /// text, no order extras are read, only the first address line is used, and the layout is
        /// loaded from the Report folder at run time.
        /// </summary>
        private bool BillPrintFormat6(double BillAmt, String Header, String Footer, String posName, String BillNo, DateTime dt,
                String time, String uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, ArrayList UOM, ArrayList Batch,
                bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, ArrayList itemhsn,
                String GuestName, String GuestAddress1, String GuestAddress2, String guestPhone, String gstin, String state, String statename,
                ArrayList strdiscount, ArrayList dbldiscount, ArrayList itemRemark, string RoomNo)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                DataRow drow;
                DataTable dt_Tax = new DataTable("Tax");
                dt_Tax.Columns.Add("taxdesc", typeof(string));
                dt_Tax.Columns.Add("dbltaxable", typeof(double));
                dt_Tax.Columns.Add("dbltax", typeof(double));


                for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                {
                    drow = dt_Tax.NewRow();
                    drow["taxdesc"] = strtaxdesc[i].ToString();
                    drow["dbltaxable"] = Convert.ToDouble(dbltaxable[i].ToString());
                    drow["dbltax"] = Convert.ToDouble(dbltax[i].ToString());
                    dt_Tax.Rows.Add(drow);
                }

                DataTable dt_Disc = new DataTable("Disc");
                dt_Disc.Columns.Add("strdis", typeof(string));
                dt_Disc.Columns.Add("dbldis", typeof(double));

                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    if (Convert.ToDouble(dbldiscount[i].ToString()) != 0)
                    {
                        drow = dt_Disc.NewRow();
                        drow["strdis"] = strdiscount[i].ToString();
                        drow["dbldis"] = Convert.ToDouble(dbldiscount[i].ToString());
                        dt_Disc.Rows.Add(drow);
                    }
                }

                DataTable dt_Bill = new DataTable("BillPrint");
                dt_Bill.Clear();
                dt_Bill.Columns.Add("POS", typeof(string));
                dt_Bill.Columns.Add("BillNo", typeof(string));
                dt_Bill.Columns.Add("ItemCode", typeof(string));
                dt_Bill.Columns.Add("ItemName", typeof(string));
                dt_Bill.Columns.Add("ItemQty", typeof(double));
                dt_Bill.Columns.Add("ItemRate", typeof(double));
                dt_Bill.Columns.Add("UOM", typeof(string));
                dt_Bill.Columns.Add("Batch", typeof(string));
                dt_Bill.Columns.Add("hsn", typeof(string));
                dt_Bill.Columns.Add("ItemRemark", typeof(string));

                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    drow = dt_Bill.NewRow();
                    drow["POS"] = posName;
                    drow["BillNo"] = BillNo;
                    drow["ItemCode"] = itemcode[i].ToString();
                    drow["ItemName"] = itemname[i].ToString();
                    drow["ItemRate"] = Convert.ToDouble(itemRate[i]);
                    drow["ItemQty"] = Convert.ToDouble(itemqty[i]);
                    drow["hsn"] = itemhsn[i].ToString();
                    drow["ItemRemark"] = itemRemark[i].ToString();
                    dt_Bill.Rows.Add(drow);
                }


                // The path is relative to the executable's folder. A missing file throws and the
                // method returns false.
                rpt.Load(Application.StartupPath + "/Report/RERP_Bill_Print_Format6.rpt");
                rpt.SetDataSource(dt_Bill);

                SqlDataAdapter adptr = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet ds = new DataSet();

                adptr.Fill(ds);

                rpt.Subreports[0].SetDataSource(dt_Disc);
                rpt.Subreports[1].SetDataSource(ds.Tables[0]);
                rpt.Subreports[2].SetDataSource(dt_Tax);

                string[] arrStr;
                arrStr = (Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                Footer = "";

                foreach (string s in arrStr)
                {
                    Footer = Footer + EscapeFormulaQuote(s) + "'+ chr(010) +'";
                }
                arrStr = (Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                Header = "";
                foreach (string s in arrStr)
                {
                    Header = Header + EscapeFormulaQuote(s) + "'+ chr(010) +'";
                }

                rpt.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                rpt.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                rpt.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                rpt.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                rpt.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                rpt.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaQuote(GuestName) + "' ";
                rpt.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaQuote(GuestAddress1) + "' ";
                rpt.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                rpt.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                rpt.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";

                if (ShowFlag == true)
                    global.objmain.showReportViewer(rpt);
                else
                {
                    rpt.PrintToPrinter(1, true, 0, 0);
                    rpt.Close();
                    rpt.Dispose();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }




        /// <summary>
        /// Draws the receipt directly with GDI+ instead of a report layout. Every argument is
        /// copied into fields because the PrintPage handler can only read state from the instance.
        /// </summary>
        private bool BillPrintDocument(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt,
                        string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                        bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt,
                        string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,
                        string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,
                        string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable,
                        string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                // Save parameters
                _Header = Header;
                _Footer = Footer;
                _billBefore = billBefore;
                _billAfter = billAfter;
                _posName = posName;
                _BillNo = BillNo;
                _dt = dt;
                _time = time;
                _uid = uid;
                _itemcode = itemcode;
                _itemname = itemname;
                _itemRate = itemRate;
                _itemqty = itemqty;
                _ShowFlag = ShowFlag;
                _strtaxdesc = strtaxdesc;
                _dbltaxable = dbltaxable;
                _dbltax = dbltax;
                _billamt = billamt;
                _postype = postype;
                _tbl = tbl;
                _stw = stw;
                _tender = tender;
                _strdiscount = strdiscount;
                _dbldiscount = dbldiscount;
                _GuestName = GuestName;
                _GuestAddress1 = GuestAddress1;
                _GuestAddress2 = GuestAddress2;
                _guestPhone = guestPhone;
                _gstin = gstin;
                _state = state;
                _statename = statename;
                _billstatus = billstatus;
                _billremark = billremark;
                _billreason = billreason;
                _cardbalance = cardbalance;
                _cardno = cardno;
                _session = session;
                _variants = variants;
                _compguest = compguest;
                _depositrefundable = depositrefundable;
                _pax = pax;
                _paymode = paymode;
                _payamt = payamt;
                _RoomNo = RoomNo;
                _companyname = companyname;
                _totalbillamount = totalbillamount;

                // Reset item index
                printItemIndex = 0;

                // Setup print document
                billPrintDocument = new PrintDocument();
                string printerName = "";

                // Get printer name from DB
                using (SqlCommand cmd = new SqlCommand("select Printer from POS_Printer where Flag='B' and MachineName=@MachineName", global.conn))
                {
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                            printerName = rdr["Printer"].ToString();
                    }
                }

                // Otherwise the default printer is used
                if (!string.IsNullOrEmpty(printerName))
                { billPrintDocument.PrinterSettings.PrinterName = printerName; }

                // Print raises PrintPage before it returns, so the handler is attached just before
                // and detached just after, using the fields set above.
                billPrintDocument.PrintPage += BillPrintDocument_PrintPage;

                // Set paper & margins
                billPrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Receipt", 315, 1000); // width in 1/100 inch
                billPrintDocument.DefaultPageSettings.Margins = new Margins(5, 5, 5, 5);

                billPrintDocument.Print();
                billPrintDocument.PrintPage -= BillPrintDocument_PrintPage;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the report formats, failures here are shown to the user before returning
                // false.
                MessageBox.Show(ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }



        // New method for Bill_Print_Format_29
        private bool BillPrint_Format29(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt,
                        string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty,
                        bool ShowFlag, ArrayList strtaxdesc, ArrayList dbltaxable, ArrayList dbltax, double billamt,
                        string postype, string tbl, string stw, double tender, ArrayList strdiscount, ArrayList dbldiscount,
                        string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename,
                        string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, ArrayList variants, string compguest, double depositrefundable,
                        string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            // Parameters saved for printing
            try
            {
                _Header = Header;
                _Footer = Footer;
                _billBefore = billBefore;
                _billAfter = billAfter;
                _posName = posName;
                _BillNo = BillNo;
                _dt = dt;
                _time = time;
                _uid = uid;
                _itemcode = itemcode;
                _itemname = itemname;
                _itemRate = itemRate;
                _itemqty = itemqty;
                _ShowFlag = ShowFlag;
                _strtaxdesc = strtaxdesc;
                _dbltaxable = dbltaxable;
                _dbltax = dbltax;
                _billamt = billamt;
                _postype = postype;
                _tbl = tbl;
                _stw = stw;
                _tender = tender;
                _strdiscount = strdiscount;
                _dbldiscount = dbldiscount;
                _GuestName = GuestName;
                _GuestAddress1 = GuestAddress1;
                _GuestAddress2 = GuestAddress2;
                _guestPhone = guestPhone;
                _gstin = gstin;
                _state = state;
                _statename = statename;
                _billstatus = billstatus;
                _billremark = billremark;
                _billreason = billreason;
                _cardbalance = cardbalance;
                _cardno = cardno;
                _session = session;
                _variants = variants;
                _compguest = compguest;
                _depositrefundable = depositrefundable;
                _pax = pax;
                _paymode = paymode;
                _payamt = payamt;
                _RoomNo = RoomNo;
                _companyname = companyname;
                _totalbillamount = totalbillamount;

                // Reset the item counter for printing
                printItemIndex = 0;

                // Create and configure the PrintDocument
                billPrintDocument = new PrintDocument();
                string printerName = "";
                using (SqlCommand cmd = new SqlCommand("select Printer from POS_Printer where Flag='B' and MachineName=@MachineName", global.conn))
                {
                    cmd.Parameters.AddWithValue("@MachineName", global.objmain.Get_MachineName());
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                            printerName = rdr["Printer"].ToString();
                    }
                }
                // Use default printer if not found
                if (!string.IsNullOrEmpty(printerName))
                {
                    billPrintDocument.PrinterSettings.PrinterName = printerName;
                }

                billPrintDocument.PrintPage += BillPrintDocument_PrintPage;

                // Set receipt paper size and margins
                billPrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Receipt", 315, 1000); // width in 1/100 inch
                billPrintDocument.DefaultPageSettings.Margins = new Margins(5, 5, 5, 5);

                billPrintDocument.Print();
                billPrintDocument.PrintPage -= BillPrintDocument_PrintPage;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Lays the receipt out top to bottom, with yPos as the running cursor. Every draw helper
        /// advances it by the height of what it drew.
        /// </summary>
        private void BillPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            // Left margin and usable width
            float leftMargin = 5f;
            float yPos = 5f;
            // Coordinates are taken from the page edge, not from the Margins set above. For
            // example, a 315-wide page gives a 305 right edge with text starting at 5.
            float pageWidth = e.PageBounds.Width - 10; // Decrease width

            Font fontText = new Font("Arial", 8, FontStyle.Regular);
            Font fontBold = new Font("Arial", 8, FontStyle.Bold);
            Font fontHeader = new Font("Arial", 11, FontStyle.Bold);
            Font fontSpecial = new Font("Arial", 14, FontStyle.Bold);

            Brush brush = Brushes.Black;
            StringFormat centerFormat = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat rightFormat = new StringFormat { Alignment = StringAlignment.Far };

            try
            {
                // Each unit of billBefore adds 10 hundredths of an inch of blank space above the
                // receipt; for example, 3 adds 0.3 in.
                yPos += _billBefore * 10;

                // Bill Type Special Headers
                if (_billstatus == "Q")
                {
                    DrawCentered(g, "***** NC Bill *****", fontSpecial, pageWidth, ref yPos);
                }
                if (_billstatus == "C")
                {
                    DrawCentered(g, "***** Cancelled Bill *****", fontSpecial, pageWidth, ref yPos);
                }

                // Company Name
                DrawCentered(g, global.objmain.getCompName(), fontHeader, pageWidth, ref yPos);

                // Header
                DrawCentered(g, _Header, fontBold, pageWidth, ref yPos);

                // Bill Info
                DrawText(g, "Bill No : " + _BillNo + "    Cashier : " + _uid, fontText, leftMargin, ref yPos);
                DrawText(g, "Date : " + _dt.ToString("dd/MM/yyyy") + "    Time : " + _time, fontText, leftMargin, ref yPos);

                // Pax + Table for POS (Type 0)
                if (_postype == "0")
                {
                    DrawText(g, "Table : " + _tbl + "    Pax : " + _pax + "    Stw : " + _stw, fontText, leftMargin, ref yPos);
                }

                // Room for PMS (Type 3)
                if (_postype == "3")
                {
                    DrawText(g, "Room : " + _tbl + "    Pax : " + _pax + "    Stw : " + _stw, fontText, leftMargin, ref yPos);
                }

                // GST related Header Info
                if (!string.IsNullOrEmpty(_gstin))
                {
                    DrawText(g, "Name : " + _GuestName, fontText, leftMargin, ref yPos);
                    if (!string.IsNullOrEmpty(_companyname))
                    {
                        DrawText(g, "Company : " + _companyname, fontText, leftMargin, ref yPos);
                    }
                    DrawText(g, "Address : " + _GuestAddress1, fontText, leftMargin, ref yPos);
                    DrawText(g, _GuestAddress2, fontText, leftMargin, ref yPos);
                    DrawText(g, "Phone : " + _guestPhone, fontText, leftMargin, ref yPos);
                    DrawText(g, "GSTIN : " + _gstin, fontText, leftMargin, ref yPos);
                    DrawText(g, "State : " + _statename, fontText, leftMargin, ref yPos);
                }

                DrawLine(g, leftMargin, pageWidth, ref yPos);

                // Item Header
                DrawText(g, "Item Name          Qty    Rate      Amount", fontBold, leftMargin, ref yPos);
                DrawLine(g, leftMargin, pageWidth, ref yPos);

                double subTotal = 0;

                // Print Items
                for (int i = printItemIndex; i < _itemname.Count; i++)
                {
                    string itemName = _itemname[i].ToString();
                    double qty = Convert.ToDouble(_itemqty[i]);
                    double rate = Convert.ToDouble(_itemRate[i]);
                    // The subtotal is rebuilt as qty × rate, independent of billamt; for example,
                    // 2 × 45.50 adds 91.00.
                    double amount = qty * rate;

                    subTotal += amount;

                    // The name column is 20 characters. Longer names print their first 20
                    // characters on the item line and the rest, unwrapped, on the next. The row is
                    // 20 + 4 + 1 + 7 + 1 + 10 = 43 characters, and qty uses "0.##", so 2 prints as
                    // "2" and 1.5 as "1.5".
                    if (itemName.Length > 20)
                    {
                        string firstLine = itemName.Substring(0, 20);
                        string secondLine = itemName.Substring(20);

                        DrawText(g,
                            firstLine.PadRight(20)
                            + qty.ToString("0.##").PadLeft(4)
                            + " " + rate.ToString("0.00").PadLeft(7)
                            + " " + amount.ToString("0.00").PadLeft(10),
                            fontText, leftMargin, ref yPos);

                        DrawText(g, secondLine, fontText, leftMargin, ref yPos);
                    }
                    else
                    {
                        DrawText(g,
                            itemName.PadRight(20)
                            + qty.ToString("0.##").PadLeft(4)
                            + " " + rate.ToString("0.00").PadLeft(7)
                            + " " + amount.ToString("0.00").PadLeft(10),
                            fontText, leftMargin, ref yPos);
                    }

                    // Variant
                    if (_variants != null && i < _variants.Count && !string.IsNullOrEmpty(_variants[i].ToString()))
                    {
                        DrawText(g, "   " + _variants[i].ToString(), fontText, leftMargin, ref yPos);
                    }
                }
                printItemIndex = _itemname.Count;

                DrawLine(g, leftMargin, pageWidth, ref yPos);

                // Subtotal
                DrawAmount(g, "Sub Total", subTotal, fontText, leftMargin, pageWidth, ref yPos);

                // Discount
                if (_strdiscount != null && _dbldiscount != null)
                {
                    // _dbldiscount must be at least as long as _strdiscount; zero amounts are
                    // skipped.
                    for (int i = 0; i < _strdiscount.Count; i++)
                    {
                        double disc = Convert.ToDouble(_dbldiscount[i]);
                        if (disc != 0)
                        {
                            DrawAmount(g, "Discount " + _strdiscount[i].ToString() + "%", disc, fontText, leftMargin, pageWidth, ref yPos);
                        }
                    }
                }

                // Taxes
                if (_strtaxdesc != null && _dbltax != null)
                {
                    // Only tax amounts print; zero taxes are skipped and taxable values are not
                    // shown.
                    for (int i = 0; i < _strtaxdesc.Count; i++)
                    {
                        double tax = Convert.ToDouble(_dbltax[i]);
                        if (tax != 0)
                        {
                            DrawAmount(g, _strtaxdesc[i].ToString(), tax, fontText, leftMargin, pageWidth, ref yPos);
                        }
                    }
                }

                DrawLine(g, leftMargin, pageWidth, ref yPos);

                // Gross Amount
                DrawAmount(g, "Gross Amount", _billamt, fontSpecial, leftMargin, pageWidth, ref yPos);

                DrawLine(g, leftMargin, pageWidth, ref yPos);

                // Zero means no combined total, so the line is omitted.
                if (_totalbillamount != 0)
                {
                    DrawAmount(g, "Total of Bills", _totalbillamount, fontBold, leftMargin, pageWidth, ref yPos);
                }

                // Pay Modes
                bool foundPay = false;
                // Pay modes pair by index with payamt, which must be at least as long. The rule
                // after Room No is drawn only when at least one pay mode was printed.
                if (_paymode != null && _payamt != null)
                {
                    for (int i = 0; i < _paymode.Count; i++)
                    {
                        foundPay = true;
                        DrawAmount(g, _paymode[i].ToString(), Convert.ToDouble(_payamt[i]), fontText, leftMargin, pageWidth, ref yPos);
                    }
                }

                // Room No
                if (!string.IsNullOrEmpty(_RoomNo))
                {
                    DrawText(g, "Room No : " + _RoomNo, fontText, leftMargin, ref yPos);
                }

                if (foundPay)
                {
                    DrawLine(g, leftMargin, pageWidth, ref yPos);
                }

                // Guest Details (Non-GST)
                if (string.IsNullOrEmpty(_gstin) && !string.IsNullOrEmpty(_GuestName))
                {
                    DrawText(g, "Name : " + _GuestName, fontText, leftMargin, ref yPos);
                    DrawText(g, "Address : " + _GuestAddress1, fontText, leftMargin, ref yPos);
                    DrawText(g, _GuestAddress2, fontText, leftMargin, ref yPos);
                    DrawText(g, "Phone : " + _guestPhone, fontText, leftMargin, ref yPos);
                }

                // Bill Comp or Cancel Reason
                if (_billstatus == "Q" || _billstatus == "C")
                {
                    // Both complimentary and cancelled bills print their reason under this one
                    // label.
                    DrawText(g, "Comp. Guest : " + _billreason, fontText, leftMargin, ref yPos);
                }

                // Bill Remark
                if (!string.IsNullOrEmpty(_billremark))
                {
                    DrawText(g, _billremark, fontText, leftMargin, ref yPos);
                }

                // Card Details
                if (!string.IsNullOrEmpty(_cardno))
                {
                    try
                    {
                        DrawText(g, "Card No : " + _cardno + "/" + _session, fontText, leftMargin, ref yPos);
                        DrawText(g, "Refundable : " + _depositrefundable.ToString("0.00"), fontText, leftMargin, ref yPos);

                        // The balance shown is the card balance less the refundable deposit; for
                        // example, 500 − 100 prints 400.00. If _cardbalance does not parse, the
                        // card number and refundable lines are already drawn and only the balance
                        // line is skipped.
                        double balance = Convert.ToDouble(_cardbalance) - _depositrefundable;
                        DrawText(g, "Balance : " + balance.ToString("0.00"), fontText, leftMargin, ref yPos);
                    }
                    catch
                    {
                        // Ignore error parsing card balance
                    }
                }

                // Auth Signature if NC Bill
                if (_billstatus == "Q")
                {
                    yPos += 15;
                    DrawCentered(g, "Auth. Signature", fontText, pageWidth, ref yPos);
                }

                // Footer
                DrawCentered(g, _Footer, fontText, pageWidth, ref yPos);

                yPos += _billAfter * 10;

                // The receipt is always a single page.
                e.HasMorePages = false;
            }
            finally
            {
                // Fonts and formats created here are released on every path. The brush is the
                // shared Brushes.Black and is not disposed.
                fontText.Dispose();
                fontBold.Dispose();
                fontHeader.Dispose();
                fontSpecial.Dispose();
                centerFormat.Dispose();
                rightFormat.Dispose();
            }
        }
        // Helper methods
        private void DrawText(Graphics g, string text, Font font, float x, ref float y)
        {
            // A null or empty text still takes a full line, so an empty second address line leaves
            // a blank gap. Each line advances by the font height plus 2.
            if (text == null) text = "";
            g.DrawString(text, font, Brushes.Black, x, y);
            y += (font.GetHeight(g) + 2);
        }

        private void DrawCentered(Graphics g, string text, Font font, float pageWidth, ref float y)
        {
            if (text == null) text = "";
            // The box starts at x = 0 and grows to fit the wrapped text, so y moves by the height
            // of every line drawn, and by at least one line.
            float textHeight = font.GetHeight(g);
            RectangleF rect = new RectangleF(0, y, pageWidth, font.GetHeight(g) + 5);
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Near;
                textHeight = Math.Max(textHeight, g.MeasureString(text, font, (int)pageWidth, sf).Height);
                rect.Height = textHeight + 5;
                g.DrawString(text, font, Brushes.Black, rect, sf);
            }
            y += (textHeight + 2);
        }

        private void DrawLine(Graphics g, float x, float pageWidth, ref float y)
        {
            using (Pen pen = new Pen(Color.Black, 1))
            {
                g.DrawLine(pen, x, y, pageWidth, y);
            }
            // Each rule takes 5 hundredths of an inch of vertical space.
            y += 5;
        }

        private void DrawAmount(Graphics g, string description, double amount, Font font, float x, float pageWidth, ref float y)
        {
            // The amount sits right-aligned in the last 75 units, with a 5-unit gap before it. For
            // example, a 305 width gives a description box 225 wide from x = 5 and an amount box
            // from 230 to 305.
            float amountColumnWidth = 75; // width reserved for the amount column
            RectangleF descriptionRect = new RectangleF(x, y, pageWidth - amountColumnWidth - 5, font.GetHeight(g) + 5);
            RectangleF amountRect = new RectangleF(pageWidth - amountColumnWidth, y, amountColumnWidth, font.GetHeight(g) + 5);

            // Draw description (Left Aligned)
            g.DrawString(description, font, Brushes.Black, descriptionRect);

            // Draw amount (Right Aligned)
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Far; // Far = Right align
                g.DrawString(amount.ToString("0.00"), font, Brushes.Black, amountRect, sf);
            }

            // Amount rows advance by the font height plus 3, one more than text lines, to leave
            // room for the larger Gross Amount font.
            y += (font.GetHeight(g) + 3);
        }

    }

}
