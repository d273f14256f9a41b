/*
 * Runs a Windows Forms screen that records, edits and prints company payment receipts against the
 * FO_Company_Ledger table. Loading the form colours the buttons, binds the payment modes and
 * proposes the next receipt number. Typing or picking a company ID fills the company name and
 * balance. The receipt-number help loads an existing receipt and switches btnOK from inserting to
 * editing through the shared BolEdit flag, which Clear resets. All queries go through the shared
 * global.conn connection, and the print button builds an in-memory table for the receipt report.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CrystalDecisions.Shared;
using FrontOffice.Report.Report;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Data.SqlClient;

namespace FrontOffice
{
    /// <summary>
    /// Form class named frmGuestReceipt although every query and caption works with companies: the
    /// guest-named text boxes hold the company ID, name and balance.
    /// </summary>
    public class frmGuestReceipt : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox txtPaymentRemark;
        private Label label9;
        private ComboBox cbopaymentMode;
        private Label label8;
        private TextBox txtGuestName;
        private Label label7;
        private TextBox txtGuestPhone;
        private TextBox txtrecno;
        private DateTimePicker dtprecdate;
        private ComboBox cboReceiptType;
        private TextBox txtrecamount;
        private Label label11;
      
        private Button btnrechelp;
        private Button btnguestHelp;
        private Panel panel1;
        private Button btnclose;
        private Button btnClearSettlement;
        private Button btnOK;
        /// <summary>
        /// Chooses the stored procedure btnOK runs: fillreceiptdetail sets it to true only when the
        /// typed receipt number matches a ledger row, and btnClearSettlement_Click sets it back to
        /// false.
        /// </summary>
        bool BolEdit = false;
        private Label label12;
        private TextBox txtGuestBalance;
        private Button btnprint;
        private IContainer components = null;
        public frmGuestReceipt()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Paints one vertical gradient bitmap sized to btnOK and shares it as the background of
        /// every panel button except btnclose, which gets its own red gradient; the designer gives
        /// all four panel buttons the same 104x46 size, so one bitmap fits each.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnOK.Width, btnOK.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle bounds = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(bounds, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, bounds);
                }
            }
            foreach (Button obj in panel1.Controls.OfType<Button>())
            {
                if(obj.Name != "btnclose")
                { 
                    obj.BackgroundImage = bmp;
                    obj.ForeColor = global.objmain.Get_btnForecolor();
                 }
            }
            Bitmap bmp1 = new Bitmap(btnOK.Width, btnOK.Height);
            using (Graphics g = Graphics.FromImage(bmp1))
            {
                Rectangle bounds = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(bounds,Color.Red,Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, bounds);
                }
            }
            btnclose.BackgroundImage = bmp1;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Fills the whole client area with the configured two-colour gradient at 90 degrees;
        /// LinearGradientBrush throws on a zero-width or zero-height rectangle, for example while
        /// minimized, and the empty catch then leaves that paint pass without a gradient.
        /// </summary>
        private void frmGuestReceipt_Paint(object sender, PaintEventArgs e)
        {
            try
            {
            using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, Main.globalclass.formbackcolor1, Main.globalclass.formbackcolor2, 90F))
            {
               
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
               
            }
            }
            catch
            {
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ColorButton must run after InitializeComponent has created the panel buttons, which Load
        /// guarantees.
        /// </summary>
        private void frmGuestReceipt_Load(object sender, EventArgs e)
        {
            ColorButton();
            dtprecdate.Value = global.AppDate;
            // Only settlement rows with status 'A' and a Sett_Typ other than 'B' are offered as
            // payment modes.
            DataSet ds = global.GetDataset("select ID,SETT_DESC from POS_SETTLEMENT_MST where status='A' and Sett_Typ<>'B'", "tbl");
            cbopaymentMode.DisplayMember = "SETT_DESC";
            cbopaymentMode.ValueMember = "ID";
            // Binding the DataSource auto-selects the first row, so the index is reset to -1
            // afterwards to force the user to choose a mode.
            cbopaymentMode.DataSource = ds.Tables[0];
            cbopaymentMode.SelectedIndex = -1;
            txtrecno.Text = FindReceiptNo().ToString();
        }

        /// <summary>
        /// Proposes the next receipt number as the highest Ref_No plus one; with max 57 it returns
        /// 58. On an empty ledger, MAX returns one DBNull row whose text is "", so the result stays
        /// 1.
        /// </summary>
        private int FindReceiptNo()
        {
            int ReceiptNo = 1;
            DataSet ds = global.GetDataset("select max(Ref_No) from FO_Company_Ledger", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if(dr[0].ToString() != "")
                    ReceiptNo = Convert.ToInt32(dr[0]) + 1;
            }
            return ReceiptNo;
        }

        /// <summary>
        /// Runs a query with one NVarChar parameter on global.conn and returns its rows in a table
        /// named "tbl", which callers read as Tables[0]; a null value is sent as an empty string.
        /// SqlDataAdapter opens a closed connection and closes it again, and leaves an open one
        /// open.
        /// </summary>
        private DataSet GetDatasetByParam(string sql, string paramName, string paramValue)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = new SqlCommand(sql, global.conn))
            {
                cmd.Parameters.Add(paramName, SqlDbType.NVarChar).Value = paramValue ?? "";
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, "tbl");
                }
            }
            return ds;
        }

        /// <summary>
        /// Checks the required fields in order and stops at the first blank one with a message,
        /// then calls CompanyreceiptEdit or Companyreceipt depending on BolEdit.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            try
            {
                if (txtrecno.Text == "")
                {
                    MessageBox.Show("Receipt No. Can't be Blank", "Receipt No");
                    return;
                }

                if (txtGuestPhone.Text == "")
                {
                    MessageBox.Show("Company ID Can't be Blank", "Company ID");
                    return;
                }
                if (txtGuestName.Text == "")
                {
                    MessageBox.Show("Company Name Can't be Blank", "Company Name");
                    return;
                }

                if (txtrecamount.Text == "")
                {
                    MessageBox.Show("Receipt Amount Can't be Blank", "Amount");
                    return;

                }
                // The combo is a DropDownList, so its Text is empty only when nothing is selected;
                // past this check SelectedValue holds a settlement ID.
                if (cbopaymentMode.Text == "")
                {
                    MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
                    return;

                }

                
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = global.conn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The edit path is the only one that sends @refno, identifying the existing ledger
                // row; the insert path does not pass the number shown in txtrecno.
                if (BolEdit)
                {
                    cmd.CommandText = "CompanyreceiptEdit";
                    cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                    cmd.Parameters.Add("@partyremark", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    // The saved date comes from Get_SYSDATE, not from dtprecdate, so changing the
                    // picker does not change what is stored.
                    cmd.Parameters.Add("@Dt", SqlDbType.DateTime).Value = Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@Amt", SqlDbType.Float).Value = Convert.ToDouble(txtrecamount.Text);
                    // Flag "S" is what the receipt-number help filters on, so receipts saved here
                    // are the ones it lists.
                    cmd.Parameters.Add("@Flg", SqlDbType.NVarChar).Value = "S"; ;
                    cmd.Parameters.Add("@guestphone", SqlDbType.NVarChar).Value = txtGuestPhone.Text;
                    cmd.Parameters.Add("@partyname", SqlDbType.NVarChar).Value = txtGuestName.Text;
                    cmd.Parameters.Add("@Settid", SqlDbType.NVarChar).Value = cbopaymentMode.SelectedValue.ToString();
                    cmd.Parameters.Add("@paymentremark", SqlDbType.NVarChar).Value = txtPaymentRemark.Text;
                    cmd.Parameters.Add("@refno", SqlDbType.NVarChar).Value = txtrecno.Text;
                    string ID = "";
                    SqlDataReader dt = cmd.ExecuteReader();
                    if (dt.Read())
                    {
                        ID = dt[0].ToString();
                    }
                    dt.Close();
                    cmd.Dispose();
                }
                else
                {
                    // Same parameters as the edit call, minus @refno.
                    cmd.CommandText = "Companyreceipt";
                    cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                    cmd.Parameters.Add("@partyremark", SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    cmd.Parameters.Add("@Dt", SqlDbType.DateTime).Value = Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@Amt", SqlDbType.Float).Value = Convert.ToDouble(txtrecamount.Text);
                    cmd.Parameters.Add("@Flg", SqlDbType.NVarChar).Value = "S"; ;
                    cmd.Parameters.Add("@guestphone", SqlDbType.NVarChar).Value = txtGuestPhone.Text;
                    cmd.Parameters.Add("@partyname", SqlDbType.NVarChar).Value = txtGuestName.Text;
                    cmd.Parameters.Add("@Settid", SqlDbType.NVarChar).Value = cbopaymentMode.SelectedValue.ToString();
                    cmd.Parameters.Add("@paymentremark", SqlDbType.NVarChar).Value = txtPaymentRemark.Text;
                    string ID = "";
                    SqlDataReader dt = cmd.ExecuteReader();
                    if (dt.Read())
                    {
                        ID = dt[0].ToString();
                    }
                    dt.Close();
                    cmd.Dispose();
                }
                // After either save, the form is cleared, the next receipt number is recomputed
                // and edit mode is left.
                btnClearSettlement_Click(this, new EventArgs());
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Resets every input, proposes a fresh receipt number and leaves edit mode; btnOK calls
        /// this after a successful save too.
        /// </summary>
        private void btnClearSettlement_Click(object sender, EventArgs e)
        {
            txtrecno.Text = FindReceiptNo().ToString();
            cboReceiptType.SelectedIndex = -1;
            cbopaymentMode.SelectedIndex = -1;
            txtGuestBalance.Text = "";
            txtGuestPhone.Text = "";
            txtGuestName.Text = "";
            txtPaymentRemark.Text = "";
            txtrecamount.Text = "";
            BolEdit = false;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void btnvenuenew_Click(object sender, EventArgs e)
        {
            global.objmain.showOnlineMaster("VN");
        }

        /// <summary>
        /// Balance is the sum of RecAmount minus PayAmount over the company's ledger rows; rows
        /// (5000, 0) and (0, 1200) give 3800. With no rows, SUM returns NULL and the box shows an
        /// empty string.
        /// </summary>
        private void fillguestbalance()
        {
            DataSet ds = GetDatasetByParam("select sum(RecAmount-PayAmount) as Amt from FO_Company_Ledger where CompID =@compid", "@compid", txtGuestPhone.Text);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtGuestBalance.Text = dr[0].ToString();
            }
        }

        /// <summary>
        /// Fires on every keystroke and on every programmatic assignment. Name and balance are
        /// filled only when the text exactly matches a master ID; otherwise the name and balance
        /// are cleared.
        /// </summary>
        private void txtGuestPhone_TextChanged(object sender, EventArgs e)
        {
            txtGuestName.Text = "";
            txtGuestBalance.Text = "";
            DataSet ds = GetDatasetByParam("Select * from FO_Company_Master where (ID=@id) ", "@id", txtGuestPhone.Text);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtGuestName.Text = dr["Name"].ToString();
                fillguestbalance();
            }
        }

        private void cboReceiptType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through control keys such as Backspace, digits and a single decimal point; typing
        /// '.' into "12.5" is blocked by the second check.
        /// </summary>
        private void txtrecamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the two-column company help; assigning the returned ID raises
        /// txtGuestPhone_TextChanged, which fills the name and balance.
        /// </summary>
        private void btnguestHelp_Click(object sender, EventArgs e)
        {
            string GuestCode = "";
            GuestCode = global.objmain.Help_TwoColumn("FO_Company_Master", "ID", "Name", "ID", "Name", "Company Help", 150, 300,"");

            txtGuestPhone.Text = GuestCode.ToString();
        }

        /// <summary>
        /// Draws a 3-pixel outset border on all four sides; the Clear and Close buttons use
        /// identical handlers.
        /// </summary>
        private void btnOK_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnOK.ClientRectangle,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset

                                        );
        }

        private void btnClearSettlement_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClearSettlement.ClientRectangle,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset

                                        );
        }

        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                        SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset

                                        );
        }

        /// <summary>
        /// Loads the receipt whose Ref_No matches txtrecno, joined to the company master. If
        /// nothing matches, the fields and BolEdit are left as they were.
        /// </summary>
        private void fillreceiptdetail()
        {
            DataSet ds = GetDatasetByParam("Select * From FO_Company_Ledger a, FO_Company_master b where a.COMPID=b.ID and a.Ref_No=@refno", "@refno", txtrecno.Text);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BolEdit = true;
                dtprecdate.Value = Convert.ToDateTime(dr["DT"]);
                // Setting the company ID raises txtGuestPhone_TextChanged, which fills the company
                // name and balance from the database.
                txtGuestPhone.Text = dr["COMPID"].ToString();
                txtrecamount.Text = Convert.ToDouble(dr["RecAmount"]).ToString("0.00");
                txtPaymentRemark.Text = dr["Remark"].ToString();
                // Selects the payment mode by its settlement ID, then copies the displayed text of
                // the selected item into the combo.
                cbopaymentMode.SelectedValue = dr["SETTID"];
                // Mono matches SelectedValue only with the ID's own type (int) and its GetItemText(null) throws;
                // .NET converts the value and gives "" for no item.
                cbopaymentMode.Text = cbopaymentMode.SelectedItem == null ? "" : cbopaymentMode.GetItemText(cbopaymentMode.SelectedItem);                
            }
        }

        /// <summary>
        /// Columns, Headers and Widths are parallel lists: entry n of each describes the same
        /// help-grid column.
        /// </summary>
        private void btnrechelp_Click(object sender, EventArgs e)
        {
            ArrayList Columns = new ArrayList();
            Columns.Add("a.Ref_No");
            Columns.Add("a.DT");
            Columns.Add("c.Name");
            ArrayList Headers = new ArrayList();
            Headers.Add("Ref. No");
            Headers.Add("Date");
            Headers.Add("Company Name");
            ArrayList Widths = new ArrayList();
            Widths.Add(120);
            Widths.Add(100);
            Widths.Add(350);

            string str = "select " + Convert.ToChar(1).ToString() +
                        "  from FO_Company_Ledger a,FO_Company_Master c  where a.COMPID =c.ID and a.Flag='S'";
            txtrecno.Text = global.objmain.Help_MultiColumn(str, Columns, Headers, "Bill Number Help", 100, 300, Widths);
            // Only a non-empty help result loads the receipt and switches the form into edit mode.
            if (txtrecno.Text != "")
                fillreceiptdetail();
        }
        /// <summary>
        /// Returns the company name for an ID, or an empty string when no master row matches.
        /// </summary>
        string findcompname(string compid)
        {
            string Strsql="";
            DataSet ds = GetDatasetByParam("select Name from FO_Company_Master where ID=@id", "@id", compid);
            foreach (DataRow dr in ds.Tables[0].Rows)
            { 
                Strsql = dr["Name"].ToString();
            }
            return Strsql;
        
        }

        /// <summary>
        /// Builds the report's data table from the ledger rows for the current receipt number,
        /// joined to the settlement master for the payment-mode description. The company name is
        /// looked up separately for each row. If no row matches, the report is shown with an empty
        /// table.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("receipttrn");
            dt.Columns.Add("refno", typeof(String));
            dt.Columns.Add("dt", typeof(DateTime));
            dt.Columns.Add("compname", typeof(string));
            dt.Columns.Add("uid", typeof(string));
            dt.Columns.Add("paymode",typeof(String));
            dt.Columns.Add("amount", typeof(double));

            DataSet ds = GetDatasetByParam("select * from FO_Company_Ledger a,POS_Settlement_mst b where a.SETTID=b.ID and Ref_No=@refno", "@refno", txtrecno.Text);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataRow dataRow = dt.NewRow();
                dataRow["refno"] = dr["Ref_No"].ToString();
                dataRow["dt"] = Convert.ToDateTime(dr["dt"]);
                dataRow["uid"] = dr["uid"].ToString();
                dataRow["paymode"] = dr["Sett_Desc"].ToString();
               dataRow["compname"] = findcompname(dr["COMPID"].ToString());
               dataRow["amount"] = Convert.ToDouble(dr["RecAmount"]);
                dt.Rows.Add(dataRow);
            }

              ReportDocument cryRpt;
       
           cryRpt =  new FrontOffice.Report.Report.FO_Company_Receipt();
                // The main report gets the receipt rows, and the first subreport gets the POS_COMP
                // name and address rows; both data sources are set before the viewer is opened.
                cryRpt.SetDataSource(dt);
              DataSet ds1= global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // Subreport
                string Sname = cryRpt.Subreports[0].Name;
                cryRpt.Subreports[0].SetDataSource(ds1.Tables[0]);
                global.objmain.showReportViewer(cryRpt);
            }

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. The receipt-type combo
        /// and its label are hidden, the balance box is disabled so it only displays the value, and
        /// the max lengths limit the amount to 10 characters and the company ID to 12.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGuestReceipt));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnguestHelp = new System.Windows.Forms.Button();
            this.txtrecamount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPaymentRemark = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbopaymentMode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGuestName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGuestPhone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtrecno = new System.Windows.Forms.TextBox();
            this.dtprecdate = new System.Windows.Forms.DateTimePicker();
            this.cboReceiptType = new System.Windows.Forms.ComboBox();
            this.btnrechelp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnprint = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnClearSettlement = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGuestBalance = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(385, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Receipt Type";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(25, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Receipt No.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(25, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Receipt Date";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnguestHelp);
            this.groupBox1.Controls.Add(this.txtrecamount);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtPaymentRemark);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cbopaymentMode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtGuestName);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtGuestPhone);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(17, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 203);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnguestHelp
            // 
            this.btnguestHelp.BackColor = System.Drawing.Color.White;
            this.btnguestHelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnguestHelp.ForeColor = System.Drawing.Color.Black;
            this.btnguestHelp.Location = new System.Drawing.Point(264, 29);
            this.btnguestHelp.Name = "btnguestHelp";
            this.btnguestHelp.Size = new System.Drawing.Size(33, 28);
            this.btnguestHelp.TabIndex = 11;
            this.btnguestHelp.Text = "...";
            this.btnguestHelp.UseVisualStyleBackColor = false;
            this.btnguestHelp.Click += new System.EventHandler(this.btnguestHelp_Click);
            // 
            // txtrecamount
            // 
            this.txtrecamount.Location = new System.Drawing.Point(114, 71);
            this.txtrecamount.MaxLength = 10;
            this.txtrecamount.Name = "txtrecamount";
            this.txtrecamount.Size = new System.Drawing.Size(148, 25);
            this.txtrecamount.TabIndex = 8;
            this.txtrecamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtrecamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrecamount_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "Amount";
            // 
            // txtPaymentRemark
            // 
            this.txtPaymentRemark.Location = new System.Drawing.Point(114, 159);
            this.txtPaymentRemark.MaxLength = 50;
            this.txtPaymentRemark.Name = "txtPaymentRemark";
            this.txtPaymentRemark.Size = new System.Drawing.Size(350, 25);
            this.txtPaymentRemark.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "Payment Remark";
            // 
            // cbopaymentMode
            // 
            this.cbopaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopaymentMode.FormattingEnabled = true;
            this.cbopaymentMode.Location = new System.Drawing.Point(114, 115);
            this.cbopaymentMode.Name = "cbopaymentMode";
            this.cbopaymentMode.Size = new System.Drawing.Size(180, 25);
            this.cbopaymentMode.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 17);
            this.label8.TabIndex = 4;
            this.label8.Text = "Payment Mode";
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(453, 29);
            this.txtGuestName.MaxLength = 50;
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(291, 25);
            this.txtGuestName.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "Company Name";
            // 
            // txtGuestPhone
            // 
            this.txtGuestPhone.Location = new System.Drawing.Point(114, 30);
            this.txtGuestPhone.MaxLength = 12;
            this.txtGuestPhone.Name = "txtGuestPhone";
            this.txtGuestPhone.Size = new System.Drawing.Size(148, 25);
            this.txtGuestPhone.TabIndex = 6;
            this.txtGuestPhone.TextChanged += new System.EventHandler(this.txtGuestPhone_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Company ID";
            // 
            // txtrecno
            // 
            this.txtrecno.Location = new System.Drawing.Point(140, 24);
            this.txtrecno.MaxLength = 20;
            this.txtrecno.Name = "txtrecno";
            this.txtrecno.Size = new System.Drawing.Size(165, 25);
            this.txtrecno.TabIndex = 0;
            // 
            // dtprecdate
            // 
            this.dtprecdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtprecdate.Location = new System.Drawing.Point(140, 64);
            this.dtprecdate.Name = "dtprecdate";
            this.dtprecdate.Size = new System.Drawing.Size(165, 25);
            this.dtprecdate.TabIndex = 2;
            // 
            // cboReceiptType
            // 
            this.cboReceiptType.FormattingEnabled = true;
            this.cboReceiptType.Items.AddRange(new object[] {
            "Advance",
            "Settlement"});
            this.cboReceiptType.Location = new System.Drawing.Point(514, 24);
            this.cboReceiptType.Name = "cboReceiptType";
            this.cboReceiptType.Size = new System.Drawing.Size(162, 25);
            this.cboReceiptType.TabIndex = 1;
            this.cboReceiptType.Visible = false;
            this.cboReceiptType.SelectedIndexChanged += new System.EventHandler(this.cboReceiptType_SelectedIndexChanged);
            // 
            // btnrechelp
            // 
            this.btnrechelp.BackColor = System.Drawing.Color.White;
            this.btnrechelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnrechelp.ForeColor = System.Drawing.Color.Black;
            this.btnrechelp.Location = new System.Drawing.Point(307, 23);
            this.btnrechelp.Name = "btnrechelp";
            this.btnrechelp.Size = new System.Drawing.Size(31, 27);
            this.btnrechelp.TabIndex = 10;
            this.btnrechelp.Text = "...";
            this.btnrechelp.UseVisualStyleBackColor = false;
            this.btnrechelp.Click += new System.EventHandler(this.btnrechelp_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnprint);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnClearSettlement);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Location = new System.Drawing.Point(223, 355);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 53);
            this.panel1.TabIndex = 11;
            // 
            // btnprint
            // 
            this.btnprint.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.Black;
            this.btnprint.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.Image")));
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnprint.Location = new System.Drawing.Point(219, 3);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(104, 46);
            this.btnprint.TabIndex = 14;
            this.btnprint.Text = "Print";
            this.btnprint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(327, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(104, 46);
            this.btnclose.TabIndex = 13;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // btnClearSettlement
            // 
            this.btnClearSettlement.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSettlement.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSettlement.Image")));
            this.btnClearSettlement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearSettlement.Location = new System.Drawing.Point(112, 3);
            this.btnClearSettlement.Name = "btnClearSettlement";
            this.btnClearSettlement.Size = new System.Drawing.Size(104, 46);
            this.btnClearSettlement.TabIndex = 12;
            this.btnClearSettlement.Text = "Clear";
            this.btnClearSettlement.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClearSettlement.UseVisualStyleBackColor = true;
            this.btnClearSettlement.Click += new System.EventHandler(this.btnClearSettlement_Click);
            this.btnClearSettlement.Paint += new System.Windows.Forms.PaintEventHandler(this.btnClearSettlement_Paint);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(6, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 46);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Paint += new System.Windows.Forms.PaintEventHandler(this.btnOK_Paint);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(25, 104);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 17);
            this.label12.TabIndex = 12;
            this.label12.Text = "Company Balance";
            // 
            // txtGuestBalance
            // 
            this.txtGuestBalance.Enabled = false;
            this.txtGuestBalance.Location = new System.Drawing.Point(140, 104);
            this.txtGuestBalance.MaxLength = 20;
            this.txtGuestBalance.Name = "txtGuestBalance";
            this.txtGuestBalance.Size = new System.Drawing.Size(165, 25);
            this.txtGuestBalance.TabIndex = 2;
            this.txtGuestBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmGuestReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 413);
            this.Controls.Add(this.txtGuestBalance);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnrechelp);
            this.Controls.Add(this.cboReceiptType);
            this.Controls.Add(this.dtprecdate);
            this.Controls.Add(this.txtrecno);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmGuestReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Receipt";
            this.Load += new System.EventHandler(this.frmGuestReceipt_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmGuestReceipt_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
