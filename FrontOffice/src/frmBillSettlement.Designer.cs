namespace FrontOffice
{
    partial class frmBillSettlement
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
            this.cboBillNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBillDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBillAmount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReceived = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpsett = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cboPayMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.grdrec = new System.Windows.Forms.DataGridView();
            this.RecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdrec)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bill No";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboBillNo
            // 
            this.cboBillNo.Location = new System.Drawing.Point(140, 17);
            this.cboBillNo.Name = "cboBillNo";
            this.cboBillNo.Size = new System.Drawing.Size(150, 24);
            this.cboBillNo.TabIndex = 1;
            this.cboBillNo.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(320, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bill Date";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtBillDate
            // 
            this.txtBillDate.Location = new System.Drawing.Point(420, 17);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Size = new System.Drawing.Size(150, 22);
            this.txtBillDate.TabIndex = 3;
            this.txtBillDate.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Reg. No";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(140, 52);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(150, 22);
            this.txtRegNo.TabIndex = 5;
            this.txtRegNo.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Guest Name";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(420, 52);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(150, 22);
            this.txtGuestName.TabIndex = 7;
            this.txtGuestName.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Bill Amount";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.Location = new System.Drawing.Point(140, 87);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Size = new System.Drawing.Size(150, 22);
            this.txtBillAmount.TabIndex = 9;
            this.txtBillAmount.ReadOnly = true;
            this.txtBillAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(320, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Received";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtReceived
            // 
            this.txtReceived.Location = new System.Drawing.Point(420, 87);
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.Size = new System.Drawing.Size(150, 22);
            this.txtReceived.TabIndex = 11;
            this.txtReceived.ReadOnly = true;
            this.txtReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Balance";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(140, 122);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(150, 22);
            this.txtBalance.TabIndex = 13;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(320, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "Date";
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpsett
            // 
            this.dtpsett.Location = new System.Drawing.Point(420, 122);
            this.dtpsett.Name = "dtpsett";
            this.dtpsett.Size = new System.Drawing.Size(150, 22);
            this.dtpsett.TabIndex = 15;
            this.dtpsett.CustomFormat = "dd/MM/yyyy";
            this.dtpsett.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "Payment Mode";
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboPayMode
            // 
            this.cboPayMode.Location = new System.Drawing.Point(140, 157);
            this.cboPayMode.Name = "cboPayMode";
            this.cboPayMode.Size = new System.Drawing.Size(150, 24);
            this.cboPayMode.TabIndex = 17;
            this.cboPayMode.FormattingEnabled = true;
            this.cboPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(320, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.TabIndex = 18;
            this.label10.Text = "Amount";
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(420, 157);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 22);
            this.txtAmount.TabIndex = 19;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(20, 195);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.TabIndex = 20;
            this.label11.Text = "Remark";
            this.label11.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(140, 192);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(430, 22);
            this.txtRemark.TabIndex = 21;
            // 
            // grdrec
            // 
            this.grdrec.AllowUserToAddRows = false;
            this.grdrec.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.grdrec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RecDate,
            this.RefNo,
            this.Mode,
            this.Amount});
            this.grdrec.Location = new System.Drawing.Point(20, 230);
            this.grdrec.Name = "grdrec";
            this.grdrec.Size = new System.Drawing.Size(550, 130);
            this.grdrec.TabIndex = 22;
            this.grdrec.ReadOnly = true;
            this.grdrec.RowHeadersWidth = 25;
            // 
            // RecDate
            // 
            this.RecDate.HeaderText = "Date";
            this.RecDate.Name = "RecDate";
            this.RecDate.Width = 100;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "Ref No";
            this.RefNo.Name = "RefNo";
            this.RefNo.Width = 90;
            // 
            // Mode
            // 
            this.Mode.HeaderText = "Mode";
            this.Mode.Name = "Mode";
            this.Mode.Width = 180;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 120;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(109, 370);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 52);
            this.panel1.TabIndex = 23;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(126, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 40);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "C&lear";
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(248, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmBillSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 435);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grdrec);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboPayMode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtpsett);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtReceived);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtBillAmount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRegNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBillDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboBillNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBillSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Settlement";
            this.cboBillNo.SelectedIndexChanged += new System.EventHandler(this.cboBillNo_SelectedIndexChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Load += new System.EventHandler(this.frmBillSettlement_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBillSettlement_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdrec)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBillDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRegNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBillAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtReceived;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpsett;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboPayMode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.DataGridView grdrec;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
