/*
 * Tax master (POS_TAXCODE), opened through objmain.ShowTaxCodeMaster from Master > Misc. Master >
 * Tax Master. Tax Type is what bills group by: 0 CGST, 1 SGST, 2 IGST, 3 Cess. Print Order orders
 * the tax lines on bills; Manual taxes are typed at posting instead of worked out. Tax templates
 * are made of these codes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmTaxCodeMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";
        /// <summary>
        /// Position in this array matches the order of the Tax Type items (CGST, SGST, IGST, Cess),
        /// so a selected index maps straight to the stored code, e.g. index 2 gives "2"; reordering
        /// the items without this array would store the wrong type.
        /// </summary>
        private static readonly string[] cboTaxTypeCodes = { "0", "1", "2", "3" };
        /// <summary>
        /// Same index rule as above for the Status items: index 0 (Active) stores "A", index 1
        /// (Inactive) stores "I".
        /// </summary>
        private static readonly string[] cboStatusCodes = { "A", "I" };

        public frmTaxCodeMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a query on the shared globalclass.conn and returns all rows; Fill opens the
        /// connection itself when it is closed and closes it again afterwards.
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
        /// Unlike GetTable, ExecuteNonQuery needs globalclass.conn to be open already when this is
        /// called.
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
                if (rv != null && rv[cbo.ValueMember].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Text that does not parse, including an empty box, comes back as 0 because TryParse
        /// leaves the out value at 0 on failure.
        /// </summary>
        private static double ToNumber(string text)
        {
            double d;
            double.TryParse(text.Trim(), out d);
            return d;
        }

        /// <summary>
        /// Both bitmaps take the size of cmdClose, which matches since all three panel buttons are
        /// 102 by 44.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, objmain.ButtonBackColor1, objmain.ButtonBackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            // Every button in panel2 gets the same theme bitmap here; cmdClose is repainted red
            // below, so the red step must stay after this loop or it would be overwritten.
            foreach (Control _bttn in panel2.Controls.OfType<Button>())
            {
                _bttn.BackgroundImage = MyBitmap;
                _bttn.ForeColor = objmain.ButtonForeColor;
            }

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

        /// <summary>
        /// Fills the grid, paints the buttons, then clears the entry fields so the form opens ready
        /// for a new record; if one step throws, the later steps are skipped and only the message
        /// is shown.
        /// </summary>
        private void frmTaxCodeMaster_Load(object sender, EventArgs e)
        {
            try
            {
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

        private void frmTaxCodeMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the whole client area with a vertical gradient between the two theme
                // colours; any painting error is ignored.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmTaxCodeMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter first, so Enter moves focus forward through the
            // tab order, except inside a grid, where Enter keeps its normal grid behaviour.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindgrid()
        {
            DataTable dt = GetTable("select ID as [Code],TaxName as [Tax Name],case TaxType when '0' then 'CGST' when '1' then 'SGST' when '2' then 'IGST' else 'Cess' end as [Type],prnord as [Order],case status when 'A' then 'Active' when 'I' then 'Inactive' end as Status from POS_TAXCODE order by prnord,ID");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Name, type and status are required, checked in that order; tax code and print
                // order may be left blank.
                if (txtTaxName.Text.Trim() == "")
                {
                    MessageBox.Show("Tax Name Can't be Blank", "Tax Name");
                    txtTaxName.Focus();
                    return;
                }
                if (cboTaxType.SelectedIndex == -1)
                {
                    MessageBox.Show("Tax Type Can't be Blank", "Tax Type");
                    cboTaxType.Focus();
                    return;
                }
                if (cboStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Status Can't be Blank", "Status");
                    cboStatus.Focus();
                    return;
                }
                // The same tax name may not be entered twice.
                DataTable dtdup = GetTable("select ID from POS_TAXCODE where TaxName=@val", new SqlParameter("@val", txtTaxName.Text.Trim()));
                // A matching row only blocks the save if it is a different record: when editing ID
                // 5, its own row has ID "5" equal to strid and passes, while a new entry (strid
                // "") is blocked by any match.
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Tax Name Already Exists", "Tax Name");
                        txtTaxName.Focus();
                        return;
                    }
                }
                // Print order goes through ToNumber and then Convert.ToInt32, which rounds half to
                // even: "2.5" stores 2, "3.5" stores 4, "abc" stores 0.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@taxname", txtTaxName.Text.Trim()),
                    new SqlParameter("@taxtype", cboTaxType.SelectedIndex == -1 ? "" : cboTaxTypeCodes[cboTaxType.SelectedIndex]),
                    new SqlParameter("@taxcode", txtTaxCode.Text.Trim()),
                    new SqlParameter("@prnord", Convert.ToInt32(ToNumber(txtPrnOrd.Text))),
                    new SqlParameter("@is_manual", chkManual.Checked),
                    new SqlParameter("@status", cboStatus.SelectedIndex == -1 ? "" : cboStatusCodes[cboStatus.SelectedIndex]),
                    new SqlParameter("@id", strid) };
                // An empty strid means no row was loaded for editing, so the record is inserted;
                // otherwise the loaded ID is updated.
                if (strid == "")
                {
                    Execute("insert into POS_TAXCODE(TaxName,TaxType,taxcode,prnord,IS_Manual,status) values(@taxname,@taxtype,@taxcode,@prnord,@is_manual,@status)", prms);
                }
                else
                {
                    Execute("update POS_TAXCODE set TaxName=@taxname,TaxType=@taxtype,taxcode=@taxcode,prnord=@prnord,IS_Manual=@is_manual,status=@status where ID=@id", prms);
                }
                // Clearing comes before rebinding so strid is reset even if the grid reload
                // throws.
                cmdNew_Click(this, new EventArgs());
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Resetting strid is what makes the next save insert instead of update.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            strid = "";
            txtTaxName.Text = "";
            cboTaxType.SelectedIndex = -1;
            txtTaxCode.Text = "";
            txtPrnOrd.Text = "";
            chkManual.Checked = false;
            cboStatus.SelectedIndex = -1;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // If no row has this ID the loop does not run and every field, strid included, keeps
            // its current value.
            DataTable dt = GetTable("select * from POS_TAXCODE where ID=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                strid = dr["ID"].ToString();
                txtTaxName.Text = dr["TaxName"].ToString();
                // IndexOf gives -1 for a code not in the array, which leaves the combo with no
                // selection; a stored "3" selects Cess.
                cboTaxType.SelectedIndex = Array.IndexOf(cboTaxTypeCodes, dr["TaxType"].ToString());
                txtTaxCode.Text = dr["taxcode"].ToString();
                txtPrnOrd.Text = dr["prnord"].ToString();
                // A null IS_Manual converts to an empty string, so it reads as unchecked instead
                // of reaching Convert.ToBoolean.
                chkManual.Checked = dr["IS_Manual"].ToString() != "" && Convert.ToBoolean(dr["IS_Manual"]);
                cboStatus.SelectedIndex = Array.IndexOf(cboStatusCodes, dr["status"].ToString());
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the column header row, which has no record to load.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell loads the same record as a row header click, using the ID
            // in the first column.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
