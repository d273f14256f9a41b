using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmcheckin
    {
        // Column 6 of grdrooms: ticked when the tariff typed for the room is kept, so choosing a
        // plan or pax count does not replace it with the rate from FO_Room_Rate.
        private DataGridViewCheckBoxColumn Inclusive;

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
            this.components = new System.ComponentModel.Container();
            this.pnlguest = new System.Windows.Forms.Panel();
            this.lblcap = new System.Windows.Forms.Label();
            this.optname = new System.Windows.Forms.RadioButton();
            this.optphone = new System.Windows.Forms.RadioButton();
            this.optcompany = new System.Windows.Forms.RadioButton();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.commands = new System.Windows.Forms.Button();
            this.commandclose = new System.Windows.Forms.Button();
            this.grdguest = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTitle = new System.Windows.Forms.ComboBox();
            this.btntitle = new System.Windows.Forms.Button();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.btnguesthelp = new System.Windows.Forms.Button();
            this.txtGuestID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbocompanyName = new System.Windows.Forms.ComboBox();
            this.btncomph = new System.Windows.Forms.Button();
            this.btncompnew = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAddressLine1 = new System.Windows.Forms.TextBox();
            this.txtAddressLine2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbocity = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbocountry = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboNationality = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskdob = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskdom = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbosex = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtage = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cboIdtype = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtIDNo = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtgstno = new System.Windows.Forms.TextBox();
            this.btnextrapaxinfo = new System.Windows.Forms.Button();
            this.btnguesthistory = new System.Windows.Forms.Button();
            this.btnAddRooms = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.picid = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.btncomphelp = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.txtReservationNo = new System.Windows.Forms.TextBox();
            this.btnreshelp = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.dtparrdate = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dtparrtime = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpdepdate = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpdeptime = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.cborefby = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cborefname = new System.Windows.Forms.ComboBox();
            this.btnrefhelp = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cboFolio = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cboVisitPurpose = new System.Windows.Forms.ComboBox();
            this.btnVisitHelp = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.cboSettlement = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtDiscper = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDiscAmt = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAboutCheckin = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cboroomNo = new System.Windows.Forms.ComboBox();
            this.cbomealplan = new System.Windows.Forms.ComboBox();
            this.txtadult = new System.Windows.Forms.TextBox();
            this.txtchild = new System.Windows.Forms.TextBox();
            this.txtrate = new System.Windows.Forms.TextBox();
            this.cbotaxtemplate = new System.Windows.Forms.ComboBox();
            this.chkinc = new System.Windows.Forms.CheckBox();
            this.btnadd = new System.Windows.Forms.Button();
            this.grdrooms = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.GuestID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealPlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Adult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Child = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inclusive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeleteRoom = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlguest.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdguest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdrooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlguest
            // 
            this.pnlguest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlguest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlguest.Controls.Add(this.lblcap);
            this.pnlguest.Controls.Add(this.optname);
            this.pnlguest.Controls.Add(this.optphone);
            this.pnlguest.Controls.Add(this.optcompany);
            this.pnlguest.Controls.Add(this.txtsearch);
            this.pnlguest.Controls.Add(this.commands);
            this.pnlguest.Controls.Add(this.commandclose);
            this.pnlguest.Controls.Add(this.grdguest);
            this.pnlguest.Location = new System.Drawing.Point(120, 60);
            this.pnlguest.Name = "pnlguest";
            this.pnlguest.Size = new System.Drawing.Size(780, 400);
            this.pnlguest.TabIndex = 1;
            this.pnlguest.Visible = false;
            // 
            // lblcap
            // 
            this.lblcap.AutoSize = true;
            this.lblcap.BackColor = System.Drawing.Color.Transparent;
            this.lblcap.Location = new System.Drawing.Point(12, 51);
            this.lblcap.Name = "lblcap";
            this.lblcap.Size = new System.Drawing.Size(34, 17);
            this.lblcap.TabIndex = 0;
            this.lblcap.Text = "Name";
            // 
            // optname
            // 
            this.optname.AutoSize = true;
            this.optname.BackColor = System.Drawing.Color.Transparent;
            this.optname.Checked = true;
            this.optname.Location = new System.Drawing.Point(12, 12);
            this.optname.Name = "optname";
            this.optname.Size = new System.Drawing.Size(52, 21);
            this.optname.TabIndex = 2;
            this.optname.TabStop = true;
            this.optname.Text = "Name";
            this.optname.UseVisualStyleBackColor = false;
            this.optname.CheckedChanged += new System.EventHandler(this.optname_CheckedChanged);
            // 
            // optphone
            // 
            this.optphone.AutoSize = true;
            this.optphone.BackColor = System.Drawing.Color.Transparent;
            this.optphone.Location = new System.Drawing.Point(100, 12);
            this.optphone.Name = "optphone";
            this.optphone.Size = new System.Drawing.Size(60, 21);
            this.optphone.TabIndex = 3;
            this.optphone.Text = "Phone";
            this.optphone.UseVisualStyleBackColor = false;
            this.optphone.CheckedChanged += new System.EventHandler(this.optphone_CheckedChanged);
            // 
            // optcompany
            // 
            this.optcompany.AutoSize = true;
            this.optcompany.BackColor = System.Drawing.Color.Transparent;
            this.optcompany.Location = new System.Drawing.Point(190, 12);
            this.optcompany.Name = "optcompany";
            this.optcompany.Size = new System.Drawing.Size(76, 21);
            this.optcompany.TabIndex = 4;
            this.optcompany.Text = "Company";
            this.optcompany.UseVisualStyleBackColor = false;
            this.optcompany.CheckedChanged += new System.EventHandler(this.opcompany_CheckedChanged);
            // 
            // txtsearch
            // 
            this.txtsearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtsearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsearch.ForeColor = System.Drawing.Color.Black;
            this.txtsearch.Location = new System.Drawing.Point(90, 45);
            this.txtsearch.MaxLength = 50;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(420, 24);
            this.txtsearch.TabIndex = 5;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // commands
            // 
            this.commands.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commands.Location = new System.Drawing.Point(520, 42);
            this.commands.Name = "commands";
            this.commands.Size = new System.Drawing.Size(110, 30);
            this.commands.TabIndex = 6;
            this.commands.Text = "&Search";
            this.commands.UseVisualStyleBackColor = true;
            this.commands.Click += new System.EventHandler(this.commands_Click);
            // 
            // commandclose
            // 
            this.commandclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commandclose.Location = new System.Drawing.Point(640, 42);
            this.commandclose.Name = "commandclose";
            this.commandclose.Size = new System.Drawing.Size(110, 30);
            this.commandclose.TabIndex = 7;
            this.commandclose.Text = "C&lose";
            this.commandclose.UseVisualStyleBackColor = true;
            this.commandclose.Click += new System.EventHandler(this.commandclose_Click);
            // 
            // grdguest
            // 
            this.grdguest.AllowUserToAddRows = false;
            this.grdguest.AllowUserToDeleteRows = false;
            this.grdguest.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.grdguest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdguest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GuestID,
            this.GuestName,
            this.Phone,
            this.Company,
            this.LastVisit,
            this.Tariff,
            this.GMealPlan});
            this.grdguest.Location = new System.Drawing.Point(12, 80);
            this.grdguest.ReadOnly = true;
            this.grdguest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdguest.Name = "grdguest";
            this.grdguest.Size = new System.Drawing.Size(754, 305);
            this.grdguest.TabIndex = 8;
            this.grdguest.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdguest_RowHeaderMouseClick);
            this.grdguest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdguest_KeyDown);
            this.grdguest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdguest_CellContentClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboTitle);
            this.groupBox1.Controls.Add(this.btntitle);
            this.groupBox1.Controls.Add(this.txtguestname);
            this.groupBox1.Controls.Add(this.btnguesthelp);
            this.groupBox1.Controls.Add(this.txtGuestID);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbocompanyName);
            this.groupBox1.Controls.Add(this.btncomph);
            this.groupBox1.Controls.Add(this.btncompnew);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAddressLine1);
            this.groupBox1.Controls.Add(this.txtAddressLine2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbocity);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cboState);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cbocountry);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cboNationality);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.mskdob);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.mskdom);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.cbosex);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtage);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.cboIdtype);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtIDNo);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtgstno);
            this.groupBox1.Controls.Add(this.btnextrapaxinfo);
            this.groupBox1.Controls.Add(this.btnguesthistory);
            this.groupBox1.Controls.Add(this.btnAddRooms);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 470);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Guest Detail";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(8, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Guest Name";
            // 
            // cboTitle
            // 
            this.cboTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTitle.ForeColor = System.Drawing.Color.Black;
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.Location = new System.Drawing.Point(110, 25);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Size = new System.Drawing.Size(62, 24);
            this.cboTitle.TabIndex = 10;
            // 
            // btntitle
            // 
            this.btntitle.BackColor = System.Drawing.Color.White;
            this.btntitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntitle.ForeColor = System.Drawing.Color.Black;
            this.btntitle.Location = new System.Drawing.Point(174, 25);
            this.btntitle.Name = "btntitle";
            this.btntitle.Size = new System.Drawing.Size(24, 25);
            this.btntitle.TabIndex = 11;
            this.btntitle.Tag = "Title Master";
            this.toolTip1.SetToolTip(this.btntitle, "Title Master");
            this.btntitle.Text = "+";
            this.btntitle.UseVisualStyleBackColor = false;
            this.btntitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtguestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtguestname.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtguestname.ForeColor = System.Drawing.Color.Black;
            this.txtguestname.Location = new System.Drawing.Point(200, 25);
            this.txtguestname.MaxLength = 40;
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(220, 24);
            this.txtguestname.TabIndex = 12;
            this.txtguestname.Enter += new System.EventHandler(this.txtguestname_Enter);
            this.txtguestname.Leave += new System.EventHandler(this.txtguestname_Leave);
            this.txtguestname.TextChanged += new System.EventHandler(this.txtguestname_TextChanged);
            this.txtguestname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtguestname_KeyDown);
            // 
            // btnguesthelp
            // 
            this.btnguesthelp.BackColor = System.Drawing.Color.White;
            this.btnguesthelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnguesthelp.ForeColor = System.Drawing.Color.Black;
            this.btnguesthelp.Location = new System.Drawing.Point(422, 25);
            this.btnguesthelp.Name = "btnguesthelp";
            this.btnguesthelp.Size = new System.Drawing.Size(32, 25);
            this.btnguesthelp.TabIndex = 13;
            this.btnguesthelp.Tag = "Guest Help";
            this.toolTip1.SetToolTip(this.btnguesthelp, "Guest Help");
            this.btnguesthelp.Text = "...";
            this.btnguesthelp.UseVisualStyleBackColor = false;
            this.btnguesthelp.Click += new System.EventHandler(this.btnguesthelp_Click);
            // 
            // txtGuestID
            // 
            this.txtGuestID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtGuestID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestID.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGuestID.ForeColor = System.Drawing.Color.Black;
            this.txtGuestID.Location = new System.Drawing.Point(456, 25);
            this.txtGuestID.Name = "txtGuestID";
            this.txtGuestID.Size = new System.Drawing.Size(42, 24);
            this.txtGuestID.TabIndex = 14;
            this.txtGuestID.ReadOnly = true;
            this.txtGuestID.TextChanged += new System.EventHandler(this.txtGuestID_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Company";
            // 
            // cbocompanyName
            // 
            this.cbocompanyName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cbocompanyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocompanyName.ForeColor = System.Drawing.Color.Black;
            this.cbocompanyName.FormattingEnabled = true;
            this.cbocompanyName.Location = new System.Drawing.Point(110, 57);
            this.cbocompanyName.Name = "cbocompanyName";
            this.cbocompanyName.Size = new System.Drawing.Size(310, 24);
            this.cbocompanyName.TabIndex = 15;
            this.cbocompanyName.SelectedIndexChanged += new System.EventHandler(this.cbocompanyName_SelectedIndexChanged);
            // 
            // btncomph
            // 
            this.btncomph.BackColor = System.Drawing.Color.White;
            this.btncomph.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncomph.ForeColor = System.Drawing.Color.Black;
            this.btncomph.Location = new System.Drawing.Point(422, 57);
            this.btncomph.Name = "btncomph";
            this.btncomph.Size = new System.Drawing.Size(32, 25);
            this.btncomph.TabIndex = 16;
            this.btncomph.Tag = "Company Help";
            this.toolTip1.SetToolTip(this.btncomph, "Company Help");
            this.btncomph.Text = "...";
            this.btncomph.UseVisualStyleBackColor = false;
            this.btncomph.Click += new System.EventHandler(this.btncomph_Click);
            // 
            // btncompnew
            // 
            this.btncompnew.BackColor = System.Drawing.Color.White;
            this.btncompnew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncompnew.ForeColor = System.Drawing.Color.Black;
            this.btncompnew.Location = new System.Drawing.Point(456, 57);
            this.btncompnew.Name = "btncompnew";
            this.btncompnew.Size = new System.Drawing.Size(42, 25);
            this.btncompnew.TabIndex = 17;
            this.btncompnew.Tag = "New Company";
            this.toolTip1.SetToolTip(this.btncompnew, "New Company");
            this.btncompnew.Text = "+";
            this.btncompnew.UseVisualStyleBackColor = false;
            this.btncompnew.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(8, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Address";
            // 
            // txtAddressLine1
            // 
            this.txtAddressLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtAddressLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressLine1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine1.ForeColor = System.Drawing.Color.Black;
            this.txtAddressLine1.Location = new System.Drawing.Point(110, 89);
            this.txtAddressLine1.MaxLength = 50;
            this.txtAddressLine1.Name = "txtAddressLine1";
            this.txtAddressLine1.Size = new System.Drawing.Size(388, 24);
            this.txtAddressLine1.TabIndex = 18;
            // 
            // txtAddressLine2
            // 
            this.txtAddressLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtAddressLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressLine2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddressLine2.ForeColor = System.Drawing.Color.Black;
            this.txtAddressLine2.Location = new System.Drawing.Point(110, 119);
            this.txtAddressLine2.MaxLength = 50;
            this.txtAddressLine2.Name = "txtAddressLine2";
            this.txtAddressLine2.Size = new System.Drawing.Size(388, 24);
            this.txtAddressLine2.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(8, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "City";
            // 
            // cbocity
            // 
            this.cbocity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cbocity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocity.ForeColor = System.Drawing.Color.Black;
            this.cbocity.FormattingEnabled = true;
            this.cbocity.Location = new System.Drawing.Point(110, 151);
            this.cbocity.Name = "cbocity";
            this.cbocity.Size = new System.Drawing.Size(140, 24);
            this.cbocity.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(262, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "State";
            // 
            // cboState
            // 
            this.cboState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboState.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboState.ForeColor = System.Drawing.Color.Black;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(338, 151);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(160, 24);
            this.cboState.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(8, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Country";
            // 
            // cbocountry
            // 
            this.cbocountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cbocountry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocountry.ForeColor = System.Drawing.Color.Black;
            this.cbocountry.FormattingEnabled = true;
            this.cbocountry.Location = new System.Drawing.Point(110, 183);
            this.cbocountry.Name = "cbocountry";
            this.cbocountry.Size = new System.Drawing.Size(140, 24);
            this.cbocountry.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(262, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Nationality";
            // 
            // cboNationality
            // 
            this.cboNationality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboNationality.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNationality.ForeColor = System.Drawing.Color.Black;
            this.cboNationality.FormattingEnabled = true;
            this.cboNationality.Location = new System.Drawing.Point(338, 183);
            this.cboNationality.Name = "cboNationality";
            this.cboNationality.Size = new System.Drawing.Size(160, 24);
            this.cboNationality.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(8, 218);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.ForeColor = System.Drawing.Color.Black;
            this.txtPhone.Location = new System.Drawing.Point(110, 215);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(140, 24);
            this.txtPhone.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(262, 218);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.Black;
            this.txtEmail.Location = new System.Drawing.Point(338, 215);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(160, 24);
            this.txtEmail.TabIndex = 25;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(8, 250);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "Birth Date";
            // 
            // mskdob
            // 
            this.mskdob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.mskdob.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskdob.Location = new System.Drawing.Point(110, 247);
            this.mskdob.Mask = "00/00/0000";
            this.mskdob.Name = "mskdob";
            this.mskdob.Size = new System.Drawing.Size(100, 24);
            this.mskdob.TabIndex = 26;
            this.mskdob.ValidatingType = typeof(System.DateTime);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(262, 250);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "Anniversary";
            // 
            // mskdom
            // 
            this.mskdom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.mskdom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskdom.Location = new System.Drawing.Point(338, 247);
            this.mskdom.Mask = "00/00/0000";
            this.mskdom.Name = "mskdom";
            this.mskdom.Size = new System.Drawing.Size(100, 24);
            this.mskdom.TabIndex = 27;
            this.mskdom.ValidatingType = typeof(System.DateTime);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(8, 282);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(27, 17);
            this.label41.TabIndex = 0;
            this.label41.Text = "Sex";
            // 
            // cbosex
            // 
            this.cbosex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cbosex.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbosex.ForeColor = System.Drawing.Color.Black;
            this.cbosex.FormattingEnabled = true;
            this.cbosex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cbosex.Location = new System.Drawing.Point(110, 279);
            this.cbosex.Name = "cbosex";
            this.cbosex.Size = new System.Drawing.Size(100, 24);
            this.cbosex.TabIndex = 28;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(262, 282);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "Age";
            // 
            // txtage
            // 
            this.txtage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtage.ForeColor = System.Drawing.Color.Black;
            this.txtage.Location = new System.Drawing.Point(338, 279);
            this.txtage.MaxLength = 10;
            this.txtage.Name = "txtage";
            this.txtage.Size = new System.Drawing.Size(60, 24);
            this.txtage.TabIndex = 29;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Location = new System.Drawing.Point(8, 314);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 17);
            this.label39.TabIndex = 0;
            this.label39.Text = "ID Type";
            // 
            // cboIdtype
            // 
            this.cboIdtype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboIdtype.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIdtype.ForeColor = System.Drawing.Color.Black;
            this.cboIdtype.FormattingEnabled = true;
            this.cboIdtype.Items.AddRange(new object[] {
            "Aadhaar Card",
            "Passport",
            "Driving Licence",
            "Voter ID",
            "PAN Card"});
            this.cboIdtype.Location = new System.Drawing.Point(110, 311);
            this.cboIdtype.Name = "cboIdtype";
            this.cboIdtype.Size = new System.Drawing.Size(140, 24);
            this.cboIdtype.TabIndex = 30;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(262, 314);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "ID No";
            // 
            // txtIDNo
            // 
            this.txtIDNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtIDNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDNo.ForeColor = System.Drawing.Color.Black;
            this.txtIDNo.Location = new System.Drawing.Point(338, 311);
            this.txtIDNo.MaxLength = 30;
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(160, 24);
            this.txtIDNo.TabIndex = 31;
            this.txtIDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIDNo_KeyDown);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(8, 346);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 17);
            this.label42.TabIndex = 0;
            this.label42.Text = "GSTIN";
            // 
            // txtgstno
            // 
            this.txtgstno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtgstno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgstno.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtgstno.ForeColor = System.Drawing.Color.Black;
            this.txtgstno.Location = new System.Drawing.Point(110, 343);
            this.txtgstno.MaxLength = 20;
            this.txtgstno.Name = "txtgstno";
            this.txtgstno.Size = new System.Drawing.Size(140, 24);
            this.txtgstno.TabIndex = 32;
            // 
            // btnextrapaxinfo
            // 
            this.btnextrapaxinfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnextrapaxinfo.Location = new System.Drawing.Point(262, 340);
            this.btnextrapaxinfo.Name = "btnextrapaxinfo";
            this.btnextrapaxinfo.Size = new System.Drawing.Size(112, 30);
            this.btnextrapaxinfo.TabIndex = 33;
            this.btnextrapaxinfo.Text = "Extra Pax";
            this.btnextrapaxinfo.UseVisualStyleBackColor = true;
            this.btnextrapaxinfo.Click += new System.EventHandler(this.btnExtraPaxInfo_Click);
            // 
            // btnguesthistory
            // 
            this.btnguesthistory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnguesthistory.Location = new System.Drawing.Point(386, 340);
            this.btnguesthistory.Name = "btnguesthistory";
            this.btnguesthistory.Size = new System.Drawing.Size(112, 30);
            this.btnguesthistory.TabIndex = 34;
            this.btnguesthistory.Text = "History";
            this.btnguesthistory.UseVisualStyleBackColor = true;
            this.btnguesthistory.Visible = false;
            // 
            // btnAddRooms
            // 
            this.btnAddRooms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRooms.Location = new System.Drawing.Point(386, 340);
            this.btnAddRooms.Name = "btnAddRooms";
            this.btnAddRooms.Size = new System.Drawing.Size(112, 30);
            this.btnAddRooms.TabIndex = 35;
            this.btnAddRooms.Text = "Add Rooms";
            this.btnAddRooms.UseVisualStyleBackColor = true;
            this.btnAddRooms.Click += new System.EventHandler(this.btnAddRooms_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.picPhoto);
            this.groupBox4.Location = new System.Drawing.Point(110, 374);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(140, 90);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Photo";
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPhoto.Location = new System.Drawing.Point(3, 19);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(134, 68);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.picid);
            this.groupBox5.Location = new System.Drawing.Point(262, 374);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(140, 90);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ID";
            // 
            // picid
            // 
            this.picid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picid.Location = new System.Drawing.Point(3, 19);
            this.picid.Name = "picid";
            this.picid.Size = new System.Drawing.Size(134, 68);
            this.picid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picid.TabIndex = 0;
            this.picid.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtRegNo);
            this.groupBox2.Controls.Add(this.btncomphelp);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.txtReservationNo);
            this.groupBox2.Controls.Add(this.btnreshelp);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dtparrdate);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.dtparrtime);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.dtpdepdate);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.dtpdeptime);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cborefby);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cborefname);
            this.groupBox2.Controls.Add(this.btnrefhelp);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtRefNo);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.cboFolio);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.cboVisitPurpose);
            this.groupBox2.Controls.Add(this.btnVisitHelp);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.cboSettlement);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.txtAdvance);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.txtDiscper);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.txtDiscAmt);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtAboutCheckin);
            this.groupBox2.Location = new System.Drawing.Point(515, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 316);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Checkin Detail";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reg. No";
            // 
            // txtRegNo
            // 
            this.txtRegNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtRegNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegNo.ForeColor = System.Drawing.Color.Black;
            this.txtRegNo.Location = new System.Drawing.Point(110, 25);
            this.txtRegNo.MaxLength = 18;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(120, 24);
            this.txtRegNo.TabIndex = 38;
            this.txtRegNo.ReadOnly = true;
            // 
            // btncomphelp
            // 
            this.btncomphelp.BackColor = System.Drawing.Color.White;
            this.btncomphelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncomphelp.ForeColor = System.Drawing.Color.Black;
            this.btncomphelp.Location = new System.Drawing.Point(232, 25);
            this.btncomphelp.Name = "btncomphelp";
            this.btncomphelp.Size = new System.Drawing.Size(32, 25);
            this.btncomphelp.TabIndex = 39;
            this.btncomphelp.Tag = "Reg. No Help";
            this.toolTip1.SetToolTip(this.btncomphelp, "Reg. No Help");
            this.btncomphelp.Text = "...";
            this.btncomphelp.UseVisualStyleBackColor = false;
            this.btncomphelp.Click += new System.EventHandler(this.btncomphelp_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(272, 28);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(55, 17);
            this.label43.TabIndex = 0;
            this.label43.Text = "Res. No";
            // 
            // txtReservationNo
            // 
            this.txtReservationNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtReservationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReservationNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReservationNo.ForeColor = System.Drawing.Color.Black;
            this.txtReservationNo.Location = new System.Drawing.Point(338, 25);
            this.txtReservationNo.MaxLength = 20;
            this.txtReservationNo.Name = "txtReservationNo";
            this.txtReservationNo.Size = new System.Drawing.Size(120, 24);
            this.txtReservationNo.TabIndex = 40;
            // 
            // btnreshelp
            // 
            this.btnreshelp.BackColor = System.Drawing.Color.White;
            this.btnreshelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnreshelp.ForeColor = System.Drawing.Color.Black;
            this.btnreshelp.Location = new System.Drawing.Point(462, 25);
            this.btnreshelp.Name = "btnreshelp";
            this.btnreshelp.Size = new System.Drawing.Size(32, 25);
            this.btnreshelp.TabIndex = 41;
            this.btnreshelp.Tag = "Reservation Help";
            this.toolTip1.SetToolTip(this.btnreshelp, "Reservation Help");
            this.btnreshelp.Text = "...";
            this.btnreshelp.UseVisualStyleBackColor = false;
            this.btnreshelp.Click += new System.EventHandler(this.btnreshelp_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Brown;
            this.label18.Location = new System.Drawing.Point(8, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "Arrival";
            // 
            // dtparrdate
            // 
            this.dtparrdate.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtparrdate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtparrdate.CustomFormat = "dd/MM/yyyy";
            this.dtparrdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtparrdate.Location = new System.Drawing.Point(110, 57);
            this.dtparrdate.Name = "dtparrdate";
            this.dtparrdate.Size = new System.Drawing.Size(120, 24);
            this.dtparrdate.TabIndex = 42;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(272, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "Time";
            // 
            // dtparrtime
            // 
            this.dtparrtime.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtparrtime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtparrtime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtparrtime.ShowUpDown = true;
            this.dtparrtime.Location = new System.Drawing.Point(338, 57);
            this.dtparrtime.Name = "dtparrtime";
            this.dtparrtime.Size = new System.Drawing.Size(120, 24);
            this.dtparrtime.TabIndex = 43;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Brown;
            this.label19.Location = new System.Drawing.Point(8, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "Departure";
            // 
            // dtpdepdate
            // 
            this.dtpdepdate.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdepdate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdepdate.CustomFormat = "dd/MM/yyyy";
            this.dtpdepdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdepdate.Location = new System.Drawing.Point(110, 89);
            this.dtpdepdate.Name = "dtpdepdate";
            this.dtpdepdate.Size = new System.Drawing.Size(120, 24);
            this.dtpdepdate.TabIndex = 44;
            this.dtpdepdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpdepdate_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(272, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "Time";
            // 
            // dtpdeptime
            // 
            this.dtpdeptime.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdeptime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdeptime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpdeptime.ShowUpDown = true;
            this.dtpdeptime.Location = new System.Drawing.Point(338, 89);
            this.dtpdeptime.Name = "dtpdeptime";
            this.dtpdeptime.Size = new System.Drawing.Size(120, 24);
            this.dtpdeptime.TabIndex = 45;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(8, 124);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 17);
            this.label22.TabIndex = 0;
            this.label22.Text = "Ref. By";
            // 
            // cborefby
            // 
            this.cborefby.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cborefby.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cborefby.ForeColor = System.Drawing.Color.Black;
            this.cborefby.FormattingEnabled = true;
            this.cborefby.Items.AddRange(new object[] {
            "Direct",
            "Company",
            "OTA/Travel Agent",
            "Reservation"});
            this.cborefby.Location = new System.Drawing.Point(110, 121);
            this.cborefby.Name = "cborefby";
            this.cborefby.Size = new System.Drawing.Size(150, 24);
            this.cborefby.TabIndex = 46;
            this.cborefby.SelectedIndexChanged += new System.EventHandler(this.cborefby_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(272, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ref. Name";
            // 
            // cborefname
            // 
            this.cborefname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cborefname.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cborefname.ForeColor = System.Drawing.Color.Black;
            this.cborefname.FormattingEnabled = true;
            this.cborefname.Location = new System.Drawing.Point(338, 121);
            this.cborefname.Name = "cborefname";
            this.cborefname.Size = new System.Drawing.Size(124, 24);
            this.cborefname.TabIndex = 47;
            // 
            // btnrefhelp
            // 
            this.btnrefhelp.BackColor = System.Drawing.Color.White;
            this.btnrefhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrefhelp.ForeColor = System.Drawing.Color.Black;
            this.btnrefhelp.Location = new System.Drawing.Point(464, 121);
            this.btnrefhelp.Name = "btnrefhelp";
            this.btnrefhelp.Size = new System.Drawing.Size(32, 25);
            this.btnrefhelp.TabIndex = 48;
            this.btnrefhelp.Tag = "OTA/Travel Agent Help";
            this.toolTip1.SetToolTip(this.btnrefhelp, "OTA/Travel Agent Help");
            this.btnrefhelp.Text = "...";
            this.btnrefhelp.UseVisualStyleBackColor = false;
            this.btnrefhelp.Click += new System.EventHandler(this.btnrefhelp_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(8, 156);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(76, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "Booking No";
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.ForeColor = System.Drawing.Color.Black;
            this.txtRefNo.Location = new System.Drawing.Point(110, 153);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(150, 24);
            this.txtRefNo.TabIndex = 49;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(272, 156);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 17);
            this.label28.TabIndex = 0;
            this.label28.Text = "Folio";
            // 
            // cboFolio
            // 
            this.cboFolio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboFolio.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFolio.ForeColor = System.Drawing.Color.Black;
            this.cboFolio.FormattingEnabled = true;
            this.cboFolio.Location = new System.Drawing.Point(338, 153);
            this.cboFolio.Name = "cboFolio";
            this.cboFolio.Size = new System.Drawing.Size(158, 24);
            this.cboFolio.TabIndex = 50;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Location = new System.Drawing.Point(8, 188);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(97, 17);
            this.label37.TabIndex = 0;
            this.label37.Text = "Visit Purpose";
            // 
            // cboVisitPurpose
            // 
            this.cboVisitPurpose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboVisitPurpose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVisitPurpose.ForeColor = System.Drawing.Color.Black;
            this.cboVisitPurpose.FormattingEnabled = true;
            this.cboVisitPurpose.Location = new System.Drawing.Point(110, 185);
            this.cboVisitPurpose.Name = "cboVisitPurpose";
            this.cboVisitPurpose.Size = new System.Drawing.Size(350, 24);
            this.cboVisitPurpose.TabIndex = 51;
            // 
            // btnVisitHelp
            // 
            this.btnVisitHelp.BackColor = System.Drawing.Color.White;
            this.btnVisitHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitHelp.ForeColor = System.Drawing.Color.Black;
            this.btnVisitHelp.Location = new System.Drawing.Point(464, 185);
            this.btnVisitHelp.Name = "btnVisitHelp";
            this.btnVisitHelp.Size = new System.Drawing.Size(32, 25);
            this.btnVisitHelp.TabIndex = 52;
            this.btnVisitHelp.Tag = "Visit Purpose Master";
            this.toolTip1.SetToolTip(this.btnVisitHelp, "Visit Purpose Master");
            this.btnVisitHelp.Text = "+";
            this.btnVisitHelp.UseVisualStyleBackColor = false;
            this.btnVisitHelp.Click += new System.EventHandler(this.btnVisitHelp_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(8, 220);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "Payment Mode";
            // 
            // cboSettlement
            // 
            this.cboSettlement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboSettlement.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSettlement.ForeColor = System.Drawing.Color.Black;
            this.cboSettlement.FormattingEnabled = true;
            this.cboSettlement.Location = new System.Drawing.Point(110, 217);
            this.cboSettlement.Name = "cboSettlement";
            this.cboSettlement.Size = new System.Drawing.Size(150, 24);
            this.cboSettlement.TabIndex = 53;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(272, 220);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 17);
            this.label35.TabIndex = 0;
            this.label35.Text = "Advance";
            // 
            // txtAdvance
            // 
            this.txtAdvance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtAdvance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdvance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdvance.ForeColor = System.Drawing.Color.Black;
            this.txtAdvance.Location = new System.Drawing.Point(338, 217);
            this.txtAdvance.MaxLength = 12;
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(120, 24);
            this.txtAdvance.TabIndex = 54;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(8, 252);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 17);
            this.label33.TabIndex = 0;
            this.label33.Text = "Disc %";
            // 
            // txtDiscper
            // 
            this.txtDiscper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtDiscper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscper.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscper.ForeColor = System.Drawing.Color.Black;
            this.txtDiscper.Location = new System.Drawing.Point(110, 249);
            this.txtDiscper.MaxLength = 6;
            this.txtDiscper.Name = "txtDiscper";
            this.txtDiscper.Size = new System.Drawing.Size(70, 24);
            this.txtDiscper.TabIndex = 55;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(272, 252);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 17);
            this.label32.TabIndex = 0;
            this.label32.Text = "Disc Amt";
            // 
            // txtDiscAmt
            // 
            this.txtDiscAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAmt.ForeColor = System.Drawing.Color.Black;
            this.txtDiscAmt.Location = new System.Drawing.Point(338, 249);
            this.txtDiscAmt.MaxLength = 12;
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.Size = new System.Drawing.Size(120, 24);
            this.txtDiscAmt.TabIndex = 56;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Location = new System.Drawing.Point(8, 284);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(48, 17);
            this.label38.TabIndex = 0;
            this.label38.Text = "Remark";
            // 
            // txtAboutCheckin
            // 
            this.txtAboutCheckin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtAboutCheckin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAboutCheckin.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAboutCheckin.ForeColor = System.Drawing.Color.Black;
            this.txtAboutCheckin.Location = new System.Drawing.Point(110, 281);
            this.txtAboutCheckin.MaxLength = 100;
            this.txtAboutCheckin.Name = "txtAboutCheckin";
            this.txtAboutCheckin.Size = new System.Drawing.Size(388, 24);
            this.txtAboutCheckin.TabIndex = 57;
            this.txtAboutCheckin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAboutCheckin_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.cboroomNo);
            this.groupBox3.Controls.Add(this.cbomealplan);
            this.groupBox3.Controls.Add(this.txtadult);
            this.groupBox3.Controls.Add(this.txtchild);
            this.groupBox3.Controls.Add(this.txtrate);
            this.groupBox3.Controls.Add(this.cbotaxtemplate);
            this.groupBox3.Controls.Add(this.chkinc);
            this.groupBox3.Controls.Add(this.btnadd);
            this.groupBox3.Controls.Add(this.grdrooms);
            this.groupBox3.Location = new System.Drawing.Point(515, 322);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(505, 242);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Rooms";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox3_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(8, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Room No";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(96, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Plan";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(168, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 17);
            this.label23.TabIndex = 0;
            this.label23.Text = "Adult";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(218, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 17);
            this.label25.TabIndex = 0;
            this.label25.Text = "Child";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(268, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 17);
            this.label26.TabIndex = 0;
            this.label26.Text = "Tariff";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(348, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "Tax Template";
            // 
            // cboroomNo
            // 
            this.cboroomNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cboroomNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboroomNo.ForeColor = System.Drawing.Color.Black;
            this.cboroomNo.FormattingEnabled = true;
            this.cboroomNo.Location = new System.Drawing.Point(8, 40);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.Size = new System.Drawing.Size(84, 24);
            this.cboroomNo.TabIndex = 59;
            // 
            // cbomealplan
            // 
            this.cbomealplan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cbomealplan.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomealplan.ForeColor = System.Drawing.Color.Black;
            this.cbomealplan.FormattingEnabled = true;
            this.cbomealplan.Location = new System.Drawing.Point(96, 40);
            this.cbomealplan.Name = "cbomealplan";
            this.cbomealplan.Size = new System.Drawing.Size(68, 24);
            this.cbomealplan.TabIndex = 60;
            // 
            // txtadult
            // 
            this.txtadult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtadult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtadult.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtadult.ForeColor = System.Drawing.Color.Black;
            this.txtadult.Location = new System.Drawing.Point(168, 40);
            this.txtadult.MaxLength = 2;
            this.txtadult.Name = "txtadult";
            this.txtadult.Size = new System.Drawing.Size(46, 24);
            this.txtadult.TabIndex = 61;
            // 
            // txtchild
            // 
            this.txtchild.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtchild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchild.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtchild.ForeColor = System.Drawing.Color.Black;
            this.txtchild.Location = new System.Drawing.Point(218, 40);
            this.txtchild.MaxLength = 2;
            this.txtchild.Name = "txtchild";
            this.txtchild.Size = new System.Drawing.Size(46, 24);
            this.txtchild.TabIndex = 62;
            // 
            // txtrate
            // 
            this.txtrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.txtrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrate.ForeColor = System.Drawing.Color.Black;
            this.txtrate.Location = new System.Drawing.Point(268, 40);
            this.txtrate.MaxLength = 10;
            this.txtrate.Name = "txtrate";
            this.txtrate.Size = new System.Drawing.Size(76, 24);
            this.txtrate.TabIndex = 63;
            // 
            // cbotaxtemplate
            // 
            this.cbotaxtemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(232)))));
            this.cbotaxtemplate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotaxtemplate.ForeColor = System.Drawing.Color.Black;
            this.cbotaxtemplate.FormattingEnabled = true;
            this.cbotaxtemplate.Location = new System.Drawing.Point(348, 40);
            this.cbotaxtemplate.Name = "cbotaxtemplate";
            this.cbotaxtemplate.Size = new System.Drawing.Size(100, 24);
            this.cbotaxtemplate.TabIndex = 64;
            // 
            // chkinc
            // 
            this.chkinc.AutoSize = true;
            this.chkinc.BackColor = System.Drawing.Color.Transparent;
            this.chkinc.Location = new System.Drawing.Point(452, 20);
            this.chkinc.Name = "chkinc";
            this.chkinc.Size = new System.Drawing.Size(47, 21);
            this.chkinc.TabIndex = 65;
            this.chkinc.Text = "Inc";
            this.chkinc.UseVisualStyleBackColor = false;
            this.chkinc.Visible = false;
            // 
            // btnadd
            // 
            this.btnadd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadd.Location = new System.Drawing.Point(452, 40);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(46, 25);
            this.btnadd.TabIndex = 66;
            this.btnadd.Text = "Add";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Visible = false;
            // 
            // grdrooms
            // 
            this.grdrooms.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.grdrooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdrooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gRoomNo,
            this.MealPlan,
            this.Adult,
            this.Child,
            this.Rate,
            this.TaxTemp,
            this.Inclusive,
            this.DeleteRoom});
            this.grdrooms.Location = new System.Drawing.Point(8, 70);
            this.grdrooms.RowHeadersWidth = 24;
            this.grdrooms.Name = "grdrooms";
            this.grdrooms.Size = new System.Drawing.Size(490, 164);
            this.grdrooms.TabIndex = 67;
            this.grdrooms.Enter += new System.EventHandler(this.grdrooms_Enter);
            this.grdrooms.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellEnter);
            this.grdrooms.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_CellValueChanged);
            this.grdrooms.Leave += new System.EventHandler(this.grdrooms_Leave);
            this.grdrooms.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdrooms_RowLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(580, 570);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 47);
            this.panel1.TabIndex = 68;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(122, 44);
            this.btnok.TabIndex = 69;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(125, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(121, 44);
            this.btnClear.TabIndex = 70;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(246, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(124, 44);
            this.btnClose.TabIndex = 71;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // GuestID
            // 
            this.GuestID.HeaderText = "Guest ID";
            this.GuestID.Name = "GuestID";
            this.GuestID.ReadOnly = true;
            this.GuestID.Width = 80;
            // 
            // GuestName
            // 
            this.GuestName.HeaderText = "Guest Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.ReadOnly = true;
            this.GuestName.Width = 180;
            // 
            // Phone
            // 
            this.Phone.HeaderText = "Phone";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            this.Phone.Width = 100;
            // 
            // Company
            // 
            this.Company.HeaderText = "Company";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            this.Company.Width = 150;
            // 
            // LastVisit
            // 
            this.LastVisit.HeaderText = "Last Visit";
            this.LastVisit.Name = "LastVisit";
            this.LastVisit.ReadOnly = true;
            this.LastVisit.Width = 90;
            // 
            // Tariff
            // 
            this.Tariff.HeaderText = "Tariff";
            this.Tariff.Name = "Tariff";
            this.Tariff.ReadOnly = true;
            this.Tariff.Width = 70;
            // 
            // GMealPlan
            // 
            this.GMealPlan.HeaderText = "Meal Plan";
            this.GMealPlan.Name = "GMealPlan";
            this.GMealPlan.ReadOnly = true;
            this.GMealPlan.Width = 60;
            // 
            // gRoomNo
            // 
            this.gRoomNo.HeaderText = "Room No";
            this.gRoomNo.Name = "gRoomNo";
            this.gRoomNo.Width = 70;
            // 
            // MealPlan
            // 
            this.MealPlan.HeaderText = "Plan";
            this.MealPlan.Name = "MealPlan";
            this.MealPlan.Width = 50;
            // 
            // Adult
            // 
            this.Adult.HeaderText = "Adult";
            this.Adult.Name = "Adult";
            this.Adult.Width = 45;
            // 
            // Child
            // 
            this.Child.HeaderText = "Child";
            this.Child.Name = "Child";
            this.Child.Width = 45;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Tariff";
            this.Rate.Name = "Rate";
            this.Rate.Width = 75;
            // 
            // TaxTemp
            // 
            this.TaxTemp.HeaderText = "Tax Template";
            this.TaxTemp.Name = "TaxTemp";
            this.TaxTemp.Width = 110;
            // 
            // Inclusive
            // 
            this.Inclusive.FalseValue = false;
            this.Inclusive.HeaderText = "Fixed";
            this.Inclusive.Name = "Inclusive";
            this.Inclusive.TrueValue = true;
            this.Inclusive.Width = 50;
            // 
            // DeleteRoom
            // 
            this.DeleteRoom.HeaderText = "";
            this.DeleteRoom.Name = "DeleteRoom";
            this.DeleteRoom.Text = "Delete";
            this.DeleteRoom.UseColumnTextForButtonValue = true;
            this.DeleteRoom.Visible = false;
            this.DeleteRoom.Width = 50;
            // 
            // frmcheckin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 622);
            this.Controls.Add(this.pnlguest);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmcheckin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Checkin";
            this.Load += new System.EventHandler(this.frmcheckin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcheckin_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmcheckin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdguest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdrooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picid)).EndInit();
            this.pnlguest.ResumeLayout(false);
            this.pnlguest.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnAddRooms;
    }
}
