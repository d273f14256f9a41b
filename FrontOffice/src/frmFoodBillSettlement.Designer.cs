namespace FrontOffice
{
    partial class frmFoodBillSettlement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFoodBillSettlement));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdsett = new System.Windows.Forms.DataGridView();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paymode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnClearSettlement = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtTipRemark = new System.Windows.Forms.TextBox();
            this.cboTipPaymode = new System.Windows.Forms.ComboBox();
            this.txtTip = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSettTable = new System.Windows.Forms.TextBox();
            this.txtSettBalance = new System.Windows.Forms.TextBox();
            this.txtBillAmtSett = new System.Windows.Forms.TextBox();
            this.cbosettBillNo = new System.Windows.Forms.ComboBox();
            this.dtpsett = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelGuest = new System.Windows.Forms.Panel();
            this.btncodehelp = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.Label();
            this.txtcode = new System.Windows.Forms.TextBox();
            this.lblname = new System.Windows.Forms.Label();
            this.lblcode = new System.Windows.Forms.Label();
            this.panelroom = new System.Windows.Forms.Panel();
            this.btnroomhelp = new System.Windows.Forms.Button();
            this.lblRoomGuest = new System.Windows.Forms.Label();
            this.txtroomNo = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.txtSettRemark = new System.Windows.Forms.TextBox();
            this.cbobillPaymentMode = new System.Windows.Forms.ComboBox();
            this.txtSettAmt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtTableUndo = new System.Windows.Forms.TextBox();
            this.txtBillAmountUndo = new System.Windows.Forms.TextBox();
            this.cboundoBillNo = new System.Windows.Forms.ComboBox();
            this.dtpundo = new System.Windows.Forms.DateTimePicker();
            this.btnundosettclose = new System.Windows.Forms.Button();
            this.btnclearundosettlement = new System.Windows.Forms.Button();
            this.btnokundosettlement = new System.Windows.Forms.Button();
            this.txtReasonundo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.grdundo = new System.Windows.Forms.DataGridView();
            this.BillNoundo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentModeundo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.undoAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdsett)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelGuest.SuspendLayout();
            this.panelroom.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdundo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 6);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(834, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdsett);
            this.tabPage1.Controls.Add(this.btnclose);
            this.tabPage1.Controls.Add(this.btnClearSettlement);
            this.tabPage1.Controls.Add(this.btnOK);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.txtSettTable);
            this.tabPage1.Controls.Add(this.txtSettBalance);
            this.tabPage1.Controls.Add(this.txtBillAmtSett);
            this.tabPage1.Controls.Add(this.cbosettBillNo);
            this.tabPage1.Controls.Add(this.dtpsett);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(826, 470);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Bill Settlement";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdsett
            // 
            this.grdsett.BackgroundColor = System.Drawing.Color.White;
            this.grdsett.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsett.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.BillNo,
            this.Amount,
            this.Paymode,
            this.Remark,
            this.SettDate,
            this.SettTime,
            this.SettUID});
            this.grdsett.Location = new System.Drawing.Point(17, 343);
            this.grdsett.Name = "grdsett";
            this.grdsett.Size = new System.Drawing.Size(802, 116);
            this.grdsett.TabIndex = 15;
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            // 
            // BillNo
            // 
            this.BillNo.HeaderText = "Bill No.";
            this.BillNo.Name = "BillNo";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            // 
            // Paymode
            // 
            this.Paymode.HeaderText = "Pay Mode";
            this.Paymode.Name = "Paymode";
            this.Paymode.Width = 180;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Width = 250;
            // 
            // SettDate, SettTime, SettUID: bindgridsettlement fills cells 5 to 7.
            // 
            this.SettDate.HeaderText = "Date";
            this.SettDate.Name = "SettDate";
            this.SettTime.HeaderText = "Time";
            this.SettTime.Name = "SettTime";
            this.SettUID.HeaderText = "User";
            this.SettUID.Name = "SettUID";
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(488, 292);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(104, 43);
            this.btnclose.TabIndex = 14;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnClearSettlement
            // 
            this.btnClearSettlement.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSettlement.Image")));
            this.btnClearSettlement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearSettlement.Location = new System.Drawing.Point(378, 292);
            this.btnClearSettlement.Name = "btnClearSettlement";
            this.btnClearSettlement.Size = new System.Drawing.Size(104, 43);
            this.btnClearSettlement.TabIndex = 13;
            this.btnClearSettlement.Text = "Clear";
            this.btnClearSettlement.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClearSettlement.UseVisualStyleBackColor = true;
            this.btnClearSettlement.Click += new System.EventHandler(this.btnClearSettlement_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(268, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 43);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtTipRemark);
            this.groupBox2.Controls.Add(this.cboTipPaymode);
            this.groupBox2.Controls.Add(this.txtTip);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(424, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(395, 198);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tip";
            // 
            // txtTipRemark
            // 
            this.txtTipRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipRemark.Location = new System.Drawing.Point(114, 91);
            this.txtTipRemark.MaxLength = 50;
            this.txtTipRemark.Name = "txtTipRemark";
            this.txtTipRemark.Size = new System.Drawing.Size(256, 25);
            this.txtTipRemark.TabIndex = 9;
            // 
            // cboTipPaymode
            // 
            this.cboTipPaymode.FormattingEnabled = true;
            this.cboTipPaymode.Location = new System.Drawing.Point(114, 58);
            this.cboTipPaymode.Name = "cboTipPaymode";
            this.cboTipPaymode.Size = new System.Drawing.Size(256, 25);
            this.cboTipPaymode.TabIndex = 8;
            // 
            // txtTip
            // 
            this.txtTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTip.Location = new System.Drawing.Point(114, 26);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(127, 25);
            this.txtTip.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 17);
            this.label11.TabIndex = 3;
            this.label11.Text = "Remark";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "Payment Mode";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Tip Amount";
            // 
            // txtSettTable
            // 
            this.txtSettTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettTable.Location = new System.Drawing.Point(650, 8);
            this.txtSettTable.Name = "txtSettTable";
            this.txtSettTable.ReadOnly = true;
            this.txtSettTable.Size = new System.Drawing.Size(118, 25);
            this.txtSettTable.TabIndex = 10;
            // 
            // txtSettBalance
            // 
            this.txtSettBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettBalance.Location = new System.Drawing.Point(374, 45);
            this.txtSettBalance.Name = "txtSettBalance";
            this.txtSettBalance.ReadOnly = true;
            this.txtSettBalance.Size = new System.Drawing.Size(107, 25);
            this.txtSettBalance.TabIndex = 9;
            // 
            // txtBillAmtSett
            // 
            this.txtBillAmtSett.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillAmtSett.Location = new System.Drawing.Point(374, 8);
            this.txtBillAmtSett.Name = "txtBillAmtSett";
            this.txtBillAmtSett.ReadOnly = true;
            this.txtBillAmtSett.Size = new System.Drawing.Size(107, 25);
            this.txtBillAmtSett.TabIndex = 8;
            // 
            // cbosettBillNo
            // 
            this.cbosettBillNo.FormattingEnabled = true;
            this.cbosettBillNo.Location = new System.Drawing.Point(69, 45);
            this.cbosettBillNo.Name = "cbosettBillNo";
            this.cbosettBillNo.Size = new System.Drawing.Size(150, 25);
            this.cbosettBillNo.TabIndex = 7;
            this.cbosettBillNo.SelectedIndexChanged += new System.EventHandler(this.cbosettBillNo_SelectedIndexChanged);
            this.cbosettBillNo.Enter += new System.EventHandler(this.cbosettBillNo_Enter);
            // 
            // dtpsett
            // 
            this.dtpsett.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpsett.Location = new System.Drawing.Point(69, 8);
            this.dtpsett.Name = "dtpsett";
            this.dtpsett.Size = new System.Drawing.Size(150, 25);
            this.dtpsett.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(547, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Table/Room";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(282, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Balance";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(282, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Bill Amount";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bill No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Date";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelGuest);
            this.groupBox1.Controls.Add(this.panelroom);
            this.groupBox1.Controls.Add(this.txtSettRemark);
            this.groupBox1.Controls.Add(this.cbobillPaymentMode);
            this.groupBox1.Controls.Add(this.txtSettAmt);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(7, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bill";
            // 
            // panelGuest
            // 
            this.panelGuest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelGuest.Controls.Add(this.btncodehelp);
            this.panelGuest.Controls.Add(this.txtDescription);
            this.panelGuest.Controls.Add(this.txtcode);
            this.panelGuest.Controls.Add(this.lblname);
            this.panelGuest.Controls.Add(this.lblcode);
            this.panelGuest.Location = new System.Drawing.Point(6, 130);
            this.panelGuest.Name = "panelGuest";
            this.panelGuest.Size = new System.Drawing.Size(380, 54);
            this.panelGuest.TabIndex = 68;
            this.panelGuest.Visible = false;
            // 
            // btncodehelp
            // 
            this.btncodehelp.BackColor = System.Drawing.Color.PapayaWhip;
            this.btncodehelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncodehelp.ForeColor = System.Drawing.Color.Black;
            this.btncodehelp.Location = new System.Drawing.Point(264, 4);
            this.btncodehelp.Name = "btncodehelp";
            this.btncodehelp.Size = new System.Drawing.Size(30, 24);
            this.btncodehelp.TabIndex = 67;
            this.btncodehelp.Text = "...";
            this.btncodehelp.UseVisualStyleBackColor = false;
            this.btncodehelp.Click += new System.EventHandler(this.btncodehelp_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.SteelBlue;
            this.txtDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.Color.White;
            this.txtDescription.Location = new System.Drawing.Point(118, 30);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(252, 19);
            this.txtDescription.TabIndex = 66;
            this.txtDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(118, 6);
            this.txtcode.Name = "txtcode";
            this.txtcode.ReadOnly = true;
            this.txtcode.Size = new System.Drawing.Size(143, 25);
            this.txtcode.TabIndex = 65;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.ForeColor = System.Drawing.Color.Black;
            this.lblname.Location = new System.Drawing.Point(3, 29);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(40, 15);
            this.lblname.TabIndex = 64;
            this.lblname.Text = "Name";
            // 
            // lblcode
            // 
            this.lblcode.AutoSize = true;
            this.lblcode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcode.ForeColor = System.Drawing.Color.Black;
            this.lblcode.Location = new System.Drawing.Point(3, 6);
            this.lblcode.Name = "lblcode";
            this.lblcode.Size = new System.Drawing.Size(18, 15);
            this.lblcode.TabIndex = 63;
            this.lblcode.Text = "ID";
            // 
            // panelroom
            // 
            this.panelroom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelroom.Controls.Add(this.btnroomhelp);
            this.panelroom.Controls.Add(this.lblRoomGuest);
            this.panelroom.Controls.Add(this.txtroomNo);
            this.panelroom.Controls.Add(this.label71);
            this.panelroom.Controls.Add(this.label72);
            this.panelroom.Location = new System.Drawing.Point(6, 131);
            this.panelroom.Name = "panelroom";
            this.panelroom.Size = new System.Drawing.Size(382, 54);
            this.panelroom.TabIndex = 67;
            this.panelroom.Visible = false;
            // 
            // btnroomhelp
            // 
            this.btnroomhelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnroomhelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnroomhelp.ForeColor = System.Drawing.Color.Black;
            this.btnroomhelp.Location = new System.Drawing.Point(250, 4);
            this.btnroomhelp.Name = "btnroomhelp";
            this.btnroomhelp.Size = new System.Drawing.Size(30, 24);
            this.btnroomhelp.TabIndex = 67;
            this.btnroomhelp.Text = "...";
            this.btnroomhelp.UseVisualStyleBackColor = false;
            this.btnroomhelp.Click += new System.EventHandler(this.btnroomhelp_Click);
            // 
            // lblRoomGuest
            // 
            this.lblRoomGuest.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomGuest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRoomGuest.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomGuest.ForeColor = System.Drawing.Color.Black;
            this.lblRoomGuest.Location = new System.Drawing.Point(118, 30);
            this.lblRoomGuest.Name = "lblRoomGuest";
            this.lblRoomGuest.Size = new System.Drawing.Size(259, 19);
            this.lblRoomGuest.TabIndex = 66;
            this.lblRoomGuest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtroomNo
            // 
            this.txtroomNo.Location = new System.Drawing.Point(118, 6);
            this.txtroomNo.Name = "txtroomNo";
            this.txtroomNo.ReadOnly = true;
            this.txtroomNo.Size = new System.Drawing.Size(128, 25);
            this.txtroomNo.TabIndex = 65;
            this.txtroomNo.TextChanged += new System.EventHandler(this.txtroomNo_TextChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(3, 29);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(76, 15);
            this.label71.TabIndex = 64;
            this.label71.Text = "Guest Name";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(3, 6);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(61, 15);
            this.label72.TabIndex = 63;
            this.label72.Text = "Room No.";
            // 
            // txtSettRemark
            // 
            this.txtSettRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettRemark.Location = new System.Drawing.Point(130, 90);
            this.txtSettRemark.MaxLength = 50;
            this.txtSettRemark.Name = "txtSettRemark";
            this.txtSettRemark.Size = new System.Drawing.Size(256, 25);
            this.txtSettRemark.TabIndex = 6;
            // 
            // cbobillPaymentMode
            // 
            this.cbobillPaymentMode.FormattingEnabled = true;
            this.cbobillPaymentMode.Location = new System.Drawing.Point(130, 57);
            this.cbobillPaymentMode.Name = "cbobillPaymentMode";
            this.cbobillPaymentMode.Size = new System.Drawing.Size(256, 25);
            this.cbobillPaymentMode.TabIndex = 5;
            this.cbobillPaymentMode.SelectedIndexChanged += new System.EventHandler(this.cbobillPaymentMode_SelectedIndexChanged);
            // 
            // txtSettAmt
            // 
            this.txtSettAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettAmt.Location = new System.Drawing.Point(130, 25);
            this.txtSettAmt.Name = "txtSettAmt";
            this.txtSettAmt.Size = new System.Drawing.Size(127, 25);
            this.txtSettAmt.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "Remark";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Payment Mode";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Settlement Amount";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtTableUndo);
            this.tabPage2.Controls.Add(this.txtBillAmountUndo);
            this.tabPage2.Controls.Add(this.cboundoBillNo);
            this.tabPage2.Controls.Add(this.dtpundo);
            this.tabPage2.Controls.Add(this.btnundosettclose);
            this.tabPage2.Controls.Add(this.btnclearundosettlement);
            this.tabPage2.Controls.Add(this.btnokundosettlement);
            this.tabPage2.Controls.Add(this.txtReasonundo);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.grdundo);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(826, 470);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Undo Settlement";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtTableUndo
            // 
            this.txtTableUndo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableUndo.Location = new System.Drawing.Point(644, 20);
            this.txtTableUndo.Name = "txtTableUndo";
            this.txtTableUndo.ReadOnly = true;
            this.txtTableUndo.Size = new System.Drawing.Size(117, 25);
            this.txtTableUndo.TabIndex = 104;
            // 
            // txtBillAmountUndo
            // 
            this.txtBillAmountUndo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillAmountUndo.Location = new System.Drawing.Point(336, 20);
            this.txtBillAmountUndo.Name = "txtBillAmountUndo";
            this.txtBillAmountUndo.ReadOnly = true;
            this.txtBillAmountUndo.Size = new System.Drawing.Size(108, 25);
            this.txtBillAmountUndo.TabIndex = 103;
            // 
            // cboundoBillNo
            // 
            this.cboundoBillNo.FormattingEnabled = true;
            this.cboundoBillNo.Location = new System.Drawing.Point(79, 54);
            this.cboundoBillNo.Name = "cboundoBillNo";
            this.cboundoBillNo.Size = new System.Drawing.Size(174, 25);
            this.cboundoBillNo.TabIndex = 102;
            this.cboundoBillNo.SelectedIndexChanged += new System.EventHandler(this.cboundoBillNo_SelectedIndexChanged);
            this.cboundoBillNo.Enter += new System.EventHandler(this.cboundoBillNo_Enter);
            // 
            // dtpundo
            // 
            this.dtpundo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpundo.Location = new System.Drawing.Point(79, 20);
            this.dtpundo.Name = "dtpundo";
            this.dtpundo.Size = new System.Drawing.Size(116, 25);
            this.dtpundo.TabIndex = 101;
            // 
            // btnundosettclose
            // 
            this.btnundosettclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnundosettclose.Image = ((System.Drawing.Image)(resources.GetObject("btnundosettclose.Image")));
            this.btnundosettclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnundosettclose.Location = new System.Drawing.Point(471, 260);
            this.btnundosettclose.Name = "btnundosettclose";
            this.btnundosettclose.Size = new System.Drawing.Size(114, 45);
            this.btnundosettclose.TabIndex = 100;
            this.btnundosettclose.Text = "Close";
            this.btnundosettclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnundosettclose.UseVisualStyleBackColor = true;
            this.btnundosettclose.Click += new System.EventHandler(this.btnundosettclose_Click);
            // 
            // btnclearundosettlement
            // 
            this.btnclearundosettlement.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclearundosettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnclearundosettlement.Image")));
            this.btnclearundosettlement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclearundosettlement.Location = new System.Drawing.Point(356, 260);
            this.btnclearundosettlement.Name = "btnclearundosettlement";
            this.btnclearundosettlement.Size = new System.Drawing.Size(114, 45);
            this.btnclearundosettlement.TabIndex = 99;
            this.btnclearundosettlement.Text = "Clear";
            this.btnclearundosettlement.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclearundosettlement.UseVisualStyleBackColor = true;
            this.btnclearundosettlement.Click += new System.EventHandler(this.btnclearundosettlement_Click);
            // 
            // btnokundosettlement
            // 
            this.btnokundosettlement.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnokundosettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnokundosettlement.Image")));
            this.btnokundosettlement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnokundosettlement.Location = new System.Drawing.Point(241, 260);
            this.btnokundosettlement.Name = "btnokundosettlement";
            this.btnokundosettlement.Size = new System.Drawing.Size(114, 45);
            this.btnokundosettlement.TabIndex = 98;
            this.btnokundosettlement.Text = "Save";
            this.btnokundosettlement.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnokundosettlement.UseVisualStyleBackColor = true;
            this.btnokundosettlement.Click += new System.EventHandler(this.btnokundosettlement_Click);
            // 
            // txtReasonundo
            // 
            this.txtReasonundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReasonundo.Location = new System.Drawing.Point(79, 204);
            this.txtReasonundo.MaxLength = 50;
            this.txtReasonundo.Name = "txtReasonundo";
            this.txtReasonundo.Size = new System.Drawing.Size(299, 25);
            this.txtReasonundo.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 204);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 17);
            this.label16.TabIndex = 5;
            this.label16.Text = "Reason";
            // 
            // grdundo
            // 
            this.grdundo.BackgroundColor = System.Drawing.Color.White;
            this.grdundo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdundo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillNoundo,
            this.PaymentModeundo,
            this.undoAmount});
            this.grdundo.Location = new System.Drawing.Point(21, 93);
            this.grdundo.Name = "grdundo";
            this.grdundo.Size = new System.Drawing.Size(784, 92);
            this.grdundo.TabIndex = 4;
            // 
            // BillNoundo
            // 
            this.BillNoundo.HeaderText = "Bill No.";
            this.BillNoundo.Name = "BillNoundo";
            this.BillNoundo.ReadOnly = true;
            this.BillNoundo.Width = 130;
            // 
            // PaymentModeundo
            // 
            this.PaymentModeundo.HeaderText = "Payment Mode";
            this.PaymentModeundo.Name = "PaymentModeundo";
            this.PaymentModeundo.ReadOnly = true;
            this.PaymentModeundo.Width = 180;
            // 
            // undoAmount
            // 
            this.undoAmount.HeaderText = "Amount";
            this.undoAmount.Name = "undoAmount";
            this.undoAmount.ReadOnly = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(598, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 17);
            this.label15.TabIndex = 3;
            this.label15.Text = "Table";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(269, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 17);
            this.label14.TabIndex = 2;
            this.label14.Text = "Amount";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 17);
            this.label13.TabIndex = 1;
            this.label13.Text = "Bill No.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "Date";
            // 
            // frmFoodBillSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 509);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmFoodBillSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Food Bill Settlement / Undo Settlement";
            this.Load += new System.EventHandler(this.frmFoodBillSettlement_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdsett)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelGuest.ResumeLayout(false);
            this.panelGuest.PerformLayout();
            this.panelroom.ResumeLayout(false);
            this.panelroom.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdundo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSettTable;
        private System.Windows.Forms.TextBox txtSettBalance;
        private System.Windows.Forms.TextBox txtBillAmtSett;
        private System.Windows.Forms.ComboBox cbosettBillNo;
        private System.Windows.Forms.DateTimePicker dtpsett;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView grdsett;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnClearSettlement;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTipRemark;
        private System.Windows.Forms.ComboBox cboTipPaymode;
        private System.Windows.Forms.TextBox txtTip;
        private System.Windows.Forms.TextBox txtSettRemark;
        private System.Windows.Forms.ComboBox cbobillPaymentMode;
        private System.Windows.Forms.TextBox txtSettAmt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBillAmountUndo;
        private System.Windows.Forms.ComboBox cboundoBillNo;
        private System.Windows.Forms.DateTimePicker dtpundo;
        private System.Windows.Forms.Button btnundosettclose;
        private System.Windows.Forms.Button btnclearundosettlement;
        private System.Windows.Forms.Button btnokundosettlement;
        private System.Windows.Forms.TextBox txtReasonundo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridView grdundo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTableUndo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Paymode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn SettDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SettTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn SettUID;
        private System.Windows.Forms.Panel panelroom;
        private System.Windows.Forms.Button btnroomhelp;
        private System.Windows.Forms.Label lblRoomGuest;
        private System.Windows.Forms.TextBox txtroomNo;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Panel panelGuest;
        private System.Windows.Forms.Button btncodehelp;
        private System.Windows.Forms.Label txtDescription;
        private System.Windows.Forms.TextBox txtcode;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNoundo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentModeundo;
        private System.Windows.Forms.DataGridViewTextBoxColumn undoAmount;
    }
}
