namespace FrontOffice.Report
{
    partial class frmperiodiccheckincheckout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optcheckin = new System.Windows.Forms.RadioButton();
            this.optcheckout = new System.Windows.Forms.RadioButton();
            this.optall = new System.Windows.Forms.RadioButton();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(60, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "From Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(180, 40);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 24);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(60, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(180, 78);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(133, 24);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // optcheckin
            // 
            this.optcheckin.AutoSize = true;
            this.optcheckin.BackColor = System.Drawing.Color.Transparent;
            this.optcheckin.Checked = true;
            this.optcheckin.ForeColor = System.Drawing.Color.Black;
            this.optcheckin.Location = new System.Drawing.Point(20, 22);
            this.optcheckin.Name = "optcheckin";
            this.optcheckin.Size = new System.Drawing.Size(120, 20);
            this.optcheckin.TabIndex = 4;
            this.optcheckin.TabStop = true;
            this.optcheckin.Text = "Checkin";
            this.optcheckin.UseVisualStyleBackColor = false;
            // 
            // optcheckout
            // 
            this.optcheckout.AutoSize = true;
            this.optcheckout.BackColor = System.Drawing.Color.Transparent;
            this.optcheckout.ForeColor = System.Drawing.Color.Black;
            this.optcheckout.Location = new System.Drawing.Point(160, 22);
            this.optcheckout.Name = "optcheckout";
            this.optcheckout.Size = new System.Drawing.Size(120, 20);
            this.optcheckout.TabIndex = 5;
            this.optcheckout.Text = "Checkout";
            this.optcheckout.UseVisualStyleBackColor = false;
            // 
            // optall
            // 
            this.optall.AutoSize = true;
            this.optall.BackColor = System.Drawing.Color.Transparent;
            this.optall.ForeColor = System.Drawing.Color.Black;
            this.optall.Location = new System.Drawing.Point(300, 22);
            this.optall.Name = "optall";
            this.optall.Size = new System.Drawing.Size(120, 20);
            this.optall.TabIndex = 6;
            this.optall.Text = "All";
            this.optall.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optcheckin);
            this.panel1.Controls.Add(this.optcheckout);
            this.panel1.Controls.Add(this.optall);
            this.panel1.Location = new System.Drawing.Point(14, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 64);
            this.panel1.TabIndex = 7;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(105, 222);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(124, 45);
            this.btnok.TabIndex = 8;
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(230, 222);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(124, 45);
            this.btnclose.TabIndex = 9;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmperiodiccheckincheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 282);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmperiodiccheckincheckout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Periodic Checkin / Checkout Report";
            this.Load += new System.EventHandler(this.frmperiodiccheckincheckout_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmperiodiccheckincheckout_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optcheckin;
        private System.Windows.Forms.RadioButton optcheckout;
        private System.Windows.Forms.RadioButton optall;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
