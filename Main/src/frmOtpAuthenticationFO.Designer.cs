namespace Main
{
    partial class frmOtpAuthenticationFO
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
            this.chkotpauth = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkcheckin = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtfomobile = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkotpauth
            // 
            this.chkotpauth.AutoSize = true;
            this.chkotpauth.BackColor = System.Drawing.Color.Transparent;
            this.chkotpauth.Location = new System.Drawing.Point(15, 12);
            this.chkotpauth.Name = "chkotpauth";
            this.chkotpauth.Size = new System.Drawing.Size(129, 20);
            this.chkotpauth.TabIndex = 0;
            this.chkotpauth.Text = "Whatsapp Active";
            this.chkotpauth.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(207, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Mobile Nos. (comma separated)";
            // 
            // txtmobile
            // 
            this.txtmobile.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtmobile.Location = new System.Drawing.Point(15, 62);
            this.txtmobile.MaxLength = 300;
            this.txtmobile.Multiline = true;
            this.txtmobile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(360, 50);
            this.txtmobile.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "Send On";
            // 
            // chkcheckin
            // 
            this.chkcheckin.AutoSize = true;
            this.chkcheckin.BackColor = System.Drawing.Color.Transparent;
            this.chkcheckin.Location = new System.Drawing.Point(100, 120);
            this.chkcheckin.Name = "chkcheckin";
            this.chkcheckin.Size = new System.Drawing.Size(80, 20);
            this.chkcheckin.TabIndex = 2;
            this.chkcheckin.Text = "Check In";
            this.chkcheckin.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "Hotel Mobile";
            // 
            // txtfomobile
            // 
            this.txtfomobile.BackColor = System.Drawing.Color.FromArgb(253, 255, 227);
            this.txtfomobile.Location = new System.Drawing.Point(100, 149);
            this.txtfomobile.MaxLength = 100;
            this.txtfomobile.Name = "txtfomobile";
            this.txtfomobile.Size = new System.Drawing.Size(180, 22);
            this.txtfomobile.TabIndex = 3;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(171, 185);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(100, 40);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(275, 185);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 40);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmOtpAuthenticationFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 237);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtfomobile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkcheckin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkotpauth);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOtpAuthenticationFO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Whatsapp Detail";
            this.Load += new System.EventHandler(this.frmOtpAuthenticationFO_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmOtpAuthenticationFO_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkotpauth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtmobile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkcheckin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtfomobile;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
