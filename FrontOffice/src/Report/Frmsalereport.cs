/*
 * Lets the user pick a date range and a detail or summary layout, then fills a Crystal report with
 * billing rows and passes it to the main window's report viewer. Load sets both pickers to the
 * application date and paints the buttons, and Paint fills the form background with a gradient.
 * Print runs two queries through the global helper, binds the main table and the company
 * subreport, and sets the heading formula before showing the report. The two report objects built
 * in InitializeComponent hold this state between prints.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using System.Timers;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using System.Drawing.Printing;

using FrontOffice.Report.Report;



namespace FrontOffice.Report
{
    /// <summary>
    /// Sales report form for a date range, printed in detail or summary layout.
    /// </summary>
    public class Frmsalereport : System.Windows.Forms.Form
    {
        /// <summary>
        /// End of the range, read as inclusive by the query; dateTimePicker1 holds the start.
        /// </summary>
        DateTimePicker dateTimePicker2;
        Label label2;
        DateTimePicker dateTimePicker1;
        Label label1;
        Button btnclose;
        Button btnprint;
        FO_SALE_REPORT fO_SALE_REPORT1;
        FO_SALE_SUMMARY_REPORT fO_SALE_SUMMARY_REPORT1;
         /// <summary>
         /// optdetail starts checked, and Print picks the summary layout whenever optdetail is not
         /// checked.
         /// </summary>
         RadioButton optdetail;
         RadioButton optsummary;
        private IContainer components = null;

        public Frmsalereport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {

            // Any failure while querying, binding or showing the report ends in a message box with
            // the exception text, and no report is shown.
            try
            {
                // Amount is net of a percentage discount: 1000 with disc 10 gives 900. Taxes add
                // up FO_TRN_TAX rows per TRN_REFNO and are null when there are none. Rows with
                // status 'C' are left out. Both picker dates are inclusive. The inner join drops
                // transactions whose type has no head master row.
                DataSet dataset = global.GetDataset("select a.dt,a.TRN_REFNO,a.REG_NO,sum(a.Amount-a.Amount*a.disc/100) as Amount,c.Name,a.Room_No,(select sum(TAXAMT) from FO_TRN_TAX b where a.TRN_REFNO=b.TRN_REFNO) as Taxes from FO_Bill_TRN a,FO_TRANSACTION_HEAD_MST c  where a.TRN_TYPE=c.Code and  a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.status<>'C' group by a.dt,a.TRN_REFNO,a.REG_NO,c.Name,a.Room_No", "tbl");
                ReportDocument Report;
                // These are the designer-created report instances, so the same document is reused
                // on every print.
                if(optdetail.Checked)
                    Report = fO_SALE_REPORT1;
                else
                    Report = fO_SALE_SUMMARY_REPORT1;
                Report.SetDataSource(dataset.Tables[0]);
                // Every row this query returns is bound to the subreport, since it has no filter.
                DataSet dataset1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // The first subreport takes the company name and address header.
                Report.Subreports[0].SetDataSource(dataset1.Tables[0]);
                // The heading is wrapped in single quotes so the formula reads it as a string
                // literal. Its dates use dd/MM/yyyy, while the query uses yyyy/MM/dd.
                if(optdetail.Checked)
                    Report.DataDefinition.FormulaFields["hd"].Text = "'Sale Report(Detail) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                else
                    Report.DataDefinition.FormulaFields["hd"].Text = "'Sale Report(Summary) From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + " '";
                // The viewer receives the bound report object, so the same instance is rebound on
                // the next Print.
                global.objmain.showReportViewer(Report);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// One gradient bitmap, sized to btnprint, is shared by every button placed directly on the
        /// form. btnclose is then given its own red bitmap, so this order must stay.
        /// </summary>
        private void ColorButton()
        {
            // Both buttons are 123 by 47 in the designer, so a bitmap sized to btnprint fits
            // either one.
            Bitmap Bitmap = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics G = Graphics.FromImage(Bitmap))
            {
                var Rect = new Rectangle(0, 0, Bitmap.Width, Bitmap.Height);

                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(Rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    G.FillRectangle(brush, Rect);
                }
            }
            // OfType over Controls sees only direct children of the form, which here are btnprint
            // and btnclose.
            foreach (Button ctl in Controls.OfType<Button>())
            {
                ctl.BackgroundImage = Bitmap;
                ctl.ForeColor = global.objmain.Get_btnForecolor();

            }
            Bitmap Bitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics G1 = Graphics.FromImage(Bitmap1))
            {
                var Rect = new Rectangle(0, 0, Bitmap1.Width, Bitmap1.Height);

                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(Rect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    G1.FillRectangle(brush, Rect);
                }
            }
            // This replaces the shared bitmap that the loop gave btnclose, and white text keeps it
            // readable on red.
            btnclose.BackgroundImage = Bitmap1;
            btnclose.ForeColor = Color.White;
        }

        private void Frmsalereport_Load(object sender, EventArgs e)
        {
            // Both dates start at the application date, giving a one-day range by default.
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            // ColorButton runs here, after InitializeComponent has set the button sizes that it
            // reads.
            ColorButton();
        }

        private void Frmsalereport_Paint(object sender, PaintEventArgs e)
        {
            // Any exception from the colour getters is ignored, so the form keeps its default
            // background instead of failing to paint.
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom across the client
                // area.
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the components container only when managed disposal is requested and it exists,
        /// then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Click, Load and Paint handlers. ControlBox is false,
        /// so the title bar has no close box and btnclose is the form's own way to close it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmsalereport));
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.fO_SALE_REPORT1 = new FrontOffice.Report.Report.FO_SALE_REPORT();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.optsummary = new System.Windows.Forms.RadioButton();
            this.fO_SALE_SUMMARY_REPORT1 = new FrontOffice.Report.Report.FO_SALE_SUMMARY_REPORT();
            this.SuspendLayout();
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(194, 103);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(122, 22);
            this.dateTimePicker2.TabIndex = 109;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(118, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 108;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(194, 67);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(122, 22);
            this.dateTimePicker1.TabIndex = 107;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(118, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 106;
            this.label1.Text = "From Date";
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(218, 383);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(123, 47);
            this.btnclose.TabIndex = 104;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnprint
            // 
            this.btnprint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.Black;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint.Location = new System.Drawing.Point(93, 383);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(123, 47);
            this.btnprint.TabIndex = 103;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Checked = true;
            this.optdetail.Location = new System.Drawing.Point(93, 195);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(58, 20);
            this.optdetail.TabIndex = 110;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            // 
            // optsummary
            // 
            this.optsummary.AutoSize = true;
            this.optsummary.Location = new System.Drawing.Point(240, 195);
            this.optsummary.Name = "optsummary";
            this.optsummary.Size = new System.Drawing.Size(81, 20);
            this.optsummary.TabIndex = 111;
            this.optsummary.Text = "Summary";
            this.optsummary.UseVisualStyleBackColor = true;
            // 
            // Frmsalereport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 437);
            this.ControlBox = false;
            this.Controls.Add(this.optsummary);
            this.Controls.Add(this.optdetail);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Frmsalereport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sale Report";
            this.Load += new System.EventHandler(this.Frmsalereport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Frmsalereport_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
