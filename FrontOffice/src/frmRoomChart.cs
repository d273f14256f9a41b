/*
 * Builds a room chart: on load it reads active room types and rooms from SQL Server and lays each
 * room out as a 100-pixel button tile, first on an "All Rooms" tab and then again on one tab per
 * room type. Each tile's colour comes from a fixed order of checks: occupied from the room row,
 * then blocked, then dirty, each overriding the one before. The click handler reads that colour
 * back to decide which form to open. All queries use the shared @global connection, and frmmain
 * must be set before any tile is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice
{
    public class frmRoomChart : Form
    {
        /// <summary>
        /// Hosts the tab control that Load fills; its size fixes the tab control's size.
        /// </summary>
        Panel pnlmain;
        Button btnclose;
        TabControl tab = new TabControl();
        /// <summary>
        /// Parent for the check-in and room explorer forms opened from a tile. The caller must
        /// replace this default with an MDI container, because WinForms rejects an MdiParent whose
        /// IsMdiContainer is false.
        /// </summary>
        public Form frmmain = new Form();
        /// <summary>
        /// This swatch, btnocc, btnblocked and button1 form a legend and use the same four colours
        /// as the tiles.
        /// </summary>
        Button brnvacant;
        Label label1;
        Button btnocc;
        Label label2;
        Button btnblocked;
        Label label3;
        Label label4;
        Button button1;
        private IContainer components = null;

        public frmRoomChart()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs a query with exactly one named parameter and returns the rows in a table named
        /// "tbl"; each lookup below goes through it.
        /// </summary>
        DataSet getroomdataset(string sql, string paramname, string paramvalue)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, @global.conn);
            adp.SelectCommand.Parameters.AddWithValue(paramname, paramvalue);
            DataSet ds = new DataSet();
            adp.Fill(ds, "tbl");
            return ds;
        }
        /// <summary>
        /// Returns the name of the checked-in guest (status 'I') in the room and gives arrival and
        /// expected departure dates as dd/MM/yy. If no row matches, all three stay empty; if
        /// several match, the last row read wins.
        /// </summary>
        string findguestname(string roomno, out string  dep, out string arr)
        {
            string guestname = "";
             dep = "";
            arr = "";
            DataSet ds = this.getroomdataset("select GuestName,EXP_DEP,Arr_Date from FO_Checkin_Detail a,POS_Guest b,FO_Checkin c where a.GR_No=c.GR_No and a.Property_ID=c.Property_ID and a.GuestID=b.ID and b.Flag='F' and a.Room_No=@roomno and a.status='I'", "@roomno", roomno);
            foreach (DataRow rsgst in ds.Tables[0].Rows)
            {
                guestname = rsgst["GuestName"].ToString();
                 dep = Convert.ToDateTime(rsgst["EXP_DEP"]).ToString("dd/MM/yy");
                arr = Convert.ToDateTime(rsgst["Arr_Date"]).ToString("dd/MM/yy");

            }
            return guestname;
        }
        /// <summary>
        /// True if any housekeeping row for the room on the application date has STS 'D'; false
        /// when there are no rows.
        /// </summary>
        bool finddirtyroom(string roomno)
        {
            bool dirtyroom = false;
            DataSet ds = this.getroomdataset("select * from FO_HouseKeeping_Detail where Room_No=@roomno and DT='" + @global.AppDate.ToString("yyyy/MM/dd") + "'", "@roomno", roomno);
            foreach (DataRow rs in ds.Tables[0].Rows)
            {
                if (rs["STS"].ToString() == "D")
                    dirtyroom = true;
            }
            return dirtyroom;
        }
        /// <summary>
        /// True when at least one block row's From_Date to To_Date range includes the application
        /// date.
        /// </summary>
        bool findblockedroom(string roomno)
        {
            bool blockedroom = false;
            DataSet ds = this.getroomdataset("select * from FO_Block_Room where Room_No=@roomno and From_Date<='" + @global.AppDate.ToString("yyyy/MM/dd") + "' and To_Date>='" + @global.AppDate.ToString("yyyy/MM/dd") + "'", "@roomno", roomno);
            foreach (DataRow rs in ds.Tables[0].Rows)
            {
                blockedroom = true;
            }
            return blockedroom;
        }
        /// <summary>
        /// Builds every tile when the form first loads; with no active room types, no tab control
        /// is shown at all.
        /// </summary>
        private void frmRoomChart_Load(object sender, EventArgs e)
        {
            SqlDataAdapter adp = new SqlDataAdapter("Select * from FO_Room_Type_Mst where status='A' ", @global.conn);
            DataSet ds = new DataSet();
            adp.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                tab.TabPages.Clear();
                foreach (TabPage tb in tab.Controls.OfType<TabPage>())
                {
                    tb.Dispose();
                }
                // Leaves a 2-pixel margin so the panel's painted border stays visible around the
                // tabs.
                tab.Height = pnlmain.Height - 2;
                tab.Width = pnlmain.Width - 2;
                tab.SizeMode = TabSizeMode.Fixed;
                tab.ItemSize = new Size(130, 50);
                this.pnlmain.Controls.Add(tab);
                TabPage tb1 = new TabPage();
                tb1.Text = "All Rooms";
                tb1.BackColor = Color.DodgerBlue;
                tb1.Width = this.Width/ds.Tables[0].Rows.Count;
                tab.TabPages.Add(tb1);
                tb1.AutoScroll = true;

                // Every active room, regardless of type, goes on the "All Rooms" tab.
                DataSet ds1 = @global.GetDataset("select * from FO_ROOM_MST where  status='A' order by ROOMNO", "tbl");
                int l = 0;
                int k = 0;
                // Tiles fill rows of nine: the tile at zero-based index n sits at Left (n % 9) *
                // 100 + 2 and Top (n / 9) * 100 + 2, so the tenth room starts a new row at (2,
                // 102).
                foreach (DataRow rs1 in ds1.Tables[0].Rows)
                {
                    Button btn = new Button();
                    btn.Tag = rs1["ROOMNO"].ToString();
                    btn.Text = rs1["ROOMNO"].ToString();
                    btn.Font = new Font("Arial", 9, FontStyle.Regular);
                    btn.Width = 100;
                    btn.Height = 100;
                    btn.Top = k * 100 + 2;
                    btn.Left = l * 100 + 2;
                    // Vacant green is the default; the checks below overwrite it in order, so a
                    // room that is both blocked and dirty ends up dirty yellow.
                    btn.BackColor = Color.FromArgb(83, 224, 137);
                    if (rs1["Room_Status"].ToString() == "O")
                    {
                        string dept, arr;
                        // Occupied tiles show room number, guest name, then arrival and departure
                        // dates on separate lines.
                        btn.Text = btn.Tag.ToString() + "\n" + this.findguestname(btn.Tag.ToString(), out dept, out arr) + "\n\nArr:" + arr + "\nDep.:" + dept;
                        btn.BackColor = Color.FromArgb(249, 69, 49);
                    }
                    if (this.findblockedroom(rs1["RoomNo"].ToString()))
                    {
                        btn.BackColor = Color.FromArgb(255, 128, 0);
                    }
                    if (this.finddirtyroom(rs1["RoomNo"].ToString()))
                    {
                        btn.BackColor = Color.FromArgb(224, 213, 83);
                    }
                    tb1.Controls.Add(btn);
                    l += 1;
                    if (l == 9)
                    {
                        l = 0;
                        k += 1;
                    }
                    btn.Click += this.btngrp_Click;
                    btn.Paint += this.btngrp_paint;
                }
                foreach (DataRow rs in ds.Tables[0].Rows)
                {

                    TabPage tb = new TabPage();
                    tb.Text = rs["Room_Type"].ToString();
                    tb.BackColor = Color.DodgerBlue;
                    tb.Width = this.Width/ds.Tables[0].Rows.Count;
                    tab.TabPages.Add(tb);
                    tb.AutoScroll = true;
                    foreach (Button b in tb.Controls.OfType<Button>())
                    {
                        b.Dispose();
                    }
                    tb.Controls.Clear();
                    // Rooms are matched to this tab through the room type's id column, not its
                    // display name.
                    DataSet ds2 = this.getroomdataset("select * from FO_ROOM_MST where ROOM_TYPE=@roomtype and status='A' order by ROOMNO", "@roomtype", rs["id"].ToString());
                    l = 0;
                    k = 0;
                    foreach (DataRow rs1 in ds2.Tables[0].Rows)
                    {
                        Button btn = new Button();
                        btn.Tag = rs1["ROOMNO"].ToString();
                        btn.Text = rs1["ROOMNO"].ToString();
                        btn.Font = new Font("Arial", 9, FontStyle.Regular);
                        btn.Width = 100;
                        btn.Height = 100;
                        btn.Top = k * 100 + 2;
                        btn.Left = l * 100 + 2;
                        btn.BackColor = Color.FromArgb(83, 224, 137);
                        if (rs1["Room_Status"].ToString() == "O")
                        {
                            string dept, arr;
                            // Same tile as on the All Rooms tab, with one blank line fewer before
                            // the arrival date.
                            btn.Text = btn.Tag.ToString() + "\n" + this.findguestname(btn.Tag.ToString(), out dept, out arr) + "\nArr:" + arr + "\nDep.:" + dept;
                            btn.BackColor = Color.FromArgb(249, 69, 49);
                        }
                        if (this.findblockedroom(rs1["RoomNo"].ToString()))
                        {
                            btn.BackColor = Color.FromArgb(255, 128, 0);
                        }
                        if (this.finddirtyroom(rs1["RoomNo"].ToString()))
                        {
                            btn.BackColor = Color.FromArgb(224, 213, 83);
                        }
                        tb.Controls.Add(btn);
                        l += 1;
                        if (l == 9)
                        {
                            l = 0;
                            k += 1;
                        }
                        btn.Click += this.btngrp_Click;
                        btn.Paint += this.btngrp_paint;
                    }
                }

            }
        }
        /// <summary>
        /// Draws a 5-pixel outset border on all four sides of each room tile.
        /// </summary>
        private void btngrp_paint(object sender, PaintEventArgs e)
        {
            Button btn = (Button)sender;
            ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);


        }
        /// <summary>
        /// Picks the action by comparing the tile's colour with the three fixed colours. A dirty
        /// tile matches none of them, so clicking it does nothing.
        /// </summary>
        private void btngrp_Click(object sender, EventArgs e)
        {

            Button btn = sender as Button;
            if (btn.BackColor == Color.FromArgb(83, 224, 137))
            {
                // Opens check-in with the room already chosen, then closes the chart, so it is
                // rebuilt the next time it is opened.
                frmcheckin frm = new frmcheckin();
                frm.roomNo = btn.Tag.ToString();
                frm.cboroomNo.Text = btn.Tag.ToString();
                frm.MdiParent = this.frmmain;
                frm.Show();
                this.Close();
            }
            else if (btn.BackColor == Color.FromArgb(249, 69, 49))
            { 
                frmRoomExplorer frm = new frmRoomExplorer();
                frm.MdiParent = this.frmmain;
                frm.Show();
                // The room number is set after Show, once the explorer form has been created and
                // displayed.
                frm.cboRoomNo.Text = btn.Tag.ToString();
                this.Close();
            }
            else if (btn.BackColor == Color.FromArgb(255, 128, 0))
            {
                MessageBox.Show("Room Blocked", "Blocked Room");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws the same 5-pixel outset border as the tiles around the main panel.
        /// </summary>
        private void pnlmain_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlmain.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }

        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the panel, the Close button and the colour legend at fixed positions, and
        /// connects Load, which builds the tiles.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomChart));
            this.pnlmain = new System.Windows.Forms.Panel();
            this.btnclose = new System.Windows.Forms.Button();
            this.brnvacant = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnocc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnblocked = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlmain
            // 
            this.pnlmain.AutoScroll = true;
            this.pnlmain.Location = new System.Drawing.Point(10, 37);
            this.pnlmain.Name = "pnlmain";
            this.pnlmain.Size = new System.Drawing.Size(1023, 553);
            this.pnlmain.TabIndex = 0;
            this.pnlmain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlmain_Paint);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(959, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(74, 32);
            this.btnclose.TabIndex = 1;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // brnvacant
            // 
            this.brnvacant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(224)))), ((int)(((byte)(137)))));
            this.brnvacant.Location = new System.Drawing.Point(305, 3);
            this.brnvacant.Name = "brnvacant";
            this.brnvacant.Size = new System.Drawing.Size(35, 25);
            this.brnvacant.TabIndex = 2;
            this.brnvacant.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vacant";
            // 
            // btnocc
            // 
            this.btnocc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(69)))), ((int)(((byte)(49)))));
            this.btnocc.Location = new System.Drawing.Point(396, 4);
            this.btnocc.Name = "btnocc";
            this.btnocc.Size = new System.Drawing.Size(35, 25);
            this.btnocc.TabIndex = 4;
            this.btnocc.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(434, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Occupied";
            // 
            // btnblocked
            // 
            this.btnblocked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnblocked.Location = new System.Drawing.Point(503, 4);
            this.btnblocked.Name = "btnblocked";
            this.btnblocked.Size = new System.Drawing.Size(35, 25);
            this.btnblocked.TabIndex = 6;
            this.btnblocked.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(541, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Blocked";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(637, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Dirty";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(213)))), ((int)(((byte)(83)))));
            this.button1.Location = new System.Drawing.Point(599, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 25);
            this.button1.TabIndex = 8;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // frmRoomChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 597);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnblocked);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnocc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.brnvacant);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.pnlmain);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRoomChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Room Chart";
            this.Load += new System.EventHandler(this.frmRoomChart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
