namespace Main
{
    partial class FrmKotBillFoConfig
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
            this.chkfoodbilling = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtheader = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtfooter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbobillformat = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtbilllf = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbokotformat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtkotlf = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkfoodbilling
            // 
            this.chkfoodbilling.AutoSize = true;
            this.chkfoodbilling.BackColor = System.Drawing.Color.Transparent;
            this.chkfoodbilling.Location = new System.Drawing.Point(15, 12);
            this.chkfoodbilling.Name = "chkfoodbilling";
            this.chkfoodbilling.Size = new System.Drawing.Size(108, 20);
            this.chkfoodbilling.TabIndex = 0;
            this.chkfoodbilling.Text = "Food Billing";
            this.chkfoodbilling.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Header";
            // 
            // txtheader
            // 
            this.txtheader.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtheader.Location = new System.Drawing.Point(15, 62);
            this.txtheader.MaxLength = 500;
            this.txtheader.Multiline = true;
            this.txtheader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtheader.Name = "txtheader";
            this.txtheader.Size = new System.Drawing.Size(430, 70);
            this.txtheader.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "Footer";
            // 
            // txtfooter
            // 
            this.txtfooter.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtfooter.Location = new System.Drawing.Point(15, 160);
            this.txtfooter.MaxLength = 500;
            this.txtfooter.Multiline = true;
            this.txtfooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtfooter.Name = "txtfooter";
            this.txtfooter.Size = new System.Drawing.Size(430, 70);
            this.txtfooter.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 245);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "Bill Format";
            // 
            // cbobillformat
            // 
            this.cbobillformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobillformat.FormattingEnabled = true;
            this.cbobillformat.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29"});
            this.cbobillformat.Location = new System.Drawing.Point(110, 242);
            this.cbobillformat.Name = "cbobillformat";
            this.cbobillformat.Size = new System.Drawing.Size(70, 24);
            this.cbobillformat.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(240, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "Line Feed";
            // 
            // txtbilllf
            // 
            this.txtbilllf.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtbilllf.Location = new System.Drawing.Point(330, 242);
            this.txtbilllf.MaxLength = 2;
            this.txtbilllf.Name = "txtbilllf";
            this.txtbilllf.Size = new System.Drawing.Size(60, 22);
            this.txtbilllf.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 278);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "KOT Format";
            // 
            // cbokotformat
            // 
            this.cbokotformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbokotformat.FormattingEnabled = true;
            this.cbokotformat.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.cbokotformat.Location = new System.Drawing.Point(110, 275);
            this.cbokotformat.Name = "cbokotformat";
            this.cbokotformat.Size = new System.Drawing.Size(70, 24);
            this.cbokotformat.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(240, 278);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "Line Feed";
            // 
            // txtkotlf
            // 
            this.txtkotlf.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtkotlf.Location = new System.Drawing.Point(330, 275);
            this.txtkotlf.MaxLength = 2;
            this.txtkotlf.Name = "txtkotlf";
            this.txtkotlf.Size = new System.Drawing.Size(60, 22);
            this.txtkotlf.TabIndex = 6;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(241, 312);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(100, 40);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(345, 312);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 40);
            this.btnclose.TabIndex = 8;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // FrmKotBillFoConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 364);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtkotlf);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbokotformat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtbilllf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbobillformat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtfooter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtheader);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkfoodbilling);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmKotBillFoConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Food Bill Config";
            this.Load += new System.EventHandler(this.FrmKotBillFoConfig_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmKotBillFoConfig_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkfoodbilling;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtheader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtfooter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbobillformat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtbilllf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbokotformat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtkotlf;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
