/*
 * Item master (FO_ITEM_MST), opened from Master > Item Master when food or laundry billing is on.
 * Each item belongs to a 'Food & Beverage' or 'Laundry' transaction head and carries its rate and
 * tax template; KOT entry lists the active items of the Food & Beverage heads. Open Rate lets the
 * rate be typed at the KOT.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmtransactionsubheadmaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";

        /// <summary>
        /// Starts with an empty strid, so the form is in new-entry mode until fillrow loads an
        /// item.
        /// </summary>
        public frmtransactionsubheadmaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a new table from the shared global.conn with the given parameters. The grid and
        /// combo loads pass none, and Fill opens and closes the connection on its own when it is
        /// closed.
        /// </summary>
        private static DataTable GetTable(string sql, params SqlParameter[] prms)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, global.conn);
            adp.SelectCommand.Parameters.AddRange(prms);
            DataTable dt = new DataTable("tbl");
            adp.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Runs the insert or update. ExecuteNonQuery needs global.conn already open, and any SQL
        /// error goes up to the catch in cmdok_Click.
        /// </summary>
        private static void Execute(string sql, params SqlParameter[] prms)
        {
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
        }

        // Picks the item whose value is value, or none.
        private static void SetCombo(ComboBox cbo, string value)
        {
            // Clearing first leaves the box empty when value matches nothing. Examples are a TAXID
            // whose template is inactive and so missing from cboTax, or a Head code outside the
            // two listed heads; Save then asks for that field again.
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                DataRowView rv = cbo.Items[i] as DataRowView;
                // Compares the text of the ValueMember column with value, so the Head and TAXID
                // read from FO_ITEM_MST must format the same way as Code and ID in the bound
                // tables.
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Blank or unparsable text gives 0, because TryParse leaves d at 0. A blank Rate is
        /// therefore saved as 0, while "85.5" is saved as 85.5 under a culture that uses a dot.
        /// </summary>
        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        private void ColorButton()
        {
            // One gradient image in the main form's button colours, sized from cmdClose, becomes
            // the background of Save, Clear and Close in panel2.
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = global.objmain.Get_btnForecolor();
            }

            // Must follow the loop, which has just given cmdClose the shared image. The red
            // gradient and white text then set Close apart.
            Bitmap MyBitmap2 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            cmdClose.BackgroundImage = MyBitmap2;
            cmdClose.ForeColor = Color.White;
        }

        private void frmtransactionsubheadmaster_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                // Both combos are bound before cmdNew_Click clears their selection and before any
                // row can be picked. A failure is shown as a message and the form stays open.
                bindcboHead();
                bindcboTax();
                bindgrid();
                ColorButton();
                this.cmdNew_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmtransactionsubheadmaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Paints a top-to-bottom gradient in the main form's colours. The empty catch
                // keeps a drawing failure from raising an error during paint.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmtransactionsubheadmaster_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter first and moves focus along the tab order.
            // The grid is left out so Enter keeps its normal effect there, and a null next control
            // leaves focus unchanged.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboHead()
        {
            // Only heads whose Head column is 'Food & Beverage' or 'Laundry' are offered. The
            // value kept is Code, the same value FO_ITEM_MST.Head is joined on in bindgrid.
            DataTable dt = GetTable("select Code,Name from FO_Transaction_Head_Mst where Head in('Food & Beverage','Laundry') order by Name");
            cboHead.DataSource = dt;
            cboHead.DisplayMember = "Name";
            cboHead.ValueMember = "Code";
            // Binding selects the first row, so the selection is cleared to start empty.
            cboHead.SelectedIndex = -1;
        }

        private void bindcboTax()
        {
            // Offers only active templates of module 'F'. Clearing afterwards undoes the automatic
            // first selection.
            DataTable dt = GetTable("select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' order by TaxStruName");
            cboTax.DataSource = dt;
            cboTax.DisplayMember = "TaxStruName";
            cboTax.ValueMember = "ID";
            cboTax.SelectedIndex = -1;
        }

        private void bindgrid()
        {
            // Left joins keep items whose head or template is missing, showing those columns
            // blank. Code is cell 0, which the row handlers hand to fillrow as the key.
            DataTable dt = GetTable("select a.ID as [Code],a.Name as [Item Name],b.Name as [Head],a.Rate,c.TaxStruName as [Tax] from FO_ITEM_MST a left outer join FO_Transaction_Head_Mst b on a.Head=b.Code left outer join POS_TAXSTRU c on a.TAXID=c.ID order by a.Name");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Name, Head and Tax Template are required, checked in that order, with focus
                // moved to the first one missing. Rate is not required, and a blank or non-numeric
                // Rate becomes 0.
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Item Name Can't be Blank", "Item Name");
                    txtName.Focus();
                    return;
                }
                if (cboHead.SelectedIndex == -1)
                {
                    MessageBox.Show("Head Can't be Blank", "Head");
                    cboHead.Focus();
                    return;
                }
                if (cboTax.SelectedIndex == -1)
                {
                    MessageBox.Show("Tax Template Can't be Blank", "Tax Template");
                    cboTax.Focus();
                    return;
                }
                // The same item name may not be entered twice.
                DataTable dtdup = GetTable("select ID from FO_ITEM_MST where Name=@val", new SqlParameter("@val", txtName.Text.Trim()));
                // A row with the same trimmed name is the item being edited only when its ID text
                // equals strid, which fillrow read from the same ID column. For a new item strid
                // is "", so any match is a duplicate.
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Item Name Already Exists", "Item Name");
                        txtName.Focus();
                        return;
                    }
                }
                // The check boxes go in as booleans. @id is the ID text in strid and only the
                // update uses it, since the insert lists no ID.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@name", txtName.Text.Trim()),
                    new SqlParameter("@head", cboHead.SelectedIndex == -1 ? (object)"" : cboHead.SelectedValue),
                    new SqlParameter("@taxid", cboTax.SelectedIndex == -1 ? (object)0 : cboTax.SelectedValue),
                    new SqlParameter("@rate", ToNumber(txtRate.Text)),
                    new SqlParameter("@isopen", chkOpen.Checked),
                    new SqlParameter("@status", chkActive.Checked),
                    new SqlParameter("@id", strid) };
                if (strid == "")
                {
                    Execute("insert into FO_ITEM_MST(Name,Head,TAXID,Rate,IsOpen,Status) values(@name,@head,@taxid,@rate,@isopen,@status)", prms);
                }
                else
                {
                    // Every column except ID is rewritten, so renaming an item keeps its ID. The
                    // name check above has already ruled out renaming onto another item's name.
                    Execute("update FO_ITEM_MST set Name=@name,Head=@head,TAXID=@taxid,Rate=@rate,IsOpen=@isopen,Status=@status where ID=@id", prms);
                }
                // Logged only after the write succeeds, with the form's caption and the trimmed
                // name.
                global.InsertMasterLog("Item Master", txtName.Text.Trim());
                // Clearing resets strid, so after a save the next Save inserts a new item until a
                // row is picked again.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            // An empty strid selects the insert path. New items start active, with Open Rate off.
            strid = "";
            txtName.Text = "";
            cboHead.SelectedIndex = -1;
            cboTax.SelectedIndex = -1;
            txtRate.Text = "";
            chkOpen.Checked = false;
            chkActive.Checked = true;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // If the ID matches no row, the loop does nothing and the controls keep their current
            // values.
            DataTable dt = GetTable("select * from FO_ITEM_MST where ID=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                txtName.Text = dr["Name"].ToString();
                SetCombo(cboHead, dr["Head"].ToString());
                SetCombo(cboTax, dr["TAXID"].ToString());
                txtRate.Text = dr["Rate"].ToString();
                // A NULL IsOpen or Status reads as "" and is shown unchecked. Otherwise
                // Convert.ToBoolean turns the stored flag into the check state.
                chkOpen.Checked = dr["IsOpen"].ToString() != "" && Convert.ToBoolean(dr["IsOpen"]);
                chkActive.Checked = dr["Status"].ToString() != "" && Convert.ToBoolean(dr["Status"]);
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header row, which holds no item.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Loads the row the same way as a row header click, so either gesture switches the
            // form to editing that item; Name stays editable, unlike the key field on the slab
            // form.
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
