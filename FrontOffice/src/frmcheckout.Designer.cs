namespace FrontOffice
{
    partial class frmcheckout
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
            this.cboRoomNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtArrivalDate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRooms = new System.Windows.Forms.TextBox();
            this.grdtransaction = new System.Windows.Forms.DataGridView();
            this.dtDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Particulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdtax = new System.Windows.Forms.DataGridView();
            this.TaxName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdrec = new System.Windows.Forms.DataGridView();
            this.RecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTaxes = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReceipt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboPayMode = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSettAmount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCheckout = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdtransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdrec)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Room No";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.Location = new System.Drawing.Point(100, 12);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(120, 24);
            this.cboRoomNo.TabIndex = 1;
            this.cboRoomNo.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(240, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Reg. No";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(315, 12);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(110, 22);
            this.txtRegNo.TabIndex = 3;
            this.txtRegNo.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(440, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Guest Name";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(530, 12);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(300, 22);
            this.txtGuestName.TabIndex = 5;
            this.txtGuestName.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Arrival";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtArrivalDate
            // 
            this.txtArrivalDate.Location = new System.Drawing.Point(100, 45);
            this.txtArrivalDate.Name = "txtArrivalDate";
            this.txtArrivalDate.Size = new System.Drawing.Size(120, 22);
            this.txtArrivalDate.TabIndex = 7;
            this.txtArrivalDate.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(240, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Rooms";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRooms
            // 
            this.txtRooms.Location = new System.Drawing.Point(315, 45);
            this.txtRooms.Name = "txtRooms";
            this.txtRooms.Size = new System.Drawing.Size(515, 22);
            this.txtRooms.TabIndex = 9;
            this.txtRooms.ReadOnly = true;
            // 
            // grdtransaction
            // 
            this.grdtransaction.AllowUserToAddRows = false;
            this.grdtransaction.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.grdtransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtDate,
            this.RefNo,
            this.Particulars,
            this.RoomNo,
            this.Amount,
            this.Discount,
            this.Taxes,
            this.Total});
            this.grdtransaction.Location = new System.Drawing.Point(15, 80);
            this.grdtransaction.Name = "grdtransaction";
            this.grdtransaction.Size = new System.Drawing.Size(815, 250);
            this.grdtransaction.TabIndex = 10;
            this.grdtransaction.ReadOnly = true;
            this.grdtransaction.RowHeadersWidth = 25;
            // 
            // dtDate
            // 
            this.dtDate.HeaderText = "Date";
            this.dtDate.Name = "dtDate";
            this.dtDate.Width = 85;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "Ref No";
            this.RefNo.Name = "RefNo";
            this.RefNo.Width = 70;
            // 
            // Particulars
            // 
            this.Particulars.HeaderText = "Particulars";
            this.Particulars.Name = "Particulars";
            this.Particulars.Width = 180;
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.Width = 60;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 95;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Width = 85;
            // 
            // Taxes
            // 
            this.Taxes.HeaderText = "Taxes";
            this.Taxes.Name = "Taxes";
            this.Taxes.Width = 85;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 95;
            // 
            // grdtax
            // 
            this.grdtax.AllowUserToAddRows = false;
            this.grdtax.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.grdtax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaxName,
            this.Taxable,
            this.TaxAmount});
            this.grdtax.Location = new System.Drawing.Point(15, 340);
            this.grdtax.Name = "grdtax";
            this.grdtax.Size = new System.Drawing.Size(330, 150);
            this.grdtax.TabIndex = 11;
            this.grdtax.ReadOnly = true;
            this.grdtax.RowHeadersWidth = 25;
            // 
            // TaxName
            // 
            this.TaxName.HeaderText = "Tax";
            this.TaxName.Name = "TaxName";
            this.TaxName.Width = 110;
            // 
            // Taxable
            // 
            this.Taxable.HeaderText = "Taxable";
            this.Taxable.Name = "Taxable";
            this.Taxable.Width = 90;
            // 
            // TaxAmount
            // 
            this.TaxAmount.HeaderText = "Amount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.Width = 90;
            // 
            // grdrec
            // 
            this.grdrec.AllowUserToAddRows = false;
            this.grdrec.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.grdrec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RecDate,
            this.RecRefNo,
            this.Mode,
            this.RecAmount,
            this.Remark});
            this.grdrec.Location = new System.Drawing.Point(355, 340);
            this.grdrec.Name = "grdrec";
            this.grdrec.Size = new System.Drawing.Size(475, 150);
            this.grdrec.TabIndex = 12;
            this.grdrec.ReadOnly = true;
            this.grdrec.RowHeadersWidth = 25;
            // 
            // RecDate
            // 
            this.RecDate.HeaderText = "Date";
            this.RecDate.Name = "RecDate";
            this.RecDate.Width = 85;
            // 
            // RecRefNo
            // 
            this.RecRefNo.HeaderText = "Ref No";
            this.RecRefNo.Name = "RecRefNo";
            this.RecRefNo.Width = 65;
            // 
            // Mode
            // 
            this.Mode.HeaderText = "Mode";
            this.Mode.Name = "Mode";
            this.Mode.Width = 100;
            // 
            // RecAmount
            // 
            this.RecAmount.HeaderText = "Amount";
            this.RecAmount.Name = "RecAmount";
            this.RecAmount.Width = 90;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Width = 100;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(845, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 13;
            this.label6.Text = "Charges";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(940, 82);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(110, 22);
            this.txtAmount.TabIndex = 14;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(845, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 15;
            this.label7.Text = "Discount";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(940, 114);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(110, 22);
            this.txtDiscount.TabIndex = 16;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(845, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.TabIndex = 17;
            this.label8.Text = "Taxes";
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtTaxes
            // 
            this.txtTaxes.Location = new System.Drawing.Point(940, 146);
            this.txtTaxes.Name = "txtTaxes";
            this.txtTaxes.Size = new System.Drawing.Size(110, 22);
            this.txtTaxes.TabIndex = 18;
            this.txtTaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxes.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(845, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.TabIndex = 19;
            this.label9.Text = "Bill Amount";
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(940, 178);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(110, 22);
            this.txtTotal.TabIndex = 20;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(845, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.TabIndex = 21;
            this.label10.Text = "Advance";
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtReceipt
            // 
            this.txtReceipt.Location = new System.Drawing.Point(940, 210);
            this.txtReceipt.Name = "txtReceipt";
            this.txtReceipt.Size = new System.Drawing.Size(110, 22);
            this.txtReceipt.TabIndex = 22;
            this.txtReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceipt.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(845, 245);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.TabIndex = 23;
            this.label11.Text = "Balance";
            this.label11.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(940, 242);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(110, 22);
            this.txtBalance.TabIndex = 24;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(845, 290);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.TabIndex = 25;
            this.label12.Text = "Settlement";
            this.label12.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboPayMode
            // 
            this.cboPayMode.Location = new System.Drawing.Point(940, 287);
            this.cboPayMode.Name = "cboPayMode";
            this.cboPayMode.Size = new System.Drawing.Size(110, 24);
            this.cboPayMode.TabIndex = 26;
            this.cboPayMode.FormattingEnabled = true;
            this.cboPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(845, 322);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.TabIndex = 27;
            this.label13.Text = "Amount";
            this.label13.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtSettAmount
            // 
            this.txtSettAmount.Location = new System.Drawing.Point(940, 319);
            this.txtSettAmount.Name = "txtSettAmount";
            this.txtSettAmount.Size = new System.Drawing.Size(110, 22);
            this.txtSettAmount.TabIndex = 28;
            this.txtSettAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(845, 354);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.TabIndex = 29;
            this.label14.Text = "Remark";
            this.label14.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(940, 351);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(110, 22);
            this.txtRemark.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCheckout);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(300, 500);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 52);
            this.panel1.TabIndex = 31;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // btnCheckout
            // 
            this.btnCheckout.Location = new System.Drawing.Point(4, 4);
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.Size = new System.Drawing.Size(110, 40);
            this.btnCheckout.TabIndex = 0;
            this.btnCheckout.Text = "Check &Out";
            this.btnCheckout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheckout.UseVisualStyleBackColor = true;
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
            // frmcheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 565);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSettAmount);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboPayMode);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtReceipt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTaxes);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grdrec);
            this.Controls.Add(this.grdtax);
            this.Controls.Add(this.grdtransaction);
            this.Controls.Add(this.txtRooms);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtArrivalDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRegNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmcheckout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Out";
            this.cboRoomNo.SelectedIndexChanged += new System.EventHandler(this.cboRoomNo_TextChanged);
            this.cboRoomNo.TextChanged += new System.EventHandler(this.cboRoomNo_TextChanged);
            this.btnCheckout.Click += new System.EventHandler(this.btnCheckout_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Load += new System.EventHandler(this.frmcheckout_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckout_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdtransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdrec)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRegNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtArrivalDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRooms;
        private System.Windows.Forms.DataGridView grdtransaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Particulars;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridView grdtax;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxable;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmount;
        private System.Windows.Forms.DataGridView grdrec;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTaxes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtReceipt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboPayMode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSettAmount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCheckout;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
