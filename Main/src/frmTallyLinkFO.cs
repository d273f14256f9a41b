/*
 * Tally Link of the front-office configuration (frmConfig, Front Office tab). FO_Config.Tally_Link
 * shows Admin > Tally Posting; FO_Tally_Link holds the folder Voucher.xml is written to and the
 * posting mode (P one voucher a day per payment mode, B one per bill); FO_Tally_Link_TRN maps
 * each charge head (I), tax code (T), the round-off (M) and payment mode (P) to its Tally ledger,
 * as frmTallyDataPosting looks them up. Credit-to-company modes post to the company's name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    public partial class frmTallyLinkFO : Form
    {
        // Module whose link is edited; frmConfig passes "F".
        public string op;

        /// <summary>
        /// Posting codes in the order of cbovoucherposting's items: index 0 saves "P" and index 1
        /// saves "B". Load maps "P" back to index 0 and any other value to index 1, so the combo
        /// items must keep this order.
        /// </summary>
        private static readonly string[] cboPostingCodes = { "P", "B" };

        public frmTallyLinkFO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints each button's background once, as a vertical gradient bitmap the size of the
        /// button at the time of the call; Save takes its colours from objmain and Close is red to
        /// dark red.
        /// </summary>
        private void ColorButton()
        {
            Bitmap MyBitmap = new Bitmap(btnok.Width, btnok.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap.Width, MyBitmap.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, objmain.ButtonBackColor1, objmain.ButtonBackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            btnok.BackgroundImage = MyBitmap;
            btnok.ForeColor = objmain.ButtonForeColor;

            Bitmap MyBitmap2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (System.Drawing.Graphics g = Graphics.FromImage(MyBitmap2))
            {
                Rectangle myRectangle = new Rectangle(0, 0, MyBitmap2.Width, MyBitmap2.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(myRectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(MyBrush, myRectangle);
                }
            }
            btnclose.BackgroundImage = MyBitmap2;
            btnclose.ForeColor = Color.White;
        }

        private void frmTallyLinkFO_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                // A blank Tally_Link leaves the checkbox as the designer set it; if FO_Config
                // holds several rows, the last one read decides.
                DataSet ds = globalclass.GetDataset("select Tally_Link from FO_Config", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["Tally_Link"].ToString() != "")
                        chktallylink.Checked = Convert.ToBoolean(dr["Tally_Link"]);
                }
                // Per-payment-mode posting is the default and stays selected when FO_Tally_Link
                // has no row.
                cbovoucherposting.SelectedIndex = 0;
                ds = globalclass.GetDataset("select Path,Voucher_Posting from FO_Tally_Link", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtpath.Text = dr["Path"].ToString();
                    // Only an exact "P" selects index 0; "B", a blank or any other stored value
                    // selects index 1.
                    cbovoucherposting.SelectedIndex = dr["Voucher_Posting"].ToString() == "P" ? 0 : 1;
                }
                // Any exception in these reads is shown in a message box, and the form stays open
                // with whatever was filled so far.
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        // One row per code Tally Posting looks up, with the ledger saved for it.
        private void bindgrid()
        {
            // Clearing first keeps repeated calls from adding the same heads twice.
            grd.Rows.Clear();
            DataSet ds = globalclass.GetDataset("select Code,Name from FO_Transaction_Head_Mst order by ORD,Code", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                addrow("I", dr["Code"].ToString(), "Charge", dr["Name"].ToString());
            ds = globalclass.GetDataset("select ID,TaxName from POS_TAXCODE order by ID", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                addrow("T", dr["ID"].ToString(), "Tax", dr["TaxName"].ToString());
            // Round off is a single fixed row whose code is always "Roundoff", so its saved ledger
            // is matched by that literal.
            addrow("M", "Roundoff", "Round Off", "Round Off");
            // Settlements of type 'B' get no row and so can never get a ledger here.
            ds = globalclass.GetDataset("select ID,SETT_DESC from POS_SETTLEMENT_MST where SETT_TYP<>'B' order by ID", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
                addrow("P", dr["ID"].ToString(), "Payment Mode", dr["SETT_DESC"].ToString());
            // A saved ledger reaches the grid only where both Flag and Code match a listed row
            // exactly. Pairs with no row, such as a charge head no longer in the master, are not
            // shown, and the next save drops them because the map is rebuilt from the grid.
            ds = globalclass.GetDataset("select Flag,Code,Ledger from FO_Tally_Link_TRN", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                foreach (DataGridViewRow row in grd.Rows)
                {
                    if (Convert.ToString(row.Cells["colflag"].Value) == dr["Flag"].ToString() && Convert.ToString(row.Cells["colcode"].Value) == dr["Code"].ToString())
                        row.Cells["colledger"].Value = dr["Ledger"].ToString();
                }
            }
        }

        /// <summary>
        /// The ledger cell starts as "", so Save skips the row unless a ledger is typed in.
        /// </summary>
        private void addrow(string flag, string code, string type, string name)
        {
            int i = grd.Rows.Add();
            grd.Rows[i].Cells["colflag"].Value = flag;
            grd.Rows[i].Cells["colcode"].Value = code;
            grd.Rows[i].Cells["coltype"].Value = type;
            grd.Rows[i].Cells["colname"].Value = name;
            grd.Rows[i].Cells["colledger"].Value = "";
        }

        private void frmTallyLinkFO_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The 90° angle runs the form colours from top to bottom; any drawing error is
                // swallowed so painting never raises a message.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, objmain.FormBackColor1, objmain.FormBackColor2, 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void btnbrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            // The dialog opens at the folder already in the text box.
            fb.SelectedPath = txtpath.Text;
            if (fb.ShowDialog() == DialogResult.OK)
                txtpath.Text = fb.SelectedPath;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so its ledger text is in Value before the
                // rows are read.
                grd.EndEdit();
                // A folder is required only when the link is switched on; with the link off, a
                // blank path is saved as it is.
                if (chktallylink.Checked && txtpath.Text.Trim() == "")
                {
                    MessageBox.Show("Path Can't be Blank", "Path");
                    txtpath.Focus();
                    return;
                }
                // There is no WHERE clause, so every FO_Config row gets the same flag.
                SqlCommand cmd = new SqlCommand("update FO_Config set Tally_Link=@tallylink", globalclass.conn);
                cmd.Parameters.AddWithValue("@tallylink", chktallylink.Checked);
                cmd.ExecuteNonQuery();
                // Deleting before the insert leaves FO_Tally_Link with exactly one row, which Load
                // reads back.
                globalclass.ExecuteNon("delete from FO_Tally_Link");
                cmd = new SqlCommand("insert into FO_Tally_Link(Path,Voucher_Posting) values(@path,@voucherposting)", globalclass.conn);
                cmd.Parameters.AddWithValue("@path", txtpath.Text.Trim());
                // With no selection (-1), "P" is saved.
                cmd.Parameters.AddWithValue("@voucherposting", cboPostingCodes[cbovoucherposting.SelectedIndex == -1 ? 0 : cbovoucherposting.SelectedIndex]);
                cmd.ExecuteNonQuery();
                // The map is written again as a whole; rows without a ledger are left out.
                globalclass.ExecuteNon("delete from FO_Tally_Link_TRN");
                foreach (DataGridViewRow row in grd.Rows)
                {
                    // Ledger text is trimmed before the check, so "  Cash  " is saved as "Cash"
                    // and a row of only spaces counts as blank.
                    string ledger = Convert.ToString(row.Cells["colledger"].Value).Trim();
                    if (ledger == "") continue;
                    cmd = new SqlCommand("insert into FO_Tally_Link_TRN(Flag,Code,Ledger) values(@flag,@code,@ledger)", globalclass.conn);
                    cmd.Parameters.AddWithValue("@flag", Convert.ToString(row.Cells["colflag"].Value));
                    cmd.Parameters.AddWithValue("@code", Convert.ToString(row.Cells["colcode"].Value));
                    cmd.Parameters.AddWithValue("@ledger", ledger);
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Data Saved", "Done");
                // The form closes only after every insert has succeeded; an error shows its
                // message and keeps the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
