/*
 * Shows a dialog with a grid of buttons, one for each active POS_Online_MST entry flagged 'CM'
 * whose Description contains the search text, and returns the Description of the button the user
 * clicks. createGroup queries the shared connection @global.conn and lays the buttons out in the
 * panel. ColorButton then gives them and the up/down buttons a shared gradient bitmap, so every
 * rebuild (load, search change, after creating an entry) runs createGroup first and ColorButton
 * second. Clicking a grid button writes its Tag to @global.g_strcomptype and to objmain's return
 * value before closing. Up/down shift every grid button vertically to scroll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace FrontOffice
{
    public class frmselectNCType : Form
    {
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btndown;
        private System.Windows.Forms.Button cmdup;
        private System.Windows.Forms.Button btncreatenc;
        private System.Windows.Forms.TextBox txtsearch;
        private System.Windows.Forms.Label label1;

        public string strtbl = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer controls are built here; the database grid is filled later by the Load
        /// handler.
        /// </summary>
        public frmselectNCType()
        {
            InitializeComponent();
        }

        private void frmselectNCType_Load(object sender, EventArgs e)
        {
            try
            {
                // createGroup runs before ResizeAll and ColorButton, so the generated buttons
                // exist when those two run.
                @global.setFormLabel(this);
                createGroup();
                @global.ResizeAll(this);
                ColorButton();
            }
            catch (Exception ex)
            {
                // A failure here shows the message, and the form still opens with whatever was
                // built.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// A single 150x150 gradient bitmap is shared by all grid buttons and the up/down buttons.
        /// With the default Tile layout, one tile covers a whole 110x61 grid button.
        /// </summary>
        private void ColorButton()
        {
            // The previous images are kept so they can be disposed after the new ones are
            // assigned. On the first run cmdup has no BackgroundImage (the designer sets only
            // Image), so nothing is disposed.
            Image oldb = cmdup.BackgroundImage;
            Image oldb1 = btnclose.BackgroundImage;
            Bitmap b = new Bitmap(150, 150);
            using (Graphics g = Graphics.FromImage(b))
            {
                Rectangle r = new Rectangle(0, 0, b.Width, b.Height);
                // Vertical mode runs from the first colour at the top to the second at the bottom;
                // both colours come from objmain settings.
                using (LinearGradientBrush brush = new LinearGradientBrush(r, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
            }
            // Only buttons already in panel1 are painted, so this method must run after
            // createGroup.
            foreach (Control cnt in panel1.Controls.OfType<Button>())
            {
                // Every button gets the same Bitmap instance, not a copy.
                cnt.BackgroundImage = b;
                cnt.ForeColor = @global.objmain.Get_btnForecolor();

            }
            cmdup.BackgroundImage = b;
            btndown.BackgroundImage = b;
            // Disposing only after cmdup and btndown are reassigned is safe on a rebuild: the grid
            // buttons that showed the old bitmap were already disposed by createGroup.
            if (oldb != null && oldb != b) oldb.Dispose();
            // The close button's bitmap is sized from the button's current size, read after
            // ResizeAll has run in Load. It is 50 px taller than the button, so only the top part
            // of the red-to-dark-red gradient shows.
            Bitmap b1 = new Bitmap(btnclose.Width, btnclose.Height + 50);
            using (Graphics g = Graphics.FromImage(b1))
            {
                Rectangle r = new Rectangle(0, 0, b1.Width, b1.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(r, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
            }
            btnclose.BackgroundImage = b1;
            if (oldb1 != null && oldb1 != b1) oldb1.Dispose();

            // White text sits on the red gradient; the designer's default text colour would be
            // hard to read there.
            btnclose.ForeColor = Color.White;

        }
        /// <summary>
        /// Draws a 4 px outset border on every side after the button's normal paint, so each grid
        /// button looks raised.
        /// </summary>
        private void btngrp_paint(Object sender, PaintEventArgs e)
        {
            // This handler is attached only to buttons, so the cast holds.
            Button btn = (Button)sender;
            // DrawBorder paints inside ClientRectangle, so the 4 px border covers the outer 4 px
            // of the button's own face and text area.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Tag always holds the Description set in createGroup. Both shared values are written
        /// before Close, so the caller can read them once ShowDialog returns.
        /// </summary>
        private void btngrp_Click(object sender, EventArgs e)
        {
            // Tag is set to the same value as Text by whichever create method built the button, so
            // the returned value is what the user saw.
            Button btn = (sender) as Button;

            @global.g_strcomptype = btn.Tag.ToString();
            @global.objmain.Set_ReturnValue(btn.Tag.ToString());
            Close();

        }


        /// <summary>
        /// Lists today's billed bills (STS 'B') for the current POS code, highest bill number
        /// first, as 150x71 buttons in five columns. The date is sent as a yyyy/MM/dd string taken
        /// from objmain's system date.
        /// </summary>
        private void createGroupBillModify()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select Bill_No,Total,UID from POS_BILL_TRN where POSID=@posid and dt=@dt and STS='B' order by Bill_No desc";
                cmd.Parameters.AddWithValue("@posid", @global.objmain.Get_strPosCode());
                cmd.Parameters.AddWithValue("@dt", @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                cmd.Connection = @global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                int i = 0;
                int k = 0;
                while (dr.Read())
                {
                    Button btn = new Button();

                    // Three text lines: bill number, total rounded to two decimals (a total of
                    // 1234.5 shows as 1234.50), and UID. Tag carries only the bill number.
                    btn.Text = dr["Bill_No"].ToString() + "\nAmount: " + System.Convert.ToDouble(dr["Total"]).ToString("0.00") + "\nUID: " + dr["UID"].ToString();
                    btn.Tag = dr["Bill_No"].ToString();
                    btn.Width = 150;
                    btn.Height = 71;
                    // The sixth bill wraps to i=0, k=1, giving Top 1*71+2 = 73 and Left 2.
                    btn.Top = k * 71 + 2;
                    btn.Left = i * 150 + 2;
                    btn.BackColor = Color.AliceBlue;
                    btn.ForeColor = Color.Black;
                    btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
                    panel1.Controls.Add(btn);
                    i++;
                    if (i == 5)
                    {
                        i = 0;
                        k = k + 1;
                    }

                    btn.Click += new EventHandler(btngrp_Click);
                    btn.Paint += new System.Windows.Forms.PaintEventHandler(this.btngrp_paint);
                }
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Lists today's open orders (STS 'O') for this POS and table strtbl, newest order number
        /// first, in the same five-column 150x71 layout; Tag is the order number.
        /// </summary>
        private void createGrouporderModify()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select * from POS_ORDER_TRN where POSID=@posid and dt=@dt and STS='O' and Tbl=@tbl order by Order_No desc";
                cmd.Parameters.AddWithValue("@posid", @global.objmain.Get_strPosCode());
                cmd.Parameters.AddWithValue("@dt", @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                cmd.Parameters.AddWithValue("@tbl", strtbl ?? "");
                cmd.Connection = @global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                int i = 0;
                int k = 0;
                while (dr.Read())
                {
                    Button btn = new Button();
                    
                    // The reader's column lookup falls back to a case-insensitive match, so
                    // "order_No" finds the Order_No column selected by *.
                    btn.Text = dr["order_No"].ToString() + "\nStw: "+dr["Stw"].ToString()+"\n";
                    btn.Tag = dr["order_No"].ToString();
                    btn.Width = 150;
                    btn.Height = 71;
                    btn.Top = k * 71 + 2;
                    btn.Left = i * 150 + 2;
                    btn.BackColor = Color.AliceBlue;
                    btn.ForeColor = Color.Black;
                    btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
                    panel1.Controls.Add(btn);
                    i++;
                    if (i == 5)
                    {
                        i = 0;
                        k = k + 1;
                    }

                    btn.Click += new EventHandler(btngrp_Click);
                    btn.Paint += new System.Windows.Forms.PaintEventHandler(this.btngrp_paint);
                }
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Lists every room in FO_Checkin_Detail with status 'I', in ascending order, with no POS
        /// or date filter; both Text and Tag are the room number.
        /// </summary>
        private void createRoomNo()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select Room_No from FO_Checkin_Detail where  status='I' order by Room_No";
                cmd.Connection = @global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                int i = 0;
                int k = 0;
                while (dr.Read())
                {
                    Button btn = new Button();

                    btn.Text = dr["Room_No"].ToString();
                    btn.Tag = dr["Room_No"].ToString();
                    btn.Width = 150;
                    btn.Height = 71;
                    btn.Top = k * 71 + 2;
                    btn.Left = i * 150 + 2;
                    btn.BackColor = Color.AliceBlue;
                    btn.ForeColor = Color.Black;
                    btn.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
                    panel1.Controls.Add(btn);
                    i++;
                    if (i == 5)
                    {
                        i = 0;
                        k = k + 1;
                    }

                    btn.Click += new EventHandler(btngrp_Click);
                    btn.Paint += new System.Windows.Forms.PaintEventHandler(this.btngrp_paint);
                }
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Picks a colour for a table: Red when today's POS_ORDER_TRN has an open order row for it,
        /// Blue when a billed bill is linked to one of its orders, and Bisque when neither query
        /// returns a row.
        /// </summary>
        private Color findcolor(string tableNo, out string stw)
        {
            // stw stays empty unless the first query finds a row; only the first matching row is
            // read.
            stw = "";
            Color clr = Color.Bisque;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select sts,stw from POS_ORDER_TRN where property_id=@propid and dt=@dt and POSID=@posid and tbl=@tbl and STS='O'";
            cmd.Parameters.AddWithValue("@propid", @global.objmain.Get_PropertyId().ToString());
            cmd.Parameters.AddWithValue("@dt", @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            cmd.Parameters.AddWithValue("@posid", @global.objmain.Get_strPosCode());
            cmd.Parameters.AddWithValue("@tbl", tableNo ?? "");
            cmd.Connection = @global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                if (dr["sts"].ToString() == "O")
                {
                    clr = Color.Red;
                }
                stw = dr["stw"].ToString();
                dr.Dispose();
                cmd.Dispose();
            }
            else
            {
                dr.Dispose();
                cmd.Dispose();
                // Only CommandText and Connection are set again; the query uses the same parameter
                // names bound above, @propid, @dt, @posid and @tbl.
                cmd.CommandText = "select sts from POS_BILL_TRN where property_id=@propid and dt=@dt and POSID=@posid and Bill_no in(select Bill_no from POS_order_trn where property_id=@propid and dt=@dt and POSID=@posid and tbl=@tbl)   and sts='B'";
                cmd.Connection = @global.conn;

                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    // Reached only when no open order exists, so Red always takes precedence over
                    // Blue.
                    clr = Color.Blue;
                }
                dr.Dispose();
                cmd.Dispose();
            }
            return clr;
        }


        private void createGroup()
        {
            try
            {
                // Old buttons are disposed, not only removed, so their handles and fonts are
                // released before the grid is rebuilt.
                foreach (Control rmv in panel1.Controls.OfType<Button>().ToList())
                { rmv.Dispose(); }
                
                // Clear also drops any control in the panel that is not a button.
                panel1.Controls.Clear();
                // A fresh command is built on each rebuild, so the @search parameter exists only
                // when the box has text.
                SqlCommand cmd = new SqlCommand();
                // An empty search box lists every active entry. Otherwise the text is matched
                // anywhere in Description. Any %, _ or [ typed keeps its LIKE meaning.
                if (txtsearch.Text=="")
                    cmd.CommandText = "select Description from POS_Online_MST where status='A' and Flag='CM'";
                else
                {
                    cmd.CommandText = "select Description from POS_Online_MST where status='A' and Description like @search and Flag='CM'";
                    cmd.Parameters.AddWithValue("@search", "%" + txtsearch.Text + "%");
                }

                cmd.Connection = @global.conn;
                // Needs @global.conn already open. Any exception from the query or the reader ends
                // the loop, and the catch shows it as a message box.
                SqlDataReader dr = cmd.ExecuteReader();
                int i = 0;
                int k = 0;
                while (dr.Read())
                {
                    // Blank descriptions get no button and do not advance the grid position, so no
                    // gap is left for them.
                    if (dr["Description"].ToString() != "")
                    {
                        Button btn = new Button();

                        btn.Text = dr["Description"].ToString();
                        // Tag mirrors the visible text; btngrp_Click returns Tag, not Text.
                        btn.Tag = dr["Description"].ToString();
                        // Seven columns of 110 px fill 770 of the panel's 776 px width. Rows are
                        // 61 px apart, so about eight rows fit in the 512 px panel. The rest are
                        // reached only with the up/down buttons. The third button of the second
                        // row lands at Left 2*110+2 = 222 and Top 1*61+2 = 63.
                        btn.Width = 110;
                        btn.Height = 61;
                        btn.Top = k * 61 + 2;
                        btn.Left = i * 110 + 2;
                        btn.BackColor = Color.AliceBlue;
                        btn.ForeColor = Color.Black;
                        btn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
                        panel1.Controls.Add(btn);
                        i++;
                        if (i == 7)
                        {
                            // Wraps to the next row after the seventh button.
                            i = 0;
                            k = k + 1;
                        }

                        // Handlers are attached to each new button; because the old buttons are
                        // disposed on a rebuild, they stop firing with them.
                        btn.Click += new EventHandler(btngrp_Click);
                        btn.Paint += new System.Windows.Forms.PaintEventHandler(this.btngrp_paint);
                    }
                }
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paint errors are ignored so that a failed gradient does not raise a message box on every
        /// repaint.
        /// </summary>
        private void frmselectSteward_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                // An angle of 90 degrees paints top-to-bottom. A zero-size client area, as when
                // the form is minimized, makes the brush constructor throw, which the empty catch
                // absorbs.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closing this way clears TrnType and sets no return value. g_strcomptype keeps whatever
        /// it held before.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            @global.objmain.Set_TrnType("");
            Close();
        }

        /// <summary>
        /// The brush spans the form's 789x586 client area, not the panel's own 776x512 area.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                // The panel's Graphics origin is its own top-left corner, so the panel shows the
                // top 512 of the 586 px ramp starting at its own edge, not the form's colours
                // directly behind it.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves every button down by Height + 5, which is 66 px for the 61 px buttons, so earlier
        /// rows come into view. No limit is applied, so repeated presses keep shifting the grid.
        /// </summary>
        private void cmdup_Click(object sender, EventArgs e)
        {
            foreach (Control con in panel1.Controls.OfType<Button>())
            {
                // For a button at Top 2 this gives 2 + 61 + 5 = 68.
                con.Top = con.Top + con.Height + 5;
            }
        }

        /// <summary>
        /// This is the mirror of cmdup_Click: each button moves up 66 px, so later rows come into
        /// view.
        /// </summary>
        private void btndown_Click(object sender, EventArgs e)
        {
            foreach (Control con in panel1.Controls.OfType<Button>())
            {
                // For a button at Top 2 this gives 2 - 61 - 5 = -64, which hides that row above
                // the panel's top edge.
                con.Top = con.Top - con.Height - 5;
            }
        }

        /// <summary>
        /// Same outset border as the grid buttons, but it reads the btnclose field instead of the
        /// sender; cmdup, btndown and btncreatenc have matching handlers.
        /// </summary>
        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle,
           SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
           SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
           SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
           SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset);
        }

        private void cmdup_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, cmdup.ClientRectangle,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset);
        }

        private void btndown_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btndown.ClientRectangle,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// The keyboard dialog is modal. Once it closes, the grid is rebuilt with the current
        /// search text, so a new entry shows only if it matches that text.
        /// </summary>
        private void btncreatenc_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly before the grid is rebuilt.
            frmkeyboardNC frm = new frmkeyboardNC();
            frm.ShowDialog();
            frm.Dispose();
            createGroup();
            ColorButton();
        }

        /// <summary>
        /// Every change in the search box runs a fresh query and rebuilds the grid. ColorButton
        /// must follow it because the new buttons have no background image yet.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            createGroup();
            ColorButton();
        }

        /// <summary>
        /// Only typed apostrophes are swallowed. Pasted text or text set from code does not raise
        /// KeyPress.
        /// </summary>
        private void txtsearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\'')
            {
                // Setting Handled stops the character from reaching the text box, so TextChanged
                // does not fire for it.
                e.Handled = true;
            }
        }

        private void txtsearch_Click(object sender, EventArgs e)
        {
            // Each click on the box clears objmain's stored key value and sets its key mode to
            // "NCSEARCH"; nothing here reads either value back.
            @global.objmain.Set_NumkeyVal("");
            @global.objmain.Set_Numkey("NCSEARCH");
        }

        private void btncreatenc_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btncreatenc.ClientRectangle,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset,
            SystemColors.ControlDarkDark, 4, ButtonBorderStyle.Outset);
        }

        #region Dispose

        /// <summary>
        /// The designer container is released only when disposing is true; the base Form then
        /// disposes its child controls, including any grid buttons still in panel1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, sets its position and size, and wires each event handler used
        /// above, including Load and both Paint handlers. ControlBox is off and the border is
        /// FixedDialog, so the title bar has no close box, and btnclose is the on-form way to
        /// close.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmselectNCType));
            this.btnclose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btndown = new System.Windows.Forms.Button();
            this.cmdup = new System.Windows.Forms.Button();
            this.btncreatenc = new System.Windows.Forms.Button();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.Location = new System.Drawing.Point(701, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(83, 56);
            this.btnclose.TabIndex = 105;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(8, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 512);
            this.panel1.TabIndex = 106;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btndown
            // 
            this.btndown.BackColor = System.Drawing.Color.White;
            this.btndown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndown.ForeColor = System.Drawing.Color.White;
            this.btndown.Image = ((System.Drawing.Image)(resources.GetObject("btndown.Image")));
            this.btndown.Location = new System.Drawing.Point(100, 4);
            this.btndown.Name = "btndown";
            this.btndown.Size = new System.Drawing.Size(83, 56);
            this.btndown.TabIndex = 109;
            this.btndown.UseVisualStyleBackColor = false;
            this.btndown.Click += new System.EventHandler(this.btndown_Click);
            this.btndown.Paint += new System.Windows.Forms.PaintEventHandler(this.btndown_Paint);
            // 
            // cmdup
            // 
            this.cmdup.BackColor = System.Drawing.Color.White;
            this.cmdup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdup.ForeColor = System.Drawing.Color.White;
            this.cmdup.Image = ((System.Drawing.Image)(resources.GetObject("cmdup.Image")));
            this.cmdup.Location = new System.Drawing.Point(9, 4);
            this.cmdup.Name = "cmdup";
            this.cmdup.Size = new System.Drawing.Size(83, 56);
            this.cmdup.TabIndex = 108;
            this.cmdup.UseVisualStyleBackColor = false;
            this.cmdup.Click += new System.EventHandler(this.cmdup_Click);
            this.cmdup.Paint += new System.Windows.Forms.PaintEventHandler(this.cmdup_Paint);
            // 
            // btncreatenc
            // 
            this.btncreatenc.BackColor = System.Drawing.Color.White;
            this.btncreatenc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncreatenc.ForeColor = System.Drawing.Color.Black;
            this.btncreatenc.Location = new System.Drawing.Point(497, 5);
            this.btncreatenc.Name = "btncreatenc";
            this.btncreatenc.Size = new System.Drawing.Size(161, 56);
            this.btncreatenc.TabIndex = 110;
            this.btncreatenc.Text = "Create NC Guest";
            this.btncreatenc.UseVisualStyleBackColor = false;
            this.btncreatenc.Click += new System.EventHandler(this.btncreatenc_Click);
            this.btncreatenc.Paint += new System.Windows.Forms.PaintEventHandler(this.btncreatenc_Paint);
            // 
            // txtsearch
            // 
            this.txtsearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsearch.Location = new System.Drawing.Point(189, 32);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(302, 25);
            this.txtsearch.TabIndex = 111;
            this.txtsearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsearch.Click += new System.EventHandler(this.txtsearch_Click);
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            this.txtsearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsearch_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(190, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(301, 23);
            this.label1.TabIndex = 112;
            this.label1.Text = "Search NC Guest";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmselectNCType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 586);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtsearch);
            this.Controls.Add(this.btncreatenc);
            this.Controls.Add(this.btndown);
            this.Controls.Add(this.cmdup);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnclose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmselectNCType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select NC Guest";
            this.Load += new System.EventHandler(this.frmselectNCType_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmselectSteward_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
