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
            this.label4 = new System.Windows.Forms.Label();
            this.txtRecRegNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRecGuestName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpRec = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.cboRecPayMode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRecAmount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRecRemark = new System.Windows.Forms.TextBox();
            this.btnRecSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cbopaymentto = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboRoomPay = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPayRefNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPayRegNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPayGuestName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpPay = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.cboPayPayMode = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPayAmount = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPayRemark = new System.Windows.Forms.TextBox();
            this.btnPaySave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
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
            this.tabControl1.Size = new System.Drawing.Size(576, 290);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(568, 261);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Receipt";
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(568, 261);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paidout";
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cboRecFrom);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cboRoomNoRec);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtRecRefNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtRecRegNo);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtRecGuestName);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dtpRec);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.cboRecPayMode);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtRecAmount);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtRecRemark);
            this.panel2.Controls.Add(this.btnRecSave);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(556, 245);
            this.panel2.TabIndex = 0;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Received From";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRecFrom
            // 
            this.cboRecFrom.Location = new System.Drawing.Point(130, 10);
            this.cboRecFrom.Name = "cboRecFrom";
            this.cboRecFrom.Size = new System.Drawing.Size(200, 24);
            this.cboRecFrom.TabIndex = 1;
            this.cboRecFrom.FormattingEnabled = true;
            this.cboRecFrom.Items.AddRange(new object[] {
            "Inhouse Guest"});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Room No";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRoomNoRec
            // 
            this.cboRoomNoRec.Location = new System.Drawing.Point(130, 45);
            this.cboRoomNoRec.Name = "cboRoomNoRec";
            this.cboRoomNoRec.Size = new System.Drawing.Size(200, 24);
            this.cboRoomNoRec.TabIndex = 3;
            this.cboRoomNoRec.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(350, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ref No";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRecRefNo
            // 
            this.txtRecRefNo.Location = new System.Drawing.Point(430, 10);
            this.txtRecRefNo.Name = "txtRecRefNo";
            this.txtRecRefNo.Size = new System.Drawing.Size(110, 22);
            this.txtRecRefNo.TabIndex = 5;
            this.txtRecRefNo.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Reg. No";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRecRegNo
            // 
            this.txtRecRegNo.Location = new System.Drawing.Point(430, 45);
            this.txtRecRegNo.Name = "txtRecRegNo";
            this.txtRecRegNo.Size = new System.Drawing.Size(110, 22);
            this.txtRecRegNo.TabIndex = 7;
            this.txtRecRegNo.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Guest Name";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRecGuestName
            // 
            this.txtRecGuestName.Location = new System.Drawing.Point(130, 80);
            this.txtRecGuestName.Name = "txtRecGuestName";
            this.txtRecGuestName.Size = new System.Drawing.Size(410, 22);
            this.txtRecGuestName.TabIndex = 9;
            this.txtRecGuestName.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Date";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpRec
            // 
            this.dtpRec.Location = new System.Drawing.Point(130, 115);
            this.dtpRec.Name = "dtpRec";
            this.dtpRec.Size = new System.Drawing.Size(130, 22);
            this.dtpRec.TabIndex = 11;
            this.dtpRec.CustomFormat = "dd/MM/yyyy";
            this.dtpRec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(280, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Payment Mode";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRecPayMode
            // 
            this.cboRecPayMode.Location = new System.Drawing.Point(390, 115);
            this.cboRecPayMode.Name = "cboRecPayMode";
            this.cboRecPayMode.Size = new System.Drawing.Size(150, 24);
            this.cboRecPayMode.TabIndex = 13;
            this.cboRecPayMode.FormattingEnabled = true;
            this.cboRecPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "Amount";
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRecAmount
            // 
            this.txtRecAmount.Location = new System.Drawing.Point(130, 150);
            this.txtRecAmount.Name = "txtRecAmount";
            this.txtRecAmount.Size = new System.Drawing.Size(130, 22);
            this.txtRecAmount.TabIndex = 15;
            this.txtRecAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(280, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "Remark";
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRecRemark
            // 
            this.txtRecRemark.Location = new System.Drawing.Point(390, 150);
            this.txtRecRemark.Name = "txtRecRemark";
            this.txtRecRemark.Size = new System.Drawing.Size(150, 22);
            this.txtRecRemark.TabIndex = 17;
            // 
            // btnRecSave
            // 
            this.btnRecSave.Location = new System.Drawing.Point(215, 185);
            this.btnRecSave.Name = "btnRecSave";
            this.btnRecSave.Size = new System.Drawing.Size(110, 40);
            this.btnRecSave.TabIndex = 18;
            this.btnRecSave.Text = "&Save";
            this.btnRecSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRecSave.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cbopaymentto);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cboRoomPay);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtPayRefNo);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtPayRegNo);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtPayGuestName);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.dtpPay);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.cboPayPayMode);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtPayAmount);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtPayRemark);
            this.panel1.Controls.Add(this.btnPaySave);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(556, 245);
            this.panel1.TabIndex = 0;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "Payment To";
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // 
            // cbopaymentto
            // 
            this.cbopaymentto.Location = new System.Drawing.Point(130, 10);
            this.cbopaymentto.Name = "cbopaymentto";
            this.cbopaymentto.Size = new System.Drawing.Size(200, 24);
            this.cbopaymentto.TabIndex = 1;
            this.cbopaymentto.FormattingEnabled = true;
            this.cbopaymentto.Items.AddRange(new object[] {
            "Inhouse Guest"});
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "Room No";
            this.label11.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRoomPay
            // 
            this.cboRoomPay.Location = new System.Drawing.Point(130, 45);
            this.cboRoomPay.Name = "cboRoomPay";
            this.cboRoomPay.Size = new System.Drawing.Size(200, 24);
            this.cboRoomPay.TabIndex = 3;
            this.cboRoomPay.FormattingEnabled = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(350, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.TabIndex = 4;
            this.label12.Text = "Ref No";
            this.label12.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPayRefNo
            // 
            this.txtPayRefNo.Location = new System.Drawing.Point(430, 10);
            this.txtPayRefNo.Name = "txtPayRefNo";
            this.txtPayRefNo.Size = new System.Drawing.Size(110, 22);
            this.txtPayRefNo.TabIndex = 5;
            this.txtPayRefNo.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(350, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.TabIndex = 6;
            this.label13.Text = "Reg. No";
            this.label13.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPayRegNo
            // 
            this.txtPayRegNo.Location = new System.Drawing.Point(430, 45);
            this.txtPayRegNo.Name = "txtPayRegNo";
            this.txtPayRegNo.Size = new System.Drawing.Size(110, 22);
            this.txtPayRegNo.TabIndex = 7;
            this.txtPayRegNo.ReadOnly = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 20);
            this.label14.TabIndex = 8;
            this.label14.Text = "Guest Name";
            this.label14.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPayGuestName
            // 
            this.txtPayGuestName.Location = new System.Drawing.Point(130, 80);
            this.txtPayGuestName.Name = "txtPayGuestName";
            this.txtPayGuestName.Size = new System.Drawing.Size(410, 22);
            this.txtPayGuestName.TabIndex = 9;
            this.txtPayGuestName.ReadOnly = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 20);
            this.label15.TabIndex = 10;
            this.label15.Text = "Date";
            this.label15.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpPay
            // 
            this.dtpPay.Location = new System.Drawing.Point(130, 115);
            this.dtpPay.Name = "dtpPay";
            this.dtpPay.Size = new System.Drawing.Size(130, 22);
            this.dtpPay.TabIndex = 11;
            this.dtpPay.CustomFormat = "dd/MM/yyyy";
            this.dtpPay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(280, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.TabIndex = 12;
            this.label16.Text = "Payment Mode";
            this.label16.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboPayPayMode
            // 
            this.cboPayPayMode.Location = new System.Drawing.Point(390, 115);
            this.cboPayPayMode.Name = "cboPayPayMode";
            this.cboPayPayMode.Size = new System.Drawing.Size(150, 24);
            this.cboPayPayMode.TabIndex = 13;
            this.cboPayPayMode.FormattingEnabled = true;
            this.cboPayPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 20);
            this.label17.TabIndex = 14;
            this.label17.Text = "Amount";
            this.label17.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.Location = new System.Drawing.Point(130, 150);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Size = new System.Drawing.Size(130, 22);
            this.txtPayAmount.TabIndex = 15;
            this.txtPayAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(280, 153);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 20);
            this.label18.TabIndex = 16;
            this.label18.Text = "Remark";
            this.label18.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPayRemark
            // 
            this.txtPayRemark.Location = new System.Drawing.Point(390, 150);
            this.txtPayRemark.Name = "txtPayRemark";
            this.txtPayRemark.Size = new System.Drawing.Size(150, 22);
            this.txtPayRemark.TabIndex = 17;
            // 
            // btnPaySave
            // 
            this.btnPaySave.Location = new System.Drawing.Point(215, 185);
            this.btnPaySave.Name = "btnPaySave";
            this.btnPaySave.Size = new System.Drawing.Size(110, 40);
            this.btnPaySave.TabIndex = 18;
            this.btnPaySave.Text = "&Save";
            this.btnPaySave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPaySave.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(245, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmReceiptPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt Entry";
            this.cboRoomNoRec.SelectedIndexChanged += new System.EventHandler(this.cboRoomNoRec_SelectedIndexChanged);
            this.cboRoomPay.SelectedIndexChanged += new System.EventHandler(this.cboRoomPay_SelectedIndexChanged);
            this.btnRecSave.Click += new System.EventHandler(this.btnRecSave_Click);
            this.btnPaySave.Click += new System.EventHandler(this.btnPaySave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Load += new System.EventHandler(this.frmReceiptPayment_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmReceiptPayment_Paint);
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRecRegNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRecGuestName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpRec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboRecPayMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRecAmount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRecRemark;
        private System.Windows.Forms.Button btnRecSave;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox cbopaymentto;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox cboRoomPay;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtPayRefNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPayRegNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPayGuestName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dtpPay;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboPayPayMode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPayAmount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtPayRemark;
        private System.Windows.Forms.Button btnPaySave;
        private System.Windows.Forms.Button btnClose;
    }
}
