/*
 * Lets staff move a stay onto a different billing folio, in one of two modes chosen by radio
 * buttons that swap which panel is visible. On load, the buttons are styled, both folio lists are
 * filled from FO_Folio_Master, and the room list is filled with in-house rooms. Picking a room
 * (in-house mode) or a bill through the lookup (departed mode) fills the registration number,
 * guest name and current folio. Save checks the fields in order. In-house mode writes the folio
 * straight to FO_Checkin, and departed mode calls the FolioUpdate stored procedure. Both modes
 * then clear every field on the form.
 */
using Main;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// Provides the 'Update Folio' form that offers options to update folios for
    /// both check-in and checkout guests and bill/registration numbers.
    /// </summary>
    public partial class frmUpdateFolio : Form
    {
        public frmUpdateFolio()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void optcheckin_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts with optcheckin checked and pnlchecout hidden, so the in-house
            // panel shows first without this handler running.
            pnlcheckin.Visible = true;
            pnlchecout.Visible = false;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            pnlcheckin.Visible = false;
            pnlchecout.Visible = true;
        }

        private void frmUpdateFolio_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom. A zero-sized client
                // area makes the brush constructor throw, and the empty catch then leaves the form
                // unpainted rather than failing.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                    global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void ColorButton()
        {
            // A single bitmap sized to btnok is shared by every button in pnlbtn; all three
            // buttons are 110 by 44, so it fits each one.
            Bitmap bmp1 = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics g = Graphics.FromImage(bmp1))
            {
                Rectangle rect = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (LinearGradientBrush b = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    g.FillRectangle(b, rect);
            }

            foreach (Button objButton in pnlbtn.Controls.OfType<Button>())
            {
                objButton.BackgroundImage = bmp1;
                objButton.ForeColor = global.objmain.Get_btnForecolor();
            }

            // This runs after the loop, so the red image replaces the shared one that btnClose
            // received as a member of pnlbtn.
            Bitmap bmp2 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage(bmp2))
            {
                Rectangle rect = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
                using (LinearGradientBrush b = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                    g.FillRectangle(b, rect);
            }
            btnClose.BackgroundImage = bmp2;
            btnClose.ForeColor = Color.White;
        }

        private void fillcheckinrooms()
        {
            DataSet ds;
            ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' and SN='1'", "tbl");
            foreach (DataRow MyRow in ds.Tables[0].Rows)
            {
                cboRoomNo.Items.Add(MyRow["Room_No"].ToString());
            }
        }

        private void bindfolio()
        {
            // Bind check-in folio combo
            DataSet vDs = Main.globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            // Display and value members are set before DataSource, so SelectedValue yields the
            // folio ID while the list shows its name.
            CboFolioCI.DisplayMember = "Name";
            CboFolioCI.ValueMember = "ID";
            CboFolioCI.DataSource = vDs.Tables[0];
            // Binding a DataSource selects the first row, so the index is reset to leave no folio
            // chosen.
            CboFolioCI.SelectedIndex = -1;
        }

        private void bindfolioCO()
        {
            // Bind checkout folio combo
            DataSet vDs = Main.globalclass.GetDataset("Select ID,Name from FO_Folio_Master", "tbl");
            cboFolioCheckout.DisplayMember = "Name";
            cboFolioCheckout.ValueMember = "ID";
            cboFolioCheckout.DataSource = vDs.Tables[0];
            cboFolioCheckout.SelectedIndex = -1;
        }

        private void frmUpdateFolio_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so both folio combos are bound before any room
            // selection tries to set their SelectedValue.
            ColorButton();
            bindfolio();
            bindfolioCO();
            fillcheckinrooms();
        }

        private void btngrhelp_Click(object sender, EventArgs e)
        {
            // helpcol, headertext and colwidth are read position by position, so entry 0 of each
            // describes the Bill_No column, and so on.
            ArrayList helpcol = new ArrayList() { "a.Bill_No", "a.DT", "c.GuestName" };
            ArrayList headertext = new ArrayList() { "Bill No", "Date", "Guest Name" };
            ArrayList colwidth = new ArrayList() { 120, 100, 350 };
            string strSql;
            strSql = "select " + Convert.ToChar(1) + "  from FO_bill_MST a,FO_Checkin_Detail b,POS_Guest c  where a.REG_No =b.GR_No and b.SN=1 and b.GuestID=c.ID and c.Flag='F'";
            // Uses the same bill lookup as btnbillhelp_Click but without the Main_Bill_No filter,
            // and writes the chosen value into txtRegNoCI.
            txtRegNoCI.Text = global.objmain.Help_MultiColumn(strSql, helpcol, headertext, "Bill Number Help", 100, 300, colwidth);
        }

        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            ArrayList helpcol = new ArrayList() { "a.Bill_No", "a.DT", "c.GuestName" };
            ArrayList headertext = new ArrayList() { "Bill No", "Date", "Guest Name" };
            ArrayList colwidth = new ArrayList() { 120, 100, 350 };
            string strSql;
            // Unlike the lookup above, only bills whose Main_Bill_No is null or empty are offered.
            strSql = "select " + Convert.ToChar(1) + "  from FO_bill_MST a,FO_Checkin_Detail b,POS_Guest c  where a.REG_No =b.GR_No and b.SN=1 and b.GuestID=c.ID and c.Flag='F' AND (Main_Bill_No is null or Main_Bill_No='')";
            txtBillNoCO.Text = global.objmain.Help_MultiColumn(strSql, helpcol, headertext, "Bill Number Help", 100, 300, colwidth);
            // filldetails runs even when the lookup returns an empty string.
            filldetails(txtBillNoCO.Text);
        }

        private void filldetails(string BillNo)
        {
            // Reads the bill number from txtBillNoCO, doubling single quotes inside the literal.
            // When several rows match, the last row's Reg_No wins, and with no rows txtRegNoCO
            // keeps its previous text.
            DataSet vDs = global.GetDataset("Select * from FO_Bill_Mst where Bill_No='" + txtBillNoCO.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow vR in vDs.Tables[0].Rows)
            {
                txtRegNoCO.Text = vR["Reg_No"].ToString();
            }
            // Matches only departed registrations (status O) with detail row SN 1. The
            // registration number is passed as the @GRNo parameter rather than placed in the SQL
            // text.
            SqlDataAdapter da = new SqlDataAdapter("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName,c.ID,c.Title,b.Meal_Plan,b.CompID,b.Adult,b.Minor,C.Address_Line1,c.Address_Line2,a.Folio,c.Nationality from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No and a.DT=b.DT and  b.sn=1 and a.Status='O' and b.GR_No=@GRNo", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@GRNo", txtRegNoCO.Text);
            DataSet ds = new DataSet();
            // Fill opens global.conn itself if it is closed and restores the connection's prior
            // state afterwards.
            da.Fill(ds);
            foreach (DataRow vR in ds.Tables[0].Rows)
            {
                txtGuestNameCO.Text = vR["GuestName"].ToString();
                if (vR["Folio"].ToString() != "")
                {
                    // The folio ID is matched against the combo's ValueMember. Text is then reset
                    // to the shown name of the matched item.
                    cboFolioCheckout.SelectedValue = vR["Folio"];
                    // Mono matches SelectedValue only with the ID's own type (int) and its GetItemText(null) throws;
                    // .NET converts the value and gives "" for no item.
                    cboFolioCheckout.Text = cboFolioCheckout.SelectedItem == null ? "" : cboFolioCheckout.GetItemText(cboFolioCheckout.SelectedItem);
                }
            }
        }

        private void cboRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds;
                // The folio comes from the FO_Checkin header x, while room, guest and status come
                // from the detail and guest rows. The room number has its single quotes doubled
                // before being placed in the literal.
                ds = global.GetDataset("select a.GuestID,b.GuestName,a.GR_No,a.Room_No,x.Folio from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b " +
                                        " where a.GuestID=b.ID  and a.Room_No='" + cboRoomNo.Text.Replace("'", "''") + "' and b.flag='F' and a.Status='I'", "tbl");
                if (ds != null)
                {
                    foreach (DataRow MyRow in ds.Tables[0].Rows)
                    {
                        // With several matching rows, the fields end up holding the last row's
                        // values.
                        txtRegNoCI.Text = MyRow["GR_No"].ToString();
                        txtGuestNameCI.Text = MyRow["GuestName"].ToString();
                        // attempt to set folio based on selected data
                        if (MyRow["Folio"].ToString() != "")
                        {
                            CboFolioCI.SelectedValue = MyRow["Folio"];
                            CboFolioCI.Text = CboFolioCI.SelectedItem == null ? "" : CboFolioCI.GetItemText(CboFolioCI.SelectedItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any query or binding error is shown to the user and the form stays open.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order (room or bill, then registration, then folio), and only
            // the first failing check is reported.
            if (optcheckin.Checked == true)
            {
                if (cboRoomNo.Text == "")
                {
                    MessageBox.Show("Select Room No", "Room No");
                    cboRoomNo.Focus();
                }
                else if (txtRegNoCI.Text == "")
                {
                    MessageBox.Show("Reg. No Can't be Blank", "Reg. No");
                }
                else
                {
                    // Tests both the visible text and SelectedValue, so emptied or unmatched text
                    // counts as blank.
                    if (CboFolioCI.Text == "" || CboFolioCI.SelectedValue == null)
                    {
                        MessageBox.Show("Folio Can't be Blank", "Folio");
                        CboFolioCI.Focus();
                    }
                    else
                    {
                        // Every FO_Checkin row with this GR_No gets the folio ID, not its name.
                        global.ExecuteNonQuery("update FO_Checkin set Folio='" + CboFolioCI.SelectedValue.ToString().Replace("'", "''") + "' where GR_No='" + txtRegNoCI.Text.Replace("'", "''") + "'");
                        btnClear_Click(this, new EventArgs());
                    }
                }
            }
            else
            {
                if (txtBillNoCO.Text == "")
                {
                    MessageBox.Show("Select Bill No", "Bill No");
                }
                else if (txtRegNoCO.Text == "")
                {
                    MessageBox.Show("Reg. No Can't be Blank", "Reg. No");
                }
                else
                {
                    if (cboFolioCheckout.Text == "" || cboFolioCheckout.SelectedValue == null)
                    {
                        MessageBox.Show("Folio Can't be Blank", "Folio");
                        cboFolioCheckout.Focus();
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand("FolioUpdate", global.conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The property, user and application date come from global state; the
                        // bill, registration and folio come from the checkout panel.
                        cmd.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                        cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                        cmd.Parameters.Add("@DT", SqlDbType.DateTime).Value = global.AppDate;
                        cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = txtRegNoCO.Text;
                        cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = txtBillNoCO.Text;
                        // SelectedValue is the ID column of FO_Folio_Master, sent as an int.
                        cmd.Parameters.Add("@folio", SqlDbType.Int).Value = cboFolioCheckout.SelectedValue;
                        cmd.ExecuteNonQuery();
                        btnClear_Click(this, new EventArgs());
                    }
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets both panels whatever mode is active. Clearing cboRoomNo raises
            // cboRoomNo_SelectedIndexChanged once more.
            cboRoomNo.SelectedIndex = -1;
            txtRegNoCI.Text = "";
            txtGuestNameCI.Text = "";
            CboFolioCI.SelectedIndex = -1;

            txtBillNoCO.Text = "";
            txtRegNoCO.Text = "";
            txtGuestNameCO.Text = "";
            cboFolioCheckout.SelectedIndex = -1;
        }
    }
}
