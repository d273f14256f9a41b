namespace FrontOffice.Report
{
    partial class frmmiscreport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmiscreport));
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.fO_RECEIPT_DETAIL1 = new Report.FO_RECEIPT_DETAIL();
            this.fO_TRANSACTION_CHECKLIST1 = new Report.FO_TRANSACTION_CHECKLIST();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbotranshead = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.fO_Transfer_Report1 = new Report.FO_Transfer_Report();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optsummary = new System.Windows.Forms.RadioButton();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.fO_Receipt_Summary1 = new Report.FO_Receipt_Summary();
            this.fO_Transaction_Summary1 = new Report.FO_Transaction_Summary();
            this.fO_Tariff_Difference1 = new Report.FO_Tariff_Difference();
            this.fO_DETAILED_TRANSACTION1 = new Report.FO_DETAILED_TRANSACTION();
            this.fO_DETAILED_TRANSACTION_Summary1 = new Report.FO_DETAILED_TRANSACTION_Summary();
            this.fO_Pending_Bill_Report1 = new Report.FO_Pending_Bill_Report();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(194, 61);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(122, 23);
            this.dateTimePicker1.TabIndex = 79;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(118, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 78;
            this.label1.Text = "From Date";
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(228, 418);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(123, 49);
            this.btnclose.TabIndex = 77;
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
            this.btnprint.Location = new System.Drawing.Point(105, 418);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(123, 49);
            this.btnprint.TabIndex = 76;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(194, 97);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(122, 23);
            this.dateTimePicker2.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(118, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 81;
            this.label2.Text = "To Date";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cbotranshead);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(52, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 50);
            this.panel1.TabIndex = 83;
            this.panel1.Visible = false;
            // 
            // cbotranshead
            // 
            this.cbotranshead.FormattingEnabled = true;
            this.cbotranshead.Location = new System.Drawing.Point(145, 11);
            this.cbotranshead.Name = "cbotranshead";
            this.cbotranshead.Size = new System.Drawing.Size(176, 24);
            this.cbotranshead.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Head";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.optsummary);
            this.panel2.Controls.Add(this.optdetail);
            this.panel2.Location = new System.Drawing.Point(13, 245);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 47);
            this.panel2.TabIndex = 84;
            this.panel2.Visible = false;
            // 
            // optsummary
            // 
            this.optsummary.AutoSize = true;
            this.optsummary.Location = new System.Drawing.Point(262, 12);
            this.optsummary.Name = "optsummary";
            this.optsummary.Size = new System.Drawing.Size(85, 20);
            this.optsummary.TabIndex = 1;
            this.optsummary.Text = "Summary";
            this.optsummary.UseVisualStyleBackColor = true;
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Checked = true;
            this.optdetail.Location = new System.Drawing.Point(58, 11);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(62, 20);
            this.optdetail.TabIndex = 0;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            // 
            // frmmiscreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 470);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnprint);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmmiscreport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmmiscreport";
            this.Load += new System.EventHandler(this.frmmiscreport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmmiscreport_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private Report.FO_RECEIPT_DETAIL fO_RECEIPT_DETAIL1;
        private Report.FO_TRANSACTION_CHECKLIST fO_TRANSACTION_CHECKLIST1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbotranshead;
        private System.Windows.Forms.Label label3;
        private Report.FO_Transfer_Report fO_Transfer_Report1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton optsummary;
        private System.Windows.Forms.RadioButton optdetail;
        private Report.FO_Receipt_Summary fO_Receipt_Summary1;
        private Report.FO_Transaction_Summary fO_Transaction_Summary1;
        private Report.FO_Tariff_Difference fO_Tariff_Difference1;
        private Report.FO_DETAILED_TRANSACTION fO_DETAILED_TRANSACTION1;
        private Report.FO_DETAILED_TRANSACTION_Summary fO_DETAILED_TRANSACTION_Summary1;
        private Report.FO_Pending_Bill_Report fO_Pending_Bill_Report1;
    }
}
