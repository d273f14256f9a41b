/*
 * Builds a set of date-range checklist reports for the front desk, chosen by the shared
 * global.reportflag code. frmmiscreport_Load reads that flag to set the title and show or hide the
 * filter panels. btnprint_Click reads the same flag again to pick a query and a Crystal report.
 * Each branch queries rows between the two pickers and binds them to the report. It then binds
 * POS_COMP to the report's first subreport, sets the report's header formula to the period and
 * hands the report to global.objmain.showReportViewer. The TDS and TD branches first build an
 * in-memory table row by row, and TD calls findroomrent for each check-in row to get its standard
 * rate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FrontOffice.Report
{
    public partial class frmmiscreport : Form
    {
        public frmmiscreport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Turns null into an empty string and doubles every single quote, so a value such as A'B
        /// becomes A''B and stays inside the quoted SQL literal it is joined into.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Paints one shared gradient bitmap, sized to btnprint, onto every top-level button, then
        /// gives btnclose its own red bitmap. The designer makes both buttons 123 by 49, so the one
        /// image fits both.
        /// </summary>
        private void ColorButton()
        {
            Bitmap btnimg = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics grp = Graphics.FromImage(btnimg))
            {

                Rectangle rct = new Rectangle(0, 0, btnimg.Width, btnimg.Height);
                using (LinearGradientBrush bsh = new LinearGradientBrush(rct, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(bsh, rct);
                }
            }
            // Only buttons placed directly on the form are matched, which includes btnclose, so
            // btnclose briefly gets the shared image too.
            foreach (Button Btn in this.Controls.OfType<Button>())
            {
                Btn.BackgroundImage = btnimg;
                Btn.ForeColor = global.objmain.Get_btnForecolor();
            }


            // This runs after the loop so the red image replaces the shared one on btnclose.
            Bitmap Closeimg = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics grr = Graphics.FromImage(Closeimg))
            {

                Rectangle rct = new Rectangle(0, 0, Closeimg.Width, Closeimg.Height);
                using (LinearGradientBrush bsh = new LinearGradientBrush(rct, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grr.FillRectangle(bsh, rct);
                }
            }
            btnclose.BackgroundImage = Closeimg;
            btnclose.ForeColor = Color.White;



        }


        /// <summary>
        /// Both pickers start on the application date, so printing at once covers that single day.
        /// A flag that matches no branch leaves the designer title, shows no panels, and makes
        /// Print do nothing.
        /// </summary>
        private void frmmiscreport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            if (global.reportflag == "CR" )
            {
                this.Text = "Cancelled Receipt";
            }
            else if (global.reportflag == "CT")
            {
                this.Text = "Cancelled Transaction";
            }
            else if (global.reportflag == "PB")
            {
                this.Text = "Pending Bill Report";
            }
            else if (global.reportflag == "TM")
            {
                this.Text = "Modified Transaction";
            }
            else if (global.reportflag == "RM")
            {
                this.Text = "Modified Receipt";
            }
            else if (global.reportflag == "TR")
            {
                this.Text = "Transfer Room";
            }

            else if (global.reportflag == "RR")
            {
                this.Text = "Receipt Report";
                // panel2 holds the Detail and Summary options, which default to Detail in the
                // designer. panel1 holds the combo box that filters the report.
                panel2.Visible = true;
                panel1.Visible = true;
                label3.Text = "Payment Mode";
                // For receipts the combo box lists payment modes instead of transaction heads. Its
                // value is the settlement ID that btnprint_Click matches against PAY_MODE.
                DataSet ds = global.GetDataset("Select ID,SETT_DESC from POS_SETTLEMENT_MST",
                    "tbl");
                cbotranshead.DisplayMember = "SETT_DESC";
                cbotranshead.ValueMember = "ID";
                cbotranshead.DataSource = ds.Tables[0];
                // Clearing the text leaves the box empty, and btnprint_Click reads empty text as
                // "all payment modes".
                cbotranshead.Text = "";
            }
            else if (global.reportflag == "TC")
            {
                this.Text = "Summary Transaction Checklist";
                panel1.Visible = true;
                // For TC and TDS the combo box value is the head Code, which btnprint_Click
                // matches against FO_BILL_TRN.trn_type. An empty box again means all heads.
                DataSet ds = global.GetDataset("Select Code,Name from FO_Transaction_Head_Mst", "tbl");
                cbotranshead.DataSource = ds.Tables[0];
                cbotranshead.DisplayMember = "Name";
                cbotranshead.ValueMember = "Code";
                cbotranshead.Text = "";
                panel2.Visible = true;
                
            }
           
            else if (global.reportflag == "TDS")
            {
                this.Text = "Detailed Transaction Checklist";
                panel1.Visible = true;
                DataSet ds = global.GetDataset("Select Code,Name from FO_Transaction_Head_Mst", "tbl");
                cbotranshead.DataSource = ds.Tables[0];
                cbotranshead.DisplayMember = "Name";
                cbotranshead.ValueMember = "Code";
                cbotranshead.Text = "";
                panel2.Visible = true;

            }
            else if (global.reportflag == "TD")
            {
                this.Text = "Tariff Difference Report";
                // Both panels start hidden in the designer, so this only restates the default. For
                // this flag the filter and the Detail and Summary choice are not read.
                panel1.Visible = false;
                panel2.Visible = false;

            }
            // Runs last so the buttons get their images after the title and panels are set.
            ColorButton();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the whole client area with a gradient at 90 degrees, which runs from the first
        /// colour at the top to the second at the bottom. Any exception while painting is
        /// swallowed, so the form still shows.
        /// </summary>
        private void frmmiscreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(
    ClientRectangle,
    global.objmain.Get_FormBackColor1(),
      global.objmain.Get_FormBackColor2(),
    90.0f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            { }

        }
        /// <summary>
        /// Looks up a GuestName among POS_Guest rows flagged 'C'. If several rows match, the last
        /// one read wins, and an empty id returns an empty string without a query.
        /// </summary>
        private string findcompany(string compid)
        {
            string aa = "";
            if (compid != "")
            {
                DataSet ds = global.GetDataset("select GuestName from POS_Guest where GuestID='" + SqlText(compid) + "' and Flag='C'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    aa = dr["GuestName"].ToString();
                }
            }
            return aa;
        }
        /// <summary>
        /// Returns the standard rent for a room from FO_Room_Rate. The column is picked by meal
        /// plan (EP, CP, MAP or AP) and by adult count: exactly 1 uses the Single column and any
        /// other count uses Double.
        /// </summary>
        private double findroomrent(string roomno,string mealplan,string adult)
        {
            // Stays 0 when the room number is empty, when no rate row exists, or when the meal
            // plan is none of the four codes.
            double rent = 0;
            if (roomno != "")
            {
                DataSet ds = global.GetDataset("select * from FO_Room_Rate where Room_No='" + SqlText(roomno) + "'", "tbl");
                // If a room has several rate rows, each one overwrites rent, so the last row read
                // decides the value.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (mealplan == "EP")
                    {
                        // adult must be an integer string, or Convert.ToInt32 throws. For example,
                        // adult "2" with plan "CP" reads CP_Double.
                        if (Convert.ToInt32(adult) == 1)
                            rent = Convert.ToDouble(dr["EP_Single"]);
                        else
                        {
                            rent = Convert.ToDouble(dr["EP_Double"]);
                        }
                    }
                    else if (mealplan == "CP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            rent = Convert.ToDouble(dr["CP_Single"]);
                        else
                        {
                            rent = Convert.ToDouble(dr["CP_Double"]);
                        }
                    }
                    else if (mealplan == "MAP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            rent = Convert.ToDouble(dr["MAP_Single"]);
                        else
                        {
                            rent = Convert.ToDouble(dr["MAP_Double"]);
                        }
                    }
                    else if (mealplan == "AP")
                    {
                        if (Convert.ToInt32(adult) == 1)
                            rent = Convert.ToDouble(dr["AP_Single"]);
                        else
                        {
                            rent = Convert.ToDouble(dr["AP_Double"]);
                        }
                    }

                }
            }
            return rent;
        }
        /// <summary>
        /// Every branch follows the same order: query the rows, pick the report object, bind the
        /// main data, bind POS_COMP to Subreports[0], set the header formula, then show the viewer.
        /// The header text is wrapped in single quotes because Crystal reads a formula's text as an
        /// expression, and the quotes make it a string literal.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            // Receipt report for non-cancelled receipts (Status<>'C') in the range, joined to
            // POS_SETTLEMENT_MST to get the payment mode name. Both ends of the range are
            // included.
            if (global.reportflag == "RR")
            {
                DataSet sumrec;
                // Empty combo text means no payment-mode filter. Otherwise the selected settlement
                // ID limits the rows to that mode.
                if(cbotranshead.Text=="")
                    sumrec = global.GetDataset("select DT,REF_NO,AMOUNT,REMARK,UID,SETT_DESC,Room_No,Bill_No from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "rec");
                else
                    sumrec = global.GetDataset("select DT,REF_NO,AMOUNT,REMARK,UID,SETT_DESC,Room_No,Bill_No from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C' and a.PAY_MODE='"+SqlText(cbotranshead.SelectedValue.ToString())+"'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // optdetail and optsummary share panel2, so exactly one is checked. Detail uses
                // the receipt detail layout and Summary the receipt summary layout.
                if (optdetail.Checked)
                    repdoc = fO_RECEIPT_DETAIL1;
                else
                    repdoc = fO_Receipt_Summary1;
                repdoc.SetDataSource(sumrec.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                repdoc.DataDefinition.FormulaFields["header"].Text = "'Receipt Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
                
            }
            
            else if (global.reportflag == "PB")
            {
                // Left-joins each bill in the range to its receipts and sums them per bill. isnull
                // turns a bill with no receipts into rec 0. For example, a bill of 1000 with
                // receipts of 300 and 200 gives amt 1000 and rec 500.
                DataSet sumrec = global.GetDataset("select a.Bill_No,a.dt,a.Amount as amt,isnull(sum(b.Amount),0) rec,a.uid from fo_Bill_mst a left outer join FO_rec_Trn b on a.Bill_No=b.BILL_No and b.Status<>'C' where a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  group by a.Bill_No,a.dt,a.Amount,a.uid ", "rec");
                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                repdoc =fO_Pending_Bill_Report1;
                repdoc.SetDataSource(sumrec.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                repdoc.DataDefinition.FormulaFields["header"].Text = "'Pending Bill Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);

            }

            else if (global.reportflag == "CR")
            {
                // Cancelled receipts (Status='C'). The rows go into the same detail layout as the
                // receipt report, with only the header text changed.
                DataSet sumrec = global.GetDataset("select DT,REF_NO,AMOUNT,REMARK,UID,SETT_DESC from FO_REC_TRN a,POS_SETTLEMENT_MST b where a.PAY_MODE=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status='C'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                repdoc = fO_RECEIPT_DETAIL1;
                repdoc.SetDataSource(sumrec.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                repdoc.DataDefinition.FormulaFields["header"].Text = "'Cancelled Receipt Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }
            else if (global.reportflag == "RM")
            {
                // Inner-joins each live receipt to its history row with Edit_No 1. newamt is the
                // current amount and oldamount and olddate come from that history row. Receipts
                // with no such history row do not appear.
                DataSet sumrec = global.GetDataset("select a.DT,a.REF_NO,a.AMOUNT as newamt,c.amount as oldamount,c.DT as olddate,a.REMARK,a.UID,b.SETT_DESC from FO_REC_TRN a, FO_REC_TRN_HIS c,POS_SETTLEMENT_MST b where a.REF_NO=c.REF_No and c.Edit_No=1 and a.PAY_MODE=b.ID and a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                repdoc = new Report.FO_REC_MOD();
                repdoc.SetDataSource(sumrec.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                // These modification reports name their title formula "hd", not "header", so the
                // field name must match the report it is set on.
                repdoc.DataDefinition.FormulaFields["hd"].Text = "'Modified Receipt Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }
            else if (global.reportflag == "TM")
            {
                // Same pairing as the receipt case, but for transactions: the current FO_BILL_TRN
                // amount is set beside the amount and room number from the history row with
                // Edit_No 1.
                DataSet sumrec = global.GetDataset("select a.DT,a.TRN_REFNO,a.AMOUNT as newamt,c.amount as oldamount,a.REMARK,a.UID,c.Room_No from FO_BILL_TRN a, FO_BILL_TRN_HIS c where a.TRN_REFNO=c.TRN_REFNO and c.Edit_No=1 and a.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "rec");
                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                repdoc = new Report.FO_Transaction_Modification();
                repdoc.SetDataSource(sumrec.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                repdoc.DataDefinition.FormulaFields["hd"].Text = "'Modified Transaction Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }
            else if (global.reportflag == "TC")
            {
                DataSet sumrec = new DataSet();
                // amt is the amount net of its percentage discount. For example, AMOUNT 1000 with
                // Disc 10 gives 1000 - 1000*10/100 = 900. Empty combo text includes all heads.
                // Otherwise only the selected head Code is included.
                if(cbotranshead.Text=="")
                 sumrec = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,CESS,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");
                else
                 sumrec = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,CESS,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and a.trn_type='" + SqlText(cbotranshead.SelectedValue.ToString()) + "' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");

                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The Detail and Summary choice picks both the report object and, below, the title
                // text.
                if(optdetail.Checked)
                    repdoc = fO_TRANSACTION_CHECKLIST1;
                else
                    repdoc = fO_Transaction_Summary1;
                repdoc.SetDataSource(sumrec.Tables[0]);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                if(optdetail.Checked)
                repdoc.DataDefinition.FormulaFields["header"].Text = "'Transaction Detail Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                else
                repdoc.DataDefinition.FormulaFields["header"].Text = "'Transaction Summary Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }

            else if (global.reportflag == "TDS")
            {
                // Builds a flat table with one row per item line. Each item carries the fields of
                // its parent transaction, so the report can group items under their transaction.
                DataTable dttr = new DataTable("trdetail");
                dttr.Columns.Add("dt", typeof(System.DateTime));
                dttr.Columns.Add("refno", typeof(string));
                dttr.Columns.Add("Amount", typeof(double));
                dttr.Columns.Add("cgst", typeof(double));
                dttr.Columns.Add("sgst", typeof(double));
                dttr.Columns.Add("igst", typeof(double));
                dttr.Columns.Add("uid", typeof(string));
                dttr.Columns.Add("roomno", typeof(string));
                dttr.Columns.Add("head", typeof(string));
                dttr.Columns.Add("remark", typeof(string));
                dttr.Columns.Add("itemcode", typeof(string));
                dttr.Columns.Add("itemname", typeof(string));
                dttr.Columns.Add("qty", typeof(int));
                dttr.Columns.Add("rate", typeof(double));
                dttr.Columns.Add("discount", typeof(double));
                DataSet sumrec = new DataSet();
                if (cbotranshead.Text == "")
                    sumrec = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");
                else
                    sumrec = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and a.trn_type='" + SqlText(cbotranshead.SelectedValue.ToString()) + "' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status<>'C'", "trn");

                // Runs one detail query for each transaction. A transaction with no
                // FO_BILL_TRN_Detail rows adds nothing to the table, so it is missing from this
                // report.
                foreach (DataRow drr in sumrec.Tables[0].Rows)
                {
                    DataSet dsdet = global.GetDataset("Select * from FO_BILL_TRN_Detail where TRN_RefNo='" + SqlText(drr["TRN_RefNo"].ToString()) + "'", "det");
                    foreach (DataRow rr in dsdet.Tables[0].Rows)
                    {
                        DataRow dtr = dttr.NewRow();
                        dtr["itemcode"] = rr["Item_Code"].ToString();
                        dtr["itemname"] = rr["Item_Name"].ToString();
                        // The item values are assigned as strings. The typed columns convert them
                        // to int or double on assignment, so a quantity that is not an integer
                        // throws at this point.
                        dtr["qty"] = rr["Item_Qty"].ToString();
                        dtr["rate"] = rr["Item_Rate"].ToString();
                        dtr["discount"] = rr["Disc"].ToString();
                        dtr["dt"] = Convert.ToDateTime(drr["dt"]);
                        dtr["refno"] = drr["TRN_RefNo"].ToString();
                        dtr["Amount"] = Convert.ToDouble(drr["amt"]);
                        dtr["cgst"] = Convert.ToDouble(drr["CGST"]);
                        dtr["sgst"] = Convert.ToDouble(drr["sgst"]);
                        // DataTable column lookup ignores case when the name is unique, so "IGST"
                        // and "UID" here fill the igst and uid columns. Likewise drr["sgst"] reads
                        // the SGST column of the query.
                        dtr["IGST"] = Convert.ToDouble(drr["IGST"]);
                        dtr["UID"] = drr["UID"].ToString();
                        dtr["roomno"] = drr["Room_No"].ToString();
                        dtr["head"] = drr["Name"].ToString();
                        dtr["remark"] = drr["remark"].ToString();
                        dttr.Rows.Add(dtr);
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // Both choices set the same title text. Only the report layout changes.
                if (optdetail.Checked)
                    repdoc = fO_DETAILED_TRANSACTION1;
                else
                    repdoc = fO_DETAILED_TRANSACTION_Summary1;
                repdoc.SetDataSource(dttr);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                if (optdetail.Checked)
                    repdoc.DataDefinition.FormulaFields["header"].Text = "'Detailed Transaction  Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                else
                    repdoc.DataDefinition.FormulaFields["header"].Text = "'Detailed Transaction  Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }
            else if (global.reportflag == "TR")
            {
                DataSet sumrec = new DataSet();
                // Room transfers in the range, with the from and to room and tariff, and no status
                // filter.
                sumrec = global.GetDataset("select DT,Reg_No,From_Room,To_Room,From_Tariff,To_Tariff,uid,remark from FO_Transfer_Room where  DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' ", "transfer");
                    
                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                repdoc = fO_Transfer_Report1;
                // The whole DataSet is bound here rather than a single table. Its only table is
                // named "transfer", as passed to GetDataset.
                repdoc.SetDataSource(sumrec);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                    repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                    repdoc.DataDefinition.FormulaFields["header"].Text = "'Room Transfer Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }
            else if (global.reportflag == "CT")
            {
                DataSet sumrec = new DataSet();
                // Cancelled transactions (Status='C') with the same net-amount formula and
                // optional head filter as TC. They always use the detail checklist layout,
                // whatever option is checked.
                if (cbotranshead.Text == "")
                    sumrec = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status='C'", "trn");
                else
                    sumrec = global.GetDataset("select DT,TRN_REFNO,(AMOUNT-Amount*Disc/100) as amt,CGST,SGST,IGST,UID,Room_No,Name,a.remark from FO_BILL_TRN a,FO_TRANSACTION_HEAD_MST b where a.trn_type=b.Code and a.trn_type='" + SqlText(cbotranshead.SelectedValue.ToString()) + "' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Status='C'", "trn");

                Cursor.Current = Cursors.WaitCursor;
                CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                repdoc = fO_TRANSACTION_CHECKLIST1;
                repdoc.SetDataSource(sumrec);
                DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "table");
                repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                repdoc.DataDefinition.FormulaFields["header"].Text = "'Cancelled Transaction Detail Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(repdoc);
            }
            else if (global.reportflag == "TD")
            {
                // Compares the tariff charged at check-in with the standard rate for the same
                // room, meal plan and adult count. Any failure in building or showing the report
                // ends in a message box, not an unhandled exception.
                try
                {
                    DataTable dt = new DataTable("TD");
                    dt.Columns.Add("GuestName", typeof(string));
                    dt.Columns.Add("CompanyName", typeof(string));
                    dt.Columns.Add("RoomNo", typeof(string));
                    dt.Columns.Add("arrdate", typeof(System.DateTime));
                    dt.Columns.Add("depdate", typeof(System.DateTime));
                    dt.Columns.Add("Tariff", typeof(double));
                    dt.Columns.Add("StTariff", typeof(double));
                    dt.Columns.Add("Pax", typeof(int));
                    dt.Columns.Add("RegNo", typeof(string));
                    dt.Columns.Add("BillNo", typeof(string));
                    
                    // Inner-joins check-ins, their detail rows and guests flagged 'F', keeping
                    // non-cancelled check-ins whose DT falls in the range. Each matching guest row
                    // becomes one report row.
                    DataSet ds = global.GetDataset("select * from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where a.GR_No=b.GR_No and b.guestid=c.id  and c.flag='F' and a.DT>='"+ dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.DT<='"+ dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.status<>'C' ", "tbl");
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow dtr = dt.NewRow();
                        dtr["GuestName"] = dr["GuestName"].ToString();
                        dtr["RoomNo"] = dr["Room_No"].ToString();
                        dtr["arrdate"] = Convert.ToDateTime(dr["Arrival_Date"]);
                        // A blank departure date leaves depdate as DBNull, because an empty value
                        // cannot be converted to a DateTime.
                        if(dr["Dep_Date"].ToString()!="")
                        dtr["depdate"] = Convert.ToDateTime(dr["Dep_Date"]);
                        dtr["Tariff"] = Convert.ToDouble(dr["Tariff"]);
                        // Calls findroomrent once per row, and each call runs its own query. A
                        // room with no rate row or an unknown meal plan shows a standard tariff of
                        // 0. For example, Tariff 2500 against a CP_Double of 3000 sets the two
                        // values side by side.
                        dtr["StTariff"] =findroomrent(dr["Room_No"].ToString(),dr["Meal_Plan"].ToString(),dr["Adult"].ToString());
                        dtr["RegNo"] = dr["GR_No"].ToString();
                        dtr["BillNo"] = dr["Bill_No"].ToString();
                        // Pax is the Adult count, the same value findroomrent uses to pick the
                        // Single or Double rate.
                        dtr["Pax"] = Convert.ToInt32(dr["Adult"]);
                        dt.Rows.Add(dtr);

                    }


                    CrystalDecisions.CrystalReports.Engine.ReportDocument repdoc;
                    repdoc = fO_Tariff_Difference1;
                    repdoc.SetDataSource(dt);
                    DataSet dscomp = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ",
                        "tbl");
                    repdoc.Subreports[0].SetDataSource(dscomp.Tables[0]);
                    repdoc.DataDefinition.FormulaFields["header"].Text = "'Tariff Difference Report From  " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                    global.objmain.showReportViewer(repdoc);
                }
                catch (Exception exp)
                {
                    // Shows only the exception message, with nothing more about the error.
                    MessageBox.Show(exp.Message.ToString(), "Error");
                }

            }
        }
    }
}
