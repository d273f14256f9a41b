namespace FrontOffice
{
    partial class frmReceiptPayment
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboRecFrom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboRoomNoRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRecRefNo = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbopaymentto = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboRoomPay = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPayRefNo = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(576, 226);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(568, 197);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Receipt";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(568, 197);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paidout";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cboRecFrom);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cboRoomNoRec);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtRecRefNo);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(556, 185);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Received From";
            // 
            // cboRecFrom
            // 
            this.cboRecFrom.FormattingEnabled = true;
            this.cboRecFrom.Location = new System.Drawing.Point(130, 10);
            this.cboRecFrom.Name = "cboRecFrom";
            this.cboRecFrom.Size = new System.Drawing.Size(200, 24);
            this.cboRecFrom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Room No";
            // 
            // cboRoomNoRec
            // 
            this.cboRoomNoRec.FormattingEnabled = true;
            this.cboRoomNoRec.Location = new System.Drawing.Point(130, 45);
            this.cboRoomNoRec.Name = "cboRoomNoRec";
            this.cboRoomNoRec.Size = new System.Drawing.Size(200, 24);
            this.cboRoomNoRec.TabIndex = 3;
            this.cboRoomNoRec.SelectedIndexChanged += new System.EventHandler(this.cboRoomNoRec_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ref No";
            // 
            // txtRecRefNo
            // 
            this.txtRecRefNo.Location = new System.Drawing.Point(130, 80);
            this.txtRecRefNo.Name = "txtRecRefNo";
            this.txtRecRefNo.Size = new System.Drawing.Size(200, 22);
            this.txtRecRefNo.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbopaymentto);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboRoomPay);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPayRefNo);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(556, 185);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Payment To";
            // 
            // cbopaymentto
            // 
            this.cbopaymentto.FormattingEnabled = true;
            this.cbopaymentto.Location = new System.Drawing.Point(130, 10);
            this.cbopaymentto.Name = "cbopaymentto";
            this.cbopaymentto.Size = new System.Drawing.Size(200, 24);
            this.cbopaymentto.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Room No";
            // 
            // cboRoomPay
            // 
            this.cboRoomPay.FormattingEnabled = true;
            this.cboRoomPay.Location = new System.Drawing.Point(130, 45);
            this.cboRoomPay.Name = "cboRoomPay";
            this.cboRoomPay.Size = new System.Drawing.Size(200, 24);
            this.cboRoomPay.TabIndex = 3;
            this.cboRoomPay.SelectedIndexChanged += new System.EventHandler(this.cboRoomPay_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "Ref No";
            // 
            // txtPayRefNo
            // 
            this.txtPayRefNo.Location = new System.Drawing.Point(130, 80);
            this.txtPayRefNo.Name = "txtPayRefNo";
            this.txtPayRefNo.Size = new System.Drawing.Size(200, 22);
            this.txtPayRefNo.TabIndex = 5;
            // 
            // frmReceiptPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 250);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt Entry";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cboRecFrom;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cboRoomNoRec;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtRecRefNo;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cbopaymentto;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox cboRoomPay;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtPayRefNo;
    }
}
