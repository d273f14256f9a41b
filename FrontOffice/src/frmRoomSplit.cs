/*
 * Splits rooms off a checked-in group registration. On load the form fills the group list from
 * detail rows with status 'I' and shows the next registration number from FO_Config. Changing the
 * group text reloads that group's rooms into the upper grid and empties the lower grid. Ticking a
 * room's checkbox moves it to the lower grid. Save sends the lower grid's room numbers as a table,
 * with the group number, user id and property id, to the RoomSplit stored procedure and then
 * resets the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public class frmRoomSplit : Form
    {
        private Label label1;
        private ComboBox cboregno;
        /// <summary>
        /// Upper grid of rooms still in the group, with columns Select, RoomNo and GuestName at
        /// indexes 0, 1 and 2.
        /// </summary>
        private DataGridView grdguest;
        /// <summary>
        /// Lower grid of rooms chosen for the new registration; column 0 is the room number read on
        /// save.
        /// </summary>
        private DataGridView grd;
        private Panel panel1;
        private Button btnok;
        private Button btnClear;
        private Button btnClose;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label label2;
        private TextBox txtregno;
        private Button btnbillhelp;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn RoomNo;
        private DataGridViewTextBoxColumn GuestName;
        private System.ComponentModel.IContainer components = null;

        public frmRoomSplit()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Emptying the text raises TextChanged, which reloads the grids for an empty group
            // number before the explicit clears below run.
            this.cboregno.Text = "";
            this.txtregno.Text = "";
            this.grdguest.Rows.Clear();
            this.grd.Rows.Clear();
            // Refetches the number, so after a save the read-only box shows FO_Config's current
            // value.
            this.fillRegNo();
        }

        private void frmRoomSplit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a vertical gradient in the configured colours; any
                // exception is swallowed, so a paint failure leaves the default background.
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(this.ClientRectangle, global::FrontOffice.global.objmain.Get_FormBackColor1(), global::FrontOffice.global.objmain.Get_FormBackColor2(), 90f))
                    e.Graphics.FillRectangle((Brush)linearGradientBrush, this.ClientRectangle);
            }
            catch
            {
            }
        }

        private void btnbillhelp_Click(object sender, EventArgs e)
        {
            // Three index-matched lists describe the help columns: source expressions, headers and
            // widths, so the entry at index 1 is b.Room_No, "Room No." and 100.
            System.Collections.ArrayList arrayList1 = new System.Collections.ArrayList();
            arrayList1.Add((object)"b.GR_No");
            arrayList1.Add((object)"b.Room_No");
            arrayList1.Add((object)"c.GuestName");
            System.Collections.ArrayList arrayList2 = new System.Collections.ArrayList();
            arrayList2.Add((object)"Reg. No");
            arrayList2.Add((object)"Room No.");
            arrayList2.Add((object)"Guest Name");
            System.Collections.ArrayList arrayList3 = new System.Collections.ArrayList();
            arrayList3.Add((object)120);
            arrayList3.Add((object)100);
            arrayList3.Add((object)350);
            string str = "select " + Convert.ToChar(1).ToString() + "  from FO_Checkin_Detail b,POS_Guest c " + " where  b.Status='I' and b.GuestID=c.GuestID and c.Flag='F'";
            // The chosen value becomes the combo text, which raises TextChanged and loads that
            // group's rooms.
            this.cboregno.Text = global::FrontOffice.global.objmain.Help_MultiColumn(str, arrayList1, arrayList2, "Reg. Number Help", 100, 300, arrayList3);
        }

        private void fillRegNo()
        {
            // Shown only; this number is not passed to the procedure on save.
            this.txtregno.Text = global::FrontOffice.global.ExecuteScalar("Select Reg_No from FO_Config");
        }

        private void fillreg()
        {
            this.cboregno.Items.Clear();
            // DISTINCT makes a group with several checked-in rooms appear once in the list.
            DataSet dataset = global::FrontOffice.global.GetDataset("select distinct GR_No " + " from FO_Checkin_Detail " + " where  Status='I'", "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
                this.cboregno.Items.Add((object)row[0].ToString());
        }

        private void ColorButton()
        {
            // One bitmap, sized from btnClose, is shared by every panel button. All three buttons
            // are 122x44, so it fits each one.
            Bitmap bitmap1 = new Bitmap(this.btnClose.Width, this.btnClose.Height);
            using (Graphics graphics = Graphics.FromImage((Image)bitmap1))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap1.Width, bitmap1.Height);
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, global::FrontOffice.global.objmain.Get_btnbackcolor1(), global::FrontOffice.global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    graphics.FillRectangle((Brush)linearGradientBrush, rect);
            }
            foreach (Control control in this.panel1.Controls.OfType<Button>())
            {
                control.BackgroundImage = (Image)bitmap1;
                control.ForeColor = global::FrontOffice.global.objmain.Get_btnForecolor();
            }
            // The loop above also painted btnClose, so its red bitmap must be assigned after the
            // loop or it would be overwritten.
            Bitmap bitmap2 = new Bitmap(this.btnClose.Width, this.btnClose.Height);
            using (Graphics graphics = Graphics.FromImage((Image)bitmap2))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap2.Width, bitmap2.Height);
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                    graphics.FillRectangle((Brush)linearGradientBrush, rect);
            }
            this.btnClose.BackgroundImage = (Image)bitmap2;
            this.btnClose.ForeColor = Color.White;
        }

        private void frmRoomSplit_Load(object sender, EventArgs e)
        {
            this.fillRegNo();
            this.fillreg();
            this.ColorButton();
        }

        private void cboregno_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboregno_TextChanged(object sender, EventArgs e)
        {
            this.grdguest.Rows.Clear();
            this.grd.Rows.Clear();
            // Runs on every text change, including each keystroke. Doubling quotes keeps an
            // apostrophe from ending the SQL literal. The lower grid is cleared first so rooms
            // moved from an earlier group are not saved with this one.
            DataSet dataset = global::FrontOffice.global.GetDataset("select a.Arrival_Date,a.Arrival_Time,a.GR_NO,b.Room_No,c.GuestName from FO_Checkin a,FO_Checkin_Detail b,POS_Guest c where b.guestID=c.ID and c.flag='F' and a.GR_No=b.GR_No " + " and  a.Status='I' and b.GR_No='" + this.cboregno.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                DataGridViewRowCollection rows = this.grdguest.Rows;
                // Each row starts unticked, with the room number and guest name as text.
                object[] objArray = new string[3] { Convert.ToBoolean(false).ToString(), row["Room_No"].ToString(), row["GuestName"].ToString() };
                rows.Add(objArray);
            }
        }

        private void grdguest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdguest_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdguest_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header events (row -1) and unticking are ignored, so a move happens only when a tick
            // is committed. DataGridView raises this after the checkbox edit commits, often when
            // focus leaves the cell.
            if (e.RowIndex == -1 || !Convert.ToBoolean(this.grdguest.Rows[e.RowIndex].Cells[0].FormattedValue))
                return;
            DataGridViewRowCollection rows = this.grd.Rows;
            object[] objArray = new string[2] { this.grdguest.Rows[e.RowIndex].Cells[1].FormattedValue.ToString(), this.grdguest.Rows[e.RowIndex].Cells[2].FormattedValue.ToString() };
            rows.Add(objArray);
            // Cells are copied before the row is removed because removal shifts the indexes. Moves
            // are one-way; only Clear and reselecting the group bring rooms back. The edit is closed
            // first: removing the row moves the current cell, which would commit the tick again.
            this.grdguest.CancelEdit();
            this.grdguest.Rows.RemoveAt(e.RowIndex);
        }

        private void grdguest_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order: a group must be named, at least one room must stay in
                // the upper grid, and at least one must be in the lower grid. Because
                // AllowUserToAddRows is false, Rows.Count counts only real rooms.
                if (this.cboregno.Text == "")
                {
                    MessageBox.Show("Reg. No. Can't be Blank", "Reg. No.");
                }
                else if (this.grdguest.Rows.Count == 0)
                {
                    MessageBox.Show("Atleast One Room in Upper Grid", "No Room");
                }
                else if (this.grd.Rows.Count == 0)
                {
                    MessageBox.Show("Atleast One Room in Lower Grid", "No Room");
                }
                else
                {
                    // One row is added per lower-grid room, filling only Room_No. Passing a
                    // DataTable through AddWithValue sends it as a structured table-valued
                    // parameter.
                    System.Data.DataTable dataTable = global::FrontOffice.global.dtadrrom();
                    for (int index = 0; index <= this.grd.Rows.Count - 1; ++index)
                    {
                        DataRow row = dataTable.NewRow();
                        row["Room_No"] = (object)this.grd.Rows[index].Cells[0].FormattedValue.ToString();
                        dataTable.Rows.Add(row);
                    }
                    // ExecuteNonQuery needs the shared connection to be open already; nothing here
                    // opens it.
                    SqlCommand sqlCommand = new SqlCommand("RoomSplit", global::FrontOffice.global.conn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("@grno", SqlDbType.NVarChar).Value = (object)this.cboregno.Text;
                    sqlCommand.Parameters.Add("@uid", SqlDbType.NVarChar).Value = (object)global::FrontOffice.global.objmain.GetUID();
                    sqlCommand.Parameters.Add("@propertyid", SqlDbType.NVarChar).Value = (object)global::FrontOffice.global.objmain.Get_PropertyId();
                    sqlCommand.Parameters.AddWithValue("@tmproom", (object)dataTable);
                    sqlCommand.ExecuteNonQuery();
                    // Runs only after the procedure succeeds. On an exception the message is shown
                    // and both grids are kept, so the user can retry.
                    this.btnClear_Click((object)this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. The column order added here fixes the cell
        /// indexes the handlers use, and ControlBox is false, so Close is the only way out.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomSplit));
            this.label1 = new Label();
            this.cboregno = new ComboBox();
            this.grdguest = new DataGridView();
            this.Select = new DataGridViewCheckBoxColumn();
            this.RoomNo = new DataGridViewTextBoxColumn();
            this.GuestName = new DataGridViewTextBoxColumn();
            this.grd = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnok = new Button();
            this.btnClear = new Button();
            this.btnClose = new Button();
            this.label2 = new Label();
            this.txtregno = new TextBox();
            this.btnbillhelp = new Button();
            ((System.ComponentModel.ISupportInitialize)this.grdguest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grd).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(147, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reg No.";
            this.cboregno.BackColor = Color.FromArgb(254, 254, 192);
            this.cboregno.FormattingEnabled = true;
            this.cboregno.Location = new Point(222, 38);
            this.cboregno.Name = "cboregno";
            this.cboregno.Size = new Size(147, 24);
            this.cboregno.TabIndex = 94;
            this.cboregno.SelectedIndexChanged += new EventHandler(this.cboregno_SelectedIndexChanged);
            this.cboregno.TextChanged += new EventHandler(this.cboregno_TextChanged);
            this.grdguest.AllowUserToAddRows = false;
            this.grdguest.BackgroundColor = Color.FromArgb(204, 250, 255);
            this.grdguest.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdguest.Columns.AddRange((DataGridViewColumn)this.Select, (DataGridViewColumn)this.RoomNo, (DataGridViewColumn)this.GuestName);
            this.grdguest.Location = new Point(10, 72);
            this.grdguest.Name = "grdguest";
            this.grdguest.RowHeadersVisible = false;
            this.grdguest.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(245, 254, 209);
            this.grdguest.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grdguest.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.grdguest.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdguest.Size = new Size(566, 241);
            this.grdguest.TabIndex = 95;
            this.grdguest.CellContentClick += new DataGridViewCellEventHandler(this.grdguest_CellContentClick);
            this.grdguest.CellEndEdit += new DataGridViewCellEventHandler(this.grdguest_CellEndEdit);
            this.grdguest.CellMouseEnter += new DataGridViewCellEventHandler(this.grdguest_CellMouseEnter);
            this.grdguest.CellValueChanged += new DataGridViewCellEventHandler(this.grdguest_CellValueChanged);
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Resizable = DataGridViewTriState.True;
            this.Select.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Select.Width = 70;
            this.RoomNo.HeaderText = "Room No";
            this.RoomNo.Name = "RoomNo";
            this.RoomNo.ReadOnly = true;
            this.RoomNo.Width = 120;
            this.GuestName.HeaderText = "Name";
            this.GuestName.Name = "GuestName";
            this.GuestName.ReadOnly = true;
            this.GuestName.Width = 320;
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = Color.FromArgb(255, 255, 192);
            this.grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange((DataGridViewColumn)this.dataGridViewTextBoxColumn1, (DataGridViewColumn)this.dataGridViewTextBoxColumn2);
            this.grd.Location = new Point(10, 346);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(245, 254, 209);
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grd.Size = new Size(566, 159);
            this.grd.TabIndex = 96;
            this.dataGridViewTextBoxColumn1.HeaderText = "Room No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 120;
            this.dataGridViewTextBoxColumn2.HeaderText = "Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add((Control)this.btnok);
            this.panel1.Controls.Add((Control)this.btnClear);
            this.panel1.Controls.Add((Control)this.btnClose);
            this.panel1.Location = new Point(141, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(374, 53);
            this.panel1.TabIndex = 97;
            this.btnok.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnok.Image = (Image)componentResourceManager.GetObject("btnok.Image");
            this.btnok.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnok.Location = new Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(122, 44);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btnClear.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnClear.Image = (Image)componentResourceManager.GetObject("btnClear.Image");
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(125, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(122, 44);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnClose.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(247, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(122, 44);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(164, 320);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 16);
            this.label2.TabIndex = 98;
            this.label2.Text = "New Reg No.";
            this.txtregno.BackColor = Color.FromArgb(254, 254, 192);
            this.txtregno.BorderStyle = BorderStyle.FixedSingle;
            this.txtregno.ForeColor = Color.Black;
            this.txtregno.Location = new Point(260, 317);
            this.txtregno.Name = "txtregno";
            this.txtregno.ReadOnly = true;
            this.txtregno.Size = new Size(139, 23);
            this.txtregno.TabIndex = 99;
            this.btnbillhelp.BackColor = Color.FromArgb(224, 224, 224);
            this.btnbillhelp.ForeColor = Color.Black;
            this.btnbillhelp.Location = new Point(371, 37);
            this.btnbillhelp.Name = "btnbillhelp";
            this.btnbillhelp.Size = new Size(35, 26);
            this.btnbillhelp.TabIndex = 100;
            this.btnbillhelp.Text = "...";
            this.btnbillhelp.UseVisualStyleBackColor = false;
            this.btnbillhelp.Click += new EventHandler(this.btnbillhelp_Click);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 578);
            this.ControlBox = false;
            this.Controls.Add((Control)this.btnbillhelp);
            this.Controls.Add((Control)this.txtregno);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.grd);
            this.Controls.Add((Control)this.grdguest);
            this.Controls.Add((Control)this.cboregno);
            this.Controls.Add((Control)this.label1);
            this.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Margin = new Padding(4);
            this.Name = "frmRoomSplit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Group Checkin Split";
            this.Load += new EventHandler(this.frmRoomSplit_Load);
            this.Paint += new PaintEventHandler(this.frmRoomSplit_Paint);
            ((System.ComponentModel.ISupportInitialize)this.grdguest).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grd).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
