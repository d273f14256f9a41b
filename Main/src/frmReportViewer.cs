/*
 * The report viewer objmain.showReportViewer and showReportViewerModal open. The report runtime
 * here renders no pages, so the viewer shows what the report was given: its formula values in the
 * upper grid, and each of its tables, then each subreport's tables, on its own tab below. Print
 * sends the report to the printer and Export writes it to a file, both through the report itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Main
{
    public partial class frmReportViewer : Form
    {
        /// <summary>The report shown.</summary>
        public ReportDocument Report;

        /// <summary>
        /// Leaves Report null. ShowReport then shows an empty grid and no tabs, and Print and
        /// Export do nothing until Report is set and ShowReport is called again.
        /// </summary>
        public frmReportViewer()
        {
            InitializeComponent();
        }

        public frmReportViewer(ReportDocument rpt)
        {
            InitializeComponent();
            Report = rpt;
        }

        /// <summary>
        /// Buttons are painted before the report is read, so they are themed even if reading the
        /// report throws.
        /// </summary>
        private void frmReportViewer_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                ShowReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Report");
            }
        }

        /// <summary>Fills the formula grid and one tab per table of the report and its subreports.</summary>
        public void ShowReport()
        {
            // Clearing the tabs and rebuilding the formula table lets ShowReport be called again
            // without duplicating anything.
            tabTables.TabPages.Clear();
            DataTable formulas = new DataTable("Formulas");
            formulas.Columns.Add("Report", typeof(string));
            formulas.Columns.Add("Formula", typeof(string));
            formulas.Columns.Add("Value", typeof(string));
            if (Report != null)
            {
                if (!string.IsNullOrEmpty(Report.Name)) Text = "Report Viewer - " + Report.Name;
                // The empty prefix marks the main report: AddReport labels its formulas "Main" and
                // gives its tabs no prefix.
                AddReport(Report, "", formulas);
                // An unnamed subreport is labelled by its zero-based index, so the second unnamed
                // one is "Subreport 1".
                for (int i = 0; i <= Report.SubreportList.Count - 1; i++)
                {
                    ReportDocument sub = Report.SubreportList[i];
                    AddReport(sub, string.IsNullOrEmpty(sub.Name) ? "Subreport " + i : sub.Name, formulas);
                }
            }
            // The grid is bound only after every row is added, so it shows the main report's
            // formulas and then each subreport's.
            grdFormula.DataSource = formulas;
        }

        /// <summary>
        /// Appends one row per formula to the shared table and one tab per data table, in the
        /// report's own order.
        /// </summary>
        void AddReport(ReportDocument rpt, string prefix, DataTable formulas)
        {
            foreach (KeyValuePair<string, string> f in rpt.FormulaValues)
            {
                formulas.Rows.Add(prefix == "" ? "Main" : prefix, f.Key, f.Value);
            }
            int n = 0;
            foreach (DataTable t in rpt.DataSources)
            {
                n++;
                // n counts from 1 within each report, so a report's second unnamed table is
                // "Table2", shown as "Subreport 0: Table2" for a subreport.
                string name = string.IsNullOrEmpty(t.TableName) ? "Table" + n : t.TableName;
                TabPage page = new TabPage(prefix == "" ? name : prefix + ": " + name);
                // The count is taken before the page is added, so names run tab0, tab1 and so on,
                // unique across all reports.
                page.Name = "tab" + tabTables.TabPages.Count;
                DataGridView grd = new DataGridView();
                grd.Name = "grd" + tabTables.TabPages.Count;
                grd.Dock = DockStyle.Fill;
                grd.ReadOnly = true;
                grd.AllowUserToAddRows = false;
                grd.AllowUserToDeleteRows = false;
                grd.RowHeadersVisible = false;
                grd.BackgroundColor = Color.White;
                // The grid binds to the report's own DataTable, not a copy, and ReadOnly keeps it
                // from being edited.
                grd.DataSource = t;
                page.Controls.Add(grd);
                tabTables.TabPages.Add(page);
            }
        }

        /// <summary>
        /// One bitmap sized from btnPrint is shared by every button on the panel. This fits because
        /// all three buttons are 100×34.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnPrint.Width, btnPrint.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(r, objmain.ButtonBackColor1, objmain.ButtonBackColor2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, r);
                }
            }
            foreach (Control c in pnlbtn.Controls)
            {
                if (c is Button)
                {
                    c.BackgroundImage = bmp;
                    c.ForeColor = objmain.ButtonForeColor;
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (Report == null) return;
                // One copy, uncollated; start and end page 0 ask the report for all pages.
                Report.PrintToPrinter(1, false, 0, 0);
                MessageBox.Show("Report sent to the printer", "Print");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print");
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Report == null) return;
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "PDF (*.pdf)|*.pdf|All files (*.*)|*.*";
                    // Defaults to the report name plus ".pdf", or "Report.pdf" when the report has
                    // no name.
                    dlg.FileName = (string.IsNullOrEmpty(Report.Name) ? "Report" : Report.Name) + ".pdf";
                    // Cancelling returns without any message.
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    // The file is always written as PDF, even under "All files" with another
                    // extension.
                    Report.ExportToDisk(ExportFormatType.PortableDocFormat, dlg.FileName);
                }
                MessageBox.Show("Report exported", "Export");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Export");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
