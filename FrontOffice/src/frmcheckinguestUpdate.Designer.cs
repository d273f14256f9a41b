namespace FrontOffice
{
    partial class frmcheckinguestUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcheckinguestUpdate));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtArrivalDate = new System.Windows.Forms.DateTimePicker();
            this.btnGuestHelp = new System.Windows.Forms.Button();
            this.txtcheckinremark = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGSTNo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.txtAddressLine1 = new System.Windows.Forms.TextBox();
            this.cboFolio = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboTitle = new System.Windows.Forms.ComboBox();
            this.btnextrapax = new System.Windows.Forms.Button();
            this.btnroomhelp = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.picid = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.btncForm = new System.Windows.Forms.Button();
            this.txtGuestID = new System.Windows.Forms.TextBox();
            this.btnAddRooms = new System.Windows.Forms.Button();
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.brncomphelp = new System.Windows.Forms.Button();
            this.txtchild = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtadult = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbotaxtemplate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txttariff = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbomealplan = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbocompany = new System.Windows.Forms.ComboBox();
            this.dtpexpdep = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtlddisc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtregno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboroomNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picid)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtArrivalDate);
            this.groupBox1.Controls.Add(this.btnGuestHelp);
            this.groupBox1.Controls.Add(this.txtcheckinremark);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtGSTNo);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtAddressLine2);
            this.groupBox1.Controls.Add(this.txtAddressLine1);
            this.groupBox1.Controls.Add(this.cboFolio);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cboTitle);
            this.groupBox1.Controls.Add(this.btnextrapax);
            this.groupBox1.Controls.Add(this.btnroomhelp);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.btncForm);
            this.groupBox1.Controls.Add(this.txtGuestID);
            this.groupBox1.Controls.Add(this.btnAddRooms);
            this.groupBox1.Controls.Add(this.cboNationality);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.brncomphelp);
            this.groupBox1.Controls.Add(this.txtchild);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtadult);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbotaxtemplate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txttariff);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cbomealplan);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbocompany);
            this.groupBox1.Controls.Add(this.dtpexpdep);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtlddisc);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtguestname);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtregno);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboroomNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 597);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inhouse Guest Detail";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtArrivalDate
            // 
            this.txtArrivalDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtArrivalDate.Location = new System.Drawing.Point(93, 349);
            this.txtArrivalDate.Name = "txtArrivalDate";
            this.txtArrivalDate.Size = new System.Drawing.Size(135, 25);
            this.txtArrivalDate.TabIndex = 166;
            // 
            // btnGuestHelp
            // 
            this.btnGuestHelp.BackColor = System.Drawing.Color.White;
            this.btnGuestHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuestHelp.ForeColor = System.Drawing.Color.Black;
            this.btnGuestHelp.Location = new System.Drawing.Point(191, 176);
            this.btnGuestHelp.Name = "btnGuestHelp";
            this.btnGuestHelp.Size = new System.Drawing.Size(32, 27);
            this.btnGuestHelp.TabIndex = 165;
            this.btnGuestHelp.Tag = "Company Help";
            this.btnGuestHelp.Text = "...";
            this.btnGuestHelp.UseVisualStyleBackColor = false;
            this.btnGuestHelp.Click += new System.EventHandler(this.btnGuestHelp_Click);
            // 
            // txtcheckinremark
            // 
            this.txtcheckinremark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtcheckinremark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcheckinremark.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcheckinremark.ForeColor = System.Drawing.Color.Black;
            this.txtcheckinremark.Location = new System.Drawing.Point(93, 471);
            this.txtcheckinremark.MaxLength = 100;
            this.txtcheckinremark.Multiline = true;
            this.txtcheckinremark.Name = "txtcheckinremark";
            this.txtcheckinremark.Size = new System.Drawing.Size(408, 24);
            this.txtcheckinremark.TabIndex = 164;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(8, 477);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 17);
            this.label12.TabIndex = 163;
            this.label12.Text = "Remark";
            // 
            // txtGSTNo
            // 
            this.txtGSTNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtGSTNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGSTNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGSTNo.ForeColor = System.Drawing.Color.Black;
            this.txtGSTNo.Location = new System.Drawing.Point(93, 292);
            this.txtGSTNo.MaxLength = 20;
            this.txtGSTNo.Multiline = true;
            this.txtGSTNo.Name = "txtGSTNo";
            this.txtGSTNo.Size = new System.Drawing.Size(183, 24);
            this.txtGSTNo.TabIndex = 162;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 294);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 17);
            this.label11.TabIndex = 161;
            this.label11.Text = "Gst No.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 160;
            this.label10.Text = "Address";
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtAddressLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressLine2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine2.ForeColor = System.Drawing.Color.Black;
            this.txtAddressLine2.Location = new System.Drawing.Point(93, 235);
            this.txtAddressLine2.MaxLength = 50;
            this.txtAddressLine2.Multiline = true;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.Size = new System.Drawing.Size(407, 24);
            this.txtAddressLine2.TabIndex = 159;
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtAddressLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressLine1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine1.ForeColor = System.Drawing.Color.Black;
            this.txtAddressLine1.Location = new System.Drawing.Point(93, 207);
            this.txtAddressLine1.MaxLength = 50;
            this.txtAddressLine1.Multiline = true;
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.Size = new System.Drawing.Size(407, 24);
            this.txtAddressLine1.TabIndex = 158;
            // 
            // cboFolio
            // 
            this.cboFolio.FormattingEnabled = true;
            this.cboFolio.Location = new System.Drawing.Point(392, 319);
            this.cboFolio.Name = "cboFolio";
            this.cboFolio.Size = new System.Drawing.Size(109, 25);
            this.cboFolio.TabIndex = 157;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(312, 323);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 17);
            this.label9.TabIndex = 156;
            this.label9.Text = "Folio";
            // 
            // cboTitle
            // 
            this.cboTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTitle.ForeColor = System.Drawing.Color.Black;
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.Location = new System.Drawing.Point(227, 177);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Size = new System.Drawing.Size(59, 24);
            this.cboTitle.TabIndex = 155;
            // 
            // btnextrapax
            // 
            this.btnextrapax.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnextrapax.Location = new System.Drawing.Point(298, 498);
            this.btnextrapax.Name = "btnextrapax";
            this.btnextrapax.Size = new System.Drawing.Size(123, 42);
            this.btnextrapax.TabIndex = 154;
            this.btnextrapax.Text = "&Edit Extra Pax";
            this.btnextrapax.UseVisualStyleBackColor = true;
            this.btnextrapax.Click += new System.EventHandler(this.btnextrapax_Click);
            this.btnextrapax.Paint += new System.Windows.Forms.PaintEventHandler(this.btnextrapax_Paint);
            // 
            // btnroomhelp
            // 
            this.btnroomhelp.BackColor = System.Drawing.Color.White;
            this.btnroomhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnroomhelp.ForeColor = System.Drawing.Color.Black;
            this.btnroomhelp.Location = new System.Drawing.Point(224, 146);
            this.btnroomhelp.Name = "btnroomhelp";
            this.btnroomhelp.Size = new System.Drawing.Size(32, 27);
            this.btnroomhelp.TabIndex = 153;
            this.btnroomhelp.Tag = "Company Help";
            this.btnroomhelp.Text = "...";
            this.btnroomhelp.UseVisualStyleBackColor = false;
            this.btnroomhelp.Click += new System.EventHandler(this.btnroomhelp_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.picid);
            this.groupBox5.Location = new System.Drawing.Point(352, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(184, 129);
            this.groupBox5.TabIndex = 152;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ID Proof";
            // 
            // picid
            // 
            this.picid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picid.Location = new System.Drawing.Point(6, 19);
            this.picid.Name = "picid";
            this.picid.Size = new System.Drawing.Size(174, 103);
            this.picid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picid.TabIndex = 1;
            this.picid.TabStop = false;
            this.picid.Click += new System.EventHandler(this.picid_Click);
            this.picid.Paint += new System.Windows.Forms.PaintEventHandler(this.picid_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.picPhoto);
            this.groupBox4.Location = new System.Drawing.Point(164, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(184, 131);
            this.groupBox4.TabIndex = 151;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Photo";
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picPhoto.Location = new System.Drawing.Point(6, 18);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(172, 105);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            this.picPhoto.Click += new System.EventHandler(this.picPhoto_Click);
            this.picPhoto.Paint += new System.Windows.Forms.PaintEventHandler(this.picPhoto_Paint);
            // 
            // btncForm
            // 
            this.btncForm.Location = new System.Drawing.Point(231, 318);
            this.btncForm.Name = "btncForm";
            this.btncForm.Size = new System.Drawing.Size(46, 26);
            this.btncForm.TabIndex = 150;
            this.btncForm.Text = "FRN";
            this.btncForm.UseVisualStyleBackColor = true;
            // 
            // txtGuestID
            // 
            this.txtGuestID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtGuestID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestID.Location = new System.Drawing.Point(93, 177);
            this.txtGuestID.Name = "txtGuestID";
            this.txtGuestID.ReadOnly = true;
            this.txtGuestID.Size = new System.Drawing.Size(98, 25);
            this.txtGuestID.TabIndex = 148;
            this.txtGuestID.TextChanged += new System.EventHandler(this.txtGuestID_TextChanged);
            // 
            // btnAddRooms
            // 
            this.btnAddRooms.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRooms.Location = new System.Drawing.Point(171, 498);
            this.btnAddRooms.Name = "btnAddRooms";
            this.btnAddRooms.Size = new System.Drawing.Size(123, 42);
            this.btnAddRooms.TabIndex = 24;
            this.btnAddRooms.Text = "&Add Rooms";
            this.btnAddRooms.UseVisualStyleBackColor = true;
            this.btnAddRooms.Click += new System.EventHandler(this.btnAddRooms_Click);
            this.btnAddRooms.Paint += new System.Windows.Forms.PaintEventHandler(this.btnAddRooms_Paint);
            // 
            // cboNationality
            // 
            this.cboNationality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboNationality.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNationality.ForeColor = System.Drawing.Color.Black;
            this.cboNationality.FormattingEnabled = true;
            this.cboNationality.Location = new System.Drawing.Point(93, 319);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Size = new System.Drawing.Size(135, 24);
            this.cboNationality.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(8, 322);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 16);
            this.label14.TabIndex = 147;
            this.label14.Text = "Nationality";
            // 
            // brncomphelp
            // 
            this.brncomphelp.BackColor = System.Drawing.Color.White;
            this.brncomphelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brncomphelp.ForeColor = System.Drawing.Color.Black;
            this.brncomphelp.Location = new System.Drawing.Point(503, 264);
            this.brncomphelp.Name = "brncomphelp";
            this.brncomphelp.Size = new System.Drawing.Size(32, 27);
            this.brncomphelp.TabIndex = 139;
            this.brncomphelp.Tag = "Company Help";
            this.brncomphelp.Text = "...";
            this.brncomphelp.UseVisualStyleBackColor = false;
            this.brncomphelp.Click += new System.EventHandler(this.brncomphelp_Click);
            // 
            // txtchild
            // 
            this.txtchild.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtchild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchild.ForeColor = System.Drawing.Color.Black;
            this.txtchild.Location = new System.Drawing.Point(392, 442);
            this.txtchild.MaxLength = 2;
            this.txtchild.Name = "txtchild";
            this.txtchild.Size = new System.Drawing.Size(109, 25);
            this.txtchild.TabIndex = 20;
            this.txtchild.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtchild_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(312, 450);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 17);
            this.label13.TabIndex = 137;
            this.label13.Text = "Child";
            // 
            // txtadult
            // 
            this.txtadult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtadult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtadult.ForeColor = System.Drawing.Color.Black;
            this.txtadult.Location = new System.Drawing.Point(93, 442);
            this.txtadult.MaxLength = 3;
            this.txtadult.Name = "txtadult";
            this.txtadult.Size = new System.Drawing.Size(135, 25);
            this.txtadult.TabIndex = 19;
            this.txtadult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtadult_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(8, 446);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 17);
            this.label8.TabIndex = 135;
            this.label8.Text = "Adult";
            // 
            // cbotaxtemplate
            // 
            this.cbotaxtemplate.FormattingEnabled = true;
            this.cbotaxtemplate.Location = new System.Drawing.Point(93, 411);
            this.cbotaxtemplate.Name = "cbotaxtemplate";
            this.cbotaxtemplate.Size = new System.Drawing.Size(135, 25);
            this.cbotaxtemplate.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 414);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 133;
            this.label5.Text = "Tax Template";
            // 
            // txttariff
            // 
            this.txttariff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txttariff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttariff.ForeColor = System.Drawing.Color.Black;
            this.txttariff.Location = new System.Drawing.Point(392, 380);
            this.txttariff.MaxLength = 10;
            this.txttariff.Name = "txttariff";
            this.txttariff.Size = new System.Drawing.Size(109, 25);
            this.txttariff.TabIndex = 16;
            this.txttariff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txttariff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttariff_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 378);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 17);
            this.label6.TabIndex = 131;
            this.label6.Text = "Tariff";
            // 
            // cbomealplan
            // 
            this.cbomealplan.FormattingEnabled = true;
            this.cbomealplan.Items.AddRange(new object[] {
            "EP",
            "CP",
            "MAP",
            "AP"});
            this.cbomealplan.Location = new System.Drawing.Point(93, 380);
            this.cbomealplan.Name = "cbomealplan";
            this.cbomealplan.Size = new System.Drawing.Size(135, 25);
            this.cbomealplan.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(8, 383);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 17);
            this.label4.TabIndex = 129;
            this.label4.Text = "Meal Plan";
            // 
            // cbocompany
            // 
            this.cbocompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.cbocompany.ForeColor = System.Drawing.Color.Black;
            this.cbocompany.FormattingEnabled = true;
            this.cbocompany.Location = new System.Drawing.Point(93, 264);
            this.cbocompany.MaxLength = 50;
            this.cbocompany.Name = "cbocompany";
            this.cbocompany.Size = new System.Drawing.Size(407, 25);
            this.cbocompany.TabIndex = 3;
            this.cbocompany.SelectedIndexChanged += new System.EventHandler(this.cbocompany_SelectedIndexChanged);
            // 
            // dtpexpdep
            // 
            this.dtpexpdep.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpexpdep.Location = new System.Drawing.Point(392, 349);
            this.dtpexpdep.Name = "dtpexpdep";
            this.dtpexpdep.Size = new System.Drawing.Size(109, 25);
            this.dtpexpdep.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(312, 357);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 17);
            this.label21.TabIndex = 113;
            this.label21.Text = "Exp. Dep.";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(8, 352);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 17);
            this.label22.TabIndex = 111;
            this.label22.Text = "Arrival Date";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 266);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 17);
            this.label17.TabIndex = 18;
            this.label17.Text = "Company";
            // 
            // txtlddisc
            // 
            this.txtlddisc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtlddisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlddisc.ForeColor = System.Drawing.Color.Black;
            this.txtlddisc.Location = new System.Drawing.Point(392, 411);
            this.txtlddisc.Name = "txtlddisc";
            this.txtlddisc.Size = new System.Drawing.Size(109, 25);
            this.txtlddisc.TabIndex = 18;
            this.txtlddisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(312, 418);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "LD Disc %";
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtguestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtguestname.ForeColor = System.Drawing.Color.Black;
            this.txtguestname.Location = new System.Drawing.Point(292, 177);
            this.txtguestname.MaxLength = 40;
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(241, 25);
            this.txtguestname.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Guest";
            // 
            // txtregno
            // 
            this.txtregno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.txtregno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtregno.ForeColor = System.Drawing.Color.Black;
            this.txtregno.Location = new System.Drawing.Point(423, 147);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new System.Drawing.Size(110, 25);
            this.txtregno.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(357, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Reg. No.";
            // 
            // cboroomNo
            // 
            this.cboroomNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.cboroomNo.ForeColor = System.Drawing.Color.Black;
            this.cboroomNo.FormattingEnabled = true;
            this.cboroomNo.Location = new System.Drawing.Point(93, 147);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.Size = new System.Drawing.Size(129, 25);
            this.cboroomNo.TabIndex = 0;
            this.cboroomNo.SelectedIndexChanged += new System.EventHandler(this.cboroomNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Room No";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(115, 548);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 47);
            this.panel1.TabIndex = 99;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(122, 44);
            this.btnok.TabIndex = 21;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btnok.Paint += new System.Windows.Forms.PaintEventHandler(this.btnok_Paint);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(125, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(122, 44);
            this.btnClear.TabIndex = 22;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClear_Paint);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(246, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(124, 44);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClose_Paint);
            // 
            // frmcheckinguestUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 604);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmcheckinguestUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Checkin Edit";
            this.Load += new System.EventHandler(this.frmcheckinguestUpdate_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckinguestUpdate_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picid)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtlddisc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtregno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboroomNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbocompany;
        private System.Windows.Forms.DateTimePicker dtpexpdep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtadult;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbotaxtemplate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txttariff;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbomealplan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtchild;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button brncomphelp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnAddRooms;
        private System.Windows.Forms.TextBox txtGuestID;
        private System.Windows.Forms.Button btncForm;
        private System.Windows.Forms.Button btnroomhelp;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox picid;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Button btnextrapax;
        protected System.Windows.Forms.ComboBox cboNationality;
        private System.Windows.Forms.ComboBox cboTitle;
        private System.Windows.Forms.ComboBox cboFolio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAddressLine2;
        private System.Windows.Forms.TextBox txtAddressLine1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGSTNo;
        private System.Windows.Forms.TextBox txtcheckinremark;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnGuestHelp;
        private System.Windows.Forms.DateTimePicker txtArrivalDate;
    }
}
