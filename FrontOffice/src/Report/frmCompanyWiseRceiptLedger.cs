/*
 * Builds a company-wise receipt and payment ledger as a Crystal report from the chosen date range,
 * optional company and summary/detail choice. On load, both date pickers start at global.AppDate
 * and the company list has no selection, which means every company. Print builds an in-memory
 * DataTable, one company at a time. The opening balance is the net of all ledger rows dated before
 * the start date. The period figures are either individual ledger rows (detail) or their sums
 * (summary). The table is bound to the report, a letterhead subreport is fed from POS_COMP, and
 * the "hd" heading formula is filled in before the viewer is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FrontOffice.Report.Report;

namespace FrontOffice.Report
{
    public partial class frmCompanyWiseRceiptLedger : Form
    {
        public frmCompanyWiseRceiptLedger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Converts the value with Convert.ToString, so a null becomes an empty string, and doubles
        /// every single quote so the text can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Paints one vertical gradient bitmap, sized to btnprint, and gives it to every Button
        /// placed directly on the form, then gives btnclose its own red gradient.
        /// </summary>
        private void ColorButton()
        {
            Bitmap b = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                Rectangle r = new Rectangle(0, 0, b.Width, b.Height);
                using (LinearGradientBrush bgBrushevn = new LinearGradientBrush(r, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(bgBrushevn, r);
                }
            }
            // Every button shares the same bitmap instance, so a button of a different size from
            // btnprint shows that image at btnprint's size.
            foreach (Control i in Controls.OfType<Button>())
            {
                i.BackgroundImage = b;

                i.ForeColor = global.objmain.Get_btnForecolor();
            }


            // This must run after the loop above, because the loop also sets btnclose's background
            // and colour and this step overwrites them.
            Bitmap b1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(b1))
            {
                Rectangle r = new Rectangle(0, 0, b1.Width, b1.Height);
                using (LinearGradientBrush bgBrushevn = new LinearGradientBrush(r, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(bgBrushevn, r);

                }
            }
            btnclose.BackgroundImage = b1;
           
            btnclose.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Loads the company list before ColorButton runs, so the buttons are styled once the
        /// form's data is ready.
        /// </summary>
        private void frmCompanyWiseRceiptLedger_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // The table bound here supplies ID as the value and Name as the text, and
            // btnprint_Click later reads both of them.
            DataSet ds = global.GetDataset("select ID,Name from FO_Company_Master", "tbl");
            cbocompany.DataSource = ds.Tables[0];
            cbocompany.DisplayMember = "Name";
            cbocompany.ValueMember = "ID";
            // Binding a DataSource selects the first row, so the index is reset to -1 to leave
            // Text empty, which the print handler reads as all companies.
            cbocompany.SelectedIndex = -1;
            ColorButton();
        }

        /// <summary>
        /// Fills the client area with a gradient taken from the main form's colour settings.
        /// </summary>
        private void frmCompanyWiseRceiptLedger_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                // A zero-sized client area, as when the form is minimised, makes
                // LinearGradientBrush throw; the empty catch then leaves the form unpainted
                // instead of failing.
                using (LinearGradientBrush bgBrushevn = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(bgBrushevn, this.ClientRectangle);
                }

            }
            catch
            {

            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both views follow the same steps for each company: compute the opening balance, collect
        /// the period figures, add rows to dt, then bind dt to the report.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            if (optdetail.Checked)
            {
                // The table and column names must match what the FO_Company_Receipt_Ledger_Detail
                // report expects, since SetDataSource binds by name.
                DataTable dt = new DataTable("companyledgerDetail");
               

                dt.Columns.Add("ID", typeof(Int32));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Opening", typeof(double));
                dt.Columns.Add("DT", typeof(DateTime));
                dt.Columns.Add("Ref_No", typeof(Int32));
                dt.Columns.Add("Receipt", typeof(Double));
                dt.Columns.Add("payment", typeof(Double));
                dt.Columns.Add("Payment_Date", typeof(DateTime));
                dt.Columns.Add("Payment_No", typeof(string));
                // An empty combo text means no company was picked, so every row of
                // FO_Company_Master is reported.
                if (cbocompany.Text == "")
                {
                    DataSet ds11 = global.GetDataset("select * from FO_Company_Master", "tbl");
                    for (int i = 0; i <= ds11.Tables[0].Rows.Count - 1; i++)
                    {
                        double opbal = 0;
                        // The opening balance is the sum of recAmount-PayAmount over rows dated
                        // before the start date; for example, a receipt of 500 and a payment of
                        // 200 before the start give 300.
                        DataSet ds12 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr12 in ds12.Tables[0].Rows)
                        {
                            // SUM over no rows returns NULL, which prints as an empty string, so a
                            // company with no earlier entries keeps an opening balance of 0.
                            if (dr12[0].ToString() != "") opbal = Convert.ToDouble(dr12[0]);
                        }
                        // Both date bounds are inclusive and use the yyyy/MM/dd text form inside
                        // the SQL.
                        DataSet ds = global.GetDataset("select * from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow dr1 = dt.NewRow();
                            // Each ledger row becomes one report row, and the company's opening
                            // balance is repeated on every row so the report can show it per
                            // company group.
                            dr1["ID"] = ds11.Tables[0].Rows[i]["ID"].ToString();
                            dr1["Name"] = ds11.Tables[0].Rows[i]["Name"].ToString();
                            dr1["Opening"] = opbal;
                            dr1["DT"] = Convert.ToDateTime(dr["DT"]);
                            dr1["Ref_No"] = dr["Ref_No"].ToString();
                            dr1["Receipt"] = dr["RecAmount"].ToString();
                            dr1["payment"] = dr["PayAmount"].ToString();
                            dr1["Payment_No"] = dr["Bill_No"].ToString();
                            // Payment_Date stays DBNull when the ledger row has no Bill_Date,
                            // because Convert.ToDateTime cannot parse an empty value.
                            if (dr["Bill_Date"].ToString() != "") dr1["Payment_Date"] = Convert.ToDateTime(dr["Bill_Date"]);
                            dt.Rows.Add(dr1);
                        }
                    }
                }
                else
                {
                    // SelectedValue is the company ID from the list; if the typed text matches no
                    // item it is null, and SqlValue turns that into an empty string.
                    DataSet ds11 = global.GetDataset("select * from FO_Company_Master where ID='" + SqlValue(cbocompany.SelectedValue) + "'", "tbl");
                    for (int i = 0; i <= ds11.Tables[0].Rows.Count - 1; i++)
                    {
                        double opbal = 0;
                        DataSet ds12 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr12 in ds12.Tables[0].Rows)
                        {
                            if (dr12[0].ToString() != "") opbal = Convert.ToDouble(dr12[0]);
                        }
                        DataSet ds = global.GetDataset("select * from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow dr1 = dt.NewRow();
                            dr1["ID"] = ds11.Tables[0].Rows[i]["ID"].ToString();
                            dr1["Name"] = ds11.Tables[0].Rows[i]["Name"].ToString();
                            dr1["Opening"] = opbal;
                            dr1["DT"] = Convert.ToDateTime(dr["DT"]);
                            dr1["Ref_No"] = dr["Ref_No"].ToString();
                            dr1["Receipt"] = dr["RecAmount"].ToString();
                            dr1["payment"] = dr["PayAmount"].ToString();
                            dr1["Payment_No"] = dr["Bill_No"].ToString();
                            if (dr["Bill_Date"].ToString() != "") dr1["Payment_Date"] = Convert.ToDateTime(dr["Bill_Date"]);
                            dt.Rows.Add(dr1);
                        }
                    }
                }
                ReportDocument cryrpt;
                // The report class fixes the layout; dt supplies the main rows.
                cryrpt = new FO_Company_Receipt_Ledger_Detail();
                cryrpt.SetDataSource(dt);
                // The first subreport holds the letterhead, and it is fed the business name and
                // address lines from POS_COMP.
                DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryrpt.Subreports[0].SetDataSource(ds4.Tables[0]);
               

                // Crystal formula text needs string literals in quotes, so the heading is wrapped
                // in single quotes and the dates are shown as dd/MM/yyyy.
                cryrpt.DataDefinition.FormulaFields["hd"].Text = "'Company Wise Receipt/Payment Ledger From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryrpt);
            }
            else
            {
                // The summary table holds one row per company, with no dates or references.
                DataTable dt = new DataTable("companyledgerSummary");
                dt.Columns.Add("ID", typeof(Int32));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Opening", typeof(double));
                dt.Columns.Add("Receipt", typeof(Double));
                dt.Columns.Add("payment", typeof(Double));
                
                if (cbocompany.Text == "")
                {
                    DataSet ds11 = global.GetDataset("select * from FO_Company_Master", "tbl");
                    for (int i = 0; i <= ds11.Tables[0].Rows.Count - 1; i++)
                    {
                        double opbal = 0;
                        double recAmt = 0;
                        double PayAmt = 0;
                        DataSet ds12 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr12 in ds12.Tables[0].Rows)
                        {
                            if (dr12[0].ToString() != "") opbal = Convert.ToDouble(dr12[0]);
                        }
                        // A single aggregate query returns the period's total receipts (rec) and
                        // payments (pay) for the company.
                        DataSet ds = global.GetDataset("select sum(RecAmount) as rec,sum(PayAmount) as pay from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {                          
                          // A NULL sum, meaning the company has no entries in the period, leaves
                          // the amount at 0.
                          if (dr[0].ToString() != "") recAmt = Convert.ToDouble(dr[0]);
                          if (dr[1].ToString() != "") PayAmt = Convert.ToDouble(dr[1]);
                        }
                        // A company is left out only when its opening balance, receipts and
                        // payments are all zero; for example 0, 0 and 150 still produces a row.
                        if (opbal == 0 && recAmt == 0 && PayAmt == 0)
                        { }
                        else
                        {
                            DataRow dr1 = dt.NewRow();
                            dr1["ID"] = ds11.Tables[0].Rows[i]["ID"].ToString();
                            dr1["Name"] = ds11.Tables[0].Rows[i]["Name"].ToString();
                            dr1["Opening"] = opbal;
                            dr1["Receipt"] = recAmt;
                            dr1["payment"] = PayAmt;
                            dt.Rows.Add(dr1);
                        }
                    }
                }
                else
                {
                    // The chosen company goes through the same query steps as above, so the loop
                    // runs once, or not at all if the ID matches no row.
                    DataSet ds11 = global.GetDataset("select * from FO_Company_Master where ID='" + SqlValue(cbocompany.SelectedValue) + "'", "tbl");
                    for (int i = 0; i <= ds11.Tables[0].Rows.Count - 1; i++)
                    {
                        double opbal = 0;
                        double recAmt = 0;
                        double PayAmt = 0;
                        DataSet ds12 = global.GetDataset("select sum(recAmount-PayAmount) from FO_Company_Ledger where DT<'" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr12 in ds12.Tables[0].Rows)
                        {
                            if (dr12[0].ToString() != "") opbal = Convert.ToDouble(dr12[0]);
                        }
                        DataSet ds = global.GetDataset("select sum(RecAmount) as rec,sum(PayAmount) as pay from FO_Company_Ledger where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and COMPID='" + SqlValue(ds11.Tables[0].Rows[i]["ID"]) + "'", "tbl");
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            if (dr[0].ToString() != "") recAmt = Convert.ToDouble(dr[0]);
                            if (dr[1].ToString() != "") PayAmt = Convert.ToDouble(dr[1]);
                        }
                        // Even when a single company is chosen, it is dropped when all three
                        // amounts are zero, so the report can then have no data rows.
                        if (opbal == 0 && recAmt == 0 && PayAmt == 0)
                        { }
                        else
                        {
                            DataRow dr1 = dt.NewRow();
                            dr1["ID"] = ds11.Tables[0].Rows[i]["ID"].ToString();
                            dr1["Name"] = ds11.Tables[0].Rows[i]["Name"].ToString();
                            dr1["Opening"] = opbal;
                            dr1["Receipt"] = recAmt;
                            dr1["payment"] = PayAmt;
                            dt.Rows.Add(dr1);
                        }
                    }
                }
                // The summary report uses the same letterhead subreport and heading formula as the
                // detail view; only the report class and the heading text differ.
                ReportDocument cryrpt;
                cryrpt = new FO_Company_Receipt_Ledger_Summary();
                cryrpt.SetDataSource(dt);
                DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                cryrpt.Subreports[0].SetDataSource(ds4.Tables[0]);


                // The heading adds the word Summary, and both dates come straight from the pickers
                // without checking that the start date is not after the end date.
                cryrpt.DataDefinition.FormulaFields["hd"].Text = "'Company Wise Receipt/Payment Ledger Summary From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(cryrpt);
            }
        }
    }
}
