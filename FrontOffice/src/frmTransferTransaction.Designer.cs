namespace FrontOffice
{
    partial class frmTransferTransaction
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
            this.optTransaction = new System.Windows.Forms.RadioButton();
            this.optReceipt = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFromRoom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFromRegNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboToRoom = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtToRegNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParticulars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // optTransaction
            // 
            this.optTransaction.AutoSize = true;
            this.optTransaction.BackColor = System.Drawing.Color.Transparent;
            this.optTransaction.Location = new System.Drawing.Point(20, 15);
            this.optTransaction.Name = "optTransaction";
            this.optTransaction.Size = new System.Drawing.Size(120, 20);
            this.optTransaction.TabIndex = 0;
            this.optTransaction.Text = "Transaction";
            this.optTransaction.Checked = true;
            this.optTransaction.CheckedChanged += new System.EventHandler(this.optTransaction_CheckedChanged);
            // 
            // optReceipt
            // 
            this.optReceipt.AutoSize = true;
            this.optReceipt.BackColor = System.Drawing.Color.Transparent;
            this.optReceipt.Location = new System.Drawing.Point(160, 15);
            this.optReceipt.Name = "optReceipt";
            this.optReceipt.Size = new System.Drawing.Size(120, 20);
            this.optReceipt.TabIndex = 1;
            this.optReceipt.Text = "Receipt";
            this.optReceipt.CheckedChanged += new System.EventHandler(this.optTransaction_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "From Room";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboFromRoom
            // 
            this.cboFromRoom.FormattingEnabled = true;
            this.cboFromRoom.Location = new System.Drawing.Point(130, 50);
            this.cboFromRoom.Name = "cboFromRoom";
            this.cboFromRoom.Size = new System.Drawing.Size(150, 24);
            this.cboFromRoom.TabIndex = 3;
            this.cboFromRoom.SelectedIndexChanged += new System.EventHandler(this.cboFromRoom_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(320, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Reg. No";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtFromRegNo
            // 
            this.txtFromRegNo.Location = new System.Drawing.Point(430, 50);
            this.txtFromRegNo.Name = "txtFromRegNo";
            this.txtFromRegNo.Size = new System.Drawing.Size(150, 22);
            this.txtFromRegNo.TabIndex = 5;
            this.txtFromRegNo.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 313);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "To Room";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboToRoom
            // 
            this.cboToRoom.FormattingEnabled = true;
            this.cboToRoom.Location = new System.Drawing.Point(130, 310);
            this.cboToRoom.Name = "cboToRoom";
            this.cboToRoom.Size = new System.Drawing.Size(150, 24);
            this.cboToRoom.TabIndex = 7;
            this.cboToRoom.SelectedIndexChanged += new System.EventHandler(this.cboToRoom_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 313);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "Reg. No";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtToRegNo
            // 
            this.txtToRegNo.Location = new System.Drawing.Point(430, 310);
            this.txtToRegNo.Name = "txtToRegNo";
            this.txtToRegNo.Size = new System.Drawing.Size(150, 22);
            this.txtToRegNo.TabIndex = 9;
            this.txtToRegNo.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 348);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "Remark";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(130, 345);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(450, 22);
            this.txtRemark.TabIndex = 11;
            this.txtRemark.MaxLength = 200;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colRefNo,
            this.colType,
            this.colDate,
            this.colParticulars,
            this.colAmount});
            this.grd.Location = new System.Drawing.Point(20, 85);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.Size = new System.Drawing.Size(600, 210);
            this.grd.TabIndex = 12;
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "Select";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 50;
            // 
            // colRefNo
            // 
            this.colRefNo.HeaderText = "Ref No";
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.Width = 80;
            this.colRefNo.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Width = 50;
            this.colType.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Width = 90;
            this.colDate.ReadOnly = true;
            // 
            // colParticulars
            // 
            this.colParticulars.HeaderText = "Particulars";
            this.colParticulars.Name = "colParticulars";
            this.colParticulars.Width = 200;
            this.colParticulars.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 110;
            this.colAmount.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(130, 400);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 52);
            this.panel1.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(124, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(112, 36);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(242, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "C&lose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTransferTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtToRegNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboToRoom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFromRegNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboFromRoom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.optReceipt);
            this.Controls.Add(this.optTransaction);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Transaction/Receipt";
            this.Load += new System.EventHandler(this.frmTransferTransaction_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTransferTransaction_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton optTransaction;
        private System.Windows.Forms.RadioButton optReceipt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFromRoom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFromRegNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboToRoom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtToRegNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParticulars;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
