namespace FrontOffice
{
    partial class frmAddRoomsEdit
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
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboMealPlan = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAdult = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtChild = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTariff = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboTaxStru = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpexpdep = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Room No";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboRoomNo
            // 
            this.cboRoomNo.FormattingEnabled = true;
            this.cboRoomNo.Location = new System.Drawing.Point(140, 20);
            this.cboRoomNo.Name = "cboRoomNo";
            this.cboRoomNo.Size = new System.Drawing.Size(150, 24);
            this.cboRoomNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Guest Name";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtguestname
            // 
            this.txtguestname.Location = new System.Drawing.Point(140, 55);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(340, 22);
            this.txtguestname.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Nationality";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboNationality
            // 
            this.cboNationality.FormattingEnabled = true;
            this.cboNationality.Location = new System.Drawing.Point(140, 90);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Size = new System.Drawing.Size(200, 24);
            this.cboNationality.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Meal Plan";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboMealPlan
            // 
            this.cboMealPlan.FormattingEnabled = true;
            this.cboMealPlan.Location = new System.Drawing.Point(140, 125);
            this.cboMealPlan.Name = "cboMealPlan";
            this.cboMealPlan.Size = new System.Drawing.Size(150, 24);
            this.cboMealPlan.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Adult";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtAdult
            // 
            this.txtAdult.Location = new System.Drawing.Point(140, 160);
            this.txtAdult.Name = "txtAdult";
            this.txtAdult.Size = new System.Drawing.Size(80, 22);
            this.txtAdult.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(250, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Child";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtChild
            // 
            this.txtChild.Location = new System.Drawing.Point(320, 160);
            this.txtChild.Name = "txtChild";
            this.txtChild.Size = new System.Drawing.Size(80, 22);
            this.txtChild.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Tariff";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtTariff
            // 
            this.txtTariff.Location = new System.Drawing.Point(140, 195);
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.Size = new System.Drawing.Size(150, 22);
            this.txtTariff.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "Tax Template";
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboTaxStru
            // 
            this.cboTaxStru.FormattingEnabled = true;
            this.cboTaxStru.Location = new System.Drawing.Point(140, 230);
            this.cboTaxStru.Name = "cboTaxStru";
            this.cboTaxStru.Size = new System.Drawing.Size(200, 24);
            this.cboTaxStru.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 268);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "Exp. Departure";
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpexpdep
            // 
            this.dtpexpdep.Location = new System.Drawing.Point(140, 265);
            this.dtpexpdep.Name = "dtpexpdep";
            this.dtpexpdep.Size = new System.Drawing.Size(150, 22);
            this.dtpexpdep.TabIndex = 17;
            this.dtpexpdep.CustomFormat = "dd/MM/yyyy";
            this.dtpexpdep.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(140, 320);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 52);
            this.panel1.TabIndex = 18;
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
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(124, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 36);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "C&lose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAddRoomsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dtpexpdep);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboTaxStru);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTariff);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtChild);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAdult);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboMealPlan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboNationality);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboRoomNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddRoomsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Rooms";
            this.Load += new System.EventHandler(this.frmAddRoomsEdit_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAddRoomsEdit_Paint);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRoomNo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cboNationality;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cboMealPlan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAdult;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtChild;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtTariff;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox cboTaxStru;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.DateTimePicker dtpexpdep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
