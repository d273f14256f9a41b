using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;


namespace FrontOffice.Report
{


    partial class BillPrintLD
    {
        private bool BillPrintFormat27(double BillAmt, string Header, string Footer, string posName, string BillNo, DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname,
          System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, System.Collections.ArrayList UOM, System.Collections.ArrayList Batch, bool ShowFlag, System.Collections.ArrayList strtaxdesc,
          System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, 
          System.Collections.ArrayList itemhsn,string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin,
            string state, string statename, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, System.Collections.ArrayList itemRemark,
            System.Collections.ArrayList mrp, string RoomNo, System.Collections.ArrayList itemdiscount, System.Collections.ArrayList itemtaxes,
            string poscode,string shippingAddress, string billremark)
        {
            try
            {
                string poNo = ""; 
                string transpmode = "";
                string vehicleno = "";
                string eWayBillNo = "";
                string gstRefNo = "";
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                DataRow dr;
                DataTable dt_Tax;
                dt_Tax = new DataTable("Tax");
                dt_Tax.Columns.Add("taxdesc", typeof(string));
                dt_Tax.Columns.Add("dbltaxable", typeof(double));
                dt_Tax.Columns.Add("dbltax", typeof(double));
                DataSet ds = new DataSet();
                // AddWithValue with a null value leaves the parameter unsupplied and the command
                // fails. The ?? "" keeps the query valid and matches no row instead. The date is
                // sent as "yyyy/MM/dd" text.
                using (SqlDataAdapter extraAdapter = new SqlDataAdapter("select * from pos_bill_extra where posid=@posid and DT=@DT and Bill_No=@BillNo ", @global.conn))
                {
                    extraAdapter.SelectCommand.Parameters.AddWithValue("@posid", (object)poscode ?? "");
                    extraAdapter.SelectCommand.Parameters.AddWithValue("@DT", dt.ToString("yyyy/MM/dd"));
                    extraAdapter.SelectCommand.Parameters.AddWithValue("@BillNo", (object)BillNo ?? "");
                    extraAdapter.Fill(ds, "tbl");
                }
                // With several matching rows the last one wins. With none, the five values stay
                // empty and print as blank fields.
                foreach(DataRow dr1 in ds.Tables[0].Rows)
                {
                    poNo = dr1["extra3"].ToString();
                    transpmode = dr1["extra1"].ToString();
                    vehicleno= dr1["extra2"].ToString();
                    eWayBillNo = dr1["extra4"].ToString();
                    gstRefNo = dr1["extra5"].ToString();
                }
                // dbltaxable and dbltax must hold at least as many entries as strtaxdesc. Each
                // value is turned into text and parsed with the current culture.
                for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                {
                    dr = dt_Tax.NewRow();
                    dr["taxdesc"] = strtaxdesc[i].ToString();
                    dr["dbltaxable"] = Convert.ToDouble(dbltaxable[i].ToString());
                    dr["dbltax"] = Convert.ToDouble(dbltax[i].ToString());
                    dt_Tax.Rows.Add(dr);
                }
                DataTable dt_Disc;
                dt_Disc = new DataTable("Disc");
                dt_Disc.Columns.Add("strdis", typeof(string));
                dt_Disc.Columns.Add("dbldis", typeof(double));
                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    // Zero discounts are skipped so the subreport lists only applied rates. For
                    // example, "10" is labelled "Discount 10%".
                    if (Convert.ToDouble(dbldiscount[i].ToString()) != 0)
                    {
                        dr = dt_Disc.NewRow();
                        dr["strdis"] = "Discount " + strdiscount[i].ToString() + "%";
                        dr["dbldis"] = Convert.ToDouble(dbldiscount[i].ToString());
                        dt_Disc.Rows.Add(dr);
                    }
                }


                DataTable dt_BillPrint;
                dt_BillPrint = new DataTable("BillPrint");
                dt_BillPrint.Clear();
                dt_BillPrint.Columns.Add("POS", typeof(string));
                dt_BillPrint.Columns.Add("BillNo", typeof(string));
                dt_BillPrint.Columns.Add("ItemCode", typeof(string));
                dt_BillPrint.Columns.Add("ItemName", typeof(string));
                dt_BillPrint.Columns.Add("ItemQty", typeof(double));
                dt_BillPrint.Columns.Add("ItemRate", typeof(double));
                dt_BillPrint.Columns.Add("disc", typeof(double));
                dt_BillPrint.Columns.Add("taxes", typeof(double));
                dt_BillPrint.Columns.Add("UOM", typeof(string));
                dt_BillPrint.Columns.Add("Batch", typeof(string));
                dt_BillPrint.Columns.Add("hsn", typeof(string));
                dt_BillPrint.Columns.Add("ItemRemark", typeof(string));
                dt_BillPrint.Columns.Add("MRP", typeof(string));
                // The item name count drives the loop. Every other item list is indexed in
                // parallel and must be at least as long, or the exception makes the method return
                // false. disc and taxes are assigned as text into double columns, so text that
                // does not parse as a number also fails the print.
                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    dr = dt_BillPrint.NewRow();
                    dr["POS"] = posName;
                    dr["BillNo"] = BillNo;
                    dr["ItemCode"] = itemcode[i].ToString();
                    dr["ItemName"] = itemname[i].ToString();
                    dr["ItemRate"] = Convert.ToDouble(itemRate[i]);
                    dr["ItemQty"] = Convert.ToDouble(itemqty[i]);
                    dr["UOM"] = UOM[i].ToString();
                    dr["disc"] = itemdiscount[i].ToString();
                    dr["taxes"] = itemtaxes[i].ToString();
                    dr["hsn"] = itemhsn[i].ToString();
                    dr["ItemRemark"] = itemRemark[i].ToString();
                    dr["MRP"] = (mrp != null && i < mrp.Count) ? Convert.ToString(mrp[i]) : "";
                    dt_BillPrint.Rows.Add(dr);
                }
                // This format uses a compiled report class instead of loading an .rpt file at run
                // time.
                reportDocument1.Dispose();
                reportDocument1 = new FrontOffice.FDReport.POS_Bill_Print_Format27();
                reportDocument1.SetDataSource(dt_BillPrint);
                SqlDataAdapter sda;
                // Every POS_COMP row is passed to the company subreport.
                sda = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", @global.conn);
                DataSet ds2;
                ds2 = new DataSet();
                sda.Fill(ds2);
                // Subreports are bound by position: 0 discounts, 1 company rows from POS_COMP, 2
                // tax lines. Reordering subreports in the layout changes which table each one
                // receives.
                reportDocument1.Subreports[0].SetDataSource(dt_Disc);
                reportDocument1.Subreports[1].SetDataSource(ds2.Tables[0]);
                reportDocument1.Subreports[2].SetDataSource(dt_Tax);


                // A "\r\n" pair splits as one break, not as "\r" plus a line. RemoveEmptyEntries
                // drops blank lines, so intended blank lines in the footer or header are lost.
                string[] headerlines = Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Footer = "";
                foreach (string s in headerlines)
                {
                   
                    // Each line becomes part of one Crystal string formula. The whole text is
                    // later wrapped in single quotes, so appending "'+ chr(010) +'" closes the
                    // literal, adds a line feed and opens a new one. "A\nB" ends as 'A'+ chr(010)
                    // +'B'+ chr(010) +'' with an empty literal at the end.
                    Footer = Footer + EscapeFormulaText(s) + "'+ chr(010) +'";
                }

                string[] headerline = EscapeFormulaText(Header).Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Header = "";
                foreach (string s in headerline)
                {
             
                    Header = Header + s + "'+ chr(010) +'";
                }

                // Each named formula must exist in the report, or the lookup throws and the method
                // returns false. Values are sent as single-quoted Crystal string literals.
                reportDocument1.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                reportDocument1.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                reportDocument1.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                // The amount goes as fixed two-decimal text, e.g. 1234.5 becomes '1234.50'.
                reportDocument1.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                // The "/" in a custom date format is the current culture's date separator, so some
                // cultures print another character there.
                reportDocument1.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                reportDocument1.DataDefinition.FormulaFields["buyersname"].Text = "'" + EscapeFormulaText(GuestName) + "' ";
                string address = GuestAddress1 + " " + GuestAddress2;
                reportDocument1.DataDefinition.FormulaFields["address"].Text = "'" + EscapeFormulaText(address) + "'";
                reportDocument1.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                reportDocument1.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                reportDocument1.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";
                reportDocument1.DataDefinition.FormulaFields["pono"].Text = "'" + poNo + "' ";
                reportDocument1.DataDefinition.FormulaFields["transportmode"].Text = "'" + transpmode + "' ";
                reportDocument1.DataDefinition.FormulaFields["vehicleno"].Text = "'" + vehicleno + "' ";
                reportDocument1.DataDefinition.FormulaFields["refno"].Text = "'" + gstRefNo + "' ";
                reportDocument1.DataDefinition.FormulaFields["remark"].Text = "'" + EscapeFormulaText(billremark) + "' ";
                // Only the shipping address goes through the double-quote converter. It gets CR LF
                // breaks and keeps ~n~ markers working; the other fields use single-quoted
                // literals.
                string shippingaddressformulavalue = ToCrystalFormulaString(shippingAddress);
                reportDocument1.DataDefinition.FormulaFields["shippingaddress"].Text = shippingaddressformulavalue;
                if (ShowFlag)
                {
                    @global.objmain.showReportViewer(reportDocument1);
                }
                else
                {

                    // Prints one collated copy. Page range 0, 0 means all pages.
                    reportDocument1.PrintToPrinter(1, true, 0, 0);
                    reportDocument1.Close();
                    reportDocument1.Dispose();
                }
                return true;


            }
            catch(Exception ex)
            {
               
              
                return false;
            }
        }

        /// <summary>
        /// Turns stored text into a double-quoted Crystal formula string. Null or empty returns the
        /// empty literal "" so the formula still compiles. "\r\n" is replaced before "\n"; the
        /// other order would leave a stray "\r" in the printed text. Example: "Plot 4~n~Main Rd"
        /// becomes "Plot 4" + Chr(13) + Chr(10) + "Main Rd".
        /// </summary>
        public static string ToCrystalFormulaString(string dbText)
        {
            if (string.IsNullOrEmpty(dbText))
                return "\"\"";

            // Double embedded quotes, then replace actual CR/LF characters
            string cleaned = dbText.Replace("\"", "\"\"")
                .Replace("\r\n", "\" + Chr(13) + Chr(10) + \"")
                .Replace("\n", "\" + Chr(13) + Chr(10) + \"");

            // Replace ~n~ with Chr(13) + Chr(10)
            cleaned = cleaned.Replace("~n~", "\" + Chr(13) + Chr(10) + \"");

            return "\"" + cleaned + "\"";
        }

        private static string EscapeFormulaText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Same flow as Format27, minus the bill-extra lookup, per-item discount and tax, and
        /// shipping address. The discount label is the raw strdiscount text, and only the first
        /// address line is printed.
        /// </summary>
        private bool BillPrintFormat6(double BillAmt, string Header, string Footer, string posName, string BillNo, DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, System.Collections.ArrayList UOM, System.Collections.ArrayList Batch, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, System.Collections.ArrayList itemhsn, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, System.Collections.ArrayList itemRemark, string RoomNo)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1=new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                DataRow dr;
                DataTable dt_Tax;
                dt_Tax = new DataTable("Tax");
                dt_Tax.Columns.Add("taxdesc", typeof(string));
                dt_Tax.Columns.Add("dbltaxable", typeof(double));
                dt_Tax.Columns.Add("dbltax", typeof(double));
                for (int i = 0; i <= strtaxdesc.Count - 1; i++)
                {
                    dr = dt_Tax.NewRow();
                    dr["taxdesc"] = strtaxdesc[i].ToString();
                    dr["dbltaxable"] = Convert.ToDouble(dbltaxable[i].ToString());
                    dr["dbltax"] = Convert.ToDouble(dbltax[i].ToString());
                    dt_Tax.Rows.Add(dr);
                }
                DataTable dt_Disc;
                dt_Disc = new DataTable("Disc");
                dt_Disc.Columns.Add("strdis", typeof(string));
                dt_Disc.Columns.Add("dbldis", typeof(double));
                for (int i = 0; i <= strdiscount.Count - 1; i++)
                {
                    if (Convert.ToDouble(dbldiscount[i].ToString()) != 0)
                    {
                        dr = dt_Disc.NewRow();
                        dr["strdis"] = strdiscount[i].ToString();
                        dr["dbldis"] = Convert.ToDouble(dbldiscount[i].ToString());
                        dt_Disc.Rows.Add(dr);
                    }
                }
                DataTable dt_BillPrint;
                dt_BillPrint = new DataTable("BillPrint");
                dt_BillPrint.Clear();
                dt_BillPrint.Columns.Add("POS", typeof(string));
                dt_BillPrint.Columns.Add("BillNo", typeof(string));
                dt_BillPrint.Columns.Add("ItemCode", typeof(string));
                dt_BillPrint.Columns.Add("ItemName", typeof(string));
                dt_BillPrint.Columns.Add("ItemQty", typeof(double));
                dt_BillPrint.Columns.Add("ItemRate", typeof(double));
                dt_BillPrint.Columns.Add("UOM", typeof(string));
                dt_BillPrint.Columns.Add("Batch", typeof(string));
                dt_BillPrint.Columns.Add("hsn", typeof(string));
                dt_BillPrint.Columns.Add("ItemRemark", typeof(string));
                for (int i = 0; i <= itemname.Count - 1; i++)
                {
                    dr = dt_BillPrint.NewRow();
                    dr["POS"] = posName;
                    dr["BillNo"] = BillNo;
                    dr["ItemCode"] = itemcode[i].ToString();
                    dr["ItemName"] = itemname[i].ToString();
                    dr["ItemRate"] = Convert.ToDouble(itemRate[i]);
                    dr["ItemQty"] = Convert.ToDouble(itemqty[i]);
                    dr["hsn"] = itemhsn[i].ToString();
                    dr["ItemRemark"] = itemRemark[i].ToString();
                    dt_BillPrint.Rows.Add(dr);
                }


                // The report file is loaded from the Report folder beside the executable. A
                // missing file throws, and the method returns false.
                reportDocument1.Load(Application.StartupPath + "/Report/RERP_Bill_Print_Format6.rpt");
                reportDocument1.SetDataSource(dt_BillPrint);
                SqlDataAdapter sda;
                sda = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", @global.conn);
                DataSet ds2;
                ds2 = new DataSet();
                sda.Fill(ds2);
                reportDocument1.Subreports[0].SetDataSource(dt_Disc);
                reportDocument1.Subreports[1].SetDataSource(ds2.Tables[0]);
                reportDocument1.Subreports[2].SetDataSource(dt_Tax);


                string[] headerlines = Footer.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Footer = "";
                foreach (string s in headerlines)
                {
                    Footer = Footer + s + "'+ chr(010) +'";
                }

                string[] headerline = Header.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Header = "";
                foreach (string s in headerline)
                {
                    Header = Header + s + "'+ chr(010) +'";
                }

                reportDocument1.DataDefinition.FormulaFields["header"].Text = "'" + Header + "'";
                reportDocument1.DataDefinition.FormulaFields["footer"].Text = "'" + Footer + "'";
                reportDocument1.DataDefinition.FormulaFields["billno"].Text = "'" + BillNo + "'";
                reportDocument1.DataDefinition.FormulaFields["billamount"].Text = "'" + BillAmt.ToString("0.00") + "'";
                reportDocument1.DataDefinition.FormulaFields["billdate"].Text = "'" + dt.ToString("dd/MM/yyyy") + "' ";
                reportDocument1.DataDefinition.FormulaFields["buyersname"].Text = "'" + GuestName + "' ";
                reportDocument1.DataDefinition.FormulaFields["address"].Text = "'" + GuestAddress1 + "' ";
                reportDocument1.DataDefinition.FormulaFields["gstin"].Text = "'" + gstin + "' ";
                reportDocument1.DataDefinition.FormulaFields["state"].Text = "'" + statename + "' ";
                reportDocument1.DataDefinition.FormulaFields["statecode"].Text = "'" + state + "' ";
                if (ShowFlag)
                {
                    @global.objmain.showReportViewer(reportDocument1);
                }
                else
                {

                    reportDocument1.PrintToPrinter(1, true, 0, 0);
                    reportDocument1.Close();
                    reportDocument1.Dispose();
                }
                return true;


            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The arguments are kept in fields because the PrintPage handler reads them, not the
        /// parameters. printItemIndex is reset so drawing starts at the first item. A new
        /// PrintDocument is made every call, so a handler still attached after an exception cannot
        /// fire twice. Print runs the page handler before returning, so removing the handler
        /// afterwards is in order.
        /// </summary>
        private bool BillPrintDocument(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                this._Header = Header;
                this._Footer = Footer;
                this._billBefore = billBefore;
                this._billAfter = billAfter;
                this._posName = posName;
                this._BillNo = BillNo;
                this._dt = dt;
                this._time = time;
                this._uid = uid;
                this._itemcode = itemcode;
                this._itemname = itemname;
                this._itemRate = itemRate;
                this._itemqty = itemqty;
                this._ShowFlag = ShowFlag;
                this._strtaxdesc = strtaxdesc;
                this._dbltaxable = dbltaxable;
                this._dbltax = dbltax;
                this._billamt = billamt;
                this._postype = postype;
                this._tbl = tbl;
                this._stw = stw;
                this._tender = tender;
                this._strdiscount = strdiscount;
                this._dbldiscount = dbldiscount;
                this._GuestName = GuestName;
                this._GuestAddress1 = GuestAddress1;
                this._GuestAddress2 = GuestAddress2;
                this._guestPhone = guestPhone;
                this._gstin = gstin;
                this._state = state;
                this._statename = statename;
                this._billstatus = billstatus;
                this._billremark = billremark;
                this._billreason = billreason;
                this._cardbalance = cardbalance;
                this._cardno = cardno;
                this._session = session;
                this._variants = variants;
                this._compguest = compguest;
                this._depositrefundable = depositrefundable;
                this._pax = pax;
                this._paymode = paymode;
                this._payamt = payamt;
                this._RoomNo = RoomNo;
                this._companyname = companyname;
                this._totalbillamount = totalbillamount;
                printItemIndex = 0;
                this.billPrintDocument = new PrintDocument();
                string posPrinter = "";
                // Uses the printer marked 'B' for this machine name. Only the first row is read.
                // With no row, the system default printer is used.
                using (SqlCommand cmd = new SqlCommand("select Printer from POS_Printer where Flag='B' and MachineName=@MachineName", @global.conn))
                {
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read()) posPrinter = dr["Printer"].ToString();
                    }
                }
                if (!string.IsNullOrEmpty(posPrinter))
                {
                    this.billPrintDocument.PrinterSettings.PrinterName = posPrinter;
                }
                this.billPrintDocument.PrintPage += new PrintPageEventHandler(this.BillPrintDocument_PrintPage);
                // Sizes are in hundredths of an inch: 315 × 1000 is a 3.15 in (80 mm) roll cut at
                // 10 in, with 0.05 in margins. Everything is drawn on one page.
                this.billPrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Receipt", 315, 1000);
                this.billPrintDocument.DefaultPageSettings.Margins = new Margins(5, 5, 5, 5);
                this.billPrintDocument.Print();
                this.billPrintDocument.PrintPage -= new PrintPageEventHandler(this.BillPrintDocument_PrintPage);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sets the same fields and uses the same page handler as BillPrintDocument, so it draws
        /// the same receipt.
        /// </summary>
        private bool BillPrint_Format29(string Header, string Footer, int billBefore, int billAfter, string posName, string BillNo, DateTime dt, string time, string uid, System.Collections.ArrayList itemcode, System.Collections.ArrayList itemname, System.Collections.ArrayList itemRate, System.Collections.ArrayList itemqty, bool ShowFlag, System.Collections.ArrayList strtaxdesc, System.Collections.ArrayList dbltaxable, System.Collections.ArrayList dbltax, double billamt, string postype, string tbl, string stw, double tender, System.Collections.ArrayList strdiscount, System.Collections.ArrayList dbldiscount, string GuestName, string GuestAddress1, string GuestAddress2, string guestPhone, string gstin, string state, string statename, string billstatus, string billremark, string billreason, string cardbalance, string cardno, string session, System.Collections.ArrayList variants, string compguest, double depositrefundable, string pax, ArrayList paymode, ArrayList payamt, string RoomNo, string companyname, double totalbillamount)
        {
            try
            {
                this._Header = Header;
                this._Footer = Footer;
                this._billBefore = billBefore;
                this._billAfter = billAfter;
                this._posName = posName;
                this._BillNo = BillNo;
                this._dt = dt;
                this._time = time;
                this._uid = uid;
                this._itemcode = itemcode;
                this._itemname = itemname;
                this._itemRate = itemRate;
                this._itemqty = itemqty;
                this._ShowFlag = ShowFlag;
                this._strtaxdesc = strtaxdesc;
                this._dbltaxable = dbltaxable;
                this._dbltax = dbltax;
                this._billamt = billamt;
                this._postype = postype;
                this._tbl = tbl;
                this._stw = stw;
                this._tender = tender;
                this._strdiscount = strdiscount;
                this._dbldiscount = dbldiscount;
                this._GuestName = GuestName;
                this._GuestAddress1 = GuestAddress1;
                this._GuestAddress2 = GuestAddress2;
                this._guestPhone = guestPhone;
                this._gstin = gstin;
                this._state = state;
                this._statename = statename;
                this._billstatus = billstatus;
                this._billremark = billremark;
                this._billreason = billreason;
                this._cardbalance = cardbalance;
                this._cardno = cardno;
                this._session = session;
                this._variants = variants;
                this._compguest = compguest;
                this._depositrefundable = depositrefundable;
                this._pax = pax;
                this._paymode = paymode;
                this._payamt = payamt;
                this._RoomNo = RoomNo;
                this._companyname = companyname;
                this._totalbillamount = totalbillamount;
                printItemIndex = 0;
                this.billPrintDocument = new PrintDocument();
                string posPrinter = "";
                using (SqlCommand cmd = new SqlCommand("select Printer from POS_Printer where Flag='B' and MachineName=@MachineName", @global.conn))
                {
                    cmd.Parameters.AddWithValue("@MachineName", @global.objmain.Get_MachineName());
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read()) posPrinter = dr["Printer"].ToString();
                    }
                }

                if (!string.IsNullOrEmpty(posPrinter))
                {
                    this.billPrintDocument.PrinterSettings.PrinterName = posPrinter;
                }
                this.billPrintDocument.PrintPage += new PrintPageEventHandler(this.BillPrintDocument_PrintPage);
                this.billPrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Receipt", 315, 1000);
                this.billPrintDocument.DefaultPageSettings.Margins = new Margins(5, 5, 5, 5);
                this.billPrintDocument.Print();
                this.billPrintDocument.PrintPage -= new PrintPageEventHandler(this.BillPrintDocument_PrintPage);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Draws the whole receipt on a single page in hundredths of an inch. On the 315-wide
        /// paper, pageWidth is 305. _billBefore and _billAfter each add 10 units per count, e.g. 3
        /// gives 0.3 in of blank space.
        /// </summary>
        private void BillPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            float x = 5f;
            float y = 5f;
            float pageWidth = e.PageBounds.Width - 10;

            Font regularFont = new Font("Arial", 8f, FontStyle.Regular);
            Font boldFont = new Font("Arial", 8f, FontStyle.Bold);
            Font midFont = new Font("Arial", 11f, FontStyle.Bold);
            Font largeFont = new Font("Arial", 14f, FontStyle.Bold);
            Brush brush = Brushes.Black;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat right = new StringFormat { Alignment = StringAlignment.Far };

            try
            {
                // === Header ===
                y += _billBefore * 10;
                // A banner prints only for status Q (NC) or C (cancelled); any other status prints
                // none.
                if (_billstatus == "Q") DrawCentered(g, "***** NC Bill *****", largeFont, pageWidth, ref y);
                if (_billstatus == "C") DrawCentered(g, "***** Cancelled Bill *****", largeFont, pageWidth, ref y);
                DrawCentered(g, @global.objmain.getCompName(), midFont, pageWidth, ref y);
                DrawCentered(g, _Header, boldFont, pageWidth, ref y);

                // === Bill Info ===
                DrawText(g, $"Bill No : {_BillNo}    Cashier : {_uid}", regularFont, x, ref y);
                DrawText(g, $"Date : {_dt:dd/MM/yyyy}    Time : {_time}", regularFont, x, ref y);
                // Postype "0" labels _tbl as a table and "3" labels the same value as a room.
                // Other types print no table line.
                if (_postype == "0") DrawText(g, $"Table : {_tbl}    Pax : {_pax}    Stw : {_stw}", regularFont, x, ref y);
                if (_postype == "3") DrawText(g, $"Room : {_tbl}    Pax : {_pax}    Stw : {_stw}", regularFont, x, ref y);

                // === GST / Customer Info ===
                if (!string.IsNullOrEmpty(_gstin))
                {
                    // With a GSTIN the full customer block prints above the items. Without one,
                    // name, address and phone print after the payments, and only when a name is
                    // given.
                    DrawText(g, "Name : " + _GuestName, regularFont, x, ref y);
                    if (!string.IsNullOrEmpty(_companyname))
                    {
                        DrawText(g, "Company : " + _companyname, regularFont, x, ref y);
                    }
                    DrawText(g, "Address : " + _GuestAddress1, regularFont, x, ref y);
                    DrawText(g, _GuestAddress2, regularFont, x, ref y);
                    DrawText(g, "Phone : " + _guestPhone, regularFont, x, ref y);
                    DrawText(g, "GSTIN : " + _gstin, regularFont, x, ref y);
                    DrawText(g, "State : " + _statename, regularFont, x, ref y);
                }

                // === Item Table ===
                DrawLine(g, x, pageWidth, ref y);
                DrawText(g, "Item Name          Qty    Rate      Amount", boldFont, x, ref y);
                DrawLine(g, x, pageWidth, ref y);

                double subTotal = 0;
                // printItemIndex is 0 on entry and set to the item count afterwards, so every item
                // lands on this one page.
                for (int i = printItemIndex; i < _itemname.Count; i++)
                {
                    string itemName = _itemname[i].ToString();
                    double qty = Convert.ToDouble(_itemqty[i]);
                    double rate = Convert.ToDouble(_itemRate[i]);
                    // Sub Total is rebuilt here from qty × rate. Gross Amount further down prints
                    // the passed-in _billamt, so the two come from different sources.
                    double amt = qty * rate;
                    subTotal += amt;

                    // Wrap long item names across multiple lines
                    if (itemName.Length > 20)
                    {
                        // Only the first 20 characters share the row with the numbers. The rest
                        // goes on one extra line without further wrapping.
                        string firstLine = itemName.Substring(0, 20);
                        string secondLine = itemName.Substring(20);
                        // Rows are aligned by padding, not by measured columns: name 20, qty 4,
                        // rate 7, amount 10 characters. "Tea", 2, 15 gives "Tea" + 17 spaces + "
                        // 2" + "   15.00" + "     30.00".
                        DrawText(g, firstLine.PadRight(20) + qty.ToString("0.##").PadLeft(4) + " " + rate.ToString("0.00").PadLeft(7) + " " + amt.ToString("0.00").PadLeft(10), regularFont, x, ref y);
                        DrawText(g, secondLine, regularFont, x, ref y);
                    }
                    else
                    {
                        DrawText(g, itemName.PadRight(20) + qty.ToString("0.##").PadLeft(4) + " " + rate.ToString("0.00").PadLeft(7) + " " + amt.ToString("0.00").PadLeft(10), regularFont, x, ref y);
                    }

                    // === Variant ===
                    if (_variants != null && i < _variants.Count && !string.IsNullOrEmpty(_variants[i].ToString()))
                    {
                        DrawText(g, "   " + _variants[i].ToString(), regularFont, x, ref y);
                    }
                }

                printItemIndex = _itemname.Count;

                // === Totals ===
                DrawLine(g, x, pageWidth, ref y);
                DrawAmount(g, "Sub Total", subTotal, regularFont, x, pageWidth, ref y);

                // _dbldiscount must be at least as long as _strdiscount. Zero discounts are
                // hidden. Any exception here leaves PrintPage, and the caller reports it in a
                // message box.
                if (_strdiscount != null && _dbldiscount != null)
                {
                    for (int i = 0; i < _strdiscount.Count; i++)
                    {
                        double disc = Convert.ToDouble(_dbldiscount[i]);
                        if (disc != 0)
                            DrawAmount(g, $"Discount {_strdiscount[i].ToString()}%", disc, regularFont, x, pageWidth, ref y);
                    }
                }

                if (_strtaxdesc != null && _dbltax != null)
                {
                    for (int i = 0; i < _strtaxdesc.Count; i++)
                    {
                        double tax = Convert.ToDouble(_dbltax[i]);
                        if (tax != 0)
                            DrawAmount(g, _strtaxdesc[i].ToString(), tax, regularFont, x, pageWidth, ref y);
                    }
                }

                DrawLine(g, x, pageWidth, ref y);
                DrawAmount(g, "Gross Amount", _billamt, largeFont, x, pageWidth, ref y);
                DrawLine(g, x, pageWidth, ref y);


                // Total of Bills prints only when nonzero.
                if (_totalbillamount != 0)
                {
                    DrawAmount(g, "Total of Bills", _totalbillamount, boldFont, x, pageWidth, ref y);
                }

                // === Payment ===
                bool hasPayment = false;
                // _payamt is read in parallel with _paymode. The separator below is drawn only
                // when at least one payment line printed.
                if (_paymode != null && _payamt != null)
                {
                    for (int i = 0; i < _paymode.Count; i++)
                    {
                        hasPayment = true;
                        DrawAmount(g, _paymode[i].ToString(), Convert.ToDouble(_payamt[i]), regularFont, x, pageWidth, ref y);
                    }
                }

                if (!string.IsNullOrEmpty(_RoomNo))
                {
                    DrawText(g, "Room No : " + _RoomNo, regularFont, x, ref y);
                }

                if (hasPayment)
                {
                    DrawLine(g, x, pageWidth, ref y);
                }

                // === Non-GST Customer ===
                if (string.IsNullOrEmpty(_gstin) && !string.IsNullOrEmpty(_GuestName))
                {
                    DrawText(g, "Name : " + _GuestName, regularFont, x, ref y);
                    DrawText(g, "Address : " + _GuestAddress1, regularFont, x, ref y);
                    DrawText(g, _GuestAddress2, regularFont, x, ref y);
                    DrawText(g, "Phone : " + _guestPhone, regularFont, x, ref y);
                }

                // NC and cancelled bills both show the bill reason under the "Comp. Guest" label.
                if (_billstatus == "Q" || _billstatus == "C")
                {
                    DrawText(g, "Comp. Guest : " + _billreason, regularFont, x, ref y);
                }

                if (!string.IsNullOrEmpty(_billremark))
                {
                    DrawText(g, _billremark, regularFont, x, ref y);
                }

                // === Card Info ===
                if (!string.IsNullOrEmpty(_cardno))
                {
                    try
                    {
                        DrawText(g, "Card No : " + _cardno + "/" + _session, regularFont, x, ref y);
                        DrawText(g, "Refundable : " + _depositrefundable.ToString("0.00"), regularFont, x, ref y);
                        // Balance is card balance minus the refundable deposit, e.g. 500 − 100 =
                        // 400.00. A non-numeric card balance stops the block silently after the
                        // card and refundable lines are already drawn.
                        double balance = Convert.ToDouble(_cardbalance) - _depositrefundable;
                        DrawText(g, "Balance : " + balance.ToString("0.00"), regularFont, x, ref y);
                    }
                    catch { }
                }

                // === Complimentary Signature ===
                if (_billstatus == "Q")
                {
                    // NC bills get 15 units of space and then a signature line.
                    y += 15;
                    DrawCentered(g, "Auth. Signature", regularFont, pageWidth, ref y);
                }

                // === Footer ===
                DrawCentered(g, _Footer, regularFont, pageWidth, ref y);
                y += _billAfter * 10;

                // The receipt is always one page; anything drawn below the paper length is not
                // carried over.
                e.HasMorePages = false;
            }
            finally
            {
                // The fonts and formats are created on every page call and released here, even
                // when drawing throws.
                regularFont.Dispose();
                boldFont.Dispose();
                midFont.Dispose();
                largeFont.Dispose();
                center.Dispose();
                right.Dispose();
            }
        }

        /// <summary>
        /// Null prints as empty text. There is no wrapping. y advances by the font height plus 2.
        /// </summary>
        private void DrawText(Graphics g, string text, Font font, float x, ref float y)
        {
            if (text == null) text = "";
            g.DrawString(text, font, Brushes.Black, x, y);
            y += font.GetHeight(g) + 2;
        }

        /// <summary>
        /// Text is centred across 0..pageWidth and wraps to its measured height. y advances by that
        /// height plus 2.
        /// </summary>
        private void DrawCentered(Graphics g, string text, Font font, float pageWidth, ref float y)
        {
            if (text == null) text = "";
            float textHeight = Math.Max(g.MeasureString(text, font, (int)pageWidth).Height, font.GetHeight(g));
            RectangleF rect = new RectangleF(0, y, pageWidth, textHeight + 5);
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Near;
                g.DrawString(text, font, Brushes.Black, rect, sf);
            }
            y += textHeight + 2;
        }

        /// <summary>
        /// Draws a rule from x to the right edge, then moves 5 units down.
        /// </summary>
        private void DrawLine(Graphics g, float x, float pageWidth, ref float y)
        {
            using (Pen pen = new Pen(Color.Black, 1))
            {
                g.DrawLine(pen, x, y, pageWidth, y);
            }
            y += 5;
        }

        /// <summary>
        /// The amount takes a 75-unit box at the right edge. The description gets the rest minus a
        /// 5-unit gap: 305 − 75 − 5 = 225 on the receipt roll. y advances by the font height plus
        /// 3.
        /// </summary>
        private void DrawAmount(Graphics g, string description, double amount, Font font, float x, float pageWidth, ref float y)
        {
            // Right box for amount
            float amountBoxWidth = 75; // width for amount column
            RectangleF descRect = new RectangleF(x, y, pageWidth - amountBoxWidth - 5, font.GetHeight(g) + 5);
            RectangleF amountRect = new RectangleF(pageWidth - amountBoxWidth, y, amountBoxWidth, font.GetHeight(g) + 5);

            // Draw description (Left aligned)
            g.DrawString(description, font, Brushes.Black, descRect);

            // Draw amount (Right aligned)
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Far; // Align right
                g.DrawString(amount.ToString("0.00"), font, Brushes.Black, amountRect, sf);
            }

            y += font.GetHeight(g) + 3;
        }
    }
}
