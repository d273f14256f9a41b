namespace FrontOffice
{
    partial class frmReservation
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
            this.txtResNo = new System.Windows.Forms.TextBox();
            this.btnreshelp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpResDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtparrdate = new System.Windows.Forms.DateTimePicker();
            this.dtparrtime = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpdepdate = new System.Windows.Forms.DateTimePicker();
            this.dtpdeptime = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDisc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.RoomType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Rooms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealPlan = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboPayMode = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Res. No";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtResNo
            // 
            this.txtResNo.Location = new System.Drawing.Point(140, 17);
            this.txtResNo.Name = "txtResNo";
            this.txtResNo.Size = new System.Drawing.Size(120, 22);
            this.txtResNo.TabIndex = 1;
            this.txtResNo.ReadOnly = true;
            // 
            // btnreshelp
            // 
            this.btnreshelp.Location = new System.Drawing.Point(265, 16);
            this.btnreshelp.Name = "btnreshelp";
            this.btnreshelp.Size = new System.Drawing.Size(30, 24);
            this.btnreshelp.TabIndex = 2;
            this.btnreshelp.Text = "...";
            this.btnreshelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnreshelp.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Date";
            this.label2.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpResDate
            // 
            this.dtpResDate.Location = new System.Drawing.Point(430, 17);
            this.dtpResDate.Name = "dtpResDate";
            this.dtpResDate.Size = new System.Drawing.Size(130, 22);
            this.dtpResDate.TabIndex = 4;
            this.dtpResDate.CustomFormat = "dd/MM/yyyy";
            this.dtpResDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Guest Name";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(140, 52);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(420, 22);
            this.txtGuestName.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Phone";
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(140, 87);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(155, 22);
            this.txtPhone.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(330, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Email";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(430, 87);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(130, 22);
            this.txtEmail.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "Address";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(140, 122);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(420, 22);
            this.txtAddress1.TabIndex = 12;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(140, 152);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(420, 22);
            this.txtAddress2.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 14;
            this.label7.Text = "Company";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboCompany
            // 
            this.cboCompany.Location = new System.Drawing.Point(140, 187);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(420, 24);
            this.cboCompany.TabIndex = 15;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(20, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 16;
            this.label8.Text = "Arrival";
            this.label8.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtparrdate
            // 
            this.dtparrdate.Location = new System.Drawing.Point(140, 222);
            this.dtparrdate.Name = "dtparrdate";
            this.dtparrdate.Size = new System.Drawing.Size(110, 22);
            this.dtparrdate.TabIndex = 17;
            this.dtparrdate.CustomFormat = "dd/MM/yyyy";
            this.dtparrdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // dtparrtime
            // 
            this.dtparrtime.Location = new System.Drawing.Point(255, 222);
            this.dtparrtime.Name = "dtparrtime";
            this.dtparrtime.Size = new System.Drawing.Size(70, 22);
            this.dtparrtime.TabIndex = 18;
            this.dtparrtime.CustomFormat = "HH:mm";
            this.dtparrtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrtime.ShowUpDown = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(330, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.TabIndex = 19;
            this.label9.Text = "Departure";
            this.label9.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpdepdate
            // 
            this.dtpdepdate.Location = new System.Drawing.Point(430, 222);
            this.dtpdepdate.Name = "dtpdepdate";
            this.dtpdepdate.Size = new System.Drawing.Size(110, 22);
            this.dtpdepdate.TabIndex = 20;
            this.dtpdepdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdepdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // dtpdeptime
            // 
            this.dtpdeptime.Location = new System.Drawing.Point(545, 222);
            this.dtpdeptime.Name = "dtpdeptime";
            this.dtpdeptime.Size = new System.Drawing.Size(70, 22);
            this.dtpdeptime.TabIndex = 21;
            this.dtpdeptime.CustomFormat = "HH:mm";
            this.dtpdeptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdeptime.ShowUpDown = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.TabIndex = 22;
            this.label10.Text = "Disc %";
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtDisc
            // 
            this.txtDisc.Location = new System.Drawing.Point(140, 257);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(110, 22);
            this.txtDisc.TabIndex = 23;
            this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(330, 260);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.TabIndex = 24;
            this.label11.Text = "Status";
            this.label11.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(430, 257);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(130, 24);
            this.cboStatus.TabIndex = 25;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Items.AddRange(new object[] {
            "Confirmed",
            "Tentative",
            "Cancelled"});
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 295);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 20);
            this.label12.TabIndex = 26;
            this.label12.Text = "Remark";
            this.label12.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(140, 292);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(475, 22);
            this.txtRemark.TabIndex = 27;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomType,
            this.Rooms,
            this.Adult,
            this.Tariff,
            this.MealPlan});
            this.grd.Location = new System.Drawing.Point(20, 330);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(595, 150);
            this.grd.TabIndex = 28;
            this.grd.AllowUserToAddRows = true;
            this.grd.RowHeadersWidth = 25;
            // 
            // RoomType
            // 
            this.RoomType.HeaderText = "Room Type";
            this.RoomType.Name = "RoomType";
            this.RoomType.Width = 170;
            // 
            // Rooms
            // 
            this.Rooms.HeaderText = "Rooms";
            this.Rooms.Name = "Rooms";
            this.Rooms.Width = 70;
            // 
            // Adult
            // 
            this.Adult.HeaderText = "Adult";
            this.Adult.Name = "Adult";
            this.Adult.Width = 70;
            // 
            // Tariff
            // 
            this.Tariff.HeaderText = "Tariff";
            this.Tariff.Name = "Tariff";
            this.Tariff.Width = 100;
            // 
            // MealPlan
            // 
            this.MealPlan.HeaderText = "Meal Plan";
            this.MealPlan.Name = "MealPlan";
            this.MealPlan.Width = 110;
            this.MealPlan.Items.AddRange(new object[] {
            "EP",
            "CP",
            "MAP",
            "AP"});
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(20, 495);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.TabIndex = 29;
            this.label13.Text = "Advance";
            this.label13.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtAdvance
            // 
            this.txtAdvance.Location = new System.Drawing.Point(140, 492);
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(110, 22);
            this.txtAdvance.TabIndex = 30;
            this.txtAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(330, 495);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.TabIndex = 31;
            this.label14.Text = "Payment Mode";
            this.label14.BackColor = System.Drawing.Color.Transparent;
            // 
            // cboPayMode
            // 
            this.cboPayMode.Location = new System.Drawing.Point(430, 492);
            this.cboPayMode.Name = "cboPayMode";
            this.cboPayMode.Size = new System.Drawing.Size(185, 24);
            this.cboPayMode.TabIndex = 32;
            this.cboPayMode.FormattingEnabled = true;
            this.cboPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(130, 530);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 52);
            this.panel1.TabIndex = 33;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(4, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.UseVisualStyleBackColor = true;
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
            // frmReservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 595);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cboPayMode);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtAdvance);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtDisc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpdeptime);
            this.Controls.Add(this.dtpdepdate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtparrtime);
            this.Controls.Add(this.dtparrdate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboCompany);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpResDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnreshelp);
            this.Controls.Add(this.txtResNo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReservation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reservation";
            this.btnreshelp.Click += new System.EventHandler(this.btnreshelp_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Load += new System.EventHandler(this.frmReservation_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmReservation_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtResNo;
        private System.Windows.Forms.Button btnreshelp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpResDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGuestName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboCompany;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtparrdate;
        private System.Windows.Forms.DateTimePicker dtparrtime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpdepdate;
        private System.Windows.Forms.DateTimePicker dtpdeptime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDisc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewComboBoxColumn RoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rooms;
        private System.Windows.Forms.DataGridViewTextBoxColumn Adult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tariff;
        private System.Windows.Forms.DataGridViewComboBoxColumn MealPlan;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboPayMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
