namespace FrontOffice
{
    partial class frmUpdateFolio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateFolio));
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.optcheckin = new System.Windows.Forms.RadioButton();
            this.pnlcheckin = new System.Windows.Forms.Panel();
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CboFolioCI = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGuestNameCI = new System.Windows.Forms.TextBox();
            this.txtRegNoCI = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlchecout = new System.Windows.Forms.Panel();
            this.cboFolioCheckout = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnbillhelp = new System.Windows.Forms.Button();
            this.txtGuestNameCO = new System.Windows.Forms.TextBox();
            this.txtRegNoCO = new System.Windows.Forms.TextBox();
            this.txtBillNoCO = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlbtn.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlcheckin.SuspendLayout();
            this.pnlchecout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlbtn
            // 
            this.pnlbtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnClear);
            this.pnlbtn.Controls.Add(this.btnClose);
            this.pnlbtn.Location = new System.Drawing.Point(87, 369);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(339, 48);
            this.pnlbtn.TabIndex = 64;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(3, 1);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(110, 44);
            this.btnok.TabIndex = 9;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(114, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 44);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(225, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 44);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.optcheckin);
            this.panel1.Location = new System.Drawing.Point(82, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 39);
            this.panel1.TabIndex = 65;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(195, 9);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(122, 21);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Check Out Guest";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // optcheckin
            // 
            this.optcheckin.AutoSize = true;
            this.optcheckin.Checked = true;
            this.optcheckin.Location = new System.Drawing.Point(22, 8);
            this.optcheckin.Name = "optcheckin";
            this.optcheckin.Size = new System.Drawing.Size(111, 21);
            this.optcheckin.TabIndex = 0;
            this.optcheckin.TabStop = true;
            this.optcheckin.Text = "Check In Guest";
            this.optcheckin.UseVisualStyleBackColor = true;
            this.optcheckin.CheckedChanged += new System.EventHandler(this.optcheckin_CheckedChanged);
            // 
            // pnlcheckin
            // 
            this.pnlcheckin.BackColor = System.Drawing.Color.Transparent;
            this.pnlcheckin.Controls.Add(this.cboRoomNo);
            this.pnlcheckin.Controls.Add(this.label8);
            this.pnlcheckin.Controls.Add(this.CboFolioCI);
            this.pnlcheckin.Controls.Add(this.label5);
            this.pnlcheckin.Controls.Add(this.txtGuestNameCI);
            this.pnlcheckin.Controls.Add(this.txtRegNoCI);
            this.pnlcheckin.Controls.Add(this.label6);
            this.pnlcheckin.Controls.Add(this.label7);
            this.pnlcheckin.Location = new System.Drawing.Point(27, 92);
            this.pnlcheckin.Name = "pnlcheckin";
            this.pnlcheckin.Size = new System.Drawing.Size(455, 205);
            this.pnlcheckin.TabIndex = 66;
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(141, 15);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(174, 25);
            this.cboRoomNo.TabIndex = 18;
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 17);
            this.label8.TabIndex = 17;
            this.label8.Text = "Room No.: ";
            // 
            // CboFolioCI
            // 
            this.CboFolioCI.FormattingEnabled = true;
            this.CboFolioCI.Location = new System.Drawing.Point(141, 135);
            this.CboFolioCI.Name = "CboFolioCI";
            this.CboFolioCI.Size = new System.Drawing.Size(174, 25);
            this.CboFolioCI.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 17);
            this.label5.TabIndex = 14;
            this.label5.Text = "Folio : ";
            // 
            // txtGuestNameCI
            // 
            this.txtGuestNameCI.Enabled = false;
            this.txtGuestNameCI.Location = new System.Drawing.Point(141, 95);
            this.txtGuestNameCI.Name = "txtGuestNameCI";
            this.txtGuestNameCI.Size = new System.Drawing.Size(281, 25);
            this.txtGuestNameCI.TabIndex = 13;
            // 
            // txtRegNoCI
            // 
            this.txtRegNoCI.Enabled = false;
            this.txtRegNoCI.Location = new System.Drawing.Point(141, 55);
            this.txtRegNoCI.Name = "txtRegNoCI";
            this.txtRegNoCI.Size = new System.Drawing.Size(174, 25);
            this.txtRegNoCI.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "Guest Name : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Reg No.: ";
            // 
            // pnlchecout
            // 
            this.pnlchecout.BackColor = System.Drawing.Color.Transparent;
            this.pnlchecout.Controls.Add(this.cboFolioCheckout);
            this.pnlchecout.Controls.Add(this.label4);
            this.pnlchecout.Controls.Add(this.btnbillhelp);
            this.pnlchecout.Controls.Add(this.txtGuestNameCO);
            this.pnlchecout.Controls.Add(this.txtRegNoCO);
            this.pnlchecout.Controls.Add(this.txtBillNoCO);
            this.pnlchecout.Controls.Add(this.label3);
            this.pnlchecout.Controls.Add(this.label2);
            this.pnlchecout.Controls.Add(this.label1);
            this.pnlchecout.Location = new System.Drawing.Point(19, 92);
            this.pnlchecout.Name = "pnlchecout";
            this.pnlchecout.Size = new System.Drawing.Size(467, 225);
            this.pnlchecout.TabIndex = 67;
            this.pnlchecout.Visible = false;
            // 
            // cboFolioCheckout
            // 
            this.cboFolioCheckout.FormattingEnabled = true;
            this.cboFolioCheckout.Location = new System.Drawing.Point(157, 161);
            this.cboFolioCheckout.Name = "cboFolioCheckout";
            this.cboFolioCheckout.Size = new System.Drawing.Size(174, 25);
            this.cboFolioCheckout.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "Folio : ";
            // 
            // btnbillhelp
            // 
            this.btnbillhelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnbillhelp.ForeColor = System.Drawing.Color.Black;
            this.btnbillhelp.Location = new System.Drawing.Point(332, 34);
            this.btnbillhelp.Name = "btnbillhelp";
            this.btnbillhelp.Size = new System.Drawing.Size(32, 27);
            this.btnbillhelp.TabIndex = 7;
            this.btnbillhelp.Text = "...";
            this.btnbillhelp.UseVisualStyleBackColor = false;
            this.btnbillhelp.Click += new System.EventHandler(this.btnbillhelp_Click);
            // 
            // txtGuestNameCO
            // 
            this.txtGuestNameCO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestNameCO.Enabled = false;
            this.txtGuestNameCO.Location = new System.Drawing.Point(157, 119);
            this.txtGuestNameCO.Name = "txtGuestNameCO";
            this.txtGuestNameCO.Size = new System.Drawing.Size(281, 25);
            this.txtGuestNameCO.TabIndex = 5;
            // 
            // txtRegNoCO
            // 
            this.txtRegNoCO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegNoCO.Enabled = false;
            this.txtRegNoCO.Location = new System.Drawing.Point(157, 77);
            this.txtRegNoCO.Name = "txtRegNoCO";
            this.txtRegNoCO.Size = new System.Drawing.Size(174, 25);
            this.txtRegNoCO.TabIndex = 4;
            // 
            // txtBillNoCO
            // 
            this.txtBillNoCO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNoCO.Enabled = false;
            this.txtBillNoCO.Location = new System.Drawing.Point(157, 35);
            this.txtBillNoCO.Name = "txtBillNoCO";
            this.txtBillNoCO.Size = new System.Drawing.Size(174, 25);
            this.txtBillNoCO.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Guest Name : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Reg No.: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bill No.: ";
            // 
            // frmUpdateFolio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 424);
            this.Controls.Add(this.pnlchecout);
            this.Controls.Add(this.pnlcheckin);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlbtn);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUpdateFolio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Folio";
            this.Load += new System.EventHandler(this.frmUpdateFolio_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmUpdateFolio_Paint);
            this.pnlbtn.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlcheckin.ResumeLayout(false);
            this.pnlcheckin.PerformLayout();
            this.pnlchecout.ResumeLayout(false);
            this.pnlchecout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlbtn;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton optcheckin;
        private System.Windows.Forms.Panel pnlcheckin;
        private System.Windows.Forms.Panel pnlchecout;
        private System.Windows.Forms.TextBox txtGuestNameCO;
        private System.Windows.Forms.TextBox txtRegNoCO;
        private System.Windows.Forms.TextBox txtBillNoCO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFolioCheckout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnbillhelp;
        private System.Windows.Forms.ComboBox CboFolioCI;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGuestNameCI;
        private System.Windows.Forms.TextBox txtRegNoCI;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label8;
    }
}
