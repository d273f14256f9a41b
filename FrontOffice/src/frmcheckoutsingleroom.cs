/*
 * Lets staff check out part of a group stay. On load, every room checked in under the status and
 * SN codes is listed in the room combo box. Picking a room looks up its registration (GR_No),
 * shows the stay's details, and fills the grid with every room still checked in under that
 * registration. Save then marks the ticked rooms as departed and sets their room status, but it
 * refuses when every room is ticked. The grid's column order is shared between the code that fills
 * the grid and the code that reads its cells back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
namespace FrontOffice
{
    public class frmcheckoutsingleroom : Form
    {
        private DataGridView grd;
        private Panel panel1;
        private Button btnok;
        private Button btnClear;
        private Button btnClose;
        private TextBox txtguestname;
        private Label label3;
        private TextBox txtregno;
        private Label label2;
        private ComboBox cboroomNo;
        private Label label1;
        private TextBox txtcompany;
        private Label label4;
        /// <summary>
        /// These six columns are added to the grid in this order, so a row's cells are 0 room
        /// number up to 5 Checkout; the code that fills and reads the grid depends on these
        /// positions.
        /// </summary>
        private DataGridViewTextBoxColumn RoomNo;
        private DataGridViewTextBoxColumn GName;
        private DataGridViewTextBoxColumn MealPlan;
        private DataGridViewTextBoxColumn Adult;
        private DataGridViewTextBoxColumn Tariff;
        private DataGridViewCheckBoxColumn Checkout;
        private Label label5;
        private TextBox txtArrivalDate;
        private Label label6;
        private TextBox txtexpdep;
        private IContainer components = null;

        public frmcheckoutsingleroom()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Paints the form background with a gradient between two configured colours at a 90 degree
        /// angle. Any error is swallowed, so a failed paint leaves the default background.
        /// </summary>
        private void frmcheckoutsingleroom_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush gbrush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(gbrush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds one combo item per matching row, in whatever order the query returns them. It only
        /// appends, so it relies on being called once per form load.
        /// </summary>
        void fillcheckinrooms()
        {
            System.Data.DataSet ds = global.GetDataset("select Room_No from FO_Checkin_Detail where Status='I' and SN='1'", "tbl");
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                cboroomNo.Items.Add(dr["Room_No"].ToString());
            }
        }

        /// <summary>
        /// Builds one gradient bitmap, sized from btnClose, and shares it as the background of
        /// every button in panel1. Then it gives btnClose its own red gradient and white text. The
        /// loop must run first, or btnClose would end up with the shared image.
        /// </summary>
        private void ColorButton()
        {
            Bitmap surfaceButton = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics graph = Graphics.FromImage(surfaceButton))
            {
                Rectangle rectButton = new Rectangle(0, 0, surfaceButton.Width, surfaceButton.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rectButton, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, rectButton);
                }
            }
            foreach (Control control in panel1.Controls.OfType<Button>())
            {
                control.BackgroundImage = surfaceButton;
                control.ForeColor = global.objmain.Get_btnForecolor();
            }
            // For Close Button
            Bitmap surfaceButton1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics graph = Graphics.FromImage(surfaceButton1))
            {
                Rectangle rectButton = new Rectangle(0, 0, surfaceButton1.Width, surfaceButton1.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rectButton, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graph.FillRectangle(brush, rectButton);
                }
            }
            btnClose.BackgroundImage = surfaceButton1;
            btnClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Fills the room list before styling the buttons; neither step depends on the other.
        /// </summary>
        private void frmcheckoutsingleroom_Load(object sender, EventArgs e)
        {
            fillcheckinrooms();
            ColorButton();
        }

        /// <summary>
        /// Selecting a room clears the grid, then loads every detail row whose GR_No matches the
        /// one found for that room with status 'I'.
        /// </summary>
        private void cboroomNo_SelectedIndexChanged(object sender, EventArgs e)
        {   

            if (cboroomNo.Text != "")
            {
                // Clearing first means a new selection replaces the grid instead of adding to it.
                grd.Rows.Clear();
                System.Data.DataSet ds = global.GetDataset("select a.GuestID,b.GuestName,a.Meal_Plan,a.GR_No,a.Room_No,c.Name as company,tariff,EXTRA_BED,ADULT,MINOR,TAX_STRU,Disc,Meal_Plan,x.Arrival_Date,x.Exp_Dep from FO_Checkin x left outer join FO_Checkin_Detail a on x.GR_No=a.GR_No and x.Property_ID=a.Property_ID left outer join FO_Company_Master c on  a.CompID=c.id ,POS_Guest b  where a.GuestID=b.ID   and a.GR_No =(select GR_No from Fo_Checkin_Detail where Room_No='" + cboroomNo.Text.Replace("'", "''") + "' and status='I' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "') and b.flag='F' and a.Status='I'", "tbl");
                if (ds != null)
                {
                    // The text boxes are rewritten on every row, so after the loop they show the
                    // last row returned, including that row's guest name.
                    foreach (System.Data.DataRow dr1 in ds.Tables[0].Rows)
                    {
                        txtregno.Text = dr1["GR_No"].ToString();
                        txtguestname.Text = dr1["GuestName"].ToString();
                        txtcompany.Text = dr1["company"].ToString();

                        txtArrivalDate.Text = Convert.ToDateTime(dr1["Arrival_Date"]).ToString("dd/MM/yyyy");
                        txtexpdep.Text = Convert.ToDateTime(dr1["Exp_Dep"]).ToString("dd/MM/yyyy");
                        // Values follow the column order: a tariff of 2500 is shown as "2500.00",
                        // and the Checkout cell starts as the string "False", so every room starts
                        // unticked.
                        object[] rowvalue = { dr1["Room_No"].ToString(),dr1["GuestName"].ToString(), dr1["Meal_Plan"].ToString(), dr1["Adult"].ToString(), Convert.ToDouble(dr1["Tariff"].ToString()).ToString("0.00") ,Convert.ToBoolean(false).ToString() };
                        grd.Rows.Add(rowvalue);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the selection, then updates each ticked grid row with two statements. Any
        /// exception from the checks or updates is shown as a message, and rooms already updated
        /// stay updated.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboroomNo.Text == "")
                {
                    MessageBox.Show("Room No. Can't be Blank", "Room No."); cboroomNo.Focus(); return;
                }
                // txtregno is read-only and only set when a room is chosen, so a blank value means
                // no registration was loaded.
                if (txtregno.Text == "")
                {
                    MessageBox.Show("Reg No. Can't be Blank", "Reg No."); cboroomNo.Focus(); return;
                }
                // Nothing happens unless the grid has more than one row: with a single room, the
                // method returns with no update and no message.
                if (grd.Rows.Count > 1)
                {
                    // isall becomes true once any row is found unticked; if it stays false, every
                    // room was ticked and the operation is refused.
                    bool isall = false;
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToBoolean(grd.Rows[i].Cells[5].FormattedValue) == false)
                        { isall = true; break; }
                    }

                    if (isall == false)
                    {
                        MessageBox.Show("All Rooms Can't be Checkout From This Operation", "Checkout");
                        return;
                    }

                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Cell 5 is the Checkout checkbox, and cell 0 holds the room number used
                        // in both updates.
                        if (Convert.ToBoolean(grd.Rows[i].Cells[5].FormattedValue) == true)
                        {
                            // Sets the detail row to status 'O' with Dep_Date taken from
                            // global.AppDate as yyyy/MM/dd, scoped to this registration and the
                            // current property.
                            global.ExecuteNonQuery("Update FO_Checkin_Detail set Status='O',Dep_Date='" + global.AppDate.ToString("yyyy/MM/dd") + "' where Room_No='" + grd.Rows[i].Cells[0].FormattedValue.ToString().Replace("'", "''") + "' and GR_No='" + txtregno.Text.Replace("'", "''") + "' and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'");
                            // Changes the room master record for the same room and property to
                            // 'V'. This statement is separate from the detail update, so a failure
                            // between the two leaves the detail changed and the room not.
                            global.ExecuteNonQuery("Update FO_Room_Mst set Room_Status='V' where RoomNo='" + grd.Rows[i].Cells[0].FormattedValue.ToString().Replace("'", "''") + "'  and Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'");
                        }

                    }
                    MessageBox.Show("Process Completed Successfully", "Checkout");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving the combo box, text that does not match a selected list item (SelectedIndex
        /// -1) raises a message and returns focus, so the user must pick a listed room.
        /// </summary>
        private void cboroomNo_Leave(object sender, EventArgs e)
        {
            if (cboroomNo.Text != "")
            {
                if (cboroomNo.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select a Valid Room", "Error"); cboroomNo.Focus();
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Draws a 5-pixel outset border on all four sides over the button's normal painting; the
        /// two handlers below do the same for their buttons.
        /// </summary>
        private void btnok_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnok.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnClear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClear.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Releases the designer components container when disposing, then lets the base Form clean
        /// up.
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
        /// Designer layout: it builds the controls and wires their events. The grid's
        /// AllowUserToAddRows is false, so Rows.Count equals the number of loaded rooms, which the
        /// Save checks count on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmcheckoutsingleroom));
            this.grd = new DataGridView();
            this.RoomNo = new DataGridViewTextBoxColumn();
            this.GName = new DataGridViewTextBoxColumn();
            this.MealPlan = new DataGridViewTextBoxColumn();
            this.Adult = new DataGridViewTextBoxColumn();
            this.Tariff = new DataGridViewTextBoxColumn();
            this.Checkout = new DataGridViewCheckBoxColumn();
            this.panel1 = new Panel();
            this.btnok = new Button();
            this.btnClear = new Button();
            this.btnClose = new Button();
            this.txtguestname = new TextBox();
            this.label3 = new Label();
            this.txtregno = new TextBox();
            this.label2 = new Label();
            this.cboroomNo = new ComboBox();
            this.label1 = new Label();
            this.txtcompany = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtArrivalDate = new TextBox();
            this.label6 = new Label();
            this.txtexpdep = new TextBox();
            ((ISupportInitialize)(this.grd)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = Color.FromArgb(255, 255, 242);
            this.grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new DataGridViewColumn[] {
            this.RoomNo,
            this.GName,
            this.MealPlan,
            this.Adult,
            this.Tariff,
            this.Checkout});
            this.grd.Location = new Point(5, 140);
            this.grd.Name = "grd";
            this.grd.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(253, 255, 227);
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grd.Size = new Size(586, 271);
            this.grd.TabIndex = 92;
            // 
            // RoomNo
            // 
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.Width = 90;
            // 
            // GName
            // 
            this.GName.HeaderText = "Name";
            this.GName.Name = "GName";
            this.GName.Width = 150;
            // 
            // MealPlan
            // 
            this.MealPlan.HeaderText = "Meal Plan";
            this.MealPlan.Name = "MealPlan";
            this.MealPlan.Width = 95;
            // 
            // Adult
            // 
            this.Adult.HeaderText = "Adult";
            this.Adult.Name = "Adult";
            this.Adult.Width = 50;
            // 
            // Tariff
            // 
            this.Tariff.HeaderText = "Tariff";
            this.Tariff.Name = "Tariff";
            this.Tariff.Width = 70;
            // 
            // Checkout
            // 
            this.Checkout.HeaderText = "Checkout";
            this.Checkout.Name = "Checkout";
            this.Checkout.Width = 80;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new Point(108, 418);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(379, 48);
            this.panel1.TabIndex = 93;
            // 
            // btnok
            // 
            this.btnok.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnok.Location = new Point(2, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(123, 44);
            this.btnok.TabIndex = 15;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btnok.Paint += new PaintEventHandler(this.btnok_Paint);
            // 
            // btnClear
            // 
            this.btnClear.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Image = ((Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(127, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(123, 44);
            this.btnClear.TabIndex = 16;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnClear.Paint += new PaintEventHandler(this.btnClear_Paint);
            // 
            // btnClose
            // 
            this.btnClose.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(252, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(123, 44);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new PaintEventHandler(this.btnClose_Paint);
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = Color.FromArgb(252, 255, 215);
            this.txtguestname.BorderStyle = BorderStyle.FixedSingle;
            this.txtguestname.ForeColor = Color.Black;
            this.txtguestname.Location = new Point(151, 43);
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.ReadOnly = true;
            this.txtguestname.Size = new Size(392, 23);
            this.txtguestname.TabIndex = 99;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(57, 47);
            this.label3.Name = "label3";
            this.label3.Size = new Size(86, 16);
            this.label3.TabIndex = 98;
            this.label3.Text = "Guest Name";
            // 
            // txtregno
            // 
            this.txtregno.BackColor = Color.FromArgb(252, 255, 215);
            this.txtregno.BorderStyle = BorderStyle.FixedSingle;
            this.txtregno.ForeColor = Color.Black;
            this.txtregno.Location = new Point(433, 10);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new Size(110, 23);
            this.txtregno.TabIndex = 97;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(363, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 16);
            this.label2.TabIndex = 96;
            this.label2.Text = "Reg. No.";
            // 
            // cboroomNo
            // 
            this.cboroomNo.BackColor = Color.FromArgb(252, 255, 215);
            this.cboroomNo.ForeColor = Color.Black;
            this.cboroomNo.FormattingEnabled = true;
            this.cboroomNo.Location = new Point(151, 10);
            this.cboroomNo.Name = "cboroomNo";
            this.cboroomNo.Size = new Size(129, 24);
            this.cboroomNo.TabIndex = 95;
            this.cboroomNo.SelectedIndexChanged += new EventHandler(this.cboroomNo_SelectedIndexChanged);
            this.cboroomNo.Leave += new EventHandler(this.cboroomNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(57, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 16);
            this.label1.TabIndex = 94;
            this.label1.Text = "Room No";
            // 
            // txtcompany
            // 
            this.txtcompany.BackColor = Color.FromArgb(252, 255, 215);
            this.txtcompany.BorderStyle = BorderStyle.FixedSingle;
            this.txtcompany.ForeColor = Color.Black;
            this.txtcompany.Location = new Point(151, 75);
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.ReadOnly = true;
            this.txtcompany.Size = new Size(392, 23);
            this.txtcompany.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(57, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 16);
            this.label4.TabIndex = 101;
            this.label4.Text = "Company";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(57, 111);
            this.label5.Name = "label5";
            this.label5.Size = new Size(84, 16);
            this.label5.TabIndex = 103;
            this.label5.Text = "Arrival Date";
            // 
            // txtArrivalDate
            // 
            this.txtArrivalDate.BackColor = Color.FromArgb(252, 255, 215);
            this.txtArrivalDate.BorderStyle = BorderStyle.FixedSingle;
            this.txtArrivalDate.ForeColor = Color.Black;
            this.txtArrivalDate.Location = new Point(152, 107);
            this.txtArrivalDate.Name = "txtArrivalDate";
            this.txtArrivalDate.ReadOnly = true;
            this.txtArrivalDate.Size = new Size(110, 23);
            this.txtArrivalDate.TabIndex = 104;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(288, 109);
            this.label6.Name = "label6";
            this.label6.Size = new Size(138, 16);
            this.label6.TabIndex = 105;
            this.label6.Text = "Expected Departure";
            // 
            // txtexpdep
            // 
            this.txtexpdep.BackColor = Color.FromArgb(252, 255, 215);
            this.txtexpdep.BorderStyle = BorderStyle.FixedSingle;
            this.txtexpdep.ForeColor = Color.Black;
            this.txtexpdep.Location = new Point(433, 107);
            this.txtexpdep.Name = "txtexpdep";
            this.txtexpdep.ReadOnly = true;
            this.txtexpdep.Size = new Size(110, 23);
            this.txtexpdep.TabIndex = 106;
            // 
            // frmcheckoutsingleroom
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(595, 468);
            this.ControlBox = false;
            this.Controls.Add(this.txtexpdep);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtArrivalDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtcompany);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtguestname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtregno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboroomNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grd);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "frmcheckoutsingleroom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Checkout Room From Group Checkin";
            this.Load += new EventHandler(this.frmcheckoutsingleroom_Load);
            this.Paint += new PaintEventHandler(this.frmcheckoutsingleroom_Paint);
            ((ISupportInitialize)(this.grd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
