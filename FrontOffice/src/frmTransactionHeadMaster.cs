/*
 * Transaction head master (FO_Transaction_Head_Mst), opened from Master > Transaction Head Master.
 * Every posting (FO_BILL_TRN.TRN_Type) names a head by its Code. Head is the category the bills
 * and reports group by: 'Lodging' and 'Extra Bed' are room charges, 'Food & Beverage' heads carry
 * the food items and KOT bills. ORD is the print order on the bill, HSN the SAC code printed with
 * it. The code cannot be changed once saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontOffice
{
    public partial class frmTransactionHeadMaster : Form
    {
        // Key of the row being edited; "" while a new one is entered.
        private string strid = "";

        public frmTransactionHeadMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a parameterized query and returns the rows in a new table named "tbl". Fill opens
        /// global.conn for the call if it is closed and then leaves it as it found it. With no
        /// matching rows the table is empty, not null.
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
        /// Runs a parameterized insert or update. Unlike Fill, ExecuteNonQuery does not open the
        /// connection itself, so global.conn must already be open; otherwise it throws and the
        /// caller's catch shows the message.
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
            // Cleared first so that a value matching no item leaves nothing selected instead of
            // the previous pick.
            cbo.SelectedIndex = -1;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                DataRowView rv = cbo.Items[i] as DataRowView;
                // Only items bound from a DataTable are compared, by their ValueMember column as
                // text; plain string items are skipped.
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
            // A failed parse leaves d at 0, so blank or non-numeric text yields 0: " 12 " gives
            // 12, "abc" gives 0.
            double.TryParse(text.Trim(), out d);
            return d;
        }

        private void ColorButton()
        {
            // Both bitmaps take their size from cmdClose, and this one bitmap object is shared by
            // every button in panel2.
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

            Bitmap MyBitmap2 = new Bitmap(cmdClose.Width, cmdClose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            // Assigned after the loop, so the red gradient replaces the shared one whenever the
            // loop also reached cmdClose.
            cmdClose.BackgroundImage = MyBitmap2;
            cmdClose.ForeColor = Color.White;
        }

        private void frmTransactionHeadMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is filled before the buttons are coloured and the fields reset. If an
                // earlier step throws, the later ones are skipped and only the message is shown.
                global.setFormLabel(this);
                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                bindgrid();
                ColorButton();
                // Starts the form in new-entry mode, with strid empty and the code box editable.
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

        private void frmTransactionHeadMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // A zero-size client area, such as a minimized window, can make the brush
                // constructor throw. The empty catch then skips the fill rather than failing the
                // paint.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmTransactionHeadMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, like Tab. A grid is left alone
            // so Enter keeps its own behaviour there.
            if (e.KeyCode == Keys.Enter && !(this.ActiveControl is DataGridView))
            {
                Control nextControl;
                nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null) nextControl.Focus();
            }
        }

        private void bindgrid()
        {
            // Code must stay the first column, since both grid click handlers read Cells[0] as the
            // key. ORD is shown as "Order" and sorts rows by print order, with ties broken by
            // Code.
            DataTable dt = GetTable("select Code,Name,Head,HSN,ORD as [Order] from FO_Transaction_Head_Mst order by ORD,Code");
            grd.AutoGenerateColumns = true;
            grd.DataSource = dt;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in a fixed order and stop at the first failure, focusing the failing
                // field before anything is written.
                if (txtCode.Text.Trim() == "")
                {
                    MessageBox.Show("Code Can't be Blank", "Code");
                    txtCode.Focus();
                    return;
                }
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Name Can't be Blank", "Name");
                    txtName.Focus();
                    return;
                }
                if (cboHead.SelectedIndex == -1)
                {
                    MessageBox.Show("Head Can't be Blank", "Head");
                    cboHead.Focus();
                    return;
                }
                // The same code may not be entered twice.
                DataTable dtdup = GetTable("select Code from FO_Transaction_Head_Mst where Code=@val", new SqlParameter("@val", txtCode.Text.Trim()));
                // When editing, the row's own code equals strid and passes. For a new entry strid
                // is "", so any existing row with that code rejects the save. Example: editing
                // "LDG" and saving it as "LDG" passes, but entering a new "LDG" fails.
                foreach (DataRow dr in dtdup.Rows)
                {
                    if (dr[0].ToString() != strid)
                    {
                        MessageBox.Show("Code Already Exists", "Code");
                        txtCode.Focus();
                        return;
                    }
                }
                // @ord goes through ToNumber, then Convert.ToInt32 rounds to the nearest whole
                // number, with halves going to the even one: "2.5" stores 2, "3.5" stores 4, blank
                // stores 0. A parameter can belong to only one command, so this array is built
                // fresh on every save.
                SqlParameter[] prms = new SqlParameter[] {
                    new SqlParameter("@code", txtCode.Text.Trim()),
                    new SqlParameter("@name", txtName.Text.Trim()),
                    new SqlParameter("@head", cboHead.Text),
                    new SqlParameter("@hsn", txtHSN.Text.Trim()),
                    new SqlParameter("@ord", Convert.ToInt32(ToNumber(txtOrd.Text))),
                    new SqlParameter("@id", strid) };
                // An empty strid means fillrow loaded no row, so the entry is inserted; otherwise
                // the loaded row is updated by its key.
                if (strid == "")
                {
                    Execute("insert into FO_Transaction_Head_Mst(Code,Name,Head,HSN,ORD) values(@code,@name,@head,@hsn,@ord)", prms);
                }
                else
                {
                    Execute("update FO_Transaction_Head_Mst set Code=@code,Name=@name,Head=@head,HSN=@hsn,ORD=@ord where Code=@id", prms);
                }
                // The log entry and reset happen only after the write succeeded. An exception
                // skips them and keeps the fields for correction.
                global.InsertMasterLog("Transaction Head Master", txtName.Text.Trim());
                // Reset before rebinding clears strid, so the next save is an insert again.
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
            // Clearing strid is what switches cmdok_Click back to insert mode.
            strid = "";
            txtCode.Text = "";
            txtName.Text = "";
            cboHead.SelectedIndex = -1;
            txtHSN.Text = "";
            txtOrd.Text = "";
            // Unlocks the code box, which fillrow locks while a saved row is being edited.
            txtCode.ReadOnly = false;
        }

        // Loads one row into the controls for editing.
        private void fillrow(string id)
        {
            // If no row has this code, the loop body never runs and the fields keep what they
            // held.
            DataTable dt = GetTable("select * from FO_Transaction_Head_Mst where Code=@id", new SqlParameter("@id", id));
            foreach (DataRow dr in dt.Rows)
            {
                // Setting strid here turns the next save into an update of this code.
                strid = dr["Code"].ToString();
                txtCode.Text = dr["Code"].ToString();
                txtName.Text = dr["Name"].ToString();
                // IndexOf returns -1 when the stored head is not among the items. That leaves the
                // combo empty, so saving then stops at the head check.
                cboHead.SelectedIndex = cboHead.Items.IndexOf(dr["Head"].ToString());
                txtHSN.Text = dr["HSN"].ToString();
                txtOrd.Text = dr["ORD"].ToString();
                // Locks the code so the key used by the update's where clause stays the same.
                txtCode.ReadOnly = true;
            }
        }

        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Same path as the row header click, so a double-click anywhere in a row also loads
            // it.
            fillrow(grd.Rows[e.RowIndex].Cells[0].FormattedValue.ToString());
        }
    }
}
