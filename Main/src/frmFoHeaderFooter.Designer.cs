namespace Main
{
    partial class frmFoHeaderFooter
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
            this.txtheader = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtfooter = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Bill Header";
            // 
            // txtheader
            // 
            this.txtheader.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtheader.Location = new System.Drawing.Point(15, 32);
            this.txtheader.MaxLength = 500;
            this.txtheader.Multiline = true;
            this.txtheader.Name = "txtheader";
            this.txtheader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtheader.Size = new System.Drawing.Size(430, 90);
            this.txtheader.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "Bill Footer";
            // 
            // txtfooter
            // 
            this.txtfooter.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtfooter.Location = new System.Drawing.Point(15, 150);
            this.txtfooter.MaxLength = 500;
            this.txtfooter.Multiline = true;
            this.txtfooter.Name = "txtfooter";
            this.txtfooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtfooter.Size = new System.Drawing.Size(430, 90);
            this.txtfooter.TabIndex = 1;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(241, 252);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(100, 40);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(345, 252);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 40);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmFoHeaderFooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 304);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtfooter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtheader);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFoHeaderFooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Header/Footer";
            this.Load += new System.EventHandler(this.frmFoHeaderFooter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmFoHeaderFooter_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtheader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtfooter;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
