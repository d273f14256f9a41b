namespace FrontOffice
{
    partial class frmAddRooms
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
            this.cboMealPlan = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAdult = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtChild = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTariff = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTaxStru = new System.Windows.Forms.ComboBox();
            this.grdrooms = new System.Windows.Forms.DataGridView();
            this.colRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChild = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaxStru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdrooms)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Room No";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(120, 20);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(120, 24);
            this.cboRoomNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Meal Plan";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboMealPlan
            // 
            this.cboMealPlan.FormattingEnabled = true;
            this.cboMealPlan.Location = new System.Drawing.Point(360, 20);
            this.cboMealPlan.Name = "cboMealPlan";
            this.cboMealPlan.Size = new System.Drawing.Size(120, 24);
            this.cboMealPlan.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Adult";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtAdult
            // 
            this.txtAdult.Location = new System.Drawing.Point(120, 55);
            this.txtAdult.Name = "txtAdult";
            this.txtAdult.Size = new System.Drawing.Size(120, 22);
            this.txtAdult.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(260, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Child";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtChild
            // 
            this.txtChild.Location = new System.Drawing.Point(360, 55);
            this.txtChild.Name = "txtChild";
            this.txtChild.Size = new System.Drawing.Size(120, 22);
            this.txtChild.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Tariff";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtTariff
            // 
            this.txtTariff.Location = new System.Drawing.Point(120, 90);
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.Size = new System.Drawing.Size(120, 22);
            this.txtTariff.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(260, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Tax Template";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboTaxStru
            // 
            this.cboTaxStru.FormattingEnabled = true;
            this.cboTaxStru.Location = new System.Drawing.Point(360, 90);
            this.cboTaxStru.Name = "cboTaxStru";
            this.cboTaxStru.Size = new System.Drawing.Size(160, 24);
            this.cboTaxStru.TabIndex = 11;
            // 
            // grdrooms
            // 
            this.grdrooms.AllowUserToAddRows = false;
            this.grdrooms.AllowUserToDeleteRows = false;
            this.grdrooms.BackgroundColor = System.Drawing.Color.White;
            this.grdrooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRoomNo,
            this.colMealPlan,
            this.colAdult,
            this.colChild,
            this.colTariff,
            this.colTaxStru,
            this.colTaxID});
            this.grdrooms.Location = new System.Drawing.Point(20, 165);
            this.grdrooms.Name = "grdrooms";
            this.grdrooms.RowHeadersVisible = false;
            this.grdrooms.Size = new System.Drawing.Size(600, 180);
            this.grdrooms.TabIndex = 12;
            // 
            // colRoomNo
            // 
            this.colRoomNo.HeaderText = "Room No";
            this.colRoomNo.Name = "colRoomNo";
            this.colRoomNo.Width = 90;
            this.colRoomNo.ReadOnly = true;
            // 
            // colMealPlan
            // 
            this.colMealPlan.HeaderText = "Meal Plan";
            this.colMealPlan.Name = "colMealPlan";
            this.colMealPlan.Width = 90;
            this.colMealPlan.ReadOnly = true;
            // 
            // colAdult
            // 
            this.colAdult.HeaderText = "Adult";
            this.colAdult.Name = "colAdult";
            this.colAdult.Width = 70;
            this.colAdult.ReadOnly = true;
            // 
            // colChild
            // 
            this.colChild.HeaderText = "Child";
            this.colChild.Name = "colChild";
            this.colChild.Width = 70;
            this.colChild.ReadOnly = true;
            // 
            // colTariff
            // 
            this.colTariff.HeaderText = "Tariff";
            this.colTariff.Name = "colTariff";
            this.colTariff.Width = 100;
            this.colTariff.ReadOnly = true;
            // 
            // colTaxStru
            // 
            this.colTaxStru.HeaderText = "Tax Template";
            this.colTaxStru.Name = "colTaxStru";
            this.colTaxStru.Width = 160;
            this.colTaxStru.ReadOnly = true;
            // 
            // colTaxID
            // 
            this.colTaxID.HeaderText = "TaxID";
            this.colTaxID.Name = "colTaxID";
            this.colTaxID.Width = 10;
            this.colTaxID.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(140, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 52);
            this.panel1.TabIndex = 13;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(6, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(112, 36);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(124, 6);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(112, 36);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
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
            // frmAddRooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 430);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grdrooms);
            this.Controls.Add(this.cboTaxStru);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTariff);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtChild);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAdult);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboMealPlan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddRooms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Rooms";
            this.Load += new System.EventHandler(this.frmAddRooms_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAddRooms_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdrooms)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboMealPlan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAdult;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtChild;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTariff;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboTaxStru;
        private System.Windows.Forms.DataGridView grdrooms;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMealPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChild;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaxStru;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaxID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
    }
}
