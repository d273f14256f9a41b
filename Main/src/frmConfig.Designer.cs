namespace Main
{
    public partial class frmConfig : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage4 = new System.Windows.Forms.TabPage();
            btnEditorConfigInv = new System.Windows.Forms.Button();
            txtVendorPayRefNo = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            btnImportRecipe = new System.Windows.Forms.Button();
            chkIndentApproval = new System.Windows.Forms.CheckBox();
            chkparstock = new System.Windows.Forms.CheckBox();
            btntallyinvlink = new System.Windows.Forms.Button();
            btnimportInventoryitem = new System.Windows.Forms.Button();
            groupBox20 = new System.Windows.Forms.GroupBox();
            optcost = new System.Windows.Forms.RadioButton();
            optaverageprice = new System.Windows.Forms.RadioButton();
            optlastpurchase = new System.Windows.Forms.RadioButton();
            chkapplyvendorcontractrate = new System.Windows.Forms.CheckBox();
            chkLastPurchaseRate = new System.Windows.Forms.CheckBox();
            chkLocLocked = new System.Windows.Forms.CheckBox();
            cboReceiptRate = new System.Windows.Forms.ComboBox();
            label51 = new System.Windows.Forms.Label();
            btnRepost = new System.Windows.Forms.Button();
            cbopurtaxstru = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            chkPostPhysical = new System.Windows.Forms.CheckBox();
            btnInvClose = new System.Windows.Forms.Button();
            btnInvSave = new System.Windows.Forms.Button();
            cbodefStore = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            tabPage5 = new System.Windows.Forms.TabPage();
            txtLoanRefNo = new System.Windows.Forms.TextBox();
            label50 = new System.Windows.Forms.Label();
            txtAdvRefNo = new System.Windows.Forms.TextBox();
            label49 = new System.Windows.Forms.Label();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage8 = new System.Windows.Forms.TabPage();
            btnpfok = new System.Windows.Forms.Button();
            txtadmdli = new System.Windows.Forms.TextBox();
            txtadmpf = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            txtepslmtempl = new System.Windows.Forms.TextBox();
            txtepslmtemp = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtpflmtempl = new System.Windows.Forms.TextBox();
            txtpflmtemp = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            txtdli = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            txtepsempl = new System.Windows.Forms.TextBox();
            txtepsemp = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            txtpfempl = new System.Windows.Forms.TextBox();
            txtpfemp = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            tabPage9 = new System.Windows.Forms.TabPage();
            txtesilmtempl = new System.Windows.Forms.TextBox();
            txtesilmtemp = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            txtesiempl = new System.Windows.Forms.TextBox();
            txtesiemp = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            btnesiok = new System.Windows.Forms.Button();
            btnpayclose = new System.Windows.Forms.Button();
            btnPayok = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            grdPayrollhead = new System.Windows.Forms.DataGridView();
            Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage12 = new System.Windows.Forms.TabPage();
            cboBnqRecFormat = new System.Windows.Forms.ComboBox();
            label31 = new System.Windows.Forms.Label();
            cbobnqBillFormat = new System.Windows.Forms.ComboBox();
            label30 = new System.Windows.Forms.Label();
            cboBookingFormat = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            cbofpFormat = new System.Windows.Forms.ComboBox();
            label28 = new System.Windows.Forms.Label();
            cbotaxstructurePax = new System.Windows.Forms.ComboBox();
            label62 = new System.Windows.Forms.Label();
            txtBnqrec = new System.Windows.Forms.TextBox();
            label57 = new System.Windows.Forms.Label();
            txtBillNo = new System.Windows.Forms.TextBox();
            label56 = new System.Windows.Forms.Label();
            txtresno = new System.Windows.Forms.TextBox();
            label55 = new System.Windows.Forms.Label();
            txtfpno = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            btnbqnclose = new System.Windows.Forms.Button();
            btnbnqok = new System.Windows.Forms.Button();
            tabPage13 = new System.Windows.Forms.TabPage();
            btndot = new System.Windows.Forms.Button();
            btnEditorConfigFo = new System.Windows.Forms.Button();
            btnLaundryBillConfig = new System.Windows.Forms.Button();
            btnConfig = new System.Windows.Forms.Button();
            txtGstInvoiceNo = new System.Windows.Forms.TextBox();
            chkGstInvFlag = new System.Windows.Forms.CheckBox();
            pnlTime = new System.Windows.Forms.Panel();
            dtptime = new System.Windows.Forms.DateTimePicker();
            label35 = new System.Windows.Forms.Label();
            chkAutoDateChange = new System.Windows.Forms.CheckBox();
            cboFolio = new System.Windows.Forms.ComboBox();
            label34 = new System.Windows.Forms.Label();
            chkfoodbillsplit = new System.Windows.Forms.CheckBox();
            chkEarlyArrival = new System.Windows.Forms.CheckBox();
            dtparrtime = new System.Windows.Forms.DateTimePicker();
            label32 = new System.Windows.Forms.Label();
            chklockarrdepdatetime = new System.Windows.Forms.CheckBox();
            btnfodate = new System.Windows.Forms.Button();
            btnfowhatsapp = new System.Windows.Forms.Button();
            chkfobillsettlement = new System.Windows.Forms.CheckBox();
            groupBox21 = new System.Windows.Forms.GroupBox();
            chklodgingafterdeparture = new System.Windows.Forms.CheckBox();
            cbotaxtemplate = new System.Windows.Forms.ComboBox();
            label27 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            picpropertylogo = new System.Windows.Forms.PictureBox();
            btnfotallylink = new System.Windows.Forms.Button();
            cborefby = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            chkhousekeeping = new System.Windows.Forms.CheckBox();
            btntransactionheader = new System.Windows.Forms.Button();
            btnreceiptheader = new System.Windows.Forms.Button();
            cboTransactionFormat = new System.Windows.Forms.ComboBox();
            label124 = new System.Windows.Forms.Label();
            cboReceiptFormat = new System.Windows.Forms.ComboBox();
            label123 = new System.Windows.Forms.Label();
            btncheckinprint = new System.Windows.Forms.Button();
            cbocheckinprint = new System.Windows.Forms.ComboBox();
            label114 = new System.Windows.Forms.Label();
            chkactivateposlink = new System.Windows.Forms.CheckBox();
            panel9 = new System.Windows.Forms.Panel();
            chkvisitpurposemandatory = new System.Windows.Forms.CheckBox();
            chkdommandatory = new System.Windows.Forms.CheckBox();
            chkdobmandatory = new System.Windows.Forms.CheckBox();
            chkidmandatory = new System.Windows.Forms.CheckBox();
            chkemailmandatory = new System.Windows.Forms.CheckBox();
            chkphonemandatory = new System.Windows.Forms.CheckBox();
            chksexmandatory = new System.Windows.Forms.CheckBox();
            chknationalitymandatory = new System.Windows.Forms.CheckBox();
            chkcountrymandatory = new System.Windows.Forms.CheckBox();
            chkstatemandatory = new System.Windows.Forms.CheckBox();
            chkcitymandatory = new System.Windows.Forms.CheckBox();
            chkaddressmandatory = new System.Windows.Forms.CheckBox();
            chkapplylodging = new System.Windows.Forms.CheckBox();
            cbodefaultmealplan = new System.Windows.Forms.ComboBox();
            label111 = new System.Windows.Forms.Label();
            dtpdeptime = new System.Windows.Forms.DateTimePicker();
            label110 = new System.Windows.Forms.Label();
            cbodefaulttitle = new System.Windows.Forms.ComboBox();
            label109 = new System.Windows.Forms.Label();
            cbofostate = new System.Windows.Forms.ComboBox();
            label107 = new System.Windows.Forms.Label();
            cbofocountry = new System.Windows.Forms.ComboBox();
            label106 = new System.Windows.Forms.Label();
            cbofonationality = new System.Windows.Forms.ComboBox();
            label105 = new System.Windows.Forms.Label();
            btnfoheader = new System.Windows.Forms.Button();
            cbobillformat = new System.Windows.Forms.ComboBox();
            label104 = new System.Windows.Forms.Label();
            dtpfodate = new System.Windows.Forms.DateTimePicker();
            label101 = new System.Windows.Forms.Label();
            btnclosefo = new System.Windows.Forms.Button();
            btnfook = new System.Windows.Forms.Button();
            groupBox13 = new System.Windows.Forms.GroupBox();
            txtcformrefno = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtReservationNo = new System.Windows.Forms.TextBox();
            label102 = new System.Windows.Forms.Label();
            txtfopayrefno = new System.Windows.Forms.TextBox();
            label66 = new System.Windows.Forms.Label();
            txtforecrefno = new System.Windows.Forms.TextBox();
            txtFoBillNo = new System.Windows.Forms.TextBox();
            label65 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            txtforegno = new System.Windows.Forms.TextBox();
            label63 = new System.Windows.Forms.Label();
            tabPage14 = new System.Windows.Forms.TabPage();
            btnNext = new System.Windows.Forms.Button();
            btnResetBasicStock = new System.Windows.Forms.Button();
            btnfeedback = new System.Windows.Forms.Button();
            groupBox5 = new System.Windows.Forms.GroupBox();
            btnclosepanel = new System.Windows.Forms.Button();
            btnforecolor = new System.Windows.Forms.Button();
            label33 = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            btnbackcolor2 = new System.Windows.Forms.Button();
            btnbackcolor1 = new System.Windows.Forms.Button();
            btnbackcolor = new System.Windows.Forms.Button();
            btnKOTBillMaster = new System.Windows.Forms.Button();
            chkTender = new System.Windows.Forms.CheckBox();
            chkmodcancelkot = new System.Windows.Forms.CheckBox();
            chkTSO = new System.Windows.Forms.CheckBox();
            btnwhatsappsetting = new System.Windows.Forms.Button();
            chkordermodCon = new System.Windows.Forms.CheckBox();
            chktablestartup = new System.Windows.Forms.CheckBox();
            chkKotPrintOptional = new System.Windows.Forms.CheckBox();
            btntabledisplaydetail = new System.Windows.Forms.Button();
            chkvieworders = new System.Windows.Forms.CheckBox();
            chkpaysliponly = new System.Windows.Forms.CheckBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            cbooutlet = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            chktablechart = new System.Windows.Forms.CheckBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            dtpmaxtime = new System.Windows.Forms.DateTimePicker();
            label10 = new System.Windows.Forms.Label();
            chkactmaxtime = new System.Windows.Forms.CheckBox();
            btnupiconfig = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pnlshift = new System.Windows.Forms.Panel();
            cboshift = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            chkshiftop = new System.Windows.Forms.CheckBox();
            chkmultipaymentonnewcard = new System.Windows.Forms.CheckBox();
            chkqtypopup = new System.Windows.Forms.CheckBox();
            btnTimeSlot = new System.Windows.Forms.Button();
            chkskipuserid = new System.Windows.Forms.CheckBox();
            btnqrgen = new System.Windows.Forms.Button();
            panelbasicstock = new System.Windows.Forms.Panel();
            txtstockrefno = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            panelexpense = new System.Windows.Forms.Panel();
            txtexprefno = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            btndateedit = new System.Windows.Forms.Button();
            chkstockentry = new System.Windows.Forms.CheckBox();
            chkexpenseentry = new System.Windows.Forms.CheckBox();
            btnmobilesetup = new System.Windows.Forms.Button();
            btnsmsetup = new System.Windows.Forms.Button();
            btnemailsetup = new System.Windows.Forms.Button();
            lblReportLogo = new System.Windows.Forms.Label();
            pictReportlogo = new System.Windows.Forms.PictureBox();
            txtguestreceiptno = new System.Windows.Forms.TextBox();
            label113 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cboRoundBy = new System.Windows.Forms.ComboBox();
            txtRound = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            chkReportDateLock = new System.Windows.Forms.CheckBox();
            chkactkds = new System.Windows.Forms.CheckBox();
            chkrateonitem = new System.Windows.Forms.CheckBox();
            btnfolink = new System.Windows.Forms.Button();
            chkDateChangeP = new System.Windows.Forms.CheckBox();
            chkactcombo = new System.Windows.Forms.CheckBox();
            btnPrinterSetupRest = new System.Windows.Forms.Button();
            chkDiscountReason = new System.Windows.Forms.CheckBox();
            btnRTallyLink = new System.Windows.Forms.Button();
            btnRClose = new System.Windows.Forms.Button();
            btnROK = new System.Windows.Forms.Button();
            btnITemImport = new System.Windows.Forms.Button();
            btnRPosConfig = new System.Windows.Forms.Button();
            dtpRAppDate = new System.Windows.Forms.DateTimePicker();
            label87 = new System.Windows.Forms.Label();
            groupBox17 = new System.Windows.Forms.GroupBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            cboRRefNo = new System.Windows.Forms.ComboBox();
            cboRRecFormat = new System.Windows.Forms.ComboBox();
            cboRNewCard = new System.Windows.Forms.ComboBox();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            txtRPaymentRefNo = new System.Windows.Forms.TextBox();
            txtRRecRefNo = new System.Windows.Forms.TextBox();
            label84 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            txtRRecNo = new System.Windows.Forms.TextBox();
            label80 = new System.Windows.Forms.Label();
            chkRBillUpdate = new System.Windows.Forms.CheckBox();
            txtRTax4 = new System.Windows.Forms.TextBox();
            label54 = new System.Windows.Forms.Label();
            chkRBillPrintingopt = new System.Windows.Forms.CheckBox();
            txtRTax3 = new System.Windows.Forms.TextBox();
            txtRTax2 = new System.Windows.Forms.TextBox();
            txtRTax1 = new System.Windows.Forms.TextBox();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            chkRBillSettlement = new System.Windows.Forms.CheckBox();
            btnRLoyaltySetup = new System.Windows.Forms.Button();
            chkactivateloyality = new System.Windows.Forms.CheckBox();
            chkCoverMandatory = new System.Windows.Forms.CheckBox();
            chkstewardMandatory = new System.Windows.Forms.CheckBox();
            tabspa = new System.Windows.Forms.TabPage();
            btnEditorConfigSpa = new System.Windows.Forms.Button();
            chkspachangedate = new System.Windows.Forms.CheckBox();
            txtprepaidcardno = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            btnimportspa = new System.Windows.Forms.Button();
            txtAppointmentNo = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            dtpEndTime = new System.Windows.Forms.DateTimePicker();
            label46 = new System.Windows.Forms.Label();
            dtpStartTime = new System.Windows.Forms.DateTimePicker();
            label45 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            txtTimeSlot = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            cboSpaBillFormat = new System.Windows.Forms.ComboBox();
            label42 = new System.Windows.Forms.Label();
            cboslipFormat = new System.Windows.Forms.ComboBox();
            label41 = new System.Windows.Forms.Label();
            dtpSpaDate = new System.Windows.Forms.DateTimePicker();
            label39 = new System.Windows.Forms.Label();
            btnSpaClose = new System.Windows.Forms.Button();
            btnSpaSave = new System.Windows.Forms.Button();
            txtPBillNo = new System.Windows.Forms.TextBox();
            txtSBillNo = new System.Windows.Forms.TextBox();
            txtServiceSlipNo = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();

            tabControl1.SuspendLayout();
            tabPage4.SuspendLayout();
            groupBox20.SuspendLayout();
            tabPage5.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage8.SuspendLayout();
            tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdPayrollhead).BeginInit();
            tabPage12.SuspendLayout();
            tabPage13.SuspendLayout();
            pnlTime.SuspendLayout();
            groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picpropertylogo).BeginInit();
            panel9.SuspendLayout();
            groupBox13.SuspendLayout();
            tabPage14.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            pnlshift.SuspendLayout();
            panelbasicstock.SuspendLayout();
            panelexpense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictReportlogo).BeginInit();
            groupBox1.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox18.SuspendLayout();
            tabspa.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage12);
            tabControl1.Controls.Add(tabPage13);
            tabControl1.Controls.Add(tabPage14);
            tabControl1.Controls.Add(tabspa);
            tabControl1.Location = new System.Drawing.Point(12, 8);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(895, 591);
            tabControl1.TabIndex = 0;
            tabControl1.Click += tabControl1_Click;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(btnEditorConfigInv);
            tabPage4.Controls.Add(txtVendorPayRefNo);
            tabPage4.Controls.Add(label40);
            tabPage4.Controls.Add(btnImportRecipe);
            tabPage4.Controls.Add(chkIndentApproval);
            tabPage4.Controls.Add(chkparstock);
            tabPage4.Controls.Add(btntallyinvlink);
            tabPage4.Controls.Add(btnimportInventoryitem);
            tabPage4.Controls.Add(groupBox20);
            tabPage4.Controls.Add(chkapplyvendorcontractrate);
            tabPage4.Controls.Add(chkLastPurchaseRate);
            tabPage4.Controls.Add(chkLocLocked);
            tabPage4.Controls.Add(cboReceiptRate);
            tabPage4.Controls.Add(label51);
            tabPage4.Controls.Add(btnRepost);
            tabPage4.Controls.Add(cbopurtaxstru);
            tabPage4.Controls.Add(label12);
            tabPage4.Controls.Add(chkPostPhysical);
            tabPage4.Controls.Add(btnInvClose);
            tabPage4.Controls.Add(btnInvSave);
            tabPage4.Controls.Add(cbodefStore);
            tabPage4.Controls.Add(label5);
            tabPage4.Location = new System.Drawing.Point(4, 23);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(887, 564);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Inventory";
            tabPage4.UseVisualStyleBackColor = true;
            tabPage4.Click += tabPage4_Click;
            tabPage4.Paint += tabPage4_Paint;
            tabPage4.Enter += tabPage4_Enter;
            // 
            // btnEditorConfigInv
            // 
            btnEditorConfigInv.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnEditorConfigInv.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnEditorConfigInv.Location = new System.Drawing.Point(625, 187);
            btnEditorConfigInv.Name = "btnEditorConfigInv";
            btnEditorConfigInv.Size = new System.Drawing.Size(256, 38);
            btnEditorConfigInv.TabIndex = 132;
            btnEditorConfigInv.Text = "Tally Link";
            btnEditorConfigInv.UseVisualStyleBackColor = true;
            btnEditorConfigInv.Click += btnEditorConfigInv_Click;
            // 
            // txtVendorPayRefNo
            // 
            txtVendorPayRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtVendorPayRefNo.Location = new System.Drawing.Point(171, 302);
            txtVendorPayRefNo.MaxLength = 20;
            txtVendorPayRefNo.Name = "txtVendorPayRefNo";
            txtVendorPayRefNo.Size = new System.Drawing.Size(137, 20);
            txtVendorPayRefNo.TabIndex = 131;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label40.ForeColor = System.Drawing.Color.Black;
            label40.Location = new System.Drawing.Point(10, 301);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(150, 17);
            label40.TabIndex = 130;
            label40.Text = "11. Vendor Pay. Ref. No.";
            // 
            // btnImportRecipe
            // 
            btnImportRecipe.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnImportRecipe.Image = (System.Drawing.Image)c.GetObject("btnImportRecipe.Image");
            btnImportRecipe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnImportRecipe.Location = new System.Drawing.Point(625, 140);
            btnImportRecipe.Name = "btnImportRecipe";
            btnImportRecipe.Size = new System.Drawing.Size(256, 43);
            btnImportRecipe.TabIndex = 129;
            btnImportRecipe.Text = "Import Recipe";
            btnImportRecipe.UseVisualStyleBackColor = true;
            btnImportRecipe.Click += btnImportRecipe_Click;
            // 
            // chkIndentApproval
            // 
            chkIndentApproval.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkIndentApproval.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkIndentApproval.ForeColor = System.Drawing.Color.Black;
            chkIndentApproval.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkIndentApproval.Location = new System.Drawing.Point(10, 277);
            chkIndentApproval.Name = "chkIndentApproval";
            chkIndentApproval.Size = new System.Drawing.Size(301, 21);
            chkIndentApproval.TabIndex = 128;
            chkIndentApproval.Text = "10. Indent Approval";
            chkIndentApproval.UseVisualStyleBackColor = true;
            // 
            // chkparstock
            // 
            chkparstock.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkparstock.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkparstock.ForeColor = System.Drawing.Color.Black;
            chkparstock.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkparstock.Location = new System.Drawing.Point(10, 250);
            chkparstock.Name = "chkparstock";
            chkparstock.Size = new System.Drawing.Size(301, 21);
            chkparstock.TabIndex = 127;
            chkparstock.Text = "9. Apply Par Stock";
            chkparstock.UseVisualStyleBackColor = true;
            // 
            // btntallyinvlink
            // 
            btntallyinvlink.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btntallyinvlink.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btntallyinvlink.Location = new System.Drawing.Point(625, 99);
            btntallyinvlink.Name = "btntallyinvlink";
            btntallyinvlink.Size = new System.Drawing.Size(256, 38);
            btntallyinvlink.TabIndex = 126;
            btntallyinvlink.Text = "Tally Link";
            btntallyinvlink.UseVisualStyleBackColor = true;
            btntallyinvlink.Click += btntallyinvlink_Click;
            // 
            // btnimportInventoryitem
            // 
            btnimportInventoryitem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnimportInventoryitem.Image = (System.Drawing.Image)c.GetObject("btnimportInventoryitem.Image");
            btnimportInventoryitem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnimportInventoryitem.Location = new System.Drawing.Point(625, 53);
            btnimportInventoryitem.Name = "btnimportInventoryitem";
            btnimportInventoryitem.Size = new System.Drawing.Size(256, 43);
            btnimportInventoryitem.TabIndex = 98;
            btnimportInventoryitem.Text = "Import Item Master";
            btnimportInventoryitem.UseVisualStyleBackColor = true;
            btnimportInventoryitem.Click += btnimportInventoryitem_Click;
            // 
            // groupBox20
            // 
            groupBox20.Controls.Add(optcost);
            groupBox20.Controls.Add(optaverageprice);
            groupBox20.Controls.Add(optlastpurchase);
            groupBox20.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox20.Location = new System.Drawing.Point(10, 189);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new System.Drawing.Size(402, 55);
            groupBox20.TabIndex = 97;
            groupBox20.TabStop = false;
            groupBox20.Text = "8. Stock Out Rate";
            // 
            // optcost
            // 
            optcost.AutoSize = true;
            optcost.Checked = true;
            optcost.Location = new System.Drawing.Point(286, 22);
            optcost.Name = "optcost";
            optcost.Size = new System.Drawing.Size(110, 21);
            optcost.TabIndex = 3;
            optcost.TabStop = true;
            optcost.Text = "Purchase Price";
            optcost.UseVisualStyleBackColor = true;
            // 
            // optaverageprice
            // 
            optaverageprice.AutoSize = true;
            optaverageprice.Location = new System.Drawing.Point(161, 22);
            optaverageprice.Name = "optaverageprice";
            optaverageprice.Size = new System.Drawing.Size(106, 21);
            optaverageprice.TabIndex = 2;
            optaverageprice.Text = "Average Price";
            optaverageprice.UseVisualStyleBackColor = true;
            // 
            // optlastpurchase
            // 
            optlastpurchase.AutoSize = true;
            optlastpurchase.Location = new System.Drawing.Point(33, 22);
            optlastpurchase.Name = "optlastpurchase";
            optlastpurchase.Size = new System.Drawing.Size(105, 21);
            optlastpurchase.TabIndex = 1;
            optlastpurchase.Text = "Last Purchase";
            optlastpurchase.UseVisualStyleBackColor = true;
            // 
            // chkapplyvendorcontractrate
            // 
            chkapplyvendorcontractrate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkapplyvendorcontractrate.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkapplyvendorcontractrate.ForeColor = System.Drawing.Color.Black;
            chkapplyvendorcontractrate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkapplyvendorcontractrate.Location = new System.Drawing.Point(5, 162);
            chkapplyvendorcontractrate.Name = "chkapplyvendorcontractrate";
            chkapplyvendorcontractrate.Size = new System.Drawing.Size(301, 21);
            chkapplyvendorcontractrate.TabIndex = 96;
            chkapplyvendorcontractrate.Text = "7. Apply Vendor Contract Rate";
            chkapplyvendorcontractrate.UseVisualStyleBackColor = true;
            // 
            // chkLastPurchaseRate
            // 
            chkLastPurchaseRate.BackColor = System.Drawing.Color.Transparent;
            chkLastPurchaseRate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkLastPurchaseRate.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkLastPurchaseRate.ForeColor = System.Drawing.Color.Black;
            chkLastPurchaseRate.Location = new System.Drawing.Point(5, 135);
            chkLastPurchaseRate.Name = "chkLastPurchaseRate";
            chkLastPurchaseRate.Size = new System.Drawing.Size(301, 21);
            chkLastPurchaseRate.TabIndex = 36;
            chkLastPurchaseRate.Text = "6. Apply Last PU Rate into Purchase Price";
            chkLastPurchaseRate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkLastPurchaseRate.UseVisualStyleBackColor = false;
            // 
            // chkLocLocked
            // 
            chkLocLocked.AutoSize = true;
            chkLocLocked.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkLocLocked.Location = new System.Drawing.Point(321, 27);
            chkLocLocked.Name = "chkLocLocked";
            chkLocLocked.Size = new System.Drawing.Size(64, 19);
            chkLocLocked.TabIndex = 34;
            chkLocLocked.Text = "Locked";
            chkLocLocked.UseVisualStyleBackColor = true;
            // 
            // cboReceiptRate
            // 
            cboReceiptRate.FormattingEnabled = true;
            cboReceiptRate.Items.AddRange(new object[] { "Cost Price", "Last Purchase Price" });
            cboReceiptRate.Location = new System.Drawing.Point(150, 107);
            cboReceiptRate.Name = "cboReceiptRate";
            cboReceiptRate.Size = new System.Drawing.Size(158, 22);
            cboReceiptRate.TabIndex = 12;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label51.ForeColor = System.Drawing.Color.Black;
            label51.Location = new System.Drawing.Point(7, 110);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(132, 17);
            label51.TabIndex = 11;
            label51.Text = "5. Apply Receipt Rate";
            // 
            // btnRepost
            // 
            btnRepost.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRepost.Image = (System.Drawing.Image)c.GetObject("btnRepost.Image");
            btnRepost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRepost.Location = new System.Drawing.Point(625, 9);
            btnRepost.Name = "btnRepost";
            btnRepost.Size = new System.Drawing.Size(256, 41);
            btnRepost.TabIndex = 10;
            btnRepost.Text = "Repost Transaction";
            btnRepost.UseVisualStyleBackColor = true;
            btnRepost.Click += btnRepost_Click;
            // 
            // cbopurtaxstru
            // 
            cbopurtaxstru.FormattingEnabled = true;
            cbopurtaxstru.Location = new System.Drawing.Point(150, 79);
            cbopurtaxstru.Name = "cbopurtaxstru";
            cbopurtaxstru.Size = new System.Drawing.Size(158, 22);
            cbopurtaxstru.TabIndex = 8;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.Black;
            label12.Location = new System.Drawing.Point(7, 82);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(145, 17);
            label12.TabIndex = 7;
            label12.Text = "4. Default Tax Template";
            // 
            // chkPostPhysical
            // 
            chkPostPhysical.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkPostPhysical.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkPostPhysical.ForeColor = System.Drawing.Color.Black;
            chkPostPhysical.Location = new System.Drawing.Point(7, 55);
            chkPostPhysical.Name = "chkPostPhysical";
            chkPostPhysical.Size = new System.Drawing.Size(301, 19);
            chkPostPhysical.TabIndex = 6;
            chkPostPhysical.Text = "3. Post Manual Stock as Consumption";
            chkPostPhysical.UseVisualStyleBackColor = true;
            // 
            // btnInvClose
            // 
            btnInvClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnInvClose.Image = (System.Drawing.Image)c.GetObject("btnInvClose.Image");
            btnInvClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnInvClose.Location = new System.Drawing.Point(644, 380);
            btnInvClose.Name = "btnInvClose";
            btnInvClose.Size = new System.Drawing.Size(97, 42);
            btnInvClose.TabIndex = 5;
            btnInvClose.Text = "Close";
            btnInvClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnInvClose.UseVisualStyleBackColor = true;
            btnInvClose.Click += btnInvClose_Click;
            // 
            // btnInvSave
            // 
            btnInvSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnInvSave.Image = (System.Drawing.Image)c.GetObject("btnInvSave.Image");
            btnInvSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnInvSave.Location = new System.Drawing.Point(541, 380);
            btnInvSave.Name = "btnInvSave";
            btnInvSave.Size = new System.Drawing.Size(97, 42);
            btnInvSave.TabIndex = 4;
            btnInvSave.Text = "Save";
            btnInvSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnInvSave.UseVisualStyleBackColor = true;
            btnInvSave.Click += btnInvSave_Click;
            // 
            // cbodefStore
            // 
            cbodefStore.FormattingEnabled = true;
            cbodefStore.Location = new System.Drawing.Point(150, 25);
            cbodefStore.Name = "cbodefStore";
            cbodefStore.Size = new System.Drawing.Size(158, 22);
            cbodefStore.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(7, 25);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(136, 17);
            label5.TabIndex = 0;
            label5.Text = "1. Select Default Store";
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(txtLoanRefNo);
            tabPage5.Controls.Add(label50);
            tabPage5.Controls.Add(txtAdvRefNo);
            tabPage5.Controls.Add(label49);
            tabPage5.Controls.Add(tabControl2);
            tabPage5.Controls.Add(btnpayclose);
            tabPage5.Controls.Add(btnPayok);
            tabPage5.Controls.Add(label7);
            tabPage5.Controls.Add(grdPayrollhead);
            tabPage5.Location = new System.Drawing.Point(4, 23);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new System.Drawing.Size(887, 564);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Payroll";
            tabPage5.UseVisualStyleBackColor = true;
            tabPage5.Click += tabPage5_Click;
            tabPage5.Paint += tabPage5_Paint;
            tabPage5.Enter += tabPage5_Enter;
            // 
            // txtLoanRefNo
            // 
            txtLoanRefNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtLoanRefNo.Location = new System.Drawing.Point(545, 240);
            txtLoanRefNo.MaxLength = 10;
            txtLoanRefNo.Name = "txtLoanRefNo";
            txtLoanRefNo.Size = new System.Drawing.Size(115, 21);
            txtLoanRefNo.TabIndex = 19;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label50.ForeColor = System.Drawing.Color.Black;
            label50.Location = new System.Drawing.Point(439, 246);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(82, 15);
            label50.TabIndex = 18;
            label50.Text = "Loan Ref. No.";
            // 
            // txtAdvRefNo
            // 
            txtAdvRefNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAdvRefNo.Location = new System.Drawing.Point(545, 209);
            txtAdvRefNo.MaxLength = 10;
            txtAdvRefNo.Name = "txtAdvRefNo";
            txtAdvRefNo.Size = new System.Drawing.Size(115, 21);
            txtAdvRefNo.TabIndex = 17;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label49.ForeColor = System.Drawing.Color.Black;
            label49.Location = new System.Drawing.Point(439, 212);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(100, 15);
            label49.TabIndex = 16;
            label49.Text = "Advance Ref. No.";
            // 
            // tabControl2
            // 
            tabControl2.Controls.Add(tabPage8);
            tabControl2.Controls.Add(tabPage9);
            tabControl2.Location = new System.Drawing.Point(5, 189);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(413, 313);
            tabControl2.TabIndex = 15;
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(btnpfok);
            tabPage8.Controls.Add(txtadmdli);
            tabPage8.Controls.Add(txtadmpf);
            tabPage8.Controls.Add(label22);
            tabPage8.Controls.Add(label21);
            tabPage8.Controls.Add(txtepslmtempl);
            tabPage8.Controls.Add(txtepslmtemp);
            tabPage8.Controls.Add(label20);
            tabPage8.Controls.Add(txtpflmtempl);
            tabPage8.Controls.Add(txtpflmtemp);
            tabPage8.Controls.Add(label19);
            tabPage8.Controls.Add(txtdli);
            tabPage8.Controls.Add(label18);
            tabPage8.Controls.Add(txtepsempl);
            tabPage8.Controls.Add(txtepsemp);
            tabPage8.Controls.Add(label17);
            tabPage8.Controls.Add(txtpfempl);
            tabPage8.Controls.Add(txtpfemp);
            tabPage8.Controls.Add(label16);
            tabPage8.Controls.Add(label15);
            tabPage8.Controls.Add(label14);
            tabPage8.ForeColor = System.Drawing.Color.Black;
            tabPage8.Location = new System.Drawing.Point(4, 23);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new System.Windows.Forms.Padding(3);
            tabPage8.Size = new System.Drawing.Size(405, 286);
            tabPage8.TabIndex = 0;
            tabPage8.Text = "PF Setup";
            tabPage8.UseVisualStyleBackColor = true;
            tabPage8.Paint += tabPage8_Paint;
            // 
            // btnpfok
            // 
            btnpfok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnpfok.Image = (System.Drawing.Image)c.GetObject("btnpfok.Image");
            btnpfok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnpfok.Location = new System.Drawing.Point(149, 231);
            btnpfok.Name = "btnpfok";
            btnpfok.Size = new System.Drawing.Size(86, 49);
            btnpfok.TabIndex = 20;
            btnpfok.Text = "OK";
            btnpfok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnpfok.UseVisualStyleBackColor = true;
            btnpfok.Click += btnpfok_Click;
            // 
            // txtadmdli
            // 
            txtadmdli.Location = new System.Drawing.Point(295, 190);
            txtadmdli.Name = "txtadmdli";
            txtadmdli.Size = new System.Drawing.Size(61, 20);
            txtadmdli.TabIndex = 19;
            // 
            // txtadmpf
            // 
            txtadmpf.Location = new System.Drawing.Point(295, 164);
            txtadmpf.Name = "txtadmpf";
            txtadmpf.Size = new System.Drawing.Size(61, 20);
            txtadmpf.TabIndex = 18;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.ForeColor = System.Drawing.Color.Black;
            label22.Location = new System.Drawing.Point(8, 190);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(134, 15);
            label22.TabIndex = 17;
            label22.Text = "Admin Charges(DLI) %";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label21.ForeColor = System.Drawing.Color.Black;
            label21.Location = new System.Drawing.Point(8, 164);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(130, 15);
            label21.TabIndex = 16;
            label21.Text = "Admin Charges(PF) %";
            // 
            // txtepslmtempl
            // 
            txtepslmtempl.Location = new System.Drawing.Point(295, 138);
            txtepslmtempl.Name = "txtepslmtempl";
            txtepslmtempl.Size = new System.Drawing.Size(61, 20);
            txtepslmtempl.TabIndex = 15;
            // 
            // txtepslmtemp
            // 
            txtepslmtemp.Location = new System.Drawing.Point(170, 138);
            txtepslmtemp.Name = "txtepslmtemp";
            txtepslmtemp.Size = new System.Drawing.Size(61, 20);
            txtepslmtemp.TabIndex = 14;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.ForeColor = System.Drawing.Color.Black;
            label20.Location = new System.Drawing.Point(8, 138);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(61, 15);
            label20.TabIndex = 13;
            label20.Text = "EPS Limit";
            // 
            // txtpflmtempl
            // 
            txtpflmtempl.Location = new System.Drawing.Point(295, 112);
            txtpflmtempl.Name = "txtpflmtempl";
            txtpflmtempl.Size = new System.Drawing.Size(61, 20);
            txtpflmtempl.TabIndex = 12;
            // 
            // txtpflmtemp
            // 
            txtpflmtemp.Location = new System.Drawing.Point(170, 112);
            txtpflmtemp.Name = "txtpflmtemp";
            txtpflmtemp.Size = new System.Drawing.Size(61, 20);
            txtpflmtemp.TabIndex = 11;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.ForeColor = System.Drawing.Color.Black;
            label19.Location = new System.Drawing.Point(8, 112);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(52, 15);
            label19.TabIndex = 10;
            label19.Text = "PF Limit";
            // 
            // txtdli
            // 
            txtdli.Location = new System.Drawing.Point(295, 86);
            txtdli.Name = "txtdli";
            txtdli.Size = new System.Drawing.Size(61, 20);
            txtdli.TabIndex = 9;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.ForeColor = System.Drawing.Color.Black;
            label18.Location = new System.Drawing.Point(7, 86);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(40, 15);
            label18.TabIndex = 8;
            label18.Text = "DLI %";
            // 
            // txtepsempl
            // 
            txtepsempl.Location = new System.Drawing.Point(295, 60);
            txtepsempl.Name = "txtepsempl";
            txtepsempl.Size = new System.Drawing.Size(61, 20);
            txtepsempl.TabIndex = 7;
            // 
            // txtepsemp
            // 
            txtepsemp.Location = new System.Drawing.Point(170, 60);
            txtepsemp.Name = "txtepsemp";
            txtepsemp.Size = new System.Drawing.Size(61, 20);
            txtepsemp.TabIndex = 6;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.ForeColor = System.Drawing.Color.Black;
            label17.Location = new System.Drawing.Point(7, 60);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(45, 15);
            label17.TabIndex = 5;
            label17.Text = "EPS %";
            // 
            // txtpfempl
            // 
            txtpfempl.Location = new System.Drawing.Point(295, 34);
            txtpfempl.Name = "txtpfempl";
            txtpfempl.Size = new System.Drawing.Size(61, 20);
            txtpfempl.TabIndex = 4;
            // 
            // txtpfemp
            // 
            txtpfemp.Location = new System.Drawing.Point(170, 34);
            txtpfemp.Name = "txtpfemp";
            txtpfemp.Size = new System.Drawing.Size(61, 20);
            txtpfemp.TabIndex = 3;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.Black;
            label16.Location = new System.Drawing.Point(7, 34);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(74, 15);
            label16.TabIndex = 2;
            label16.Text = "PF && EPS %";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.Black;
            label15.Location = new System.Drawing.Point(284, 3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(91, 15);
            label15.TabIndex = 1;
            label15.Text = "----Employer----";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.Black;
            label14.Location = new System.Drawing.Point(159, 3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(94, 15);
            label14.TabIndex = 0;
            label14.Text = "----Employee----";
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(txtesilmtempl);
            tabPage9.Controls.Add(txtesilmtemp);
            tabPage9.Controls.Add(label26);
            tabPage9.Controls.Add(txtesiempl);
            tabPage9.Controls.Add(txtesiemp);
            tabPage9.Controls.Add(label25);
            tabPage9.Controls.Add(label23);
            tabPage9.Controls.Add(label24);
            tabPage9.Controls.Add(btnesiok);
            tabPage9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabPage9.Location = new System.Drawing.Point(4, 23);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new System.Windows.Forms.Padding(3);
            tabPage9.Size = new System.Drawing.Size(405, 286);
            tabPage9.TabIndex = 1;
            tabPage9.Text = "ESI Setup";
            tabPage9.UseVisualStyleBackColor = true;
            tabPage9.Paint += tabPage9_Paint;
            // 
            // txtesilmtempl
            // 
            txtesilmtempl.Location = new System.Drawing.Point(305, 70);
            txtesilmtempl.Name = "txtesilmtempl";
            txtesilmtempl.Size = new System.Drawing.Size(62, 21);
            txtesilmtempl.TabIndex = 29;
            // 
            // txtesilmtemp
            // 
            txtesilmtemp.Location = new System.Drawing.Point(182, 73);
            txtesilmtemp.Name = "txtesilmtemp";
            txtesilmtemp.Size = new System.Drawing.Size(62, 21);
            txtesilmtemp.TabIndex = 28;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(6, 76);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(56, 15);
            label26.TabIndex = 27;
            label26.Text = "ESI Limit";
            // 
            // txtesiempl
            // 
            txtesiempl.Location = new System.Drawing.Point(305, 35);
            txtesiempl.Name = "txtesiempl";
            txtesiempl.Size = new System.Drawing.Size(62, 21);
            txtesiempl.TabIndex = 26;
            // 
            // txtesiemp
            // 
            txtesiemp.Location = new System.Drawing.Point(182, 35);
            txtesiemp.Name = "txtesiemp";
            txtesiemp.Size = new System.Drawing.Size(62, 21);
            txtesiemp.TabIndex = 25;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(6, 41);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(40, 15);
            label25.TabIndex = 24;
            label25.Text = "ESI %";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(296, 6);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(91, 15);
            label23.TabIndex = 23;
            label23.Text = "----Employer----";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(171, 6);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(94, 15);
            label24.TabIndex = 22;
            label24.Text = "----Employee----";
            // 
            // btnesiok
            // 
            btnesiok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnesiok.Image = (System.Drawing.Image)c.GetObject("btnesiok.Image");
            btnesiok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnesiok.Location = new System.Drawing.Point(152, 200);
            btnesiok.Name = "btnesiok";
            btnesiok.Size = new System.Drawing.Size(86, 49);
            btnesiok.TabIndex = 21;
            btnesiok.Text = "OK";
            btnesiok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnesiok.UseVisualStyleBackColor = true;
            btnesiok.Click += btnesiok_Click;
            // 
            // btnpayclose
            // 
            btnpayclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnpayclose.Image = (System.Drawing.Image)c.GetObject("btnpayclose.Image");
            btnpayclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnpayclose.Location = new System.Drawing.Point(625, 380);
            btnpayclose.Name = "btnpayclose";
            btnpayclose.Size = new System.Drawing.Size(107, 43);
            btnpayclose.TabIndex = 14;
            btnpayclose.Text = "Close";
            btnpayclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnpayclose.UseVisualStyleBackColor = true;
            btnpayclose.Click += btnpayclose_Click;
            // 
            // btnPayok
            // 
            btnPayok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPayok.Image = (System.Drawing.Image)c.GetObject("btnPayok.Image");
            btnPayok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnPayok.Location = new System.Drawing.Point(512, 380);
            btnPayok.Name = "btnPayok";
            btnPayok.Size = new System.Drawing.Size(107, 43);
            btnPayok.TabIndex = 13;
            btnPayok.Text = "OK";
            btnPayok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnPayok.UseVisualStyleBackColor = true;
            btnPayok.Click += btnPayok_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(4, 14);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(147, 15);
            label7.TabIndex = 1;
            label7.Text = "Head Percent Calculation";
            // 
            // grdPayrollhead
            // 
            grdPayrollhead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdPayrollhead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Head, Code });
            grdPayrollhead.Location = new System.Drawing.Point(3, 33);
            grdPayrollhead.Name = "grdPayrollhead";
            grdPayrollhead.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            grdPayrollhead.Size = new System.Drawing.Size(693, 150);
            grdPayrollhead.TabIndex = 0;
            grdPayrollhead.CellPainting += grdPayrollhead_CellPainting;
            // 
            // Head
            // 
            Head.HeaderText = "Head";
            Head.Name = "Head";
            Head.Width = 200;
            // 
            // Code
            // 
            Code.HeaderText = "Code";
            Code.Name = "Code";
            Code.Visible = false;
            // 
            // tabPage12
            // 
            tabPage12.Controls.Add(cboBnqRecFormat);
            tabPage12.Controls.Add(label31);
            tabPage12.Controls.Add(cbobnqBillFormat);
            tabPage12.Controls.Add(label30);
            tabPage12.Controls.Add(cboBookingFormat);
            tabPage12.Controls.Add(label29);
            tabPage12.Controls.Add(cbofpFormat);
            tabPage12.Controls.Add(label28);
            tabPage12.Controls.Add(cbotaxstructurePax);
            tabPage12.Controls.Add(label62);
            tabPage12.Controls.Add(txtBnqrec);
            tabPage12.Controls.Add(label57);
            tabPage12.Controls.Add(txtBillNo);
            tabPage12.Controls.Add(label56);
            tabPage12.Controls.Add(txtresno);
            tabPage12.Controls.Add(label55);
            tabPage12.Controls.Add(txtfpno);
            tabPage12.Controls.Add(label1);
            tabPage12.Controls.Add(btnbqnclose);
            tabPage12.Controls.Add(btnbnqok);
            tabPage12.Location = new System.Drawing.Point(4, 23);
            tabPage12.Name = "tabPage12";
            tabPage12.Size = new System.Drawing.Size(887, 564);
            tabPage12.TabIndex = 9;
            tabPage12.Text = "Banquet";
            tabPage12.UseVisualStyleBackColor = true;
            tabPage12.Paint += tabPage12_Paint;
            tabPage12.Enter += tabPage12_Enter;
            // 
            // cboBnqRecFormat
            // 
            cboBnqRecFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBnqRecFormat.FormattingEnabled = true;
            cboBnqRecFormat.Items.AddRange(new object[] { "1" });
            cboBnqRecFormat.Location = new System.Drawing.Point(829, 107);
            cboBnqRecFormat.Name = "cboBnqRecFormat";
            cboBnqRecFormat.Size = new System.Drawing.Size(53, 25);
            cboBnqRecFormat.TabIndex = 51;
            cboBnqRecFormat.Text = "1";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label31.Location = new System.Drawing.Point(725, 110);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(96, 17);
            label31.TabIndex = 50;
            label31.Text = "Receipt Format";
            // 
            // cbobnqBillFormat
            // 
            cbobnqBillFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbobnqBillFormat.FormattingEnabled = true;
            cbobnqBillFormat.Items.AddRange(new object[] { "1" });
            cbobnqBillFormat.Location = new System.Drawing.Point(829, 78);
            cbobnqBillFormat.Name = "cbobnqBillFormat";
            cbobnqBillFormat.Size = new System.Drawing.Size(53, 25);
            cbobnqBillFormat.TabIndex = 49;
            cbobnqBillFormat.Text = "1";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label30.Location = new System.Drawing.Point(725, 81);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(69, 17);
            label30.TabIndex = 48;
            label30.Text = "Bill Format";
            // 
            // cboBookingFormat
            // 
            cboBookingFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBookingFormat.FormattingEnabled = true;
            cboBookingFormat.Items.AddRange(new object[] { "1" });
            cboBookingFormat.Location = new System.Drawing.Point(829, 49);
            cboBookingFormat.Name = "cboBookingFormat";
            cboBookingFormat.Size = new System.Drawing.Size(53, 25);
            cboBookingFormat.TabIndex = 47;
            cboBookingFormat.Text = "1";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label29.Location = new System.Drawing.Point(725, 52);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(100, 17);
            label29.TabIndex = 46;
            label29.Text = "Booking Format";
            // 
            // cbofpFormat
            // 
            cbofpFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbofpFormat.FormattingEnabled = true;
            cbofpFormat.Items.AddRange(new object[] { "1" });
            cbofpFormat.Location = new System.Drawing.Point(828, 21);
            cbofpFormat.Name = "cbofpFormat";
            cbofpFormat.Size = new System.Drawing.Size(53, 25);
            cbofpFormat.TabIndex = 45;
            cbofpFormat.Text = "1";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label28.Location = new System.Drawing.Point(724, 24);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(66, 17);
            label28.TabIndex = 44;
            label28.Text = "FP Format";
            // 
            // cbotaxstructurePax
            // 
            cbotaxstructurePax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbotaxstructurePax.FormattingEnabled = true;
            cbotaxstructurePax.Location = new System.Drawing.Point(144, 133);
            cbotaxstructurePax.Name = "cbotaxstructurePax";
            cbotaxstructurePax.Size = new System.Drawing.Size(125, 23);
            cbotaxstructurePax.TabIndex = 43;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label62.ForeColor = System.Drawing.Color.Black;
            label62.Location = new System.Drawing.Point(7, 135);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(132, 15);
            label62.TabIndex = 42;
            label62.Text = "5. Tax Template on Pax";
            // 
            // txtBnqrec
            // 
            txtBnqrec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBnqrec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBnqrec.Location = new System.Drawing.Point(144, 105);
            txtBnqrec.MaxLength = 10;
            txtBnqrec.Name = "txtBnqrec";
            txtBnqrec.Size = new System.Drawing.Size(124, 21);
            txtBnqrec.TabIndex = 32;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label57.Location = new System.Drawing.Point(7, 108);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(67, 15);
            label57.TabIndex = 31;
            label57.Text = "4. Rec. No.";
            // 
            // txtBillNo
            // 
            txtBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBillNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBillNo.Location = new System.Drawing.Point(144, 77);
            txtBillNo.MaxLength = 10;
            txtBillNo.Name = "txtBillNo";
            txtBillNo.Size = new System.Drawing.Size(124, 21);
            txtBillNo.TabIndex = 30;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label56.Location = new System.Drawing.Point(7, 80);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(59, 15);
            label56.TabIndex = 29;
            label56.Text = "3. Bill No.";
            // 
            // txtresno
            // 
            txtresno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtresno.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtresno.Location = new System.Drawing.Point(144, 49);
            txtresno.MaxLength = 10;
            txtresno.Name = "txtresno";
            txtresno.Size = new System.Drawing.Size(124, 21);
            txtresno.TabIndex = 28;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label55.Location = new System.Drawing.Point(7, 51);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(68, 15);
            label55.TabIndex = 27;
            label55.Text = "2. Res. No.";
            // 
            // txtfpno
            // 
            txtfpno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtfpno.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtfpno.Location = new System.Drawing.Point(144, 21);
            txtfpno.MaxLength = 10;
            txtfpno.Name = "txtfpno";
            txtfpno.Size = new System.Drawing.Size(124, 21);
            txtfpno.TabIndex = 26;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(7, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 15);
            label1.TabIndex = 25;
            label1.Text = "1. FP. No.";
            // 
            // btnbqnclose
            // 
            btnbqnclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnbqnclose.Image = (System.Drawing.Image)c.GetObject("btnbqnclose.Image");
            btnbqnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnbqnclose.Location = new System.Drawing.Point(623, 340);
            btnbqnclose.Name = "btnbqnclose";
            btnbqnclose.Size = new System.Drawing.Size(104, 45);
            btnbqnclose.TabIndex = 24;
            btnbqnclose.Text = "Close";
            btnbqnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnbqnclose.UseVisualStyleBackColor = true;
            btnbqnclose.Click += btnbqnclose_Click;
            // 
            // btnbnqok
            // 
            btnbnqok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnbnqok.Image = (System.Drawing.Image)c.GetObject("btnbnqok.Image");
            btnbnqok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnbnqok.Location = new System.Drawing.Point(513, 340);
            btnbnqok.Name = "btnbnqok";
            btnbnqok.Size = new System.Drawing.Size(104, 45);
            btnbnqok.TabIndex = 23;
            btnbnqok.Text = "OK";
            btnbnqok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnbnqok.UseVisualStyleBackColor = true;
            btnbnqok.Click += btnbnqok_Click;
            // 
            // tabPage13
            // 
            tabPage13.Controls.Add(btndot);
            tabPage13.Controls.Add(btnEditorConfigFo);
            tabPage13.Controls.Add(btnLaundryBillConfig);
            tabPage13.Controls.Add(btnConfig);
            tabPage13.Controls.Add(txtGstInvoiceNo);
            tabPage13.Controls.Add(chkGstInvFlag);
            tabPage13.Controls.Add(pnlTime);
            tabPage13.Controls.Add(chkAutoDateChange);
            tabPage13.Controls.Add(cboFolio);
            tabPage13.Controls.Add(label34);
            tabPage13.Controls.Add(chkfoodbillsplit);
            tabPage13.Controls.Add(chkEarlyArrival);
            tabPage13.Controls.Add(dtparrtime);
            tabPage13.Controls.Add(label32);
            tabPage13.Controls.Add(chklockarrdepdatetime);
            tabPage13.Controls.Add(btnfodate);
            tabPage13.Controls.Add(btnfowhatsapp);
            tabPage13.Controls.Add(chkfobillsettlement);
            tabPage13.Controls.Add(groupBox21);
            tabPage13.Controls.Add(cbotaxtemplate);
            tabPage13.Controls.Add(label27);
            tabPage13.Controls.Add(label11);
            tabPage13.Controls.Add(picpropertylogo);
            tabPage13.Controls.Add(btnfotallylink);
            tabPage13.Controls.Add(cborefby);
            tabPage13.Controls.Add(label9);
            tabPage13.Controls.Add(chkhousekeeping);
            tabPage13.Controls.Add(btntransactionheader);
            tabPage13.Controls.Add(btnreceiptheader);
            tabPage13.Controls.Add(cboTransactionFormat);
            tabPage13.Controls.Add(label124);
            tabPage13.Controls.Add(cboReceiptFormat);
            tabPage13.Controls.Add(label123);
            tabPage13.Controls.Add(btncheckinprint);
            tabPage13.Controls.Add(cbocheckinprint);
            tabPage13.Controls.Add(label114);
            tabPage13.Controls.Add(chkactivateposlink);
            tabPage13.Controls.Add(panel9);
            tabPage13.Controls.Add(chkapplylodging);
            tabPage13.Controls.Add(cbodefaultmealplan);
            tabPage13.Controls.Add(label111);
            tabPage13.Controls.Add(dtpdeptime);
            tabPage13.Controls.Add(label110);
            tabPage13.Controls.Add(cbodefaulttitle);
            tabPage13.Controls.Add(label109);
            tabPage13.Controls.Add(cbofostate);
            tabPage13.Controls.Add(label107);
            tabPage13.Controls.Add(cbofocountry);
            tabPage13.Controls.Add(label106);
            tabPage13.Controls.Add(cbofonationality);
            tabPage13.Controls.Add(label105);
            tabPage13.Controls.Add(btnfoheader);
            tabPage13.Controls.Add(cbobillformat);
            tabPage13.Controls.Add(label104);
            tabPage13.Controls.Add(dtpfodate);
            tabPage13.Controls.Add(label101);
            tabPage13.Controls.Add(btnclosefo);
            tabPage13.Controls.Add(btnfook);
            tabPage13.Controls.Add(groupBox13);
            tabPage13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabPage13.ForeColor = System.Drawing.Color.Black;
            tabPage13.Location = new System.Drawing.Point(4, 23);
            tabPage13.Name = "tabPage13";
            tabPage13.Size = new System.Drawing.Size(887, 564);
            tabPage13.TabIndex = 10;
            tabPage13.Text = "Front Office";
            tabPage13.UseVisualStyleBackColor = true;
            tabPage13.Click += tabPage13_Click;
            tabPage13.Paint += tabPage13_Paint;
            tabPage13.Enter += tabPage13_Enter;
            // 
            // btndot
            // 
            btndot.Location = new System.Drawing.Point(812, 5);
            btndot.Name = "btndot";
            btndot.Size = new System.Drawing.Size(61, 23);
            btndot.TabIndex = 173;
            btndot.Text = "...";
            btndot.UseVisualStyleBackColor = true;
            btndot.Click += btndot_Click;
            // 
            // btnEditorConfigFo
            // 
            btnEditorConfigFo.Location = new System.Drawing.Point(634, 145);
            btnEditorConfigFo.Name = "btnEditorConfigFo";
            btnEditorConfigFo.Size = new System.Drawing.Size(100, 26);
            btnEditorConfigFo.TabIndex = 172;
            btnEditorConfigFo.Text = "Editor Config";
            btnEditorConfigFo.UseVisualStyleBackColor = true;
            btnEditorConfigFo.Click += btnEditorConfigFo_Click;
            // 
            // btnLaundryBillConfig
            // 
            btnLaundryBillConfig.Location = new System.Drawing.Point(725, 305);
            btnLaundryBillConfig.Name = "btnLaundryBillConfig";
            btnLaundryBillConfig.Size = new System.Drawing.Size(149, 34);
            btnLaundryBillConfig.TabIndex = 171;
            btnLaundryBillConfig.Text = "Laundry Bill Config";
            btnLaundryBillConfig.UseVisualStyleBackColor = true;
            btnLaundryBillConfig.Click += btnLaundryBillConfig_Click;
            // 
            // btnConfig
            // 
            btnConfig.Location = new System.Drawing.Point(725, 269);
            btnConfig.Name = "btnConfig";
            btnConfig.Size = new System.Drawing.Size(149, 34);
            btnConfig.TabIndex = 170;
            btnConfig.Text = "Food Bill Config";
            btnConfig.UseVisualStyleBackColor = true;
            btnConfig.Click += btnConfig_Click;
            // 
            // txtGstInvoiceNo
            // 
            txtGstInvoiceNo.BackColor = System.Drawing.Color.White;
            txtGstInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGstInvoiceNo.ForeColor = System.Drawing.Color.Black;
            txtGstInvoiceNo.Location = new System.Drawing.Point(541, 274);
            txtGstInvoiceNo.MaxLength = 18;
            txtGstInvoiceNo.Name = "txtGstInvoiceNo";
            txtGstInvoiceNo.Size = new System.Drawing.Size(152, 23);
            txtGstInvoiceNo.TabIndex = 169;
            // 
            // chkGstInvFlag
            // 
            chkGstInvFlag.BackColor = System.Drawing.Color.Transparent;
            chkGstInvFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkGstInvFlag.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkGstInvFlag.ForeColor = System.Drawing.Color.Black;
            chkGstInvFlag.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkGstInvFlag.Location = new System.Drawing.Point(385, 276);
            chkGstInvFlag.Name = "chkGstInvFlag";
            chkGstInvFlag.Size = new System.Drawing.Size(147, 19);
            chkGstInvFlag.TabIndex = 168;
            chkGstInvFlag.Text = "24. Gst Invoice No";
            chkGstInvFlag.UseVisualStyleBackColor = false;
            // 
            // pnlTime
            // 
            pnlTime.Controls.Add(dtptime);
            pnlTime.Controls.Add(label35);
            pnlTime.Location = new System.Drawing.Point(540, 242);
            pnlTime.Name = "pnlTime";
            pnlTime.Size = new System.Drawing.Size(116, 27);
            pnlTime.TabIndex = 167;
            pnlTime.Visible = false;
            // 
            // dtptime
            // 
            dtptime.CustomFormat = "HH:mm";
            dtptime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtptime.Location = new System.Drawing.Point(44, 2);
            dtptime.Name = "dtptime";
            dtptime.Size = new System.Drawing.Size(68, 23);
            dtptime.TabIndex = 1;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(5, 5);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(38, 16);
            label35.TabIndex = 0;
            label35.Text = "Time";
            // 
            // chkAutoDateChange
            // 
            chkAutoDateChange.BackColor = System.Drawing.Color.Transparent;
            chkAutoDateChange.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkAutoDateChange.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkAutoDateChange.ForeColor = System.Drawing.Color.Black;
            chkAutoDateChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkAutoDateChange.Location = new System.Drawing.Point(384, 245);
            chkAutoDateChange.Name = "chkAutoDateChange";
            chkAutoDateChange.Size = new System.Drawing.Size(147, 19);
            chkAutoDateChange.TabIndex = 166;
            chkAutoDateChange.Text = "23. Auto Date Change";
            chkAutoDateChange.UseVisualStyleBackColor = false;
            chkAutoDateChange.CheckedChanged += chkAutoDateChange_CheckedChanged;
            // 
            // cboFolio
            // 
            cboFolio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFolio.FormattingEnabled = true;
            cboFolio.Location = new System.Drawing.Point(485, 212);
            cboFolio.Name = "cboFolio";
            cboFolio.Size = new System.Drawing.Size(141, 23);
            cboFolio.TabIndex = 165;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label34.ForeColor = System.Drawing.Color.Black;
            label34.Location = new System.Drawing.Point(384, 214);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(102, 17);
            label34.TabIndex = 164;
            label34.Text = "22. Default Folio";
            // 
            // chkfoodbillsplit
            // 
            chkfoodbillsplit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkfoodbillsplit.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkfoodbillsplit.Location = new System.Drawing.Point(384, 190);
            chkfoodbillsplit.Name = "chkfoodbillsplit";
            chkfoodbillsplit.Size = new System.Drawing.Size(240, 21);
            chkfoodbillsplit.TabIndex = 163;
            chkfoodbillsplit.Text = "21. Activate Food Bill Split";
            chkfoodbillsplit.UseVisualStyleBackColor = true;
            // 
            // chkEarlyArrival
            // 
            chkEarlyArrival.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkEarlyArrival.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkEarlyArrival.Location = new System.Drawing.Point(384, 163);
            chkEarlyArrival.Name = "chkEarlyArrival";
            chkEarlyArrival.Size = new System.Drawing.Size(240, 21);
            chkEarlyArrival.TabIndex = 162;
            chkEarlyArrival.Text = "20. Activate Early Arrival Tariff";
            chkEarlyArrival.UseVisualStyleBackColor = true;
            // 
            // dtparrtime
            // 
            dtparrtime.CustomFormat = "HH:mm";
            dtparrtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtparrtime.Location = new System.Drawing.Point(526, 134);
            dtparrtime.Name = "dtparrtime";
            dtparrtime.Size = new System.Drawing.Size(98, 23);
            dtparrtime.TabIndex = 161;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label32.ForeColor = System.Drawing.Color.Black;
            label32.Location = new System.Drawing.Point(383, 136);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(98, 17);
            label32.TabIndex = 160;
            label32.Text = "19. Arrival Time";
            // 
            // chklockarrdepdatetime
            // 
            chklockarrdepdatetime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chklockarrdepdatetime.Location = new System.Drawing.Point(381, 107);
            chklockarrdepdatetime.Name = "chklockarrdepdatetime";
            chklockarrdepdatetime.Size = new System.Drawing.Size(233, 21);
            chklockarrdepdatetime.TabIndex = 159;
            chklockarrdepdatetime.Text = "18. Lock Arrival && Departure Date ";
            chklockarrdepdatetime.UseVisualStyleBackColor = true;
            // 
            // btnfodate
            // 
            btnfodate.Location = new System.Drawing.Point(710, 4);
            btnfodate.Name = "btnfodate";
            btnfodate.Size = new System.Drawing.Size(58, 25);
            btnfodate.TabIndex = 158;
            btnfodate.Text = "Edit";
            btnfodate.UseVisualStyleBackColor = true;
            btnfodate.Click += btnfodate_Click;
            // 
            // btnfowhatsapp
            // 
            btnfowhatsapp.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnfowhatsapp.Location = new System.Drawing.Point(725, 233);
            btnfowhatsapp.Name = "btnfowhatsapp";
            btnfowhatsapp.Size = new System.Drawing.Size(149, 34);
            btnfowhatsapp.TabIndex = 157;
            btnfowhatsapp.Text = "Whatsapp Detail";
            btnfowhatsapp.UseVisualStyleBackColor = true;
            btnfowhatsapp.Click += btnfowhatsapp_Click;
            // 
            // chkfobillsettlement
            // 
            chkfobillsettlement.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkfobillsettlement.Location = new System.Drawing.Point(16, 532);
            chkfobillsettlement.Name = "chkfobillsettlement";
            chkfobillsettlement.Size = new System.Drawing.Size(348, 21);
            chkfobillsettlement.TabIndex = 138;
            chkfobillsettlement.Text = "17. Bill Settlement Mandatory";
            chkfobillsettlement.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            groupBox21.Controls.Add(chklodgingafterdeparture);
            groupBox21.Location = new System.Drawing.Point(381, 59);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(233, 45);
            groupBox21.TabIndex = 137;
            groupBox21.TabStop = false;
            groupBox21.Text = "Lodging After Departure Time";
            // 
            // chklodgingafterdeparture
            // 
            chklodgingafterdeparture.AutoSize = true;
            chklodgingafterdeparture.Location = new System.Drawing.Point(8, 20);
            chklodgingafterdeparture.Name = "chklodgingafterdeparture";
            chklodgingafterdeparture.Size = new System.Drawing.Size(62, 20);
            chklodgingafterdeparture.TabIndex = 0;
            chklodgingafterdeparture.Text = "Apply";
            chklodgingafterdeparture.UseVisualStyleBackColor = true;
            // 
            // cbotaxtemplate
            // 
            cbotaxtemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbotaxtemplate.FormattingEnabled = true;
            cbotaxtemplate.Location = new System.Drawing.Point(194, 503);
            cbotaxtemplate.Name = "cbotaxtemplate";
            cbotaxtemplate.Size = new System.Drawing.Size(170, 23);
            cbotaxtemplate.TabIndex = 136;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label27.ForeColor = System.Drawing.Color.Black;
            label27.Location = new System.Drawing.Point(16, 503);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(150, 17);
            label27.TabIndex = 135;
            label27.Text = "16. Default Tax Template";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.Black;
            label11.Location = new System.Drawing.Point(652, 117);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(83, 15);
            label11.TabIndex = 134;
            label11.Text = "Property Logo";
            // 
            // picpropertylogo
            // 
            picpropertylogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picpropertylogo.Location = new System.Drawing.Point(740, 116);
            picpropertylogo.Name = "picpropertylogo";
            picpropertylogo.Size = new System.Drawing.Size(133, 114);
            picpropertylogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picpropertylogo.TabIndex = 133;
            picpropertylogo.TabStop = false;
            picpropertylogo.Click += picpropertylogo_Click;
            // 
            // btnfotallylink
            // 
            btnfotallylink.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnfotallylink.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnfotallylink.Location = new System.Drawing.Point(635, 478);
            btnfotallylink.Name = "btnfotallylink";
            btnfotallylink.Size = new System.Drawing.Size(244, 29);
            btnfotallylink.TabIndex = 125;
            btnfotallylink.Text = "Tally Link";
            btnfotallylink.UseVisualStyleBackColor = true;
            btnfotallylink.Click += btnfotallylink_Click;
            // 
            // cborefby
            // 
            cborefby.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cborefby.FormattingEnabled = true;
            cborefby.Items.AddRange(new object[] { "Direct", "Company", "OTA/Travel Agent", "Reservation" });
            cborefby.Location = new System.Drawing.Point(194, 471);
            cborefby.Name = "cborefby";
            cborefby.Size = new System.Drawing.Size(170, 23);
            cborefby.TabIndex = 124;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(16, 473);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(113, 17);
            label9.TabIndex = 123;
            label9.Text = "15. Default Ref. By";
            // 
            // chkhousekeeping
            // 
            chkhousekeeping.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkhousekeeping.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkhousekeeping.Location = new System.Drawing.Point(15, 447);
            chkhousekeeping.Name = "chkhousekeeping";
            chkhousekeeping.Size = new System.Drawing.Size(351, 21);
            chkhousekeeping.TabIndex = 122;
            chkhousekeeping.Text = "14. Activate House Keeping Operation";
            chkhousekeeping.UseVisualStyleBackColor = true;
            // 
            // btntransactionheader
            // 
            btntransactionheader.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btntransactionheader.Location = new System.Drawing.Point(635, 444);
            btntransactionheader.Name = "btntransactionheader";
            btntransactionheader.Size = new System.Drawing.Size(244, 29);
            btntransactionheader.TabIndex = 121;
            btntransactionheader.Text = "Transaction Print Header/Footer";
            btntransactionheader.UseVisualStyleBackColor = true;
            btntransactionheader.Click += btntransactionheader_Click;
            // 
            // btnreceiptheader
            // 
            btnreceiptheader.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnreceiptheader.Location = new System.Drawing.Point(635, 410);
            btnreceiptheader.Name = "btnreceiptheader";
            btnreceiptheader.Size = new System.Drawing.Size(244, 29);
            btnreceiptheader.TabIndex = 120;
            btnreceiptheader.Text = "Receipt Print Header/Footer";
            btnreceiptheader.UseVisualStyleBackColor = true;
            btnreceiptheader.Click += btnreceiptheader_Click;
            // 
            // cboTransactionFormat
            // 
            cboTransactionFormat.FormattingEnabled = true;
            cboTransactionFormat.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            cboTransactionFormat.Location = new System.Drawing.Point(812, 31);
            cboTransactionFormat.Name = "cboTransactionFormat";
            cboTransactionFormat.Size = new System.Drawing.Size(62, 24);
            cboTransactionFormat.TabIndex = 119;
            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Location = new System.Drawing.Point(663, 35);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(135, 16);
            label124.TabIndex = 118;
            label124.Text = "Transaction Format";
            // 
            // cboReceiptFormat
            // 
            cboReceiptFormat.FormattingEnabled = true;
            cboReceiptFormat.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            cboReceiptFormat.Location = new System.Drawing.Point(812, 85);
            cboReceiptFormat.Name = "cboReceiptFormat";
            cboReceiptFormat.Size = new System.Drawing.Size(62, 24);
            cboReceiptFormat.TabIndex = 117;
            // 
            // label123
            // 
            label123.AutoSize = true;
            label123.Location = new System.Drawing.Point(663, 88);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(142, 16);
            label123.TabIndex = 116;
            label123.Text = "Receipt Print Fromat";
            // 
            // btncheckinprint
            // 
            btncheckinprint.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btncheckinprint.Location = new System.Drawing.Point(635, 376);
            btncheckinprint.Name = "btncheckinprint";
            btncheckinprint.Size = new System.Drawing.Size(244, 29);
            btncheckinprint.TabIndex = 114;
            btncheckinprint.Text = "CheckIn Print Header/Footer";
            btncheckinprint.UseVisualStyleBackColor = true;
            btncheckinprint.Click += btncheckinprint_Click;
            // 
            // cbocheckinprint
            // 
            cbocheckinprint.FormattingEnabled = true;
            cbocheckinprint.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            cbocheckinprint.Location = new System.Drawing.Point(812, 58);
            cbocheckinprint.Name = "cbocheckinprint";
            cbocheckinprint.Size = new System.Drawing.Size(62, 24);
            cbocheckinprint.TabIndex = 113;
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Location = new System.Drawing.Point(663, 61);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(144, 16);
            label114.TabIndex = 112;
            label114.Text = "Checkin Print Format";
            // 
            // chkactivateposlink
            // 
            chkactivateposlink.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactivateposlink.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkactivateposlink.Location = new System.Drawing.Point(14, 424);
            chkactivateposlink.Name = "chkactivateposlink";
            chkactivateposlink.Size = new System.Drawing.Size(351, 21);
            chkactivateposlink.TabIndex = 111;
            chkactivateposlink.Text = "13. Activate POS Link";
            chkactivateposlink.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel9.Controls.Add(chkvisitpurposemandatory);
            panel9.Controls.Add(chkdommandatory);
            panel9.Controls.Add(chkdobmandatory);
            panel9.Controls.Add(chkidmandatory);
            panel9.Controls.Add(chkemailmandatory);
            panel9.Controls.Add(chkphonemandatory);
            panel9.Controls.Add(chksexmandatory);
            panel9.Controls.Add(chknationalitymandatory);
            panel9.Controls.Add(chkcountrymandatory);
            panel9.Controls.Add(chkstatemandatory);
            panel9.Controls.Add(chkcitymandatory);
            panel9.Controls.Add(chkaddressmandatory);
            panel9.Location = new System.Drawing.Point(376, 324);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(247, 231);
            panel9.TabIndex = 110;
            panel9.Paint += panel9_Paint;
            // 
            // chkvisitpurposemandatory
            // 
            chkvisitpurposemandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkvisitpurposemandatory.Location = new System.Drawing.Point(13, 205);
            chkvisitpurposemandatory.Name = "chkvisitpurposemandatory";
            chkvisitpurposemandatory.Size = new System.Drawing.Size(222, 21);
            chkvisitpurposemandatory.TabIndex = 11;
            chkvisitpurposemandatory.Text = "Visit Purpose Mandatory";
            chkvisitpurposemandatory.UseVisualStyleBackColor = true;
            // 
            // chkdommandatory
            // 
            chkdommandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkdommandatory.Location = new System.Drawing.Point(13, 187);
            chkdommandatory.Name = "chkdommandatory";
            chkdommandatory.Size = new System.Drawing.Size(222, 21);
            chkdommandatory.TabIndex = 10;
            chkdommandatory.Text = "DOM Mandatory";
            chkdommandatory.UseVisualStyleBackColor = true;
            // 
            // chkdobmandatory
            // 
            chkdobmandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkdobmandatory.Location = new System.Drawing.Point(13, 168);
            chkdobmandatory.Name = "chkdobmandatory";
            chkdobmandatory.Size = new System.Drawing.Size(222, 21);
            chkdobmandatory.TabIndex = 9;
            chkdobmandatory.Text = "DOB Mandatory";
            chkdobmandatory.UseVisualStyleBackColor = true;
            // 
            // chkidmandatory
            // 
            chkidmandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkidmandatory.Location = new System.Drawing.Point(13, 150);
            chkidmandatory.Name = "chkidmandatory";
            chkidmandatory.Size = new System.Drawing.Size(222, 21);
            chkidmandatory.TabIndex = 8;
            chkidmandatory.Text = "ID Mandatory";
            chkidmandatory.UseVisualStyleBackColor = true;
            // 
            // chkemailmandatory
            // 
            chkemailmandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkemailmandatory.Location = new System.Drawing.Point(13, 132);
            chkemailmandatory.Name = "chkemailmandatory";
            chkemailmandatory.Size = new System.Drawing.Size(222, 21);
            chkemailmandatory.TabIndex = 7;
            chkemailmandatory.Text = "Email Mandatory";
            chkemailmandatory.UseVisualStyleBackColor = true;
            // 
            // chkphonemandatory
            // 
            chkphonemandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkphonemandatory.Location = new System.Drawing.Point(13, 114);
            chkphonemandatory.Name = "chkphonemandatory";
            chkphonemandatory.Size = new System.Drawing.Size(222, 21);
            chkphonemandatory.TabIndex = 6;
            chkphonemandatory.Text = "Phone Mandatory";
            chkphonemandatory.UseVisualStyleBackColor = true;
            // 
            // chksexmandatory
            // 
            chksexmandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chksexmandatory.Location = new System.Drawing.Point(13, 95);
            chksexmandatory.Name = "chksexmandatory";
            chksexmandatory.Size = new System.Drawing.Size(222, 21);
            chksexmandatory.TabIndex = 5;
            chksexmandatory.Text = "Sex Mandatory";
            chksexmandatory.UseVisualStyleBackColor = true;
            // 
            // chknationalitymandatory
            // 
            chknationalitymandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chknationalitymandatory.Location = new System.Drawing.Point(13, 77);
            chknationalitymandatory.Name = "chknationalitymandatory";
            chknationalitymandatory.Size = new System.Drawing.Size(222, 21);
            chknationalitymandatory.TabIndex = 4;
            chknationalitymandatory.Text = "Nationality Mandatory";
            chknationalitymandatory.UseVisualStyleBackColor = true;
            // 
            // chkcountrymandatory
            // 
            chkcountrymandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkcountrymandatory.Location = new System.Drawing.Point(13, 58);
            chkcountrymandatory.Name = "chkcountrymandatory";
            chkcountrymandatory.Size = new System.Drawing.Size(222, 21);
            chkcountrymandatory.TabIndex = 3;
            chkcountrymandatory.Text = "Country Mandatory";
            chkcountrymandatory.UseVisualStyleBackColor = true;
            // 
            // chkstatemandatory
            // 
            chkstatemandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkstatemandatory.Location = new System.Drawing.Point(13, 40);
            chkstatemandatory.Name = "chkstatemandatory";
            chkstatemandatory.Size = new System.Drawing.Size(222, 21);
            chkstatemandatory.TabIndex = 2;
            chkstatemandatory.Text = "State Mandatory";
            chkstatemandatory.UseVisualStyleBackColor = true;
            // 
            // chkcitymandatory
            // 
            chkcitymandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkcitymandatory.Location = new System.Drawing.Point(13, 21);
            chkcitymandatory.Name = "chkcitymandatory";
            chkcitymandatory.Size = new System.Drawing.Size(222, 21);
            chkcitymandatory.TabIndex = 1;
            chkcitymandatory.Text = "City Mandatory";
            chkcitymandatory.UseVisualStyleBackColor = true;
            // 
            // chkaddressmandatory
            // 
            chkaddressmandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkaddressmandatory.Location = new System.Drawing.Point(13, 2);
            chkaddressmandatory.Name = "chkaddressmandatory";
            chkaddressmandatory.Size = new System.Drawing.Size(222, 21);
            chkaddressmandatory.TabIndex = 0;
            chkaddressmandatory.Text = "Address Mandatory";
            chkaddressmandatory.UseVisualStyleBackColor = true;
            // 
            // chkapplylodging
            // 
            chkapplylodging.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkapplylodging.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkapplylodging.Location = new System.Drawing.Point(14, 402);
            chkapplylodging.Name = "chkapplylodging";
            chkapplylodging.Size = new System.Drawing.Size(351, 21);
            chkapplylodging.TabIndex = 109;
            chkapplylodging.Text = "12. Apply Lodging at Checkin Time";
            chkapplylodging.UseVisualStyleBackColor = true;
            // 
            // cbodefaultmealplan
            // 
            cbodefaultmealplan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbodefaultmealplan.FormattingEnabled = true;
            cbodefaultmealplan.Items.AddRange(new object[] { "EP", "CP", "MAP", "AP" });
            cbodefaultmealplan.Location = new System.Drawing.Point(195, 373);
            cbodefaultmealplan.Name = "cbodefaultmealplan";
            cbodefaultmealplan.Size = new System.Drawing.Size(170, 23);
            cbodefaultmealplan.TabIndex = 106;
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label111.ForeColor = System.Drawing.Color.Black;
            label111.Location = new System.Drawing.Point(17, 378);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(131, 17);
            label111.TabIndex = 105;
            label111.Text = "11. Default Meal Plan";
            // 
            // dtpdeptime
            // 
            dtpdeptime.CustomFormat = "HH:mm";
            dtpdeptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpdeptime.Location = new System.Drawing.Point(195, 344);
            dtpdeptime.Name = "dtpdeptime";
            dtpdeptime.Size = new System.Drawing.Size(170, 23);
            dtpdeptime.TabIndex = 104;
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label110.ForeColor = System.Drawing.Color.Black;
            label110.Location = new System.Drawing.Point(17, 346);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(120, 17);
            label110.TabIndex = 103;
            label110.Text = "10. Departure Time";
            // 
            // cbodefaulttitle
            // 
            cbodefaulttitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbodefaulttitle.FormattingEnabled = true;
            cbodefaulttitle.Location = new System.Drawing.Point(195, 312);
            cbodefaulttitle.Name = "cbodefaulttitle";
            cbodefaulttitle.Size = new System.Drawing.Size(170, 23);
            cbodefaulttitle.TabIndex = 102;
            // 
            // label109
            // 
            label109.AutoSize = true;
            label109.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label109.ForeColor = System.Drawing.Color.Black;
            label109.Location = new System.Drawing.Point(17, 315);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(91, 17);
            label109.TabIndex = 101;
            label109.Text = "9. Default Title";
            // 
            // cbofostate
            // 
            cbofostate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbofostate.FormattingEnabled = true;
            cbofostate.Location = new System.Drawing.Point(195, 282);
            cbofostate.Name = "cbofostate";
            cbofostate.Size = new System.Drawing.Size(170, 23);
            cbofostate.TabIndex = 98;
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label107.ForeColor = System.Drawing.Color.Black;
            label107.Location = new System.Drawing.Point(17, 284);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(96, 17);
            label107.TabIndex = 97;
            label107.Text = "8. Default State";
            // 
            // cbofocountry
            // 
            cbofocountry.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbofocountry.FormattingEnabled = true;
            cbofocountry.Location = new System.Drawing.Point(195, 250);
            cbofocountry.Name = "cbofocountry";
            cbofocountry.Size = new System.Drawing.Size(170, 23);
            cbofocountry.TabIndex = 96;
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label106.ForeColor = System.Drawing.Color.Black;
            label106.Location = new System.Drawing.Point(17, 252);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(112, 17);
            label106.TabIndex = 95;
            label106.Text = "7. Default Country";
            // 
            // cbofonationality
            // 
            cbofonationality.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbofonationality.FormattingEnabled = true;
            cbofonationality.Location = new System.Drawing.Point(195, 218);
            cbofonationality.Name = "cbofonationality";
            cbofonationality.Size = new System.Drawing.Size(170, 23);
            cbofonationality.TabIndex = 94;
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label105.ForeColor = System.Drawing.Color.Black;
            label105.Location = new System.Drawing.Point(17, 221);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(129, 17);
            label105.TabIndex = 93;
            label105.Text = "6. Default Nationality";
            // 
            // btnfoheader
            // 
            btnfoheader.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnfoheader.Location = new System.Drawing.Point(635, 342);
            btnfoheader.Name = "btnfoheader";
            btnfoheader.Size = new System.Drawing.Size(244, 29);
            btnfoheader.TabIndex = 92;
            btnfoheader.Text = "Bill Header/Footer";
            btnfoheader.UseVisualStyleBackColor = true;
            btnfoheader.Click += btnfoheader_Click;
            // 
            // cbobillformat
            // 
            cbobillformat.FormattingEnabled = true;
            cbobillformat.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "8", "9", "10" });
            cbobillformat.Location = new System.Drawing.Point(536, 31);
            cbobillformat.Name = "cbobillformat";
            cbobillformat.Size = new System.Drawing.Size(62, 24);
            cbobillformat.TabIndex = 91;
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(425, 33);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(110, 16);
            label104.TabIndex = 90;
            label104.Text = "Bill Print Format";
            // 
            // dtpfodate
            // 
            dtpfodate.Enabled = false;
            dtpfodate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpfodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpfodate.Location = new System.Drawing.Point(608, 5);
            dtpfodate.Name = "dtpfodate";
            dtpfodate.Size = new System.Drawing.Size(98, 23);
            dtpfodate.TabIndex = 89;
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label101.ForeColor = System.Drawing.Color.Black;
            label101.Location = new System.Drawing.Point(492, 7);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(115, 16);
            label101.TabIndex = 88;
            label101.Text = "Application Date";
            // 
            // btnclosefo
            // 
            btnclosefo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnclosefo.Image = (System.Drawing.Image)c.GetObject("btnclosefo.Image");
            btnclosefo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnclosefo.Location = new System.Drawing.Point(732, 513);
            btnclosefo.Name = "btnclosefo";
            btnclosefo.Size = new System.Drawing.Size(104, 44);
            btnclosefo.TabIndex = 26;
            btnclosefo.Text = "Close";
            btnclosefo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnclosefo.UseVisualStyleBackColor = true;
            btnclosefo.Click += btnclosefo_Click;
            // 
            // btnfook
            // 
            btnfook.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnfook.Image = (System.Drawing.Image)c.GetObject("btnfook.Image");
            btnfook.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnfook.Location = new System.Drawing.Point(627, 513);
            btnfook.Name = "btnfook";
            btnfook.Size = new System.Drawing.Size(104, 44);
            btnfook.TabIndex = 25;
            btnfook.Text = "OK";
            btnfook.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnfook.UseVisualStyleBackColor = true;
            btnfook.Click += btnfook_Click;
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(txtcformrefno);
            groupBox13.Controls.Add(label6);
            groupBox13.Controls.Add(txtReservationNo);
            groupBox13.Controls.Add(label102);
            groupBox13.Controls.Add(txtfopayrefno);
            groupBox13.Controls.Add(label66);
            groupBox13.Controls.Add(txtforecrefno);
            groupBox13.Controls.Add(txtFoBillNo);
            groupBox13.Controls.Add(label65);
            groupBox13.Controls.Add(label64);
            groupBox13.Controls.Add(txtforegno);
            groupBox13.Controls.Add(label63);
            groupBox13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox13.Location = new System.Drawing.Point(14, 13);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(356, 193);
            groupBox13.TabIndex = 8;
            groupBox13.TabStop = false;
            groupBox13.Text = "Reference Number Setup";
            // 
            // txtcformrefno
            // 
            txtcformrefno.BackColor = System.Drawing.Color.White;
            txtcformrefno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtcformrefno.ForeColor = System.Drawing.Color.Black;
            txtcformrefno.Location = new System.Drawing.Point(181, 159);
            txtcformrefno.MaxLength = 20;
            txtcformrefno.Name = "txtcformrefno";
            txtcformrefno.Size = new System.Drawing.Size(166, 21);
            txtcformrefno.TabIndex = 52;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(2, 162);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(129, 17);
            label6.TabIndex = 51;
            label6.Text = "5. Foreigner Ref. No.";
            // 
            // txtReservationNo
            // 
            txtReservationNo.BackColor = System.Drawing.Color.White;
            txtReservationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtReservationNo.ForeColor = System.Drawing.Color.Black;
            txtReservationNo.Location = new System.Drawing.Point(181, 131);
            txtReservationNo.MaxLength = 20;
            txtReservationNo.Name = "txtReservationNo";
            txtReservationNo.Size = new System.Drawing.Size(166, 21);
            txtReservationNo.TabIndex = 50;
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label102.ForeColor = System.Drawing.Color.Black;
            label102.Location = new System.Drawing.Point(3, 135);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(115, 17);
            label102.TabIndex = 49;
            label102.Text = "5. Reservation No.";
            // 
            // txtfopayrefno
            // 
            txtfopayrefno.BackColor = System.Drawing.Color.White;
            txtfopayrefno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtfopayrefno.ForeColor = System.Drawing.Color.Black;
            txtfopayrefno.Location = new System.Drawing.Point(181, 103);
            txtfopayrefno.MaxLength = 20;
            txtfopayrefno.Name = "txtfopayrefno";
            txtfopayrefno.Size = new System.Drawing.Size(166, 21);
            txtfopayrefno.TabIndex = 15;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label66.ForeColor = System.Drawing.Color.Black;
            label66.Location = new System.Drawing.Point(4, 107);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(122, 17);
            label66.TabIndex = 14;
            label66.Text = "4. Payment Ref. No.";
            // 
            // txtforecrefno
            // 
            txtforecrefno.BackColor = System.Drawing.Color.White;
            txtforecrefno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtforecrefno.ForeColor = System.Drawing.Color.Black;
            txtforecrefno.Location = new System.Drawing.Point(181, 76);
            txtforecrefno.MaxLength = 20;
            txtforecrefno.Name = "txtforecrefno";
            txtforecrefno.Size = new System.Drawing.Size(166, 21);
            txtforecrefno.TabIndex = 13;
            // 
            // txtFoBillNo
            // 
            txtFoBillNo.BackColor = System.Drawing.Color.White;
            txtFoBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFoBillNo.ForeColor = System.Drawing.Color.Black;
            txtFoBillNo.Location = new System.Drawing.Point(181, 49);
            txtFoBillNo.MaxLength = 18;
            txtFoBillNo.Name = "txtFoBillNo";
            txtFoBillNo.Size = new System.Drawing.Size(166, 21);
            txtFoBillNo.TabIndex = 12;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label65.ForeColor = System.Drawing.Color.Black;
            label65.Location = new System.Drawing.Point(4, 51);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(63, 17);
            label65.TabIndex = 11;
            label65.Text = "2. Bill No.";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label64.ForeColor = System.Drawing.Color.Black;
            label64.Location = new System.Drawing.Point(4, 80);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(116, 17);
            label64.TabIndex = 10;
            label64.Text = "3. Receipt Ref. No.";
            // 
            // txtforegno
            // 
            txtforegno.BackColor = System.Drawing.Color.White;
            txtforegno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtforegno.ForeColor = System.Drawing.Color.Black;
            txtforegno.Location = new System.Drawing.Point(181, 22);
            txtforegno.MaxLength = 18;
            txtforegno.Name = "txtforegno";
            txtforegno.Size = new System.Drawing.Size(166, 21);
            txtforegno.TabIndex = 9;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label63.ForeColor = System.Drawing.Color.Black;
            label63.Location = new System.Drawing.Point(4, 24);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(73, 17);
            label63.TabIndex = 8;
            label63.Text = "1. Reg. No.";
            // 
            // tabPage14
            // 
            tabPage14.Controls.Add(btnNext);
            tabPage14.Controls.Add(btnResetBasicStock);
            tabPage14.Controls.Add(btnfeedback);
            tabPage14.Controls.Add(groupBox5);
            tabPage14.Controls.Add(btnbackcolor);
            tabPage14.Controls.Add(btnKOTBillMaster);
            tabPage14.Controls.Add(chkTender);
            tabPage14.Controls.Add(chkmodcancelkot);
            tabPage14.Controls.Add(chkTSO);
            tabPage14.Controls.Add(btnwhatsappsetting);
            tabPage14.Controls.Add(chkordermodCon);
            tabPage14.Controls.Add(chktablestartup);
            tabPage14.Controls.Add(chkKotPrintOptional);
            tabPage14.Controls.Add(btntabledisplaydetail);
            tabPage14.Controls.Add(chkvieworders);
            tabPage14.Controls.Add(chkpaysliponly);
            tabPage14.Controls.Add(groupBox4);
            tabPage14.Controls.Add(groupBox3);
            tabPage14.Controls.Add(btnupiconfig);
            tabPage14.Controls.Add(groupBox2);
            tabPage14.Controls.Add(chkmultipaymentonnewcard);
            tabPage14.Controls.Add(chkqtypopup);
            tabPage14.Controls.Add(btnTimeSlot);
            tabPage14.Controls.Add(chkskipuserid);
            tabPage14.Controls.Add(btnqrgen);
            tabPage14.Controls.Add(panelbasicstock);
            tabPage14.Controls.Add(panelexpense);
            tabPage14.Controls.Add(btndateedit);
            tabPage14.Controls.Add(chkstockentry);
            tabPage14.Controls.Add(chkexpenseentry);
            tabPage14.Controls.Add(btnmobilesetup);
            tabPage14.Controls.Add(btnsmsetup);
            tabPage14.Controls.Add(btnemailsetup);
            tabPage14.Controls.Add(lblReportLogo);
            tabPage14.Controls.Add(pictReportlogo);
            tabPage14.Controls.Add(txtguestreceiptno);
            tabPage14.Controls.Add(label113);
            tabPage14.Controls.Add(groupBox1);
            tabPage14.Controls.Add(chkReportDateLock);
            tabPage14.Controls.Add(chkactkds);
            tabPage14.Controls.Add(chkrateonitem);
            tabPage14.Controls.Add(btnfolink);
            tabPage14.Controls.Add(chkDateChangeP);
            tabPage14.Controls.Add(chkactcombo);
            tabPage14.Controls.Add(btnPrinterSetupRest);
            tabPage14.Controls.Add(chkDiscountReason);
            tabPage14.Controls.Add(btnRTallyLink);
            tabPage14.Controls.Add(btnRClose);
            tabPage14.Controls.Add(btnROK);
            tabPage14.Controls.Add(btnITemImport);
            tabPage14.Controls.Add(btnRPosConfig);
            tabPage14.Controls.Add(dtpRAppDate);
            tabPage14.Controls.Add(label87);
            tabPage14.Controls.Add(groupBox17);
            tabPage14.Controls.Add(txtRRecNo);
            tabPage14.Controls.Add(label80);
            tabPage14.Controls.Add(chkRBillUpdate);
            tabPage14.Controls.Add(txtRTax4);
            tabPage14.Controls.Add(label54);
            tabPage14.Controls.Add(chkRBillPrintingopt);
            tabPage14.Controls.Add(txtRTax3);
            tabPage14.Controls.Add(txtRTax2);
            tabPage14.Controls.Add(txtRTax1);
            tabPage14.Controls.Add(label77);
            tabPage14.Controls.Add(label78);
            tabPage14.Controls.Add(label79);
            tabPage14.Controls.Add(chkRBillSettlement);
            tabPage14.Controls.Add(btnRLoyaltySetup);
            tabPage14.Controls.Add(chkactivateloyality);
            tabPage14.Controls.Add(chkCoverMandatory);
            tabPage14.Controls.Add(chkstewardMandatory);
            tabPage14.Location = new System.Drawing.Point(4, 23);
            tabPage14.Name = "tabPage14";
            tabPage14.Size = new System.Drawing.Size(887, 564);
            tabPage14.TabIndex = 11;
            tabPage14.Text = "Restaurant";
            tabPage14.UseVisualStyleBackColor = true;
            tabPage14.Click += tabPage14_Click;
            tabPage14.Enter += tabPage14_Enter;
            // 
            // btnNext
            // 
            btnNext.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnNext.Location = new System.Drawing.Point(460, 515);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(99, 40);
            btnNext.TabIndex = 165;
            btnNext.Text = "Next";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // btnResetBasicStock
            // 
            btnResetBasicStock.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnResetBasicStock.Location = new System.Drawing.Point(340, 515);
            btnResetBasicStock.Name = "btnResetBasicStock";
            btnResetBasicStock.Size = new System.Drawing.Size(116, 40);
            btnResetBasicStock.TabIndex = 164;
            btnResetBasicStock.Text = "Reset Basic Stock";
            btnResetBasicStock.UseVisualStyleBackColor = true;
            btnResetBasicStock.Click += btnResetBasicStock_Click;
            // 
            // btnfeedback
            // 
            btnfeedback.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnfeedback.Location = new System.Drawing.Point(231, 515);
            btnfeedback.Name = "btnfeedback";
            btnfeedback.Size = new System.Drawing.Size(107, 40);
            btnfeedback.TabIndex = 163;
            btnfeedback.Text = "Feedback";
            btnfeedback.UseVisualStyleBackColor = true;
            btnfeedback.Click += btnfeedback_Click;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(btnclosepanel);
            groupBox5.Controls.Add(btnforecolor);
            groupBox5.Controls.Add(label33);
            groupBox5.Controls.Add(groupBox6);
            groupBox5.Location = new System.Drawing.Point(307, 297);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(219, 184);
            groupBox5.TabIndex = 162;
            groupBox5.TabStop = false;
            groupBox5.Text = "Button Color";
            groupBox5.Visible = false;
            // 
            // btnclosepanel
            // 
            btnclosepanel.Location = new System.Drawing.Point(79, 144);
            btnclosepanel.Name = "btnclosepanel";
            btnclosepanel.Size = new System.Drawing.Size(75, 23);
            btnclosepanel.TabIndex = 3;
            btnclosepanel.Text = "Close";
            btnclosepanel.UseVisualStyleBackColor = true;
            btnclosepanel.Click += btnclosepanel_Click;
            // 
            // btnforecolor
            // 
            btnforecolor.BackColor = System.Drawing.Color.White;
            btnforecolor.Location = new System.Drawing.Point(74, 100);
            btnforecolor.Name = "btnforecolor";
            btnforecolor.Size = new System.Drawing.Size(134, 23);
            btnforecolor.TabIndex = 2;
            btnforecolor.UseVisualStyleBackColor = false;
            btnforecolor.Click += btnforecolor_Click;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(7, 102);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(60, 14);
            label33.TabIndex = 1;
            label33.Text = "ForeColour";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(btnbackcolor2);
            groupBox6.Controls.Add(btnbackcolor1);
            groupBox6.Location = new System.Drawing.Point(6, 29);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(202, 57);
            groupBox6.TabIndex = 0;
            groupBox6.TabStop = false;
            groupBox6.Text = "Backcolor Gradient";
            // 
            // btnbackcolor2
            // 
            btnbackcolor2.BackColor = System.Drawing.Color.FromArgb(18, 17, 17);
            btnbackcolor2.Location = new System.Drawing.Point(107, 20);
            btnbackcolor2.Name = "btnbackcolor2";
            btnbackcolor2.Size = new System.Drawing.Size(92, 26);
            btnbackcolor2.TabIndex = 1;
            btnbackcolor2.UseVisualStyleBackColor = false;
            btnbackcolor2.Click += btnbackcolor2_Click;
            // 
            // btnbackcolor1
            // 
            btnbackcolor1.BackColor = System.Drawing.Color.Black;
            btnbackcolor1.Location = new System.Drawing.Point(10, 20);
            btnbackcolor1.Name = "btnbackcolor1";
            btnbackcolor1.Size = new System.Drawing.Size(92, 26);
            btnbackcolor1.TabIndex = 0;
            btnbackcolor1.UseVisualStyleBackColor = false;
            btnbackcolor1.Click += btnbackcolor1_Click;
            // 
            // btnbackcolor
            // 
            btnbackcolor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnbackcolor.Location = new System.Drawing.Point(121, 515);
            btnbackcolor.Name = "btnbackcolor";
            btnbackcolor.Size = new System.Drawing.Size(107, 40);
            btnbackcolor.TabIndex = 161;
            btnbackcolor.Text = "Button Color";
            btnbackcolor.UseVisualStyleBackColor = true;
            btnbackcolor.Click += btnbackcolor_Click;
            // 
            // btnKOTBillMaster
            // 
            btnKOTBillMaster.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnKOTBillMaster.Location = new System.Drawing.Point(12, 515);
            btnKOTBillMaster.Name = "btnKOTBillMaster";
            btnKOTBillMaster.Size = new System.Drawing.Size(107, 40);
            btnKOTBillMaster.TabIndex = 160;
            btnKOTBillMaster.Text = "KOT/Bill Master";
            btnKOTBillMaster.UseVisualStyleBackColor = true;
            btnKOTBillMaster.Click += btnKOTBillMaster_Click;
            // 
            // chkTender
            // 
            chkTender.BackColor = System.Drawing.Color.Transparent;
            chkTender.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkTender.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkTender.ForeColor = System.Drawing.Color.Black;
            chkTender.Location = new System.Drawing.Point(356, 457);
            chkTender.Name = "chkTender";
            chkTender.Size = new System.Drawing.Size(224, 19);
            chkTender.TabIndex = 159;
            chkTender.Text = "31. Activate Tender";
            chkTender.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkTender.UseVisualStyleBackColor = false;
            // 
            // chkmodcancelkot
            // 
            chkmodcancelkot.BackColor = System.Drawing.Color.Transparent;
            chkmodcancelkot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkmodcancelkot.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkmodcancelkot.ForeColor = System.Drawing.Color.Black;
            chkmodcancelkot.Location = new System.Drawing.Point(7, 490);
            chkmodcancelkot.Name = "chkmodcancelkot";
            chkmodcancelkot.Size = new System.Drawing.Size(333, 19);
            chkmodcancelkot.TabIndex = 158;
            chkmodcancelkot.Text = "21. Do Not Print Modified And Void KOT";
            chkmodcancelkot.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkmodcancelkot.UseVisualStyleBackColor = false;
            // 
            // chkTSO
            // 
            chkTSO.BackColor = System.Drawing.Color.Transparent;
            chkTSO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkTSO.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkTSO.ForeColor = System.Drawing.Color.Black;
            chkTSO.Location = new System.Drawing.Point(356, 438);
            chkTSO.Name = "chkTSO";
            chkTSO.Size = new System.Drawing.Size(224, 19);
            chkTSO.TabIndex = 157;
            chkTSO.Text = "30. Table Settlement Optional";
            chkTSO.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkTSO.UseVisualStyleBackColor = false;
            // 
            // btnwhatsappsetting
            // 
            btnwhatsappsetting.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnwhatsappsetting.Location = new System.Drawing.Point(619, 209);
            btnwhatsappsetting.Name = "btnwhatsappsetting";
            btnwhatsappsetting.Size = new System.Drawing.Size(123, 34);
            btnwhatsappsetting.TabIndex = 156;
            btnwhatsappsetting.Text = "Whatsapp Detail";
            btnwhatsappsetting.UseVisualStyleBackColor = true;
            btnwhatsappsetting.Click += btnwhatsapp_Click;
            // 
            // chkordermodCon
            // 
            chkordermodCon.BackColor = System.Drawing.Color.Transparent;
            chkordermodCon.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkordermodCon.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkordermodCon.ForeColor = System.Drawing.Color.Black;
            chkordermodCon.Location = new System.Drawing.Point(356, 361);
            chkordermodCon.Name = "chkordermodCon";
            chkordermodCon.Size = new System.Drawing.Size(224, 19);
            chkordermodCon.TabIndex = 155;
            chkordermodCon.Text = "29. KOT Modify Consolidated";
            chkordermodCon.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkordermodCon.UseVisualStyleBackColor = false;
            // 
            // chktablestartup
            // 
            chktablestartup.BackColor = System.Drawing.Color.Transparent;
            chktablestartup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chktablestartup.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chktablestartup.ForeColor = System.Drawing.Color.Black;
            chktablestartup.Location = new System.Drawing.Point(356, 341);
            chktablestartup.Name = "chktablestartup";
            chktablestartup.Size = new System.Drawing.Size(224, 19);
            chktablestartup.TabIndex = 154;
            chktablestartup.Text = "28. Table  Startup";
            chktablestartup.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chktablestartup.UseVisualStyleBackColor = false;
            // 
            // chkKotPrintOptional
            // 
            chkKotPrintOptional.BackColor = System.Drawing.Color.Transparent;
            chkKotPrintOptional.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkKotPrintOptional.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkKotPrintOptional.ForeColor = System.Drawing.Color.Black;
            chkKotPrintOptional.Location = new System.Drawing.Point(355, 321);
            chkKotPrintOptional.Name = "chkKotPrintOptional";
            chkKotPrintOptional.Size = new System.Drawing.Size(224, 19);
            chkKotPrintOptional.TabIndex = 153;
            chkKotPrintOptional.Text = "27. KOT Printing Optional ";
            chkKotPrintOptional.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkKotPrintOptional.UseVisualStyleBackColor = false;
            // 
            // btntabledisplaydetail
            // 
            btntabledisplaydetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btntabledisplaydetail.Location = new System.Drawing.Point(619, 171);
            btntabledisplaydetail.Name = "btntabledisplaydetail";
            btntabledisplaydetail.Size = new System.Drawing.Size(123, 34);
            btntabledisplaydetail.TabIndex = 152;
            btntabledisplaydetail.Text = "Table Display Detail";
            btntabledisplaydetail.UseVisualStyleBackColor = true;
            btntabledisplaydetail.Click += btntabledisplaydetail_Click;
            // 
            // chkvieworders
            // 
            chkvieworders.BackColor = System.Drawing.Color.Transparent;
            chkvieworders.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkvieworders.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkvieworders.ForeColor = System.Drawing.Color.Black;
            chkvieworders.Location = new System.Drawing.Point(355, 301);
            chkvieworders.Name = "chkvieworders";
            chkvieworders.Size = new System.Drawing.Size(224, 19);
            chkvieworders.TabIndex = 151;
            chkvieworders.Text = "26. View Orders Pop up ";
            chkvieworders.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkvieworders.UseVisualStyleBackColor = false;
            // 
            // chkpaysliponly
            // 
            chkpaysliponly.BackColor = System.Drawing.Color.Transparent;
            chkpaysliponly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkpaysliponly.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkpaysliponly.ForeColor = System.Drawing.Color.Black;
            chkpaysliponly.Location = new System.Drawing.Point(355, 281);
            chkpaysliponly.Name = "chkpaysliponly";
            chkpaysliponly.Size = new System.Drawing.Size(224, 19);
            chkpaysliponly.TabIndex = 150;
            chkpaysliponly.Text = "25. Payment Receipt Only";
            chkpaysliponly.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkpaysliponly.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(cbooutlet);
            groupBox4.Controls.Add(label13);
            groupBox4.Controls.Add(chktablechart);
            groupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox4.Location = new System.Drawing.Point(355, 185);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(262, 47);
            groupBox4.TabIndex = 149;
            groupBox4.TabStop = false;
            groupBox4.Text = "23. Activate Table Chart on  Keyboard Billing";
            // 
            // cbooutlet
            // 
            cbooutlet.FormattingEnabled = true;
            cbooutlet.Location = new System.Drawing.Point(114, 19);
            cbooutlet.Name = "cbooutlet";
            cbooutlet.Size = new System.Drawing.Size(144, 23);
            cbooutlet.TabIndex = 2;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(32, 21);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(81, 15);
            label13.TabIndex = 1;
            label13.Text = "Default Outlet";
            // 
            // chktablechart
            // 
            chktablechart.AutoSize = true;
            chktablechart.Location = new System.Drawing.Point(8, 22);
            chktablechart.Name = "chktablechart";
            chktablechart.Size = new System.Drawing.Size(15, 14);
            chktablechart.TabIndex = 0;
            chktablechart.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(dtpmaxtime);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(chkactmaxtime);
            groupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox3.Location = new System.Drawing.Point(356, 234);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(215, 44);
            groupBox3.TabIndex = 148;
            groupBox3.TabStop = false;
            groupBox3.Text = "24. Maximum KOT && Bill Time";
            // 
            // dtpmaxtime
            // 
            dtpmaxtime.CustomFormat = "HH:mm";
            dtpmaxtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpmaxtime.Location = new System.Drawing.Point(143, 16);
            dtpmaxtime.Name = "dtpmaxtime";
            dtpmaxtime.Size = new System.Drawing.Size(65, 23);
            dtpmaxtime.TabIndex = 2;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(80, 19);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 15);
            label10.TabIndex = 1;
            label10.Text = "Max Time";
            // 
            // chkactmaxtime
            // 
            chkactmaxtime.AutoSize = true;
            chkactmaxtime.Location = new System.Drawing.Point(7, 17);
            chkactmaxtime.Name = "chkactmaxtime";
            chkactmaxtime.Size = new System.Drawing.Size(69, 19);
            chkactmaxtime.TabIndex = 0;
            chkactmaxtime.Text = "Activate";
            chkactmaxtime.UseVisualStyleBackColor = true;
            // 
            // btnupiconfig
            // 
            btnupiconfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnupiconfig.ForeColor = System.Drawing.Color.Black;
            btnupiconfig.Location = new System.Drawing.Point(722, 456);
            btnupiconfig.Name = "btnupiconfig";
            btnupiconfig.Size = new System.Drawing.Size(157, 35);
            btnupiconfig.TabIndex = 147;
            btnupiconfig.Text = "UPI Payment Config";
            btnupiconfig.UseVisualStyleBackColor = true;
            btnupiconfig.Click += btnupiconfig_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pnlshift);
            groupBox2.Controls.Add(chkshiftop);
            groupBox2.Location = new System.Drawing.Point(353, 111);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(219, 70);
            groupBox2.TabIndex = 146;
            groupBox2.TabStop = false;
            groupBox2.Text = "Shift Operation";
            // 
            // pnlshift
            // 
            pnlshift.Controls.Add(cboshift);
            pnlshift.Controls.Add(label8);
            pnlshift.Location = new System.Drawing.Point(8, 35);
            pnlshift.Name = "pnlshift";
            pnlshift.Size = new System.Drawing.Size(206, 29);
            pnlshift.TabIndex = 147;
            pnlshift.Visible = false;
            // 
            // cboshift
            // 
            cboshift.FormattingEnabled = true;
            cboshift.Items.AddRange(new object[] { "1", "2", "3", "4" });
            cboshift.Location = new System.Drawing.Point(132, 3);
            cboshift.Name = "cboshift";
            cboshift.Size = new System.Drawing.Size(71, 22);
            cboshift.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(23, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(61, 14);
            label8.TabIndex = 0;
            label8.Text = "No. of Shift";
            // 
            // chkshiftop
            // 
            chkshiftop.BackColor = System.Drawing.Color.Transparent;
            chkshiftop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkshiftop.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkshiftop.ForeColor = System.Drawing.Color.Black;
            chkshiftop.Location = new System.Drawing.Point(7, 15);
            chkshiftop.Name = "chkshiftop";
            chkshiftop.Size = new System.Drawing.Size(208, 19);
            chkshiftop.TabIndex = 146;
            chkshiftop.Text = "22. Shift Operation";
            chkshiftop.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkshiftop.UseVisualStyleBackColor = false;
            chkshiftop.CheckedChanged += chkshiftop_CheckedChanged;
            // 
            // chkmultipaymentonnewcard
            // 
            chkmultipaymentonnewcard.BackColor = System.Drawing.Color.Transparent;
            chkmultipaymentonnewcard.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkmultipaymentonnewcard.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkmultipaymentonnewcard.ForeColor = System.Drawing.Color.Black;
            chkmultipaymentonnewcard.Location = new System.Drawing.Point(7, 470);
            chkmultipaymentonnewcard.Name = "chkmultipaymentonnewcard";
            chkmultipaymentonnewcard.Size = new System.Drawing.Size(333, 19);
            chkmultipaymentonnewcard.TabIndex = 145;
            chkmultipaymentonnewcard.Text = "20. Multiple Payment Mode on Card Master";
            chkmultipaymentonnewcard.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkmultipaymentonnewcard.UseVisualStyleBackColor = false;
            // 
            // chkqtypopup
            // 
            chkqtypopup.BackColor = System.Drawing.Color.Transparent;
            chkqtypopup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkqtypopup.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkqtypopup.ForeColor = System.Drawing.Color.Black;
            chkqtypopup.Location = new System.Drawing.Point(7, 451);
            chkqtypopup.Name = "chkqtypopup";
            chkqtypopup.Size = new System.Drawing.Size(333, 19);
            chkqtypopup.TabIndex = 144;
            chkqtypopup.Text = "19. Qty Popup on Item Selection";
            chkqtypopup.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkqtypopup.UseVisualStyleBackColor = false;
            // 
            // btnTimeSlot
            // 
            btnTimeSlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTimeSlot.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTimeSlot.Location = new System.Drawing.Point(594, 418);
            btnTimeSlot.Name = "btnTimeSlot";
            btnTimeSlot.Size = new System.Drawing.Size(123, 35);
            btnTimeSlot.TabIndex = 143;
            btnTimeSlot.Text = "Time Slot";
            btnTimeSlot.UseVisualStyleBackColor = true;
            btnTimeSlot.Click += btnTimeSlot_Click;
            // 
            // chkskipuserid
            // 
            chkskipuserid.BackColor = System.Drawing.Color.Transparent;
            chkskipuserid.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkskipuserid.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkskipuserid.ForeColor = System.Drawing.Color.Black;
            chkskipuserid.Location = new System.Drawing.Point(7, 432);
            chkskipuserid.Name = "chkskipuserid";
            chkskipuserid.Size = new System.Drawing.Size(333, 19);
            chkskipuserid.TabIndex = 142;
            chkskipuserid.Text = "18. Skip User Id in User Permission";
            chkskipuserid.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkskipuserid.UseVisualStyleBackColor = false;
            // 
            // btnqrgen
            // 
            btnqrgen.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnqrgen.Location = new System.Drawing.Point(722, 380);
            btnqrgen.Name = "btnqrgen";
            btnqrgen.Size = new System.Drawing.Size(159, 33);
            btnqrgen.TabIndex = 141;
            btnqrgen.Text = "QR Code Generator";
            btnqrgen.UseVisualStyleBackColor = true;
            btnqrgen.Click += btnqrgen_Click;
            // 
            // panelbasicstock
            // 
            panelbasicstock.Controls.Add(txtstockrefno);
            panelbasicstock.Controls.Add(label4);
            panelbasicstock.Location = new System.Drawing.Point(346, 407);
            panelbasicstock.Name = "panelbasicstock";
            panelbasicstock.Size = new System.Drawing.Size(230, 25);
            panelbasicstock.TabIndex = 140;
            panelbasicstock.Visible = false;
            // 
            // txtstockrefno
            // 
            txtstockrefno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtstockrefno.Location = new System.Drawing.Point(59, 3);
            txtstockrefno.MaxLength = 20;
            txtstockrefno.Name = "txtstockrefno";
            txtstockrefno.Size = new System.Drawing.Size(168, 20);
            txtstockrefno.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 5);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(46, 14);
            label4.TabIndex = 0;
            label4.Text = "Ref. No.";
            // 
            // panelexpense
            // 
            panelexpense.Controls.Add(txtexprefno);
            panelexpense.Controls.Add(label3);
            panelexpense.Location = new System.Drawing.Point(346, 381);
            panelexpense.Name = "panelexpense";
            panelexpense.Size = new System.Drawing.Size(230, 25);
            panelexpense.TabIndex = 139;
            panelexpense.Visible = false;
            // 
            // txtexprefno
            // 
            txtexprefno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtexprefno.Location = new System.Drawing.Point(59, 3);
            txtexprefno.MaxLength = 20;
            txtexprefno.Name = "txtexprefno";
            txtexprefno.Size = new System.Drawing.Size(168, 20);
            txtexprefno.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 5);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 14);
            label3.TabIndex = 0;
            label3.Text = "Ref. No.";
            // 
            // btndateedit
            // 
            btndateedit.Location = new System.Drawing.Point(839, 5);
            btndateedit.Name = "btndateedit";
            btndateedit.Size = new System.Drawing.Size(41, 23);
            btndateedit.TabIndex = 138;
            btndateedit.Text = "Edit";
            btndateedit.UseVisualStyleBackColor = true;
            btndateedit.Click += btndateedit_Click;
            // 
            // chkstockentry
            // 
            chkstockentry.BackColor = System.Drawing.Color.Transparent;
            chkstockentry.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkstockentry.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkstockentry.ForeColor = System.Drawing.Color.Black;
            chkstockentry.Location = new System.Drawing.Point(7, 410);
            chkstockentry.Name = "chkstockentry";
            chkstockentry.Size = new System.Drawing.Size(333, 19);
            chkstockentry.TabIndex = 137;
            chkstockentry.Text = "17. Basic Stock Entry Active";
            chkstockentry.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkstockentry.UseVisualStyleBackColor = false;
            chkstockentry.CheckedChanged += chkstockentry_CheckedChanged;
            // 
            // chkexpenseentry
            // 
            chkexpenseentry.BackColor = System.Drawing.Color.Transparent;
            chkexpenseentry.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkexpenseentry.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkexpenseentry.ForeColor = System.Drawing.Color.Black;
            chkexpenseentry.Location = new System.Drawing.Point(7, 388);
            chkexpenseentry.Name = "chkexpenseentry";
            chkexpenseentry.Size = new System.Drawing.Size(333, 19);
            chkexpenseentry.TabIndex = 136;
            chkexpenseentry.Text = "16. Payout/Receipt Entry Active";
            chkexpenseentry.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkexpenseentry.UseVisualStyleBackColor = false;
            chkexpenseentry.CheckedChanged += chkexpenseentry_CheckedChanged;
            // 
            // btnmobilesetup
            // 
            btnmobilesetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnmobilesetup.ForeColor = System.Drawing.Color.Black;
            btnmobilesetup.Location = new System.Drawing.Point(594, 265);
            btnmobilesetup.Name = "btnmobilesetup";
            btnmobilesetup.Size = new System.Drawing.Size(123, 34);
            btnmobilesetup.TabIndex = 135;
            btnmobilesetup.Text = "Mobile Setup";
            btnmobilesetup.UseVisualStyleBackColor = true;
            btnmobilesetup.Click += btnmobilesetup_Click;
            // 
            // btnsmsetup
            // 
            btnsmsetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnsmsetup.ForeColor = System.Drawing.Color.Black;
            btnsmsetup.Location = new System.Drawing.Point(722, 340);
            btnsmsetup.Name = "btnsmsetup";
            btnsmsetup.Size = new System.Drawing.Size(159, 35);
            btnsmsetup.TabIndex = 134;
            btnsmsetup.Text = "SMS";
            btnsmsetup.UseVisualStyleBackColor = true;
            btnsmsetup.Click += btnsmsetup_Click;
            // 
            // btnemailsetup
            // 
            btnemailsetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnemailsetup.ForeColor = System.Drawing.Color.Black;
            btnemailsetup.Location = new System.Drawing.Point(594, 340);
            btnemailsetup.Name = "btnemailsetup";
            btnemailsetup.Size = new System.Drawing.Size(123, 34);
            btnemailsetup.TabIndex = 133;
            btnemailsetup.Text = "Email";
            btnemailsetup.UseVisualStyleBackColor = true;
            btnemailsetup.Click += btnemailsetup_Click;
            // 
            // lblReportLogo
            // 
            lblReportLogo.AutoSize = true;
            lblReportLogo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblReportLogo.ForeColor = System.Drawing.Color.Black;
            lblReportLogo.Location = new System.Drawing.Point(659, 150);
            lblReportLogo.Name = "lblReportLogo";
            lblReportLogo.Size = new System.Drawing.Size(83, 15);
            lblReportLogo.TabIndex = 132;
            lblReportLogo.Text = "Property Logo";
            // 
            // pictReportlogo
            // 
            pictReportlogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictReportlogo.Location = new System.Drawing.Point(747, 148);
            pictReportlogo.Name = "pictReportlogo";
            pictReportlogo.Size = new System.Drawing.Size(133, 114);
            pictReportlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictReportlogo.TabIndex = 131;
            pictReportlogo.TabStop = false;
            pictReportlogo.Click += pictReportlogo_Click;
            // 
            // txtguestreceiptno
            // 
            txtguestreceiptno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtguestreceiptno.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtguestreceiptno.Location = new System.Drawing.Point(221, 361);
            txtguestreceiptno.MaxLength = 10;
            txtguestreceiptno.Name = "txtguestreceiptno";
            txtguestreceiptno.Size = new System.Drawing.Size(120, 23);
            txtguestreceiptno.TabIndex = 130;
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label113.ForeColor = System.Drawing.Color.Black;
            label113.Location = new System.Drawing.Point(7, 364);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(116, 15);
            label113.TabIndex = 129;
            label113.Text = "15. Guest Receipt No";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(cboRoundBy);
            groupBox1.Controls.Add(txtRound);
            groupBox1.Controls.Add(label2);
            groupBox1.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.ForeColor = System.Drawing.Color.Black;
            groupBox1.Location = new System.Drawing.Point(7, 305);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(333, 51);
            groupBox1.TabIndex = 128;
            groupBox1.TabStop = false;
            groupBox1.Text = "Rounding Parameters";
            // 
            // cboRoundBy
            // 
            cboRoundBy.FormattingEnabled = true;
            cboRoundBy.Items.AddRange(new object[] { "T", "B", "M" });
            cboRoundBy.Location = new System.Drawing.Point(112, 20);
            cboRoundBy.Name = "cboRoundBy";
            cboRoundBy.Size = new System.Drawing.Size(96, 23);
            cboRoundBy.TabIndex = 2;
            cboRoundBy.Text = "B";
            cboRoundBy.Visible = false;
            // 
            // txtRound
            // 
            txtRound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRound.Location = new System.Drawing.Point(49, 20);
            txtRound.Name = "txtRound";
            txtRound.Size = new System.Drawing.Size(59, 23);
            txtRound.TabIndex = 1;
            txtRound.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(5, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 15);
            label2.TabIndex = 0;
            label2.Text = "14. Bill";
            // 
            // chkReportDateLock
            // 
            chkReportDateLock.BackColor = System.Drawing.Color.Transparent;
            chkReportDateLock.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkReportDateLock.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkReportDateLock.ForeColor = System.Drawing.Color.Black;
            chkReportDateLock.Location = new System.Drawing.Point(7, 279);
            chkReportDateLock.Name = "chkReportDateLock";
            chkReportDateLock.Size = new System.Drawing.Size(333, 19);
            chkReportDateLock.TabIndex = 127;
            chkReportDateLock.Text = "13. Date Lock For Reports";
            chkReportDateLock.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkReportDateLock.UseVisualStyleBackColor = false;
            // 
            // chkactkds
            // 
            chkactkds.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactkds.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkactkds.ForeColor = System.Drawing.Color.Black;
            chkactkds.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactkds.Location = new System.Drawing.Point(7, 258);
            chkactkds.Name = "chkactkds";
            chkactkds.Size = new System.Drawing.Size(333, 19);
            chkactkds.TabIndex = 124;
            chkactkds.Text = "12.  KDS Active";
            chkactkds.UseVisualStyleBackColor = true;
            // 
            // chkrateonitem
            // 
            chkrateonitem.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkrateonitem.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkrateonitem.ForeColor = System.Drawing.Color.Black;
            chkrateonitem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkrateonitem.Location = new System.Drawing.Point(7, 237);
            chkrateonitem.Name = "chkrateonitem";
            chkrateonitem.Size = new System.Drawing.Size(333, 19);
            chkrateonitem.TabIndex = 123;
            chkrateonitem.Text = "11. Rate with Item Name";
            chkrateonitem.UseVisualStyleBackColor = true;
            // 
            // btnfolink
            // 
            btnfolink.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnfolink.ForeColor = System.Drawing.Color.Black;
            btnfolink.Location = new System.Drawing.Point(595, 456);
            btnfolink.Name = "btnfolink";
            btnfolink.Size = new System.Drawing.Size(123, 34);
            btnfolink.TabIndex = 117;
            btnfolink.Text = "Front Office Link";
            btnfolink.UseVisualStyleBackColor = true;
            btnfolink.Click += btnfolink_Click;
            // 
            // chkDateChangeP
            // 
            chkDateChangeP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkDateChangeP.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkDateChangeP.ForeColor = System.Drawing.Color.Black;
            chkDateChangeP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkDateChangeP.Location = new System.Drawing.Point(7, 216);
            chkDateChangeP.Name = "chkDateChangeP";
            chkDateChangeP.Size = new System.Drawing.Size(333, 19);
            chkDateChangeP.TabIndex = 112;
            chkDateChangeP.Text = "10. Date Change  Not Allowed on Unbilled KOT && Bill";
            chkDateChangeP.UseVisualStyleBackColor = true;
            // 
            // chkactcombo
            // 
            chkactcombo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactcombo.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkactcombo.ForeColor = System.Drawing.Color.Black;
            chkactcombo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactcombo.Location = new System.Drawing.Point(7, 196);
            chkactcombo.Name = "chkactcombo";
            chkactcombo.Size = new System.Drawing.Size(333, 19);
            chkactcombo.TabIndex = 111;
            chkactcombo.Text = "9. Combo Item Active";
            chkactcombo.UseVisualStyleBackColor = true;
            // 
            // btnPrinterSetupRest
            // 
            btnPrinterSetupRest.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPrinterSetupRest.Location = new System.Drawing.Point(722, 265);
            btnPrinterSetupRest.Name = "btnPrinterSetupRest";
            btnPrinterSetupRest.Size = new System.Drawing.Size(159, 33);
            btnPrinterSetupRest.TabIndex = 108;
            btnPrinterSetupRest.Text = "Printer Setup";
            btnPrinterSetupRest.UseVisualStyleBackColor = true;
            btnPrinterSetupRest.Click += btnPrinterSetupRest_Click;
            // 
            // chkDiscountReason
            // 
            chkDiscountReason.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkDiscountReason.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkDiscountReason.ForeColor = System.Drawing.Color.Black;
            chkDiscountReason.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkDiscountReason.Location = new System.Drawing.Point(7, 175);
            chkDiscountReason.Name = "chkDiscountReason";
            chkDiscountReason.Size = new System.Drawing.Size(333, 19);
            chkDiscountReason.TabIndex = 103;
            chkDiscountReason.Text = "8. Discount Reason Mandatory";
            chkDiscountReason.UseVisualStyleBackColor = true;
            // 
            // btnRTallyLink
            // 
            btnRTallyLink.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRTallyLink.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnRTallyLink.Location = new System.Drawing.Point(594, 380);
            btnRTallyLink.Name = "btnRTallyLink";
            btnRTallyLink.Size = new System.Drawing.Size(123, 35);
            btnRTallyLink.TabIndex = 93;
            btnRTallyLink.Text = "Tally Link";
            btnRTallyLink.UseVisualStyleBackColor = true;
            btnRTallyLink.Click += btnRTallyLink_Click;
            // 
            // btnRClose
            // 
            btnRClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRClose.Image = (System.Drawing.Image)c.GetObject("btnRClose.Image");
            btnRClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnRClose.Location = new System.Drawing.Point(775, 509);
            btnRClose.Name = "btnRClose";
            btnRClose.Size = new System.Drawing.Size(102, 42);
            btnRClose.TabIndex = 92;
            btnRClose.Text = "Close";
            btnRClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnRClose.UseVisualStyleBackColor = true;
            btnRClose.Click += btnRClose_Click;
            // 
            // btnROK
            // 
            btnROK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnROK.Image = (System.Drawing.Image)c.GetObject("btnROK.Image");
            btnROK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnROK.Location = new System.Drawing.Point(671, 509);
            btnROK.Name = "btnROK";
            btnROK.Size = new System.Drawing.Size(102, 42);
            btnROK.TabIndex = 91;
            btnROK.Text = "Save";
            btnROK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnROK.UseVisualStyleBackColor = true;
            btnROK.Click += btnROK_Click;
            // 
            // btnITemImport
            // 
            btnITemImport.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnITemImport.Image = (System.Drawing.Image)c.GetObject("btnITemImport.Image");
            btnITemImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnITemImport.Location = new System.Drawing.Point(722, 301);
            btnITemImport.Name = "btnITemImport";
            btnITemImport.Size = new System.Drawing.Size(159, 35);
            btnITemImport.TabIndex = 90;
            btnITemImport.Text = "Item Master Import";
            btnITemImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnITemImport.UseVisualStyleBackColor = true;
            btnITemImport.Click += btnITemImport_Click;
            // 
            // btnRPosConfig
            // 
            btnRPosConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRPosConfig.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnRPosConfig.Location = new System.Drawing.Point(722, 418);
            btnRPosConfig.Name = "btnRPosConfig";
            btnRPosConfig.Size = new System.Drawing.Size(157, 35);
            btnRPosConfig.TabIndex = 88;
            btnRPosConfig.Text = "System Configuration";
            btnRPosConfig.UseVisualStyleBackColor = true;
            btnRPosConfig.Click += btnRPosConfig_Click;
            // 
            // dtpRAppDate
            // 
            dtpRAppDate.Enabled = false;
            dtpRAppDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpRAppDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpRAppDate.Location = new System.Drawing.Point(732, 6);
            dtpRAppDate.Name = "dtpRAppDate";
            dtpRAppDate.Size = new System.Drawing.Size(104, 21);
            dtpRAppDate.TabIndex = 87;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label87.ForeColor = System.Drawing.Color.Black;
            label87.Location = new System.Drawing.Point(652, 8);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(80, 15);
            label87.TabIndex = 86;
            label87.Text = "Software Date";
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(groupBox18);
            groupBox17.Controls.Add(txtRPaymentRefNo);
            groupBox17.Controls.Add(txtRRecRefNo);
            groupBox17.Controls.Add(label84);
            groupBox17.Controls.Add(label85);
            groupBox17.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox17.Location = new System.Drawing.Point(576, 29);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(302, 116);
            groupBox17.TabIndex = 84;
            groupBox17.TabStop = false;
            groupBox17.Text = "Card Transaction Setup";
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(cboRRefNo);
            groupBox18.Controls.Add(cboRRecFormat);
            groupBox18.Controls.Add(cboRNewCard);
            groupBox18.Controls.Add(label81);
            groupBox18.Controls.Add(label82);
            groupBox18.Controls.Add(label83);
            groupBox18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox18.Location = new System.Drawing.Point(5, 68);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(292, 44);
            groupBox18.TabIndex = 34;
            groupBox18.TabStop = false;
            groupBox18.Text = "Print Format";
            groupBox18.Visible = false;
            // 
            // cboRRefNo
            // 
            cboRRefNo.FormattingEnabled = true;
            cboRRefNo.Items.AddRange(new object[] { "1" });
            cboRRefNo.Location = new System.Drawing.Point(246, 15);
            cboRRefNo.Name = "cboRRefNo";
            cboRRefNo.Size = new System.Drawing.Size(40, 23);
            cboRRefNo.TabIndex = 5;
            // 
            // cboRRecFormat
            // 
            cboRRecFormat.FormattingEnabled = true;
            cboRRecFormat.Items.AddRange(new object[] { "1" });
            cboRRecFormat.Location = new System.Drawing.Point(151, 15);
            cboRRecFormat.Name = "cboRRecFormat";
            cboRRecFormat.Size = new System.Drawing.Size(40, 23);
            cboRRecFormat.TabIndex = 4;
            // 
            // cboRNewCard
            // 
            cboRNewCard.FormattingEnabled = true;
            cboRNewCard.Items.AddRange(new object[] { "1" });
            cboRNewCard.Location = new System.Drawing.Point(38, 16);
            cboRNewCard.Name = "cboRNewCard";
            cboRNewCard.Size = new System.Drawing.Size(42, 23);
            cboRNewCard.TabIndex = 3;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(194, 18);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(47, 15);
            label81.TabIndex = 2;
            label81.Text = "Refund";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(89, 19);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(61, 15);
            label82.TabIndex = 1;
            label82.Text = "Recharge";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(4, 19);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(32, 15);
            label83.TabIndex = 0;
            label83.Text = "New";
            // 
            // txtRPaymentRefNo
            // 
            txtRPaymentRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRPaymentRefNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRPaymentRefNo.Location = new System.Drawing.Point(113, 45);
            txtRPaymentRefNo.MaxLength = 10;
            txtRPaymentRefNo.Name = "txtRPaymentRefNo";
            txtRPaymentRefNo.Size = new System.Drawing.Size(132, 21);
            txtRPaymentRefNo.TabIndex = 33;
            // 
            // txtRRecRefNo
            // 
            txtRRecRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRRecRefNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRRecRefNo.Location = new System.Drawing.Point(113, 19);
            txtRRecRefNo.MaxLength = 10;
            txtRRecRefNo.Name = "txtRRecRefNo";
            txtRRecRefNo.Size = new System.Drawing.Size(132, 21);
            txtRRecRefNo.TabIndex = 32;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label84.Location = new System.Drawing.Point(9, 48);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(102, 15);
            label84.TabIndex = 1;
            label84.Text = "Payment Ref. No.";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label85.Location = new System.Drawing.Point(9, 22);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(96, 15);
            label85.TabIndex = 0;
            label85.Text = "Receipt Ref. No.";
            // 
            // txtRRecNo
            // 
            txtRRecNo.BackColor = System.Drawing.Color.White;
            txtRRecNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRRecNo.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRRecNo.ForeColor = System.Drawing.Color.Black;
            txtRRecNo.Location = new System.Drawing.Point(156, 102);
            txtRRecNo.MaxLength = 10;
            txtRRecNo.Name = "txtRRecNo";
            txtRRecNo.Size = new System.Drawing.Size(185, 23);
            txtRRecNo.TabIndex = 83;
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label80.ForeColor = System.Drawing.Color.Black;
            label80.Location = new System.Drawing.Point(7, 102);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(105, 15);
            label80.TabIndex = 82;
            label80.Text = "5. Receipt Number";
            // 
            // chkRBillUpdate
            // 
            chkRBillUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRBillUpdate.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkRBillUpdate.ForeColor = System.Drawing.Color.Black;
            chkRBillUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRBillUpdate.Location = new System.Drawing.Point(7, 79);
            chkRBillUpdate.Name = "chkRBillUpdate";
            chkRBillUpdate.Size = new System.Drawing.Size(333, 19);
            chkRBillUpdate.TabIndex = 81;
            chkRBillUpdate.Text = "4. Update Bill After Payment";
            chkRBillUpdate.UseVisualStyleBackColor = true;
            // 
            // txtRTax4
            // 
            txtRTax4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRTax4.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRTax4.Location = new System.Drawing.Point(444, 88);
            txtRTax4.MaxLength = 20;
            txtRTax4.Name = "txtRTax4";
            txtRTax4.Size = new System.Drawing.Size(116, 23);
            txtRTax4.TabIndex = 79;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label54.ForeColor = System.Drawing.Color.Black;
            label54.Location = new System.Drawing.Point(366, 88);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(72, 15);
            label54.TabIndex = 78;
            label54.Text = "Tax4 Header";
            // 
            // chkRBillPrintingopt
            // 
            chkRBillPrintingopt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRBillPrintingopt.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkRBillPrintingopt.ForeColor = System.Drawing.Color.Black;
            chkRBillPrintingopt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRBillPrintingopt.Location = new System.Drawing.Point(7, 154);
            chkRBillPrintingopt.Name = "chkRBillPrintingopt";
            chkRBillPrintingopt.Size = new System.Drawing.Size(333, 19);
            chkRBillPrintingopt.TabIndex = 73;
            chkRBillPrintingopt.Text = "7.  Bill Printing Optional";
            chkRBillPrintingopt.UseVisualStyleBackColor = true;
            // 
            // txtRTax3
            // 
            txtRTax3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRTax3.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRTax3.Location = new System.Drawing.Point(444, 62);
            txtRTax3.MaxLength = 20;
            txtRTax3.Name = "txtRTax3";
            txtRTax3.Size = new System.Drawing.Size(116, 23);
            txtRTax3.TabIndex = 68;
            // 
            // txtRTax2
            // 
            txtRTax2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRTax2.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRTax2.Location = new System.Drawing.Point(444, 36);
            txtRTax2.MaxLength = 20;
            txtRTax2.Name = "txtRTax2";
            txtRTax2.Size = new System.Drawing.Size(116, 23);
            txtRTax2.TabIndex = 67;
            // 
            // txtRTax1
            // 
            txtRTax1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRTax1.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRTax1.Location = new System.Drawing.Point(444, 10);
            txtRTax1.MaxLength = 20;
            txtRTax1.Name = "txtRTax1";
            txtRTax1.Size = new System.Drawing.Size(116, 23);
            txtRTax1.TabIndex = 66;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label77.ForeColor = System.Drawing.Color.Black;
            label77.Location = new System.Drawing.Point(366, 62);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(72, 15);
            label77.TabIndex = 65;
            label77.Text = "Tax3 Header";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label78.ForeColor = System.Drawing.Color.Black;
            label78.Location = new System.Drawing.Point(366, 36);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(72, 15);
            label78.TabIndex = 64;
            label78.Text = "Tax2 Header";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label79.ForeColor = System.Drawing.Color.Black;
            label79.Location = new System.Drawing.Point(366, 10);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(72, 15);
            label79.TabIndex = 63;
            label79.Text = "Tax1 Header";
            // 
            // chkRBillSettlement
            // 
            chkRBillSettlement.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRBillSettlement.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkRBillSettlement.ForeColor = System.Drawing.Color.Black;
            chkRBillSettlement.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkRBillSettlement.Location = new System.Drawing.Point(7, 130);
            chkRBillSettlement.Name = "chkRBillSettlement";
            chkRBillSettlement.Size = new System.Drawing.Size(333, 19);
            chkRBillSettlement.TabIndex = 62;
            chkRBillSettlement.Text = "6. Bill Payment at Billing Time";
            chkRBillSettlement.UseVisualStyleBackColor = true;
            // 
            // btnRLoyaltySetup
            // 
            btnRLoyaltySetup.Enabled = false;
            btnRLoyaltySetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRLoyaltySetup.ForeColor = System.Drawing.Color.Black;
            btnRLoyaltySetup.Location = new System.Drawing.Point(594, 301);
            btnRLoyaltySetup.Name = "btnRLoyaltySetup";
            btnRLoyaltySetup.Size = new System.Drawing.Size(123, 34);
            btnRLoyaltySetup.TabIndex = 61;
            btnRLoyaltySetup.Text = "Loyality Setup";
            btnRLoyaltySetup.UseVisualStyleBackColor = true;
            btnRLoyaltySetup.Click += btnRLoyaltySetup_Click;
            // 
            // chkactivateloyality
            // 
            chkactivateloyality.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactivateloyality.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkactivateloyality.ForeColor = System.Drawing.Color.Black;
            chkactivateloyality.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkactivateloyality.Location = new System.Drawing.Point(7, 56);
            chkactivateloyality.Name = "chkactivateloyality";
            chkactivateloyality.Size = new System.Drawing.Size(333, 19);
            chkactivateloyality.TabIndex = 26;
            chkactivateloyality.Text = "3. Loyality Active";
            chkactivateloyality.UseVisualStyleBackColor = true;
            chkactivateloyality.CheckedChanged += chkactivateloyality_CheckedChanged_1;
            // 
            // chkCoverMandatory
            // 
            chkCoverMandatory.BackColor = System.Drawing.Color.Transparent;
            chkCoverMandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkCoverMandatory.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkCoverMandatory.ForeColor = System.Drawing.Color.Black;
            chkCoverMandatory.Location = new System.Drawing.Point(7, 35);
            chkCoverMandatory.Name = "chkCoverMandatory";
            chkCoverMandatory.Size = new System.Drawing.Size(333, 19);
            chkCoverMandatory.TabIndex = 24;
            chkCoverMandatory.Text = "2. Cover Mandatory";
            chkCoverMandatory.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkCoverMandatory.UseVisualStyleBackColor = false;
            // 
            // chkstewardMandatory
            // 
            chkstewardMandatory.BackColor = System.Drawing.Color.Transparent;
            chkstewardMandatory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkstewardMandatory.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkstewardMandatory.ForeColor = System.Drawing.Color.Black;
            chkstewardMandatory.Location = new System.Drawing.Point(7, 10);
            chkstewardMandatory.Name = "chkstewardMandatory";
            chkstewardMandatory.Size = new System.Drawing.Size(333, 19);
            chkstewardMandatory.TabIndex = 23;
            chkstewardMandatory.Text = "1. Steward Mandatory";
            chkstewardMandatory.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkstewardMandatory.UseVisualStyleBackColor = false;
            // 
            // tabspa
            // 
            tabspa.Controls.Add(btnEditorConfigSpa);
            tabspa.Controls.Add(chkspachangedate);
            tabspa.Controls.Add(txtprepaidcardno);
            tabspa.Controls.Add(label48);
            tabspa.Controls.Add(btnimportspa);
            tabspa.Controls.Add(txtAppointmentNo);
            tabspa.Controls.Add(label47);
            tabspa.Controls.Add(dtpEndTime);
            tabspa.Controls.Add(label46);
            tabspa.Controls.Add(dtpStartTime);
            tabspa.Controls.Add(label45);
            tabspa.Controls.Add(label44);
            tabspa.Controls.Add(txtTimeSlot);
            tabspa.Controls.Add(label43);
            tabspa.Controls.Add(cboSpaBillFormat);
            tabspa.Controls.Add(label42);
            tabspa.Controls.Add(cboslipFormat);
            tabspa.Controls.Add(label41);
            tabspa.Controls.Add(dtpSpaDate);
            tabspa.Controls.Add(label39);
            tabspa.Controls.Add(btnSpaClose);
            tabspa.Controls.Add(btnSpaSave);
            tabspa.Controls.Add(txtPBillNo);
            tabspa.Controls.Add(txtSBillNo);
            tabspa.Controls.Add(txtServiceSlipNo);
            tabspa.Controls.Add(label38);
            tabspa.Controls.Add(label37);
            tabspa.Controls.Add(label36);
            tabspa.Location = new System.Drawing.Point(4, 23);
            tabspa.Name = "tabspa";
            tabspa.Size = new System.Drawing.Size(887, 564);
            tabspa.TabIndex = 12;
            tabspa.Text = "SPA";
            tabspa.UseVisualStyleBackColor = true;
            tabspa.Enter += tabspa_Enter;
            // 
            // btnEditorConfigSpa
            // 
            btnEditorConfigSpa.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnEditorConfigSpa.Location = new System.Drawing.Point(468, 12);
            btnEditorConfigSpa.Name = "btnEditorConfigSpa";
            btnEditorConfigSpa.Size = new System.Drawing.Size(172, 27);
            btnEditorConfigSpa.TabIndex = 27;
            btnEditorConfigSpa.Text = "Editor Config";
            btnEditorConfigSpa.UseVisualStyleBackColor = true;
            btnEditorConfigSpa.Click += btnEditorConfigSpa_Click;
            // 
            // chkspachangedate
            // 
            chkspachangedate.BackColor = System.Drawing.Color.Transparent;
            chkspachangedate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkspachangedate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkspachangedate.ForeColor = System.Drawing.Color.Black;
            chkspachangedate.Location = new System.Drawing.Point(19, 224);
            chkspachangedate.Name = "chkspachangedate";
            chkspachangedate.Size = new System.Drawing.Size(289, 21);
            chkspachangedate.TabIndex = 26;
            chkspachangedate.Text = "8. Auto Date Change";
            chkspachangedate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            chkspachangedate.UseVisualStyleBackColor = false;
            // 
            // txtprepaidcardno
            // 
            txtprepaidcardno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtprepaidcardno.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtprepaidcardno.Location = new System.Drawing.Point(155, 193);
            txtprepaidcardno.MaxLength = 20;
            txtprepaidcardno.Name = "txtprepaidcardno";
            txtprepaidcardno.Size = new System.Drawing.Size(152, 25);
            txtprepaidcardno.TabIndex = 25;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label48.Location = new System.Drawing.Point(18, 193);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(124, 17);
            label48.TabIndex = 24;
            label48.Text = "7. Prepaid Card No.";
            // 
            // btnimportspa
            // 
            btnimportspa.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnimportspa.Location = new System.Drawing.Point(663, 48);
            btnimportspa.Name = "btnimportspa";
            btnimportspa.Size = new System.Drawing.Size(172, 27);
            btnimportspa.TabIndex = 23;
            btnimportspa.Text = "Import Service";
            btnimportspa.UseVisualStyleBackColor = true;
            btnimportspa.Click += btnimportspa_Click;
            // 
            // txtAppointmentNo
            // 
            txtAppointmentNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAppointmentNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAppointmentNo.Location = new System.Drawing.Point(155, 100);
            txtAppointmentNo.MaxLength = 20;
            txtAppointmentNo.Name = "txtAppointmentNo";
            txtAppointmentNo.Size = new System.Drawing.Size(152, 25);
            txtAppointmentNo.TabIndex = 22;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label47.Location = new System.Drawing.Point(18, 101);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(126, 17);
            label47.TabIndex = 21;
            label47.Text = "4. Appointment No: ";
            // 
            // dtpEndTime
            // 
            dtpEndTime.CustomFormat = "HH:mm";
            dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpEndTime.Location = new System.Drawing.Point(287, 162);
            dtpEndTime.Name = "dtpEndTime";
            dtpEndTime.Size = new System.Drawing.Size(66, 20);
            dtpEndTime.TabIndex = 20;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label46.Location = new System.Drawing.Point(219, 162);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(62, 17);
            label46.TabIndex = 19;
            label46.Text = "End Time";
            // 
            // dtpStartTime
            // 
            dtpStartTime.CustomFormat = "HH:mm";
            dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpStartTime.Location = new System.Drawing.Point(155, 162);
            dtpStartTime.Name = "dtpStartTime";
            dtpStartTime.Size = new System.Drawing.Size(66, 20);
            dtpStartTime.TabIndex = 18;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label45.Location = new System.Drawing.Point(16, 162);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(81, 17);
            label45.TabIndex = 17;
            label45.Text = "6. Start Time";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(225, 134);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(63, 14);
            label44.TabIndex = 16;
            label44.Text = "(In Minutes)";
            // 
            // txtTimeSlot
            // 
            txtTimeSlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTimeSlot.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTimeSlot.Location = new System.Drawing.Point(155, 128);
            txtTimeSlot.MaxLength = 20;
            txtTimeSlot.Name = "txtTimeSlot";
            txtTimeSlot.Size = new System.Drawing.Size(65, 25);
            txtTimeSlot.TabIndex = 15;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label43.Location = new System.Drawing.Point(16, 135);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(76, 17);
            label43.TabIndex = 14;
            label43.Text = "5. Time Slot";
            // 
            // cboSpaBillFormat
            // 
            cboSpaBillFormat.FormattingEnabled = true;
            cboSpaBillFormat.Items.AddRange(new object[] { "1" });
            cboSpaBillFormat.Location = new System.Drawing.Point(384, 45);
            cboSpaBillFormat.Name = "cboSpaBillFormat";
            cboSpaBillFormat.Size = new System.Drawing.Size(57, 22);
            cboSpaBillFormat.TabIndex = 13;
            cboSpaBillFormat.Text = "1";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(313, 48);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(64, 14);
            label42.TabIndex = 12;
            label42.Text = "Print Format";
            // 
            // cboslipFormat
            // 
            cboslipFormat.FormattingEnabled = true;
            cboslipFormat.Items.AddRange(new object[] { "1" });
            cboslipFormat.Location = new System.Drawing.Point(384, 17);
            cboslipFormat.Name = "cboslipFormat";
            cboslipFormat.Size = new System.Drawing.Size(57, 22);
            cboslipFormat.TabIndex = 11;
            cboslipFormat.Text = "1";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(313, 21);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(64, 14);
            label41.TabIndex = 10;
            label41.Text = "Print Format";
            // 
            // dtpSpaDate
            // 
            dtpSpaDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpSpaDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpSpaDate.Location = new System.Drawing.Point(726, 14);
            dtpSpaDate.Name = "dtpSpaDate";
            dtpSpaDate.Size = new System.Drawing.Size(109, 25);
            dtpSpaDate.TabIndex = 9;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label39.Location = new System.Drawing.Point(660, 16);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(63, 17);
            label39.TabIndex = 8;
            label39.Text = "App Date";
            // 
            // btnSpaClose
            // 
            btnSpaClose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSpaClose.Location = new System.Drawing.Point(780, 453);
            btnSpaClose.Name = "btnSpaClose";
            btnSpaClose.Size = new System.Drawing.Size(85, 39);
            btnSpaClose.TabIndex = 7;
            btnSpaClose.Text = "Close";
            btnSpaClose.UseVisualStyleBackColor = true;
            btnSpaClose.Click += btnSpaClose_Click;
            // 
            // btnSpaSave
            // 
            btnSpaSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSpaSave.Location = new System.Drawing.Point(689, 453);
            btnSpaSave.Name = "btnSpaSave";
            btnSpaSave.Size = new System.Drawing.Size(85, 39);
            btnSpaSave.TabIndex = 6;
            btnSpaSave.Text = "Save";
            btnSpaSave.UseVisualStyleBackColor = true;
            btnSpaSave.Click += btnSpaSave_Click;
            // 
            // txtPBillNo
            // 
            txtPBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPBillNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPBillNo.Location = new System.Drawing.Point(155, 72);
            txtPBillNo.MaxLength = 20;
            txtPBillNo.Name = "txtPBillNo";
            txtPBillNo.Size = new System.Drawing.Size(152, 25);
            txtPBillNo.TabIndex = 5;
            // 
            // txtSBillNo
            // 
            txtSBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSBillNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSBillNo.Location = new System.Drawing.Point(155, 44);
            txtSBillNo.MaxLength = 20;
            txtSBillNo.Name = "txtSBillNo";
            txtSBillNo.Size = new System.Drawing.Size(152, 25);
            txtSBillNo.TabIndex = 4;
            // 
            // txtServiceSlipNo
            // 
            txtServiceSlipNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtServiceSlipNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtServiceSlipNo.Location = new System.Drawing.Point(155, 16);
            txtServiceSlipNo.MaxLength = 20;
            txtServiceSlipNo.Name = "txtServiceSlipNo";
            txtServiceSlipNo.Size = new System.Drawing.Size(152, 25);
            txtServiceSlipNo.TabIndex = 3;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label38.Location = new System.Drawing.Point(16, 72);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(116, 17);
            label38.TabIndex = 2;
            label38.Text = "3. Product Bill No: ";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label37.Location = new System.Drawing.Point(16, 44);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(112, 17);
            label37.TabIndex = 1;
            label37.Text = "2. Service Bill No: ";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label36.Location = new System.Drawing.Point(16, 16);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(143, 17);
            label36.TabIndex = 0;
            label36.Text = "1. Service Slip Ref. No: ";
            // 
            // frmConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(920, 607);
            Controls.Add(tabControl1);
            Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)c.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmConfig";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Setting";
            Activated += frmConfig_Activated;
            Load += frmConfig_Load;
            Paint += frmConfig_Paint;
            KeyPress += frmConfig_KeyPress;
            tabControl1.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            groupBox20.ResumeLayout(false);
            groupBox20.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabControl2.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage9.ResumeLayout(false);
            tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdPayrollhead).EndInit();
            tabPage12.ResumeLayout(false);
            tabPage12.PerformLayout();
            tabPage13.ResumeLayout(false);
            tabPage13.PerformLayout();
            pnlTime.ResumeLayout(false);
            pnlTime.PerformLayout();
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picpropertylogo).EndInit();
            panel9.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            tabPage14.ResumeLayout(false);
            tabPage14.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            pnlshift.ResumeLayout(false);
            pnlshift.PerformLayout();
            panelbasicstock.ResumeLayout(false);
            panelbasicstock.PerformLayout();
            panelexpense.ResumeLayout(false);
            panelexpense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictReportlogo).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            tabspa.ResumeLayout(false);
            tabspa.PerformLayout();
            ResumeLayout(false);
        }
    }
}
