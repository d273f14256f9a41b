/*
 * Tax templates (POS_TAXSTRU with its lines in POS_TAXSTRUTRN) of one module, opened through
 * objmain.ShowTaxStructureMaster ("F" front office) from Master > Misc. Master > Tax Template
 * Master. Each line applies a tax code at a rate: on the value (Val), on the value after discount
 * (Disc), or on the tax of the line whose Sr No it names (Tax). A line is entered in the boxes
 * below the status and added with Add; a double-click on a line removes it. Inclusive marks rates
 * that are inside the item rate. Rooms, postings and food items name a template by its ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmTaxStructureMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        /// <summary>
        /// Status codes matched to cboStatus by position: index 0 is stored as "A" and index 1 as
        /// "I", so the combo's items must stay in that order.
        /// </summary>
        private static readonly string[] cboStatusCodes = { "A", "I" };

        // Module whose templates are kept (POS_TAXSTRU.Modules).
        private string strmodule = "";

        public frmTaxStructureMaster(string module)
        {
            InitializeComponent();
            strmodule = module ?? "";
        }

        /// <summary>
        /// Runs a query on the shared globalclass.conn and returns the rows in a new table; the
        /// adapter opens and closes the connection itself if it is closed.
        /// </summary>
        private static DataTable GetTable(string sql, params SqlParameter[] prms)
        {
            SqlDataAdapter adp = new SqlDataAdapter(sql, globalclass.conn);
            adp.SelectCommand.Parameters.AddRange(prms);
            DataTable dt = new DataTable("tbl");
            adp.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Unlike GetTable, ExecuteNonQuery does not open the connection, so globalclass.conn must
        /// already be open when this is called.
        /// </summary>
        private static void Execute(string sql, params SqlParameter[] prms)
        {
            SqlCommand cmd = new SqlCommand(sql, globalclass.conn);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
        }

        // Picks the item whose value is value, or none.
        private static void SetCombo(ComboBox cbo, string value)
        {
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                DataRowView rv = cbo.Items[i] as DataRowView;
                // Compares the string form of the ValueMember column; items that are not
                // DataRowView are passed over, so an unbound combo never matches.
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        private static double ToNumber(string text)
        {
            double d;
            // The result of TryParse is ignored, so blank or non-numeric text gives 0. For
            // example, "12.5" gives 12.5 and "abc" gives 0. Parsing uses the current culture.
            double.TryParse(text.Trim(), out d);
            return d;
        }

        private void ColorButton()
        {
            // One gradient bitmap the size of cmdClose is shared as the background of every button
            // in panel2.
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, objmain.ButtonBackColor1, objmain.ButtonBackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = objmain.ButtonForeColor;
            }

            // The red gradient is assigned after the loop, so if cmdClose is one of panel2's
            // buttons, this replaces the shared bitmap on it.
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

        private void frmTaxStructureMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // The tax code list is bound before the grid, and cmdNew runs last so the form
                // opens empty and ready for a new template.
                bindcboTaxCode();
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

        private void frmTaxStructureMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom; any drawing error
                // is swallowed so painting never raises a message.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmTaxStructureMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, except in a grid, where Enter
            // keeps its normal behaviour.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindcboTaxCode()
        {
            // Only active tax codes are offered, in print order. Lines already saved with another
            // code still load through fillrow's outer join.
            DataTable dt = GetTable("select ID,TaxName from POS_TAXCODE where status='A' order by prnord");
            cboTaxCode.DataSource = dt;
            cboTaxCode.DisplayMember = "TaxName";
            cboTaxCode.ValueMember = "ID";
            // Clears the selection that binding makes, so no tax is chosen until the user picks
            // one.
            cboTaxCode.SelectedIndex = -1;
        }

        private void bindgrid()
        {
            DataTable dt = GetTable("select ID as [Code],TaxStruName as [Template Name],case Status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_TAXSTRU where Modules=@modules order by ID", new SqlParameter("@modules", strmodule));
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order and stop at the first failure, leaving focus on the control
                // that needs attention.
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Template Name Can't be Blank", "Template Name");
                    txtName.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same template name may not be entered twice.
                DataTable dtdup = GetTable("select ID from POS_TAXSTRU where TaxStruName=@val", new SqlParameter("@val", txtName.Text.Trim()));
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Template Name Already Exists", "Template Name");
                        txtName.Focus();
                        return;
                    }
                }
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@taxstruname", txtName.Text.Trim()),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@modules", strmodule),
                    new SqlParameter("@id", strid) };
                // strid decides between insert and update; on update, Modules is left unchanged.
                if (strid == "")
                {
                    Execute("insert into POS_TAXSTRU(TaxStruName,Status,Modules) values(@taxstruname,@status,@modules)", prms);
                }
                else
                {
                    Execute("update POS_TAXSTRU set TaxStruName=@taxstruname,Status=@status where ID=@id", prms);
                }
                // The lines are written again in grid order; Sr No is the line's position.
                string id = strid;
                // For a new template, the key is read back as the largest ID in POS_TAXSTRU.
                if (id == "") id = GetTable("select max(ID) from POS_TAXSTRU").Rows[0][0].ToString();
                // All lines of the template are deleted and then rewritten from grdtax, so lines
                // removed in the grid are also removed from the table.
                Execute("delete from POS_TAXSTRUTRN where TaxStruID=@id", new SqlParameter("@id", Convert.ToInt32(id)));
                foreach (DataGridViewRow row in grdtax.Rows)
                {
                    // Grid columns are read by position: 2 is the tax code ID, 3 is Tax On, 4 is
                    // the referenced Sr No, and 5 is the rate. The single Inclusive box is stored
                    // as "I" or "E" on every line alike.
                    Execute("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,TaxOn,taxNo,Factor,calcType) values(@id,@sr,@tax,@taxon,@taxno,@factor,@calc)",
                        new SqlParameter("@id", Convert.ToInt32(id)),
                        new SqlParameter("@sr", row.Index + 1),
                        new SqlParameter("@tax", Convert.ToInt32(row.Cells[2].Value)),
                        new SqlParameter("@taxon", row.Cells[3].Value.ToString()),
                        new SqlParameter("@taxno", Convert.ToInt32(ToNumber(row.Cells[4].Value.ToString()))),
                        new SqlParameter("@factor", ToNumber(row.Cells[5].Value.ToString())),
                        new SqlParameter("@calc", chkInclusive.Checked ? "I" : "E"));
                }
                // The form is reset to a new entry and the template list is reloaded, so the saved
                // row appears with its key.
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
            strid = "";
            txtName.Text = "";
            chkInclusive.Checked = false;
            cboStatus.SelectedIndex = -1;
            cboTaxCode.SelectedIndex = -1;
            cboTaxOn.SelectedIndex = -1;
            txtTaxNo.Text = "";
            txtFactor.Text = "";
            // grdtax is filled by hand rather than bound, so its rows are cleared directly.
            grdtax.Rows.Clear();
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // The loop body runs at most once, for the row with this key. If no row matches, the
            // controls keep their current values and strid is left unchanged.
            DataTable dt = GetTable("select * from POS_TAXSTRU where ID=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                txtName.Text = dr["TaxStruName"].ToString();
                // An unknown status code gives index -1, which leaves the status box empty.
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["Status"].ToString());
                grdtax.Rows.Clear();
                bool incl = false;
                foreach (DataRow drl in GetTable("select a.*,b.TaxName from POS_TAXSTRUTRN a left outer join POS_TAXCODE b on a.TaxCodeID=b.ID where a.TaxStruID=@id order by a.TaxSrNo", new SqlParameter("@id", Convert.ToInt32(strid))).Rows)
                {
                    // The values are added in the same column order that cmdok_Click reads back. A
                    // missing tax code gives an empty name, because DBNull converts to "".
                    grdtax.Rows.Add(drl["TaxSrNo"].ToString(), drl["TaxName"].ToString(), drl["TaxCodeID"].ToString(), drl["TaxOn"].ToString(), drl["taxNo"].ToString(), drl["Factor"].ToString());
                    // Inclusive is checked if any line is stored as "I", which matches the single
                    // value that cmdok_Click writes to every line.
                    if (drl["calcType"].ToString() == "I") incl = true;
                }
                chkInclusive.Checked = incl;
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header row has index -1 and is ignored.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        // Adds the line in the boxes to the grid; Tax On is Val when none is chosen.
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboTaxCode.SelectedIndex == -1)
            {
                MessageBox.Show("Tax Can't be Blank", "Tax");
                cboTaxCode.Focus();
                return;
            }
            if (txtFactor.Text.Trim() == "")
            {
                MessageBox.Show("Rate % Can't be Blank", "Rate %");
                txtFactor.Focus();
                return;
            }
            string taxon = cboTaxOn.SelectedIndex == -1 ? "Val" : cboTaxOn.Text;
            // The Sr No is the current count plus one, so with three lines the new one is "4". The
            // referenced number is kept only when Tax On is "Tax" and is otherwise "0". The rate
            // text becomes its parsed number, and non-numeric text becomes 0.
            grdtax.Rows.Add((grdtax.Rows.Count + 1).ToString(), cboTaxCode.Text, cboTaxCode.SelectedValue.ToString(), taxon, taxon == "Tax" ? ToNumber(txtTaxNo.Text).ToString() : "0", ToNumber(txtFactor.Text).ToString());
            // The entry boxes are cleared and focus returns to the tax box, ready for the next
            // line.
            cboTaxCode.SelectedIndex = -1;
            cboTaxOn.SelectedIndex = -1;
            txtTaxNo.Text = "";
            txtFactor.Text = "";
            cboTaxCode.Focus();
        }

        // A double-click removes the line; the lines after it move up one Sr No.
        private void grdtax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            grdtax.Rows.RemoveAt(e.RowIndex);
            foreach (DataGridViewRow row in grdtax.Rows) row.Cells[0].Value = (row.Index + 1).ToString();
        }
    }
}
