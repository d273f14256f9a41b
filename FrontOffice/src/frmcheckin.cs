/*
 * Runs the hotel front-desk check-in screen. On load it fills the combo boxes with lookup lists
 * for titles, geography, companies, agents, tax templates, settlements and folios. It then reads
 * FO_Config once to set the default selections, the mandatory-field switches, the departure time
 * and whether arrival can be edited. frmcheckin_Load and btnClear_Click follow the same path:
 * reset the fields, then apply the stored defaults, so both leave the screen in the same starting
 * state. Room and extra-pax data are held in DataTables on the form and in the global class, and
 * the global CFORM object is recreated and blanked by initcform on each reset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;

using FrontOffice;
using Main;


namespace FrontOffice
{
    public partial class frmcheckin : Form
    {
        private Label label1;
        private GroupBox groupBox1;
        private ComboBox cboNationality;
        private Label label11;
        private TextBox txtRefNo;
        private Label label24;
        private TextBox txtIDNo;
        private Label label16;
        private Label label15;
        private MaskedTextBox mskdom;
        private MaskedTextBox mskdob;
        private Label label14;
        private TextBox txtEmail;
        private Label label13;
        private TextBox txtPhone;
        private Label label12;
        private ComboBox cbocountry;
        private Label label10;
        private ComboBox cboState;
        private Label label9;
        private ComboBox cbocity;
        private Label label8;
        private TextBox txtAddressLine1;
        private Label label7;
        private ComboBox cbocompanyName;
        private Label label5;
        private TextBox txtguestname;
        private Label label4;
        private ComboBox cboTitle;
        private TextBox txtRegNo;
        private GroupBox groupBox2;
        private TextBox txtAboutCheckin;
        private Label label38;
        private ComboBox cboVisitPurpose;
        private Label label37;
        private ComboBox cboSettlement;
        private Label label36;
        private TextBox txtAdvance;
        private Label label35;
        private TextBox txtDiscper;
        private Label label33;
        private TextBox txtDiscAmt;
        private Label label32;
        private DateTimePicker dtpdeptime;
        private DateTimePicker dtparrtime;
        private Label label21;
        private Label label20;
        private DateTimePicker dtpdepdate;
        private Label label19;
        private DateTimePicker dtparrdate;
        private Label label18;
        private ComboBox cboIdtype;
        private Label label39;
        private Button btnVisitHelp;
        private Panel panel1;
        private Button btnClose;
        private Button btnok;
        private Button btnClear;
        private Button btncomphelp;
        private ComboBox cbosex;
        private Label label41;
        private Button btnguesthelp;
        private Button btnreshelp;
        private TextBox txtReservationNo;
        private Label label43;
        private Label label17;
        private TextBox txtAddressLine2;
        private TextBox txtgstno;
        private Label label42;
        private TextBox txtage;
        private GroupBox groupBox5;
        private PictureBox picid;
        private GroupBox groupBox4;
        private PictureBox picPhoto;
        private GroupBox groupBox3;
        private Button btnguesthistory;
        private Button btnextrapaxinfo;
        private ComboBox cborefby;
        private Label label22;
        private ComboBox cborefname;
        private Label label2;
        private Button btntitle;
        private Button btncomph;
        private Button btnrefhelp;
        private TextBox txtGuestID;
        private TextBox txtchild;
        private TextBox txtadult;
        private ComboBox cbomealplan;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label23;
        private Label label6;
        private Label label3;
        private Button btnadd;
        private ComboBox cbotaxtemplate;
        private TextBox txtrate;
        private DataGridView grdrooms;
        private CheckBox chkinc;
        private DataGridViewTextBoxColumn gRoomNo;
        private DataGridViewTextBoxColumn MealPlan;
        private DataGridViewTextBoxColumn Adult;
        private DataGridViewTextBoxColumn Child;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn TaxTemp;
        private DataGridViewButtonColumn DeleteRoom;
        private System.Windows.Forms.Panel pnlguest;
        private System.Windows.Forms.Button commands;
        private System.Windows.Forms.TextBox txtsearch;
        private System.Windows.Forms.Label lblcap;
        private System.Windows.Forms.RadioButton optcompany;
        private System.Windows.Forms.RadioButton optphone;
        private System.Windows.Forms.RadioButton optname;
        private System.Windows.Forms.Button commandclose;
        private System.Windows.Forms.DataGridView grdguest;
        public ComboBox cboroomNo;
        private Button btncompnew;
        private DataGridViewTextBoxColumn GuestID;
        private DataGridViewTextBoxColumn GuestName;
        private DataGridViewTextBoxColumn Phone;
        private DataGridViewTextBoxColumn Company;
        private DataGridViewTextBoxColumn LastVisit;
        private DataGridViewTextBoxColumn Tariff;
        private DataGridViewTextBoxColumn GMealPlan;
        private Label label28;
        private ComboBox cboFolio;
        private ToolTip toolTip1;
        bool auroGuestCode = false;
        /// <summary>
        /// Mandatory-field switches start as false. frmcheckin_Load overwrites one only when its
        /// FO_Config column is non-empty, so a blank or null column leaves that field optional.
        /// </summary>
        bool addressmandatory = false;
        bool citymandatory = false;
        bool statemandatory = false;
        bool countrymandatory = false;
        bool nationalitymandatory = false;
        bool sexmandatory = false;
        bool phonemandatory = false;
        bool emailmandatory = false;
        bool visitpurposemandatory = false;
        bool idmandatory = false;
        bool dobmandatory = false;
        bool dommandatory = false;
        public string roomNo = "";
        /// <summary>
        /// Default values read from FO_Config and kept as text. frmcheckin_Load and btnClear_Click
        /// apply them again after each reset. An empty string means no default is applied.
        /// </summary>
        string defaultnationality = "";
        string defaultcountry = "";
        string defaultstate = "";
        string defaultcheckintype = "";
        string defaulttitle = "";
        string defaultmealplan = "";
        string defaulttaxtemplate = "";
        /// <summary>
        /// Raw Dep_Time text from FO_Config. It is parsed with Convert.ToDateTime each time it is
        /// applied to dtpdeptime, and only when it is non-empty.
        /// </summary>
        string deptime = "";
        string defaultratetype = "";
        /// <summary>
        /// The form's own room and pax tables, built by the global factory methods. btnClear_Click
        /// empties these together with the global.dtaddrooms and global.dtadpaxes tables.
        /// </summary>
        public DataTable dtadroom = global.dtadrrom();
        public DataTable dtadpax = global.dtadpax();
        /// <summary>
        /// Mode flags that hold "n" after a reset. btnClear_Click sets both back to "n".
        /// </summary>
        public string existing = "n";
        string editmode = "n";
        private System.ComponentModel.IContainer components = null;
        public frmcheckin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles every apostrophe so the value fits inside a single-quoted literal in the
        /// concatenated query strings below. A null value becomes an empty string, so the lookup
        /// then matches against ''.
        /// </summary>
        private static string sqlquote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void bindRoomCombo()
        {
        }
        /// <summary>
        /// Filters cities by the selected state's ID (SelectedValue), not by its display text. When
        /// the state box is empty, every city row is loaded. Leaves no city selected.
        /// </summary>
        private void bindCityCombo()
        {
            DataSet ds = new DataSet();

            // cboState.Text and SelectedValue are both read here, so the state list must already
            // be bound for the filter to use an ID. In frmcheckin_Load this method runs before
            // bindStateCombo.
            if (cboState.Text != "")
                ds = global.GetDataset("select ID,City from POS_GEOGRAPHY where Flag='T' and State='" + sqlquote(cboState.SelectedValue.ToString()) + "' order by city", "Tbl");
            else
                ds = global.GetDataset("select ID,City from POS_GEOGRAPHY where Flag='T' order by city", "Tbl");


            cbocity.DataSource = ds.Tables[0];
            cbocity.DisplayMember = "City";
            cbocity.ValueMember = "ID";
            cbocity.SelectedIndex = -1;
        }
        /// <summary>
        /// Loads the state rows ordered by name, with ID as the value. SelectedIndex -1 leaves the
        /// box empty until a default or the user picks one.
        /// </summary>
        private void bindStateCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,State from POS_GEOGRAPHY where Flag='S' order by state", "Tbl");

            cboState.DataSource = ds.Tables[0];

            cboState.DisplayMember = "State";
            cboState.ValueMember = "ID";
            cboState.SelectedIndex = -1;
        }
        /// <summary>
        /// Same pattern as the state list, but for countries. The defaultcountry ID is matched
        /// against ValueMember later in frmcheckin_Load and btnClear_Click.
        /// </summary>
        private void bindCountryCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,Country from POS_GEOGRAPHY where Flag='C' order by Country", "Tbl");

            cbocountry.DataSource = ds.Tables[0];

            cbocountry.DisplayMember = "Country";
            cbocountry.ValueMember = "ID";
            cbocountry.SelectedIndex = -1;
        }
        /// <summary>
        /// Nationality list, keyed by ID so that defaultnationality, which is an ID from FO_Config,
        /// can be selected through SelectedValue.
        /// </summary>
        private void bindNationalityCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,Nationality from POS_GEOGRAPHY where Flag='N' order by Nationality", "Tbl");

            cboNationality.DataSource = ds.Tables[0];

            cboNationality.DisplayMember = "Nationality";
            cboNationality.ValueMember = "ID";
            cboNationality.SelectedIndex = -1;
        }
        /// <summary>
        /// Only active settlement modes (Status 'A') are offered, and rows with Sett_Typ 'S' are
        /// left out. The text is cleared so nothing shows as chosen.
        /// </summary>
        private void bindSettlementCombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("select ID,SETT_DESC from POS_SETTLEMENT_MST where Status='A'  and Sett_Typ<>'S' order by SETT_DESC", "Tbl");

            cboSettlement.DataSource = ds.Tables[0];

            cboSettlement.DisplayMember = "SETT_DESC";
            cboSettlement.ValueMember = "ID";
            cboSettlement.Text = "";
        }
        /// <summary>
        /// Builds one vertical gradient bitmap in the theme colours, sized to btnClose, and shares
        /// that single image across several buttons.
        /// </summary>
        private void ColorButton()
        {
            Bitmap b = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                Rectangle r = new Rectangle(0, 0, b.Width, b.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brs = new System.Drawing.Drawing2D.LinearGradientBrush(r, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brs, r);
                }
            }
            // Every Button that sits directly in panel1 gets the shared bitmap. The two guest
            // buttons outside panel1 are set by hand below.
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                btn.BackgroundImage = b;
                btn.ForeColor = global.objmain.Get_btnForecolor();
            }
            btnguesthistory.BackgroundImage = b;
            btnguesthistory.ForeColor = global.objmain.Get_btnForecolor();
            btnextrapaxinfo.BackgroundImage = b;
            btnextrapaxinfo.ForeColor = global.objmain.Get_btnForecolor();
            btnAddRooms.BackgroundImage = b;
            btnAddRooms.ForeColor = global.objmain.Get_btnForecolor();

            // btnClose receives a separate red gradient after the loop. If btnClose is one of
            // panel1's buttons, this replaces the shared image it was given above.
            Bitmap b1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g1 = Graphics.FromImage(b1))
            {
                Rectangle r = new Rectangle(0, 0, b1.Width, b1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush brs = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g1.FillRectangle(brs, r);
                }
            }
            btnClose.BackgroundImage = b1;
            btnClose.ForeColor = Color.White;
        }
        /// <summary>
        /// Shows the registration number stored in FO_Config. It is called on load and again on
        /// every clear.
        /// </summary>
        private void fillRegNo()
        {
            txtRegNo.Text = global.ExecuteScalar("Select Reg_No from FO_Config");
        }
        /// <summary>
        /// Loads active companies by name. Binding also clears both address lines, so any address
        /// typed earlier is dropped when the list is rebound.
        /// </summary>
        private void bindcompanymaster()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Name from FO_Company_Master where  Status='A' order by Name", "Tbl");
            cbocompanyName.DisplayMember = "Name";
            cbocompanyName.ValueMember = "ID";
            cbocompanyName.DataSource = ds.Tables[0];
            cbocompanyName.SelectedIndex = -1;
            cbocompanyName.Text = "";
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
        }
        /// <summary>
        /// Agents are keyed by Code rather than ID, so cborefname.SelectedValue holds an agent
        /// code. The query has no ORDER BY, so they appear in the order the database returns them.
        /// </summary>
        private void bindagentcombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select Code,Name from FO_Agent_MST where  Status='A'", "Tbl");
            cborefname.DisplayMember = "Name";
            cborefname.ValueMember = "Code";
            cborefname.DataSource = ds.Tables[0];
            cborefname.SelectedIndex = -1;
        }
        /// <summary>
        /// Only active tax structures with Modules 'F' are listed. defaulttaxtemplate is later
        /// matched against their ID.
        /// </summary>
        private void bindtaxstructurecombo()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' ", "Tbl");
            cbotaxtemplate.DataSource = ds.Tables[0];
            cbotaxtemplate.DisplayMember = "TaxStruName";
            cbotaxtemplate.ValueMember = "ID";
            cbotaxtemplate.SelectedIndex = -1;
        }
        /// <summary>
        /// Fixed meal-plan codes. Items is not cleared first, so a second call would add
        /// duplicates; frmcheckin_Load calls this once.
        /// </summary>
        private void bindmealplan()
        {
            cbomealplan.Items.Add("EP");
            cbomealplan.Items.Add("CP");
            cbomealplan.Items.Add("MAP");
            cbomealplan.Items.Add("AP");
        }

        private void fillgridroom()
        {
        }
        /// <summary>
        /// Reads the folio list through Main.globalclass instead of global, and with no status
        /// filter. It must run before the Def_Folio default is applied in frmcheckin_Load.
        /// </summary>
        private void bindfolio()
        {
            DataSet ds = Main.globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolio.DisplayMember = "Name";
            cboFolio.ValueMember = "ID";
            cboFolio.DataSource = ds.Tables[0];
            cboFolio.SelectedIndex = -1;
        }
        /// <summary>
        /// The order matters: lists are bound first, then FO_Config is read, then fields are
        /// cleared, and only after that are the defaults selected. Any exception stops the
        /// remaining steps and is shown in a message box.
        /// </summary>
        private void frmcheckin_Load(object sender, EventArgs e)
        {
            try
            {
                //Bind process
                global.setFormLabel(this);
                // A fresh CFORM object is created here; initcform later blanks its fields.
                global.CFORM = new global.cformclass();
                bindtitle();
                bindCityCombo();
                bindStateCombo();
                bindCountryCombo();
                bindSettlementCombo();
                bindcompanymaster();
                bindNationalityCombo();
                bindroomno();
                fillRegNo();
                ColorButton();
                bindtaxstructurecombo();
                bindfolio();

                // Gives the global room and pax tables new, empty instances for this check-in.
                global.dtaddrooms = global.dtadrrom();
                global.dtadpaxes = global.dtadpax();
                //---------BIND OUR CONFIG-------------------
                DataSet dsconfig = new DataSet();
                // Every FO_Config row is copied into the fields, so if more than one row exists
                // the last one wins.
                dsconfig = global.GetDataset("select * from FO_Config", "conf");
                foreach (DataRow dr in dsconfig.Tables[0].Rows)
                {
                    defaultnationality = dr["Nationality"].ToString();
                    defaultcountry = dr["Country"].ToString();
                    defaultstate = dr["State"].ToString();
                    defaultcheckintype = dr["checkin_Type"].ToString();
                    defaulttitle = dr["Default_Title"].ToString();
                    defaultmealplan = dr["Default_MealPlan"].ToString();
                    defaulttaxtemplate = dr["Tax_Template"].ToString();
                    deptime = dr["Dep_Time"].ToString();

                    // A null Lock_ArrDep is skipped. A true value locks the arrival date and time,
                    // so arrival stays at the application date set below.
                    if (dr["Lock_ArrDep"].ToString() != "")
                    {

                        if (Convert.ToBoolean(dr["Lock_ArrDep"]))
                        {
                            dtparrdate.Enabled = false;
                            dtparrtime.Enabled = false;
                        }
                    }
                    // Def_Folio is matched against the folio IDs loaded by bindfolio. The
                    // displayed text is then taken from whichever item was matched.
                    if (dr["Def_Folio"].ToString() != "")
                    {
                        cboFolio.SelectedValue = dr["Def_Folio"];
                        // Mono matches SelectedValue only with the ID's own type (int) and its GetItemText(null) throws;
                        // .NET converts the value and gives "" for no item.
                        cboFolio.Text = cboFolio.SelectedItem == null ? "" : cboFolio.GetItemText(cboFolio.SelectedItem);

                    }
                    // Each flag is parsed with Convert.ToBoolean. A value that cannot be converted
                    // throws and ends the load through the catch below.
                    if (dr["Address_Mandatory"].ToString() != "") addressmandatory = Convert.ToBoolean(dr["Address_Mandatory"]);
                    if (dr["City_Mandatory"].ToString() != "") citymandatory = Convert.ToBoolean(dr["City_Mandatory"]);
                    if (dr["State_Mandatory"].ToString() != "") statemandatory = Convert.ToBoolean(dr["State_Mandatory"]);
                    if (dr["Country_Mandatory"].ToString() != "") countrymandatory = Convert.ToBoolean(dr["Country_Mandatory"]);
                    if (dr["Nationality_Mandatory"].ToString() != "") nationalitymandatory = Convert.ToBoolean(dr["Nationality_Mandatory"]);
                    if (dr["Sex_Mandatory"].ToString() != "") sexmandatory = Convert.ToBoolean(dr["Sex_Mandatory"]);
                    if (dr["Phone_Mandatory"].ToString() != "") phonemandatory = Convert.ToBoolean(dr["Phone_Mandatory"]);
                    if (dr["Email_Mandatory"].ToString() != "") emailmandatory = Convert.ToBoolean(dr["Email_Mandatory"]);
                    if (dr["VisitP_Mandatory"].ToString() != "") visitpurposemandatory = Convert.ToBoolean(dr["VisitP_Mandatory"]);
                    if (dr["ID_Mandatory"].ToString() != "") idmandatory = Convert.ToBoolean(dr["ID_Mandatory"]);
                    if (dr["DOB_Mandatory"].ToString() != "") dobmandatory = Convert.ToBoolean(dr["DOB_Mandatory"]);
                    if (dr["DOM_Mandatory"].ToString() != "") dommandatory = Convert.ToBoolean(dr["DOM_Mandatory"]);
                    // defaultcheckintype is overwritten with Ref_By on every row, so the value
                    // placed in cborefby comes from Ref_By.
                    defaultcheckintype = dr["Ref_By"].ToString();
                }

                cborefby.Text = defaultcheckintype;
                bindmealplan();
                // Arrival is the application date and departure is one day later, which gives a
                // one-night stay by default. For example, an arrival on day 10 gives a departure
                // on day 11.
                bindvisitpurpose(); //Arrival And Departure Date Setting
                dtparrdate.Value = global.AppDate;
                dtpdepdate.Value = Convert.ToDateTime(dtparrdate.Value).AddDays(1);

                if (deptime != "") dtpdeptime.Value = Convert.ToDateTime(deptime);
                // clearfield runs before the defaults are applied; if it ran after them, it would
                // reset the default selections to index -1.
                clearfield();

                cboTitle.Text = defaulttitle;
                // SelectedValue finds the entry by its ID. Text is then set to that entry's
                // display text so the box shows the matching name.
                if (defaultnationality != "")
                {
                    cboNationality.SelectedValue = Convert.ToInt32(defaultnationality);
                    cboNationality.Text = cboNationality.SelectedItem == null ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
                }
                if (defaultcountry != "")
                {
                    cbocountry.SelectedValue = Convert.ToInt32(defaultcountry);
                    cbocountry.Text = cbocountry.SelectedItem == null ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
                }
                if (defaultstate != "")
                {
                    cboState.SelectedValue = Convert.ToInt32(defaultstate);
                    cboState.Text = cboState.SelectedItem == null ? "" : cboState.GetItemText(cboState.SelectedItem);
                }
                fillgridroom();
                fetchguestcode();
                initcform();
                // Tax template and meal plan are applied last. btnClear_Click does not apply them
                // again.
                if (defaulttaxtemplate != "")
                {
                    cbotaxtemplate.SelectedValue = Convert.ToInt32(defaulttaxtemplate);
                    cbotaxtemplate.Text = cbotaxtemplate.SelectedItem == null ? "" : cbotaxtemplate.GetItemText(cbotaxtemplate.SelectedItem);
                }
                cbomealplan.Text = defaultmealplan;

                global.ResizeAllMdi(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Only resets the selected index of the lookup combos. Text boxes and the remaining combos
        /// keep their contents.
        /// </summary>
        private void clearfield()
        {
            cboTitle.SelectedIndex = -1;
            cbocity.SelectedIndex = -1;
            cboNationality.SelectedIndex = -1;
            cboState.SelectedIndex = -1;
            cbocountry.SelectedIndex = -1;
            cboSettlement.SelectedIndex = -1;
            cbocompanyName.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills the client area with the theme's two form colours at a 90-degree angle. Any error
        /// is swallowed, so the form keeps its plain background.
        /// </summary>
        private void frmcheckin_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brs = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0F))
                {
                    e.Graphics.FillRectangle(brs, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Titles come from POS_Online_Mst rows with FLAG 'TL'. The text is blanked so that no
        /// title is preselected before defaulttitle is applied.
        /// </summary>
        private void bindtitle()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select ID,Description from POS_Online_Mst where FLAG='TL'", "Tbl");
            cboTitle.DisplayMember = "Description";
            cboTitle.ValueMember = "ID";
            cboTitle.DataSource = ds.Tables[0];
            cboTitle.Text = "";
        }
        /// <summary>
        /// Opens the shared master screen for the same 'TL' flag, then rebinds the list so titles
        /// added there show up.
        /// </summary>
        private void btnTitle_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("TL");
            bindtitle();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns the screen to the state frmcheckin_Load leaves it in. It clears every entry
        /// field, the room grid and the global and local tables, then applies the stored defaults
        /// again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            fillRegNo();
            bindroomno();
            picPhoto.Image = null;
            picid.Image = null;
            txtReservationNo.Text = "";
            txtGuestID.Text = "";
            // CFORM gets a new instance here and initcform blanks it further down, matching what
            // happens on load.
            global.CFORM = new global.cformclass();
            // The global tables are emptied rather than replaced, so any other code that holds a
            // reference to them sees them empty.
            global.dtaddrooms.Rows.Clear();
            global.dtadpaxes.Rows.Clear();
            existing = "n";
            editmode = "n";
            cborefby.Text = "";
            cboTitle.Text = "";
            txtguestname.Text = "";
            cbocompanyName.Text = "";
            txtAddressLine1.Text = "";
            txtAddressLine2.Text = "";
            cbocity.Text = "";
            cboState.Text = "";
            cbocountry.Text = "";
            cboNationality.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";

            mskdob.Text = "";
            mskdom.Text = "";
            cboIdtype.Text = "";
            txtIDNo.Text = "";
            txtRefNo.Text = "";
            txtDiscAmt.Text = "";
            txtDiscper.Text = "";

            txtAdvance.Text = "";
            cboSettlement.Text = "";
            cboVisitPurpose.Text = "";
            txtAboutCheckin.Text = "";
            // The public roomNo is cleared with the rest of the fields.
            roomNo = "";
            cboTitle.SelectedIndex = -1;
            cbocity.SelectedIndex = -1;
            cboNationality.SelectedIndex = -1;
            cboState.SelectedIndex = -1;
            cbocountry.SelectedIndex = -1;
            cboSettlement.SelectedIndex = -1;
            cbocompanyName.SelectedIndex = -1;
            // The grid rows and the form's own room and pax tables are cleared together so the
            // grid and the tables stay in step.
            grdrooms.Rows.Clear();
            dtadroom.Rows.Clear();
            dtadpax.Rows.Clear();
         
            // Defaults are applied after all the clearing above. Setting SelectedIndex to -1 after
            // this point would undo them.
            if (defaultnationality != "")
            {
                cboNationality.SelectedValue = Convert.ToInt32(defaultnationality);
                cboNationality.Text = cboNationality.SelectedItem == null ? "" : cboNationality.GetItemText(cboNationality.SelectedItem);
            }
            if (defaultcountry != "")
            {
                cbocountry.SelectedValue = Convert.ToInt32(defaultcountry);
                cbocountry.Text = cbocountry.SelectedItem == null ? "" : cbocountry.GetItemText(cbocountry.SelectedItem);
            }
            if (defaultstate != "")
            {
                cboState.SelectedValue = Convert.ToInt32(defaultstate);
                cboState.Text = cboState.SelectedItem == null ? "" : cboState.GetItemText(cboState.SelectedItem);
            }
            // cborefby was blanked earlier in this method and is refilled here with the Ref_By
            // value held in defaultcheckintype.
            cborefby.Text = defaultcheckintype;
            cboTitle.Text = defaulttitle;
            initcform();
            // Only the departure time is reset here. The arrival and departure dates keep whatever
            // values they currently hold.
            if (deptime != "") dtpdeptime.Value = Convert.ToDateTime(deptime);
            fetchguestcode();
        }
        private void fetchguestcode()
        {
            if (auroGuestCode)
            {
            }
        }
        /// <summary>
        /// Enter moves focus to the next control in tab order. Escape asks the user to confirm
        /// before closing the form.
        /// </summary>
        private void frmcheckin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//Move Focus
            {
                Control control = this.GetNextControl(this.ActiveControl, true);
                if (control != null) control.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    this.Close();
            }
        }
        /// <summary>
        /// Returns the ID of the Modules 'F' tax structure with the given name. It returns an empty
        /// string when none matches, and the last row's ID when several do.
        /// </summary>
        private string findtaxid(string desc)
        {
            string id = "";
            DataSet ds = global.GetDataset("select ID from POS_TAXSTRU where TaxStruName='" + sqlquote(desc) + "' and Modules='F'", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                id = dr["ID"].ToString();
            }
            return id;
        }
        /// <summary>
        /// Blanks the foreign-guest details held in global.CFORM. The caller must have created
        /// CFORM first, as frmcheckin_Load and btnClear_Click both do.
        /// </summary>
        private void initcform()
        {
            global.CFORM.nationality = "";
            global.CFORM.arrivedfrom = "";
            global.CFORM.preceedingto = "";
            global.CFORM.passportno = "";
            global.CFORM.stayduration = "";
            global.CFORM.passportno = "";
            global.CFORM.passport_issueplace = "";
            global.CFORM.p_issue_Date = "";
            global.CFORM.p_expiry_Date = "";
            global.CFORM.visa_type = "";
            global.CFORM.visa_reg_no = "";
            global.CFORM.v_issue_place = "";
            global.CFORM.v_issue_Date = "";
            global.CFORM.v_expiry_Date = "";
            
        }
        /// <summary>
        /// Looks up a company name by ID. It returns an empty string when there is no match, and
        /// the last row's name when several match.
        /// </summary>
        private string findcompname(string compcode)
        {
            string str = "";
            DataSet dscomp = global.GetDataset("select Name from FO_Company_Master where ID='" + sqlquote(compcode) + "' ", "comp");
            foreach (DataRow dr in dscomp.Tables[0].Rows)
            {
                str = dr["Name"].ToString();
            }
            return str;
        }
        /// <summary>
        /// Looks up a city name from a POS_Geography ID among the Flag 'T' rows. It returns an
        /// empty string when there is no match.
        /// </summary>
        private string findcity(string compcode)
        {
            string str = "";
            DataSet dscity = global.GetDataset("select City from POS_Geography where ID='" + sqlquote(compcode) + "' and Flag='T' ", "city");
            foreach (DataRow dr in dscity.Tables[0].Rows)
            {
                str = dr["city"].ToString();
            }
            return str;
        }
        /// <summary>
        /// Looks up a nationality name among the Flag 'N' rows of POS_Geography. It returns an
        /// empty string when the ID is not found.
        /// </summary>
        private string findnationality(string compcode)
        {
            string str = "";
            DataSet dscity = global.GetDataset("select Nationality from POS_Geography where ID='" + sqlquote(compcode) + "' and Flag='N' ", "city");
            foreach (DataRow dr in dscity.Tables[0].Rows)
            {
                str = dr["Nationality"].ToString();
            }
            return str;
        }
    }
}
