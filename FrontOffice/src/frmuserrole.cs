/*
 * Builds a grid of front-desk operations against non-admin users and saves a tick per user and
 * operation as rights rows. On load, one boolean column is added per non-admin user (header =
 * UserID) and thirteen operation rows are added; each cell is then filled from any matching
 * POS_USER_RIGHT row. findopCodeSales turns a row's label into the two-letter code used both when
 * reading and when saving, so the labels in Load and in the switch must stay identical. Save
 * deletes the property's rights for the current module and reinserts every cell. Clicking a user's
 * header flips all of that user's ticks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace FrontOffice
{
    public class frmuserrole : System.Windows.Forms.Form
    {
        /// <summary>
        /// Column 0 holds the operation label; every later column is one user, and its HeaderText
        /// is the UserID that Load reads with and Save writes.
        /// </summary>
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmuserrole()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Paints a vertical gradient bitmap sized to each button at the moment of the call. Save
        /// uses the themed colours from global.objmain and Close uses red to dark red.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bm = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics gr = Graphics.FromImage(bm))
            {

                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, rect);
                }
            }
            btnok.BackgroundImage = bm;
            btnok.ForeColor = global.objmain.Get_btnForecolor();
            bm = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics gr = Graphics.FromImage(bm))
            {

                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bm;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Maps a grid row label to its stored operation code, e.g. "Checkout" gives "CO" and "Undo
        /// Checkout" gives "UC". Any label not listed returns an empty string, which would then be
        /// used as the code in both the lookup and the insert.
        /// </summary>
        private string findopCodeSales(string str)
        {
            string op = "";
            switch (str)
            {
                case "Checkin":
                    op = "CI";
                    break;
                case "Checkin Edit":
                    op = "CE";
                    break;
                case "Checkout":
                    op = "CO";
                    break;
                case "Receipt Entry":
                    op = "RE";
                    break;
                case "Paidout Entry":
                    op = "PE";
                    break;
                case "Transfer Room":
                    op = "TR";
                    break;
                case "Transfer Receipt/Transaction":
                    op = "TT";
                    break;
                case "Group Checkin Split":
                    op = "GC";
                    break;
                case "Cancel Checkin":
                    op = "CN";
                    break;
                case "Merge Checkin":
                    op = "MC";
                    break;
                case "Checkout Room From Group Checkin":
                    op = "CR";
                    break;
                case "Undo Checkout":
                    op = "UC";
                    break;
                case "Edit Checkout":
                    op = "EC";
                    break;
            }
            return op;
        }
        /// <summary>
        /// Builds the grid's columns first, then its rows, then binds it. The cells can only be
        /// read back once bound, so the rights lookup comes after binding. Any exception, including
        /// a duplicate UserID column name, is shown in a message box and leaves the grid partly
        /// built.
        /// </summary>
        private void frmuserrole_Load(object sender, System.EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable("dtusers");
                dt.Columns.Add("Operation Type", typeof(string));
                DataRow dr=null;
                string str = "";
                // Users whose type has AdminRights=1 are left out, so admin users never get a
                // column. With no non-admin users the grid has only the label column and the later
                // loops do nothing.
                DataSet ds = global.GetDataset("select * from POS_Emp_Mst where UserTyp not in(Select ID from POS_user_Typ where AdminRights=1)", "tbl");
                foreach (DataRow sdr in ds.Tables[0].Rows)
                {
                    // An unticked cell holds false, not null: Mono formats a null check cell as DBNull.
                    dt.Columns.Add(sdr["UserID"].ToString(), typeof(bool)).DefaultValue = false;
                }
                // Row order here is the order shown. Each label must appear word for word in
                // findopCodeSales.
                dr = dt.NewRow();
                dr["Operation Type"] = "Checkin";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Checkin Edit";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Checkout";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Receipt Entry";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Paidout Entry";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Transfer Room";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Transfer Receipt/Transaction";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Group Checkin Split";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Cancel Checkin";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Merge Checkin";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Checkout Room From Group Checkin";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Undo Checkout";
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Operation Type"] = "Edit Checkout";
                dt.Rows.Add(dr);
                // Binding auto-generates a text column for the label and checkbox columns for the
                // boolean user columns.
                grd.DataSource = dt;
                grd.Columns[0].Width = 180;
                for (int j = 1; j <= grd.Columns.Count - 1; j++)
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Runs one query per cell: for 3 users and 13 operations that is 39
                        // queries. Only rows with module 'F' and Flag 'O' for the current property
                        // are read. Doubling single quotes keeps a UserID with an apostrophe
                        // inside its string literal.
                        DataSet ds1 = global.GetDataset("select * from POS_USER_RIGHT where userid='" + grd.Columns[j].HeaderText.Replace("'", "''") + "' and propertyid=" + global.objmain.getPropertyID().ToString() + " and module='F' and op='" + findopCodeSales(grd.Rows[i].Cells[0].FormattedValue.ToString()) + "' AND Flag='O'", "tbl");
                        foreach (DataRow sdr in ds1.Tables[0].Rows)
                        {
                            // With no matching row the cell keeps its default false and shows
                            // unticked. If several rows match, the last one read decides.
                            grd.Rows[i].Cells[j].Value = Convert.ToBoolean(sdr["AD"]);
                        }
                    }
                }
                ColorButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Fills the client area with a top-to-bottom gradient. A zero-sized client rectangle, as
        /// when minimised, makes the brush constructor throw, and the empty catch just skips
        /// painting.
        /// </summary>
        private void frmuserrole_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush linear = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(linear, this.ClientRectangle);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnclose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces all rights for this property and the current module. The delete runs first so
        /// reinserted rows do not pile up on old ones. If an insert fails, only the rows written so
        /// far remain; the error is shown and the form stays open.
        /// </summary>
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                global.ExecuteNonQuery("delete from POS_USER_RIGHT where Propertyid=" + global.objmain.getPropertyID().ToString() + " and Module='" + global.objmain.Get_OperationType() + "'");
                for (int j = 1; j <= grd.Columns.Count - 1; j++)
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Rows with a blank label are skipped. With AllowUserToAddRows off, every
                        // bound row has a label.
                        if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                        {
                            string opcode = findopCodeSales(grd.Rows[i].Cells[0].FormattedValue.ToString());
                            // Writes one row per user and operation, ticked or not. AD holds
                            // "True" or "False" from the cell's formatted value, and Flag is
                            // always 'O'.
                            global.ExecuteNonQuery("insert into POS_USER_RIGHT(propertyid,UserID,OP,AD,Flag,Module) values(" + global.objmain.getPropertyID().ToString() + ",'" + grd.Columns[j].HeaderText.Replace("'", "''") + "','" + opcode + "','" + Convert.ToBoolean(grd.Rows[i].Cells[j].FormattedValue).ToString() + "','O','" + global.objmain.Get_OperationType() + "')");
                        }
                    }
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Inverts every cell in the clicked column, so one click ticks or unticks a user's whole
        /// column cell by cell. On the label column the first conversion throws, and the empty
        /// catch leaves that column unchanged.
        /// </summary>
        private void grd_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(grd.Rows[i].Cells[e.ColumnIndex].FormattedValue))
                        grd.Rows[i].Cells[e.ColumnIndex].Value = false;
                    else
                        grd.Rows[i].Cells[e.ColumnIndex].Value = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmuserrole));
            this.grd = new System.Windows.Forms.DataGridView();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.SeaShell;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(3, 3);
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(660, 379);
            this.grd.TabIndex = 1;
            this.grd.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_ColumnHeaderMouseClick);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(563, 386);
            this.btnclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(98, 40);
            this.btnclose.TabIndex = 12;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(462, 386);
            this.btnok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(98, 40);
            this.btnok.TabIndex = 11;
            this.btnok.Text = "Save";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmuserrole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 434);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmuserrole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Role";
            this.Load += new System.EventHandler(this.frmuserrole_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmuserrole_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
