/*
 * Tariff slabs (FO_TAX_TEMPLATE), opened from Master > Misc. Master > Tax Template Setting. Check-
 * in gives a room the tax template of the slab its tariff falls in: above From Amount and up to To
 * Amount. The From Amount is the key of a slab and cannot be changed once saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmtaxtemplatesetting : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";

        /// <summary>
        /// Starts with an empty strid, so the form is in new-entry mode until fillrow loads a slab.
        /// </summary>
        public frmtaxtemplatesetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a query on the shared global.conn and returns its rows in a new table. prms may be
        /// empty, as in the combo and grid loads, and SqlDataAdapter.Fill opens and closes the
        /// connection itself when it finds it closed.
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
        /// Runs the insert or update on global.conn. Unlike Fill, ExecuteNonQuery does not open the
        /// connection, so it throws unless global.conn is already open, and that exception reaches
        /// the catch in cmdok_Click.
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
            // Clearing first means a value with no matching item leaves the box empty rather than
            // keeping the last selection. For a slab whose template is no longer active, and so
            // absent from cboTax, the user must pick a template again before Save passes.
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                DataRowView rv = cbo.Items[i] as DataRowView;
                // Items are DataRowView because bindcboTax binds a DataTable. The match compares
                // the text of the ValueMember column with value, so a TAXID read as "3" selects
                // the row whose ID is 3.
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Blank or unparsable text gives 0, because TryParse sets d to 0 on failure. Parsing
        /// follows the current culture, so "1500.50" gives 1500.5 under a culture that uses a dot,
        /// and "abc" gives 0.
        /// </summary>
        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        private void ColorButton()
        {
            // One gradient bitmap in the main form's button colours, sized from cmdClose, is
            // shared as the background of every button in panel2.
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

            // This has to run after the loop: if cmdClose is among panel2's buttons, the loop has
            // just given it the shared image, and the red gradient with white text replaces it.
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

        private void frmtaxtemplatesetting_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                // The combo and grid are bound before cmdNew_Click, so its cleared fields and
                // SelectedIndex of -1 apply to loaded controls. Any failure here, such as a
                // database error, is shown as a message and the form stays open.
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

        private void frmtaxtemplatesetting_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the client area with a top-to-bottom gradient (90 degrees) between the
                // main form's two back colours. The empty catch ignores any drawing failure, so
                // painting never raises an error dialog.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmtaxtemplatesetting_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab and moves focus along the tab order. The grid is left out, so
            // Enter keeps its own behaviour there.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                // GetNextControl returns null when there is no next control, and focus then stays
                // where it is.
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboTax()
        {
            // Only active templates (Status 'A') of module 'F' are offered.
            DataTable dt = GetTable("select ID,TaxStruName from POS_TAXSTRU where Modules='F' and Status='A' order by TaxStruName");
            cboTax.DataSource = dt;
            cboTax.DisplayMember = "TaxStruName";
            cboTax.ValueMember = "ID";
            // Setting DataSource selects the first row, so the box is cleared afterwards to start
            // with no template.
            cboTax.SelectedIndex = -1;
        }

        private void bindgrid()
        {
            // The left join keeps slabs whose TAXID has no template, showing a blank Tax Template.
            // From is placed first because both row handlers read cell 0 as the key they pass to
            // fillrow.
            DataTable dt = GetTable("select a.From_Amount as [From],a.To_Amount as [To],b.TaxStruName as [Tax Template] from FO_TAX_TEMPLATE a left outer join POS_TAXSTRU b on a.TAXID=b.ID order by a.From_Amount");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order and stop at the first failure, moving focus to the
                // field at fault.
                if (txtFrom.Text.Trim() == "")
                {
                    MessageBox.Show("From Amount Can't be Blank", "From Amount");
                    txtFrom.Focus();
                    return;
                }
                if (txtTo.Text.Trim() == "")
                {
                    MessageBox.Show("To Amount Can't be Blank", "To Amount");
                    txtTo.Focus();
                    return;
                }
                if (cboTax.SelectedIndex == -1)
                {
                    MessageBox.Show("Tax Template Can't be Blank", "Tax Template");
                    cboTax.Focus();
                    return;
                }
                // Both texts go through ToNumber, so a non-numeric entry counts as 0. From 1000
                // with To 1000 is rejected, To 2500 passes, and To "abc" against From 1000 is
                // rejected because it reads as 0.
                if (ToNumber(txtTo.Text) <= ToNumber(txtFrom.Text))
                {
                    MessageBox.Show("To Amount must be more than From Amount", "To Amount");
                    txtTo.Focus();
                    return;
                }
                // The same from amount may not be entered twice.
                DataTable dtdup = GetTable("select From_Amount from FO_TAX_TEMPLATE where From_Amount=@val", new SqlParameter("@val", ToNumber(txtFrom.Text)));
                // A matching row is the slab being edited only when its From_Amount text equals
                // strid, which fillrow took from the same column. For a new slab strid is "", so
                // any match is a duplicate.
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("From Amount Already Exists", "From Amount");
                        txtFrom.Focus();
                        return;
                    }
                }
                // @id is the numeric key the row had when it was loaded; only the update uses it.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@from_amount", ToNumber(txtFrom.Text)),
                    new SqlParameter("@to_amount", ToNumber(txtTo.Text)),
                    new SqlParameter("@taxid", cboTax.SelectedIndex == -1 ? (object)0 : cboTax.SelectedValue),
                    new SqlParameter("@id", ToNumber(strid)) };
                if (strid == "")
                {
                    Execute("insert into FO_TAX_TEMPLATE(From_Amount,To_Amount,TAXID) values(@from_amount,@to_amount,@taxid)", prms);
                }
                else
                {
                    // Finds the row by the From_Amount kept in strid. txtFrom is read-only while
                    // editing, so @from_amount carries the same value and the key stays put.
                    Execute("update FO_TAX_TEMPLATE set From_Amount=@from_amount,To_Amount=@to_amount,TAXID=@taxid where From_Amount=@id", prms);
                }
                // Called only after the write succeeds, with the form's caption and the trimmed
                // From text.
                global.InsertMasterLog("Tax Template Setting", txtFrom.Text.Trim());
                // Clearing before rebinding returns the form to new-entry mode, so the next Save
                // inserts unless a row is picked again.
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
            // An empty strid sends the next Save down the insert path, and From becomes editable
            // again for the new key.
            strid = "";
            txtFrom.Text = "";
            txtTo.Text = "";
            cboTax.SelectedIndex = -1;
            txtFrom.ReadOnly = false;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // The key arrives as grid text and goes through ToNumber, so "1000" finds the slab
            // starting at 1000. If no row comes back, the loop does nothing and the controls keep
            // their values.
            DataTable dt = GetTable("select * from FO_TAX_TEMPLATE where From_Amount=@id", new SqlParameter("@id", ToNumber(id)));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["From_Amount"].ToString();
                txtFrom.Text = dr["From_Amount"].ToString();
                txtTo.Text = dr["To_Amount"].ToString();
                SetCombo(cboTax, dr["TAXID"].ToString());
                // Locks From while editing, since the update uses it to find the row.
                txtFrom.ReadOnly = true;
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, which holds no slab.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Loads the row the same way as a row header click, so either gesture puts that slab
            // into edit mode.
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
