/*
 * Holds the sales report form's layout, painting, button styling and option handling; the print
 * code in the same class reads the choices made here when OK is pressed. InitializeComponent
 * builds the controls with Detail and Without Item Detail checked. Load then sets the dates to run
 * from the first of the application date's month to the application date, and styles the two
 * buttons. The radio handlers keep three things in step: whether the second panel shows, what its
 * two radios are labelled, and whether the Excel Sheet box is offered. Enter moves focus through
 * the controls, and Escape asks before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace FrontOffice
{
    public partial class frmSalesReport : Form
    {
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSalesReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush constructor throws on a zero-width or zero-height client area, such as
                // a minimized form. Painting then skips the gradient but still draws the border
                // below.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }

            // This draws a 10-pixel outset border on all four sides, over the gradient.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// OK gets a vertical gradient in the application's button colors and Close gets a fixed
        /// red one; each bitmap becomes the button's background, behind its icon and text. The OK
        /// bitmap takes its size from Close. Both buttons are 108 by 43 in the designer, so the
        /// sizes match unless one of them is resized.
        /// </summary>
        private void ColorButton()
        {
            Bitmap btnbmp = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(btnbmp))
            {
                Rectangle rect = new Rectangle(0, 0, btnbmp.Width, btnbmp.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }
            }

            this.btnok.BackgroundImage = btnbmp;
            this.btnok.ForeColor = global.objmain.Get_btnForecolor();


            // The Close button's bitmap is sized from the Close button itself.
            Bitmap btnbmpClose = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(btnbmpClose))
            {
                Rectangle rect2 = new Rectangle(0, 0, btnbmpClose.Width, btnbmpClose.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect2, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect2);
                }
            }

            this.btnclose.BackgroundImage = btnbmpClose;
            this.btnclose.ForeColor = Color.White;
        }

        private void frmSalesReport_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            // The From date is the first day of the application date's month. An app date on the
            // 17th gives the 1st of that month, and To stays on the 17th.
            dateTimePicker1.Value = new DateTime(Convert.ToDateTime(global.AppDate).Year, Convert.ToDateTime(global.AppDate).Month, 1);
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private void optSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Summary rows cover whole days, so the item-detail choice is hidden and Excel export
            // is offered. The labels are reset because optgroupsett_CheckedChanged renames them to
            // Summary and Detail.
            panel2.Visible = false;
            optwithitemdetail.Text = "With Item Detail";
            optwithoutItemDetail.Text = "Without Item Detail";
            chkExcel.Visible = true;
        }

        private void optDetail_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
            optwithitemdetail.Text = "With Item Detail";
            optwithoutItemDetail.Text = "Without Item Detail";
            // Excel stays hidden while With Item Detail is checked, which keeps the same rule as
            // optwithitemdetail_CheckedChanged.
            chkExcel.Visible = !optwithitemdetail.Checked;
        }

        private void cbopropertyid_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void frmSalesReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                // KeyPreview is on, so Escape reaches the form from any focused control. With no
                // control box, this prompt and the Close button are the only ways to exit.
                DialogResult dig = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dig == DialogResult.Yes)
                    this.Close();
            }
        }

        private void frmSalesReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus forward in tab order. When no next control is found, focus
                // stays where it is.
                Control control = this.GetNextControl(this.ActiveControl, true);
                if (control != null)
                    control.Focus();
            }
        }

        private void btnposhelp_Click(object sender, EventArgs e)
        {
        }

        private void optgroupsett_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
            // In this mode the second panel's radios mean Summary and Detail instead of item
            // detail. Code reading them must check which layout is selected.
            optwithitemdetail.Text = "Summary";
            optwithoutItemDetail.Text = "Detail";
            chkExcel.Visible = false;
        }

        private void optshiftwise_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }

        /// <summary>
        /// Excel output is offered only without item lines.
        /// </summary>
        private void optwithitemdetail_CheckedChanged(object sender, EventArgs e)
        {
            chkExcel.Visible = false;
        }

        private void optwithoutItemDetail_CheckedChanged(object sender, EventArgs e)
        {
            chkExcel.Visible = true;
        }

        private void optPaymentWise_CheckedChanged(object sender, EventArgs e)
        {
            // Payment-wise hides both the item-detail choice and Excel output.
            panel2.Visible = false;
            optwithitemdetail.Text = "With Item Detail";
            optwithoutItemDetail.Text = "Without Item Detail";
            chkExcel.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base form
        /// releases the rest.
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
        /// Designer layout. Detail and Without Item Detail start checked, so pressing OK with no
        /// changes prints the bill-level detail report. ControlBox is off and KeyPreview is on, and
        /// the key handlers depend on both settings. The CheckedChanged, Click, Load, Paint and key
        /// handlers are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSalesReport));
            this.label1 = new Label();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.btnok = new Button();
            this.btnclose = new Button();
            this.panel1 = new Panel();
            this.optPaymentWise = new RadioButton();
            this.optDetail = new RadioButton();
            this.optSummary = new RadioButton();
            this.panel2 = new Panel();
            this.optwithitemdetail = new RadioButton();
            this.optwithoutItemDetail = new RadioButton();
            this.progressBar1 = new ProgressBar();
            this.chkExcel = new CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(115, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(115, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(199, 33);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(104, 21);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(199, 58);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(104, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // btnok
            // 
            this.btnok.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = ContentAlignment.TopCenter;
            this.btnok.Location = new Point(141, 388);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(108, 43);
            this.btnok.TabIndex = 6;
            this.btnok.Text = "&OK";
            this.btnok.TextAlign = ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = ContentAlignment.TopCenter;
            this.btnclose.Location = new Point(253, 388);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(108, 43);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.optPaymentWise);
            this.panel1.Controls.Add(this.optDetail);
            this.panel1.Controls.Add(this.optSummary);
            this.panel1.Location = new Point(17, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(512, 45);
            this.panel1.TabIndex = 9;
            // 
            // optPaymentWise
            // 
            this.optPaymentWise.AutoSize = true;
            this.optPaymentWise.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optPaymentWise.ForeColor = Color.Black;
            this.optPaymentWise.Location = new Point(225, 13);
            this.optPaymentWise.Name = "optPaymentWise";
            this.optPaymentWise.Size = new Size(140, 20);
            this.optPaymentWise.TabIndex = 11;
            this.optPaymentWise.Text = "With Payment Detail";
            this.optPaymentWise.UseVisualStyleBackColor = true;
            this.optPaymentWise.CheckedChanged += new EventHandler(this.optPaymentWise_CheckedChanged);
            // 
            // optDetail
            // 
            this.optDetail.AutoSize = true;
            this.optDetail.Checked = true;
            this.optDetail.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optDetail.ForeColor = Color.Black;
            this.optDetail.Location = new Point(14, 12);
            this.optDetail.Name = "optDetail";
            this.optDetail.Size = new Size(57, 20);
            this.optDetail.TabIndex = 4;
            this.optDetail.TabStop = true;
            this.optDetail.Text = "Detail";
            this.optDetail.UseVisualStyleBackColor = true;
            this.optDetail.CheckedChanged += new EventHandler(this.optDetail_CheckedChanged);
            // 
            // optSummary
            // 
            this.optSummary.AutoSize = true;
            this.optSummary.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optSummary.ForeColor = Color.Black;
            this.optSummary.Location = new Point(121, 12);
            this.optSummary.Name = "optSummary";
            this.optSummary.Size = new Size(80, 20);
            this.optSummary.TabIndex = 8;
            this.optSummary.Text = "Summary";
            this.optSummary.UseVisualStyleBackColor = true;
            this.optSummary.CheckedChanged += new EventHandler(this.optSummary_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.optwithitemdetail);
            this.panel2.Controls.Add(this.optwithoutItemDetail);
            this.panel2.Location = new Point(34, 206);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(448, 29);
            this.panel2.TabIndex = 10;
            // 
            // optwithitemdetail
            // 
            this.optwithitemdetail.AutoSize = true;
            this.optwithitemdetail.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optwithitemdetail.ForeColor = Color.Black;
            this.optwithitemdetail.Location = new Point(232, 3);
            this.optwithitemdetail.Name = "optwithitemdetail";
            this.optwithitemdetail.Size = new Size(117, 20);
            this.optwithitemdetail.TabIndex = 9;
            this.optwithitemdetail.Text = "With Item Detail";
            this.optwithitemdetail.UseVisualStyleBackColor = true;
            this.optwithitemdetail.CheckedChanged += new EventHandler(this.optwithitemdetail_CheckedChanged);
            // 
            // optwithoutItemDetail
            // 
            this.optwithoutItemDetail.AutoSize = true;
            this.optwithoutItemDetail.Checked = true;
            this.optwithoutItemDetail.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optwithoutItemDetail.ForeColor = Color.Black;
            this.optwithoutItemDetail.Location = new Point(54, 3);
            this.optwithoutItemDetail.Name = "optwithoutItemDetail";
            this.optwithoutItemDetail.Size = new Size(135, 20);
            this.optwithoutItemDetail.TabIndex = 5;
            this.optwithoutItemDetail.TabStop = true;
            this.optwithoutItemDetail.Text = "Without Item Detail";
            this.optwithoutItemDetail.UseVisualStyleBackColor = true;
            this.optwithoutItemDetail.CheckedChanged += new EventHandler(this.optwithoutItemDetail_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 350);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(517, 16);
            this.progressBar1.TabIndex = 104;
            // 
            // chkExcel
            // 
            this.chkExcel.AutoSize = true;
            this.chkExcel.BackColor = Color.Transparent;
            this.chkExcel.Location = new Point(428, 289);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new Size(90, 19);
            this.chkExcel.TabIndex = 106;
            this.chkExcel.Text = "Excel Sheet";
            this.chkExcel.UseVisualStyleBackColor = false;
            // 
            // frmSalesReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(544, 439);
            this.ControlBox = false;
            this.Controls.Add(this.chkExcel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSalesReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sales Report";
            this.Load += new EventHandler(this.frmSalesReport_Load);
            this.Paint += new PaintEventHandler(this.frmSalesReport_Paint);
            this.KeyDown += new KeyEventHandler(this.frmSalesReport_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmSalesReport_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
