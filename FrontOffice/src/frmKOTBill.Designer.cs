namespace FrontOffice
{
    partial class frmKOTBill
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
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTable = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSteward = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPax = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGuestID = new System.Windows.Forms.TextBox();
            this.lblGuestName = new System.Windows.Forms.Label();
            this.grd = new System.Windows.Forms.DataGridView();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.txtsubtotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDiscPer = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTaxes = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnclear = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Text = "Date";
            this.label1.Name = "label1";
            // 
            // dtpdate
            // 
            this.dtpdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdate.Enabled = false;
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.Location = new System.Drawing.Point(110, 16);
            this.dtpdate.Size = new System.Drawing.Size(120, 22);
            this.dtpdate.Name = "dtpdate";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(250, 20);
            this.label2.Text = "Table/Room";
            this.label2.Name = "label2";
            // 
            // cboTable
            // 
            this.cboTable.Location = new System.Drawing.Point(340, 16);
            this.cboTable.Size = new System.Drawing.Size(150, 24);
            this.cboTable.Name = "cboTable";
            this.cboTable.SelectedIndexChanged += new System.EventHandler(this.cboTable_SelectedIndexChanged);
            this.cboTable.Leave += new System.EventHandler(this.cboTable_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 52);
            this.label3.Text = "Steward";
            this.label3.Name = "label3";
            // 
            // cboSteward
            // 
            this.cboSteward.Location = new System.Drawing.Point(110, 48);
            this.cboSteward.Size = new System.Drawing.Size(120, 22);
            this.cboSteward.ReadOnly = true;
            this.cboSteward.Name = "cboSteward";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(250, 52);
            this.label4.Text = "Pax";
            this.label4.Name = "label4";
            // 
            // txtPax
            // 
            this.txtPax.Location = new System.Drawing.Point(340, 48);
            this.txtPax.Size = new System.Drawing.Size(60, 22);
            this.txtPax.ReadOnly = true;
            this.txtPax.Name = "txtPax";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(420, 52);
            this.label5.Text = "Guest";
            this.label5.Name = "label5";
            // 
            // txtGuestID
            // 
            this.txtGuestID.Location = new System.Drawing.Point(470, 48);
            this.txtGuestID.Size = new System.Drawing.Size(60, 22);
            this.txtGuestID.ReadOnly = true;
            this.txtGuestID.Name = "txtGuestID";
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = true;
            this.lblGuestName.BackColor = System.Drawing.Color.Transparent;
            this.lblGuestName.Location = new System.Drawing.Point(540, 52);
            this.lblGuestName.Text = "";
            this.lblGuestName.Name = "lblGuestName";
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(20, 84);
            this.grd.ReadOnly = true;
            this.grd.RowHeadersVisible = false;
            this.grd.Size = new System.Drawing.Size(680, 220);
            this.grd.Name = "grd";
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder,
            this.colSNo,
            this.colItem,
            this.colQty,
            this.colRate,
            this.colAmount,
            this.colDisc,
            this.colTax});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(20, 320);
            this.label6.Text = "Sub Total";
            this.label6.Name = "label6";
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.Location = new System.Drawing.Point(110, 316);
            this.txtsubtotal.Size = new System.Drawing.Size(100, 22);
            this.txtsubtotal.ReadOnly = true;
            this.txtsubtotal.Name = "txtsubtotal";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(230, 320);
            this.label7.Text = "Disc %";
            this.label7.Name = "label7";
            // 
            // txtDiscPer
            // 
            this.txtDiscPer.Location = new System.Drawing.Point(300, 316);
            this.txtDiscPer.Size = new System.Drawing.Size(60, 22);
            this.txtDiscPer.Name = "txtDiscPer";
            this.txtDiscPer.TextChanged += new System.EventHandler(this.txtDiscPer_TextChanged);
            this.txtDiscPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscPer_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(380, 320);
            this.label8.Text = "Discount";
            this.label8.Name = "label8";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(450, 316);
            this.txtDiscount.Size = new System.Drawing.Size(100, 22);
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Name = "txtDiscount";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(20, 352);
            this.label9.Text = "Taxes";
            this.label9.Name = "label9";
            // 
            // txtTaxes
            // 
            this.txtTaxes.Location = new System.Drawing.Point(110, 348);
            this.txtTaxes.Size = new System.Drawing.Size(100, 22);
            this.txtTaxes.ReadOnly = true;
            this.txtTaxes.Name = "txtTaxes";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(230, 352);
            this.label10.Text = "Round Off";
            this.label10.Name = "label10";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(300, 348);
            this.txtRoundOff.Size = new System.Drawing.Size(60, 22);
            this.txtRoundOff.ReadOnly = true;
            this.txtRoundOff.Name = "txtRoundOff";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(380, 352);
            this.label11.Text = "Total";
            this.label11.Name = "label11";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(450, 348);
            this.txtTotal.Size = new System.Drawing.Size(100, 22);
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Name = "txtTotal";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(20, 384);
            this.label12.Text = "Remark";
            this.label12.Name = "label12";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(110, 380);
            this.txtRemark.Size = new System.Drawing.Size(440, 22);
            this.txtRemark.Name = "txtRemark";
            // 
            // btnsave
            // 
            this.btnsave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnsave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsave.Location = new System.Drawing.Point(240, 420);
            this.btnsave.Size = new System.Drawing.Size(110, 34);
            this.btnsave.Text = "&Save && Print";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Name = "btnsave";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclear
            // 
            this.btnclear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclear.Location = new System.Drawing.Point(360, 420);
            this.btnclear.Size = new System.Drawing.Size(110, 34);
            this.btnclear.Text = "C&lear";
            this.btnclear.UseVisualStyleBackColor = false;
            this.btnclear.Name = "btnclear";
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.Location = new System.Drawing.Point(480, 420);
            this.btnclose.Size = new System.Drawing.Size(110, 34);
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Name = "btnclose";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // colOrder
            // 
            this.colOrder.HeaderText = "KOT No";
            this.colOrder.Name = "colOrder";
            this.colOrder.Width = 70;
            // 
            // colSNo
            // 
            this.colSNo.HeaderText = "S.No";
            this.colSNo.Name = "colSNo";
            this.colSNo.Width = 50;
            // 
            // colItem
            // 
            this.colItem.HeaderText = "Item Name";
            this.colItem.Name = "colItem";
            this.colItem.Width = 230;
            // 
            // colQty
            // 
            this.colQty.HeaderText = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Width = 60;
            // 
            // colRate
            // 
            this.colRate.HeaderText = "Rate";
            this.colRate.Name = "colRate";
            this.colRate.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 90;
            // 
            // colDisc
            // 
            this.colDisc.HeaderText = "Disc %";
            this.colDisc.Name = "colDisc";
            this.colDisc.Width = 60;
            // 
            // colTax
            // 
            this.colTax.HeaderText = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.Width = 30;
            // 
            // frmKOTBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSteward);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPax);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtGuestID);
            this.Controls.Add(this.lblGuestName);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtsubtotal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDiscPer);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTaxes);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtRoundOff);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKOTBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill Generate";
            this.Load += new System.EventHandler(this.frmKOTBill_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmKOTBill_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpdate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cboSteward;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGuestID;
        private System.Windows.Forms.Label lblGuestName;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtsubtotal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDiscPer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTaxes;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnclear;
        private System.Windows.Forms.Button btnclose;
    }
}
