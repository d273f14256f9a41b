using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FrontOffice
{
    public class frmTableStatus : Form
    {
        private DataGridView grd;
        private Button cmdClose;
        private Label label1;
        private ComboBox cbotable;
        private Button btnshow;
        private DataGridViewTextBoxColumn Table;
        private DataGridViewTextBoxColumn Pax;
        private DataGridViewTextBoxColumn Orderno;
        private DataGridViewTextBoxColumn Steward;
        private DataGridViewTextBoxColumn UID;
        private DataGridViewTextBoxColumn Orderremark;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn ItemName;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn ItemRemark;
        private Panel panel1;
        private TextBox txtSearch;
        private Label label2;
        private ListView listView1 = new ListView();
        bool actkds = false;
        int m_nLeftColumn = 0;
        int m_nRightColumn = 0;
        private IContainer components = null;
        public frmTableStatus()
        {
            InitializeComponent();
            // The list is built in code rather than in the designer. Docked to fill panel1, it
            // resizes with the panel.
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
             listView1.Dock = DockStyle.Fill;
            listView1.Font = new Font("Arial", 10, FontStyle.Regular);
            
            listView1.Columns.Add("Item Name",300); // Column 0
            listView1.Columns.Add("Qty", 50);       // Column 1
            listView1.Columns.Add("Item Remark", 200);
            panel1.Controls.Add(listView1);
           
        }
        public int LeftColumn
        {
            get { return m_nLeftColumn; }
            set { m_nLeftColumn = value; }
        }

        public int RightColumn
        {
            get { return m_nRightColumn; }
            set { m_nRightColumn = value; }
        }

        private void ColorButton()
        {
            // Each bitmap takes the button's size at call time, so a later resize leaves the
            // gradient at the old size.
            Bitmap messageImage2 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (Graphics graphics2 = Graphics.FromImage(messageImage2))
            {

                Rectangle rect2 = new Rectangle(0, 0, messageImage2.Width, messageImage2.Height);

                using (LinearGradientBrush brush2 = new LinearGradientBrush(rect2, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics2.FillRectangle(brush2, rect2);
                }
            }
            cmdClose.BackgroundImage = messageImage2;
            cmdClose.ForeColor = Color.White;

            Bitmap messageImage3 = new Bitmap(btnshow.Width, btnshow.Height);
            using (Graphics graphics3 = Graphics.FromImage(messageImage3))
            {

                Rectangle rect3 = new Rectangle(0, 0, messageImage3.Width, messageImage3.Height);

                using (LinearGradientBrush brush3 = new LinearGradientBrush(rect3, Color.White, Color.Silver, LinearGradientMode.Vertical))
                {
                    graphics3.FillRectangle(brush3, rect3);
                }
            }
            btnshow.BackgroundImage = messageImage3;
            btnshow.ForeColor = Color.Black;
        }
        private void bindposcombo()
        {

        }

        private void frmTableStatus_Load(object sender, EventArgs e)
        {
            try
            {
                grd.Rows.Clear();
                SqlCommand cmd = new SqlCommand();
                // The picker lists each table that has at least one open ('O') order, once, in
                // table order.
                DataSet dsg = @global.GetDataset(@"select distinct Tbl from FO_D_Order_Trn where sts='O' Order By Tbl", "tbl");
                foreach (DataRow dr in dsg.Tables[0].Rows)
                {

                    cbotable.Items.Add(dr["tbl"]);

                }

                // Rows come sorted by table then order number, so all items of one order arrive
                // together. Items join their order on both order number and dt, so equal order
                // numbers on different dates stay apart.
                SqlDataAdapter sqlda = new SqlDataAdapter(@"Select B.Tbl as [Table],b.pax, a.Order_no,CONVERT(VARCHAR(11),b.time,8) as [Time],a.Item_Name as [Item Name],a.Item_Qty as [Qty],b.Remark as[OrderRemark],a.Item_Remark as [ItemRemark],a.S_no,a.ItemID,b.Stw,b.UID from FO_D_ITEM_TRN a,FO_D_ORDER_TRN b where a.Order_No=b.Order_No and a.dt=b.dt and b.sts='O'  order by b.tbl,b.order_no", @global.conn);
                DataSet ds = new DataSet();
                sqlda.Fill(ds);

                DataTable dt = new DataTable("TaxCollectionReport");
                dt.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string tnm = dr["Table"].ToString();
                    string ord = dr["Order_No"].ToString();
                    string Stw = dr["Stw"].ToString();
                    string pax = dr["Pax"].ToString();
                    string uid = dr["UID"].ToString();
                    string Time = dr["Time"].ToString();
                    string orderRemark = dr["OrderRemark"].ToString();

                    string dt2 = "";
                    string st = "";

                    // This header text is also the group key. Orders differing in any field shown
                    // here get separate groups, so one table can head several groups.
                    st = "Table/Room: " + tnm + " | KOT No: " + dr["Order_No"].ToString() + "" + " | Pax: " + dr["pax"].ToString() + "" + " | Stw: " + dr["Stw"].ToString() + "" + " | UID: " + dr["UID"].ToString() + "" + " | Time: " + dr["Time"].ToString() + " ";

                    // Find or create group for this table
                    ListViewGroup group = null;
                    // Groups are matched by exact header text. Items.Clear elsewhere leaves Groups
                    // in place, so a header from an earlier fill is found here and reused.
                    foreach (ListViewGroup g in listView1.Groups)
                    {
                        if (g.Header == st)
                        {
                            group = g;
                            break;
                        }
                    }
                    if (group == null)
                    {
                        group = new ListViewGroup(st, HorizontalAlignment.Left);
                        listView1.Groups.Add(group);
                    }

                    // Add all non-table as rows in this group
                    ListViewItem row = new ListViewItem(new[] { dr["Item Name"].ToString(), dr["Qty"].ToString(), dr["ItemRemark"].ToString() }, group);
                    listView1.Items.Add(row);
                }

                // ResizeAll runs before ColorButton because ColorButton sizes its bitmaps from the
                // buttons' current Width and Height.
                @global.ResizeAll(this);
                this.ColorButton();
            }
            catch (Exception ex)
            {
                // Any failure while loading is only shown in a message box, so the form still
                // opens, possibly with an empty list.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmTableStatus_Paint(object sender, PaintEventArgs e)
        {

            // Gradient colours come from the main form. If they cannot be read, the failure is
            // ignored and only the border below is drawn.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                           @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }

            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDarkDark, 7,
                 ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset,
                 SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark,
                 7, ButtonBorderStyle.Outset);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string temp = "";
            Color clr = Color.Bisque;
            // The loop stops at Count - 2 because each pass reads row i + 1.
            for (int i = 0; i <= grd.Rows.Count - 2; i++)
            {
                // All three branches apply the same style with the current band colour. Only cells
                // 0 to 5 are coloured.
                if (temp == "")
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.BackColor = clr;
                    style.ForeColor = Color.Blue;
                    grd.Rows[i].Cells[0].Style = style;
                    grd.Rows[i].Cells[1].Style = style;
                    grd.Rows[i].Cells[2].Style = style;
                    grd.Rows[i].Cells[3].Style = style;
                    grd.Rows[i].Cells[4].Style = style;
                    grd.Rows[i].Cells[5].Style = style;


                }
                else if (temp == grd.Rows[i].Cells[0].FormattedValue.ToString())
                {
                    DataGridViewCellStyle fcolor = new DataGridViewCellStyle();
                    fcolor.BackColor = clr;
                    fcolor.ForeColor = Color.Blue;
                    grd.Rows[i].Cells[0].Style = fcolor;
                    grd.Rows[i].Cells[1].Style = fcolor;
                    grd.Rows[i].Cells[2].Style = fcolor;
                    grd.Rows[i].Cells[3].Style = fcolor;
                    grd.Rows[i].Cells[4].Style = fcolor;
                    grd.Rows[i].Cells[5].Style = fcolor;

                }
                else
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.BackColor = clr;
                    style.ForeColor = Color.Blue;
                    grd.Rows[i].Cells[0].Style = style;
                    grd.Rows[i].Cells[1].Style = style;
                    grd.Rows[i].Cells[2].Style = style;
                    grd.Rows[i].Cells[3].Style = style;
                    grd.Rows[i].Cells[4].Style = style;
                    grd.Rows[i].Cells[5].Style = style;
                }

                if (grd.Rows[i + 1].Cells[0].FormattedValue.ToString() == temp)
                {

                }
                else
                {
                    // The band colour flips when the next row's table differs. The flip is skipped
                    // at i == 0, because temp was still empty then. Example with tables A,A,B,B,C:
                    // rows 0-1 get Bisque and rows 2-3 get Beige.
                    temp = grd.Rows[i + 1].Cells[0].FormattedValue.ToString();
                    if (i != 0)
                    {
                        if (clr == Color.Bisque)
                        {
                            clr = Color.Beige;
                        }
                        else
                        {
                            clr = Color.Bisque;
                        }

                    }

                }


            }
        }

        private void lblCaption_Click(object sender, EventArgs e)
        {

        }

        private void frmTableStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape. KeyPreview is on, so the form sees the key even when a child control
            // has focus.
            if (e.KeyChar == 27)
            {

                DialogResult result1 = MessageBox.Show("Sure to Exit", "Exit",
            MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                    this.Close();
            }
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            // Empty picker text shows every open order. Otherwise only rows whose Tbl equals the
            // picker text exactly are shown, including text typed by hand that is not in the list.
            if (cbotable.Text == "")
            {
                listView1.Items.Clear();

                SqlDataAdapter sqlda = new SqlDataAdapter(@"Select B.Tbl as [Table],b.pax, a.Order_no,CONVERT(VARCHAR(11),b.time,8) as [Time],a.Item_Name as [Item Name],a.Item_Qty as [Qty],b.Remark as[OrderRemark],a.Item_Remark as [ItemRemark],a.S_no,a.ItemID,b.Stw,b.UID from FO_D_ITEM_TRN a,FO_D_ORDER_TRN b where   a.Order_No=b.Order_No  and a.dt=b.dt and b.sts='O'  order by b.tbl,b.order_no", @global.conn);
                DataSet ds = new DataSet();
                sqlda.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string tnm = dr["Table"].ToString();
                    string ord = dr["Order_No"].ToString();
                    string Stw = dr["Stw"].ToString();
                    string pax = dr["Pax"].ToString();
                    string uid = dr["UID"].ToString();
                    string Time = dr["Time"].ToString();
                    string orderRemark = dr["OrderRemark"].ToString();

                    string dt = "";
                    string st = "";
                    st = "Table/Room: " + tnm + " | KOT No: " + ord + "" + " | Pax: " + pax + "" + " | Stw: " + Stw + "" + " | UID: " + uid + "" + " | Time: " + Time + " ";

                    // Find or create group for this table
                    ListViewGroup group = null;
                    foreach (ListViewGroup g in listView1.Groups)
                    {
                        if (g.Header == st)
                        {
                            group = g;
                            break;
                        }
                    }
                    if (group == null)
                    {
                        group = new ListViewGroup(st, HorizontalAlignment.Left);
                        listView1.Groups.Add(group);
                    }

                    // Add all non-table as rows in this group
                    ListViewItem row = new ListViewItem(new[] { dr["Item Name"].ToString(), dr["Qty"].ToString(), dr["ItemRemark"].ToString() }, group);
                    listView1.Items.Add(row);
                }
            }
            else
            {
                listView1.Items.Clear();

                SqlCommand cmd = new SqlCommand(@"Select B.Tbl as [Table],b.pax, a.Order_no,CONVERT(VARCHAR(11),b.time,8) as [Time],a.Item_Name as [Item Name],a.Item_Qty as [Qty],b.Remark as[OrderRemark],a.Item_Remark as [ItemRemark],a.S_no,a.ItemID,b.Stw,b.UID from FO_D_ITEM_TRN a,FO_D_ORDER_TRN b where   a.Order_No=b.Order_No  and a.dt=b.dt and b.sts='O'  and b.Tbl=@tbl order by b.tbl,b.order_no", @global.conn);
                // The table name is sent as a parameter, not pasted into the SQL text.
                cmd.Parameters.AddWithValue("@tbl", cbotable.Text);
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                sqlda.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    string tnm = dr["Table"].ToString();
                    string ord = dr["Order_No"].ToString();
                    string Stw = dr["Stw"].ToString();
                    string pax = dr["Pax"].ToString();
                    string uid = dr["UID"].ToString();
                    string Time = dr["Time"].ToString();
                    string orderRemark = dr["OrderRemark"].ToString();

                    string dt = "";
                    string st = "";
                    st = "Table/Room: " + tnm + " | KOT No: " + dr["Order_No"].ToString() + "" + " | Pax: " + dr["pax"].ToString() + "" + " | Stw: " + dr["Stw"].ToString() + "" + " | UID: " + dr["UID"].ToString() + "" + " | Time: " + dr["Time"].ToString() + " ";

                    // Find or create group for this table
                    ListViewGroup group = null;
                    foreach (ListViewGroup g in listView1.Groups)
                    {
                        if (g.Header == st)
                        {
                            group = g;
                            break;
                        }
                    }
                    if (group == null)
                    {
                        group = new ListViewGroup(st, HorizontalAlignment.Left);
                        listView1.Groups.Add(group);
                    }

                    // Add all non-table as rows in this group
                    ListViewItem row = new ListViewItem(new[] { dr["Item Name"].ToString(), dr["Qty"].ToString(), dr["ItemRemark"].ToString() }, group);
                    listView1.Items.Add(row);
                }

            }
        }

        private void cmdClose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdClose.ClientRectangle, SystemColors.ControlDarkDark, 5,
                  ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset,
                  SystemColors.ControlDarkDark, 5, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark,
                  5, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Empty handler kept because the designer wires it to grd.
        /// </summary>
        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler kept because the designer wires it to cbotable. Filtering happens only on
        /// Show.
        /// </summary>
        private void cbotable_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each keystroke runs the full open-order query again and rebuilds the list. The table
        /// picker is not applied here.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            listView1.Items.Clear();

            SqlDataAdapter sqlda = new SqlDataAdapter(@"Select B.Tbl as [Table],b.pax, a.Order_no,CONVERT(VARCHAR(11),b.time,8) as [Time],a.Item_Name as [Item Name],a.Item_Qty as [Qty],b.Remark as[OrderRemark],a.Item_Remark as [ItemRemark],a.S_no,a.ItemID,b.Stw,b.UID from FO_D_ITEM_TRN a,FO_D_ORDER_TRN b where a.Order_No=b.Order_No  and a.dt=b.dt and b.sts='O'  order by b.tbl,b.order_no", @global.conn);
            DataSet ds = new DataSet();
            sqlda.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {



                string tnm = dr["Table"].ToString();
                string ord = dr["Order_No"].ToString();
                string Stw = dr["Stw"].ToString();
                string pax = dr["Pax"].ToString();
                string uid = dr["UID"].ToString();
                string Time = dr["Time"].ToString();
                string orderRemark = dr["OrderRemark"].ToString();

                string dt = "";
                string st = "";

                st = "Table/Room: " + tnm + " | KOT No: " + ord + "" + " | Pax: " + pax + "" + " | Stw: " + Stw + "" + " | UID: " + uid + "" + " | Time: " + Time + " ";

                // Find or create group for this table
                ListViewGroup group = null;
                foreach (ListViewGroup g in listView1.Groups)
                {
                    if (g.Header == st)
                    {
                        group = g;
                        break;
                    }
                }
                // Both sides are upper-cased, so matching ignores case. Empty search text matches
                // every item and shows all open orders.
                if (dr["Item Name"].ToString().ToUpper().Contains(txtSearch.Text.ToUpper()) == true)
                {
                    // A group is added only when an item matches, so an order with no matching
                    // item gets no new group.
                    if (group == null)
                    {
                        group = new ListViewGroup(st, HorizontalAlignment.Left);
                        listView1.Groups.Add(group);
                    }

                    // Add all non-table as rows in this group
                    ListViewItem row = new ListViewItem(new[] { dr["Item Name"].ToString(), dr["Qty"].ToString(), dr["ItemRemark"].ToString() }, group);
                    listView1.Items.Add(row);
                }
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontOffice.frmTableStatus));
        this.grd = new System.Windows.Forms.DataGridView();
        this.Table = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Pax = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Steward = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Orderremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ItemRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmdClose = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.cbotable = new System.Windows.Forms.ComboBox();
        this.btnshow = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
        this.SuspendLayout();
        // 
        // grd
        // 
        this.grd.AllowUserToAddRows = false;
        this.grd.BackgroundColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Table,
        this.Pax,
        this.Orderno,
        this.Steward,
        this.UID,
        this.Orderremark,
        this.Time,
        this.ItemName,
        this.Qty,
        this.ItemRemark});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grd.DefaultCellStyle = dataGridViewCellStyle2;
        this.grd.Location = new System.Drawing.Point(12, 509);
        this.grd.Name = "grd";
        this.grd.RowHeadersVisible = false;
        this.grd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Honeydew;
        this.grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Honeydew;
        this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.grd.RowTemplate.Height = 25;
        this.grd.RowTemplate.ReadOnly = true;
        this.grd.Size = new System.Drawing.Size(993, 61);
        this.grd.TabIndex = 19;
        this.grd.Visible = false;
        this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
        this.grd.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grd_DataBindingComplete);
        // 
        // Table
        // 
        this.Table.HeaderText = "Table";
        this.Table.Name = "Table";
        this.Table.Width = 70;
        // 
        // Pax
        // 
        this.Pax.HeaderText = "Pax";
        this.Pax.Name = "Pax";
        this.Pax.Width = 40;
        // 
        // Orderno
        // 
        this.Orderno.HeaderText = "KOT No.";
        this.Orderno.Name = "Orderno";
        // 
        // Steward
        // 
        this.Steward.HeaderText = "Steward";
        this.Steward.Name = "Steward";
        // 
        // UID
        // 
        this.UID.HeaderText = "User ID";
        this.UID.Name = "UID";
        // 
        // Orderremark
        // 
        this.Orderremark.HeaderText = "KOT Remark";
        this.Orderremark.Name = "Orderremark";
        this.Orderremark.Width = 130;
        // 
        // Time
        // 
        this.Time.HeaderText = "Time";
        this.Time.Name = "Time";
        this.Time.Width = 60;
        // 
        // ItemName
        // 
        this.ItemName.HeaderText = "Item Name";
        this.ItemName.Name = "ItemName";
        this.ItemName.Width = 230;
        // 
        // Qty
        // 
        this.Qty.HeaderText = "Qty";
        this.Qty.Name = "Qty";
        this.Qty.Width = 40;
        // 
        // ItemRemark
        // 
        this.ItemRemark.HeaderText = "Item Remark";
        this.ItemRemark.Name = "ItemRemark";
        this.ItemRemark.Width = 130;
        // 
        // cmdClose
        // 
        this.cmdClose.BackColor = System.Drawing.Color.Crimson;
        this.cmdClose.Font = new System.Drawing.Font("Times New Roman", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdClose.ForeColor = System.Drawing.Color.White;
        this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
        this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cmdClose.Location = new System.Drawing.Point(584, 9);
        this.cmdClose.Name = "cmdClose";
        this.cmdClose.Size = new System.Drawing.Size(131, 53);
        this.cmdClose.TabIndex = 103;
        this.cmdClose.Text = "Close";
        this.cmdClose.UseVisualStyleBackColor = false;
        this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
        this.cmdClose.Paint += new System.Windows.Forms.PaintEventHandler(this.cmdClose_Paint);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(110, 21);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(79, 17);
        this.label1.TabIndex = 104;
        this.label1.Text = "Table/Room";
        // 
        // cbotable
        // 
        this.cbotable.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbotable.FormattingEnabled = true;
        this.cbotable.Location = new System.Drawing.Point(194, 19);
        this.cbotable.Name = "cbotable";
        this.cbotable.Size = new System.Drawing.Size(161, 25);
        this.cbotable.TabIndex = 105;
        this.cbotable.SelectedIndexChanged += new System.EventHandler(this.cbotable_SelectedIndexChanged);
        // 
        // btnshow
        // 
        this.btnshow.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnshow.Image = ((System.Drawing.Image)(resources.GetObject("btnshow.Image")));
        this.btnshow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnshow.Location = new System.Drawing.Point(360, 15);
        this.btnshow.Name = "btnshow";
        this.btnshow.Size = new System.Drawing.Size(85, 31);
        this.btnshow.TabIndex = 106;
        this.btnshow.Text = "Show";
        this.btnshow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnshow.UseVisualStyleBackColor = true;
        this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
        // 
        // panel1
        // 
        this.panel1.Location = new System.Drawing.Point(12, 87);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(702, 564);
        this.panel1.TabIndex = 107;
        // 
        // txtSearch
        // 
        this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSearch.Location = new System.Drawing.Point(105, 54);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new System.Drawing.Size(371, 29);
        this.txtSearch.TabIndex = 108;
        this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(13, 59);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(76, 17);
        this.label2.TabIndex = 109;
        this.label2.Text = "Search Item";
        // 
        // frmTableStatus
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(725, 664);
        this.ControlBox = false;
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtSearch);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.btnshow);
        this.Controls.Add(this.cbotable);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.cmdClose);
        this.Controls.Add(this.grd);
        this.KeyPreview = true;
        this.Name = "frmTableStatus";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Table/Room View";
        this.Load += new System.EventHandler(this.frmTableStatus_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTableStatus_Paint);
        this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTableStatus_KeyPress);
        ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
        }
    }
}
