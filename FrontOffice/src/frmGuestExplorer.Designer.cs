namespace FrontOffice
{
    partial class frmGuestExplorer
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
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.optName = new System.Windows.Forms.RadioButton();
            this.optPhone = new System.Windows.Forms.RadioButton();
            this.optCompany = new System.Windows.Forms.RadioButton();
            this.btnsearch = new System.Windows.Forms.Button();
            this.grdGuest = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.grdStay = new System.Windows.Forms.DataGridView();
            this.colRegNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArrival = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeparture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStay)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(90, 18);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 22);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // optName
            // 
            this.optName.BackColor = System.Drawing.Color.Transparent;
            this.optName.Checked = true;
            this.optName.Location = new System.Drawing.Point(360, 18);
            this.optName.Size = new System.Drawing.Size(75, 24);
            this.optName.Name = "optName";
            this.optName.TabIndex = 1;
            this.optName.TabStop = true;
            this.optName.Text = "Name";
            this.optName.UseVisualStyleBackColor = false;
            // 
            // optPhone
            // 
            this.optPhone.BackColor = System.Drawing.Color.Transparent;
            this.optPhone.Location = new System.Drawing.Point(445, 18);
            this.optPhone.Size = new System.Drawing.Size(75, 24);
            this.optPhone.Name = "optPhone";
            this.optPhone.TabIndex = 2;
            this.optPhone.Text = "Phone";
            this.optPhone.UseVisualStyleBackColor = false;
            // 
            // optCompany
            // 
            this.optCompany.BackColor = System.Drawing.Color.Transparent;
            this.optCompany.Location = new System.Drawing.Point(530, 18);
            this.optCompany.Size = new System.Drawing.Size(95, 24);
            this.optCompany.Name = "optCompany";
            this.optCompany.TabIndex = 3;
            this.optCompany.Text = "Company";
            this.optCompany.UseVisualStyleBackColor = false;
            // 
            // btnsearch
            // 
            this.btnsearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsearch.Location = new System.Drawing.Point(640, 10);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(122, 40);
            this.btnsearch.TabIndex = 4;
            this.btnsearch.Text = "&Search";
            this.btnsearch.UseVisualStyleBackColor = false;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // grdGuest
            // 
            this.grdGuest.AllowUserToAddRows = false;
            this.grdGuest.AllowUserToDeleteRows = false;
            this.grdGuest.BackgroundColor = System.Drawing.Color.White;
            this.grdGuest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGuest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colPhone,
            this.colCompany});
            this.grdGuest.Location = new System.Drawing.Point(20, 60);
            this.grdGuest.MultiSelect = false;
            this.grdGuest.Name = "grdGuest";
            this.grdGuest.ReadOnly = true;
            this.grdGuest.RowHeadersVisible = false;
            this.grdGuest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGuest.Size = new System.Drawing.Size(742, 170);
            this.grdGuest.TabIndex = 5;
            this.grdGuest.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGuest_CellClick);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            this.colID.Width = 50;
            // 
            // colName
            // 
            this.colName.HeaderText = "Guest Name";
            this.colName.Name = "colName";
            this.colName.Width = 300;
            // 
            // colPhone
            // 
            this.colPhone.HeaderText = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Width = 150;
            // 
            // colCompany
            // 
            this.colCompany.HeaderText = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.Width = 270;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 240);
            this.label2.Name = "label2";
            this.label2.Text = "Stays";
            // 
            // grdStay
            // 
            this.grdStay.AllowUserToAddRows = false;
            this.grdStay.AllowUserToDeleteRows = false;
            this.grdStay.BackgroundColor = System.Drawing.Color.White;
            this.grdStay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRegNo,
            this.colRoomNo,
            this.colArrival,
            this.colDeparture,
            this.colTariff,
            this.colStatus,
            this.colBillNo});
            this.grdStay.Location = new System.Drawing.Point(20, 260);
            this.grdStay.MultiSelect = false;
            this.grdStay.Name = "grdStay";
            this.grdStay.ReadOnly = true;
            this.grdStay.RowHeadersVisible = false;
            this.grdStay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdStay.Size = new System.Drawing.Size(742, 180);
            this.grdStay.TabIndex = 6;
            // 
            // colRegNo
            // 
            this.colRegNo.HeaderText = "Reg. No";
            this.colRegNo.Name = "colRegNo";
            this.colRegNo.Width = 90;
            // 
            // colRoomNo
            // 
            this.colRoomNo.HeaderText = "Room No";
            this.colRoomNo.Name = "colRoomNo";
            this.colRoomNo.Width = 80;
            // 
            // colArrival
            // 
            this.colArrival.HeaderText = "Arrival";
            this.colArrival.Name = "colArrival";
            this.colArrival.Width = 100;
            // 
            // colDeparture
            // 
            this.colDeparture.HeaderText = "Departure";
            this.colDeparture.Name = "colDeparture";
            this.colDeparture.Width = 100;
            // 
            // colTariff
            // 
            this.colTariff.HeaderText = "Tariff";
            this.colTariff.Name = "colTariff";
            this.colTariff.Width = 90;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 120;
            // 
            // colBillNo
            // 
            this.colBillNo.HeaderText = "Bill No";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Width = 140;
            // 
            // btnclose
            // 
            this.btnclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.Location = new System.Drawing.Point(640, 452);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(122, 40);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmGuestExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 506);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.optName);
            this.Controls.Add(this.optPhone);
            this.Controls.Add(this.optCompany);
            this.Controls.Add(this.btnsearch);
            this.Controls.Add(this.grdGuest);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grdStay);
            this.Controls.Add(this.btnclose);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmGuestExplorer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guest Explorer";
            this.Load += new System.EventHandler(this.frmGuestExplorer_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmGuestExplorer_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.RadioButton optName;
        private System.Windows.Forms.RadioButton optPhone;
        private System.Windows.Forms.RadioButton optCompany;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.DataGridView grdGuest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompany;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView grdStay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArrival;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeparture;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillNo;
        private System.Windows.Forms.Button btnclose;
    }
}
