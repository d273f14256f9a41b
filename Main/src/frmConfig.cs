
using Newtonsoft.Json.Linq;
using QRCoder;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Main
{
    public partial class frmConfig : Form
    {

        IContainer components = null;
        TabControl tabControl1;
        TabPage tabPage4;
        ComboBox cbodefStore;
        Label label5;
        Button btnInvClose;
        Button btnInvSave;
        TabPage tabPage5;
        Label label7;
        DataGridView grdPayrollhead;
        DataGridViewTextBoxColumn Head;
        DataGridViewTextBoxColumn Code;
        Button btnpayclose;
        Button btnPayok;
        CheckBox chkPostPhysical;
        ComboBox cbopurtaxstru;
        Label label12;
        TabControl tabControl2;
        TabPage tabPage8;
        Button btnpfok;
        TextBox txtadmdli;
        TextBox txtadmpf;
        Label label22;
        Label label21;
        TextBox txtepslmtempl;
        TextBox txtepslmtemp;
        Label label20;
        TextBox txtpflmtempl;
        TextBox txtpflmtemp;
        Label label19;
        TextBox txtdli;
        Label label18;
        TextBox txtepsempl;
        TextBox txtepsemp;
        Label label17;
        TextBox txtpfempl;
        TextBox txtpfemp;
        Label label16;
        Label label15;
        Label label14;
        TabPage tabPage9;
        TextBox txtesilmtempl;
        TextBox txtesilmtemp;
        Label label26;
        TextBox txtesiempl;
        TextBox txtesiemp;
        Label label25;
        Label label23;
        Label label24;
        Button btnesiok;
        TextBox txtLoanRefNo;
        Label label50;
        TextBox txtAdvRefNo;
        Label label49;
        Button btnRepost;
        ComboBox cboReceiptRate;
        Label label51;
        TabPage tabPage12;
        Button btnbqnclose;
        Button btnbnqok;
        TextBox txtBnqrec;
        Label label57;
        TextBox txtBillNo;
        Label label56;
        TextBox txtresno;
        Label label55;
        TextBox txtfpno;
        Label label1;
        CheckBox chkLocLocked;
        ComboBox cbotaxstructurePax;
        Label label62;
        TabPage tabPage13;
        GroupBox groupBox13;
        TextBox txtfopayrefno;
        Label label66;
        TextBox txtforecrefno;
        TextBox txtFoBillNo;
        Label label65;
        Label label64;
        TextBox txtforegno;
        Label label63;
        Button btnclosefo;
        Button btnfook;
        CheckBox chkLastPurchaseRate;
        TabPage tabPage14;
        DateTimePicker dtpRAppDate;
        Label label87;
        GroupBox groupBox17;
        GroupBox groupBox18;
        ComboBox cboRRefNo;
        ComboBox cboRRecFormat;
        ComboBox cboRNewCard;
        Label label81;
        Label label82;
        Label label83;
        TextBox txtRPaymentRefNo;
        TextBox txtRRecRefNo;
        Label label84;
        Label label85;
        TextBox txtRRecNo;
        Label label80;
        CheckBox chkRBillUpdate;
        TextBox txtRTax4;
        Label label54;
        CheckBox chkRBillPrintingopt;
        TextBox txtRTax3;
        TextBox txtRTax2;
        TextBox txtRTax1;
        Label label77;
        Label label78;
        Label label79;
        CheckBox chkRBillSettlement;
        Button btnRLoyaltySetup;
        CheckBox chkactivateloyality;
        CheckBox chkCoverMandatory;
        CheckBox chkstewardMandatory;
        Button btnRTallyLink;
        Button btnRClose;
        Button btnROK;
        Button btnITemImport;
        Button btnRPosConfig;
        CheckBox chkDiscountReason;
        Button btnPrinterSetupRest;
        CheckBox chkactcombo;
        CheckBox chkDateChangeP;
        CheckBox chkapplyvendorcontractrate;
        DateTimePicker dtpfodate;
        Label label101;
        TextBox txtReservationNo;
        Label label102;
        Button btnfoheader;
        ComboBox cbobillformat;
        Label label104;
        ComboBox cbofostate;
        Label label107;
        ComboBox cbofocountry;
        Label label106;
        ComboBox cbofonationality;
        Label label105;
        Button btnfolink;
        ComboBox cbodefaultmealplan;
        Label label111;
        DateTimePicker dtpdeptime;
        Label label110;
        ComboBox cbodefaulttitle;
        Label label109;
        CheckBox chkapplylodging;
        Panel panel9;
        CheckBox chkcountrymandatory;
        CheckBox chkstatemandatory;
        CheckBox chkcitymandatory;
        CheckBox chkaddressmandatory;
        CheckBox chknationalitymandatory;
        CheckBox chkemailmandatory;
        CheckBox chkphonemandatory;
        CheckBox chksexmandatory;
        CheckBox chkdommandatory;
        CheckBox chkdobmandatory;
        CheckBox chkidmandatory;
        CheckBox chkvisitpurposemandatory;
        CheckBox chkactivateposlink;
        CheckBox chkrateonitem;
        CheckBox chkactkds;
        Button btncheckinprint;
        ComboBox cbocheckinprint;
        Label label114;
        Button btntransactionheader;
        Button btnreceiptheader;
        ComboBox cboTransactionFormat;
        Label label124;
        ComboBox cboReceiptFormat;
        Label label123;
        GroupBox groupBox20;
        RadioButton optaverageprice;
        RadioButton optlastpurchase;
        RadioButton optcost;
        TextBox txtguestreceiptno;
        Label label113;
        GroupBox groupBox1;
        ComboBox cboRoundBy;
        TextBox txtRound;
        Label label2;
        CheckBox chkReportDateLock;
        Button btnsmsetup;
        Button btnemailsetup;
        Label lblReportLogo;
        PictureBox pictReportlogo;
        Button btnmobilesetup;
        CheckBox chkexpenseentry;
        CheckBox chkstockentry;
        Button btndateedit;
        Panel panelexpense;
        TextBox txtexprefno;
        Label label3;
        Panel panelbasicstock;
        TextBox txtstockrefno;
        Label label4;
        Button btnimportInventoryitem;
        Button btnqrgen;
        CheckBox chkskipuserid;
        Button btnTimeSlot;
        CheckBox chkqtypopup;
        CheckBox chkmultipaymentonnewcard;
        TextBox txtcformrefno;
        Label label6;
        CheckBox chkhousekeeping;
        GroupBox groupBox2;
        Panel pnlshift;
        ComboBox cboshift;
        Label label8;
        CheckBox chkshiftop;
        Button btnupiconfig;
        ComboBox cborefby;
        Label label9;
        Button btnfotallylink;
        Button btntallyinvlink;
        GroupBox groupBox3;
        CheckBox chkactmaxtime;
        DateTimePicker dtpmaxtime;
        Label label10;
        Label label11;
        PictureBox picpropertylogo;
        GroupBox groupBox4;
        CheckBox chktablechart;
        ComboBox cbooutlet;
        Label label13;
        CheckBox chkpaysliponly;
        CheckBox chkvieworders;
        Button btntabledisplaydetail;
        CheckBox chkKotPrintOptional;
        ComboBox cbotaxtemplate;
        Label label27;
        ComboBox cbofpFormat;
        Label label28;
        ComboBox cboBnqRecFormat;
        Label label31;
        ComboBox cbobnqBillFormat;
        Label label30;
        ComboBox cboBookingFormat;
        Label label29;
        CheckBox chkparstock;
        GroupBox groupBox21;
        CheckBox chklodgingafterdeparture;
        CheckBox chkfobillsettlement;
        CheckBox chktablestartup;
        CheckBox chkordermodCon;
        Button btnwhatsappsetting;
        CheckBox chkTSO;
        Button btnfowhatsapp;
        Button btnfodate;
        CheckBox chkmodcancelkot;
        CheckBox chkTender;
        CheckBox chklockarrdepdatetime;
        DateTimePicker dtparrtime;
        Label label32;
        Button btnKOTBillMaster;
        CheckBox chkfoodbillsplit;
        CheckBox chkEarlyArrival;
        Button btnbackcolor;
        GroupBox groupBox5;
        GroupBox groupBox6;
        Button btnbackcolor2;
        Button btnbackcolor1;
        Button btnclosepanel;
        Button btnforecolor;
        Label label33;
        Button btnfeedback;
        Button btnResetBasicStock;
        Button btnNext;
        ComboBox cboFolio;
        Label label34;
        CheckBox chkIndentApproval;
        Panel pnlTime;
        DateTimePicker dtptime;
        Label label35;
        CheckBox chkAutoDateChange;
        TabPage tabspa;
        Label label37;
        Label label36;
        Label label38;
        TextBox txtPBillNo;
        TextBox txtSBillNo;
        TextBox txtServiceSlipNo;
        Button btnSpaClose;
        Button btnSpaSave;
        Label label39;
        DateTimePicker dtpSpaDate;
        Button btnImportRecipe;
        TextBox txtVendorPayRefNo;
        Label label40;
        ComboBox cboSpaBillFormat;
        Label label42;
        ComboBox cboslipFormat;
        Label label41;
        Label label43;
        Label label44;
        TextBox txtTimeSlot;
        Label label45;
        TextBox txtAppointmentNo;
        Label label47;
        DateTimePicker dtpEndTime;
        Label label46;
        DateTimePicker dtpStartTime;
        TextBox txtGstInvoiceNo;
        CheckBox chkGstInvFlag;
        Button btnConfig;
        Button btnLaundryBillConfig;
        Button btnimportspa;
        Label label48;
        TextBox txtprepaidcardno;
        CheckBox chkspachangedate;
        Button btnEditorConfigSpa;
        Button btnEditorConfigFo;
        Button btnEditorConfigInv;

        Button btndot;
        public frmConfig()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns the MAC of the first Ethernet adapter whose name is exactly "Local Area
        /// Connection", or an empty string if there is none. The name test is case-sensitive, and
        /// the adapter's up or down state is not checked.
        /// </summary>
        public string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;
            foreach (NetworkInterface adapter in nics)
            {
                // Other interface types, such as wireless, loopback or tunnel, are never
                // considered.
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ethernet == true)
                {
                    if (adapter.Name == "Local Area Connection")
                    {
                        // The empty-string check is what keeps the first match. A later matching
                        // adapter cannot overwrite it.
                        if (sMacAddress == String.Empty)// only return MAC Address from first card  
                        {
                            IPInterfaceProperties properties = adapter.GetIPProperties();
                            // PhysicalAddress.ToString() gives uppercase hex digits with no
                            // separators. A 6-byte address becomes a 12-character string.
                            sMacAddress = adapter.GetPhysicalAddress().ToString();
                        }
                    }
                }
            }
            return sMacAddress;
        }


        /// <summary>
        /// Despite the name, this returns the encoded image bytes in the given format, not Base64
        /// text. The caller must convert the bytes to a string if text is needed.
        /// </summary>
        public byte[] ImageToBase64(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Save throws if the image has been disposed or the format has no encoder.
                image.Save(ms, format);
                // ToArray copies the buffer, so the returned array stays valid after the stream is
                // disposed.
                byte[] imageBytes = ms.ToArray();

                return imageBytes;
            }
        }
        /// <summary>
        /// Null input throws ArgumentNullException. Text that is not valid Base64 throws
        /// FormatException. Bytes that are not a readable image make FromStream throw
        /// ArgumentException.
        /// </summary>
        public System.Drawing.Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream is created over the decoded array itself. This makes it fixed-size, and
            // it holds exactly imageBytes.Length bytes.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            // GDI+ needs the source stream to stay open for as long as the returned Image lives.
            // That is why the stream is not wrapped in a using block here. The true argument keeps
            // any colour profile embedded in the image.
            System.Drawing.Image image = System.Drawing.Image.FromStream(ms, true);
            return image;
        }
        /// <summary>
        /// Paints a vertical gradient, taken from the shared colours in globalclass, onto this
        /// form's buttons. It then paints the close buttons red. Only buttons that are direct
        /// children of the form and of the listed tab pages are reached. Buttons inside group
        /// boxes, panels or other tab pages keep their own look.
        /// </summary>
        private void ColorButton()
        {
            // A single bitmap, sized to btnPrinterSetupRest, is shared by every button. Buttons of
            // a different size show it according to their BackgroundImageLayout.
            Bitmap btnInvType = new Bitmap(btnPrinterSetupRest.Width, btnPrinterSetupRest.Height);
            // The Graphics and the brush are disposed, but the bitmaps are not. The buttons keep
            // referencing them as BackgroundImage, so disposing them would break painting.
            using (Graphics grp = Graphics.FromImage(btnInvType))
            {
                Rectangle rdct = new Rectangle(0, 0, btnInvType.Width, btnInvType.Height);
                // Both gradient colours are read at call time. A later change in globalclass only
                // takes effect when this method runs again.
                using (LinearGradientBrush lgb = new LinearGradientBrush(rdct, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(lgb, rdct);
                }
            }

            foreach (Button btn in this.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Button btn in tabPage4.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Button btn in tabPage5.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Button btn in tabPage8.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Button btn in tabPage9.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }

            foreach (Button btn in tabPage12.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }
            foreach (Button btn in tabPage13.Controls.OfType<Button>())
            {
                btn.BackgroundImage = btnInvType;
                btn.ForeColor = globalclass.buttonforecolor;
            }

            // This must run after the gradient loops. Otherwise those loops would overwrite the
            // red background on any close button that sits directly on the form or on a listed tab
            // page.
            Bitmap btnCancelType = new Bitmap(btnInvClose.Width, btnInvClose.Height);
            using (Graphics grp = Graphics.FromImage(btnCancelType))
            {
                Rectangle rdct = new Rectangle(0, 0, btnCancelType.Width, btnCancelType.Height);
                using (LinearGradientBrush lgb = new LinearGradientBrush(rdct, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(lgb, rdct);
                }
            }
            // Close buttons are listed by name, not found by type. This covers them wherever they
            // sit in the control tree.
            btnInvClose.BackgroundImage = btnCancelType;
            btnInvClose.ForeColor = Color.White;
            btnpayclose.BackgroundImage = btnCancelType;
            btnpayclose.ForeColor = Color.White;
            btnbqnclose.BackgroundImage = btnCancelType;
            btnbqnclose.ForeColor = Color.White;
            btnclosefo.BackgroundImage = btnCancelType;
            btnclosefo.ForeColor = Color.White;
            btnRClose.BackgroundImage = btnCancelType;
            btnRClose.ForeColor = Color.White;
        }
    }
}
